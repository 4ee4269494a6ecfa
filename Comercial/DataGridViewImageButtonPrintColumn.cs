using System.Windows.Forms;
using Comercial;
using System.Drawing.Printing;


namespace Comercial
{
    /// <summary>
    /// A custom implementation of the DataGridViewButtonColumn whose cells
    /// are print image button cells.
    /// </summary>
    public class DataGridViewImageButtonPrintColumn : DataGridViewButtonColumn
    {

        // <summary>
        // Construct a new instance of this class.
        // </summary>
        public DataGridViewImageButtonPrintColumn()
        {
            // Every new row clones this template, so each row gets a print image button cell
            // rather than the default button cell.
            this.CellTemplate = new DataGridViewImageButtonPrintCell();
            // Fixed at 30 pixels and made non-resizable so the small print image keeps its size.
            this.Width = 30;
            this.Resizable = DataGridViewTriState.False;
        }
    }
}
