/*
 * A modal WPF wait window shows a message and a logo, and a wrapper class builds it, swaps its
 * logo and shows or closes it. The wrapper creates the window in its constructor, so CambiarLogo
 * can run before IniciarControl. ShowDialog blocks its caller until the window closes.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace ControlEspera
{
    public partial class ControlProgress : Window
    {

        public ControlProgress(string mensaje)
        {
            InitializeComponent();

            lblMensaje.Text = mensaje;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void Window_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging starts only when the pointer lies strictly between 0 and 53 units down
            // LayoutRoot: Y=20 drags the window, while Y=60 does not.
            if (e.GetPosition(LayoutRoot).Y > 0 && e.GetPosition(LayoutRoot).Y < 53)
            {
                // DragMove is called only while the left button is held, since WPF rejects it
                // otherwise.
                if (e.LeftButton == MouseButtonState.Pressed)
                    DragMove();
            }
        }
    }

    public class clsControlComponente
    {
        private ControlProgress objControl;

        public clsControlComponente(string mensaje)
        {
            objControl = new ControlProgress(mensaje);
        }

        public void CambiarLogo(string Tipo)
        {
            BitmapImage objImagen = new BitmapImage();

            // Only "MAIL" and "ESPERA" change the logo. Any other value, null included, leaves the
            // current image.
            switch (Tipo)
            {
                case "MAIL":
                    objImagen.BeginInit();
                    objImagen.UriSource = new Uri("mail.png", UriKind.RelativeOrAbsolute);
                    objImagen.EndInit();

                    objControl.imgLogo.Source = objImagen;
                    break;
                case "ESPERA":
                    objImagen.BeginInit();
                    objImagen.UriSource = new Uri("Novedades.png", UriKind.RelativeOrAbsolute);
                    objImagen.EndInit();

                    objControl.imgLogo.Source = objImagen;
                    break;
            }
        }

        public void IniciarControl()
        {
            objControl.ShowDialog();
        }

        public void CerrarControl()
        {
            objControl.Close();
        }
    }

}
