/*
 * Forwards each call from the application to a remote web service and returns that service's
 * result. Every method builds a new Service1Client, points it at the endpoint address passed in
 * the last parameter red, makes one service call and returns the reply. No state is kept in the
 * class or shared between calls, so methods can be called in any order. Failures reach the caller
 * in one of four ways, depending on the method: the original exception rethrown, a new Exception
 * carrying only the message, null, or a string starting with "Error". Only archivo does local
 * work: it checks the target file name and writes the downloaded bytes to disk.
 */
using LogicaConeccion.ws_comercial;
using System;
using System.Data;
using System.IO;

namespace LogicaConeccion
{
    /// <summary>
    /// LogicaNegocios has no fields, so any instance behaves the same, and the endpoint address
    /// travels with every call instead of being set once.
    /// </summary>
    public class LogicaNegocios
    {
        public DataTable HistorialLicenciasControlados(string numeroIdcliente, string red)
        {
            try
            {
                // A new client is created on every call; only the endpoint address is changed from
                // what the default constructor sets up.
                Service1Client cliente = new Service1Client();
                // EndpointAddress parses red as an absolute URI, so a null or malformed address
                // throws here, before any request is sent, and the catch below handles it like a
                // service error.
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.HistorialLicenciasControlados(numeroIdcliente);
            }
            catch (Exception)
            {
                // A bare throw keeps the original exception type and stack trace, unlike the
                // wrappers below that replace them with a plain Exception.
                throw;
            }
        }
        /// <summary>
        /// The detail table and all amounts are forwarded exactly as received; nothing here
        /// computes or checks subtotal, descuento, tarifa12, tarifa0, iva or total, so they must
        /// already agree when passed in.
        /// </summary>
        public string GuardarDevolucion(DataTable det, string usuario, string numeroIdcliente, decimal total, decimal subtotal, decimal descuento, decimal tarifa12, decimal tarifa0, decimal iva, string tipo, string causa, string estado, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.GuardarDevolucion(det, usuario, numeroIdcliente, total, subtotal, descuento, tarifa12, tarifa0, iva, tipo, causa, estado);
            }
            catch (Exception e)
            {
                // Only e.Message survives this rewrap: the caller gets a plain Exception with no
                // inner exception, original type or stack, so it cannot tell a service fault from
                // a connection failure. Most methods below repeat this pattern.
                throw new Exception(e.Message);
            }
        }
        public string AnularDevolucion(int idDevolucion, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // The id is sent as an int here, while the Devoluciones region below takes return
                // ids as strings.
                return cliente.AnularDevolucion(idDevolucion);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public decimal Iva(string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // Nothing is cached, so each call makes a new request for this decimal.
                return cliente.Iva();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable CargarLotesArticulos(string articulos, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // articulos goes out as a single string, so any format for listing several
                // articles is set by the service, not here.
                return cliente.CargarLotesArticulos(articulos);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable TipoDevoluciones(string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.TipoDevoluciones();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable FacturasDevolucion(string articulo, string fechaI, string fechaF, string idCliente, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // The dates travel as strings with no conversion, so their format must match what
                // the service expects.
                return cliente.FacturasDevolucion(articulo, fechaI, fechaF, idCliente);
            }
            catch (Exception)
            {
                // Any failure here, including a bad address, returns null instead of throwing, so
                // callers must check for null before reading rows.
                return null;
            }
        }
        public DataTable FacturaDevolucion(string factura, string idCliente, string fechaI, string fechaF, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.FacturaDevolucion(factura, idCliente, fechaI, fechaF);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable ConsultaImpresion(int numeroDevolucion, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.ConsultaImpresion(numeroDevolucion);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable BodegaDevoluciones(string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.BodegaDevoluciones();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public Byte[] imagen(string idfoto, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // The wrapper name differs from the service operation: this calls imagenbajar and
                // returns its bytes unchanged.
                return cliente.imagenbajar(idfoto);
            }
            catch (Exception)
            {
                // Null covers every failure, so a missing image and a network error look the same
                // to the caller.
                return null;
            }
        }
        /// <summary>
        /// Asks the service for data built from sql, tabla and maquina and saves it as
        /// ruta\BaseXml\tabla.ZIP. On success it returns the folder path; on any failure it returns
        /// a string starting with "Error: " and never throws.
        /// </summary>
        public string archivo(string ruta, string sql, string tabla, string maquina, string red)
        {
            try
            {
                // The folder path ends in a backslash, so tabla is appended directly as the file
                // name.
                string carpeta = ruta + "\\BaseXml\\";
                string destino = carpeta + tabla + ".ZIP";
                // Keeps the file inside BaseXml: the parent folder of the resolved destination
                // must equal the resolved BaseXml folder, with trailing separators removed and
                // case ignored. For example, tabla "Clientes" resolves to
                // ...\BaseXml\Clientes.ZIP, whose parent is ...\BaseXml, so it passes.
                // "..\Clientes" resolves under ruta, and "sub\Clientes" resolves under
                // ...\BaseXml\sub, so both are rejected.
                if (!string.Equals(Path.GetDirectoryName(Path.GetFullPath(destino)), Path.GetFullPath(carpeta).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                {
                    // This is thrown before the service is contacted, so a rejected name costs no
                    // request; the catch below turns it into an "Error: " string.
                    throw new ArgumentException("Nombre de tabla no válido.", "tabla");
                }
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // If the service returns null, writer.Write throws ArgumentNullException, which
                // also ends up as an "Error: " string.
                Byte[] datos = cliente.archivo(sql, tabla, maquina);
                // FileMode.Create overwrites any existing file of the same name, and File.Open
                // does not create the BaseXml folder, so it must already exist. Write(byte[])
                // writes the raw bytes with no length prefix, so the file holds exactly what the
                // service sent.
                using (BinaryWriter writer = new BinaryWriter(System.IO.File.Open(destino, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite)))
                    writer.Write(datos);
                // Returns the folder, not the file; a caller that needs the file must add tabla
                // and ".ZIP" itself.
                return ruta + "\\BaseXml\\";
            }
            catch (Exception e)
            {
                return "Error: " + e.Message;
            }
        }
        public string grabarpedido(System.Data.DataSet ds, string direccion, string codvendedor, string observacionaut, string obsevacionfact, decimal IVA, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // The DataSet and the IVA value are sent as given; the tax value is a parameter
                // and is not looked up here.
                return cliente.grabarpedido(ds,direccion,codvendedor,observacionaut,obsevacionfact,IVA);
            }
            catch (Exception e)
            {
                // Failure text starts with an extra "Error|" field, unlike the plain "Error: "
                // prefix used by the other string methods, so the first pipe-separated part of the
                // reply is "Error".
                return "Error|Error: " + e.Message;
            }
        }
        public string enviaremail(string dir1, string dir2, string cabecera, string contenido, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // The email methods never throw: success and failure both come back as strings,
                // and a local failure is marked only by the "Error: " prefix.
                return cliente.enviaremail(dir1, dir2, cabecera, contenido);
            }
            catch (Exception e)
            {
                return "Error: " + e.Message;
            }
        }
        public string ProductosEstadoR(string restringidos, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.ProductosEstadoR(restringidos);
            }
            catch (Exception e)
            {
                return "Error: " + e.Message;
            }
        }
        public string enviarEmailDevoluciones(string emailusu, string emailusu1, string cabecera, string contenido, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.enviarEmailDevoluciones(emailusu, emailusu1, cabecera, contenido);
            }
            catch (Exception e)
            {
                return "Error: " + e.Message;
            }
        }
        public string enviarEmailDevolucionesFile(string emailusu, string emailusu1, string cabecera, string contenido, byte[] stream, string name, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // stream carries the attachment bytes and name its file name; both are forwarded
                // unchanged.
                return cliente.enviarEmailDevolucionesFile(emailusu, emailusu1, cabecera, contenido, stream, name);
            }
            catch (Exception e)
            {
                return "Error: " + e.Message;
            }
        }
        public string enviaremail_cobros(string dir1, string dir2, string cabecera, string contenido, DataTable datos, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // Differs from enviaremail_cobros_singuardar only in which service operation it
                // calls; any difference in what gets stored happens on the service side.
                return cliente.enviaremail_cobros(dir1, dir2, cabecera, contenido, datos);
            }
            catch (Exception e)
            {
                return "Error: " + e.Message;
            }
        }
        public string enviaremail_cobros_singuardar(string dir1, string dir2, string cabecera, string contenido, DataTable datos, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.enviaremail_cobros_singuardar(dir1, dir2, cabecera, contenido, datos);
            }
            catch (Exception e)
            {
                return "Error: " + e.Message;
            }
        }        
        public DataTable CargarFacturasClientes(string id_cliente, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.CargarFacturasClientes(id_cliente);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable CargarFacturasClientesSAP(string id_cliente, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.CargarFacturasClientesSAP(id_cliente);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the service's I110Respuesta object rather than a table. Resultado is a required
        /// flag, while Mensajes, Xml, the PartAbiertasClientesResult array and XmlEnvio are
        /// optional data members that may be null when the service leaves them out.
        /// </summary>
        public I110Respuesta CargarFacturasClientesSAP2(string id_cliente, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.CargarFacturasClientesSAP2(id_cliente);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable BuscarNotaCredito(string id_cliente, string numero_factura, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // Both keys are passed as strings with no check; an empty result or an error comes
                // from the service.
                return cliente.BuscarNotaCredito(id_cliente, numero_factura);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable DatosVendedor(string codigovendedor, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.DatosVendedor(codigovendedor);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public string MailCliente(string numero_idcliente, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.MailCliente(numero_idcliente);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable RecuperarCorreo(string secuencial, string usuario, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // RecuperarCorreo, ObtenerTotal and ObtenerSecuenciales all take the same usuario
                // value, and each sends its own request.
                return cliente.RecuperarCorreo(secuencial, usuario);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable ObtenerTotal(string secuencial, string usuario, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.ObtenerTotal(secuencial, usuario);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable ObtenerSecuenciales(string usuario, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.ObtenerSecuenciales(usuario);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable ObtenerUsuarios(string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.ObtenerUsuarios();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable CodigoVendedor(string usuario, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.CodigoVendedor(usuario);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable SecuencialesVendedor(string codigovendedor, string usuario_vendedor, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // Takes both a vendor code and a vendor user name and passes them in that order;
                // swapping them still compiles, since both are strings.
                return cliente.SecuencialesVendedor(codigovendedor, usuario_vendedor);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public bool TipoEjecucion(string sistema, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // The wrapper name differs from the operation: TipoEjecucion calls EsSAP, and the
                // flag comes straight from the service. A failure throws instead of falling back
                // to false.
                return cliente.EsSAP(sistema);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public string SecuencialAsignado(string usuario_vendedor, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.SecuencialAsignado(usuario_vendedor);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public string AnularSecuencial(DataTable datos, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // The whole table is sent; which rows or columns drive the cancellation is decided
                // by the service.
                return cliente.AnularSecuencial(datos);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #region "Devoluciones"

        public byte[] DevolucionReportePDF(string idDevolucion, string red)
        {

            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // Calls the service operation ReportePDF and returns its bytes unchanged; no PDF
                // handling happens here.
                return cliente.ReportePDF(idDevolucion);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable obtenerDevolucionCabecera(string idDevolucion, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                return cliente.obtenerDevolucionCabecera(idDevolucion);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable obtenerDevolucionesCabecera(string desde, string hasta, string sqlEstado, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // desde, hasta and sqlEstado are forwarded as plain strings exactly as received,
                // so their format and meaning are set by the service.
                return cliente.obtenerDevolucionesCabecera(desde, hasta, sqlEstado);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable obtenerDevolucionesDetalles(string iddevoluciones, string red)
        {
            try
            {
                Service1Client cliente = new Service1Client();
                cliente.Endpoint.Address = new System.ServiceModel.EndpointAddress(red);
                // iddevoluciones is a single string passed unchanged; how several ids are listed
                // in it is set by the service.
                return cliente.obtenerDevolucionesDetalles(iddevoluciones);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
    }
}
