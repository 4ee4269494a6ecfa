namespace LogicaConeccion2.ws_comercial {
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ws_comercial.IService1")]
    public interface IService1 {
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación GetData no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GetData", ReplyAction="http://tempuri.org/IService1/GetDataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.GetDataResponse GetData(LogicaConeccion2.ws_comercial.GetDataRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación RecibosDeCobroFiltros no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/RecibosDeCobroFiltros", ReplyAction="http://tempuri.org/IService1/RecibosDeCobroFiltrosResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.RecibosDeCobroFiltrosResponse RecibosDeCobroFiltros(LogicaConeccion2.ws_comercial.RecibosDeCobroFiltrosRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación CargarTRM no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CargarTRM", ReplyAction="http://tempuri.org/IService1/CargarTRMResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.CargarTRMResponse CargarTRM(LogicaConeccion2.ws_comercial.CargarTRMRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación CupoSAP no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CupoSAP", ReplyAction="http://tempuri.org/IService1/CupoSAPResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.CupoSAPResponse CupoSAP(LogicaConeccion2.ws_comercial.CupoSAPRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación NotasCreditoAlmacenadas no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/NotasCreditoAlmacenadas", ReplyAction="http://tempuri.org/IService1/NotasCreditoAlmacenadasResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.NotasCreditoAlmacenadasResponse NotasCreditoAlmacenadas(LogicaConeccion2.ws_comercial.NotasCreditoAlmacenadasRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación FacturaMatriz no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/FacturaMatriz", ReplyAction="http://tempuri.org/IService1/FacturaMatrizResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.FacturaMatrizResponse FacturaMatriz(LogicaConeccion2.ws_comercial.FacturaMatrizRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación NomenclaturasComercial no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/NomenclaturasComercial", ReplyAction="http://tempuri.org/IService1/NomenclaturasComercialResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.NomenclaturasComercialResponse NomenclaturasComercial(LogicaConeccion2.ws_comercial.NomenclaturasComercialRequest request);

        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación InsertarDepositos no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IService1/InsertarDepositos", ReplyAction = "http://tempuri.org/IService1/InsertarDepositosResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        LogicaConeccion2.ws_comercial.InsertarDepositosResponse InsertarDepositos(LogicaConeccion2.ws_comercial.InsertarDepositosRequest request);

        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación Depositos no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IService1/Depositos", ReplyAction = "http://tempuri.org/IService1/DepositosResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        LogicaConeccion2.ws_comercial.DepositosResponse Depositos(LogicaConeccion2.ws_comercial.DepositosRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación RetencionesComercial no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/RetencionesComercial", ReplyAction="http://tempuri.org/IService1/RetencionesComercialResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.RetencionesComercialResponse RetencionesComercial(LogicaConeccion2.ws_comercial.RetencionesComercialRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación Cuentas no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Cuentas", ReplyAction="http://tempuri.org/IService1/CuentasResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.CuentasResponse Cuentas(LogicaConeccion2.ws_comercial.CuentasRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación Bancos no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Bancos", ReplyAction="http://tempuri.org/IService1/BancosResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.BancosResponse Bancos(LogicaConeccion2.ws_comercial.BancosRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación imagenbajar no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/imagenbajar", ReplyAction="http://tempuri.org/IService1/imagenbajarResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.imagenbajarResponse imagenbajar(LogicaConeccion2.ws_comercial.imagenbajarRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación archivo no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/archivo", ReplyAction="http://tempuri.org/IService1/archivoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.archivoResponse archivo(LogicaConeccion2.ws_comercial.archivoRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación SimularParticionPedidos no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/SimularParticionPedidos", ReplyAction="http://tempuri.org/IService1/SimularParticionPedidosResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.SimularParticionPedidosResponse SimularParticionPedidos(LogicaConeccion2.ws_comercial.SimularParticionPedidosRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación grabarpedido no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/grabarpedido", ReplyAction="http://tempuri.org/IService1/grabarpedidoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.grabarpedidoResponse grabarpedido(LogicaConeccion2.ws_comercial.grabarpedidoRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación enviaremail no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviaremail", ReplyAction="http://tempuri.org/IService1/enviaremailResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.enviaremailResponse enviaremail(LogicaConeccion2.ws_comercial.enviaremailRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación sistema no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/sistema", ReplyAction="http://tempuri.org/IService1/sistemaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.sistemaResponse sistema(LogicaConeccion2.ws_comercial.sistemaRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación VerificarRetencionImpuesto no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/VerificarRetencionImpuesto", ReplyAction="http://tempuri.org/IService1/VerificarRetencionImpuestoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.VerificarRetencionImpuestoResponse VerificarRetencionImpuesto(LogicaConeccion2.ws_comercial.VerificarRetencionImpuestoRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación archivossistemas no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/archivossistemas", ReplyAction="http://tempuri.org/IService1/archivossistemasResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.archivossistemasResponse archivossistemas(LogicaConeccion2.ws_comercial.archivossistemasRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación conectar no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/conectar", ReplyAction="http://tempuri.org/IService1/conectarResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.conectarResponse conectar(LogicaConeccion2.ws_comercial.conectarRequest request);

        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación ActualizarEstadoReciboCobro no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IService1/ActualizarEstadoReciboCobro", ReplyAction = "http://tempuri.org/IService1/ActualizarEstadoReciboCobroResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        LogicaConeccion2.ws_comercial.ActualizarEstadoReciboCobroResponse ActualizarEstadoReciboCobro(LogicaConeccion2.ws_comercial.ActualizarEstadoReciboCobroRequest request);

        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación CargarFacturasClientes no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IService1/CargarFacturasClientes", ReplyAction = "http://tempuri.org/IService1/CargarFacturasClientesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        LogicaConeccion2.ws_comercial.CargarFacturasClientesResponse CargarFacturasClientes(LogicaConeccion2.ws_comercial.CargarFacturasClientesRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación HistorialLicenciasControlados no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/HistorialLicenciasControlados", ReplyAction="http://tempuri.org/IService1/HistorialLicenciasControladosResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.HistorialLicenciasControladosResponse HistorialLicenciasControlados(LogicaConeccion2.ws_comercial.HistorialLicenciasControladosRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación ReportePDF no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ReportePDF", ReplyAction="http://tempuri.org/IService1/ReportePDFResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.ReportePDFResponse ReportePDF(LogicaConeccion2.ws_comercial.ReportePDFRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación AnularDevolucion no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/AnularDevolucion", ReplyAction="http://tempuri.org/IService1/AnularDevolucionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.AnularDevolucionResponse AnularDevolucion(LogicaConeccion2.ws_comercial.AnularDevolucionRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación obtenerDevolucionCabecera no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/obtenerDevolucionCabecera", ReplyAction="http://tempuri.org/IService1/obtenerDevolucionCabeceraResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.obtenerDevolucionCabeceraResponse obtenerDevolucionCabecera(LogicaConeccion2.ws_comercial.obtenerDevolucionCabeceraRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación obtenerDevolucionesCabecera no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/obtenerDevolucionesCabecera", ReplyAction="http://tempuri.org/IService1/obtenerDevolucionesCabeceraResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.obtenerDevolucionesCabeceraResponse obtenerDevolucionesCabecera(LogicaConeccion2.ws_comercial.obtenerDevolucionesCabeceraRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación obtenerDevolucionesDetalles no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/obtenerDevolucionesDetalles", ReplyAction="http://tempuri.org/IService1/obtenerDevolucionesDetallesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.obtenerDevolucionesDetallesResponse obtenerDevolucionesDetalles(LogicaConeccion2.ws_comercial.obtenerDevolucionesDetallesRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación TipoDevoluciones no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TipoDevoluciones", ReplyAction="http://tempuri.org/IService1/TipoDevolucionesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.TipoDevolucionesResponse TipoDevoluciones(LogicaConeccion2.ws_comercial.TipoDevolucionesRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación BodegaDevoluciones no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/BodegaDevoluciones", ReplyAction="http://tempuri.org/IService1/BodegaDevolucionesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.BodegaDevolucionesResponse BodegaDevoluciones(LogicaConeccion2.ws_comercial.BodegaDevolucionesRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación FacturaDevolucion no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/FacturaDevolucion", ReplyAction="http://tempuri.org/IService1/FacturaDevolucionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.FacturaDevolucionResponse FacturaDevolucion(LogicaConeccion2.ws_comercial.FacturaDevolucionRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación CargarLotesArticulos no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CargarLotesArticulos", ReplyAction="http://tempuri.org/IService1/CargarLotesArticulosResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.CargarLotesArticulosResponse CargarLotesArticulos(LogicaConeccion2.ws_comercial.CargarLotesArticulosRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación FacturasDevolucion no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/FacturasDevolucion", ReplyAction="http://tempuri.org/IService1/FacturasDevolucionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.FacturasDevolucionResponse FacturasDevolucion(LogicaConeccion2.ws_comercial.FacturasDevolucionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/Iva", ReplyAction="http://tempuri.org/IService1/IvaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decimal Iva();
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación GuardarDevolucion no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/GuardarDevolucion", ReplyAction="http://tempuri.org/IService1/GuardarDevolucionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.GuardarDevolucionResponse GuardarDevolucion(LogicaConeccion2.ws_comercial.GuardarDevolucionRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación ConsultaImpresion no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ConsultaImpresion", ReplyAction="http://tempuri.org/IService1/ConsultaImpresionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.ConsultaImpresionResponse ConsultaImpresion(LogicaConeccion2.ws_comercial.ConsultaImpresionRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación ConsultaImpresiones no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ConsultaImpresiones", ReplyAction="http://tempuri.org/IService1/ConsultaImpresionesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.ConsultaImpresionesResponse ConsultaImpresiones(LogicaConeccion2.ws_comercial.ConsultaImpresionesRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación EmailVendedor no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/EmailVendedor", ReplyAction="http://tempuri.org/IService1/EmailVendedorResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.EmailVendedorResponse EmailVendedor(LogicaConeccion2.ws_comercial.EmailVendedorRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación enviarEmailDevoluciones no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviarEmailDevoluciones", ReplyAction="http://tempuri.org/IService1/enviarEmailDevolucionesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.enviarEmailDevolucionesResponse enviarEmailDevoluciones(LogicaConeccion2.ws_comercial.enviarEmailDevolucionesRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación enviarEmailDevolucionesFile no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviarEmailDevolucionesFile", ReplyAction="http://tempuri.org/IService1/enviarEmailDevolucionesFileResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.enviarEmailDevolucionesFileResponse enviarEmailDevolucionesFile(LogicaConeccion2.ws_comercial.enviarEmailDevolucionesFileRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación CargarFacturasClientesSAP no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CargarFacturasClientesSAP", ReplyAction="http://tempuri.org/IService1/CargarFacturasClientesSAPResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.CargarFacturasClientesSAPResponse CargarFacturasClientesSAP(LogicaConeccion2.ws_comercial.CargarFacturasClientesSAPRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación CargarFacturasClientesSAP2 no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CargarFacturasClientesSAP2", ReplyAction="http://tempuri.org/IService1/CargarFacturasClientesSAP2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.CargarFacturasClientesSAP2Response CargarFacturasClientesSAP2(LogicaConeccion2.ws_comercial.CargarFacturasClientesSAP2Request request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación EsSAP no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/EsSAP", ReplyAction="http://tempuri.org/IService1/EsSAPResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.EsSAPResponse EsSAP(LogicaConeccion2.ws_comercial.EsSAPRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación BuscarNotaCredito no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/BuscarNotaCredito", ReplyAction="http://tempuri.org/IService1/BuscarNotaCreditoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.BuscarNotaCreditoResponse BuscarNotaCredito(LogicaConeccion2.ws_comercial.BuscarNotaCreditoRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación enviaremail_cobros no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviaremail_cobros", ReplyAction="http://tempuri.org/IService1/enviaremail_cobrosResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.enviaremail_cobrosResponse enviaremail_cobros(LogicaConeccion2.ws_comercial.enviaremail_cobrosRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación enviaremail_cobros_singuardar no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/enviaremail_cobros_singuardar", ReplyAction="http://tempuri.org/IService1/enviaremail_cobros_singuardarResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.enviaremail_cobros_singuardarResponse enviaremail_cobros_singuardar(LogicaConeccion2.ws_comercial.enviaremail_cobros_singuardarRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación DatosVendedor no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/DatosVendedor", ReplyAction="http://tempuri.org/IService1/DatosVendedorResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.DatosVendedorResponse DatosVendedor(LogicaConeccion2.ws_comercial.DatosVendedorRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación MailCliente no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/MailCliente", ReplyAction="http://tempuri.org/IService1/MailClienteResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.MailClienteResponse MailCliente(LogicaConeccion2.ws_comercial.MailClienteRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación SecuencialesVendedor no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/SecuencialesVendedor", ReplyAction="http://tempuri.org/IService1/SecuencialesVendedorResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.SecuencialesVendedorResponse SecuencialesVendedor(LogicaConeccion2.ws_comercial.SecuencialesVendedorRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación RecuperarCorreo no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/RecuperarCorreo", ReplyAction="http://tempuri.org/IService1/RecuperarCorreoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.RecuperarCorreoResponse RecuperarCorreo(LogicaConeccion2.ws_comercial.RecuperarCorreoRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación TipoEjecucion no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/TipoEjecucion", ReplyAction="http://tempuri.org/IService1/TipoEjecucionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.TipoEjecucionResponse TipoEjecucion(LogicaConeccion2.ws_comercial.TipoEjecucionRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación ObtenerTotal no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ObtenerTotal", ReplyAction="http://tempuri.org/IService1/ObtenerTotalResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.ObtenerTotalResponse ObtenerTotal(LogicaConeccion2.ws_comercial.ObtenerTotalRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación ObtenerUsuarios no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ObtenerUsuarios", ReplyAction="http://tempuri.org/IService1/ObtenerUsuariosResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.ObtenerUsuariosResponse ObtenerUsuarios(LogicaConeccion2.ws_comercial.ObtenerUsuariosRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación ObtenerSecuenciales no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ObtenerSecuenciales", ReplyAction="http://tempuri.org/IService1/ObtenerSecuencialesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.ObtenerSecuencialesResponse ObtenerSecuenciales(LogicaConeccion2.ws_comercial.ObtenerSecuencialesRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación CodigoVendedor no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/CodigoVendedor", ReplyAction="http://tempuri.org/IService1/CodigoVendedorResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.CodigoVendedorResponse CodigoVendedor(LogicaConeccion2.ws_comercial.CodigoVendedorRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación SecuencialAsignado no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/SecuencialAsignado", ReplyAction="http://tempuri.org/IService1/SecuencialAsignadoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.SecuencialAsignadoResponse SecuencialAsignado(LogicaConeccion2.ws_comercial.SecuencialAsignadoRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación AnularSecuencial no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/AnularSecuencial", ReplyAction="http://tempuri.org/IService1/AnularSecuencialResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.AnularSecuencialResponse AnularSecuencial(LogicaConeccion2.ws_comercial.AnularSecuencialRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación ProductosEstadoR no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ProductosEstadoR", ReplyAction="http://tempuri.org/IService1/ProductosEstadoRResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.ProductosEstadoRResponse ProductosEstadoR(LogicaConeccion2.ws_comercial.ProductosEstadoRRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación ObtenerDevolucionNotaCredito no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ObtenerDevolucionNotaCredito", ReplyAction="http://tempuri.org/IService1/ObtenerDevolucionNotaCreditoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.ObtenerDevolucionNotaCreditoResponse ObtenerDevolucionNotaCredito(LogicaConeccion2.ws_comercial.ObtenerDevolucionNotaCreditoRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación VerificarBonificacionMatriz no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/VerificarBonificacionMatriz", ReplyAction="http://tempuri.org/IService1/VerificarBonificacionMatrizResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.VerificarBonificacionMatrizResponse VerificarBonificacionMatriz(LogicaConeccion2.ws_comercial.VerificarBonificacionMatrizRequest request);
        
        // CODEGEN: Se está generando un contrato de mensaje, ya que el nombre de elemento request de la operación ObtenerVersion no coincide con el que lo está exportando DataContractSerializer.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService1/ObtenerVersion", ReplyAction="http://tempuri.org/IService1/ObtenerVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogicaConeccion2.ws_comercial.ObtenerVersionResponse ObtenerVersion(LogicaConeccion2.ws_comercial.ObtenerVersionRequest request);
    }
}
