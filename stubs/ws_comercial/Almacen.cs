// Stand-in for the comercial web service's database: a SQLite file made fresh at each start from the *.sql beside the exe.
using System;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace ws_comercial
{
    public static class Almacen
    {
        static SqliteConnection cn;
        static readonly object bloqueo = new object();

        public static string Carpeta
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public static void Iniciar()
        {
            string archivo = Path.Combine(Carpeta, "ws_comercial.db");
            if (File.Exists(archivo)) File.Delete(archivo);
            cn = new SqliteConnection("Data Source=" + archivo);
            cn.Open();
            foreach (string sql in Directory.GetFiles(Carpeta, "*.sql").OrderBy(x => Path.GetFileName(x), StringComparer.Ordinal))
                Ejecutar(File.ReadAllText(sql));
        }

        // Values are bound in order to the '?' marks of the SQL.
        static SqliteCommand Comando(string sql, object[] valores)
        {
            SqliteCommand cmd = new SqliteCommand(sql, cn);
            foreach (object v in valores)
                cmd.Parameters.Add(new SqliteParameter { Value = v ?? DBNull.Value });
            return cmd;
        }

        public static DataTable Consulta(string sql, params object[] valores)
        {
            lock (bloqueo)
            {
                DataTable dt = new DataTable("Tabla");
                using (SqliteCommand cmd = Comando(sql, valores))
                using (SqliteDataReader dr = cmd.ExecuteReader())
                {
                    // A computed column has no declared type and would take the type of its first value: numbers become decimal.
                    for (int i = 0; i < dr.FieldCount; i++)
                    {
                        Type tipo = dr.GetFieldType(i);
                        if (string.IsNullOrEmpty(dr.GetDataTypeName(i)) && (tipo == typeof(long) || tipo == typeof(double))) tipo = typeof(decimal);
                        dt.Columns.Add(dr.GetName(i), tipo);
                    }
                    object[] fila = new object[dr.FieldCount];
                    while (dr.Read())
                    {
                        dr.GetValues(fila);
                        dt.Rows.Add(fila);
                    }
                }
                return dt;
            }
        }

        public static int Ejecutar(string sql, params object[] valores)
        {
            lock (bloqueo)
            {
                using (SqliteCommand cmd = Comando(sql, valores))
                    return cmd.ExecuteNonQuery();
            }
        }

        public static object Valor(string sql, params object[] valores)
        {
            lock (bloqueo)
            {
                using (SqliteCommand cmd = Comando(sql, valores))
                    return cmd.ExecuteScalar();
            }
        }
    }
}
