// Stand-in for the Access engine under System.Data.OleDb: a command on the SQLite file (see OleDbConnection.cs);
// the "?" placeholders take the parameters in the order they were added.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand comando = new SqliteCommand(CommandText, Connection.conexion))
            {
                if (Transaction != null)
                    comando.Transaction = Transaction.transaccion;
                foreach (object valor in Parameters.valores)
                    comando.Parameters.Add(new SqliteParameter { Value = valor });
                return comando.ExecuteNonQuery();
            }
        }
    }
}
