// Stand-in for WMI (System.Management, which throws under Mono): the members that IsPrinterOnline
// calls; the Win32_Printer instances are the CUPS queues, as `lpstat -p` lists them.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace System.Management
{
    internal class ManagementPath
    {
        public static ManagementPath DefaultPath { get { return new ManagementPath(); } }
    }

    internal class ManagementScope
    {
        public ManagementScope(ManagementPath path) { }
        /// <summary>
        /// This does nothing here, whereas WMI's Connect opens the namespace and can throw.
        /// </summary>
        public void Connect() { }
    }

    internal class SelectQuery
    {
        public SelectQuery(string consulta) { }
    }

    internal class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(ManagementScope scope, SelectQuery query) { }
    }

    internal class ManagementObject
    {
        private readonly Dictionary<string, object> propiedades = new Dictionary<string, object>();
        public object this[string propiedad]
        {
            // Only Name, WorkOffline and PrinterStatus are ever set, so any other property throws
            // KeyNotFoundException, where WMI throws ManagementException.
            get { return propiedades[propiedad]; }
            set { propiedades[propiedad] = value; }
        }
    }

    internal class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose() { }
    }

    internal class ManagementClass
    {
        private readonly string clase;
        public ManagementClass(string clase) { this.clase = clase; }

        // Lines such as "printer POS58 is idle.  enabled since ..." or "printer POS58 disabled since ...".
        public ManagementObjectCollection GetInstances()
        {
            // Only Win32_Printer is served. WMI would enumerate any other class instead of
            // throwing NotSupportedException.
            if (clase != "Win32_Printer")
                throw new NotSupportedException(clase);
            ManagementObjectCollection impresoras = new ManagementObjectCollection();
            ProcessStartInfo info = new ProcessStartInfo("lpstat", "-p");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.EnvironmentVariables["LC_ALL"] = "C";
            using (Process lpstat = Process.Start(info))
            {
                string linea;
                while ((linea = lpstat.StandardOutput.ReadLine()) != null)
                {
                    string[] partes = linea.Split(' ');
                    if (partes.Length < 3 || partes[0] != "printer")
                        continue;
                    bool deshabilitada = linea.Contains(" disabled since ");
                    ManagementObject impresora = new ManagementObject();
                    impresora["Name"] = partes[1];
                    impresora["WorkOffline"] = deshabilitada;
                    // Win32_Printer.PrinterStatus: 3 idle, 4 printing, 7 offline (a UInt16, as WMI gives it)
                    impresora["PrinterStatus"] = (ushort)(deshabilitada ? 7 : linea.Contains(" now printing ") ? 4 : 3);
                    impresoras.Add(impresora);
                }
                lpstat.StandardError.ReadToEnd();
                lpstat.WaitForExit();
            }
            return impresoras;
        }
    }
}
