/*
 * Checks the collections side of the LogicaNegocios client against the service at
 * ServicioFixture.Url. It covers a client's pending invoices and open SAP items, credit notes and
 * their returns, the seller linked to a user, the receipt number sequence, sending and storing a
 * collection receipt, selector catalogs and a client's credit limit. Several tests read state that
 * an earlier call in the same test has just changed, so the order of calls inside each test
 * matters. TablaRecibo builds the receipt table that the sending, annulling and saving calls take.
 */
using System;
using System.Data;
using System.Linq;
using LogicaConeccion2;
using Xunit;

namespace Comercial.Tests
{
    /// <summary>
    /// xUnit runs test classes that share a collection name one at a time, so these tests and
    /// ServicioDevolucionesTests never interleave writes to the same service data, such as the
    /// receipt numbers they reserve.
    /// </summary>
    [Collection("ServicioComercial")]
    public class ServicioCobrosTests
    {
        const string Url = ServicioFixture.Url;
        /// <summary>
        /// xUnit creates a new class instance for every test, so each test gets its own client
        /// object.
        /// </summary>
        readonly LogicaNegocios ln = new LogicaNegocios();

        /// <summary>
        /// Column order matters because the tests fill rows positionally. The 21 string columns
        /// come first, then rrp_validez as DateTime and rrp_orden as int, so a row with 23 values
        /// sets all of them and a shorter row leaves the rest DBNull.
        /// </summary>
        static DataTable TablaRecibo(string nombre)
        {
            DataTable dt = new DataTable(nombre);
            // The trailing space after banco in the first literal is what keeps banco and
            // porcentaje as separate names once the two halves are joined and split on single
            // spaces.
            foreach (string c in ("usuario nombre_usuario ruc_cliente nombre_cliente tipo_pago nro_documento nro_nota_devolucion nro_cheque nro_cuenta banco " +
                "porcentaje valor_factura saldo valor_acobrar fecha_pago observacion secuencial estado_secuencial observacion_recibo rrp_impuesto rrp_serie_factura").Split(' '))
                dt.Columns.Add(c, typeof(string));
            dt.Columns.Add("rrp_validez", typeof(DateTime));
            dt.Columns.Add("rrp_orden", typeof(int));
            return dt;
        }

        [Fact]
        public void CargarFacturasClientesDaLasFacturasPendientesDelCliente()
        {
            DataTable dt = ln.CargarFacturasClientes("1790012345001", Url);

            Assert.Equal(new object[] { "001007000012345", "001007000012377", "ND0000345" }, dt.Rows.Cast<DataRow>().Select(r => r["serie_factura"]).ToArray());
            Assert.Equal("DISTRIBUIDORA LA COSTA S.A.", dt.Rows[0]["nombre_cliente"]);
            Assert.Equal("R", dt.Rows[0]["tipo_idcliente"]);
            Assert.Equal(260.50m, dt.Rows[1]["saldo_factura"]);
            Assert.Equal("CXC", dt.Rows[2]["tipodocumento"]);
            // No row may arrive with an amount to collect already filled in.
            Assert.Empty(dt.Select("Valor_acobrar <> ''"));
            Assert.False((bool)dt.Rows[0]["seleccion_factura"]);
            Assert.Equal("pagos@lacosta.example", ln.MailCliente("1790012345001", Url));
            // A client without a mail address yields an empty string, not null.
            Assert.Equal("", ln.MailCliente("0990123456001", Url));
        }

        [Fact]
        public void NotasDeCreditoDelClienteConSuDevolucionYLasYaRegistradas()
        {
            var partidas = ln.CargarFacturasClientesSAP2("1790012345001", Url).PartAbiertasClientesResult;
            var nc = partidas.Single(p => p.NumeroDocumento == "001007000000881");
            // Single throws on zero or several matches, so the test also fixes that exactly one DY
            // item has posting key 14.
            var dy = partidas.Single(p => p.ClaseDocumento == "DY" && p.ClavedeContabilizacion == "14");

            Assert.Equal(9, partidas.Length);
            // Expected values are typed to match exactly (150m, a DateTime), since object equality
            // fails when the boxed types differ.
            Assert.Equal(new object[] { "NC", "16000101", "2024", "C0001001", 150m, new DateTime(2024, 3, 25), "", "" },
                new object[] { nc.ClaseDocumento, nc.NDocumento, nc.Ano, nc.Cliente, nc.ImporteML, nc.FechaDocumento, nc.DocumentoCompensacion, nc.TipodeNotadeCredito });
            Assert.Equal("001007000000902", dy.ClavedeRef3);
            Assert.Equal("001002000000455", ln.ObtenerDevolucionNotaCredito(nc.NDocumento, nc.Ano, nc.Cliente, Url).Rows[0]["dev_serie_devolucion"]);
            // A document with no return gives an empty table rather than null.
            Assert.Equal(0, ln.ObtenerDevolucionNotaCredito(dy.NDocumento, dy.Ano, dy.Cliente, Url).Rows.Count);
            Assert.Contains("001007000000910", ln.NotasCreditoAlmacenadas(Url));
            Assert.Empty(ln.CargarFacturasClientesSAP2("1791234567001", Url).PartAbiertasClientesResult);
            DataTable notas = ln.BuscarNotaCredito("1790012345001", "001007000012345", Url);
            Assert.Equal(110m, Convert.ToDecimal(notas.Select("nota_credito = '001007000000881'")[0]["saldo_nota"]));
        }

