/*
 * Runs LogicaNegocioXML against a database under a fresh temporary folder for every test; the
 * constructor creates the folder and Dispose removes it. BaseConDatos copies the Comercial.sql
 * script into BaseXml before constructing the logic. The assertions on P0001, P0002, V001 and
 * jperez rely on the rows that data provides, while the CrearTablasRecibo test starts from an
 * empty file instead. The tests cover filtered reads, both save methods inserting or updating by
 * primary key, rollback on a failing row, replacing a whole table, null dates, autoincrement
 * columns and the table listing.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace Comercial.Tests
{
    // Each test works on its own BaseXml\Comercial.mde in a new temporary folder.
    public class LogicaNegocioXMLTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own randomly named
        /// folder.
        /// </summary>
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public LogicaNegocioXMLTests()
        {
            Directory.CreateDirectory(Path.Combine(carpeta, "BaseXml"));
        }

        public void Dispose()
        {
            // The recursive delete removes the database and script the test left behind.
            Directory.Delete(carpeta, true);
        }

        private LogicaNegocioXML.LogicaNegocioXML BaseConDatos()
        {
            // File.Copy throws if the target already exists, so BaseConDatos can be called only
            // once per test.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BaseXml", "Comercial.sql"), Path.Combine(carpeta, "BaseXml", "Comercial.sql"));
            return new LogicaNegocioXML.LogicaNegocioXML(carpeta);
        }

        private static string[] Columna(DataTable tabla, string columna)
        {
            // Values are compared as strings, and DBNull becomes the empty string.
            return tabla.Rows.Cast<DataRow>().Select(r => r[columna].ToString()).ToArray();
        }

        [Fact]
        public void ConsultaFiltraYOrdena()
        {
            var logica = BaseConDatos();

            // pedidocab takes a filter and an order clause. For seller V001, descending pedidomat
            // puts P0002 before P0001.
            Assert.Equal(new[] { "P0002", "P0001" }, Columna(logica.pedidocab("codigo_vendedor='V001'", "pedidomat desc"), "pedidomat"));
        }

        [Fact]
        public void GuardarVariasTablasInsertaLasNuevasYActualizaLasExistentesPorClave()
        {
            var logica = BaseConDatos();
            // The time uses whole seconds because the date read back must equal this value
            // exactly.
            DateTime fecha = new DateTime(2024, 3, 5, 10, 0, 1);
            DataTable recibo = logica.EstructuraTablaReciboCobro();
            recibo.Rows.Add("000123", "0990000001001", fecha, "RECIBO DE COBRO");
            DataTable pedido = logica.pedidocab("pedidomat='P0001'", "");
            pedido.Rows[0]["total"] = 250.5m;
            // Setting this key makes the save update the existing P0001 row instead of adding
            // another.
            pedido.PrimaryKey = new[] { pedido.Columns["pedidomat"] };
            DataSet ds = new DataSet();
            ds.Tables.Add(recibo);
            ds.Tables.Add(pedido);

            // There is one flag per table, in DataSet order. True inserts the receipt as a new
            // row, and false updates the order by its key.
            Assert.Equal("OK", logica.guardarvariastablas(ds, new[] { true, false }));

            DataRow guardado = logica.EjecturaSQL("select * from tbl_ReciboCobroCliente", "tbl_ReciboCobroCliente").Rows[0];
            Assert.Equal(fecha, guardado["fechaRegistro"]);
            Assert.Equal("RECIBO DE COBRO", guardado["cadenaImpresion"]);
            Assert.Equal(250.5m, logica.pedidocab("pedidomat='P0001'", "").Rows[0]["total"]);
            // P0002 was not in the DataSet, so it keeps its original total of 72.
            Assert.Equal(72m, logica.pedidocab("pedidomat='P0002'", "").Rows[0]["total"]);
        }

        [Fact]
        public void GuardarVariasTablasDeshaceTodoSiUnaFilaFalla()
        {
            var logica = BaseConDatos();
            DateTime fecha = new DateTime(2024, 3, 5, 10, 0, 1);
            DataTable recibo = logica.EstructuraTablaReciboCobro();
            recibo.Rows.Add("000124", "0990000001001", fecha, "RECIBO DE COBRO");
            DataTable facturas = logica.EstructuraTablaReciboCobroFactura();
            facturas.Rows.Add("000124", "0990000001001", fecha, "001007000000010", "FACT");
            // The same row is added twice, so the save fails on a repeated row.
            facturas.Rows.Add("000124", "0990000001001", fecha, "001007000000010", "FACT");
            DataSet ds = new DataSet();
            ds.Tables.Add(recibo);
            ds.Tables.Add(facturas);

            Assert.StartsWith("ERROR: ", logica.guardarvariastablas(ds, new[] { true, true }));

            // The sum of the rows in both receipt tables is 0. This shows the receipt inserted
            // before the failing row was undone as well.
            Assert.Equal(0, logica.EstructuraTablaReciboCobro().Rows.Count + logica.EjecturaSQL("select * from tbl_ReciboCobroClienteFacturas", "").Rows.Count);
        }

        [Fact]
        public void GuardarVariasTablasConBarradoReemplazaLaTablaYQuitaLasComillas()
        {
            var logica = BaseConDatos();
            DataTable correos = logica.EjecturaSQL("select * from tbl_usuario_email where nombrecorto='jperez'", "tbl_usuario_email");
            // The new value contains a single quote, which this save method drops when it stores
            // the text.
            correos.Rows[0]["email"] = "j.o'neil@comercial.example";
            DataSet ds = new DataSet();
            ds.Tables.Add(correos);

            Assert.Equal("OK", logica.guardarvariastablasconbarrado(ds, new[] { true }));

            // With flag true, the whole table now holds only the row from the DataSet, stored as
            // j.oneil.
            Assert.Equal(new[] { "j.oneil@comercial.example" }, Columna(logica.EjecturaSQL("select * from tbl_usuario_email", ""), "email"));
        }

        [Fact]
        public void GuardarVariasTablasConBarradoActualizaSinBorrarLaTabla()
        {
            var logica = BaseConDatos();
            DataTable pedido = logica.pedidocab("pedidomat='P0001'", "");
            pedido.Rows[0]["total"] = 250.5m;
            pedido.PrimaryKey = new[] { pedido.Columns["pedidomat"] };
            DataSet ds = new DataSet();
            ds.Tables.Add(pedido);

            // Flag false updates the row by its key instead of emptying the table first.
            Assert.Equal("OK", logica.guardarvariastablasconbarrado(ds, new[] { false }));

            // All three orders remain, listed by pedidomat, and only P0001's total changed.
            Assert.Equal(new[] { "250.5", "72", "39.5" }, Columna(logica.pedidocab("", "pedidomat"), "total"));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void GuardarVariasTablasActualizaSinTocarLaColumnaAutonumerica(bool conBarrado)
        {
            var logica = BaseConDatos();
            // The table is created only in this test's copy. On an empty table the autoincrement
            // gives the inserted row id 1.
            logica.EjecturaSQL("create table tbl_notas (id integer primary key autoincrement, codigo varchar(10), nota varchar(50))", "");
            logica.EjecturaSQL("insert into tbl_notas (codigo, nota) values ('A', 'uno')", "");
            DataTable notas = new DataTable("tbl_notas");
            notas.Columns.Add("id", typeof(int)).AutoIncrement = true;
            notas.Columns.Add("codigo");
            notas.Columns.Add("nota");
            // The key is codigo, not id, so the update finds row A by its code.
            notas.PrimaryKey = new[] { notas.Columns["codigo"] };
            // id is left null, and the stored id must stay 1 whichever save method runs.
            notas.Rows.Add(null, "A", "dos");
            DataSet ds = new DataSet();
            ds.Tables.Add(notas);

            Assert.Equal("OK", conBarrado ? logica.guardarvariastablasconbarrado(ds, new[] { false }) : logica.guardarvariastablas(ds, new[] { false }));

            DataRow guardada = logica.EjecturaSQL("select * from tbl_notas", "").Rows[0];
            // "1 dos" means the id is unchanged and the note was updated.
            Assert.Equal("1 dos", guardada["id"] + " " + guardada["nota"]);
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(false, false)]
        [InlineData(true, true)]
        [InlineData(true, false)]
        public void GuardarVariasTablasGuardaLaFechaNulaComoNula(bool conBarrado, bool nuevo)
        {
            var logica = BaseConDatos();
            DataTable pedido = logica.pedidocab("pedidomat='P0001'", "");
            // When nuevo is true, the row is renamed P0009 and inserted; otherwise P0001 is
            // updated. The four cases cover both methods and both paths.
            pedido.Rows[0]["pedidomat"] = nuevo ? "P0009" : "P0001";
            pedido.Rows[0]["fecha"] = DBNull.Value;
            pedido.PrimaryKey = new[] { pedido.Columns["pedidomat"] };
            DataSet ds = new DataSet();
            ds.Tables.Add(pedido);

            Assert.Equal("OK", conBarrado ? logica.guardarvariastablasconbarrado(ds, new[] { nuevo }) : logica.guardarvariastablas(ds, new[] { nuevo }));

            // The query for null dates must return exactly the saved order, P0009 or P0001.
            Assert.Equal(new[] { pedido.Rows[0]["pedidomat"].ToString() }, Columna(logica.pedidocab("fecha is null", ""), "pedidomat"));
        }

        [Fact]
        public void GuardarVariasTablasActualizaPorUnaClaveConFecha()
        {
            var logica = BaseConDatos();
            DataTable pedido = logica.pedidocab("pedidomat='P0001'", "");
            pedido.Rows[0]["total"] = 250.5m;
            // This is a two-column key that includes a date, so the update must also match the row
            // by its stored date.
            pedido.PrimaryKey = new[] { pedido.Columns["pedidomat"], pedido.Columns["fecha"] };
            DataSet ds = new DataSet();
            ds.Tables.Add(pedido);

            Assert.Equal("OK", logica.guardarvariastablas(ds, new[] { false }));

            Assert.Equal(250.5m, logica.pedidocab("pedidomat='P0001'", "").Rows[0]["total"]);
        }

        [Fact]
        public void ActualizarEstadoPedidoGuardaEstadoYObservacion()
        {
            var logica = BaseConDatos();
            DataTable estado = new DataTable();
            estado.Columns.Add("numero_ordenpedido");
            estado.Columns.Add("estado_pedido");
            estado.Columns.Add("observaciones_autorizacion");
            // The columns are the order number, the new state and the remark.
            estado.Rows.Add("P0002", "AUTORIZADO", "Aprobado por crédito");

            Assert.Equal("OK", logica.actualizarestadopedido(estado));

            DataRow pedido = logica.pedidocab("pedidomat='P0002'", "").Rows[0];
            // The stored state is a sentence built around AUTORIZADO, not the bare value.
            Assert.Equal("Pedido guardado en estado AUTORIZADO", pedido["estadopedidomat"]);
            Assert.Equal("Aprobado por crédito", pedido["observacion_autorizacion"]);
        }

        [Fact]
        public void CrearTablasReciboEnUnArchivoNuevoYNoDosVeces()
        {
            // A zero-length file with no script, so the database starts with no tables.
            File.Create(Path.Combine(carpeta, "BaseXml", "Comercial.mde")).Dispose();
            var logica = new LogicaNegocioXML.LogicaNegocioXML(carpeta);

            Assert.Equal("OK", logica.CrearTablasRecibo());
            // The second call must not return OK because the tables already exist.
            Assert.NotEqual("OK", logica.CrearTablasRecibo());

            // Exactly the two receipt tables exist; they are sorted by name before the comparison.
            Assert.Equal(new[] { "tbl_ReciboCobroCliente", "tbl_ReciboCobroClienteFacturas" }, Columna(logica.ObtenerTablasBdd(), "TABLE_NAME").OrderBy(n => n));
        }

        [Fact]
        public void ObtenerTablasBddDejaFueraLasVistas()
        {
            var nombres = Columna(BaseConDatos().ObtenerTablasBdd(), "TABLE_NAME");

            Assert.Contains("com_red", nombres);
            Assert.Contains("tbl_direcciones", nombres);
            // v_tbl_direcciones must not be listed, while its table tbl_direcciones must be.
            Assert.DoesNotContain("v_tbl_direcciones", nombres);
        }

        [Fact]
        public void VerificarBonificacionesMatrizTraeLasDeLosCodigosPorNivel()
        {
            var logica = BaseConDatos();
            DataTable detalle = new DataTable();
            detalle.Columns.Add("codigo");
            detalle.Rows.Add("A001");
            detalle.Rows.Add("A003");
            // This code contains a single quote and matches nothing, but the query must still run.
            detalle.Rows.Add("X'9");

            DataTable bonificaciones = logica.VerificarBonificacionesMatriz(detalle);

            // Three bonus rows are expected, two at level 1 and one at level 2, all for A001 or
            // A003.
            Assert.Equal(new[] { "1", "1", "2" }, Columna(bonificaciones, "nivel_bonificacion"));
            Assert.Equal(new[] { "A001", "A003" }, Columna(bonificaciones, "codigo").Distinct().OrderBy(c => c));
        }
    }
}
