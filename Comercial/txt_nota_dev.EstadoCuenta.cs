/*
 * Builds a client account-statement workbook from the invoice grid, the client's open SAP items
 * and the client's credit line, then saves it as an xlsx file. The click handler copies the grid
 * table, derives credit notes with their remaining balances through LogicaNegocios service calls,
 * and computes available credit from pending orders. Each result is added to one DataSet, and
 * ExportDataSetToExcel writes that DataSet to the path the user picks. The handler reads shared
 * form state (dg_facturas, txt_ruc, strweb, dtcliente, dt_cliente) and closes the form once the
 * save has been attempted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ControlEspera;
using LogicaConeccion2;
using Comercial.Modelos;
using System.Data.SqlClient;
using LogicaConeccion2.ws_comercial;
using LogicaNegocioXML;


namespace Comercial
{
    public partial class txt_nota_dev : Form
    {
        /// <summary>
        /// Entry point for the statement export. It requires a client to be loaded first, which is
        /// what binds dg_facturas.
        /// </summary>
        private void btnEstadoCuenta_Click(object sender, EventArgs e)
        {
            // A null DataSource means no client has been loaded yet, so the handler only warns and
            // moves focus to the client name box.
            if (dg_facturas.DataSource == null)
            {
                MessageBox.Show("Primero ingrese el cliente por favor!!", "Advertencia...!!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_nomcliente.Focus();
            }
            else
            {

                #region VARIABLES

                DataSet ds = new DataSet();
                // The export works on a copy, so removing columns and rows below leaves the table
                // bound to the grid untouched. The original reference is kept for the error path.
                DataTable dtfacturasrefrescada = ((DataTable)dg_facturas.DataSource).Copy();
                DataTable dtfacturasconoriginal = (DataTable)dg_facturas.DataSource;
                #endregion VARIABLES

                #region TRATAMIENTO DATATABLE
                //ELIMINAR COLUMNAS NO UTILES
                dtfacturasrefrescada.Columns.Remove("Valor_acobrar");
                // DataColumnCollection.Remove throws if a column name is missing, so the grid
                // table must contain all three of these columns.
                dtfacturasrefrescada.Columns.Remove("numero_factura_origen");
                dtfacturasrefrescada.Columns.Remove("tipodocumento");

                //ELIMINAR LA ULTIMA FILA
                if (dtfacturasrefrescada.Rows.Count > 0)
                {
                    // The copy's final row is left out of the export. If the table has zero rows,
                    // nothing is removed.
                    int LastRow = dtfacturasrefrescada.Rows.Count - 1;
                    dtfacturasrefrescada.Rows.RemoveAt(LastRow);
                }

                // Tables are added in a fixed order (invoices, credit notes, credit line), and the
                // exporter receives them in that order.
                ds.Tables.Add(dtfacturasrefrescada);


                #endregion TRATAMIENTO DATATABLE



                LogicaNegocios ln = new LogicaNegocios();


                
                // Open items are fetched by the RUC typed in txt_ruc.
                var listaFacturas = ln.CargarFacturasClientesSAP2(txt_ruc.Text, strweb);
             
                

                // A null or empty result ends the handler after a message, so no file is produced.
                if(listaFacturas.PartAbiertasClientesResult is null ||  listaFacturas.PartAbiertasClientesResult.Count() == 0)
                {
                    System.Windows.Forms.MessageBox.Show("El Cliente NO tiene facturas Pendientes de Pago");
                }
                else
                {
                    // Keeps NC documents, plus DY documents whose posting key is 14 or 11. Each
                    // one's balance is ImporteML minus the ImporteML of items that reference its
                    // NDocumento, are not marked COMPENSADO in ClavedeRef3, and are not the
                    // document itself. Example: 100 with referencing items of 30 and 20 gives a
                    // saldo of 50.
                    var listaPreConteo = listaFacturas.PartAbiertasClientesResult.Where(nc => nc.ClaseDocumento == "NC" || (nc.ClaseDocumento == "DY" && (nc.ClavedeContabilizacion == "14" || nc.ClavedeContabilizacion == "11"))).Select(nc => new
                    {
                        nc = nc,
                        facturas = listaFacturas.PartAbiertasClientesResult.Where(b => b.ReferenciaFactura == nc.NDocumento && nc.ClaseDocumento != "NC").ToList(),
                        saldo = nc.ImporteML - listaFacturas.PartAbiertasClientesResult.Where(b => b.ReferenciaFactura == nc.NDocumento && !b.ClavedeRef3.Equals("COMPENSADO") &&  b.NumeroDocumento !=  nc.NumeroDocumento).ToList().Sum(x => x.ImporteML)
                    }).ToList();

                    // Only documents with a null or empty DocumentoCompensacion and an empty
                    // TipodeNotadeCredito go on. A null TipodeNotadeCredito fails the == "" test
                    // and is excluded.
                    var result = listaPreConteo.Where(x => (x.nc.DocumentoCompensacion == null || x.nc.DocumentoCompensacion == "") && x.nc.TipodeNotadeCredito == "").ToList();

                    // List of already stored credit-note numbers, used below to set Registrado.
                    var listaNCAlmacenadas = ln.NotasCreditoAlmacenadas(strweb).ToList();

                    List<NotaCreditoSAP> arrNotas = new List<NotaCreditoSAP>();

                    foreach (var nc in result)
                    {
                        var dt_notasdevolucion = new System.Data.DataTable();

                        // One service call per note. Only the first returned row's
                        // dev_serie_devolucion is used, and a null or empty table yields an empty
                        // string.
                        dt_notasdevolucion = ln.ObtenerDevolucionNotaCredito(nc.nc.NDocumento, Convert.ToString(nc.nc.Ano), nc.nc.Cliente, strweb);

                        // For DY documents the note number comes from ClavedeRef3; otherwise it is
                        // NumeroDocumento.
                        NotaCreditoSAP nctemp = new NotaCreditoSAP
                        {
                            NotaCredito = nc.nc.ClaseDocumento.Equals("DY") ? nc.nc.ClavedeRef3 : nc.nc.NumeroDocumento,
                            FechaEmision = nc.nc.FechaDocumento.ToString("yyyy/MM/dd"),
                            SaldoNC = Convert.ToDouble(nc.saldo),
                            ValorNC = Convert.ToDouble(nc.nc.ImporteML),
                            NotaDevolucion = (dt_notasdevolucion != null && dt_notasdevolucion.Rows.Count > 0) ? dt_notasdevolucion.Rows[0]["dev_serie_devolucion"].ToString() : string.Empty
                        };
                        // Exact string match against the stored numbers. Registrado is set only on
                        // the object and is not written to the exported table.
                        var select = listaNCAlmacenadas.FirstOrDefault(x => x == nctemp.NotaCredito);

                        if (select != null) nctemp.Registrado = true;

                        arrNotas.Add(nctemp);
                    }


                    DataTable dt_nc = new DataTable("tbl_notasCredito");

                    dt_nc.Columns.Add("NotaCredito");
                    // This column is typed DateTime, so the formatted date string assigned below
                    // must convert back to a DateTime when the row is filled.
                    dt_nc.Columns.Add("FechaEmision", typeof(DateTime));
                    dt_nc.Columns.Add("ValorNC");
                    dt_nc.Columns.Add("SaldoNC");
                    dt_nc.Columns.Add("NotaDevolcuion");
                    foreach (var x in arrNotas)
                    {
                        var dr = dt_nc.NewRow();
                        dr["NotaCredito"] = x.NotaCredito;
                        dr["FechaEmision"] = x.FechaEmision;
                        dr["ValorNC"] = x.ValorNC;
                        dr["SaldoNC"] = x.SaldoNC;
                        dr["NotaDevolcuion"] = x.NotaDevolucion;
                        dt_nc.Rows.Add(dr);
                    }

                    ds.Tables.Add(dt_nc);

                    #region CREDITO DISPONIBLE DATATABLE

                    // Single quotes are doubled so the values can sit inside the quoted literals
                    // of the SQL text built below.
                    string tp_idc = dtcliente.Rows[0]["tipo_idcliente"].ToString().Replace("'", "''");
                    string nm_idc = dtcliente.Rows[0]["numero_idcliente"].ToString().Replace("'", "''");

                    // Looks up the client's SAP code. When no row is returned, codsap is an empty
                    // string.
                    var sql = $"Select [cct_codigo_sap] from [cli].[tbl_ClienteSAP] where cct_numero_id_cliente ='{nm_idc}'";
                    var dt_TRM = ln.CargarTRM(strweb, sql);
                    var codsap = dt_TRM.Rows.Count > 0 ? dt_TRM.Rows[0].ItemArray[0].ToString() : "";

                    // The outer query sums two subtotals of orders that are not yet loaded to SAP
                    // and are not marked free. Each branch filters on different states and date
                    // ranges.
                    var sqlVentas = "select sum(total) from (" +
                                   "SELECT ISNULL(SUM(total),0) as total  FROM dbo.com_orden_pedidos (nolock) WHERE tipo_idcliente='" + tp_idc + "' and numero_idcliente='" + nm_idc + "' AND estado_pedido <> 'N' and opd_cargado_sap is null and(opd_es_gratuito is null or opd_es_gratuito = '' or opd_es_gratuito = 'N') " +
                                    " and fecha_ingreso > '2021-01-01' " +
                                   " union " +
                                   " SELECT ISNULL(SUM(total), 0) as total FROM dbo.com_orden_pedidos(nolock) WHERE tipo_idcliente='" + tp_idc + "' and numero_idcliente='" + nm_idc + "' AND estado_pedido in ('PD','P','AC','CR','DP') and opd_cargado_sap is null " +
                                   " and(opd_es_gratuito is null or opd_es_gratuito = '' or opd_es_gratuito = 'N') and fecha_ingreso < '2021-01-01' and fecha_ingreso > '2020-01-01' AND TOTAL > 28 ) z";
                                   // The result is read as one row with one column holding the
                                   // pending-orders total.
                                   var dtVentas = ln.CargarTRM(strweb, sqlVentas);

                    // Credit limit from SAP for the code found above.
                    var cupo = Convert.ToDouble(ln.CupoSAP(strweb, codsap));

                    DataTable dt_cupo = new DataTable("tbl_cupo");
                    dt_cupo.Columns.Add("CupoInicial");
                    dt_cupo.Columns.Add("Diferencia");
                    dt_cupo.Columns.Add("CupoDisponible");
                    var drCupo = dt_cupo.NewRow();
                    drCupo["CupoInicial"] = Convert.ToString(cupo);
                    drCupo["Diferencia"] = Convert.ToString(dtVentas.Rows[0].ItemArray.ElementAt(0).ToString());
                    // Available credit is the limit minus the pending-orders total. Example: 5000
                    // − 1200 stores "3800". All three columns are untyped, so the values are
                    // stored as strings.
                    drCupo["CupoDisponible"] = Convert.ToString(cupo - Convert.ToDouble(dtVentas.Rows[0].ItemArray.ElementAt(0).ToString()));
                    dt_cupo.Rows.Add(drCupo);

                    ds.Tables.Add(dt_cupo);

                    #endregion

                    #region GUARDAR ARCHIVO 

                    // If the dialog is cancelled, nothing is written and the form stays open.
                    string outputPath = "";
                    SaveFileDialog SaveFD = new SaveFileDialog();
                    SaveFD.Filter = "xlsx|*.xlsx";
                    DialogResult opt = SaveFD.ShowDialog();
                    if (opt.Equals(DialogResult.OK))
                    {
                        outputPath = SaveFD.FileName;
                        if (!outputPath.Equals(""))
                        {
                            try
                            {
                                // On success, client data is reloaded through DatosCliente and the
                                // form closes.
                                ExportDataSetToExcel(ds, outputPath);
                                System.Windows.Forms.MessageBox.Show("Archivo guardado con éxito");
                                DatosCliente(dt_cliente);
                                this.Close();
                            }
                            catch (Exception ex)
                            {

                                System.Windows.Forms.MessageBox.Show("Archivo no fue guardado, " + ex.Message);
                                // On failure, the grid is rebound to the original table before
                                // reloading and closing, so the form also closes when the save
                                // fails.
                                dg_facturas.DataSource = dtfacturasconoriginal;
                                DatosCliente(dt_cliente);

                                this.Close();
                            }
                        }

                    }
                    // Reached after both the OK and the cancel paths, because the catch above
                    // handles every exception.
                    SaveFD.Dispose();


                    #endregion GUARDAR ARCHIVO
                }


            }
        }

        /// <summary>
        /// Exports every table in the DataSet to the given xlsx path. Any error is shown and then
        /// rethrown, so the caller's catch also runs and the user sees two messages.
        /// </summary>
        public void ExportDataSetToExcel(DataSet dataSet, string outputPath)
        {
            try
            {
                ExportarExcelXLSX.ExportarExcel exportar = new ExportarExcelXLSX.ExportarExcel();

                exportar.exportExcel(outputPath, dataSet);
            }

            catch (Exception ex)
            {
                MessageBox.Show("Error al exportar: " + ex.Message);
                throw;
            }

        }

        /// <summary>
        /// Disposes designer components only when called from Dispose(), not from a finalizer, then
        /// defers to Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


}
