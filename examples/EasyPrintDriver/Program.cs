using System;
using EasyPrintDriver;

namespace EjemploEasyPrintDriver
{
    // Llamadas de EasyPrintDriver que el programa no hace: el ticket por la sobrecarga de texto
    // (dibujado), las alineaciones y las consultas de impresora.
    class Program
    {
        static void Main(string[] args)
        {
            ITEPrinterPos58 driver = new ITEPrinterPos58();
            string impresora = driver.ImpresoraDefault();
            Console.WriteLine("Impresora por defecto: " + impresora);
            Console.WriteLine("Existe: " + driver.PrinterExists(impresora) + ", en linea: " + driver.IsPrinterOnline(impresora));
            Console.WriteLine("[" + driver.TextoIzquierda("CLIENTE: JUAN PEREZ") + "]");
            Console.WriteLine("[" + driver.TextoDerecha("TOTAL 12.50") + "]");
            Console.WriteLine("[" + driver.TextoExtremos("EFECTIVO", "12.50") + "]");

            string ticket = "NUMERO COPIAS:1@I@|@C@TITULO|RECIBO DE COBRO@C@TITULO|TOTAL 12.50@D@DETALLE|";
            Console.WriteLine("Ticket dibujado: " + driver.Print_Imprime_Documento(ticket, args.Length > 0 ? args[0] : impresora));
        }
    }
}
