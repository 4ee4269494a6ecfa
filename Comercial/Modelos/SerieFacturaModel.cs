/*
 * Plain data holder pairing an invoice series with a text value.
 */
namespace Comercial.Modelos
{
    public class SerieFacturaModel
    {
        public string seriefactura { get; set; }
        public string valor { get; set; }
    }
}
