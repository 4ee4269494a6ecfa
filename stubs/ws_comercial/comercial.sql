-- Stand-in data for the comercial web service's database: clients, invoices, SAP open items, salespeople, receipts, catalogues.
create table clientes (tipo_idcliente text, numero_idcliente text primary key, nombre_cliente text, email_cliente text);
insert into clientes values
 ('R', '1790012345001', 'DISTRIBUIDORA LA COSTA S.A.', 'pagos@lacosta.example'),
 ('R', '0990123456001', 'FARMACIAS DEL PACIFICO CIA. LTDA.', ''),
 ('R', '1791234567001', 'COMERCIAL ANDINA S.A.', 'tesoreria@andina.example');

create table tbl_ClienteSAP (cct_numero_id_cliente text primary key, cct_codigo_sap text, cct_cupo decimal(12,2));
insert into tbl_ClienteSAP values
 ('1790012345001', 'C0001001', 15000),
 ('0990123456001', 'C0001002', 8000),
 ('1791234567001', 'C0001003', 5000);

create table facturas (serie_factura text primary key, tipo_idcliente text, numero_idcliente text, fecha_factura date,
 valor_factura decimal(12,2), saldo_factura decimal(12,2), numero_factura_origen text, tipodocumento text);
insert into facturas values
 ('001007000012345', 'R', '1790012345001', '2024-03-05', 1120.00, 1120.00, '90012345', 'FACT'),
 ('001007000012377', 'R', '1790012345001', '2024-03-20', 560.50, 260.50, '90012377', 'FACT'),
 ('001007000012401', 'R', '1790012345001', '2024-04-02', 89.60, 0, '90012401', 'FACT'),
 ('ND0000345', 'R', '1790012345001', '2024-04-08', 45.00, 45.00, '18000345', 'CXC'),
 ('001007000012390', 'R', '0990123456001', '2024-03-28', 2300.00, 2300.00, '90012390', 'FACT'),
 ('001007000012415', 'R', '0990123456001', '2024-04-10', 780.25, 500.00, '90012415', 'FACT'),
 ('001007000012288', 'R', '1791234567001', '2024-02-10', 350.00, 0, '90012288', 'FACT');

-- Open items as SAP gives them: invoices (RV), credit notes (NC, and DY with posting key 11/14) and the payments that refer to them.
create table partidas_abiertas (Cliente text, Ano text, NDocumento text, NumeroDocumento text, ClaseDocumento text, ClavedeContabilizacion text,
 FechaDocumento date, ImporteML decimal(12,2), ReferenciaFactura text, ClavedeRef3 text, DocumentoCompensacion text, TipodeNotadeCredito text);
insert into partidas_abiertas values
 ('C0001001', '2024', '90012345', '001007000012345', 'RV', '01', '2024-03-05', 1120.00, '', '', '', ''),
 ('C0001001', '2024', '90012377', '001007000012377', 'RV', '01', '2024-03-20', 260.50, '', '', '', ''),
 ('C0001001', '2024', '16000101', '001007000000881', 'NC', '11', '2024-03-25', 150.00, '90012345', '', '', ''),
 ('C0001001', '2024', '14000201', '', 'DZ', '15', '2024-04-01', 40.00, '16000101', '', '', ''),
 ('C0001001', '2024', '14000202', '', 'DZ', '15', '2024-04-03', 20.00, '16000101', 'COMPENSADO', '', ''),
 ('C0001001', '2024', '17000055', '', 'DY', '14', '2024-04-05', 75.00, '90012377', '001007000000902', '', ''),
 ('C0001001', '2024', '16000120', '001007000000895', 'NC', '11', '2024-04-06', 30.00, '90012377', '', '', 'D'),
 ('C0001001', '2024', '16000121', '001007000000896', 'NC', '11', '2024-04-07', 55.00, '90012345', '', '15000077', ''),
 ('C0001001', '2024', '17000060', '', 'DY', '01', '2024-04-09', 12.00, '', '001007000000905', '', ''),
 ('C0001002', '2024', '90012390', '001007000012390', 'RV', '01', '2024-03-28', 2300.00, '', '', '', ''),
 ('C0001002', '2024', '90012415', '001007000012415', 'RV', '01', '2024-04-10', 500.00, '', '', '', ''),
 ('C0001002', '2024', '16000140', '001007000000910', 'NC', '11', '2024-04-12', 200.00, '90012415', '', '', '');

