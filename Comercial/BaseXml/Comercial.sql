-- Base local del programa (BaseXml\Comercial.mde): esquema y datos iniciales. stubs/OleDb crea el archivo
-- con este script cuando no existe.
CREATE TABLE com_red (tipo varchar(1), str_red varchar(255), PRIMARY KEY([tipo]));
INSERT INTO com_red VALUES ('A', 'http://127.0.0.1:50180/ws_comercial2/Service1.svc');
INSERT INTO com_red VALUES ('B', 'http://127.0.0.1:50180/ws_comercial2/Service1.svc');

CREATE TABLE tbl_usuario_email (nombrecorto varchar(50), email varchar(255), email_extra varchar(255));
INSERT INTO tbl_usuario_email VALUES ('jperez', 'jperez@comercial.example', '');
INSERT INTO tbl_usuario_email VALUES ('mlopez', 'mlopez@comercial.example', 'cobranzas@comercial.example');

CREATE TABLE tbl_ReciboCobroCliente (idReciboCobro varchar(50), numero_idcliente varchar(50), fechaRegistro datetime, cadenaImpresion memo
    , PRIMARY KEY([idReciboCobro],[numero_idcliente],[fechaRegistro]));
CREATE TABLE tbl_ReciboCobroClienteFacturas (idReciboCobro varchar(50), numero_idcliente varchar(50), fechaRegistro datetime, numeroFactura varchar(50),tipodocumento varchar(5)
    , PRIMARY KEY([idReciboCobro],[numero_idcliente],numeroFactura,[fechaRegistro]));

CREATE TABLE tbl_clientes (codigo_cliente varchar(20), razon_social varchar(100), nombre_comercial varchar(100), codigo_vendedor varchar(10), PRIMARY KEY([codigo_cliente]));
INSERT INTO tbl_clientes VALUES ('0990000001001', 'DISTRIBUIDORA EL SOL S.A.', 'EL SOL', 'V001');
INSERT INTO tbl_clientes VALUES ('1790000002001', 'COMERCIAL ANDINA CIA. LTDA.', 'ANDINA', 'V001');
INSERT INTO tbl_clientes VALUES ('0190000003001', 'FERRETERIA AUSTRO', 'AUSTRO', 'V002');

CREATE TABLE tbl_direcciones (codigo_cliente varchar(20), codigo_direccion varchar(10), direccion varchar(200), ciudad varchar(50), PRIMARY KEY([codigo_cliente],[codigo_direccion]));
INSERT INTO tbl_direcciones VALUES ('0990000001001', '01', 'AV. 9 DE OCTUBRE 100', 'GUAYAQUIL');
INSERT INTO tbl_direcciones VALUES ('1790000002001', '01', 'AV. AMAZONAS 200', 'QUITO');
INSERT INTO tbl_direcciones VALUES ('0190000003001', '01', 'CALLE LARGA 300', 'CUENCA');
CREATE VIEW v_tbl_direcciones AS SELECT d.*, c.razon_social FROM tbl_direcciones d INNER JOIN tbl_clientes c ON c.codigo_cliente = d.codigo_cliente;

CREATE TABLE tbl_clases (codigo_clase varchar(10), descripcion varchar(100), PRIMARY KEY([codigo_clase]));
INSERT INTO tbl_clases VALUES ('PIN', 'PINTURAS');
INSERT INTO tbl_clases VALUES ('HER', 'HERRAMIENTAS');

CREATE TABLE tbl_articulos (codigo varchar(20), descripcion varchar(100), codigo_clase varchar(10), precio decimal(18,2), PRIMARY KEY([codigo]));
INSERT INTO tbl_articulos VALUES ('A001', 'PINTURA BLANCA GALON', 'PIN', 18.50);
INSERT INTO tbl_articulos VALUES ('A002', 'PINTURA ROJA GALON', 'PIN', 19.75);
INSERT INTO tbl_articulos VALUES ('A003', 'MARTILLO 16 OZ', 'HER', 7.20);

CREATE TABLE com_bonificaciones (codigo varchar(20), nivel_bonificacion int, cantidad_minima int, codigo_bonificado varchar(20), cantidad_bonificada int, PRIMARY KEY([codigo],[nivel_bonificacion]));
INSERT INTO com_bonificaciones VALUES ('A001', 2, 24, 'A001', 3);
INSERT INTO com_bonificaciones VALUES ('A001', 1, 12, 'A001', 1);
INSERT INTO com_bonificaciones VALUES ('A003', 1, 10, 'A003', 1);

CREATE TABLE com_descuentos (codigo_descuento varchar(10), descripcion varchar(100), porcentaje decimal(5,2), PRIMARY KEY([codigo_descuento]));
INSERT INTO com_descuentos VALUES ('D01', 'DESCUENTO PINTURAS', 5);
CREATE TABLE com_descuentos_cliente (codigo_descuento varchar(10), codigo_cliente varchar(20), PRIMARY KEY([codigo_descuento],[codigo_cliente]));
INSERT INTO com_descuentos_cliente VALUES ('D01', '0990000001001');
CREATE TABLE com_detalle_Descuento (codigo_descuento varchar(10), codigo varchar(20), porcentaje decimal(5,2), PRIMARY KEY([codigo_descuento],[codigo]));
INSERT INTO com_detalle_Descuento VALUES ('D01', 'A001', 5);
INSERT INTO com_detalle_Descuento VALUES ('D01', 'A002', 5);

CREATE TABLE com_Restricciones (codigo_restriccion varchar(10), descripcion varchar(100), PRIMARY KEY([codigo_restriccion]));
INSERT INTO com_Restricciones VALUES ('R01', 'HERRAMIENTAS SOLO CON AUTORIZACION');
CREATE TABLE com_Restriccion_Clientes (codigo_restriccion varchar(10), codigo_cliente varchar(20), PRIMARY KEY([codigo_restriccion],[codigo_cliente]));
INSERT INTO com_Restriccion_Clientes VALUES ('R01', '0190000003001');
CREATE TABLE com_detalleRestriccion (codigo_restriccion varchar(10), codigo varchar(20), PRIMARY KEY([codigo_restriccion],[codigo]));
INSERT INTO com_detalleRestriccion VALUES ('R01', 'A003');

CREATE TABLE tbl_ambiente (codigo varchar(10), descripcion varchar(100), PRIMARY KEY([codigo]));
INSERT INTO tbl_ambiente VALUES ('PRO', 'PRODUCCION');

CREATE TABLE pedidos_cab (pedidomat varchar(20), codigo_cliente varchar(20), codigo_vendedor varchar(10), fecha datetime, total decimal(18,2)
    , estadopedidomat varchar(255), observacion_autorizacion memo, PRIMARY KEY([pedidomat]));
INSERT INTO pedidos_cab VALUES ('P0001', '0990000001001', 'V001', '2024-03-01 10:00:00', 222.00, 'Pedido ingresado', '');
INSERT INTO pedidos_cab VALUES ('P0002', '1790000002001', 'V001', '2024-03-02 11:30:00', 72.00, 'Pedido ingresado', '');
INSERT INTO pedidos_cab VALUES ('P0003', '0190000003001', 'V002', '2024-03-03 09:15:00', 39.50, 'Pedido ingresado', '');
