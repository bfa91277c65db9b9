/*
 * Edits drug rows together with their dose lines. Picking a drug in the list reads its drugs row
 * into the fields and its drugsd rows into the one-column dose grid. Saving replaces both tables'
 * rows for that ref with one batch of deletes and inserts, and a drug without a ref first gets the
 * next number after the largest one. The "..." button opens an editor for drugcomp and then
 * refills the company combo while keeping the current choice.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The medicines (drugs: ref, descx, company, speciality) with their usual doses (drugsd:
    /// ref, dose), which the prescription dialog offers. The companies are drugcomp rows.
    /// </summary>
    public partial class drugs : Form
    {
        public drugs()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Ccompany, "drugcomp", App.AlDataName);
            DataBase.FillCombo(Cspec, "speciality", App.AlDataName);
            // Add returns the new column's index, which is used to set the width. This single
            // column, index 0, holds the dose text that GetRec fills and SaveRec reads.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("dose"));
            Grid1.Columns[c].Width = 380;
            LoadList();
        }

        static string Num(string s)
        {
            double d;
            // Gives back the trimmed text if it parses as an invariant-culture number, otherwise
            // "0". Every ref and combo value written into this form's SQL passes through it.
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        void LoadList()
        {
            List1.Items.Clear();
            // Drugs are ordered by name; row 0 of the result is skipped.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from drugs order by descx", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            Descx.Text = "";
            Ccompany.SelectedIndex = -1;
            Cspec.SelectedIndex = -1;
            Grid1.Rows.Clear();
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select descx,company,speciality from drugs where ref=" + Num(rf), App.AlDataName);
            // Fewer than two rows means no drug has this ref, so the form stays cleared and
            // Reference stays empty.
            if (rs.Count < 2) return;
            Reference.Text = rf;
            Descx.Text = rs[1][0];
            DataBase.SetComboSelection(Ccompany, rs[1][1]);
            DataBase.SetComboSelection(Cspec, rs[1][2]);
            rs = DataAccess.ExecQuary("select dose from drugsd where ref=" + Num(rf), App.AlDataName);
            // Rows.Add returns the index of the new row, and its first cell gets the dose.
            for (int i = 1; i < rs.Count; i++) Grid1.Rows[Grid1.Rows.Add()].Cells[0].Value = rs[i][0];
        }

        public string SaveRec()
        {
            // Commits a cell that is still being edited, so its typed value is seen by the loop
            // below.
            Grid1.EndEdit();
            if (Reference.Text == "")
            {
                // A new drug takes the largest ref plus one: if the largest is 41, the new ref is
                // 42. With an empty result the new ref is 1.
                string mx = DataAccess.ExecVal("select max(ref) from drugs", App.AlDataName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string rf = Num(Reference.Text);
            List<string> sql = new List<string>();
            // Both tables are cleared for this ref and rewritten, so a dose removed from the grid
            // is gone after saving. The same statements serve new and existing drugs.
            sql.Add("delete from drugs where ref=" + rf);
            sql.Add("delete from drugsd where ref=" + rf);
            // Single quotes in the name are doubled for the SQL literal; unselected combos go in
            // as 0.
            sql.Add("insert into drugs(ref,descx,company,speciality) values(" + rf + ",'" + Descx.Text.Replace("'", "''") + "'," +
                Num(DataBase.GetComboSelection(Ccompany)) + "," + Num(DataBase.GetComboSelection(Cspec)) + ")");
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                object v = Grid1.Rows[i].Cells[0].Value;
                // Skips the grid's blank entry row and empty cells, so blank doses are not saved.
                if (Grid1.Rows[i].IsNewRow || v == null || v.ToString() == "") continue;
                sql.Add("insert into drugsd(ref,dose) values(" + rf + ",'" + v.ToString().Replace("'", "''") + "')");
            }
            // The whole statement list goes to one Exec call, with the deletes first.
            DataAccess.Exec(sql, App.AlDataName);
            LoadList();
            return Reference.Text;
        }

        private void Comp_Click(object sender, EventArgs e)
        {
            List<Item> fields = new List<Item>();
            fields.Add(new Item("drugcomp", App.AlDataName, Dictionary.GetProgLabel("company")));
            dataenter enter = new dataenter(fields);
            enter.ShowDialog();
            // The company chosen before the dialog is read first and selected again after the
            // combo is refilled from drugcomp.
            string cur = DataBase.GetComboSelection(Ccompany);
            DataBase.FillCombo(Ccompany, "drugcomp", App.AlDataName);
            DataBase.SetComboSelection(Ccompany, cur);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                // The drug and its doses are removed in two separate Exec calls.
                DataAccess.Exec("delete from drugs where ref=" + Num(Reference.Text), App.AlDataName);
                DataAccess.Exec("delete from drugsd where ref=" + Num(Reference.Text), App.AlDataName);
                Clear();
                LoadList();
            }
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = List1.SelectedItem as Item;
            if (it != null) GetRec(it.Serial);
        }
    }
}
