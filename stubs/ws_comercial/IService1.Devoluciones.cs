// Stand-in for the comercial web service's contract (IService1 of ws_comercial2/Service1.svc): returns, orders, deposits, files and mail.
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ws_comercial
{
    public partial interface IService1
    {
        [OperationContract(Action = "http://tempuri.org/IService1/HistorialLicenciasControlados", ReplyAction = "http://tempuri.org/IService1/HistorialLicenciasControladosResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable HistorialLicenciasControlados(string numeroIdcliente);

        // LogicaConeccion does not send guia: it arrives null.
        [OperationContract(Action = "http://tempuri.org/IService1/GuardarDevolucion", ReplyAction = "http://tempuri.org/IService1/GuardarDevolucionResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string GuardarDevolucion(DataTable det, string usuario, string numeroIdcliente, decimal total, decimal subtotal, decimal descuento, decimal tarifa12, decimal tarifa0, decimal iva, string tipo, string causa, string estado, string guia);

        [OperationContract(Action = "http://tempuri.org/IService1/AnularDevolucion", ReplyAction = "http://tempuri.org/IService1/AnularDevolucionResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string AnularDevolucion(int idDevolucion);

        [OperationContract(Action = "http://tempuri.org/IService1/Iva", ReplyAction = "http://tempuri.org/IService1/IvaResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        decimal Iva();

        [OperationContract(Action = "http://tempuri.org/IService1/CargarLotesArticulos", ReplyAction = "http://tempuri.org/IService1/CargarLotesArticulosResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable CargarLotesArticulos(string articulos);

        [OperationContract(Action = "http://tempuri.org/IService1/TipoDevoluciones", ReplyAction = "http://tempuri.org/IService1/TipoDevolucionesResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable TipoDevoluciones();

        [OperationContract(Action = "http://tempuri.org/IService1/FacturasDevolucion", ReplyAction = "http://tempuri.org/IService1/FacturasDevolucionResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable FacturasDevolucion(string articulo, string fechaI, string fechaF, string idcliente);

        [OperationContract(Action = "http://tempuri.org/IService1/FacturaDevolucion", ReplyAction = "http://tempuri.org/IService1/FacturaDevolucionResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable FacturaDevolucion(string factura, string idCliente, string fechaI, string fechaF);

        [OperationContract(Action = "http://tempuri.org/IService1/ConsultaImpresion", ReplyAction = "http://tempuri.org/IService1/ConsultaImpresionResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable ConsultaImpresion(int numeroDevolucion);

        [OperationContract(Action = "http://tempuri.org/IService1/ConsultaImpresiones", ReplyAction = "http://tempuri.org/IService1/ConsultaImpresionesResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable ConsultaImpresiones(string numeroDevoluciones);

        [OperationContract(Action = "http://tempuri.org/IService1/BodegaDevoluciones", ReplyAction = "http://tempuri.org/IService1/BodegaDevolucionesResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable BodegaDevoluciones();

        [OperationContract(Action = "http://tempuri.org/IService1/ReportePDF", ReplyAction = "http://tempuri.org/IService1/ReportePDFResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        byte[] ReportePDF(string idDevolucion);

        [OperationContract(Action = "http://tempuri.org/IService1/obtenerDevolucionCabecera", ReplyAction = "http://tempuri.org/IService1/obtenerDevolucionCabeceraResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable obtenerDevolucionCabecera(string idDevolucion);

        [OperationContract(Action = "http://tempuri.org/IService1/obtenerDevolucionesCabecera", ReplyAction = "http://tempuri.org/IService1/obtenerDevolucionesCabeceraResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable obtenerDevolucionesCabecera(string desde, string hasta, string sqlEstado);

        [OperationContract(Action = "http://tempuri.org/IService1/obtenerDevolucionesDetalles", ReplyAction = "http://tempuri.org/IService1/obtenerDevolucionesDetallesResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable obtenerDevolucionesDetalles(string iddevoluciones);

        [OperationContract(Action = "http://tempuri.org/IService1/enviarEmailDevoluciones", ReplyAction = "http://tempuri.org/IService1/enviarEmailDevolucionesResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string enviarEmailDevoluciones(string emailusu, string emailusu1, string cabecera, string contenido);

        // LogicaConeccion2 sends stream as key/value entries and no name; LogicaConeccion sends stream as one base64 file and its name.
        [OperationContract(Action = "http://tempuri.org/IService1/enviarEmailDevolucionesFile", ReplyAction = "http://tempuri.org/IService1/enviarEmailDevolucionesFileResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string enviarEmailDevolucionesFile(string emailusu, string emailusu1, string cabecera, string contenido, Adjuntos stream, string name);

        [OperationContract(Action = "http://tempuri.org/IService1/grabarpedido", ReplyAction = "http://tempuri.org/IService1/grabarpedidoResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string grabarpedido(DataSet ds, string direccion, string codvendedor, string observacionaut, string obsevacionfact, decimal IVA);

        [OperationContract(Action = "http://tempuri.org/IService1/SimularParticionPedidos", ReplyAction = "http://tempuri.org/IService1/SimularParticionPedidosResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable SimularParticionPedidos(DataTable pedidoCab, DataTable pedidoDet);

        [OperationContract(Action = "http://tempuri.org/IService1/ProductosEstadoR", ReplyAction = "http://tempuri.org/IService1/ProductosEstadoRResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string ProductosEstadoR(string restringidos);

        [OperationContract(Action = "http://tempuri.org/IService1/VerificarBonificacionMatriz", ReplyAction = "http://tempuri.org/IService1/VerificarBonificacionMatrizResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable VerificarBonificacionMatriz(DataTable codigosArticulos);

        [OperationContract(Action = "http://tempuri.org/IService1/InsertarDepositos", ReplyAction = "http://tempuri.org/IService1/InsertarDepositosResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string InsertarDepositos(DataTable dttabla, string recibosPendientes);

        [OperationContract(Action = "http://tempuri.org/IService1/Depositos", ReplyAction = "http://tempuri.org/IService1/DepositosResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable Depositos(string ruc);

        [OperationContract(Action = "http://tempuri.org/IService1/imagenbajar", ReplyAction = "http://tempuri.org/IService1/imagenbajarResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        byte[] imagenbajar(string idfoto);

        [OperationContract(Action = "http://tempuri.org/IService1/archivo", ReplyAction = "http://tempuri.org/IService1/archivoResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        byte[] archivo(string sql, string tabla, string maquina);

        [OperationContract(Action = "http://tempuri.org/IService1/ObtenerVersion", ReplyAction = "http://tempuri.org/IService1/ObtenerVersionResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string ObtenerVersion();

        [OperationContract(Action = "http://tempuri.org/IService1/EsSAP", ReplyAction = "http://tempuri.org/IService1/EsSAPResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        bool EsSAP(string sistema);

        [OperationContract(Action = "http://tempuri.org/IService1/enviaremail", ReplyAction = "http://tempuri.org/IService1/enviaremailResponse")]
        [XmlSerializerFormat(SupportFaults = true)]
        string enviaremail(string dir1, string dir2, string cabecera, string detalle);
    }

    // The files of enviarEmailDevolucionesFile, read from either shape of the stream element:
    // LogicaConeccion2's <KeyValueOfstringbase64Binary><Key/><Value/></...> entries, or LogicaConeccion's base64 text (its name comes apart, Key stays null).
    public class Adjuntos : IXmlSerializable
    {
        public List<KeyValuePair<string, byte[]>> Archivos = new List<KeyValuePair<string, byte[]>>();

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }
            reader.ReadStartElement();
            if (reader.MoveToContent() == XmlNodeType.Text)
                Archivos.Add(new KeyValuePair<string, byte[]>(null, Convert.FromBase64String(reader.ReadContentAsString())));
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                reader.ReadStartElement();
                string clave = reader.ReadElementContentAsString();
                byte[] valor = Convert.FromBase64String(reader.ReadElementContentAsString());
                Archivos.Add(new KeyValuePair<string, byte[]>(clave, valor));
                reader.ReadEndElement();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            throw new NotSupportedException();
        }
    }
}
