/*
 * Bulk maintenance form for a product list: the user pastes tab-separated rows into the grid, or
 * loads them from the database, and saves them as enterprise and item records under the chosen
 * group, brand and currency. Each grid row's Tag is the shared state: loading sets it to the
 * record's serial, CheckData overwrites it with "-1" (invalid), "0" (new) or an existing serial,
 * and SaveRec, Delete_Click and button1_Click act on it. CheckData must run before SaveRec,
 * because SaveRec reads every row's Tag. The grid uses two column layouts: shapData's entry layout
 * (code, desc, price, bqty, pqty) and ShowRep's price-list layout (code, desc, cost, factor,
 * price), which is the one printing reads.
 */
#pragma warning disable 642

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

using printing;
using QuaneNix;

namespace Simple12
{
    public partial class ListEntry : Form
    {
        public ListEntry()
        {
            InitializeComponent();
            // The layout is mirrored only after InitializeComponent has created the controls.
            App.Rtl(this);

            // Builds the entry layout first, so a paste works as soon as the form opens.
            shapData();
            Item.FillClasses(Cclass,"2");
            DataBase.FillCurr(Curr);

            // Each group entry keeps the record's code and description, and SaveRec, ShowRep and
            // getDataList later use the Ref of the selected entry as the pid filter.
            List<List<string>> L = DataAccess.ExecQuary("select code,descx from enterprise where type=0 and code like '00010002%' order by code",App.DataName);

            // Starts at index 2, so the first two entries of the query result never become groups.
            for (int i = 2; i < L.Count; i++)
            {
                Item t = new Item(L[i][0], L[i][0], L[i][1]);
                Cgroup.Items.Add(t);
            }
            // A KeyPress handler is used because Ctrl+V reaches it as character 22.
            Grid1.KeyPress += new KeyPressEventHandler(gridk);
        }

        /// <summary>
        /// Rebuilds the entry layout. The column order fixes the cell indexes that CheckData,
        /// SaveRec and getDataList use: 0 code, 1 desc, 2 price, 3 bqty, 4 pqty.
        /// </summary>
        void shapData()
        {
            Grid1.Columns.Clear();
            int aa = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[aa].Width = 100;

            aa = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[aa].Width = 390;

            aa = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[aa].Width = 80;

            aa = Grid1.Columns.Add("", Dictionary.GetProgLabell("bqty"));
            Grid1.Columns[aa].Width = 80;

            aa = Grid1.Columns.Add("", Dictionary.GetProgLabell("pqty"));
            Grid1.Columns[aa].Width = 80;

        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string Esc(string s)
        { return s == null ? s : s.Replace("'", "''"); }

        /// <summary>
        /// Parses with the invariant culture and Float style, so "2.5" and "1e3" pass but "2,5"
        /// fails. TryParse accepts "NaN" and "Infinity", so those are rejected separately. SaveRec
        /// writes price without quotes, so only values that pass here reach the SQL text.
        /// </summary>
        private static bool IsNum(object v)
        {
            double d;
            return v != null && double.TryParse(v.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)
                && !double.IsNaN(d) && !double.IsInfinity(d);
        }

        /// <summary>
        /// Null or an empty quantity counts as valid, and SaveRec then stores "1" in its place.
        /// </summary>
        private static bool IsNumOrEmpty(object v)
        { return v == null || v.ToString() == "" || IsNum(v); }

        private void gridk(object sender, KeyPressEventArgs e)
        { if (e.KeyChar == 22) GetClipboardData(Grid1); }

        /// <summary>
        /// CheckData tags every row even when a combo is missing. SaveRec runs only when all three
        /// combos have a selection.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (CheckData()) SaveRec();

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Returns false only for a missing group, brand or currency, and shows one message box for
        /// each. Row problems do not change the result; they only set that row's Tag to "-1", and
        /// SaveRec skips those rows.
        /// </summary>
        private bool CheckData()
        {
            bool t = true;

            if (Cgroup.SelectedIndex == -1) { MessageBox.Show("Choose Group"); t = false; }
            if (Cclass.SelectedIndex == -1) { MessageBox.Show("Choose Brand"); t = false; }
            if (Curr.SelectedIndex == -1) { MessageBox.Show("Choose Currency"); t = false; }

            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Every row starts as "0" (new). A row whose code matches an existing ref gets
                // that serial instead, and any failed check below then overrides either value with
                // "-1".
                Grid1.Rows[i].Tag = "0";
                if (Grid1.Rows[i].Cells[0].Value == null) { Grid1.Rows[i].Tag = "-1"; }
                else
                {
                    // An empty result is taken to mean no record has this code as its ref.
                    string s = DataAccess.ExecVal("select serial from enterprise where ref='" + Esc(Grid1.Rows[i].Cells[0].Value.ToString()) + "'",App.DataName);

                    if (s != "")
                    {
                        Grid1.CurrentCell = Grid1.Rows[i].Cells[0];
                        Grid1.Rows[i].Tag = s;
                    }

                    // A missing description or price rejects the row, and so does a price that is
                    // not numeric. For example "A1 / Bolt / 2.5 / empty / empty" with no matching
                    // ref stays "0".
                    if (Grid1.Rows[i].Cells[1].Value == null) { Grid1.Rows[i].Tag = "-1"; }
                    if (Grid1.Rows[i].Cells[2].Value == null) { Grid1.Rows[i].Tag = "-1"; }
                    else if (!IsNum(Grid1.Rows[i].Cells[2].Value)) { Grid1.Rows[i].Tag = "-1"; }
                    if (!IsNumOrEmpty(Grid1.Rows[i].Cells[3].Value)) { Grid1.Rows[i].Tag = "-1"; }
                    if (!IsNumOrEmpty(Grid1.Rows[i].Cells[4].Value)) { Grid1.Rows[i].Tag = "-1"; }
                }
                // Keeps the form responsive during one lookup query per row.
                Application.DoEvents();
           }

            return t;
        }

