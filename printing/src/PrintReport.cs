/*
 * Lays out and prints a tabular report. Page size, margins and cell lists for the report header,
 * page header, detail columns, summary and footer come from an XML layout or are built from column
 * headings, and row data is held in Dvalues. ShowPrev, ShowPrint and ShowXps each snapshot
 * template positions (Otop) and detail texts (Bvalue) and reset PrintRow before PrintPage runs.
 * That order matters because PrintPage moves cells by overwriting their Top and Value, and each
 * page resumes from PrintRow. Save writes the XML layout back with its rows, and LoadData/SaveData
 * keep rows in a pipe-separated text file beside it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using System.Windows.Forms;
using System.Xml;



namespace printing
{
    /// <summary>
    /// Holds one report layout and its data. PrintPage changes Top, Value, PrintRow, PageIndex and
    /// RowColor as it runs, so these public fields carry run state as well as layout.
    /// </summary>
    public class PrintReport
    {
        // Define variables...
        public string Fname;
        /// <summary>
        /// Paper label read from and written back to the layout file's Paper attribute; page sizes
        /// come from Width and Height, not from it.
        /// </summary>
        public string Paper;
        /// <summary>
        /// Margins in file units, from the 'Top:Bottom:Left:Right' attribute; loading adds Top to
        /// each cell's Top, and adds Left and subtracts Right from each cell's Left.
        /// </summary>
        public int Top, Bottom, Left, Right;
        /// <summary>
        /// Index into Dvalues of the next row to draw; PrintPage advances it and each new page
        /// resumes from it.
        /// </summary>
        public int PrintRow;
        /// <summary>
        /// 1 makes PrintPage draw grid lines around detail rows; read from the Details section's
        /// Lines attribute.
        /// </summary>
        public int Lines;
        /// <summary>
        /// 1 selects the right-to-left line ends in PrintBoxs and PrintLine; set by both
        /// constructors.
        /// </summary>
        public int Rtl;
        /// <summary>
        /// Cells drawn once, at the top of the first page only.
        /// </summary>
        public List<PrintCell> RepHeader;
        /// <summary>
        /// Cells drawn on every page, placed from their Otop snapshot.
        /// </summary>
        public List<PrintCell> Header;
        /// <summary>
        /// One template cell per column: Value holds the column title, kept in Bvalue, and is
        /// overwritten with each row's text while printing; Top is an offset added to the running
        /// Y.
        /// </summary>
        public List<PrintCell> Details;
        /// <summary>
        /// Cells drawn once after the last row; their Top is shifted by the running Y when printed.
        /// </summary>
        public List<PrintCell> Sumery;
        /// <summary>
        /// Row data; entry i of a row fills Details[i], and a shorter row leaves the remaining
        /// columns blank.
        /// </summary>
        public List<List<string>> Dvalues;
        /// <summary>
        /// Cells drawn on every page; after loading, their Top is an absolute page position.
        /// </summary>
        public List<PrintCell> Footer;
        /// <summary>
        /// Index of the color pair used by the next PrintList call; it wraps to 0 past a cell's
        /// pair count.
        /// </summary>
        public int RowColor;
        /// <summary>
        /// Adds the grid's rows, not its new-row line, to Dvalues: each cell's value as text, "" when empty.
        /// </summary>
        public void AddRows(DataGridView grid)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow) continue;
                List<string> values = new List<string>();
                // Cells are read in the grid's column order, so column i lands in Details[i] when
                // printed.
                foreach (DataGridViewCell cell in row.Cells)
                    values.Add(cell.Value != null ? cell.Value.ToString() : "");
                Dvalues.Add(values);
            }
        }
        /// <summary>
        /// Reads rows from the text file paired with a layout name. TrimEnd strips every trailing
        /// '.', 'x', 'm' or 'l', so 'rep.xml' gives 'rep' and the file read is 'rep.txt'. A missing
        /// file throws from File.ReadAllText.
        /// </summary>
        public static List<List<string>> LoadData(string FileName)
        {
            char[] ss ={(char.Parse(".")),
                        (char.Parse("x")),
                        (char.Parse("m")),
                        (char.Parse("l"))
                          };
            string fname = FileName.TrimEnd(ss) + ".txt";
            string s = System.IO.File.ReadAllText(fname);
            List<List<string>> lis = new List<List<string>>();
            char[] cc = { char.Parse("\r"),char.Parse("\n") };
            // Splitting on \r and \n separately leaves an empty entry between the two characters
            // of each \r\n; the empty check skips those entries and blank lines.
            string[] lst1 = s.Split(cc);
            for (int i = 0; i < lst1.Length; i++)
            {
                if (lst1[i] != "")
                {
                    List<string> lst = new List<string>();
                    char[] ct = { (char.Parse("|")) };
                    string[] lst2 = lst1[i].Split(ct);
                    for (int j = 0; j < lst2.Length; j++)
                    {
                        // Empty fields are dropped rather than kept as blanks, so in 'a||c' the
                        // value c becomes the row's second entry.
                        if (lst2[j] != "")
                            lst.Add(lst2[j]);
                    }
                    lis.Add(lst);
                }
            }
            return lis;
        }
        /// <summary>
        /// Writes rows in the format LoadData reads: fields joined by '|', rows by \r\n, no
        /// trailing newline, and the file name derived the same way. Empty values leave adjacent
        /// separators, which LoadData drops when reading back.
        /// </summary>
        public static void SaveData(string FileName, List<List<string>> lst)
        {
            char[] ss ={(char.Parse(".")),
                        (char.Parse("x")),
                        (char.Parse("m")),
                        (char.Parse("l"))
                          };
            string fname = FileName.TrimEnd(ss) + ".txt";

            string s = "";
            for (int i = 0; i < lst.Count; i++)
            {
                for (int j = 0; j < lst[i].Count; j++)
                {
                    s += lst[i][j];
                    if (j < lst[i].Count - 1)
                        s += "|";
                }
                if (i < lst.Count - 1)
                    s += "\r\n";
            }
            System.IO.File.WriteAllText(fname, s);
        }
        /// <summary>
        /// Returns three color pairs, each [background, text] as PrintList reads them. PrintList
        /// moves to the next pair on each call, so rows cycle through gray/dark blue, white/blue
        /// and light slate gray/black.
        /// </summary>
        public static List<List<Color>> GetSchemaColors(int Schema)
        {
            List<List<Color>> lis = new List<List<Color>>();
            List<Color> lst = new List<Color>();
            lst.Add(Color.Gray); lst.Add(Color.DarkBlue);
            lis.Add(lst);
            lst = new List<Color>();
            lst.Add(Color.White); lst.Add(Color.Blue);
            lis.Add(lst);
            lst = new List<Color>();
            lst.Add(Color.LightSlateGray); lst.Add(Color.Black);
            lis.Add(lst);

            return lis;
        }
        /// <summary>
        /// Builds a portrait layout with one header cell and one detail cell per heading, placed
        /// side by side and centred across the page. Example: with page width 840, widths 200 and
        /// 240 sum to 440, so the first column starts at (840 - 440) / 2 = 200 and the second at
        /// 400.
        /// </summary>
        public static PrintReport CreatFromHeader(List<HeadCell> Cells, int Align, int Schema)
        {
            // Paper 0 gives the 840 by 1188 portrait page; Align serves both as the text alignment
            // code and as the Rtl flag.
            PrintReport PrnR = new PrintReport(0, Align); PrnR.HeadHeight = 180; ;
            PrnR.SumeryHeight = 180;
            float w = 0;
            for (int i = 0; i < Cells.Count; i++)
                w += int.Parse(Cells[i].Width);
            float left = (PrnR.Width - w) / 2;
            for (int i = 0; i < Cells.Count; i++)
            {
                PrintCell Pc = new PrintCell();
                Pc.Align = Align.ToString();
                Pc.Value = Cells[i].Head;
                Pc.Width = float.Parse(Cells[i].Width);
                // Header titles sit 120 units down; detail cells keep Top 0 because PrintPage adds
                // the running Y to it.
                Pc.Top = 120; Pc.Left = left;
                PrnR.Header.Add(Pc);
                PrintCell Pd = new PrintCell();
                Pd.Align = Align.ToString();
                Pd.Name = Cells[i].Head;
                Pd.Width = float.Parse(Cells[i].Width);
                Pd.Left = left; Pd.Top = 0;
                Pd.Colors = GetSchemaColors(Schema);
                PrnR.Details.Add(Pd);
                left += Pd.Width;
            }
            return PrnR;
        }
        /// <summary>
        /// Builds a layout from given report header, column heading and summary cells. Columns are
        /// centred as in CreatFromHeader and, for Align 1, positions are mirrored across the page.
        /// Report header cells go into Header, so they repeat on every page rather than only on the
        /// first.
        /// </summary>
        public static PrintReport CreateAll(List<PrintCell> RCells, List<HeadCell> HCells, List<PrintCell> SCells, int Align, int Schema)
        {
            PrintReport PrnR = new PrintReport(0, Align); PrnR.HeadHeight = 180; ;
            PrnR.SumeryHeight = 180;
            // Mirroring maps a cell at left edge x with width w to Width - x - 40 - w; for Width
            // 840, x 100 and w 200, the cell moves to 500.
            int Fix = -40;
            for (int i = 0; i < RCells.Count; i++)
            {
                PrintCell Pc = new PrintCell();
                Pc.Align = RCells[i].Align;
                Pc.Value = RCells[i].Value;
                Pc.Name = RCells[i].Name;
                Pc.Width = RCells[i].Width;
                Pc.Top = RCells[i].Top;
                Pc.Left = RCells[i].Left;
                Pc.Shadow = RCells[i].Shadow;
                Pc.Colors = RCells[i].Colors;
                Pc.Font = RCells[i].Font;
                // Centred cells (Align '2') keep their position in right-to-left mode.
                if (Align == 1 & Pc.Align != "2")
                    Pc.Left = PrnR.Width - Pc.Left + Fix - Pc.Width;
                PrnR.Header.Add(Pc);
            }

            for (int i = 0; i < SCells.Count; i++)
            {
                PrintCell Pc = new PrintCell();
                Pc.Align = SCells[i].Align;
                Pc.Value = SCells[i].Value;
                Pc.Name = SCells[i].Name;
                Pc.Width = SCells[i].Width;
                Pc.Top = SCells[i].Top;
                Pc.Left = SCells[i].Left;
                // Summary cells are mirrored whatever their alignment.
                if (Align == 1)
                    Pc.Left = PrnR.Width - Pc.Left + Fix - Pc.Width;
                Pc.Shadow = SCells[i].Shadow;
                Pc.Colors = SCells[i].Colors;
                Pc.Font = SCells[i].Font;
                PrnR.Sumery.Add(Pc);
            }

            List<Color> cls = new List<Color>();
            // Gray background with black text, appended as a color pair to each heading cell.
            cls.Add(Color.Gainsboro); cls.Add(Color.Black);
            float w = 0;
            for (int i = 0; i < HCells.Count; i++)
                 w+= float.Parse(HCells[i].Width);
            // Centring uses the plain width sum, while columns below advance by width + 3, so n
            // columns span 3 * (n - 1) units more than the centred total.
            float left = (PrnR.Width - w)/2;
            for (int i = 0; i < HCells.Count; i++)
            {
                PrintCell Pc = new PrintCell();
                Pc.Align = HCells[i].Align.ToString();
                Pc.Value = HCells[i].Head;
                Pc.Width = float.Parse(HCells[i].Width);
                Pc.Top = 120; Pc.Left = left;
                // Only the Left assignment is conditional; Align = '2' runs for every heading, so
                // headings are drawn centred whatever the line above set.
                if (Align == 1) Pc.Left = PrnR.Width - Pc.Left + Fix - Pc.Width; Pc.Align = "2";
                Pc.Colors.Add(cls);
                Pc.Font = HCells[i].Font; Pc.Shadow = 1;
                PrnR.Header.Add(Pc);
                PrintCell Pd = new PrintCell();
                Pd.Align = Align.ToString();
                Pd.Name = HCells[i].Head;
                Pd.Width = float.Parse(HCells[i].Width);
                Pd.Left = left;
                if (Align == 1)
                    Pd.Left = PrnR.Width - Pd.Left + Fix - Pd.Width;
                // The column's own alignment replaces the Align code set a few lines up.
                Pd.Align =HCells[i].Align.ToString();
                Pd.Top = 0; Pd.Shadow = 1;
                PrnR.Details.Add(Pd);
                // Three units of space separate adjacent columns.
                left = left + Pd.Width + 3;
            }
            return PrnR;
        }
        /// <summary>
        /// Sets the Value of every cell whose Name matches, searching the named group and its
        /// partner: RepHeader with Header, and Sumery with Footer. An unknown group, or a name no
        /// cell has, changes nothing.
        /// </summary>
        public void SetVal(string Group, string Name, string Value)
        {
            switch (Group)
            {
                case "RepHeader":
                    for (int i = 0; i < RepHeader.Count; i++)
                    {
                        if (RepHeader[i].Name == Name)
                        {
                            RepHeader[i].Value = Value;
                        }
                    }
                    for (int i = 0; i < Header.Count; i++)
                    {
                        if (Header[i].Name == Name)
                        {
                            Header[i].Value = Value;
                        }
                    }
                    break;
                case "Header":
                    for (int i = 0; i < Header.Count; i++)
                    {
                        if (Header[i].Name == Name)
                        {
                            Header[i].Value = Value;
                        }
                    }
                    for (int i = 0; i < RepHeader.Count; i++)
                    {
                        if (RepHeader[i].Name == Name)
                        {
                            RepHeader[i].Value = Value;
                        }
                    }
                    break;
                case "Sumery":
                    for (int i = 0; i < Sumery.Count; i++)
                    {
                        if (Sumery[i].Name == Name)
                        {
                            Sumery[i].Value = Value;
                        }
                    }
                    for (int i = 0; i < Footer.Count; i++)
                    {
                        if (Footer[i].Name == Name)
                        {
                            Footer[i].Value = Value;
                        }
                    }
                    break;
                case "Footer":
                    for (int i = 0; i < Footer.Count; i++)
                    {
                        if (Footer[i].Name == Name)
                        {
                            Footer[i].Value = Value;
                        }
                    }
                    for (int i = 0; i < Sumery.Count; i++)
                    {
                        if (Sumery[i].Name == Name)
                        {
                            Sumery[i].Value = Value;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Sets a cell by position. There is no Footer case, and an index outside the list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void SetVal(string Group, int index, string Value)
        {
            switch (Group)
            {
                case "RepHeader":
                    RepHeader[index].Value = Value;
                    break;
                case "Header":
                    Header[index].Value = Value;
                    break;
                case "Sumery":
                    Sumery[index].Value = Value;
                    break;
            }
        }
        //-----------------------
        public float Width = 840;
        /// <summary>
        /// Page height and width (above) are in page units, which are file units times Rfactor;
        /// both constructors overwrite these initial values.
        /// </summary>
        public float Height = 1200;
        /// <summary>
        /// Section heights in page units; each is replaced by its section's Height attribute when
        /// the layout has cells in that section.
        /// </summary>
        public int RepHeadHeight = 150;
        public int HeadHeight = 100;
        public int FootHeight = 60;
        /// <summary>
        /// Space left for detail rows, recomputed from the other heights by the constructor and by
        /// each Show method.
        /// </summary>
        public int DetsHeight = 60;
        public int SumeryHeight = 60;
        /// <summary>
        /// '1' means landscape: Width and Height are swapped when paper sizes are built for the
        /// printer.
        /// </summary>
        public string Orient = "0";
        /// <summary>
        /// Scale from layout-file units to page units: 21 becomes 840 and 29.7 becomes 1188.
        /// </summary>
        public float Rfactor = 40;
        /// <summary>
        /// Extra space added below each printed row and section.
        /// </summary>
        public int LineSpace = 0;
        // Construct...
        public PrintReport(int Paper, int rtl)
        {
            // Paper 0 builds a portrait page of 21 by 29.7 file units (840 by 1188 after
            // rounding); any other value builds the landscape page and sets Orient to '1'.
            Rtl = rtl;
            if (Paper == 0)
            {
                Width = 21 * Rfactor;
                Height = Convert.ToInt16(29.7 * Rfactor);
            }
            else
            {
                Width = Convert.ToInt16(29.7 * Rfactor);
                Height = 21 * Rfactor;
                Orient = "1";
            }
            // Every list starts empty, so a layout can be built up in code before printing.
            RepHeader = new List<PrintCell>();
            Header = new List<PrintCell>();
            Details = new List<PrintCell>();
            Footer = new List<PrintCell>();
            Sumery = new List<PrintCell>();
            Dvalues = new List<List<string>>();
        }

        /// <summary>
        /// Loads a layout from XML. Any failure shows the exception in a message box and keeps
        /// whatever was read before it; the heights and footer positions below are still computed
        /// afterwards.
        /// </summary>
        public PrintReport(string FileName, int rtl)
        {
            Rtl = rtl;
            // Create inner lists...
            RepHeader = new List<PrintCell>();
            Header = new List<PrintCell>();
            Details = new List<PrintCell>();
            Footer = new List<PrintCell>();
            Sumery = new List<PrintCell>();
            Dvalues = new List<List<string>>();

            Fname = FileName;
            // Open and read xml report file...
            try
            {
                XmlDocument Report = new XmlDocument();
                // With no resolver, external references such as DTDs are not fetched while
                // loading.
                Report.XmlResolver = null;
                Report.Load(Fname);

                Orient = Report.DocumentElement.Attributes["Orient"].Value;
                // Sizes in the file are file units; Convert.ToInt16 rounds them to whole numbers,
                // which the later int.Parse(Height.ToString()) calls rely on.
                Width = Convert.ToInt16(float.Parse(Report.DocumentElement.Attributes["Width"].Value) * Rfactor);
                Height = Convert.ToInt16(float.Parse(Report.DocumentElement.Attributes["Height"].Value) * Rfactor);
                Paper = Report.DocumentElement.Attributes["Paper"].Value;
                string Margins = Report.DocumentElement.Attributes["Margins"].Value;
                char[] cc = { char.Parse(":") };
                // Margins must hold four ':'-separated integers in Top, Bottom, Left, Right order;
                // fewer throws and ends the load.
                string[] lis = Margins.Split(cc);
                Top = int.Parse(lis[0]); Bottom = int.Parse(lis[1]);
                Left = int.Parse(lis[2]); Right = int.Parse(lis[3]);

                for (int j = 0; j < Report.DocumentElement.ChildNodes.Count; j++)
                {
                    XmlNode N = Report.DocumentElement.ChildNodes[j];
                    // Dvalues holds Row elements, each a list of Cell elements whose Value
                    // attribute is one column; every other child element is a section of cells.
                    if (N.Name == "Dvalues")
                    {
                        for (int k = 0; k < N.ChildNodes.Count; k++)
                        {
                            List<string> lst = new List<string>();
                            for (int i = 0; i < N.ChildNodes[k].ChildNodes.Count; i++)
                            {
                                lst.Add(N.ChildNodes[k].ChildNodes[i].Attributes["Value"].Value);
                            }
                            Dvalues.Add(lst);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < N.ChildNodes.Count; i++)
                        {
                            PrintCell PC = new PrintCell();
                            List<List<Color>> lst = new List<List<Color>>();
                            // Get Child Attributes...
                            for (int k = 0; k < N.ChildNodes[i].Attributes.Count; k++)
                            {
                                switch (N.ChildNodes[i].Attributes[k].Name)
                                {
                                    case "Top":
                                        // Cell positions are stored without margins. Top adds the
                                        // top margin, and Left adds the left margin and subtracts
                                        // the right one, so Left 100 with margins 10 and 5 becomes
                                        // 105.
                                        PC.Top = Top + float.Parse(N.ChildNodes[i].Attributes[k].Value);
                                        break;
                                    case "Left":
                                        PC.Left = Left + float.Parse(N.ChildNodes[i].Attributes[k].Value) - Right;
                                        break;
                                    case "Height":
                                        PC.Height = float.Parse(N.ChildNodes[i].Attributes[k].Value);
                                        break;
                                    case "Width":
                                        PC.Width = float.Parse(N.ChildNodes[i].Attributes[k].Value);
                                        break;
                                    case "Name":
                                        PC.Name = N.ChildNodes[i].Attributes[k].Value;
                                        break;
                                    case "Value":
                                        PC.Value = N.ChildNodes[i].Attributes[k].Value;
                                        break;
                                    case "Picture":
                                        if (N.ChildNodes[i].Attributes[k].Value != "")
                                            PC.Picture = N.ChildNodes[i].Attributes[k].Value;
                                        break;
                                    case "FontName":
                                        // FontName also reads FontSize from the same element; a
                                        // cell with a font name but no size throws and ends the
                                        // whole load.
                                        PC.Font = new System.Drawing.Font(N.ChildNodes[i].Attributes[k].Value,
                                            float.Parse(N.ChildNodes[i].Attributes["FontSize"].Value));
                                        break;
                                    case "Align":
                                        PC.Align = N.ChildNodes[i].Attributes[k].Value;
                                        break;
                                    case "Border":
                                        PC.Border = float.Parse(N.ChildNodes[i].Attributes[k].Value);
                                        break;
                                    case "Shadow":
                                        PC.Shadow = int.Parse(N.ChildNodes[i].Attributes[k].Value);
                                        break;
                                    case "Type":
                                        PC.Type = int.Parse(N.ChildNodes[i].Attributes[k].Value);
                                        break;
                                    // Each ColorN attribute is 'a:b', two packed ARGB integers
                                    // passed to Color.FromArgb, giving a [background, text] pair;
                                    // pairs are kept in attribute order.
                                    case "Color1":
                                        List<Color> Rows = new List<Color>();
                                        char[] c = { char.Parse(":") };
                                        string[] Cls = N.ChildNodes[i].Attributes[k].Value.Split(c);
                                        Rows.Add(Color.FromArgb(int.Parse(Cls[0])));
                                        Rows.Add(Color.FromArgb(int.Parse(Cls[1])));
                                        lst.Add(Rows);
                                        break;
                                    case "Color2":
                                        List<Color> Rows2 = new List<Color>();
                                        char[] c2 = { char.Parse(":") };
                                        string[] Cls2 = N.ChildNodes[i].Attributes[k].Value.Split(c2);
                                        Rows2.Add(Color.FromArgb(int.Parse(Cls2[0])));
                                        Rows2.Add(Color.FromArgb(int.Parse(Cls2[1])));
                                        lst.Add(Rows2);
                                        break;
                                    case "Color3":
                                        List<Color> Rows3 = new List<Color>();
                                        char[] c3 = { char.Parse(":") };
                                        string[] Cls3 = N.ChildNodes[i].Attributes[k].Value.Split(c3);
                                        Rows3.Add(Color.FromArgb(int.Parse(Cls3[0])));
                                        Rows3.Add(Color.FromArgb(int.Parse(Cls3[1])));
                                        lst.Add(Rows3);
                                        break;
                                }
                            }
                            // Colors is replaced only when the element had at least one color
                            // attribute.
                            if (lst.Count > 0) PC.Colors = lst;
                            switch (N.Name)
                            {
                                case "RepHeader":
                                    // The section's Height is read once per cell, so an empty
                                    // section keeps its default height.
                                    RepHeadHeight = int.Parse(N.Attributes["Height"].Value);
                                    RepHeader.Add(PC);
                                    break;
                                case "Header":
                                    HeadHeight = int.Parse(N.Attributes["Height"].Value);
                                    Header.Add(PC);
                                    break;
                                case "Details":
                                    // Lines is optional; a missing attribute throws on .Value,
                                    // which is caught here and leaves Lines unchanged.
                                    try
                                    {
                                        if (N.Attributes["Lines"].Value == "1")
                                            Lines = 1;
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    Details.Add(PC);
                                    break;
                                case "Sumery":
                                    SumeryHeight = int.Parse(N.Attributes["Height"].Value);
                                    Sumery.Add(PC);
                                    break;
                                case "Footer":
                                    FootHeight = int.Parse(N.Attributes["Height"].Value);
                                    Footer.Add(PC);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // Body height here ignores the summary, while the Show methods also take SumeryHeight
            // off. With Height 1188, HeadHeight 100 and FootHeight 60, this gives 1028.
            DetsHeight = int.Parse(Height.ToString()) - HeadHeight - FootHeight;
            for (int i = 0; i < Details.Count; i++)
                Details[i].Bvalue = Details[i].Value;
            for (int i = 0; i < Footer.Count; i++)
                Footer[i].Top = Footer[i].Top + HeadHeight + DetsHeight;
        }
        /// <summary>
        /// Writes the layout and rows as XML in the shape the file constructor reads: Report
        /// attributes, then the RepHeader, Header, Details, Sumery and Footer sections and Dvalues.
        /// Width and Height return to file units by dividing by Rfactor, and each cell writes
        /// itself through WriteCell.
        /// </summary>
        public void Save(String FileName)
        {
            PrintCell PC;
            string Margins = Top + ":" + Bottom + ":" + Left + ":" + Right;
            // The existing file is removed first; File.Delete does nothing when the file is
            // absent.
            System.IO.File.Delete(FileName);
            XmlWriterSettings Settings = new XmlWriterSettings();
            Settings.Indent = true;
            Settings.OmitXmlDeclaration = true;
            XmlWriter writer = XmlWriter.Create(FileName, Settings);
            writer.WriteStartElement("Report");
            // Name is written but not read back by the constructor.
            writer.WriteAttributeString("Name", FileName);
            writer.WriteAttributeString("Paper", Paper);
            writer.WriteAttributeString("Width", (Width / Rfactor).ToString());
            writer.WriteAttributeString("Height", (Height / Rfactor).ToString());
            writer.WriteAttributeString("Orient", Orient);
            writer.WriteAttributeString("Margins", Margins);

            writer.WriteStartElement("RepHeader");
            writer.WriteAttributeString("Height", RepHeadHeight.ToString());
            for (int i = 0; i < RepHeader.Count; i++)
            {
                PC = RepHeader[i];
                PC.WriteCell(writer);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Header");
            writer.WriteAttributeString("Height", HeadHeight.ToString());
            for (int i = 0; i < Header.Count; i++)
            {
                PC = Header[i];
                PC.WriteCell(writer);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Details");
            // DetsHeight is written, but the constructor recomputes it instead of reading it.
            writer.WriteAttributeString("Height", DetsHeight.ToString());
            writer.WriteAttributeString("Lines", Lines.ToString());
            for (int i = 0; i < Details.Count; i++)
            {
                PC = Details[i];
                PC.WriteCell(writer);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Sumery");
            writer.WriteAttributeString("Height", SumeryHeight.ToString());
            for (int i = 0; i < Sumery.Count; i++)
            {
                PC = Sumery[i];
                PC.WriteCell(writer);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Footer");
            writer.WriteAttributeString("Height", FootHeight.ToString());
            for (int i = 0; i < Footer.Count; i++)
            {
                PC = Footer[i];
                // Loading moved the footer down by Height - FootHeight; the file keeps it relative.
                PC.Top -= Height - FootHeight; PC.WriteCell(writer); PC.Top += Height - FootHeight;
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Dvalues");
            for (int i = 0; i < Dvalues.Count; i++)
            {
                writer.WriteStartElement("Row");
                for (int j = 0; j < Dvalues[i].Count; j++)
                {
                    writer.WriteStartElement("Cell");
                    writer.WriteAttributeString("Value", Dvalues[i][j]);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            writer.Close();
        }
        /// <summary>
        /// Writes the same XML as Save, element by element.
        /// </summary>
        public void SaveRtl(String FileName)
        {
            PrintCell PC;
            string Margins = Top + ":" + Bottom + ":" + Left + ":" + Right;
            System.IO.File.Delete(FileName);
            XmlWriterSettings Settings = new XmlWriterSettings();
            Settings.Indent = true;
            Settings.OmitXmlDeclaration = true;
            XmlWriter writer = XmlWriter.Create(FileName, Settings);
            writer.WriteStartElement("Report");
            writer.WriteAttributeString("Name", FileName);
            writer.WriteAttributeString("Paper", Paper);
            writer.WriteAttributeString("Width", (Width / Rfactor).ToString());
            writer.WriteAttributeString("Height", (Height / Rfactor).ToString());
            writer.WriteAttributeString("Orient", Orient);
            writer.WriteAttributeString("Margins", Margins);

            writer.WriteStartElement("RepHeader");
            writer.WriteAttributeString("Height", RepHeadHeight.ToString());
            for (int i = 0; i < RepHeader.Count; i++)
            {
                PC = RepHeader[i];
                PC.WriteCell(writer);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Header");
            writer.WriteAttributeString("Height", HeadHeight.ToString());
            for (int i = 0; i < Header.Count; i++)
            {
                PC = Header[i];
                PC.WriteCell(writer);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Details");
            writer.WriteAttributeString("Height", DetsHeight.ToString());
            writer.WriteAttributeString("Lines", Lines.ToString());
            for (int i = 0; i < Details.Count; i++)
            {
                PC = Details[i];
                PC.WriteCell(writer);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Sumery");
            writer.WriteAttributeString("Height", SumeryHeight.ToString());
            for (int i = 0; i < Sumery.Count; i++)
            {
                PC = Sumery[i];
                PC.WriteCell(writer);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Footer");
            writer.WriteAttributeString("Height", FootHeight.ToString());
            for (int i = 0; i < Footer.Count; i++)
            {
                PC = Footer[i];
                // Loading moved the footer down by Height - FootHeight; the file keeps it relative.
                PC.Top -= Height - FootHeight; PC.WriteCell(writer); PC.Top += Height - FootHeight;
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Dvalues");
            for (int i = 0; i < Dvalues.Count; i++)
            {
                writer.WriteStartElement("Row");
                for (int j = 0; j < Dvalues[i].Count; j++)
                {
                    writer.WriteStartElement("Cell");
                    writer.WriteAttributeString("Value", Dvalues[i][j]);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            writer.Close();
        }
        /// <summary>
        /// Opens a non-modal preview of the report, as an MDI child when Parent is given; the
        /// preview calls PrintPage for each page it renders.
        /// </summary>
        public void ShowPrev(Form Parent)
        {
            RowColor = 0;
            // Reset to Start...
            for (int i = 0; i < Details.Count; i++)
                Details[i].Bvalue = Details[i].Value;

            // Room for rows on a page: with Height 1188 and heights 100, 60 and 60, this is 968,
            // so rows may fill down to HeadHeight + DetsHeight = 1068.
            DetsHeight = int.Parse(Height.ToString()) - HeadHeight - FootHeight - SumeryHeight;
            PrintRow = 0;
            // Otop snapshots the template Tops; PrintPage places these cells at Otop plus an
            // offset, so shifts do not build up from page to page.
            for (int i = 0; i < Details.Count; i++)
                Details[i].Otop = Details[i].Top;
            for (int i = 0; i < Header.Count; i++)
                Header[i].Otop = Header[i].Top;

            // Create Print Document...
            PrintDocument Doc = new PrintDocument();

            // Load Printer Settings...
            PrinterSettings ps = new PrinterSettings();
            // PaperSize takes hundredths of an inch, so a width of 840 units is 8.4 inches; for
            // landscape the sides are swapped and Landscape is set.
            ps.DefaultPageSettings.PaperSize = new PaperSize("A4", int.Parse(Width.ToString()), int.Parse(Height.ToString()));
            if (Orient == "1")
            {
                ps.DefaultPageSettings.PaperSize = new PaperSize("A4", int.Parse(Height.ToString()), int.Parse(Width.ToString()));
                ps.DefaultPageSettings.Landscape = true;
            }

            Doc.PrinterSettings = ps;
            // The preview draws the document's own paper as it is given, not turned for Landscape (Mono): a landscape layout's page is given turned.
            if (Orient == "1") Doc.DefaultPageSettings.PaperSize = new PaperSize("A4", int.Parse(Width.ToString()), int.Parse(Height.ToString()));

            // Create Preview Control...
            PrintPreviewDialog Pre = new PrintPreviewDialog();
            Pre.ClientSize = new Size(800, 600);
            Pre.Location = new Point(29, 29);

            // Memo of page index...
            PageIndex = 0;

            // Link the Print Requests...
            Doc.PrintPage += new PrintPageEventHandler(this.PrintPage);
            // The preview's print button prints the document again: each run starts from the first
            // row and page, with the summary back at its template top.
            for (int i = 0; i < Sumery.Count; i++)
                Sumery[i].Otop = Sumery[i].Top;
            // Summary Tops grow by the running Y each time they print; BeginPrint restores them
            // from Otop, so a second run from the preview does not push them further down.
            Doc.BeginPrint += delegate { RowColor = 0; PrintRow = 0; PageIndex = 0; for (int i = 0; i < Sumery.Count; i++) Sumery[i].Top = Sumery[i].Otop; };

            Pre.MinimumSize = new Size(375, 250);
            if (Parent != null)
                Pre.MdiParent = Parent;
            Pre.UseAntiAlias = true;
            Pre.Document = Doc;
            Pre.Show();
        }
        /// <summary>
        /// Sends the report straight to the default printer with the same page setup as ShowPrev.
        /// It attaches no BeginPrint handler, so PageIndex and summary Tops are used as they stand.
        /// </summary>
        public void ShowPrint()
        {
            RowColor = 0;
            // Reset to Start...
            for (int i = 0; i < Details.Count; i++)
                Details[i].Bvalue = Details[i].Value;

            DetsHeight = int.Parse(Height.ToString()) - HeadHeight - FootHeight - SumeryHeight;
            for (int i = 0; i < Details.Count; i++)
                Details[i].Otop = Details[i].Top;
            for (int i = 0; i < Header.Count; i++)
                Header[i].Otop = Header[i].Top;
            PrintRow = 0;
            // Load Printer Settings...
            PrinterSettings ps = new PrinterSettings();
            ps.DefaultPageSettings.PaperSize = new PaperSize("A4", int.Parse(Width.ToString()), int.Parse(Height.ToString()));
            if (Orient == "1")
            {
                ps.DefaultPageSettings.PaperSize = new PaperSize("A4", int.Parse(Height.ToString()), int.Parse(Width.ToString()));
                ps.DefaultPageSettings.Landscape = true;
            }

            // Create Print Document...
            PrintDocument Doc = new PrintDocument();
            Doc.PrinterSettings = ps;
            // The document keeps page settings of its own (Mono does not take them from PrinterSettings): the landscape page goes to it.
            if (Orient == "1") Doc.DefaultPageSettings = ps.DefaultPageSettings;
            // Link the Print Requests...
            Doc.PrintPage += new PrintPageEventHandler(this.PrintPage);
            Doc.Print();
        }
        /// <summary>
        /// Prints to a file through the printer named name, then opens that file with the shell's
        /// default program. A name containing 'PDF' or 'Note' writes cairo.pdf; any other name
        /// writes cairo.xps, in the working directory.
        /// </summary>
        public void ShowXps(string name)
        {
            string oname = "cairo.xps";
            if (name.Contains("PDF")) oname = "cairo.pdf";
            if (name.Contains("Note")) oname = "cairo.pdf";

            RowColor = 0;
            // Reset to Start...
            for (int i = 0; i < Details.Count; i++)
                Details[i].Bvalue = Details[i].Value;

            DetsHeight = int.Parse(Height.ToString()) - HeadHeight - FootHeight - SumeryHeight;
            for (int i = 0; i < Details.Count; i++)
                Details[i].Otop = Details[i].Top;
            for (int i = 0; i < Header.Count; i++)
                Header[i].Otop = Header[i].Top;
            PrintRow = 0;
            // Load Printer Settings...
            PrinterSettings ps = new PrinterSettings();
            ps.DefaultPageSettings.PaperSize = new PaperSize("A4", int.Parse(Width.ToString()), int.Parse(Height.ToString()));
            ps.PrinterName = name;
            ps.PrintToFile = true;
            ps.PrintFileName = oname;

            if (Orient == "1")
            {
                ps.DefaultPageSettings.PaperSize = new PaperSize("A4", int.Parse(Height.ToString()), int.Parse(Width.ToString()));
                ps.DefaultPageSettings.Landscape = true;
            }

            // Create Print Document...
            PrintDocument Doc = new PrintDocument();
            Doc.PrinterSettings = ps;
            if (Orient == "1") Doc.DefaultPageSettings = ps.DefaultPageSettings;
            // Link the Print Requests...
            Doc.PrintPage += new PrintPageEventHandler(this.PrintPage);
            Doc.Print();
            // Process.Start runs after Print returns, so the output file must exist by then for
            // the shell to open it.
            System.Diagnostics.Process.Start(oname);
        }
        /// <summary>
        /// Page number drawn on each page; PrintPage counts it up.
        /// </summary>
        public int PageIndex = 0;
        /// <summary>
        /// Draws one page and tells the print system whether another follows. The first page
        /// carries the report header. Each page draws the header, an optional column-title row, as
        /// many rows as fit above HeadHeight + DetsHeight, and the footer. The summary goes below
        /// the last row, or onto the next page when SumeryHeight exceeds the space left.
        /// </summary>
        public void PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                string nd = "";
                // A date stamp is drawn at the top left unless a file named nodate.txt exists in
                // the working directory; one application name adds a fixed prefix line.
                if (!System.IO.File.Exists("nodate.txt"))
                {
                    if (System.Windows.Forms.Application.ProductName == "CairoSimple") nd = "كايرو سيمبل\n";
                    e.Graphics.DrawString(nd + System.DateTime.Now.ToShortDateString(),
                        new System.Drawing.Font("Tahoma", 8), Brushes.DimGray, new PointF(5, 5));
                }

                e.Graphics.DrawString(
                    "[ " + (PageIndex + 1).ToString() + " ]",
                    new System.Drawing.Font("Tahoma", 8), Brushes.DimGray, new PointF(15, 25));
                PageIndex++;
                // An empty table gets one blank row, so the page loop still prints the header,
                // titles and summary.
                if (Dvalues.Count == 0)
                    Dvalues.Add(new List<string>());

                int More = 0;
                // Y is the running bottom of what has been drawn; on the first page, H shifts the
                // page header down below the report header.
                int Y = HeadHeight;
                int H = 0;
                if (PrintRow == 0)
                {
                    int RH = PrintList(e, RepHeader, 0);
                    Y = HeadHeight + RH;
                    H = RH;
                }
                // Checking...
                if (PrintRow >= Dvalues.Count)
                {
                    // Reached only when all rows were printed on earlier pages, so this page holds
                    // just the summary that did not fit. The summary is placed below Y, the while
                    // loop is skipped, and HasMorePages ends false.
                    if (PrintRow != 0)
                    {
                        Y = HeadHeight;
                        H = 150;
                    }
                    PrintHeader(e, 0);
                    PrintFooter(e);
                    for (int i = 0; i < Sumery.Count; i++)
                    {
                        Sumery[i].Top = Sumery[i].Top + Y + 10;
                    }
                    Y = PrintList(e, Sumery, 0) + LineSpace;
                }
                while (PrintRow < Dvalues.Count)
                {
                    PrintHeader(e, H);
                    // Each page starts the color pairs over, so the title row takes pair 0 and the
                    // first data row takes pair 1.
                    RowColor = 0;
                    // Print The Head...
                    if (Details.Count > 0)
                    {
                        for (int i = 0; i < Details.Count; i++)
                        {
                            Details[i].Top = Details[i].Otop + Y;
                            Details[i].Value = Details[i].Bvalue;
                        }
                        // The title row is drawn only when the first column's template text is not
                        // empty.
                        if (Details[0].Value != "")
                            Y = PrintList(e, Details, 1) + LineSpace;
                    }
                    if (Lines == 1)
                        PrintBoxs(e, Details, Y);
                    // Print The Lines...
                    while (Y < HeadHeight + DetsHeight)
                    {
                        // Rows are added while Y is above the body limit; the check comes before
                        // drawing, so the last row on a page may end below the limit.
                        for (int i = 0; i < Details.Count; i++)
                        {
                            Details[i].Top = Details[i].Otop + Y;
                            Details[i].Value = "";
                            // A row shorter than Details leaves the remaining columns blank.
                            if (Dvalues[PrintRow].Count > i)
                                Details[i].Value = Dvalues[PrintRow][i];
                        }
                        Y = PrintList(e, Details, 1) + LineSpace;
                        if (Lines == 1)
                            PrintBoxs(e, Details, Y);
                        PrintRow++;
                        if (PrintRow >= Dvalues.Count)
                        {
                            if (Lines == 1)
                                PrintLine(e, Details, Y);
                            break;
                        }
                    }
                    PrintFooter(e);
                    if (Lines == 1)
                        PrintLine(e, Details, Y);
                    // Look for More...
                    if (PrintRow < Dvalues.Count - 1)
                    {
                        // More pages are requested while at least two rows remain; when exactly
                        // one remains, the code goes on to the summary checks on this page.
                        e.HasMorePages = true;
                        break;
                    }
                    // The summary needs SumeryHeight below Y: with limit 1068 and Y at 1000, only
                    // 68 units remain, so a 180-unit summary sets More and moves to the next page.
                    if (SumeryHeight > HeadHeight + DetsHeight - Y)
                    {
                        More = 1;
                        e.HasMorePages = true;
                        break;
                    }
                    for (int i = 0; i < Sumery.Count; i++)
                    {
                        // Summary Tops are shifted in place by Y + 10, leaving a 10-unit gap below
                        // the last row.
                        Sumery[i].Top = Sumery[i].Top + Y + 10;
                    }
                    Y = PrintList(e, Sumery, 0) + LineSpace;
                }
                // When More is set, HasMorePages is already true and is left alone.
                if (More == 0)
                {
                    // Go to Next Page...
                    if (PrintRow < Dvalues.Count)
                        e.HasMorePages = true;
                    else e.HasMorePages = false;
                }
            }
            catch (Exception ex)
            {
                // A failure shows the exception and ends the handler; HasMorePages keeps whatever
                // value was set before it.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Places header cells at their Otop plus HeadTop and draws them; Otop must have been set
        /// by a Show method first.
        /// </summary>
        public void PrintHeader(PrintPageEventArgs e, int HeadTop)
        {
            // Print The Head...
            if (Header.Count > 0)
            {
                for (int i = 0; i < Header.Count; i++)
                {
                    Header[i].Top = Header[i].Otop + HeadTop;
                }
                int Y = PrintList(e, Header, 0);
            }
        }
        /// <summary>
        /// Draws the grid for one detail row: a top line for each cell reaching to its neighbour's
        /// left edge, a vertical line per cell down to H, and one closing vertical line. With Rtl
        /// 1, a cell at 303 that follows one at 100 of width 200 gets Cl = 3 / 2, so its vertical
        /// line is at 304.5.
        /// </summary>
        public void PrintBoxs(PrintPageEventArgs e, List<PrintCell> Lst, float H)
        {
            for (int i = 0; i < Lst.Count; i++)
            {
                float Cl = 0;
                // The first and last cells get no offset.
                if (i > 0 & i < Lst.Count - 1)
                {
                    if (Rtl == 0)
                        Cl = Lst[i].Left - Lst[i + 1].Left - Lst[i + 1].Width;
                    else
                        Cl = Lst[i].Left - Lst[i - 1].Left - Lst[i - 1].Width;
                    Cl = Cl / 2;
                }
                float W = Lst[i].Left + Lst[i].Width;
                if (i > 0 && Rtl == 0) W = Lst[i - 1].Left;
                if (i < Lst.Count - 1 && Rtl == 1) W = Lst[i + 1].Left;
                e.Graphics.DrawLine(Pens.Black, Lst[i].Left, Lst[i].Top, W, Lst[i].Top);
                e.Graphics.DrawLine(Pens.Black, Lst[i].Left + Cl, Lst[i].Top, Lst[i].Left + Cl, H);
                // After the last cell, one more vertical line closes the grid at the right edge of
                // the first cell (Rtl 0) or of the last cell (Rtl 1).
                if (i == Lst.Count - 1)
                {
                    if (Rtl == 0)
                        e.Graphics.DrawLine(Pens.Black, Lst[0].Left + Lst[0].Width, Lst[0].Top, Lst[0].Left + Lst[0].Width, H);
                    else
                        e.Graphics.DrawLine(Pens.Black, Lst[i].Left + Lst[i].Width, Lst[i].Top, Lst[i].Left + Lst[i].Width, H);
                }
            }
        }
        /// <summary>
        /// Draws a horizontal rule at height H under each cell, each segment ending where PrintBoxs
        /// ends that cell's top line; PrintPage uses it to close the grid under the last row.
        /// </summary>
        public void PrintLine(PrintPageEventArgs e, List<PrintCell> Lst, float H)
        {
            for (int i = 0; i < Lst.Count; i++)
            {
                float W = Lst[i].Left + Lst[i].Width;
                if (i > 0 && Rtl == 0) W = Lst[i - 1].Left;
                if (i < Lst.Count - 1 && Rtl == 1) W = Lst[i + 1].Left;
                e.Graphics.DrawLine(Pens.Black, Lst[i].Left, H, W, H);
            }
        }
        /// <summary>
        /// Footer Tops are absolute after loading, so they are drawn with no offset.
        /// </summary>
        public void PrintFooter(PrintPageEventArgs e)
        {
            int Y = PrintList(e, Footer, 0);
        }
        /// <summary>
        /// Draws every cell of a list and returns the lowest bottom edge among cells without a
        /// Picture, which callers use as the next Y. With all set to 1, every cell gets the height
        /// of the tallest wrapped text from CalcHeight, so a row's cells line up. Each call uses
        /// RowColor's pair, then advances RowColor by one.
        /// </summary>
        public int PrintList(PrintPageEventArgs e, List<PrintCell> Lst, int all)
        {
            StringFormat SF = new StringFormat();
            SF.LineAlignment = StringAlignment.Center;
            // Print The Rows...
            Rectangle cell;
            int H;
            int Result = 0;

            int Height = CalcHeight(e, Lst);

            for (int i = 0; i < Lst.Count; i++)
            {
                // Convert.ToInt16 rounds positions to whole units and throws for values beyond
                // 32767.
                cell = new Rectangle(Convert.ToInt16(Lst[i].Left), Convert.ToInt16(Lst[i].Top),
                    Convert.ToInt16(Lst[i].Width), Convert.ToInt16(Lst[i].Height));
                if (Lst[i].Picture != "" & Lst[i].Picture != null)
                {
                    try
                    {
                        // The image file is opened on every draw; a failure shows a message, and
                        // the cell's text is still drawn.
                        e.Graphics.DrawImage(System.Drawing.Image.FromFile(Lst[i].Picture), cell);
                    }
                    catch (Exception ex1)
                    {
                        MessageBox.Show(ex1.ToString());
                    }
                }
                Brush Br = System.Drawing.Brushes.Black;
                if (Lst[i].Colors.Count > 0)
                {
                    // A cell with no pair at RowColor resets RowColor to 0, which also applies to
                    // later cells in this call; with three pairs, rows cycle 0, 1, 2, 0.
                    if (!(RowColor < Lst[i].Colors.Count)) RowColor = 0;
                    Br = new SolidBrush(Lst[i].Colors[RowColor][1]);
                }
                SF.Alignment = StringAlignment.Near;
                if (Lst[i].Align == "1") SF.Alignment = StringAlignment.Far;
                if (Lst[i].Align == "2") SF.Alignment = StringAlignment.Center;
                if (all == 0)
                {
                    H = cell.Height;
                    float W = e.Graphics.MeasureString(Lst[i].Value, Lst[i].Font).Width;
                    while (W > Lst[i].Width)
                    {
                        W -= Lst[i].Width;
                        cell.Height = cell.Height + H;
                    }
                    cell.Height = H;
                }
                else cell.Height = Height;
                Rectangle newcell;
                Brush bco;
                if (Lst[i].Colors.Count > 0)
                {
                    // The fill is inset two units on each side, so it stays inside the border.
                    newcell = new Rectangle(cell.X + 2, cell.Y + 2, cell.Width - 4, cell.Height - 4);
                    bco = new SolidBrush(Lst[i].Colors[RowColor][0]);
                    e.Graphics.FillRectangle(bco, newcell);
                }
                if (Lst[i].Value == null) Lst[i].Value = "";
                // A leading '|' marks a shaded cell: the marker is removed from Value for good,
                // and the whole cell is filled Gainsboro before the text is drawn.
                if (Lst[i].Value.StartsWith("|"))
                {
                    Lst[i].Value = Lst[i].Value.Substring(1);
                    e.Graphics.FillRectangle(System.Drawing.Brushes.Gainsboro, cell);
                }
                e.Graphics.DrawString(Lst[i].Value, Lst[i].Font, Br, cell, SF);
                Color Clr = Color.Black;
                // The border uses the first pair's background, not the current row's pair.
                if (Lst[i].Colors.Count > 0)
                    Clr = Lst[i].Colors[0][0];
                DrawBorder(e.Graphics, cell, Lst[i].Border, Lst[i].Shadow, Lst[i].Align, Lst[i].Type, Clr);
                // Picture cells are left out of the result, so an image does not push the next Y
                // down.
                if (Lst[i].Picture == null)
                {
                    if (Result < int.Parse((cell.Top + cell.Height).ToString()))
                        Result = int.Parse((cell.Top + cell.Height).ToString());
                }
            }
            RowColor++;
            return Result;
        }
        /// <summary>
        /// Estimates the tallest cell in a list when text wraps: each cell gains one more template
        /// height for each full cell width its measured text exceeds. A cell of width 100 and
        /// height 20 whose text measures 250 wide gets 60.
        /// </summary>
        public int CalcHeight(PrintPageEventArgs e, List<PrintCell> Lst)
        {
            Rectangle cell;
            int Result = 0;
            // Print The Rows...
            for (int i = 0; i < Lst.Count; i++)
            {
                cell = new Rectangle(Convert.ToInt16(Lst[i].Left), Convert.ToInt16(Lst[i].Top),
                    Convert.ToInt16(Lst[i].Width), Convert.ToInt16(Lst[i].Height));
                int h = cell.Height;
                float W = e.Graphics.MeasureString(Lst[i].Value, Lst[i].Font).Width;
                while (W > Lst[i].Width)
                {
                    W -= Lst[i].Width;
                    cell.Height = cell.Height + h;
                }
                if (Result < int.Parse(cell.Height.ToString()))
                    Result = int.Parse(cell.Height.ToString());
            }
            return Result;
        }

        /// <summary>
        /// Draws a cell's outline and shadow. Border gives the pen width, and when a shadow is also
        /// drawn the outline is black instead of color. Type 0 and 3 draw the full rectangle, 1 the
        /// top edge and 2 the left edge; other types draw no outline. With Shadow 1, gray lines run
        /// at X from Y + 1 to the bottom + 1, and at the bottom from X - 1 to the right edge - 1.
        /// </summary>
        public void DrawBorder(Graphics G, Rectangle Rect, float Border, int Shadow,
            string Align, int Type, Color color)
        {
            if (Border > 0)
            {
                Pen pen = new Pen(color);
                if (Shadow > 0)
                    pen.Color = System.Drawing.Color.Black;
                pen.LineJoin = LineJoin.Round;
                pen.Width = Border;
                if (Type == 0)
                    G.DrawRectangle(pen, Rect);
                if (Type == 1)
                    G.DrawLine(pen, Rect.X, Rect.Y, Rect.X + Rect.Width, Rect.Y);
                if (Type == 2)
                    G.DrawLine(pen, Rect.X, Rect.Y, Rect.X, Rect.Y + Rect.Height);
                if (Type == 3)
                    G.DrawRectangle(pen, Rect);
            }
            if (Shadow > 0)
            {
                Pen pen = new Pen(Color.Gray);
                pen.DashStyle = DashStyle.Solid;
                pen.Width = Shadow;
                G.DrawLine(pen, Rect.X - Shadow + 1, Rect.Y + Shadow,
                    Rect.X - Shadow + 1, Rect.Y + Rect.Height + Shadow);
                G.DrawLine(pen, Rect.X - Shadow, Rect.Y + Rect.Height + Shadow - 1,
                    Rect.X + Rect.Width - Shadow, Rect.Y + Rect.Height + Shadow - 1);
            }
        }
    }
}
