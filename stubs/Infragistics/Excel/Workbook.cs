// Stand-in for the control library's spreadsheet part, which cannot be had: only the members the program
// calls, each handing the work to NPOI (.xls through HSSF, .xlsx through XSSF).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Infragistics.Excel
{
    /// <summary>Workbook in memory: Load keeps no file open, so Save can write back in place.</summary>
    public class Workbook
    {
        internal readonly IWorkbook Book;
        // One coloured style per (source style, colour), so that styles are not made per cell.
        internal readonly Dictionary<string, ICellStyle> ColouredStyles = new Dictionary<string, ICellStyle>();

        public Workbook() : this(new HSSFWorkbook()) { }

        private Workbook(IWorkbook book)
        {
            Book = book;
            Worksheets = new ExcelItems<Worksheet>(() => Book.NumberOfSheets, i => new Worksheet(this, Book.GetSheetAt(i)));
        }

        public ExcelItems<Worksheet> Worksheets { get; }

        public static Workbook Load(string path)
        {
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
            {
                return new Workbook(WorkbookFactory.Create(stream));
            }
        }

        public void Save(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                Save(stream);
            }
        }

        public void Save(Stream stream)
        {
            Book.Write(stream, true);
        }
    }

    /// <summary>Sheets, rows and cells: the indexer by position, enumeration over those that exist.</summary>
    public class ExcelItems<T> : IEnumerable<T>
    {
        private readonly Func<int> mCount;
        private readonly Func<int, T> mItem;
        private readonly Func<IEnumerable<T>> mExisting;

        internal ExcelItems(Func<int> count, Func<int, T> item, Func<IEnumerable<T>> existing = null)
        {
            mCount = count;
            mItem = item;
            mExisting = existing ?? (() => Enumerable.Range(0, mCount()).Select(mItem));
        }

        public int Count => mCount();

        public T this[int index] => mItem(index);

        public IEnumerator<T> GetEnumerator() => mExisting().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Worksheet
    {
        internal readonly Workbook Owner;
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook owner, ISheet sheet)
        {
            Owner = owner;
            Sheet = sheet;
            Rows = new ExcelItems<WorksheetRow>(() => Sheet.LastRowNum + 1, i => new WorksheetRow(this, i),
                () => Sheet.Cast<IRow>().Select(r => new WorksheetRow(this, r.RowNum)));
        }

        public string Name => Sheet.SheetName;

        public ExcelItems<WorksheetRow> Rows { get; }

        /// <summary>Cell at an A1 address such as "$C$12".</summary>
        public WorksheetCell GetCell(string address)
        {
            CellReference reference = new CellReference(address);
            return new WorksheetCell(this, reference.Row, reference.Col);
        }
    }

    /// <summary>A row by position; the sheet gets the row only when one of its cells is written.</summary>
    public class WorksheetRow
    {
        internal WorksheetRow(Worksheet sheet, int index)
        {
            Cells = new ExcelItems<WorksheetCell>(() => sheet.Sheet.GetRow(index)?.LastCellNum ?? 0, j => new WorksheetCell(sheet, index, j),
                () => (sheet.Sheet.GetRow(index)?.Cells ?? new List<ICell>()).Select(c => new WorksheetCell(sheet, index, c.ColumnIndex)));
        }

        public ExcelItems<WorksheetCell> Cells { get; }
    }

    /// <summary>A cell by position; the sheet gets the cell only when it is written.</summary>
    public class WorksheetCell
    {
        private readonly Worksheet mSheet;

        internal WorksheetCell(Worksheet sheet, int rowIndex, int columnIndex)
        {
            mSheet = sheet;
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; }

        public int ColumnIndex { get; }

        public WorksheetCellFormat CellFormat => new WorksheetCellFormat(this);

        /// <summary>null when blank, string, double for numbers, bool; a formula gives its last result.</summary>
        public object Value
        {
            get
            {
                ICell cell = mSheet.Sheet.GetRow(RowIndex)?.GetCell(ColumnIndex);
                if (cell == null)
                {
                    return null;
                }
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.String:
                        return cell.StringCellValue;
                    case CellType.Numeric:
                        return cell.NumericCellValue;
                    case CellType.Boolean:
                        return cell.BooleanCellValue;
                    default:
                        return null;
                }
            }
            set
            {
                if (value is string text)
                {
                    Cell().SetCellValue(text);
                }
                else
                {
                    Cell().SetCellValue(Convert.ToDouble(value));
                }
            }
        }

        internal ICell Cell()
        {
            IRow row = mSheet.Sheet.GetRow(RowIndex) ?? mSheet.Sheet.CreateRow(RowIndex);
            return row.GetCell(ColumnIndex) ?? row.CreateCell(ColumnIndex);
        }

        internal Workbook Owner => mSheet.Owner;

        /// <summary>Absolute address with the sheet, e.g. "Sheet1!$C$12".</summary>
        public override string ToString()
        {
            return new CellReference(mSheet.Name, RowIndex, ColumnIndex, true, true).FormatAsString();
        }
    }

    public class WorksheetCellFormat
    {
        internal WorksheetCellFormat(WorksheetCell cell)
        {
            Font = new WorkbookFont(cell);
        }

        public WorkbookFont Font { get; }
    }

    public class WorkbookFont
    {
        private readonly WorksheetCell mCell;

        internal WorkbookFont(WorksheetCell cell)
        {
            mCell = cell;
        }

        /// <summary>Gives the cell a copy of its style whose font has the nearest palette colour.</summary>
        public Color Color
        {
            set
            {
                ICell cell = mCell.Cell();
                IWorkbook book = mCell.Owner.Book;
                short index = HSSFColor.GetIndexHash().Values.Cast<HSSFColor>()
                    .OrderBy(c => Distance(c.GetTriplet(), value)).First().Indexed;
                string key = cell.CellStyle.Index + ":" + index;
                if (!mCell.Owner.ColouredStyles.TryGetValue(key, out ICellStyle style))
                {
                    style = book.CreateCellStyle();
                    style.CloneStyleFrom(cell.CellStyle);
                    IFont font = book.CreateFont();
                    font.CloneStyleFrom(cell.CellStyle.GetFont(book));
                    font.Color = index;
                    style.SetFont(font);
                    mCell.Owner.ColouredStyles[key] = style;
                }
                cell.CellStyle = style;
            }
        }

        private static int Distance(byte[] rgb, Color color)
        {
            return Math.Abs(rgb[0] - color.R) + Math.Abs(rgb[1] - color.G) + Math.Abs(rgb[2] - color.B);
        }
    }
}
