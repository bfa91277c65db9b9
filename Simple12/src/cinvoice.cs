/*
 * Edits surgery invoices stored as one cinv header row plus cinvd line rows that share the same
 * ref. The constructor fills the lookup combos and builds a four-column line grid, then Clear sets
 * the defaults. Calc recomputes the line totals, Total and Amount whenever a grid cell edit ends
 * or the fees, discount or tax text changes. GetRec loads a saved invoice into the controls.
 * SaveRec writes the controls back by deleting and re-inserting both tables for the ref, and Num
 * and Esc shape every value placed into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A surgery invoice (cinv, lines in cinvd): the patient (guest), the paying company (payee,
    /// an authority serial), the doctor and his fees. Total is the lines' sum; the amount is
    /// total + doctor's fees - discount + tax.
    /// </summary>
    public partial class cinvoice : Form
    {
        public cinvoice()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Cpatient, "patient", App.AlDataName);
            DataBase.FillCombo(Cdoctor, "doctors", App.AlDataName);
            DataBase.FillCurr(Curr);
            // Payee items come from authority rows, read from index 1 as in every query in this
            // form, and the serial is passed as both of Item's first two arguments.
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from authority order by descx", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) Cpayee.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            // Column order matters: Calc and SaveRec read cells by index (0 description, 1 price,
            // 2 qty, 3 total), and total is read-only because Calc writes it.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[c].Width = 350;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(Calc);
            DocFees.TextChanged += new EventHandler(Calc);
            Disc.TextChanged += new EventHandler(Calc);
            Stax.TextChanged += new EventHandler(Calc);
            Clear();
        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture float, else "0". For
        /// example, " 12.5 " gives "12.5", null or "abc" gives "0", and "1,000" gives "0" because
        /// thousands separators are not allowed.
        /// </summary>
        static string Num(object v)
        {
            double d;
            string s = v == null ? "" : v.ToString();
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Cannot throw, since Num hands back either parseable text or "0".
        /// </summary>
        static double Val(object v)
        {
            return double.Parse(Num(v), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        static string Esc(object s)
        {
            return s == null ? "" : s.ToString().Replace("'", "''");
        }

        void Calc(object sender, EventArgs e)
        {
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Skips the grid's blank entry row so it adds no zero line.
                if (Grid1.Rows[i].IsNewRow) continue;
                double l = Val(Grid1.Rows[i].Cells[1].Value) * Val(Grid1.Rows[i].Cells[2].Value);
                Grid1.Rows[i].Cells[3].Value = l.ToString(CultureInfo.InvariantCulture);
                t += l;
            }
            Total.Text = t.ToString(CultureInfo.InvariantCulture);
            Amount.Text = (t + Val(DocFees.Text) - Val(Disc.Text) + Val(Stax.Text)).ToString(CultureInfo.InvariantCulture);
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Cpatient.SelectedIndex = -1;
            Cpayee.SelectedIndex = -1;
            Cdoctor.SelectedIndex = -1;
            Descx.Text = "";
            Grid1.Rows.Clear();
            DocFees.Text = "0";
            Disc.Text = "0";
            Stax.Text = "0";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
            Calc(null, null);
        }

        public void GetRec(string rf)
        {
            // Clearing first means an unknown ref leaves a blank form with Reference still empty.
            Clear();
            List<List<string>> r = DataAccess.ExecQuary("select [date],guest,payee,doctor,docfees,disc,stax,curr,rate,descx from cinv where ref=" + Num(rf), App.TransName);
            if (r.Count < 2) return;
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(r[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cpatient, r[1][1]);
            DataBase.SetComboSelection(Cpayee, r[1][2]);
            DataBase.SetComboSelection(Cdoctor, r[1][3]);
            DocFees.Text = r[1][4];
            Disc.Text = r[1][5];
            Stax.Text = r[1][6];
            DataBase.SetComboSelection(Curr, r[1][7]);
            Rate.Text = r[1][8];
            Descx.Text = r[1][9];
            // Lines load after the header; Calc then rebuilds line totals, Total and Amount from
            // price and qty rather than from stored totals.
            r = DataAccess.ExecQuary("select descx,price,qty from cinvd where ref=" + Num(rf), App.TransName);
            for (int i = 1; i < r.Count; i++)
            {
                int n = Grid1.Rows.Add();
                Grid1.Rows[n].Cells[0].Value = r[i][0];
                Grid1.Rows[n].Cells[1].Value = r[i][1];
                Grid1.Rows[n].Cells[2].Value = r[i][2];
            }
            Calc(null, null);
        }

        public string SaveRec()
        {
            // Commits an in-progress cell edit so its value is in the grid before the totals are
            // recomputed and saved.
            Grid1.EndEdit();
            Calc(null, null);
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from cinv", App.TransName);
                // A new invoice takes max(ref)+1, or 1 when the query returns an empty string; for
                // example, a max of 41 gives 42.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string rf = Num(Reference.Text);
            List<string> sql = new List<string>();
            // Saving replaces the record: both tables are cleared for this ref and then the header
            // and lines are inserted again, so edits and new invoices take the same path.
            sql.Add("delete from cinv where ref=" + rf);
            sql.Add("delete from cinvd where ref=" + rf);
            // unit is written empty and id, atax and dtax as 0; a blank rate is stored as 1.
            sql.Add("insert into cinv(ref,id,[date],guest,[unit],payee,doctor,docfees,total,disc,stax,atax,dtax,amount,curr,rate,descx) values(" + rf + ",0," +
                App.PrepDate(Edate.Value) + "," + Num(DataBase.GetComboSelection(Cpatient)) + ",''," + Num(DataBase.GetComboSelection(Cpayee)) + "," +
                Num(DataBase.GetComboSelection(Cdoctor)) + "," + Num(DocFees.Text) + "," + Num(Total.Text) + "," + Num(Disc.Text) + "," + Num(Stax.Text) +
                ",0,0," + Num(Amount.Text) + "," + Num(DataBase.GetComboSelection(Curr)) + "," + (Rate.Text == "" ? "1" : Num(Rate.Text)) + ",'" + Esc(Descx.Text) + "')");
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // Rows with no description are skipped. item is the grid position plus one, so a
                // skipped row leaves a gap in the numbering.
                if (row.IsNewRow || row.Cells[0].Value == null) continue;
                sql.Add("insert into cinvd(ref,edate,item,descx,price,qty,total) values(" + rf + "," + App.PrepDate(Edate.Value) + "," + (i + 1) + ",'" +
                    Esc(row.Cells[0].Value) + "'," + Num(row.Cells[1].Value) + "," + Num(row.Cells[2].Value) + "," + Num(row.Cells[3].Value) + ")");
            }
            DataAccess.Exec(sql, App.TransName);
            return Reference.Text;
        }

        private void Cpatient_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = Cpatient.SelectedItem as Item;
            if (it == null) return;
            // The patient's doctor and place fill the doctor and payee combos only when those are
            // still unselected, so a choice already made is kept.
            List<List<string>> rs = DataAccess.ExecQuary("select doctor,place from patient where ref=" + Num(it.Serial), App.AlDataName);
            if (rs.Count < 2) return;
            if (Cdoctor.SelectedIndex == -1) DataBase.SetComboSelection(Cdoctor, rs[1][0]);
            if (Cpayee.SelectedIndex == -1) DataBase.SetComboSelection(Cpayee, rs[1][1]);
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A patient is the only field required before saving.
            if (Cpatient.SelectedItem == null) { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            // The dialog writes the typed ref into t; an empty result loads nothing.
            input k = new input(t);
            k.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Deletion runs only for a loaded invoice and only when Wind.Assert() returns true;
            // the header and lines are removed, then the form is cleared.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from cinv where ref=" + Num(Reference.Text), App.TransName);
                DataAccess.Exec("delete from cinvd where ref=" + Num(Reference.Text), App.TransName);
                Clear();
            }
        }
    }
}
