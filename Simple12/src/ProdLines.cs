/*
 * Edits production lines and their stations. Picking a list entry loads the line and its stations
 * into the grid; Save writes the line, then replaces all of its station rows; Delete removes both.
 * Reference.Tag holds the serial of the loaded line, and null means a new line, so Save inserts
 * instead of updating. Each grid row's Tag holds its station number, which Save keeps and uses to
 * number new rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The production lines: enterprise records of type 9 (ref, descx), with their stations in
    /// prodlined (serial = the line, serx = the station's number on the line, descx, hours) as the
    /// routings (bor), the production notes and the follow-up reports read them.
    /// </summary>
    public partial class ProdLines : Form
    {
        public ProdLines()
        {
            InitializeComponent();
            App.Rtl(this);
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[c].Width = 300;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("hours"));
            Grid1.Columns[c].Width = 100;
            LoadAll();
        }

        /// <summary>
        /// Parses with the current culture and writes the number in invariant form, so a culture
        /// with a decimal comma turns "2,5" into "2.5" for SQL; null or unparsable values such as
        /// "abc" give "0".
        /// </summary>
        static string Num(object v)
        {
            double d;
            if (v != null && double.TryParse(v.ToString(), out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, e.g. it's becomes
        /// it''s; null becomes an empty string.
        /// </summary>
        static string Quote(object v)
        {
            return v == null ? "" : v.ToString().Replace("'", "''");
        }

        void LoadAll()
        {
            List1.Items.Clear();
            DataBase.FillType(List1, "9");
        }

        void Clear()
        {
            Reference.Text = "";
            // A null Tag is what makes the next Save create a new line instead of updating one.
            Reference.Tag = null;
            Descx.Text = "";
            Grid1.Rows.Clear();
        }

        public void GetRec(string serial)
        {
            Clear();
            Item it = Item.GetBySerial(serial);
            // When the lookup finds no serial, the form stays cleared and Tag stays null.
            if (it.Serial == null) return;
            Reference.Tag = serial;
            Reference.Text = it.Ref;
            Descx.Text = it.Descx;
            List<List<string>> rs = DataAccess.ExecQuary("select serx,descx,hours from prodlined where serial=" + serial + " order by serx", App.DataName);
            // Row 0 of the result is skipped by starting at 1; the query's order by serx keeps
            // stations in number order.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The station number stays on the row so Save can write it back unchanged.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                Grid1.Rows[r].Cells[1].Value = rs[i][2];
            }
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (List1.SelectedItem != null) GetRec(((Item)List1.SelectedItem).Serial);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
            Descx.Focus();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text == "")
            {
                MessageBox.Show("Name Not Deifned");
                return;
            }
            // Commits the cell being edited so its value is read below.
            Grid1.EndEdit();
            string serial;
            // Item.SaveNew returns the serial of the newly created record, which the station rows
            // then use.
            if (Reference.Tag == null)
                serial = Item.SaveNew(DataItem.GetTypeCode("9"), Descx.Text, "9", Reference.Text, "enterprise", App.DataName);
            else
            {
                serial = Reference.Tag.ToString();
                DataAccess.Exec("update enterprise set ref='" + Quote(Reference.Text) + "',descx='" + Quote(Descx.Text) + "' where serial=" + serial, App.DataName);
            }
            // A station keeps its number; new stations are numbered after the highest one.
            long next = 0;
            // Example: tags 1, 2 and 5 give next = 5, so two new rows become 6 and 7; gaps are
            // kept.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                long n;
                if (Grid1.Rows[i].Tag != null && long.TryParse(Grid1.Rows[i].Tag.ToString(), out n) && n > next) next = n;
            }
            List<string> sqls = new List<string>();
            // All stations are deleted and re-inserted in one Exec call, so rows removed from the
            // grid disappear.
            sqls.Add("delete from prodlined where serial=" + serial);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // Skips the grid's blank entry row and rows without a description; empty hours
                // become 0 through Num.
                if (row.IsNewRow || row.Cells[0].Value == null) continue;
                if (row.Tag == null) row.Tag = (++next).ToString();
                sqls.Add("insert into prodlined(serial,serx,descx,hours) values(" + serial + "," + row.Tag.ToString() + ",'" + Quote(row.Cells[0].Value) + "'," + Num(row.Cells[1].Value) + ")");
            }
            DataAccess.Exec(sqls, App.DataName);
            LoadAll();
            // Reloading sets Reference.Tag, so a second Save of a new line updates it instead of
            // adding another.
            GetRec(serial);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing happens when no line is loaded or Wind.Assert returns false.
            if (Reference.Tag == null || !Wind.Assert()) return;
            string serial = Reference.Tag.ToString();
            // Stations are removed before the line record they belong to.
            DataAccess.Exec("delete from prodlined where serial=" + serial, App.DataName);
            DataAccess.Exec("delete from enterprise where serial=" + serial, App.DataName);
            Clear();
            LoadAll();
        }
    }
}
