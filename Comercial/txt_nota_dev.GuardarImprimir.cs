/*
 * Drives the receipt form's invoice and payment grids from editing through to printing. Cell edits
 * on the invoice grid fill defaults for a new row or cap an amount at the invoice balance, then
 * recompute totals through SumarFacturas. The form can be written as a pipe-delimited draft to
 * temporal.txt and reset; the reset asks first when that draft is not empty. btnImprimir_Click
 * checks that discount-type payments per invoice stay within the amount charged, that required
 * payment cells are filled and that FlagGuardar is empty. It then calls FunEnviarCorreo and, only
 * on an OK result, builds a marker-delimited print string from dt_datosRecibo, stores it with the
 * invoice list through logica, prints it and closes the form; GetScaledPicture and GetResizedImage
 * shrink pictureBox1's image to fit 200 by 40 before that.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using System.IO;
using System.Drawing;
using ControlEspera;
using EasyPrintDriver;
using Comercial.Modelos;

namespace Comercial
{
    public partial class txt_nota_dev : Form
    {
        /// <summary>
        /// Runs after a cell edit is committed, on one of two paths. The new-row placeholder gets
        /// per-column defaults and never reaches SumarFacturas. An existing row has its
        /// valor_acobrar capped at saldo_factura and then always goes through SumarFacturas.
        /// </summary>
        private void dg_facturas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Editing the new-row placeholder fills defaults: type FACT, today's date, and
            // amount columns mirrored from column 8.
            if (dg_facturas.Rows[e.RowIndex].IsNewRow)
            {
                // Column 0 is overwritten with FACT whatever the user typed, so the placeholder
                // always starts as an invoice.
                if (e.ColumnIndex == 0)
                    dg_facturas.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "FACT";

                if (e.ColumnIndex == 2)
                {
                    // The date is stored as text, not as a DateTime; the '/' in a custom format is
                    // the culture's date separator, so the text follows the current culture.
                    dg_facturas.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = DateTime.Now.ToString("yyyy/MM/dd");
                }
                // Editing either amount column discards what was typed. Both columns are reset
                // from column 8, or to 0 when column 8 is null, empty or "0", and the user is
                // always told to use the VALOR A COBRAR column instead.
                if (e.ColumnIndex == 5 || e.ColumnIndex == 6)
                {
                    if (dg_facturas.Rows[e.RowIndex].Cells[8].Value != null && dg_facturas.Rows[e.RowIndex].Cells[8].Value.ToString() != "" && dg_facturas.Rows[e.RowIndex].Cells[8].Value.ToString() != "0")
                    {
                        dg_facturas.Rows[e.RowIndex].Cells[5].Value = Convert.ToDouble(dg_facturas.Rows[e.RowIndex].Cells[8].Value); ;
                        dg_facturas.Rows[e.RowIndex].Cells[6].Value = Convert.ToDouble(dg_facturas.Rows[e.RowIndex].Cells[8].Value); ;
                    }
                    else
                    {
                        dg_facturas.Rows[e.RowIndex].Cells[5].Value = 0;
                        dg_facturas.Rows[e.RowIndex].Cells[6].Value = 0;
                    }
                    MessageBox.Show("Estimado usuario, por favor ingrese el valor en la columna 'VALOR A COBRAR' y seleccione la factura");
                }
                if (e.ColumnIndex == 8)
                {
                    // Column 8 drives both amount columns, so a value typed there overwrites 5 and
                    // 6. Empty or non-numeric text gives 0.
                    double valor8;
                    double.TryParse(Convert.ToString(dg_facturas.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), out valor8);
                    dg_facturas.Rows[e.RowIndex].Cells[6].Value = valor8;
                    dg_facturas.Rows[e.RowIndex].Cells[5].Value = valor8;
                }
            }
            else
            {
                // Only an existing row reaches this branch. The balance check looks columns up by
                // name, so the grid must define columns named valor_acobrar and saldo_factura.
                if (dg_facturas.DataSource != null || dg_facturas.RowCount > 0)
                {
                    if (dg_facturas.Rows.Count > 0)
                    {
                        if (dg_facturas.Columns[e.ColumnIndex].Name == "valor_acobrar")
                        {
                            // Convert.ToDecimal turns a null cell into 0 but throws on text that
                            // is not a number. Example: with saldo 80, typing 100 shows the
                            // warning and puts 80 back; typing 80 is accepted, because only a
                            // strictly greater value is refused.
                            decimal valor = Convert.ToDecimal(dg_facturas.Rows[e.RowIndex].Cells["valor_acobrar"].Value);
                            if (valor > Convert.ToDecimal(dg_facturas.Rows[e.RowIndex].Cells["saldo_factura"].Value))
                            {
                                MessageBox.Show("El Valor a Cobrar no puede ser mayor que el Saldo pendiente", "Advertencia...!!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                dg_facturas.Rows[e.RowIndex].Cells["valor_acobrar"].Value = dg_facturas.Rows[e.RowIndex].Cells["saldo_factura"].Value;

                            }
                        }
                    }
                }
                // Called after every edit of an existing row, whichever column changed and whether
                // or not the cap above applied.
                SumarFacturas();
            }
        }

        private void lb_facturas_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // A non-empty draft file decides whether the reset needs confirmation; a missing file
            // reads as empty, so the reset happens straight away.
            string texto_temporal = leertemporal();
            // tmp_si is cleared before the prompt, so it stays 0 even when the user answers No and
            // nothing else on the form changes.
            tmp_si = 0;
            if (texto_temporal.Length > 0)
            {
                if (MessageBox.Show("Se borrarán los datos guardados en el temporal", "Salir", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    txt_fecha_recibo.Text = Convert.ToString(DateTime.Now);
                    MessageBox.Show("Temporal eliminado");
                    // The draft is emptied rather than deleted, so leertemporal afterwards returns
                    // an empty string and the next reset skips the prompt.
                    if (!File.Exists("temporal.txt"))
                        File.Create("temporal.txt").Dispose();

                    File.WriteAllText("temporal.txt", "");

                    txt_nomcliente.Text = "";
                    txt_nomcliente.Focus();
                    txt_ruc.Text = "";
                    txt_observaciones_recibo.Text = "";
                    this.txt_nomcliente.ReadOnly = false;
                    this.txt_total_efectivo.Text = "0.00";
                    this.txt_total_facturas.Text = "0.00";
                    this.txt_total_nc.Text = "0.00";
                    this.txt_total_pagos_cheque.Text = "0.00";
                    this.txt_total_pp.Text = "0.00";
                    this.txt_valor_pagar.Text = "0";
                    this.txt_total_retenciones.Text = "0.00";
                    this.txt_total_pagos.Text = "0.00";
                    this.txt_total_transf.Text = "0.00";
                    this.txt_total_desc_com.Text = "0.00";
                    this.txt_total_nota_dev.Text = "0.00";
                    dg_pagos.Rows.Add();
                    dg_facturas.AutoGenerateColumns = false;
                    dg_pagos.AutoGenerateColumns = false;
                    dg_pagos.AllowUserToAddRows = true;
                    this.listpagos = new List<uctr_filaPago>();
                    dg_pagos.Rows.Clear();
                    // Dropping the invoice data source leaves DataSource null, which is why the
                    // totals check casts it inside a try.
                    dg_facturas.DataSource = null;
                    dg_pagos.Refresh();
                    dg_facturas.Refresh();
                    // On this confirmed path both grids end up disabled; the no-draft path below
                    // leaves their Enabled state as it was.
                    this.dg_facturas.Enabled = false;
                    this.dg_pagos.Enabled = false;
                    notasCreditosFiltradas = null;
                    notasCreditoCliente = null;
                }
            }
            else
            {
                // With no saved draft the same fields are reset without asking, and the draft file
                // is left untouched.
                txt_fecha_recibo.Text = Convert.ToString(DateTime.Now);
                txt_nomcliente.Text = "";
                txt_nomcliente.Focus();
                txt_ruc.Text = "";
                txt_observaciones_recibo.Text = "";
                this.txt_nomcliente.ReadOnly = false;
                this.txt_total_efectivo.Text = "0.00";
                this.txt_total_facturas.Text = "0.00";
                this.txt_total_nc.Text = "0.00";
                this.txt_total_pagos_cheque.Text = "0.00";
                this.txt_total_pp.Text = "0.00";
                this.txt_valor_pagar.Text = "0";
                this.txt_total_retenciones.Text = "0.00";
                this.txt_total_pagos.Text = "0.00";
                this.txt_total_transf.Text = "0.00";
                this.txt_total_desc_com.Text = "0.00";
                this.txt_total_nota_dev.Text = "0.00";
                dg_facturas.AutoGenerateColumns = false;
                dg_pagos.AutoGenerateColumns = false;
                // Unlike the confirmed path, this path leaves the payments grid not allowing the
                // user to add rows.
                dg_pagos.AllowUserToAddRows = false;
                this.listpagos = new List<uctr_filaPago>();
                dg_pagos.Rows.Clear();
                dg_facturas.DataSource = null;
                dg_pagos.Refresh();
                dg_facturas.Refresh();
                notasCreditosFiltradas = null;
                notasCreditoCliente = null;
            }
        }

        private void btntemporal_Click_1(object sender, EventArgs e)
        {
            // llenartemporal swallows any exception and returns false, so the user sees only a
            // generic error with no cause.
            if (llenartemporal())
            {
                MessageBox.Show("Temporal creado correctamente");
            }
            else
            {
                MessageBox.Show("Error");
            }
        }

        /// <summary>
        /// Builds the whole draft as one string and overwrites temporal.txt with it. The header is
        /// alternating label|value pairs. It is followed by |Facturas| with seven '*'-separated
        /// fields per invoice row, then |Pagos| with ten per payment row, and each record ends in
        /// '+'. A null cell writes as an empty field, because ?.ToString() yields null and null
        /// concatenates as empty. Example: an invoice row FACT, 123, date d, 50, 20, True, 20
        /// writes FACT*123*d*50*20*True*20+.
        /// </summary>
        private bool llenartemporal()
        {
            try
            {
                string textopago;
                textopago = "NombreCliente|";
                textopago += txt_nomcliente.Text;
                textopago += "|RucCliente|" + txt_ruc.Text;
                textopago += "|SecuenciaRecibo|" + txt_secuencial.Text;
                textopago += "|FechaRecibo|" + txt_fecha_recibo.Text;
                textopago += "|ValorPendienteCancelar|" + txt_valor_pagar.Text;
                textopago += "|Observaciones|" + txt_observaciones_recibo.Text;
                textopago += "|ValorTotalFacturas|" + txt_total_facturas.Text;
                textopago += "|TotalPagosEfectivo|" + txt_total_efectivo.Text;
                textopago += "|TotalPagosCheque|" + txt_total_pagos_cheque.Text;
                textopago += "|TotalNotasCredito|" + txt_total_nc.Text;
                textopago += "|TotalProntoPago|" + txt_total_pp.Text;
                textopago += "|TotalRetenciones|" + txt_total_retenciones.Text;
                textopago += "|TotalNotaDevolucion|" + txt_total_nota_dev.Text;
                textopago += "|TotalTransferencia|" + txt_total_transf.Text;
                textopago += "|TotalDescuentoComercial|" + txt_total_desc_com.Text;
                textopago += "|TotalPagos|" + txt_total_pagos.Text;
                textopago += "|Facturas|";
                // Rows is walked as is, so a new-row placeholder, when the grid shows one, adds a
                // record of empty fields written as ******+.
                foreach (DataGridViewRow fila in dg_facturas.Rows)
                {
                    textopago += fila.Cells["tipodocumento"].Value?.ToString() + "*";
                    textopago += fila.Cells["num_factura"].Value?.ToString() + "*";
                    textopago += fila.Cells["fecha_factura"].Value?.ToString() + "*";
                    textopago += fila.Cells["valor_factura"].Value?.ToString() + "*";
                    textopago += fila.Cells["saldo_factura"].Value?.ToString() + "*";
                    textopago += fila.Cells["seleccion_factura"].Value?.ToString() + "*";
                    textopago += fila.Cells["valor_acobrar"].Value?.ToString() + "+";
                }
                textopago += "|Pagos|";
                // Payment records keep this exact field order of ten values, so anything reading
                // the draft back must split them in the same order.
                foreach (DataGridViewRow fila in dg_pagos.Rows)
                {
                    textopago += fila.Cells["cb_tipo_pago"].Value?.ToString() + "*";
                    textopago += fila.Cells["nro_documento"].Value?.ToString() + "*";
                    textopago += fila.Cells["nota_devolucion"].Value?.ToString() + "*";
                    textopago += fila.Cells["num_cheque"].Value?.ToString() + "*";
                    textopago += fila.Cells["num_cuenta"].Value?.ToString() + "*";
                    textopago += fila.Cells["banco"].Value?.ToString() + "*";
                    textopago += fila.Cells["porcentaje"].Value?.ToString() + "*";
                    textopago += fila.Cells["fecha_pago"].Value?.ToString() + "*";
                    textopago += fila.Cells["observacion"].Value?.ToString() + "*";
                    textopago += fila.Cells["valor_pago"].Value?.ToString() + "+";
                }
                if (!File.Exists("temporal.txt"))
                    File.Create("temporal.txt").Dispose();
                // WriteAllText replaces the previous draft completely; nothing from an older save
                // survives.
                File.WriteAllText("temporal.txt", textopago);
                return true;

            }
            catch (Exception e)
            {
                // Any failure ends here and is reported only as false. That includes a column name
                // missing from either grid or a file error.
                return false;
            }

        }

        /// <summary>
        /// The saved draft, or "" when there is none.
        /// </summary>
        private string leertemporal()
        {
            // The relative path resolves against the process's current directory, the same one
            // that llenartemporal and the reset write to.
            if (!File.Exists("temporal.txt"))
                return "";
            return File.ReadAllText("temporal.txt");
        }


        private void dg_pagos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnaumentarpago_Click(object sender, EventArgs e)
        {
            // Rows.Add appends one blank payment row; when the grid shows the new-row placeholder,
            // the added row goes just above it.
            dg_pagos.Rows.Add();
        }

        private void lb_facturas_Click_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Realiza la validación, cancelación y creación del recibo de cobro
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Only NullReferenceException is caught for this block. Format errors from the
            // conversions and missing column names propagate out of the handler, and the rest of
            // it does not run.
            try
            {
                decimal valorPagarPrincipal = 0;
                // After a reset the grid has no data source, so the table is null. The catch below
                // swallows that and skips the per-invoice check entirely.
                DataTable dtFacturas = (DataTable)dg_facturas.DataSource;//Este datatable guarda toda la informacion de las facturas con referencia a las notes de creditos seleccionadas en la hora del lanzamientro del recibo
                // dtRelaciones copies the payment grid into typed columns so that the invoice
                // check below can filter it with DataTable.Select.
                DataTable dtRelaciones = new DataTable();//Tabla que se creara
                dtRelaciones.Columns.Add("eliminar_pagos", typeof(Boolean));
                dtRelaciones.Columns.Add("cb_tipo_pago", typeof(String));
                dtRelaciones.Columns.Add("seriefactura", typeof(String));
                dtRelaciones.Columns.Add("nro_documento", typeof(String));
                dtRelaciones.Columns.Add("nota_devolucion", typeof(String));
                dtRelaciones.Columns.Add("cuentacheque", typeof(String));
                dtRelaciones.Columns.Add("num_cheque", typeof(String));
                dtRelaciones.Columns.Add("num_cuenta", typeof(String));
                dtRelaciones.Columns.Add("banco", typeof(String));
                dtRelaciones.Columns.Add("porcentaje", typeof(String));
                dtRelaciones.Columns.Add("fecha_pago", typeof(DateTime));
                dtRelaciones.Columns.Add("nroretencion", typeof(String));
                dtRelaciones.Columns.Add("autorizacion", typeof(String));
                dtRelaciones.Columns.Add("impuesto", typeof(String));
                dtRelaciones.Columns.Add("validez", typeof(DateTime));
                dtRelaciones.Columns.Add("nomenclatura", typeof(String));
                dtRelaciones.Columns.Add("posfechado", typeof(Boolean));
                dtRelaciones.Columns.Add("observacion", typeof(String));
                dtRelaciones.Columns.Add("valor_pago", typeof(String));
                dtRelaciones.Columns.Add("estadodeposito", typeof(String));
                //remine el datatble anterior solo con los campos necesarios
                foreach (DataGridViewRow row in dg_pagos.Rows)
                {
                    // Only payment rows with a non-null series are copied. Convert.ToString gives
                    // "" for null, Convert.ToDateTime gives DateTime.MinValue for null and
                    // Convert.ToBoolean gives false. Text that does not parse as a date or boolean
                    // throws instead.
                    if (row.Cells["seriefactura"].Value != null)
                    {
                        DataRow newRow = dtRelaciones.NewRow();
                        newRow["cb_tipo_pago"] = Convert.ToString(row.Cells["cb_tipo_pago"].Value);
                        newRow["seriefactura"] = Convert.ToString(row.Cells["seriefactura"].Value);
                        newRow["nro_documento"] = Convert.ToString(row.Cells["nro_documento"].Value);
                        newRow["nota_devolucion"] = Convert.ToString(row.Cells["nota_devolucion"].Value);
                        newRow["cuentacheque"] = Convert.ToString(row.Cells["cuentacheque"].Value);
                        newRow["num_cheque"] = Convert.ToString(row.Cells["num_cheque"].Value);
                        newRow["num_cuenta"] = Convert.ToString(row.Cells["num_cuenta"].Value);
                        newRow["banco"] = Convert.ToString(row.Cells["banco"].Value);
                        newRow["porcentaje"] = Convert.ToString(row.Cells["porcentaje"].Value);
                        newRow["fecha_pago"] = Convert.ToDateTime(row.Cells["fecha_pago"].Value);
                        newRow["nroretencion"] = Convert.ToString(row.Cells["nroretencion"].Value);
                        newRow["autorizacion"] = Convert.ToString(row.Cells["autorizacion"].Value);
                        newRow["impuesto"] = Convert.ToString(row.Cells["impuesto"].Value);
                        newRow["validez"] = Convert.ToDateTime(row.Cells["validez"].Value);
                        newRow["nomenclatura"] = Convert.ToString(row.Cells["nomenclatura"].Value);
                        newRow["posfechado"] = Convert.ToBoolean(row.Cells["posfechado"].Value);
                        newRow["observacion"] = Convert.ToString(row.Cells["observacion"].Value);
                        newRow["valor_pago"] = Convert.ToString(row.Cells["valor_pago"].Value);
                        newRow["estadodeposito"] = Convert.ToString(row.Cells["estadodeposito"].Value);
                        dtRelaciones.Rows.Add(newRow);
                    }
                }
                //Primero se recorren las facturas
                foreach (DataRow rowFact in dtFacturas.Select("Valor_acobrar <> ''"))
                {
                    // Select keeps invoices whose Valor_acobrar is not an empty string; a DBNull
                    // value compares as unknown and is left out too. The sum restarts for each
                    // invoice, so payments are checked per invoice, not across the whole receipt.
                    valorPagarPrincipal = 0;
                    //Recorremos todas la relaciones
                    foreach (DataRow rowRel in dtRelaciones.Select("seriefactura <> ''"))
                    {
                        // Object.Equals on two strings compares by value, so the series text must
                        // match exactly, including case and spaces.
                        if (rowFact["serie_factura"].Equals(rowRel["seriefactura"]))
                        {
                            // Only credit-note, prompt-payment and commercial-discount rows count
                            // toward the limit; any other payment type is ignored here. The type
                            // text must match exactly, accent included.
                            if (rowRel["cb_tipo_pago"].ToString().Equals("NOTA DE CRÉDITO"))
                            {
                                valorPagarPrincipal = valorPagarPrincipal + Convert.ToDecimal(rowRel["valor_pago"]);
                            }
                            //Sumamos los valores de pronto pago
                            else if (rowRel["cb_tipo_pago"].ToString().Equals("PRONTO PAGO"))
                            {
                                valorPagarPrincipal = valorPagarPrincipal + Convert.ToDecimal(rowRel["valor_pago"]);
                            }
                            //Sumamos los valores de descuento comercial
                            else if (rowRel["cb_tipo_pago"].ToString().Equals("DESCUENTO COMERCIAL"))
                            {
                                valorPagarPrincipal = valorPagarPrincipal + Convert.ToDecimal(rowRel["valor_pago"]);
                            }

                        }
                    }
                    //Aveces valorPagarPrincipal va a ser == 0
                    if ((valorPagarPrincipal - Convert.ToDecimal(rowFact["Valor_acobrar"])) > 0)
                    {
                        MessageBox.Show("Los pagos seleccionados para la factura " + rowFact["serie_factura"].ToString() + " ha superado el valor a pagar. Por favor modifique los valores");
                        return;
                    }
                }
            }
            catch (NullReferenceException)
            {

            }
            // Every cell of every payment row is scanned. A cell counts as required only by its
            // background colour, the shade the message calls yellow. It counts as empty when null
            // or when its text is only spaces, so "  " fails while a tab is not removed and
            // passes.
            bool dalerta = false;
            //Validando antes de enviar
            for (int i = 0; i < dg_pagos.Rows.Count; i++)
            {
                for (int j = 0; j < dg_pagos.Columns.Count; j++)
                {
                    if (dg_pagos.Rows[i].Cells[j].Style.BackColor == Color.FromArgb(242, 238, 174))//el color de fondo sustraido en los datagridview y los labels de captura
                    {
                        if (dg_pagos.Rows[i].Cells[j].Value == null || dg_pagos.Rows[i].Cells[j].Value.ToString().Replace(" ", "") == "")
                        {
                            dalerta = true;
                        }
                    }
                }
            }
            if (dalerta)
            {
                MessageBox.Show("Complete las celdas obligatorias marcadas en amarillo.");
            }
            else if (FlagGuardar != "")
            {
                // The message treats FlagGuardar as the amount still needing an invoice number;
                // any non-empty text blocks saving and is shown to the user.
                MessageBox.Show("Estimado usuario, por favor ingrese un número de factura para el valor " + FlagGuardar);
            }
            else
            {
                //Recortamos la imagen a un tamaño que pueda visualizar la matriz
                Bitmap bmp = new Bitmap(pictureBox1.Image);
                // GetScaledPicture returns the same object when no resize is needed, so the copy
                // is disposed only when a new bitmap replaced it. Disposing it otherwise would
                // invalidate the image now shown.
                pictureBox1.Image = GetScaledPicture(bmp, 200, 40);
                if (pictureBox1.Image != bmp) bmp.Dispose();

                // Both table structures come from logica and may be null; the row-adding blocks
                // below check for that before use.
                DataTable dtRecibo_Cobro = logica.EstructuraTablaReciboCobro();
                DataTable dtReciboCobroFactura = logica.EstructuraTablaReciboCobroFactura();

                //Si el registro de los pagos se realiza con exito se obtiene la cadena para realiza el envio de correo
                dt_datosRecibo = new DataTable();
                // dt_datosRecibo is replaced just before this call. Everything after an OK result
                // reads its row 0 for the receipt number, client RUC, client name and user name,
                // so the call must leave at least one row. Any result other than OK skips saving,
                // printing and closing, and the form stays open.
                String resultadoCorreo = FunEnviarCorreo();
                //Si el envio del email al cliente se realiza exitosamente y el registro de los pagos
                if (resultadoCorreo.Equals("OK"))
                {
                    //Aqui el registro sera en una DB, subido a la web y impreso
                    int numeroImpresiones = 2;

                    //Configurando el numero de impresiones a realizar
                    string cadenaRecibo = "NUMERO COPIAS:" + numeroImpresiones.ToString() + "@I@|";
                    // The print string starts with the copy count. Every later line is its text
                    // followed by one of these four suffixes, each ending in '|'.
                    string centrado = "@C@TITULO|";
                    string izquierda = "@I@TITULO|";
                    string centrarDetalle = "@C@DETALLE|";
                    string izquierdo = "@I@DETALLE|";

                    string printer = cadenaRecibo;
                    LogicaConeccion2.LogicaNegocios objWeb = new LogicaConeccion2.LogicaNegocios();

                    printer = printer + "TORRAREX  CIA.  LTDA." + centrado;

                    //Obteniendo la información del vendedor
                    DataTable dtDatosVend = objWeb.DatosVendedor(this.codigovendedor, strweb);

                    printer = printer + "RECIBO DE COBRO" + centrado;
                    printer = printer + "NRO. " + dt_datosRecibo.Rows[0]["secuencial"].ToString() + centrado;
                    printer = printer + "FECHA: " + DateTime.Now.ToShortDateString() + centrado;
                    printer = printer + izquierdo;
                    //Datos del cliente
                    printer = printer + "RUC CLIENTE:" + dt_datosRecibo.Rows[0]["ruc_cliente"].ToString() + izquierdo;
                    printer = printer + "RAZON SOCIAL:" + txtRazonSocial.Text + izquierdo;
                    printer = printer + "NOMBRE COMERCIAL:" + dt_datosRecibo.Rows[0]["nombre_cliente"].ToString() + izquierdo;

                    printer = printer + izquierdo;
                    printer = printer + "DETALLE FACTURAS CANCELADAS" + centrado;
                    printer = printer + "Documento      Número    Valor pagado" + izquierdo;
                    decimal valorTotalPagado = 0;
                    decimal valorTotalPagadoxfactura = 0;
                    // fechaHora advances one second before each stored row, so every row gets a
                    // distinct fechaRegistro, which is part of both primary keys set below.
                    // Example: three invoices get now+1s, now+2s and now+3s, and the receipt row
                    // gets now+4s.
                    DateTime fechaHora = DateTime.Now;
                    foreach (DataRow row in dt_datosRecibo.Rows)
                    {
                        // Only rows with a non-empty valor_acobrar are listed. Of those, only rows
                        // marked "Documento" in observacion are treated as invoices; the rest are
                        // payments, handled by the grouping loop further down.
                        if (row["valor_acobrar"].ToString() != "")
                        {
                            //Al llegar a esta columna, si es FACTURA, hay que registrarla en la tabla. 
                            if (row["observacion"].ToString().Equals("Documento"))
                            {
                                if (dtReciboCobroFactura != null)
                                {
                                    DataRow rowFactura = dtReciboCobroFactura.NewRow();
                                    rowFactura["idReciboCobro"] = dt_datosRecibo.Rows[0]["secuencial"].ToString();
                                    rowFactura["numero_idcliente"] = dt_datosRecibo.Rows[0]["ruc_cliente"].ToString();
                                    fechaHora = fechaHora.AddSeconds(1);
                                    rowFactura["fechaRegistro"] = fechaHora;
                                    rowFactura["numeroFactura"] = row["nro_documento"].ToString();
                                    rowFactura["tipodocumento"] = row["tipo_pago"].ToString();
                                    dtReciboCobroFactura.Rows.Add(rowFactura);
                                }


                                // Math.Round uses banker's rounding by default, so 2.345 prints as
                                // 2.34. The "####.00" format drops a leading zero, so 0.5 prints
                                // as .50.
                                valorTotalPagadoxfactura = Math.Round(Convert.ToDecimal(row["valor_acobrar"].ToString()), 2);
                                // FACT rows print with one prefix and every other document type
                                // with the CXC prefix; a fixed digit string is stripped from the
                                // number before printing.
                                if (row["tipo_pago"].ToString().Equals("FACT"))
                                    printer = printer + "FACT.      " + row["nro_documento"].ToString().Replace("001007000", "") + "     " + valorTotalPagadoxfactura.ToString("####.00") + izquierdo;
                                else
                                    printer = printer + "CXC.      " + row["nro_documento"].ToString().Replace("001007000", "") + "     " + valorTotalPagadoxfactura.ToString("####.00") + izquierdo;

                                // The receipt total adds the full unrounded amounts rather than
                                // the rounded figures printed per line.
                                valorTotalPagado = valorTotalPagado + Convert.ToDecimal(row["valor_acobrar"]);//Suma el total del recibo de cobro,
                            }

                        }
                    }
                    printer = printer + "TOTAL:       " + valorTotalPagado.ToString("#####.00") + izquierda;
                    printer = printer + izquierdo;
                    printer = printer + "DETALLE DE PAGOS REALIZADOS" + izquierda;

                    //Aqui los patyos
                    DataTable dtFormaPago = new DataTable();
                    // dtFormaPago groups payment rows by type. formapago is the primary key, so
                    // Rows.Find returns the existing row for a type, and its amount is added to.
                    // Both columns default to string, so valor is stored as text and parsed again
                    // on each addition. Example: two rows of one type with 10 and 5.5 print as a
                    // single line of 15.50.
                    dtFormaPago.Columns.Add("formapago");
                    dtFormaPago.Columns.Add("valor");
                    dtFormaPago.PrimaryKey = new DataColumn[] { dtFormaPago.Columns["formapago"] };

                    foreach (DataRow row in dt_datosRecibo.Rows)
                    {
                        if (row["tipo_pago"] != null)
                        {
                            // Rows not marked Documento are payments. One with an empty or
                            // non-numeric valor_acobrar makes Convert.ToDecimal throw, because the
                            // empty check used for invoices is not applied here.
                            if (!row["observacion"].ToString().Equals("Documento"))
                            {
                                DataRow rowFormaPago = dtFormaPago.Rows.Find(row["tipo_pago"].ToString());
                                if (rowFormaPago != null)
                                {
                                    rowFormaPago["valor"] = Math.Round(Convert.ToDecimal(rowFormaPago["valor"]) + Convert.ToDecimal(row["valor_acobrar"].ToString()), 2);
                                }
                                else
                                {
                                    if (row["valor_acobrar"] != null)
                                    {
                                        DataRow newRow = dtFormaPago.NewRow();
                                        newRow["formapago"] = row["tipo_pago"].ToString();
                                        newRow["valor"] = Math.Round(Convert.ToDecimal(row["valor_acobrar"].ToString()), 2);
                                        dtFormaPago.Rows.Add(newRow);
                                    }
                                }
                            }
                        }
                    }

                    // Lines print in the order each payment type first appeared in dt_datosRecibo.
                    foreach (DataRow row in dtFormaPago.Rows)
                    {
                        decimal valorTotalPagadoFormp = 0;
                        valorTotalPagadoFormp = Math.Round(Convert.ToDecimal(row["valor"].ToString()), 2);
                        printer = printer + row["formapago"].ToString() + "        " + valorTotalPagadoFormp.ToString("####.00") + izquierdo;
                    }

                    //Impresion realizada de los totales realizados
                    decimal totalP = 0;
                    // The printed payments total comes from the txt_total_pagos box, not from the
                    // grouped amounts above; its text must parse as a decimal, or this line
                    // throws.
                    totalP = Math.Round(Convert.ToDecimal(this.txt_total_pagos.Text), 2);
                    printer = printer + "TOTAL:            " + totalP.ToString("#####.00") + izquierda;
                    printer = printer + izquierdo;
                    printer = printer + "Observación:" + izquierdo;
                    printer = printer + txt_observaciones_recibo.Text + izquierdo;

                    printer = printer + izquierdo;
                    // Reads row 0 of the salesperson data, so DatosVendedor must return at least
                    // one row carrying these four columns.
                    printer = printer + "Este pago será validado en las siguientes 24 horas, cualquier inquietud por favor informar a su ejecutivo de crédito y cobranzas " + dtDatosVend.Rows[0]["ejecutivocuenta"].ToString() + ", " + dtDatosVend.Rows[0]["emailejecutivo"].ToString() + " " + dtDatosVend.Rows[0]["ecc_telefono"].ToString() + " ext." + dtDatosVend.Rows[0]["ecc_extencion"].ToString() + centrarDetalle;
                    printer = printer + "Atentamente:" + dt_datosRecibo.Rows[0]["nombre_usuario"].ToString() + centrarDetalle;

                    String mc = objWeb.MailCliente(txt_ruc.Text.Trim(), strweb);

                    // The text returned by MailCliente is appended as is, after the sentence.
                    printer = printer + "El Recibo de Cobro N. " + dt_datosRecibo.Rows[0]["secuencial"].ToString() + " ha sido enviado a su dirección de correo electrónico. " + mc + centrarDetalle;
                    printer = printer + izquierdo;
                    //Imprimiendo la informacion del recibo

                    //Imprimiendo
                    String nombre = "TM-H5000II Directo al Puerto";
                    String bandeja = string.Empty;
                    String Cadena_imprimir = string.Empty;

                    Cadena_imprimir = printer;

                    ITEPrinterPos58 objprinterDoc = new ITEPrinterPos58();
                    objprinterDoc.AbrirCajonero = false;

                    // The receipt row stores the complete print string, so the saved record holds
                    // exactly the text that is sent to the printer.
                    if (dtRecibo_Cobro != null)
                    {
                        DataRow newRow = dtRecibo_Cobro.NewRow();
                        newRow["idReciboCobro"] = dt_datosRecibo.Rows[0]["secuencial"].ToString();
                        newRow["numero_idcliente"] = dt_datosRecibo.Rows[0]["ruc_cliente"].ToString();
                        fechaHora = fechaHora.AddSeconds(1);
                        newRow["fechaRegistro"] = fechaHora;

                        newRow["cadenaImpresion"] = Cadena_imprimir;
                        dtRecibo_Cobro.Rows.Add(newRow);
                    }

                    //Con todo esto, realizamos la actualización de la tabla 
                    dg_facturas.Enabled = false;
                    dg_pagos.Enabled = false;
                    DataSet ds = new DataSet();



                    dtRecibo_Cobro.PrimaryKey = new DataColumn[] { dtRecibo_Cobro.Columns["idReciboCobro"], dtRecibo_Cobro.Columns["numero_idcliente"]
                        , dtRecibo_Cobro.Columns["fechaRegistro"]};

                    // Each invoice row has its own fechaRegistro, so two rows for the same invoice
                    // number in one receipt still have distinct keys.
                    dtReciboCobroFactura.PrimaryKey = new DataColumn[] { dtReciboCobroFactura.Columns["idReciboCobro"],
                        dtReciboCobroFactura.Columns["numero_idcliente"], dtReciboCobroFactura.Columns["numerofactura"]
                        , dtReciboCobroFactura.Columns["fechaRegistro"]};

                    ds.Tables.Add(dtRecibo_Cobro);
                    ds.Tables.Add(dtReciboCobroFactura);
                    bool[] boEjecutar = { true, true };
                    // A failed save is reported; the receipt is already registered and mailed, so
                    // it is still printed.
                    String resultado = logica.guardarvariastablas(ds, boEjecutar);
                    if (!resultado.Equals("OK"))
                        MessageBox.Show("El recibo no se guardó en la base local: " + resultado, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    objprinterDoc.Print_Imprime_Documento(ref Cadena_imprimir, ref nombre, ref bandeja);

                    // This message appears once Print_Imprime_Documento returns without throwing;
                    // no print result is checked.
                    MessageBox.Show("El recibo se imprimió correctamente y fue enviado al correo del cliente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    notasCreditosFiltradas = null;
                    notasCreditoCliente = null;
                    this.Close();
                }

                // Runs after every pass through the save branch, whether or not the mail step
                // returned OK. It does not run after the early return on an exceeded invoice or
                // after either validation message.
                MemoryClearing.TMemoryClear.FlushMemory();
            }
        }
        /// <summary>
        /// Returns source itself when it already fits, otherwise a new bitmap from GetResizedImage,
        /// so callers must compare references before disposing. With both limits set, the ratio
        /// keeps the aspect and the second check stops the other side from overflowing. Example:
        /// 400x100 into 200x40 gives ratio 4, width 200 and height 50, which is over 40, so height
        /// becomes 40 and width 160.
        /// </summary>
        protected Bitmap GetScaledPicture(Bitmap source, int maxWidth, int maxHeight)
        {
            int newWidth;
            int newHeight;
            float widthRatio = (float)source.Width / (float)source.Height;
            if (maxHeight > 0 && maxWidth > 0)
            {
                // Both sides must be strictly smaller. A 100x30 source is returned unchanged, but
                // a 200x40 source at limits 200x40 still goes through a resize to the same size.
                if (source.Width < maxWidth && source.Height < maxHeight)
                    return source;

                if (widthRatio > 1)	//this means that the width is greater than the height, thus resize is widthwise.
                {
                    newWidth = maxWidth;
                    // The int cast truncates, so a width of 200 with ratio 3 gives height 66, not
                    // 67.
                    newHeight = (int)((float)newWidth / widthRatio);
                    if (newHeight > maxHeight)
                    {
                        newHeight = maxHeight;
                        newWidth = (int)((float)newHeight * widthRatio);
                    }
                }
                else
                {
                    // A ratio of 1 or less means a square or tall image, which is fitted by height
                    // first. Example: 50x100 has ratio 0.5, giving height 40 and width 20.
                    newHeight = maxHeight;
                    newWidth = (int)((float)newHeight * widthRatio);
                    if (newWidth > maxWidth)
                    {
                        newWidth = maxWidth;
                        newHeight = (int)((float)newWidth / widthRatio);
                    }
                }
            }
            else if (maxHeight == 0 && source.Width > maxWidth)//only resize width
            {
                // A zero maxHeight leaves the height free; only the width is capped, and the
                // height follows the ratio. For example, 400x100 at maxWidth 200 gives 200x50.
                newWidth = maxWidth;
                newHeight = (int)((float)newWidth / widthRatio);
            }
            else if (maxWidth == 0 && source.Height > maxHeight)//only resize height
            {
                // A zero maxWidth caps only the height; for example, 100x400 at maxHeight 200
                // gives 50x200.
                newHeight = maxHeight;
                newWidth = (int)((float)newHeight * widthRatio);
            }
            else
                return source;

            return GetResizedImage(source, newWidth, newHeight);
        }

        /// <summary>
        /// The caller owns the returned bitmap.
        /// </summary>
        protected Bitmap GetResizedImage(Bitmap source, int width, int height)
        {
            // Draws the whole source stretched over the requested size with high-quality bicubic
            // interpolation. The aspect ratio is therefore whatever width and height the caller
            // passed.
            Bitmap result = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(result);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.DrawImage(source, 0, 0, width, height);
            g.Dispose();
            return result;
        }
    }
}
