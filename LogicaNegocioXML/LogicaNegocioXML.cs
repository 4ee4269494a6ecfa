/*
 * Reads and writes a local .mde database file through the ACE OLE DB provider and returns query
 * results as DataTables. Each table reader builds a "select * ... where 1=1" statement from
 * optional condition and sort text, then passes it to EjecturaSQL, which opens the shared
 * connection, fills a table and closes the connection again. The save methods open the same
 * connection themselves and run one parameterized insert or update per DataRow inside a single
 * transaction. They report "OK" or an "ERROR: " message instead of throwing. Every method opens
 * and closes MyConnection, so calls on one instance must not overlap, because opening an already
 * open connection throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace LogicaNegocioXML
{
    /// <summary>
    /// Each reader stores its result in the matching private field and returns that same instance,
    /// so the caller and the field share one table until the next call replaces it.
    /// </summary>
    public class LogicaNegocioXML
    {
        /// <summary>
        /// Folder passed to the constructor; the database path is built under its BaseXml
        /// subfolder.
        /// </summary>
        string ubicacionXML = "";
        /// <summary>
        /// Shared by EjecturaSQL and the save methods, which open and close it on each call. It is
        /// public, so outside code that leaves it open makes their Open call fail.
        /// </summary>
        public OleDbConnection MyConnection = null;
        /// <summary>
        /// Kept so ObtenerTablasBdd can open a separate connection to the same file.
        /// </summary>
        private string connectionString = null;

        #region Declaracion de Datatables
        /// <summary>
        /// Each field holds the table last returned by its reader method and is overwritten on
        /// every call.
        /// </summary>
        private DataTable dtcom_bonificaciones = null;
        private DataTable dttbl_clientes = null;
        private DataTable dttbl_articulos = null;
        private DataTable dttbl_clases = null;
        private DataTable dtcom_descuentos = null;
        private DataTable dtcom_descuentos_cliente = null;
        private DataTable dtcom_detalle_Descuento = null;
        private DataTable dtcom_detalleRestriccion = null;
        private DataTable dtcom_Restriccion_Clientes = null;
        private DataTable dtcom_Restricciones = null;
        private DataTable dttbl_direcciones = null;

        private DataTable dttbl_ambiente = null;

        private DataTable pedido_cab = null;
        #endregion

        /// <summary>
        /// Only builds the connection object. Nothing is opened until a query or save runs, so a
        /// wrong folder only surfaces as an error on first use.
        /// </summary>
        public LogicaNegocioXML(string ubicacion)
        {
            this.ubicacionXML = ubicacion;
            // Example: ubicacion C:\App gives Data Source=C:\App\BaseXml\Comercial.mde.
            connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + ubicacionXML + "\\BaseXml\\Comercial.mde";
            MyConnection = new OleDbConnection(connectionString);
        }

        #region Metodos
        /// <summary>
        /// Runs any statement text, not only selects. Fill executes it and loads whatever rows come
        /// back into a table named after tabla, so DDL such as the CREATE TABLE in
        /// CrearTablasRecibo returns a table with no rows.
        /// </summary>
        public DataTable EjecturaSQL(string SQLQUERY, string tabla)
        {
            try
            {
                DataTable dtTemp = new DataTable(tabla);
                OleDbDataAdapter ad = new OleDbDataAdapter(SQLQUERY, MyConnection);
                MyConnection.Open();
                ad.Fill(dtTemp);
                MyConnection.Close();
                return dtTemp;
            }
            catch (Exception e)
            {
                // Open may have succeeded before Fill failed, so closing here keeps the shared
                // connection usable for the next call. The rethrow keeps only the message, and
                // callers see a plain Exception.
                if (MyConnection.State == ConnectionState.Open)
                    MyConnection.Close();
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// filtro is raw SQL appended after where 1=1, which lets an optional "and" clause attach.
        /// For example, filtro pedidomat='5' and order pedidomat give "where 1=1  and pedidomat='5'
        /// Order by pedidomat". Empty strings add nothing, and null throws at the Equals call.
        /// Every reader below follows the same pattern.
        /// </summary>
        public DataTable pedidocab(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            pedido_cab = new DataTable("pedidos_cab");
            // Replaces the empty table just created with the one EjecturaSQL fills; a query error
            // propagates to the caller.
            pedido_cab = EjecturaSQL("select * from pedidos_cab where 1=1 " + filtro + " " + order, "pedidos_cab");
            return pedido_cab;
        }

        public DataTable ambiente(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            dttbl_ambiente = new DataTable("tbl_ambiente");
            dttbl_ambiente = EjecturaSQL("select * from tbl_ambiente where 1=1 " + filtro + " " + order, "tbl_ambiente");
            return dttbl_ambiente;
        }

        public DataTable direcciones(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            dttbl_direcciones = new DataTable("tbl_direcciones");
            // Reads the v_tbl_direcciones view rather than a table. filtro and order therefore
            // refer to the view's columns, and the returned table carries the view's name, not
            // tbl_direcciones.
            dttbl_direcciones = EjecturaSQL("select * from v_tbl_direcciones where 1=1 " + filtro + " " + order, "v_tbl_direcciones");
            return dttbl_direcciones;
        }

        public DataTable Restricciones(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            dtcom_Restricciones = new DataTable("com_Restricciones");
            dtcom_Restricciones = EjecturaSQL("select * from com_Restricciones where 1=1 " + filtro + " " + order, "com_Restricciones");
            return dtcom_Restricciones;


        }

        public DataTable Restriccion_Clientes(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            dtcom_Restriccion_Clientes = new DataTable("com_Restriccion_Clientes");
            dtcom_Restriccion_Clientes = EjecturaSQL("select * from com_Restriccion_Clientes where 1=1 " + filtro + " " + order, "com_Restriccion_Clientes");
            return dtcom_Restriccion_Clientes;


        }

        public DataTable detalleRestriccion(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            dtcom_detalleRestriccion = new DataTable("com_detalleRestriccion");
            dtcom_detalleRestriccion = EjecturaSQL("select * from com_detalleRestriccion where 1=1 " + filtro + " " + order, "com_detalleRestriccion");
            return dtcom_detalleRestriccion;
        }

        public DataTable detalle_Descuento(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            dtcom_detalle_Descuento = new DataTable("com_detalle_Descuento");
            dtcom_detalle_Descuento = EjecturaSQL("select * from com_detalle_Descuento where 1=1 " + filtro + " " + order, "com_detalle_Descuento");
            return dtcom_detalle_Descuento;


        }

        public DataTable descuentos_cliente(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            dtcom_descuentos_cliente = new DataTable("com_descuentos_cliente");
            dtcom_descuentos_cliente = EjecturaSQL("select * from com_descuentos_cliente where 1=1 " + filtro + " " + order, "com_descuentos_cliente");
            return dtcom_descuentos_cliente;
        }

        public DataTable descuentos(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            dtcom_descuentos = new DataTable("com_descuentos");
            dtcom_descuentos = EjecturaSQL("select * from com_descuentos where 1=1 " + filtro + " " + order, "com_descuentos");
            return dtcom_descuentos;
        }

        public DataTable clientes(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            dttbl_clientes = new DataTable("tbl_clientes");
            dttbl_clientes = EjecturaSQL("select * from tbl_clientes where 1=1 " + filtro + " " + order, "tbl_clientes");
            return dttbl_clientes;

        }

        public DataTable articulos(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            dttbl_articulos = new DataTable("tbl_articulos");
            dttbl_articulos = EjecturaSQL("select * from tbl_articulos where 1=1 " + filtro + " " + order, "tbl_articulos");
            return dttbl_articulos;
        }

        public DataTable clases(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            dttbl_clases = new DataTable("tbl_clases");
            dttbl_clases = EjecturaSQL("select * from tbl_clases where 1=1 " + filtro + " " + order, "tbl_clases");
            return dttbl_clases;
        }

        /// <summary>
        /// Unfiltered counterpart of VerificarBonificacionesMatriz; here the caller supplies the
        /// whole condition.
        /// </summary>
        public DataTable bonificaciones(string filtro, string order)
        {
            if (!filtro.Equals(""))
                filtro = " and " + filtro;
            if (!order.Equals(""))
                order = " Order by " + order;

            dtcom_bonificaciones = new DataTable("com_bonificaciones");
            dtcom_bonificaciones = EjecturaSQL("select * from com_bonificaciones where 1=1 " + filtro + " " + order, "com_bonificaciones");
            return dtcom_bonificaciones;
        }


        /// <summary>
        /// Returns the com_bonificaciones rows whose codigo matches any codigo in pedido, lowest
        /// nivel_bonificacion first. pedido must have a codigo column.
        /// </summary>
        public DataTable VerificarBonificacionesMatriz(DataTable pedido)
        {
            DataTable result = new DataTable();

            result.Columns.Add("codigo");

            string parametros = "";
            //Concatenando codigos
            foreach (DataRow r in pedido.Rows)
            {
                // Each code is quoted with embedded quotes doubled. Codes A1 and O'K build 'A1',
                // 'O''K', followed by a trailing comma and space.
                parametros += string.Format("'{0}', ", r["codigo"].ToString().Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(parametros))
            {
                // Strips the trailing ", " left by the loop. In the else branch an empty pedido
                // produces "in (NULL)", which matches no row, so an empty table comes back instead
                // of a syntax error.
                parametros = parametros.TrimEnd(' ', ',');				
			}
            else
                parametros = "NULL";

            // This local hides the field of the same name, so the dtcom_bonificaciones field is
            // left unchanged by this method.
            DataTable dtcom_bonificaciones = new DataTable("com_bonificaciones");

            string sql = "select * from com_bonificaciones where 1=1 and codigo in (" + parametros + ") order by nivel_bonificacion";

            dtcom_bonificaciones = EjecturaSQL(sql, "com_bonificaciones");

            return dtcom_bonificaciones;
        }

        /// <summary>
        /// Wrappers that forward to cl_general.Join, which decides column naming and drops
        /// unmatched rows.
        /// </summary>
        public DataTable Join(DataTable First, DataTable Second, DataColumn FJC, DataColumn SJC)
        {
            return cl_general.Join(First, Second, new DataColumn[] { FJC }, new DataColumn[] { SJC });
        }
        public DataTable Join(DataTable First, DataTable Second, String FJC, String SJC)
        {
            // Columns are looked up by name. A name missing from either table yields a null
            // column, and the join then throws inside cl_general.Join.
            return cl_general.Join(First, Second, new DataColumn[] { First.Columns[FJC] }, new DataColumn[] { Second.Columns[SJC] });
        }

        /// <summary>
        /// Saves every table in dstablas in one transaction. nuevos[i] true inserts all rows of the
        /// i-th table, and false updates them by primary key. Each TableName is used as the
        /// database table name, and nuevos needs at least one entry per table. Returns "OK" after
        /// commit, or "ERROR: " plus the message after rolling everything back; an exception from
        /// Open itself is not caught.
        /// </summary>
        public string guardarvariastablas(DataSet dstablas, bool[] nuevos)
        {
            MyConnection.Open();
            // One transaction spans all tables, so a failure on any row undoes the rows already
            // written.
            OleDbTransaction objTransac = MyConnection.BeginTransaction();
            try
            {
                // A single command is reused for every row, with its text and parameters rebuilt
                // each time.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Transaction = objTransac;
                cmd.Connection = MyConnection;
                int intnuevo = 0;
                foreach (DataTable dt in dstablas.Tables)
                {
                    bool nuevo = nuevos[intnuevo];
                    intnuevo++;

                    if (nuevo)
                    {
                        foreach (DataRow fila in dt.Rows)
                        {
                            cmd.CommandText = "insert into " + dt.TableName + " (";
                            // OLE DB binds ? markers by position, not by the @p names, so
                            // parameters must be added in exactly the order their markers appear
                            // in the text.
                            cmd.Parameters.Clear();
                            string variables = "";
                            string valores = "";
                            foreach (DataColumn column in dt.Columns)
                            {
                                // Auto-increment columns are left out of both lists so the
                                // database assigns them. The two identical checks keep the column
                                // list and the value list in the same order.
                                if (!column.AutoIncrement)
                                    if (variables.Equals(""))
                                        variables += column.ColumnName;
                                    else
                                        variables += "," + column.ColumnName;
                                if (!column.AutoIncrement)
                                    if (column.DataType.Name.Equals("String"))
                                    {
                                        if (valores.Equals(""))
                                            valores += "?";
                                        else
                                            valores += ",?";
                                        // Strings are always bound, even when empty, so empty text
                                        // is stored as an empty string rather than NULL.
                                        cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, fila[column.ColumnName].ToString());
                                    }
                                    else
                                    {
                                        // ValorNoTexto either binds the value and returns ?, or
                                        // returns the literal NULL with no parameter. Example:
                                        // columns id (auto), nombre (string) and monto (decimal,
                                        // empty) give "insert into T (nombre,monto) values
                                        // (?,NULL)" with one parameter.
                                        if (valores.Equals(""))
                                            valores += ValorNoTexto(fila, column, cmd);
                                        else
                                            valores += "," + ValorNoTexto(fila, column, cmd);
                                    }
                            }
                            cmd.CommandText += variables + ") values (" + valores + ")";
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // Every non-auto column is written, key columns included, which receive
                        // their current values again.
                        foreach (DataRow fila in dt.Rows)
                        {
                            cmd.CommandText = "update " + dt.TableName + " set ";
                            cmd.Parameters.Clear();
                            string variables = "";
                            string valor = "";
                            foreach (DataColumn column in dt.Columns)
                            {
                                if (column.AutoIncrement)
                                    continue;
                                if (column.DataType.Name.Equals("String"))
                                {
                                    valor = "?";
                                    cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, fila[column.ColumnName].ToString());
                                }
                                else
                                {
                                    valor = ValorNoTexto(fila, column, cmd);
                                }
                                if (variables.Equals(""))
                                    variables += column.ColumnName + "=" + valor;
                                else
                                    variables += "," + column.ColumnName + "=" + valor;

                            }
                            // Sentewhere appends the key parameters after the SET parameters,
                            // which matches the order of the ? markers. A table without a
                            // PrimaryKey gives an empty condition, so the statement fails and the
                            // whole save is rolled back.
                            cmd.CommandText += variables + " where " + Sentewhere(dt, fila, cmd);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                objTransac.Commit();
                MyConnection.Close();
                return "OK";
            }
            catch (Exception e)
            {
                // Rollback runs before Close. The error comes back as text, so callers must check
                // for the ERROR: prefix.
                objTransac.Rollback();
                MyConnection.Close();
                return "ERROR: " + e.Message;
            }
        }

        /// <summary>
        /// Same as guardarvariastablas, except that tables flagged new are emptied first, so their
        /// content is replaced by the rows in dstablas. Single quotes are also removed from
        /// inserted text values.
        /// </summary>
        public string guardarvariastablasconbarrado(DataSet dstablas, bool[] nuevos)
        {
            MyConnection.Open();
            OleDbTransaction objTransac = MyConnection.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Transaction = objTransac;
                cmd.Connection = MyConnection;
                int intnuevo = 0;
                foreach (DataTable dt in dstablas.Tables)
                {
                    bool nuevo = nuevos[intnuevo];
                    intnuevo++;

                    if (nuevo)
                    {
                        // Deletes every row of the target table inside the transaction, so a later
                        // failed insert rolls the deletion back too. A new-flagged table with no
                        // rows leaves the database table empty.
                        cmd.CommandText = "delete from " + dt.TableName + " ";
                        cmd.Parameters.Clear();
                        cmd.ExecuteNonQuery();

                        foreach (DataRow fila in dt.Rows)
                        {
                            cmd.CommandText = "insert into " + dt.TableName + " (";
                            cmd.Parameters.Clear();
                            string variables = "";
                            string valores = "";
                            foreach (DataColumn column in dt.Columns)
                            {
                                if (!column.AutoIncrement)
                                    if (variables.Equals(""))
                                        variables += column.ColumnName;
                                    else
                                        variables += "," + column.ColumnName;
                                if (!column.AutoIncrement)
                                    if (column.DataType.Name.Equals("String"))
                                    {
                                        if (valores.Equals(""))
                                            valores += "?";
                                        else
                                            valores += ",?";
                                        // Quotes are stripped, so O'K is stored as OK; the update
                                        // branch below keeps them.
                                        cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, fila[column.ColumnName].ToString().Replace("'", ""));
                                    }
                                    else
                                    {
                                        if (valores.Equals(""))
                                            valores += ValorNoTexto(fila, column, cmd);
                                        else
                                            valores += "," + ValorNoTexto(fila, column, cmd);
                                    }
                            }
                            cmd.CommandText += variables + ") values (" + valores + ")";
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        foreach (DataRow fila in dt.Rows)
                        {
                            cmd.CommandText = "update " + dt.TableName + " set ";
                            cmd.Parameters.Clear();
                            string variables = "";
                            string valor = "";
                            foreach (DataColumn column in dt.Columns)
                            {
                                if (column.AutoIncrement)
                                    continue;
                                if (column.DataType.Name.Equals("String"))
                                {
                                    valor = "?";
                                    cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, fila[column.ColumnName].ToString());
                                }
                                else
                                {
                                    valor = ValorNoTexto(fila, column, cmd);
                                }
                                if (variables.Equals(""))
                                    variables += column.ColumnName + "=" + valor;
                                else
                                    variables += "," + column.ColumnName + "=" + valor;

                            }
                            cmd.CommandText += variables + " where " + Sentewhere(dt, fila, cmd);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                objTransac.Commit();
                MyConnection.Close();
                return "OK";
            }
            catch (Exception e)
            {
                objTransac.Rollback();
                MyConnection.Close();
                return "ERROR: " + e.Message;
            }
        }

        /// <summary>
        /// Updates pedidos_cab from the rows of dttabla, which must have estado_pedido,
        /// observaciones_autorizacion and numero_ordenpedido columns. All updates commit together
        /// or none do.
        /// </summary>
        public string actualizarestadopedido(DataTable dttabla)
        {
            MyConnection.Open();
            OleDbTransaction objTransac = MyConnection.BeginTransaction();
            try
            {
                OleDbCommand comando = new OleDbCommand();
                comando.Transaction = objTransac;
                comando.Connection = MyConnection;

                foreach (DataRow fila in dttabla.Rows)
                {
                    comando.CommandText = "update pedidos_cab set estadopedidomat=?,observacion_autorizacion=? where pedidomat=?";
                    comando.Parameters.Clear();
                    // The three parameters are added in the order of the ? markers. Example:
                    // estado_pedido APROBADO stores "Pedido guardado en estado APROBADO" in
                    // estadopedidomat for the row whose pedidomat equals numero_ordenpedido. A
                    // number matching no order updates nothing and raises no error.
                    comando.Parameters.AddWithValue("@estado", "Pedido guardado en estado " + fila["estado_pedido"]);
                    comando.Parameters.AddWithValue("@observacion", fila["observaciones_autorizacion"].ToString());
                    comando.Parameters.AddWithValue("@pedido", fila["numero_ordenpedido"].ToString());
                    comando.ExecuteNonQuery();
                }

                objTransac.Commit();
                MyConnection.Close();
                return "OK";
            }
            catch (Exception e)
            {
                objTransac.Rollback();
                MyConnection.Close();
                return "ERROR: " + e.Message;
            }
        }

        /// <summary>
        /// Builds the update condition from dt.PrimaryKey and appends one parameter per key to cmd
        /// in the same order. Keys idReciboCobro and numero_idcliente give "idReciboCobro= ? and
        /// numero_idcliente= ?".
        /// </summary>
        private string Sentewhere(DataTable dt, DataRow fila, OleDbCommand cmd)
        {
            string where = "";
            foreach (DataColumn column in dt.PrimaryKey)
            {
                if (column.DataType.Name.Equals("String"))
                {
                    if (where.Equals(""))
                        where += column.ColumnName + "= ?";
                    else
                        where += " and " + column.ColumnName + "= ?";
                    // String keys are bound as text; other key types in the branch below keep
                    // their typed value.
                    cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, fila[column.ColumnName].ToString());
                }
                else
                {
                    if (where.Equals(""))
                        where += column.ColumnName + "= ?";
                    else
                        where += " and " + column.ColumnName + "= ?";
                    cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, fila[column.ColumnName]);
                }
            }
            return where;
        }

        /// <summary>
        /// Handles every non-string column. A value whose text is empty, which includes DBNull,
        /// becomes the literal NULL with no parameter. Any other value is bound with its original
        /// type, and ? is returned. The parameter name uses the current count only to keep names
        /// distinct.
        /// </summary>
        private string ValorNoTexto(DataRow fila, DataColumn column, OleDbCommand cmd)
        {
            object valor = fila[column.ColumnName];
            if (valor.ToString().Replace(',', '.').Trim().Equals(""))
                return "NULL";
            cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, valor);
            return "?";
        }

        /// <summary>
        /// Creates the two receipt tables with composite primary keys and returns "OK", or the
        /// error message if either statement fails. The second table is attempted only after the
        /// first succeeds, so a call where tbl_ReciboCobroCliente already exists creates neither
        /// table.
        /// </summary>
        public string CrearTablasRecibo()
        {
            try
            {
                string sql = @"CREATE TABLE tbl_ReciboCobroCliente (idReciboCobro varchar(50), numero_idcliente varchar(50), fechaRegistro datetime, cadenaImpresion memo
                    , PRIMARY KEY([idReciboCobro],[numero_idcliente],[fechaRegistro])) ";
                // Goes through EjecturaSQL, so the CREATE TABLE runs on the shared connection and
                // yields a table with no rows.
                DataTable dti = this.EjecturaSQL(sql, "tbl_ReciboCobroCliente");

                sql = @"CREATE TABLE tbl_ReciboCobroClienteFacturas (idReciboCobro varchar(50), numero_idcliente varchar(50), fechaRegistro datetime, numeroFactura varchar(50),tipodocumento varchar(5)
                    , PRIMARY KEY([idReciboCobro],[numero_idcliente],numeroFactura,[fechaRegistro])) ";
                dti = this.EjecturaSQL(sql, "tbl_ReciboCobroClienteFacturas");

                return "OK";
            }
            catch (Exception e)
            {
                return e.Message.ToString();
            }
        }

        /// <summary>
        /// Lists the database's tables, one row per table from the OLE DB schema, or returns null
        /// on any error.
        /// </summary>
        public DataTable ObtenerTablasBdd()
        {
            try
            {
                // Uses its own connection inside a using block, so it is closed even on error and
                // MyConnection is never touched.
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    DataTable userTables = connection.GetSchema("Tables");

                    // Keeps only rows whose table_type is TABLE, dropping other kinds such as
                    // views and system tables. ToTable copies the filtered rows into a new table.
                    userTables.DefaultView.RowFilter = "table_type='TABLE'";
                    userTables = userTables.DefaultView.ToTable();
                    
                    return userTables;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a DataTable with the columns of tbl_ReciboCobroCliente, holding only rows whose
        /// idrecibocobro is '1'. Any failure, such as the table not existing yet, returns null
        /// instead of throwing.
        /// </summary>
        public DataTable EstructuraTablaReciboCobro()
        {
            try
            {
                DataTable dti = new DataTable("tbl_ReciboCobroCliente");
                dti = this.EjecturaSQL("select * from tbl_ReciboCobroCliente where idrecibocobro='1'", "tbl_ReciboCobroCliente");
                return dti;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same as EstructuraTablaReciboCobro, for tbl_ReciboCobroClienteFacturas.
        /// </summary>
        public DataTable EstructuraTablaReciboCobroFactura()
        {
            try
            {
                DataTable dti = new DataTable("tbl_ReciboCobroClienteFacturas");
                dti = this.EjecturaSQL("select * from tbl_ReciboCobroClienteFacturas where idrecibocobro='1'", "tbl_ReciboCobroClienteFacturas");
                return dti;
            }
            catch
            {
                return null;
            }
        }

        #endregion
    }
}
