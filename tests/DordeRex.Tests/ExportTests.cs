/*
 * Exports a two-row table from the factory data form's grid to an .xls file and reads it back with
 * NPOI, and checks that an empty grid exports nothing. Each test drives the form on a UI thread
 * through Ui.Run, and Ui.Dialogs answers the save dialog with a unique temp path.
 */
using System;
using System.Data;
using System.IO;
using CCWin.SkinControl;
using DordeRex.BizForm;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace DordeRex.Tests
{
    public class ExportTests
    {
        [Fact]
        public void ExportWritesTitleHeadersAndRows()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            Ui.Run(() =>
            {
                var form = new FrmFactoryData();
                form.Show();
                var table = new DataTable();
                table.Columns.Add("cInvCode");
                table.Columns.Add("iPrice", typeof(decimal));
                table.Rows.Add("A01", 10.5m);
                table.Rows.Add("B02", 4.5m);
                var grid = Ui.Find<SkinDataGridView>(form, "sdgvFactoryDatas");
                grid.DataSource = table;
                grid.Columns[0].HeaderText = "存货编码";
                // The click opens a save dialog, and Ui.Dialogs types the temp path into it, so
                // the file exists once Run returns.
                Ui.Dialogs(() => Ui.Find<SkinButton>(form, "sbtnToExcel").PerformClick(), path);
                form.Close();
            });
            using (var stream = File.OpenRead(path))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // The expected layout has the title in row 0, merged as one region, headers in row
                // 1 and data from row 2. The first header takes the grid's HeaderText and the
                // second falls back to the column name. LastRowNum is zero-based, so 1 title + 1
                // header + 2 rows gives 3, and the decimal 4.5 comes back as a numeric cell.
                Assert.Equal("工厂出库数据导出", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal(1, sheet.NumMergedRegions);
                Assert.Equal("存货编码", sheet.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal("iPrice", sheet.GetRow(1).GetCell(1).StringCellValue);
                Assert.Equal("B02", sheet.GetRow(3).GetCell(0).StringCellValue);
                Assert.Equal(4.5, sheet.GetRow(3).GetCell(1).NumericCellValue);
                Assert.Equal(3, sheet.LastRowNum);
            }
            File.Delete(path);
        }

        [Fact]
        public void ExportOfEmptyGridWritesNothing()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            Ui.Run(() =>
            {
                var form = new FrmFactoryData();
                form.Show();
                // No message box may be recorded, and the missing file shows that nothing was
                // saved.
                var dialogs = Ui.Dialogs(() => Ui.Find<SkinButton>(form, "sbtnToExcel").PerformClick(), path);
                Assert.Empty(dialogs);
                form.Close();
            });
            Assert.False(File.Exists(path));
        }
    }
}
