using System;
using System.Data;
using System.Windows.Forms;
using Comercial.Modelos;
using LogicaConeccion2;

namespace Comercial
{
    /// <summary>
    /// The company's accounts for a transfer or deposit; the chosen one goes back to the receipt.
    /// </summary>
    public partial class frmListaCuentas : Form
    {
        public bool salir;
        private txt_nota_dev frm;

        public frmListaCuentas(string strweb, txt_nota_dev frm)
        {
            InitializeComponent();
            this.frm = frm;
            dg_lista.DataSource = new LogicaNegocios().Cuentas(strweb);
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
            frm.bancoModelSeleccionado = new BancoModel { cuenta = fila["cuenta"].ToString(), numero = fila["numero"].ToString(), descripcion = fila["descripcion"].ToString() };
            salir = true;
            Close();
        }
    }
}
