/*
 * Plain data holder pairing a code with its description.
 */
namespace Comercial.Modelos
{
   public class NomenclaturaModel
    { 
        public string nom_codigo { get; set; }
        public string nom_descripcion { get; set; }
    }
}
