// Stand-in for the Exportable NuGet package (not served): the attribute and the enum that
// Comercial/Modelos/DetalleDevolucion.cs puts on its properties.
namespace Exportable.Attribute
{
    using Exportable.Models;

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class ExportableAttribute : System.Attribute
    {
        public ExportableAttribute(int position, string headerName, FieldValueType typeValue, string format = null)
        {
            Position = position;
            HeaderName = headerName;
            TypeValue = typeValue;
            Format = format;
        }

        public int Position { get; }
        public string HeaderName { get; }
        public FieldValueType TypeValue { get; }
        public string Format { get; }
    }
}

namespace Exportable.Models
{
    public enum FieldValueType
    {
        String,
        Numeric,
        Datetime
    }
}
