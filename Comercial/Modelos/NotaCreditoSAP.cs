/*
 * Data holder for a credit note, with its issue date, its value and balance as doubles, and a
 * related return note.
 */
namespace Comercial.Modelos
{
    public class NotaCreditoSAP
    {
        public string NotaCredito { get; set; }
        public string FechaEmision { get; set; }
        public double ValorNC { get; set; }
        public double SaldoNC { get; set; }
        public string NotaDevolucion { get; set; }
        /// <summary>
        /// Defaults to false on every new instance.
        /// </summary>
        public bool Registrado { get; set; } = false;
    }
}
