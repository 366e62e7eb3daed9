// Stand-in for Excel's object model (Microsoft.Office.Interop.Excel): Excel cannot run here.
// It keeps a workbook in memory: sheets read from the template package, cells with their values
// and formatting, names, selection and activation, and raises the events that Excel raises.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Microsoft.Office.Core
{
    /// <summary>Stand-in: the namespace the customization aliases as Office.</summary>
    public enum MsoTriState { msoFalse = 0, msoTrue = -1 }
}

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility { xlSheetVisible = -1, xlSheetHidden = 0, xlSheetVeryHidden = 2 }
    public enum XlDirection { xlUp = -4162, xlDown = -4121, xlToLeft = -4159, xlToRight = -4161 }
    public enum XlReferenceStyle { xlA1 = 1, xlR1C1 = -4150 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignCenter = -4108, xlVAlignTop = -4160, xlVAlignBottom = -4107 }
    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }
    public enum XlLineStyle { xlContinuous = 1, xlLineStyleNone = -4142 }
    public enum XlBorderWeight { xlThin = 2, xlMedium = -4138, xlThick = 4 }

    public delegate void DocEvents_ChangeEventHandler(Range Target);
    public delegate void DocEvents_SelectionChangeEventHandler(Range Target);
    public delegate void WorkbookEvents_SheetActivateEventHandler(object Sh);

    public class Application
    {
        public Application() { Workbooks = new Workbooks(this); }
        public Workbooks Workbooks { get; private set; }
        public Workbook ActiveWorkbook { get; internal set; }
        /// <summary>The range last selected.</summary>
        public object Selection { get; internal set; }

        /// <summary>Excel commits a pending cell edit on ENTER; no edit is ever pending here.</summary>
        public void SendKeys(object Keys, object Wait = null) { }
    }

    public class Workbooks
    {
        private readonly Application _app;
        internal Workbooks(Application app) { _app = app; }

        /// <summary>Reads the package's sheet names and code names, nothing else.</summary>
        public Workbook Open(string Filename)
        {
            var wb = new Workbook(_app, Filename);
            XNamespace main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            XNamespace rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            XNamespace pkg = "http://schemas.openxmlformats.org/package/2006/relationships";
            using (ZipArchive zip = ZipFile.OpenRead(Filename))
            {
                Func<string, XDocument> load = p => { using (var s = zip.GetEntry(p).Open()) return XDocument.Load(s); };
                var targets = load("xl/_rels/workbook.xml.rels").Root.Elements(pkg + "Relationship")
                    .ToDictionary(r => (string)r.Attribute("Id"), r => (string)r.Attribute("Target"));
                foreach (XElement sheet in load("xl/workbook.xml").Descendants(main + "sheet"))
                {
                    XElement pr = load("xl/" + targets[(string)sheet.Attribute(rel + "id")]).Root.Element(main + "sheetPr");
                    wb.AddSheet((string)sheet.Attribute("name"), pr == null ? null : (string)pr.Attribute("codeName"));
                }
            }
            _app.ActiveWorkbook = wb;
            return wb;
        }
    }

    public class Workbook
    {
        internal readonly List<Worksheet> SheetList = new List<Worksheet>();

        internal Workbook(Application app, string fullName)
        {
            Application = app;
            FullName = fullName;
            Names = new Names(this);
            Sheets = Worksheets = new Sheets(this);
        }

        public Application Application { get; private set; }
        public string FullName { get; private set; }
        public Names Names { get; private set; }
        public Sheets Sheets { get; private set; }
        public Sheets Worksheets { get; private set; }
        public object ActiveSheet { get; internal set; }

        public event WorkbookEvents_SheetActivateEventHandler SheetActivate;

        public Worksheet AddSheet(string name, string codeName)
        {
            var sheet = new Worksheet(this, name, codeName ?? name);
            SheetList.Add(sheet);
            // Excel activates the sheet that the file saved as active; here the first sheet added
            // becomes the active one.
            if (ActiveSheet == null) ActiveSheet = sheet;
            return sheet;
        }

        internal void Activate(Worksheet sheet)
        {
            // Only the workbook's SheetActivate is raised here; Excel also raises Deactivate on
            // the sheet that is left and Activate on the sheet that is entered.
            if (ActiveSheet == sheet) return;
            ActiveSheet = sheet;
            SheetActivate?.Invoke(sheet);
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly Workbook _wb;
        internal Sheets(Workbook wb) { _wb = wb; }

        /// <summary>By name or by 1-based number; null when there is no such sheet.</summary>
        public dynamic this[object Index]
        {
            get
            {
                // An unknown name or an out-of-range number gives null here, where Excel's Sheets
                // collection throws an error.
                return Index is string ? _wb.SheetList.FirstOrDefault(s => s.Name == (string)Index)
                    : _wb.SheetList.ElementAtOrDefault(Convert.ToInt32(Index) - 1);
            }
        }

        public IEnumerator GetEnumerator() { return _wb.SheetList.GetEnumerator(); }
    }

    /// <summary>Holds Name's own Name property (a C# member can't share its class's name).</summary>
    public abstract class NameBase
    {
        public string Name { get; set; }
    }

    public class Name : NameBase
    {
        private readonly Names _names;
        internal Name(Names names, string name, Range refersTo) { _names = names; Name = name; RefersToRange = refersTo; }
        public Range RefersToRange { get; private set; }
        public void Delete() { _names.List.Remove(this); }
    }

    public class Names : IEnumerable
    {
        internal readonly List<Name> List = new List<Name>();
        private readonly Workbook _wb;
        internal Names(Workbook wb) { _wb = wb; }
        public int Count { get { return List.Count; } }

        /// <summary>By 1-based number, or by name.</summary>
        public Name Item(object Index = null, object IndexLocal = null, object RefersTo = null)
        {
            // An unknown name gives null here, whereas Excel's Names.Item throws; a number out of
            // range fails here as a list index error.
            if (Index is string || Index == null || Index == Type.Missing)
                return List.FirstOrDefault(n => n.Name == (string)(Index as string ?? IndexLocal));
            return List[Convert.ToInt32(Index) - 1];
        }

        public Name Add(string Name, Range RefersTo)
        {
            Item(Name)?.Delete();
            var name = new Name(this, Name, RefersTo);
            List.Add(name);
            return name;
        }

        public IEnumerator GetEnumerator() { return List.ToList().GetEnumerator(); }
    }

    public interface _Worksheet
    {
        XlSheetVisibility Visible { get; set; }
    }

    public class Worksheet : _Worksheet
    {
        public const int MaxRows = 1048576, MaxColumns = 16384;
        internal readonly Dictionary<long, Cell> CellStore = new Dictionary<long, Cell>();

        internal Worksheet(Workbook wb, string name, string codeName)
        {
            Parent = wb;
            Name = name;
            CodeName = codeName;
            Visible = XlSheetVisibility.xlSheetVisible;
        }

        public Workbook Parent { get; private set; }
        /// <summary>
        /// Any string is accepted here; Excel rejects sheet names that are too long, contain
        /// forbidden characters or repeat another sheet's name.
        /// </summary>
        public string Name { get; set; }
        public string CodeName { get; private set; }
        /// <summary>
        /// Hiding every sheet is allowed here; Excel refuses to hide the last visible sheet of a
        /// workbook.
        /// </summary>
        public XlSheetVisibility Visible { get; set; }
        public bool ProtectContents { get; private set; }

        public event DocEvents_ChangeEventHandler Change;
        public event DocEvents_SelectionChangeEventHandler SelectionChange;

        public Range Cells { get { return new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Cells); } }
        public Range Rows { get { return new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Rows); } }
        public Range Columns { get { return new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Columns); } }
        public RangeAccessor Range { get { return new RangeAccessor(this); } }

        public Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2 = null)
        {
            return new RangeAccessor(this)[Cell1, Cell2];
        }

        public void Activate() { Parent.Activate(this); }
        /// <summary>
        /// The password is ignored, so Unprotect always succeeds, and protection does not stop
        /// writes to cells here; Excel checks the password and refuses changes to locked cells of a
        /// protected sheet.
        /// </summary>
        public void Protect(object Password = null) { ProtectContents = true; }
        public void Unprotect(object Password = null) { ProtectContents = false; }

        /// <summary>The key of a cell in CellStore: row and column in one number.</summary>
        internal static long CellKey(int row, int column) { return (long)row * (MaxColumns + 1) + column; }

        internal Cell GetCell(int row, int column, bool create)
        {
            long key = CellKey(row, column);
            Cell cell;
            if (!CellStore.TryGetValue(key, out cell) && create) CellStore[key] = cell = new Cell();
            return cell;
        }

        internal void OnChange(Microsoft.Office.Interop.Excel.Range target) { Change?.Invoke(target); }

        /// <summary>As in Excel, selecting what is selected already raises no event.</summary>
        internal void OnSelect(Microsoft.Office.Interop.Excel.Range target)
        {
            var selected = Parent.Application.Selection as Microsoft.Office.Interop.Excel.Range;
            if (Parent.ActiveSheet == this && selected != null && selected.Worksheet == this && selected.get_Address() == target.get_Address()) return;
            Activate();
            Parent.Application.Selection = target;
            SelectionChange?.Invoke(target);
        }
    }

    internal class Cell
    {
        public object Value;
        public readonly Dictionary<string, object> Format = new Dictionary<string, object>();
    }

    public class RangeAccessor
    {
        private readonly Worksheet _sheet;
        internal RangeAccessor(Worksheet sheet) { _sheet = sheet; }

        /// <summary>"B7", "A17:C112", or two corners: two addresses or two ranges.</summary>
        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                Range a = Cell1 as Range ?? Parse((string)Cell1);
                if (Cell2 == null || Cell2 == Type.Missing) return a;
                Range b = Cell2 as Range ?? Parse((string)Cell2);
                return new Range(_sheet, Math.Min(a.Row, b.Row), Math.Min(a.Column, b.Column),
                    Math.Max(a.LastRow, b.LastRow), Math.Max(a.LastColumn, b.LastColumn), RangeKind.Cells);
            }
        }

        private Range Parse(string address)
        {
            // Only cell addresses such as "B7" or "A1:C3" parse here; whole columns ("A:A"), whole
            // rows ("1:3"), comma unions and defined names throw, although Excel accepts them.
            string[] parts = address.Replace("$", "").Split(':');
            Match m1 = Regex.Match(parts[0], @"^([A-Za-z]+)(\d+)$");
            Match m2 = Regex.Match(parts[parts.Length - 1], @"^([A-Za-z]+)(\d+)$");
            if (!m1.Success || !m2.Success) throw new ArgumentException("Invalid address: " + address);
            return new Range(_sheet, int.Parse(m1.Groups[2].Value), Range.ColumnNumber(m1.Groups[1].Value),
                int.Parse(m2.Groups[2].Value), Range.ColumnNumber(m2.Groups[1].Value), RangeKind.Cells);
        }
    }

    internal enum RangeKind { Cells, Rows, Columns }

    public class Range : IEnumerable
    {
        private readonly RangeKind _kind;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn, RangeKind kind)
        {
            Worksheet = sheet; Row = row; Column = column; LastRow = lastRow; LastColumn = lastColumn; _kind = kind;
        }

        public Worksheet Worksheet { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
        internal int LastRow { get; private set; }
        internal int LastColumn { get; private set; }

        public int Count
        {
            get
            {
                int rows = LastRow - Row + 1, columns = LastColumn - Column + 1;
                return _kind == RangeKind.Rows ? rows : _kind == RangeKind.Columns ? columns : rows * columns;
            }
        }

        public Range Cells { get { return new Range(Worksheet, Row, Column, LastRow, LastColumn, RangeKind.Cells); } }
        public Range Rows { get { return new Range(Worksheet, Row, Column, LastRow, LastColumn, RangeKind.Rows); } }
        public Range Columns { get { return new Range(Worksheet, Row, Column, LastRow, LastColumn, RangeKind.Columns); } }

        /// <summary>
        /// Cells[row, column] relative to this range; with one index, the n-th row of Rows, the
        /// n-th (or lettered) column of Columns, the n-th cell otherwise. Setting writes the value.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                if (ColumnIndex != null && ColumnIndex != Type.Missing)
                {
                    int r = Row + Convert.ToInt32(RowIndex) - 1;
                    int c = Column + (ColumnIndex is string ? ColumnNumber((string)ColumnIndex) : Convert.ToInt32(ColumnIndex)) - 1;
                    return new Range(Worksheet, r, c, r, c, RangeKind.Cells);
                }
                if (_kind == RangeKind.Columns)
                {
                    int c = RowIndex is string ? ColumnNumber((string)RowIndex) : Column + Convert.ToInt32(RowIndex) - 1;
                    return new Range(Worksheet, Row, c, LastRow, c, RangeKind.Cells);
                }
                int n = Convert.ToInt32(RowIndex) - 1;
                if (_kind == RangeKind.Rows)
                    return new Range(Worksheet, Row + n, Column, Row + n, LastColumn, RangeKind.Cells);
                int width = LastColumn - Column + 1;
                return new Range(Worksheet, Row + n / width, Column + n % width, Row + n / width, Column + n % width, RangeKind.Cells);
            }
            set { ((Range)this[RowIndex, ColumnIndex]).Value = value; }
        }

        /// <summary>The top-left cell's value; a date as it was written.</summary>
        public object Value
        {
            // Excel returns a two-dimensional array for a range of several cells; here only the
            // top-left cell's value comes back.
            get { Cell cell = Worksheet.GetCell(Row, Column, false); return cell == null ? null : cell.Value; }
            set
            {
                // An array is stored whole in every cell here, where Excel spreads its elements
                // across the cells.
                foreach (var pos in Positions()) Worksheet.GetCell(pos.Key, pos.Value, true).Value = Normalize(value);
                Worksheet.OnChange(this);
            }
        }

        /// <summary>As Value, but a date is given as its OLE Automation number.</summary>
        public object Value2
        {
            get { object v = Value; return v is DateTime ? ((DateTime)v).ToOADate() : v; }
            set { Value = value; }
        }

        public EndAccessor End { get { return new EndAccessor(this); } }

        public Interior Interior { get { return new Interior(this); } }
        public Font Font { get { return new Font(this); } }
        public Borders Borders { get { return new Borders(this); } }
        public object HorizontalAlignment { get { return GetFormat("HorizontalAlignment"); } set { SetFormat("HorizontalAlignment", value); } }
        public object VerticalAlignment { get { return GetFormat("VerticalAlignment"); } set { SetFormat("VerticalAlignment", value); } }
        /// <summary>
        /// Kept per cell here, so a width set on one cell is not seen from another row of the same
        /// column; in Excel the width belongs to the whole column.
        /// </summary>
        public object ColumnWidth { get { return GetFormat("ColumnWidth"); } set { SetFormat("ColumnWidth", value); } }
        public object WrapText { get { return GetFormat("WrapText"); } set { SetFormat("WrapText", value); } }

        public object Select()
        {
            // The range's sheet is activated first, so selecting on an inactive sheet works here;
            // Excel's Select fails unless that sheet is active.
            Worksheet.OnSelect(this);
            return true;
        }

        /// <summary>Removes values and formatting.</summary>
        public object Clear()
        {
            foreach (var pos in Positions()) Worksheet.CellStore.Remove(Worksheet.CellKey(pos.Key, pos.Value));
            Worksheet.OnChange(this);
            return true;
        }

        public object ClearContents()
        {
            foreach (var pos in Positions())
            {
                Cell cell = Worksheet.GetCell(pos.Key, pos.Value, false);
                if (cell != null) cell.Value = null;
            }
            Worksheet.OnChange(this);
            return true;
        }

        public string get_Address(object RowAbsolute = null, object ColumnAbsolute = null,
            XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            // All five arguments are ignored: the result is always absolute A1 style, and a
            // whole-sheet range gives corner cells, "$A$1:$XFD$1048576", where Excel gives
            // "$1:$1048576".
            string first = "$" + ColumnLetters(Column) + "$" + Row;
            return (LastRow == Row && LastColumn == Column) ? first : first + ":$" + ColumnLetters(LastColumn) + "$" + LastRow;
        }

        public bool Intersects(Range other)
        {
            return other != null && other.Worksheet == Worksheet && other.Row <= LastRow && Row <= other.LastRow
                && other.Column <= LastColumn && Column <= other.LastColumn;
        }

        /// <summary>Rows of a Rows range, columns of a Columns range, else each cell.</summary>
        public IEnumerator GetEnumerator()
        {
            for (int i = 1; i <= Count; i++) yield return (Range)this[i];
        }

        internal IEnumerable<KeyValuePair<int, int>> Positions()
        {
            // Only stored cells for a whole row, column or sheet; every cell for a small range.
            if ((long)(LastRow - Row + 1) * (LastColumn - Column + 1) > 100000)
                return Worksheet.CellStore.Keys.Select(k => new KeyValuePair<int, int>((int)(k / (Worksheet.MaxColumns + 1)), (int)(k % (Worksheet.MaxColumns + 1))))
                    .Where(p => p.Key >= Row && p.Key <= LastRow && p.Value >= Column && p.Value <= LastColumn).ToList();
            return Enumerable.Range(Row, LastRow - Row + 1).SelectMany(r => Enumerable.Range(Column, LastColumn - Column + 1).Select(c => new KeyValuePair<int, int>(r, c)));
        }

        internal object GetFormat(string key)
        {
            Cell cell = Worksheet.GetCell(Row, Column, false);
            object value;
            // Formatting never set gives null here; Excel reports the actual default, such as the
            // standard font and alignment, and gives null only for a range with mixed formats.
            return cell != null && cell.Format.TryGetValue(key, out value) ? value : null;
        }

        internal void SetFormat(string key, object value)
        {
            foreach (var pos in Positions()) Worksheet.GetCell(pos.Key, pos.Value, true).Format[key] = value;
        }

        private static object Normalize(object value)
        {
            if (value is Range) return ((Range)value).Value;
            if (value is int || value is long || value is float || value is decimal || value is short) return Convert.ToDouble(value);
            return value;
        }

        public static int ColumnNumber(string letters)
        {
            return letters.ToUpperInvariant().Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1);
        }

        public static string ColumnLetters(int column)
        {
            string letters = "";
            for (; column > 0; column = (column - 1) / 26) letters = (char)('A' + (column - 1) % 26) + letters;
            return letters;
        }
    }

    public class EndAccessor
    {
        private readonly Range _from;
        internal EndAccessor(Range from) { _from = from; }

        /// <summary>Excel's Ctrl+arrow: the edge of the block of filled cells, or the next filled cell.</summary>
        public Range this[XlDirection Direction]
        {
            get
            {
                int dr = Direction == XlDirection.xlUp ? -1 : Direction == XlDirection.xlDown ? 1 : 0;
                int dc = Direction == XlDirection.xlToLeft ? -1 : Direction == XlDirection.xlToRight ? 1 : 0;
                Worksheet s = _from.Worksheet;
                Func<int, int, bool> filled = (r, c) => { Cell cell = s.GetCell(r, c, false); return cell != null && cell.Value != null; };
                Func<int, int, bool> inside = (r, c) => r >= 1 && c >= 1 && r <= Worksheet.MaxRows && c <= Worksheet.MaxColumns;
                int row = _from.Row, col = _from.Column;
                bool startFilled = filled(row, col) && inside(row + dr, col + dc) && filled(row + dr, col + dc);
                while (inside(row + dr, col + dc))
                {
                    row += dr; col += dc;
                    if (startFilled ? !inside(row + dr, col + dc) || !filled(row + dr, col + dc) : filled(row, col)) break;
                }
                return new Range(s, row, col, row, col, RangeKind.Cells);
            }
        }
    }

    /// <summary>Formatting kept per cell, under a prefix such as "Font.".</summary>
    public abstract class FormatPart
    {
        private readonly Range _range;
        private readonly string _prefix;
        protected FormatPart(Range range, string prefix) { _range = range; _prefix = prefix; }
        protected object Get(string key) { return _range.GetFormat(_prefix + key); }
        protected void Set(string key, object value) { _range.SetFormat(_prefix + key, value); }
    }

    public class Interior : FormatPart
    {
        internal Interior(Range range) : base(range, "Interior.") { }
        public object Color { get { return Get("Color"); } set { Set("Color", value); } }
    }

    public class Font : FormatPart
    {
        internal Font(Range range) : base(range, "Font.") { }
        public object Color { get { return Get("Color"); } set { Set("Color", value); } }
        public object Name { get { return Get("Name"); } set { Set("Name", value); } }
        public object Size { get { return Get("Size"); } set { Set("Size", value); } }
        public object Bold { get { return Get("Bold"); } set { Set("Bold", value); } }
    }

    public class Border : FormatPart
    {
        internal Border(Range range, string prefix) : base(range, prefix) { }
        public object Color { get { return Get("Color"); } set { Set("Color", value); } }
        public object LineStyle { get { return Get("LineStyle"); } set { Set("LineStyle", value); } }
        public object Weight { get { return Get("Weight"); } set { Set("Weight", value); } }
    }

    public class Borders : Border
    {
        private readonly Range _range;
        internal Borders(Range range) : base(range, "Borders.") { _range = range; }
        /// <summary>
        /// A property set on Borders itself is stored under "Borders." and does not show through
        /// any single edge here; in Excel it sets the borders of the range.
        /// </summary>
        public Border this[XlBordersIndex Index] { get { return new Border(_range, "Borders." + Index + "."); } }
    }
}
