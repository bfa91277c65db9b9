// Stand-in for Microsoft Office's interop assemblies (Microsoft.Office.Interop.Excel,
// Microsoft.Office.Interop.Word and Microsoft.Office.Core). Excel and Word are host programs that
// these machines lack; only the types and members the program calls are here.
// Excel: a workbook keeps its cells in memory. When the application is made visible
// (Application.Visible = true) each workbook made by Workbooks.Add is written, cell by cell, to
// "<book name>.csv" (Book1.csv, Book2.csv, ... numbered per Application as Excel names new books)
// in the program's folder: line r holds row r, field c holds column c, from cell A1 on, comma
// separated, RFC 4180 quoting, UTF-8. Workbooks.Open reads such a CSV file into the cells of one
// sheet: an empty field is an empty cell (Value2 null), a field that reads as a number (invariant
// culture) is a double, any other field is text. Formatting (widths, heights, fonts, alignment,
// number formats) and pictures are kept on the sheet but a CSV file does not hold them.
// Word: Documents.Open reads the file it is given and shows nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0, msoCTrue = 1 }
}

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }

    public enum XlHAlign { xlHAlignCenter = -4108 }

    public class Application
    {
        private Workbooks books;
        private bool visible;

        public Application()
        {
            books = new Workbooks();
        }

        public Workbooks Workbooks
        {
            get { return books; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                    books.WriteNew();
            }
        }

        public void Quit()
        {
            books.CloseAll();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private List<Workbook> list = new List<Workbook>();
        private int made;

        public Workbook Add(object Template)
        {
            made++;
            Workbook wb = new Workbook(this, "Book" + made.ToString(), null);
            wb.Sheets.Add(new Worksheet("Sheet1"));
            list.Add(wb);
            return wb;
        }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Worksheet ws = new Worksheet(System.IO.Path.GetFileNameWithoutExtension(Filename));
            ws.ReadCsv(File.ReadAllText(Filename));
            Workbook wb = new Workbook(this, System.IO.Path.GetFileName(Filename), Filename);
            wb.Sheets.Add(ws);
            list.Add(wb);
            return wb;
        }

        internal void Remove(Workbook wb)
        {
            list.Remove(wb);
        }

        internal void CloseAll()
        {
            list.Clear();
        }

        // Writes every workbook made by Add to <name>.csv in the program's folder.
        internal void WriteNew()
        {
            foreach (Workbook wb in list)
                if (wb.FullName == null)
                    wb.WriteCsv(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, wb.Name + ".csv"));
        }
    }

    public class _Workbook
    {
        private Workbooks owner;
        private Sheets sheets = new Sheets();
        internal string Name;
        internal string FullName;

        internal _Workbook(Workbooks owner, string name, string fullName)
        {
            this.owner = owner;
            Name = name;
            FullName = fullName;
        }

        public Sheets Sheets
        {
            get { return sheets; }
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            owner.Remove((Workbook)this);
        }

        internal void WriteCsv(string file)
        {
            // A book made by Workbooks.Add has one sheet; only the first is a CSV file's content.
            File.WriteAllText(file, ((Worksheet)sheets[1]).ToCsv(), Encoding.UTF8);
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Workbooks owner, string name, string fullName) : base(owner, name, fullName)
        {
        }
    }

    public class Sheets
    {
        private List<Worksheet> list = new List<Worksheet>();

        internal void Add(Worksheet ws)
        {
            list.Add(ws);
        }

        // Index is 1-based, or a sheet name.
        public object this[object Index]
        {
            get
            {
                if (Index is string)
                    return list.Find(s => s.Name == (string)Index);
                return list[Convert.ToInt32(Index) - 1];
            }
        }
    }

    public class _Worksheet
    {
        internal string Name;
        internal Dictionary<(int, int), object> Values = new Dictionary<(int, int), object>();
        internal Dictionary<int, double> ColumnWidths = new Dictionary<int, double>();
        internal Dictionary<int, double> RowHeights = new Dictionary<int, double>();
        private Shapes shapes = new Shapes();

        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;
        internal const double DefaultWidth = 8.43;
        internal const double DefaultHeight = 15;

        internal _Worksheet(string name)
        {
            Name = name;
        }

        public bool DisplayRightToLeft { get; set; }

        public Range Cells
        {
            get { return new Range((Worksheet)this, 1, 1, MaxRows, MaxColumns, 0); }
        }

        public Range Columns
        {
            get { return new Range((Worksheet)this, 1, 1, MaxRows, MaxColumns, 1); }
        }

        public Range Rows
        {
            get { return new Range((Worksheet)this, 1, 1, MaxRows, MaxColumns, 2); }
        }

        // From A1 to the last row and column that hold a value.
        public Range UsedRange
        {
            get
            {
                int rows = 1, cols = 1;
                foreach ((int, int) k in Values.Keys)
                {
                    if (k.Item1 > rows) rows = k.Item1;
                    if (k.Item2 > cols) cols = k.Item2;
                }
                return new Range((Worksheet)this, 1, 1, rows, cols, 0);
            }
        }

        public Shapes Shapes
        {
            get { return shapes; }
        }

        public object Pictures(object Index)
        {
            return new Microsoft.Office.Interop.Excel.Pictures(shapes);
        }

        internal object Get(int row, int col)
        {
            object v;
            Values.TryGetValue((row, col), out v);
            return v;
        }

        internal void Set(int row, int col, object value)
        {
            if (value == null || value as string == "")
                Values.Remove((row, col));
            else
                Values[(row, col)] = value;
        }

        internal double ColumnWidth(int col)
        {
            double w;
            return ColumnWidths.TryGetValue(col, out w) ? w : DefaultWidth;
        }

        internal double RowHeight(int row)
        {
            double h;
            return RowHeights.TryGetValue(row, out h) ? h : DefaultHeight;
        }

        internal string ToCsv()
        {
            Range used = UsedRange;
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= used.RowCount; r++)
            {
                for (int c = 1; c <= used.ColumnCount; c++)
                {
                    if (c > 1) sb.Append(',');
                    string s = Convert.ToString(Get(r, c), CultureInfo.InvariantCulture) ?? "";
                    if (s.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                        s = "\"" + s.Replace("\"", "\"\"") + "\"";
                    sb.Append(s);
                }
                sb.Append("\r\n");
            }
            return sb.ToString();
        }

        internal void ReadCsv(string text)
        {
            int row = 1, col = 1, i = 0;
            StringBuilder field = new StringBuilder();
            bool quoted = false, any = false;
            while (i < text.Length)
            {
                char ch = text[i];
                if (quoted)
                {
                    if (ch == '"' && i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else if (ch == '"') quoted = false;
                    else field.Append(ch);
                }
                else if (ch == '"') { quoted = true; any = true; }
                else if (ch == ',') { SetText(row, col, field.ToString()); field.Length = 0; col++; any = true; }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    SetText(row, col, field.ToString()); field.Length = 0;
                    row++; col = 1; any = false;
                }
                else { field.Append(ch); any = true; }
                i++;
            }
            if (any || field.Length > 0)
                SetText(row, col, field.ToString());
        }

        private void SetText(int row, int col, string s)
        {
            double d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)
                && !double.IsNaN(d) && !double.IsInfinity(d))
                Set(row, col, d);
            else
                Set(row, col, s);
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(string name) : base(name)
        {
        }
    }

    /// <summary>
    /// A block of cells of one sheet (rows r1..r2, columns c1..c2), or a value on its way into a
    /// cell: `sheet.Cells[r, c] = x` turns x into a detached Range and copies its Value2.
    /// </summary>
    public class Range
    {
        private Worksheet sheet;
        private int r1, c1, r2, c2;
        // 1 when the range stands for whole columns, 2 for whole rows (AutoFit works on these).
        private int entire;
        private object value;

        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2, int entire)
        {
            this.sheet = sheet;
            this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2;
            this.entire = entire;
        }

        private Range(object value)
        {
            this.value = value;
        }

        public static implicit operator Range(string value) { return new Range(value); }
        public static implicit operator Range(double value) { return new Range(value); }

        internal int RowCount { get { return r2 - r1 + 1; } }
        internal int ColumnCount { get { return c2 - c1 + 1; } }

        // Row and column are 1-based and relative to the range's first cell.
        public Range this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = r1 + Convert.ToInt32(RowIndex) - 1;
                int c = c1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, r, c, r, c, 0);
            }
            set
            {
                this[RowIndex, ColumnIndex].Value2 = value == null ? null : value.Value2;
            }
        }

        public Range Cells
        {
            get { return new Range(sheet, r1, c1, r2, c2, 0); }
        }

        public int Count
        {
            get { return RowCount * ColumnCount; }
        }

        // The value of the first cell; setting it fills every cell of the range.
        public object Value2
        {
            get { return sheet == null ? value : sheet.Get(r1, c1); }
            set
            {
                if (sheet == null) { this.value = value; return; }
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++)
                        sheet.Set(r, c, value);
            }
        }

        // Width in characters of the range's columns.
        public double ColumnWidth
        {
            get { return sheet.ColumnWidth(c1); }
            set
            {
                for (int c = c1; c <= c2; c++)
                    sheet.ColumnWidths[c] = value;
            }
        }

        // Height in points of the range's rows.
        public double RowHeight
        {
            get { return sheet.RowHeight(r1); }
            set
            {
                for (int r = r1; r <= r2; r++)
                    sheet.RowHeights[r] = value;
            }
        }

        // Distance in points from the sheet's left edge (a column of w characters is (7w + 5) * 0.75 points wide).
        public double Left
        {
            get
            {
                double x = 0;
                for (int c = 1; c < c1; c++)
                    x += (7 * sheet.ColumnWidth(c) + 5) * 0.75;
                return x;
            }
        }

        // Distance in points from the sheet's top edge.
        public double Top
        {
            get
            {
                double y = 0;
                for (int r = 1; r < r1; r++)
                    y += sheet.RowHeight(r);
                return y;
            }
        }

        public object NumberFormat { get; set; }

        public object HorizontalAlignment { get; set; }

        public object VerticalAlignment { get; set; }

        private Font font;
        public Font Font
        {
            get
            {
                if (font == null) font = new Font();
                return font;
            }
        }

        // Whole columns get the width of their longest text, whole rows the standard height.
        public void AutoFit()
        {
            if (entire == 1)
            {
                Dictionary<int, double> widths = new Dictionary<int, double>();
                foreach (KeyValuePair<(int, int), object> kv in sheet.Values)
                {
                    double len = Convert.ToString(kv.Value, CultureInfo.CurrentCulture).Length;
                    double w;
                    if (!widths.TryGetValue(kv.Key.Item2, out w) || w < len)
                        widths[kv.Key.Item2] = len;
                }
                foreach (KeyValuePair<int, double> kv in widths)
                    sheet.ColumnWidths[kv.Key] = kv.Value;
            }
            if (entire == 2)
                sheet.RowHeights.Clear();
        }
    }

    public class Font
    {
        public object Name { get; set; }
        public object Bold { get; set; }
        public object Size { get; set; }
    }

    public class Shapes
    {
        internal List<KeyValuePair<byte[], float[]>> Added = new List<KeyValuePair<byte[], float[]>>();

        // Reads the picture file (a missing file throws, as in Excel) and keeps it with its place and size in points.
        public void AddPicture(string Filename, Microsoft.Office.Core.MsoTriState LinkToFile,
            Microsoft.Office.Core.MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            Added.Add(new KeyValuePair<byte[], float[]>(File.ReadAllBytes(Filename), new float[] { Left, Top, Width, Height }));
        }
    }

    /// <summary>The pictures of a sheet.</summary>
    public class Pictures
    {
        private Shapes shapes;

        internal Pictures(Shapes shapes)
        {
            this.shapes = shapes;
        }
    }
}

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        private Documents documents = new Documents();

        public Documents Documents
        {
            get { return documents; }
        }
    }

    public class Documents
    {
        private List<Document> list = new List<Document>();

        // Reads the file; nothing is shown.
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            Document d = new Document((string)FileName, File.ReadAllBytes((string)FileName));
            list.Add(d);
            return d;
        }
    }

    public class Document
    {
        private string fileName;
        private byte[] content;

        internal Document(string fileName, byte[] content)
        {
            this.fileName = fileName;
            this.content = content;
        }
    }
}
