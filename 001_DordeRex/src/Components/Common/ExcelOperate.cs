/*
 * Writes what a DataGridView shows into a legacy .xls workbook built with NPOI. The user picks the
 * path first; cancelling ends the export with no file written. One sheet then gets the title row,
 * a header row and one row per grid row.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace DordeRex.Components.Common
{
    public class ExcelOperate
    {
        /// <summary>
        /// 将表格导出为Excel(.xls)：首行为合并的标题，次行为可见列的列头，其后为数据行
        /// </summary>
        public void Export(DataGridView dgv, string title)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel文件(*.xls)|*.xls";
            dialog.FileName = title + ".xls";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Ordering by DisplayIndex keeps the on-screen column order, which can differ from the
            // order of the Columns collection when columns were moved.
            List<DataGridViewColumn> columns = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(title);
            sheet.CreateRow(0).CreateCell(0).SetCellValue(title);
            // With a single visible column there is nothing to merge, so the region is added only
            // for two or more columns, e.g. columns 0 to 3 when four are visible.
            if (columns.Count > 1)
            {
                sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, columns.Count - 1));
            }

            IRow header = sheet.CreateRow(1);
            for (int i = 0; i < columns.Count; i++)
            {
                header.CreateCell(i).SetCellValue(columns[i].HeaderText);
            }

            int rowIndex = 2;
            foreach (DataGridViewRow dgvRow in dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
            {
                IRow row = sheet.CreateRow(rowIndex++);
                for (int i = 0; i < columns.Count; i++)
                {
                    // columns[i].Index maps the export position back to the cell index in the
                    // grid's own order.
                    object value = dgvRow.Cells[columns[i].Index].Value;
                    ICell cell = row.CreateCell(i);
                    // Numeric values are written as doubles so Excel treats them as numbers.
                    // Anything else, dates included, becomes its ToString text, and null becomes
                    // an empty cell.
                    if (value is decimal || value is double || value is float || value is int || value is long)
                    {
                        cell.SetCellValue(System.Convert.ToDouble(value));
                    }
                    else
                    {
                        cell.SetCellValue(value == null ? string.Empty : value.ToString());
                    }
                }
            }

            using (FileStream fs = File.Create(dialog.FileName))
            {
                workbook.Write(fs);
            }
        }
    }
}