-- Returns (devoluciones) behind credit notes.
create table notas_credito_devolucion (NDocumento text, Ano text, Cliente text, dev_serie_devolucion text, dev_fecha date, dev_valor decimal(12,2));
insert into notas_credito_devolucion values
 ('16000101', '2024', 'C0001001', '001002000000455', '2024-03-22', 150.00),
 ('16000140', '2024', 'C0001002', '001002000000470', '2024-04-11', 200.00);

create table com_orden_pedidos (id integer primary key, tipo_idcliente text, numero_idcliente text, total decimal(12,2), estado_pedido text,
 opd_cargado_sap text, opd_es_gratuito text, fecha_ingreso date);
insert into com_orden_pedidos (tipo_idcliente, numero_idcliente, total, estado_pedido, opd_cargado_sap, opd_es_gratuito, fecha_ingreso) values
 ('R', '1790012345001', 350.00, 'AC', null, 'N', '2024-04-15'),
 ('R', '1790012345001', 120.00, 'P', null, null, '2024-04-18'),
 ('R', '1790012345001', 999.00, 'N', null, null, '2024-04-19'),
 ('R', '1790012345001', 410.00, 'AC', 'S', null, '2024-03-01'),
 ('R', '0990123456001', 75.00, 'AC', null, 'S', '2024-04-20');

create table vendedores (usuario text primary key, codigovendedor text, nombre_vendedor text, email_vendedor text,
 ejecutivocuenta text, emailejecutivo text, ecc_telefono text, ecc_extencion text);
insert into vendedores values
 ('jperez', 'V001', 'JUAN PEREZ', 'jperez@torrarex.example', 'ANA TORRES', 'atorres@torrarex.example', '042345678', '114'),
 ('mlopez', 'V002', 'MARIA LOPEZ', 'mlopez@torrarex.example', 'CARLOS VERA', 'cvera@torrarex.example', '042345678', '117');

-- Blocks of receipt numbers handed to each salesperson.
create table talonarios (codigovendedor text, usuario text, secuencial_inicio integer, secuencial_fin integer);
insert into talonarios values ('V001', 'jperez', 1001, 1100), ('V002', 'mlopez', 2001, 2100);

create table recibos_cobro (id integer primary key, fecha_registro datetime, estado_recibo text default 'INGRESADO', observacion_estado text,
 usuario text, nombre_usuario text, ruc_cliente text, nombre_cliente text, tipo_pago text, nro_documento text, nro_nota_devolucion text,
 nro_cheque text, nro_cuenta text, banco text, porcentaje text, valor_factura text, saldo text, valor_acobrar text, fecha_pago text,
 observacion text, secuencial text, estado_secuencial text, observacion_recibo text, rrp_retencion text, rrp_autorizacion text,
 rrp_impuesto text, rrp_validez datetime, rrp_nomenclatura text, rrp_posfechado text, rrp_estado_deposito text, rrp_serie_factura text,
 rrp_orden integer, cuentacheque text);
