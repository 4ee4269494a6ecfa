/*
 * Exposes the operations of the ws_comercial service as local methods: product returns, orders and
 * email, collection receipts, deposits, SAP queries, return reports and the service version. Every
 * method takes a string red that is both the service URL and the input for the binding, builds a
 * new Service1Client from bindingVerificador(red) and EndpointAddress(red), forwards its other
 * arguments unchanged and hands back the service's result. bindingVerificador copies the first
 * basicHttpBinding in the application configuration and uses transport security only when
 * verificarCadena finds "https" in the URL. The class keeps no state between calls, so the methods
 * can be called in any order and each call may target a different address. Failures are reported
 * differently from method to method: the original exception, a new Exception with only the
 * message, null, an empty array, or a string that starts with "Error".
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.ServiceModel;

namespace LogicaConeccion2
{
    /// <summary>
    /// Has no fields. One instance can serve any number of calls, and because the binding is
    /// rebuilt on every call, a configuration change is picked up by the next call in the same
    /// process only if ConfigurationManager reloads it.
    /// </summary>
    public class LogicaNegocios
    {
        #region Historial Licencias Controlados
        /// <summary>
        /// Forwards numeroIdcliente to the service operation of the same name and returns the table
        /// it sends back. The red argument only chooses where the call goes and is not sent to the
        /// service.
        /// </summary>
        public DataTable HistorialLicenciasControlados(string numeroIdcliente, string red)
        {
            try
            {
                // The binding and the address both come from red. bindingVerificador reads the
                // configuration file and sets the security mode from the URL, so this line runs
                // that configuration lookup on every call.
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.HistorialLicenciasControlados(numeroIdcliente);
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the caught exception unchanged. Callers therefore still
                // see its real type, for example a FaultException from the server or a
                // configuration error from bindingVerificador, along with its original stack
                // trace.
                throw;
            }
        }
        #endregion

        #region Devolucion Producto

        /// <summary>
        /// Sends a return document to the service. The detail rows travel in det, and total,
        /// subtotal, descuento, tarifa12, tarifa0 and iva travel as separate values. This method
        /// does not compare them with det, so the caller must compute them from the same rows. The
        /// result is the service's string reply.
        /// </summary>
        public string GuardarDevolucion(DataTable det, string usuario, string numeroIdcliente, decimal total, decimal subtotal, decimal descuento, decimal tarifa12, decimal tarifa0, decimal iva, string tipo, string causa, string estado, string guia, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.GuardarDevolucion(det, usuario, numeroIdcliente, total, subtotal, descuento, tarifa12, tarifa0, iva, tipo, causa, estado, guia);
            }
            catch (Exception ex)
            {

                // Wrapping the error in a new Exception keeps only the message. The original type
                // (FaultException, TimeoutException, CommunicationException) and its stack trace
                // are lost, so callers can react only to the message text. Most methods below use
                // the same pattern.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Forwards the numeric return id to the service's AnularDevolucion and returns its string
        /// reply. A local or remote failure reaches the caller as a plain Exception that carries
        /// the original message.
        /// </summary>
        public string AnularDevolucion(int idDevolucion, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.AnularDevolucion(idDevolucion);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the current tax rate from the service. The documentation on grabarpedido asks for
        /// this value as its IVA argument, so calling Iva just before building an order keeps the
        /// order on the rate the server currently uses.
        /// </summary>
        public decimal Iva(string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.Iva();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// articulos goes to the service as one string. Any set of article codes must already be
        /// joined in the form the service's CargarLotesArticulos accepts, because this method
        /// neither splits nor checks it.
        /// </summary>
        public DataTable CargarLotesArticulos(string articulos, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.CargarLotesArticulos(articulos);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes no filter: the service returns the full table of return types for the address in
        /// red.
        /// </summary>
        public DataTable TipoDevoluciones(string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.TipoDevoluciones();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Permite obtener las facturas de devolucion
        /// </summary>
        /// <param name="articulo">primer item de la factura, opcional</param>
        /// <param name="fechaI">fecha inicial, opcional</param>
        /// <param name="fechaF">fecha final, opcional</param>
        /// <param name="idCliente">identificador del cliente, opcional</param>
        /// <param name="red">ws</param>
        public DataTable FacturasDevolucion(string articulo, string fechaI, string fechaF, string idCliente, string red)
        {
            // Unlike its neighbours, this method swallows every failure and returns null. Callers
            // must check for null before binding or looping over the result, and they cannot tell
            // a failed call from a service that sent no table back.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.FacturasDevolucion(articulo, fechaI, fechaF, idCliente);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Watch the argument order. Here factura and idCliente come before the dates, while
        /// FacturasDevolucion takes the dates before idCliente. All of them are strings, so a
        /// swapped call still compiles and only produces a wrong query.
        /// </summary>
        public DataTable FacturaDevolucion(string factura, string idCliente, string fechaI, string fechaF, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.FacturaDevolucion(factura, idCliente, fechaI, fechaF);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes the return number as an int and forwards it unchanged. ConsultaImpresiones below
        /// is the separate service operation that takes the number as a string.
        /// </summary>
        public DataTable ConsultaImpresion(int numeroDevolucion, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.ConsultaImpresion(numeroDevolucion);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// numeroDevolucion is a string here and goes unchanged to the service's
        /// ConsultaImpresiones. Failures are wrapped the same way as in ConsultaImpresion.
        /// </summary>
        public DataTable ConsultaImpresiones(string numeroDevolucion, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.ConsultaImpresiones(numeroDevolucion);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes no filter and returns the table the service's BodegaDevoluciones operation
        /// produces.
        /// </summary>
        public DataTable BodegaDevoluciones(string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.BodegaDevoluciones();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
        #region imagenes

        /// <summary>
        /// Downloads the bytes for idfoto through the service's imagenbajar operation. Any failure,
        /// including a missing configuration binding, returns null, so code that shows the picture
        /// must treat null as "no image".
        /// </summary>
        public byte[] imagen(string idfoto, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.imagenbajar(idfoto);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion
        #region Descargar BDD

        /// <summary>
        /// Downloads the data the service builds from sql, tabla and maquina, saves it under ruta
        /// as a .ZIP file named after tabla, and returns the folder it was written to. Failures
        /// come back as a string, not an exception.
        /// </summary>
        public string archivo(string ruta, string sql, string tabla, string maquina, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                // The whole file arrives in one message. Its size is therefore limited by the
                // MaxReceivedMessageSize (and MaxBufferSize) copied from configuration in
                // bindingVerificador, and a larger reply fails the call.
                byte[] datos = obj.archivo(sql, tabla, maquina);
                // Example: ruta "C:\\app" and tabla "clientes" give the file
                // "C:\\app\\BaseXml\\clientes.ZIP". FileMode.Create replaces an existing file of
                // that name. File.Open does not create folders, so the BaseXml folder must already
                // exist under ruta or the catch returns an error string.
                using (BinaryWriter writer = new BinaryWriter(File.Open(ruta + "\\BaseXml\\" + tabla + ".ZIP", FileMode.Create, FileAccess.ReadWrite)))
                    writer.Write(datos);
                // Returns the folder, not the file path. For the example above that is
                // "C:\\app\\BaseXml\\", so the caller rebuilds the file name from tabla.
                return ruta + "\\BaseXml\\";
            }
            catch (Exception ex)
            {
                // Callers detect failure by the "Error: " prefix, for example "Error: Could not
                // find a part of the path ...". Any other string is the folder path.
                return "Error: " + ex.Message;
            }
        }

        #endregion

        #region Facturas

        /// <summary>
        /// Permite grabar el pedido de manera distribuida
        /// </summary>
        /// <param name="ds">dataset que contiene el pedido y sus detalles</param>
        /// <param name="direccion">direccion de entrega</param>
        /// <param name="codvendedor">codigo de vendedor, preferiblemente el valor devuelto por CodigoVendedor</param>
        /// <param name="observacionaut">observacion aut</param>
        /// <param name="obsevacionfact">observacion fact</param>
        /// <param name="IVA">valor actual del IVA, preferiblemente el resultante de Iva()</param>
        /// <returns>string concatenada</returns>
        public string grabarpedido(DataSet ds, string direccion, string codvendedor, string observacionaut, string obsevacionfact, decimal IVA, string red)
        {
            // The order goes to the service as given: ds carries the header and detail tables, and
            // codvendedor and IVA should come from CodigoVendedor and Iva as the documentation
            // above advises.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.grabarpedido(ds, direccion, codvendedor, observacionaut, obsevacionfact, IVA);
            }
            catch (Exception ex)
            {
                // The failure string mimics a pipe-separated reply: a "timeout" message becomes
                // "Error|Error: timeout". A caller that splits the result on '|' finds "Error" in
                // the first field.
                return "Error|" + "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// red comes first in this signature, unlike most methods, so check the position when
        /// calling. Any failure returns null instead of the result table.
        /// </summary>
        public DataTable SimularParticionPedidos(string red, DataTable pedidoCab, DataTable pedidoDet)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.SimularParticionPedidos(pedidoCab, pedidoDet);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the service's reply, or "Error: " followed by the message when the call fails
        /// locally or remotely. Callers tell the two apart only by that prefix.
        /// </summary>
        public string enviaremail(string dir1, string dir2, string cabecera, string contenido, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.enviaremail(dir1, dir2, cabecera, contenido);
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// restringidos goes to the service as one string. The result is the service's string, or
        /// "Error: " plus the message on failure.
        /// </summary>
        public string ProductosEstadoR(string restringidos, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.ProductosEstadoR(restringidos);
            }
            catch (Exception ex)
            {

                return "Error: " + ex.Message;
            }

        }

        /// <summary>
        /// Same contract as enviaremail: pass-through arguments and an "Error: " string instead of
        /// an exception.
        /// </summary>
        public string enviarEmailDevoluciones(string emailusu, string emailusu1, string cabecera, string contenido, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.enviarEmailDevoluciones(emailusu, emailusu1, cabecera, contenido);
            }
            catch (Exception ex)
            {

                return "Error: " + ex.Message;
            }

        }
        /// <summary>
        /// Sends an email with attachments. The stream dictionary maps each attachment name to its
        /// bytes.
        /// </summary>
        public string enviarEmailDevolucionesFile(string emailusu, string emailusu1, string cabecera, string contenido, Dictionary<string, byte[]> stream, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                // The generated service contract carries a dictionary as an array of key/value
                // items, so each entry is copied into one item of that generated type.
                List<ws_comercial.ArrayOfKeyValueOfstringbase64BinaryKeyValueOfstringbase64Binary> file = new List<ws_comercial.ArrayOfKeyValueOfstringbase64BinaryKeyValueOfstringbase64Binary>();
                // Items follow the dictionary's enumeration order. A null dictionary throws here
                // and comes back as an "Error: " string. An empty one sends an empty array.
                foreach (KeyValuePair<string, byte[]> item in stream)
                {
                    file.Add(new ws_comercial.ArrayOfKeyValueOfstringbase64BinaryKeyValueOfstringbase64Binary { Key = item.Key, Value = item.Value });
                }
                // The whole attachment payload travels in one message, so its total size is
                // limited by the size limits copied in bindingVerificador.
                return obj.enviarEmailDevolucionesFile(emailusu, emailusu1, cabecera, contenido, file.ToArray());
            }
            catch (Exception ex)
            {

                return "Error: " + ex.Message;
            }

        }
        #endregion

        #region TERCERA VERSIÓN COBROS
        /// <summary>
        /// Also sends the datos table with the mail. Failures return an "Error: " string, while
        /// enviaremail_cobros_singuardar below throws instead.
        /// </summary>
        public string enviaremail_cobros(string dir1, string dir2, string cabecera, string contenido, DataTable datos, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.enviaremail_cobros(dir1, dir2, cabecera, contenido, datos);
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Permite guardar los depositos de transferencia y depositos
        /// </summary>
        /// <param name="dttabla">tabla de depositos</param>
        /// <param name="pendientes">recibos de cobros si los hay, caso contrario, string vacio</param>
        /// <param name="red">ws</param>
        public string InsertarDepositos(DataTable dttabla, string pendientes, string red)
        {
            // Following the documentation above, pendientes is an empty string when there are no
            // collection receipts. It is forwarded as given together with the deposit table.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.InsertarDepositos(dttabla, pendientes);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        #endregion 

        #region Depositos
        /// <summary>
        /// Obtiene si es que existiera depositos pendientes
        /// </summary>
        public DataTable Depositos(string ruc, string red)
        {
            // Forwards ruc and returns the table of pending deposits the service reports for it.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.Depositos(ruc);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        } 
        #endregion
        #region CUARTA VERSIÓN COBROS
        public string enviaremail_cobros_singuardar(string dir1, string dir2, string cabecera, string contenido, DataTable datos, string red)
        {
            // Unlike enviaremail_cobros, a failure here raises an Exception rather than returning
            // "Error: ", so callers of this version must catch.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.enviaremail_cobros_singuardar(dir1, dir2, cabecera, contenido, datos);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Forwards id_cliente and returns the service's invoice table for that client.
        /// </summary>
        public DataTable CargarFacturasClientes(string id_cliente,string red) 
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.CargarFacturasClientes(id_cliente);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// red comes first and the next three strings go out in the order estado, secuencial,
        /// observacion. All are strings, so a swapped call still compiles.
        /// </summary>
        public string ActualizarEstadoReciboCobro(string red, string estado,string secuencial, string observacion)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.ActualizarEstadoReciboCobro(estado,secuencial,observacion);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// red comes first, then usuario and the two date strings. The dates are forwarded as text
        /// in whatever format the service parses.
        /// </summary>
        public DataTable RecibosDeCobroFiltros(string red,string usuario,string fechaInicio,string fechaFin)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.RecibosDeCobroFiltros(usuario,fechaInicio,fechaFin);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable NomenclaturasComercial(string red)
        {
            // This method and the three after it have no try/catch, so any exception reaches the
            // caller unchanged, including a configuration error from bindingVerificador.
            ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
            obj.Endpoint.Address = new EndpointAddress(red);
            return obj.NomenclaturasComercial();
        }

        public DataTable RetencionesComercial(string red)
        {
            // Returns the service's withholding table with no filter. There is no local error
            // handling, as in NomenclaturasComercial.
            ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
            obj.Endpoint.Address = new EndpointAddress(red);
            return obj.RetencionesComercial();
        }

        public DataTable Bancos(string red)
        {
            // Returns the bank table from the service. Exceptions propagate unchanged.
            ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
            obj.Endpoint.Address = new EndpointAddress(red);
            return obj.Bancos();
        }

        public DataTable Cuentas(string red)
        {
            // Returns the account table from the service. Exceptions propagate unchanged.
            ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
            obj.Endpoint.Address = new EndpointAddress(red);
            return obj.Cuentas();
        }
        #endregion 

        #region ACTUALIZACION SAP
        /// <summary>
        /// Forwards id_cliente to the service's SAP invoice query. CargarFacturasClientesSAP2 below
        /// returns the generated I110Respuesta type instead of a table.
        /// </summary>
        public DataTable CargarFacturasClientesSAP(string id_cliente,string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.CargarFacturasClientesSAP(id_cliente);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Forwards serieFactura unchanged and returns the service's table.
        /// </summary>
        public DataTable FacturaMatriz(string serieFactura, string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.FacturaMatriz(serieFactura);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// red comes first. A failed call throws instead of returning false, so a false result
        /// always means the service answered false for that factura and impuesto.
        /// </summary>
        public bool VerificarRetencionImpuesto(string red, string factura, string impuesto)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.VerificarRetencionImpuesto(factura, impuesto);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public string[] NotasCreditoAlmacenadas(string red)
        {
            // On any failure this returns an empty array instead of throwing.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.NotasCreditoAlmacenadas();
            }
            catch (Exception)
            {

                // An empty array looks the same as "no stored credit notes", so callers cannot
                // tell a failed call from an empty result.
                return new string[0] ;
            }
        }

        #region IMPLEMENTACION WEB SERVICE -INTERFAZ-

        /// <summary>
        /// Returns the service's generated response object unchanged, so callers depend on the
        /// generated proxy type rather than on a DataTable.
        /// </summary>
        public ws_comercial.I110Respuesta CargarFacturasClientesSAP2(string id_cliente,string red)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.CargarFacturasClientesSAP2(id_cliente);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// red comes first. Any failure returns null, so callers must check the result before
        /// reading rows.
        /// </summary>
        public DataTable CargarTRM(string red, string trm)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.CargarTRM(trm);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// red comes first. A failure returns null, while a successful call returns the service's
        /// string, so null is the only local failure signal.
        /// </summary>
        public string CupoSAP(string red, string client)
        {
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.CupoSAP(client);
            }
            catch (Exception ex)
            {
                return null;
            }

        }


        #endregion

        #endregion
        #region INICIO ETAPA 2 - DEV
        /// <summary>
        /// Lista las notas de credito de un cliente por factura
        /// </summary>
        public DataTable BuscarNotaCredito(string id_cliente, string numero_factura, string red)
        {
            // Forwards id_cliente and numero_factura in that order and returns the matching credit
            // notes.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.BuscarNotaCredito(id_cliente, numero_factura);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } 


        #endregion
        #region Nuevo Pedidos Y Cobros
        public DataTable DatosVendedor(string codigovendedor, string red)
        {
            // Forwards codigovendedor and returns the seller's data table.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.DatosVendedor(codigovendedor);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public string MailCliente(string numero_idcliente, string red)
        {
            // Returns the email string the service holds for numero_idcliente. Failures are
            // wrapped in a plain Exception.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.MailCliente(numero_idcliente);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable RecuperarCorreo(string secuencial,string usuario, string red)
        {
            // Forwards secuencial then usuario. ObtenerTotal takes the same pair in the same
            // order.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.RecuperarCorreo(secuencial,usuario);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable ObtenerTotal(string secuencial,string usuario, string red)
        {
            // Forwards secuencial then usuario and returns the service's totals table.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.ObtenerTotal(secuencial,usuario);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable ObtenerSecuenciales(string usuario, string red)
        {
            // Returns the sequence numbers the service lists for usuario.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.ObtenerSecuenciales(usuario);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable ObtenerUsuarios(string red)
        {
            // Takes no filter and returns the service's user table.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.ObtenerUsuarios();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public DataTable CodigoVendedor(string usuario, string red)
        {
            // Returns a table, not a single value. Code that needs the codvendedor string for
            // grabarpedido must read it from the returned rows.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.CodigoVendedor(usuario);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }

        }

        public DataTable SecuencialesVendedor(string codigovendedor, string usuario_vendedor, string red)
        {
            // Forwards the seller code and the seller's user name in that order.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.SecuencialesVendedor(codigovendedor, usuario_vendedor);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }

        }

        public bool TipoEjecucion(string sistema, string red)
        {
            // Calls the service operation EsSAP with sistema and returns its bool unchanged. A
            // failure throws instead of returning false.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.EsSAP(sistema);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }

        }

        public string SecuencialAsignado(string usuario_vendedor, string red)
        {
            // Returns the sequence number the service has assigned to usuario_vendedor.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.SecuencialAsignado(usuario_vendedor);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public string AnularSecuencial(DataTable datos, string red)
        {
            // The rows to cancel travel as a table, and the string reply comes from the service.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.AnularSecuencial(datos);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Reporte PDF Devoluciones
        public byte[] DevolucionReportePDF(string idDevolucion, string red)
        {
            // Calls the service's ReportePDF operation and returns the document bytes. The whole
            // PDF comes back in one message, so its size is limited by the size limits copied in
            // bindingVerificador.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.ReportePDF(idDevolucion);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }

        }

        public DataTable obtenerDevolucionCabecera(string idDevolucion, string red)
        {
            // Forwards idDevolucion as a string and returns the header table for that return.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.obtenerDevolucionCabecera(idDevolucion);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable obtenerDevolucionesCabecera(string desde, string hasta, string sqlEstado, string red)
        {
            // desde, hasta and sqlEstado go to the service unchanged as strings. Any checking of
            // their format happens on the service side.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.obtenerDevolucionesCabecera(desde, hasta, sqlEstado);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable obtenerDevolucionesDetalles(string iddevoluciones, string red)
        {
            // iddevoluciones goes to the service as one string and is not split or checked here.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.obtenerDevolucionesDetalles(iddevoluciones);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } 
        #endregion

        /// <summary>
        /// Permite obtener la nota de credito
        /// </summary>
        public DataTable ObtenerDevolucionNotaCredito(string idDocumento, string anio, string cliente, string red)
        {
            try
            {
                // Forwards idDocumento, anio and cliente in that order and returns the matching
                // credit note table.
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.ObtenerDevolucionNotaCredito(idDocumento, anio, cliente);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }




        public DataTable VerificarBonificacionMatriz(DataTable dt_pedido, string red)
        {
            // Sends the order table and returns the table the service's
            // VerificarBonificacionMatriz produces from it.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.VerificarBonificacionMatriz(dt_pedido);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }



        #region conexion
        public string ObtenerVersion(string red)
        {
            // Returns the version string the service reports. Failures throw with the original
            // message, so this call also works as a reachability check on the address in red.
            try
            {
                ws_comercial.Service1Client obj = new ws_comercial.Service1Client(bindingVerificador(red), new EndpointAddress(red));
                obj.Endpoint.Address = new EndpointAddress(red);
                return obj.ObtenerVersion();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region verificacion binding
        /// <summary>
        /// Permite verificar el tipo de conexion esta implementado el binding para conexiones a distancia y locales.
        /// </summary>
        public bool verificarCadena(string red)
        {
            // Both branches below overwrite this starting value.
            bool tipo = true;
            if (red.Contains("https"))
            {
                tipo = true;
            }
            else
            {
                tipo = false;
            }
            return tipo;
        }

        public BasicHttpBinding bindingVerificador(string red)
        {

            // Reads the bindings section of the application configuration. If the section is
            // missing, the cast yields null and the next statement throws.
            var bindingSec = ConfigurationManager.GetSection("system.serviceModel/bindings") as System.ServiceModel.Configuration.BindingsSection; //acceder a la zona del binding local
            // Always uses the first configured basicHttpBinding, whatever its name. If none is
            // configured, the indexer throws, which makes every service call in this class fail.
            var myLocalBinding = (System.ServiceModel.Configuration.BasicHttpBindingElement)
             bindingSec.BasicHttpBinding.ConfiguredBindings[0];

            // Builds a new binding in code rather than by name from configuration, so that its
            // security mode can be set from the URL below.
            BasicHttpBinding binding = new BasicHttpBinding { MessageEncoding = WSMessageEncoding.Text };
            binding.AllowCookies = myLocalBinding.AllowCookies;
            binding.BypassProxyOnLocal = myLocalBinding.BypassProxyOnLocal;
            binding.CloseTimeout = myLocalBinding.CloseTimeout;
            binding.HostNameComparisonMode = myLocalBinding.HostNameComparisonMode;
            binding.MaxBufferPoolSize = myLocalBinding.MaxBufferPoolSize;
            binding.MaxBufferSize = myLocalBinding.MaxBufferSize;
            // Together with MaxBufferSize, this caps the size of every reply, which matters for
            // the byte arrays returned by archivo, imagen and DevolucionReportePDF.
            binding.MaxReceivedMessageSize = myLocalBinding.MaxReceivedMessageSize;
            binding.Name = myLocalBinding.Name;
            binding.OpenTimeout = myLocalBinding.OpenTimeout;
            binding.ProxyAddress = myLocalBinding.ProxyAddress;
            binding.ReceiveTimeout = myLocalBinding.ReceiveTimeout;
            binding.SendTimeout = myLocalBinding.SendTimeout;
            binding.TextEncoding = myLocalBinding.TextEncoding;
            binding.TransferMode = myLocalBinding.TransferMode;
            binding.UseDefaultWebProxy = myLocalBinding.UseDefaultWebProxy;
            // Overwrites the encoding copied from configuration two lines earlier, so every
            // binding built here uses UTF-8 whatever the configuration says.
            binding.TextEncoding = System.Text.Encoding.UTF8;
            // Transport mode sends the call over HTTPS. None sends it as plain HTTP. The mode has
            // to match the scheme of the address in red, which verificarCadena judges by a
            // substring test.
            if (verificarCadena(red))
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            else
            {
                binding.Security.Mode = BasicHttpSecurityMode.None;
            }
            return binding;

        }
        #endregion
    }
}