        [Fact]
        public void VendedorDelUsuarioYSecuencialQueAvanzaAlAnularlo()
        {
            DataTable codigo = ln.CodigoVendedor("jperez", Url);
            DataTable datos = ln.DatosVendedor("V001", Url);
            int secuencial = int.Parse(ln.SecuencialAsignado("mlopez", Url));
            DataTable anulado = TablaRecibo("tabla_anulado");
            // These five values fill usuario, nombre_usuario, ruc_cliente, nombre_cliente and
            // tipo_pago. The remaining columns stay DBNull until set below.
            anulado.Rows.Add("mlopez", "", "", "", "FACTURA");
            anulado.Rows[0]["secuencial"] = secuencial.ToString();
            anulado.Rows[0]["estado_secuencial"] = "ANULADO";

            Assert.Equal(new object[] { "V001", "JUAN PEREZ" }, new[] { codigo.Rows[0]["codigovendedor"], codigo.Rows[0]["nombre_vendedor"] });
            Assert.Equal(new object[] { "JUAN PEREZ", "jperez@torrarex.example", "ANA TORRES", "atorres@torrarex.example", "042345678", "114" },
                new[] { "nombre_vendedor", "email_vendedor", "ejecutivocuenta", "emailejecutivo", "ecc_telefono", "ecc_extencion" }.Select(c => datos.Rows[0][c]).ToArray());
            // The range is loose because earlier runs advance the counter.
            Assert.InRange(secuencial, 2002, 2100);
            // Annulling consumes the number, so the next one assigned is one higher, for example
            // 2002 then 2003.
            Assert.Equal("OK", ln.AnularSecuencial(anulado, Url));
            Assert.Equal((secuencial + 1).ToString(), ln.SecuencialAsignado("mlopez", Url));
            // The annulled number stays listed, marked ANULADO.
            Assert.Equal("ANULADO", ln.ObtenerSecuenciales("mlopez", Url).Select("secuencial = '" + secuencial + "'")[0]["estado_secuencial"]);
        }

        [Fact]
        public void ReciboEnviadoQuedaGuardadoConSuCorreoYSuEstado()
        {
            // All three rows below carry this reserved number.
            string secuencial = ln.SecuencialAsignado("jperez", Url);
            string hoy = DateTime.Now.ToString("yyyy/MM/dd");
            DataTable tabla = TablaRecibo("tabla");
            tabla.Rows.Add("jperez", "JUAN PEREZ", "1790012345001", "DISTRIBUIDORA LA COSTA S.A.", "FACT", "001007000012345", "", "", "", "", "", "1120", "1120", "1120", hoy, "Documento", secuencial, "ACTIVO", "", "", "");
            // The retention row links tax code 343 to the invoice and has order 1. The cash row
            // that follows has order 2. Adding 11.20 and 1108.80 gives 1120, the invoice amount
            // and the total checked later.
            tabla.Rows.Add("jperez", "JUAN PEREZ", "1790012345001", "DISTRIBUIDORA LA COSTA S.A.", "RETENCIONES", "", "", "", "", "", "", "0", "0", "11.20", hoy, "", secuencial, "ACTIVO", "", "343", "001007000012345", DateTime.Today, 1);
            tabla.Rows.Add("jperez", "JUAN PEREZ", "1790012345001", "DISTRIBUIDORA LA COSTA S.A.", "EFECTIVO", "", "", "", "", "", "", "0", "0", "1108.80", hoy, "", secuencial, "ACTIVO", "", "", "", DBNull.Value, 2);

            Assert.StartsWith("Se envio Correctamente el Correo a los siguientes emails", ln.enviaremail_cobros_singuardar("jperez@torrarex.example", "x@torrarex.example", "sin guardar", "-", tabla, Url));
            Assert.Equal(0, ln.ObtenerTotal(secuencial, "jperez", Url).Rows.Count);
            // The saving send reports the sender and client addresses joined by a semicolon.
            Assert.Equal("Se envio Correctamente el Correo a los siguientes emails jperez@torrarex.example;pagos@lacosta.example",
                ln.enviaremail_cobros("jperez@torrarex.example", "pagos@lacosta.example", secuencial + "/1790012345001", "<table></table>", tabla, Url));
            // Saving registered the retention row, so code 343 now shows as applied to the
            // invoice.
            Assert.True(ln.VerificarRetencionImpuesto(Url, "001007000012345", "343"));
            Assert.Equal(1120m, ln.ObtenerTotal(secuencial, "jperez", Url).Rows[0]["total"]);
            Assert.Equal(secuencial + "/1790012345001", ln.RecuperarCorreo(secuencial, "jperez", Url).Select("asunto like '%/1790012345001'")[0]["asunto"]);
            Assert.Equal("OK", ln.ActualizarEstadoReciboCobro(Url, "DEPOSITADO", secuencial, "papeleta 123"));
            DataRow recibo = ln.RecibosDeCobroFiltros(Url, "jperez", hoy, hoy).Select("secuencial = '" + secuencial + "'")[0];
            Assert.Equal(new object[] { "DEPOSITADO", "papeleta 123", 1120m }, new[] { recibo["estado_recibo"], recibo["observacion_estado"], recibo["total"] });
            Assert.Equal((int.Parse(secuencial) + 1).ToString(), ln.SecuencialAsignado("jperez", Url));
        }

