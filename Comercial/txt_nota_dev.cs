/*
 * Runs a collection-receipt form. The constructor fills in the salesperson and the next receipt
 * number from the service named by web_wsComercial. Enter in the RUC box loads the client's
 * pending invoices into dg_facturas, and clicks in dg_pagos fill in each payment row. Each row's
 * payment type, read from cb_tipo_pago into tipo_pago, decides which picker a click opens:
 * accounts, banks, invoices taken from dg_facturas, nomenclatures, tax codes or the client's
 * credit notes. Each picker is given this form; once it closes with salir set, the click handler
 * reads the choice from the matching internal field, such as serieSeleccionada or
 * notasCreditoSeleccioandas.
 */
using ControlEspera;
using Exportable;
using ExportarExcelXLSX;
using LogicaConeccion2;
using LogicaConeccion2.ws_comercial;
using LogicaNegocioXML;
using Comercial.Modelos;
using Comercial.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Comercial
{
    public partial class txt_nota_dev : Form
    {
        /// <summary>
        /// Payment type of the row clicked most recently. The later blocks of dg_pagos_CellClick,
        /// including the column-0 removal, gate on it.
        /// </summary>
        private string tipo_pago;
        /// <summary>
        /// Service address taken from settings and passed to every LogicaNegocios call and picker
        /// form here.
        /// </summary>
        private string strweb;
        private string usuario;
        private string codigovendedor;
        private string nombresvendedor;
        private string Red;
        private LogicaNegocioXML.LogicaNegocioXML logica;
        private DataTable dt_datosRecibo;
        /// <summary>
        /// Set in DatosCliente to the same table as dt_cliente.
        /// </summary>
        private DataTable dtcliente;
        private DataTable dt_cliente;
        /// <summary>
        /// Picked-item fields are internal because each picker receives this form; the click
        /// handler reads them only after the picker closes with salir set.
        /// </summary>
        internal BancoModel bancoModelSeleccionado;
        internal BancoTorrarexModel bancoTorrarexModelSeleccionado;
        internal SerieFacturaModel serieSeleccionada;
        internal NomenclaturaModel nomenclaturaSeleccionada;
        internal RetencionesModel retencionSeleccioanda;
        /// <summary>
        /// The credit notes chosen in frmListaNotasCredito. Each one becomes a payment row: the
        /// first fills the clicked row and the rest are appended.
        /// </summary>
        internal List<NotaCreditoSAP> notasCreditoSeleccioandas;
        /// <summary>
        /// Credit notes for the client, built from SAP open items on the first credit-note click.
        /// The load runs only while this is null, so later clicks reuse the same list.
        /// </summary>
        private List<NotaCreditoSAP> notasCreditoCliente;
        /// <summary>
        /// Cached notes whose numbers appear in the payment snapshot, one per distinct number.
        /// Rebuilt for each selected note.
        /// </summary>
        private List<NotaCreditoSAP> notasCreditosFiltradas;
        /// <summary>
        /// Set to the new grand total when a payment is taken off through the column-0 click.
        /// </summary>
        private decimal valor_total_pagos;
        private decimal valor_cobrar;
        private int posant;
        private int filaant;
        private bool noedit;
        private int tmp_si;
        private string FlagGuardar = "";
        private List<uctr_filaPago> listpagos;

        /// <summary>
        /// Opens the receipt for the given user: the salesperson and the next receipt number come
        /// from the service named by the web_wsComercial setting.
        /// </summary>
        public txt_nota_dev(string usuario)
        {
            InitializeComponent();
            this.usuario = usuario;
            // Business-logic object built from the application's base directory.
            logica = new LogicaNegocioXML.LogicaNegocioXML(AppDomain.CurrentDomain.BaseDirectory);
            strweb = Settings.Default.web_wsComercial;
            Red = strweb;
            // The receipt date starts as the current date and time, in the default culture's text
            // format.
            txt_fecha_recibo.Text = Convert.ToString(DateTime.Now);
            // A service failure only shows a message. The form still opens, with no salesperson in
            // the title and no receipt number.
            try
            {
                LogicaNegocios ln = new LogicaNegocios();
                DataTable dtvendedor = ln.CodigoVendedor(usuario, strweb);
                if (dtvendedor != null && dtvendedor.Rows.Count > 0)
                {
                    // Only the first row is used; with no rows the codes stay null and the title
                    // is left unchanged.
                    codigovendedor = dtvendedor.Rows[0]["codigovendedor"].ToString().Trim();
                    nombresvendedor = dtvendedor.Rows[0]["nombre_vendedor"].ToString().Trim();
                    this.Text += " - " + codigovendedor + " " + nombresvendedor;
                }
                // The receipt number comes from the service for this user and is not worked out
                // locally.
                txt_secuencial.Text = ln.SecuencialAsignado(usuario, strweb);
            }
            catch (Exception ex)
            {
                MessageBox.Show(GetMessageError(ex));
            }
        }

        /// <summary>
        /// Enter in the RUC box loads the client and its pending invoices.
        /// </summary>
        private void txt_ruc_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key other than Enter passes through untouched.
            if (e.KeyCode != Keys.Enter)
                return;
            if (txt_ruc.Text.Trim() == "")
            {
                MessageBox.Show("Ingrese el RUC del cliente", "Advertencia...!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                LogicaNegocios ln = new LogicaNegocios();
                // Both a missing client and a client with no pending invoices come back as no
                // rows, so they share one warning.
                DataTable dt = ln.CargarFacturasClientes(txt_ruc.Text.Trim(), strweb);
                if (dt == null || dt.Rows.Count == 0)
                {
                    MessageBox.Show("No existe el cliente o no tiene facturas pendientes", "Advertencia...!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The first row of this table also supplies the client's identity.
                DatosCliente(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(GetMessageError(ex));
            }
        }

        /// <summary>
        /// Puts the client on the form and binds a copy of its invoices, so the table kept in
        /// dt_cliente stays whole whatever the grid's table goes through.
        /// </summary>
        private void DatosCliente(DataTable dt_cliente)
        {
            // Both client fields refer to this same table instance; only the grid receives a copy.
            this.dt_cliente = dt_cliente;
            dtcliente = dt_cliente;
            // The RUC box is overwritten with the identifier the service returned, so later
            // lookups such as the SAP credit-note load use that value.
            txt_ruc.Text = dt_cliente.Rows[0]["numero_idcliente"].ToString();
            txt_nomcliente.Text = dt_cliente.Rows[0]["nombre_cliente"].ToString();
            txtRazonSocial.Text = dt_cliente.Rows[0]["nombre_cliente"].ToString();
            txt_nomcliente.ReadOnly = true;
            // Only the designer's columns show. They must be bound to the table's column names,
            // such as num_factura and valor_factura, which CalcularRetencion and the invoice
            // picker read.
            dg_facturas.AutoGenerateColumns = false;
            dg_facturas.DataSource = dt_cliente.Copy();
            // Both grids are switched on here, once a client is on the form.
            dg_facturas.Enabled = true;
            dg_pagos.Enabled = true;
        }

        private void dg_pagos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            #region almacenar las variables 

            // Clicks on the header row carry index -1 and are ignored.
            if (e.RowIndex == -1)

                return;

            // The clicked row and column are kept for the column-0 block at the end.
            int r = e.RowIndex;
            int c = e.ColumnIndex;
            decimal totalVal_pago_ingresado = 0;
            decimal valor_total_aux = 0;

            #endregion

            #region eliminar registro

            // A failed removal, such as on the grid's uncommitted new row, is swallowed, and the
            // click then goes on through the blocks below.
            try
            {
                // The row is removed and the totals rebuilt here; returning keeps the column-0
                // block at the end from removing the row that moves into this index.
                if (dg_pagos.Columns[e.ColumnIndex].Name == "eliminar_pagos")
                {
                    dg_pagos.Rows.Remove(dg_pagos.Rows[e.RowIndex]);
                    SumarPagos();
                    return;
                }
            }
            catch (Exception)
            {
            }

            #endregion


            #region obtener id pagos

            try
            {
                DataGridViewComboBoxCell cs = dg_pagos.Rows[r].Cells["cb_tipo_pago"] as DataGridViewComboBoxCell;
                // An empty type cell becomes an empty string, so none of the type-gated blocks
                // below match.
                tipo_pago = Convert.ToString(cs.Value);
            }
            catch (Exception)
            {
            }



            #endregion

           

            #region BANCOS

            // Transfer or deposit rows pick a company account. The account goes to num_cuenta and
            // its description, upper-cased, goes to banco.
            if (dg_pagos.Columns[e.ColumnIndex].Name == "banco" && dg_pagos.Rows[e.RowIndex].Cells["cb_tipo_pago"].Value != null && (new List<string> { "TRANSFERENCIA-DEPÓSITO" }.Contains(tipo_pago)))
            {
                frmListaCuentas cc = new frmListaCuentas(strweb, this);
                cc.ShowDialog();
                if (cc.salir)
                {
                    dg_pagos.Rows[e.RowIndex].Cells["num_cuenta"].Value = bancoModelSeleccionado.cuenta;
                    dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = bancoModelSeleccionado.descripcion.ToUpper();
                }

            }

            // Cheque rows pick from the bank list instead, and num_cuenta receives the bank's code
            // rather than an account number.
            if (dg_pagos.Columns[e.ColumnIndex].Name == "banco" && dg_pagos.Rows[e.RowIndex].Cells["cb_tipo_pago"].Value != null && (new List<string> { "CHEQUE" }.Contains(tipo_pago)))
            {
                frmListaBancosTorrarex cc = new frmListaBancosTorrarex(strweb, this);
                cc.ShowDialog();
                if (cc.salir)
                {
                    dg_pagos.Rows[e.RowIndex].Cells["num_cuenta"].Value = bancoTorrarexModelSeleccionado.banco;
                    dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = bancoTorrarexModelSeleccionado.descripcion.ToUpper();
                }
            }

            #endregion

            #region cuando se da clic en serie factura

            // Prompt payment, withholding, credit note and trade discount rows all choose an
            // invoice from the client's invoices in dg_facturas.
            if (dg_pagos.Columns[e.ColumnIndex].Name == "seriefactura" && dg_pagos.Rows[e.RowIndex].Cells != null && (new List<string> { "PRONTO PAGO", "RETENCIONES", "NOTA DE CRÉDITO", "DESCUENTO COMERCIAL" }.Contains(tipo_pago)))
            {
                frmListaFacturasCobrar ccc = new frmListaFacturasCobrar(this, dg_facturas);
                ccc.ShowDialog();
                if (ccc.salir)
                {
                    dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value = serieSeleccionada.seriefactura;

                    // For withholdings, choosing the invoice goes through the same repeated-pair
                    // checks as choosing the tax. Whichever of the two is set second triggers the
                    // check and the calculation.
                    if(tipo_pago == "RETENCIONES")
                    {
                        string numeroFacturaRepetido = "";
                        string impuestoRepetido = "";

                        // The in-grid scan runs only when both invoice and tax code are filled in;
                        // otherwise the service check and CalcularRetencion also return early on
                        // an empty value.
                        if (dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value != null &&
                             dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value.ToString() != "")
                            if (dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value != null &&
                                 dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value.ToString() != "")
                            {
                                numeroFacturaRepetido = dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value.ToString();
                                impuestoRepetido = dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value.ToString();
                            }

                        if (numeroFacturaRepetido != "" && impuestoRepetido != "")
                        {
                            //filtrar en busqueda de numeros repetidos
                            int rowIndex = 0;
                            foreach (DataGridViewRow rowTMP in dg_pagos.Rows)
                            {
                                // Both scans skip the clicked row by keeping their own counter,
                                // which only stays aligned because it is incremented for every
                                // row, matching or not.
                                if (rowTMP.Cells["cb_tipo_pago"].Value != null && rowTMP.Cells["cb_tipo_pago"].Value.Equals("RETENCIONES"))
                                {
                                    if (rowIndex == e.RowIndex)
                                    {
                                        rowIndex += 1;
                                        continue;
                                    }

                                    if (rowTMP.Cells["seriefactura"].Value != null &&
                                        rowTMP.Cells["seriefactura"].Value.ToString() != "")
                                        if (rowTMP.Cells["impuesto"].Value != null &&
                                            rowTMP.Cells["impuesto"].Value.ToString() != "")
                                        {

                                            if (numeroFacturaRepetido == rowTMP.Cells["seriefactura"].Value.ToString() && impuestoRepetido == rowTMP.Cells["impuesto"].Value.ToString())
                                            {
                                                // Only the tax code is cleared, so the chosen
                                                // invoice stays and a new tax must be picked.
                                                MessageBox.Show("Ya existe un registro con número factura: " + dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value.ToString() + " y código impuesto :  " + dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value.ToString());
                                                dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value = "";
                                                return;
                                            }

                                        }
                                }

                                rowIndex += 1;
                            }
                        }

                        // A pair that is unique in the grid can still exist already on the service
                        // side, so this second check queries the service.
                        if (this.VerificarFacturaImpuesto(e))
                        {
                            MessageBox.Show("Ya existe un registro con número factura: " + dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value.ToString() + " y código impuesto :  " + dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value.ToString());
                            dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value = "";
                            return;
                        }
                        // Reached only when the pair is new both in the grid and on the service.
                        this.CalcularRetencion(e);
                    }
                    else
                    {

                        decimal valor_factura_aux = 0;
                        // Zeroing this row first means its old amount adds nothing to the sum
                        // below, even though its invoice now matches the chosen one.
                        dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value = 0;

                        try
                        {
                            // RowCount - 1 skips the grid's trailing new-row placeholder. The sum
                            // covers only rows of credit note, prompt payment or trade discount
                            // type that point at the chosen invoice; a row with no type or no
                            // invoice yet is passed over.
                            for (int i = 0; i < dg_pagos.RowCount - 1; i++)
                            {
                                DataGridViewRow rowTemp = dg_pagos.Rows[i];
                                
                                if (!(!"NOTA DE CRÉDITO".Equals(rowTemp.Cells["cb_tipo_pago"].Value) &&
                                        !"PRONTO PAGO".Equals(rowTemp.Cells["cb_tipo_pago"].Value) &&
                                        !"DESCUENTO COMERCIAL".Equals(rowTemp.Cells["cb_tipo_pago"].Value)))
                                {
                                    // The invoice number is compared with the cell's value as an
                                    // object, so a row counts only when its cell holds the same
                                    // string.
                                    if (serieSeleccionada.seriefactura.Equals(rowTemp.Cells["seriefactura"].Value))
                                    {
                                        valor_factura_aux += Convert.ToDecimal(rowTemp.Cells["valor_pago"].Value);
                                    }

                                    
                                }
                                


                            }

                            // The invoice is settled once the matching rows reach its value. For
                            // example, an invoice of 100 with another credit-note row of 100
                            // against it clears this row.
                            if (valor_factura_aux >= Convert.ToDecimal(serieSeleccionada.valor))
                            {

                                MessageBox.Show("La factura se encuentra saldada");
                                dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value = "";
                                dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value = "";
                                return;
                            }
                            else
                            {
                                dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value = serieSeleccionada.seriefactura;
                                // The row receives what is left: with an invoice of 100 and
                                // earlier rows of 30 against it, the amount is 70.
                                dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value = Convert.ToDecimal(serieSeleccionada.valor) - valor_factura_aux;


                            }




                        }
                        catch (Exception)
                        {
                        }

                        if (tipo_pago != "RETENCIONES")
                            SumarPagos();


                    }

                }
            }

            #endregion

            #region cuando se da clic en nomenclatura

            // Only prompt payment and trade discount rows take a nomenclature, and the picker is
            // given the type so it can choose what to list.
            if (dg_pagos.Columns[e.ColumnIndex].Name == "nomenclatura" && (new List<string> { "PRONTO PAGO", "DESCUENTO COMERCIAL" }.Contains(tipo_pago)))
            {
                frmListaNomenclaturas cc = new frmListaNomenclaturas(strweb, this, tipo_pago);
                cc.ShowDialog();
                if (cc.salir)
                {
                    dg_pagos.Rows[e.RowIndex].Cells["nomenclatura"].Value = nomenclaturaSeleccionada.nom_codigo;
                }
            }

            #endregion

            #region cuando se da clic en impuesto

            // Withholding rows pick the tax code; its short description is what both duplicate
            // checks and CalcularRetencion match on.
            if (dg_pagos.Columns[e.ColumnIndex].Name == "impuesto" && dg_pagos.Rows[e.RowIndex].Cells != null && (new List<string> { "RETENCIONES" }.Contains(tipo_pago)))
            {
                frmImpuestos cc = new frmImpuestos(strweb, this);
                cc.ShowDialog();
                if (cc.salir)
                {
                    dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value = retencionSeleccioanda.ret_descripcion_corta;
                }

                // The checks below run even when the picker was cancelled, so they apply to
                // whatever tax code the row already holds.
                string numeroFacturaRepetido = "";
                string impuestoRepetido = "";

                if (dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value != null &&
                    dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value.ToString() != "")
                    if (dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value != null &&
                        dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value.ToString() != "")
                    {
                        numeroFacturaRepetido = dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value.ToString();
                        impuestoRepetido = dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value.ToString();
                    }

                if (numeroFacturaRepetido != "" && impuestoRepetido != "")
                {
                    //filtrar en busqueda de numeros repetidos
                    int rowIndex = 0;
                    foreach (DataGridViewRow rowTMP in dg_pagos.Rows)
                    {
                        if (rowTMP.Cells["cb_tipo_pago"].Value != null && rowTMP.Cells["cb_tipo_pago"].Value.Equals("RETENCIONES"))
                        {
                            // Rows here follow the same scheme as the invoice path: the clicked
                            // row is skipped and only withholding rows are compared.
                            if (rowIndex == e.RowIndex)
                            {
                                rowIndex += 1;
                                continue;
                            }

                            if (rowTMP.Cells["seriefactura"].Value != null &&
                                rowTMP.Cells["seriefactura"].Value.ToString() != "")
                                if (rowTMP.Cells["impuesto"].Value != null &&
                                    rowTMP.Cells["impuesto"].Value.ToString() != "")
                                {

                                    if (numeroFacturaRepetido == rowTMP.Cells["seriefactura"].Value.ToString() && impuestoRepetido == rowTMP.Cells["impuesto"].Value.ToString())
                                    {
                                        MessageBox.Show("Ya existe un registro con número factura: " + dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value.ToString() + " y código impuesto :  " + dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value.ToString());
                                        dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value = "";
                                        return;
                                    }

                                }
                        }

                        rowIndex += 1;
                    }
                }

                if (this.VerificarFacturaImpuesto(e))
                {
                    // The repeated pair already exists on the service, so the tax code is cleared
                    // and no amount is calculated.
                    MessageBox.Show("Ya existe un registro con número factura: " + dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value.ToString() + " y código impuesto :  " + dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value.ToString());
                    dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value = "";
                    return;
                }
                // Sets the percentage and amount from the invoice value once both parts are known.
                this.CalcularRetencion(e);
            }

            #endregion

            #region Nota de credito

            if (dg_pagos.Columns[e.ColumnIndex].Name == "nro_documento")
            {
                // A credit-note row needs its invoice first; any other type can go on to the next
                // check.
                object facturaSeleccionada = dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value;
                if (Convert.ToString(dg_pagos.Rows[e.RowIndex].Cells["cb_tipo_pago"].Value).Equals("NOTA DE CRÉDITO") && facturaSeleccionada == null)
                {
                    MessageBox.Show("Primero selecciona la factura");
                    return;
                }

                if (dg_pagos.Rows[e.RowIndex].Cells["cb_tipo_pago"].Value != null && dg_pagos.Rows[e.RowIndex].Cells["cb_tipo_pago"].Value.ToString() == "NOTA DE CRÉDITO")
                {
                    #region Validaciones

                    //Verifica que no exista mas de una venta de nota de credito
                    FormCollection list = Application.OpenForms;
                    // If the credit-note list is already open, the click does nothing.
                    foreach (Form form in list)
                    {
                        if (form.Name == "frmListaNotasCredito") return;
                    }

                    #endregion


                    LogicaNegocios logNegocios = new LogicaNegocios();
                    List<NotaCreditoSAP> notascredito = new List<NotaCreditoSAP>();
                    #region REcorrer todas las facturas y notas de credito saldadas de SAP LS

                    if (notasCreditoCliente == null)
                    {
                        // Loads the client's open SAP items, using the RUC currently in the box.
                        var respuesta = logNegocios.CargarFacturasClientesSAP2(txt_ruc.Text, strweb);

                        if (respuesta.PartAbiertasClientesResult == null || respuesta.PartAbiertasClientesResult.Count() == 0)
                        {
                            MessageBox.Show("El Cliente NO tiene facturas Pendientes de Pago");
                            return;
                        }

                        // Keeps items of class NC, and class DY with posting key 14 or 11. Each
                        // note's balance is its amount minus the amounts of other items that
                        // reference its document and are not marked COMPENSADO. For example, a
                        // note of 50 with two such items of 10 and 15 has a balance of 25.
                        var Notascreditos = respuesta.PartAbiertasClientesResult.Where(nc => nc.ClaseDocumento == "NC" || (nc.ClaseDocumento == "DY" && (nc.ClavedeContabilizacion == "14" || nc.ClavedeContabilizacion == "11"))).Select(nc => new
                        {
                            nc,
                            Devoluciones = respuesta.PartAbiertasClientesResult.Where(b => b.ReferenciaFactura == nc.NDocumento && nc.ClaseDocumento != "NC").ToList(),
                            saldo = nc.ImporteML - respuesta.PartAbiertasClientesResult.Where(b => b.ReferenciaFactura == nc.NDocumento && !b.ClavedeRef3.Equals("COMPENSADO") && b.NumeroDocumento != nc.NumeroDocumento).ToList().Select(x => x.ImporteML).Sum()
                        }).ToList();
                        // Notes with a compensating document are dropped. So are notes whose
                        // credit-note type is anything but an empty string.
                        var Notascreditosfiltrada = Notascreditos.Where(x => (x.nc.DocumentoCompensacion == null || x.nc.DocumentoCompensacion == "") && x.nc.TipodeNotadeCredito == "").ToList();

                        // Numbers of the notes already stored, used below to flag each note as
                        // registered.
                        List<string> numeroNCRegistradas = logNegocios.NotasCreditoAlmacenadas(strweb).ToList();

                        foreach (var item in Notascreditosfiltrada)
                        {
                            DataTable dtTemp = new DataTable();

                            string notaDev = "";

                            // One service call per note looks up its return by document, year and
                            // client; only the first row's series is kept.
                            dtTemp = logNegocios.ObtenerDevolucionNotaCredito(item.nc.NDocumento, Convert.ToString(item.nc.Ano), item.nc.Cliente, strweb);


                            if (dtTemp.Rows.Count >= 1)
                            {
                                notaDev = dtTemp.Rows[0]["dev_serie_devolucion"].ToString();
                            }

                            // For class DY the note is identified by its reference key 3,
                            // otherwise by its document number. Amounts are carried as double from
                            // here on.
                            NotaCreditoSAP nctemp = new NotaCreditoSAP
                            {
                                NotaCredito = item.nc.ClaseDocumento.Equals("DY") ? item.nc.ClavedeRef3 : item.nc.NumeroDocumento,
                                FechaEmision = item.nc.FechaDocumento.ToString("yyyy/MM/dd"),
                                SaldoNC = Convert.ToDouble(item.saldo),
                                ValorNC = Convert.ToDouble(item.nc.ImporteML),
                                NotaDevolucion = notaDev,
                            };

                            // A note counts as registered when its number matches one of the
                            // stored numbers exactly.
                            var valor = numeroNCRegistradas.FirstOrDefault(x => x == nctemp.NotaCredito);
                            if (valor != null) nctemp.Registrado = true;

                            notascredito.Add(nctemp);
                        }
                        notasCreditoCliente = notascredito;
                    }


                    #endregion

                    #region Creamos la tabla virtual de Pagos arreglada

                    // A snapshot of the payment grid, passed to the credit-note picker along with
                    // the cached notes.
                    DataTable dt_pagos_copy = new DataTable();
                    dt_pagos_copy.Columns.Add("eliminar_pagos", typeof(bool));
                    dt_pagos_copy.Columns.Add("cb_tipo_pago", typeof(string));//DataGridViewComboBoxCell
                    dt_pagos_copy.Columns.Add("seriefactura", typeof(string));
                    dt_pagos_copy.Columns.Add("nro_documento", typeof(string));
                    dt_pagos_copy.Columns.Add("nota_devolucion", typeof(string));
                    dt_pagos_copy.Columns.Add("cuentacheque", typeof(string));
                    dt_pagos_copy.Columns.Add("num_cheque", typeof(string));
                    dt_pagos_copy.Columns.Add("num_cuenta", typeof(string));
                    dt_pagos_copy.Columns.Add("banco", typeof(string));
                    //CAMPOS DE LAS RETENCIONES
                    dt_pagos_copy.Columns.Add("porcentaje", typeof(string));
                    dt_pagos_copy.Columns.Add("fecha_pago", typeof(DateTime));
                    dt_pagos_copy.Columns.Add("nroretencion", typeof(string));
                    dt_pagos_copy.Columns.Add("autorizacion", typeof(string));
                    dt_pagos_copy.Columns.Add("impuesto", typeof(string));
                    dt_pagos_copy.Columns.Add("validez", typeof(DateTime));
                    //CAMPOS DEL PRONTO PAGO
                    dt_pagos_copy.Columns.Add("nomenclatura", typeof(string));
                    dt_pagos_copy.Columns.Add("posfechado", typeof(bool));
                    dt_pagos_copy.Columns.Add("observacion", typeof(string));
                    dt_pagos_copy.Columns.Add("valor_pago", typeof(string));
                    dt_pagos_copy.Columns.Add("estadodeposito", typeof(string));



                    foreach (DataGridViewRow row in dg_pagos.Rows)
                    {
                        // A row with a null invoice cell is left out, but a row whose invoice is
                        // an empty string is copied.
                        if (row.Cells["seriefactura"].Value != null)
                        {
                            DataRow fila = dt_pagos_copy.NewRow();
                            fila["cb_tipo_pago"] = Convert.ToString(row.Cells["cb_tipo_pago"].Value);
                            fila["seriefactura"] = Convert.ToString(row.Cells["seriefactura"].Value);
                            fila["nro_documento"] = Convert.ToString(row.Cells["nro_documento"].Value);
                            fila["nota_devolucion"] = Convert.ToString(row.Cells["nota_devolucion"].Value);
                            fila["cuentacheque"] = Convert.ToString(row.Cells["cuentacheque"].Value);
                            fila["num_cheque"] = Convert.ToString(row.Cells["num_cheque"].Value);
                            fila["num_cuenta"] = Convert.ToString(row.Cells["num_cuenta"].Value);
                            fila["banco"] = Convert.ToString(row.Cells["banco"].Value);
                            //CAMPOS DE LAS RETENCIONES
                            fila["porcentaje"] = Convert.ToString(row.Cells["porcentaje"].Value);
                            // An empty date cell converts to DateTime.MinValue and an empty
                            // posfechado cell to false, so a partly filled row still copies.
                            fila["fecha_pago"] = Convert.ToDateTime(row.Cells["fecha_pago"].Value);
                            fila["nroretencion"] = Convert.ToString(row.Cells["nroretencion"].Value);
                            fila["autorizacion"] = Convert.ToString(row.Cells["autorizacion"].Value);
                            fila["impuesto"] = Convert.ToString(row.Cells["impuesto"].Value);
                            fila["validez"] = Convert.ToDateTime(row.Cells["validez"].Value);
                            //CAMPOS DEL PRONTO PAGO
                            fila["nomenclatura"] = Convert.ToString(row.Cells["nomenclatura"].Value);
                            fila["posfechado"] = Convert.ToBoolean(row.Cells["posfechado"].Value);
                            fila["observacion"] = Convert.ToString(row.Cells["observacion"].Value);
                            fila["valor_pago"] = Convert.ToString(row.Cells["valor_pago"].Value);
                            fila["estadodeposito"] = Convert.ToString(row.Cells["estadodeposito"].Value);

                            dt_pagos_copy.Rows.Add(fila);
                        }


                    }
                    #endregion

                    // The row's current amount is passed along, with an empty string treated as
                    // null, which Convert.ToDecimal turns into 0.
                    frmListaNotasCredito ncredito = new frmListaNotasCredito(notasCreditoCliente, this, dt_pagos_copy, Convert.ToDecimal("".Equals(dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value) ? null : dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value));
                    ncredito.ShowDialog();
                    if (ncredito.salir)
                    {
                        List<string> listanumeros = new List<string>();
                        IEnumerable<string> listaNumerosSinrepetir = listanumeros.Distinct();

                        // Closing with salir set but with nothing chosen only shows a warning.
                        if (notasCreditoSeleccioandas == null || notasCreditoSeleccioandas.Count == 0)
                        {
                            MessageBox.Show("Estimado usuario, seleccione una nota de crédito.");
                            return;

                        }

                        for (int i = 0; i < notasCreditoSeleccioandas.Count; i++)
                        {
                            //VERIFICA QUE LA NOTA DE CREDITO TENGA SALDO 
                            if (notasCreditoSeleccioandas.ElementAt(i).SaldoNC <= 0)
                            {
                                MessageBox.Show("La nota de crédito" + notasCreditoSeleccioandas.ElementAt(i).NotaCredito + ", no tiene saldo disponible.");
                                return;
                            }

                            #region crear fila

                            // The note is also added to the snapshot, so its number is counted in
                            // the list built next.
                            DataRow fila = dt_pagos_copy.NewRow();
                            fila["seriefactura"] = Convert.ToString(dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value);
                            fila["cb_tipo_pago"] = Convert.ToString(dg_pagos.Rows[e.RowIndex].Cells["cb_tipo_pago"].Value);
                            fila["nro_documento"] = Convert.ToString(notasCreditoSeleccioandas.ElementAt(i).NotaCredito);
                            fila["fecha_pago"] = Convert.ToDateTime(dg_pagos.Rows[e.RowIndex].Cells["fecha_pago"].Value);
                            fila["valor_pago"] = dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value;
                            dt_pagos_copy.Rows.Add(fila);

                            #endregion
                            #region filtrado de notas de credito 
                            // listanumeros keeps growing across iterations; Distinct is what keeps
                            // each number to a single entry.
                            foreach (DataRow dr in dt_pagos_copy.Select("nro_documento <> ''"))
                            {

                                listanumeros.Add(Convert.ToString(dr["nro_documento"]));
                            }

                            listaNumerosSinrepetir = listanumeros.Distinct();

                            listaNumerosSinrepetir.Distinct();
                            List<NotaCreditoSAP> temp = new List<NotaCreditoSAP>();
                            foreach (var item in listaNumerosSinrepetir)
                            {
                                NotaCreditoSAP nccreditos = notasCreditoCliente.Find(x => x.NotaCredito == item);
                                temp.Add(nccreditos);
                            }
                            notasCreditosFiltradas = temp;

                            #endregion
                            #region validaciones

                            // The first selected note fills the clicked row, and each later note
                            // gets a new row.
                            if (i == 0)
                            {
                                if (notasCreditoSeleccioandas.ElementAt(i).SaldoNC == 0)
                                {
                                    MessageBox.Show("La nota de credito seleccionada no tiene saldo disponible");
                                    return;
                                }

                                // The row's amount is capped at the note's balance. With an amount
                                // of 70, a balance of 100 leaves 70, while a balance of 40 sets it
                                // to 40.
                                if ((Convert.ToDouble(dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value) < (notasCreditoSeleccioandas.ElementAt(i).SaldoNC)))
                                {
                                    dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = notasCreditoSeleccioandas.ElementAt(i).NotaCredito;
                                    dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value = dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value;

                                    SumarPagos();






                                }
                                else
                                {
                                    dg_pagos.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = notasCreditoSeleccioandas.ElementAt(i).NotaCredito;
                                    dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value = notasCreditoSeleccioandas.ElementAt(i).SaldoNC;
                                    SumarPagos();


                                }

                            }
                            else
                            {
                                // Cells are set by position: 1 type, 2 invoice, 3 document, 10
                                // payment date, 18 amount. This follows the same column order as
                                // dt_pagos_copy, so any reordering of grid columns must be carried
                                // over here.
                                DataGridViewRow row = new DataGridViewRow();

                                row.CreateCells(dg_pagos);

                                row.Cells[1].Value = dg_pagos.Rows[e.RowIndex].Cells["cb_tipo_pago"].Value.ToString();
                                row.Cells[2].Value = dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value;
                                row.Cells[3].Value = notasCreditoSeleccioandas.ElementAt(i).NotaCredito;
                                row.Cells[10].Value = dg_pagos.Rows[e.RowIndex].Cells["fecha_pago"].Value;
                                // An added row takes the note's full balance as its amount.
                                row.Cells[18].Value = notasCreditoSeleccioandas.ElementAt(i).SaldoNC;
                                dg_pagos.Rows.Add(row);

                                SumarPagos();

                            }

                            #endregion

                        }
                    }
                }





            }
            #endregion

            #region quitar pago y actualizar totales

            // A click in column 0 that did not return through the removal at the top takes the
            // row's amount off the totals and then drops the row.
            if (r >= 0 && c == 0)
            {
                if (dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value != null)
                {
                    // An empty amount subtracts 0; a null amount skips the whole step and the row
                    // stays.
                    if (dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value.ToString() != "")
                        totalVal_pago_ingresado = Convert.ToDecimal(dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value);

                    Control txtTotalTipo = null;
                    // Types missing from this switch leave the totals and the row untouched.
                    switch (tipo_pago)
                    {
                        case "EFECTIVO":
                            txtTotalTipo = txt_total_efectivo;
                            break;
                        case "PRONTO PAGO":
                            txtTotalTipo = txt_total_pp;
                            break;
                        case "RETENCIONES":
                            txtTotalTipo = txt_total_retenciones;
                            break;
                        case "CHEQUE":
                            txtTotalTipo = txt_total_pagos_cheque;
                            break;
                        case "NOTA DE DEVOLUCIÓN":
                            txtTotalTipo = txt_total_nota_dev;
                            break;
                        case "TRANSFERENCIA-DEPÓSITO":
                            txtTotalTipo = txt_total_transf;
                            break;
                        case "DESCUENTO COMERCIAL":
                            txtTotalTipo = txt_total_desc_com;
                            break;
                        case "NOTA DE CRÉDITO":
                            txtTotalTipo = txt_total_nc;
                            break;
                    }

                    if (txtTotalTipo != null)
                    {
                        // For example, cash at 150, a row of 50, pagos at 400 and invoices at 500
                        // give cash 100, pagos 350 and an amount due of 150.
                        valor_total_aux = Convert.ToDecimal(txtTotalTipo.Text);
                        txtTotalTipo.Text = Convert.ToString(valor_total_aux - totalVal_pago_ingresado);

                        valor_total_aux = Convert.ToDecimal(txt_total_pagos.Text);
                        txt_total_pagos.Text = Convert.ToString(valor_total_aux - totalVal_pago_ingresado);
                        // valor_total_pagos keeps the new grand total shown in txt_total_pagos.
                        valor_total_pagos = valor_total_aux - totalVal_pago_ingresado;

                        txt_valor_pagar.Text = Convert.ToString(Convert.ToDecimal(txt_total_facturas.Text) - Convert.ToDecimal(txt_total_pagos.Text));
                        // The row is removed only after every total has been adjusted, since its
                        // amount is read from it above.
                        dg_pagos.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// True when the service already holds a withholding for the row's invoice and tax code.
        /// </summary>
        private bool VerificarFacturaImpuesto(DataGridViewCellEventArgs e)
        {
            string factura = Convert.ToString(dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value);
            string impuesto = Convert.ToString(dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value);
            // The service is only asked once both the invoice and the tax code are filled in.
            if (factura == "" || impuesto == "")
                return false;
            LogicaNegocios ln = new LogicaNegocios();
            // The answer comes from the service for this invoice and tax pair; the grid is not
            // consulted.
            return ln.VerificarRetencionImpuesto(strweb, factura, impuesto);
        }

        /// <summary>
        /// The row's withholding is the chosen invoice's value times the percentage of its tax
        /// code. Nothing is worked out until both are set.
        /// </summary>
        private void CalcularRetencion(DataGridViewCellEventArgs e)
        {
            string factura = Convert.ToString(dg_pagos.Rows[e.RowIndex].Cells["seriefactura"].Value);
            string impuesto = Convert.ToString(dg_pagos.Rows[e.RowIndex].Cells["impuesto"].Value);
            if (factura == "" || impuesto == "")
                return;

            decimal valorFactura = 0;
            // The invoice value comes from dg_facturas. When several rows match, the last one
            // wins; when none match it stays 0, which makes the withholding 0.
            foreach (DataGridViewRow fila in dg_facturas.Rows)
            {
                if (Convert.ToString(fila.Cells["num_factura"].Value) == factura)
                    valorFactura = Convert.ToDecimal(fila.Cells["valor_factura"].Value);
            }

            LogicaNegocios ln = new LogicaNegocios();
            // The full withholding table is fetched from the service on every call and matched on
            // the short description.
            foreach (DataRow retencion in ln.RetencionesComercial(strweb).Rows)
            {
                if (retencion["ret_descripcion_corta"].ToString() == impuesto)
                {
                    decimal porcentaje = Convert.ToDecimal(retencion["ret_porcentaje"]);
                    dg_pagos.Rows[e.RowIndex].Cells["porcentaje"].Value = porcentaje.ToString();
                    // The amount is rounded to two places with halves away from zero: 250.50 at 1
                    // percent is 2.505, which becomes 2.51; 1000 at 2 percent is 20.00.
                    dg_pagos.Rows[e.RowIndex].Cells["valor_pago"].Value = Math.Round(valorFactura * porcentaje / 100, 2, MidpointRounding.AwayFromZero);
                    // SumarPagos runs once for each matching withholding entry.
                    SumarPagos();
                }
            }
        }
    }
}
