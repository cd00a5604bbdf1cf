using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace SkqExtensions.SkqExcel
{
    /// <summary>Reads Excel workbooks (.xls and .xlsx) with NPOI.</summary>
    public static class SkqExcelNpoiClass
    {
        /// <summary>
        /// The sheet as a table of text: the first row gives the column names, each later row
        /// that is not blank gives a row. An empty sheet name takes the first sheet.
        /// </summary>
        public static DataTable ExcelToDataTable(string fileName, string sheetName, string tableName)
        {
            var dt = new DataTable(tableName);
            IWorkbook workbook;
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                workbook = WorkbookFactory.Create(stream);
            }
            ISheet sheet = string.IsNullOrEmpty(sheetName) ? workbook.GetSheetAt(0) : workbook.GetSheet(sheetName);
            IRow header = sheet?.GetRow(sheet.FirstRowNum);
            if (header == null) return dt;
            var formatter = new DataFormatter();
            int first = header.FirstCellNum, last = header.LastCellNum;
            for (int c = first; c < last; c++)
            {
                string name = formatter.FormatCellValue(header.GetCell(c)).Trim();
                if (name.Length == 0 || dt.Columns.Contains(name)) name = "Column" + c;
                dt.Columns.Add(name, typeof(string));
            }
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                DataRow dr = dt.NewRow();
                bool blank = true;
                for (int c = first; c < last; c++)
                {
                    ICell cell = row.GetCell(c);
                    string value = cell != null && cell.CellType == CellType.Formula
                        ? formatter.FormatCellValue(cell, workbook.GetCreationHelper().CreateFormulaEvaluator())
                        : formatter.FormatCellValue(cell);
                    dr[c - first] = value;
                    if (value.Trim().Length > 0) blank = false;
                }
                if (!blank) dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