        [Fact]
        public void CatalogosDeLosSelectores()
        {
            Assert.Contains("BANCO PICHINCHA", ln.Bancos(Url).Rows.Cast<DataRow>().Select(r => r["descripcion"]));
            Assert.Equal("2100123456", ln.Cuentas(Url).Select("descripcion = 'Banco Pichincha'")[0]["cuenta"]);
            // Exactly two prompt-payment entries have a code that starts with PP.
            Assert.Equal(2, ln.NomenclaturasComercial(Url).Select("nom_tipo_pago = 'PRONTO PAGO' and nom_codigo like 'PP%'").Length);
            Assert.Equal(1.75m, ln.RetencionesComercial(Url).Select("ret_descripcion_corta = '312'")[0]["ret_porcentaje"]);
            Assert.True(ln.VerificarRetencionImpuesto(Url, "001007000012415", "312"));
            // A retention code that is not registered for the invoice returns false.
            Assert.False(ln.VerificarRetencionImpuesto(Url, "001007000012415", "725"));
        }

        [Fact]
        public void CupoDelClienteConLasConsultasDelEstadoDeCuenta()
        {
            string tp_idc = "R", nm_idc = "1790012345001";
            // The query text is sent to CargarTRM as it stands.
            var sql = $"Select [cct_codigo_sap] from [cli].[tbl_ClienteSAP] where cct_numero_id_cliente ='{nm_idc}'";
            // Adds two partial sums of the client's orders that are not loaded to SAP and not
            // free. One covers orders after a cutoff date whose status is not N. The other covers
            // an earlier window limited to a set of statuses and totals above 28.
            var sqlVentas = "select sum(total) from (" +
                           "SELECT ISNULL(SUM(total),0) as total  FROM dbo.com_orden_pedidos (nolock) WHERE tipo_idcliente='" + tp_idc + "' and numero_idcliente='" + nm_idc + "' AND estado_pedido <> 'N' and opd_cargado_sap is null and(opd_es_gratuito is null or opd_es_gratuito = '' or opd_es_gratuito = 'N') " +
                            " and fecha_ingreso > '2021-01-01' " +
                           " union " +
                           " SELECT ISNULL(SUM(total), 0) as total FROM dbo.com_orden_pedidos(nolock) WHERE tipo_idcliente='" + tp_idc + "' and numero_idcliente='" + nm_idc + "' AND estado_pedido in ('PD','P','AC','CR','DP') and opd_cargado_sap is null " +
                           " and(opd_es_gratuito is null or opd_es_gratuito = '' or opd_es_gratuito = 'N') and fecha_ingreso < '2021-01-01' and fecha_ingreso > '2020-01-01' AND TOTAL > 28 ) z";

            string codsap = ln.CargarTRM(Url, sql).Rows[0].ItemArray[0].ToString();

            Assert.Equal("C0001001", codsap);
            Assert.Equal(470d, Convert.ToDouble(ln.CargarTRM(Url, sqlVentas).Rows[0].ItemArray.ElementAt(0).ToString()));
            Assert.Equal(15000d, Convert.ToDouble(ln.CupoSAP(Url, codsap)));
        }

        [Fact]
        public void LogicaConeccionLeeElMismoServicio()
        {
            // The LogicaNegocios of the LogicaConeccion namespace is checked against the same
            // seeded data.
            var lnAnterior = new LogicaConeccion.LogicaNegocios();

            var partidas = lnAnterior.CargarFacturasClientesSAP2("0990123456001", Url).PartAbiertasClientesResult;

            Assert.Equal(new[] { "001007000012390", "001007000012415", "001007000000910" }, partidas.Select(p => p.NumeroDocumento).ToArray());
            Assert.Equal(200m, partidas[2].ImporteML);
            Assert.Equal(new DateTime(2024, 4, 12), partidas[2].FechaDocumento);
            Assert.Equal("CARLOS VERA", lnAnterior.DatosVendedor("V002", Url).Rows[0]["ejecutivocuenta"]);
        }
    }
}
