/*
 * Drives the payments grid dg_pagos. Choosing a payment type locks, unlocks and colors that row's
 * cells for the type, porcentaje is held at 100 or less, and a date limit is checked when a
 * checkbox in a row is cleared. When no invoice is ticked in dg_facturas, rows of types other than
 * RETENCIONES can be removed, and their amounts are subtracted from the per-type total text boxes,
 * txt_total_pagos and txt_valor_pagar, all of which hold decimals as text. EditingControlShowing
 * attaches the key filters and the combo handlers. The combo handler commits its edit, which
 * raises CellValueChanged, and both paths call cambiarfromatoceldas. The handlers share form
 * fields such as tipo_pago, valor_total_pagos, tmp_si, posant, filaant and noedit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Comercial
{
    public partial class txt_nota_dev : Form
    {
        /// <summary>
        /// Reacts to every value change in dg_pagos with checks that run in sequence on the same
        /// row: a new payment type reformats the row, a porcentaje above 100 is reset, a row not
        /// typed RETENCIONES is removed with its amount taken out of the totals when no invoice is
        /// ticked, and a checkbox change tests the payment date. Values assigned to cells here
        /// raise this same handler again for those cells, so each assigned value must pass its own
        /// check or the handler would repeat.
        /// </summary>
        private void dg_pagos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int fila = e.RowIndex;
                int col = e.ColumnIndex;
                string FormatoCelda = "";
                // Header cells report index -1 and skip this block, but they still reach the
                // checkbox check after the try, which repeats its own range test.
                if (fila >= 0 && col >= 0)
                {
                    // The null test keeps a cleared combo from resetting the row. A non-null type
                    // resets every type-specific cell of the row through cambiarfromatoceldas,
                    // which also empties valor_pago.
                    if (dg_pagos.Rows[fila].Cells[col].Value != null && dg_pagos.Columns[col].Name == "cb_tipo_pago")
                    {
                        DataGridViewComboBoxCell cb_TipoPago = dg_pagos.Rows[fila].Cells[col] as DataGridViewComboBoxCell;
                        FormatoCelda = Convert.ToString(cb_TipoPago.Value);
                        cambiarfromatoceldas(FormatoCelda, fila);
                        // validez is cleared here because the reset only locks and recolors it,
                        // which would otherwise leave the value entered under the former type.
                        dg_pagos.Rows[e.RowIndex].Cells["validez"].Value = null;
                    }

                    if (dg_pagos.Columns[col].Name == "porcentaje")
                    {
                        // An empty cell skips the parse. Otherwise double.Parse reads the text in
                        // the current culture, and non-numeric text throws into the catch below.
                        // Example: 120 becomes "0" with a warning, while 100 is kept.
                        if (Convert.ToString(dg_pagos.Rows[fila].Cells[col].Value) != "" && double.Parse(dg_pagos.Rows[fila].Cells[col].Value.ToString()) > (100))
                        {
                            // Writing "0" raises this handler again for the same cell. The nested
                            // pass reads 0, which is not above 100, so the repeat stops there.
                            dg_pagos.Rows[fila].Cells[col].Value = "0";
                            MessageBox.Show("El valor del pocentaje no puede mayor a 100%");
                        }
                    }

                    // Removal applies only while the current edit is still dirty and no invoice
                    // row is ticked. RETENCIONES rows are kept, matching the rule the combo
                    // handler states that only RETENCIONES is allowed without an invoice.
                    if (dg_pagos.Rows[fila].Cells["cb_tipo_pago"].Value != null &&
                        !dg_pagos.Rows[fila].Cells["cb_tipo_pago"].Value.ToString().Equals("RETENCIONES") &&
                        dg_pagos.IsCurrentCellDirty && !VerificaSeleccionFacturas(0))
                    {
                        // The amount and the type are read before RemoveAt, because afterwards
                        // index fila points at the next row or past the end. A null valor_pago
                        // converts to 0, so removing such a row changes no amount.
                        Decimal valor1 = Convert.ToDecimal(dg_pagos.Rows[fila].Cells["valor_pago"].Value);
                        Decimal TotalPagos;
                        TotalPagos = new Decimal();
                        FormatoCelda = dg_pagos.Rows[fila].Cells["cb_tipo_pago"].Value.ToString();

                        // Removing the grid's uncommitted new row throws
                        // InvalidOperationException, which the catch below reports as a message,
                        // leaving the totals untouched.
                        dg_pagos.Rows.RemoveAt(fila);
                        // Each branch subtracts valor1 from the text box that totals its own type
                        // and from txt_total_pagos, then sets txt_valor_pagar to
                        // txt_total_facturas minus the new txt_total_pagos. Example for EFECTIVO:
                        // txt_total_efectivo 300, txt_total_pagos 500, txt_total_facturas 800 and
                        // valor1 100 give 200, 400 and a valor_pagar of 400. Every one of these
                        // text boxes must hold a decimal in the current culture, or
                        // Convert.ToDecimal throws.
                        if (FormatoCelda == "EFECTIVO")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_efectivo.Text);
                            txt_total_efectivo.Text = Convert.ToString(TotalPagos - valor1);

                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor1);
                            // valor_total_pagos takes the total read before the subtraction, which
                            // is 500 in the example above, not the 400 now shown in
                            // txt_total_pagos.
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                        }
                        else if (FormatoCelda == "PRONTO PAGO")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_pp.Text);
                            txt_total_pp.Text = Convert.ToString(TotalPagos - valor1);

                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor1);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                        }
                        else if (FormatoCelda == "RETENCIONES")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_retenciones.Text);
                            txt_total_retenciones.Text = Convert.ToString(TotalPagos - valor1);

                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor1);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                        }
                        else if (FormatoCelda == "CHEQUE")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_pagos_cheque.Text);
                            txt_total_pagos_cheque.Text = Convert.ToString(TotalPagos - valor1);

                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor1);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                        }
                        else if (FormatoCelda == "NOTA DE DEVOLUCIÓN")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_nota_dev.Text);
                            txt_total_nota_dev.Text = Convert.ToString(TotalPagos - valor1);

                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor1);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                        }
                        else if (FormatoCelda == "TRANSFERENCIA-DEPÓSITO")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_transf.Text);
                            txt_total_transf.Text = Convert.ToString(TotalPagos - valor1);

                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor1);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                        }
                        else if (FormatoCelda == "DESCUENTO COMERCIAL")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_desc_com.Text);
                            txt_total_desc_com.Text = Convert.ToString(TotalPagos - valor1);

                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor1);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                        }
                        else if (FormatoCelda == "NOTA DE CRÉDITO")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_nc.Text);
                            txt_total_nc.Text = Convert.ToString(TotalPagos - valor1);

                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor1);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                        }
                        FormatoCelda = "";
                    }

                    // Reformats the row at index fila whenever a payment type was read in this
                    // pass. The removal path clears the type, because that index now holds the
                    // following row or no row at all.
                    if (FormatoCelda != "")
                        cambiarfromatoceldas(FormatoCelda, fila);
                }
            }

            catch (Exception f)
            {
                // Any parse, conversion or removal failure above ends the pass with this message.
                // Text boxes written before the failure keep their new values.
                MessageBox.Show("Error: " + f.Message);
            }

            // This check follows the try, so it still runs after an error above. It applies to a
            // change in any checkbox column, and the row index is checked again because a removal
            // above can shrink the grid.
            if (e.ColumnIndex >= 0 &&
            e.ColumnIndex < dg_pagos.Columns.Count &&
            dg_pagos.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (e.RowIndex >= 0 && e.RowIndex < dg_pagos.Rows.Count)
                {
                    // A null or empty date converts to DateTime.MinValue, which never exceeds the
                    // limit, so an empty date passes this check.
                    object fecha = dg_pagos.Rows[e.RowIndex].Cells["fecha_pago"].Value;
                    DateTime f1 = Convert.ToDateTime("".Equals(fecha) ? null : fecha);
                    // f2 is midnight seven days after today, so any time later on that seventh day
                    // already exceeds it. Example: on day D, a fecha_pago of D+7 at 00:00 passes,
                    // while D+7 at 09:00 or D+8 is rejected. A fecha_pago filled by
                    // cambiarfromatoceldas carries the current time of day.
                    DateTime f2 = DateTime.Now.Date.AddDays(7);
                    DataGridViewCheckBoxCell celdaCheckbox = (DataGridViewCheckBoxCell)dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // Detecta el cambio en una celda de checkbox.
                    if ((bool)celdaCheckbox.Value == false && f1 > f2)
                    {
                        MessageBox.Show("Se trata de un cheque al día, la fecha no puede ser mayor a 7 días");
                        // These assignments raise this handler again for fecha_pago and
                        // valor_pago. Those are not checkbox columns, so the date check does not
                        // repeat.
                        dg_pagos.Rows[e.RowIndex].Cells["fecha_pago"].Value = null;
                        dg_pagos.Rows[e.RowIndex].Cells["posfechado"].Style.BackColor= System.Drawing.Color.White;
                        dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value = "";
                    }
                }
            }
        }


        /// <summary>
        /// Sets column visibility for the whole grid passed in, not for one row. It first hides
        /// num_cuenta, banco and seriefactura, then shows the account and bank columns for the two
        /// listed types and seriefactura for the four listed types. An empty or unknown tipoPago
        /// leaves all three columns hidden. The parameter shadows the form field of the same name,
        /// so it acts on whichever grid it is given.
        /// </summary>
        public void MostarOcultar(DataGridView dg_pagos, String tipoPago)
        {
            dg_pagos.Columns["num_cuenta"].Visible = false;
            dg_pagos.Columns["banco"].Visible = false;
            dg_pagos.Columns["seriefactura"].Visible = false;

            List<string> tiposConCuenta = new List<string> { "CHEQUE", "TRANSFERENCIA-DEPÓSITO" };

            if (tiposConCuenta.Contains(tipoPago))
            {
                dg_pagos.Columns["num_cuenta"].Visible = true;
                dg_pagos.Columns["banco"].Visible = true;
            }

            List<string> tiposConFactura = new List<string> { "PRONTO PAGO", "RETENCIONES", "NOTA DE CRÉDITO", "DESCUENTO COMERCIAL" };

            if (tiposConFactura.Contains(tipoPago))
            {
                dg_pagos.Columns["seriefactura"].Visible = true;
            }
            

        }

        /// <summary>
        /// Puts row fila into the layout for tipo_pago in two passes. First, the listed cells are
        /// locked, most are painted white, and valor_pago is emptied. Then the branch for the type
        /// unlocks its cells and paints them in the highlight color. Because of the reset, a row
        /// moved from one type to another keeps no unlocked cell or highlight from the former type,
        /// though values other than valor_pago and, for CHEQUE, fecha_pago remain. An unmatched
        /// type leaves the whole row locked.
        /// </summary>
        public void cambiarfromatoceldas(String tipo_pago, int fila)
        {
            dg_pagos.Rows[fila].Cells["nro_documento"].ReadOnly = true;
            dg_pagos.Rows[fila].Cells["nro_documento"].Style.BackColor = System.Drawing.Color.White;//nro de documento (NRO RECIBO)
            dg_pagos.Rows[fila].Cells["num_cheque"].ReadOnly = true; // NRO CHEQUE
            dg_pagos.Rows[fila].Cells["num_cheque"].Style.BackColor = System.Drawing.Color.White;
            dg_pagos.Rows[fila].Cells["num_cuenta"].ReadOnly = true; //NRO CUENTA
            dg_pagos.Rows[fila].Cells["num_cuenta"].Style.BackColor = System.Drawing.Color.White;
            dg_pagos.Rows[fila].Cells["banco"].ReadOnly = true; // BANCO
            dg_pagos.Rows[fila].Cells["banco"].Style.BackColor = System.Drawing.Color.White;
            dg_pagos.Rows[fila].Cells["porcentaje"].ReadOnly = true; //PORCENTAJE
            dg_pagos.Rows[fila].Cells["porcentaje"].Style.BackColor = System.Drawing.Color.White;
            dg_pagos.Rows[fila].Cells["valor_pago"].ReadOnly = true; // VALOR
            dg_pagos.Rows[fila].Cells["fecha_pago"].ReadOnly = true; // FECHA
            dg_pagos.Rows[fila].Cells["fecha_pago"].Style.BackColor = System.Drawing.Color.White;
            dg_pagos.Rows[fila].Cells["observacion"].ReadOnly = true; // OBSERVACION
            dg_pagos.Rows[fila].Cells["observacion"].Style.BackColor = System.Drawing.Color.White;
            dg_pagos.Rows[fila].Cells["nota_devolucion"].ReadOnly = true; // NOTA DE DEVOLUCION
            dg_pagos.Rows[fila].Cells["cuentacheque"].Style.BackColor = System.Drawing.Color.White;
            dg_pagos.Rows[fila].Cells["cuentacheque"].ReadOnly = true;
            dg_pagos.Rows[fila].Cells["nroretencion"].ReadOnly = true; // NRO RETENCION
            dg_pagos.Rows[fila].Cells["nroretencion"].Style.BackColor = System.Drawing.Color.White;
            dg_pagos.Rows[fila].Cells["autorizacion"].ReadOnly = true; // AUTORIZACION
            dg_pagos.Rows[fila].Cells["autorizacion"].Style.BackColor = System.Drawing.Color.White;
            dg_pagos.Rows[fila].Cells["validez"].ReadOnly = true; // VALIDEZ HASTA
            dg_pagos.Rows[fila].Cells["validez"].Style.BackColor = System.Drawing.Color.White;
            dg_pagos.Rows[fila].Cells["impuesto"].ReadOnly = true; // IMPUESTO
            dg_pagos.Rows[fila].Cells["impuesto"].Style.BackColor = System.Drawing.Color.White;
            dg_pagos.Rows[fila].Cells["nomenclatura"].Style.BackColor = System.Drawing.Color.White;
            // Emptying valor_pago raises CellValueChanged for that cell, so the change handler
            // runs in the middle of this reset.
            dg_pagos.Rows[fila].Cells["valor_pago"].Value = null;
            dg_pagos.Rows[fila].Cells["seriefactura"].Style.BackColor = System.Drawing.Color.White;
            dg_pagos.Rows[fila].Cells["posfechado"].ReadOnly = true;
            dg_pagos.Rows[fila].Cells["nomenclatura"].ReadOnly = true;



            // FromArgb(242, 238, 174) is the highlight that every branch uses. Setting Selected
            // adds a cell to the selection without making it the current cell.
            if (tipo_pago == "EFECTIVO")
            {
                dg_pagos.Rows[fila].Cells["valor_pago"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["valor_pago"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["fecha_pago"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["observacion"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["valor_pago"].Selected = true; // CURSOR AL SELECCIONAR
            }
            else if (tipo_pago == "NOTA DE CRÉDITO")
            {
                dg_pagos.Rows[fila].Cells["nro_documento"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["nro_documento"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["valor_pago"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["valor_pago"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["fecha_pago"].ReadOnly = true;
                dg_pagos.Rows[fila].Cells["observacion"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["nro_documento"].Selected = true;

                dg_pagos.Rows[fila].Cells["seriefactura"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
            }
            else if (tipo_pago == "PRONTO PAGO")
            {
                dg_pagos.Rows[fila].Cells["porcentaje"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["porcentaje"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["valor_pago"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["valor_pago"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["fecha_pago"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["observacion"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["porcentaje"].Selected = true;

                dg_pagos.Rows[fila].Cells["seriefactura"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["nomenclatura"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
            }
            else if (tipo_pago == "RETENCIONES")
            {
                dg_pagos.Rows[fila].Cells["nro_documento"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["porcentaje"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["valor_pago"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["fecha_pago"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["observacion"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["observacion"].Selected = true;

                dg_pagos.Rows[fila].Cells["seriefactura"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["nroretencion"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["nroretencion"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["autorizacion"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["autorizacion"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["validez"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["validez"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["impuesto"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
            }
            else if (tipo_pago == "CHEQUE")
            {
                dg_pagos.Rows[fila].Cells["num_cheque"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["num_cheque"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["num_cuenta"].ReadOnly = true;
                dg_pagos.Rows[fila].Cells["num_cuenta"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["banco"].ReadOnly = true;
                dg_pagos.Rows[fila].Cells["banco"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["valor_pago"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["valor_pago"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["fecha_pago"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["fecha_pago"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                // Clearing fecha_pago makes each cheque start without a date. The date typed next
                // is the one that the seven-day check in the change handler compares.
                dg_pagos.Rows[fila].Cells["fecha_pago"].Value = null;
                dg_pagos.Rows[fila].Cells["observacion"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["num_cheque"].Selected = true;

                dg_pagos.Rows[fila].Cells["cuentacheque"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["cuentacheque"].ReadOnly = false;
            }
            else if (tipo_pago == "TRANSFERENCIA-DEPÓSITO")
            {
                dg_pagos.Rows[fila].Cells["nro_documento"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["nro_documento"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["valor_pago"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["valor_pago"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["fecha_pago"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["fecha_pago"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["observacion"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["banco"].ReadOnly = true;
                dg_pagos.Rows[fila].Cells["banco"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["num_cuenta"].ReadOnly = true;
                dg_pagos.Rows[fila].Cells["num_cuenta"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["nro_documento"].Selected = true;
            }

            else if (tipo_pago == "DESCUENTO COMERCIAL")
            {
                dg_pagos.Rows[fila].Cells["valor_pago"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["valor_pago"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["fecha_pago"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["observacion"].ReadOnly = false;

                dg_pagos.Rows[fila].Cells["observacion"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["observacion"].Selected = true;

                dg_pagos.Rows[fila].Cells["porcentaje"].ReadOnly = false;
                dg_pagos.Rows[fila].Cells["seriefactura"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
                dg_pagos.Rows[fila].Cells["nomenclatura"].Style.BackColor = System.Drawing.Color.FromArgb(242, 238, 174);
            }
            // With tmp_si equal to 1 and a type already set in the last row, a new row is added.
            // Max_Filas is counted before Rows.Add, so the current date and time, stored as text
            // in the current culture, go into the row at that earlier index and not into the added
            // row.
            if (tmp_si == 1)
            {                
                int Max_Filas = dg_pagos.RowCount - 1;
                string TipoPago = Convert.ToString(dg_pagos.Rows[Max_Filas].Cells["cb_tipo_pago"].Value);
                if (!TipoPago.Equals(""))
                { 
                    dg_pagos.Rows.Add();

                    dg_pagos.Rows[Max_Filas].Cells["fecha_pago"].Value = Convert.ToString(DateTime.Now);
                }
            }
            // Repaints the grid so that the color and read-only changes show at once.
            dg_pagos.Refresh();
        }

        private void dg_pagos_CurrentCellChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Stores the current cell's column and row in posant and filaant on every key, before
        /// anything else happens. With no current cell, the stored position keeps its earlier
        /// values.
        /// </summary>
        private void dg_pagos_KeyDown(object sender, KeyEventArgs e)
        {            
                        
            if (dg_pagos.CurrentCell != null)
            {
                posant = dg_pagos.CurrentCell.ColumnIndex;
                filaant = dg_pagos.CurrentCell.RowIndex;
            }

            if (e.KeyCode == Keys.Return)
            {
                // Marking Enter as handled stops the grid's own Enter handling, such as moving to
                // the next row. noedit records that Enter was pressed.
                e.Handled = true;
                noedit = true;
            }
        }

        /// <summary>
        /// The grid reuses its editing controls, so the key filters are taken off and attached again
        /// according to the current column index each time editing starts. Those positions must
        /// match the column order in the designer.
        /// </summary>
        private void dg_pagos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {

                // Removing with -= matches an earlier delegate by its target and method, so each
                // filter is detached even though a new delegate object is built. Without this
                // step, a filter from a previous column would stay active, and re-entering a
                // column would run the same filter twice per key.
                if (e.Control is TextBox)
                {
                    (e.Control as TextBox).KeyPress -= new KeyPressEventHandler(txtValidar_CeldaPress);
                    (e.Control as TextBox).KeyPress -= new KeyPressEventHandler(txtValidar_CeldaPress1);
                    (e.Control as TextBox).KeyPress -= new KeyPressEventHandler(soloNumeros_KeyPress);
                    // Effective mapping by column index: column 2 when the editing TextBox has an
                    // empty Name, and columns 3 to 8, get txtValidar_CeldaPress. Column 9 gets
                    // txtValidar_CeldaPress1. Columns 10 to 12 get soloNumeros_KeyPress. Any other
                    // column gets no filter.
                    if (((e.Control as TextBox).Name.Equals("") && dg_pagos.CurrentCell !=null && (dg_pagos.CurrentCell.ColumnIndex == 2)) || (dg_pagos.CurrentCell.ColumnIndex == 3) || (dg_pagos.CurrentCell.ColumnIndex == 4) || (dg_pagos.CurrentCell.ColumnIndex == 5) || (dg_pagos.CurrentCell.ColumnIndex == 6) || (dg_pagos.CurrentCell.ColumnIndex == 7) || dg_pagos.CurrentCell.ColumnIndex == 8 )
                    {
                        (e.Control as TextBox).KeyPress += new KeyPressEventHandler(txtValidar_CeldaPress);
                    }
                    else if ((dg_pagos.CurrentCell.ColumnIndex == 6) || (dg_pagos.CurrentCell.ColumnIndex == 9))
                    {
                        (e.Control as TextBox).KeyPress += new KeyPressEventHandler(txtValidar_CeldaPress1);
                    }
                    else if ((dg_pagos.CurrentCell.ColumnIndex == 10) || (dg_pagos.CurrentCell.ColumnIndex == 11) || dg_pagos.CurrentCell.ColumnIndex == 12 )
                    {
                        (e.Control as TextBox).KeyPress += new KeyPressEventHandler(soloNumeros_KeyPress);
                    }
                }
                // Each combo handler is removed and then added, so it is attached once per editing
                // control no matter how often editing starts.
                if (e.Control is ComboBox)
                {
                    if (e.Control is ComboBox)
                    {
                        (e.Control as ComboBox).SelectedIndexChanged -= new EventHandler(frm_ReciboCobro_SelectedIndexChanged);
                        (e.Control as ComboBox).SelectedIndexChanged += new EventHandler(frm_ReciboCobro_SelectedIndexChanged);
                        (e.Control as ComboBox).SelectedValueChanged -= new EventHandler(Txt_nota_dev_SelectedValueChanged);
                        (e.Control as ComboBox).SelectedValueChanged += new EventHandler(Txt_nota_dev_SelectedValueChanged);

                    }
                    
                }
            }
            catch (Exception ex)
            {
                // An error here only shows its message. The editing control still appears,
                // possibly with no key filter attached.
                MessageBox.Show(ex.Message);
            }


        }

        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return converts to the carriage-return character, so this matches an Enter that
            // reaches KeyPress.
            if (e.KeyChar == (char)Keys.Return)
            {
                
                MessageBox.Show("You press Enter");
            }

        }

        /// <summary>
        /// Runs while the payment-type combo is being edited, before the cell holds the value. When
        /// a type other than RETENCIONES is chosen and no invoice is ticked, it warns, changes the
        /// combo selection, reformats and commits the row, rewrites the totals, and removes the row
        /// unless it is row 0.
        /// </summary>
        public void Txt_nota_dev_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {

                // The direct cast throws InvalidCastException for any other sender, and the catch
                // rethrows it.
                DataGridViewComboBoxEditingControl comboBox = (DataGridViewComboBoxEditingControl)sender;

                if ((comboBox == null) ||  (comboBox.Text == null)  ) return;
                Decimal valor = new Decimal();
                Decimal TotalPagos;
                TotalPagos = new Decimal();
                // An empty text only resets the combo color, so clearing the type neither
                // reformats nor removes anything.
                if (string.IsNullOrEmpty(comboBox.Text))
                {
                    comboBox.BackColor = Color.White;
                    return;
                }
                if (comboBox != null)
                {
                    // tipo_pago is a form field, so the type read here stays available to other
                    // handlers after this call returns.
                    tipo_pago = comboBox.Text;
                    // VerificaSeleccionFacturas returns false both when nothing is ticked and when
                    // reading dg_facturas fails, so either case takes this branch.
                    if (tipo_pago != "RETENCIONES" && !VerificaSeleccionFacturas(dg_pagos.CurrentCell.RowIndex))
                    {

                        MessageBox.Show("No ha seleccionado ninguna factura, la forma de pago debe ser solo RETENCIONES", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // tipo_pago still holds the text read before this index change, so the
                        // reformat and the branches below use the type the user picked, not the
                        // item now selected.
                        comboBox.SelectedIndex = 3;
                        cambiarfromatoceldas(tipo_pago, dg_pagos.CurrentCell.RowIndex);
                        // CommitEdit writes the combo value into the cell. That raises
                        // CellValueChanged and its cb_tipo_pago handling before the steps below
                        // run.
                        dg_pagos.CommitEdit(DataGridViewDataErrorContexts.Display);
                        // valor keeps its starting zero, so each subtraction below leaves the
                        // amounts unchanged. The branches rewrite the total text boxes, set
                        // valor_total_pagos to the current txt_total_pagos and recompute
                        // txt_valor_pagar. Example: txt_total_facturas 800 and txt_total_pagos 500
                        // give 300.
                        if (tipo_pago == "EFECTIVO")
                        {
                            // Row 0 is never removed by this handler, so the grid keeps its first
                            // row, which stays in the layout just applied.
                            if (dg_pagos.CurrentCell.RowIndex != 0) dg_pagos.Rows.RemoveAt(dg_pagos.CurrentCell.RowIndex);
                        }
                        else if (tipo_pago == "PRONTO PAGO")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_pp.Text);
                            txt_total_pp.Text = Convert.ToString(TotalPagos - valor);
                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                            if (dg_pagos.CurrentCell.RowIndex != 0) dg_pagos.Rows.RemoveAt(dg_pagos.CurrentCell.RowIndex);
                        }
                        else if (tipo_pago == "RETENCIONES")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_retenciones.Text);
                            txt_total_retenciones.Text = Convert.ToString(TotalPagos - valor);
                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                            if (dg_pagos.CurrentCell.RowIndex != 0) dg_pagos.Rows.RemoveAt(dg_pagos.CurrentCell.RowIndex);
                        }
                        else if (tipo_pago == "CHEQUE")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_pagos_cheque.Text);
                            txt_total_pagos_cheque.Text = Convert.ToString(TotalPagos - valor);
                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                            if (dg_pagos.CurrentCell.RowIndex != 0) dg_pagos.Rows.RemoveAt(dg_pagos.CurrentCell.RowIndex);
                        }
                        else if (tipo_pago == "TRANSFERENCIA-DEPÓSITO")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_transf.Text);
                            txt_total_transf.Text = Convert.ToString(TotalPagos - valor);
                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                            if (dg_pagos.CurrentCell.RowIndex != 0) dg_pagos.Rows.RemoveAt(dg_pagos.CurrentCell.RowIndex);
                        }

                        else if (tipo_pago == "DESCUENTO COMERCIAL")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_desc_com.Text);
                            txt_total_desc_com.Text = Convert.ToString(TotalPagos - valor);
                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();

                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                            if (dg_pagos.CurrentCell.RowIndex != 0) dg_pagos.Rows.RemoveAt(dg_pagos.CurrentCell.RowIndex);
                        }

                        else if (tipo_pago == "NOTA DE CRÉDITO")
                        {
                            TotalPagos = Convert.ToDecimal(txt_total_nc.Text);
                            txt_total_nc.Text = Convert.ToString(TotalPagos - valor);
                            TotalPagos = new Decimal();
                            TotalPagos = Convert.ToDecimal(txt_total_pagos.Text);
                            txt_total_pagos.Text = Convert.ToString(TotalPagos - valor);
                            valor_total_pagos = TotalPagos;
                            TotalPagos = new Decimal();
                            txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                            if (dg_pagos.CurrentCell.RowIndex != 0) dg_pagos.Rows.RemoveAt(dg_pagos.CurrentCell.RowIndex);
                        }
                        // NOTA DE DEVOLUCIÓN has no branch here, so that type is reformatted and
                        // committed but its row is not removed.
                        return;
                    }
                }
            }
            catch (Exception)
            {
                // throw; rethrows with the original stack trace, so errors reach the code that
                // raised the combo event.
                throw;
            }
        }

        /// <summary>
        /// Attached to every combo editing control but has no body, so type changes are acted on
        /// only through the SelectedValueChanged handler.
        /// </summary>
        public void frm_ReciboCobro_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reports whether any invoice row has its selection checkbox ticked. It stops at the first
        /// ticked row, and a row whose checkbox was never touched (null) is passed over. An empty
        /// grid or any exception gives false, so callers treat it as "no invoice selected".
        /// </summary>
        private bool VerificaSeleccionFacturas(int fila)
        {
            try
            {
                for (int i = 0; i < dg_facturas.RowCount; i++)
                {
                    // The cast throws if seleccion_factura is not a checkbox column, and the catch
                    // then returns false.
                    DataGridViewCheckBoxCell ch1 = (DataGridViewCheckBoxCell)dg_facturas.Rows[i].Cells["seleccion_factura"];
                    if (ch1.Value == null)
                        continue;
                    // Convert.ToBoolean also accepts "True" and "False" text. Any other text
                    // throws, so one unreadable row makes the result false even when a later row
                    // is ticked.
                    if (Convert.ToBoolean(ch1.Value))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
