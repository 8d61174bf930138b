/*
 * Exports a three-column grid with one hidden column through StaticRes.DataTabletoExcel and reads
 * the file back with NPOI's HSSF reader. The header row and both data rows hold only the visible
 * columns, a number cell comes back as text, a null cell comes back as an empty string, and no
 * further rows follow.
 */
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace IPCCommon.Tests
{
    public class StaticResTests
    {
        [Fact]
        public void GridIsExportedToARealSpreadsheetWithItsVisibleColumns()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xls");
            // With AllowUserToAddRows off, the grid holds exactly the two added rows, which
            // matches the expected last row index of 2.
            using (DataGridView grid = new DataGridView { AllowUserToAddRows = false })
            {
                grid.Columns.Add("colName", "名称");
                grid.Columns.Add("colPwd", "密码");
                grid.Columns.Add("colPort", "端口");
                grid.Columns["colPwd"].Visible = false;
                grid.Rows.Add("Front door", "secret", 8081);
                grid.Rows.Add("Parking", "secret", null);
                try
                {
                    StaticRes.DataTabletoExcel(grid, file);

                    using (FileStream fs = File.OpenRead(file))
                    {
                        ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                        Assert.Equal(new[] { "名称", "端口" }, Cells(sheet.GetRow(0)));
                        Assert.Equal(new[] { "Front door", "8081" }, Cells(sheet.GetRow(1)));
                        Assert.Equal(new[] { "Parking", "" }, Cells(sheet.GetRow(2)));
                        Assert.Equal(2, sheet.LastRowNum);
                    }
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Reads a row's cells as strings up to LastCellNum, which is one past the last cell index,
        /// so a two-cell row yields two strings.
        /// </summary>
        private static string[] Cells(IRow row)
        {
            string[] cells = new string[row.LastCellNum];
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i] = row.GetCell(i).StringCellValue;
            }
            return cells;
        }
    }
}
