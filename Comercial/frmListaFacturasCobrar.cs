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
    public class frmListaFacturasCobrar : frmLista
    {
        public frmListaFacturasCobrar(txt_nota_dev frm, DataGridView dg_facturas)
        {
            this.frm = frm;
            this.Text = "Facturas";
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

        protected override void Seleccionar(DataGridViewRow filaLista)
        {
            DataRowView fila = (DataRowView)filaLista.DataBoundItem;
            frm.serieSeleccionada = new SerieFacturaModel { seriefactura = fila["num_factura"].ToString(), valor = fila["valor_acobrar"].ToString() };
        }
    }
}
