/*
 * Checks returns, orders, deposits, file export, mail and failure handling of LogicaNegocios
 * against the shared service, plus a few calls through LogicaConeccion.LogicaNegocios.
 * DetalleDevolucion supplies a one-line return detail that several tests reuse, and Tabla builds
 * string-column tables from positional rows. Devuelto reads the returned-units counter of one
 * invoice line, so a test can watch it rise on save and fall back on annul. PuertoCerrado yields a
 * URL nothing listens on, which the last test uses to pin down how each call reports a dead
 * service: null, empty, an "Error: " string, a plain Exception or a CommunicationException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using LogicaConeccion2;
using Xunit;

namespace Comercial.Tests
{
    /// <summary>
    /// The collection name matches ServicioCobrosTests, so both classes run one after the other.
    /// Both reserve receipt numbers and write shared data.
    /// </summary>
    [Collection("ServicioComercial")]
    public class ServicioDevolucionesTests
    {
        const string Url = ServicioFixture.Url;
        readonly LogicaNegocios ln = new LogicaNegocios();

        // Five gallons of thinner back from invoice 001007000012415 of FARMACIAS DEL PACIFICO.
        static DataTable DetalleDevolucion()
        {
            DataTable det = new DataTable("det");
            // Columns added without a type default to string.
            foreach (string c in new[] { "serie_factura", "codigo", "lote" }) det.Columns.Add(c);
            det.Columns.Add("fecha_caducidad", typeof(DateTime));
            det.Columns.Add("entero_dev", typeof(int));
            foreach (string c in new[] { "precio", "descuento", "precio_total" }) det.Columns.Add(c, typeof(decimal));
            // The line totals 5 units at 9.80 with no discount, so precio_total is 49.00.
            det.Rows.Add("001007000012415", "A004", "T2403", new DateTime(2025, 9, 30), 5, 9.80m, 0m, 49.00m);
            return det;
        }

        /// <summary>
        /// Every column is a string and is named by splitting on single spaces. Each row array must
        /// list values in column order, and passing no rows gives an empty table.
        /// </summary>
        static DataTable Tabla(string nombre, string columnas, params object[][] filas)
        {
            DataTable dt = new DataTable(nombre);
            foreach (string c in columnas.Split(' ')) dt.Columns.Add(c);
            // A null value in a row is stored as DBNull.
            foreach (object[] f in filas) dt.Rows.Add(f);
            return dt;
        }

        static string PuertoCerrado()
        {
            // Port 0 makes the OS pick a free port, and stopping the listener releases it, so
            // connections to the returned URL are refused.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return "http://127.0.0.1:" + puerto + "/ws_comercial2/Service1.svc";
        }

        decimal Devuelto()
        {
            // Reads the devuelto column for article A004 on the invoice. Convert.ToDecimal accepts
            // whatever numeric type comes back.
            return Convert.ToDecimal(ln.FacturaDevolucion("001007000012415", "0990123456001", "", "", Url).Select("codigo = 'A004'")[0]["devuelto"]);
        }

        [Fact]
        public void DevolucionGuardadaSeLeeSeImprimeYSeAnula()
        {
            string hoy = DateTime.Now.ToString("yyyy/MM/dd");
            // The counter is read as a baseline first, because earlier runs may have left returns
            // counted.
            decimal antes = Devuelto();

            string id = ln.GuardarDevolucion(DetalleDevolucion(), "mlopez", "0990123456001", 56.35m, 49.00m, 0m, 49.00m, 0m, 7.35m, "01", "Caducado en bodega", "INGRESADA", "GR-0045", Url);

            DataRow cabecera = ln.obtenerDevolucionCabecera(id, Url).Rows[0];
            DataRow linea = ln.obtenerDevolucionesDetalles(id, Url).Rows[0];
            Assert.Equal(new object[] { "FARMACIAS DEL PACIFICO CIA. LTDA.", "PRODUCTO CADUCADO", "GR-0045", 56.35m },
                new[] { cabecera["nombre_cliente"], cabecera["tdv_descripcion"], cabecera["guia"], cabecera["total"] });
            // Integer columns come back as long, hence 5L and 20L.
            Assert.Equal(new object[] { "001007000012415", "THINNER LACA GALON", 5L, 20L, new DateTime(2025, 9, 30), 49.00m },
                new[] { linea["Factura"], linea["Descripcion"], linea["EnteroDev"], linea["Entero"], linea["Fecha"], linea["PrecioTotal"] });
            // Saving adds the five returned units to the invoice line's counter.
            Assert.Equal(antes + 5, Devuelto());
            Assert.Contains(id, ln.obtenerDevolucionesCabecera(hoy, hoy, "INGRESADA", Url).Rows.Cast<DataRow>().Select(r => r["id"].ToString()));
            Assert.Equal("PRODUCTO CADUCADO", ln.ConsultaImpresion(int.Parse(id), Url).Rows[0]["tipo"]);
            Assert.Equal(1, ln.ConsultaImpresiones(id, Url).Rows.Count);
            // ISO-8859-1 maps every byte to one character, so the PDF bytes become searchable text
            // without decoding errors.
            string pdf = Encoding.GetEncoding("iso-8859-1").GetString(ln.DevolucionReportePDF(id, Url));
            Assert.StartsWith("%PDF-1.4", pdf);
            Assert.Contains("THINNER LACA GALON", pdf);

            Assert.Equal("OK", ln.AnularDevolucion(int.Parse(id), Url));
            // A second annul does not fail. It returns a message naming the id.
            Assert.Equal("La devolucion " + id + " ya esta anulada", ln.AnularDevolucion(int.Parse(id), Url));
            // Annulling gives the five units back, so the counter is at its baseline again.
            Assert.Equal(antes, Devuelto());
            Assert.DoesNotContain(id, ln.obtenerDevolucionesCabecera(hoy, hoy, "INGRESADA", Url).Rows.Cast<DataRow>().Select(r => r["id"].ToString()));
            // An empty status filter lists annulled returns too.
            Assert.Contains(id, ln.obtenerDevolucionesCabecera(hoy, hoy, "", Url).Rows.Cast<DataRow>().Select(r => r["id"].ToString()));
        }

        [Fact]
        public void DatosParaArmarUnaDevolucion()
        {
            Assert.Equal(new object[] { "001007000012415" }, ln.FacturasDevolucion("A004", "2024/04/01", "", "0990123456001", Url).Rows.Cast<DataRow>().Select(r => r["serie_factura"]).ToArray());
            Assert.Equal(2, ln.FacturasDevolucion("A004", "", "", "0990123456001", Url).Rows.Count);
            // Article codes go in as one quoted, comma-separated list.
            Assert.Equal(new object[] { "L2401", "L2405", "T2403" }, ln.CargarLotesArticulos("'A001','A004'", Url).Rows.Cast<DataRow>().Select(r => r["lote"]).ToArray());
            Assert.Equal(15m, ln.Iva(Url));
            Assert.Equal(4, ln.TipoDevoluciones(Url).Rows.Count);
            Assert.Equal(new object[] { "B02", "B03" }, ln.BodegaDevoluciones(Url).Rows.Cast<DataRow>().Select(r => r["bod_codigo"]).ToArray());
            DataTable licencias = ln.HistorialLicenciasControlados("0990123456001", Url);
            Assert.Equal(new object[] { "LC-2024-0187", 30m }, new[] { licencias.Rows[0]["licencia"], licencias.Rows[0]["galones_comprados"] });
            Assert.Equal(0m, licencias.Rows[1]["galones_comprados"]);
        }

        [Fact]
        public void PedidoSeGrabaConSusLineasYSuIva()
        {
            DataTable cabecera = Tabla("pedido_cab", "tipo_idcliente numero_idcliente", new object[] { "R", "1791234567001" });
            DataTable detalle = Tabla("pedido_det", "codigo cantidad precio descuento",
                new object[] { "A001", "12", "18.50", "2.00" }, new object[] { "A003", "10", "7.20", "0" }, new object[] { "A002", "6", "19.75", "0" });
            DataSet ds = new DataSet("pedido");
            ds.Tables.Add(cabecera);
            ds.Tables.Add(detalle);

            // The result has the form OK|id, split on the pipe.
            string[] grabado = ln.grabarpedido(ds, "AV. AMAZONAS 200", "V001", "", "Entregar en la mañana", ln.Iva(Url), Url).Split('|');

            Assert.Equal("OK", grabado[0]);
            // The id is concatenated into the query, which also counts the detail lines of the
            // order.
            DataRow pedido = ln.CargarTRM(Url, "select subtotal, iva, total, estado_pedido, (select count(*) from com_orden_pedidos_detalle where id_pedido = " + grabado[1] + ") as lineas from com_orden_pedidos where id = " + grabado[1]).Rows[0];
            // Subtotal is 12×18.50−2.00 + 10×7.20 + 6×19.75 = 220 + 72 + 118.5 = 410.5. IVA at 15%
            // is 61.575, stored as 61.58, so the total is 472.08. The count comes back as decimal.
            Assert.Equal(new object[] { 410.5m, 61.58m, 472.08m, "P", 3m }, pedido.ItemArray);
            Assert.Equal(new object[] { 2, 1, 2 }, ln.SimularParticionPedidos(Url, cabecera, detalle).Rows.Cast<DataRow>().Select(r => r["particion"]).ToArray());
            // Of the two codes passed, only A003 is reported.
            Assert.Equal("A003", ln.ProductosEstadoR("A001,A003", Url));
            DataTable bonificaciones = ln.VerificarBonificacionMatriz(Tabla("codigos", "codigo", new object[] { "A001" }, new object[] { "A002" }), Url);
            // Minimum quantities for A001 and A002 come back as long.
            Assert.Equal(new object[] { 12L, 24L }, bonificaciones.Rows.Cast<DataRow>().Select(r => r["cantidad_minima"]).ToArray());
        }

        [Fact]
        public void DepositoDeUnCobroEnEfectivoDejaDeEstarPendiente()
        {
            string hoy = DateTime.Now.ToString("yyyy/MM/dd");
            string secuencial = ln.SecuencialAsignado("mlopez", Url);
            // The invoice row leaves the deposit fields null, and the cash row is marked pending
            // deposit with order 1.
            DataTable recibo = Tabla("tabla", "usuario ruc_cliente nombre_cliente tipo_pago valor_acobrar observacion secuencial estado_secuencial rrp_estado_deposito rrp_orden",
                new object[] { "mlopez", "0990123456001", "FARMACIAS DEL PACIFICO CIA. LTDA.", "FACT", "150.00", "Documento", secuencial, "ACTIVO", null, null },
                new object[] { "mlopez", "0990123456001", "FARMACIAS DEL PACIFICO CIA. LTDA.", "EFECTIVO", "150.00", "", secuencial, "ACTIVO", "PENDIENTE DEPOSITO", "1" });
            // The result is not checked. The call only stores the receipt so that it appears among
            // pending deposits.
            ln.enviaremail_cobros("mlopez@torrarex.example", "", "Recibo " + secuencial, "-", recibo, Url);
            // Single requires exactly one pending row for this receipt.
            DataRow pendiente = ln.Depositos("0990123456001", Url).Select("secuencial = '" + secuencial + "'").Single();
            // Name and value are copied from the pending row so the deposit matches it.
            DataTable deposito = Tabla("depositos", "secuencial ruc nombres valor banco documento fecha tipopago rrp_orden",
                new object[] { secuencial, "0990123456001", pendiente["nombres"], pendiente["valor"], "10", "DEP-778812", hoy, "EFECTIVO", "1" });

            Assert.Equal("OK", ln.InsertarDepositos(deposito, secuencial, Url));

            Assert.Empty(ln.Depositos("0990123456001", Url).Select("secuencial = '" + secuencial + "'"));
            Assert.Equal("DEPOSITADO", ln.RecibosDeCobroFiltros(Url, "mlopez", hoy, hoy).Select("secuencial = '" + secuencial + "'")[0]["estado_recibo"]);
        }

        [Fact]
        public void ArchivoImagenVersionYSistema()
        {
            // A random temp folder keeps runs apart. The BaseXml subfolder is created before
            // archivo writes into it.
            string ruta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(ruta, "BaseXml"));

            // The returned path ends in a backslash separator.
            Assert.Equal(ruta + "\\BaseXml\\", ln.archivo(ruta, "select codigo, descripcion from articulos with (nolock) where estado = 'A'", "ARTICULOS", Environment.MachineName, Url));

            // The archive is read as text only so its signature and entry contents can be
            // searched. The assertions need the entry readable in the raw bytes.
            string zip = File.ReadAllText(Path.Combine(ruta, "BaseXml", "ARTICULOS.ZIP"), Encoding.UTF8);
            Assert.StartsWith("PK", zip);
            Assert.Contains("<ARTICULOS>", zip);
            Assert.Contains("THINNER LACA GALON", zip);
            // The estado = 'A' filter keeps inactive articles out of the export.
            Assert.DoesNotContain("MARTILLO", zip);
            // The image starts with the PNG signature.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, ln.imagen("A001", Url).Take(4));
            Assert.Null(ln.imagen("A999", Url));
            Assert.Equal("3.2.0.0", ln.ObtenerVersion(Url));
            Assert.True(ln.TipoEjecucion("COMERCIAL", Url));
            Assert.False(ln.TipoEjecucion("INVENTARIOS", Url));
            // The folder is removed only when every assertion above passes.
            Directory.Delete(ruta, true);
        }

        [Fact]
        public void CorreosDeDevolucionQuedanEnLaSalida()
        {
            string asunto = "Devolucion " + Guid.NewGuid().ToString("N");
            var adjuntos = new Dictionary<string, byte[]> { { "devolucion.pdf", Encoding.ASCII.GetBytes("%PDF-1.4") } };

            Assert.Equal("Se envio Correctamente el Correo a los siguientes emails mlopez@torrarex.example;compras@pacifico.example",
                ln.enviarEmailDevolucionesFile("mlopez@torrarex.example", "compras@pacifico.example", asunto + " adjunto", "<p>Adjunto</p>", adjuntos, Url));
            Assert.StartsWith("Se envio Correctamente", ln.enviarEmailDevoluciones("mlopez@torrarex.example", "", asunto, "<p>Devolucion</p>", Url));
            Assert.StartsWith("Se envio Correctamente", ln.enviaremail("jperez@torrarex.example", "", asunto + " pedido", "<p>Pedido</p>", Url));

            // Empty number and user arguments return stored mails without filtering, and the LIKE
            // prefix then keeps this run's.
            Assert.Equal(3, ln.RecuperarCorreo("", "", Url).Select("asunto like '" + asunto + "%'").Length);
        }

        [Fact]
        public void LogicaConeccionGuardaSinGuiaAdjuntaUnArchivoYAnula()
        {
            var lnAnterior = new LogicaConeccion.LogicaNegocios();

            string id = lnAnterior.GuardarDevolucion(DetalleDevolucion(), "jperez", "0990123456001", 56.35m, 49.00m, 0m, 49.00m, 0m, 7.35m, "02", "Envase roto", "INGRESADA", Url);

            DataRow cabecera = lnAnterior.obtenerDevolucionCabecera(id, Url).Rows[0];
            Assert.Equal(new object[] { "PRODUCTO EN MAL ESTADO", DBNull.Value }, new[] { cabecera["tdv_descripcion"], cabecera["guia"] });
            Assert.Equal("THINNER LACA GALON", lnAnterior.ConsultaImpresion(int.Parse(id), Url).Rows[0]["Descripcion"]);
            // This variant takes one byte array and a file name instead of a dictionary.
            Assert.StartsWith("Se envio Correctamente", lnAnterior.enviarEmailDevolucionesFile("jperez@torrarex.example", "", "Devolucion " + id, "-", lnAnterior.DevolucionReportePDF(id, Url), "devolucion" + id + ".pdf", Url));
            Assert.Equal(15m, lnAnterior.Iva(Url));
            Assert.Equal("OK", lnAnterior.AnularDevolucion(int.Parse(id), Url));
            Assert.Equal("ANULADA", lnAnterior.obtenerDevolucionCabecera(id, Url).Rows[0]["estado"]);
        }

        [Fact]
        public void SinServicioCadaLlamadaFallaASuManera()
        {
            string red = PuertoCerrado();
            DataTable det = DetalleDevolucion();

            // Each group of assertions fixes one failure style. Some calls return null or empty,
            // others return an "Error: " string, and the last ones throw.
            Assert.Null(ln.FacturasDevolucion("A004", "", "", "", red));
            Assert.Null(ln.imagen("A001", red));
            Assert.Null(ln.SimularParticionPedidos(red, det, det));
            Assert.Empty(ln.NotasCreditoAlmacenadas(red));
            Assert.StartsWith("Error: ", ln.archivo(Path.GetTempPath(), "select 1", "X", "", red));
            Assert.StartsWith("Error: ", ln.enviaremail("a@b.example", "", "-", "-", red));
            Assert.StartsWith("Error: ", ln.enviarEmailDevolucionesFile("a@b.example", "", "-", "-", new Dictionary<string, byte[]>(), red));
            Assert.StartsWith("Error: ", ln.ProductosEstadoR("A003", red));
            // The order save keeps its pipe-separated shape even on failure.
            Assert.StartsWith("Error|Error: ", ln.grabarpedido(new DataSet(), "", "", "", "", 15m, red));
            // Assert.Throws demands exactly Exception, not a subclass.
            Assert.Throws<Exception>(() => ln.GuardarDevolucion(det, "", "", 0, 0, 0, 0, 0, 0, "", "", "", "", red));
            Assert.Throws<Exception>(() => ln.enviaremail_cobros_singuardar("a@b.example", "", "-", "-", det, red));
            Assert.Throws<Exception>(() => ln.InsertarDepositos(det, "", red));
            // ThrowsAny accepts any CommunicationException subtype, such as a missing endpoint.
            Assert.ThrowsAny<CommunicationException>(() => ln.HistorialLicenciasControlados("0990123456001", red));
            Assert.ThrowsAny<CommunicationException>(() => ln.Bancos(red));

            var lnAnterior = new LogicaConeccion.LogicaNegocios();
            Assert.StartsWith("Error: ", lnAnterior.enviaremail_cobros_singuardar("a@b.example", "", "-", "-", det, red));
            // The invalid table name message is returned even with the service unreachable.
            Assert.StartsWith("Error: Nombre de tabla no válido.", lnAnterior.archivo(Path.GetTempPath(), "select 1", "..\\x", "", red));
            Assert.Null(lnAnterior.FacturasDevolucion("A004", "", "", "", red));
            Assert.ThrowsAny<CommunicationException>(() => lnAnterior.HistorialLicenciasControlados("0990123456001", red));
        }
    }
}
