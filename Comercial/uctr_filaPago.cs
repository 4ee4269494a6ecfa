using System.Windows.Forms;

namespace Comercial
{
    /// <summary>
    /// One payment line of the receipt; the form keeps a list of them.
    /// </summary>
    public partial class uctr_filaPago : UserControl
    {
        public uctr_filaPago()
        {
            InitializeComponent();
        }
    }
}
