using System.Drawing;
using System.Windows.Forms;

namespace Comercial
{
    /// <summary>
    /// Button cell that draws a small printer in place of the button text.
    /// </summary>
    public class DataGridViewImageButtonPrintCell : DataGridViewButtonCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, null, errorText, cellStyle, advancedBorderStyle, paintParts);

            // Paper on top, the printer body below it and the sheet coming out at the front.
            int x = cellBounds.X + (cellBounds.Width - 16) / 2;
            int y = cellBounds.Y + (cellBounds.Height - 16) / 2;
            graphics.FillRectangle(Brushes.White, x + 4, y + 1, 8, 5);
            graphics.DrawRectangle(Pens.Black, x + 4, y + 1, 8, 5);
            graphics.FillRectangle(Brushes.DimGray, x + 1, y + 6, 14, 6);
            graphics.FillRectangle(Brushes.White, x + 4, y + 10, 8, 5);
            graphics.DrawRectangle(Pens.Black, x + 4, y + 10, 8, 5);
        }
    }
}