        /// <summary>
        /// Processes rows by Tag. "0" inserts a new enterprise record, reads its serial back by
        /// ref, sets its brand and then adds or updates its item. An existing serial moves the
        /// record to the chosen brand and group and updates its item. Rows tagged "-1" are painted
        /// pink and left alone.
        /// </summary>
        private void SaveRec()
        {
            string G = "0";
            Item Gt = (Item)Cgroup.SelectedItem;
            G = Gt.Ref;
            DataItem C = (DataItem)Cclass.SelectedItem;
            string C1 = C.Serial;
            string curr = DataBase.GetComboSelection(Curr);

            Monitor M = new Monitor();
            M.Show();
            M.TopMost = true;

            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // The counter is zero-based, so the last row shows count-1 of count.
                M.label1.Text = "Processing " + i.ToString() + "/" + Grid1.Rows.Count.ToString();
                M.Refresh();
                Application.DoEvents();
                if (Grid1.Rows[i].Tag.ToString() == "0")
                {
                    Grid1.CurrentCell = Grid1.Rows[i].Cells[0];
                    Grid1.Refresh();
                    M.label1.Text = i.ToString() + "/" + Grid1.Rows.Count.ToString();
                    Application.DoEvents();

                    string code = Grid1.Rows[i].Cells[0].Value.ToString();
                    string desc = Grid1.Rows[i].Cells[1].Value.ToString();
                    string price = Grid1.Rows[i].Cells[2].Value.ToString();
                    string bq = "1"; if (Grid1.Rows[i].Cells[3].Value != null) bq = Grid1.Rows[i].Cells[3].Value.ToString();
                    string pq = "1"; if (Grid1.Rows[i].Cells[4].Value != null) pq = Grid1.Rows[i].Cells[4].Value.ToString();
                    if (bq == "") bq = "1";
                    if (pq == "") pq = "1";
                    // A new record is stored with code "0000", type 2, status 0, today's date, and
                    // the group as pid, with the pasted code going into ref. The serial is then
                    // found again through that ref.
                    DataAccess.Exec("insert into enterprise(status,edate,pid,code,ref,descx,type) values(0,'" + DateTime.Now.ToString(App.DateFormat) + "','" + G + "','0000','" + Esc(code) + "','" + Esc(desc) + "',2)",App.DataName);
                    string p = DataAccess.ExecVal("select serial from enterprise where ref='" + Esc(code) + "'",App.DataName);

                    DataAccess.Exec("update enterprise set profile='" + C1 + "' where serial=" + p, App.DataName);

                    string sp = DataAccess.ExecVal("select count(*) from item where serial=" + p,App.DataName);
                    // An empty count or zero adds a new item row. Otherwise the existing item's
                    // quantities, price and currency are overwritten, and maxd and mind are reset
                    // to 0.
                    if (sp == "" || sp == "0")
                        DataAccess.Exec("insert into item(serial,descx,code,pprice,qb,qp,curr) values(" + p + ",'" + Esc(desc) + "','" + Esc(code) + "'," + price + "," + bq + "," + pq + "," + DataBase.GetComboSelection(Curr) + ")",App.DataName);
                   else DataAccess.Exec("update item set qb=" + bq + ",qp=" + pq + ",pprice=" + price + ",curr=" + DataBase.GetComboSelection(Curr) + ",maxd=0,mind=0 where serial=" +  p,App.DataName);
                    // An empty serial from the lookup marks the row steel blue.
                    if (p == "") Grid1.Rows[i].DefaultCellStyle.BackColor = Color.SteelBlue;
                }
                else
                {
                    // Pink stays only for rows tagged "-1". A row with an existing serial is
                    // repainted light steel blue just below.
                    Grid1.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    if (Grid1.Rows[i].Tag.ToString() != "-1")
                    {

                        string p = Grid1.Rows[i].Tag.ToString();
                        Grid1.Rows[i].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                        string code = Grid1.Rows[i].Cells[0].Value.ToString();
                        string desc = Grid1.Rows[i].Cells[1].Value.ToString();
                        string price = Grid1.Rows[i].Cells[2].Value.ToString();
                        string bq = "1"; if (Grid1.Rows[i].Cells[3].Value != null) bq = Grid1.Rows[i].Cells[3].Value.ToString();
                        string pq = "1"; if (Grid1.Rows[i].Cells[4].Value != null) pq = Grid1.Rows[i].Cells[4].Value.ToString();
                        if (bq == "") bq = "1";
                        if (pq == "") pq = "1";
 
                        DataAccess.Exec("update enterprise set profile='" + C1 + "',pid='" + G + "' where serial=" + p, App.DataName);

                        string sp = DataAccess.ExecVal("select count(*) from item where serial=" + p, App.DataName);
                        if (sp == "" || sp == "0")
                            DataAccess.Exec("insert into item(serial,descx,code,pprice,qb,qp,curr) values(" + p + ",'" + Esc(desc) + "','" + Esc(code) + "'," + price + "," + bq + "," + pq + "," + DataBase.GetComboSelection(Curr) + ")",App.DataName);
                        else DataAccess.Exec("update item set qb=" + bq + ",qp=" + pq + ",pprice=" + price + ",curr=" + DataBase.GetComboSelection(Curr) + ",maxd=0,mind=0 where serial=" + p, App.DataName);

                    }
                }
            }
            M.Close();
            MessageBox.Show("Done");
        }

