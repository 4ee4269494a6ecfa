using System.Diagnostics;
using System.Text;

namespace EasyPrintDriver
{
    //Envia el texto a la impresora como trabajo raw por la cola del sistema (CUPS: lp -d <impresora> -o raw)
    public static class RawPrinterHelper
    {
        //un byte por caracter: los comandos ESC/POS llevan \0 y (char)150
        public static bool SendStringToPrinter(string impresora, string texto)
        {
            return EnviarBytes(impresora, Encoding.GetEncoding(28591).GetBytes(texto));
        }
        public static bool SendUtf8StringToPrinter(string impresora, string texto)
        {
            return EnviarBytes(impresora, Encoding.UTF8.GetBytes(texto));
        }
        private static bool EnviarBytes(string impresora, byte[] datos)
        {
            ProcessStartInfo info = new ProcessStartInfo("lp", "-d \"" + impresora + "\" -o raw");
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            using (Process lp = Process.Start(info))
            {
                lp.StandardInput.BaseStream.Write(datos, 0, datos.Length);
                lp.StandardInput.Close();
                lp.StandardOutput.ReadToEnd();
                lp.WaitForExit();
                return lp.ExitCode == 0;
            }
        }
    }
}
