// Stand-in for Aspose.Cells, written for this project: the workbook members the client calls, writing a real
// .xls (or .xlsx) through NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum SaveFormat { Excel97To2003, Xlsx }

    /// <summary>
    /// A workbook of one sheet to begin with, held as values until Save writes it.
    /// </summary>
    public class Workbook
    {
        public Workbook()
        {
            Worksheets = new WorksheetCollection();
            Worksheets.Add("Sheet1");
        }

        public WorksheetCollection Worksheets { get; }

        public void Save(string fileName, SaveFormat saveFormat)
        {
            using (IWorkbook wb = saveFormat == SaveFormat.Xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook())
            {
                foreach (var ws in Worksheets)
                {
                    var sheet = wb.CreateSheet(ws.Name);
                    foreach (var cell in ws.Cells.All)
                    {
                        var row = sheet.GetRow(cell.Row) ?? sheet.CreateRow(cell.Row);
                        var c = row.CreateCell(cell.Column);
                        var v = cell.Value;
                        if (v == null) continue;
                        // This stub writes a DateTime as yyyy-MM-dd HH:mm:ss text, while
                        // Aspose.Cells stores a date value.
                        if (v is bool b) c.SetCellValue(b);
                        else if (v is DateTime d) c.SetCellValue(d.ToString("yyyy-MM-dd HH:mm:ss"));
                        else if (v is int || v is long || v is short || v is double || v is float || v is decimal) c.SetCellValue(Convert.ToDouble(v));
                        else c.SetCellValue(v.ToString());
                    }
                    // Widths from the longest text of each fitted column (in characters, as Excel counts them).
                    foreach (var col in ws.AutoFitted)
                        sheet.SetColumnWidth(col, Math.Min(255, Math.Max(8, ws.Cells.All.Where(c => c.Column == col).Max(c => c.StringValue.Length) + 2)) * 256);
                }
                using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write)) wb.Write(fs);
            }
        }

        /// <summary>
        /// Here any extension but .xlsx gives .xls, while Aspose.Cells also picks formats such as
        /// CSV from the extension.
        /// </summary>
        public void Save(string fileName) => Save(fileName, string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase) ? SaveFormat.Xlsx : SaveFormat.Excel97To2003);
    }

    public class WorksheetCollection : List<Worksheet>
    {
        public int Add(string name)
        {
            Add(new Worksheet(name));
            return Count - 1;
        }
    }

    public class Worksheet
    {
        internal Worksheet(string name) { Name = name; }

        public string Name { get; set; }
        public Cells Cells { get; } = new Cells();
        internal List<int> AutoFitted { get; } = new List<int>();

        /// <summary>Widens every used column to its contents when the workbook is saved.</summary>
        public void AutoFitColumns()
        {
            // Here the widths are worked out at Save from text length and count values added
            // later, while Aspose.Cells fits the columns when this is called.
            AutoFitted.Clear();
            AutoFitted.AddRange(Cells.All.Select(c => c.Column).Distinct());
        }
    }

    public class Cells
    {
        private readonly Dictionary<(int, int), Cell> cells = new Dictionary<(int, int), Cell>();

        public Cell this[int row, int column]
        {
            get
            {
                if (!cells.TryGetValue((row, column), out var cell)) cells[(row, column)] = cell = new Cell(row, column);
                return cell;
            }
        }

        internal IEnumerable<Cell> All => cells.Values.OrderBy(c => c.Row).ThenBy(c => c.Column);
    }

    public class Cell
    {
        internal Cell(int row, int column) { Row = row; Column = column; }

        public int Row { get; }
        public int Column { get; }
        public object Value { get; private set; }
        public string StringValue => Value?.ToString() ?? "";

        public void PutValue(string value) => Value = value;
        public void PutValue(int value) => Value = value;
        public void PutValue(double value) => Value = value;
        public void PutValue(bool value) => Value = value;
        public void PutValue(DateTime value) => Value = value;
        public void PutValue(object value) => Value = value;
    }
}
