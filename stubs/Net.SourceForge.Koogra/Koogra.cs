// Stand-in for the Koogra Excel reader (Net.SourceForge.Koogra), which no registry serves: the
// members 017 FreightTableImportb.cs calls, handing the reading on to the ExcelDataReader package.
// Rows and cells are 0-based; LastRow/LastCol are the indexes of the last row/column read.
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Net.SourceForge.Koogra
{
    public interface ICell
    {
        object Value { get; }
    }

    public interface IRow
    {
        ICell GetCell(uint col);
        bool IsEmpty();
    }

    public interface IRows
    {
        IRow GetRow(uint row);
    }

    public interface IWorksheet
    {
        uint FirstRow { get; }
        uint LastRow { get; }
        uint FirstCol { get; }
        uint LastCol { get; }
        IRows Rows { get; }
    }

    public interface IWorksheets
    {
        IWorksheet GetWorksheetByIndex(int index);
        IWorksheet GetWorksheetByName(string name);
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
    }

    internal class Cell : ICell
    {
        public Cell(object value) { Value = value; }
        public object Value { get; private set; }
    }

    internal class Row : IRow
    {
        private readonly object[] _values;

        public Row(object[] values) { _values = values; }

        public ICell GetCell(uint col)
        {
            if (col >= _values.Length || _values[col] == null || _values[col] is DBNull)
                return null;
            return new Cell(_values[col]);
        }

        public bool IsEmpty()
        {
            foreach (object v in _values)
            {
                if (v != null && !(v is DBNull) && v.ToString().Length > 0)
                    return false;
            }
            return true;
        }
    }

    internal class Worksheet : IWorksheet, IRows
    {
        private readonly List<object[]> _rows = new List<object[]>();

        public Worksheet(string name, List<object[]> rows)
        {
            Name = name;
            _rows = rows;
            int lastCol = 0;
            foreach (object[] r in rows)
            {
                for (int c = r.Length - 1; c >= 0; c--)
                {
                    if (r[c] != null && !(r[c] is DBNull))
                    {
                        lastCol = Math.Max(lastCol, c);
                        break;
                    }
                }
            }
            LastCol = (uint)lastCol;
        }

        public string Name { get; private set; }
        public uint FirstRow { get { return 0; } }
        public uint LastRow { get { return _rows.Count == 0 ? 0 : (uint)(_rows.Count - 1); } }
        public uint FirstCol { get { return 0; } }
        public uint LastCol { get; private set; }
        public IRows Rows { get { return this; } }

        /// <summary>
        /// Rows past the end give an empty row here, never null. Koogra's row collection gives null
        /// for a row it holds no data for, so a caller's null check on GetRow never fires in this
        /// stub.
        /// </summary>
        public IRow GetRow(uint row)
        {
            return row < _rows.Count ? new Row(_rows[(int)row]) : new Row(new object[0]);
        }
    }

    internal class Worksheets : IWorksheets
    {
        private readonly List<Worksheet> _sheets;

        public Worksheets(List<Worksheet> sheets) { _sheets = sheets; }

        public IWorksheet GetWorksheetByIndex(int index) { return _sheets[index]; }

        public IWorksheet GetWorksheetByName(string name)
        {
            return _sheets.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public abstract class WorkbookBase : IWorkbook
    {
        private readonly Worksheets _worksheets;

        protected WorkbookBase(string path, bool openXml)
        {
            var sheets = new List<Worksheet>();
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (IExcelDataReader reader = openXml ? ExcelReaderFactory.CreateOpenXmlReader(stream) : ExcelReaderFactory.CreateBinaryReader(stream))
            {
                do
                {
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        for (int c = 0; c < values.Length; c++)
                            values[c] = reader.GetValue(c);
                        rows.Add(values);
                    }
                    sheets.Add(new Worksheet(reader.Name, rows));
                } while (reader.NextResult());
            }
            _worksheets = new Worksheets(sheets);
        }

        public IWorksheets Worksheets { get { return _worksheets; } }
    }
}

namespace Net.SourceForge.Koogra.Excel
{
    /// <summary>Excel 97-2003 (.xls) workbook.</summary>
    public class Workbook : WorkbookBase
    {
        public Workbook(string path) : base(path, false) { }
    }
}

namespace Net.SourceForge.Koogra.Excel2007
{
    /// <summary>Excel 2007+ (.xlsx) workbook.</summary>
    public class Workbook : WorkbookBase
    {
        public Workbook(string path) : base(path, true) { }
    }
}
