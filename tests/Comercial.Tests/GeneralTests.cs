/*
 * Checks cl_general.Join on two in-memory tables keyed by invoice number. When the second table
 * repeats a column name, its copy gets the suffix _2. Only rows whose keys match in both tables
 * are kept: F2 is the only shared key, so there is one row.
 */
using System.Data;
using LogicaNegocioXML;
using Xunit;

namespace Comercial.Tests
{
    public class GeneralTests
    {
        [Fact]
        public void JoinUneDosTablasPorSuClave()
        {
            var facturas = new DataTable("facturas");
            facturas.Columns.Add("numero", typeof(string));
            facturas.Columns.Add("valor", typeof(decimal));
            facturas.Rows.Add("F1", 10m);
            facturas.Rows.Add("F2", 20m);
            var pagos = new DataTable("pagos");
            pagos.Columns.Add("numero", typeof(string));
            pagos.Columns.Add("valor", typeof(decimal));
            pagos.Rows.Add("F2", 5m);

            DataTable unida = cl_general.Join(facturas, pagos,
                new[] { facturas.Columns["numero"] }, new[] { pagos.Columns["numero"] });

            Assert.Equal(new[] { "numero", "valor", "numero_2", "valor_2" },
                new[] { unida.Columns[0].ColumnName, unida.Columns[1].ColumnName, unida.Columns[2].ColumnName, unida.Columns[3].ColumnName });
            Assert.Equal(1, unida.Rows.Count);
            DataRow f2 = unida.Rows[0];
            Assert.Equal(5m, f2["valor_2"]);
            // This joins the table with itself by column name. F1 and F2 each match only
            // themselves, which gives 2 rows.
            Assert.Equal(2, cl_general.Join(facturas, facturas, "numero", "numero").Rows.Count);
        }
    }
}
