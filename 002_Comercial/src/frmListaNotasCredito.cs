using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Comercial.Modelos;

namespace Comercial
{
    /// <summary>
    /// The client's credit notes with the balance still free: each note's balance less what the
    /// receipt's payments already take from it. The chosen notes go back to the receipt.
    /// </summary>
    public partial class frmListaNotasCredito : Form
    {
        public bool salir;
        private txt_nota_dev frm;

        public frmListaNotasCredito(List<NotaCreditoSAP> notasCreditoCliente, txt_nota_dev frm, DataTable dt_pagos, decimal valorFila)
        {
            InitializeComponent();
            this.frm = frm;
            this.Text = "Notas de crédito - valor a cubrir " + valorFila.ToString("0.00");
            List<NotaCreditoSAP> notas = new List<NotaCreditoSAP>();
            foreach (NotaCreditoSAP nota in notasCreditoCliente)
            {
                double aplicado = 0;
                foreach (DataRow pago in dt_pagos.Rows)
                {
                    if (pago["cb_tipo_pago"].ToString() == "NOTA DE CRÉDITO" && pago["nro_documento"].ToString() == nota.NotaCredito && pago["valor_pago"].ToString() != "")
                        aplicado += Convert.ToDouble(pago["valor_pago"]);
                }
                notas.Add(new NotaCreditoSAP { NotaCredito = nota.NotaCredito, FechaEmision = nota.FechaEmision, ValorNC = nota.ValorNC, SaldoNC = Math.Round(nota.SaldoNC - aplicado, 2), NotaDevolucion = nota.NotaDevolucion, Registrado = nota.Registrado });
            }
            dg_lista.DataSource = notas;
        }

        private void dg_lista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnSeleccionar_Click(sender, e);
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            frm.notasCreditoSeleccioandas = dg_lista.SelectedRows.Cast<DataGridViewRow>().OrderBy(x => x.Index).Select(x => (NotaCreditoSAP)x.DataBoundItem).ToList();
            salir = true;
            Close();
        }
    }
}
