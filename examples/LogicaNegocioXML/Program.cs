/*
 * Opens LogicaNegocioXML on the folder of the running executable, then lists clients, writes an
 * order state and reads it back, asks for bonuses of two article codes, and joins articles with
 * classes. The state write must come before the pedidocab read, since that read shows what the
 * write stored.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;

namespace EjemploLogicaNegocioXML
{
    // Llamadas de LogicaNegocioXML que el programa no hace, sobre la base BaseXml\Comercial.mde junto al ejemplo.
    class Program
    {
        static void Main()
        {
            // Assembly.GetEntryAssembly().Location gives the path of the executable, and
            // GetDirectoryName turns it into its folder.
            LogicaNegocioXML.LogicaNegocioXML logica = new LogicaNegocioXML.LogicaNegocioXML(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location));

            Console.WriteLine("Clientes del vendedor V001:");
            foreach (DataRow r in logica.clientes("codigo_vendedor='V001'", "razon_social").Rows)
                Console.WriteLine("  " + r["codigo_cliente"] + " " + r["razon_social"]);

            // Columns.Add with a name alone makes string columns, so the order number, state and
            // note all go in as text.
            DataTable estado = new DataTable();
            estado.Columns.Add("numero_ordenpedido");
            estado.Columns.Add("estado_pedido");
            estado.Columns.Add("observaciones_autorizacion");
            estado.Rows.Add("P0001", "AUTORIZADO", "Aprobado por crédito");
            Console.WriteLine("Estado del pedido P0001: " + logica.actualizarestadopedido(estado));
            // Rows[0] throws IndexOutOfRangeException if no order matches P0001.
            DataRow pedido = logica.pedidocab("pedidomat='P0001'", "").Rows[0];
            Console.WriteLine("  " + pedido["estadopedidomat"] + " / " + pedido["observacion_autorizacion"]);

            DataTable detalle = new DataTable();
            detalle.Columns.Add("codigo");
            detalle.Rows.Add("A001");
            detalle.Rows.Add("A002");
            Console.WriteLine("Bonificaciones de A001 y A002:");
            foreach (DataRow r in logica.VerificarBonificacionesMatriz(detalle).Rows)
                Console.WriteLine("  " + r["codigo"] + " nivel " + r["nivel_bonificacion"] + ": desde " + r["cantidad_minima"] + " lleva " + r["cantidad_bonificada"] + " " + r["codigo_bonificado"]);

            Console.WriteLine("Artículos con su clase:");
            // Each joined row must have a descripcion_2 column next to descripcion; indexing a
            // name that is missing throws ArgumentException.
            foreach (DataRow r in logica.Join(logica.articulos("", "codigo"), logica.clases("", ""), "codigo_clase", "codigo_clase").Rows)
                Console.WriteLine("  " + r["codigo"] + " " + r["descripcion"] + " - " + r["descripcion_2"]);
        }
    }
}
