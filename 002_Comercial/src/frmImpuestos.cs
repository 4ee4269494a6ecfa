using System;
using System.Data;
using System.Windows.Forms;
using Comercial.Modelos;
using LogicaConeccion2;

namespace Comercial
{
    /// <summary>
    /// The withholding tax codes; the chosen one goes back to the receipt.
    /// </summary>
    public partial class frmImpuestos : Form
    {
        public bool salir;
        private txt_nota_dev frm;

        public frmImpuestos(string strweb, txt_nota_dev frm)
        {
            InitializeComponent();
            this.frm = frm;
            dg_lista.DataSource = new LogicaNegocios().RetencionesComercial(strweb);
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
            frm.retencionSeleccioanda = new RetencionesModel { ret_descripcion = fila["ret_descripcion"].ToString(), ret_descripcion_corta = fila["ret_descripcion_corta"].ToString() };
            salir = true;
            Close();
        }
    }
}
