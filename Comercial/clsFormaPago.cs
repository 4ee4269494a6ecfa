/*
 * Holds one payment method as a numeric id plus its name.
 */
namespace Comercial
{
    public class clsFormaPago
    {
        public int id { get; set; }
        public string formapago { get; set; }

    }
}
