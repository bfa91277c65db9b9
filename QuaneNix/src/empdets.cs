/*
 * Edits four kinds of dated detail lines for the one record whose key is passed to the
 * constructor, shown in a single grid. The radio buttons set Type, and GetRec then fills the
 * picker combo and grid from the tables for that kind. The add button appends a picked catalog
 * entry as a new row, and editing the months cell fills in the end date. Save_Click deletes every
 * stored line of the current kind for the record and re-inserts the grid rows in one batch.
 * Switching kind or reopening a catalog reloads the grid and discards unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class empdets : Form
    {
        /// <summary>
        /// Selects the kind of detail being shown and saved: 1 uses salaryd with allowd, 2 uses
        /// salarydd with discd, 3 uses addd with adds, and 4 uses moved with enterprise.
        /// </summary>
        public int Type = 1;
        /// <summary>
        /// Record key that is pasted directly into every select, delete and insert statement, so it
        /// must be a numeric literal.
        /// </summary>
        string Serial = "0";

        /// <summary>
        /// ShapAll must run before GetRec because GetRec writes into cells 0 to 4. The radio
        /// handlers are attached after InitializeComponent, so Radio1's designer Checked=true does
        /// not trigger a load. GetRec is called explicitly at the end instead.
        /// </summary>
        public empdets(String ser)
        {
            InitializeComponent();
            App.Rtl(this);
            this.Radio1.CheckedChanged += new System.EventHandler(Radio);
            this.Radio2.CheckedChanged += new System.EventHandler(Radio);
            this.Radio3.CheckedChanged += new System.EventHandler(Radio);
            this.Radio4.CheckedChanged += new System.EventHandler(Radio);
            this.Serial = ser;
            ShapAll();
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            GetRec();
        }

        /// <summary>
        /// Builds the five columns: description, value, from, months and to. Rows of kind 4 have
        /// only four values, so they fill columns 0 to 3.
        /// </summary>
        private void ShapAll()
        {
            Grid1.Columns.Clear();
            int c = Grid1.Columns.Add("",Dictionary.GetProgLabel("desc"));
            Grid1.Columns[c].Width = 160;
            // The grid is named "Grid1", so this condition holds and the description column is
            // always read-only. Descriptions come only from the catalog.
            if (Grid1.Name != "Grid13") Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("",Dictionary.GetProgLabel("value"));
            Grid1.Columns[c].Width = 60;
            c = Grid1.Columns.Add("",Dictionary.GetProgLabel("from"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("",Dictionary.GetProgLabel("months"));
            Grid1.Columns[c].Width = 60;
            c = Grid1.Columns.Add("",Dictionary.GetProgLabel("to"));
            Grid1.Columns[c].Width = 90;
        }

        /// <summary>
        /// Doubles single quotes so the text stays inside a quoted SQL literal. For example, O'Neil
        /// becomes O''Neil.
        /// </summary>
        static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the text unchanged if it parses as an invariant-culture number, otherwise "0".
        /// For example, "12.5" is kept, while "abc", "" and "12,5" all become "0", because
        /// NumberStyles.Float does not allow a thousands separator.
        /// </summary>
        static string SqlNumber(string value)
        {
            double d;
            if (double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d)) return value;
            return "0";
        }

        /// <summary>
        /// Runs after a cell edit. When the months column changes, the end date is set to the start
        /// date plus months minus one. For example, a mid-January start with 3 months gives the
        /// same day in March.
        /// </summary>
        void gride(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView griddd = ((DataGridView)sender);
            // If AfterNewRow reports that it handled the edit, nothing else is done here.
            if (DataBase.AfterNewRow(griddd, e, gride)) return;
            if (e.ColumnIndex == 3)
            {
                // A months value that is not an integer, or a start date that does not convert,
                // throws here. The catch leaves the end date unchanged.
                try
                {
                    int x = int.Parse(griddd.CurrentCell.Value.ToString());
                    DateTime d = Convert.ToDateTime(griddd.CurrentRow.Cells[2].Value);
                    d = d.AddMonths(x - 1);
                    griddd.CurrentRow.Cells[4].Value = d.ToShortDateString();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Wired to all four buttons. One switch changes two buttons, so this may run more than
        /// once, and each run reads whichever button is checked at that moment.
        /// </summary>
        void Radio(object sender, EventArgs e)
        {
            if (Radio1.Checked) Type = 1;
            if (Radio2.Checked) Type = 2;
            if (Radio3.Checked) Type = 3;
            if (Radio4.Checked) Type = 4;
            GetRec();
        }
        /// <summary>
        /// Reloads the combo and grid for the current Type. The picker panel is shown again here
        /// and hidden only for kind 4.
        /// </summary>
        void GetRec()
        {
            panel1.Visible = true;
            Call.Items.Clear();
            Grid1.Rows.Clear();
            switch (Type)
            {
                case 1:
                    List<List<string>> tb1 = DataAccess.ExecQuary("select ref,typex,descx from allowd where [all]=0", App.UserName);
                    // Rows are read from index 1, so the first row returned by ExecQuary is never
                    // used as data.
                    for (int i = 1; i < tb1.Count; i++)
                    {
                        // The catalog ref is passed as the entry's serial, and AddAdd_Click later
                        // stores it in the row Tag.
                        Item item = new Item(tb1[i][0], tb1[i][1], tb1[i][2]);
                        Call.Items.Add(item);
                    }
                    // Loads the record's saved lines. The description for each line is fetched
                    // with a separate query per row.
                    tb1 = DataAccess.ExecQuary("select allow,amount,sdate,month,edate from salaryd where serial=" + Serial, App.UserName);
                    for (int i = 1; i < tb1.Count; i++)
                    {
                        int x = Grid1.Rows.Add();
                        // The Tag holds the catalog ref and is required for the row to be saved.
                        Grid1.Rows[x].Tag = tb1[i][0];
                        Grid1.Rows[x].Cells[0].Value = DataAccess.ExecVal("select descx from allowd where ref=" + tb1[i][0], App.UserName);
                        Grid1.Rows[x].Cells[1].Value = tb1[i][1];
                        // Keeps only the first 10 characters of the start date, dropping any time
                        // part that follows.
                        if(tb1[i][2].Length>10) tb1[i][2] = tb1[i][2].Substring(0, 10);
                        Grid1.Rows[x].Cells[2].Value = tb1[i][2];
                        Grid1.Rows[x].Cells[3].Value = tb1[i][3];
                        Grid1.Rows[x].Cells[4].Value = App.AdjustDate(tb1[i][4]);
                    }
                    break;
                case 2:
                    tb1 = DataAccess.ExecQuary("select ref,typex,descx from discd  where [all]=0", App.UserName);
                    for (int i = 1; i < tb1.Count; i++)
                    {
                        Item item = new Item(tb1[i][0], tb1[i][1], tb1[i][2]);
                        Call.Items.Add(item);
                    }
                    tb1 = DataAccess.ExecQuary("select allow,amount,sdate,month,edate from salarydd where serial=" + Serial, App.UserName);
                    for (int i = 1; i < tb1.Count; i++)
                    {
                        int x = Grid1.Rows.Add();
                        Grid1.Rows[x].Tag = tb1[i][0];
                        Grid1.Rows[x].Cells[0].Value = DataAccess.ExecVal("select descx from discd where ref=" + tb1[i][0], App.UserName);
                        Grid1.Rows[x].Cells[1].Value = tb1[i][1];
                        if (tb1[i][2].Length > 10) tb1[i][2] = tb1[i][2].Substring(0, 10);
                        Grid1.Rows[x].Cells[2].Value = tb1[i][2];
                        Grid1.Rows[x].Cells[3].Value = tb1[i][3];
                        Grid1.Rows[x].Cells[4].Value = App.AdjustDate(tb1[i][4]);
                    }
                    break;
                case 3:
                    tb1 = DataAccess.ExecQuary("select ref,descx from adds", App.UserName);
                    for (int i = 1; i < tb1.Count; i++)
                    {
                        // The adds catalog has no typex column, so ref fills both of the first two
                        // arguments.
                        Item item = new Item(tb1[i][0], tb1[i][0], tb1[i][1]);
                        Call.Items.Add(item);
                    }
                    tb1 = DataAccess.ExecQuary("select serx,amount,sdate,month,edate from addd where serial=" + Serial, App.UserName);
                    for (int i = 1; i < tb1.Count; i++)
                    {
                        int x = Grid1.Rows.Add();
                        Grid1.Rows[x].Tag = tb1[i][0];
                        Grid1.Rows[x].Cells[0].Value = DataAccess.ExecVal("select descx from adds where ref=" + tb1[i][0], App.UserName);
                        Grid1.Rows[x].Cells[1].Value = tb1[i][1];
                        if (tb1[i][2].Length > 10) tb1[i][2] = tb1[i][2].Substring(0, 10);
                        Grid1.Rows[x].Cells[2].Value = tb1[i][2];
                        Grid1.Rows[x].Cells[3].Value = tb1[i][3];
                        Grid1.Rows[x].Cells[4].Value = App.AdjustDate(tb1[i][4]);
                    }
                    break;
                case 4:
                    panel1.Visible = false;
                    // Kind 4 lines have no amount, so the start date, months and end date move one
                    // column left.
                    tb1 = DataAccess.ExecQuary("select dep,sdate,month,edate from moved where serial=" + Serial, App.UserName);
                    for (int i = 1; i < tb1.Count; i++)
                    {
                        int x = Grid1.Rows.Add();
                        Grid1.Rows[x].Tag = tb1[i][0];
                        // Unlike the other kinds, this description is read through App.DataName
                        // rather than App.UserName.
                        Grid1.Rows[x].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + tb1[i][0], App.DataName);
                        if (tb1[i][1].Length > 10) tb1[i][1] = tb1[i][1].Substring(0, 10);
                        Grid1.Rows[x].Cells[1].Value = tb1[i][1];
                        Grid1.Rows[x].Cells[2].Value = tb1[i][2];
                        Grid1.Rows[x].Cells[3].Value = App.AdjustDate(tb1[i][3]);
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a delete-then-insert batch for the current kind and runs it once. Because
        /// DataAccess.Exec is reached only after every row is built, a date that DateTime.Parse
        /// rejects throws before anything is sent, including the delete.
        /// </summary>
        void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<string> exc = new System.Collections.Generic.List<string>();
            string Query;
            switch (Type)
            {
                case 1:
                    exc.Add("delete from salaryd where serial=" + this.Serial);
                    // Count minus one skips the grid's final row, the empty new-row placeholder.
                    for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                    {
                        // Rows without a value or without a Tag are not re-inserted, so after the
                        // delete they are gone from the table.
                        if (Grid1.Rows[i].Cells[1].Value != null && Grid1.Rows[i].Tag != null)
                        {
                            // Missing start dates and months are filled with today and "0". The
                            // defaults are written back into the grid as well as used in the
                            // insert.
                            if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = DateTime.Now.ToShortDateString();
                            if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "0";
                            String edate = "";
                            if (Grid1.Rows[i].Cells[4].Value != null) edate = Grid1.Rows[i].Cells[4].Value.ToString();
                            // With an empty end date, the insert leaves out the edate column
                            // entirely.
                            if (edate == "")
                                Query = "insert into salaryd(serial,allow,amount,sdate,[month]) values(" + this.Serial + "," + Grid1.Rows[i].Tag.ToString() + "," + SqlNumber(Grid1.Rows[i].Cells[1].Value.ToString()) + ",'" + DateTime.Parse(Grid1.Rows[i].Cells[2].Value.ToString()).ToString(App.DateFormat) + "'," + SqlNumber(Grid1.Rows[i].Cells[3].Value.ToString()) + ")";
                            else
                                Query = "insert into salaryd(serial,allow,amount,sdate,[month],edate) values(" + this.Serial + "," + Grid1.Rows[i].Tag.ToString() + "," + SqlNumber(Grid1.Rows[i].Cells[1].Value.ToString()) + ",'" + DateTime.Parse(Grid1.Rows[i].Cells[2].Value.ToString()).ToString(App.DateFormat) + "'," + SqlNumber(Grid1.Rows[i].Cells[3].Value.ToString()) + ",'" + DateTime.Parse(Grid1.Rows[i].Cells[4].Value.ToString()).ToString(App.DateFormat) + "')";
                            exc.Add(Query);
                        }
                    }
                    break;
                case 2:
                    exc.Add("delete from salarydd where serial=" + this.Serial);
                    for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                    {
                        if (Grid1.Rows[i].Cells[1].Value != null && Grid1.Rows[i].Tag != null)
                        {
                            if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = DateTime.Now.ToShortDateString();
                            if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "0";
                            String edate = "";
                            if (Grid1.Rows[i].Cells[4].Value != null) edate = Grid1.Rows[i].Cells[4].Value.ToString();
                            if (edate == "")
                                Query = "insert into salarydd(serial,allow,amount,sdate,[month]) values(" + this.Serial + "," + Grid1.Rows[i].Tag.ToString() + "," + SqlNumber(Grid1.Rows[i].Cells[1].Value.ToString()) + ",'" + DateTime.Parse(Grid1.Rows[i].Cells[2].Value.ToString()).ToString(App.DateFormat) + "'," + SqlNumber(Grid1.Rows[i].Cells[3].Value.ToString()) + ")";
                            else
                                Query = "insert into salarydd(serial,allow,amount,sdate,[month],edate) values(" + this.Serial + "," + Grid1.Rows[i].Tag.ToString() + "," + SqlNumber(Grid1.Rows[i].Cells[1].Value.ToString()) + ",'" + DateTime.Parse(Grid1.Rows[i].Cells[2].Value.ToString()).ToString(App.DateFormat) + "'," + SqlNumber(Grid1.Rows[i].Cells[3].Value.ToString()) + ",'" + DateTime.Parse(Grid1.Rows[i].Cells[4].Value.ToString()).ToString(App.DateFormat) + "')";
                            exc.Add(Query);
                        }
                    }
                    break;
                case 3:
                    // Kind 3 also stores the description text from column 0, quoted through
                    // SqlText.
                    exc.Add("delete from addd where serial=" + this.Serial);
                    for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                    {
                        if (Grid1.Rows[i].Cells[1].Value != null && Grid1.Rows[i].Tag != null)
                        {
                            if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = DateTime.Now.ToShortDateString();
                            if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "0";
                            String edate = "";
                            if (Grid1.Rows[i].Cells[4].Value != null) edate = Grid1.Rows[i].Cells[4].Value.ToString();
                            if (edate == "")
                                Query = "insert into addd(serial,serx,descx,amount,sdate,[month]) values(" + this.Serial + "," + Grid1.Rows[i].Tag.ToString() + ",'" + SqlText(Grid1.Rows[i].Cells[0].Value.ToString()) + "'," + SqlNumber(Grid1.Rows[i].Cells[1].Value.ToString()) + ",'" + DateTime.Parse(Grid1.Rows[i].Cells[2].Value.ToString()).ToString(App.DateFormat) + "'," + SqlNumber(Grid1.Rows[i].Cells[3].Value.ToString()) + ")";
                            else
                                Query = "insert into addd(serial,serx,descx,amount,sdate,[month],edate) values(" + this.Serial + "," + Grid1.Rows[i].Tag.ToString() + ",'" + SqlText(Grid1.Rows[i].Cells[0].Value.ToString()) + "'," + SqlNumber(Grid1.Rows[i].Cells[1].Value.ToString()) + ",'" + DateTime.Parse(Grid1.Rows[i].Cells[2].Value.ToString()).ToString(App.DateFormat) + "'," + SqlNumber(Grid1.Rows[i].Cells[3].Value.ToString()) + ",'" + DateTime.Parse(Grid1.Rows[i].Cells[4].Value.ToString()).ToString(App.DateFormat) + "')";
                            exc.Add(Query);
                        }
                    }
                    break;
                case 4:
                    exc.Add("delete from moved where serial=" + this.Serial);
                    for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                    {
                        // Kind 4 requires a description in column 0 rather than a value in column
                        // 1, since its rows have no amount column.
                        if (Grid1.Rows[i].Cells[0].Value != null && Grid1.Rows[i].Tag != null)
                        {
                            if (Grid1.Rows[i].Cells[1].Value == null) Grid1.Rows[i].Cells[1].Value = DateTime.Now.ToShortDateString();
                            if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "0";
                            String edate = "";
                            if (Grid1.Rows[i].Cells[3].Value != null) edate = Grid1.Rows[i].Cells[3].Value.ToString();
                            if (edate == "")
                                Query = "insert into moved(serial,dep,sdate,[month]) values(" + this.Serial + "," + Grid1.Rows[i].Tag.ToString() + ",'" + DateTime.Parse(Grid1.Rows[i].Cells[1].Value.ToString()).ToString(App.DateFormat) + "'," + SqlNumber(Grid1.Rows[i].Cells[2].Value.ToString()) + ")";
                            else
                                Query = "insert into moved(serial,dep,sdate,[month],edate) values(" + this.Serial + "," + Grid1.Rows[i].Tag.ToString() + ",'" + DateTime.Parse(Grid1.Rows[i].Cells[1].Value.ToString()).ToString(App.DateFormat) + "'," + SqlNumber(Grid1.Rows[i].Cells[2].Value.ToString()) + ",'" + DateTime.Parse(Grid1.Rows[i].Cells[3].Value.ToString()).ToString(App.DateFormat) + "')";
                            exc.Add(Query);
                        }
                    }
                    break;
            }

            DataAccess.Exec(exc, App.UserName);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the catalog editor for the current kind: allowd receives 0 for kind 1 and 1 for
        /// kind 2, and kind 3 opens the data form over adds. Kind 4 opens nothing but still
        /// reloads.
        /// </summary>
        void button1_Click(object sender, System.EventArgs e)
        {
            switch (Type)
            {
                case 1:
                case 2:
                    allowd sl = new allowd(Type - 1);
                    sl.ShowDialog();
                    break;
                case 3:
                    data sl1 = new data("ref", "descx", "adds", App.UserName, 1);
                    sl1.ShowDialog();
                    break;
            }
            // Reloading clears the grid, so rows added or edited since the last save are lost.
            GetRec();
        }

        /// <summary>
        /// Appends the picked catalog entry with only its description and Tag filled in. The row is
        /// saved only once column 1 gets a value, or for kind 4 as it stands.
        /// </summary>
        void AddAdd_Click(object sender, System.EventArgs e)
        {
            if (Call.SelectedItem != null)
            {
                Item item = (Item)Call.SelectedItem;
                int x = Grid1.Rows.Add();
                Grid1.Rows[x].Tag = item.Serial;
                Grid1.Rows[x].Cells[0].Value = item.Descx;
            }
        }


    }


}
