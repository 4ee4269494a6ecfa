/*
 * Plain data holder for one lot check result: invoice series, product, lot, date text and a Valido
 * flag.
 */
namespace Comercial.Modelos
{
    public class LotesNoValidos
    {
        public string SerieFactura { get; set; }
        public string Producto { get; set; }
        public string Lote { get; set; }
        public string Fecha { get; set; }
        public string Descripcion { get; set; }
        public bool Valido { get; set; }
    }
}