insert into recibos_cobro (fecha_registro, usuario, nombre_usuario, ruc_cliente, nombre_cliente, tipo_pago, nro_documento, valor_factura, saldo,
 valor_acobrar, fecha_pago, observacion, secuencial, estado_secuencial, observacion_recibo, rrp_impuesto, rrp_retencion, rrp_autorizacion,
 rrp_estado_deposito, rrp_serie_factura, rrp_orden) values
 ('2024-04-20 10:15:00', 'jperez', 'JUAN PEREZ', '1790012345001', 'DISTRIBUIDORA LA COSTA S.A.', 'FACT', '001007000012377', '560.50', '560.50', '300.00', '2024/03/20', 'Documento', '1001', 'ACTIVO', '', null, null, null, null, null, null),
 ('2024-04-20 10:15:00', 'jperez', 'JUAN PEREZ', '1790012345001', 'DISTRIBUIDORA LA COSTA S.A.', 'EFECTIVO', '', '0', '0', '300.00', '2024/04/20', '', '1001', 'ACTIVO', '', '', '', '', 'PENDIENTE DEPOSITO', '', 1),
 ('2024-04-22 16:40:00', 'mlopez', 'MARIA LOPEZ', '0990123456001', 'FARMACIAS DEL PACIFICO CIA. LTDA.', 'FACT', '001007000012415', '780.25', '780.25', '280.25', '2024/04/10', 'Documento', '2001', 'ACTIVO', 'Abono', null, null, null, null, null, null),
 ('2024-04-22 16:40:00', 'mlopez', 'MARIA LOPEZ', '0990123456001', 'FARMACIAS DEL PACIFICO CIA. LTDA.', 'NOTA DE CRÉDITO', '001007000000910', '0', '0', '80.25', '2024/04/22', '', '2001', 'ACTIVO', 'Abono', '', '', '', 'REGISTRO COMPLETO', '001007000012415', 1),
 ('2024-04-22 16:40:00', 'mlopez', 'MARIA LOPEZ', '0990123456001', 'FARMACIAS DEL PACIFICO CIA. LTDA.', 'RETENCIONES', '', '0', '0', '100.00', '2024/04/22', '', '2001', 'ACTIVO', 'Abono', '312', '001002000004567', '1234567890', 'REGISTRO COMPLETO', '001007000012415', 2),
 ('2024-04-22 16:40:00', 'mlopez', 'MARIA LOPEZ', '0990123456001', 'FARMACIAS DEL PACIFICO CIA. LTDA.', 'EFECTIVO', '', '0', '0', '100.00', '2024/04/22', '', '2001', 'ACTIVO', 'Abono', '', '', '', 'PENDIENTE DEPOSITO', '', 3);

-- Mail is never sent: each message is kept here.
create table correos_salida (id integer primary key, fecha datetime, secuencial text, usuario text, de text, para text, asunto text, cuerpo text);

create table bancos (banco text, descripcion text);
insert into bancos values ('10', 'BANCO PICHINCHA'), ('17', 'BANCO DE GUAYAQUIL'), ('30', 'BANCO DEL PACIFICO'), ('36', 'PRODUBANCO'), ('32', 'BANCO INTERNACIONAL');

-- The company's own accounts, for transfers and deposits.
create table cuentas (cuenta text, numero text, descripcion text);
insert into cuentas values ('2100123456', '1101020101', 'Banco Pichincha'), ('0012345678', '1101020102', 'Banco de Guayaquil'), ('7654321', '1101020103', 'Banco del Pacifico');

create table nomenclaturas (nom_codigo text, nom_descripcion text, nom_tipo_pago text);
insert into nomenclaturas values
 ('PP01', 'PRONTO PAGO 2% HASTA 15 DIAS', 'PRONTO PAGO'), ('PP02', 'PRONTO PAGO 3% CONTADO', 'PRONTO PAGO'),
 ('DC01', 'DESCUENTO POR VOLUMEN', 'DESCUENTO COMERCIAL'), ('DC02', 'DESCUENTO PROMOCIONAL', 'DESCUENTO COMERCIAL');

create table retenciones (ret_descripcion text, ret_descripcion_corta text, ret_porcentaje decimal(5,2));
insert into retenciones values
 ('303 - HONORARIOS PROFESIONALES', '303', 10), ('312 - TRANSFERENCIA DE BIENES MUEBLES', '312', 1.75), ('343 - OTRAS RETENCIONES 1%', '343', 1),
 ('725 - RETENCION IVA 30%', '725', 30), ('727 - RETENCION IVA 70%', '727', 70), ('729 - RETENCION IVA 100%', '729', 100);
