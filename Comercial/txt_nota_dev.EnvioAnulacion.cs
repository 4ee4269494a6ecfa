/*
 * Handles the invoice side of a collection receipt form and the two ways a receipt leaves it:
 * sending it, or voiding its sequence number. Clicking a row in dg_facturas selects or deselects
 * it, fills in the amount to collect, and calls SumarFacturas, which recomputes valor_cobrar and
 * the totals text boxes. btn_Enviar_Click turns the selected invoices and the payment rows in
 * dg_pagos into an HTML mail body and a DataTable, and passes both to
 * LogicaNegocios.enviaremail_cobros. btn_anulado_Click builds a DataTable of the same shape with
 * every row marked ANULADO and passes it to AnularSecuencial. Both buttons call tipo_red first,
 * because it sets the strweb endpoint that the later service calls receive.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LogicaConeccion2;
using LogicaNegocioXML;

namespace Comercial
{
    public partial class txt_nota_dev : Form
    {
        /// <summary>
        /// The click on the checkbox is handled in two phases. First, an unselected row whose
        /// amount is empty or "0" gets its balance copied into valor_acobrar. Then, when the click
        /// is on seleccion_factura, the code flips the checkbox itself and validates the row. Every
        /// path that does not return ends with SumarFacturas, so the totals follow each selection
        /// change.
        /// </summary>
        private void dg_facturas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a clicked cell with a value triggers the prefill. The later column check still
            // runs when this cell is null.
            if (dg_facturas.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                if (dg_facturas.Rows[e.RowIndex].Cells["valor_acobrar"].Value.ToString() == "" || dg_facturas.Rows[e.RowIndex].Cells["valor_acobrar"].Value.ToString() == "0")
                {
                    // An unchecked box here means this click is about to select the row, so the
                    // full balance is offered as the default. For example, with saldo_factura
                    // 150.00 and valor_acobrar "", the amount becomes 150.00.
                    if (!Convert.ToBoolean(dg_facturas.Rows[e.RowIndex].Cells["seleccion_factura"].Value))
                    {
                        dg_facturas.Rows[e.RowIndex].Cells["valor_acobrar"].Value =
                            dg_facturas.Rows[e.RowIndex].Cells["saldo_factura"].Value;

                    }
                }
            }

            // The checkbox value is toggled in code rather than left to the grid's edit commit, so
            // the new state can be read right away in this handler and in SumarFacturas.
            if (dg_facturas.Columns[e.ColumnIndex].Name == "seleccion_factura")
            {
                DataGridViewCheckBoxCell ch;
                // Any exception raised during the toggle or the validation is caught and ignored,
                // for example when the cell is not a DataGridViewCheckBoxCell. Execution then goes
                // on to SumarFacturas.
                try
                {
                    ch = (DataGridViewCheckBoxCell)dg_facturas.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Convert.ToBoolean(null) returns false, so a cell that was never set becomes
                    // true on its first click.
                    if (Convert.ToBoolean(ch.Value))
                        ch.Value = false;
                    else
                        ch.Value = true;

                    // After the flip, true means the user has just selected this row.
                    if ((bool)ch.Value)
                    {
                        // Selecting any invoice opens the new-row line of the payments grid so
                        // that payments can be entered against it.
                        dg_pagos.AllowUserToAddRows = true;


                        // The check reads saldo_factura: null, "" or "0" blocks the selection. In
                        // that case valor_acobrar is set to 0 and the checkbox is unchecked again.
                        if (dg_facturas.Rows[e.RowIndex].Cells["saldo_factura"].Value == null || dg_facturas.Rows[e.RowIndex].Cells["saldo_factura"].Value.ToString() == "" || dg_facturas.Rows[e.RowIndex].Cells["saldo_factura"].Value.ToString() == "0")
                        {
                            MessageBox.Show("Estimado usuario, se requiere un valor en la columna VALOR A COBRAR y luego seleccione la factura.");
                            dg_facturas.Rows[e.RowIndex].Cells["valor_acobrar"].Value = 0;
                            ch.Value = false;
                            // Returning here skips SumarFacturas and Refresh, so the totals are
                            // not recomputed on this path.
                            return;
                        }
                        // A selected row also needs an invoice number, because btn_Enviar_Click
                        // later calls ToString on num_factura for each selected row.
                        if (dg_facturas.Rows[e.RowIndex].Cells["num_factura"].Value == null || dg_facturas.Rows[e.RowIndex].Cells["num_factura"].Value.ToString() == "")
                        {
                            MessageBox.Show("Estimado usuario, se requiere un número de factura.");
                            dg_facturas.Rows[e.RowIndex].Cells["saldo_factura"].Value = 0;
                            ch.Value = false;
                            return;
                        }
                    }
                    else
                    {
                        
                        // Deselecting a row clears FlagGuardar.
                        FlagGuardar = "";
                    }
                }
                catch (Exception)
                {

                }

            }
            else
            {

                if (dg_facturas.DataSource != null || dg_facturas.RowCount > 0)
                {
                    if (dg_facturas.Rows.Count > 0)
                    {
                        if (dg_facturas.Columns[e.ColumnIndex].Name == "seleccion_factura")
                        {
                            DataGridViewCheckBoxCell el = (DataGridViewCheckBoxCell)dg_facturas.Rows[e.RowIndex].Cells[e.ColumnIndex];

                            if (el.Value != null && Convert.ToBoolean(el.Value))
                            {
                                foreach (DataGridViewRow r in dg_pagos.Rows)
                                {
                                    if (r.Cells["seriefactura"].Value != null && r.Cells["seriefactura"].Value.ToString() != "")
                                    {
                                        if (dg_facturas.Rows[e.RowIndex].Cells["num_factura"].Value.ToString() == r.Cells["seriefactura"].Value.ToString())
                                        {
                                            r.Cells["seriefactura"].Value = "";
                                            r.Cells["valor_pago"].Value = "";
                                        }
                                    }
                                }
                            }


                        }
                    }
                }
            }


            // Rebuilds valor_cobrar and the totals from the whole grid on every click that reaches
            // this point, so no running total needs to be kept.
            SumarFacturas();

            dg_facturas.Refresh();
        }

        /// <summary>
        /// Sums valor_acobrar over the checked rows into the shared field valor_cobrar. Checked
        /// cells are painted with a highlight colour, and unchecked rows have their amount blanked.
        /// txt_valor_pagar then receives total invoices minus txt_total_pagos. For example, with
        /// checked amounts 100 and 50.25 and payments 120, the totals are 150.25 and 30.25.
        /// </summary>
        private void SumarFacturas()
        {
            try
            {
                valor_cobrar = 0;
                for (int i = 0; i < dg_facturas.Rows.Count; i++)
                {
                    // Convert.ToBoolean accepts true/false values and also numeric values, where 1
                    // is true and 0 is false. Any other string throws, and the catch below shows
                    // the message.
                    if (Convert.ToBoolean(dg_facturas.Rows[i].Cells["seleccion_factura"].Value))
                    {
                        // Convert.ToDecimal(null) gives 0, but an empty string throws
                        // FormatException. The text is parsed with the current culture's decimal
                        // separator.
                        valor_cobrar += Convert.ToDecimal(dg_facturas.Rows[i].Cells["valor_acobrar"].Value);
                        dg_facturas.Rows[i].Cells["valor_acobrar"].Style.BackColor = Color.FromArgb(242, 238, 174);
                    }
                    else
                    {
                        // Blanking the amount of an unselected row means that selecting it again
                        // lets the click handler prefill the balance afresh.
                        dg_facturas.Rows[i].Cells["valor_acobrar"].Value = "";
                        dg_facturas.Rows[i].Cells["valor_acobrar"].Style.BackColor = Color.White;
                    }
                }
                txt_total_facturas.Text = valor_cobrar.ToString();

                // txt_total_pagos must hold a parseable decimal. Otherwise the subtraction throws
                // and only the message box appears, while txt_total_facturas has already been
                // updated.
                txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
            }
            catch (Exception s)
            {
                MessageBox.Show(s.Message);
            }
        }

        /// <summary>
        /// Builds and sends the receipt mail. The flow is: check the balance condition, clear the
        /// temporary file if needed, resolve the endpoint, look up the seller and client mail,
        /// build the body and data table, look up the user's sender addresses, then send.
        /// </summary>
        private void btn_Enviar_Click(object sender, EventArgs e)
        {
            try
            {
                // Goes ahead only when a zero pending amount comes with
                // VerificaSeleccionFacturas(0) true, or a non-zero pending amount comes with it
                // false. Any other combination shows the mismatch warning. double.Parse throws on
                // empty text, and the outer catch shows that error.
                if ((double.Parse(txt_valor_pagar.Text) == 0 && VerificaSeleccionFacturas(0)) || (double.Parse(txt_valor_pagar.Text) != 0 && !VerificaSeleccionFacturas(0)))
                {
                    //verificamos si existe el temporal para liberar
                    if (leertemporal().Length > 0)
                    {
                        // Any content returned by leertemporal causes temporal.txt to be emptied,
                        // after the message is shown.
                        MessageBox.Show("Temporal liberado");
                        if (!File.Exists("temporal.txt")) File.Create("temporal.txt");
                        File.WriteAllText("temporal.txt", "");
                    }

                    LogicaConeccion2.LogicaNegocios l = new LogicaConeccion2.LogicaNegocios();
                    DataTable dt = new DataTable();
                    DataTable dtvendedor = new DataTable();
                    string s = "";
                    string nombres = "";
                    // tipo_red must run before DatosVendedor and MailCliente, because both receive
                    // strweb. Its return value is ignored, so a cancelled dialog leaves strweb as
                    // it was.
                    tipo_red();
                    dtvendedor = l.DatosVendedor(codigovendedor, strweb);
                    s = l.MailCliente(txt_ruc.Text.Trim(), strweb);
                    string correos = "";
                    // With several seller rows, the last row whose name contains nombresvendedor
                    // supplies the name and address. If none match, both stay empty. With one row,
                    // row 0 is used directly; with zero rows, Rows[0] throws and the outer catch
                    // reports it.
                    if (dtvendedor.Rows.Count > 1)
                    {
                        for (int i = 0; i < dtvendedor.Rows.Count; i++)
                        {
                            if (dtvendedor.Rows[i]["nombre_vendedor"].ToString().Trim().Contains(nombresvendedor))
                            {
                                nombres = dtvendedor.Rows[i]["nombre_vendedor"].ToString().Trim();
                                correos = dtvendedor.Rows[i]["email_vendedor"].ToString().Trim();
                            }
                        }
                    }
                    else
                    {
                        nombres = dtvendedor.Rows[0]["nombre_vendedor"].ToString().Trim();
                        correos = dtvendedor.Rows[0]["email_vendedor"].ToString().Trim();
                    }

                    // In the format string, "/" is the culture's date separator. Where that
                    // separator is "/", the result reads year_month_day with underscores.
                    string fecha = DateTime.Now.ToString("yyyy/MM/dd").Replace('/', '_').Replace(':', '-').Replace(" ", "_");
                    // The mail subject is the receipt sequence number, the client RUC and the
                    // client name, joined by "/".
                    string asunto = txt_secuencial.Text + "/" + txt_ruc.Text + "/" + txt_nomcliente.Text;
                    string cuerpo = "Agradecemos por su pago con fecha " + fecha + ", con recibo de cobro número " + txt_secuencial.Text + ", aplicadas a las siguientes facturas:</br></br> ";
                    cuerpo = cuerpo + "<table border=\"2\"> ";
                    cuerpo = cuerpo + "<tr color=blue ><td>TIPO PAGO</td><td>Nº.DOCUMENTO</td><td>VALOR</td><td>FECHA_FACTURA</td></tr>";

                    // One table carries both invoice rows and payment rows for enviaremail_cobros.
                    // dt_anulado in btn_anulado_Click has the same 19 column names in a different
                    // order.
                    DataTable dt_facturas = new DataTable("tabla");
                    dt_facturas.Columns.Add("usuario", typeof(string));
                    dt_facturas.Columns.Add("nombre_usuario", typeof(string));
                    dt_facturas.Columns.Add("ruc_cliente", typeof(string));
                    dt_facturas.Columns.Add("nombre_cliente", typeof(string));
                    dt_facturas.Columns.Add("tipo_pago", typeof(string));
                    dt_facturas.Columns.Add("nro_documento", typeof(string));
                    dt_facturas.Columns.Add("nro_nota_devolucion", typeof(string));
                    dt_facturas.Columns.Add("nro_cheque", typeof(string));
                    dt_facturas.Columns.Add("nro_cuenta", typeof(string));
                    dt_facturas.Columns.Add("banco", typeof(string));
                    dt_facturas.Columns.Add("porcentaje", typeof(string));
                    dt_facturas.Columns.Add("valor_factura", typeof(string));
                    dt_facturas.Columns.Add("saldo", typeof(string));
                    dt_facturas.Columns.Add("valor_acobrar", typeof(string));
                    dt_facturas.Columns.Add("fecha_pago", typeof(string));
                    dt_facturas.Columns.Add("observacion", typeof(string));
                    dt_facturas.Columns.Add("secuencial", typeof(string));
                    dt_facturas.Columns.Add("estado_secuencial", typeof(string));
                    dt_facturas.Columns.Add("observacion_recibo", typeof(string));


                    // A checkbox cell bound to numeric data may hold "1" or "0". These are turned
                    // into booleans first, so that bool.Parse below sees "True" or "False". Any
                    // other non-empty text would make bool.Parse throw.
                    foreach (DataGridViewRow r in dg_facturas.Rows)
                    {
                        if (r.Cells["seleccion_factura"].Value != null && r.Cells["seleccion_factura"].Value.ToString() == "1")
                        {
                            r.Cells["seleccion_factura"].Value = true;
                        }
                        else if (r.Cells["seleccion_factura"].Value != null && r.Cells["seleccion_factura"].Value.ToString() == "0") r.Cells["seleccion_factura"].Value = false;
                        if (r.Cells["seleccion_factura"].Value != null && r.Cells["seleccion_factura"].Value.ToString() != "" && bool.Parse(r.Cells["seleccion_factura"].Value.ToString()))
                        {
                            // Cell values are placed into the HTML as they are. A null
                            // fecha_factura throws at ToString and aborts the send through the
                            // outer catch.
                            cuerpo = cuerpo + "<tr><td>" + "DOCUMENTO" + "</td><td>" + r.Cells["num_factura"].Value + "</td><td>" + r.Cells["valor_acobrar"].Value + "</td><td>" + r.Cells["fecha_factura"].Value.ToString() + "</td></tr>";

                            // Invoice rows take tipo_pago from tipodocumento and store the invoice
                            // date in fecha_pago. nro_cheque and nro_cuenta are never assigned, so
                            // they stay DBNull.
                            DataRow myrow = dt_facturas.NewRow();
                            myrow["usuario"] = usuario;
                            myrow["nombre_usuario"] = nombres;
                            myrow["ruc_cliente"] = txt_ruc.Text.Trim();
                            myrow["nombre_cliente"] = txt_nomcliente.Text.Trim();
                            myrow["tipo_pago"] = r.Cells["tipodocumento"].Value;
                            myrow["nro_documento"] = r.Cells["num_factura"].Value.ToString();
                            myrow["nro_nota_devolucion"] = "";
                            myrow["banco"] = "";
                            myrow["porcentaje"] = "";
                            myrow["valor_factura"] = r.Cells["valor_factura"].Value.ToString();
                            myrow["saldo"] = r.Cells["saldo_factura"].Value.ToString();
                            myrow["valor_acobrar"] = r.Cells["valor_acobrar"].Value.ToString();
                            myrow["fecha_pago"] = r.Cells["fecha_factura"].Value.ToString();
                            myrow["observacion"] = "Documento";
                            myrow["secuencial"] = txt_secuencial.Text;
                            myrow["estado_secuencial"] = "ACTIVO";
                            myrow["observacion_recibo"] = txt_observaciones_recibo.Text;
                            dt_facturas.Rows.Add(myrow);
                        }
                    }

                    // The closing row of the invoice table shows txt_total_pagos as its total.
                    cuerpo = cuerpo + "<tr><td>TOTAL</td><td></td><td>" + txt_total_pagos.Text.ToString() + "</td><td></td></tr>";
                    cuerpo = cuerpo + "</table></br></br> ";
                    cuerpo = cuerpo + "<table border=\"2\"> ";
                    cuerpo = cuerpo + "<tr><td>PAGOS RECIBO</td></tr>";
                    cuerpo = cuerpo + "<tr><td>TIPO PAGO</td><td>Nº.DOCUMENTO</td><td>Nº.NOTA_DEV</td><td>Nº.CHEQUE</td><td>Nº.CUENTA</td><td>BANCO</td><td>PORCENTAJE</td><td>VALOR</td><td>FECHA_PAGO</td><td>OBSERVACIÓN</td></tr>";
                    // Each payment row with a non-null cb_tipo_pago adds a DataRow. The HTML line
                    // is written only when that value is also non-blank, so a blank-type row goes
                    // into the table but not into the mail.
                    foreach (DataGridViewRow r in dg_pagos.Rows)
                    {
                        if (r.Cells["cb_tipo_pago"].Value != null)
                        {
                            if (r.Cells["cb_tipo_pago"].Value.ToString().Trim() != "")
                                cuerpo = cuerpo + "<tr><td>" + r.Cells["cb_tipo_pago"].Value + "</td><td>" + r.Cells["nro_documento"].Value + "</td><td>" + r.Cells["nota_devolucion"].Value + "</td><td>" + r.Cells["num_cheque"].Value + "</td><td>" + r.Cells["num_cuenta"].Value + "</td><td>" + r.Cells["banco"].Value + "</td><td>" + r.Cells["porcentaje"].Value + "</td><td>" + r.Cells["valor_pago"].Value + "</td><td>" + r.Cells["fecha_pago"].Value + "</td><td>" + r.Cells["observacion"].Value + "</td></tr>";

                            DataRow myrow = dt_facturas.NewRow();
                            myrow["usuario"] = usuario;
                            myrow["nombre_usuario"] = nombres;
                            myrow["ruc_cliente"] = txt_ruc.Text.Trim();
                            myrow["nombre_cliente"] = txt_nomcliente.Text.Trim();
                            if (r.Cells["cb_tipo_pago"].Value != null)
                                myrow["tipo_pago"] = r.Cells["cb_tipo_pago"].Value.ToString();
                            else
                            {
                                r.Cells["cb_tipo_pago"].Value = "";
                                myrow["tipo_pago"] = r.Cells["cb_tipo_pago"].Value.ToString();
                            }
                            // Each null payment cell is first written back to the grid with a
                            // default value and then copied. This leaves the grid showing the same
                            // defaults that were sent: "" for text, "0" for porcentaje, 0 for
                            // valor_pago.
                            if (r.Cells["nro_documento"].Value != null)
                                myrow["nro_documento"] = r.Cells["nro_documento"].Value.ToString();
                            else
                            {
                                r.Cells["nro_documento"].Value = "";
                                myrow["nro_documento"] = r.Cells["nro_documento"].Value.ToString();
                            }                                

                            if (r.Cells["nota_devolucion"].Value != null)
                                myrow["nro_nota_devolucion"] = r.Cells["nota_devolucion"].Value.ToString();
                            else
                            {
                                r.Cells["nota_devolucion"].Value = "";
                                myrow["nro_nota_devolucion"] = r.Cells["nota_devolucion"].Value.ToString();
                            }
                            if (r.Cells["num_cheque"].Value != null)
                                myrow["nro_cheque"] = r.Cells["num_cheque"].Value.ToString();
                            else
                            {
                                r.Cells["num_cheque"].Value = "";
                                myrow["nro_cheque"] = r.Cells["num_cheque"].Value.ToString();
                            }
                            if (r.Cells["num_cuenta"].Value != null)
                                myrow["nro_cuenta"] = r.Cells["num_cuenta"].Value.ToString();
                            else
                            {
                                r.Cells["num_cuenta"].Value = "";
                                myrow["nro_cuenta"] = r.Cells["num_cuenta"].Value.ToString();
                            }                            
                            if (r.Cells["banco"].Value != null)
                                myrow["banco"] = r.Cells["banco"].Value.ToString();
                            else
                            {
                                r.Cells["banco"].Value = "";
                                myrow["banco"] = r.Cells["banco"].Value.ToString();
                            }                                
                            
                            if (r.Cells["porcentaje"].Value != null)
                                myrow["porcentaje"] = r.Cells["porcentaje"].Value.ToString();
                            else
                            {
                                r.Cells["porcentaje"].Value = "0";
                                myrow["porcentaje"] = r.Cells["porcentaje"].Value.ToString();
                            }
                                

                            // Payment rows carry zero invoice value and zero balance, and their
                            // amount goes into valor_acobrar. observacion_recibo is left DBNull on
                            // these rows.
                            myrow["valor_factura"] = 0;
                            myrow["saldo"] = 0;
                            if (r.Cells["valor_pago"].Value != null)
                                myrow["valor_acobrar"] = r.Cells["valor_pago"].Value.ToString();
                            else
                            {
                                r.Cells["valor_pago"].Value = 0;
                                myrow["valor_acobrar"] = r.Cells["valor_pago"].Value.ToString();
                            }
                            if (r.Cells["fecha_pago"].Value != null)
                                myrow["fecha_pago"] = r.Cells["fecha_pago"].Value.ToString();
                            else
                            {
                                r.Cells["fecha_pago"].Value = "";
                                myrow["fecha_pago"] = r.Cells["fecha_pago"].Value.ToString();
                            }
                            if (r.Cells["observacion"].Value != null)
                                myrow["observacion"] = r.Cells["observacion"].Value.ToString();
                            else
                            {
                                r.Cells["observacion"].Value = "";
                                myrow["observacion"] = r.Cells["observacion"].Value.ToString();
                            }
                               

                            myrow["secuencial"] = txt_secuencial.Text;
                            myrow["estado_secuencial"] = "ACTIVO";
                            dt_facturas.Rows.Add(myrow);
                        }
                    }
                    cuerpo = cuerpo + "<tr>TOTAL<td></td><td></td><td></td><td></td><td></td><td></td><td></td><td>" + txt_total_pagos.Text.ToString() + "</td><td></td><td></td></tr>";
                    cuerpo = cuerpo + "</table></br></br> ";
                    cuerpo = cuerpo + "Observaciones:</br></br></br> ";

                    cuerpo = cuerpo + txt_observaciones_recibo.Text + "</br> ";
                    // The credit executive's contact details always come from the first seller
                    // row, even when another row supplied nombres and correos.
                    cuerpo = cuerpo + "Este pago será validado y registrado en el transcurso de las siguientes 24 horas, cualquier inquietud o novedad  por favor informar a su ejecutivo de crédito y cobranzas " + dtvendedor.Rows[0]["ejecutivocuenta"].ToString().Trim() + ", " + dtvendedor.Rows[0]["emailejecutivo"].ToString().Trim() + " " + dtvendedor.Rows[0]["ecc_telefono"].ToString().Trim() + " ext. " + dtvendedor.Rows[0]["ecc_extencion"].ToString().Trim() + "</br></br></br></br> ";



                    cuerpo = cuerpo + "<b>NOTA:</b> Recuerde la cancelación a tiempo de sus facturas ayudará a mantener su cuenta activa. </br></br> ";
                    cuerpo = cuerpo + "Atentamente</br></br></br> ";
                    cuerpo = cuerpo + nombres + "</br> ";
                    cuerpo = cuerpo + "<b>EJECUTIVO COMERCIAL</b></br> ";
                    cuerpo = cuerpo + "<b>TORRAREX CIA. LTDA.</b>";
                    cuerpo = cuerpo + "</br></br>";

                    cuerpo = cuerpo + "<img src =\"http:////203.0.113.10:8083//ws_comercial//logo_jaldalia1.png\" />";
                    //cargamos los correos del usuario

                    dt = logica.EjecturaSQL("select * from tbl_usuario_email where nombrecorto='" + (usuario ?? "").Replace("'", "''") + "'", "tbl_usuario_email");

                    // When the user's stored address is one fixed no-reply address, the seller
                    // address found above takes its place in the table before the recipient list
                    // is built.
                    if (dt != null && dt.Rows.Count != 0 && dt.Rows[0]["email"].ToString().Trim().Equals("noreply@torrarex.example"))
                    {
                        dt.Rows[0]["email"] = correos;
                    }

                    //si la tabla tbl_usuario_email es diferente de null o vacia
                    if (dt != null && dt.Rows.Count != 0)
                    {
                        // correos_cargados is the first row's address and is passed to the mail
                        // service on its own. correos_cargados2 starts from it and appends each
                        // row's email_extra that is not already a substring. For example, "a@x"
                        // with extras "b@x" and "a@x" gives "a@x;b@x".
                        string correos_cargados = dt.Rows[0]["email"].ToString().Trim();

                        string correos_cargados2 = correos_cargados;
                        foreach (DataRow item in dt.Rows)
                        {
                            if (!item["email_extra"].ToString().Trim().Equals(""))
                            {
                                if (!correos_cargados2.Contains(item["email_extra"].ToString().Trim()))
                                {
                                    correos_cargados2 = correos_cargados2 + ";" + item["email_extra"].ToString().Trim();
                                }
                            }
                        }


                        // An empty primary address stops the send. Only a warning is shown and the
                        // form stays open.
                        if (correos_cargados.Equals(""))//no enviamos correo
                        {
                            MessageBox.Show("No existe correo asignado a su usuario", "Advertencia...!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else//si enviamos correo 
                        {


                            if (!correos_cargados.Trim().Equals(""))//enviamos correo solo si existen correo en la tabla tbl_usuario_email
                            {

                                // s is the client address from MailCliente. Without it, the user
                                // is warned and only the executive's address is appended; with it,
                                // both the executive's and the client's addresses are appended.
                                if (s.Equals(""))
                                {
                                    MessageBox.Show("El cliente no tiene asignado un correo electrónico, Comuníquese con crédito");
                                    correos_cargados2 = correos_cargados2 + ";" + dtvendedor.Rows[0]["emailejecutivo"].ToString().Trim();
                                }
                                else
                                    correos_cargados2 = correos_cargados2 + ";" + dtvendedor.Rows[0]["emailejecutivo"].ToString().Trim() + ";" + s;

                                // The service receives the primary address, the full
                                // semicolon-separated list, the subject, the HTML body, the data
                                // table and the endpoint. The form closes unless the reply starts
                                // with "Error".
                                string respuesta = l.enviaremail_cobros(correos_cargados, correos_cargados2, asunto, cuerpo, dt_facturas, strweb);

                                MessageBox.Show(respuesta);
                                if (!respuesta.StartsWith("Error"))
                                    this.Close();

                            }
                            else
                                MessageBox.Show("Ingrese al menos una dirección electrónica o la dirección origen", "Advertencia...!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }
                    else//no registrado el usuario 
                    {
                        MessageBox.Show("No existe correo asignado a su usuario", "Advertencia...!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                else
                    MessageBox.Show("El Valor Total de Facturas no es igual al Valor Total de Pagos", "Advertencia...!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception d)
            {
                MessageBox.Show(d.Message);
            }

        }
        /// <summary>
        /// Picks the service endpoint for strweb. It reads the com_red rows of type A or B through
        /// LogicaNegocioXML, rooted at the application folder, and asks the user through the modal
        /// frm_Red whether Internet is in use. A configured str_red is used only when exactly two
        /// rows come back and exactly one has the wanted type. Every other case falls back to a
        /// built-in address for that network. For example, a table with only an A row still gives
        /// the built-in Internet address.
        /// </summary>
        private bool tipo_red()
        {

            try
            {
                LogicaNegocioXML.LogicaNegocioXML logicaXML = new LogicaNegocioXML.LogicaNegocioXML(AppDomain.CurrentDomain.BaseDirectory);
                DataTable dt = new DataTable();
                dt = logicaXML.EjecturaSQL("select * from com_red where tipo in ('A','B')", "");

                frm_Red red = new frm_Red();
                red.ShowDialog();
                // A dialog closed with salir returns false and leaves strweb unchanged. Callers
                // that ignore the result keep using the previous endpoint.
                if (!red.salir)
                {
                    if (red.Internet == true)
                    {
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                if (dt.Rows.Count == 2)
                                {
                                    // Filtering DefaultView and copying it with ToTable replaces
                                    // dt with only the matching rows, so the count check below
                                    // sees how many rows have type A.
                                    dt.DefaultView.RowFilter = "tipo='A'";
                                    dt = dt.DefaultView.ToTable();
                                    if (dt.Rows.Count == 1)
                                        strweb = dt.Rows[0]["str_red"].ToString();
                                    else
                                        strweb = "https://portalproveedores.torrarex.example/ws_comercial2/Service1.svc";
                                }
                                else
                                    strweb = "https://portalproveedores.torrarex.example/ws_comercial2/Service1.svc";
                            }
                            else
                                strweb = "https://portalproveedores.torrarex.example/ws_comercial2/Service1.svc";
                        }
                        else
                            strweb = "https://portalproveedores.torrarex.example/ws_comercial2/Service1.svc";
                    }
                    else
                    {
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                if (dt.Rows.Count == 2)
                                {
                                    // Same filtering as the Internet branch, but for type B.
                                    dt.DefaultView.RowFilter = "tipo='B'";
                                    dt = dt.DefaultView.ToTable();
                                    if (dt.Rows.Count == 1)
                                        strweb = dt.Rows[0]["str_red"].ToString();
                                    else
                                        strweb = "http://srv6.torrarex.example/ws_comercial2/Service1.svc";
                                }
                                else
                                    strweb = "http://srv6.torrarex.example/ws_comercial2/Service1.svc";
                            }
                            else
                                strweb = "http://srv6.torrarex.example/ws_comercial2/Service1.svc";
                        }
                        else
                            strweb = "http://srv6.torrarex.example/ws_comercial2/Service1.svc";
                    }
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Exceptions, including failures of the XML read or of the dialog, are shown with
                // their inner-exception chain, and the method returns false.
                MessageBox.Show(GetMessageError(ex));
                return false;
            }
        }
        /// <summary>
        /// Joins the message of the exception and its inner exceptions, one per line. It stops at
        /// the end of the chain or after 8 messages, whichever comes first.
        /// </summary>
        private string GetMessageError(Exception e)
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            for (int i = 0; i < 8; i++)
            {
                s.Append(e.Message + "\n");
                if (e.InnerException != null)
                    e = e.InnerException;
                else
                    break;
            }
            return s.ToString();
        }


        /// <summary>
        /// The filtered column is chosen by position 7, not by name, so reordering the grid's
        /// columns changes which column accepts only the restricted keys.
        /// </summary>
        private void dg_facturas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only unnamed text editors in column index 7 get the key filter. Every other
                // column accepts any input, so the filter is first taken off the reused editor.
                if (e.Control is TextBox)
                {
                    (e.Control as TextBox).KeyPress -= new KeyPressEventHandler(txtValidarfacturas_CeldaPress);
                    if ((e.Control as TextBox).Name.Equals(""))
                        if (dg_facturas.CurrentCell != null && dg_facturas.CurrentCell.ColumnIndex == 7)
                        {
                            (e.Control as TextBox).KeyPress += new KeyPressEventHandler(txtValidarfacturas_CeldaPress);
                        }
                }
            }
            catch (Exception d)
            {
                MessageBox.Show(d.Message);
            }

        }

        /// <summary>
        /// Lets through digits, ".", "/" and backspace (char 8), and marks every other key as
        /// handled so that it never reaches the editor. char.IsNumber also accepts non-ASCII
        /// numeric characters. Minus signs and commas are rejected.
        /// </summary>
        private void txtValidarfacturas_CeldaPress(object sender, KeyPressEventArgs e)
        {
            //Permite solo introducir numeros
            if (char.IsNumber(e.KeyChar) || e.KeyChar == Convert.ToChar(".") || e.KeyChar == Convert.ToChar("/"))
            {
                e.Handled = false;
            }
            else
            {
                //El resto de teclas pulsadas se desactivan
                if (e.KeyChar == (char)8)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Voids the current receipt sequence number after an OK/Cancel confirmation. It sends one
        /// ANULADO row per invoice grid row and per typed payment row to AnularSecuencial, and
        /// closes the form when the service answers "OK".
        /// </summary>
        private void btn_anulado_Click(object sender, EventArgs e)
        {
            try
            {
                string respuesta = "";
                // The DialogResult is compared through its name, so only the OK button continues.
                respuesta = MessageBox.Show("Está seguro que desea anular el secuencial actual...!!!", "Advertencia...!!!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question).ToString();
                if (respuesta == "OK")
                {
                    string mensaje = "";
                    string secuencial = "";
                    secuencial = txt_secuencial.Text;

                    DataTable dt_anulado = new DataTable("tabla_anulado");
                    dt_anulado.Columns.Add("ruc_cliente", typeof(string));
                    dt_anulado.Columns.Add("usuario", typeof(string));
                    dt_anulado.Columns.Add("nombre_usuario", typeof(string));
                    dt_anulado.Columns.Add("nombre_cliente", typeof(string));
                    dt_anulado.Columns.Add("tipo_pago", typeof(string));
                    dt_anulado.Columns.Add("nro_documento", typeof(string));
                    dt_anulado.Columns.Add("nro_nota_devolucion", typeof(string));
                    dt_anulado.Columns.Add("nro_cheque", typeof(string));
                    dt_anulado.Columns.Add("nro_cuenta", typeof(string));
                    dt_anulado.Columns.Add("banco", typeof(string));
                    dt_anulado.Columns.Add("porcentaje", typeof(string));
                    dt_anulado.Columns.Add("valor_factura", typeof(string));
                    dt_anulado.Columns.Add("saldo", typeof(string));
                    dt_anulado.Columns.Add("valor_acobrar", typeof(string));
                    dt_anulado.Columns.Add("fecha_pago", typeof(string));
                    dt_anulado.Columns.Add("observacion", typeof(string));
                    dt_anulado.Columns.Add("secuencial", typeof(string));
                    dt_anulado.Columns.Add("estado_secuencial", typeof(string));
                    dt_anulado.Columns.Add("observacion_recibo", typeof(string));


                    // Allowing added rows before the loop means that the grid's new-row
                    // placeholder, when it appears, is also counted in Rows and produces one more
                    // DataRow.
                    dg_facturas.AllowUserToAddRows = true;
                    // Every invoice row is included whether it is selected or not, with
                    // placeholder values: tipo_pago "FACTURA", zero amounts and the current time.
                    foreach (DataGridViewRow r in dg_facturas.Rows)
                    {
                        DataRow myrow = dt_anulado.NewRow();
                        myrow["ruc_cliente"] = "";
                        myrow["usuario"] = usuario;
                        myrow["nombre_usuario"] ="";
                        myrow["nombre_cliente"] = "";
                        myrow["tipo_pago"] = "FACTURA";
                        myrow["nro_documento"] = "";
                        myrow["nro_nota_devolucion"] = "";
                        myrow["banco"] = "";
                        myrow["porcentaje"] = "";
                        myrow["valor_factura"] = 0;
                        myrow["saldo"] =0;
                        myrow["valor_acobrar"] = 0;
                        // Convert.ToString(DateTime) uses the current culture's general date and
                        // time format.
                        myrow["fecha_pago"] = Convert.ToString(DateTime.Now);
                        myrow["observacion"] = "";
                        myrow["secuencial"] = txt_secuencial.Text;
                        myrow["estado_secuencial"] = "ANULADO";
                        myrow["observacion_recibo"] = txt_observaciones_recibo.Text;
                        dt_anulado.Rows.Add(myrow);
                    }
                    // Payment rows use the same null-to-default write-back as btn_Enviar_Click.
                    // Here porcentaje defaults to "" instead of "0", and the amount is always 0.
                    foreach (DataGridViewRow r in dg_pagos.Rows)
                    {
                        if (r.Cells["cb_tipo_pago"].Value != null)
                        {
                            DataRow myrow = dt_anulado.NewRow();
                            myrow["ruc_cliente"] = txt_ruc.Text.Trim();
                            myrow["usuario"] = usuario;
                            myrow["nombre_usuario"] = "";
                            myrow["nombre_cliente"] = txt_nomcliente.Text.Trim();
                            if (r.Cells["cb_tipo_pago"].Value != null)
                                myrow["tipo_pago"] = r.Cells["cb_tipo_pago"].Value.ToString();
                            else
                            {
                                r.Cells["cb_tipo_pago"].Value = "";
                                myrow["tipo_pago"] = r.Cells["cb_tipo_pago"].Value.ToString();
                            }
                            if (r.Cells["nro_documento"].Value != null)
                                myrow["nro_documento"] = r.Cells["nro_documento"].Value.ToString();
                            else
                            {
                                r.Cells["nro_documento"].Value = "";
                                myrow["nro_documento"] = r.Cells["nro_documento"].Value.ToString();
                            }
                            if (r.Cells["nota_devolucion"].Value != null)
                                myrow["nro_nota_devolucion"] = r.Cells["nota_devolucion"].Value.ToString();
                            else
                            {
                                r.Cells["nota_devolucion"].Value = "";
                                myrow["nro_nota_devolucion"] = r.Cells["nota_devolucion"].Value.ToString();
                            }
                            if (r.Cells["num_cheque"].Value != null)
                                myrow["nro_cheque"] = r.Cells["num_cheque"].Value.ToString();
                            else
                            {
                                r.Cells["num_cheque"].Value = "";
                                myrow["nro_cheque"] = r.Cells["num_cheque"].Value.ToString();
                            }
                            if (r.Cells["num_cuenta"].Value != null)
                                myrow["nro_cuenta"] = r.Cells["num_cuenta"].Value.ToString();
                            else
                            {
                                r.Cells["num_cuenta"].Value = "";
                                myrow["nro_cuenta"] = r.Cells["num_cuenta"].Value.ToString();
                            }
                            if (r.Cells["banco"].Value != null)
                                myrow["banco"] = r.Cells["banco"].Value.ToString();
                            else
                            {
                                r.Cells["banco"].Value = "";
                                myrow["banco"] = r.Cells["banco"].Value.ToString();
                            }
                            if (r.Cells["porcentaje"].Value != null)
                                myrow["porcentaje"] = r.Cells["porcentaje"].Value.ToString();
                            else
                            {
                                r.Cells["porcentaje"].Value = "";
                                myrow["porcentaje"] = r.Cells["porcentaje"].Value.ToString();
                            }


                            myrow["valor_factura"] = 0;
                            myrow["saldo"] = 0;
                            myrow["valor_acobrar"] = 0;
                            if (r.Cells["fecha_pago"].Value != null)
                                myrow["fecha_pago"] = r.Cells["fecha_pago"].Value.ToString();
                            else
                            {
                                r.Cells["fecha_pago"].Value = "";
                                myrow["fecha_pago"] = r.Cells["fecha_pago"].Value.ToString();
                            }
                            if (r.Cells["observacion"].Value != null)
                                myrow["observacion"] = r.Cells["observacion"].Value.ToString();
                            else
                            {
                                r.Cells["observacion"].Value = "";
                                myrow["observacion"] = r.Cells["observacion"].Value.ToString();
                            }


                            myrow["secuencial"] = txt_secuencial.Text;
                            myrow["estado_secuencial"] = "ANULADO";
                            myrow["observacion_recibo"] = txt_observaciones_recibo.Text;
                            dt_anulado.Rows.Add(myrow);
                        }
                    }

                    // tipo_red is called just before AnularSecuencial so that the call uses the
                    // network the user picks now. Cancelling the dialog keeps the previous strweb.
                    LogicaConeccion2.LogicaNegocios lg = new LogicaConeccion2.LogicaNegocios();
                    tipo_red();

                    mensaje = lg.AnularSecuencial(dt_anulado, strweb);
                    // Only the exact reply "OK" counts as success. Any other text is shown with an
                    // "Error:" prefix, and the form stays open.
                    if (mensaje == "OK")
                    {
                        MessageBox.Show("El Secuencial fue anulado...!!!", "Aviso...!!!", MessageBoxButtons.OK);
                        this.Close();
                    }
                    else
                        MessageBox.Show("Error:" + mensaje);
                }
            }
            catch (Exception s)
            {
                MessageBox.Show(s.Message);
            }
        }


    }

}
