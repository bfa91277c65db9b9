/*
 * Lists the students of one certificate and semester who have no room in the assign table in a
 * read-only grid, and returns the rows the user selects through Selection. The constructor runs
 * one student query, then one room lookup per student. Go_Click copies each selected row's cells
 * as strings and closes the form. The caller must assign Selection before Go is clicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Drawing.Text;
using System.Windows.Forms;

using QuaneNix;

namespace Simple12
{
    public partial class choose : Form
    {
        /// <summary>
        /// Go_Click fills this with one list of strings per selected row, in column order: number,
        /// name, gender, class.
        /// </summary>
        public List<List<string>> Selection;

        public choose(string cf,string sm)
        {
            InitializeComponent();

            QuaneNix.App.Rtl(this);

            int i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("num"));
            grid1.Columns[i].Width = 60;
            i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            grid1.Columns[i].Width = 200;
            i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("gender"));
            grid1.Columns[i].Width = 70;
            i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("class"));
            grid1.Columns[i].Width = 70;

            int c1 = 0;

            List<List<string>> part = QuaneNix.DataAccess.ExecQuary("select reference,description,mtype,class from student where certificate="+SqlNumber(cf)+" and semister="+SqlNumber(sm), QuaneNix.App.SchoolName);
            // Row 0 of the returned list is skipped; data is read from index 1 on.
            for (int j = 1; j < part.Count; j++)
            {
                string room = QuaneNix.DataAccess.ExecVal("select room from assign where reference=" + SqlNumber(part[j][0]),QuaneNix.App.TransName);
                // Only students whose room lookup returns an empty string get a row.
                if (room == "")
                {
                    i = grid1.Rows.Add();

                    // Row backgrounds alternate, starting with Gainsboro.
                    if (c1 == 0) { c1 = 1; grid1.Rows[i].DefaultCellStyle.BackColor = Color.Gainsboro; }
                    else { c1 = 0; grid1.Rows[i].DefaultCellStyle.BackColor = Color.GhostWhite; }

                    grid1.Rows[i].Cells[0].Value = part[j][0];
                    grid1.Rows[i].Cells[1].Value = part[j][1];
                    // A type of "0" shows the female label; any other value shows male.
                    if (part[j][2] == "0") grid1.Rows[i].Cells[2].Value = QuaneNix.Dictionary.GetProgLabel("female");
                    else grid1.Rows[i].Cells[2].Value = QuaneNix.Dictionary.GetProgLabel("male");
                    grid1.Rows[i].Cells[3].Value = part[j][3];
                }
            }
           
            Tag = null;
        }

        /// <summary>
        /// Rewrites a numeric string in invariant form for the SQL text, so "1,000" becomes "1000"
        /// and "abc" becomes NULL.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Selection.Clear();
            for (int i = 0; i < grid1.SelectedRows.Count; i++)
            {
                List<string> part = new List<string>();
                for (int j = 0; j < grid1.Columns.Count; j++)
                {
                    // Null cells are set to "" so that ToString cannot throw.
                    if (grid1.SelectedRows[i].Cells[j].Value == null) grid1.SelectedRows[i].Cells[j].Value = "";
                    part.Add(grid1.SelectedRows[i].Cells[j].Value.ToString());
                }
                Selection.Add(part);
            }

            Close();
        }
    }
}
