/*
 * Describes one row of a return-detail export. Each ExportableAttribute gives the column's
 * position, its header text and its value type, so the Exportable library lays the fourteen
 * columns out in the order 1 to 14.
 */
using Exportable.Attribute;
using Exportable.Models;

namespace Comercial.Modelos
{
    public class DetalleDevolucion
    {
        [ExportableAttribute(1, "Factura", FieldValueType.String)]
        public string Factura { set; get; }
        /// <summary>
        /// Declared as a date column with a yyyy-MM-dd format, although the property itself is a
        /// string.
        /// </summary>
        [ExportableAttribute(2, "FechaFactura", FieldValueType.Datetime, "yyyy-MM-dd")]
        public string FechaFactura { set; get; }
        [ExportableAttribute(3, "RUC", FieldValueType.String)]
        public string RUC { set; get; }
        [ExportableAttribute(4, "Razón Social", FieldValueType.String)]
        public string RazonSocial { set; get; }
        [ExportableAttribute(5, "CodigoProducto", FieldValueType.String)]
        public string CodigoProducto { set; get; }
        [ExportableAttribute(6, "Descripcion", FieldValueType.String)]
        public string Descripcion { set; get; }
        /// <summary>
        /// EnteroDev, UnidadDev and Entero are string properties exported as String columns.
        /// </summary>
        [ExportableAttribute(7, "EnteroDev", FieldValueType.String)]
        public string EnteroDev { set; get; }
        [ExportableAttribute(8, "UnidadDev", FieldValueType.String)]
        public string UnidadDev { set; get; }
        [ExportableAttribute(9, "Entero", FieldValueType.String)]
        public string Entero { set; get; }
        [ExportableAttribute(10, "Lote", FieldValueType.String)]
        public string Lote { set; get; }
        [ExportableAttribute(11, "Fecha", FieldValueType.Datetime, "yyyy-MM-dd")]
        public string Fecha { set; get; }                
        /// <summary>
        /// Price, discount and total are decimals marked Numeric, unlike the string-typed columns
        /// above.
        /// </summary>
        [ExportableAttribute(12, "Precio", FieldValueType.Numeric)]
        public decimal Precio { set; get; }
        [ExportableAttribute(13, "Descuento", FieldValueType.Numeric)]
        public decimal Descuento { set; get; }
        [ExportableAttribute(14, "PrecioTotal", FieldValueType.Numeric)]
        public decimal PrecioTotal { set; get; }
    }
}
