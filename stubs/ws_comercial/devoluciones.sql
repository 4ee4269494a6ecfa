-- Stand-in data for the comercial web service's database: returns, articles and lots, orders, deposits, images, settings.
-- Runs after comercial.sql (name order) and adds to its tables.
create table parametros (par_nombre text primary key, par_valor text);
insert into parametros values ('IVA', '15'), ('VERSION', '3.2.0.0');

create table sistemas (sistema text primary key, es_sap integer);
insert into sistemas values ('COMERCIAL', 1), ('COBROS', 1), ('INVENTARIOS', 0);

-- estado 'R': restricted, sold only with authorization; controlado 'S': needs the client's licence for controlled goods.
create table articulos (codigo text primary key, descripcion text, codigo_clase text, precio decimal(12,2), estado text, controlado text);
insert into articulos values
 ('A001', 'PINTURA BLANCA GALON', 'PIN', 18.50, 'A', 'N'),
 ('A002', 'PINTURA ROJA GALON', 'PIN', 19.75, 'A', 'N'),
 ('A003', 'MARTILLO 16 OZ', 'HER', 7.20, 'R', 'N'),
 ('A004', 'THINNER LACA GALON', 'SOL', 9.80, 'A', 'S');

create table lotes (codigo text, lote text, fecha_caducidad date);
insert into lotes values
 ('A001', 'L2401', '2026-01-31'), ('A001', 'L2405', '2026-05-31'), ('A002', 'L2402', '2026-02-28'), ('A004', 'T2403', '2025-09-30');

create table facturas_detalle (serie_factura text, codigo text, lote text, cantidad integer, precio decimal(12,2), descuento decimal(12,2));
insert into facturas_detalle values
 ('001007000012390', 'A001', 'L2401', 60, 18.50, 0), ('001007000012390', 'A002', 'L2402', 40, 19.75, 0), ('001007000012390', 'A004', 'T2403', 10, 9.80, 0),
 ('001007000012415', 'A001', 'L2405', 24, 18.50, 10.00), ('001007000012415', 'A004', 'T2403', 20, 9.80, 0),
 ('001007000012345', 'A002', 'L2402', 30, 19.75, 0), ('001007000012345', 'A003', '', 50, 7.20, 0),
 ('001007000012288', 'A001', 'L2401', 12, 18.50, 0);

create table licencias_controlados (numero_idcliente text, licencia text, fecha_emision date, fecha_caducidad date, cupo_galones integer);
insert into licencias_controlados values
 ('0990123456001', 'LC-2023-0451', '2023-01-15', '2023-12-31', 200),
 ('0990123456001', 'LC-2024-0187', '2024-01-10', '2024-12-31', 250),
 ('1790012345001', 'LC-2024-0322', '2024-02-01', '2025-01-31', 100);

create table tipos_devolucion (tdv_codigo text primary key, tdv_descripcion text);
insert into tipos_devolucion values ('01', 'PRODUCTO CADUCADO'), ('02', 'PRODUCTO EN MAL ESTADO'), ('03', 'ERROR EN EL PEDIDO'), ('04', 'PRODUCTO NO SOLICITADO');

create table bodegas (bod_codigo text primary key, bod_descripcion text, bod_devoluciones text);
insert into bodegas values ('B01', 'BODEGA PRINCIPAL GUAYAQUIL', 'N'), ('B02', 'BODEGA DE DEVOLUCIONES GUAYAQUIL', 'S'), ('B03', 'BODEGA DE DEVOLUCIONES QUITO', 'S');

create table devoluciones (id integer primary key, fecha datetime, usuario text, numero_idcliente text, total decimal(12,2), subtotal decimal(12,2),
 descuento decimal(12,2), tarifa12 decimal(12,2), tarifa0 decimal(12,2), iva decimal(12,2), tipo text, causa text, estado text, guia text);
create table devoluciones_detalle (id_devolucion integer, serie_factura text, codigo text, lote text, fecha_caducidad date, entero_dev integer,
 unidad_dev integer, precio decimal(12,2), descuento decimal(12,2), precio_total decimal(12,2));

create table com_bonificaciones (codigo text, nivel_bonificacion integer, cantidad_minima integer, codigo_bonificado text, cantidad_bonificada integer);
insert into com_bonificaciones values ('A001', 2, 24, 'A001', 3), ('A001', 1, 12, 'A001', 1), ('A003', 1, 10, 'A003', 1);

-- Orders saved by grabarpedido go into comercial.sql's com_orden_pedidos, with their lines here.
alter table com_orden_pedidos add column direccion text;
alter table com_orden_pedidos add column codigovendedor text;
alter table com_orden_pedidos add column observacion_autorizacion text;
alter table com_orden_pedidos add column observacion_factura text;
alter table com_orden_pedidos add column subtotal decimal(12,2);
alter table com_orden_pedidos add column iva decimal(12,2);
create table com_orden_pedidos_detalle (id_pedido integer, codigo text, cantidad integer, precio decimal(12,2), descuento decimal(12,2));

-- Deposits of the cash and cheques collected on receipts.
create table depositos (id integer primary key, fecha_registro datetime, secuencial text, ruc text, nombres text, valor decimal(12,2), banco text,
 documento text, fecha date, tipopago text, nro_cheque text, rrp_orden integer);

create table imagenes (idfoto text primary key, imagen blob);
insert into imagenes values ('A001', X'89504E470D0A1A0A0000000D4948445200000001000000010802000000907753DE0000000C49444154789C63F8FFFF3F0005FE02FE0DEF46B80000000049454E44AE426082');

-- Files attached to the mail kept in correos_salida.
create table correos_adjuntos (id_correo integer, nombre text, contenido blob);
