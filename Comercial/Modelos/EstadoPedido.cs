/*
 * Plain data holder pairing an Estado string with its description.
 */
namespace Comercial.Modelos
{
    public class EstadoPedido
    {
        public string Estado { get; set; }
        public string Descripcion { get; set; }
    }
}
