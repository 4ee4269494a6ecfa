namespace Comercial
{
    partial class txt_nota_dev
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dg_facturas = new System.Windows.Forms.DataGridView();
            this.dg_pagos = new System.Windows.Forms.DataGridView();
            this.tipodocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.num_factura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha_factura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numero_factura_origen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_factura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saldo_factura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seleccion_factura = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.valor_acobrar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eliminar_pagos = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cb_tipo_pago = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.seriefactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nro_documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nota_devolucion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cuentacheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.num_cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.num_cuenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.banco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcentaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha_pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nroretencion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autorizacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.impuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomenclatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.posfechado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.observacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estadodeposito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_secuencial = new System.Windows.Forms.TextBox();
            this.txt_fecha_recibo = new System.Windows.Forms.TextBox();
            this.txt_ruc = new System.Windows.Forms.TextBox();
            this.txt_nomcliente = new System.Windows.Forms.TextBox();
            this.txtRazonSocial = new System.Windows.Forms.TextBox();
            this.txt_total_efectivo = new System.Windows.Forms.TextBox();
            this.txt_total_pagos_cheque = new System.Windows.Forms.TextBox();
            this.txt_total_transf = new System.Windows.Forms.TextBox();
            this.txt_total_nc = new System.Windows.Forms.TextBox();
            this.txt_total_pp = new System.Windows.Forms.TextBox();
            this.txt_total_retenciones = new System.Windows.Forms.TextBox();
            this.txt_total_desc_com = new System.Windows.Forms.TextBox();
            this.txt_total_nota_dev = new System.Windows.Forms.TextBox();
            this.txt_total_facturas = new System.Windows.Forms.TextBox();
            this.txt_total_pagos = new System.Windows.Forms.TextBox();
            this.txt_valor_pagar = new System.Windows.Forms.TextBox();
            this.txt_observaciones_recibo = new System.Windows.Forms.TextBox();
            this.lbl_secuencial = new System.Windows.Forms.Label();
            this.lbl_fecha = new System.Windows.Forms.Label();
            this.lbl_ruc = new System.Windows.Forms.Label();
            this.lbl_cliente = new System.Windows.Forms.Label();
            this.lbl_razon = new System.Windows.Forms.Label();
            this.lb_facturas = new System.Windows.Forms.Label();
            this.lbl_pagos = new System.Windows.Forms.Label();
            this.lbl_efectivo = new System.Windows.Forms.Label();
            this.lbl_cheque = new System.Windows.Forms.Label();
            this.lbl_transf = new System.Windows.Forms.Label();
            this.lbl_nc = new System.Windows.Forms.Label();
            this.lbl_pp = new System.Windows.Forms.Label();
            this.lbl_retenciones = new System.Windows.Forms.Label();
            this.lbl_desc_com = new System.Windows.Forms.Label();
            this.lbl_nota_dev = new System.Windows.Forms.Label();
            this.lbl_total_facturas = new System.Windows.Forms.Label();
            this.lbl_total_pagos = new System.Windows.Forms.Label();
            this.lbl_valor_pagar = new System.Windows.Forms.Label();
            this.lbl_observaciones = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btntemporal = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btn_Enviar = new System.Windows.Forms.Button();
            this.btnReimprimir = new System.Windows.Forms.Button();
            this.btn_anulado = new System.Windows.Forms.Button();
            this.btnListaRecibosCobro = new System.Windows.Forms.Button();
            this.btnEstadoCuenta = new System.Windows.Forms.Button();
            this.btnaumentarpago = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_facturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_pagos)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = new System.Drawing.Bitmap(200, 60);
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // dg_facturas
            // 
            this.dg_facturas.AllowUserToAddRows = false;
            this.dg_facturas.AllowUserToDeleteRows = false;
            this.dg_facturas.AutoGenerateColumns = false;
            this.dg_facturas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_facturas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipodocumento,
            this.num_factura,
            this.fecha_factura,
            this.numero_factura_origen,
            this.valor_factura,
            this.saldo_factura,
            this.seleccion_factura,
            this.valor_acobrar});
            this.dg_facturas.Location = new System.Drawing.Point(12, 105);
            this.dg_facturas.Name = "dg_facturas";
            this.dg_facturas.Size = new System.Drawing.Size(1256, 200);
            this.dg_facturas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_facturas_CellClick);
            this.dg_facturas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_facturas_CellContentClick);
            this.dg_facturas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_facturas_CellEndEdit);
            this.dg_facturas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_facturas_EditingControlShowing);
            this.dg_facturas.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dg_facturas_RowsAdded);
            // 
            // dg_pagos
            // 
            this.dg_pagos.AllowUserToAddRows = false;
            this.dg_pagos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_pagos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.eliminar_pagos,
            this.cb_tipo_pago,
            this.seriefactura,
            this.nro_documento,
            this.nota_devolucion,
            this.cuentacheque,
            this.num_cheque,
            this.num_cuenta,
            this.banco,
            this.porcentaje,
            this.fecha_pago,
            this.nroretencion,
            this.autorizacion,
            this.impuesto,
            this.validez,
            this.nomenclatura,
            this.posfechado,
            this.observacion,
            this.valor_pago,
            this.estadodeposito});
            this.dg_pagos.Location = new System.Drawing.Point(12, 340);
            this.dg_pagos.Name = "dg_pagos";
            this.dg_pagos.Size = new System.Drawing.Size(1256, 200);
            this.dg_pagos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_pagos_CellClick);
            this.dg_pagos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_pagos_CellContentClick);
            this.dg_pagos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_pagos_CellEndEdit);
            this.dg_pagos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dg_pagos_CellValidating);
            this.dg_pagos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_pagos_CellValueChanged);
            this.dg_pagos.CurrentCellChanged += new System.EventHandler(this.dg_pagos_CurrentCellChanged);
            this.dg_pagos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dg_pagos_DataError);
            this.dg_pagos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_pagos_EditingControlShowing);
            this.dg_pagos.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dg_pagos_RowsAdded);
            this.dg_pagos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_pagos_KeyDown);
            this.dg_pagos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_pagos_KeyUp);
            // 
            // tipodocumento
            // 
            this.tipodocumento.DataPropertyName = "tipodocumento";
            this.tipodocumento.HeaderText = "TIPO";
            this.tipodocumento.Name = "tipodocumento";
            this.tipodocumento.ReadOnly = true;
            this.tipodocumento.Width = 60;
            // 
            // num_factura
            // 
            this.num_factura.DataPropertyName = "serie_factura";
            this.num_factura.HeaderText = "FACTURA";
            this.num_factura.Name = "num_factura";
            this.num_factura.ReadOnly = true;
            this.num_factura.Width = 150;
            // 
            // fecha_factura
            // 
            this.fecha_factura.DataPropertyName = "fecha_factura";
            this.fecha_factura.HeaderText = "FECHA";
            this.fecha_factura.Name = "fecha_factura";
            this.fecha_factura.ReadOnly = true;
            this.fecha_factura.Width = 90;
            // 
            // numero_factura_origen
            // 
            this.numero_factura_origen.DataPropertyName = "numero_factura_origen";
            this.numero_factura_origen.HeaderText = "DOCUMENTO SAP";
            this.numero_factura_origen.Name = "numero_factura_origen";
            this.numero_factura_origen.ReadOnly = true;
            this.numero_factura_origen.Width = 110;
            // 
            // valor_factura
            // 
            this.valor_factura.DataPropertyName = "valor_factura";
            this.valor_factura.HeaderText = "VALOR";
            this.valor_factura.Name = "valor_factura";
            this.valor_factura.ReadOnly = true;
            this.valor_factura.Width = 100;
            // 
            // saldo_factura
            // 
            this.saldo_factura.DataPropertyName = "saldo_factura";
            this.saldo_factura.HeaderText = "SALDO";
            this.saldo_factura.Name = "saldo_factura";
            this.saldo_factura.ReadOnly = true;
            this.saldo_factura.Width = 100;
            // 
            // seleccion_factura
            // 
            this.seleccion_factura.DataPropertyName = "seleccion_factura";
            this.seleccion_factura.HeaderText = "SELECCIONAR";
            this.seleccion_factura.Name = "seleccion_factura";
            this.seleccion_factura.Width = 90;
            // 
            // valor_acobrar
            // 
            this.valor_acobrar.DataPropertyName = "Valor_acobrar";
            this.valor_acobrar.HeaderText = "VALOR A COBRAR";
            this.valor_acobrar.Name = "valor_acobrar";
            this.valor_acobrar.Width = 110;
            // 
            // eliminar_pagos
            // 
            this.eliminar_pagos.HeaderText = "";
            this.eliminar_pagos.Text = "X";
            this.eliminar_pagos.UseColumnTextForButtonValue = true;
            this.eliminar_pagos.Name = "eliminar_pagos";
            this.eliminar_pagos.Width = 30;
            // 
            // cb_tipo_pago
            // 
            this.cb_tipo_pago.HeaderText = "TIPO PAGO";
            this.cb_tipo_pago.Items.AddRange(new object[] {
            "EFECTIVO",
            "NOTA DE CRÉDITO",
            "PRONTO PAGO",
            "RETENCIONES",
            "CHEQUE",
            "TRANSFERENCIA-DEPÓSITO",
            "DESCUENTO COMERCIAL"});
            this.cb_tipo_pago.Name = "cb_tipo_pago";
            this.cb_tipo_pago.Width = 170;
            // 
            // seriefactura
            // 
            this.seriefactura.HeaderText = "FACTURA";
            this.seriefactura.Name = "seriefactura";
            this.seriefactura.Width = 130;
            // 
            // nro_documento
            // 
            this.nro_documento.HeaderText = "Nº DOCUMENTO";
            this.nro_documento.Name = "nro_documento";
            this.nro_documento.Width = 110;
            // 
            // nota_devolucion
            // 
            this.nota_devolucion.HeaderText = "NOTA DEVOLUCIÓN";
            this.nota_devolucion.Name = "nota_devolucion";
            this.nota_devolucion.Width = 90;
            // 
            // cuentacheque
            // 
            this.cuentacheque.HeaderText = "CUENTA CHEQUE";
            this.cuentacheque.Name = "cuentacheque";
            this.cuentacheque.Width = 100;
            // 
            // num_cheque
            // 
            this.num_cheque.HeaderText = "Nº CHEQUE";
            this.num_cheque.Name = "num_cheque";
            this.num_cheque.Width = 80;
            // 
            // num_cuenta
            // 
            this.num_cuenta.HeaderText = "Nº CUENTA";
            this.num_cuenta.Name = "num_cuenta";
            this.num_cuenta.Width = 90;
            // 
            // banco
            // 
            this.banco.HeaderText = "BANCO";
            this.banco.Name = "banco";
            this.banco.Width = 140;
            // 
            // porcentaje
            // 
            this.porcentaje.HeaderText = "%";
            this.porcentaje.Name = "porcentaje";
            this.porcentaje.Width = 50;
            // 
            // fecha_pago
            // 
            this.fecha_pago.HeaderText = "FECHA PAGO";
            this.fecha_pago.Name = "fecha_pago";
            this.fecha_pago.Width = 90;
            // 
            // nroretencion
            // 
            this.nroretencion.HeaderText = "Nº RETENCIÓN";
            this.nroretencion.Name = "nroretencion";
            this.nroretencion.Width = 120;
            // 
            // autorizacion
            // 
            this.autorizacion.HeaderText = "AUTORIZACIÓN";
            this.autorizacion.Name = "autorizacion";
            this.autorizacion.Width = 90;
            // 
            // impuesto
            // 
            this.impuesto.HeaderText = "IMPUESTO";
            this.impuesto.Name = "impuesto";
            this.impuesto.Width = 70;
            // 
            // validez
            // 
            this.validez.HeaderText = "VALIDEZ";
            this.validez.Name = "validez";
            this.validez.Width = 80;
            // 
            // nomenclatura
            // 
            this.nomenclatura.HeaderText = "NOMENCLATURA";
            this.nomenclatura.Name = "nomenclatura";
            this.nomenclatura.Width = 90;
            // 
            // posfechado
            // 
            this.posfechado.HeaderText = "POSFECHADO";
            this.posfechado.Name = "posfechado";
            this.posfechado.Width = 75;
            // 
            // observacion
            // 
            this.observacion.HeaderText = "OBSERVACIÓN";
            this.observacion.Name = "observacion";
            this.observacion.Width = 130;
            // 
            // valor_pago
            // 
            this.valor_pago.HeaderText = "VALOR";
            this.valor_pago.Name = "valor_pago";
            this.valor_pago.Width = 80;
            // 
            // estadodeposito
            // 
            this.estadodeposito.HeaderText = "ESTADO DEPÓSITO";
            this.estadodeposito.Name = "estadodeposito";
            this.estadodeposito.Visible = false;
            this.estadodeposito.Width = 100;
            // 
            // txt_secuencial
            // 
            this.txt_secuencial.Location = new System.Drawing.Point(330, 12);
            this.txt_secuencial.ReadOnly = true;
            this.txt_secuencial.Name = "txt_secuencial";
            this.txt_secuencial.Size = new System.Drawing.Size(150, 22);
            // 
            // txt_fecha_recibo
            // 
            this.txt_fecha_recibo.Location = new System.Drawing.Point(560, 12);
            this.txt_fecha_recibo.ReadOnly = true;
            this.txt_fecha_recibo.Name = "txt_fecha_recibo";
            this.txt_fecha_recibo.Size = new System.Drawing.Size(180, 22);
            // 
            // txt_ruc
            // 
            this.txt_ruc.Location = new System.Drawing.Point(330, 42);
            this.txt_ruc.Name = "txt_ruc";
            this.txt_ruc.Size = new System.Drawing.Size(150, 22);
            this.txt_ruc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ruc_KeyDown);
            // 
            // txt_nomcliente
            // 
            this.txt_nomcliente.Location = new System.Drawing.Point(560, 42);
            this.txt_nomcliente.Name = "txt_nomcliente";
            this.txt_nomcliente.Size = new System.Drawing.Size(300, 22);
            this.txt_nomcliente.TextChanged += new System.EventHandler(this.txt_nomcliente_TextChanged);
            // 
            // txtRazonSocial
            // 
            this.txtRazonSocial.Location = new System.Drawing.Point(980, 42);
            this.txtRazonSocial.ReadOnly = true;
            this.txtRazonSocial.Name = "txtRazonSocial";
            this.txtRazonSocial.Size = new System.Drawing.Size(288, 22);
            // 
            // txt_total_efectivo
            // 
            this.txt_total_efectivo.Location = new System.Drawing.Point(190, 570);
            this.txt_total_efectivo.ReadOnly = true;
            this.txt_total_efectivo.Name = "txt_total_efectivo";
            this.txt_total_efectivo.Size = new System.Drawing.Size(100, 22);
            this.txt_total_efectivo.Text = "0.00";
            // 
            // txt_total_pagos_cheque
            // 
            this.txt_total_pagos_cheque.Location = new System.Drawing.Point(190, 598);
            this.txt_total_pagos_cheque.ReadOnly = true;
            this.txt_total_pagos_cheque.Name = "txt_total_pagos_cheque";
            this.txt_total_pagos_cheque.Size = new System.Drawing.Size(100, 22);
            this.txt_total_pagos_cheque.Text = "0.00";
            // 
            // txt_total_transf
            // 
            this.txt_total_transf.Location = new System.Drawing.Point(190, 626);
            this.txt_total_transf.ReadOnly = true;
            this.txt_total_transf.Name = "txt_total_transf";
            this.txt_total_transf.Size = new System.Drawing.Size(100, 22);
            this.txt_total_transf.Text = "0.00";
            // 
            // txt_total_nc
            // 
            this.txt_total_nc.Location = new System.Drawing.Point(190, 654);
            this.txt_total_nc.ReadOnly = true;
            this.txt_total_nc.Name = "txt_total_nc";
            this.txt_total_nc.Size = new System.Drawing.Size(100, 22);
            this.txt_total_nc.Text = "0.00";
            // 
            // txt_total_pp
            // 
            this.txt_total_pp.Location = new System.Drawing.Point(500, 570);
            this.txt_total_pp.ReadOnly = true;
            this.txt_total_pp.Name = "txt_total_pp";
            this.txt_total_pp.Size = new System.Drawing.Size(100, 22);
            this.txt_total_pp.Text = "0.00";
            // 
            // txt_total_retenciones
            // 
            this.txt_total_retenciones.Location = new System.Drawing.Point(500, 598);
            this.txt_total_retenciones.ReadOnly = true;
            this.txt_total_retenciones.Name = "txt_total_retenciones";
            this.txt_total_retenciones.Size = new System.Drawing.Size(100, 22);
            this.txt_total_retenciones.Text = "0.00";
            // 
            // txt_total_desc_com
            // 
            this.txt_total_desc_com.Location = new System.Drawing.Point(500, 626);
            this.txt_total_desc_com.ReadOnly = true;
            this.txt_total_desc_com.Name = "txt_total_desc_com";
            this.txt_total_desc_com.Size = new System.Drawing.Size(100, 22);
            this.txt_total_desc_com.Text = "0.00";
            // 
            // txt_total_nota_dev
            // 
            this.txt_total_nota_dev.Location = new System.Drawing.Point(500, 654);
            this.txt_total_nota_dev.ReadOnly = true;
            this.txt_total_nota_dev.Name = "txt_total_nota_dev";
            this.txt_total_nota_dev.Size = new System.Drawing.Size(100, 22);
            this.txt_total_nota_dev.Text = "0.00";
            // 
            // txt_total_facturas
            // 
            this.txt_total_facturas.Location = new System.Drawing.Point(790, 570);
            this.txt_total_facturas.ReadOnly = true;
            this.txt_total_facturas.Name = "txt_total_facturas";
            this.txt_total_facturas.Size = new System.Drawing.Size(100, 22);
            this.txt_total_facturas.Text = "0.00";
            // 
            // txt_total_pagos
            // 
            this.txt_total_pagos.Location = new System.Drawing.Point(790, 598);
            this.txt_total_pagos.ReadOnly = true;
            this.txt_total_pagos.Name = "txt_total_pagos";
            this.txt_total_pagos.Size = new System.Drawing.Size(100, 22);
            this.txt_total_pagos.Text = "0.00";
            // 
            // txt_valor_pagar
            // 
            this.txt_valor_pagar.Location = new System.Drawing.Point(790, 626);
            this.txt_valor_pagar.ReadOnly = true;
            this.txt_valor_pagar.Name = "txt_valor_pagar";
            this.txt_valor_pagar.Size = new System.Drawing.Size(100, 22);
            this.txt_valor_pagar.Text = "0";
            // 
            // txt_observaciones_recibo
            // 
            this.txt_observaciones_recibo.Location = new System.Drawing.Point(920, 573);
            this.txt_observaciones_recibo.Multiline = true;
            this.txt_observaciones_recibo.Name = "txt_observaciones_recibo";
            this.txt_observaciones_recibo.Size = new System.Drawing.Size(348, 103);
            // 
            // lbl_secuencial
            // 
            this.lbl_secuencial.AutoSize = true;
            this.lbl_secuencial.Location = new System.Drawing.Point(230, 15);
            this.lbl_secuencial.Name = "lbl_secuencial";
            this.lbl_secuencial.Text = "RECIBO Nº";
            // 
            // lbl_fecha
            // 
            this.lbl_fecha.AutoSize = true;
            this.lbl_fecha.Location = new System.Drawing.Point(500, 15);
            this.lbl_fecha.Name = "lbl_fecha";
            this.lbl_fecha.Text = "FECHA";
            // 
            // lbl_ruc
            // 
            this.lbl_ruc.AutoSize = true;
            this.lbl_ruc.Location = new System.Drawing.Point(230, 45);
            this.lbl_ruc.Name = "lbl_ruc";
            this.lbl_ruc.Text = "RUC";
            // 
            // lbl_cliente
            // 
            this.lbl_cliente.AutoSize = true;
            this.lbl_cliente.Location = new System.Drawing.Point(500, 45);
            this.lbl_cliente.Name = "lbl_cliente";
            this.lbl_cliente.Text = "CLIENTE";
            // 
            // lbl_razon
            // 
            this.lbl_razon.AutoSize = true;
            this.lbl_razon.Location = new System.Drawing.Point(880, 45);
            this.lbl_razon.Name = "lbl_razon";
            this.lbl_razon.Text = "RAZÓN SOCIAL";
            // 
            // lb_facturas
            // 
            this.lb_facturas.AutoSize = true;
            this.lb_facturas.Location = new System.Drawing.Point(12, 85);
            this.lb_facturas.Name = "lb_facturas";
            this.lb_facturas.Text = "FACTURAS";
            this.lb_facturas.Click += new System.EventHandler(this.lb_facturas_Click_1);
            // 
            // lbl_pagos
            // 
            this.lbl_pagos.AutoSize = true;
            this.lbl_pagos.Location = new System.Drawing.Point(12, 318);
            this.lbl_pagos.Name = "lbl_pagos";
            this.lbl_pagos.Text = "PAGOS";
            // 
            // lbl_efectivo
            // 
            this.lbl_efectivo.AutoSize = true;
            this.lbl_efectivo.Location = new System.Drawing.Point(12, 573);
            this.lbl_efectivo.Name = "lbl_efectivo";
            this.lbl_efectivo.Text = "EFECTIVO";
            // 
            // lbl_cheque
            // 
            this.lbl_cheque.AutoSize = true;
            this.lbl_cheque.Location = new System.Drawing.Point(12, 601);
            this.lbl_cheque.Name = "lbl_cheque";
            this.lbl_cheque.Text = "CHEQUE";
            // 
            // lbl_transf
            // 
            this.lbl_transf.AutoSize = true;
            this.lbl_transf.Location = new System.Drawing.Point(12, 629);
            this.lbl_transf.Name = "lbl_transf";
            this.lbl_transf.Text = "TRANSFERENCIA-DEPÓSITO";
            // 
            // lbl_nc
            // 
            this.lbl_nc.AutoSize = true;
            this.lbl_nc.Location = new System.Drawing.Point(12, 657);
            this.lbl_nc.Name = "lbl_nc";
            this.lbl_nc.Text = "NOTA DE CRÉDITO";
            // 
            // lbl_pp
            // 
            this.lbl_pp.AutoSize = true;
            this.lbl_pp.Location = new System.Drawing.Point(320, 573);
            this.lbl_pp.Name = "lbl_pp";
            this.lbl_pp.Text = "PRONTO PAGO";
            // 
            // lbl_retenciones
            // 
            this.lbl_retenciones.AutoSize = true;
            this.lbl_retenciones.Location = new System.Drawing.Point(320, 601);
            this.lbl_retenciones.Name = "lbl_retenciones";
            this.lbl_retenciones.Text = "RETENCIONES";
            // 
            // lbl_desc_com
            // 
            this.lbl_desc_com.AutoSize = true;
            this.lbl_desc_com.Location = new System.Drawing.Point(320, 629);
            this.lbl_desc_com.Name = "lbl_desc_com";
            this.lbl_desc_com.Text = "DESCUENTO COMERCIAL";
            // 
            // lbl_nota_dev
            // 
            this.lbl_nota_dev.AutoSize = true;
            this.lbl_nota_dev.Location = new System.Drawing.Point(320, 657);
            this.lbl_nota_dev.Name = "lbl_nota_dev";
            this.lbl_nota_dev.Text = "NOTA DE DEVOLUCIÓN";
            // 
            // lbl_total_facturas
            // 
            this.lbl_total_facturas.AutoSize = true;
            this.lbl_total_facturas.Location = new System.Drawing.Point(630, 573);
            this.lbl_total_facturas.Name = "lbl_total_facturas";
            this.lbl_total_facturas.Text = "TOTAL FACTURAS";
            // 
            // lbl_total_pagos
            // 
            this.lbl_total_pagos.AutoSize = true;
            this.lbl_total_pagos.Location = new System.Drawing.Point(630, 601);
            this.lbl_total_pagos.Name = "lbl_total_pagos";
            this.lbl_total_pagos.Text = "TOTAL PAGOS";
            // 
            // lbl_valor_pagar
            // 
            this.lbl_valor_pagar.AutoSize = true;
            this.lbl_valor_pagar.Location = new System.Drawing.Point(630, 629);
            this.lbl_valor_pagar.Name = "lbl_valor_pagar";
            this.lbl_valor_pagar.Text = "VALOR POR PAGAR";
            // 
            // lbl_observaciones
            // 
            this.lbl_observaciones.AutoSize = true;
            this.lbl_observaciones.Location = new System.Drawing.Point(920, 553);
            this.lbl_observaciones.Name = "lbl_observaciones";
            this.lbl_observaciones.Text = "OBSERVACIONES";
            // 
            // btnaumentarpago
            // 
            this.btnaumentarpago.Location = new System.Drawing.Point(1148, 308);
            this.btnaumentarpago.Name = "btnaumentarpago";
            this.btnaumentarpago.Size = new System.Drawing.Size(120, 30);
            this.btnaumentarpago.Text = "Agregar pago";
            this.btnaumentarpago.UseVisualStyleBackColor = true;
            this.btnaumentarpago.Click += new System.EventHandler(this.btnaumentarpago_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 690);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 30);
            this.button1.Text = "Nuevo";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btntemporal
            // 
            this.btntemporal.Location = new System.Drawing.Point(169, 690);
            this.btntemporal.Name = "btntemporal";
            this.btntemporal.Size = new System.Drawing.Size(150, 30);
            this.btntemporal.Text = "Guardar temporal";
            this.btntemporal.UseVisualStyleBackColor = true;
            this.btntemporal.Click += new System.EventHandler(this.btntemporal_Click_1);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(326, 690);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(150, 30);
            this.btnImprimir.Text = "Guardar e imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btn_Enviar
            // 
            this.btn_Enviar.Location = new System.Drawing.Point(483, 690);
            this.btn_Enviar.Name = "btn_Enviar";
            this.btn_Enviar.Size = new System.Drawing.Size(150, 30);
            this.btn_Enviar.Text = "Enviar correo";
            this.btn_Enviar.UseVisualStyleBackColor = true;
            this.btn_Enviar.Click += new System.EventHandler(this.btn_Enviar_Click);
            // 
            // btnReimprimir
            // 
            this.btnReimprimir.Location = new System.Drawing.Point(640, 690);
            this.btnReimprimir.Name = "btnReimprimir";
            this.btnReimprimir.Size = new System.Drawing.Size(150, 30);
            this.btnReimprimir.Text = "Reimprimir";
            this.btnReimprimir.UseVisualStyleBackColor = true;
            this.btnReimprimir.Click += new System.EventHandler(this.btnReimprimir_Click);
            // 
            // btn_anulado
            // 
            this.btn_anulado.Location = new System.Drawing.Point(797, 690);
            this.btn_anulado.Name = "btn_anulado";
            this.btn_anulado.Size = new System.Drawing.Size(150, 30);
            this.btn_anulado.Text = "Anular secuencial";
            this.btn_anulado.UseVisualStyleBackColor = true;
            this.btn_anulado.Click += new System.EventHandler(this.btn_anulado_Click);
            // 
            // btnListaRecibosCobro
            // 
            this.btnListaRecibosCobro.Location = new System.Drawing.Point(954, 690);
            this.btnListaRecibosCobro.Name = "btnListaRecibosCobro";
            this.btnListaRecibosCobro.Size = new System.Drawing.Size(150, 30);
            this.btnListaRecibosCobro.Text = "Recibos de cobro";
            this.btnListaRecibosCobro.UseVisualStyleBackColor = true;
            this.btnListaRecibosCobro.Click += new System.EventHandler(this.btnListaRecibosCobro_Click);
            // 
            // btnEstadoCuenta
            // 
            this.btnEstadoCuenta.Location = new System.Drawing.Point(1111, 690);
            this.btnEstadoCuenta.Name = "btnEstadoCuenta";
            this.btnEstadoCuenta.Size = new System.Drawing.Size(150, 30);
            this.btnEstadoCuenta.Text = "Estado de cuenta";
            this.btnEstadoCuenta.UseVisualStyleBackColor = true;
            this.btnEstadoCuenta.Click += new System.EventHandler(this.btnEstadoCuenta_Click);
            // 
            // txt_nota_dev
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 732);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dg_facturas);
            this.Controls.Add(this.dg_pagos);
            this.Controls.Add(this.txt_secuencial);
            this.Controls.Add(this.txt_fecha_recibo);
            this.Controls.Add(this.txt_ruc);
            this.Controls.Add(this.txt_nomcliente);
            this.Controls.Add(this.txtRazonSocial);
            this.Controls.Add(this.txt_total_efectivo);
            this.Controls.Add(this.txt_total_pagos_cheque);
            this.Controls.Add(this.txt_total_transf);
            this.Controls.Add(this.txt_total_nc);
            this.Controls.Add(this.txt_total_pp);
            this.Controls.Add(this.txt_total_retenciones);
            this.Controls.Add(this.txt_total_desc_com);
            this.Controls.Add(this.txt_total_nota_dev);
            this.Controls.Add(this.txt_total_facturas);
            this.Controls.Add(this.txt_total_pagos);
            this.Controls.Add(this.txt_valor_pagar);
            this.Controls.Add(this.txt_observaciones_recibo);
            this.Controls.Add(this.lbl_secuencial);
            this.Controls.Add(this.lbl_fecha);
            this.Controls.Add(this.lbl_ruc);
            this.Controls.Add(this.lbl_cliente);
            this.Controls.Add(this.lbl_razon);
            this.Controls.Add(this.lb_facturas);
            this.Controls.Add(this.lbl_pagos);
            this.Controls.Add(this.lbl_efectivo);
            this.Controls.Add(this.lbl_cheque);
            this.Controls.Add(this.lbl_transf);
            this.Controls.Add(this.lbl_nc);
            this.Controls.Add(this.lbl_pp);
            this.Controls.Add(this.lbl_retenciones);
            this.Controls.Add(this.lbl_desc_com);
            this.Controls.Add(this.lbl_nota_dev);
            this.Controls.Add(this.lbl_total_facturas);
            this.Controls.Add(this.lbl_total_pagos);
            this.Controls.Add(this.lbl_valor_pagar);
            this.Controls.Add(this.lbl_observaciones);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btntemporal);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btn_Enviar);
            this.Controls.Add(this.btnReimprimir);
            this.Controls.Add(this.btn_anulado);
            this.Controls.Add(this.btnListaRecibosCobro);
            this.Controls.Add(this.btnEstadoCuenta);
            this.Controls.Add(this.btnaumentarpago);
            this.Name = "txt_nota_dev";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RECIBO DE COBRO";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_facturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_pagos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridView dg_facturas;
        private System.Windows.Forms.DataGridView dg_pagos;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipodocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn num_factura;
        private System.Windows.Forms.DataGridViewTextBoxColumn fecha_factura;
        private System.Windows.Forms.DataGridViewTextBoxColumn numero_factura_origen;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_factura;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldo_factura;
        private System.Windows.Forms.DataGridViewCheckBoxColumn seleccion_factura;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_acobrar;
        private System.Windows.Forms.DataGridViewButtonColumn eliminar_pagos;
        private System.Windows.Forms.DataGridViewComboBoxColumn cb_tipo_pago;
        private System.Windows.Forms.DataGridViewTextBoxColumn seriefactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn nro_documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn nota_devolucion;
        private System.Windows.Forms.DataGridViewTextBoxColumn cuentacheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn num_cheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn num_cuenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn banco;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcentaje;
        private System.Windows.Forms.DataGridViewTextBoxColumn fecha_pago;
        private System.Windows.Forms.DataGridViewTextBoxColumn nroretencion;
        private System.Windows.Forms.DataGridViewTextBoxColumn autorizacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn impuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn validez;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomenclatura;
        private System.Windows.Forms.DataGridViewCheckBoxColumn posfechado;
        private System.Windows.Forms.DataGridViewTextBoxColumn observacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_pago;
        private System.Windows.Forms.DataGridViewTextBoxColumn estadodeposito;
        private System.Windows.Forms.TextBox txt_secuencial;
        private System.Windows.Forms.TextBox txt_fecha_recibo;
        private System.Windows.Forms.TextBox txt_ruc;
        private System.Windows.Forms.TextBox txt_nomcliente;
        private System.Windows.Forms.TextBox txtRazonSocial;
        private System.Windows.Forms.TextBox txt_total_efectivo;
        private System.Windows.Forms.TextBox txt_total_pagos_cheque;
        private System.Windows.Forms.TextBox txt_total_transf;
        private System.Windows.Forms.TextBox txt_total_nc;
        private System.Windows.Forms.TextBox txt_total_pp;
        private System.Windows.Forms.TextBox txt_total_retenciones;
        private System.Windows.Forms.TextBox txt_total_desc_com;
        private System.Windows.Forms.TextBox txt_total_nota_dev;
        private System.Windows.Forms.TextBox txt_total_facturas;
        private System.Windows.Forms.TextBox txt_total_pagos;
        private System.Windows.Forms.TextBox txt_valor_pagar;
        private System.Windows.Forms.TextBox txt_observaciones_recibo;
        private System.Windows.Forms.Label lbl_secuencial;
        private System.Windows.Forms.Label lbl_fecha;
        private System.Windows.Forms.Label lbl_ruc;
        private System.Windows.Forms.Label lbl_cliente;
        private System.Windows.Forms.Label lbl_razon;
        private System.Windows.Forms.Label lb_facturas;
        private System.Windows.Forms.Label lbl_pagos;
        private System.Windows.Forms.Label lbl_efectivo;
        private System.Windows.Forms.Label lbl_cheque;
        private System.Windows.Forms.Label lbl_transf;
        private System.Windows.Forms.Label lbl_nc;
        private System.Windows.Forms.Label lbl_pp;
        private System.Windows.Forms.Label lbl_retenciones;
        private System.Windows.Forms.Label lbl_desc_com;
        private System.Windows.Forms.Label lbl_nota_dev;
        private System.Windows.Forms.Label lbl_total_facturas;
        private System.Windows.Forms.Label lbl_total_pagos;
        private System.Windows.Forms.Label lbl_valor_pagar;
        private System.Windows.Forms.Label lbl_observaciones;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btntemporal;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btn_Enviar;
        private System.Windows.Forms.Button btnReimprimir;
        private System.Windows.Forms.Button btn_anulado;
        private System.Windows.Forms.Button btnListaRecibosCobro;
        private System.Windows.Forms.Button btnEstadoCuenta;
        private System.Windows.Forms.Button btnaumentarpago;
    }
}
