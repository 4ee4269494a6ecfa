/*
 * Drives the ITEPrinterPos58 receipt driver against a print queue that appends every job to one
 * spool file, and checks the exact bytes each job adds. Each test records the file length before
 * printing. Salida then waits until lpstat shows no pending jobs and returns only the bytes
 * written since that length. Driver edits one line of EASY_ESTILOS.ini just long enough for a new
 * driver to pick it up. This lets the text, dot-matrix and drawn modes be tested from the same
 * settings file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using EasyPrintDriver;
using Xunit;

// The form's printing tests and these share the printer's file: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Comercial.Tests
{
    // Necesitan la cola POS58 de stubs/printer/setup.sh: cada trabajo se agrega a su archivo.
    [Collection("Impresora")]
    public class ImpresionTests
    {
        private const string Archivo = "/var/spool/comercial-impresora/POS58";

        internal static long Tamanio()
        {
            // A missing file counts as length 0, so the first job ever printed is read from the
            // start of the file.
            return File.Exists(Archivo) ? new FileInfo(Archivo).Length : 0;
        }

        // Espera a que la cola termine sus trabajos y devuelve lo escrito desde 'desde', un byte por caracter.
        internal static string Salida(long desde)
        {
            // It polls up to 150 times with 200 ms pauses, about 30 seconds. If jobs are still
            // pending after that, it reads whatever has been written so far.
            for (int i = 0; i < 150; i++)
            {
                ProcessStartInfo info = new ProcessStartInfo("lpstat", "-o POS58") { UseShellExecute = false, RedirectStandardOutput = true };
                using (Process lpstat = Process.Start(info))
                {
                    string pendientes = lpstat.StandardOutput.ReadToEnd();
                    lpstat.WaitForExit();
                    // lpstat -o prints one line per pending job, so blank output means the queue
                    // has finished.
                    if (pendientes.Trim() == "")
                        break;
                }
                Thread.Sleep(200);
            }
            byte[] todo = File.ReadAllBytes(Archivo);
            // desde is the length before the job. With 100 bytes before and 180 after, only the
            // last 80 bytes are decoded. Code page 28591 is Latin-1, which maps every byte to the
            // character of the same value, so escape and control bytes come back unchanged.
            return Encoding.GetEncoding(28591).GetString(todo, (int)desde, todo.Length - (int)desde);
        }

        [Fact]
        public void TicketSaleDosVecesConAvanceYCorte()
        {
            // The current time in the number makes this job's text differ from earlier runs
            // appended to the same file.
            string nro = "NRO. " + DateTime.Now.ToString("HHmmss");
            string cadena = "NUMERO COPIAS:2@I@|RECIBO DE COBRO@C@TITULO|" + nro + "@C@TITULO|Documento      Número    Valor pagado@I@DETALLE|";
            string impresora = "TM-H5000II Directo al Puerto";
            string bandeja = "";
            long antes = Tamanio();

            string resultado = new ITEPrinterPos58().Print_Imprime_Documento(ref cadena, ref impresora, ref bandeja);

            // This is one copy as the expected text shows it. The @C@ lines are centered with
            // equal padding on both sides, and the @I@ header is padded on the right. The copy
            // ends with ESC d and a line count, then ESC m, the ESC/POS feed and cut. Two copies
            // must appear back to back.
            string copia = new string(' ', 12) + "RECIBO DE COBRO" + new string(' ', 12) + "\n"
                + new string(' ', 14) + nro + new string(' ', 14) + "\n"
                + "Documento      Número    Valor pagado   \n"
                + "\x1B" + "d\x04" + "\x1Bm";
            Assert.Equal("OK", resultado);
            Assert.Equal(copia + copia, Salida(antes));
        }

        [Fact]
        public void DibujadoConImpresoraNoInstaladaSaleEnLaColaPorDefecto()
        {
            long antes = Tamanio();

            // This uses the overload that takes the text and a printer name. The job must still
            // print, and it must arrive in this queue as a PostScript document.
            string resultado = new ITEPrinterPos58().Print_Imprime_Documento("NUMERO COPIAS:1@I@|RECIBO DE COBRO@C@TITULO|TOTAL 12.50@D@DETALLE|", "NO INSTALADA");

            Assert.Equal("OK", resultado);
            Assert.StartsWith("%!PS-Adobe", Salida(antes));
        }

        // El driver lee EASY_ESTILOS.ini solo al crearse: se cambia una línea y se restaura enseguida.
        private static ITEPrinterPos58 Driver(string linea, string cambio)
        {
            // The ini is read from the test output folder. The finally block writes the original
            // back even if the constructor throws, so later tests see the unchanged file.
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EASY_ESTILOS.ini");
            string original = File.ReadAllText(ini);
            // This is a plain text replace. If linea is not in the file, the driver is built with
            // the unchanged settings.
            File.WriteAllText(ini, original.Replace(linea, cambio));
            try { return new ITEPrinterPos58(); }
            finally { File.WriteAllText(ini, original); }
        }

        private static string Imprimir(ITEPrinterPos58 driver, string cadena)
        {
            string impresora = "", bandeja = "";
            long antes = Tamanio();
            Assert.Equal("OK", driver.Print_Imprime_Documento(ref cadena, ref impresora, ref bandeja));
            return Salida(antes);
        }

        [Fact]
        public void MatricialReusadoSacaSoloElTicketNuevoConTildesDeUnByte()
        {
            // A first ticket is printed and its output is discarded. The second call then checks
            // that a reused driver emits only the new ticket.
            ITEPrinterPos58 driver = Driver("TIPO_IMPRESORA=TERMICA CONTROLADOR", "TIPO_IMPRESORA=MATRICIAL");
            Imprimir(driver, "NUMERO COPIAS:1@I@|Camión@I@DETALLE|");

            // Ñ is written as the single byte 0xA4, which reads back through Latin-1 as U+00A4.
            // The 5 characters plus 35 spaces fill 40 columns before the feed and cut.
            string copia = "Se\u00A4al" + new string(' ', 35) + "\n\u001Bd\x07\x1Bm";
            Assert.Equal(copia + copia, Imprimir(driver, "NUMERO COPIAS:2@I@|Señal@I@DETALLE|"));
        }

        [Fact]
        public void DibujadoTermicoSacaLasCopiasDeCadaTicket()
        {
            ITEPrinterPos58 driver = Driver("TIPOIMPRESION=TEXTO", "TIPOIMPRESION=GRAFICO");
            // Each drawn copy is a separate PostScript document, so splitting on its header gives
            // copies + 1 parts. Printing 2 and then 1 checks that the second ticket does not
            // repeat the first one's count.
            foreach (int copias in new[] { 2, 1 })
                Assert.Equal(copias, Imprimir(driver, "NUMERO COPIAS:" + copias + "@I@|RECIBO@C@TITULO|").Split(new[] { "%!PS-Adobe" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void AlineacionesRellenanAlAnchoConfigurado()
        {
            ITEPrinterPos58 driver = new ITEPrinterPos58();

            // Lines are padded to 40 columns. Left alignment gives 19 characters plus 21 spaces,
            // and right alignment puts 29 spaces before the 11 characters.
            Assert.Equal("CLIENTE: JUAN PEREZ" + new string(' ', 21) + "\n", driver.TextoIzquierda("CLIENTE: JUAN PEREZ"));
            Assert.Equal(new string(' ', 29) + "TOTAL 12.50\n", driver.TextoDerecha("TOTAL 12.50"));
            // Text longer than 40 characters is cut to 40, with no padding.
            Assert.Equal(new string('X', 40) + "\n", driver.TextoDerecha(new string('X', 45)));
        }
    }
}
