/*
 * Static helpers on the shared App class: number and weekday words, option lookup, default-printer
 * selection through WMI, filling combo boxes from database tables, reading company details from a
 * text file, pasting clipboard text into grids, on-screen hint animations, sending a grid to Word,
 * and choosing the current user's working document ids. Lang picks the text language: 0 gives the
 * Arabic strings and the other values give English. GetOption reads the option lists under
 * Applications[CurApplication], and SetOptions writes those same lists. SetOptions creates and
 * fills the usetypes table that SetUser later queries by user serial, so both rely on that table's
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using System.Drawing;
using System.Reflection;
using System.IO.Ports;
using System.Management;
using System.Drawing.Printing;


namespace QuaneNix
{
    public partial class App
    {
        /// <summary>
        /// Turns one digit into its word for a given place. Id 1 gives units, 2 gives tens and 3
        /// gives hundreds, and Lang == 0 selects the Arabic form. For example, Fakat("7", 3) with
        /// English gives "Seven Hundred", and Fakat("1", 3) gives just "Hundred". A "0", anything
        /// other than one digit from 1 to 9, or an Id outside 1–3 falls through every case and
        /// returns "".
        /// </summary>
        private static string Fakat(string Num, int Id)
        {
            // Starts empty so that inputs no case matches return "" rather than null.
            string Res = "";
            switch (Id)
            {
                case 1:
                    switch (Num)
                    {
                        case "1":
                            if (Lang == 0) Res = "واحد";
                            else Res = "One";
                            break;
                        case "2":
                            if (Lang == 0) Res = "إثنين";
                            else Res = "Two";
                            break;
                        case "3":
                            if (Lang == 0) Res = "ثلاثة";
                            else Res = "Three";
                            break;
                        case "4":
                            if (Lang == 0) Res = "أربعة";
                            else Res = "Four";
                            break;
                        case "5":
                            if (Lang == 0) Res = "خمسة";
                            else Res = "Five";
                            break;
                        case "6":
                            if (Lang == 0) Res = "ستة";
                            else Res = "Six";
                            break;
                        case "7":
                            if (Lang == 0) Res = "سبعة";
                            else Res = "Seven";
                            break;
                        case "8":
                            if (Lang == 0) Res = "ثمانية";
                            else Res = "Eight";
                            break;
                        case "9":
                            if (Lang == 0) Res = "تسعة";
                            else Res = "Nine";
                            break;


                    }
                    break;
                case 2:
                    switch (Num)
                    {
                        case "1":
                            if (Lang == 0) Res = "عشرة";
                            else Res = "Ten";
                            break;
                        case "2":
                            if (Lang == 0) Res = "عشرون";
                            else Res = "Twenty";
                            break;
                        case "3":
                            if (Lang == 0) Res = "ثلاثون";
                            else Res = "Thirty";
                            break;
                        case "4":
                            if (Lang == 0) Res = "أربعون";
                            else Res = "Fourty";
                            break;
                        case "5":
                            if (Lang == 0) Res = "خمسون";
                            else Res = "Fifty";
                            break;
                        case "6":
                            if (Lang == 0) Res = "ستون";
                            else Res = "Sixty";
                            break;
                        case "7":
                            if (Lang == 0) Res = "سبعون";
                            else Res = "Seventy";
                            break;
                        case "8":
                            if (Lang == 0) Res = "ثمانون";
                            else Res = "Eighty";
                            break;
                        case "9":
                            if (Lang == 0) Res = "تسعون";
                            else Res = "Ninty";
                            break;


                    }
                    break;
                case 3:
                    switch (Num)
                    {
                        // For 1 in the hundreds place the word carries no leading "One", so
                        // callers that build full numbers should not add a units word here.
                        case "1":
                            if (Lang == 0) Res = "مائة";
                            else Res = "Hundred";
                            break;
                        case "2":
                            if (Lang == 0) Res = "مائتان";
                            else Res = "Two Hundred";
                            break;
                        case "3":
                            if (Lang == 0) Res = "ثلاثمائة";
                            else Res = "Three Hundred";
                            break;
                        case "4":
                            if (Lang == 0) Res = "أربعمائة";
                            else Res = "Four Hundred";
                            break;
                        case "5":
                            if (Lang == 0) Res = "خمسمائة";
                            else Res = "Five Hundred";
                            break;
                        case "6":
                            if (Lang == 0) Res = "ستمائة";
                            else Res = "Six Hundred";
                            break;
                        case "7":
                            if (Lang == 0) Res = "سبعمائة";
                            else Res = "Seven Hundred";
                            break;
                        case "8":
                            if (Lang == 0) Res = "ثمانمائة";
                            else Res = "Eight Hundred";
                            break;
                        case "9":
                            if (Lang == 0) Res = "تسعمائة";
                            else Res = "Nine Hundred";
                            break;


                    }
                    break;
            }
            return Res;

        }
        /// <summary>
        /// Searches every option of every module in the current application for a matching Type.
        /// There is no break, so when several options share the type, the last one in module/option
        /// order is returned. With no match the result is a new, empty Mitem, not null, so callers
        /// must check its fields to detect a miss.
        /// </summary>
        public static Mitem GetOption(string type)
        {
            Mitem result = new Mitem();
            for (int i = 0; i < Applications[CurApplication].Modules.Count; i++)
            {
                for (int k = 0; k < Applications[CurApplication].Modules[i].Options.Count; k++)
                {
                    if (Applications[CurApplication].Modules[i].Options[k].Type == type)
                    {
                        result = Applications[CurApplication].Modules[i].Options[k];
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Same search as the one-argument overload, but it needs both Type and Stype to match and
        /// it stops at the first hit. The j flag carries the inner break out to the outer loop.
        /// Both comparisons use &amp;, so they are both evaluated, and with no match a new empty
        /// Mitem is returned.
        /// </summary>
        public static Mitem GetOption(string type, string stype)
        {
            Mitem result = new Mitem();
            int j = 0;
            for (int i = 0; i < Applications[CurApplication].Modules.Count; i++)
            {
                for (int k = 0; k < Applications[CurApplication].Modules[i].Options.Count; k++)
                {
                    if (Applications[CurApplication].Modules[i].Options[k].Type == type & Applications[CurApplication].Modules[i].Options[k].Stype == stype)
                    {
                        result = Applications[CurApplication].Modules[i].Options[k];
                        j = 1;
                        break;
                    }
                }
                if (j == 1) break;
            }
            return result;
        }
        public static void SetDefaultPrinter(string PrinterName)
        {
            // Asks WMI for every installed printer and makes the one whose name exactly matches
            // PrinterName the Windows default. The comparison is case-sensitive, and an unknown
            // name silently changes nothing.
            ObjectQuery oq = new ObjectQuery("SELECT * FROM Win32_Printer");

            ManagementObjectSearcher query1 = new ManagementObjectSearcher(oq);

            ManagementObjectCollection queryCollection1 = query1.Get();

            foreach (ManagementObject mo in queryCollection1)
            {



                // The "name" property is compared as a string. Every matching printer object has
                // SetDefaultPrinter invoked on it.
                if (mo["name"].ToString() == PrinterName)
                {


                    mo.InvokeMethod("SetDefaultPrinter", new object[] { PrinterName });
                }
            }
        }
        /// <summary>
        /// Maps an English weekday name to its Arabic name. Any other input, including an Arabic
        /// name or a different casing, is returned unchanged.
        /// </summary>
        public static string GetArabicDay(string dd)
        {
            {
                switch (dd)
                {
                    case "Saturday":
                        dd = "السبت";
                        break;
                    case "Sunday":
                        dd = "الأحد";
                        break;
                    case "Monday":
                        dd = "الإثنين";
                        break;
                    case "Tuesday":
                        dd = "الثلاثاء";
                        break;
                    case "Wednesday":
                        dd = "الأربعاء";
                        break;
                    case "Thursday":
                        dd = "الخميس";
                        break;
                    case "Friday":
                        dd = "الجمعة";
                        break;

                }
                return dd;
            }
        }
        /// <summary>
        /// Numbers the weekdays as strings starting from Sunday: Sunday is "1", Monday "2" and so
        /// on, up to Saturday "7". Unrecognised input comes back as it was, so callers cannot tell
        /// a miss from a valid number except by checking for "1"–"7".
        /// </summary>
        public static string GetWeekDay(string dd)
        {
            {
                switch (dd)
                {
                    case "Saturday":
                        dd = "7";
                        break;
                    case "Sunday":
                        dd = "1";
                        break;
                    case "Monday":
                        dd = "2";
                        break;
                    case "Tuesday":
                        dd = "3";
                        break;
                    case "Wednesday":
                        dd = "4";
                        break;
                    case "Thursday":
                        dd = "5";
                        break;
                    case "Friday":
                        dd = "6";
                        break;
                }
                return dd;
            }
        }
        /// <summary>
        /// Keeps only the first 10 characters of a longer string; for example, a 19-character value
        /// comes back as its first 10 characters. Null and strings of 10 characters or fewer are
        /// returned as they are.
        /// </summary>
        public static string AdjustDate(string dd)
        {
            if (dd != null)
            {
                if (dd.Length > 10)
                    dd = dd.Substring(0, 10);
            }
            return dd;
        }
        public static void FillCombo(DataGridViewComboBoxColumn comb, string Table, string DbName)
        {
            // Clears the column's old items before reloading. With Sorted set, the items are
            // ordered by their display text, not by the order the query returns them.
            comb.Items.Clear();
            comb.Sorted = true;
            // The table name is pasted straight into the SQL, and the query reads the columns
            // serial and description. The loop below starts at index 1, so the first entry of the
            // returned list is never turned into an item.
            List<List<string>> Records = DataAccess.ExecQuary("select serial,description from " + Table, DbName);
            for (int cnt = 1; cnt < Records.Count; cnt++)
            {
                // The first column is passed twice and the description third.
                Item it = new Item(Records[cnt][0], Records[cnt][0], Records[cnt][1]);
                comb.Items.Add(it);
            }
        }
        /// <summary>
        /// Same loading pattern as the grid-column overload, but it reads the reference and
        /// description columns.
        /// </summary>
        public static void FillCombo(ComboBox comb, string Table, string DbName)
        {
            comb.Items.Clear();
            comb.Sorted = true;
            List<List<string>> Records = DataAccess.ExecQuary("select reference,description from " + Table, DbName);
            for (int cnt = 1; cnt < Records.Count; cnt++)
            {
                Item it = new Item(Records[cnt][0], Records[cnt][0], Records[cnt][1]);
                comb.Items.Add(it);
            }
        }
        /// <summary>
        /// The where text is appended directly after the table name, so it must begin with a space
        /// and include the WHERE keyword itself, for example " where type=3".
        /// </summary>
        public static void FillCombo(ComboBox comb, string Table, string DbName, string where)
        {
            comb.Items.Clear();
            comb.Sorted = true;
            List<List<string>> Records = DataAccess.ExecQuary("select reference,description from " + Table + where, DbName);
            for (int cnt = 1; cnt < Records.Count; cnt++)
            {
                Item it = new Item(Records[cnt][0], Records[cnt][0], Records[cnt][1]);
                comb.Items.Add(it);
            }
        }
        /// <summary>
        /// Variant for tables whose key and text columns are named ref and descx. The rest matches
        /// FillCombo, including skipping index 0.
        /// </summary>
        public static void FillCombox(ComboBox comb, string Table, string DbName)
        {
            comb.Items.Clear();
            comb.Sorted = true;
            List<List<string>> Records = DataAccess.ExecQuary("select ref,descx from " + Table, DbName);
            for (int cnt = 1; cnt < Records.Count; cnt++)
            {
                Item it = new Item(Records[cnt][0], Records[cnt][0], Records[cnt][1]);
                comb.Items.Add(it);
            }
        }
        /// <summary>
        /// Filtered version of FillCombox; the same leading-space rule applies to the where text.
        /// </summary>
        public static void FillCombox(ComboBox comb, string Table, string DbName, string where)
        {
            comb.Items.Clear();
            comb.Sorted = true;
            List<List<string>> Records = DataAccess.ExecQuary("select ref,descx from " + Table + where, DbName);
            for (int cnt = 1; cnt < Records.Count; cnt++)
            {
                Item it = new Item(Records[cnt][0], Records[cnt][0], Records[cnt][1]);
                comb.Items.Add(it);
            }
        }
        /// <summary>
        /// Reads Company.txt from the current working directory and splits it on '@'. Field 4
        /// becomes Company, field 3 Add1, and field 2 Phone with its first four characters removed.
        /// A missing file leaves all three values untouched.
        /// </summary>
        public static void LoadCompany()
        {
            if (System.IO.File.Exists("Company.txt"))
            {
                try
                {
                    string Con = System.IO.File.ReadAllText("Company.txt");
                    // With fewer than five fields, Servers[4] throws before anything is assigned.
                    // A phone field shorter than four characters throws after Company and Add1 are
                    // already set. The empty catch swallows both cases.
                    string[] Servers = Con.Split('@');
                    Company = Servers[4];
                    Add1 = Servers[3];
                    Phone = Servers[2].Substring(4);
                }
                catch (Exception e)
                {
                }

            }
        }
        /// <summary>
        /// Pumps the Windows message queue Count times, so the UI keeps repainting during the
        /// animations. The delay this gives depends on machine speed and pending messages; it is
        /// not a fixed time.
        /// </summary>
        public static void Wait(int Count)
        {
            for (int i = 0; i < Count; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
        /// <summary>
        /// Pastes clipboard text into a grid, one new row at the end for each line and one cell for
        /// each tab-separated value. Filling starts at the current cell's column and moves right.
        /// </summary>
        public static void GetClipboardData(DataGridView grd)
        {
            string s = Clipboard.GetText();
            char[] rows = { '\r', '\n' };
            // Splitting on both '\r' and '\n' turns each Windows line break into an empty entry,
            // and the loop below skips those empty entries.
            string[] lines = s.Split(rows);
            int CurRow = 0;
            // A grid with no current cell gets a first row, and its first cell is selected, so
            // CurrentCell.ColumnIndex is valid below.
            if (grd.CurrentCell == null)
            {
                grd.Rows.Add();
                grd.CurrentCell = grd.Rows[0].Cells[0];
            }
            CurRow = grd.CurrentCell.RowIndex;
            int CurCol = grd.CurrentCell.ColumnIndex;
            int start = 0;
            if (grd.Rows.Count > 1)
                start = 1;
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i] != "")
                {
                    // Rows.Add returns the index of the row just appended, so each pasted line
                    // lands at the bottom, whatever row was selected.
                    CurRow = grd.Rows.Add();
                    int CurC = CurCol;
                    string[] vals = lines[i].Split('\t');
                    for (int j = 0; j < vals.Length; j++)
                    {
                        // Values past the last column are dropped. For example, "A\t\tC" pasted
                        // from column 1 of a three-column grid puts "A" in column 1, leaves column
                        // 2 null, and discards "C".
                        if (CurC == grd.ColumnCount)
                        {
                            break;
                        }
                        grd.Rows[CurRow].Cells[CurC].Value = null;
                        // Empty values leave the cell null rather than holding an empty string.
                        if (vals[j] != "")
                            grd.Rows[CurRow].Cells[CurC].Value = vals[j];
                        CurC++;
                    }
                    CurRow++;
                }
            }
        }
        /// <summary>
        /// Draws attention to the grid's current cell by typing a hint into it a little at a time.
        /// CurrentCell must not be null.
        /// </summary>
        public static void ShowBold(DataGridView Grid, int type)
        {
            Color bb;

            // Type 1 also colours the cell maroon and then restores its original back colour. Any
            // other type writes the "type here" hint without changing colour.
            if (type == 1)
            {
                bb = Grid.CurrentCell.Style.BackColor;
                Grid.CurrentCell.Style.BackColor = Color.Maroon;

                string st = "أنقر هنا.....";
                // This branch uses English for any Lang other than 0, while the other branch uses
                // English only when Lang is exactly 1.
                if (Lang != 0) st = "Click Here....";
                for (int i = 0; i < st.Length; i++)
                {

                    // Substring(0, i) with i below the length shows growing prefixes, from empty
                    // up to all but the last character. Each step pauses through Wait.
                    Grid.CurrentCell.Value = st.Substring(0, i);
                    App.Wait(150000);
                }
                Grid.CurrentCell.Value = "";
                Grid.CurrentCell.Style.BackColor = bb;


            }
            else
            {
                string st = "أكتب هنا.....";
                if (Lang == 1) st = "Type Here....";
                for (int i = 0; i < st.Length; i++)
                {

                    Grid.CurrentCell.Value = st.Substring(0, i);
                    App.Wait(150000);
                }
                Grid.CurrentCell.Value = "";

            }
        }
        public static void ShowWord(string FileName)
        {
            // Starts a new Word instance and opens the given file in it. Missing.Value fills the
            // optional Open arguments that Word should default.
            Microsoft.Office.Interop.Word.Application WordApp = new Microsoft.Office.Interop.Word.Application();
            Microsoft.Office.Interop.Word.Document worddoc;
            Object Nothing = System.Reflection.Missing.Value;
            Object password = "badpassword";
            Object readOnly = true;
            Object isVisible = false;
            Object file_format = 0;
            Object word_doc = 0;
            Object filepath = FileName;
            worddoc = WordApp.Documents.Open(ref filepath, ref Nothing, ref isVisible, ref readOnly, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);

        }
        /// <summary>
        /// Writes the grid as tab-separated lines, header first, to word.txt beside the data and
        /// opens that file in Word.
        /// </summary>
        public static void ShowWord(DataGridView grd)
        {
            // Null cell values become empty strings, so every line has one field for each column.
            List<string> lines = new List<string>();
            List<string> cells = new List<string>();
            foreach (DataGridViewColumn c in grd.Columns) cells.Add(c.HeaderText);
            lines.Add(string.Join("\t", cells));
            foreach (DataGridViewRow r in grd.Rows)
            {
                cells = new List<string>();
                foreach (DataGridViewCell c in r.Cells) cells.Add(c.Value == null ? "" : c.Value.ToString());
                lines.Add(string.Join("\t", cells));
            }
            // Path is joined to the file name by plain concatenation, so it must end with a
            // directory separator. Each call overwrites the previous word.txt.
            System.IO.File.WriteAllLines(Path + "word.txt", lines);
            ShowWord(Path + "word.txt");
        }
        /// <summary>
        /// Highlights a control by moving it into a maroon panel that grows around it. It then
        /// plays a hint suited to the control type and shrinks the panel back, returning the
        /// control to its original parent and location. crtl.Parent must not be null.
        /// </summary>
        public static void ShowBold(Control crtl)
        {
            System.Drawing.Point p = crtl.Location;
            Control cc = crtl.Parent;
            // The panel starts exactly over the control. The control is placed at (0,0) inside the
            // panel, so it keeps the same position on screen.
            Panel pp = new Panel();
            pp.Location = crtl.Location;
            pp.Size = crtl.Size;

            pp.BackColor = Color.Maroon;
            crtl.Location = new Point(0, 0);
            pp.Controls.Add(crtl);
            cc.Controls.Add(pp);
            pp.BringToFront();
            // Nine steps: each moves the panel up and left by 1 and makes it 2 wider and taller,
            // while the control moves down and right by 1 inside it. The control stays still on
            // screen and ends inside a 9-pixel maroon frame.
            for (int i = 1; i < 10; i++)
            {
                pp.Top = pp.Top - 1;
                pp.Left = pp.Left - 1;
                pp.Width = pp.Width + 2;
                pp.Height = pp.Height + 2;
                crtl.Left = crtl.Left + 1;
                crtl.Top = crtl.Top + 1;
                App.Wait(10000);

            }
            // Exact type comparisons are used, so subclasses of ComboBox, TextBox or Button get
            // only the frame animation and no hint.
            if (crtl.GetType() == typeof(System.Windows.Forms.ComboBox))
            {
                ComboBox x = (ComboBox)crtl;
                // Opens the list while the hint is typed into the text, then closes it and clears
                // the text.
                x.DroppedDown = true;
                App.Wait(10000);
                string st = "Choose Here....";
                if (App.Lang == 0) st = "إختار هنا>>>";
                for (int i = 0; i < st.Length; i++)
                {

                    crtl.Text = st.Substring(0, i);
                    App.Wait(150000);
                }
                x.DroppedDown = false;
                crtl.Text = "";
            }
            if (crtl.GetType() == typeof(System.Windows.Forms.TextBox))
            {
                string st = "Type Here....";
                if (App.Lang == 0) st = "إكتب هنا>>>";
                for (int i = 0; i < st.Length; i++)
                {

                    crtl.Text = st.Substring(0, i);
                    App.Wait(150000);
                }
                crtl.Text = "";
            }
            if (crtl.GetType() == typeof(System.Windows.Forms.Button))
            {

                // For a button, the button is hidden and a maroon label the same size, at the
                // button's current spot in the panel, shows the hint instead. The label stays in
                // the panel and goes away with it.
                Label lb = new Label();
                lb.Size = crtl.Size;
                lb.Location = crtl.Location;

                lb.BackColor = Color.Maroon;
                lb.ForeColor = Color.White;
                pp.Controls.Add(lb);
                string st = "Click Here....";
                if (App.Lang == 0) st = "أنقر هنا>>>";
                crtl.Visible = false;
                for (int i = 0; i < st.Length; i++)
                {

                    lb.Text = st.Substring(0, i);
                    App.Wait(150000);
                }
                crtl.Visible = true;
            }

            // Reverses the nine growth steps, so the panel returns to the control's original
            // bounds before it is removed.
            for (int i = 1; i < 10; i++)
            {
                pp.Top = pp.Top + 1;
                pp.Left = pp.Left + 1;
                pp.Width = pp.Width - 2;
                pp.Height = pp.Height - 2;
                crtl.Left = crtl.Left - 1;
                crtl.Top = crtl.Top - 1;
                App.Wait(10000);

            }
            // Adding the control back to the original parent takes it out of the panel. The panel
            // is removed only after that, so the control is not discarded with it.
            crtl.Location = p;
            cc.Controls.Add(crtl);
            cc.Controls.Remove(pp);




        }
        /// <summary>
        /// Rebuilds the option rows kept under serial 99999 in usetypes from the current
        /// application's modules. It first creates the table, using column types that depend on
        /// DataAccess.DbType; the SqlServer definition has no sysx column.
        /// </summary>
        public static void SetOptions()
        {
            string ss = "create table usetypes(serial long,id long,descx text(100),type long,stype long,sys long,sysx long)";

            if (DataAccess.DbType == "SqlServer")
            {
                ss = "create table usetypes(serial int,id int,descx nvarchar(100),type int,stype int,sys int)";

            }
            DataAccess.Exec(ss, UserName);
            // Deletes the old serial 99999 rows before saving again, so repeated calls do not pile
            // up duplicates.
            DataAccess.Exec("delete from usetypes where serial=99999", UserName);

            for (int i = 0; i < Applications[CurApplication].Modules.Count; i++)
            {
                for (int j = 0; j < Applications[CurApplication].Modules[i].Options.Count; j++)
                {
                    // Option Type must be numeric, because int.Parse throws on anything else.
                    int n = int.Parse(Applications[CurApplication].Modules[i].Options[j].Type);

                    // Types 51 to 100, except 61 and 99, are expanded: there is one saved row for
                    // each enterprise record of that type. For example, type 53 with two
                    // enterprise records is saved twice with different Ids. Type 61 or 30 is saved
                    // once as it is.
                    if (n != 61 & n != 99 & n > 50 & n < 101)
                    {
                        List<List<string>> enterprise = DataAccess.ExecQuary("select serial,descx from enterprise where type=" + n.ToString(), DataName);

                        for (int k = 1; k < enterprise.Count; k++)
                        {
                            // The shared option object itself is changed, so after the loop it
                            // keeps the Id and Description of the last enterprise record. If that
                            // type has no enterprise records, the option is not saved at all.
                            Applications[CurApplication].Modules[i].Options[j].Id = enterprise[k][0];
                            Applications[CurApplication].Modules[i].Options[j].Description = enterprise[k][1] + " " + Applications[CurApplication].Modules[i].Options[j].Descx;
                            Applications[CurApplication].Modules[i].Options[j].SaveOption("99999");
                        }

                    }
                    else Applications[CurApplication].Modules[i].Options[j].SaveOption("99999");
                }
            }
        }

        /// <summary>
        /// Sets the current document and store ids (CurNoteId, CurInvId and the others) for the
        /// session. For a logged-in user they come from that user's usetypes rows, with gaps filled
        /// from enterprise. With no user they come straight from enterprise.
        /// </summary>
        public static void SetUser()
        {
            string invid;
            if (CurUser != null)
            {
                // Each lookup uses the user's serial and one usetypes type, for example 53 to
                // CurInvId or 1 to CurStoreId. An empty result leaves the previous value in place.
                invid = DataAccess.ExecVal("select id from usetypes where type=52 and serial=" + CurUser.Serial, UserName);
                if (invid != "") CurNoteId = invid;
                invid = DataAccess.ExecVal("select id from usetypes where type=53 and serial=" + CurUser.Serial, UserName);
                if (invid != "") CurInvId = invid;
                invid = DataAccess.ExecVal("select id from usetypes where type=54 and serial=" + CurUser.Serial, UserName);
                if (invid != "") CurCashId = invid;
                invid = DataAccess.ExecVal("select id from usetypes where type=55 and serial=" + CurUser.Serial, UserName);
                if (invid != "") CurPosId = invid;
                invid = DataAccess.ExecVal("select id from usetypes where type=60 and serial=" + CurUser.Serial, UserName);
                if (invid != "") CurCPosId = invid;
                invid = DataAccess.ExecVal("select id from usetypes where type=57 and serial=" + CurUser.Serial, UserName);
                if (invid != "") CurOrdId = invid;

                invid = DataAccess.ExecVal("select id from usetypes where type=1 and serial=" + CurUser.Serial, UserName);
                if (invid != "") CurStoreId = invid;

                invid = DataAccess.ExecVal("select id from usetypes where type=56 and serial=" + CurUser.Serial, UserName);
                if (invid != "") CurDailyId = invid;

                invid = DataAccess.ExecVal("select id from usetypes where type=75 and serial=" + CurUser.Serial, UserName);
                if (invid != "") CurTransId = invid;

                invid = DataAccess.ExecVal("select id from usetypes where type=94 and serial=" + CurUser.Serial, UserName);
                if (invid != "") CurMTransId = invid;

                // A value that is still "0" or empty after the per-user step is filled from the
                // enterprise record of the same type. CurOrdId and CurMTransId get no such
                // fill-in.
                if (CurNoteId == "0" || CurNoteId == "")
                    CurNoteId = DataAccess.ExecVal("select serial from enterprise where type=52", DataName);

                if (CurInvId == "0" || CurInvId == "")
                    CurInvId = DataAccess.ExecVal("select serial from enterprise where type=53", DataName);

                if (CurCashId == "0" || CurCashId == "")
                    CurCashId = DataAccess.ExecVal("select serial from enterprise where type=54", DataName);

                if (CurPosId == "0" || CurPosId == "")
                    CurPosId = DataAccess.ExecVal("select serial from enterprise where type=55", DataName);

                if (CurCPosId == "0" || CurCPosId == "")
                    CurCPosId = DataAccess.ExecVal("select serial from enterprise where type=60", DataName);

                if (CurTransId == "0" || CurTransId == "")
                    CurTransId = DataAccess.ExecVal("select serial from enterprise where type=75", DataName);



                if (CurDailyId == "0" || CurDailyId == "")
                    CurDailyId = DataAccess.ExecVal("select serial from enterprise where type=56", DataName);

                if (CurStoreId == "0" || CurStoreId == "")
                    CurStoreId = DataAccess.ExecVal("select serial from enterprise where type=1", DataName);
            }
            // With no user, every id is taken from enterprise. Only non-empty results replace the
            // current values.
            if (CurUser == null)
            {
                invid = DataAccess.ExecVal("select serial from enterprise where type=53", DataName);
                if (invid != "") CurInvId = invid;
                invid = DataAccess.ExecVal("select serial from enterprise where type=52", DataName);
                if (invid != "") CurNoteId = invid;
                invid = DataAccess.ExecVal("select serial from enterprise where type=54", DataName);
                if (invid != "") CurCashId = invid;
                invid = DataAccess.ExecVal("select serial from enterprise where type=55", DataName);
                if (invid != "") CurPosId = invid;
                invid = DataAccess.ExecVal("select serial from enterprise where type=60", DataName);
                if (invid != "") CurCPosId = invid;

                invid = DataAccess.ExecVal("select serial from enterprise where type=1", DataName);

                if (invid != "") CurStoreId = invid;

                invid = DataAccess.ExecVal("select serial from enterprise where type=56", DataName);

                if (invid != "") CurDailyId = invid;

                invid = DataAccess.ExecVal("select serial from enterprise where type=57", DataName);

                if (invid != "") CurOrdId = invid;

                invid = DataAccess.ExecVal("select serial from enterprise where type=75", DataName);

                if (invid != "") CurTransId = invid;

                invid = DataAccess.ExecVal("select serial from enterprise where type=94", DataName);

                if (invid != "") CurMTransId = invid;

            }
            if (CurUser!= null)
            {
                // Serial "99999" is the serial SetOptions saves its rows under. For it, the
                // enterprise values replace the ones read from usetypes for every id except
                // CurNoteId.
                if (CurUser.Serial == "99999")
                {
                    invid = DataAccess.ExecVal("select serial from enterprise where type=53", DataName);
                    if (invid != "") CurInvId = invid;
                    invid = DataAccess.ExecVal("select serial from enterprise where type=54", DataName);
                    if (invid != "") CurCashId = invid;
                    invid = DataAccess.ExecVal("select serial from enterprise where type=55", DataName);
                    if (invid != "") CurPosId = invid;
                    invid = DataAccess.ExecVal("select serial from enterprise where type=60", DataName);
                    if (invid != "") CurCPosId = invid;

                    invid = DataAccess.ExecVal("select serial from enterprise where type=1", DataName);

                    if (invid != "") CurStoreId = invid;

                    invid = DataAccess.ExecVal("select serial from enterprise where type=56", DataName);

                    if (invid != "") CurDailyId = invid;

                    invid = DataAccess.ExecVal("select serial from enterprise where type=57", DataName);

                    if (invid != "") CurOrdId = invid;

                    invid = DataAccess.ExecVal("select serial from enterprise where type=75", DataName);

                    if (invid != "") CurTransId = invid;

                    invid = DataAccess.ExecVal("select serial from enterprise where type=94", DataName);

                    if (invid != "") CurMTransId = invid;

                }
            }
        }
        /// <summary>
        /// Turns a control into a handle for the class's MouseDown, MouseUp and MouseMove handlers
        /// and shows a hand cursor over it. Calling it twice on the same control attaches each
        /// handler twice.
        /// </summary>
        public static void SetCap(Control Cap)
        {
            Cap.Cursor = System.Windows.Forms.Cursors.Hand;

            Cap.MouseDown += new MouseEventHandler(MouseDown);
            Cap.MouseUp += new MouseEventHandler(MouseUP);
            Cap.MouseMove += new MouseEventHandler(MouseMove);
        }
        /// <summary>
        /// Runs the schema changes for the active database type. DbType is compared exactly, so any
        /// value other than "Access" or "SqlServer" does nothing.
        /// </summary>
        public static void AlterDbase()
        {
            if (DataAccess.DbType == "Access")
                AlterAccess();
            if (DataAccess.DbType == "SqlServer")
                AlterSql();

        }
    }
}
