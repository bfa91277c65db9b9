/*
 * Builds a five-column result grid in the constructor and fills it from a LIKE query over the
 * guest table when Find is clicked. Go then copies the current row into App.Choices and closes.
 * The constructor resets App.Choices, so a caller reading it after the form closes never sees a
 * choice left by an earlier form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Guest search: finds guests by family, first name or name and hands the chosen one back
    /// through App.Choices (Ref = guest ref); closing without a choice leaves App.Choices empty.
    /// </summary>
    public partial class Gsearch : Form
    {
        public Gsearch()
        {
            InitializeComponent();
            App.Rtl(this);
            App.Choices = new List<Item>();
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("reference"));
            Grid1.Columns[n].Width = 60;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("family"));
            Grid1.Columns[n].Width = 140;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("fname"));
            Grid1.Columns[n].Width = 140;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[n].Width = 120;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("phone"));
            Grid1.Columns[n].Width = 120;
        }

        /// <summary>
        /// Wraps the box text in % wildcards and doubles single quotes so it stays one SQL string
        /// literal. An empty box gives '%%', which matches any non-null value, so a blank field
        /// does not narrow the search.
        /// </summary>
        static string Like(TextBox t)
        {
            return "'%" + t.Text.Replace("'", "''") + "%'";
        }

        void Find_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,family,fname,name,phone from guest where family like " + Like(Family) +
                " and fname like " + Like(First) + " and name like " + Like(Gname) + " order by family", App.AlDataName);
            // Index 0 of the ExecQuary result is passed over and rows from index 1 on are shown,
            // the same indexing GetRec in Halls uses.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The five cells take the five selected columns in select order: ref, family,
                // fname, name, phone.
                for (int c = 0; c < 5; c++) Grid1.Rows[r].Cells[c].Value = rs[i][c];
            }
            Cursor = Cursors.Default;
        }

        void Go_Click(object sender, EventArgs e)
        {
            App.Choices = new List<Item>();
            // With no current row, or an empty ref cell, nothing is added, so closing hands back
            // an empty App.Choices.
            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Cells[0].Value != null)
            {
                DataGridViewRow r = Grid1.CurrentRow;
                // The guest ref fills both of the first two Item fields, and the name column (cell
                // 3) is the third; Convert.ToString turns a null cell into an empty string.
                App.Choices.Add(new Item(r.Cells[0].Value.ToString(), r.Cells[0].Value.ToString(), Convert.ToString(r.Cells[3].Value)));
            }
            Close();
        }
    }
}
