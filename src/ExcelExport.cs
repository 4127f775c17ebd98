/*
 * Builds an in-memory EPPlus workbook with one sheet copied from a DataGridView, with headers in
 * row 1 and each data row from row 2 on. It saves the workbook, then tells the user the full file
 * name in a message box.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;

namespace ITAD
{
    public static class ExcelExport
    {
        // 그리드의 보이는 열 제목과 행을 C:\temp\{fileName}.xlsx 의 sheetName 시트로 저장한다.
        public static void Datagridview_ExcelExport(string fileName, DataGridView grid, string sheetName)
        {
            var filePath = @"C:\temp\";
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            var file = filePath + fileName + ".xlsx";
            // Hidden columns are dropped and the rest sorted by DisplayIndex, so columns the user
            // dragged into a new order export as shown on screen.
            var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();

            using (var package = new ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add(sheetName);

                for (var c = 0; c < columns.Count; c++)
                {
                    sheet.Cells[1, c + 1].Value = columns[c].HeaderText;
                }

                var r = 2;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // The grid's blank placeholder row for new input is skipped, so it never
                    // becomes an empty sheet row.
                    if (row.IsNewRow)
                        continue;

                    for (var c = 0; c < columns.Count; c++)
                    {
                        // columns[c].Index maps back to the cell of that column, and
                        // FormattedValue gives the text as displayed; a null value leaves the cell
                        // empty.
                        sheet.Cells[r, c + 1].Value = row.Cells[columns[c].Index].FormattedValue?.ToString();
                    }
                    r++;
                }

                package.SaveAs(new FileInfo(file));
            }

            MessageBox.Show(file + @"으로 Excel Downloaded !!");
        }
    }
}
