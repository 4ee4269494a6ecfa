// Stand-in for the Access engine under System.Data.OleDb: fills a DataTable from a query on the SQLite file
// (see OleDbConnection.cs). Dates kept as text are read back as DateTime, as the Access engine would store them.
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        private readonly string sql;
        private readonly OleDbConnection conexion;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            sql = selectCommandText;
            conexion = selectConnection;
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand comando = new SqliteCommand(sql, conexion.conexion))
            using (SqliteDataReader lector = comando.ExecuteReader())
            {
                for (int i = 0; i < lector.FieldCount; i++)
                    if (!dataTable.Columns.Contains(lector.GetName(i)))
                        dataTable.Columns.Add(lector.GetName(i), lector.GetFieldType(i));
                int filas = 0;
                while (lector.Read())
                {
                    DataRow fila = dataTable.NewRow();
                    for (int i = 0; i < lector.FieldCount; i++)
                        if (!lector.IsDBNull(i))
                            fila[lector.GetName(i)] = lector.GetFieldType(i) == typeof(DateTime)
                                ? DateTime.Parse(lector.GetString(i), CultureInfo.CurrentCulture) : lector.GetValue(i);
                    dataTable.Rows.Add(fila);
                    fila.AcceptChanges();
                    filas++;
                }
                return filas;
            }
        }
    }
}
