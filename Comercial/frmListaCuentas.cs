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
    public class frmListaCuentas : frmLista
    {
        public frmListaCuentas(string strweb, txt_nota_dev frm)
        {
            this.frm = frm;
            this.Text = "Cuentas";
            dg_lista.DataSource = new LogicaNegocios().Cuentas(strweb);
        }

        protected override void Seleccionar(DataGridViewRow filaLista)
        {
            DataRowView fila = (DataRowView)filaLista.DataBoundItem;
            frm.bancoModelSeleccionado = new BancoModel { cuenta = fila["cuenta"].ToString(), numero = fila["numero"].ToString(), descripcion = fila["descripcion"].ToString() };
        }
    }
}
