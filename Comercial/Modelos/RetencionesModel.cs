/*
 * Plain data holder pairing a description with its short form.
 */
namespace Comercial.Modelos
{
    public class RetencionesModel
    {
        public string ret_descripcion { get; set; }
        public string ret_descripcion_corta { get; set; }
    }

}
