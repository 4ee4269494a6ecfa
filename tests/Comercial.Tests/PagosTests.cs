/*
 * Drives the receipt form through Formulario.Probar the way a user would. Cliente types a RUC,
 * presses Enter and ticks invoices. Editar and Clic set the current cell and raise the grid's own
 * cell events. Pago adds a payment row and picks its kind, and Elegir answers the list window
 * opened from dg_pagos. Before a click that opens a list, a test sets EnDialogo so the timer on
 * the form's thread picks the wanted row. Message boxes are answered Yes and their texts gathered
 * in Mensajes, which the tests check.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Comercial.Tests
{
    // Las facturas y los pagos del recibo, con las listas que se abren desde dg_pagos (datos de comercial.sql).
    [Collection("ServicioComercial")]
    public class PagosTests
    {
        /// <summary>
        /// Each row in marcar is ticked by one OnCellContentClick in the seleccion_factura column,
        /// as clicking its checkbox would do.
        /// </summary>
        static DataGridView Cliente(txt_nota_dev frm, string ruc, params int[] marcar)
        {
            TextBox txt = Formulario.Buscar<TextBox>(frm, "txt_ruc");
            txt.Text = ruc;
            Formulario.Evento(txt, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            DataGridView facturas = Formulario.Buscar<DataGridView>(frm, "dg_facturas");
            foreach (int fila in marcar)
                Formulario.Evento(facturas, "OnCellContentClick", new DataGridViewCellEventArgs(facturas.Columns["seleccion_factura"].Index, fila));
            return facturas;
        }

        static void Editar(DataGridView g, int fila, string columna, object valor)
        {
            // CurrentCell is set first so that any handler reading the current cell sees this
            // cell. The value is then set directly and OnCellEndEdit is raised, with no editing
            // control involved.
            g.CurrentCell = g.Rows[fila].Cells[columna];
            g.Rows[fila].Cells[columna].Value = valor;
            Formulario.Evento(g, "OnCellEndEdit", new DataGridViewCellEventArgs(g.Columns[columna].Index, fila));
        }

        static void Clic(DataGridView g, int fila, string columna)
        {
            g.CurrentCell = g.Rows[fila].Cells[columna];
            Formulario.Evento(g, "OnCellClick", new DataGridViewCellEventArgs(g.Columns[columna].Index, fila));
        }

        // Agregar pago y elegir su forma de pago; devuelve la fila.
        static int Pago(txt_nota_dev frm, string tipo)
        {
            Formulario.Buscar<Button>(frm, "btnaumentarpago").PerformClick();
            DataGridView pagos = Formulario.Buscar<DataGridView>(frm, "dg_pagos");
            // The new row is the last one that is not the grid's blank new-row placeholder.
            int fila = pagos.Rows.Cast<DataGridViewRow>().Last(r => !r.IsNewRow).Index;
            Editar(pagos, fila, "cb_tipo_pago", tipo);
            return fila;
        }

        // Lo que hace el usuario en una lista: la fila que muestra el texto, y Seleccionar.
        static Action<Form> Elegir(string texto)
        {
            return f =>
            {
                DataGridView lista = Formulario.Buscar<DataGridView>(f, "dg_lista");
                // First throws if no row in the list shows the text.
                DataGridViewRow fila = lista.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == texto));
                lista.CurrentCell = fila.Cells[0];
                // The selection is cleared so that only the matched row is selected when
                // Seleccionar is clicked.
                lista.ClearSelection();
                fila.Selected = true;
                Formulario.Buscar<Button>(f, "btnSeleccionar").PerformClick();
            };
        }

        static decimal Total(txt_nota_dev frm, string nombre)
        {
            // Totals are read from the boxes' text, so Convert.ToDecimal parses them with the
            // current culture.
            return Convert.ToDecimal(Formulario.Buscar<TextBox>(frm, nombre).Text);
        }

        [Fact]
        public void ElegirFacturasYElValorACobrarDaLosTotales()
        {
            Formulario.Probar((frm, usuario) =>
            {
                // Invoices 0 and 1 are ticked. Row 1's amount to collect starts at its balance of
                // 260.50.
                DataGridView facturas = Cliente(frm, "1790012345001", 0, 1);
                Assert.Equal(260.50m, Convert.ToDecimal(facturas.Rows[1].Cells["valor_acobrar"].Value));
                Editar(facturas, 1, "valor_acobrar", "100");
                // With row 1 at 100, a total of 1220 means row 0 contributes 1120.
                Assert.Equal(1220m, Total(frm, "txt_total_facturas"));
                Assert.Equal(1220m, Total(frm, "txt_valor_pagar"));
            });
        }

        [Fact]
        public void PagosDeCadaFormaSumanYSeBorranDeUnoEnUno()
        {
            Formulario.Probar((frm, usuario) =>
            {
                Cliente(frm, "1790012345001", 0);
                DataGridView pagos = Formulario.Buscar<DataGridView>(frm, "dg_pagos");
                Editar(pagos, Pago(frm, "EFECTIVO"), "valor_pago", "100");
                int cheque = Pago(frm, "CHEQUE");
                // These are the cells highlighted in this yellow on a cheque row, listed in column
                // order.
                Color amarillo = Color.FromArgb(242, 238, 174);
                Assert.Equal(new[] { "cuentacheque", "num_cheque", "num_cuenta", "banco", "fecha_pago", "valor_pago" },
                    pagos.Rows[cheque].Cells.Cast<DataGridViewCell>().Where(c => c.Style.BackColor.ToArgb() == amarillo.ToArgb()).Select(c => c.OwningColumn.Name));
                Editar(pagos, cheque, "num_cheque", "4521");
                // EnDialogo is set before the click, so the list that opens is answered with
                // PRODUBANCO.
                usuario.EnDialogo = Elegir("PRODUBANCO");
                Clic(pagos, cheque, "banco");
                Editar(pagos, cheque, "fecha_pago", DateTime.Today.ToString("yyyy.MM.dd"));
                Editar(pagos, cheque, "valor_pago", "200");
                Editar(pagos, Pago(frm, "DESCUENTO COMERCIAL"), "valor_pago", "20");
                // The payments add up to 100 + 200 + 20 = 320. Invoice 0's 1120 less 320 leaves
                // 800 to pay.
                Assert.Equal(new[] { 100m, 200m, 20m, 320m, 800m }, new[] { "txt_total_efectivo", "txt_total_pagos_cheque", "txt_total_desc_com", "txt_total_pagos", "txt_valor_pagar" }.Select(t => Total(frm, t)));

                // Deleting the cash row leaves 220 paid and 1120 − 220 = 900 to pay, and the cash
                // total goes back to 0.
                Clic(pagos, 0, "eliminar_pagos");
                Assert.Equal(new object[] { "CHEQUE", "DESCUENTO COMERCIAL" }, pagos.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["cb_tipo_pago"].Value));
                Assert.Equal(new[] { 0m, 220m, 900m }, new[] { "txt_total_efectivo", "txt_total_pagos", "txt_valor_pagar" }.Select(t => Total(frm, t)));
            });
        }

        [Fact]
        public void LasListasLlenanCuentaRetencionNomenclaturaYNotaDeCredito()
        {
            Formulario.Probar((frm, usuario) =>
            {
                Cliente(frm, "1790012345001", 0, 1);
                DataGridView pagos = Formulario.Buscar<DataGridView>(frm, "dg_pagos");
                int transferencia = Pago(frm, "TRANSFERENCIA-DEPÓSITO");
                usuario.EnDialogo = Elegir("Banco de Guayaquil");
                Clic(pagos, transferencia, "banco");
                // The list shows the bank as Banco de Guayaquil, but the cell gets BANCO DE
                // GUAYAQUIL, and num_cuenta is filled from the same row.
                Assert.Equal(new object[] { "0012345678", "BANCO DE GUAYAQUIL" }, new[] { pagos.Rows[transferencia].Cells["num_cuenta"].Value, pagos.Rows[transferencia].Cells["banco"].Value });

                int retencion = Pago(frm, "RETENCIONES");
                usuario.EnDialogo = Elegir("303");
                Clic(pagos, retencion, "impuesto");
                usuario.EnDialogo = Elegir("001007000012345");
                Clic(pagos, retencion, "seriefactura");
                // After the tax code and the invoice are picked, valor_pago holds 112 without
                // being typed.
                Assert.Equal(112m, Convert.ToDecimal(pagos.Rows[retencion].Cells["valor_pago"].Value));

                int prontoPago = Pago(frm, "PRONTO PAGO");
                usuario.EnDialogo = Elegir("001007000012377");
                Clic(pagos, prontoPago, "seriefactura");
                usuario.EnDialogo = Elegir("PP02");
                Clic(pagos, prontoPago, "nomenclatura");
                // The picked invoice fills valor_pago with its balance of 260.50, and PP02 is
                // stored as chosen.
                Assert.Equal(260.50m, Convert.ToDecimal(pagos.Rows[prontoPago].Cells["valor_pago"].Value));
                Assert.Equal("PP02", pagos.Rows[prontoPago].Cells["nomenclatura"].Value);

                int nota = Pago(frm, "NOTA DE CRÉDITO");
                usuario.EnDialogo = Elegir("001007000012345");
                Clic(pagos, nota, "seriefactura");
                usuario.EnDialogo = Elegir("001007000000881");
                Clic(pagos, nota, "nro_documento");
                Assert.Equal("001007000000881", pagos.Rows[nota].Cells["nro_documento"].Value);
                // The note sets valor_pago to 110, its balance; the next test types 150 and is
                // told it is $40 over.
                Assert.Equal(110m, Convert.ToDecimal(pagos.Rows[nota].Cells["valor_pago"].Value));
            });
        }

        [Fact]
        public void ElValorACobrarNoPasaDelSaldo()
        {
            Formulario.Probar((frm, usuario) =>
            {
                DataGridView facturas = Cliente(frm, "1790012345001", 0, 2);
                // Both values are over their balance, so each is rejected with a message. They end
                // at 1120 and 45, and the total is 1120 + 45 = 1165.
                Editar(facturas, 0, "valor_acobrar", "2000");
                Editar(facturas, 2, "valor_acobrar", "50");
                Assert.Equal(2, usuario.Mensajes.Count(m => m == "El Valor a Cobrar no puede ser mayor que el Saldo pendiente"));
                Assert.Equal(new[] { 1120m, 45m }, new[] { 0, 2 }.Select(f => Convert.ToDecimal(facturas.Rows[f].Cells["valor_acobrar"].Value)));
                Assert.Equal(1165m, Total(frm, "txt_total_facturas"));
            });
        }

        [Fact]
        public void DescuentosYNotasNoPasanDelValorACobrarNiDelSaldoDeLaNota()
        {
            Formulario.Probar((frm, usuario) =>
            {
                Cliente(frm, "1790012345001", 0, 1);
                DataGridView pagos = Formulario.Buscar<DataGridView>(frm, "dg_pagos");
                // This is set once and used for two lists: both the pronto pago and the discount
                // pick invoice 001007000012377.
                usuario.EnDialogo = Elegir("001007000012377");
                int prontoPago = Pago(frm, "PRONTO PAGO");
                Clic(pagos, prontoPago, "seriefactura");
                // Pronto pago takes 200 of the invoice's 260.50, which leaves 60.50. The discount
                // takes that 60.50 when its invoice is picked.
                Editar(pagos, prontoPago, "valor_pago", "200");
                int descuento = Pago(frm, "DESCUENTO COMERCIAL");
                Clic(pagos, descuento, "seriefactura");
                Assert.Equal(60.50m, Convert.ToDecimal(pagos.Rows[descuento].Cells["valor_pago"].Value));
                // 61 is more than the 60.50 left, so a message appears and the value is reset to
                // 0.
                Editar(pagos, descuento, "valor_pago", "61");
                Assert.Contains("Los pagos seleccionados para la factura 001007000012377 ha superado el valor a pagar. Por favor modifique los valores", usuario.Mensajes);
                Assert.Equal(0m, Convert.ToDecimal(pagos.Rows[descuento].Cells["valor_pago"].Value));

                int nota = Pago(frm, "NOTA DE CRÉDITO");
                usuario.EnDialogo = Elegir("001007000012345");
                Clic(pagos, nota, "seriefactura");
                usuario.EnDialogo = Elegir("001007000000881");
                Clic(pagos, nota, "nro_documento");
                // 150 is 40 above the note's 110, so the message states the excess and the value
                // goes back to 110.
                Editar(pagos, nota, "valor_pago", "150");
                Assert.Contains(usuario.Mensajes, m => m.StartsWith("La nota de credito 001007000000881ha superado en $40"));
                Assert.Equal(110m, Convert.ToDecimal(pagos.Rows[nota].Cells["valor_pago"].Value));
            });
        }

        [Fact]
        public void UnaNotaSinFacturaNoImpideElDescuentoYLaFacturaSaldadaNoTomaMas()
        {
            Formulario.Probar((frm, usuario) =>
            {
                // Only invoice 1, with a balance of 260.50, is ticked.
                Cliente(frm, "1790012345001", 1);
                DataGridView pagos = Formulario.Buscar<DataGridView>(frm, "dg_pagos");
                // The note row is added first but never given an invoice. It must not stop the
                // discount from taking the full 260.50.
                int nota = Pago(frm, "NOTA DE CRÉDITO");
                int descuento = Pago(frm, "DESCUENTO COMERCIAL");
                usuario.EnDialogo = Elegir("001007000012377");
                Clic(pagos, descuento, "seriefactura");
                Assert.Equal(260.50m, Convert.ToDecimal(pagos.Rows[descuento].Cells["valor_pago"].Value));
                Assert.Equal(260.50m, Total(frm, "txt_total_desc_com"));

                // The discount now covers all of invoice 1, so the note gets the saldada message.
                // The note list then opens with 0.00 left to cover, and its title is captured
                // instead of a row being chosen.
                Clic(pagos, nota, "seriefactura");
                Assert.Equal("La factura se encuentra saldada", usuario.Mensajes.Last());
                string lista = null;
                usuario.EnDialogo = f => { lista = f.Text; f.DialogResult = DialogResult.Cancel; };
                Clic(pagos, nota, "nro_documento");
                Assert.Equal("Notas de crédito - valor a cubrir 0.00", lista);
            });
        }

        [Fact]
        public void LaFechaDelChequeNoEsPasadaNiPasaDeTreceMesesYSobreSieteDiasEsPosfechado()
        {
            Formulario.Probar((frm, usuario) =>
            {
                Cliente(frm, "1790012345001", 0);
                DataGridView pagos = Formulario.Buscar<DataGridView>(frm, "dg_pagos");
                int cheque = Pago(frm, "CHEQUE");
                // Each case sets a date, and queda says whether the date stays in the cell.
                // Yesterday is rejected. Today + 7 is a same-day cheque. Today + 8 is postdated
                // and unlocks posfechado. Today + 8 plus 13 months is too far.
                var casos = new[]
                {
                    new { fecha = DateTime.Today.AddDays(-1), queda = false, posfechado = false, mensaje = "La fecha seleccionada no puede ser anterior a la fecha actual" },
                    new { fecha = DateTime.Today.AddDays(7), queda = true, posfechado = false, mensaje = "La fecha digitada corresponde a un cheque al día" },
                    new { fecha = DateTime.Today.AddDays(8), queda = true, posfechado = true, mensaje = "La fecha digitada supera 7 días calendario" },
                    new { fecha = DateTime.Today.AddDays(8).AddMonths(13), queda = false, posfechado = false, mensaje = "La fecha de pago no puede ser mayor a 13 meses." },
                };
                foreach (var caso in casos)
                {
                    // Mensajes is cleared for each case so that Single checks that each edit shows
                    // exactly one message.
                    usuario.Mensajes.Clear();
                    Editar(pagos, cheque, "fecha_pago", caso.fecha.ToString("yyyy.MM.dd"));
                    Assert.StartsWith(caso.mensaje, usuario.Mensajes.Single());
                    Assert.Equal(caso.queda, pagos.Rows[cheque].Cells["fecha_pago"].Value != null);
                    // posfechado is editable only while the date makes the cheque postdated.
                    Assert.Equal(caso.posfechado, !pagos.Rows[cheque].Cells["posfechado"].ReadOnly);
                }
            });
        }

        [Fact]
        public void LaRetencionTieneQuinceDigitosYLaAutorizacionDiez()
        {
            Formulario.Probar((frm, usuario) =>
            {
                Cliente(frm, "1790012345001", 0);
                DataGridView pagos = Formulario.Buscar<DataGridView>(frm, "dg_pagos");
                int retencion = Pago(frm, "RETENCIONES");
                // 14 digits here and 11 for the authorisation: each is rejected with a message and
                // its cell is emptied.
                Editar(pagos, retencion, "nroretencion", "00100200000456");
                Editar(pagos, retencion, "autorizacion", "12345678901");
                Assert.Equal(new[] { "La retención debe ser de 15 dígitos.", "El numero de autorización debe ser de 10 dígitos." }, usuario.Mensajes);
                Assert.Equal(new object[] { "", "" }, new[] { pagos.Rows[retencion].Cells["nroretencion"].Value, pagos.Rows[retencion].Cells["autorizacion"].Value });
                Editar(pagos, retencion, "nroretencion", "001002000004567");
                Editar(pagos, retencion, "autorizacion", "1234567890");
                // The valid 15-digit and 10-digit values add no message, so the count stays at 2.
                Assert.Equal(2, usuario.Mensajes.Count);
                Assert.Equal(new object[] { "001002000004567", "1234567890" }, new[] { pagos.Rows[retencion].Cells["nroretencion"].Value, pagos.Rows[retencion].Cells["autorizacion"].Value });
            });
        }

        [Fact]
        public void UnaFacturaNoLlevaDosRetencionesDelMismoImpuesto()
        {
            Formulario.Probar((frm, usuario) =>
            {
                // El servicio ya tiene la retención 312 de la factura 001007000012415 (recibo 2001).
                Cliente(frm, "0990123456001", 1);
                DataGridView pagos = Formulario.Buscar<DataGridView>(frm, "dg_pagos");
                // 312 already exists for this invoice on the service. The first 303 is accepted,
                // and the second repeats it within this receipt.
                foreach (string impuesto in new[] { "312", "303", "303" })
                {
                    int retencion = Pago(frm, "RETENCIONES");
                    usuario.EnDialogo = Elegir(impuesto);
                    Clic(pagos, retencion, "impuesto");
                    usuario.EnDialogo = Elegir("001007000012415");
                    Clic(pagos, retencion, "seriefactura");
                }
                Assert.Equal(new[] { "Ya existe un registro con número factura: 001007000012415 y código impuesto :  312",
                    "Ya existe un registro con número factura: 001007000012415 y código impuesto :  303" }, usuario.Mensajes.Where(m => m.StartsWith("Ya existe")));
                // The rejected rows are left with an empty impuesto; only the middle 303 row keeps
                // its code.
                Assert.Equal(new object[] { "", "303", "" }, pagos.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["impuesto"].Value));
                // The accepted row gets 78.03 as its retention value.
                Assert.Equal(78.03m, Convert.ToDecimal(pagos.Rows[1].Cells["valor_pago"].Value));
            });
        }
    }
}
