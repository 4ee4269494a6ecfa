/*
 * Drives the receipt form txt_nota_dev through its buttons inside Formulario.Probar, where a
 * scripted user answers confirmations (Respuesta), handles each opened dialog (EnDialogo) and
 * records the messages shown (Mensajes). Most tests first run Llenar, which loads the test client,
 * marks its first invoice and adds one cash payment. They then press a button and check the result
 * twice: on the form and its messages while it is open, and afterwards through LogicaNegocios
 * calls to the service at Url, the local database, the print output or files on disk. Network
 * dialogs are answered with RedLocal, and LaRedElegidaTomaSuDireccionDeComRed shows that the
 * Internet choice takes its address from com_red.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using LogicaConeccion2;
using Xunit;

namespace Comercial.Tests
{
    // Los botones del recibo: la red, guardar/enviar/imprimir, anular, reimprimir, nuevo, temporal, lista y estado de cuenta.
    [Collection("ServicioComercial")]
    public class BotonesTests
    {
        /// <summary>
        /// Every LogicaNegocios check below passes this address, taken from the fixture shared by
        /// the ServicioComercial collection; xUnit runs the tests of one collection one after
        /// another, so they never share the service at the same time.
        /// </summary>
        const string Url = ServicioFixture.Url;
        readonly LogicaNegocios ln = new LogicaNegocios();
        /// <summary>
        /// Today as yyyy-MM-dd is used as both ends of the range, so RecibosDeCobroFiltros finds
        /// receipts saved during the run; the service parses it with the invariant culture and
        /// compares it with date(fecha_registro).
        /// </summary>
        readonly string hoy = DateTime.Today.ToString("yyyy-MM-dd");

        // El cliente de prueba, su primera factura (1120.00) marcada y un pago en EFECTIVO del valor dado.
        static string Llenar(txt_nota_dev frm, string efectivo = "1120.00")
        {
            TextBox ruc = Formulario.Buscar<TextBox>(frm, "txt_ruc");
            ruc.Text = "1790012345001";
            // The Enter key is raised by hand because setting Text fires no key event; the invoice
            // grid is only read after this.
            Formulario.Evento(ruc, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            DataGridView facturas = Formulario.Buscar<DataGridView>(frm, "dg_facturas");
            // Clicks the seleccion_factura cell of row 0 to mark the first invoice, whose 1120.00
            // the default cash amount matches.
            Formulario.Evento(facturas, "OnCellContentClick", new DataGridViewCellEventArgs(facturas.Columns["seleccion_factura"].Index, 0));
            // Adds the payment row that row 0 of dg_pagos refers to below; without it Rows[0]
            // would not exist.
            Formulario.Buscar<Button>(frm, "btnaumentarpago").PerformClick();
            DataGridView pagos = Formulario.Buscar<DataGridView>(frm, "dg_pagos");
            // Each cell is made current before its value is set. OnCellEndEdit is raised
            // afterwards for the valor_pago cell, standing in for the user finishing the edit.
            pagos.CurrentCell = pagos.Rows[0].Cells["cb_tipo_pago"];
            pagos.CurrentCell.Value = "EFECTIVO";
            pagos.CurrentCell = pagos.Rows[0].Cells["valor_pago"];
            pagos.CurrentCell.Value = efectivo;
            Formulario.Evento(pagos, "OnCellEndEdit", new DataGridViewCellEventArgs(pagos.CurrentCell.ColumnIndex, 0));
            // The number shown in txt_secuencial is the one the receipt is saved under, and the
            // tests use it to find the saved rows, mails and tickets.
            return Formulario.Buscar<TextBox>(frm, "txt_secuencial").Text;
        }

        static void RedLocal(Form f)
        {
            Formulario.Buscar<Button>(f, "btnRedLocal").PerformClick();
        }

        static int Veces(string texto, string buscado)
        {
            // Splitting on the searched text gives one piece more than there are matches: "a NRO.
            // 5 b NRO. 5" splits into 3 pieces, so the count is 2. Overlapping matches are not
            // counted.
            return texto.Split(new[] { buscado }, StringSplitOptions.None).Length - 1;
        }

        // Pone la dirección de la red Internet (tipo 'A') de com_red en la base local y devuelve la que tenía.
        static string RedInternet(string direccion)
        {
            LogicaNegocioXML.LogicaNegocioXML local = new LogicaNegocioXML.LogicaNegocioXML(AppDomain.CurrentDomain.BaseDirectory);
            DataTable red = local.EjecturaSQL("select * from com_red where tipo = 'A'", "com_red");
            red.PrimaryKey = new[] { red.Columns["tipo"] };
            // The old address is returned so the caller can put it back in a finally block;
            // otherwise a test that fails midway would leave the bad address for the tests that
            // follow.
            string anterior = red.Rows[0]["str_red"].ToString();
            red.Rows[0]["str_red"] = direccion;
            // Asserting OK here stops the test on a failed write before the form is ever opened
            // with the wrong address.
            Assert.Equal("OK", local.guardarvariastablas(new DataSet { Tables = { red } }, new[] { false }));
            return anterior;
        }

        [Fact]
        public void LaRedElegidaTomaSuDireccionDeComRed()
        {
            // Points the Internet network at a local address where the test expects nothing to
            // answer, so choosing Internet has to fail.
            string internet = RedInternet("http://127.0.0.1:9/ws_comercial2/Service1.svc");
            try
            {
                Formulario.Probar((frm, usuario) =>
                {
                    usuario.Respuesta = DialogResult.OK;
                    // First attempt: the network dialog is answered with btnInternet, so the void
                    // request fails, the form stays open and the last message is not the success
                    // text.
                    usuario.EnDialogo = f => Formulario.Buscar<Button>(f, "btnInternet").PerformClick();
                    Formulario.Buscar<Button>(frm, "btn_anulado").PerformClick();
                    Assert.False(frm.IsDisposed);
                    Assert.NotEqual("El Secuencial fue anulado...!!!", usuario.Mensajes.Last());

                    // Second attempt on the same form, now over the local network, must succeed;
                    // this shows the form is still usable after a failed call.
                    usuario.EnDialogo = RedLocal;
                    Formulario.Buscar<Button>(frm, "btn_anulado").PerformClick();
                    Assert.Equal("El Secuencial fue anulado...!!!", usuario.Mensajes.Last());
                });
            }
            finally
            {
                // Restores the address even when an assertion above failed.
                RedInternet(internet);
            }
        }

        [Fact]
        public void ImprimirGuardaEnviaRegistraEImprimeElRecibo()
        {
            string secuencial = null;
            // Size of the print output before the test; Salida(antes) gives the ticket checked at
            // the end.
            long antes = ImpresionTests.Tamanio();
            // One second of margin, so rows saved by this run have fechaRegistro at or after
            // desde, while rows with the same number from older runs are left out by guardado.
            DateTime desde = DateTime.Now.AddSeconds(-1);
            Formulario.Probar((frm, usuario) =>
            {
                secuencial = Llenar(frm);
                usuario.EnDialogo = RedLocal;
                Formulario.Buscar<Button>(frm, "btnImprimir").PerformClick();
                Assert.Equal("El recibo se imprimió correctamente y fue enviado al correo del cliente", usuario.Mensajes.Last());
                Assert.True(frm.IsDisposed);
            });

            // The total comes from the service's RecibosDeCobroFiltros, which adds valor_acobrar
            // only for rows with observacion 'Documento'; the one marked invoice gives 1120.
            Assert.Equal(1120m, Convert.ToDecimal(ln.RecibosDeCobroFiltros(Url, "jperez", hoy, hoy).Select("secuencial = '" + secuencial + "'")[0]["total"]));
            // The mail is stored in correos_salida instead of being sent, and para holds the
            // trimmed, de-duplicated addresses joined with ';'.
            Assert.Contains("pagos@lacosta.example", ln.RecuperarCorreo(secuencial, "jperez", Url).Rows[0]["para"].ToString());
            // La base local queda de corridas anteriores, cuando el servicio recién iniciado repetía los números.
            LogicaNegocioXML.LogicaNegocioXML local = new LogicaNegocioXML.LogicaNegocioXML(AppDomain.CurrentDomain.BaseDirectory);
            // Single also fails if this run saved the receipt twice in the same table.
            Func<string, DataRow> guardado = tabla => local.EjecturaSQL("select * from " + tabla, "").Rows.Cast<DataRow>()
                .Single(r => r["idReciboCobro"].Equals(secuencial) && (DateTime)r["fechaRegistro"] >= desde);
            Assert.Contains("NRO. " + secuencial, guardado("tbl_ReciboCobroCliente")["cadenaImpresion"].ToString());
            Assert.Equal("001007000012345", guardado("tbl_ReciboCobroClienteFacturas")["numeroFactura"]);
            string ticket = ImpresionTests.Salida(antes);
            // Both the receipt number and the client's address must appear exactly twice in the
            // new output.
            Assert.Equal(2, Veces(ticket, "NRO. " + secuencial));
            Assert.Equal(2, Veces(ticket, "pagos@lacosta.example"));
        }

        [Fact]
        public void SiLaBaseLocalNoGuardaElReciboLoAvisa()
        {
            LogicaNegocioXML.LogicaNegocioXML local = new LogicaNegocioXML.LogicaNegocioXML(AppDomain.CurrentDomain.BaseDirectory);
            // A trigger that aborts every insert into the local invoice table makes the local save
            // fail. It is dropped in finally so that later tests can write again.
            local.EjecturaSQL("create trigger sin_espacio before insert on tbl_ReciboCobroClienteFacturas begin select raise(abort, 'disco lleno'); end", "");
            try
            {
                Formulario.Probar((frm, usuario) =>
                {
                    Llenar(frm);
                    usuario.EnDialogo = RedLocal;
                    Formulario.Buscar<Button>(frm, "btnImprimir").PerformClick();
                    // Only the start of the message is checked; the text after ERROR is not.
                    Assert.Contains(usuario.Mensajes, m => m.StartsWith("El recibo no se guardó en la base local: ERROR"));
                });
            }
            finally
            {
                local.EjecturaSQL("drop trigger sin_espacio", "");
            }
        }

        [Fact]
        public void UnChequeAlDiaSinMarcarPosfechadoSeImprimePendienteDeDeposito()
        {
            string secuencial = null;
            Formulario.Probar((frm, usuario) =>
            {
                secuencial = Llenar(frm);
                DataGridView pagos = Formulario.Buscar<DataGridView>(frm, "dg_pagos");
                // Switches the payment to a cheque dated today with no postdated mark.
                pagos.Rows[0].Cells["cb_tipo_pago"].Value = "CHEQUE";
                // These values are written straight into the cells without making them current,
                // and only the end of edit of valor_pago is raised.
                foreach (string[] celda in new[] { new[] { "cuentacheque", "CUENTA 1" }, new[] { "num_cheque", "4521" }, new[] { "num_cuenta", "0001" }, new[] { "banco", "PRODUBANCO" }, new[] { "fecha_pago", DateTime.Today.ToString("yyyy.MM.dd") }, new[] { "valor_pago", "1120.00" } })
                    pagos.Rows[0].Cells[celda[0]].Value = celda[1];
                Formulario.Evento(pagos, "OnCellEndEdit", new DataGridViewCellEventArgs(pagos.Columns["valor_pago"].Index, 0));
                usuario.EnDialogo = RedLocal;
                Formulario.Buscar<Button>(frm, "btnImprimir").PerformClick();
                Assert.Equal("El recibo se imprimió correctamente y fue enviado al correo del cliente", usuario.Mensajes.Last());
            });

            // The cheque must appear exactly once among the client's Depositos for this receipt
            // number, with tipopago CHEQUE.
            Assert.Equal("CHEQUE", ln.Depositos("1790012345001", Url).Select("secuencial = '" + secuencial + "'").Single()["tipopago"]);
        }

        [Fact]
        public void EnviarSoloMandaElCorreoYCierra()
        {
            string secuencial = null;
            Formulario.Probar((frm, usuario) =>
            {
                secuencial = Llenar(frm);
                usuario.EnDialogo = RedLocal;
                Formulario.Buscar<Button>(frm, "btn_Enviar").PerformClick();
                // Only the mail text is checked here; this button leaves the print output out of
                // the test.
                Assert.StartsWith("Se envio Correctamente el Correo a los siguientes emails", usuario.Mensajes.Last());
                Assert.True(frm.IsDisposed);
            });

            // The subject is built as secuencial/RUC/client name.
            Assert.Equal(secuencial + "/1790012345001/DISTRIBUIDORA LA COSTA S.A.", ln.RecuperarCorreo(secuencial, "jperez", Url).Rows[0]["asunto"]);
            // The receipt is stored as well, with the same 1120 total.
            Assert.Equal(1120m, Convert.ToDecimal(ln.RecibosDeCobroFiltros(Url, "jperez", hoy, hoy).Select("secuencial = '" + secuencial + "'")[0]["total"]));
        }

        [Fact]
        public void AnularDejaElSecuencialAnuladoYPasaAlSiguiente()
        {
            string secuencial = null;
            Formulario.Probar((frm, usuario) =>
            {
                secuencial = Llenar(frm);
                // OK answers the confirmation that is shown first; RedLocal answers the network
                // dialog.
                usuario.Respuesta = DialogResult.OK;
                usuario.EnDialogo = RedLocal;
                Formulario.Buscar<Button>(frm, "btn_anulado").PerformClick();
                Assert.Equal("Está seguro que desea anular el secuencial actual...!!!", usuario.Mensajes.First());
                Assert.Equal("El Secuencial fue anulado...!!!", usuario.Mensajes.Last());
                Assert.True(frm.IsDisposed);
            });

            Assert.Equal("ANULADO", ln.ObtenerSecuenciales("jperez", Url).Select("secuencial = '" + secuencial + "'")[0]["estado_secuencial"]);
            // The service's next number is one past the highest one used, voided ones included.
            // Voiding 1002, for example, makes 1003 the next, as long as it is still inside the
            // salesperson's block.
            Assert.Equal((int.Parse(secuencial) + 1).ToString(), ln.SecuencialAsignado("jperez", Url));
        }

        [Fact]
        public void ReimprimirSacaElTicketYBloqueaLasGrillas()
        {
            Formulario.Probar((frm, usuario) =>
            {
                string secuencial = Llenar(frm);
                // Measured after Llenar, just before the reprint.
                long antes = ImpresionTests.Tamanio();
                Formulario.Buscar<Button>(frm, "btnReimprimir").PerformClick();

                string ticket = ImpresionTests.Salida(antes);
                Assert.Equal(2, Veces(ticket, "NRO. " + secuencial));
                // The payment line is fixed width: the payment type is padded with spaces before
                // the amount.
                Assert.Contains("EFECTIVO           1120.00", ticket);
                // After reprinting, both grids are locked against edits.
                Assert.False(Formulario.Buscar<DataGridView>(frm, "dg_facturas").Enabled);
                Assert.False(Formulario.Buscar<DataGridView>(frm, "dg_pagos").Enabled);
            });
        }

        [Fact]
        public void NuevoLimpiaElReciboYSinClienteNoHayEstadoDeCuenta()
        {
            // With no draft file, Nuevo (button1) clears the form without any message; in
            // TemporalGuardaElBorradorYNuevoLoBorra the same button first asks about the draft.
            File.Delete("temporal.txt");
            Formulario.Probar((frm, usuario) =>
            {
                Llenar(frm);
                Formulario.Buscar<Button>(frm, "button1").PerformClick();

                Assert.Empty(usuario.Mensajes);
                Assert.Equal("", Formulario.Buscar<TextBox>(frm, "txt_ruc").Text);
                // The totals go back to 0.00 and the amount to pay goes back to 0, each in its own
                // format.
                Assert.Equal(new[] { "0.00", "0.00", "0" }, new[] { "txt_total_facturas", "txt_total_pagos", "txt_valor_pagar" }.Select(n => Formulario.Buscar<TextBox>(frm, n).Text));
                Assert.Equal(0, Formulario.Buscar<DataGridView>(frm, "dg_facturas").Rows.Count);
                Assert.Equal(0, Formulario.Buscar<DataGridView>(frm, "dg_pagos").Rows.Count);

                Formulario.Buscar<Button>(frm, "btnEstadoCuenta").PerformClick();
                // With the RUC box empty, the account statement is refused with this single
                // message.
                Assert.Equal("Primero ingrese el cliente por favor!!", usuario.Mensajes.Single());
            });
        }

        [Fact]
        public void TemporalGuardaElBorradorYNuevoLoBorra()
        {
            Formulario.Probar((frm, usuario) =>
            {
                string secuencial = Llenar(frm);
                // Writes the draft to temporal.txt in the working directory as pipe-separated
                // name|value pairs, with '*' between the fields of the invoice and payment lists.
                Formulario.Buscar<Button>(frm, "btntemporal").PerformClick();

                string borrador = File.ReadAllText("temporal.txt");
                Assert.Equal("Temporal creado correctamente", usuario.Mensajes.Last());
                Assert.StartsWith("NombreCliente|DISTRIBUIDORA LA COSTA S.A.|RucCliente|1790012345001|SecuenciaRecibo|" + secuencial + "|", borrador);
                // The invoice total is written without decimals, while the cash payment keeps the
                // text typed in Llenar.
                Assert.Contains("|ValorTotalFacturas|1120|TotalPagosEfectivo|1120.00|", borrador);
                Assert.Contains("|Facturas|FACT*001007000012345*", borrador);
                Assert.Contains("|Pagos|EFECTIVO*", borrador);

                // With a draft present, Nuevo warns, deletes the draft and leaves temporal.txt
                // empty rather than removing it; Skip(1) drops the earlier creation message.
                Formulario.Buscar<Button>(frm, "button1").PerformClick();
                Assert.Equal(new[] { "Se borrarán los datos guardados en el temporal", "Temporal eliminado" }, usuario.Mensajes.Skip(1));
                Assert.Equal("", File.ReadAllText("temporal.txt"));
            });
        }

        [Fact]
        public void ListaDeRecibosDelUsuarioEntreFechas()
        {
            Formulario.Probar((frm, usuario) =>
            {
                Formulario.Buscar<Button>(frm, "btnListaRecibosCobro").PerformClick();
                // The list opens as a form of its own; it is found among the open forms and
                // disposed at the end of the block.
                using (frm_ListaCobros lista = Application.OpenForms.OfType<frm_ListaCobros>().Single())
                {
                    // Moved back to 2024-04-01 so that receipt 1001 in the store falls inside the
                    // range.
                    Formulario.Buscar<DateTimePicker>(lista, "dtp_desde").Value = new DateTime(2024, 4, 1);
                    Formulario.Buscar<Button>(lista, "btnBuscar").PerformClick();

                    DataRow recibo = ((DataTable)Formulario.Buscar<DataGridView>(lista, "dg_recibos").DataSource).Select("secuencial = '1001'").Single();
                    // Its total of 300 counts only the rows with observacion 'Documento'.
                    Assert.Equal(new object[] { "1790012345001", 300m }, new[] { recibo["ruc_cliente"], Convert.ToDecimal(recibo["total"]) });
                }
            });
        }

        [Fact]
        public void EstadoDeCuentaConNotasDeCreditoYCupoEnUnXlsx()
        {
            string ruta = Path.Combine(Path.GetTempPath(), "estado_de_cuenta_botones.xlsx");
            File.Delete(ruta);
            Formulario.Probar((frm, usuario) =>
            {
                TextBox ruc = Formulario.Buscar<TextBox>(frm, "txt_ruc");
                ruc.Text = "1790012345001";
                Formulario.Evento(ruc, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                // This first click runs before any dialog handler is set; because only one message
                // is recorded in the end, this click shows none.
                Formulario.Buscar<Button>(frm, "btnEstadoCuenta").PerformClick();
                usuario.EnDialogo = f =>
                {
                    // The file name goes into the editable combo box of the save dialog, and the
                    // dialog's accept button confirms it.
                    f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = ruta;
                    ((Button)f.AcceptButton).PerformClick();
                };
                Formulario.Buscar<Button>(frm, "btnEstadoCuenta").PerformClick();
                Assert.Equal("Archivo guardado con éxito", usuario.Mensajes.Single());
            });

            using (XLWorkbook libro = new XLWorkbook(ruta))
            {
                // One sheet per table: invoices, credit notes and cupo.
                Assert.Equal(new[] { "FacturasClientes", "tbl_notasCredito", "tbl_cupo" }, libro.Worksheets.Select(h => h.Name));
                Assert.Equal("001007000012345", libro.Worksheet(1).Cell(2, "D").GetString());
                // Row 2 of the credit note sheet: the note number in A, 150 and 110 in C and D,
                // and in E the invoice it refers to.
                Assert.Equal(new[] { "001007000000881", "150", "110", "001002000000455" }, new[] { "A", "C", "D", "E" }.Select(c => libro.Worksheet(2).Cell(2, c).GetString()));
                // In the cupo row, the third cell is the first minus the second: 15000 − 470 =
                // 14530.
                Assert.Equal(new[] { "15000", "470", "14530" }, libro.Worksheet(3).Row(2).Cells(1, 3).Select(c => c.GetString()));
            }
        }

        [Theory]
        [InlineData("btnImprimir")]
        [InlineData("btn_Enviar")]
        public void SinTotalesIgualesNoSeEnviaNada(string boton)
        {
            string secuencial = null;
            Formulario.Probar((frm, usuario) =>
            {
                // Pays 100.00 against an invoice of 1120.00, so the two totals differ.
                secuencial = Llenar(frm, "100.00");
                Formulario.Buscar<Button>(frm, boton).PerformClick();
                Assert.Equal("El Valor Total de Facturas no es igual al Valor Total de Pagos", usuario.Mensajes.Last());
                Assert.False(frm.IsDisposed);
            });
            // Neither button put anything into correos_salida for this receipt number.
            Assert.Equal(0, ln.RecuperarCorreo(secuencial, "jperez", Url).Rows.Count);
        }

        [Fact]
        public void EnvioFallidoMuestraElErrorYNoCierra()
        {
            Formulario.Probar((frm, usuario) =>
            {
                string secuencial = Llenar(frm);
                // Registers the form's number as ANULADO through the service first. When
                // btn_Enviar then saves the receipt, the service's GuardarRecibo finds this
                // secuencial and usuario already present and throws a FaultException, and the form
                // reports it as an error.
                DataTable anulado = new DataTable("tabla_anulado") { Columns = { "usuario", "secuencial", "estado_secuencial" } };
                anulado.Rows.Add("jperez", secuencial, "ANULADO");
                Assert.Equal("OK", ln.AnularSecuencial(anulado, Url));
                usuario.EnDialogo = RedLocal;
                Formulario.Buscar<Button>(frm, "btn_Enviar").PerformClick();
                Assert.StartsWith("Error", usuario.Mensajes.Last());
                // After the failure the form stays open, so the user can try again.
                Assert.False(frm.IsDisposed);
            });
        }

        [Fact]
        public void AnularSinSecuencialMuestraLaRespuestaYNoCierra()
        {
            Formulario.Probar((frm, usuario) =>
            {
                usuario.Respuesta = DialogResult.OK;
                usuario.EnDialogo = RedLocal;
                // With the form opened under "sinrecibos", the service's AnularSecuencial answers
                // "No se recibio el secuencial a anular"; the form shows it after "Error:" and
                // does not close.
                Formulario.Buscar<Button>(frm, "btn_anulado").PerformClick();
                Assert.Equal("Error:No se recibio el secuencial a anular", usuario.Mensajes.Last());
                Assert.False(frm.IsDisposed);
            }, "sinrecibos");
        }
    }
}
