using System;
using System.Windows.Forms;

namespace Comercial
{
    static class Program
    {
        /// <summary>
        /// Opens the collection receipt for the user named on the command line; the login that
        /// names him is part of the larger program.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Mono's WCF calls made from the UI thread stall under the WinForms synchronization context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length == 0)
            {
                MessageBox.Show("Uso: Comercial.exe <usuario>");
                return;
            }
            Application.Run(new txt_nota_dev(args[0]));
        }
    }
}
