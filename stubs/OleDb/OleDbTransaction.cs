// Stand-in for the Access engine under System.Data.OleDb: a transaction on the SQLite file (see OleDbConnection.cs).
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbTransaction
    {
        internal readonly SqliteTransaction transaccion;

        internal OleDbTransaction(SqliteTransaction transaccion)
        {
            this.transaccion = transaccion;
        }

        public void Commit()
        {
            transaccion.Commit();
        }

        public void Rollback()
        {
            transaccion.Rollback();
        }
    }
}
