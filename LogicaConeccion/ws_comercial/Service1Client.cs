namespace LogicaConeccion.ws_comercial
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service1Client : System.ServiceModel.ClientBase<IService1>, IService1
    {
        
        public Service1Client()
        {
        }
        
        public Service1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public Service1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public string GetData(int value)
        {
            return base.Channel.GetData(value);
        }
        
        public System.Threading.Tasks.Task<string> GetDataAsync(int value)
        {
            return base.Channel.GetDataAsync(value);
        }
        
        public byte[] imagenbajar(string idfoto)
        {
            return base.Channel.imagenbajar(idfoto);
        }
        
        public System.Threading.Tasks.Task<byte[]> imagenbajarAsync(string idfoto)
        {
            return base.Channel.imagenbajarAsync(idfoto);
        }
        
        public byte[] archivo(string sql, string tabla, string maquina)
        {
            return base.Channel.archivo(sql, tabla, maquina);
        }
        
        public System.Threading.Tasks.Task<byte[]> archivoAsync(string sql, string tabla, string maquina)
        {
            return base.Channel.archivoAsync(sql, tabla, maquina);
        }
        
        public string grabarpedido(System.Data.DataSet ds, string direccion, string codvendedor, string observacionaut, string obsevacionfact, decimal IVA)
        {
            return base.Channel.grabarpedido(ds, direccion, codvendedor, observacionaut, obsevacionfact, IVA);
        }
        
        public System.Threading.Tasks.Task<string> grabarpedidoAsync(System.Data.DataSet ds, string direccion, string codvendedor, string observacionaut, string obsevacionfact, decimal IVA)
        {
            return base.Channel.grabarpedidoAsync(ds, direccion, codvendedor, observacionaut, obsevacionfact, IVA);
        }
        
        public string enviaremail(string dir1, string dir2, string cabecera, string detalle)
        {
            return base.Channel.enviaremail(dir1, dir2, cabecera, detalle);
        }
        
        public System.Threading.Tasks.Task<string> enviaremailAsync(string dir1, string dir2, string cabecera, string detalle)
        {
            return base.Channel.enviaremailAsync(dir1, dir2, cabecera, detalle);
        }
        
        public byte[] sistema(string nombrearchivo, string extencion)
        {
            return base.Channel.sistema(nombrearchivo, extencion);
        }
        
        public System.Threading.Tasks.Task<byte[]> sistemaAsync(string nombrearchivo, string extencion)
        {
            return base.Channel.sistemaAsync(nombrearchivo, extencion);
        }
        
        public string[] archivossistemas()
        {
            return base.Channel.archivossistemas();
        }
        
        public System.Threading.Tasks.Task<string[]> archivossistemasAsync()
        {
            return base.Channel.archivossistemasAsync();
        }
        
        public string conectar()
        {
            return base.Channel.conectar();
        }
        
        public System.Threading.Tasks.Task<string> conectarAsync()
        {
            return base.Channel.conectarAsync();
        }
        
        public System.Data.DataTable CargarFacturasClientes(string id_cliente)
        {
            return base.Channel.CargarFacturasClientes(id_cliente);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> CargarFacturasClientesAsync(string id_cliente)
        {
            return base.Channel.CargarFacturasClientesAsync(id_cliente);
        }
        
        public System.Data.DataTable HistorialLicenciasControlados(string numeroIdcliente)
        {
            return base.Channel.HistorialLicenciasControlados(numeroIdcliente);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> HistorialLicenciasControladosAsync(string numeroIdcliente)
        {
            return base.Channel.HistorialLicenciasControladosAsync(numeroIdcliente);
        }
        
        public byte[] ReportePDF(string idDevolucion)
        {
            return base.Channel.ReportePDF(idDevolucion);
        }
        
        public System.Threading.Tasks.Task<byte[]> ReportePDFAsync(string idDevolucion)
        {
            return base.Channel.ReportePDFAsync(idDevolucion);
        }
        
        public string AnularDevolucion(int idDevolucion)
        {
            return base.Channel.AnularDevolucion(idDevolucion);
        }
        
        public System.Threading.Tasks.Task<string> AnularDevolucionAsync(int idDevolucion)
        {
            return base.Channel.AnularDevolucionAsync(idDevolucion);
        }
        
        public System.Data.DataTable obtenerDevolucionCabecera(string idDevolucion)
        {
            return base.Channel.obtenerDevolucionCabecera(idDevolucion);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> obtenerDevolucionCabeceraAsync(string idDevolucion)
        {
            return base.Channel.obtenerDevolucionCabeceraAsync(idDevolucion);
        }
        
        public System.Data.DataTable obtenerDevolucionesCabecera(string desde, string hasta, string sqlEstado)
        {
            return base.Channel.obtenerDevolucionesCabecera(desde, hasta, sqlEstado);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> obtenerDevolucionesCabeceraAsync(string desde, string hasta, string sqlEstado)
        {
            return base.Channel.obtenerDevolucionesCabeceraAsync(desde, hasta, sqlEstado);
        }
        
        public System.Data.DataTable obtenerDevolucionesDetalles(string iddevoluciones)
        {
            return base.Channel.obtenerDevolucionesDetalles(iddevoluciones);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> obtenerDevolucionesDetallesAsync(string iddevoluciones)
        {
            return base.Channel.obtenerDevolucionesDetallesAsync(iddevoluciones);
        }
        
        public System.Data.DataTable TipoDevoluciones()
        {
            return base.Channel.TipoDevoluciones();
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> TipoDevolucionesAsync()
        {
            return base.Channel.TipoDevolucionesAsync();
        }
        
        public System.Data.DataTable BodegaDevoluciones()
        {
            return base.Channel.BodegaDevoluciones();
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> BodegaDevolucionesAsync()
        {
            return base.Channel.BodegaDevolucionesAsync();
        }
        
        public System.Data.DataTable FacturaDevolucion(string factura, string idCliente, string fechaI, string fechaF)
        {
            return base.Channel.FacturaDevolucion(factura, idCliente, fechaI, fechaF);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> FacturaDevolucionAsync(string factura, string idCliente, string fechaI, string fechaF)
        {
            return base.Channel.FacturaDevolucionAsync(factura, idCliente, fechaI, fechaF);
        }
        
        public System.Data.DataTable CargarLotesArticulos(string articulos)
        {
            return base.Channel.CargarLotesArticulos(articulos);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> CargarLotesArticulosAsync(string articulos)
        {
            return base.Channel.CargarLotesArticulosAsync(articulos);
        }
        
        public System.Data.DataTable FacturasDevolucion(string articulo, string fechaI, string fechaF, string idcliente)
        {
            return base.Channel.FacturasDevolucion(articulo, fechaI, fechaF, idcliente);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> FacturasDevolucionAsync(string articulo, string fechaI, string fechaF, string idcliente)
        {
            return base.Channel.FacturasDevolucionAsync(articulo, fechaI, fechaF, idcliente);
        }
        
        public decimal Iva()
        {
            return base.Channel.Iva();
        }
        
        public System.Threading.Tasks.Task<decimal> IvaAsync()
        {
            return base.Channel.IvaAsync();
        }
        
        public string GuardarDevolucion(System.Data.DataTable det, string usuario, string numeroIdcliente, decimal total, decimal subtotal, decimal descuento, decimal tarifa12, decimal tarifa0, decimal iva, string tipo, string causa, string estado)
        {
            return base.Channel.GuardarDevolucion(det, usuario, numeroIdcliente, total, subtotal, descuento, tarifa12, tarifa0, iva, tipo, causa, estado);
        }
        
        public System.Threading.Tasks.Task<string> GuardarDevolucionAsync(System.Data.DataTable det, string usuario, string numeroIdcliente, decimal total, decimal subtotal, decimal descuento, decimal tarifa12, decimal tarifa0, decimal iva, string tipo, string causa, string estado)
        {
            return base.Channel.GuardarDevolucionAsync(det, usuario, numeroIdcliente, total, subtotal, descuento, tarifa12, tarifa0, iva, tipo, causa, estado);
        }
        
        public System.Data.DataTable ConsultaImpresion(int numeroDevolucion)
        {
            return base.Channel.ConsultaImpresion(numeroDevolucion);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> ConsultaImpresionAsync(int numeroDevolucion)
        {
            return base.Channel.ConsultaImpresionAsync(numeroDevolucion);
        }
        
        public string enviarEmailDevoluciones(string emailusu, string emailusu1, string cabecera, string contenido)
        {
            return base.Channel.enviarEmailDevoluciones(emailusu, emailusu1, cabecera, contenido);
        }
        
        public System.Threading.Tasks.Task<string> enviarEmailDevolucionesAsync(string emailusu, string emailusu1, string cabecera, string contenido)
        {
            return base.Channel.enviarEmailDevolucionesAsync(emailusu, emailusu1, cabecera, contenido);
        }
        
        public string enviarEmailDevolucionesFile(string emailusu, string emailusu1, string cabecera, string contenido, byte[] stream, string name)
        {
            return base.Channel.enviarEmailDevolucionesFile(emailusu, emailusu1, cabecera, contenido, stream, name);
        }
        
        public System.Threading.Tasks.Task<string> enviarEmailDevolucionesFileAsync(string emailusu, string emailusu1, string cabecera, string contenido, byte[] stream, string name)
        {
            return base.Channel.enviarEmailDevolucionesFileAsync(emailusu, emailusu1, cabecera, contenido, stream, name);
        }
        
        public System.Data.DataTable CargarFacturasClientesSAP(string id_cliente)
        {
            return base.Channel.CargarFacturasClientesSAP(id_cliente);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> CargarFacturasClientesSAPAsync(string id_cliente)
        {
            return base.Channel.CargarFacturasClientesSAPAsync(id_cliente);
        }
        
        public I110Respuesta CargarFacturasClientesSAP2(string idCliente)
        {
            return base.Channel.CargarFacturasClientesSAP2(idCliente);
        }
        
        public System.Threading.Tasks.Task<I110Respuesta> CargarFacturasClientesSAP2Async(string idCliente)
        {
            return base.Channel.CargarFacturasClientesSAP2Async(idCliente);
        }
        
        public bool EsSAP(string sistema)
        {
            return base.Channel.EsSAP(sistema);
        }
        
        public System.Threading.Tasks.Task<bool> EsSAPAsync(string sistema)
        {
            return base.Channel.EsSAPAsync(sistema);
        }
        
        public System.Data.DataTable BuscarNotaCredito(string id_cliente, string numero_factura)
        {
            return base.Channel.BuscarNotaCredito(id_cliente, numero_factura);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> BuscarNotaCreditoAsync(string id_cliente, string numero_factura)
        {
            return base.Channel.BuscarNotaCreditoAsync(id_cliente, numero_factura);
        }
        
        public string enviaremail_cobros(string dir1, string dir2, string cabecera, string detalle, System.Data.DataTable datos)
        {
            return base.Channel.enviaremail_cobros(dir1, dir2, cabecera, detalle, datos);
        }
        
        public System.Threading.Tasks.Task<string> enviaremail_cobrosAsync(string dir1, string dir2, string cabecera, string detalle, System.Data.DataTable datos)
        {
            return base.Channel.enviaremail_cobrosAsync(dir1, dir2, cabecera, detalle, datos);
        }
        
        public string enviaremail_cobros_singuardar(string dir1, string dir2, string cabecera, string detalle, System.Data.DataTable datos)
        {
            return base.Channel.enviaremail_cobros_singuardar(dir1, dir2, cabecera, detalle, datos);
        }
        
        public System.Threading.Tasks.Task<string> enviaremail_cobros_singuardarAsync(string dir1, string dir2, string cabecera, string detalle, System.Data.DataTable datos)
        {
            return base.Channel.enviaremail_cobros_singuardarAsync(dir1, dir2, cabecera, detalle, datos);
        }
        
        public System.Data.DataTable DatosVendedor(string codigovendedor)
        {
            return base.Channel.DatosVendedor(codigovendedor);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> DatosVendedorAsync(string codigovendedor)
        {
            return base.Channel.DatosVendedorAsync(codigovendedor);
        }
        
        public string MailCliente(string numero_idcliente)
        {
            return base.Channel.MailCliente(numero_idcliente);
        }
        
        public System.Threading.Tasks.Task<string> MailClienteAsync(string numero_idcliente)
        {
            return base.Channel.MailClienteAsync(numero_idcliente);
        }
        
        public System.Data.DataTable SecuencialesVendedor(string codigovendedor, string usuario_vendedor)
        {
            return base.Channel.SecuencialesVendedor(codigovendedor, usuario_vendedor);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> SecuencialesVendedorAsync(string codigovendedor, string usuario_vendedor)
        {
            return base.Channel.SecuencialesVendedorAsync(codigovendedor, usuario_vendedor);
        }
        
        public System.Data.DataTable RecuperarCorreo(string secuencial, string usuario)
        {
            return base.Channel.RecuperarCorreo(secuencial, usuario);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> RecuperarCorreoAsync(string secuencial, string usuario)
        {
            return base.Channel.RecuperarCorreoAsync(secuencial, usuario);
        }
        
        public System.Data.DataTable TipoEjecucion(string sistema)
        {
            return base.Channel.TipoEjecucion(sistema);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> TipoEjecucionAsync(string sistema)
        {
            return base.Channel.TipoEjecucionAsync(sistema);
        }
        
        public System.Data.DataTable ObtenerTotal(string secuencial, string usuario)
        {
            return base.Channel.ObtenerTotal(secuencial, usuario);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> ObtenerTotalAsync(string secuencial, string usuario)
        {
            return base.Channel.ObtenerTotalAsync(secuencial, usuario);
        }
        
        public System.Data.DataTable ObtenerUsuarios()
        {
            return base.Channel.ObtenerUsuarios();
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> ObtenerUsuariosAsync()
        {
            return base.Channel.ObtenerUsuariosAsync();
        }
        
        public System.Data.DataTable ObtenerSecuenciales(string usuario)
        {
            return base.Channel.ObtenerSecuenciales(usuario);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> ObtenerSecuencialesAsync(string usuario)
        {
            return base.Channel.ObtenerSecuencialesAsync(usuario);
        }
        
        public System.Data.DataTable CodigoVendedor(string nombre_vendedor)
        {
            return base.Channel.CodigoVendedor(nombre_vendedor);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> CodigoVendedorAsync(string nombre_vendedor)
        {
            return base.Channel.CodigoVendedorAsync(nombre_vendedor);
        }
        
        public string SecuencialAsignado(string usuario_vendedor)
        {
            return base.Channel.SecuencialAsignado(usuario_vendedor);
        }
        
        public System.Threading.Tasks.Task<string> SecuencialAsignadoAsync(string usuario_vendedor)
        {
            return base.Channel.SecuencialAsignadoAsync(usuario_vendedor);
        }
        
        public string AnularSecuencial(System.Data.DataTable datos)
        {
            return base.Channel.AnularSecuencial(datos);
        }
        
        public System.Threading.Tasks.Task<string> AnularSecuencialAsync(System.Data.DataTable datos)
        {
            return base.Channel.AnularSecuencialAsync(datos);
        }
        
        public string ProductosEstadoR(string restringidos)
        {
            return base.Channel.ProductosEstadoR(restringidos);
        }
        
        public System.Threading.Tasks.Task<string> ProductosEstadoRAsync(string restringidos)
        {
            return base.Channel.ProductosEstadoRAsync(restringidos);
        }
    }
}
