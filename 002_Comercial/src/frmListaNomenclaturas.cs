using System;
using System.Data;
using System.Windows.Forms;
using Comercial.Modelos;
using LogicaConeccion2;

namespace Comercial
{
    /// <summary>
    /// The commercial nomenclatures of a prompt payment or trade discount; the chosen one goes
    /// back to the receipt.
    /// </summary>
    public partial class frmListaNomenclaturas : Form
    {
        public bool salir;
        private txt_nota_dev frm;

        public frmListaNomenclaturas(string strweb, txt_nota_dev frm, string tipoPago)
        {
            InitializeComponent();
            this.frm = frm;
            this.Text = "Nomenclaturas " + tipoPago;
            DataTable dt = new LogicaNegocios().NomenclaturasComercial(strweb);
            dt.DefaultView.RowFilter = "nom_tipo_pago = '" + tipoPago + "'";
            dg_lista.DataSource = dt.DefaultView;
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
            frm.nomenclaturaSeleccionada = new NomenclaturaModel { nom_codigo = fila["nom_codigo"].ToString(), nom_descripcion = fila["nom_descripcion"].ToString() };
            salir = true;
            Close();
        }
    }
}
