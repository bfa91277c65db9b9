/*
 * Edits one lab request and its test lines. The constructor fills the lookup combos and builds a
 * three-column grid (code, test, price) in which only the price column can be edited. Calc
 * recomputes the totals whenever a price edit ends, a row is removed or the discount changes.
 * GetRec loads a request by its ref into the controls. SaveRec rewrites the request and every one
 * of its test lines in one Exec batch, keeping flag 1 on tests that already had it. Num and Esc
 * guard every value that is pasted into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A lab request (request) and its tests (requestd: ref, lab, test, descx, price, flag,
    /// edate). The amount is the tests' total less the discount. A test gets flag 1 once its
    /// sample is taken.
    /// </summary>
    public partial class Requests : Form
    {
        public Requests()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Clab, "labs", App.AlDataName);
            DataBase.FillType(Cperson, "13");
            DataBase.FillCombo(Cpatient, "patient", App.AlDataName);
            DataBase.FillCombo(Cdoctor, "doctors", App.AlDataName);
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 70;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("test"));
            Grid1.Columns[c].Width = 300;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[c].Width = 90;
            // Only the price column is editable, so a recalculation after each finished cell edit
            // keeps the totals in step with typed prices.
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(Calc);
            Grid1.RowsRemoved += new DataGridViewRowsRemovedEventHandler(Removed);
            Discv.TextChanged += new EventHandler(Calc);
            Clear();
        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture number, otherwise "0",
        /// so every numeric SQL slot gets a number: " 12.5 " gives "12.5", while "abc" and null
        /// give "0".
        /// </summary>
        static string Num(object v)
        {
            double d;
            string s = v == null ? "" : v.ToString();
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Doubles single quotes so the text fits inside a quoted SQL literal: it's becomes it''s.
        /// Null becomes an empty string.
        /// </summary>
        static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Without this, deleting a grid row would leave its price in Total and Amount.
        /// </summary>
        void Removed(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            Calc(null, null);
        }

        /// <summary>
        /// Sums the price cell of every row, counting blank or non-numeric prices as 0. With prices
        /// 40 and 60 and a discount of 10, Total is 100 and Amount is 90. The sender and arguments
        /// are ignored, so callers pass null.
        /// </summary>
        void Calc(object sender, EventArgs e)
        {
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++) t += double.Parse(Num(Grid1.Rows[i].Cells[2].Value), CultureInfo.InvariantCulture);
            Total.Text = t.ToString(CultureInfo.InvariantCulture);
            Amount.Text = (t - double.Parse(Num(Discv.Text), CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Cperson.SelectedIndex = -1;
            Cpatient.SelectedIndex = -1;
            Pdesc.Text = "";
            Cdoctor.SelectedIndex = -1;
            Phone.Text = "";
            Address.Text = "";
            Grid1.Rows.Clear();
            Discv.Text = "0";
            // Setting Discv to "0" raises TextChanged only when its text changes, so this call
            // resets the totals even when the discount was already "0".
            Calc(null, null);
        }

        void AddTest(string test, string descx, string price)
        {
            int r = Grid1.Rows.Add();
            Grid1.Rows[r].Cells[0].Value = test;
            Grid1.Rows[r].Cells[1].Value = descx;
            Grid1.Rows[r].Cells[2].Value = price;
        }

        /// <summary>
        /// Clears first, so an unknown ref leaves an empty form. Data rows of each query start at
        /// index 1, and Count &lt; 2 means no match. An unparsable date keeps the current date set
        /// by Clear.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select lab,patient,pdesc,doctor,edate,phone,address,discv,person from request where ref=" + Num(rf), App.TransName);
            if (r.Count < 2) return;
            Reference.Text = rf;
            DataBase.SetComboSelection(Clab, r[1][0]);
            DataBase.SetComboSelection(Cpatient, r[1][1]);
            Pdesc.Text = r[1][2];
            DataBase.SetComboSelection(Cdoctor, r[1][3]);
            DateTime d;
            if (DateTime.TryParse(r[1][4], out d)) Edate.Value = d;
            Phone.Text = r[1][5];
            Address.Text = r[1][6];
            Discv.Text = r[1][7];
            DataBase.SetComboSelection(Cperson, r[1][8]);
            r = DataAccess.ExecQuary("select test,descx,price from requestd where ref=" + Num(rf), App.TransName);
            for (int i = 1; i < r.Count; i++) AddTest(r[i][0], r[i][1], r[i][2]);
            Calc(null, null);
        }

        /// <summary>
        /// Returns the ref that was saved, assigning a new one when the form has none.
        /// </summary>
        public string SaveRec()
        {
            // Commits a cell still being edited so its price is counted by Calc and saved.
            Grid1.EndEdit();
            Calc(null, null);
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from request", App.TransName);
                // The new ref is the highest existing one plus one: with a maximum of 41 it is 42,
                // and with an empty table it is 1.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string rf = Num(Reference.Text);
            string lab = Num(DataBase.GetComboSelection(Clab));
            List<string> sql = new List<string>();
            // Read before the deletes below, because those deletes remove the only record of which
            // tests had their samples taken.
            List<List<string>> taken = DataAccess.ExecQuary("select test from requestd where flag=1 and ref=" + rf, App.TransName);
            sql.Add("delete from request where ref=" + rf);
            sql.Add("delete from requestd where ref=" + rf);
            sql.Add("insert into request(ref,lab,patient,pdesc,doctor,edate,phone,address,total,discv,amount,person,flag) values(" + rf + "," + lab + "," +
                Num(DataBase.GetComboSelection(Cpatient)) + ",'" + Esc(Pdesc.Text) + "'," + Num(DataBase.GetComboSelection(Cdoctor)) + "," +
                App.PrepDate(Edate.Value) + ",'" + Esc(Phone.Text) + "','" + Esc(Address.Text) + "'," + Num(Total.Text) + "," + Num(Discv.Text) + "," +
                Num(Amount.Text) + "," + Num(DataBase.GetComboSelection(Cperson)) + ",0)");
            for (int i = 0; i < Grid1.Rows.Count; i++)
                sql.Add("insert into requestd(ref,lab,test,descx,price,flag,edate) values(" + rf + "," + lab + "," + Num(Grid1.Rows[i].Cells[0].Value) + ",'" +
                    Esc(Convert.ToString(Grid1.Rows[i].Cells[1].Value)) + "'," + Num(Grid1.Rows[i].Cells[2].Value) + ",0," + App.PrepDate(Edate.Value) + ")");
            // Every line is reinserted with flag 0, so this restores flag 1 for taken tests. A
            // taken test no longer in the grid has no row, and its update matches nothing.
            for (int i = 1; i < taken.Count; i++) sql.Add("update requestd set flag=1 where ref=" + rf + " and test=" + Num(taken[i][0]));
            DataAccess.Exec(sql, App.TransName);
            return Reference.Text;
        }

        private void Clab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Limits the test list to tests of the selected lab.
            DataBase.FillCombo(Ctest, "tests", App.AlDataName, " where lab=" + Num(DataBase.GetComboSelection(Clab)));
        }

        private void Cpatient_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = Cpatient.SelectedItem as Item;
            if (it == null) return;
            List<List<string>> rs = DataAccess.ExecQuary("select descx,phone,address,doctor from patient where ref=" + Num(it.Serial), App.AlDataName);
            if (rs.Count < 2) return;
            Pdesc.Text = rs[1][0];
            Phone.Text = rs[1][1];
            Address.Text = rs[1][2];
            // The patient's doctor is filled in only when no doctor is chosen yet, so an earlier
            // choice is kept.
            if (Cdoctor.SelectedIndex == -1) DataBase.SetComboSelection(Cdoctor, rs[1][3]);
        }

        private void Add_Click(object sender, EventArgs e)
        {
            Item it = Ctest.SelectedItem as Item;
            if (it == null) return;
            // The price is read from the tests table at the moment the test is added.
            AddTest(it.Serial, it.Descx, DataAccess.ExecVal("select price from tests where ref=" + Num(it.Serial), App.AlDataName));
            Calc(null, null);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A lab, a patient description and at least one test are required before saving.
            if (Clab.SelectedItem == null || Pdesc.Text == "" || Grid1.Rows.Count == 0) { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            input k = new input(t);
            k.ShowDialog();
            // The dialog writes into t, and an empty result loads nothing.
            if (t.Text != "") GetRec(t.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Acts only on a request with a ref, and only when Wind.Assert returns true. The
            // request and its tests are removed in two separate Exec calls.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from request where ref=" + Num(Reference.Text), App.TransName);
                DataAccess.Exec("delete from requestd where ref=" + Num(Reference.Text), App.TransName);
                Clear();
            }
        }
    }
}
