using System;
using System.Windows.Forms;

namespace Comercial
{
    /// <summary>
    /// Asks which network reaches the service: Internet or the local network. Closing it without
    /// choosing leaves salir true.
    /// </summary>
    public partial class frm_Red : Form
    {
        public bool salir = true;
        public bool Internet;

        public frm_Red()
        {
            InitializeComponent();
        }

        private void btnInternet_Click(object sender, EventArgs e)
        {
            Internet = true;
            salir = false;
            Close();
        }

        private void btnRedLocal_Click(object sender, EventArgs e)
        {
            Internet = false;
            salir = false;
            Close();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
