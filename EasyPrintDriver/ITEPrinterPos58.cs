/*
 * Prints point-of-sale tickets from one marked-up string in one of two ways: it draws the string
 * with GDI+ through PrintDocument, or it builds padded plain text and sends it raw with
 * RawPrinterHelper, followed by feed, cut and drawer command strings. The string holds rows
 * separated by '|', each written as text@X@STYLE, where X is I, C or D and STYLE is a value such
 * as TITULO, DETALLE or IMAGEN. The first row carries the copy count after a ':'. The constructor
 * reads the printer type, name, font and widths from files next to the assembly, and that type
 * later picks the output path. All methods share instance fields such as count, Fuente,
 * maxCharDescription, CadenaImpresion and cadenaImprimir, so calls depend on each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Management;
using MemoryClearing;

namespace EasyPrintDriver
{
    /// <summary>
    /// For TERMICA ARCHIVO or any unlisted printer type, TextoDerecha, TextoIzquierda and
    /// TextoCentro return empty strings and ImprimirTicket sends nothing. The ref overload of
    /// Print_Imprime_Documento is the entry point that follows the configured type; the
    /// two-argument overload always draws with GDI+.
    /// </summary>
    public class ITEPrinterPos58
    {
        /// <summary>
        /// Row counter for the ticket being built. In pd_PrintPage it is the number of lines
        /// already used, which YPosition multiplies by the font height; in pd_ArmarCadena it only
        /// tells the first row (copy count) and an empty second row apart from the rest.
        /// </summary>
        private int count;
        private string cadenaImpresion;
        private string nombreImpresora;
        private string tipoImpresora = "";

        private int maxChar = 110;
        /// <summary>
        /// Column width in characters for wrapping and padding. It starts at 40, may come from
        /// MAXIMOCARACTERES and is then fixed by printer type. pd_PrintPage overwrites it again for
        /// TERMICA CONTROLADOR, while the Texto* helpers widen it only for the length of one call
        /// and put the old value back.
        /// </summary>
        private int maxCharDescription = 40;
        /// <summary>
        /// Only assigned here, so every Y from YPosition starts at 0; while a page is drawn the
        /// unit is millimetres.
        /// </summary>
        private float topMargin = 0;
        private float leftMargin = 0;
        /// <summary>
        /// Plain-text ticket built by pd_ArmarCadena and sent by ImprimirTicket; pd_ArmarCadena
        /// clears it first, while pd_PrintPage only appends to it.
        /// </summary>
        private string cadenaImprimir = "";
        private System.Windows.Forms.WebBrowser wbImprimir = null;
        /// <summary>
        /// Copies to print, 1 until the first row of a ticket is parsed by pd_ArmarCadena or
        /// ObtenerCopias. The value stays on the instance, so when pd_ArmarCadena cannot parse a
        /// later ticket's copy row, the previous count is used.
        /// </summary>
        private int nroCopias = 1;
        /// <summary>
        /// Graphics of the page being printed, captured at the start of pd_PrintPage; YPosition and
        /// DibujarImagen read it, so they only make sense during a PrintPage event.
        /// </summary>
        private Graphics gfx;
        /// <summary>
        /// Vertical offset in millimetres added to every Y after an image; DibujarImagen sets it
        /// and pd_PrintPage resets it to 0 at the start of each page.
        /// </summary>
        private int imageHeight;
        /// <summary>
        /// When true, pd_PrintPage draws every string with ToUpper and uses a narrower wrap width
        /// on the larger model; the plain-text path does not read it.
        /// </summary>
        private bool mayusculas=false;
        /// <summary>
        /// Font used for drawing and for the line height. Configuration sets its family and size,
        /// and TextNegrilla and TextNormal replace it per row while keeping both, so only the style
        /// changes between rows.
        /// </summary>
        private System.Drawing.Font Fuente = new Font("Arial", 10.0F);
        private System.Drawing.Brush ColorLetra = Brushes.Black;
        private StreamWriter w;
        /// <summary>
        /// With TERMICA CONTROLADOR, the value TEXTO selects the raw plain-text path and the narrow
        /// widths; any other value selects GDI+ drawing and the widened widths in the Texto*
        /// helpers.
        /// </summary>
        private string tipoImpresion = "";
        private Image iImage;
        /// <summary>
        /// The value PEQUENIO selects the smaller model's paper name, narrower widths, and smaller
        /// centring and column offsets.
        /// </summary>
        private string strModelo = "";
        /// <summary>
        /// Image drawn for rows whose style is IMAGEN; when it is null such rows draw nothing and
        /// add no offset.
        /// </summary>
        public Image Imagen
        {
            get
            {
                return this.iImage;
            }
            set
            {
                if (this.iImage != value)
                {
                    this.iImage = value;
                }
            }
        }

        private string CadenaImpresion
        {
            get { return cadenaImpresion; }
            set { cadenaImpresion = value; }
        }
        /// <summary>
        /// Printer used by both output paths. Configuration sets it, the two-argument
        /// Print_Imprime_Documento overwrites it, and it is replaced by the default printer when a
        /// check fails.
        /// </summary>
        private string NombreImpresora
        {
            get { return nombreImpresora; }
            set { nombreImpresora = value; }
        }
        public string TipoImpresoraPV { get; set; }
        /// <summary>
        /// When true, a fixed command string is sent raw after the ticket. MATRICIAL sends it after
        /// the feed, TERMICA CONTROLADOR sends it before the feed, and TERMICA GENERIC never sends
        /// it; ImprimirTermica sends it once after all copies.
        /// </summary>
        public bool AbrirCajonero { get; set; }

        /// <summary>
        /// Configuration is read while the type field is still empty, so TIPO_IMPRESORA from the
        /// INI file decides the printer type.
        /// </summary>
        public ITEPrinterPos58()
        {
            LeerArchivoConfiguracion();
            AbrirCajonero = false;
        }
        /// <summary>
        /// A non-empty tipoImpresora takes priority: the INI key is ignored, and a failed read does
        /// not replace it with MATRICIAL. An empty value behaves like the parameterless
        /// constructor.
        /// </summary>
        public ITEPrinterPos58(string tipoImpresora)
        {
            this.tipoImpresora = tipoImpresora;
            LeerArchivoConfiguracion();

        }
        #region Metodos ITePrinter

        //Lee el archivo de configuracion del formato de impresion
        private void LeerArchivoConfiguracion()
        {
            // Reads EASY_ESTILOS.ini from the assembly's folder, then a batch file in a sibling
            // folder for the printer name, then builds Fuente and sets the widths by printer type.
            // Each step runs even when an earlier one failed, and a missing or bad font size ends
            // in a message box rather than an exception.
            string ruta_aux = System.IO.Directory.GetCurrentDirectory();
            ruta_aux = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
            // CodeBase is a file URI. After GetDirectoryName it starts with "file:\" ("file:/" under
            // Mono), and that prefix must be removed to get a usable folder path.
            ruta_aux = ruta_aux.Replace(@"file:\", "").Replace("file:", "");
            string RutaInicial = ruta_aux;
            ruta_aux += @"\EASY_ESTILOS.ini";

            // Stays 0 unless a TAMANIO above zero is read; a value of 0 or less later triggers the
            // size-10 fallback and its message box.
            int tamLetra = 0;
            string fuenteEncabezado = "Arial";
            string tipoRecibido = tipoImpresora;
            string lineaLectura;
            string[] Archivo_contenido;

            try
            {
                // Each line is read as KEY=value. A line for a known key with no '=', or a TAMANIO
                // that is not a number, throws. All keys after that line are then ignored, and the
                // type falls back to MATRICIAL. A type given to the constructor is kept.
                Archivo_contenido = System.IO.File.ReadAllLines(ruta_aux);
                for (int cont = 0; cont < Archivo_contenido.Length; cont++)
                {
                    lineaLectura = Archivo_contenido[cont];
                    // Only the text between the first and second '=' is kept as the value, and
                    // keys must match exactly, so a line written 'TAMANIO = 9' with spaces is not
                    // recognised.
                    string[] arrLinea = lineaLectura.Split('=');
                    var claveLeida = arrLinea[0].ToString();
                    switch (claveLeida)
                    {
                        case "FUENTE":
                            fuenteEncabezado = arrLinea[1].ToString();
                            break;
                        case "TAMANIO":
                            tamLetra = Int32.Parse(arrLinea[1].ToString());
                            break;
                        case "TIPO_IMPRESORA":
                            if (String.IsNullOrEmpty(tipoRecibido))
                                tipoImpresora = arrLinea[1].ToString();
                            break;
                        case "NOMBRE_IMPRESORA":
                            NombreImpresora = arrLinea[1].ToString();
                            break;
                        case "MAXIMOCARACTERES":
                            // This width can be overwritten below: TERMICA GENERIC forces 45,
                            // MATRICIAL forces 40, and TERMICA CONTROLADOR with
                            // TIPOIMPRESION=TEXTO forces 40.
                            maxCharDescription = Convert.ToInt32(arrLinea[1].ToString());
                            break;
                        case "MAYUSCULAS":
                            var mayus = arrLinea[1].ToString();
                            // Only the exact text VERDADERO turns uppercase on; any other value,
                            // including the same word in lowercase, turns it off.
                            if (mayus == "VERDADERO")
                                this.mayusculas = true;
                            else
                                this.mayusculas = false;
                            break;
                        case "TIPOIMPRESION":
                            tipoImpresion = arrLinea[1].ToString();
                            break;
                        case "MODELO":
                            strModelo = arrLinea[1].ToString();
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                if (String.IsNullOrEmpty(tipoRecibido))
                    tipoImpresora = "MATRICIAL";
            }

            // Looks for a line of the form 'net use LPT1: target' and takes the printer name from
            // the target, overriding NOMBRE_IMPRESORA. If the batch file exists but has no such
            // line, the INI name is kept. If reading fails, the name becomes empty, so
            // IsPrinterOnline later returns false and the default printer is used.
            try
            {
                //capturar la impresora mapeada en LPT1
                ruta_aux = System.IO.Path.GetDirectoryName(RutaInicial);
                ruta_aux += @"\ActualizarVersiones-POS\HabilitarCarpeta.bat";
                Archivo_contenido = System.IO.File.ReadAllLines(ruta_aux);
                for (int cont = 0; cont < Archivo_contenido.Length; cont++)
                {
                    lineaLectura = Archivo_contenido[cont];
                    // Splitting on ':' keeps only the text between the first and second colon as
                    // the target, so a later ':' in the line cuts the target short at that point.
                    string[] arrLinea = lineaLectura.Split(':');
                    if (arrLinea.Length > 1)
                    {
                        if (arrLinea[0].ToString().Equals("net use LPT1"))
                        {
                            // In this branch a UNC target such as \\host\share splits on '\' into
                            // "", "", host and share, so index 3, the share name, becomes the
                            // printer name.
                            if (arrLinea[1].ToString().Contains("127.0.0.1"))
                            {
                                var arrLineaIP = arrLinea[1].ToString().Trim();
                                NombreImpresora = arrLineaIP.Split('\\')[3];
                            }
                            else
                            {
                                var arrLineaIP = arrLinea[1].ToString().Trim();

                                // Otherwise the name is the whole target up to the first double
                                // space, so a UNC path is kept entire: '\\srv\tickets  /y' gives
                                // \\srv\tickets.
                                NombreImpresora = arrLineaIP.Split(new[] { "  " }, StringSplitOptions.RemoveEmptyEntries)[0];
                            }
                        }
                    }
                }
            }
            catch
            {
                NombreImpresora = "";
            }


            // The message box appears during construction whenever no usable size was read; the
            // family from FUENTE is still applied, at size 10.
            if (tamLetra > 0)
                Fuente = new Font(fuenteEncabezado, tamLetra);
            else
            {
                MessageBox.Show("Error al leer archivo de configuración de Impresión\nEl tamaño de letra se fijará en 10.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tamLetra = 10;
                Fuente = new Font(fuenteEncabezado, tamLetra);
            }

            // TERMICA CONTROLADOR with MODELO=PEQUENIO copies the width read so far into maxChar.
            // With MAXIMOCARACTERES=32 and TIPOIMPRESION=TEXTO, maxChar becomes 32 and
            // maxCharDescription is then reset to 40. TERMICA ARCHIVO and unlisted types keep the
            // MAXIMOCARACTERES value as their width.
            switch (tipoImpresora)
            {
                case "TERMICA GENERIC":
                    maxChar = 110;
                    maxCharDescription = 45;
                    break;
                case "TERMICA CONTROLADOR":
                    if (strModelo.Equals("PEQUENIO"))
                    {
                        maxChar = maxCharDescription;
                    }
                    else
                        maxChar = 40;
                    if (tipoImpresion.Equals("TEXTO"))
                        maxCharDescription = 40;

                    break;
                case "MATRICIAL":
                    maxChar = 40;
                    maxCharDescription = 40;
                    break;
                case "TERMICA ARCHIVO":
                    maxChar = 40;
                    break;
                default:
                    break;
            }


        }
        /// <summary>
        /// Appends a timestamped entry to log.txt in the current working directory, opening and
        /// closing the file on each call so each entry is written out before the method returns.
        /// </summary>
        public static void Log(string logMessage, TextWriter w)
        {
            using (StreamWriter write = new StreamWriter("log.txt", true))
            {
                write.Write("\r\nLog Entry : ");
                write.WriteLine("{0} {1}", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
                write.WriteLine("  :{0}", logMessage);
                write.WriteLine("-------------------------------");
            }
        }
        //maneja la impresion de un documento generico
        public string Print_Imprime_Documento(string cadenaImpresion, string nombreImpresora)
        {
            // Draws the ticket once through GDI+ on the given printer, or on the Windows default
            // printer when that name is not installed, with no copy count, paper size or drawer
            // command. When printers are installed, nombreImpresora must not be null, because
            // PrinterExists calls ToUpper on it. Any print error is rethrown with a prefixed
            // message; otherwise the method returns OK.
            CadenaImpresion = cadenaImpresion;
            NombreImpresora = nombreImpresora;

            if (!PrinterExists(nombreImpresora))
                NombreImpresora = ImpresoraDefault();

            try
            {
                using (PrintDocument pd = new PrintDocument())
                {
                    pd.PrinterSettings.PrinterName = NombreImpresora;
                    pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                    pd.Print();

                }
                return "OK";
            }
            catch (Exception e)
            {
                throw new Exception("Error al imprimir documento:" + e.Message);
            }
        }
        //maneja la impresion de una impresora fiscal termica
        private string ImprimirTermica(string cadenaImpresion)
        {
            // GDI+ path used by TERMICA CONTROLADOR outside TEXTO mode. Each copy is a separate
            // print job on a fixed 58 mm roll size.
            CadenaImpresion = cadenaImpresion;
            if (!PrinterExists(NombreImpresora))
                NombreImpresora = ImpresoraDefault();


            // An error inside ObtenerCopias, such as a first row without ':', leaves this method
            // unwrapped, because the call runs outside the per-copy try.
            ObtenerCopias();
            for (int i = 0; i < nroCopias; i++)
            {
                PrintDocument pd = new PrintDocument();
                try
                {
                    pd.PrinterSettings.PrinterName = NombreImpresora;
                    PaperSize[] customPaperSize = new PaperSize[1];
                    customPaperSize[0] = new PaperSize();
                    if (strModelo.Equals("PEQUENIO"))
                        customPaperSize[0].PaperName = "Papel ZPrinter(58 x 3276mm)";
                    else
                        customPaperSize[0].PaperName = "PaperSize Roll Paper 58 x 3276 mm";

                    // PaperSize uses hundredths of an inch, so 228 by 12898 is about 57.9 by 3276
                    // mm, which matches the paper names above.
                    customPaperSize[0].Height = 12898;
                    customPaperSize[0].Width = 228;
                    pd.DefaultPageSettings.PaperSize = customPaperSize[0];
                    pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                    // StandardPrintController prints without the progress dialog that the default
                    // controller shows.
                    pd.PrintController = new StandardPrintController();
                    pd.Print();
                }
                catch (Exception e)
                {
                    // A failure ends the loop, so later copies and the drawer command are skipped;
                    // finally still disposes the current document.
                    throw new Exception("Error al imprimir documento:" + e.Message);
                }
                finally
                {
                    pd.Dispose();
                }
            }
            if (AbrirCajonero)
            {
                string cmd_cajonero = "\x1Bp" + "\0" + (char)15 + ((char)150);
                RawPrinterHelper.SendStringToPrinter(NombreImpresora, cmd_cajonero);

            }
            return "OK";

        }
        /// <summary>
        /// Sends the feed string and then the cut string as two separate raw writes, in the same
        /// order ImprimirTicket uses for thermal printers.
        /// </summary>
        private void corteTicket(string impresora)
        {
            string cmd_corte = "\x1Bm";
            string cmd_avance = "\u001Bd\x04";
            RawPrinterHelper.SendStringToPrinter(impresora, cmd_avance);
            RawPrinterHelper.SendStringToPrinter(impresora, cmd_corte);
        }

        //maneja los estados e inicio de impresion
        public string Print_Imprime_Documento(ref string cadenaImpresion, ref string strImpresora, ref string strBandeja)
        {
            // The printer is the NombreImpresora field set during construction; strImpresora is
            // not used to choose it. If IsPrinterOnline reports it offline or finds no printer by
            // that name, the Windows default printer is checked instead. If that also fails, the
            // status text is shown in a message box and returned, so callers must compare the
            // result with OK.
            string estado = estadoImpresora();
            if (!(estado.Equals("OK")))
            {
                NombreImpresora = ImpresoraDefault();
                estado = estadoImpresora();
            }
            if (estado.Equals("OK"))
            {
                // Routing by type: TERMICA CONTROLADOR in TEXTO mode, like every other type,
                // builds plain text and sends it raw. TERMICA CONTROLADOR in any other mode draws
                // through ImprimirTermica. Exceptions from this branch propagate, while the branch
                // below returns their message instead.
                if (tipoImpresora.Equals("TERMICA CONTROLADOR"))
                {
                    string estadoImp = "OK";
                    if (tipoImpresion.Equals("TEXTO"))
                    {
                        this.CadenaImpresion = cadenaImpresion;
                        // pd_ArmarCadena must run before the loop, because besides building the
                        // text it sets nroCopias from the first row.
                        pd_ArmarCadena();
                        // In text mode, the already-built string is sent once per copy.
                        for (int i = 0; i < nroCopias; i++)
                        {
                            this.ImprimirTicket(NombreImpresora);
                        }
                    }
                    else
                        estadoImp = ImprimirTermica(cadenaImpresion);
                    TMemoryClear.FlushMemory();
                    GC.Collect();
                    return estadoImp;
                }
                else
                {
                    try
                    {
                        if (!PrinterExists(NombreImpresora))
                            NombreImpresora = ImpresoraDefault();


                        this.CadenaImpresion = cadenaImpresion;
                        pd_ArmarCadena();
                        for (int i = 0; i < nroCopias; i++)
                        {
                            this.ImprimirTicket(NombreImpresora);
                        }
                        TMemoryClear.FlushMemory();
                        return "OK";
                    }
                    catch (Exception e)
                    {
                        // Errors become the returned message text, so OK is the only success
                        // value.
                        return e.Message.ToString();
                    }
                }
            }
            else
            {
                MessageBox.Show(estado, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return estado;
            }

        }
        //busca la impresora default
        public string ImpresoraDefault()
        {
            // Checks every installed printer and returns the last one whose settings report
            // IsDefaultPrinter; when there is none, the result is an empty string.
            string impresora = "";
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                PrinterSettings settings = new PrinterSettings();
                settings.PrinterName = PrinterSettings.InstalledPrinters[i].ToString();
                if (settings.IsDefaultPrinter)
                {
                    impresora = PrinterSettings.InstalledPrinters[i].ToString();
                }
            }
            return impresora;
        }

        //maneja las paginaciones y la impresion en documentos genericos
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draws the whole ticket on one page, since e.HasMorePages is never set. Rows longer
            // than maxCharDescription are word-wrapped or, when they contain '¡', laid out as tab
            // columns. Shorter rows become an image, space-separated columns or one aligned line.
            // Millimetres make every X below, and Fuente.GetHeight(gfx) in YPosition, millimetre
            // values.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            gfx = e.Graphics;
            count = 0; //Numero de renglon
            imageHeight = 0;
            CadenaImpresion = CadenaImpresion.Replace("@I@", "~I~"); //Reemplazamos el simbolo de alineacion de cada renglon
            CadenaImpresion = CadenaImpresion.Replace("@C@", "~C~"); //Reemplazamos el simbolo de alineacion de cada renglon
            CadenaImpresion = CadenaImpresion.Replace("@D@", "~D~"); //Reemplazamos el simbolo de alineacion de cada renglon

            string[] temp1 = CadenaImpresion.Split('|');//cada renglon viene separado por el simbolo de '|' pero no se pueden agregar mas celdas con el tamaño de lineas de las cadenas
            string cargComparar = "";

            // This overwrite stays on the instance after the page, so later Texto* and
            // pd_ArmarCadena calls see 55, 65 or 32 instead of the configured width.
            if (tipoImpresora.Equals("TERMICA CONTROLADOR"))
            {
                if (!strModelo.Equals("PEQUENIO"))
                {
                    if (mayusculas) maxCharDescription = 55;
                    else maxCharDescription = 65;
                }
                else
                {
                    if (mayusculas) maxCharDescription = 32;
                    else maxCharDescription = 32;
                }
            }


            foreach (string temp in temp1) //Ahora comenzamos a sacar las columnas
            {
                //Separamos por el simbolo ~ que contiene el fragmento de renglon, a su vez el simbolo que puede contener es el de alineacion
                string[] temp2 = temp.Split('~');
                // Pieces without a marker, such as the empty one after a trailing '|', are skipped
                // without using a line.
                if (temp2.Length > 1) //validamos las celdas o columnas en la posicion 1
                {
                    string celda = temp2[0];
                    // The first marked row holds the copy count and is not drawn, but it still
                    // takes one line, so drawing starts one line height below the top; an empty
                    // second row takes one more line.
                    if (count == 0)
                    {
                        count += 1;
                    }
                    else if (count == 1 && celda.Equals(""))
                    {
                        count += 1;
                    }
                    else
                    {
                        celda = celda.TrimEnd();
                        // Both this path and the short path split the cell on '\n', but only this
                        // one wraps at spaces.
                        if (celda.Length > maxCharDescription)
                        {
                            string[] stringSeparators = new string[] { "\n" };
                            string[] textocortado = celda.Split(stringSeparators, StringSplitOptions.None);
                            for (int i = 0; i < textocortado.Length; i++)
                            {
                                celda = textocortado[i];
                                // temp2[2] must exist: a row with a single marker has no style
                                // part, so this access throws IndexOutOfRangeException, which
                                // propagates out of Print.
                                if (temp2[2].Equals("TITULO"))
                                    Fuente = TextNegrilla();
                                if (temp2[2].Equals("DETALLE"))
                                    Fuente = TextNormal();

                                if (!(celda.Contains("¡")))
                                {
                                    string[] separators = new string[] { " " };
                                    string[] cadenaCorta = celda.Split(separators, StringSplitOptions.None);
                                    string cadenaMostrar = "";
                                    int espaciosSobrantes = 0;

                                    // Greedy wrap: a word joins the current line while the
                                    // remaining room is at least its length plus one. With width
                                    // 10 and 'uno dos tres cuatro', 'uno dos' (7) fits, and 'tres'
                                    // needs 5 with 3 left, so 'uno dos' is drawn. 'tres' then
                                    // needs 7 with 6 left, so it is drawn alone, and 'cuatro' is
                                    // drawn after the loop, for three lines. A first word longer
                                    // than the width draws an empty line before it.
                                    for (int k = 0; k < cadenaCorta.Length; k++)
                                    {
                                        espaciosSobrantes = maxCharDescription - cadenaMostrar.Length;

                                        if (espaciosSobrantes < (cadenaCorta[k].Length + 1))
                                        {
                                            switch (temp2[1])
                                            {
                                                case "C":
                                                    // Centred lines are placed at a millimetre X from
                                                    // TextoCentroPosicion, and leftMargin goes back to 0
                                                    // so the next row is not shifted.
                                                    leftMargin = TextoCentroPosicion(cadenaMostrar);
                                                    if (this.mayusculas)
                                                    {
                                                        gfx.DrawString(cadenaMostrar.ToUpper(), Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                    }
                                                    else
                                                        gfx.DrawString(cadenaMostrar, Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                    leftMargin = 0;

                                                    break;
                                                case "D":
                                                    // TextoDerecha and TextoIzquierda pad with spaces to
                                                    // a character width and end with '\n'. The padded
                                                    // string is drawn from X 0, so where the text lands
                                                    // depends on how wide the spaces are in Fuente.
                                                    cadenaMostrar = TextoDerecha(cadenaMostrar);
                                                    if (this.mayusculas)
                                                        gfx.DrawString(cadenaMostrar.ToUpper(), Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                    else
                                                        gfx.DrawString(cadenaMostrar, Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                    break;
                                                case "I":
                                                    cadenaMostrar = TextoIzquierda(cadenaMostrar);
                                                    if (this.mayusculas)
                                                        gfx.DrawString(cadenaMostrar.ToUpper(), Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                    else
                                                        gfx.DrawString(cadenaMostrar, Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());

                                                    break;
                                                default:
                                                    break;

                                            }
                                            cadenaMostrar = cadenaCorta[k].ToString();
                                            count += 1;
                                        }
                                        else
                                        {
                                            if (cadenaMostrar == "")
                                            {
                                                cadenaMostrar += cadenaCorta[k].ToString();
                                            }
                                            else
                                            {
                                                cadenaMostrar = cadenaMostrar + " " + cadenaCorta[k].ToString();
                                            }

                                        }

                                    }
                                    // Draws the words still held after the last break, so each
                                    // wrapped cell ends with the text that did not trigger a wrap.
                                    if (cadenaMostrar != "")
                                    {
                                        switch (temp2[1])
                                        {
                                            case "C":
                                                leftMargin = TextoCentroPosicion(cadenaMostrar);
                                                if (this.mayusculas)
                                                {

                                                    gfx.DrawString(cadenaMostrar.ToUpper(), Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                }
                                                else
                                                    gfx.DrawString(cadenaMostrar, Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                leftMargin = 0;

                                                break;
                                            case "D":
                                                cadenaMostrar = TextoDerecha(cadenaMostrar);
                                                if (this.mayusculas)
                                                    gfx.DrawString(cadenaMostrar.ToUpper(), Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                else
                                                    gfx.DrawString(cadenaMostrar, Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                break;
                                            case "I":
                                                cadenaMostrar = TextoIzquierda(cadenaMostrar);
                                                if (this.mayusculas)
                                                    gfx.DrawString(cadenaMostrar.ToUpper(), Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                else
                                                    gfx.DrawString(cadenaMostrar, Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());

                                                break;
                                            default:
                                                break;

                                        }

                                        count += 1;

                                    }
                                }
                                else
                                {
                                    // Tab layout: '*' is doubled first, and only a line that
                                    // splits into exactly two tab-separated parts is drawn. Any
                                    // other count draws nothing and uses no line.
                                    cargComparar = celda;
                                    cargComparar = cargComparar.Replace("*", "**");
                                    if (cargComparar.TrimEnd().Contains('\t'.ToString()))
                                    {
                                        string[] tabulados = cargComparar.TrimEnd().Split(new[] { '\t'.ToString() }, StringSplitOptions.RemoveEmptyEntries);
                                        float tamañoImprimir = 0;
                                        float tamañoEspacios = 0;
                                        if (tabulados.Length == 2)
                                        {
                                            //espacios y tamaño del texto
                                            tamañoImprimir = 0;
                                            // Default X for a part is width / 2 / 2 + 4, so with
                                            // maxCharDescription 65 it is 32.5 / 2 + 4 = 20.25 mm.
                                            // Spaces are then doubled, so a run of two spaces
                                            // becomes the four-space separator tested below.
                                            tamañoImprimir = maxCharDescription;
                                            tamañoImprimir = tamañoImprimir / tabulados.Length;
                                            tamañoImprimir = ((tamañoImprimir) / 2) + 4;
                                            tamañoEspacios = 0;
                                            for (int j = 0; j < tabulados.Length; j++)
                                            {
                                                if (!(tabulados[j].Equals("")))
                                                {
                                                    tamañoEspacios = tamañoImprimir;

                                                    tabulados[j] = tabulados[j].Replace(" ", "  ");
                                                    //espacios en blanco
                                                    if (j == 0)
                                                    {
                                                        // The first part is split on four-space runs. Its
                                                        // first chunk goes at 4 mm minus the trimmed length
                                                        // of the text before '¡', with 0 moved to 0.5 and 2
                                                        // moved to 2.2, so '12¡...' is drawn at 2.2 mm.
                                                        // Later chunks go at 7.7 mm. The first chunk must
                                                        // contain '¡', or Substring throws.
                                                        string[] espaciado = tabulados[j].Split(new[] { "    " }, StringSplitOptions.RemoveEmptyEntries);
                                                        for (int h = 0; h < espaciado.Length; h++)
                                                        {
                                                            if (h == 0)
                                                            {
                                                                tamañoImprimir = 4;
                                                                string cadenita = espaciado[h].Substring(0, espaciado[h].IndexOf('¡'));
                                                                if (cadenita != "    ")
                                                                    tamañoImprimir -= cadenita.Trim().Length;

                                                                if (tamañoImprimir == 0)
                                                                    tamañoImprimir = 0.5F;
                                                                else if (tamañoImprimir == 2)
                                                                    tamañoImprimir = 2.2F;

                                                                if (this.mayusculas)
                                                                    gfx.DrawString(espaciado[h].Trim().ToUpper(), Fuente, ColorLetra, tamañoImprimir, YPosition(), new StringFormat());
                                                                else
                                                                    gfx.DrawString(espaciado[h].Trim(), Fuente, ColorLetra, tamañoImprimir, YPosition(), new StringFormat());
                                                            }
                                                            else
                                                            {
                                                                tamañoImprimir = 7.7F;
                                                                if (this.mayusculas)
                                                                    gfx.DrawString(espaciado[h].Trim().ToUpper(), Fuente, ColorLetra, tamañoImprimir, YPosition(), new StringFormat());
                                                                else
                                                                    gfx.DrawString(espaciado[h].Trim(), Fuente, ColorLetra, tamañoImprimir, YPosition(), new StringFormat());
                                                            }
                                                        }
                                                        // Restores the computed default, so the second part
                                                        // starts from 20.25 mm in the example above.
                                                        tamañoImprimir = tamañoEspacios;
                                                    }
                                                    else
                                                    {
                                                        // The second part is drawn at j times the X, with j
                                                        // equal to 1. When it holds a four-space run, X is
                                                        // 25 minus its trimmed length, so an original '
                                                        // 12.50' gives 25 - 5 = 20 mm; otherwise the default
                                                        // from above is used.
                                                        int longt = tabulados[j].Trim().Length;

                                                        if (tabulados[j].Contains("    ")) //Forma de identificar espacios en blanco entre las celdas
                                                            tamañoImprimir = 25 - longt;
                                                        else if (tabulados[j].Contains("   "))
                                                            tamañoImprimir = 24 - longt;

                                                        if (this.mayusculas)
                                                            gfx.DrawString(tabulados[j].ToUpper(), Fuente, ColorLetra, j * tamañoImprimir, YPosition(), new StringFormat());
                                                        else
                                                            gfx.DrawString(tabulados[j], Fuente, ColorLetra, j * tamañoImprimir, YPosition(), new StringFormat());
                                                    }

                                                }
                                            }
                                            count += 1;
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            if (tipoImpresora.Equals("TERMICA CONTROLADOR"))
                            {
                                // Rule lines are stretched with their own character to
                                // maxCharDescription + 40 characters, for example 105 with width
                                // 65; text already longer is left as it is.
                                if (celda.Contains("______"))
                                    celda = celda.PadRight(maxCharDescription + 40, '_');
                                else if (celda.Contains("---"))
                                    celda = celda.PadRight(maxCharDescription + 40, '-');
                                else if (celda.Contains("───"))
                                    celda = celda.PadRight(maxCharDescription + 40, '─');
                            }
                            cargComparar = celda;
                            string[] stringSeparators = new string[] { "\n" };
                            string[] textocortado = cargComparar.Split(stringSeparators, StringSplitOptions.None);
                            for (int i = 0; i < textocortado.Length; i++)
                            {
                                cargComparar = textocortado[i];
                                if (temp2[2].Equals("TITULO"))
                                    Fuente = TextNegrilla();
                                if (temp2[2].Equals("DETALLE"))
                                    Fuente = TextNormal();
                                // An IMAGEN row draws the image instead of text and does not
                                // advance count; the space it takes comes from imageHeight, which
                                // is added to every later Y.
                                if (temp2[2].Equals("IMAGEN"))
                                    DibujarImagen();
                                else
                                {
                                    // A run of five spaces marks a column row only once count is
                                    // above 4, so the first lines always stay single aligned text.
                                    if (cargComparar.TrimEnd().Contains(new string(' ', 5)) && count > 4)
                                    {
                                        string[] espaciadoando = ArrayCadenaEspacios(cargComparar);

                                        if (espaciadoando.Length > 2)
                                        {
                                            // Three or more columns share a fixed span of 32 mm on
                                            // the small model or 63 mm otherwise, using integer
                                            // division: four columns on the larger model are 63 /
                                            // 3 = 21 mm apart, at 0, 21, 42 and 63.
                                            int tamañoEspacios = 0;
                                            //espacios y tamaño del texto columnas
                                            if (strModelo.Equals("PEQUENIO"))
                                                tamañoEspacios = 32;
                                            else
                                                tamañoEspacios = 63;

                                            if (espaciadoando.Length > 1)
                                            {
                                                tamañoEspacios = tamañoEspacios / (espaciadoando.Length - 1);

                                                for (int j = 0; j < espaciadoando.Length; j++)
                                                {
                                                    if (!(espaciadoando[j].Equals("")))
                                                    {
                                                        if (this.mayusculas)
                                                            gfx.DrawString(espaciadoando[j].ToUpper().Trim(), Fuente, ColorLetra, j * tamañoEspacios, YPosition(), new StringFormat());
                                                        else
                                                            gfx.DrawString(espaciadoando[j].Trim(), Fuente, ColorLetra, j * tamañoEspacios, YPosition(), new StringFormat());
                                                    }
                                                }
                                            }
                                            count += 1;
                                        }
                                        else
                                        {
                                            int tamañoEspacios = 0;
                                            //espacios y tamaño del texto
                                            tamañoEspacios = maxCharDescription;
                                            if (espaciadoando.Length > 1)
                                            {
                                                tamañoEspacios = tamañoEspacios / (espaciadoando.Length - 1);

                                                for (int j = 0; j < espaciadoando.Length; j++)
                                                {
                                                    if (!(espaciadoando[j].Equals("")))
                                                    {
                                                        if (j == 0)
                                                        {
                                                            if (this.mayusculas)
                                                                gfx.DrawString(espaciadoando[j].ToUpper().Trim(), Fuente, ColorLetra, j * tamañoEspacios, YPosition(), new StringFormat());
                                                            else
                                                                gfx.DrawString(espaciadoando[j].Trim(), Fuente, ColorLetra, j * tamañoEspacios, YPosition(), new StringFormat());
                                                        }
                                                        else
                                                        {
                                                            int longt = espaciadoando[j].Length;
                                                            tamañoEspacios = 70 - longt;

                                                            if (this.mayusculas)
                                                                gfx.DrawString(espaciadoando[j].ToUpper().Trim(), Fuente, ColorLetra, j * tamañoEspacios, YPosition(), new StringFormat());
                                                            else
                                                                gfx.DrawString(espaciadoando[j].Trim(), Fuente, ColorLetra, j * tamañoEspacios, YPosition(), new StringFormat());

                                                        }
                                                    }
                                                }
                                            }
                                            count += 1;
                                        }
                                    }
                                    else if (cargComparar.TrimEnd().Contains("TTFF"))
                                    {
                                        // TTFF rows never draw the first column. The second is
                                        // drawn at 0, and each later one at a running X that
                                        // starts from 40 and grows by 10 plus 5 minus its trimmed
                                        // length. A third column '12.5' lands at 40 + 10 + 1 = 51
                                        // mm, then a fourth '7.0' at 51 + 10 + 2 = 63 mm; empty
                                        // columns are skipped.
                                        string[] espacicola = ArrayCadenaEspacios(cargComparar);
                                        int tamañoEspacios = 0;
                                        int tamEspa = 0;
                                        //espacios y tamaño del texto columnas
                                        tamañoEspacios = 40;
                                        for (int j = 0; j < espacicola.Length - 1; j++)
                                        {
                                            if (!(espacicola[j + 1].Equals("")))
                                            {
                                                if (j == 0)
                                                {
                                                    tamEspa = espacicola[j].Trim().Length;
                                                    if (this.mayusculas)
                                                        gfx.DrawString(espacicola[j + 1].ToUpper().Trim(), Fuente, ColorLetra, j * tamañoEspacios, YPosition(), new StringFormat());
                                                    else
                                                        gfx.DrawString(espacicola[j + 1].Trim(), Fuente, ColorLetra, j * tamañoEspacios, YPosition(), new StringFormat());

                                                }
                                                else
                                                {
                                                    tamañoEspacios += 10;
                                                    tamañoEspacios += 5 - espacicola[j + 1].Trim().Length;
                                                    if (this.mayusculas)
                                                        gfx.DrawString(espacicola[j + 1].ToUpper().Trim(), Fuente, ColorLetra, tamañoEspacios, YPosition(), new StringFormat());
                                                    else
                                                        gfx.DrawString(espacicola[j + 1].Trim(), Fuente, ColorLetra, tamañoEspacios, YPosition(), new StringFormat());
                                                }
                                            }
                                        }
                                        count += 1;
                                    }
                                    else
                                    {
                                        switch (temp2[1])
                                        {
                                            case "C":
                                                leftMargin = TextoCentroPosicion(cargComparar);
                                                if (this.mayusculas)
                                                {
                                                    gfx.DrawString(cargComparar.ToUpper(), Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                }
                                                else
                                                    gfx.DrawString(cargComparar, Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                leftMargin = 0;

                                                break;
                                            case "D":
                                                cargComparar = TextoDerecha(cargComparar);
                                                if (this.mayusculas)
                                                    gfx.DrawString(cargComparar.ToUpper(), Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                else
                                                    gfx.DrawString(cargComparar, Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                break;
                                            case "I":
                                                cargComparar = TextoIzquierda(cargComparar);
                                                if (this.mayusculas)
                                                    gfx.DrawString(cargComparar.ToUpper(), Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());
                                                else
                                                    gfx.DrawString(cargComparar, Fuente, ColorLetra, leftMargin, YPosition(), new StringFormat());

                                                break;
                                            default:
                                                break;

                                        }
                                        count += 1;

                                    }
                                }
                            }

                        }

                        // cadenaImprimir keeps growing here across rows, copies and pages; only
                        // pd_ArmarCadena clears it.
                        cadenaImprimir += cargComparar;
                    }
                }

            }

        }
        /// <summary>
        /// Splits a line into columns at runs of three spaces and drops empty pieces, so 'a      b'
        /// gives a and b, but 'a    b' gives a and ' b' before trimming. From the fourth piece on,
        /// every 'I' becomes '**'. A line with DENOMIN. gets one extra slot: the piece holding it
        /// is split again at double spaces into consecutive slots, and pieces after the first move
        /// one slot right. So [A, 'DENOMIN.  PRECIO', TOTAL] becomes [A, DENOMIN., PRECIO, TOTAL].
        /// </summary>
        private string[] ArrayCadenaEspacios(string cadena)
        {
            string[] arregloCorregido = new string[4];
            string[] arregloAuxCadena = cadena.TrimEnd().Split(new[] { new string(' ', 3) }, StringSplitOptions.RemoveEmptyEntries);
            if (cadena.Contains("DENOMIN."))
            {
                arregloCorregido = new string[arregloAuxCadena.Length + 1];
                for (int i = 0; i < arregloAuxCadena.Length; i++)
                {
                    if (!arregloAuxCadena[i].Equals(""))
                        if (arregloAuxCadena[i].ToString().Contains("I") && i > 2)
                            arregloCorregido[i] = arregloAuxCadena[i].Replace("I", "**");
                        else if (arregloAuxCadena[i].ToString().Contains("DENOMIN."))
                        {
                            string[] arregloCorrecto2 = arregloAuxCadena[i].TrimEnd().Split(new[] { new string(' ', 2) }, StringSplitOptions.RemoveEmptyEntries);
                            int correcto = 0;
                            for (correcto = 0; correcto < arregloCorrecto2.Length; correcto++)
                            {
                                arregloCorregido[i] = arregloCorrecto2[correcto].Trim();
                                i += 1;
                            }
                            i -= correcto;
                        }
                        else if (i == 0)
                            arregloCorregido[i] = arregloAuxCadena[i].Trim();
                        else
                            arregloCorregido[i + 1] = arregloAuxCadena[i].Trim();



                }
                return arregloCorregido;
            }
            else
            {
                for (int i = 0; i < arregloAuxCadena.Length; i++)
                {
                    if (!arregloAuxCadena[i].Equals(""))
                        if (arregloAuxCadena[i].ToString().Contains("I") && i > 2)
                            arregloAuxCadena[i] = arregloAuxCadena[i].Replace("I", "**");
                        else
                            arregloAuxCadena[i] = arregloAuxCadena[i].Trim();
                }
                return arregloAuxCadena;
            }
        }
        //Arma la cadena completa del documento
        private void pd_ArmarCadena()
        {
            // Builds cadenaImprimir for the raw-text path. Each row becomes a line padded to
            // maxCharDescription by TextoCentro, TextoDerecha or TextoIzquierda; rows longer than
            // the width are first cut into width-sized chunks. It also reads nroCopias from the
            // first row.
            count = 0; //Numero de renglon
            cadenaImprimir = "";
            string[] temp1 = CadenaImpresion.Split('|');
            string cadena = "";
            try
            {
                foreach (string temp in temp1) //Ahora comenzamos a sacar las columnas
                {
                    // The text-mode builder splits on the @X@ markers, as pd_PrintPage does, so an
                    // '@' inside the text, as in an e-mail address, stays in the row.
                    string[] temp2 = temp.Replace("@I@", "~I~").Replace("@C@", "~C~").Replace("@D@", "~D~").Split('~');
                    if (temp2.Length > 1)
                    {
                        string celda = temp2[0];
                        if (count == 0)
                        {
                            // The count is the text after the first ':' of the first cell, so
                            // 'N:2' gives 2. If it is missing or not a number, the catch below
                            // shows the error and no ticket text is built.
                            this.nroCopias = Convert.ToInt32(temp2[0].Split(':')[1]);
                            count += 1;
                        }
                        else if (count == 1 && celda.Equals(""))
                        {
                            count += 1;
                        }
                        else
                        {
                            // Cells containing NOMBRE: are trimmed before the length test, so
                            // surrounding spaces do not push them onto the long path.
                            if (celda.Contains("NOMBRE:"))
                                celda = celda.Trim();
                            if (celda.Length > maxCharDescription)
                            {
                                string[] stringSeparators = new string[] { "\n" };
                                string[] textocortado = celda.Split(stringSeparators, StringSplitOptions.None);
                                for (int i = 0; i < textocortado.Length; i++)
                                {
                                    celda = textocortado[i];
                                    int cont = 0;
                                    if (temp2[2].Equals("TITULO"))
                                        Fuente = TextNegrilla();

                                    else
                                        Fuente = TextNormal();
                                    int fin = celda.Length;
                                    // Fixed-width chunking, not word wrap: with width 40, a
                                    // 95-character line yields characters 0-39 and 40-79, each
                                    // followed by '\n', and the last 15 characters are aligned by
                                    // the helper below.
                                    while (fin > maxCharDescription)
                                    {
                                        cadena = celda;
                                        cadenaImprimir += cadena.Substring(cont, maxCharDescription) + "\n";
                                        cont += maxCharDescription;
                                        fin -= maxCharDescription;
                                    }
                                    cadena = celda;
                                    switch (temp2[1])
                                    {
                                        case "C":
                                            cadena = TextoCentro(celda.Substring(cont, cadena.Length - cont));
                                            break;
                                        case "D":
                                            cadena = TextoDerecha(celda.Substring(cont, cadena.Length - cont));
                                            break;
                                        case "I":
                                            cadena = TextoIzquierda(celda.Substring(cont, cadena.Length - cont));
                                            break;

                                        default:
                                            break;

                                    }
                                    cadenaImprimir += cadena;

                                }



                            }
                            else
                            {
                                cadena = celda;
                                if (temp2[2].Equals("TITULO"))
                                    Fuente = TextNegrilla();

                                else
                                    Fuente = TextNormal();

                                switch (temp2[1])
                                {
                                    case "C":
                                        cadena = TextoCentro(cadena);
                                        break;
                                    case "D":
                                        cadena = TextoDerecha(cadena);
                                        break;
                                    case "I":
                                        cadena = TextoIzquierda(cadena);
                                        break;

                                    // An unknown alignment letter keeps the cell without padding
                                    // or '\n', so the next row continues on the same printed line.
                                    default:
                                        break;

                                }
                                cadenaImprimir += cadena;
                                count += 1;
                            }
                        }

                    }

                }
            }
            catch (Exception err)
            {
                // Any exception stops the build and shows its message; cadenaImprimir keeps what
                // was built so far, and the caller still sends it.
                MessageBox.Show(err.Message);
            }

        }
        //Obtiene el numero de copias a sacar del documento
        private void ObtenerCopias()
        {
            // The copy count is read from the first '@' row. This runs on the raw string, before
            // pd_PrintPage rewrites the markers to '~'.
            count = 0; //Numero de renglon
            string[] temp1 = CadenaImpresion.Split('|');
            foreach (string temp in temp1) //Ahora comenzamos a sacar las columnas
            {
                // The first piece containing '@' ends the search whether or not it parses. Its
                // text before the '@' must contain ':' followed by an integer, or the exception
                // reaches ImprimirTermica's caller.
                string[] temp2 = temp.Split('@');
                if (temp2.Length > 1)
                {
                    string celda = temp2[0];
                    if (count == 0)
                    {
                        this.nroCopias = Convert.ToInt32(temp2[0].Split(':')[1]);
                        break;
                    }
                }


            }
        }
        //Envia el ticket armado a la impresora
        private void ImprimirTicket(string impresora)
        {
            // Sends cadenaImprimir and then fixed command strings, each as its own raw write.
            // MATRICIAL sends feed, optional drawer, then cut; TERMICA CONTROLADOR sends optional
            // drawer, feed, then cut; TERMICA GENERIC sends feed and cut with no drawer. Other
            // types send nothing.
            string cmd_cajonero;
            string cmd_avance;
            string cmd_corte;
            if (tipoImpresora.Equals("MATRICIAL"))
            {
                cmd_avance = "\u001Bd" + "\x07";
                cmd_cajonero = "\x1Bp" + "\0" + (char)15 + ((char)150);
                cmd_corte = "\x1Bm";
                // Accented letters are swapped for the printer's own characters before the send,
                // one byte per character. TERMICA CONTROLADOR sends the text unchanged.
                CambiosTildes();
                RawPrinterHelper.SendStringToPrinter(impresora, cadenaImprimir);
                RawPrinterHelper.SendStringToPrinter(impresora, cmd_avance);
                if (AbrirCajonero)
                    RawPrinterHelper.SendStringToPrinter(impresora, cmd_cajonero);
                RawPrinterHelper.SendStringToPrinter(impresora, cmd_corte);
            }

            else if (tipoImpresora.Equals("TERMICA GENERIC"))
            {
                cmd_corte = "\x1Bm";
                cmd_avance = "\u001Bd" + "\x04";
                CambiosTildes();
                RawPrinterHelper.SendStringToPrinter(impresora, cadenaImprimir);
                RawPrinterHelper.SendStringToPrinter(impresora, cmd_avance);
                RawPrinterHelper.SendStringToPrinter(impresora, cmd_corte);
            }
            else if (tipoImpresora.Equals("TERMICA CONTROLADOR"))
            {
                cmd_corte = "\x1Bm";
                cmd_avance = "\u001Bd" + "\x04";
                cmd_cajonero = "\x1Bp" + "\0" + (char)15 + ((char)150);
                RawPrinterHelper.SendStringToPrinter(impresora, cadenaImprimir);
                if (AbrirCajonero)
                    RawPrinterHelper.SendStringToPrinter(impresora, cmd_cajonero);
                RawPrinterHelper.SendStringToPrinter(impresora, cmd_avance);
                RawPrinterHelper.SendStringToPrinter(impresora, cmd_corte);
            }

        }
        #region Caracteres espaciados
        //Funciones de alineacion de la cadena
        public System.Drawing.Font TextNegrilla()
        {
            // Returns a new bold Font with the current family and size, so switching to bold and
            // back with TextNormal never changes the size.
            return new Font(this.Fuente.FontFamily, this.Fuente.Size, FontStyle.Bold);
        }
        public System.Drawing.Font TextNormal()
        {
            return new Font(this.Fuente.FontFamily, this.Fuente.Size, FontStyle.Regular);
        }
        /// <summary>
        /// Right-aligns by left-padding with spaces to the width and appending '\n'; longer text is
        /// cut to the width. With width 40, '12.50' gives 35 spaces, then 12.50 and '\n'. TERMICA
        /// CONTROLADOR outside TEXTO uses the width plus 50 and restores it afterwards. Unlisted
        /// types return an empty string.
        /// </summary>
        public string TextoDerecha(string par1)
        {
            string cenderecho = "";
            string eliminarCadena = "";
            int restarMax = 0;
            int tamanocadena = par1.Length;
            switch (tipoImpresora)
            {
                case "TERMICA CONTROLADOR":
                    if (tipoImpresion.Equals("TEXTO"))
                    {
                        if (tamanocadena > maxCharDescription)
                        {
                            restarMax = tamanocadena - maxCharDescription;
                            eliminarCadena = par1.Remove(maxCharDescription, restarMax);
                        }
                        else
                            eliminarCadena = par1;
                        tamanocadena = maxCharDescription - par1.Length;
                        for (int i = 0; i < tamanocadena; i++)
                        {
                            cenderecho += " ";
                        }
                        cenderecho = cenderecho + eliminarCadena + "\n";
                    }
                    else
                    {
                        int tamanoAnterior = maxCharDescription;
                        maxCharDescription += 50;
                        if (tamanocadena > (maxCharDescription))
                        {
                            restarMax = tamanocadena - (maxCharDescription);
                            eliminarCadena = par1.Remove(maxCharDescription, restarMax);
                        }
                        else
                        {
                            eliminarCadena = par1;
                        }

                        tamanocadena = (maxCharDescription) - par1.Length;
                        for (int i = 0; i < tamanocadena; i++)
                        {
                            cenderecho += " ";
                        }
                        cenderecho = cenderecho + eliminarCadena + "\n";
                        maxCharDescription = tamanoAnterior;
                    }
                    break;
                case "MATRICIAL":
                    if (tamanocadena > maxCharDescription)
                    {
                        restarMax = tamanocadena - maxCharDescription;
                        eliminarCadena = par1.Remove(maxCharDescription, restarMax);
                    }
                    else
                    {
                        eliminarCadena = par1;
                    }


                    tamanocadena = (maxCharDescription) - par1.Length;
                    for (int i = 0; i < tamanocadena; i++)
                    {
                        cenderecho += " ";
                    }
                    cenderecho = cenderecho + eliminarCadena + "\n";
                    break;
                case "TERMICA GENERIC":
                    if (tamanocadena > maxCharDescription)
                    {
                        restarMax = tamanocadena - maxCharDescription;
                        eliminarCadena = par1.Remove(maxCharDescription, restarMax);
                    }
                    else
                        eliminarCadena = par1;

                    tamanocadena = (maxCharDescription) - par1.Length;
                    for (int i = 0; i < tamanocadena; i++)
                    {
                        cenderecho += " ";
                    }
                    cenderecho = cenderecho + eliminarCadena + "\n";
                    break;
            }
            return cenderecho;
        }
        /// <summary>
        /// Left-aligns by appending spaces up to the width and then '\n', cutting longer text.
        /// TERMICA CONTROLADOR outside TEXTO widens by 25 on the PEQUENIO model and by 40
        /// otherwise, then restores the width. Unlisted types return an empty string.
        /// </summary>
        public string TextoIzquierda(string par1)
        {
            string ceniz = "";
            string eliminarCadena = "";
            int restarMax = 0;
            int tamanocadena = par1.Length;
            switch (tipoImpresora)
            {
                case "TERMICA CONTROLADOR":

                    if (tipoImpresion.Equals("TEXTO"))
                    {
                        if (tamanocadena > maxCharDescription)
                        {
                            restarMax = tamanocadena - maxCharDescription;
                            eliminarCadena = par1.Remove(maxCharDescription, restarMax);
                        }
                        else
                            eliminarCadena = par1;
                        tamanocadena = maxCharDescription - par1.Length;
                        for (int i = 0; i < tamanocadena; i++)
                        {
                            ceniz += " ";
                        }
                        ceniz = eliminarCadena + ceniz + "\n";
                    }
                    else
                    {
                        int tamanoAnterior = maxCharDescription;
                        if (strModelo.Equals("PEQUENIO"))
                            maxCharDescription += 25;
                        else
                            maxCharDescription += 40;
                        if (tamanocadena > maxCharDescription)
                        {
                            restarMax = tamanocadena - maxCharDescription;
                            eliminarCadena = par1.Remove(maxCharDescription, restarMax);
                        }
                        else
                        {
                            eliminarCadena = par1;
                        }

                        tamanocadena = maxCharDescription - par1.Length;
                        for (int i = 0; i < tamanocadena; i++)
                        {
                            ceniz += " ";
                        }
                        ceniz = eliminarCadena + ceniz + "\n";
                        maxCharDescription = tamanoAnterior;
                    }
                    break;
                case "TERMICA GENERIC":
                    if (tamanocadena > maxCharDescription)
                    {
                        restarMax = tamanocadena - maxCharDescription;
                        eliminarCadena = par1.Remove(maxCharDescription, restarMax);
                    }
                    else
                        eliminarCadena = par1;
                    tamanocadena = (maxCharDescription) - par1.Length;
                    for (int i = 0; i < tamanocadena; i++)
                    {
                        ceniz += " ";
                    }
                    ceniz = eliminarCadena + ceniz + "\n";
                    break;
                case "MATRICIAL":
                    if (tamanocadena > maxCharDescription)
                    {
                        restarMax = tamanocadena - maxCharDescription;
                        eliminarCadena = par1.Remove(maxCharDescription, restarMax);
                    }
                    else
                        eliminarCadena = par1;
                    tamanocadena = (maxCharDescription) - par1.Length;
                    for (int i = 0; i < tamanocadena; i++)
                    {
                        ceniz += " ";
                    }
                    ceniz = eliminarCadena + ceniz + "\n";
                    break;
            }
            return ceniz;
        }
        //Centro izquierda derecha
        private string TextoCentro(string texto)
        {
            // Centres by putting the same number of spaces, (width - length) / 2, on both sides
            // and then '\n'. Integer division drops an odd space: width 40 and 'TOTAL' give 17 + 5
            // + 17 = 39 characters. Outside TEXTO, TERMICA CONTROLADOR widens by 45 when the width
            // is under 60 and by 40 otherwise, so 32 becomes 77 and 65 becomes 105; the width is
            // restored afterwards.
            string textocentro = "";
            string eliminarCadena = "";
            int restarMax = 0;
            int tamanocadena = texto.Length;
            switch (tipoImpresora)
            {
                case "TERMICA CONTROLADOR":
                    if (tipoImpresion.Equals("TEXTO"))
                    {
                        if (tamanocadena > maxCharDescription)
                        {
                            restarMax = tamanocadena - maxCharDescription;
                            eliminarCadena = texto.Remove(maxCharDescription, restarMax);
                        }
                        else
                            eliminarCadena = texto;
                        tamanocadena = (maxCharDescription - eliminarCadena.Length) / 2;
                        for (int i = 0; i < tamanocadena; i++)
                        {
                            textocentro += " ";
                        }
                        textocentro = textocentro + eliminarCadena + textocentro + "\n";
                    }
                    else
                    {
                        int tamanoAnterior = maxCharDescription;
                        if (maxCharDescription < 60)
                            maxCharDescription += 45;
                        else
                            maxCharDescription += 40;
                        if (tamanocadena > maxCharDescription)
                        {
                            restarMax = tamanocadena - maxCharDescription;
                            eliminarCadena = texto.Remove(maxCharDescription, restarMax);
                        }
                        else
                        {
                            eliminarCadena = texto;
                        }

                        tamanocadena = (maxCharDescription - eliminarCadena.Length) / 2;
                        for (int i = 0; i < tamanocadena; i++)
                        {
                            textocentro += " ";
                        }
                        textocentro = textocentro + eliminarCadena + textocentro + "\n";
                        maxCharDescription = tamanoAnterior;
                    }
                    break;
                case "TERMICA GENERIC":
                    if (tamanocadena > maxCharDescription)
                    {
                        restarMax = tamanocadena - maxCharDescription;
                        eliminarCadena = texto.Remove(maxCharDescription, restarMax);
                    }
                    else
                        eliminarCadena = texto;
                    tamanocadena = (maxCharDescription - eliminarCadena.Length) / 2;
                    for (int i = 0; i < tamanocadena; i++)
                    {
                        textocentro += " ";
                    }
                    textocentro = textocentro + eliminarCadena + textocentro + "\n";
                    break;
                case "MATRICIAL":
                    if (tamanocadena > maxCharDescription)
                    {
                        restarMax = tamanocadena - maxCharDescription;
                        eliminarCadena = texto.Remove(maxCharDescription, restarMax);
                    }
                    else
                    {
                        eliminarCadena = texto;
                    }

                    tamanocadena = (maxCharDescription - eliminarCadena.Length) / 2;
                    for (int i = 0; i < tamanocadena; i++)
                    {
                        textocentro += " ";
                    }
                    textocentro = textocentro + eliminarCadena + textocentro + "\n";
                    break;
            }

            return textocentro;
        }
        //Centro izquierda derecha posicion
        private int TextoCentroPosicion(string texto)
        {
            // Returns a millimetre X for drawing centred text: 17 on the PEQUENIO model or 29
            // otherwise, minus half the character count using integer division, so 'TOTAL' gives
            // 29 - 2 = 27. Text exactly maxCharDescription long, and every type other than TERMICA
            // CONTROLADOR, gets 0. Text longer than twice the margin gives a negative X, as 70
            // characters give 29 - 35 = -6.
            int tamanocadena = texto.Length;
            int posMasCentro = 0;
            int espaciosMargenDD = 0;
            if (strModelo.Equals("PEQUENIO"))
                espaciosMargenDD = 17;
            else
                espaciosMargenDD = 29;

            if (tamanocadena != maxCharDescription)
            {
                switch (tipoImpresora)
                {
                    case "TERMICA CONTROLADOR":
                        tamanocadena = tamanocadena / 2;
                        posMasCentro = espaciosMargenDD - tamanocadena;
                        break;
                }
            }
            return posMasCentro;
        }
        //Extremos izquierda derecha
        public string TextoExtremos(string par1, string par2)
        {
            // Puts par1 at the left and par2 at the right of a line maxCharDescription + 40
            // characters wide, ending in '\n'. With width 65, 'TOTAL' and '12.50' are separated by
            // 95 spaces. When the pair is longer than the line, no spaces are added. Only TERMICA
            // CONTROLADOR is handled; other types get an empty string.
            string extremos = "";
            switch (tipoImpresora)
            {
                case "TERMICA CONTROLADOR":
                    int i = par1.Length;
                    extremos = par1;
                    i = (maxCharDescription + 40) - (par1.Length + par2.Length);
                    for (int j = 0; j < i; j++)
                    {
                        extremos += " ";
                    }
                    extremos = extremos + par2 + "\n";
                    break;
            }

            return extremos;
        }
        #endregion
        /// <summary>
        /// Y is the line height times count plus the image offset, in millimetres during
        /// pd_PrintPage: with a 4.2 mm line, count 3 and no image, it is 12.6.
        /// </summary>
        private float YPosition()
        {
            return topMargin + (count * Fuente.GetHeight(gfx) + imageHeight);
        }
        /// <summary>
        /// Draws the image 10 mm right of leftMargin at the current Y and sets the offset to pixel
        /// height / 58 * 15, rounded, plus 3, so a 116-pixel image gives 30 + 3 = 33 mm. The offset
        /// is replaced, not added to. If drawing throws, the error is dropped and the offset keeps
        /// its earlier value.
        /// </summary>
        private void DibujarImagen()
        {
            if (iImage != null)
            {
                try
                {
                    gfx.DrawImage(iImage, new Point((int)leftMargin + 10, (int)YPosition()));
                    this.imageHeight = (int)Math.Round((iImage.Height / 58d) * 15) + 3;
                }
                catch (Exception error)
                {

                }
            }
        }
        /// <summary>
        /// Case-insensitive exact match against the installed printer names; with no printers
        /// installed the result is false.
        /// </summary>
        public bool PrinterExists(string impresora)
        {
            foreach (string existe in PrinterSettings.InstalledPrinters)
            {
                if (impresora.ToUpper() == existe.ToUpper())
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Replaces the six lowercase letters and then the six uppercase ones, each with the single
        /// character set above for it, changing cadenaImprimir in place; several upper and lower
        /// forms share one replacement. Running it again changes nothing, because no replacement
        /// character is one of the twelve letters searched for, so calling it once per copy is
        /// harmless.
        /// </summary>
        private void CambiosTildes()
        {
            var acutea = "\u00A0";
            var acutee = "\u0082";
            var acutei = "¡";
            var acuteo = "¢";
            var acuteu = "£";
            var acuteene = "¤";


            var mayacutea = "\u00A0";
            var mayacutee = "\u0090";
            var mayacutei = "¡";
            var mayacuteo = "¢";
            var mayacuteu = "£";
            var mayacuteene = "¥";

            cadenaImprimir = cadenaImprimir.Replace("á", acutea);
            cadenaImprimir = cadenaImprimir.Replace("é", acutee);
            cadenaImprimir = cadenaImprimir.Replace("í", acutei);
            cadenaImprimir = cadenaImprimir.Replace("ó", acuteo);
            cadenaImprimir = cadenaImprimir.Replace("ú", acuteu);
            cadenaImprimir = cadenaImprimir.Replace("ñ", acuteene);

            cadenaImprimir = cadenaImprimir.Replace("Á", mayacutea);
            cadenaImprimir = cadenaImprimir.Replace("É", mayacutee);
            cadenaImprimir = cadenaImprimir.Replace("Í", mayacutei);
            cadenaImprimir = cadenaImprimir.Replace("Ó", mayacuteo);
            cadenaImprimir = cadenaImprimir.Replace("Ú", mayacuteu);
            cadenaImprimir = cadenaImprimir.Replace("Ñ", mayacuteene);

        }
        //verificar estado de la impresora
        private string estadoImpresora()
        {
            // Returns OK or a readable offline message naming the printer; the ref
            // Print_Imprime_Documento shows that text to the user as it is.
            string status = "";
            if (IsPrinterOnline(NombreImpresora) == true)
                status = "OK";
            else
                status = "La impresora: " + NombreImpresora + " se encuentra sin conexion";

            return status;
        }
        //Metodos de estado de impresora
        public bool IsPrinterOnline(string printerName)
        {
            // Lists Win32_Printer instances through WMI and compares names case-insensitively. A
            // matching printer counts as offline when WorkOffline is true or PrinterStatus is 7. A
            // name with no match also returns false, so estadoImpresora treats a missing printer
            // the same as an offline one. If several instances share the name, the last one
            // decides.
            string nombre = "";
            bool IsOnline = false;

            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            SelectQuery query = new SelectQuery("select * from Win32_Printer");

            ManagementClass claseImpresoras = new ManagementClass("Win32_Printer");
            ManagementObjectSearcher search = new ManagementObjectSearcher(scope, query);

            using (ManagementObjectCollection coll = claseImpresoras.GetInstances())
            {
                foreach (ManagementObject printer in coll)
                {
                    if (printer != null)
                    {
                        nombre = printer["Name"].ToString().ToLower();

                        if (nombre.Equals(printerName.ToLower()))
                        {
                            if (printer["WorkOffline"].ToString().ToLower().Equals("true") || (printer["PrinterStatus"].ToString().Equals("7")))
                                //PrinterStatus 7 cuando la impresora está detectada pero en estado Offline. WorkOffline true cuando la impresora está desconectada físicamente.
                                IsOnline = false;
                            else
                                IsOnline = true;
                        }
                    }
                    else
                        throw new Exception("No printers were found");
                }
            }
            return IsOnline;
        }
        #endregion

    }

}
