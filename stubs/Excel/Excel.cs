// Stand-in for Microsoft Office Excel interop (Microsoft.Office.Interop.Excel): cells kept in memory, workbooks saved as tab-separated text.
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    public enum XlSheetType { xlWorksheet = -4167 }

    public enum XlHAlign { xlHAlignCenter = -4108 }

    public enum XlVAlign { xlVAlignCenter = -4108 }

    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }

    public enum Constants { xlSolid = 1 }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
            SheetsInNewWorkbook = 3;
        }

        public bool DisplayAlerts { get; set; }
        public int SheetsInNewWorkbook { get; set; }
        public bool Visible { get; set; }
        public bool AlertBeforeOverwriting { get; set; }
        public Workbooks Workbooks { get; private set; }

        /// <summary>
        /// Does nothing in this stub, while Excel's Quit closes the application.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        Application app;
        internal List<Workbook> list = new List<Workbook>();

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        /// <summary>
        /// The Template argument is ignored here, while Excel uses it to pick the template or sheet
        /// type of the new workbook.
        /// </summary>
        public Workbook Add(object Template)
        {
            Workbook book = new Workbook("Book" + (list.Count + 1) + ".xls", app.SheetsInNewWorkbook);
            list.Add(book);
            return book;
        }
    }

    public class Workbook
    {
        internal string path;

        internal Workbook(string path, int sheetCount)
        {
            this.path = path;
            Sheets = new Sheets();
            Sheets.Add(Type.Missing, Type.Missing, sheetCount, XlSheetType.xlWorksheet);
        }

        public Sheets Sheets { get; private set; }
        public Sheets Worksheets { get { return Sheets; } }
        public bool Saved { get; set; }

        public void SaveAs(object Filename)
        {
            path = Convert.ToString(Filename);
            SaveCopyAs(path);
            Saved = true;
        }

        // each sheet with cells, from A1 to its last used cell; sheets apart by an empty line
        public void SaveCopyAs(object Filename)
        {
            List<string> lines = new List<string>();
            foreach (Worksheet sheet in Sheets.list)
            {
                if (sheet.rows == 0)
                {
                    continue;
                }
                if (lines.Count > 0)
                {
                    lines.Add("");
                }
                for (int r = 1; r <= sheet.rows; r++)
                {
                    string[] line = new string[sheet.cols];
                    for (int c = 1; c <= sheet.cols; c++)
                    {
                        object value;
                        sheet.cells.TryGetValue(Tuple.Create(r, c), out value);
                        line[c - 1] = Convert.ToString(value);
                    }
                    lines.Add(string.Join("\t", line));
                }
            }
            File.WriteAllLines(Convert.ToString(Filename), lines);
        }
    }

    public class Sheets
    {
        internal List<Worksheet> list = new List<Worksheet>();

        // with Before and After missing, new sheets go before the active (first) sheet
        public object Add(object Before, object After, object Count, object Type)
        {
            int count = Count is System.Reflection.Missing ? 1 : Convert.ToInt32(Count);
            for (int i = 0; i < count; i++)
            {
                list.Insert(0, new Worksheet());
            }
            return list[0];
        }

        /// <summary>
        /// Only a 1-based number works as the index here, while Excel also accepts a sheet name,
        /// which Convert.ToInt32 cannot turn into a number.
        /// </summary>
        public object this[object Index]
        {
            get { return list[Convert.ToInt32(Index) - 1]; }
        }
    }

    public class Worksheet
    {
        internal Dictionary<Tuple<int, int>, object> cells = new Dictionary<Tuple<int, int>, object>();
        internal int rows;
        internal int cols;

        internal void Set(int row, int col, object value)
        {
            // a leading ' only marks the value as text, Excel does not keep it
            string s = value as string;
            if (s != null && s.StartsWith("'"))
            {
                value = s.Substring(1);
            }
            cells[Tuple.Create(row, col)] = value;
            rows = Math.Max(rows, row);
            cols = Math.Max(cols, col);
        }

        public Range Cells
        {
            get { return new Range(this, 1, 1, 1048576, 16384); }
        }

        public Range UsedRange
        {
            get { return new Range(this, 1, 1, Math.Max(rows, 1), Math.Max(cols, 1)); }
        }

        // cell references such as "A1" and "K1"
        public Range get_Range(object Cell1, object Cell2)
        {
            int r1, c1, r2, c2;
            Parse(Convert.ToString(Cell1), out r1, out c1);
            Parse(Convert.ToString(Cell2), out r2, out c2);
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Abs(r2 - r1) + 1, Math.Abs(c2 - c1) + 1);
        }

        static void Parse(string cell, out int row, out int col)
        {
            int i = 0;
            col = 0;
            while (i < cell.Length && char.IsLetter(cell[i]))
            {
                col = col * 26 + char.ToUpperInvariant(cell[i]) - 'A' + 1;
                i++;
            }
            row = int.Parse(cell.Substring(i));
        }
    }

    public class Range
    {
        Worksheet sheet;
        int row, col, rowCount, colCount;

        internal Range(Worksheet sheet, int row, int col, int rowCount, int colCount)
        {
            this.sheet = sheet;
            this.row = row;
            this.col = col;
            this.rowCount = rowCount;
            this.colCount = colCount;
            Interior = new Interior();
            Font = new Font();
        }

        public Range get_Resize(object RowSize, object ColumnSize)
        {
            return new Range(sheet, row, col, Convert.ToInt32(RowSize), Convert.ToInt32(ColumnSize));
        }

        // a 2-D array fills the range; a 1-D array fills each row
        public object Value2
        {
            set
            {
                Array a = value as Array;
                for (int r = 0; r < rowCount; r++)
                {
                    for (int c = 0; c < colCount; c++)
                    {
                        object v = value;
                        if (a != null && a.Rank == 2)
                        {
                            v = a.GetValue(a.GetLowerBound(0) + r, a.GetLowerBound(1) + c);
                        }
                        else if (a != null)
                        {
                            v = a.GetValue(a.GetLowerBound(0) + c);
                        }
                        sheet.Set(row + r, col + c, v);
                    }
                }
            }
        }

        /// <summary>
        /// Set-only in this stub, so a cell cannot be read back through it as it can in Excel.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            set { sheet.Set(row + Convert.ToInt32(RowIndex) - 1, col + Convert.ToInt32(ColumnIndex) - 1, value); }
        }

        public Interior Interior { get; private set; }
        public Font Font { get; private set; }
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }

        public Range EntireColumn
        {
            get { return new Range(sheet, 1, col, 1048576, colCount); }
        }

        /// <summary>
        /// Changes no width here, while Excel sizes the columns to fit their contents.
        /// </summary>
        public object AutoFit()
        {
            return true;
        }

        /// <summary>
        /// Each read returns new Borders whose settings are kept nowhere, and SaveCopyAs writes no
        /// formatting, unlike Excel.
        /// </summary>
        public Borders Borders
        {
            get { return new Borders(); }
        }
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
        public object Pattern { get; set; }
    }

    public class Font
    {
        public object ColorIndex { get; set; }
    }

    public class Borders
    {
        public Border this[XlBordersIndex Index]
        {
            get { return new Border(); }
        }
    }

    public class Border
    {
        public object Weight { get; set; }
    }
}
