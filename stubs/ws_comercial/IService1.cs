// Stand-in for the comercial web service's contract (IService1 of ws_comercial2/Service1.svc): the collection-receipt operations.
using System;
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ws_comercial
{
    [ServiceContract(Namespace = "http://tempuri.org/", Name = "IService1")]
    public partial interface IService1
    {
        [OperationContract(Action = "http://tempuri.org/IService1/CargarFacturasClientes", ReplyAction = "http://tempuri.org/IService1/CargarFacturasClientesResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable CargarFacturasClientes(string id_cliente);

        [OperationContract(Action = "http://tempuri.org/IService1/CargarFacturasClientesSAP", ReplyAction = "http://tempuri.org/IService1/CargarFacturasClientesSAPResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable CargarFacturasClientesSAP(string id_cliente);

        [OperationContract(Action = "http://tempuri.org/IService1/CargarFacturasClientesSAP2", ReplyAction = "http://tempuri.org/IService1/CargarFacturasClientesSAP2Response")]
        [XmlSerializerFormat(SupportFaults = true)]
        I110Respuesta CargarFacturasClientesSAP2(string idCliente);

        [OperationContract(Action = "http://tempuri.org/IService1/BuscarNotaCredito", ReplyAction = "http://tempuri.org/IService1/BuscarNotaCreditoResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable BuscarNotaCredito(string id_cliente, string numero_factura);

        [OperationContract(Action = "http://tempuri.org/IService1/NotasCreditoAlmacenadas", ReplyAction = "http://tempuri.org/IService1/NotasCreditoAlmacenadasResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        NotasCreditoAlmacenadasResponse NotasCreditoAlmacenadas();

        [OperationContract(Action = "http://tempuri.org/IService1/ObtenerDevolucionNotaCredito", ReplyAction = "http://tempuri.org/IService1/ObtenerDevolucionNotaCreditoResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable ObtenerDevolucionNotaCredito(string idDocumento, string anio, string cliente);

        [OperationContract(Action = "http://tempuri.org/IService1/FacturaMatriz", ReplyAction = "http://tempuri.org/IService1/FacturaMatrizResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable FacturaMatriz(string serieFactura);

        [OperationContract(Action = "http://tempuri.org/IService1/MailCliente", ReplyAction = "http://tempuri.org/IService1/MailClienteResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string MailCliente(string numero_idcliente);

        [OperationContract(Action = "http://tempuri.org/IService1/CodigoVendedor", ReplyAction = "http://tempuri.org/IService1/CodigoVendedorResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable CodigoVendedor(string nombre_vendedor);

        [OperationContract(Action = "http://tempuri.org/IService1/DatosVendedor", ReplyAction = "http://tempuri.org/IService1/DatosVendedorResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable DatosVendedor(string codigovendedor);

        [OperationContract(Action = "http://tempuri.org/IService1/SecuencialAsignado", ReplyAction = "http://tempuri.org/IService1/SecuencialAsignadoResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string SecuencialAsignado(string usuario_vendedor);

        [OperationContract(Action = "http://tempuri.org/IService1/SecuencialesVendedor", ReplyAction = "http://tempuri.org/IService1/SecuencialesVendedorResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable SecuencialesVendedor(string codigovendedor, string usuario_vendedor);

        [OperationContract(Action = "http://tempuri.org/IService1/ObtenerSecuenciales", ReplyAction = "http://tempuri.org/IService1/ObtenerSecuencialesResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable ObtenerSecuenciales(string usuario);

        [OperationContract(Action = "http://tempuri.org/IService1/ObtenerUsuarios", ReplyAction = "http://tempuri.org/IService1/ObtenerUsuariosResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable ObtenerUsuarios();

        [OperationContract(Action = "http://tempuri.org/IService1/ObtenerTotal", ReplyAction = "http://tempuri.org/IService1/ObtenerTotalResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable ObtenerTotal(string secuencial, string usuario);

        [OperationContract(Action = "http://tempuri.org/IService1/RecuperarCorreo", ReplyAction = "http://tempuri.org/IService1/RecuperarCorreoResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable RecuperarCorreo(string secuencial, string usuario);

        [OperationContract(Action = "http://tempuri.org/IService1/AnularSecuencial", ReplyAction = "http://tempuri.org/IService1/AnularSecuencialResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string AnularSecuencial(DataTable datos);

        [OperationContract(Action = "http://tempuri.org/IService1/enviaremail_cobros", ReplyAction = "http://tempuri.org/IService1/enviaremail_cobrosResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string enviaremail_cobros(string dir1, string dir2, string cabecera, string detalle, DataTable datos);

        [OperationContract(Action = "http://tempuri.org/IService1/enviaremail_cobros_singuardar", ReplyAction = "http://tempuri.org/IService1/enviaremail_cobros_singuardarResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string enviaremail_cobros_singuardar(string dir1, string dir2, string cabecera, string detalle, DataTable datos);

        [OperationContract(Action = "http://tempuri.org/IService1/RecibosDeCobroFiltros", ReplyAction = "http://tempuri.org/IService1/RecibosDeCobroFiltrosResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable RecibosDeCobroFiltros(string usuario, string fechaInicio, string fechaFin);

        [OperationContract(Action = "http://tempuri.org/IService1/ActualizarEstadoReciboCobro", ReplyAction = "http://tempuri.org/IService1/ActualizarEstadoReciboCobroResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string ActualizarEstadoReciboCobro(string estado, string secuencial, string observacion);

        [OperationContract(Action = "http://tempuri.org/IService1/Bancos", ReplyAction = "http://tempuri.org/IService1/BancosResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable Bancos();

        [OperationContract(Action = "http://tempuri.org/IService1/Cuentas", ReplyAction = "http://tempuri.org/IService1/CuentasResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable Cuentas();

        [OperationContract(Action = "http://tempuri.org/IService1/NomenclaturasComercial", ReplyAction = "http://tempuri.org/IService1/NomenclaturasComercialResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable NomenclaturasComercial();

        [OperationContract(Action = "http://tempuri.org/IService1/RetencionesComercial", ReplyAction = "http://tempuri.org/IService1/RetencionesComercialResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable RetencionesComercial();

        [OperationContract(Action = "http://tempuri.org/IService1/VerificarRetencionImpuesto", ReplyAction = "http://tempuri.org/IService1/VerificarRetencionImpuestoResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        bool VerificarRetencionImpuesto(string factura, string impuesto);

        [OperationContract(Action = "http://tempuri.org/IService1/CargarTRM", ReplyAction = "http://tempuri.org/IService1/CargarTRMResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable CargarTRM(string trm);

        [OperationContract(Action = "http://tempuri.org/IService1/CupoSAP", ReplyAction = "http://tempuri.org/IService1/CupoSAPResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string CupoSAP(string client);
    }

    // Items of a string[] reply go in the namespace of the DataContract arrays, as LogicaConeccion's and LogicaConeccion2's clients read them.
    [MessageContract(WrapperName = "NotasCreditoAlmacenadasResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class NotasCreditoAlmacenadasResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        [XmlArrayItem(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] NotasCreditoAlmacenadasResult;
    }

    [XmlType(Namespace = "http://www.torrarex.com/")]
    public class I110Respuesta
    {
        [XmlElement(Order = 0)] public bool Resultado;
        [XmlArray(Order = 1)] public string[] Mensajes;
        [XmlElement(Order = 2)] public string Xml;
        [XmlArray(Order = 3)] public PartAbiertasClientesResult[] PartAbiertasClientesResult;
        [XmlElement(Order = 4)] public string XmlEnvio;
    }

    [XmlType(Namespace = "http://www.torrarex.com/")]
    public class PartAbiertasClientesResult
    {
        [XmlElement(Order = 0)] public string Cliente;
        [XmlElement(Order = 1)] public string Ano;
        [XmlElement(Order = 2)] public string NDocumento;
        [XmlElement(Order = 3)] public string NumeroDocumento;
        [XmlElement(Order = 4)] public string ClaseDocumento;
        [XmlElement(Order = 5)] public string ClavedeContabilizacion;
        [XmlElement(Order = 6)] public DateTime FechaDocumento;
        [XmlElement(Order = 7)] public decimal ImporteML;
        [XmlElement(Order = 8)] public string ReferenciaFactura;
        [XmlElement(Order = 9)] public string ClavedeRef3;
        [XmlElement(Order = 10)] public string DocumentoCompensacion;
        [XmlElement(Order = 11)] public string TipodeNotadeCredito;
    }
}
