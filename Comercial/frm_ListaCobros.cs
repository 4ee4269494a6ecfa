/*
 * Shows the collection receipts for the set network and user between two picked dates. The search
 * runs once when the form loads and again on each Buscar click. The caller must set Red and
 * Usuario before the form is shown.
 */
using System;
using System.Windows.Forms;
using LogicaConeccion2;

namespace Comercial
{
    /// <summary>
    /// The user's collection receipts issued between two dates.
    /// </summary>
    public partial class frm_ListaCobros : Form
    {
        public string Usuario { get; set; }
        public string Red { get; set; }
        public string codigovendedor { get; set; }

        public frm_ListaCobros()
        {
            InitializeComponent();
            // The range starts on the first day of the current month. The end date keeps the
            // picker's default.
            dtp_desde.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        private void frm_ListaCobros_Load(object sender, EventArgs e)
        {
            Buscar();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            try
            {
                LogicaNegocios ln = new LogicaNegocios();
                // Both dates are sent as yyyy-MM-dd text.
                dg_recibos.DataSource = ln.RecibosDeCobroFiltros(Red, Usuario, dtp_desde.Value.ToString("yyyy-MM-dd"), dtp_hasta.Value.ToString("yyyy-MM-dd"));
            }
            catch (Exception ex)
            {
                // On failure only the message is shown, and the grid keeps whatever it showed
                // before.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
