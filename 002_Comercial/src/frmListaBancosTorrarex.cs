using System;
using System.Data;
using System.Windows.Forms;
using Comercial.Modelos;
using LogicaConeccion2;

namespace Comercial
{
    /// <summary>
    /// The banks a cheque can be drawn on; the chosen one goes back to the receipt.
    /// </summary>
    public partial class frmListaBancosTorrarex : Form
    {
        public bool salir;
        private txt_nota_dev frm;

        public frmListaBancosTorrarex(string strweb, txt_nota_dev frm)
        {
            InitializeComponent();
            this.frm = frm;
            dg_lista.DataSource = new LogicaNegocios().Bancos(strweb);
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
            DataRowView fila = (DataRowView)dg_lista.CurrentRow.DataBoundItem;
            frm.bancoTorrarexModelSeleccionado = new BancoTorrarexModel { banco = fila["banco"].ToString(), descripcion = fila["descripcion"].ToString() };
            salir = true;
            Close();
        }
    }
}
