// Stand-in for the Access engine (Microsoft.ACE.OLEDB.12.0) under System.Data.OleDb: the file named by
// "Data Source" is a SQLite database (Mono.Data.Sqlite), made from the .sql script beside it when absent.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly string ruta;
        internal readonly SqliteConnection conexion;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder cadena = new DbConnectionStringBuilder { ConnectionString = connectionString };
            // Only Data Source is read and Provider is ignored, whereas OleDb needs a valid
            // Provider keyword.
            ruta = cadena["Data Source"].ToString().Replace('\\', Path.DirectorySeparatorChar);
            conexion = new SqliteConnection("Data Source=" + ruta);
        }

        public ConnectionState State
        {
            get { return conexion.State; }
        }

        public void Open()
        {
            string script = File.Exists(ruta) ? null : File.ReadAllText(Path.ChangeExtension(ruta, ".sql"));
            conexion.Open();
            if (script != null)
                using (SqliteCommand comando = new SqliteCommand(script, conexion))
                    comando.ExecuteNonQuery();
        }

        public void Close()
        {
            conexion.Close();
        }

        public void Dispose()
        {
            conexion.Dispose();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(conexion.BeginTransaction());
        }

        public DataTable GetSchema(string collectionName)
        {
            // Only Tables is served; other collection names throw NotSupportedException, unlike
            // OleDb.
            if (collectionName != "Tables")
                throw new NotSupportedException(collectionName);
            DataTable tablas = new DataTable("Tables");
            new OleDbDataAdapter("select name as TABLE_NAME, case when substr(name, 1, 7) = 'sqlite_' then 'SYSTEM TABLE' when type = 'view' then 'VIEW' else 'TABLE' end as TABLE_TYPE from sqlite_master where type in ('table', 'view')", this).Fill(tablas);
            return tablas;
        }
    }
}
