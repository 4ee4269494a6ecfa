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
    public class frmListaBancosTorrarex : frmLista
    {
        public frmListaBancosTorrarex(string strweb, txt_nota_dev frm)
        {
            this.frm = frm;
            this.Text = "Bancos";
            dg_lista.DataSource = new LogicaNegocios().Bancos(strweb);
        }

        protected override void Seleccionar(DataGridViewRow filaLista)
        {
            DataRowView fila = (DataRowView)filaLista.DataBoundItem;
            frm.bancoTorrarexModelSeleccionado = new BancoTorrarexModel { banco = fila["banco"].ToString(), descripcion = fila["descripcion"].ToString() };
        }
    }
}
