/*
 * Edits one tender header (part 0) for Id and lists its items, drawing the header fields from
 * combo boxes filled when the form is built. GetRec loads a header by reference and then its
 * items. SaveRec recomputes the amount by summing the items through LoadItems, then deletes and
 * reinserts the header row. Every item edit ends in SaveRec, so the stored amount follows the
 * items. All queries filter on Id, which must be set before any record is loaded or saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A tender (tender, part 0) for a client with its numbered items (tenderd); each item's
    /// products and prices are filled in tenddets and its competitors in Compt. The tender's
    /// amount is the sum of its items' totals.
    /// </summary>
    public partial class tendfrm : Form
    {
        /// <summary>
        /// Filters every tender, item and competitor query on this form; "0" is used until a caller
        /// assigns it.
        /// </summary>
        public string Id = "0";

        public tendfrm()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cpayee, "5");
            DataBase.FillType(Csales, "13");
            DataBase.FillType(Cperson, "13");
            DataBase.FillType(Cdep, "27");
            DataBase.FillCurr(Curr);
            // SaveRec stores the selected index as the status and GetRec selects it back, so this
            // order defines stored codes 0 to 3; reordering or inserting items would change the
            // meaning of saved records.
            Cstatus.Items.Add(Dictionary.GetProgLabel("record"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("delivered"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("accepted"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("canceled"));
            string[] cols = { "number", "code", "desc", "total" };
            int[] widths = { 70, 150, 560, 140 };
            for (int i = 0; i < cols.Length; i++)
            {
                int n = Grid1.Columns.Add("", Dictionary.GetProgLabell(cols[i]));
                Grid1.Columns[n].Width = widths[i];
            }
            Clear();
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Ddate.Value = DateTime.Now;
            Cpayee.SelectedIndex = -1;
            // Status 0, the first item, is the default for a new tender.
            Cstatus.SelectedIndex = 0;
            Csales.SelectedIndex = -1;
            Cperson.SelectedIndex = -1;
            Cdep.SelectedIndex = -1;
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Factor.Text = "1";
            Rate.Text = "1";
            Comment.Text = "";
            Grid1.Rows.Clear();
            Total.Text = "0";
        }

        static string Sel(ComboBox c)
        {
            // An empty selection is written as 0 so the insert still receives a numeric value.
            return c.SelectedIndex == -1 ? "0" : DataBase.GetComboSelection(c);
        }

        static double Num(string s)
        {
            double d;
            // A failed parse leaves d at 0, so blank or unreadable text counts as zero. Parsing
            // uses the current culture.
            double.TryParse(s, out d);
            return d;
        }

        /// <summary>
        /// Lists the tender's items and returns their total.
        /// </summary>
        double LoadItems()
        {
            Grid1.Rows.Clear();
            double total = 0;
            List<List<string>> rs = DataAccess.ExecQuary("select ser,item,descx,total from tenderd where id=" + Id + " and ref=" + Reference.Text + " and part=0 order by ser", App.TransName);
            // Data starts at index 1, as in every query on this form. The fourth column is summed,
            // so items whose total is {10, 2.5} give 12.5.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                for (int c = 0; c < 4; c++) Grid1.Rows[r].Cells[c].Value = rs[i][c];
                total += Num(rs[i][3]);
            }
            Total.Text = total.ToString(App.Format);
            // A custom format made only of # placeholders renders zero as an empty string, so the
            // box is reset to "0".
            if (Total.Text == "") Total.Text = "0";
            return total;
        }

        public void GetRec(string rf)
        {
            // Clearing first means an unknown reference leaves an empty form rather than the
            // previous record.
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select status,payee,date,edate,sales,dep,person,curr,factor,comment from tender where id=" + Id + " and ref=" + rf + " and part=0", App.TransName);
            if (rs.Count < 2) return;
            Reference.Text = rf;
            int st;
            // A stored status outside the four list items leaves the default chosen by Clear.
            if (int.TryParse(rs[1][0], out st) && st >= 0 && st < Cstatus.Items.Count) Cstatus.SelectedIndex = st;
            DataBase.SetComboSelection(Cpayee, rs[1][1]);
            DateTime d;
            if (DateTime.TryParse(rs[1][2], out d)) Edate.Value = d;
            if (DateTime.TryParse(rs[1][3], out d)) Ddate.Value = d;
            DataBase.SetComboSelection(Csales, rs[1][4]);
            DataBase.SetComboSelection(Cdep, rs[1][5]);
            DataBase.SetComboSelection(Cperson, rs[1][6]);
            DataBase.SetComboSelection(Curr, rs[1][7]);
            if (rs[1][8] != "") Factor.Text = rs[1][8];
            Comment.Text = rs[1][9];
            LoadItems();
        }

        public bool SaveRec()
        {
            if (Cpayee.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Client");
                return false;
            }
            if (Reference.Text == "")
            {
                // A new reference is max+1 over all of Id's tenders, or 1 when there are none. For
                // example, a max of 7 gives 8.
                string mx = DataAccess.ExecVal("select max(ref) from tender where id=" + Id, App.TransName);
                Reference.Text = mx == "" ? "1" : (int.Parse(mx) + 1).ToString();
            }
            // For a reference that was just allocated no items exist yet, so the amount is 0.
            double amount = LoadItems();
            DataAccess.Exec("delete from tender where id=" + Id + " and ref=" + Reference.Text + " and part=0", App.TransName);
            DataAccess.Exec("insert into tender(id,ref,status,typed,cat,sales,part,payee,pdesc,[date],edate,comment,curr,factor,amount,dep,person) values(" + Id + "," + Reference.Text + "," +
                Cstatus.SelectedIndex + ",0,0," + Sel(Csales) + ",0," + Sel(Cpayee) + ",'" + Cpayee.Text.Replace("'", "''") + "','" + Edate.Value.ToString(App.DateFormat) + "','" +
                Ddate.Value.ToString(App.DateFormat) + "','" + Comment.Text.Replace("'", "''") + "'," + Sel(Curr) + "," + Num(Factor.Text) + "," + amount + "," + Sel(Cdep) + "," + Sel(Cperson) + ")", App.TransName);
            return true;
        }

        void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }

        void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text == "" || !Wind.Assert()) return;
            string rf = Reference.Text;
            List<string> sqls = new List<string>();
            // Each table is cleared for the reference without a part filter, so every part of the
            // tender goes.
            foreach (string t in new string[] { "tender", "tenderd", "tenderdd", "tenderc" })
                sqls.Add("delete from " + t + " where ref=" + rf + " and id=" + Id);
            DataAccess.Exec(sqls, App.TransName);
            Clear();
        }

        void Search_Click(object sender, EventArgs e)
        {
            // The Search dialog writes the chosen reference into this throwaway box. Empty text
            // means nothing was picked.
            TextBox t = new TextBox();
            Search s = new Search(95, Id, t);
            s.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }

        void OpenItem(string ser)
        {
            // Factor and Rate are normalised through Num, so unreadable text reaches the item form
            // as "0".
            tenddets f = new tenddets(Reference.Text, "0", ser, Id, Num(Factor.Text).ToString(), Num(Rate.Text).ToString());
            f.ShowDialog();
            // Re-saving after the dialog closes re-sums the items so the header amount matches any
            // item changes.
            SaveRec();
        }

        void AddItem_Click(object sender, EventArgs e)
        {
            // A header must exist (client chosen, reference allocated) before an item can be
            // numbered under it.
            if (!SaveRec()) return;
            string mx = DataAccess.ExecVal("select max(ser) from tenderd where id=" + Id + " and ref=" + Reference.Text + " and part=0", App.TransName);
            // The next item number is max+1 within this tender's part 0. For example, items 1 to 3
            // give 4, and none gives 1.
            OpenItem(mx == "" ? "1" : (int.Parse(mx) + 1).ToString());
        }

        void Grid1_DoubleClick(object sender, EventArgs e)
        {
            // Column 0 holds the item's ser, which identifies the item for tenddets.
            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Cells[0].Value != null)
                OpenItem(Grid1.CurrentRow.Cells[0].Value.ToString());
        }

        void Competitors_Click(object sender, EventArgs e)
        {
            // Competitors hang off a saved tender's selected item, so nothing happens without
            // both.
            if (Reference.Text == "" || Grid1.CurrentRow == null || Grid1.CurrentRow.Cells[0].Value == null) return;
            Compt f = new Compt(Id, Reference.Text, Grid1.CurrentRow.Cells[0].Value.ToString());
            f.ShowDialog();
        }
    }
}
