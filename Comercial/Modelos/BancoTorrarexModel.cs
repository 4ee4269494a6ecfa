/*
 * Plain data holder pairing a bank identifier with its description.
 */
namespace Comercial.Modelos
{
    public class BancoTorrarexModel
    {
        public string banco { get; set; }
        public string descripcion { get; set; }
    }
}