        /// <summary>
        /// Renumbers every record in the selected group by serial order, setting its code to the
        /// group ref followed by a four-digit index. For example, with ref "0001" the record at
        /// result index 3 gets "00010003".
        /// </summary>
        private void updateCodes()
        {
            if (Cgroup.SelectedItem != null)
            {
                string G = "0";
                Item Gt = (Item)Cgroup.SelectedItem;
                G = Gt.Ref;
                Monitor M = new Monitor();
                M.Show();
                M.TopMost = true;
                List<List<string>> L = DataAccess.ExecQuary("select serial from enterprise where pid='" + G + "' order by serial",App.DataName);

                // Starts at 1, so the first entry of the result is not renumbered, and numbering
                // begins at 0001.
                for (int i = 1; i < L.Count; i++)
                {
                    M.label1.Text = "Processing " + i.ToString() + "/" + L.Count.ToString();
                    M.Refresh();
                    string s = i.ToString();
                    while (s.Length < 4) s = "0" + s;
                    DataAccess.Exec("update enterprise set code='" + G + s + "' where serial=" + L[i][0],App.DataName);

                }
                label4.Text = "";
                M.Close();
            }


        }

        /// <summary>
        /// Appends one grid row for each non-empty clipboard line, and existing rows are kept.
        /// Lines are split on '\r' and '\n' separately, so "A1\tBolt\r\nA2\tNut" yields "A1\tBolt",
        /// "", "A2\tNut" and the empty entry is skipped. Tabs split the cells. Fields beyond the
        /// grid's column count are dropped, and empty fields become null, which CheckData then
        /// treats as missing.
        /// </summary>
        public static void GetClipboardData(DataGridView grd)
        {

            string varirstring;

            varirstring = Clipboard.GetText();
            char[] RowSplitter = { char.Parse("\r"), char.Parse("\n") };
            char[] ColSplitter = { char.Parse("\t") };

            //Get the rows.

            string[] RowsInClipBoard = varirstring.Split(RowSplitter);

            //fill datagridview 
            int RowIndex = 0;

            for (int y = 0; y < RowsInClipBoard.Length; y++)
            {

                if (RowsInClipBoard[y] != "")
                {
                    RowIndex = grd.Rows.Add();
                    int xCol = 0;

                    string[] ColsInClipboard = RowsInClipBoard[y].Split(ColSplitter);
                    for (int x = 0; x < ColsInClipboard.Length; x++)
                    {
                        if (xCol == grd.ColumnCount)
                        {
                            break;
                        }

                        grd.Rows[RowIndex].Cells[xCol].Value = null;
                        if (ColsInClipboard[x] != "") grd.Rows[RowIndex].Cells[xCol].Value = ColsInClipboard[x];

                        xCol++;
                    }
                }
            }

        }

