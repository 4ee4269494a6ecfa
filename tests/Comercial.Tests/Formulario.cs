using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Comercial.Tests
{
    /// <summary>
    /// The receipt form as Main opens it, on an STA thread of its own (xvfb-run gives it a display), and a user who
    /// answers each message box with <see cref="Respuesta"/> and each other modal window with <see cref="EnDialogo"/>.
    /// </summary>
    public class Formulario
    {
        public readonly List<string> Mensajes = new List<string>();
        public DialogResult Respuesta = DialogResult.Yes;
        public Action<Form> EnDialogo = f => f.DialogResult = DialogResult.Cancel;

        public static void Probar(Action<txt_nota_dev, Formulario> prueba, string usuario = "jperez")
        {
            Exception error = null;
            Formulario usuarioFormulario = new Formulario();
            Thread hilo = new Thread(() =>
            {
                // As Main: without the WinForms synchronization context, where Mono's WCF calls from the UI thread stall.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                HashSet<Form> atendidos = new HashSet<Form>();
                System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 100 };
                reloj.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible && atendidos.Add(x)).ToList())
                    {
                        FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (texto != null)
                        {
                            usuarioFormulario.Mensajes.Add((string)texto.GetValue(f));
                            f.DialogResult = usuarioFormulario.Respuesta;
                        }
                        else
                            usuarioFormulario.EnDialogo(f);
                    }
                };
                reloj.Start();
                try
                {
                    using (txt_nota_dev frm = new txt_nota_dev(usuario))
                    {
                        frm.Show();
                        prueba(frm, usuarioFormulario);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                reloj.Dispose();
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
            if (!hilo.Join(TimeSpan.FromSeconds(90)))
                throw new TimeoutException("el formulario quedó esperando una respuesta");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Buscar<T>(Control contenedor, string nombre) where T : Control
        {
            return (T)contenedor.Controls.Find(nombre, true)[0];
        }

        /// <summary>Raises a control's event as the user's action would, through its protected On... method.</summary>
        public static void Evento(Control control, string metodo, EventArgs e)
        {
            control.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }
    }
}
