/*
 * Plain data holder for one deposit record, with amounts and identifiers stored as text, an
 * optional date and a boolean check flag.
 */
using System;

namespace Comercial.Modelos
{
    public class DepositoModel
    {
        public string   secuencial { get; set; }
        public string   ruc { get; set; }
        public string   nombres { get; set; }
        public string   valor { get; set; }
        public string   banco { get; set; }
        public string   documento { get; set; }
        /// <summary>
        /// Nullable, so a record can exist without a date.
        /// </summary>
        public Nullable<DateTime>    fecha { get; set; }
        public bool     check { get; set; }
        public string   tipopago { get; set; }
        public string   nro_cheque { get; set; }
        public Int32    rrp_orden { get; set; }
    }
}
