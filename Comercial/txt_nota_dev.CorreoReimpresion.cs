/*
 * Builds and outputs a collection receipt from the data on this form: the invoice grid
 * (dg_facturas), the payment grid (dg_pagos) and the receipt text boxes. btnReimprimir_Click turns
 * that data into one marker-tagged text and passes it to the POS print driver. FunEnviarCorreo
 * checks the amount and selection condition, then builds an HTML body and a DataTable with one row
 * per selected document and one per payment row. It resolves sender and recipient addresses, sends
 * everything through enviaremail_cobros and keeps a copy of the table in dt_datosRecibo on
 * success. Both methods read vendor data from DatosVendedor and the client address from
 * MailCliente, using the form fields codigovendedor and strweb. FunEnviarCorreo also writes
 * defaults back into empty payment cells, so calling it changes the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EasyPrintDriver;
using LogicaConeccion2;
using MemoryClearing;
using System.Linq;
using System.Data.SqlClient;
namespace Comercial
{
    public partial class txt_nota_dev : System.Windows.Forms.Form
    {
        #region FUNCIONES
        /// <summary>
        /// Prints the receipt from the current grid and text box contents. It reads vendor data and
        /// the client address before printing. A successful print locks both grids.
        /// </summary>
        private void btnReimprimir_Click(object sender, EventArgs e)
        {
            // The copy count is written into the first header line of the printed text. The print
            // driver reads this count there, not from a parameter.
            int iCantidadImpresiones = 2;
            // Each printed line ends with one of these marker tokens, which end in '|'. The driver
            // uses the token to tell where one line ends and how to lay it out, so every appended
            // line must carry one.
            string strCopias = "NUMERO COPIAS:" + iCantidadImpresiones + "@I@|";
            string strNegritaTitulo = "@C@TITULO|";
            string strTamanioTitulo = "@I@TITULO|";
            string strCentradoDetalle = "@C@DETALLE|";
            string strTamanioDetalle = "@I@DETALLE|";
            string strMensajeEncabezado = strCopias;

            LogicaConeccion2.LogicaNegocios objLogica = new LogicaConeccion2.LogicaNegocios();
            strMensajeEncabezado += "TORRAREX  CIA.  LTDA." + strNegritaTitulo;
            // The vendor table is used later at row 0. If DatosVendedor returns no rows, building
            // the footer throws an exception.
            DataTable dt_datos_vendedor = objLogica.DatosVendedor(codigovendedor, strweb);

            strMensajeEncabezado += "RECIBO DE COBRO" + strNegritaTitulo;
            strMensajeEncabezado += "NRO. " + this.txt_secuencial.Text + strNegritaTitulo;
            strMensajeEncabezado += "FECHA: " + DateTime.Now.ToShortDateString() + strNegritaTitulo;

            // A bare marker with no text before it produces an empty separator line. The same
            // pattern is used at each blank gap below.
            strMensajeEncabezado += strTamanioDetalle;
            strMensajeEncabezado += "RUC CLIENTE:" + txt_ruc.Text + strTamanioDetalle;
            strMensajeEncabezado += "RAZON SOCIAL:" + txtRazonSocial.Text + strTamanioDetalle;
            strMensajeEncabezado += "NOMBRE COMERCIAL:" + txt_nomcliente.Text + strTamanioDetalle;

            strMensajeEncabezado += strTamanioDetalle;

            strMensajeEncabezado += "DETALLE FACTURAS CANCELADAS" + strNegritaTitulo;
            strMensajeEncabezado += "Documento      Número    Valor pagado" + strTamanioDetalle;
            decimal total_importe = 0;
            decimal decImporteArea = 0;
            // One line is printed per invoice row that has an amount to collect. Rows with an
            // empty valor_acobrar are skipped and left out of the total.
            foreach (DataGridViewRow row_docum in dg_facturas.Rows)
            {
                if (row_docum.Cells["valor_acobrar"].Value.ToString() != "")
                {
                    // The printed amount is rounded to two places and formatted with "####.00", so
                    // 0.5 prints as ".50" with no leading digit. decimal.Round uses banker's
                    // rounding, so 10.005 prints as 10.00.
                    decImporteArea = decimal.Round(Convert.ToDecimal(row_docum.Cells["valor_acobrar"].Value.ToString()), 2);
                    // Rows whose tipodocumento is exactly "FACT" get the "FACT." label, and any
                    // other type gets "CXC.". In both cases the fixed prefix "001007000" is
                    // removed from the number before printing.
                    if (row_docum.Cells["tipodocumento"].Value.ToString().Equals("FACT"))
                        strMensajeEncabezado += "FACT.      " + row_docum.Cells["num_factura"].Value.ToString().Replace("001007000", "") + "      " + decImporteArea.ToString("####.00") + strTamanioDetalle;
                    else
                        strMensajeEncabezado += "CXC.      " + row_docum.Cells["num_factura"].Value.ToString().Replace("001007000", "") + "      " + decImporteArea.ToString("####.00") + strTamanioDetalle;
                    // The total adds the unrounded cell value, not the rounded decImporteArea. It
                    // can therefore differ from the sum of the printed lines; for example, 10.005
                    // prints as 10.00 but adds 10.005.
                    total_importe += Convert.ToDecimal(row_docum.Cells["valor_acobrar"].Value);
                }
            }
            // The total is written with plain ToString, so it keeps whatever scale the summed
            // values had instead of the "####.00" format used for the lines.
            strMensajeEncabezado += "TOTAL:       " + total_importe.ToString() + strTamanioTitulo;
            strMensajeEncabezado += strTamanioDetalle;

            strMensajeEncabezado += "DETALLE DE PAGOS REALIZADOS" + strTamanioTitulo;

            // A temporary table groups the payments by payment type, so each type prints as a
            // single line with its summed amount.
            DataTable dt_nuevo_formapago = new DataTable();
            dt_nuevo_formapago.Columns.Add("formapago");
            dt_nuevo_formapago.Columns.Add("valor");
            // Making formapago the primary key lets Rows.Find look up an existing type. Adding a
            // second row with the same type directly would throw, which is why the code looks the
            // type up first.
            dt_nuevo_formapago.PrimaryKey = new DataColumn[1] { dt_nuevo_formapago.Columns["formapago"] };
            foreach (DataGridViewRow row_pago in dg_pagos.Rows)
            {
                // Payment rows with no type chosen are ignored. This includes the grid's empty
                // new-row line, whose cells are null.
                if (row_pago.Cells["cb_tipo_pago"].Value != null)
                {
                    DataRow row_encontrado = dt_nuevo_formapago.Rows.Find(row_pago.Cells["cb_tipo_pago"].Value.ToString());
                    if (row_encontrado != null)
                    {
                        // When a type already exists, its amount is increased and rounded again.
                        // For example, EFECTIVO 10 and EFECTIVO 5.25 become one EFECTIVO line of
                        // 15.25. The columns were added without a type, so the values are stored
                        // as strings and converted back with Convert.ToDecimal.
                        row_encontrado["valor"] = Math.Round(Convert.ToDecimal(row_encontrado["valor"]) + Convert.ToDecimal(row_pago.Cells["valor_pago"].Value.ToString()), 2);
                    }
                    else
                    {
                        DataRow dr = dt_nuevo_formapago.NewRow();
                        dr["formapago"] = row_pago.Cells["cb_tipo_pago"].Value.ToString();
                        dr["valor"] = Math.Round(Convert.ToDecimal(row_pago.Cells["valor_pago"].Value.ToString()), 2);
                        dt_nuevo_formapago.Rows.Add(dr);
                    }
                }
            }

            // The grouped lines print in the order each type was first met in dg_pagos.
            foreach (DataRow dr in dt_nuevo_formapago.Rows)
            {
                decimal valordev = 0;
                valordev = decimal.Round(Convert.ToDecimal(dr["valor"].ToString()), 2);
                strMensajeEncabezado += dr["formapago"].ToString() + "           " + valordev.ToString("####.00") + strTamanioDetalle;
            }

            decimal valor_pagar = 0;
            // The payments total comes from the txt_total_pagos text, not from the grouped sums
            // above. This call is not inside a try block, so a non-numeric text throws from the
            // click handler.
            valor_pagar = decimal.Round(Convert.ToDecimal(this.txt_total_pagos.Text), 2);
            strMensajeEncabezado += "TOTAL:            " + valor_pagar.ToString("#####.00") + strTamanioTitulo;

            strMensajeEncabezado += strTamanioDetalle;
            strMensajeEncabezado += "Observación:" + strTamanioDetalle;
            strMensajeEncabezado += txt_observaciones_recibo.Text + strTamanioDetalle;

            strMensajeEncabezado += strTamanioDetalle;
            // Contact details for the executive are taken from the first vendor row only: name,
            // email, phone and extension.
            strMensajeEncabezado += "Este pago será validado en las siguientes 24 horas, cualquier inquietud por favor informar a su ejecutivo de crédito y cobranzas " + dt_datos_vendedor.Rows[0]["ejecutivocuenta"].ToString() + ", " + dt_datos_vendedor.Rows[0]["emailejecutivo"].ToString() + " " + dt_datos_vendedor.Rows[0]["ecc_telefono"].ToString() + " ext." + dt_datos_vendedor.Rows[0]["ecc_extencion"].ToString() + strCentradoDetalle;
            strMensajeEncabezado += "Atentamente:" + dt_datos_vendedor.Rows[0]["nombre_vendedor"].ToString() + strCentradoDetalle;

            // MailCliente is called with the trimmed RUC. The address it returns is printed in the
            // closing line that says the receipt was emailed.
            string correo = objLogica.MailCliente(txt_ruc.Text.Trim(), strweb);
            strMensajeEncabezado += "El Recibo de Cobro N. " + txt_secuencial.Text + " ha sido enviado a su dirección de correo electrónico. " + correo + strCentradoDetalle;
            strMensajeEncabezado += strTamanioDetalle;

            string strNombreComprobante = null;
            string strNombreImpresora = "TM-H5000II Directo al Puerto";
            string strRutaCajonMonedero = string.Empty;

            // The driver takes its arguments by ref, so the text, printer name and drawer path are
            // copied into local variables first.
            strNombreComprobante = strMensajeEncabezado;
            ITEPrinterPos58 objPrintDriver = new ITEPrinterPos58();
            // The cash drawer is not opened when reprinting, and strRutaCajonMonedero is passed
            // empty.
            objPrintDriver.AbrirCajonero = false;
            string impresion = objPrintDriver.Print_Imprime_Documento(ref strNombreComprobante, ref strNombreImpresora, ref strRutaCajonMonedero);
            // Both grids are disabled only when the driver returns exactly "OK". After any other
            // result they stay editable and the button can be used again.
            if (impresion.Equals("OK"))
            {
                dg_facturas.Enabled = false;
                dg_pagos.Enabled = false;
            }
            TMemoryClear.FlushMemory();
        }

        /// <summary>
        /// Empty handler; adding payment rows triggers no extra work.
        /// </summary>
        private void dg_pagos_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }

        /// <summary>
        /// Validates the receipt, builds the email body and the receipt rows table, and sends them.
        /// It returns "OK" or "ERROR". All failures, including exceptions, show a message box and
        /// return "ERROR". On "OK", dt_datosRecibo holds a copy of the rows that were sent.
        /// </summary>
        private string FunEnviarCorreo()
        {
            try
            {
                // Processing continues in two cases: txt_valor_pagar parses to zero and
                // VerificaSeleccionFacturas(0) is true, or it parses to non-zero and that check is
                // false. Every other combination shows the totals-mismatch warning. A text that
                // Double.Parse cannot read jumps to the catch block.
                if ((Double.Parse(txt_valor_pagar.Text) == 0 && VerificaSeleccionFacturas(0)) || ((Double.Parse(txt_valor_pagar.Text) != 0 && !VerificaSeleccionFacturas(0))))
                {
                    // When leertemporal returns text, the user is told, and temporal.txt in the
                    // working directory is created if missing and then emptied.
                    if (leertemporal().Length > 0)
                    {
                        MessageBox.Show("Temporal liberado");
                        if (!System.IO.File.Exists("temporal.txt")) System.IO.File.Create("temporal.txt");
                        System.IO.File.WriteAllText("temporal.txt", "");
                    }

                    LogicaConeccion2.LogicaNegocios neg = new LogicaConeccion2.LogicaNegocios();
                    DataTable dt_email = new DataTable();
                    DataTable dt_datos_vendedor = new DataTable();

                    string strEmailOrigen = "";
                    string strEmailDestino = "";
                    string strNombreVendedor = "";
                    tipo_red();
                    string correo = "";
                    dt_datos_vendedor = neg.DatosVendedor(codigovendedor, strweb);
                    correo = neg.MailCliente(txt_ruc.Text.Trim(), strweb);
                    string emailejecutivo = "";
                    // With several vendor rows, the last row whose trimmed name contains
                    // nombresvendedor wins. If none match, strNombreVendedor and emailejecutivo
                    // stay empty. With no rows at all, Rows[0] in the else branch throws and the
                    // catch returns "ERROR".
                    if (dt_datos_vendedor.Rows.Count > 1)
                    {
                        for (int j = 0; j < dt_datos_vendedor.Rows.Count; j++)
                        {

                            if (dt_datos_vendedor.Rows[j]["nombre_vendedor"].ToString().Trim().Contains(nombresvendedor))
                            {
                                strNombreVendedor = dt_datos_vendedor.Rows[j]["nombre_vendedor"].ToString().Trim();
                                emailejecutivo = dt_datos_vendedor.Rows[j]["email_vendedor"].ToString().Trim();
                            }
                        }

                    }
                    else
                    {
                        strNombreVendedor = dt_datos_vendedor.Rows[0]["nombre_vendedor"].ToString().Trim();
                        emailejecutivo = dt_datos_vendedor.Rows[0]["email_vendedor"].ToString().Trim();
                    }

                    // The date is formatted as year, month and day, and any slash in the result
                    // becomes an underscore. The other replacements only act if the format
                    // produces ':' or spaces.
                    string fecha = DateTime.Now.ToString("yyyy/MM/dd").Replace('/', '_').Replace(':', '-').Replace(" ", "_");
                    // The email subject is the receipt number, RUC and client name joined with
                    // '/'.
                    string asunto = txt_secuencial.Text + "/" + txt_ruc.Text + "/" + txt_nomcliente.Text;
                    String mensaje = "Agradecemos por su pago con fecha " + fecha + ", con recibo de cobro número " + txt_secuencial.Text + ", aplicadas a las siguientes facturas:</br></br> ";
                    mensaje += "<table border=\"2\"> ";
                    mensaje += "<tr color=blue ><td>TIPO PAGO</td><td>Nº.DOCUMENTO</td><td>VALOR</td><td>FECHA_FACTURA</td></tr>";

                    // This table is sent along with the email. Its column names match the fields
                    // set below. Columns a row does not set stay DBNull.
                    DataTable dt_facturas = new DataTable("tabla");

                    dt_facturas.Columns.Add("usuario", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("nombre_usuario", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("ruc_cliente", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("nombre_cliente", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("tipo_pago", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("nro_documento", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("nro_nota_devolucion", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("nro_cheque", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("nro_cuenta", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("banco", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("porcentaje", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("valor_factura", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("saldo", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("valor_acobrar", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("fecha_pago", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("observacion", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("secuencial", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("estado_secuencial", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("observacion_recibo", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("rrp_retencion", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("rrp_autorizacion", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("rrp_impuesto", Type.GetType("System.String"));
                    // rrp_validez is the only DateTime column and explicitly allows DBNull, since
                    // payments without a validity date store DBNull.
                    dt_facturas.Columns.Add("rrp_validez", Type.GetType("System.DateTime")).AllowDBNull = true;
                    dt_facturas.Columns.Add("rrp_nomenclatura", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("rrp_posfechado", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("rrp_estado_deposito", Type.GetType("System.String"));
                    dt_facturas.Columns.Add("rrp_serie_factura", Type.GetType("System.String"));
                    // rrp_orden is an Int32 holding the payment row's position in dg_pagos.
                    // Document rows leave it unset.
                    dt_facturas.Columns.Add("rrp_orden", Type.GetType("System.Int32"));
                    dt_facturas.Columns.Add("cuentacheque", Type.GetType("System.String"));

                    // One DataRow variable is reused by both loops. Each iteration assigns a fresh
                    // NewRow before filling it.
                    DataRow dr;
                    // The selection cell may hold "1"/"0" or a boolean. It is first normalised to
                    // a bool so that Boolean.Parse below can read it.
                    foreach (DataGridViewRow dgvrf in dg_facturas.Rows)
                    {
                        // Under C# dangling-else binding, the else belongs to the inner if. So "1"
                        // becomes true, "0" becomes false, and any other value is left as it is.
                        if (dgvrf.Cells["seleccion_factura"].Value != null)
                            if (dgvrf.Cells["seleccion_factura"].Value.ToString() == "1")
                            {
                                dgvrf.Cells["seleccion_factura"].Value = true;
                            }
                        else if (dgvrf.Cells["seleccion_factura"].Value.ToString() == "0")
                            dgvrf.Cells["seleccion_factura"].Value = false;

                        if (dgvrf.Cells["seleccion_factura"].Value != null)
                        {
                            // Only selected documents go into the HTML table and the rows table.
                            // An empty selection value is skipped before Boolean.Parse, which
                            // would throw on it.
                            if (dgvrf.Cells["seleccion_factura"].Value.ToString() != "" && Boolean.Parse(dgvrf.Cells["seleccion_factura"].Value.ToString()))
                            {
                                // Document lines are labelled "DOCUMENTO" in the first column. The
                                // fecha_factura cell is read with ToString, so a null date throws
                                // and ends in the catch.
                                mensaje += "<tr><td>DOCUMENTO</td><td>" + dgvrf.Cells["num_factura"].Value + "</td><td>" +
                                    dgvrf.Cells["valor_acobrar"].Value + "</td><td>" + dgvrf.Cells["fecha_factura"].Value.ToString() + "</td></tr>";
                                dr = dt_facturas.NewRow();
                                dr["usuario"] = this.usuario;
                                dr["nombre_usuario"] = strNombreVendedor;
                                dr["ruc_cliente"] = txt_ruc.Text.Trim().ToString();
                                dr["nombre_cliente"] = txt_nomcliente.Text.Trim().ToString();
                                // tipo_pago takes the document type, such as FACT. This lets the
                                // bSwValida pass below tell document rows from payment rows.
                                dr["tipo_pago"] = dgvrf.Cells["tipodocumento"].Value;
                                dr["nro_documento"] = dgvrf.Cells["num_factura"].Value.ToString();
                                dr["nro_nota_devolucion"] = "";
                                dr["banco"] = "";
                                dr["porcentaje"] = "";
                                dr["valor_factura"] = dgvrf.Cells["valor_factura"].Value.ToString();
                                dr["saldo"] = dgvrf.Cells["saldo_factura"].Value.ToString();
                                dr["valor_acobrar"] = dgvrf.Cells["valor_acobrar"].Value.ToString();
                                dr["fecha_pago"] = dgvrf.Cells["fecha_factura"].Value.ToString();
                                // Document rows carry the fixed observation "Documento" and leave
                                // all payment-only columns unset.
                                dr["observacion"] = "Documento";
                                dr["secuencial"] = this.txt_secuencial.Text;
                                dr["estado_secuencial"] = "ACTIVO";
                                dr["observacion_recibo"] = txt_observaciones_recibo.Text;
                                dt_facturas.Rows.Add(dr);
                            }
                        }
                    }
                    mensaje += "<tr><td>TOTAL</td><td></td><td>" + txt_total_pagos.Text.ToString() + "</td><td></td></tr>";
                    mensaje += "</table></br></br> ";
                    mensaje += "<table border=\"2\"> ";
                    mensaje += "<tr><td>PAGOS RECIBO</td></tr>";
                    mensaje += "<tr><td>TIPO PAGO</td><td>Nº.DOCUMENTO</td><td>Nº.NOTA_DEV</td><td>Nº.CHEQUE</td><td>Nº.CUENTA</td><td>BANCO</td><td>PORCENTAJE</td><td>VALOR</td><td>FECHA_PAGO</td><td>OBSERVACIÓN</td></tr>";
                    // cont_orden counts every grid row, including skipped ones, so the numbering
                    // can have gaps. For example, if the second of three rows has no type, the
                    // rows that are added get orders 1 and 3.
                    int cont_orden = 1;
                    bool bSwValida = false;
                    // Only EFECTIVO and CHEQUE payments can end up pending a deposit. Any other
                    // type is marked complete.
                    List<String> lista = new List<string>() { "EFECTIVO", "CHEQUE" };
                    foreach (DataGridViewRow dgvrd in dg_pagos.Rows)
                    {
                        // band is reset to false for each payment row. The non-cash, non-cheque
                        // branch relies on that reset value.
                        bool band = false;
                        if (dgvrd.Cells["cb_tipo_pago"].Value != null)
                        {
                            // Only the HTML line depends on the type being non-blank. A row whose
                            // type is blank but not null still produces a data row.
                            if (dgvrd.Cells["cb_tipo_pago"].Value.ToString().Trim() != "")
                                mensaje += "<tr><td>" + dgvrd.Cells["cb_tipo_pago"].Value + "</td><td>" +
                                    dgvrd.Cells["nro_documento"].Value + "</td><td>" +
                                    dgvrd.Cells["nota_devolucion"].Value + "</td><td>" +
                                    dgvrd.Cells["num_cheque"].Value + "</td><td>" +
                                    dgvrd.Cells["num_cuenta"].Value + "</td><td>" +
                                    dgvrd.Cells["banco"].Value + "</td><td>" +
                                    dgvrd.Cells["porcentaje"].Value + "</td><td>" +
                                    dgvrd.Cells["valor_pago"].Value + "</td><td>" +
                                    dgvrd.Cells["fecha_pago"].Value + "</td><td>" +
                                    dgvrd.Cells["observacion"].Value + "</td></tr>";
                            dr = dt_facturas.NewRow();
                            dr["usuario"] = this.usuario;
                            dr["nombre_usuario"] = strNombreVendedor;
                            dr["ruc_cliente"] = txt_ruc.Text.Trim().ToString();
                            dr["nombre_cliente"] = txt_nomcliente.Text.Trim().ToString();
                            if (dgvrd.Cells["cb_tipo_pago"].Value != null)
                                dr["tipo_pago"] = dgvrd.Cells["cb_tipo_pago"].Value.ToString();
                            else
                            {
                                // Empty cells are filled in on the grid itself as well as in the
                                // data row. After this method runs, the payment grid holds "" for
                                // these null cells instead of null.
                                dgvrd.Cells["cb_tipo_pago"].Value = "";
                                dr["tipo_pago"] = dgvrd.Cells["cb_tipo_pago"].Value.ToString();
                            }
                            if (dgvrd.Cells["nro_documento"].Value != null)
                                dr["nro_documento"] = dgvrd.Cells["nro_documento"].Value.ToString();
                            else
                            {
                                dgvrd.Cells["nro_documento"].Value = "";
                                dr["nro_documento"] = dgvrd.Cells["nro_documento"].Value.ToString();
                            }
                            if (dgvrd.Cells["nota_devolucion"].Value != null)
                                dr["nro_nota_devolucion"] = dgvrd.Cells["nota_devolucion"].Value.ToString();
                            else
                            {
                                dgvrd.Cells["nota_devolucion"].Value = "";
                                dr["nro_nota_devolucion"] = dgvrd.Cells["nota_devolucion"].Value.ToString();
                            }
                            if (dgvrd.Cells["num_cheque"].Value != null)
                                dr["nro_cheque"] = dgvrd.Cells["num_cheque"].Value.ToString();
                            else
                            {
                                dgvrd.Cells["num_cheque"].Value = "";
                                dr["nro_cheque"] = dgvrd.Cells["num_cheque"].Value.ToString();
                            }
                            if (dgvrd.Cells["num_cuenta"].Value != null)
                                dr["nro_cuenta"] = dgvrd.Cells["num_cuenta"].Value.ToString();
                            else
                            {
                                dgvrd.Cells["num_cuenta"].Value = "";
                                dr["nro_cuenta"] = dgvrd.Cells["num_cuenta"].Value.ToString();
                            }
                            if (dgvrd.Cells["banco"].Value != null)
                                dr["banco"] = dgvrd.Cells["banco"].Value.ToString();
                            else
                            {
                                dgvrd.Cells["banco"].Value = "";
                                dr["banco"] = dgvrd.Cells["banco"].Value.ToString();
                            }
                            if (dgvrd.Cells["porcentaje"].Value != null)
                                dr["porcentaje"] = dgvrd.Cells["porcentaje"].Value.ToString();
                            else
                            {
                                // A missing percentage defaults to "0", not to an empty string
                                // like the other text fields.
                                dgvrd.Cells["porcentaje"].Value = "0";
                                dr["porcentaje"] = dgvrd.Cells["porcentaje"].Value.ToString();
                            }
                            // Payment rows have no invoice value or balance, so both are set to
                            // zero.
                            dr["valor_factura"] = 0.00;
                            dr["saldo"] = 0.00;
                            if (dgvrd.Cells["valor_pago"].Value != null)
                                dr["valor_acobrar"] = dgvrd.Cells["valor_pago"].Value.ToString();
                            else
                            {
                                // A missing amount becomes 0.00 in the grid cell, and its string
                                // form is stored as valor_acobrar.
                                dgvrd.Cells["valor_pago"].Value = 0.00;
                                dr["valor_acobrar"] = dgvrd.Cells["valor_pago"].Value.ToString();
                            }
                            if (dgvrd.Cells["fecha_pago"].Value != null)
                                dr["fecha_pago"] = dgvrd.Cells["fecha_pago"].Value.ToString();
                            else
                            {
                                dgvrd.Cells["fecha_pago"].Value = "";
                                dr["fecha_pago"] = dgvrd.Cells["fecha_pago"].Value.ToString();
                            }
                            if (dgvrd.Cells["observacion"].Value != null)
                                dr["observacion"] = dgvrd.Cells["observacion"].Value.ToString();
                            else
                            {
                                dgvrd.Cells["observacion"].Value = "";
                                dr["observacion"] = dgvrd.Cells["observacion"].Value.ToString();
                            }
                            if (dgvrd.Cells["nroretencion"].Value != null)
                                dr["rrp_retencion"] = dgvrd.Cells["nroretencion"].Value.ToString();
                            else
                            {
                                dgvrd.Cells["nroretencion"].Value = "";
                                dr["rrp_retencion"] = dgvrd.Cells["nroretencion"].Value.ToString();
                            }
                            if (dgvrd.Cells["autorizacion"].Value != null)
                                dr["rrp_autorizacion"] = dgvrd.Cells["autorizacion"].Value.ToString();
                            else
                            {
                                dgvrd.Cells["autorizacion"].Value = "";
                                dr["rrp_autorizacion"] = dgvrd.Cells["autorizacion"].Value.ToString();
                            }
                            if (dgvrd.Cells["impuesto"].Value != null)
                                dr["rrp_impuesto"] = dgvrd.Cells["impuesto"].Value.ToString();
                            else
                            {
                                dgvrd.Cells["impuesto"].Value = "";
                                dr["rrp_impuesto"] = dgvrd.Cells["impuesto"].Value.ToString();
                            }
                            // The validity text is stored into the DateTime column, so the
                            // DataTable converts it. A text that is not a date throws at this
                            // point and goes to the catch.
                            if (dgvrd.Cells["validez"].Value != null)
                                dr["rrp_validez"] = dgvrd.Cells["validez"].Value.ToString();
                            else

                                dr["rrp_validez"] = System.DBNull.Value;
                            if (dgvrd.Cells["nomenclatura"].Value != null)
                                dr["rrp_nomenclatura"] = dgvrd.Cells["nomenclatura"].Value.ToString();
                            else
                            {
                                dgvrd.Cells["nomenclatura"].Value = "";
                                dr["rrp_nomenclatura"] = dgvrd.Cells["nomenclatura"].Value.ToString();
                            }
                            // Cash and cheque rows decide their deposit state here. Every other
                            // type goes to the else branch further down.
                            if (dgvrd.Cells["cb_tipo_pago"].Value != null && lista.Contains(dgvrd.Cells["cb_tipo_pago"].Value.ToString()))
                            {
                                if (dgvrd.Cells["cb_tipo_pago"].Value != null && dgvrd.Cells["cb_tipo_pago"].Value.ToString() == "EFECTIVO")
                                {
                                    // Cash is always pending a deposit and is never postdated, so
                                    // the ternary below always yields "PENDIENTE DEPOSITO".
                                    band = true;
                                    dr["rrp_posfechado"] = "";
                                    dgvrd.Cells["estadodeposito"].Value = band ? "PENDIENTE DEPOSITO" : "REGISTRO COMPLETO";
                                    dr["rrp_estado_deposito"] = dgvrd.Cells["estadodeposito"].Value.ToString();
                                }
                                else
                                {
                                    // A posfechado cell never ticked (null) counts as not postdated.
                                    dr["rrp_posfechado"] = (Convert.ToBoolean(dgvrd.Cells["posfechado"].Value) ? "S" : "N");

                                    // For cheques, an unticked or null postdated box means pending
                                    // deposit, and a ticked box means complete.
                                    if (dgvrd.Cells["posfechado"].Value == null || !Convert.ToBoolean(dgvrd.Cells["posfechado"].Value)) // este si permite pendiente de depósito
                                        band = true;
                                    else band = false;
                                    dgvrd.Cells["estadodeposito"].Value = band ? "PENDIENTE DEPOSITO" : "REGISTRO COMPLETO";
                                    dr["rrp_estado_deposito"] = dgvrd.Cells["estadodeposito"].Value.ToString();
                                }

                            }
                            else
                            {
                                // For other payment types the postdated box is cleared. band is
                                // still false from its reset, so the state is always "REGISTRO
                                // COMPLETO".
                                dgvrd.Cells["posfechado"].Value = false;
                                dr["rrp_posfechado"] = "";
                                dgvrd.Cells["estadodeposito"].Value = band ? "PENDIENTE DEPOSITO" : "REGISTRO COMPLETO";
                                dr["rrp_estado_deposito"] = dgvrd.Cells["estadodeposito"].Value.ToString();
                            }
                            if (dgvrd.Cells["seriefactura"].Value != null)
                                dr["rrp_serie_factura"] = dgvrd.Cells["seriefactura"].Value.ToString();
                            else
                            {
                                dgvrd.Cells["seriefactura"].Value = "";
                                dr["rrp_serie_factura"] = dgvrd.Cells["seriefactura"].Value.ToString();
                            }

                            dr["secuencial"] = txt_secuencial.Text;
                            dr["estado_secuencial"] = "ACTIVO";
                            dr["rrp_orden"] = cont_orden;
                            // A null cuentacheque cell is stored as an empty string, without
                            // writing back to the grid.
                            dr["cuentacheque"] = dgvrd.Cells["cuentacheque"].Value == null ? "" : dgvrd.Cells["cuentacheque"].Value.ToString();
                            dt_facturas.Rows.Add(dr);
                            // One pending payment is enough to set bSwValida, which then affects
                            // every row in the pass below.
                            if (dgvrd.Cells["estadodeposito"].Value.ToString() == "PENDIENTE DEPOSITO")
                                bSwValida = true;
                        }
                        cont_orden++;
                    }

                    // If any payment is pending, every row whose tipo_pago is not "FACT" is marked
                    // pending. This includes payments that were marked complete and document rows
                    // of other types such as CXC. If none is pending, every row, including
                    // documents, is marked complete.
                    if (bSwValida)
                    {
                        foreach (DataRow dtrf in dt_facturas.Rows)
                        {

                            if (dtrf["tipo_pago"] != null && dtrf["tipo_pago"].ToString() != "FACT")
                                dtrf["rrp_estado_deposito"] = "PENDIENTE DEPOSITO";
                        }
                    }
                    else
                    {
                        foreach (DataRow dtrf in dt_facturas.Rows)
                        {
                            dtrf["rrp_estado_deposito"] = "REGISTRO COMPLETO";

                        }
                    }

                    mensaje += "<tr>TOTAL<td></td><td></td><td></td><td></td><td></td><td></td><td></td><td>" +
                                 txt_total_pagos.Text.ToString() + "</td><td></td><td></td></tr>";
                    mensaje += "</table></br></br> ";
                    mensaje += "Observaciones:</br></br></br> ";
                    mensaje += txt_observaciones_recibo.Text + "</br> ";

                    mensaje += "Sus pagos deben ser depositados o transferidos únicamente a las cuentas de Torrarex Cía. Ltda. con RUC:1790000000001; Torrarex por ningún motivo autoriza a sus colaboradores a recibir pagos en cuentas personales y No se hará responsable de pagos realizados a otras cuentas.</br></br></br>";
                    mensaje += "<b>No realice pagos si no le entregan su recibo de cobro, exíjalo ese momento, de no ser así informe enseguida al 0990000000 (exclusivo para estos casos) Departamento de Crédito y Cobranzas Torrarex.</b></br></br>";
                    mensaje += "Este pago será validado y registrado en el transcurso de las siguientes 24 horas, cualquier inquietud o novedad  por favor informar a su ejecutivo de crédito y cobranzas " + dt_datos_vendedor.Rows[0]["ejecutivocuenta"].ToString().Trim() + ", " + dt_datos_vendedor.Rows[0]["emailejecutivo"].ToString().Trim() + " " + dt_datos_vendedor.Rows[0]["ecc_telefono"].ToString().Trim() + " ext. " + dt_datos_vendedor.Rows[0]["ecc_extencion"].ToString().Trim() + "</br></br></br></br> ";
                    mensaje += "<b>NOTA:</b> Recuerde la cancelación a tiempo de sus facturas ayudará a mantener su cuenta activa. </br></br> ";
                    mensaje += "Atentamente</br></br></br> ";
                    mensaje += strNombreVendedor + "</br> ";
                    mensaje += "<b>EJECUTIVO COMERCIAL</b></br> ";
                    mensaje += "<b>TORRAREX CIA. LTDA.</b>";
                    mensaje += "</br></br>";
                    mensaje += "<img src =\"http:////203.0.113.10:8083//ws_comercial//logo_empresa1.png\" />";

                    // The sender address comes from the user email table, looked up by the current
                    // usuario. Single quotes are doubled so the value stays inside the SQL string
                    // literal, and a null usuario is queried as an empty name.
                    dt_email = logica.EjecturaSQL("select * from tbl_usuario_email where nombrecorto='" + (usuario ?? "").Replace("'", "''") + "'", "tbl_usuario_email");
                    // If the first address equals a fixed no-reply address, it is replaced by the
                    // selected vendor's email. That email may be empty when no vendor name matched
                    // above.
                    if (dt_email != null && dt_email.Rows.Count > 0 && dt_email.Rows[0]["email"].ToString().Trim().Equals("noreply@company.example"))
                    {
                        dt_email.Rows[0]["email"] = emailejecutivo;
                    }
                    if (dt_email != null && dt_email.Rows.Count > 0)
                    {
                        // The first row's address is both the sender and the first recipient.
                        // Extra addresses from all rows are then appended after it.
                        strEmailOrigen = dt_email.Rows[0]["email"].ToString().Trim();
                        strEmailDestino = strEmailOrigen;
                        foreach (DataRow dw in dt_email.Rows)
                        {
                            // Extra addresses are skipped when the same address is already in the
                            // list.
                            if (!dw["email_extra"].ToString().Trim().Equals("") && !strEmailDestino.Split(';').Contains(dw["email_extra"].ToString().Trim()))
                            {
                                strEmailDestino = strEmailDestino + ";" + dw["email_extra"].ToString().Trim();
                            }
                        }
                    }

                    if (strEmailOrigen != "")
                    {
                        if (strEmailOrigen.Trim() != "")
                        {
                            // A fixed credit address, the executive's email from vendor row 0, and
                            // the client's address are always appended. These are not checked for
                            // duplicates, and an empty client address leaves a trailing ';'.
                            strEmailDestino = strEmailDestino + ";creditodistribucion@company.example;" + dt_datos_vendedor.Rows[0]["emailejecutivo"].ToString().Trim() + ";" + correo;

                            string resultado = neg.enviaremail_cobros(strEmailOrigen, strEmailDestino, asunto, mensaje, dt_facturas, strweb);
                            // The send counts as "OK" when the result text contains either the
                            // success phrase or the "Error al enviar el correo" phrase. Any other
                            // result returns "ERROR" and leaves dt_datosRecibo unchanged.
                            if (resultado.Contains("Se envio Correctamente el Correo a los siguientes emails") || resultado.Contains("Error al enviar el correo"))
                            {
                                // A copy is stored, so later edits to dt_datosRecibo do not affect
                                // the table that was just sent.
                                dt_datosRecibo = dt_facturas.Copy();
                                return "OK";
                            }
                            else
                            {
                                return "ERROR";
                            }
                        }
                        else
                        {
                            MessageBox.Show("Ingrese al menos una dirección electrónica o la dirección origen", "Advertencia...!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return "ERROR";
                        }
                    }
                    else
                    {
                        // Reached when the user has no email row, or when the stored address is
                        // blank after trimming.
                        MessageBox.Show("No existe correo asignado a su usuario", "Advertencia...!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return "ERROR";
                    }
                }
                else
                {
                    MessageBox.Show("El Valor Total de Facturas no es igual al Valor Total de Pagos", "Advertencia...!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return "ERROR";
                }
            }
            catch (Exception ex)
            {
                // Any exception in the method, such as a parse failure, a null cell or an empty
                // vendor table, is shown as its message and reported as "ERROR".
                MessageBox.Show(ex.Message);
                return "ERROR";

            }
        }

        /// <summary>
        /// Opens the receipt list form non-modally and passes it the current user, Red and
        /// codigovendedor.
        /// </summary>
        private void btnListaRecibosCobro_Click(object sender, EventArgs e)
        {
            frm_ListaCobros FrmLsCobros = new frm_ListaCobros();
            FrmLsCobros.Usuario = usuario;
            FrmLsCobros.Red = Red;
            FrmLsCobros.codigovendedor = codigovendedor;
            FrmLsCobros.Show();
        }
        #endregion

        #region EVENTOS 

        /// <summary>
        /// Adding the first rows switches off user row adding. From then on, dg_facturas has no
        /// blank new row and can only be filled by code.
        /// </summary>
        private void dg_facturas_RowsAdded(System.Object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            dg_facturas.AllowUserToAddRows = false;
        }
        /// <summary>
        /// Empty handler; clicks on the invoice grid do nothing here.
        /// </summary>
        private void dg_facturas_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Empty handler, so no cell value is rejected when leaving a payment cell.
        /// </summary>
        private void dg_pagos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        /// <summary>
        /// An empty handler still counts as handled, so data errors in dg_pagos do not raise the
        /// default error dialog.
        /// </summary>
        private void dg_pagos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Empty handler; editing the client name triggers nothing.
        /// </summary>
        private void txt_nomcliente_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
