/*
 * Lists the withholding tax codes for a receipt form and hands the one the user picks back to it.
 * The constructor binds the grid to the codes fetched for the given connection value; the
 * overridden Seleccionar then builds a RetencionesModel from the chosen row and stores it on that
 * form.
 */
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
    public class frmImpuestos : frmLista
    {
        public frmImpuestos(string strweb, txt_nota_dev frm)
        {
            this.frm = frm;
            this.Text = "Impuestos";
            // The grid's rows must be DataRowView items, because Seleccionar casts each bound item
            // to that type.
            dg_lista.DataSource = new LogicaNegocios().RetencionesComercial(strweb);
        }

        protected override void Seleccionar(DataGridViewRow filaLista)
        {
            DataRowView fila = (DataRowView)filaLista.DataBoundItem;
            // Only the two description columns are copied. A database null in either one becomes
            // an empty string through ToString.
            frm.retencionSeleccioanda = new RetencionesModel { ret_descripcion = fila["ret_descripcion"].ToString(), ret_descripcion_corta = fila["ret_descripcion_corta"].ToString() };
        }
    }
}
