/*
 * Plain data holder pairing an account and number with a description.
 */
namespace Comercial.Modelos
{
    public class BancoModel
    {
        public string cuenta { get; set; }
        public string numero { get; set; }
        public string descripcion { get; set; }
    }

}
