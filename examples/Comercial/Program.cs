using System;
using System.Windows.Forms;
using Comercial;

namespace EjemploComercial
{
    // Clases de Comercial que ninguna pantalla del programa usa: la columna con el botón de imprimir
    // (escribe la fila cuyo botón se pulsó) y el envío de correo con ADEnvioCorreo, si se dan sus seis valores:
    // de, para, cc, asunto, mensaje y servidor.
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 6)
                Console.WriteLine("EnviarCorreo: " + new ADEnvioCorreo().EnviarCorreo(args[0], args[1], args[2], args[3], args[4], args[5]));

            DataGridView grilla = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
            grilla.Columns.Add("recibo", "Recibo");
            grilla.Columns.Add(new DataGridViewImageButtonPrintColumn { Name = "imprimir" });
            grilla.Rows.Add("0000123");
            grilla.Rows.Add("0000124");
            grilla.Rows.Add("0000125");
            grilla.CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && grilla.Columns[e.ColumnIndex].Name == "imprimir")
                    Console.WriteLine("Imprimir fila " + e.RowIndex + ": recibo " + grilla.Rows[e.RowIndex].Cells["recibo"].Value);
            };

            Form ventana = new Form { Text = "DataGridViewImageButtonPrintColumn", Width = 300, Height = 200 };
            ventana.Controls.Add(grilla);
            Application.Run(ventana);
        }
    }
}
