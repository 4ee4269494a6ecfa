using System;
using System.Windows.Forms;

namespace Comercial
{
    /// <summary>
    /// The list that each picker of the receipt shows; the chosen row goes back to the receipt.
    /// </summary>
    public partial class frmLista : Form
    {
        public bool salir;
        protected txt_nota_dev frm;

        public frmLista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the chosen row on the receipt.
        /// </summary>
        protected virtual void Seleccionar(DataGridViewRow fila)
        {
        }

        private void dg_lista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnSeleccionar_Click(sender, e);
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            if (dg_lista.CurrentRow == null)
                return;
            Seleccionar(dg_lista.CurrentRow);
            salir = true;
            Close();
        }
    }
}
