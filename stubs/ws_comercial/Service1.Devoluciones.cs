// Stand-in for the comercial web service (Service1 of ws_comercial2/Service1.svc): returns, orders, deposits, files and mail on the SQLite store (Almacen).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;

namespace ws_comercial
{
    public partial class Service1
    {
        // A list sent as text: values split by commas, quotes dropped.
        static string[] Lista(string valores)
        {
            return (valores ?? "").Split(',').Select(x => x.Trim().Trim('\'').Trim()).Where(x => x != "").ToArray();
        }

        static string Marcas(int cantidad)
        {
            return string.Join(", ", Enumerable.Repeat("?", cantidad));
        }

        static string Fecha(string fecha)
        {
            return string.IsNullOrEmpty(fecha) ? "" : DateTime.Parse(fecha, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
        }

        // Inserts the rows of datos into tabla with the columns both have, and the column fijo set to valor on every row.
        static void Insertar(string tabla, DataTable datos, string fijo, object valor)
        {
            HashSet<string> campos = new HashSet<string>(Almacen.Consulta("pragma table_info(" + tabla + ")").Rows.Cast<DataRow>().Select(r => r["name"].ToString()), StringComparer.OrdinalIgnoreCase);
            List<DataColumn> columnas = datos.Columns.Cast<DataColumn>().Where(c => campos.Contains(c.ColumnName) && !c.ColumnName.Equals(fijo, StringComparison.OrdinalIgnoreCase)).ToList();
            string sql = "insert into " + tabla + " (" + fijo + string.Concat(columnas.Select(c => ", " + c.ColumnName)) + ") values (?" + string.Concat(columnas.Select(c => ", ?")) + ")";
            foreach (DataRow r in datos.Rows)
                Almacen.Ejecutar(sql, new[] { valor }.Concat(columnas.Select(c => r[c])).ToArray());
        }

        #region Devoluciones
        const string CabeceraDevolucion = "select d.id, d.fecha, d.usuario, d.numero_idcliente, c.nombre_cliente, d.tipo, t.tdv_descripcion, d.causa, d.estado, d.guia, " +
            "d.subtotal, d.descuento, d.tarifa12, d.tarifa0, d.iva, d.total from devoluciones d left join clientes c on c.numero_idcliente = d.numero_idcliente " +
            "left join tipos_devolucion t on t.tdv_codigo = d.tipo ";

        // The lines of returns, with the column names of Modelos/DetalleDevolucion.
        const string LineasDevolucion = "l.serie_factura as Factura, f.fecha_factura as FechaFactura, d.numero_idcliente as RUC, c.nombre_cliente as RazonSocial, " +
            "l.codigo as CodigoProducto, a.descripcion as Descripcion, l.entero_dev as EnteroDev, l.unidad_dev as UnidadDev, fd.cantidad as Entero, l.lote as Lote, " +
            "l.fecha_caducidad as Fecha, l.precio as Precio, l.descuento as Descuento, l.precio_total as PrecioTotal " +
            "from devoluciones_detalle l join devoluciones d on d.id = l.id_devolucion left join clientes c on c.numero_idcliente = d.numero_idcliente " +
            "left join articulos a on a.codigo = l.codigo left join facturas f on f.serie_factura = l.serie_factura " +
            "left join facturas_detalle fd on fd.serie_factura = l.serie_factura and fd.codigo = l.codigo and fd.lote = l.lote ";

        // Licences of the client, with the controlled goods invoiced to it while each was valid.
        public DataTable HistorialLicenciasControlados(string numeroIdcliente)
        {
            return Tabla("LicenciasControlados", "select l.numero_idcliente, l.licencia, l.fecha_emision, l.fecha_caducidad, l.cupo_galones, " +
                "ifnull((select sum(fd.cantidad) from facturas_detalle fd join facturas f on f.serie_factura = fd.serie_factura join articulos a on a.codigo = fd.codigo " +
                "where a.controlado = 'S' and f.numero_idcliente = l.numero_idcliente and f.fecha_factura between l.fecha_emision and l.fecha_caducidad), 0) as galones_comprados " +
                "from licencias_controlados l where l.numero_idcliente = ? order by l.fecha_emision desc", numeroIdcliente);
        }

        public string GuardarDevolucion(DataTable det, string usuario, string numeroIdcliente, decimal total, decimal subtotal, decimal descuento, decimal tarifa12, decimal tarifa0, decimal iva, string tipo, string causa, string estado, string guia)
        {
            object id = Almacen.Valor("insert into devoluciones (fecha, usuario, numero_idcliente, total, subtotal, descuento, tarifa12, tarifa0, iva, tipo, causa, estado, guia) " +
                "values (datetime('now', 'localtime'), ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?); select last_insert_rowid()",
                usuario, numeroIdcliente, total, subtotal, descuento, tarifa12, tarifa0, iva, tipo, causa, estado, guia);
            Insertar("devoluciones_detalle", det, "id_devolucion", id);
            return id.ToString();
        }

        public string AnularDevolucion(int idDevolucion)
        {
            object estado = Almacen.Valor("select estado from devoluciones where id = ?", idDevolucion);
            if (estado == null) return "No existe la devolucion " + idDevolucion;
            if (estado.ToString() == "ANULADA") return "La devolucion " + idDevolucion + " ya esta anulada";
            Almacen.Ejecutar("update devoluciones set estado = 'ANULADA' where id = ?", idDevolucion);
            return "OK";
        }

        public decimal Iva()
        {
            return Convert.ToDecimal(Almacen.Valor("select par_valor from parametros where par_nombre = 'IVA'"), CultureInfo.InvariantCulture);
        }

        public DataTable CargarLotesArticulos(string articulos)
        {
            string[] codigos = Lista(articulos);
            return Tabla("LotesArticulos", "select codigo, lote, fecha_caducidad from lotes where codigo in (" + Marcas(codigos.Length) + ") order by codigo, fecha_caducidad", codigos);
        }

        public DataTable TipoDevoluciones()
        {
            return Tabla("TipoDevoluciones", "select tdv_codigo, tdv_descripcion from tipos_devolucion order by tdv_codigo");
        }

        // Invoices with lines (of the article, when given), every filter optional.
        public DataTable FacturasDevolucion(string articulo, string fechaI, string fechaF, string idcliente)
        {
            articulo = articulo ?? "";
            idcliente = idcliente ?? "";
            return Tabla("FacturasDevolucion", "select f.serie_factura, f.fecha_factura, f.numero_idcliente, c.nombre_cliente, f.valor_factura from facturas f " +
                "join clientes c on c.numero_idcliente = f.numero_idcliente where exists (select 1 from facturas_detalle x where x.serie_factura = f.serie_factura and (? = '' or x.codigo = ?)) " +
                "and (? = '' or f.fecha_factura >= ?) and (? = '' or f.fecha_factura <= ?) and (? = '' or f.numero_idcliente = ?) order by f.fecha_factura, f.serie_factura",
                articulo, articulo, Fecha(fechaI), Fecha(fechaI), Fecha(fechaF), Fecha(fechaF), idcliente, idcliente);
        }

        // The invoice's lines with what returns not voided already took back of each.
        public DataTable FacturaDevolucion(string factura, string idCliente, string fechaI, string fechaF)
        {
            return Tabla("FacturaDevolucion", "select fd.serie_factura, f.fecha_factura, fd.codigo, a.descripcion, fd.lote, l.fecha_caducidad, fd.cantidad, fd.precio, fd.descuento, " +
                "ifnull((select sum(x.entero_dev) from devoluciones_detalle x join devoluciones d on d.id = x.id_devolucion where d.estado <> 'ANULADA' " +
                "and x.serie_factura = fd.serie_factura and x.codigo = fd.codigo and x.lote = fd.lote), 0) as devuelto " +
                "from facturas_detalle fd join facturas f on f.serie_factura = fd.serie_factura left join articulos a on a.codigo = fd.codigo " +
                "left join lotes l on l.codigo = fd.codigo and l.lote = fd.lote where fd.serie_factura = ? and f.numero_idcliente = ? " +
                "and (? = '' or f.fecha_factura >= ?) and (? = '' or f.fecha_factura <= ?) order by fd.rowid",
                factura, idCliente, Fecha(fechaI), Fecha(fechaI), Fecha(fechaF), Fecha(fechaF));
        }

        public DataTable ConsultaImpresion(int numeroDevolucion)
        {
            return ConsultaImpresiones(numeroDevolucion.ToString());
        }

        public DataTable ConsultaImpresiones(string numeroDevoluciones)
        {
            string[] ids = Lista(numeroDevoluciones);
            return Tabla("Impresion", "select d.id, d.fecha, d.usuario, t.tdv_descripcion as tipo, d.causa, d.estado, d.guia, d.subtotal, d.descuento as descuento_total, " +
                "d.tarifa12, d.tarifa0, d.iva, d.total, " + LineasDevolucion + "left join tipos_devolucion t on t.tdv_codigo = d.tipo " +
                "where d.id in (" + Marcas(ids.Length) + ") order by d.id, l.rowid", ids);
        }

        public DataTable BodegaDevoluciones()
        {
            return Tabla("BodegaDevoluciones", "select bod_codigo, bod_descripcion from bodegas where bod_devoluciones = 'S' order by bod_codigo");
        }

        // The report of a return as a one-page PDF: its header, its lines and its totals.
        public byte[] ReportePDF(string idDevolucion)
        {
            DataTable cabecera = obtenerDevolucionCabecera(idDevolucion);
            if (cabecera.Rows.Count == 0) throw new FaultException("No existe la devolucion " + idDevolucion);
            DataRow d = cabecera.Rows[0];
            Func<object, string> valor = x => Convert.ToDecimal(x).ToString("0.00", CultureInfo.InvariantCulture);
            List<string> lineas = new List<string>
            {
                "DEVOLUCION No. " + d["id"] + "   Fecha: " + Convert.ToDateTime(d["fecha"]).ToString("yyyy-MM-dd HH:mm") + "   Estado: " + d["estado"],
                "Cliente: " + d["numero_idcliente"] + " " + d["nombre_cliente"],
                "Tipo: " + d["tdv_descripcion"] + "   Causa: " + d["causa"] + "   Guia: " + d["guia"] + "   Usuario: " + d["usuario"],
                "",
                "Factura            Codigo  Descripcion                    Lote     Cant.   Precio   Desc.   Total"
            };
            foreach (DataRow l in obtenerDevolucionesDetalles(idDevolucion).Rows)
                lineas.Add(string.Format("{0,-18} {1,-7} {2,-30} {3,-8} {4,5} {5,8} {6,7} {7,8}", l["Factura"], l["CodigoProducto"], l["Descripcion"], l["Lote"], l["EnteroDev"],
                    valor(l["Precio"]), valor(l["Descuento"]), valor(l["PrecioTotal"])));
            lineas.Add("");
            lineas.Add("Subtotal: " + valor(d["subtotal"]) + "   Descuento: " + valor(d["descuento"]) + "   Tarifa 12: " + valor(d["tarifa12"]) + "   Tarifa 0: " + valor(d["tarifa0"]));
            lineas.Add("IVA: " + valor(d["iva"]) + "   Total: " + valor(d["total"]));
            return Pdf(lineas);
        }

        // A PDF 1.4 file of one A4 page with the lines in Courier; Latin-1 keeps one byte per character, so lengths are offsets.
        static byte[] Pdf(List<string> lineas)
        {
            string texto = "BT /F1 9 Tf 40 800 Td 12 TL" + string.Concat(lineas.Select(l => " (" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '")) + " ET";
            string[] objetos =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>",
                "<< /Length " + texto.Length + " >>\nstream\n" + texto + "\nendstream"
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> posiciones = new List<int>();
            for (int i = 0; i < objetos.Length; i++)
            {
                posiciones.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objetos[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objetos.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int p in posiciones) pdf.Append(p.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objetos.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.GetEncoding("iso-8859-1").GetBytes(pdf.ToString());
        }

        public DataTable obtenerDevolucionCabecera(string idDevolucion)
        {
            return Tabla("DevolucionCabecera", CabeceraDevolucion + "where d.id = ?", idDevolucion);
        }

        // sqlEstado: the states wanted, separated by commas; empty for all.
        public DataTable obtenerDevolucionesCabecera(string desde, string hasta, string sqlEstado)
        {
            string[] estados = Lista(sqlEstado);
            return Tabla("DevolucionesCabecera", CabeceraDevolucion + "where date(d.fecha) between ? and ?" + (estados.Length > 0 ? " and d.estado in (" + Marcas(estados.Length) + ")" : "") +
                " order by d.id", new object[] { Fecha(desde), Fecha(hasta) }.Concat(estados).ToArray());
        }

        public DataTable obtenerDevolucionesDetalles(string iddevoluciones)
        {
            string[] ids = Lista(iddevoluciones);
            return Tabla("DevolucionesDetalles", "select l.id_devolucion, " + LineasDevolucion + "where l.id_devolucion in (" + Marcas(ids.Length) + ") order by l.id_devolucion, l.rowid", ids);
        }

        public string enviarEmailDevoluciones(string emailusu, string emailusu1, string cabecera, string contenido)
        {
            return EnviarCorreo(emailusu, emailusu1, cabecera, contenido, "", "");
        }

        // The files stay in correos_adjuntos beside the mail; a file from LogicaConeccion takes the name sent apart.
        public string enviarEmailDevolucionesFile(string emailusu, string emailusu1, string cabecera, string contenido, Adjuntos stream, string name)
        {
            string respuesta = EnviarCorreo(emailusu, emailusu1, cabecera, contenido, "", "");
            object correo = Almacen.Valor("select max(id) from correos_salida");
            foreach (KeyValuePair<string, byte[]> archivo in stream == null ? new List<KeyValuePair<string, byte[]>>() : stream.Archivos)
                Almacen.Ejecutar("insert into correos_adjuntos (id_correo, nombre, contenido) values (?, ?, ?)", correo, archivo.Key ?? name, archivo.Value);
            return respuesta;
        }
        #endregion

        #region Pedidos
        // ds holds the order's header (first table: tipo_idcliente, numero_idcliente) and its lines (second table: codigo, cantidad, precio, descuento);
        // IVA is the rate in percent. Answers "OK|<order number>".
        public string grabarpedido(DataSet ds, string direccion, string codvendedor, string observacionaut, string obsevacionfact, decimal IVA)
        {
            DataRow cabecera = ds.Tables[0].Rows[0];
            DataTable detalle = ds.Tables[1];
            decimal subtotal = detalle.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["cantidad"]) * Convert.ToDecimal(r["precio"]) - Convert.ToDecimal(r["descuento"]));
            decimal iva = Math.Round(subtotal * IVA / 100, 2);
            object id = Almacen.Valor("insert into com_orden_pedidos (tipo_idcliente, numero_idcliente, subtotal, iva, total, estado_pedido, fecha_ingreso, direccion, codigovendedor, " +
                "observacion_autorizacion, observacion_factura) values (?, ?, ?, ?, ?, 'P', date('now', 'localtime'), ?, ?, ?, ?); select last_insert_rowid()",
                cabecera["tipo_idcliente"], cabecera["numero_idcliente"], subtotal, iva, subtotal + iva, direccion, codvendedor, observacionaut, obsevacionfact);
            Insertar("com_orden_pedidos_detalle", detalle, "id_pedido", id);
            return "OK|" + id;
        }

        // The order split in one order per article class: each line with its class and the number of its part.
        public DataTable SimularParticionPedidos(DataTable pedidoCab, DataTable pedidoDet)
        {
            DataTable dt = pedidoDet.Copy();
            dt.TableName = "ParticionPedidos";
            dt.Columns.Add("codigo_clase", typeof(string));
            dt.Columns.Add("particion", typeof(int));
            foreach (DataRow r in dt.Rows)
                r["codigo_clase"] = Convert.ToString(Almacen.Valor("select codigo_clase from articulos where codigo = ?", r["codigo"]));
            List<string> clases = dt.Rows.Cast<DataRow>().Select(r => (string)r["codigo_clase"]).Distinct().OrderBy(x => x, StringComparer.Ordinal).ToList();
            foreach (DataRow r in dt.Rows)
                r["particion"] = clases.IndexOf((string)r["codigo_clase"]) + 1;
            return dt;
        }

        // Of the articles given, those in state R (restricted), separated by commas.
        public string ProductosEstadoR(string restringidos)
        {
            string[] codigos = Lista(restringidos);
            return string.Join(",", Almacen.Consulta("select codigo from articulos where estado = 'R' and codigo in (" + Marcas(codigos.Length) + ") order by codigo", codigos)
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        public DataTable VerificarBonificacionMatriz(DataTable codigosArticulos)
        {
            object[] codigos = codigosArticulos.Rows.Cast<DataRow>().Select(r => r["codigo"]).ToArray();
            return Tabla("com_bonificaciones", "select * from com_bonificaciones where codigo in (" + Marcas(codigos.Length) + ") order by nivel_bonificacion, codigo", codigos);
        }
        #endregion

        #region Depositos
        // Each row of dttabla is the deposit of one payment of a receipt (secuencial, rrp_orden), which stops being pending;
        // recibosPendientes lists the receipts, separated by commas, that are deposited in full.
        public string InsertarDepositos(DataTable dttabla, string recibosPendientes)
        {
            Insertar("depositos", dttabla, "fecha_registro", DateTime.Now);
            foreach (DataRow r in dttabla.Rows)
                Almacen.Ejecutar("update recibos_cobro set rrp_estado_deposito = 'DEPOSITADO' where secuencial = ? and rrp_orden = ?", r["secuencial"], r["rrp_orden"]);
            string[] recibos = Lista(recibosPendientes);
            Almacen.Ejecutar("update recibos_cobro set estado_recibo = 'DEPOSITADO' where secuencial in (" + Marcas(recibos.Length) + ")", recibos);
            return "OK";
        }

        // The payments of the client's receipts still to be deposited, with the names of Modelos/DepositoModel.
        public DataTable Depositos(string ruc)
        {
            return Tabla("Depositos", "select secuencial, ruc_cliente as ruc, nombre_cliente as nombres, valor_acobrar as valor, banco, nro_documento as documento, " +
                "fecha_pago as fecha, tipo_pago as tipopago, nro_cheque, rrp_orden from recibos_cobro where ruc_cliente = ? and rrp_estado_deposito = 'PENDIENTE DEPOSITO' " +
                "and estado_secuencial <> 'ANULADO' order by cast(secuencial as integer), rrp_orden", ruc);
        }
        #endregion

        #region Archivos y version
        public byte[] imagenbajar(string idfoto)
        {
            return (byte[])Almacen.Valor("select imagen from imagenes where idfoto = ?", idfoto);
        }

        // The query's rows as <tabla>.xml (with its schema) inside a ZIP, which the clients write to BaseXml\<tabla>.ZIP.
        public byte[] archivo(string sql, string tabla, string maquina)
        {
            DataTable dt = CargarTRM(sql);
            dt.TableName = tabla;
            using (MemoryStream xml = new MemoryStream())
            {
                dt.WriteXml(xml, XmlWriteMode.WriteSchema);
                return Zip(tabla + ".xml", xml.ToArray());
            }
        }

        // A ZIP of one file stored without compression (System.IO.Compression is not referenced here).
        static byte[] Zip(string nombre, byte[] datos)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in datos)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            crc = ~crc;
            byte[] n = Encoding.ASCII.GetBytes(nombre);
            using (MemoryStream zip = new MemoryStream())
            using (BinaryWriter w = new BinaryWriter(zip))
            {
                // Local header, data, central directory entry and end record; date 1980-01-01, version 2.0.
                w.Write(0x04034b50); w.Write((short)20); w.Write(0); w.Write(0x00210000); w.Write(crc); w.Write(datos.Length); w.Write(datos.Length);
                w.Write((short)n.Length); w.Write((short)0); w.Write(n); w.Write(datos);
                int central = (int)zip.Position;
                w.Write(0x02014b50); w.Write((short)20); w.Write((short)20); w.Write(0); w.Write(0x00210000); w.Write(crc); w.Write(datos.Length); w.Write(datos.Length);
                w.Write((short)n.Length); w.Write(0L); w.Write(0); w.Write(0); w.Write(n);
                int tamano = (int)zip.Position - central;
                w.Write(0x06054b50); w.Write(0); w.Write((short)1); w.Write((short)1); w.Write(tamano); w.Write(central); w.Write((short)0);
                w.Flush();
                return zip.ToArray();
            }
        }

        public string ObtenerVersion()
        {
            return Convert.ToString(Almacen.Valor("select par_valor from parametros where par_nombre = 'VERSION'"));
        }

        public bool EsSAP(string sistema)
        {
            return Convert.ToInt64(Almacen.Valor("select ifnull(max(es_sap), 0) from sistemas where sistema = ?", sistema)) == 1;
        }

        public string enviaremail(string dir1, string dir2, string cabecera, string detalle)
        {
            return EnviarCorreo(dir1, dir2, cabecera, detalle, "", "");
        }
        #endregion
    }
}
