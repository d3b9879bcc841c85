// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel): Excel can't run here. It
// opens real .xlsx files, reading them through ExcelDataReader, and gives their cells as Excel
// does: Value2 holds numbers, text, or a date as its serial number.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Open(string Filename)
        {
            Dictionary<string, Worksheet> sheets = new Dictionary<string, Worksheet>();
            using (FileStream stream = File.Open(Filename, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = reader.GetValue(i);
                        rows.Add(row);
                    }
                    sheets[reader.Name] = new Worksheet(rows);
                } while (reader.NextResult());
            }
            return new Workbook(sheets);
        }
    }

    public class Workbook
    {
        internal Workbook(Dictionary<string, Worksheet> sheets)
        {
            Worksheets = new Sheets(sheets);
        }

        public Sheets Worksheets { get; }

        public void Close(object SaveChanges)
        {
        }
    }

    public class Sheets
    {
        private readonly Dictionary<string, Worksheet> sheets;

        internal Sheets(Dictionary<string, Worksheet> sheets)
        {
            this.sheets = sheets;
        }

        /// <summary>The sheet of that name.</summary>
        public object this[object Index]
        {
            get
            {
                Worksheet sheet;
                // A sheet is found only by its name here: the index is turned into text, so 1
                // finds a sheet named "1". Excel takes a number as the sheet's 1-based position.
                if (!sheets.TryGetValue(Convert.ToString(Index), out sheet)) throw new COMException("Invalid index: " + Index);
                return sheet;
            }
        }
    }

    public class Worksheet
    {
        internal Worksheet(List<object[]> rows)
        {
            Cells = new Range(rows, 0, 0);
        }

        public Range Cells { get; }
    }

    public class Range
    {
        private readonly List<object[]> rows;
        private readonly int row, column;

        internal Range(List<object[]> rows, int row, int column)
        {
            this.rows = rows;
            this.row = row;
            this.column = column;
        }

        /// <summary>The cell at that 1-based row and column.</summary>
        public Range this[object RowIndex, object ColumnIndex]
        {
            // Counted from the sheet's first cell whatever range it is called on, where Excel
            // counts from the top-left cell of the range it is called on.
            get { return new Range(rows, Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)); }
        }

        public object Value2
        {
            get
            {
                object value = row <= rows.Count && column <= rows[row - 1].Length ? rows[row - 1][column - 1] : null;
                if (value is DateTime) return ((DateTime)value).ToOADate();
                return value is DBNull ? null : value;
            }
        }
    }
}
