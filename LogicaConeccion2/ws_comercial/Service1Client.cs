namespace LogicaConeccion2.ws_comercial {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service1Client : System.ServiceModel.ClientBase<IService1>, IService1 {
        
        public Service1Client() {
        }
        
        public Service1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDataResponse LogicaConeccion2.ws_comercial.IService1.GetData(GetDataRequest request) {
            return base.Channel.GetData(request);
        }
        
        public string GetData(int value) {
            GetDataRequest inValue = new GetDataRequest();
            inValue.value = value;
            GetDataResponse retVal = ((IService1)(this)).GetData(inValue);
            return retVal.GetDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecibosDeCobroFiltrosResponse LogicaConeccion2.ws_comercial.IService1.RecibosDeCobroFiltros(RecibosDeCobroFiltrosRequest request) {
            return base.Channel.RecibosDeCobroFiltros(request);
        }
        
        public System.Data.DataTable RecibosDeCobroFiltros(string usuario, string fechaInicio, string fechaFin) {
            RecibosDeCobroFiltrosRequest inValue = new RecibosDeCobroFiltrosRequest();
            inValue.usuario = usuario;
            inValue.fechaInicio = fechaInicio;
            inValue.fechaFin = fechaFin;
            RecibosDeCobroFiltrosResponse retVal = ((IService1)(this)).RecibosDeCobroFiltros(inValue);
            return retVal.RecibosDeCobroFiltrosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CargarTRMResponse LogicaConeccion2.ws_comercial.IService1.CargarTRM(CargarTRMRequest request) {
            return base.Channel.CargarTRM(request);
        }
        
        public System.Data.DataTable CargarTRM(string trm) {
            CargarTRMRequest inValue = new CargarTRMRequest();
            inValue.trm = trm;
            CargarTRMResponse retVal = ((IService1)(this)).CargarTRM(inValue);
            return retVal.CargarTRMResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CupoSAPResponse LogicaConeccion2.ws_comercial.IService1.CupoSAP(CupoSAPRequest request) {
            return base.Channel.CupoSAP(request);
        }
        
        public string CupoSAP(string client) {
            CupoSAPRequest inValue = new CupoSAPRequest();
            inValue.client = client;
            CupoSAPResponse retVal = ((IService1)(this)).CupoSAP(inValue);
            return retVal.CupoSAPResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NotasCreditoAlmacenadasResponse LogicaConeccion2.ws_comercial.IService1.NotasCreditoAlmacenadas(NotasCreditoAlmacenadasRequest request) {
            return base.Channel.NotasCreditoAlmacenadas(request);
        }
        
        public string[] NotasCreditoAlmacenadas() {
            NotasCreditoAlmacenadasRequest inValue = new NotasCreditoAlmacenadasRequest();
            NotasCreditoAlmacenadasResponse retVal = ((IService1)(this)).NotasCreditoAlmacenadas(inValue);
            return retVal.NotasCreditoAlmacenadasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FacturaMatrizResponse LogicaConeccion2.ws_comercial.IService1.FacturaMatriz(FacturaMatrizRequest request) {
            return base.Channel.FacturaMatriz(request);
        }
        
        public System.Data.DataTable FacturaMatriz(string serieFactura) {
            FacturaMatrizRequest inValue = new FacturaMatrizRequest();
            inValue.serieFactura = serieFactura;
            FacturaMatrizResponse retVal = ((IService1)(this)).FacturaMatriz(inValue);
            return retVal.FacturaMatrizResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NomenclaturasComercialResponse LogicaConeccion2.ws_comercial.IService1.NomenclaturasComercial(NomenclaturasComercialRequest request) {
            return base.Channel.NomenclaturasComercial(request);
        }
        
        public System.Data.DataTable NomenclaturasComercial() {
            NomenclaturasComercialRequest inValue = new NomenclaturasComercialRequest();
            NomenclaturasComercialResponse retVal = ((IService1)(this)).NomenclaturasComercial(inValue);
            return retVal.NomenclaturasComercialResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertarDepositosResponse LogicaConeccion2.ws_comercial.IService1.InsertarDepositos(InsertarDepositosRequest request) {
            return base.Channel.InsertarDepositos(request);
        }
        
        public string InsertarDepositos(System.Data.DataTable dttabla, string recibosPendientes) {
            InsertarDepositosRequest inValue = new InsertarDepositosRequest();
            inValue.dttabla = dttabla;
            inValue.recibosPendientes = recibosPendientes;
            InsertarDepositosResponse retVal = ((IService1)(this)).InsertarDepositos(inValue);
            return retVal.InsertarDepositosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DepositosResponse LogicaConeccion2.ws_comercial.IService1.Depositos(DepositosRequest request) {
            return base.Channel.Depositos(request);
        }
        
        public System.Data.DataTable Depositos(string ruc) {
            DepositosRequest inValue = new DepositosRequest();
            inValue.ruc = ruc;
            DepositosResponse retVal = ((IService1)(this)).Depositos(inValue);
            return retVal.DepositosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetencionesComercialResponse LogicaConeccion2.ws_comercial.IService1.RetencionesComercial(RetencionesComercialRequest request) {
            return base.Channel.RetencionesComercial(request);
        }
        
        public System.Data.DataTable RetencionesComercial() {
            RetencionesComercialRequest inValue = new RetencionesComercialRequest();
            RetencionesComercialResponse retVal = ((IService1)(this)).RetencionesComercial(inValue);
            return retVal.RetencionesComercialResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CuentasResponse LogicaConeccion2.ws_comercial.IService1.Cuentas(CuentasRequest request) {
            return base.Channel.Cuentas(request);
        }
        
        public System.Data.DataTable Cuentas() {
            CuentasRequest inValue = new CuentasRequest();
            CuentasResponse retVal = ((IService1)(this)).Cuentas(inValue);
            return retVal.CuentasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BancosResponse LogicaConeccion2.ws_comercial.IService1.Bancos(BancosRequest request) {
            return base.Channel.Bancos(request);
        }
        
        public System.Data.DataTable Bancos() {
            BancosRequest inValue = new BancosRequest();
            BancosResponse retVal = ((IService1)(this)).Bancos(inValue);
            return retVal.BancosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        imagenbajarResponse LogicaConeccion2.ws_comercial.IService1.imagenbajar(imagenbajarRequest request) {
            return base.Channel.imagenbajar(request);
        }
        
        public byte[] imagenbajar(string idfoto) {
            imagenbajarRequest inValue = new imagenbajarRequest();
            inValue.idfoto = idfoto;
            imagenbajarResponse retVal = ((IService1)(this)).imagenbajar(inValue);
            return retVal.imagenbajarResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        archivoResponse LogicaConeccion2.ws_comercial.IService1.archivo(archivoRequest request) {
            return base.Channel.archivo(request);
        }
        
        public byte[] archivo(string sql, string tabla, string maquina) {
            archivoRequest inValue = new archivoRequest();
            inValue.sql = sql;
            inValue.tabla = tabla;
            inValue.maquina = maquina;
            archivoResponse retVal = ((IService1)(this)).archivo(inValue);
            return retVal.archivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SimularParticionPedidosResponse LogicaConeccion2.ws_comercial.IService1.SimularParticionPedidos(SimularParticionPedidosRequest request) {
            return base.Channel.SimularParticionPedidos(request);
        }
        
        public System.Data.DataTable SimularParticionPedidos(System.Data.DataTable pedidoCab, System.Data.DataTable pedidoDet) {
            SimularParticionPedidosRequest inValue = new SimularParticionPedidosRequest();
            inValue.pedidoCab = pedidoCab;
            inValue.pedidoDet = pedidoDet;
            SimularParticionPedidosResponse retVal = ((IService1)(this)).SimularParticionPedidos(inValue);
            return retVal.SimularParticionPedidosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        grabarpedidoResponse LogicaConeccion2.ws_comercial.IService1.grabarpedido(grabarpedidoRequest request) {
            return base.Channel.grabarpedido(request);
        }
        
        public string grabarpedido(System.Data.DataSet ds, string direccion, string codvendedor, string observacionaut, string obsevacionfact, decimal IVA) {
            grabarpedidoRequest inValue = new grabarpedidoRequest();
            inValue.ds = ds;
            inValue.direccion = direccion;
            inValue.codvendedor = codvendedor;
            inValue.observacionaut = observacionaut;
            inValue.obsevacionfact = obsevacionfact;
            inValue.IVA = IVA;
            grabarpedidoResponse retVal = ((IService1)(this)).grabarpedido(inValue);
            return retVal.grabarpedidoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviaremailResponse LogicaConeccion2.ws_comercial.IService1.enviaremail(enviaremailRequest request) {
            return base.Channel.enviaremail(request);
        }
        
        public string enviaremail(string dir1, string dir2, string cabecera, string detalle) {
            enviaremailRequest inValue = new enviaremailRequest();
            inValue.dir1 = dir1;
            inValue.dir2 = dir2;
            inValue.cabecera = cabecera;
            inValue.detalle = detalle;
            enviaremailResponse retVal = ((IService1)(this)).enviaremail(inValue);
            return retVal.enviaremailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sistemaResponse LogicaConeccion2.ws_comercial.IService1.sistema(sistemaRequest request) {
            return base.Channel.sistema(request);
        }
        
        public byte[] sistema(string nombrearchivo, string extencion) {
            sistemaRequest inValue = new sistemaRequest();
            inValue.nombrearchivo = nombrearchivo;
            inValue.extencion = extencion;
            sistemaResponse retVal = ((IService1)(this)).sistema(inValue);
            return retVal.sistemaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerificarRetencionImpuestoResponse LogicaConeccion2.ws_comercial.IService1.VerificarRetencionImpuesto(VerificarRetencionImpuestoRequest request) {
            return base.Channel.VerificarRetencionImpuesto(request);
        }
        
        public bool VerificarRetencionImpuesto(string factura, string impuesto) {
            VerificarRetencionImpuestoRequest inValue = new VerificarRetencionImpuestoRequest();
            inValue.factura = factura;
            inValue.impuesto = impuesto;
            VerificarRetencionImpuestoResponse retVal = ((IService1)(this)).VerificarRetencionImpuesto(inValue);
            return retVal.VerificarRetencionImpuestoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        archivossistemasResponse LogicaConeccion2.ws_comercial.IService1.archivossistemas(archivossistemasRequest request) {
            return base.Channel.archivossistemas(request);
        }
        
        public string[] archivossistemas() {
            archivossistemasRequest inValue = new archivossistemasRequest();
            archivossistemasResponse retVal = ((IService1)(this)).archivossistemas(inValue);
            return retVal.archivossistemasResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        conectarResponse LogicaConeccion2.ws_comercial.IService1.conectar(conectarRequest request) {
            return base.Channel.conectar(request);
        }
        
        public string conectar() {
            conectarRequest inValue = new conectarRequest();
            conectarResponse retVal = ((IService1)(this)).conectar(inValue);
            return retVal.conectarResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActualizarEstadoReciboCobroResponse LogicaConeccion2.ws_comercial.IService1.ActualizarEstadoReciboCobro(ActualizarEstadoReciboCobroRequest request) {
            return base.Channel.ActualizarEstadoReciboCobro(request);
        }
        
        public string ActualizarEstadoReciboCobro(string estado, string secuencial, string observacion) {
            ActualizarEstadoReciboCobroRequest inValue = new ActualizarEstadoReciboCobroRequest();
            inValue.estado = estado;
            inValue.secuencial = secuencial;
            inValue.observacion = observacion;
            ActualizarEstadoReciboCobroResponse retVal = ((IService1)(this)).ActualizarEstadoReciboCobro(inValue);
            return retVal.ActualizarEstadoReciboCobroResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CargarFacturasClientesResponse LogicaConeccion2.ws_comercial.IService1.CargarFacturasClientes(CargarFacturasClientesRequest request) {
            return base.Channel.CargarFacturasClientes(request);
        }
        
        public System.Data.DataTable CargarFacturasClientes(string id_cliente) {
            CargarFacturasClientesRequest inValue = new CargarFacturasClientesRequest();
            inValue.id_cliente = id_cliente;
            CargarFacturasClientesResponse retVal = ((IService1)(this)).CargarFacturasClientes(inValue);
            return retVal.CargarFacturasClientesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HistorialLicenciasControladosResponse LogicaConeccion2.ws_comercial.IService1.HistorialLicenciasControlados(HistorialLicenciasControladosRequest request) {
            return base.Channel.HistorialLicenciasControlados(request);
        }
        
        public System.Data.DataTable HistorialLicenciasControlados(string numeroIdcliente) {
            HistorialLicenciasControladosRequest inValue = new HistorialLicenciasControladosRequest();
            inValue.numeroIdcliente = numeroIdcliente;
            HistorialLicenciasControladosResponse retVal = ((IService1)(this)).HistorialLicenciasControlados(inValue);
            return retVal.HistorialLicenciasControladosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReportePDFResponse LogicaConeccion2.ws_comercial.IService1.ReportePDF(ReportePDFRequest request) {
            return base.Channel.ReportePDF(request);
        }
        
        public byte[] ReportePDF(string idDevolucion) {
            ReportePDFRequest inValue = new ReportePDFRequest();
            inValue.idDevolucion = idDevolucion;
            ReportePDFResponse retVal = ((IService1)(this)).ReportePDF(inValue);
            return retVal.ReportePDFResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnularDevolucionResponse LogicaConeccion2.ws_comercial.IService1.AnularDevolucion(AnularDevolucionRequest request) {
            return base.Channel.AnularDevolucion(request);
        }
        
        public string AnularDevolucion(int idDevolucion) {
            AnularDevolucionRequest inValue = new AnularDevolucionRequest();
            inValue.idDevolucion = idDevolucion;
            AnularDevolucionResponse retVal = ((IService1)(this)).AnularDevolucion(inValue);
            return retVal.AnularDevolucionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obtenerDevolucionCabeceraResponse LogicaConeccion2.ws_comercial.IService1.obtenerDevolucionCabecera(obtenerDevolucionCabeceraRequest request) {
            return base.Channel.obtenerDevolucionCabecera(request);
        }
        
        public System.Data.DataTable obtenerDevolucionCabecera(string idDevolucion) {
            obtenerDevolucionCabeceraRequest inValue = new obtenerDevolucionCabeceraRequest();
            inValue.idDevolucion = idDevolucion;
            obtenerDevolucionCabeceraResponse retVal = ((IService1)(this)).obtenerDevolucionCabecera(inValue);
            return retVal.obtenerDevolucionCabeceraResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obtenerDevolucionesCabeceraResponse LogicaConeccion2.ws_comercial.IService1.obtenerDevolucionesCabecera(obtenerDevolucionesCabeceraRequest request) {
            return base.Channel.obtenerDevolucionesCabecera(request);
        }
        
        public System.Data.DataTable obtenerDevolucionesCabecera(string desde, string hasta, string sqlEstado) {
            obtenerDevolucionesCabeceraRequest inValue = new obtenerDevolucionesCabeceraRequest();
            inValue.desde = desde;
            inValue.hasta = hasta;
            inValue.sqlEstado = sqlEstado;
            obtenerDevolucionesCabeceraResponse retVal = ((IService1)(this)).obtenerDevolucionesCabecera(inValue);
            return retVal.obtenerDevolucionesCabeceraResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        obtenerDevolucionesDetallesResponse LogicaConeccion2.ws_comercial.IService1.obtenerDevolucionesDetalles(obtenerDevolucionesDetallesRequest request) {
            return base.Channel.obtenerDevolucionesDetalles(request);
        }
        
        public System.Data.DataTable obtenerDevolucionesDetalles(string iddevoluciones) {
            obtenerDevolucionesDetallesRequest inValue = new obtenerDevolucionesDetallesRequest();
            inValue.iddevoluciones = iddevoluciones;
            obtenerDevolucionesDetallesResponse retVal = ((IService1)(this)).obtenerDevolucionesDetalles(inValue);
            return retVal.obtenerDevolucionesDetallesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TipoDevolucionesResponse LogicaConeccion2.ws_comercial.IService1.TipoDevoluciones(TipoDevolucionesRequest request) {
            return base.Channel.TipoDevoluciones(request);
        }
        
        public System.Data.DataTable TipoDevoluciones() {
            TipoDevolucionesRequest inValue = new TipoDevolucionesRequest();
            TipoDevolucionesResponse retVal = ((IService1)(this)).TipoDevoluciones(inValue);
            return retVal.TipoDevolucionesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BodegaDevolucionesResponse LogicaConeccion2.ws_comercial.IService1.BodegaDevoluciones(BodegaDevolucionesRequest request) {
            return base.Channel.BodegaDevoluciones(request);
        }
        
        public System.Data.DataTable BodegaDevoluciones() {
            BodegaDevolucionesRequest inValue = new BodegaDevolucionesRequest();
            BodegaDevolucionesResponse retVal = ((IService1)(this)).BodegaDevoluciones(inValue);
            return retVal.BodegaDevolucionesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FacturaDevolucionResponse LogicaConeccion2.ws_comercial.IService1.FacturaDevolucion(FacturaDevolucionRequest request) {
            return base.Channel.FacturaDevolucion(request);
        }
        
        public System.Data.DataTable FacturaDevolucion(string factura, string idCliente, string fechaI, string fechaF) {
            FacturaDevolucionRequest inValue = new FacturaDevolucionRequest();
            inValue.factura = factura;
            inValue.idCliente = idCliente;
            inValue.fechaI = fechaI;
            inValue.fechaF = fechaF;
            FacturaDevolucionResponse retVal = ((IService1)(this)).FacturaDevolucion(inValue);
            return retVal.FacturaDevolucionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CargarLotesArticulosResponse LogicaConeccion2.ws_comercial.IService1.CargarLotesArticulos(CargarLotesArticulosRequest request) {
            return base.Channel.CargarLotesArticulos(request);
        }
        
        public System.Data.DataTable CargarLotesArticulos(string articulos) {
            CargarLotesArticulosRequest inValue = new CargarLotesArticulosRequest();
            inValue.articulos = articulos;
            CargarLotesArticulosResponse retVal = ((IService1)(this)).CargarLotesArticulos(inValue);
            return retVal.CargarLotesArticulosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FacturasDevolucionResponse LogicaConeccion2.ws_comercial.IService1.FacturasDevolucion(FacturasDevolucionRequest request) {
            return base.Channel.FacturasDevolucion(request);
        }
        
        public System.Data.DataTable FacturasDevolucion(string articulo, string fechaI, string fechaF, string idcliente) {
            FacturasDevolucionRequest inValue = new FacturasDevolucionRequest();
            inValue.articulo = articulo;
            inValue.fechaI = fechaI;
            inValue.fechaF = fechaF;
            inValue.idcliente = idcliente;
            FacturasDevolucionResponse retVal = ((IService1)(this)).FacturasDevolucion(inValue);
            return retVal.FacturasDevolucionResult;
        }
        
        public decimal Iva() {
            return base.Channel.Iva();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GuardarDevolucionResponse LogicaConeccion2.ws_comercial.IService1.GuardarDevolucion(GuardarDevolucionRequest request) {
            return base.Channel.GuardarDevolucion(request);
        }
        
        public string GuardarDevolucion(System.Data.DataTable det, string usuario, string numeroIdcliente, decimal total, decimal subtotal, decimal descuento, decimal tarifa12, decimal tarifa0, decimal iva, string tipo, string causa, string estado, string guia) {
            GuardarDevolucionRequest inValue = new GuardarDevolucionRequest();
            inValue.det = det;
            inValue.usuario = usuario;
            inValue.numeroIdcliente = numeroIdcliente;
            inValue.total = total;
            inValue.subtotal = subtotal;
            inValue.descuento = descuento;
            inValue.tarifa12 = tarifa12;
            inValue.tarifa0 = tarifa0;
            inValue.iva = iva;
            inValue.tipo = tipo;
            inValue.causa = causa;
            inValue.estado = estado;
            inValue.guia = guia;
            GuardarDevolucionResponse retVal = ((IService1)(this)).GuardarDevolucion(inValue);
            return retVal.GuardarDevolucionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultaImpresionResponse LogicaConeccion2.ws_comercial.IService1.ConsultaImpresion(ConsultaImpresionRequest request) {
            return base.Channel.ConsultaImpresion(request);
        }
        
        public System.Data.DataTable ConsultaImpresion(int numeroDevolucion) {
            ConsultaImpresionRequest inValue = new ConsultaImpresionRequest();
            inValue.numeroDevolucion = numeroDevolucion;
            ConsultaImpresionResponse retVal = ((IService1)(this)).ConsultaImpresion(inValue);
            return retVal.ConsultaImpresionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultaImpresionesResponse LogicaConeccion2.ws_comercial.IService1.ConsultaImpresiones(ConsultaImpresionesRequest request) {
            return base.Channel.ConsultaImpresiones(request);
        }
        
        public System.Data.DataTable ConsultaImpresiones(string numeroDevoluciones) {
            ConsultaImpresionesRequest inValue = new ConsultaImpresionesRequest();
            inValue.numeroDevoluciones = numeroDevoluciones;
            ConsultaImpresionesResponse retVal = ((IService1)(this)).ConsultaImpresiones(inValue);
            return retVal.ConsultaImpresionesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EmailVendedorResponse LogicaConeccion2.ws_comercial.IService1.EmailVendedor(EmailVendedorRequest request) {
            return base.Channel.EmailVendedor(request);
        }
        
        public System.Data.DataTable EmailVendedor(string nombreUsuario) {
            EmailVendedorRequest inValue = new EmailVendedorRequest();
            inValue.nombreUsuario = nombreUsuario;
            EmailVendedorResponse retVal = ((IService1)(this)).EmailVendedor(inValue);
            return retVal.EmailVendedorResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarEmailDevolucionesResponse LogicaConeccion2.ws_comercial.IService1.enviarEmailDevoluciones(enviarEmailDevolucionesRequest request) {
            return base.Channel.enviarEmailDevoluciones(request);
        }
        
        public string enviarEmailDevoluciones(string emailusu, string emailusu1, string cabecera, string contenido) {
            enviarEmailDevolucionesRequest inValue = new enviarEmailDevolucionesRequest();
            inValue.emailusu = emailusu;
            inValue.emailusu1 = emailusu1;
            inValue.cabecera = cabecera;
            inValue.contenido = contenido;
            enviarEmailDevolucionesResponse retVal = ((IService1)(this)).enviarEmailDevoluciones(inValue);
            return retVal.enviarEmailDevolucionesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviarEmailDevolucionesFileResponse LogicaConeccion2.ws_comercial.IService1.enviarEmailDevolucionesFile(enviarEmailDevolucionesFileRequest request) {
            return base.Channel.enviarEmailDevolucionesFile(request);
        }
        
        public string enviarEmailDevolucionesFile(string emailusu, string emailusu1, string cabecera, string contenido, ArrayOfKeyValueOfstringbase64BinaryKeyValueOfstringbase64Binary[] stream) {
            enviarEmailDevolucionesFileRequest inValue = new enviarEmailDevolucionesFileRequest();
            inValue.emailusu = emailusu;
            inValue.emailusu1 = emailusu1;
            inValue.cabecera = cabecera;
            inValue.contenido = contenido;
            inValue.stream = stream;
            enviarEmailDevolucionesFileResponse retVal = ((IService1)(this)).enviarEmailDevolucionesFile(inValue);
            return retVal.enviarEmailDevolucionesFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CargarFacturasClientesSAPResponse LogicaConeccion2.ws_comercial.IService1.CargarFacturasClientesSAP(CargarFacturasClientesSAPRequest request) {
            return base.Channel.CargarFacturasClientesSAP(request);
        }
        
        public System.Data.DataTable CargarFacturasClientesSAP(string id_cliente) {
            CargarFacturasClientesSAPRequest inValue = new CargarFacturasClientesSAPRequest();
            inValue.id_cliente = id_cliente;
            CargarFacturasClientesSAPResponse retVal = ((IService1)(this)).CargarFacturasClientesSAP(inValue);
            return retVal.CargarFacturasClientesSAPResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CargarFacturasClientesSAP2Response LogicaConeccion2.ws_comercial.IService1.CargarFacturasClientesSAP2(CargarFacturasClientesSAP2Request request) {
            return base.Channel.CargarFacturasClientesSAP2(request);
        }
        
        public I110Respuesta CargarFacturasClientesSAP2(string idCliente) {
            CargarFacturasClientesSAP2Request inValue = new CargarFacturasClientesSAP2Request();
            inValue.idCliente = idCliente;
            CargarFacturasClientesSAP2Response retVal = ((IService1)(this)).CargarFacturasClientesSAP2(inValue);
            return retVal.CargarFacturasClientesSAP2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EsSAPResponse LogicaConeccion2.ws_comercial.IService1.EsSAP(EsSAPRequest request) {
            return base.Channel.EsSAP(request);
        }
        
        public bool EsSAP(string sistema) {
            EsSAPRequest inValue = new EsSAPRequest();
            inValue.sistema = sistema;
            EsSAPResponse retVal = ((IService1)(this)).EsSAP(inValue);
            return retVal.EsSAPResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BuscarNotaCreditoResponse LogicaConeccion2.ws_comercial.IService1.BuscarNotaCredito(BuscarNotaCreditoRequest request) {
            return base.Channel.BuscarNotaCredito(request);
        }
        
        public System.Data.DataTable BuscarNotaCredito(string id_cliente, string numero_factura) {
            BuscarNotaCreditoRequest inValue = new BuscarNotaCreditoRequest();
            inValue.id_cliente = id_cliente;
            inValue.numero_factura = numero_factura;
            BuscarNotaCreditoResponse retVal = ((IService1)(this)).BuscarNotaCredito(inValue);
            return retVal.BuscarNotaCreditoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviaremail_cobrosResponse LogicaConeccion2.ws_comercial.IService1.enviaremail_cobros(enviaremail_cobrosRequest request) {
            return base.Channel.enviaremail_cobros(request);
        }
        
        public string enviaremail_cobros(string dir1, string dir2, string cabecera, string detalle, System.Data.DataTable datos) {
            enviaremail_cobrosRequest inValue = new enviaremail_cobrosRequest();
            inValue.dir1 = dir1;
            inValue.dir2 = dir2;
            inValue.cabecera = cabecera;
            inValue.detalle = detalle;
            inValue.datos = datos;
            enviaremail_cobrosResponse retVal = ((IService1)(this)).enviaremail_cobros(inValue);
            return retVal.enviaremail_cobrosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enviaremail_cobros_singuardarResponse LogicaConeccion2.ws_comercial.IService1.enviaremail_cobros_singuardar(enviaremail_cobros_singuardarRequest request) {
            return base.Channel.enviaremail_cobros_singuardar(request);
        }
        
        public string enviaremail_cobros_singuardar(string dir1, string dir2, string cabecera, string detalle, System.Data.DataTable datos) {
            enviaremail_cobros_singuardarRequest inValue = new enviaremail_cobros_singuardarRequest();
            inValue.dir1 = dir1;
            inValue.dir2 = dir2;
            inValue.cabecera = cabecera;
            inValue.detalle = detalle;
            inValue.datos = datos;
            enviaremail_cobros_singuardarResponse retVal = ((IService1)(this)).enviaremail_cobros_singuardar(inValue);
            return retVal.enviaremail_cobros_singuardarResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DatosVendedorResponse LogicaConeccion2.ws_comercial.IService1.DatosVendedor(DatosVendedorRequest request) {
            return base.Channel.DatosVendedor(request);
        }
        
        public System.Data.DataTable DatosVendedor(string codigovendedor) {
            DatosVendedorRequest inValue = new DatosVendedorRequest();
            inValue.codigovendedor = codigovendedor;
            DatosVendedorResponse retVal = ((IService1)(this)).DatosVendedor(inValue);
            return retVal.DatosVendedorResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MailClienteResponse LogicaConeccion2.ws_comercial.IService1.MailCliente(MailClienteRequest request) {
            return base.Channel.MailCliente(request);
        }
        
        public string MailCliente(string numero_idcliente) {
            MailClienteRequest inValue = new MailClienteRequest();
            inValue.numero_idcliente = numero_idcliente;
            MailClienteResponse retVal = ((IService1)(this)).MailCliente(inValue);
            return retVal.MailClienteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SecuencialesVendedorResponse LogicaConeccion2.ws_comercial.IService1.SecuencialesVendedor(SecuencialesVendedorRequest request) {
            return base.Channel.SecuencialesVendedor(request);
        }
        
        public System.Data.DataTable SecuencialesVendedor(string codigovendedor, string usuario_vendedor) {
            SecuencialesVendedorRequest inValue = new SecuencialesVendedorRequest();
            inValue.codigovendedor = codigovendedor;
            inValue.usuario_vendedor = usuario_vendedor;
            SecuencialesVendedorResponse retVal = ((IService1)(this)).SecuencialesVendedor(inValue);
            return retVal.SecuencialesVendedorResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecuperarCorreoResponse LogicaConeccion2.ws_comercial.IService1.RecuperarCorreo(RecuperarCorreoRequest request) {
            return base.Channel.RecuperarCorreo(request);
        }
        
        public System.Data.DataTable RecuperarCorreo(string secuencial, string usuario) {
            RecuperarCorreoRequest inValue = new RecuperarCorreoRequest();
            inValue.secuencial = secuencial;
            inValue.usuario = usuario;
            RecuperarCorreoResponse retVal = ((IService1)(this)).RecuperarCorreo(inValue);
            return retVal.RecuperarCorreoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TipoEjecucionResponse LogicaConeccion2.ws_comercial.IService1.TipoEjecucion(TipoEjecucionRequest request) {
            return base.Channel.TipoEjecucion(request);
        }
        
        public System.Data.DataTable TipoEjecucion(string sistema) {
            TipoEjecucionRequest inValue = new TipoEjecucionRequest();
            inValue.sistema = sistema;
            TipoEjecucionResponse retVal = ((IService1)(this)).TipoEjecucion(inValue);
            return retVal.TipoEjecucionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObtenerTotalResponse LogicaConeccion2.ws_comercial.IService1.ObtenerTotal(ObtenerTotalRequest request) {
            return base.Channel.ObtenerTotal(request);
        }
        
        public System.Data.DataTable ObtenerTotal(string secuencial, string usuario) {
            ObtenerTotalRequest inValue = new ObtenerTotalRequest();
            inValue.secuencial = secuencial;
            inValue.usuario = usuario;
            ObtenerTotalResponse retVal = ((IService1)(this)).ObtenerTotal(inValue);
            return retVal.ObtenerTotalResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObtenerUsuariosResponse LogicaConeccion2.ws_comercial.IService1.ObtenerUsuarios(ObtenerUsuariosRequest request) {
            return base.Channel.ObtenerUsuarios(request);
        }
        
        public System.Data.DataTable ObtenerUsuarios() {
            ObtenerUsuariosRequest inValue = new ObtenerUsuariosRequest();
            ObtenerUsuariosResponse retVal = ((IService1)(this)).ObtenerUsuarios(inValue);
            return retVal.ObtenerUsuariosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObtenerSecuencialesResponse LogicaConeccion2.ws_comercial.IService1.ObtenerSecuenciales(ObtenerSecuencialesRequest request) {
            return base.Channel.ObtenerSecuenciales(request);
        }
        
        public System.Data.DataTable ObtenerSecuenciales(string usuario) {
            ObtenerSecuencialesRequest inValue = new ObtenerSecuencialesRequest();
            inValue.usuario = usuario;
            ObtenerSecuencialesResponse retVal = ((IService1)(this)).ObtenerSecuenciales(inValue);
            return retVal.ObtenerSecuencialesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CodigoVendedorResponse LogicaConeccion2.ws_comercial.IService1.CodigoVendedor(CodigoVendedorRequest request) {
            return base.Channel.CodigoVendedor(request);
        }
        
        public System.Data.DataTable CodigoVendedor(string nombre_vendedor) {
            CodigoVendedorRequest inValue = new CodigoVendedorRequest();
            inValue.nombre_vendedor = nombre_vendedor;
            CodigoVendedorResponse retVal = ((IService1)(this)).CodigoVendedor(inValue);
            return retVal.CodigoVendedorResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SecuencialAsignadoResponse LogicaConeccion2.ws_comercial.IService1.SecuencialAsignado(SecuencialAsignadoRequest request) {
            return base.Channel.SecuencialAsignado(request);
        }
        
        public string SecuencialAsignado(string usuario_vendedor) {
            SecuencialAsignadoRequest inValue = new SecuencialAsignadoRequest();
            inValue.usuario_vendedor = usuario_vendedor;
            SecuencialAsignadoResponse retVal = ((IService1)(this)).SecuencialAsignado(inValue);
            return retVal.SecuencialAsignadoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnularSecuencialResponse LogicaConeccion2.ws_comercial.IService1.AnularSecuencial(AnularSecuencialRequest request) {
            return base.Channel.AnularSecuencial(request);
        }
        
        public string AnularSecuencial(System.Data.DataTable datos) {
            AnularSecuencialRequest inValue = new AnularSecuencialRequest();
            inValue.datos = datos;
            AnularSecuencialResponse retVal = ((IService1)(this)).AnularSecuencial(inValue);
            return retVal.AnularSecuencialResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProductosEstadoRResponse LogicaConeccion2.ws_comercial.IService1.ProductosEstadoR(ProductosEstadoRRequest request) {
            return base.Channel.ProductosEstadoR(request);
        }
        
        public string ProductosEstadoR(string restringidos) {
            ProductosEstadoRRequest inValue = new ProductosEstadoRRequest();
            inValue.restringidos = restringidos;
            ProductosEstadoRResponse retVal = ((IService1)(this)).ProductosEstadoR(inValue);
            return retVal.ProductosEstadoRResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObtenerDevolucionNotaCreditoResponse LogicaConeccion2.ws_comercial.IService1.ObtenerDevolucionNotaCredito(ObtenerDevolucionNotaCreditoRequest request) {
            return base.Channel.ObtenerDevolucionNotaCredito(request);
        }
        
        public System.Data.DataTable ObtenerDevolucionNotaCredito(string idDocumento, string anio, string cliente) {
            ObtenerDevolucionNotaCreditoRequest inValue = new ObtenerDevolucionNotaCreditoRequest();
            inValue.idDocumento = idDocumento;
            inValue.anio = anio;
            inValue.cliente = cliente;
            ObtenerDevolucionNotaCreditoResponse retVal = ((IService1)(this)).ObtenerDevolucionNotaCredito(inValue);
            return retVal.ObtenerDevolucionNotaCreditoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerificarBonificacionMatrizResponse LogicaConeccion2.ws_comercial.IService1.VerificarBonificacionMatriz(VerificarBonificacionMatrizRequest request) {
            return base.Channel.VerificarBonificacionMatriz(request);
        }
        
        public System.Data.DataTable VerificarBonificacionMatriz(System.Data.DataTable codigosArticulos) {
            VerificarBonificacionMatrizRequest inValue = new VerificarBonificacionMatrizRequest();
            inValue.codigosArticulos = codigosArticulos;
            VerificarBonificacionMatrizResponse retVal = ((IService1)(this)).VerificarBonificacionMatriz(inValue);
            return retVal.VerificarBonificacionMatrizResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObtenerVersionResponse LogicaConeccion2.ws_comercial.IService1.ObtenerVersion(ObtenerVersionRequest request) {
            return base.Channel.ObtenerVersion(request);
        }
        
        public string ObtenerVersion() {
            ObtenerVersionRequest inValue = new ObtenerVersionRequest();
            ObtenerVersionResponse retVal = ((IService1)(this)).ObtenerVersion(inValue);
            return retVal.ObtenerVersionResult;
        }
    }
}
