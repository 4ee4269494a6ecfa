using System.Data;
using ClosedXML.Excel;

namespace ExportarExcelXLSX
{
    /// <summary>
    /// Writes every table of the data set to its own sheet of one .xlsx file, headers first.
    /// </summary>
    public class ExportarExcel
    {
        public void exportExcel(string outputPath, DataSet ds)
        {
            using (XLWorkbook libro = new XLWorkbook())
            {
                foreach (DataTable tabla in ds.Tables)
                    libro.Worksheets.Add(tabla, tabla.TableName != "" ? tabla.TableName : "Hoja" + (libro.Worksheets.Count + 1));
                libro.SaveAs(outputPath);
            }
        }
    }
}
