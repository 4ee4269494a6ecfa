// Stand-in for the comercial web service (Service1 of ws_comercial2/Service1.svc): each operation works on the SQLite store (Almacen).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace ws_comercial
{
    public partial class Service1 : IService1
    {
        static DataTable Tabla(string nombre, string sql, params object[] valores)
        {
            DataTable dt = Almacen.Consulta(sql, valores);
            dt.TableName = nombre;
            return dt;
        }

        #region Clientes y facturas
        public DataTable CargarFacturasClientes(string id_cliente)
        {
            DataTable dt = Tabla("FacturasClientes",
                "select c.tipo_idcliente, c.numero_idcliente, c.nombre_cliente, f.tipodocumento, f.serie_factura, f.fecha_factura, f.valor_factura, f.saldo_factura, " +
                "'' as Valor_acobrar, f.numero_factura_origen from facturas f join clientes c on c.numero_idcliente = f.numero_idcliente " +
                "where f.numero_idcliente = ? and f.saldo_factura > 0 order by f.fecha_factura, f.serie_factura", id_cliente);
            dt.Columns.Add("seleccion_factura", typeof(bool)).SetOrdinal(dt.Columns["Valor_acobrar"].Ordinal);
            foreach (DataRow r in dt.Rows) r["seleccion_factura"] = false;
            return dt;
        }

        const string PartidasCliente = "select p.* from partidas_abiertas p join tbl_ClienteSAP s on s.cct_codigo_sap = p.Cliente where s.cct_numero_id_cliente = ? order by p.FechaDocumento, p.NDocumento";

        public DataTable CargarFacturasClientesSAP(string id_cliente)
        {
            return Tabla("PartidasAbiertas", PartidasCliente, id_cliente);
        }

        public I110Respuesta CargarFacturasClientesSAP2(string idCliente)
        {
            DataTable dt = Almacen.Consulta(PartidasCliente, idCliente);
            return new I110Respuesta
            {
                Resultado = true,
                Mensajes = new[] { dt.Rows.Count + " partidas abiertas" },
                PartAbiertasClientesResult = dt.Rows.Cast<DataRow>().Select(r => new PartAbiertasClientesResult
                {
                    Cliente = r["Cliente"].ToString(),
                    Ano = r["Ano"].ToString(),
                    NDocumento = r["NDocumento"].ToString(),
                    NumeroDocumento = r["NumeroDocumento"].ToString(),
                    ClaseDocumento = r["ClaseDocumento"].ToString(),
                    ClavedeContabilizacion = r["ClavedeContabilizacion"].ToString(),
                    FechaDocumento = (DateTime)r["FechaDocumento"],
                    ImporteML = Convert.ToDecimal(r["ImporteML"]),
                    ReferenciaFactura = r["ReferenciaFactura"].ToString(),
                    ClavedeRef3 = r["ClavedeRef3"].ToString(),
                    DocumentoCompensacion = r["DocumentoCompensacion"].ToString(),
                    TipodeNotadeCredito = r["TipodeNotadeCredito"].ToString()
                }).ToArray()
            };
        }

        public DataTable BuscarNotaCredito(string id_cliente, string numero_factura)
        {
            return Tabla("NotasCredito",
                "select case when n.ClaseDocumento = 'DY' then n.ClavedeRef3 else n.NumeroDocumento end as nota_credito, n.FechaDocumento as fecha_nota, " +
                "n.ImporteML as valor_nota, n.ImporteML - ifnull((select sum(b.ImporteML) from partidas_abiertas b where b.Cliente = n.Cliente and b.ReferenciaFactura = n.NDocumento " +
                "and b.ClavedeRef3 <> 'COMPENSADO' and b.NumeroDocumento <> n.NumeroDocumento), 0) as saldo_nota, f.NumeroDocumento as numero_factura " +
                "from partidas_abiertas n join partidas_abiertas f on f.Cliente = n.Cliente and f.NDocumento = n.ReferenciaFactura " +
                "join tbl_ClienteSAP s on s.cct_codigo_sap = n.Cliente where s.cct_numero_id_cliente = ? and f.NumeroDocumento = ? " +
                "and (n.ClaseDocumento = 'NC' or (n.ClaseDocumento = 'DY' and n.ClavedeContabilizacion in ('11', '14'))) order by n.FechaDocumento", id_cliente, numero_factura);
        }

        public NotasCreditoAlmacenadasResponse NotasCreditoAlmacenadas()
        {
            return new NotasCreditoAlmacenadasResponse { NotasCreditoAlmacenadasResult = Almacen.Consulta("select distinct nro_documento from recibos_cobro where tipo_pago = 'NOTA DE CRÉDITO' and estado_secuencial <> 'ANULADO' and nro_documento <> ''")
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray() };
        }

        public DataTable ObtenerDevolucionNotaCredito(string idDocumento, string anio, string cliente)
        {
            return Tabla("DevolucionNotaCredito", "select dev_serie_devolucion, dev_fecha, dev_valor from notas_credito_devolucion where NDocumento = ? and Ano = ? and Cliente = ?", idDocumento, anio, cliente);
        }

        public DataTable FacturaMatriz(string serieFactura)
        {
            return Tabla("FacturaMatriz",
                "select f.serie_factura, f.numero_factura_origen, f.tipodocumento, f.fecha_factura, f.valor_factura, f.saldo_factura, c.tipo_idcliente, c.numero_idcliente, c.nombre_cliente " +
                "from facturas f join clientes c on c.numero_idcliente = f.numero_idcliente where f.serie_factura = ?", serieFactura);
        }

        public string MailCliente(string numero_idcliente)
        {
            return Convert.ToString(Almacen.Valor("select email_cliente from clientes where numero_idcliente = ?", numero_idcliente));
        }
        #endregion

        #region Vendedores y secuenciales
        public DataTable CodigoVendedor(string nombre_vendedor)
        {
            return Tabla("CodigoVendedor", "select codigovendedor, nombre_vendedor, usuario from vendedores where usuario = ?", nombre_vendedor);
        }

        public DataTable DatosVendedor(string codigovendedor)
        {
            return Tabla("DatosVendedor", "select codigovendedor, nombre_vendedor, email_vendedor, ejecutivocuenta, emailejecutivo, ecc_telefono, ecc_extencion from vendedores where codigovendedor = ?", codigovendedor);
        }

        // The next number of the salesperson's block: one past the highest already used (saved or voided).
        const string SiguienteSecuencial = "(select ifnull(max(cast(r.secuencial as integer)) + 1, t.secuencial_inicio) from recibos_cobro r " +
            "where cast(r.secuencial as integer) between t.secuencial_inicio and t.secuencial_fin)";

        public string SecuencialAsignado(string usuario_vendedor)
        {
            object siguiente = Almacen.Valor("select " + SiguienteSecuencial + " as siguiente from talonarios t where t.usuario = ? and " + SiguienteSecuencial + " <= t.secuencial_fin order by t.secuencial_inicio limit 1", usuario_vendedor);
            return Convert.ToString(siguiente);
        }

        public DataTable SecuencialesVendedor(string codigovendedor, string usuario_vendedor)
        {
            return Tabla("SecuencialesVendedor", "select t.codigovendedor, t.usuario, t.secuencial_inicio, t.secuencial_fin, " + SiguienteSecuencial + " as secuencial_siguiente " +
                "from talonarios t where t.codigovendedor = ? and t.usuario = ? order by t.secuencial_inicio", codigovendedor, usuario_vendedor);
        }

        public DataTable ObtenerSecuenciales(string usuario)
        {
            return Tabla("Secuenciales", "select secuencial, estado_secuencial, fecha_registro from recibos_cobro where usuario = ? group by secuencial order by cast(secuencial as integer)", usuario);
        }

        public DataTable ObtenerUsuarios()
        {
            return Tabla("Usuarios", "select usuario, codigovendedor, nombre_vendedor from vendedores order by usuario");
        }

        public DataTable ObtenerTotal(string secuencial, string usuario)
        {
            return Tabla("Total", "select secuencial, ruc_cliente, nombre_cliente, round(sum(cast(valor_acobrar as real)), 2) as total from recibos_cobro " +
                "where secuencial = ? and usuario = ? and observacion = 'Documento' group by secuencial, ruc_cliente, nombre_cliente", secuencial, usuario);
        }

        public DataTable RecuperarCorreo(string secuencial, string usuario)
        {
            return Tabla("Correo", "select secuencial, de, para, asunto, cuerpo, fecha from correos_salida where secuencial = ? and usuario = ? order by id", secuencial, usuario);
        }

        public string AnularSecuencial(DataTable datos)
        {
            if (datos == null || datos.Rows.Count == 0 || Convert.ToString(datos.Rows[0]["secuencial"]).Trim() == "")
                return "No se recibio el secuencial a anular";
            GuardarRecibo(datos);
            return "OK";
        }
        #endregion

        #region Recibos de cobro
        static void GuardarRecibo(DataTable datos)
        {
            string secuencial = Dato(datos, "secuencial");
            if (Almacen.Consulta("select 1 from recibos_cobro where secuencial = ? and usuario = ?", secuencial, Dato(datos, "usuario")).Rows.Count > 0)
                throw new System.ServiceModel.FaultException("El secuencial " + secuencial + " ya fue registrado");
            HashSet<string> campos = new HashSet<string>(Almacen.Consulta("pragma table_info(recibos_cobro)").Rows.Cast<DataRow>().Select(r => r["name"].ToString()));
            List<DataColumn> columnas = datos.Columns.Cast<DataColumn>().Where(c => campos.Contains(c.ColumnName)).ToList();
            string sql = "insert into recibos_cobro (fecha_registro, " + string.Join(", ", columnas.Select(c => c.ColumnName)) +
                ") values (datetime('now', 'localtime'), " + string.Join(", ", columnas.Select(c => "?")) + ")";
            foreach (DataRow r in datos.Rows)
                Almacen.Ejecutar(sql, columnas.Select(c => r[c]).ToArray());
        }

        // Mail is not sent: it goes to the correos_salida table.
        internal static string EnviarCorreo(string dir1, string dir2, string cabecera, string detalle, string secuencial, string usuario)
        {
            string para = string.Join(";", (dir1 + ";" + dir2).Split(';').Select(x => x.Trim()).Where(x => x != "").Distinct());
            Almacen.Ejecutar("insert into correos_salida (fecha, secuencial, usuario, de, para, asunto, cuerpo) values (datetime('now', 'localtime'), ?, ?, ?, ?, ?, ?)",
                secuencial, usuario, dir1, para, cabecera, detalle);
            return "Se envio Correctamente el Correo a los siguientes emails " + para;
        }

        static string Dato(DataTable datos, string columna)
        {
            return datos != null && datos.Rows.Count > 0 && datos.Columns.Contains(columna) ? Convert.ToString(datos.Rows[0][columna]) : "";
        }

        public string enviaremail_cobros(string dir1, string dir2, string cabecera, string detalle, DataTable datos)
        {
            if (datos != null) GuardarRecibo(datos);
            return EnviarCorreo(dir1, dir2, cabecera, detalle, Dato(datos, "secuencial"), Dato(datos, "usuario"));
        }

        public string enviaremail_cobros_singuardar(string dir1, string dir2, string cabecera, string detalle, DataTable datos)
        {
            return EnviarCorreo(dir1, dir2, cabecera, detalle, Dato(datos, "secuencial"), Dato(datos, "usuario"));
        }

        public DataTable RecibosDeCobroFiltros(string usuario, string fechaInicio, string fechaFin)
        {
            return Tabla("RecibosCobro",
                "select secuencial, fecha_registro, ruc_cliente, nombre_cliente, round(sum(case when observacion = 'Documento' then cast(valor_acobrar as real) else 0 end), 2) as total, " +
                "estado_secuencial, estado_recibo, observacion_estado, observacion_recibo from recibos_cobro where usuario = ? and date(fecha_registro) between ? and ? " +
                "group by secuencial order by cast(secuencial as integer)",
                usuario, DateTime.Parse(fechaInicio, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"), DateTime.Parse(fechaFin, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
        }

        public string ActualizarEstadoReciboCobro(string estado, string secuencial, string observacion)
        {
            int filas = Almacen.Ejecutar("update recibos_cobro set estado_recibo = ?, observacion_estado = ? where secuencial = ?", estado, observacion, secuencial);
            return filas > 0 ? "OK" : "No existe el recibo de cobro " + secuencial;
        }
        #endregion

        #region Catalogos
        public DataTable Bancos()
        {
            return Tabla("Bancos", "select banco, descripcion from bancos order by descripcion");
        }

        public DataTable Cuentas()
        {
            return Tabla("Cuentas", "select cuenta, numero, descripcion from cuentas order by descripcion");
        }

        public DataTable NomenclaturasComercial()
        {
            return Tabla("Nomenclaturas", "select nom_codigo, nom_descripcion, nom_tipo_pago from nomenclaturas order by nom_codigo");
        }

        public DataTable RetencionesComercial()
        {
            return Tabla("Retenciones", "select ret_descripcion, ret_descripcion_corta, ret_porcentaje from retenciones order by ret_descripcion_corta");
        }

        public bool VerificarRetencionImpuesto(string factura, string impuesto)
        {
            return Convert.ToInt64(Almacen.Valor("select count(*) from recibos_cobro where tipo_pago = 'RETENCIONES' and estado_secuencial <> 'ANULADO' and rrp_serie_factura = ? and rrp_impuesto = ?", factura, impuesto)) > 0;
        }
        #endregion

        #region Cupo
        // The form sends SQL Server text; the few forms it uses are turned into SQLite.
        public DataTable CargarTRM(string trm)
        {
            string sql = Regex.Replace(trm, @"(?i)(\bwith\s*)?\(\s*nolock\s*\)", " ");
            sql = Regex.Replace(sql, @"(?i)\bisnull\s*\(", "ifnull(");
            sql = Regex.Replace(sql, @"(?i)(\[dbo\]|\bdbo|\[cli\]|\bcli)\.", "");
            return Tabla("TRM", sql);
        }

        public string CupoSAP(string client)
        {
            object cupo = Almacen.Valor("select cct_cupo from tbl_ClienteSAP where cct_codigo_sap = ?", client);
            return Convert.ToDecimal(cupo ?? 0m).ToString(CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
