/*
 * Lists a client's credit notes with each note's balance lowered by what the receipt's payment
 * grid already applies to it. The user can pick several notes, and they go back to the receipt
 * form in grid order. The caller's list stays untouched: each note is copied with the adjusted
 * balance.
 */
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
    public class frmListaNotasCredito : frmLista
    {
        public frmListaNotasCredito(List<NotaCreditoSAP> notasCreditoCliente, txt_nota_dev frm, DataTable dt_pagos, decimal valorFila)
        {
            this.frm = frm;
            this.Name = "frmListaNotasCredito";
            this.ClientSize = new System.Drawing.Size(720, 350);
            // The base grid allows one row only; here several notes may be chosen to cover one
            // amount.
            dg_lista.MultiSelect = true;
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
                // The balance is not clamped at zero. For example, a balance of 100 with payments
                // of 30 and 20.50 against the note shows 49.50.
                notas.Add(new NotaCreditoSAP { NotaCredito = nota.NotaCredito, FechaEmision = nota.FechaEmision, ValorNC = nota.ValorNC, SaldoNC = Math.Round(nota.SaldoNC - aplicado, 2), NotaDevolucion = nota.NotaDevolucion, Registrado = nota.Registrado });
            }
            dg_lista.DataSource = notas;
        }

        protected override void Seleccionar(DataGridViewRow fila)
        {
            // SelectedRows comes back in selection order, so the rows are sorted by index to
            // return notes top to bottom. The row argument is not used.
            frm.notasCreditoSeleccioandas = dg_lista.SelectedRows.Cast<DataGridViewRow>().OrderBy(x => x.Index).Select(x => (NotaCreditoSAP)x.DataBoundItem).ToList();
        }
    }
}
