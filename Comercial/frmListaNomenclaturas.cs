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
    public class frmListaNomenclaturas : frmLista
    {
        public frmListaNomenclaturas(string strweb, txt_nota_dev frm, string tipoPago)
        {
            this.frm = frm;
            this.Text = "Nomenclaturas " + tipoPago;
            DataTable dt = new LogicaNegocios().NomenclaturasComercial(strweb);
            dt.DefaultView.RowFilter = "nom_tipo_pago = '" + tipoPago + "'";
            dg_lista.DataSource = dt.DefaultView;
        }

        protected override void Seleccionar(DataGridViewRow filaLista)
        {
            DataRowView fila = (DataRowView)filaLista.DataBoundItem;
            frm.nomenclaturaSeleccionada = new NomenclaturaModel { nom_codigo = fila["nom_codigo"].ToString(), nom_descripcion = fila["nom_descripcion"].ToString() };
        }
    }
}
