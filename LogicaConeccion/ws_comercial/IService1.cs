namespace LogicaConeccion.ws_comercial {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ws_comercial.IService1")]
    public interface IService1 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetData", ReplyAction="http://tempuri.org/IService1/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetData", ReplyAction="http://tempuri.org/IService1/GetDataResponse")]
        System.Threading.Tasks.Task<string> GetDataAsync(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/imagenbajar", ReplyAction="http://tempuri.org/IService1/imagenbajarResponse")]
        byte[] imagenbajar(string idfoto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/imagenbajar", ReplyAction="http://tempuri.org/IService1/imagenbajarResponse")]
        System.Threading.Tasks.Task<byte[]> imagenbajarAsync(string idfoto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/archivo", ReplyAction="http://tempuri.org/IService1/archivoResponse")]
        byte[] archivo(string sql, string tabla, string maquina);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/archivo", ReplyAction="http://tempuri.org/IService1/archivoResponse")]
        System.Threading.Tasks.Task<byte[]> archivoAsync(string sql, string tabla, string maquina);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/grabarpedido", ReplyAction="http://tempuri.org/IService1/grabarpedidoResponse")]
        string grabarpedido(System.Data.DataSet ds, string direccion, string codvendedor, string observacionaut, string obsevacionfact, decimal IVA);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/grabarpedido", ReplyAction="http://tempuri.org/IService1/grabarpedidoResponse")]
        System.Threading.Tasks.Task<string> grabarpedidoAsync(System.Data.DataSet ds, string direccion, string codvendedor, string observacionaut, string obsevacionfact, decimal IVA);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviaremail", ReplyAction="http://tempuri.org/IService1/enviaremailResponse")]
        string enviaremail(string dir1, string dir2, string cabecera, string detalle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviaremail", ReplyAction="http://tempuri.org/IService1/enviaremailResponse")]
        System.Threading.Tasks.Task<string> enviaremailAsync(string dir1, string dir2, string cabecera, string detalle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/sistema", ReplyAction="http://tempuri.org/IService1/sistemaResponse")]
        byte[] sistema(string nombrearchivo, string extencion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/sistema", ReplyAction="http://tempuri.org/IService1/sistemaResponse")]
        System.Threading.Tasks.Task<byte[]> sistemaAsync(string nombrearchivo, string extencion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/archivossistemas", ReplyAction="http://tempuri.org/IService1/archivossistemasResponse")]
        string[] archivossistemas();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/archivossistemas", ReplyAction="http://tempuri.org/IService1/archivossistemasResponse")]
        System.Threading.Tasks.Task<string[]> archivossistemasAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/conectar", ReplyAction="http://tempuri.org/IService1/conectarResponse")]
        string conectar();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/conectar", ReplyAction="http://tempuri.org/IService1/conectarResponse")]
        System.Threading.Tasks.Task<string> conectarAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CargarFacturasClientes", ReplyAction="http://tempuri.org/IService1/CargarFacturasClientesResponse")]
        System.Data.DataTable CargarFacturasClientes(string id_cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CargarFacturasClientes", ReplyAction="http://tempuri.org/IService1/CargarFacturasClientesResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> CargarFacturasClientesAsync(string id_cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/HistorialLicenciasControlados", ReplyAction="http://tempuri.org/IService1/HistorialLicenciasControladosResponse")]
        System.Data.DataTable HistorialLicenciasControlados(string numeroIdcliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/HistorialLicenciasControlados", ReplyAction="http://tempuri.org/IService1/HistorialLicenciasControladosResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> HistorialLicenciasControladosAsync(string numeroIdcliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ReportePDF", ReplyAction="http://tempuri.org/IService1/ReportePDFResponse")]
        byte[] ReportePDF(string idDevolucion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ReportePDF", ReplyAction="http://tempuri.org/IService1/ReportePDFResponse")]
        System.Threading.Tasks.Task<byte[]> ReportePDFAsync(string idDevolucion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/AnularDevolucion", ReplyAction="http://tempuri.org/IService1/AnularDevolucionResponse")]
        string AnularDevolucion(int idDevolucion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/AnularDevolucion", ReplyAction="http://tempuri.org/IService1/AnularDevolucionResponse")]
        System.Threading.Tasks.Task<string> AnularDevolucionAsync(int idDevolucion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/obtenerDevolucionCabecera", ReplyAction="http://tempuri.org/IService1/obtenerDevolucionCabeceraResponse")]
        System.Data.DataTable obtenerDevolucionCabecera(string idDevolucion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/obtenerDevolucionCabecera", ReplyAction="http://tempuri.org/IService1/obtenerDevolucionCabeceraResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> obtenerDevolucionCabeceraAsync(string idDevolucion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/obtenerDevolucionesCabecera", ReplyAction="http://tempuri.org/IService1/obtenerDevolucionesCabeceraResponse")]
        System.Data.DataTable obtenerDevolucionesCabecera(string desde, string hasta, string sqlEstado);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/obtenerDevolucionesCabecera", ReplyAction="http://tempuri.org/IService1/obtenerDevolucionesCabeceraResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> obtenerDevolucionesCabeceraAsync(string desde, string hasta, string sqlEstado);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/obtenerDevolucionesDetalles", ReplyAction="http://tempuri.org/IService1/obtenerDevolucionesDetallesResponse")]
        System.Data.DataTable obtenerDevolucionesDetalles(string iddevoluciones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/obtenerDevolucionesDetalles", ReplyAction="http://tempuri.org/IService1/obtenerDevolucionesDetallesResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> obtenerDevolucionesDetallesAsync(string iddevoluciones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TipoDevoluciones", ReplyAction="http://tempuri.org/IService1/TipoDevolucionesResponse")]
        System.Data.DataTable TipoDevoluciones();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TipoDevoluciones", ReplyAction="http://tempuri.org/IService1/TipoDevolucionesResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> TipoDevolucionesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/BodegaDevoluciones", ReplyAction="http://tempuri.org/IService1/BodegaDevolucionesResponse")]
        System.Data.DataTable BodegaDevoluciones();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/BodegaDevoluciones", ReplyAction="http://tempuri.org/IService1/BodegaDevolucionesResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> BodegaDevolucionesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/FacturaDevolucion", ReplyAction="http://tempuri.org/IService1/FacturaDevolucionResponse")]
        System.Data.DataTable FacturaDevolucion(string factura, string idCliente, string fechaI, string fechaF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/FacturaDevolucion", ReplyAction="http://tempuri.org/IService1/FacturaDevolucionResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> FacturaDevolucionAsync(string factura, string idCliente, string fechaI, string fechaF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CargarLotesArticulos", ReplyAction="http://tempuri.org/IService1/CargarLotesArticulosResponse")]
        System.Data.DataTable CargarLotesArticulos(string articulos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CargarLotesArticulos", ReplyAction="http://tempuri.org/IService1/CargarLotesArticulosResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> CargarLotesArticulosAsync(string articulos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/FacturasDevolucion", ReplyAction="http://tempuri.org/IService1/FacturasDevolucionResponse")]
        System.Data.DataTable FacturasDevolucion(string articulo, string fechaI, string fechaF, string idcliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/FacturasDevolucion", ReplyAction="http://tempuri.org/IService1/FacturasDevolucionResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> FacturasDevolucionAsync(string articulo, string fechaI, string fechaF, string idcliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Iva", ReplyAction="http://tempuri.org/IService1/IvaResponse")]
        decimal Iva();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Iva", ReplyAction="http://tempuri.org/IService1/IvaResponse")]
        System.Threading.Tasks.Task<decimal> IvaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GuardarDevolucion", ReplyAction="http://tempuri.org/IService1/GuardarDevolucionResponse")]
        string GuardarDevolucion(System.Data.DataTable det, string usuario, string numeroIdcliente, decimal total, decimal subtotal, decimal descuento, decimal tarifa12, decimal tarifa0, decimal iva, string tipo, string causa, string estado);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GuardarDevolucion", ReplyAction="http://tempuri.org/IService1/GuardarDevolucionResponse")]
        System.Threading.Tasks.Task<string> GuardarDevolucionAsync(System.Data.DataTable det, string usuario, string numeroIdcliente, decimal total, decimal subtotal, decimal descuento, decimal tarifa12, decimal tarifa0, decimal iva, string tipo, string causa, string estado);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ConsultaImpresion", ReplyAction="http://tempuri.org/IService1/ConsultaImpresionResponse")]
        System.Data.DataTable ConsultaImpresion(int numeroDevolucion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ConsultaImpresion", ReplyAction="http://tempuri.org/IService1/ConsultaImpresionResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> ConsultaImpresionAsync(int numeroDevolucion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviarEmailDevoluciones", ReplyAction="http://tempuri.org/IService1/enviarEmailDevolucionesResponse")]
        string enviarEmailDevoluciones(string emailusu, string emailusu1, string cabecera, string contenido);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviarEmailDevoluciones", ReplyAction="http://tempuri.org/IService1/enviarEmailDevolucionesResponse")]
        System.Threading.Tasks.Task<string> enviarEmailDevolucionesAsync(string emailusu, string emailusu1, string cabecera, string contenido);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviarEmailDevolucionesFile", ReplyAction="http://tempuri.org/IService1/enviarEmailDevolucionesFileResponse")]
        string enviarEmailDevolucionesFile(string emailusu, string emailusu1, string cabecera, string contenido, byte[] stream, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviarEmailDevolucionesFile", ReplyAction="http://tempuri.org/IService1/enviarEmailDevolucionesFileResponse")]
        System.Threading.Tasks.Task<string> enviarEmailDevolucionesFileAsync(string emailusu, string emailusu1, string cabecera, string contenido, byte[] stream, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CargarFacturasClientesSAP", ReplyAction="http://tempuri.org/IService1/CargarFacturasClientesSAPResponse")]
        System.Data.DataTable CargarFacturasClientesSAP(string id_cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CargarFacturasClientesSAP", ReplyAction="http://tempuri.org/IService1/CargarFacturasClientesSAPResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> CargarFacturasClientesSAPAsync(string id_cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CargarFacturasClientesSAP2", ReplyAction="http://tempuri.org/IService1/CargarFacturasClientesSAP2Response")]
        LogicaConeccion.ws_comercial.I110Respuesta CargarFacturasClientesSAP2(string idCliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CargarFacturasClientesSAP2", ReplyAction="http://tempuri.org/IService1/CargarFacturasClientesSAP2Response")]
        System.Threading.Tasks.Task<LogicaConeccion.ws_comercial.I110Respuesta> CargarFacturasClientesSAP2Async(string idCliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/EsSAP", ReplyAction="http://tempuri.org/IService1/EsSAPResponse")]
        bool EsSAP(string sistema);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/EsSAP", ReplyAction="http://tempuri.org/IService1/EsSAPResponse")]
        System.Threading.Tasks.Task<bool> EsSAPAsync(string sistema);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/BuscarNotaCredito", ReplyAction="http://tempuri.org/IService1/BuscarNotaCreditoResponse")]
        System.Data.DataTable BuscarNotaCredito(string id_cliente, string numero_factura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/BuscarNotaCredito", ReplyAction="http://tempuri.org/IService1/BuscarNotaCreditoResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> BuscarNotaCreditoAsync(string id_cliente, string numero_factura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviaremail_cobros", ReplyAction="http://tempuri.org/IService1/enviaremail_cobrosResponse")]
        string enviaremail_cobros(string dir1, string dir2, string cabecera, string detalle, System.Data.DataTable datos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviaremail_cobros", ReplyAction="http://tempuri.org/IService1/enviaremail_cobrosResponse")]
        System.Threading.Tasks.Task<string> enviaremail_cobrosAsync(string dir1, string dir2, string cabecera, string detalle, System.Data.DataTable datos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviaremail_cobros_singuardar", ReplyAction="http://tempuri.org/IService1/enviaremail_cobros_singuardarResponse")]
        string enviaremail_cobros_singuardar(string dir1, string dir2, string cabecera, string detalle, System.Data.DataTable datos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviaremail_cobros_singuardar", ReplyAction="http://tempuri.org/IService1/enviaremail_cobros_singuardarResponse")]
        System.Threading.Tasks.Task<string> enviaremail_cobros_singuardarAsync(string dir1, string dir2, string cabecera, string detalle, System.Data.DataTable datos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/DatosVendedor", ReplyAction="http://tempuri.org/IService1/DatosVendedorResponse")]
        System.Data.DataTable DatosVendedor(string codigovendedor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/DatosVendedor", ReplyAction="http://tempuri.org/IService1/DatosVendedorResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> DatosVendedorAsync(string codigovendedor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/MailCliente", ReplyAction="http://tempuri.org/IService1/MailClienteResponse")]
        string MailCliente(string numero_idcliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/MailCliente", ReplyAction="http://tempuri.org/IService1/MailClienteResponse")]
        System.Threading.Tasks.Task<string> MailClienteAsync(string numero_idcliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/SecuencialesVendedor", ReplyAction="http://tempuri.org/IService1/SecuencialesVendedorResponse")]
        System.Data.DataTable SecuencialesVendedor(string codigovendedor, string usuario_vendedor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/SecuencialesVendedor", ReplyAction="http://tempuri.org/IService1/SecuencialesVendedorResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> SecuencialesVendedorAsync(string codigovendedor, string usuario_vendedor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/RecuperarCorreo", ReplyAction="http://tempuri.org/IService1/RecuperarCorreoResponse")]
        System.Data.DataTable RecuperarCorreo(string secuencial, string usuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/RecuperarCorreo", ReplyAction="http://tempuri.org/IService1/RecuperarCorreoResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> RecuperarCorreoAsync(string secuencial, string usuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TipoEjecucion", ReplyAction="http://tempuri.org/IService1/TipoEjecucionResponse")]
        System.Data.DataTable TipoEjecucion(string sistema);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TipoEjecucion", ReplyAction="http://tempuri.org/IService1/TipoEjecucionResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> TipoEjecucionAsync(string sistema);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ObtenerTotal", ReplyAction="http://tempuri.org/IService1/ObtenerTotalResponse")]
        System.Data.DataTable ObtenerTotal(string secuencial, string usuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ObtenerTotal", ReplyAction="http://tempuri.org/IService1/ObtenerTotalResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> ObtenerTotalAsync(string secuencial, string usuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ObtenerUsuarios", ReplyAction="http://tempuri.org/IService1/ObtenerUsuariosResponse")]
        System.Data.DataTable ObtenerUsuarios();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ObtenerUsuarios", ReplyAction="http://tempuri.org/IService1/ObtenerUsuariosResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> ObtenerUsuariosAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ObtenerSecuenciales", ReplyAction="http://tempuri.org/IService1/ObtenerSecuencialesResponse")]
        System.Data.DataTable ObtenerSecuenciales(string usuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ObtenerSecuenciales", ReplyAction="http://tempuri.org/IService1/ObtenerSecuencialesResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> ObtenerSecuencialesAsync(string usuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CodigoVendedor", ReplyAction="http://tempuri.org/IService1/CodigoVendedorResponse")]
        System.Data.DataTable CodigoVendedor(string nombre_vendedor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CodigoVendedor", ReplyAction="http://tempuri.org/IService1/CodigoVendedorResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> CodigoVendedorAsync(string nombre_vendedor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/SecuencialAsignado", ReplyAction="http://tempuri.org/IService1/SecuencialAsignadoResponse")]
        string SecuencialAsignado(string usuario_vendedor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/SecuencialAsignado", ReplyAction="http://tempuri.org/IService1/SecuencialAsignadoResponse")]
        System.Threading.Tasks.Task<string> SecuencialAsignadoAsync(string usuario_vendedor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/AnularSecuencial", ReplyAction="http://tempuri.org/IService1/AnularSecuencialResponse")]
        string AnularSecuencial(System.Data.DataTable datos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/AnularSecuencial", ReplyAction="http://tempuri.org/IService1/AnularSecuencialResponse")]
        System.Threading.Tasks.Task<string> AnularSecuencialAsync(System.Data.DataTable datos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ProductosEstadoR", ReplyAction="http://tempuri.org/IService1/ProductosEstadoRResponse")]
        string ProductosEstadoR(string restringidos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ProductosEstadoR", ReplyAction="http://tempuri.org/IService1/ProductosEstadoRResponse")]
        System.Threading.Tasks.Task<string> ProductosEstadoRAsync(string restringidos);
    }
}
