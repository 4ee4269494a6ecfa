/*
 * Validates and totals the rows of the dg_pagos payments grid on the txt_nota_dev form.
 * dg_pagos_CellEndEdit is the main entry point. After each cell edit it reads the row's payment
 * type into the form-level tipo_pago field and runs the check for the edited column. On a failed
 * check it shows a message, clears or corrects the cell and returns early. Edits to valor_pago end
 * in SumarPagos, which checks each row's required fields, writes per-type subtotals and the grand
 * total, and reassigns tipo_pago row by row. KeyUp and KeyPress handlers steer the cursor and
 * filter keystrokes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using LogicaNegocioXML;
namespace Comercial
{
    public partial class txt_nota_dev : Form
    {
        /// <summary>
        /// Acts after the grid has already handled Return or Down, so it corrects where the cursor
        /// ended up rather than stopping the move. Return after an edit normally advances a
        /// DataGridView to the next row, and the code below pulls the cursor back onto the row just
        /// edited. Down is only handled in the valor_pago column.
        /// </summary>
        private void dg_pagos_KeyUp(object sender, KeyEventArgs e)
        {
            int d = 0;
            if (e.KeyCode == Keys.Return)
            {
                if (dg_pagos.CurrentCell != null)
                {
                    // The column is captured first so that the row change below keeps the user in
                    // the same column. With editing allowed and the cursor on row 4, column 2 (not
                    // valor_pago), Return leaves it on row 3, column 2. Row 0 is excluded because
                    // it has no row above.
                    d = dg_pagos.CurrentCell.ColumnIndex;
                    // When editing is allowed, Return on any row but the first, outside
                    // "valor_pago", moves the current cell back up one row in column d.
                    if (noedit == false && (dg_pagos.CurrentCell.RowIndex != 0 && d != dg_pagos.Columns["valor_pago"].Index))
                        dg_pagos.CurrentCell = dg_pagos.Rows[dg_pagos.CurrentCell.RowIndex - 1].Cells[d];
                    dg_pagos.CurrentCell = dg_pagos.CurrentRow.Cells[d];
                    dg_pagos.CurrentCell.Value = dg_pagos.CurrentCell.Value;
                }
                // noedit works as a one-press switch. When it is set, it stops the move back for a
                // single Return. It is cleared here on every Return, even when no cell is current.
                noedit = false;
            }
            else if (e.KeyCode == Keys.Down)
            {
                d = dg_pagos.CurrentCell.ColumnIndex;
                // In valor_pago, Down keeps the cursor on the same row and sends it to column
                // index 3. In every other column Down is left to the grid's default behaviour.
                if (d == dg_pagos.Columns["valor_pago"].Index)
                {
                    dg_pagos.CurrentCell = dg_pagos.CurrentRow.Cells[3];
                    dg_pagos.CurrentCell.Value = dg_pagos.CurrentCell.Value;
                }
            }
        }
        /// <summary>
        /// Runs once per finished cell edit. The checks are chosen by the edited column's name, and
        /// some also by payment type. Each failed check shows a message, clears or corrects the
        /// offending cell and returns, so no later check or total runs for that edit. An exception
        /// raised outside the valor_pago block reaches the outer catch, which shows the message,
        /// source and stack trace instead of propagating.
        /// </summary>
        private void dg_pagos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The payment type comes from the cb_tipo_pago combo of the current row.
                // Convert.ToString turns a null selection into an empty string, so tipo_pago is ""
                // when no type is chosen. If that cell is not a combo cell, the cast throws and
                // the outer catch reports it.
                DataGridViewComboBoxCell comboBoxCell = (DataGridViewComboBoxCell)dg_pagos.Rows[dg_pagos.CurrentCell.RowIndex].Cells["cb_tipo_pago"];
                tipo_pago = Convert.ToString(comboBoxCell.Value);

                // *** VALIDACIONES ***
                //Aqui se validaran las columnas validez y fecha_pago

                #region VALIDACIONES_COLUMNAS
                //VALIDACION RETENCION - VALIDEZ
                if (dg_pagos.Columns[e.ColumnIndex].Name == "validez")
                {
                    // Convert.ToDateTime turns a null cell into DateTime.MinValue, so a cleared
                    // validez compares earlier than any invoice date. Text that is not a date
                    // throws and is reported by the outer catch.
                    DateTime fechaValidez = Convert.ToDateTime(dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    // A retention validity date is only checked against an invoice, so the date is
                    // discarded until seriefactura names one.
                    if (dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value == null || dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value.ToString() == "")
                    {
                        MessageBox.Show("Estimado usuario, seleccione una factura a pagar antes de continuar.");
                        dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = null;
                        return;
                    }
                    // Every dg_facturas row whose num_factura text equals the selected
                    // seriefactura is checked, and the first one whose fecha_factura is later than
                    // the validity date rejects it. Equal dates pass: with an invoice dated 10
                    // May, a validity of 10 May is kept and 9 May is cleared. If no invoice row
                    // matches, the date is kept unchecked.
                    foreach (DataGridViewRow item in dg_facturas.Rows)
                    {
                        if (item.Cells["num_factura"].Value != null && item.Cells["num_factura"].Value.ToString() == dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value.ToString())
                        {
                            DateTime fechaFactura = Convert.ToDateTime(item.Cells["fecha_factura"].Value);
                            //Si la fecha de validez es menor a la fecha de factura
                            if (fechaValidez < fechaFactura)
                            {
                                MessageBox.Show("La retención se encuentra con fecha de validez caducada.");
                                dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = null;
                                return;
                            }
                        }
                    }

                }
                //VALIDACION - CHEQUE - POSFECHADO
                if (dg_pagos.Columns[e.ColumnIndex].Name == "fecha_pago" && tipo_pago == "CHEQUE")
                {
                    // A null fecha_pago converts to DateTime.MinValue, which falls into the
                    // before-today branch and clears the row.
                    DateTime fechaPago = Convert.ToDateTime(dg_pagos.Rows[e.RowIndex].Cells["fecha_pago"].Value);
                    DateTime fechaActual = DateTime.Now;
                    // The limit is today's date plus 7 days; a payment date past it counts as
                    // post-dated.
                    DateTime fechaMaxima7Dias = fechaActual.Date.AddDays(7);

                    //Si la fecha actual es menor a la fecha de pago (aceptado)
                    if (Convert.ToDateTime(fechaActual.ToShortDateString()) <= Convert.ToDateTime(dg_pagos.Rows[e.RowIndex].Cells["fecha_pago"].Value))
                    {
                        // fechaMaxima7Dias is midnight seven days ahead and the test is strict, so
                        // a date falling exactly on that day stays al día.
                        if (fechaPago > fechaMaxima7Dias)
                        {
                            // The upper bound is 13 months past today: with today at 1 March the
                            // last accepted date is 1 April of the following year.
                            if (fechaPago > fechaActual.Date.AddMonths(13))
                            {
                                MessageBox.Show("La fecha de pago no puede ser mayor a 13 meses.");

                                // Rejecting the date also resets posfechado to locked, white and
                                // unchecked. This stops a flag enabled by an earlier post-dated
                                // entry from surviving on a row whose date was cleared.
                                dg_pagos.Rows[e.RowIndex].Cells["fecha_pago"].Value = null;
                                dg_pagos.Rows[e.RowIndex].Cells["posfechado"].ReadOnly = true;
                                dg_pagos.Rows[e.RowIndex].Cells["posfechado"].Style.BackColor = Color.White;
                                dg_pagos.Rows[e.RowIndex].Cells["posfechado"].Value = false;

                                return;
                            }
                            // A post-dated cheque keeps its date and gets posfechado unlocked and
                            // highlighted for the user to tick; the code itself does not tick it.
                            // There is no return here, but no later check applies to a fecha_pago
                            // edit on a CHEQUE row, so the handler ends.
                            MessageBox.Show("La fecha digitada supera 7 días calendario por lo cual, el registro corresponde a un cheque posfechado (seleccione la opción Posfechado). Enviar el cheque físico a su Ejecutivo de Crédito o Matriz.");
                            dg_pagos.Rows[e.RowIndex].Cells["posfechado"].ReadOnly = false;
                            dg_pagos.Rows[e.RowIndex].Cells["posfechado"].Style.BackColor = Color.FromArgb(242, 238, 174);
                        }
                        else
                        {
                            // A cheque dated within the week keeps its date. posfechado is locked
                            // and unchecked again, undoing any earlier post-dated state on the
                            // row.
                            MessageBox.Show("La fecha digitada corresponde a un cheque al día. Registrar el depósito con la fecha del comprobante de depósito en la pantalla Ingreso de depósitos.");
                            dg_pagos.Rows[e.RowIndex].Cells["posfechado"].ReadOnly = true;
                            dg_pagos.Rows[e.RowIndex].Cells["posfechado"].Style.BackColor = Color.White;
                            dg_pagos.Rows[e.RowIndex].Cells["posfechado"].Value = false;
                        }
                    }
                    else
                    {
                        // A past date is cleared together with the posfechado state, using the
                        // same reset as the 13-month limit.
                        MessageBox.Show("La fecha seleccionada no puede ser anterior a la fecha actual");
                        dg_pagos.Rows[e.RowIndex].Cells["fecha_pago"].Value = null;
                        dg_pagos.Rows[e.RowIndex].Cells["posfechado"].ReadOnly = true;
                        dg_pagos.Rows[e.RowIndex].Cells["posfechado"].Style.BackColor = Color.White;
                        dg_pagos.Rows[e.RowIndex].Cells["posfechado"].Value = false;
                        return;
                    }
                }
                // VALIDACION - CAMBIOS DE VALORES EN NC, PP y Desc Comercial
                if (dg_pagos.Columns[e.ColumnIndex].Name == "valor_pago")
                {
                    // Errors in this block, such as a non-numeric amount, are caught here and show
                    // only the exception message, without the outer catch's stack trace.
                    try
                    {
                        // Credit-note payments are checked against each note's remaining balance
                        // before totals are refreshed. Other typed payments go straight to
                        // SumarPagos, and a row with no type has its amount reset to 0.
                        if (tipo_pago == "NOTA DE CRÉDITO")
                        {
                            // notasCreditosFiltradas supplies the credit notes with their SaldoNC.
                            // When it is null or empty, the payment is refused in the else branch
                            // below.
                            if (notasCreditosFiltradas != null && notasCreditosFiltradas.Count() > 0)
                            {
                                // Builds a snapshot table of every grid row that has a
                                // seriefactura, so the sums below read plain values instead of
                                // grid cells. Null cells become "" for text, DateTime.MinValue for
                                // dates and false for posfechado. valor_pago is kept as text and
                                // parsed later, so an empty amount in a matching row makes the
                                // parse throw and the inner catch reports it.
                                DataTable dt_Pagoan; dt_Pagoan = new DataTable();
                                dt_Pagoan.Columns.Add("eliminar_pagos", typeof(Boolean));
                                dt_Pagoan.Columns.Add("cb_tipo_pago", typeof(String));
                                dt_Pagoan.Columns.Add("seriefactura", typeof(String));
                                dt_Pagoan.Columns.Add("nro_documento", typeof(String));
                                dt_Pagoan.Columns.Add("nota_devolucion", typeof(String));
                                dt_Pagoan.Columns.Add("cuentacheque", typeof(String));
                                dt_Pagoan.Columns.Add("num_cheque", typeof(String));
                                dt_Pagoan.Columns.Add("num_cuenta", typeof(String));
                                dt_Pagoan.Columns.Add("banco", typeof(String));
                                dt_Pagoan.Columns.Add("porcentaje", typeof(String));
                                dt_Pagoan.Columns.Add("fecha_pago", typeof(DateTime));
                                dt_Pagoan.Columns.Add("nroretencion", typeof(String));
                                dt_Pagoan.Columns.Add("autorizacion", typeof(String));
                                dt_Pagoan.Columns.Add("impuesto", typeof(String));
                                dt_Pagoan.Columns.Add("validez", typeof(DateTime));
                                dt_Pagoan.Columns.Add("nomenclatura", typeof(String));
                                dt_Pagoan.Columns.Add("posfechado", typeof(Boolean));
                                dt_Pagoan.Columns.Add("observacion", typeof(String));
                                dt_Pagoan.Columns.Add("valor_pago", typeof(String));
                                dt_Pagoan.Columns.Add("estadodeposito", typeof(String));

                                foreach (DataGridViewRow row in dg_pagos.Rows)
                                {
                                    if (row.Cells["seriefactura"].Value != null)
                                    {
                                        DataRow dr1 = dt_Pagoan.NewRow();
                                        dr1["cb_tipo_pago"] = Convert.ToString(row.Cells["cb_tipo_pago"].Value);
                                        dr1["seriefactura"] = Convert.ToString(row.Cells["seriefactura"].Value);//serie factura
                                        dr1["nro_documento"] = Convert.ToString(row.Cells["nro_documento"].Value);//numro de cheque/ nota de credito
                                        dr1["nota_devolucion"] = Convert.ToString(row.Cells["nota_devolucion"].Value);//nota de devolucion
                                        dr1["cuentacheque"] = Convert.ToString(row.Cells["cuentacheque"].Value);
                                        dr1["num_cheque"] = Convert.ToString(row.Cells["num_cheque"].Value);
                                        dr1["num_cuenta"] = Convert.ToString(row.Cells["num_cuenta"].Value);
                                        dr1["banco"] = Convert.ToString(row.Cells["banco"].Value);
                                        dr1["porcentaje"] = Convert.ToString(row.Cells["porcentaje"].Value);
                                        dr1["fecha_pago"] = Convert.ToDateTime(row.Cells["fecha_pago"].Value);
                                        dr1["nroretencion"] = Convert.ToString(row.Cells["nroretencion"].Value);
                                        dr1["autorizacion"] = Convert.ToString(row.Cells["autorizacion"].Value);
                                        dr1["impuesto"] = Convert.ToString(row.Cells["impuesto"].Value);
                                        dr1["validez"] = Convert.ToDateTime(row.Cells["validez"].Value);
                                        dr1["nomenclatura"] = Convert.ToString(row.Cells["nomenclatura"].Value);
                                        dr1["posfechado"] = Convert.ToBoolean(row.Cells["posfechado"].Value);
                                        dr1["observacion"] = Convert.ToString(row.Cells["observacion"].Value);
                                        dr1["valor_pago"] = Convert.ToString(row.Cells["valor_pago"].Value);
                                        dr1["estadodeposito"] = Convert.ToString(row.Cells["estadodeposito"].Value);

                                        dt_Pagoan.Rows.Add(dr1);
                                    }

                                }

                                // For each credit note, PagosNC totals the valor_pago of every
                                // snapshot row whose nro_documento equals the note's NotaCredito.
                                // Several rows spending the same note are therefore added
                                // together.
                                foreach (var nota in notasCreditosFiltradas)
                                {
                                    double PagosNC = 0;
                                    foreach (DataRow pagoFac in dt_Pagoan.Rows)
                                    {
                                        if (nota.NotaCredito.Equals(pagoFac["nro_documento"]))
                                        {
                                            PagosNC += Convert.ToDouble(pagoFac["valor_pago"]);
                                        }
                                    }
                                    // When the combined use exceeds SaldoNC, the excess, rounded
                                    // to two decimals, is taken off the cell just edited. Example:
                                    // balance 100, another row already using 50, and 70 typed here
                                    // gives PagosNC 120, an excess of 20, and the edited cell
                                    // becomes 50. The return skips SumarPagos and the per-invoice
                                    // check below, so totals are not refreshed for this edit.
                                    if (PagosNC > nota.SaldoNC)
                                    {
                                        MessageBox.Show("La nota de credito " + nota.NotaCredito + "ha superado en $" + Math.Round((PagosNC - Convert.ToDouble(nota.SaldoNC)), 2).ToString() + "  su saldo disponible.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Convert.ToDouble(dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) - Math.Round((PagosNC - Convert.ToDouble(nota.SaldoNC)), 2);
                                        return;

                                    }

                                    // SumarPagos runs after each note that stays within its
                                    // balance, so with three notes the totals are recomputed three
                                    // times before the per-invoice check.
                                    SumarPagos();
                                }

                            }
                            else
                            {
                                // Only nro_documento is cleared here; the typed valor_pago stays
                                // in the cell.
                                MessageBox.Show("La Nota de Crédito no pertenece al cliente");
                                dg_pagos.Rows[e.RowIndex].Cells["nro_documento"].Value = "";
                                return;
                            }
                        }
                        else if (dg_pagos.Rows[e.RowIndex].Cells["cb_tipo_pago"].Value != null)
                        {
                            SumarPagos();
                        }
                        else
                        {
                            // Without a payment type the amount cannot be assigned to any
                            // subtotal, so it is zeroed before the warning and the return.
                            dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value = 0;
                            MessageBox.Show("No seleccionó ninguna forma de pago, por favor revisar", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // Credit notes, prompt-payment discounts and commercial discounts all
                        // reduce an invoice's balance. Their combined amounts per invoice must
                        // therefore not exceed that invoice's Valor_acobrar. The test uses this
                        // row's own combo value.
                        if (dg_pagos.Rows[e.RowIndex].Cells["cb_tipo_pago"].Value.Equals("NOTA DE CRÉDITO") || dg_pagos.Rows[e.RowIndex].Cells["cb_tipo_pago"].Value.Equals("PRONTO PAGO") || dg_pagos.Rows[e.RowIndex].Cells["cb_tipo_pago"].Value.Equals("DESCUENTO COMERCIAL"))
                        {
                            decimal valorTotalFacturaa; valorTotalFacturaa = 0;
                            // dg_facturas must be bound to a DataTable; any other data source
                            // makes the cast throw into the inner catch.
                            DataTable Dt_Factura = (DataTable)dg_facturas.DataSource;

                            // Built the same way as the credit-note snapshot, but from the grid as
                            // it stands after SumarPagos, which has already replaced empty amounts
                            // with "0".
                            DataTable dt_Pagoan; dt_Pagoan = new DataTable();
                            dt_Pagoan.Columns.Add("eliminar_pagos", typeof(Boolean));
                            dt_Pagoan.Columns.Add("cb_tipo_pago", typeof(String));
                            dt_Pagoan.Columns.Add("seriefactura", typeof(String));
                            dt_Pagoan.Columns.Add("nro_documento", typeof(String));
                            dt_Pagoan.Columns.Add("nota_devolucion", typeof(String));
                            dt_Pagoan.Columns.Add("cuentacheque", typeof(String));
                            dt_Pagoan.Columns.Add("num_cheque", typeof(String));
                            dt_Pagoan.Columns.Add("num_cuenta", typeof(String));
                            dt_Pagoan.Columns.Add("banco", typeof(String));
                            dt_Pagoan.Columns.Add("porcentaje", typeof(String));
                            dt_Pagoan.Columns.Add("fecha_pago", typeof(DateTime));
                            dt_Pagoan.Columns.Add("nroretencion", typeof(String));
                            dt_Pagoan.Columns.Add("autorizacion", typeof(String));
                            dt_Pagoan.Columns.Add("impuesto", typeof(String));
                            dt_Pagoan.Columns.Add("validez", typeof(DateTime));
                            dt_Pagoan.Columns.Add("nomenclatura", typeof(String));
                            dt_Pagoan.Columns.Add("posfechado", typeof(Boolean));
                            dt_Pagoan.Columns.Add("observacion", typeof(String));
                            dt_Pagoan.Columns.Add("valor_pago", typeof(String));
                            dt_Pagoan.Columns.Add("estadodeposito", typeof(String));

                            foreach (DataGridViewRow row in dg_pagos.Rows)
                            {
                                if (row.Cells["seriefactura"].Value != null)
                                {
                                    DataRow dr1 = dt_Pagoan.NewRow();
                                    dr1["cb_tipo_pago"] = Convert.ToString(row.Cells["cb_tipo_pago"].Value);
                                    dr1["seriefactura"] = Convert.ToString(row.Cells["seriefactura"].Value);//serie factura
                                    dr1["nro_documento"] = Convert.ToString(row.Cells["nro_documento"].Value);//numro de cheque/ nota de credito
                                    dr1["nota_devolucion"] = Convert.ToString(row.Cells["nota_devolucion"].Value);//nota de devolucion
                                    dr1["cuentacheque"] = Convert.ToString(row.Cells["cuentacheque"].Value);
                                    dr1["num_cheque"] = Convert.ToString(row.Cells["num_cheque"].Value);
                                    dr1["num_cuenta"] = Convert.ToString(row.Cells["num_cuenta"].Value);
                                    dr1["banco"] = Convert.ToString(row.Cells["banco"].Value);
                                    dr1["porcentaje"] = Convert.ToString(row.Cells["porcentaje"].Value);
                                    dr1["fecha_pago"] = Convert.ToDateTime(row.Cells["fecha_pago"].Value);
                                    dr1["nroretencion"] = Convert.ToString(row.Cells["nroretencion"].Value);
                                    dr1["autorizacion"] = Convert.ToString(row.Cells["autorizacion"].Value);
                                    dr1["impuesto"] = Convert.ToString(row.Cells["impuesto"].Value);
                                    dr1["validez"] = Convert.ToDateTime(row.Cells["validez"].Value);
                                    dr1["nomenclatura"] = Convert.ToString(row.Cells["nomenclatura"].Value);
                                    dr1["posfechado"] = Convert.ToBoolean(row.Cells["posfechado"].Value);
                                    dr1["observacion"] = Convert.ToString(row.Cells["observacion"].Value);
                                    dr1["valor_pago"] = Convert.ToString(row.Cells["valor_pago"].Value);
                                    dr1["estadodeposito"] = Convert.ToString(row.Cells["estadodeposito"].Value);

                                    dt_Pagoan.Rows.Add(dr1);
                                }

                            }
                            // Only invoices with a non-empty Valor_acobrar are checked. For each
                            // one, the NOTA DE CRÉDITO, PRONTO PAGO and DESCUENTO COMERCIAL
                            // amounts of snapshot rows with the same serie are added; other
                            // payment types are ignored here.
                            foreach (DataRow item in Dt_Factura.Select("Valor_acobrar <> ''"))
                            {

                                // The sum restarts for each invoice, so amounts paid against one
                                // invoice never count against another.
                                valorTotalFacturaa = 0;
                                foreach (DataRow pagoFac in dt_Pagoan.Select("seriefactura <> ''"))
                                {
                                    if (item["serie_factura"].Equals(pagoFac["seriefactura"]))
                                    {
                                        if (pagoFac["cb_tipo_pago"].ToString().Equals("NOTA DE CRÉDITO"))
                                        {
                                            valorTotalFacturaa += Convert.ToDecimal(pagoFac["valor_pago"]);
                                        }
                                        else if (pagoFac["cb_tipo_pago"].ToString().Equals("PRONTO PAGO"))
                                        {
                                            valorTotalFacturaa += Convert.ToDecimal(pagoFac["valor_pago"]);
                                        }
                                        else if (pagoFac["cb_tipo_pago"].ToString().Equals("DESCUENTO COMERCIAL"))
                                        {
                                            valorTotalFacturaa += Convert.ToDecimal(pagoFac["valor_pago"]);
                                        }
                                    }




                                }

                                // Equality passes; only an excess triggers. Example: Valor_acobrar
                                // 200 with NC 120 and PRONTO PAGO 90 gives 210, which is 10 over,
                                // so the edited amount is set to 0 rather than trimmed by 10,
                                // unlike the credit-note balance check. Checking stops at the
                                // first invoice over its limit.
                                if (((valorTotalFacturaa - Convert.ToDecimal(item["Valor_acobrar"])) > 0))
                                {
                                    MessageBox.Show("Los pagos seleccionados para la factura " + item["serie_factura"]?.ToString() + " ha superado el valor a pagar. Por favor modifique los valores");
                                    dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                                    return;

                                }


                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                if (dg_pagos.Columns[e.ColumnIndex].Name == "cb_tipo_pago")
                {
                    try
                    {
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

                // VALIDACIONES RETENCIONES
                if (tipo_pago == "RETENCIONES")
                {

                    // These length rules run only when the edited row's type is RETENCIONES:
                    // nroretencion must have exactly 15 characters and autorizacion exactly 10.
                    // Count() counts characters of any kind, so "001-001-0000012", which has 15,
                    // passes. A null cell passes, while an empty string fails, is reset to "" and
                    // shows the message.
                    if (dg_pagos.Columns[e.ColumnIndex].Name == "nroretencion")
                    {
                        if (dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Count() != 15)
                        {
                            dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                            MessageBox.Show("La retención debe ser de 15 dígitos.");
                            return;
                        }
                    }
                    if (dg_pagos.Columns[e.ColumnIndex].Name == "autorizacion")
                    {
                        if (dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Count() != 10)
                        {
                            dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                            MessageBox.Show("El numero de autorización debe ser de 10 dígitos.");
                            return;
                        }
                    }
                }
                #endregion VALIDACIONES_COLUMNAS
            }

            catch (Exception ex)
            {
                // Reached by exceptions from outside the valor_pago block, for example an
                // unparseable date in validez or fecha_pago.
                MessageBox.Show(ex.Message + "-" + ex.Source + "-" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Recomputes all payment totals from the grid and checks, row by row, that the fields each
        /// payment type requires are filled. Each row's amount goes to its type's subtotal and to
        /// totalpagos. The text boxes are written only after the loop, so an early return or an
        /// exception leaves them showing the previous totals.
        /// </summary>
        private void SumarPagos()
        {
            try
            {
                decimal totalpagos;
                decimal pagosEfectivo;
                decimal pagosNC;
                decimal pagosPP;
                decimal pagosRetenciones;
                decimal pagosCheque;
                decimal pagosNotaDev;
                decimal pagosTransDep;
                decimal pagosDescCom;
                totalpagos = 0; pagosEfectivo = 0; pagosNC = 0; pagosPP = 0; pagosRetenciones = 0; pagosCheque = 0; pagosNotaDev = 0; pagosTransDep = 0; pagosDescCom = 0;
                for (int k = 0; k < dg_pagos.Rows.Count; k++)
                {
                    // Empty amounts are normalised to "0" first, so the decimal conversions below
                    // never meet an empty string. This also writes "0" into the grid cell itself.
                    if (dg_pagos.Rows[k].Cells["valor_pago"].Value == null || dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString() == "")
                    {
                        dg_pagos.Rows[k].Cells["valor_pago"].Value = "0";
                    }

                    // Uses the same cast as CellEndEdit. An empty selection gives tipo_pago "",
                    // which matches no case, so such a row adds only to totalpagos.
                    DataGridViewComboBoxCell comboBoxCell = (DataGridViewComboBoxCell)dg_pagos.Rows[k].Cells["cb_tipo_pago"];
                    tipo_pago = Convert.ToString(comboBoxCell.Value);

                    // *** VALIDACIONES ***
                    //Aqui se validaran que todos los campos (por tipo de pago) sean llenados
                    #region VALIDACIONES_TIPO_PAGO
                    switch (tipo_pago)
                    {
                        case "EFECTIVO":
                            var validacionVerificacion = false;
                            if ((dg_pagos.Rows[k].Cells["valor_pago"].Value == null || dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else
                                validacionVerificacion = true;
                            if (validacionVerificacion)
                                pagosEfectivo = pagosEfectivo + Convert.ToDecimal(dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString());
                            else
                            {
                                dg_pagos.Rows[k].Cells["valor_pago"].Value = 0;
                                if (dg_pagos.Rows[k].Cells["cb_tipo_pago"].Value != null)
                                    dg_pagos.Rows.Remove(dg_pagos.Rows[k]);
                                MessageBox.Show("Debe llenar los campos obligatorios (valor).", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            break;


                        // A credit-note row lacking nro_documento only warns. Its amount still
                        // goes into pagosNC and the loop carries on, so each incomplete row shows
                        // its own message.
                        case "NOTA DE CRÉDITO":
                            validacionVerificacion = false;
                            if ((dg_pagos.Rows[k].Cells["valor_pago"].Value == null || dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else if ((dg_pagos.Rows[k].Cells["nro_documento"].Value == null || dg_pagos.Rows[k].Cells["nro_documento"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else
                                validacionVerificacion = true;
                            if (validacionVerificacion)
                                pagosNC = pagosNC + Convert.ToDecimal(dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString());
                            else
                            {
                                MessageBox.Show("Debe llenar los campos obligatorios.(nro. factura, nro. documento, valor pago)", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                pagosNC = pagosNC + Convert.ToDecimal(dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString());
                            }
                            break;
                        // Prompt payment also requires porcentaje. As with credit notes, an
                        // incomplete row warns but its amount is still counted.
                        case "PRONTO PAGO":
                            validacionVerificacion = false;
                            if ((dg_pagos.Rows[k].Cells["valor_pago"].Value == null || dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else if ((dg_pagos.Rows[k].Cells["porcentaje"].Value == null || dg_pagos.Rows[k].Cells["porcentaje"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else
                                validacionVerificacion = true;
                            if (validacionVerificacion)
                                pagosPP = pagosPP + Convert.ToDecimal(dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString());
                            else
                            {
                                pagosPP = pagosPP + Convert.ToDecimal(dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString());
                                MessageBox.Show("Debe llenar los campos obligatorios.(nro. factura, porcentaje, nomenclatura comercial, valor pago)", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            break;
                        // A retention needs nroretencion, autorizacion and impuesto. An incomplete
                        // row warns and its amount is left out of pagosRetenciones, but the loop
                        // continues.
                        case "RETENCIONES":
                            validacionVerificacion = false;
                            if ((dg_pagos.Rows[k].Cells["valor_pago"].Value == null || dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else if ((dg_pagos.Rows[k].Cells["nroretencion"].Value == null || dg_pagos.Rows[k].Cells["nroretencion"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else if ((dg_pagos.Rows[k].Cells["autorizacion"].Value == null || dg_pagos.Rows[k].Cells["autorizacion"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else if ((dg_pagos.Rows[k].Cells["impuesto"].Value == null || dg_pagos.Rows[k].Cells["impuesto"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else
                                validacionVerificacion = true;
                            if (validacionVerificacion)
                                pagosRetenciones = pagosRetenciones + Convert.ToDecimal(dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString());
                            else
                            {
                                MessageBox.Show("Debe llenar los campos obligatorios.(nro. factura, nro. retención, autorización, cod. impuesto, fecha validez, valor pago)", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            break;
                        // Cheques require num_cheque, num_cuenta, banco and fecha_pago, and the
                        // message lists all of them whichever one is missing. An incomplete cheque
                        // is left out of pagosCheque without stopping the loop.
                        case "CHEQUE":
                            var camposFaltanCheque = "nro de cheque, nro cuenta cheque, banco, fecha de pago, valor pago   ";
                            validacionVerificacion = false;
                            if ((dg_pagos.Rows[k].Cells["valor_pago"].Value == null || dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else if ((dg_pagos.Rows[k].Cells["num_cheque"].Value == null || dg_pagos.Rows[k].Cells["num_cheque"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else if ((dg_pagos.Rows[k].Cells["num_cuenta"].Value == null || dg_pagos.Rows[k].Cells["num_cuenta"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else if ((dg_pagos.Rows[k].Cells["banco"].Value == null || dg_pagos.Rows[k].Cells["banco"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else if ((dg_pagos.Rows[k].Cells["fecha_pago"].Value == null || dg_pagos.Rows[k].Cells["fecha_pago"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else
                                validacionVerificacion = true;
                            if (validacionVerificacion)
                                pagosCheque = pagosCheque + Convert.ToDecimal(dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString());
                            else
                            {
                                MessageBox.Show("Debe llenar los campos obligatorios.(" + camposFaltanCheque + ")", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            break;
                        // A transfer or deposit needs nro_documento, num_cuenta and banco. An
                        // incomplete one is zeroed and the method returns at once, so the
                        // remaining rows are not checked and no text box is updated.
                        case "TRANSFERENCIA-DEPÓSITO":
                            validacionVerificacion = false;
                            if ((dg_pagos.Rows[k].Cells["valor_pago"].Value == null || dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else if ((dg_pagos.Rows[k].Cells["nro_documento"].Value == null || dg_pagos.Rows[k].Cells["nro_documento"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else if ((dg_pagos.Rows[k].Cells["num_cuenta"].Value == null || dg_pagos.Rows[k].Cells["num_cuenta"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else if ((dg_pagos.Rows[k].Cells["banco"].Value == null || dg_pagos.Rows[k].Cells["banco"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else
                                validacionVerificacion = true;
                            if (validacionVerificacion)
                                pagosTransDep = pagosTransDep + Convert.ToDecimal(dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString());
                            else
                            {
                                dg_pagos.Rows[k].Cells["valor_pago"].Value = 0;
                                MessageBox.Show("Debe llenar los campos obligatorios.(nro de documento, banco, fecha pago, valor pago)", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            break;
                        // Commercial discounts require only an amount, and both branches add it to
                        // pagosDescCom.
                        case "DESCUENTO COMERCIAL":
                            validacionVerificacion = false;
                            if ((dg_pagos.Rows[k].Cells["valor_pago"].Value == null || dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString().Equals("")))
                                validacionVerificacion = false;
                            else validacionVerificacion = true;
                            if (validacionVerificacion)
                                pagosDescCom = pagosDescCom + Convert.ToDecimal(dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString());
                            else
                            {
                                pagosDescCom = pagosDescCom + Convert.ToDecimal(dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString());

                            }
                            break;
                    }
                    #endregion VALIDACIONES_TIPO_PAGO

                    // totalpagos adds every row's amount whatever its type, including rows with no
                    // type or with a type not listed above.
                    if (dg_pagos.Rows[k].Cells["valor_pago"].Value != null)
                        totalpagos = totalpagos + Convert.ToDecimal(dg_pagos.Rows[k].Cells["valor_pago"].Value.ToString());
                }

                txt_total_efectivo.Text = pagosEfectivo.ToString();
                txt_total_nc.Text = pagosNC.ToString();
                txt_total_pp.Text = pagosPP.ToString();
                txt_total_retenciones.Text = pagosRetenciones.ToString();
                txt_total_pagos_cheque.Text = pagosCheque.ToString();
                txt_total_nota_dev.Text = pagosNotaDev.ToString();
                txt_total_transf.Text = pagosTransDep.ToString();
                txt_total_desc_com.Text = pagosDescCom.ToString();
                txt_total_pagos.Text = totalpagos.ToString();
                // The balance due is total invoiced minus total paid, re-parsed from the text
                // boxes. For example, 500 invoiced and 320 paid gives 180, and an overpayment
                // gives a negative figure such as -20. An empty or non-numeric txt_total_facturas
                // makes Convert.ToDecimal throw; the catch then shows the message and
                // txt_valor_pagar keeps its old value.
                txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));

            }
            catch (Exception ex)
            {
                // Shows only the message. The exception does not reach the caller, so CellEndEdit
                // carries on after the call.
                MessageBox.Show(ex.Message);
            }
        }
        private void txtValidar_CeldaPress_L(object sender, KeyPressEventArgs e) //Validador para la celda txtvalor
        {
            if (Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            if (e.KeyChar == 8)// aqui Acepta el 8 que es el del backspace
                e.Handled = false;
            else
                e.Handled = false;
        }
        /// <summary>
        /// Filters keystrokes in a cell: digits, '.', '/' and backspace (char 8) are kept, and
        /// setting Handled to true drops every other character, letters and signs included.
        /// Char.IsNumber is wider than Char.IsDigit and also admits characters such as superscript
        /// digits.
        /// </summary>
        private void txtValidar_CeldaPress(object sender, KeyPressEventArgs e) //Validador para la celda txtvalor
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == Convert.ToChar(".") || e.KeyChar == Convert.ToChar("/"))
            {
                e.Handled = false;
            }
            else
            if (e.KeyChar == 8)// aqui Acepta el 8 que es el del backspace
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Keeps digits, '.' and control characters. Backspace returns first, so the length caps
        /// below never block it.
        /// </summary>
        private void soloNumeros_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8) return;
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // Caps column index 11 at 15 characters and column 12 at 10, the same lengths
            // CellEndEdit requires of nroretencion and autorizacion. Once the cell's value has
            // reached the cap, every further key except backspace is suppressed, including control
            // keys that passed the first test.
            if (dg_pagos.CurrentCell.ColumnIndex == 11)
            {
                if (dg_pagos.CurrentCell.Value != null && dg_pagos.CurrentCell.Value.ToString().Count() == 15)
                    e.Handled = true;

            }
            if (dg_pagos.CurrentCell.ColumnIndex == 12)
            {
                if (dg_pagos.CurrentCell.Value != null && dg_pagos.CurrentCell.Value.ToString().Count() == 10)
                    e.Handled = true;

            }
        }

        private void txtValidar_CeldaPress_LN(object sender, KeyPressEventArgs e) //Validador para la celda txtvalor
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == Convert.ToChar(".") || e.KeyChar == Convert.ToChar("/"))
            {
                e.Handled = false;
            }
            else
            if (e.KeyChar == 8)// aqui Acepta el 8 que es el del backspace
                e.Handled = false;
            else
                e.Handled = false;
        }

        private void txtValidar_CeldaPress1(object sender, KeyPressEventArgs e) //Validador para la celda txtvalor
        {

            e.Handled = false;
        }

    }
}