        /// <summary>
        /// Removes only the rows; the current column layout stays.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
        }

        /// <summary>
        /// Only group and currency are required; the brand filter is optional.
        /// </summary>
        private void Show_Click(object sender, EventArgs e)
        {
            if (chkrep())
                ShowRep();
        }

        /// <summary>
        /// Switches the grid to the price-list layout and fills one row per record in the selected
        /// group, filtered by the brand when one is chosen. Each row's Tag holds the record's
        /// serial, so Delete_Click and button1_Click can act on these rows.
        /// </summary>
        private void ShowRep()
        {
            Grid1.Columns.Clear();
            int aa = Grid1.Columns.Add("", Dictionary.GetProgLabel ("code"));
            Grid1.Columns[aa].Width = 90;
            aa = Grid1.Columns.Add("", Dictionary.GetProgLabel ("desc"));
            Grid1.Columns[aa].Width = 290;

            aa = Grid1.Columns.Add("", Dictionary.GetProgLabel ("cost"));
            Grid1.Columns[aa].Width = 70;
            aa = Grid1.Columns.Add("", Dictionary.GetProgLabel ("factor"));
            Grid1.Columns[aa].Width = 60;

            aa = Grid1.Columns.Add("", Dictionary.GetProgLabel ("price"));
            Grid1.Columns[aa].Width = 90;

            string G = "0";
            Item Gt = (Item)Cgroup.SelectedItem;
            G = Gt.Ref;
            DataItem C = null;
            string p="";
            if (Cclass.SelectedItem != null)
            {
                C = (DataItem)Cclass.SelectedItem;
                string C1 = C.Serial;
                p = " and profile='" + C1 + "'";
            }

            string curr = DataBase.GetComboSelection(Curr);

            List<List<string>> L = DataAccess.ExecQuary("select serial,ref,descx from enterprise where pid ='" + G + "'" + p,App.DataName);

            for (int i = 1; i < L.Count; i++)
            {
                aa = Grid1.Rows.Add();
                Grid1.Rows[aa].Tag = L[i][0];
                Grid1.Rows[aa].Cells[0].Value = L[i][1];
                Grid1.Rows[aa].Cells[1].Value = L[i][2];
                Grid1.Rows[aa].Cells[2].Value = DataAccess.ExecVal("select pprice from item where serial=" + L[i][0],App.DataName);

                // The rate query uses only the currency and brand, not the row, so every row gets
                // the same factor: the rate with the newest edate.
                List<List<string>> P = DataAccess.ExecQuary("select rate,edate from currprice where curr=" + DataBase.GetComboSelection(Curr) + p + " order by edate desc",App.DataName);

                double rt = 0;
                // When no rate row is found, or the rate is empty or "0", the factor stays 0 and
                // so does the price.
                if (P.Count > 1)
                {
                    if (P[1][0] != "" & P[1][0] != "0")
                        rt = double.Parse(P[1][0]);
                }
                Grid1.Rows[aa].Cells[3].Value = rt;
                double ppp = 0;
                if (Grid1.Rows[aa].Cells[2].Value != null) if (Grid1.Rows[aa].Cells[2].Value.ToString() != "")
                        ppp = double.Parse(Grid1.Rows[aa].Cells[2].Value.ToString());
                // Price is cost times factor, for example 10 × 1.5 = 15, formatted with
                // App.Format.
                Grid1.Rows[aa].Cells[4].Value = (rt * ppp).ToString(App.Format);
                Application.DoEvents();
            }

        }

        private bool chkrep()
        {
            bool t = true;
            if (Cgroup.SelectedIndex == -1) { MessageBox.Show("Choose Group"); t = false; }
            if (Curr.SelectedIndex == -1) { MessageBox.Show("Choose Currency"); t = false; }

            return t;
        }

        private void Lprint_Click(object sender, EventArgs e)
        {
            // The template file name is chosen from App.RtlFlag, and in demo mode the license text
            // is shown instead of a preview.
            string fname = "atenlist.xml";
            if (App.RtlFlag == 0) fname = "etenlist.xml";
            if (App.Demo == 1)
            {
                MessageBox.Show(App.LicenseTxt);
            }
            else
            {
            // Prep is passed as the callback that fills the report, and the preview opens under
            // the same MDI parent as this form.
            prnt pv = new prnt(fname, Prep);
            pv.MdiParent = this.MdiParent;
            pv.Show();
            }
        }

        /// <summary>
        /// Puts the header fields and, for each row, cells 0, 1 and 4 into the report. In the
        /// price-list layout these are code, description and computed price. Rows with an empty
        /// cell throw on ToString, and the catch skips them.
        /// </summary>
        private void Prep(PrintReport pr)
        {
            pr.SetVal("RepHeader", "Group", Cgroup.Text);
            pr.SetVal("RepHeader", "Brand", Cclass.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title );
            int i = 0;

            for (i = 0; i < Grid1.Rows.Count; i++)
            {
                try
                {
                    List<string> values = new List<string>();
                    values.Add(Grid1.Rows[i].Cells[0].Value.ToString());
                    values.Add(Grid1.Rows[i].Cells[1].Value.ToString());
                    values.Add(Grid1.Rows[i].Cells[4].Value.ToString());
                    pr.Dvalues.Add(values);

                }
                catch (Exception eww) { }
            }

            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Runs only when Wind.Assert() returns true. Every row with a Tag has its enterprise
            // and item records deleted by that serial, and then the grid is emptied.
            if (Wind.Assert())
            {
                this.Cursor = Cursors.WaitCursor;
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i] != null)
                    {
                        if (Grid1.Rows[i].Tag != null)
                        {
                            string p = Grid1.Rows[i].Tag.ToString();
                            DataAccess.Exec("delete from enterprise where serial=" + p,App.DataName);
                            DataAccess.Exec("delete from item where serial=" + p,App.DataName);
                        }
                    }
                }
                Grid1.Rows.Clear();
                this.Cursor = Cursors.Default;

            }
        }

        private void Codes_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With "Get" checked, choosing a group resets the grid to the entry layout and loads that
        /// group's records for editing.
        /// </summary>
        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
            shapData();
            getDataList();
            }
        }

        /// <summary>
        /// Builds the WHERE clause from whichever of brand and group are selected. With both it is
        /// "where profile=... and pid=...", and with neither it is empty, so every enterprise
        /// record is loaded. Cells 2 to 4 come from the item's pprice, qb and qp, matching the
        /// entry layout, so the loaded rows can be edited and saved again.
        /// </summary>
        void getDataList()
        {

            string wh = "";
            string C1 = "";
            string p = "";
            if (Cclass.SelectedItem != null)
            {
                DataItem C = (DataItem)Cclass.SelectedItem;
                C1 = C.Serial;
                wh = " where profile='" + C1 + "'";
            }

            if (Cgroup.SelectedItem != null)
            {
                Item Gt = (Item)Cgroup.SelectedItem;
                p = Gt.Ref;
                if (wh=="") wh = " where pid='" + p + "'";
                else wh= wh+" and pid='" + p + "'";
 
            }

            Monitor M = new Monitor();
            M.Show();
            M.TopMost = true;

            List<List<string>> L = DataAccess.ExecQuary("select serial,ref,descx from enterprise" +wh, App.DataName);
            int aa;

            for (int i = 1; i < L.Count; i++)
            {
                M.label1.Text = "Processing " + i.ToString() + "/" + L.Count.ToString();
                M.Refresh();

                aa = Grid1.Rows.Add();
                Grid1.Rows[aa].Tag = L[i][0];
                Grid1.Rows[aa].Cells[0].Value = L[i][1];
                Grid1.Rows[aa].Cells[1].Value = L[i][2];

                List<List<string>> J = DataAccess.ExecQuary("select pprice,qb,qp from item where serial=" + L[i][0], App.DataName);
                // Records without an item row keep cells 2 to 4 empty, and CheckData would reject
                // them for the missing price.
                if (J.Count > 1)
                {
                    Grid1.Rows[aa].Cells[2].Value = J[1][0];
                    Grid1.Rows[aa].Cells[3].Value = J[1][1];
                    Grid1.Rows[aa].Cells[4].Value = J[1][2];
                }
            }
            M.Close();

        }

        /// <summary>
        /// Requires a selected brand. Every row with a Tag has its record's brand replaced, and
        /// also its item currency unless the currency selection is "0".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Cclass.SelectedItem != null)
            {
                DataItem C = (DataItem)Cclass.SelectedItem;
                string C1 = C.Serial;
                string curr = DataBase.GetComboSelection(Curr);

                Monitor M = new Monitor();
                M.Show();
                M.TopMost = true;


                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    M.label1.Text = "Processing " + i.ToString() + "/" + Grid1.Rows.Count.ToString();
                    M.Refresh();

                    string p;

                    if (Grid1.Rows[i].Tag != null)
                    {
                        p = Grid1.Rows[i].Tag.ToString();
                        DataAccess.Exec("update enterprise set profile='" + C1 + "' where serial=" + p, App.DataName);
                        if (curr != "0") DataAccess.Exec("update item set curr=" + curr + " where serial=" + p, App.DataName);
                    }
                }
                M.Close();


            }

        }

        /// <summary>
        /// Same reload as a group change, so the list follows both filters while "Get" is checked.
        /// </summary>
        private void Cclass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                shapData();
                getDataList();
            }
        }
   }
}
