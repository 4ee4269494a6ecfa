/*
 * Opens the receipt form through Formulario.Probar and checks what the user first sees and what
 * pressing Enter in the RUC box loads. The first test checks the window title with the seller, the
 * next receipt number and an empty payments total. The second checks the client name and the
 * invoice grid. Both tests belong to the ServicioComercial collection, so xUnit runs them one
 * after another with the other tests in that collection.
 */
using System.Windows.Forms;
using LogicaConeccion2;
using Xunit;

namespace Comercial.Tests
{
    [Collection("ServicioComercial")]
    public class FormularioTests
    {
        [Fact]
        public void AbreConElVendedorYElSecuencialDelUsuario()
        {
            // The expected number is read through LogicaNegocios before the form opens, so the
            // assertion follows whatever the service holds rather than a fixed value.
            string siguiente = new LogicaNegocios().SecuencialAsignado("jperez", ServicioFixture.Url);
            Formulario.Probar((frm, usuario) =>
            {
                Assert.EndsWith("V001 JUAN PEREZ", frm.Text);
                Assert.Equal(siguiente, Formulario.Buscar<TextBox>(frm, "txt_secuencial").Text);
                Assert.Equal("0.00", Formulario.Buscar<TextBox>(frm, "txt_total_pagos").Text);
            });
        }

        [Fact]
        public void EnterEnElRucCargaElClienteYSusFacturas()
        {
            Formulario.Probar((frm, usuario) =>
            {
                TextBox ruc = Formulario.Buscar<TextBox>(frm, "txt_ruc");
                ruc.Text = "1790012345001";
                // The protected OnKeyDown is raised as a real key press would raise it.
                Formulario.Evento(ruc, "OnKeyDown", new KeyEventArgs(Keys.Enter));

                Assert.Equal("DISTRIBUIDORA LA COSTA S.A.", Formulario.Buscar<TextBox>(frm, "txt_nomcliente").Text);
                DataGridView facturas = Formulario.Buscar<DataGridView>(frm, "dg_facturas");
                Assert.Equal(3, facturas.Rows.Count);
                Assert.Equal("001007000012377", facturas.Rows[1].Cells["num_factura"].Value);
                Assert.Equal(260.50m, facturas.Rows[1].Cells["saldo_factura"].Value);
            });
        }
    }
}
