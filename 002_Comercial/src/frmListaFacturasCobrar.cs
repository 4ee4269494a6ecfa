using System;
using System.Data;
using System.Windows.Forms;
using Comercial.Modelos;

namespace Comercial
{
    /// <summary>
    /// The invoices ticked in the receipt's grid, with the amount to collect of each; the chosen
    /// one goes back to the receipt.
    /// </summary>
    public partial class frmListaFacturasCobrar : Form
    {
        public bool salir;
        private txt_nota_dev frm;

        public frmListaFacturasCobrar(txt_nota_dev frm, DataGridView dg_facturas)
        {
            InitializeComponent();
            this.frm = frm;
            DataTable dt = new DataTable();
            dt.Columns.Add("num_factura");
            dt.Columns.Add("valor_acobrar");
            foreach (DataGridViewRow fila in dg_facturas.Rows)
            {
                if (Convert.ToBoolean(fila.Cells["seleccion_factura"].Value))
                    dt.Rows.Add(fila.Cells["num_factura"].Value, fila.Cells["valor_acobrar"].Value);
            }
            dg_lista.DataSource = dt;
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
            frm.serieSeleccionada = new SerieFacturaModel { seriefactura = fila["num_factura"].ToString(), valor = fila["valor_acobrar"].ToString() };
            salir = true;
            Close();
        }
    }
}
