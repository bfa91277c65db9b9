/*
 * Shows a report of translog rows between two dates, which can be narrowed by user, document type
 * and subtype, reference and operation. The constructor builds the grid columns and fills the
 * filter combo boxes. Go_Click turns the filters into a SQL condition, runs the query and fills
 * the grid row by row, turning codes into labels. RepExcel_Click passes the grid to App.ShowExcel.
 * The goRun field is shared by overlapping Go runs, so a newer click stops an older loop.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class userep : Form
    {
        /// <summary>
        /// Run counter. Each Go click increments it, and a loop whose saved number no longer
        /// matches returns, so only the latest run keeps filling the grid.
        /// </summary>
        private int goRun = 0;

        public userep()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            DataBase.FillType(Cperson, "13");
            // The extra entry has serial "99999". Log rows with that user value can then be
            // filtered on and get a name in column 5.
            Item it1 = new Item("99999", "99999", Dictionary.GetProgLabell("administrator"));
            Cperson.Items.Add(it1);
            FillType();
            // The order matters: SelectedIndex + 1 must equal the oper codes 1, 2 and 3 that
            // Go_Click compares, so reordering these items breaks that filter.
            Coper.Items.Add(Dictionary.GetProgLabel("save"));
            Coper.Items.Add(Dictionary.GetProgLabel("update"));
            Coper.Items.Add(Dictionary.GetProgLabel("delete"));
        }

        /// <summary>
        /// Each item's first argument is read back as Serial (the type code) and its second as Ref
        /// (the subtype). Go_Click filters on both.
        /// </summary>
        private void FillType()
        {
            Item it1 = new Item("53", "1", Dictionary.GetProgLabel("pinv"));
            Ctype.Items.Add(it1);
            it1 = new Item("53", "2", Dictionary.GetProgLabel("rpinv"));
            Ctype.Items.Add(it1);
            it1 = new Item("53", "3", Dictionary.GetProgLabel("sinv"));
            Ctype.Items.Add(it1);
            it1 = new Item("53", "4", Dictionary.GetProgLabel("rsinv"));
            Ctype.Items.Add(it1);
            it1 = new Item("52", "1", Dictionary.GetProgLabel("pnote"));
            Ctype.Items.Add(it1);
            it1 = new Item("52", "2", Dictionary.GetProgLabel("rpnote"));
            Ctype.Items.Add(it1);
            it1 = new Item("52", "3", Dictionary.GetProgLabel("snote"));
            Ctype.Items.Add(it1);
            it1 = new Item("52", "4", Dictionary.GetProgLabel("rsnote"));
            Ctype.Items.Add(it1);
            it1 = new Item("75", "0", Dictionary.GetProgLabel("transfere"));
            Ctype.Items.Add(it1);
            it1 = new Item("54", "2", Dictionary.GetProgLabel("cashin"));
            Ctype.Items.Add(it1);
            it1 = new Item("54", "1", Dictionary.GetProgLabel("cashout"));
            Ctype.Items.Add(it1);
            it1 = new Item("55", "0", Dictionary.GetProgLabel("pos"));
            Ctype.Items.Add(it1);
            it1 = new Item("56", "0", Dictionary.GetProgLabel("dailyrecord"));
            Ctype.Items.Add(it1);
            it1 = new Item("94", "0", Dictionary.GetProgLabel("monyt"));
            Ctype.Items.Add(it1);
        }

        /// <summary>
        /// There are seven columns, and their order must match Cells[0] to Cells[6] as written in
        /// Go_Click.
        /// </summary>
        private void ShapGrid()
        {
            int col = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[col].Width = 250;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("process"));
            Grid1.Columns[col].Width = 80;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[col].Width = 70;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[col].Width = 90;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("time"));
            Grid1.Columns[col].Width = 70;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("user"));
            Grid1.Columns[col].Width = 100;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[col].Width = 250;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // This run's number is saved before any DoEvents call, so a later click can be
            // detected.
            int run = ++goRun;
            Grid1.Rows.Clear();
            string s = "";
            // Each chosen filter appends an " and ..." clause. With none chosen, s stays empty and
            // only the date range applies.
            if (Cperson.SelectedIndex != -1)
            {
                Item I = (Item)Cperson.SelectedItem;
                s = s + " and [user]=" + I.Serial;
            }
            if (Ctype.SelectedIndex != -1)
            {
                Item I = (Item)Ctype.SelectedItem;
                // For example, choosing the "sinv" entry adds " and type=53 and subtype=3".
                s = s + " and type=" + I.Serial + " and subtype=" + I.Ref;
            }
            // Single quotes are doubled so the typed text stays inside the SQL string literal.
            if (Referene.Text != "") s = s + " and ref='" + Referene.Text.Replace("'", "''") + "'";
            // Both date bounds are inclusive. The result columns by index are: 0 type, 1 subtype,
            // 2 oper, 3 ref, 4 date, 5 time, 6 user, 7 id, 8 descx.
            List<List<string>> li = DataAccess.ExecQuary("select type,subtype,oper,ref,date,time,[user],id,descx from translog where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + s, App.UserName);
            // The loop starts at index 1, so li[0] never becomes a grid row.
            for (int i = 1; i < li.Count; i++)
            {
                // The operation filter runs here in memory, not in SQL. For example, choosing
                // "delete" gives index 2, so only rows whose oper is "3" are kept.
                if (Coper.SelectedIndex != -1 && (Coper.SelectedIndex + 1).ToString() != li[i][2])
                {
                    // Keeps the window responsive during long loops. Clicks can be handled
                    // mid-loop; another Go clears and refills the grid, and this run then stops.
                    System.Windows.Forms.Application.DoEvents();
                    if (run != goRun) return;
                    continue;
                }
                int row = Grid1.Rows.Add();
                string str = "";
                // Only types 53 and 54 get a label here. For any other type, str stays empty and
                // cell 0 begins with a space.
                switch (li[i][0])
                {
                    case "53":
                        switch (li[i][1])
                        {
                            case "1":
                                str = Dictionary.GetProgLabel("pinv");
                                break;
                            case "2":
                                str = Dictionary.GetProgLabel("rpinv");
                                break;
                            case "3":
                                str = Dictionary.GetProgLabel("sinv");
                                break;
                            case "4":
                                str = Dictionary.GetProgLabel("rsinv");
                                break;
                        }
                        break;
                    case "54":
                        switch (li[i][1])
                        {
                            case "1":
                                str = Dictionary.GetProgLabel("cashout");
                                break;
                            case "2":
                                str = Dictionary.GetProgLabel("cashin");
                                break;
                        }
                        break;
                }
                // Runs one extra query per row, looking up enterprise.descx by the log row's id.
                // It uses App.DataName, not the App.UserName connection used for the log query.
                Grid1.Rows[row].Cells[0].Value = str + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + li[i][7], App.DataName);
                str = "";
                switch (li[i][2])
                {
                    case "1":
                        str = Dictionary.GetProgLabel("save");
                        break;
                    case "2":
                        str = Dictionary.GetProgLabel("update");
                        break;
                    case "3":
                        str = Dictionary.GetProgLabel("delete");
                        break;
                }
                Grid1.Rows[row].Cells[1].Value = str;
                Grid1.Rows[row].Cells[2].Value = li[i][3];
                Grid1.Rows[row].Cells[3].Value = App.AdjustDate(li[i][4]);
                Grid1.Rows[row].Cells[4].Value = li[i][5];
                str = "";
                // Searches the user combo items for a matching serial. If none matches, the cell
                // stays blank.
                for (int e1 = 0; e1 < Cperson.Items.Count; e1++)
                {
                    Item I = (Item)Cperson.Items[e1];
                    if (I.Serial == li[i][6])
                    {
                        str = I.Descx;
                        break;
                    }
                }
                Grid1.Rows[row].Cells[5].Value = str;
                Grid1.Rows[row].Cells[6].Value = li[i][8];
                // Processes pending events after each row, then leaves if a newer run has started.
                // In that case, the cursor reset below is skipped.
                System.Windows.Forms.Application.DoEvents();
                if (run != goRun) return;
            }
            // Only reached when this run finishes its loop without being superseded.
            this.Cursor = Cursors.Default;
        }

        private void RepExcel_Click(object sender, EventArgs e)
        {
            // Passes the grid as it stands, which may be only partly filled if a run is still in
            // progress.
            App.ShowExcel(Grid1);
        }
    }
}
