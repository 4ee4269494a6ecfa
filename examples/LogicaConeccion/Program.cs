/*
 * Drives LogicaConeccion.LogicaNegocios with red as the last argument of every call. The id string
 * that GuardarDevolucion returns is the key for every later return call, so the save must run
 * before the reads, the PDF and the cancel. The rate from Iva is fetched once and reused for the
 * return's tax and for the order.
 */
using System;
using System.Data;

namespace EjemploLogicaConeccion
{
    // Llamadas de LogicaConeccion que el programa no hace, contra el servicio comercial (stubs/ws_comercial/iniciar.sh):
    // graba una devolución, la lee, la anula y graba un pedido. La dirección del servicio puede darse como argumento;
    // el binding sale del endpoint de App.config.
    class Program
    {
        static void Main(string[] args)
        {
            // The first argument, when given, replaces the local default address.
            string red = args.Length > 0 ? args[0] : "http://127.0.0.1:50180/ws_comercial2/Service1.svc";
            LogicaConeccion.LogicaNegocios logica = new LogicaConeccion.LogicaNegocios();

            Console.WriteLine("Líneas de la factura 001007000012415 de 0990123456001:");
            foreach (DataRow r in logica.FacturaDevolucion("001007000012415", "0990123456001", "", "", red).Rows)
                Console.WriteLine("  " + r["codigo"] + " " + r["descripcion"] + " lote " + r["lote"] + ": " + r["cantidad"] + " facturados, " + r["devuelto"] + " devueltos");

            DataTable det = new DataTable("det");
            // Columns.Add with a name alone makes string columns, so every value in the row is
            // text. The row is 5 units at 9.80, giving 49.00, the same base that GuardarDevolucion
            // receives as its amounts.
            foreach (string c in new[] { "serie_factura", "codigo", "lote", "entero_dev", "precio", "descuento", "precio_total" }) det.Columns.Add(c);
            det.Rows.Add("001007000012415", "A004", "T2403", "5", "9.80", "0", "49.00");
            decimal iva = logica.Iva(red);
            // Tax on the 49.00 base, rounded to cents: if Iva returned 12, then 49.00 × 12 / 100 =
            // 5.88, and the first amount passed becomes 54.88.
            decimal valorIva = Math.Round(49.00m * iva / 100, 2);
            string id = logica.GuardarDevolucion(det, "mlopez", "0990123456001", 49.00m + valorIva, 49.00m, 0m, 49.00m, 0m, valorIva, "01", "Caducado en bodega", "INGRESADA", red);
            Console.WriteLine("Devolución grabada: " + id);

            // Rows[0] throws IndexOutOfRangeException when no header row comes back for id.
            DataRow cabecera = logica.obtenerDevolucionCabecera(id, red).Rows[0];
            Console.WriteLine("  " + cabecera["nombre_cliente"] + ", " + cabecera["tdv_descripcion"] + ", total " + cabecera["total"] + ", " + cabecera["estado"]);
            foreach (DataRow r in logica.obtenerDevolucionesDetalles(id, red).Rows)
                Console.WriteLine("  " + r["Factura"] + " " + r["CodigoProducto"] + " " + r["Descripcion"] + " x " + r["EnteroDev"] + " = " + r["PrecioTotal"]);
            Console.WriteLine("  Reporte PDF: " + logica.DevolucionReportePDF(id, red).Length + " bytes");

            // int.Parse throws FormatException if the saved id is not a whole number.
            Console.WriteLine("Anular la devolución " + id + ": " + logica.AnularDevolucion(int.Parse(id), red));
            // The header is read again so the printed estado is the one left after the cancel.
            Console.WriteLine("  " + logica.obtenerDevolucionCabecera(id, red).Rows[0]["estado"]);

            DataSet pedido = new DataSet("pedido");
            DataTable cab = pedido.Tables.Add("pedido_cab");
            cab.Columns.Add("tipo_idcliente");
            cab.Columns.Add("numero_idcliente");
            cab.Rows.Add("R", "1791234567001");
            // The order lines add up to 12 × 18.50 = 222.00 plus 6 × 19.75 = 118.50, and the same
            // iva rate as the return goes with them.
            DataTable lineas = pedido.Tables.Add("pedido_det");
            foreach (string c in new[] { "codigo", "cantidad", "precio", "descuento" }) lineas.Columns.Add(c);
            lineas.Rows.Add("A001", "12", "18.50", "0");
            lineas.Rows.Add("A002", "6", "19.75", "0");
            Console.WriteLine("Pedido grabado: " + logica.grabarpedido(pedido, "AV. AMAZONAS 200", "V001", "", "", iva, red));
        }
    }
}
