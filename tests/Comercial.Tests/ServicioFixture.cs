/*
 * Makes sure a local service answers on port 50180 before the ServicioComercial test collection
 * runs: a TCP probe decides whether to run a bash start script, and the iniciado flag makes
 * Dispose stop only a service this fixture started.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Xunit;

namespace Comercial.Tests
{
    /// <summary>
    /// Starts the stand-in for the comercial web service (stubs/ws_comercial/iniciar.sh) when nothing answers on its port,
    /// and stops it again after the tests when it was started here.
    /// </summary>
    public class ServicioFixture : IDisposable
    {
        public const string Url = "http://127.0.0.1:50180/ws_comercial2/Service1.svc";
        readonly bool iniciado;

        public ServicioFixture()
        {
            if (Responde()) return;
            Ejecutar("iniciar.sh");
            iniciado = true;
        }

        public void Dispose()
        {
            if (iniciado) Ejecutar("detener.sh");
        }

        static void Ejecutar(string script, [CallerFilePath] string fuente = "")
        {
            // CallerFilePath supplies this source file's compile-time path, so the script is found
            // relative to the source rather than the working directory.
            string ruta = Path.Combine(Path.GetDirectoryName(fuente), "..", "..", "stubs", "ws_comercial", script);
            using (Process p = Process.Start(new ProcessStartInfo("bash", "\"" + ruta + "\"") { UseShellExecute = false }))
            {
                p.WaitForExit();
                // A nonzero exit throws, which aborts the fixture's construction.
                if (p.ExitCode != 0) throw new InvalidOperationException(script + " terminó con código " + p.ExitCode);
            }
        }

        static bool Responde()
        {
            try
            {
                // Any accepted connection counts as running; only a SocketException means absent.
                using (new TcpClient("127.0.0.1", 50180)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }

    [CollectionDefinition("ServicioComercial")]
    public class ServicioComercial : ICollectionFixture<ServicioFixture>
    {
    }
}
