using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using LogicaConeccion2;
using Xunit;

namespace Comercial.Tests
{
    // The receipt form as Main opens it, on an STA thread of its own (xvfb-run gives it a display).
    [Collection("ServicioComercial")]
    public class FormularioTests
    {
        static void EnFormulario(Action<txt_nota_dev> prueba)
        {
            Exception error = null;
            Thread hilo = new Thread(() =>
            {
                try
                {
                    using (txt_nota_dev frm = new txt_nota_dev("jperez"))
                    {
                        frm.Show();
                        prueba(frm);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
            // A message box left open would hold the thread for good.
            Assert.True(hilo.Join(TimeSpan.FromSeconds(60)), "el formulario quedó esperando una respuesta");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        static T Buscar<T>(Form frm, string nombre) where T : Control
        {
            return (T)frm.Controls.Find(nombre, true)[0];
        }

        [Fact]
        public void AbreConElVendedorYElSecuencialDelUsuario()
        {
            string siguiente = new LogicaNegocios().SecuencialAsignado("jperez", ServicioFixture.Url);
            EnFormulario(frm =>
            {
                Assert.EndsWith("V001 JUAN PEREZ", frm.Text);
                Assert.Equal(siguiente, Buscar<TextBox>(frm, "txt_secuencial").Text);
                Assert.Equal("0.00", Buscar<TextBox>(frm, "txt_total_pagos").Text);
            });
        }

        [Fact]
        public void EnterEnElRucCargaElClienteYSusFacturas()
        {
            EnFormulario(frm =>
            {
                TextBox ruc = Buscar<TextBox>(frm, "txt_ruc");
                ruc.Text = "1790012345001";
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ruc, new object[] { new KeyEventArgs(Keys.Enter) });

                Assert.Equal("DISTRIBUIDORA LA COSTA S.A.", Buscar<TextBox>(frm, "txt_nomcliente").Text);
                DataGridView facturas = Buscar<DataGridView>(frm, "dg_facturas");
                Assert.Equal(3, facturas.Rows.Count);
                Assert.Equal("001007000012377", facturas.Rows[1].Cells["num_factura"].Value);
                Assert.Equal(260.50m, facturas.Rows[1].Cells["saldo_factura"].Value);
            });
        }
    }
}
