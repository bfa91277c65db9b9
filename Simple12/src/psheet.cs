/*
 * Lists the parameters whose ref matches Spec in a two-column grid and fills each row with this
 * patient's value from parmval. GetRec shows the most recent value for each parameter. GetRecd
 * runs when the Edate picker changes and shows the value recorded on the picked date.
 * Double-clicking a row opens a modal parmval dialog for that parameter and then reloads through
 * GetRec.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Drawing.Drawing2D;

namespace Simple12
{
    public partial class psheet : System.Windows.Forms.Form
    {
        public string Patient;
        public string Spec;
        public psheet(string spec, string pat)
        {
            InitializeComponent();
            Spec = spec;
            Patient = pat;
            App.Rtl(this);
            // App.Lang 0 selects the headers in the first language, and any other value gives
            // English ones. Column 0 holds the parameter description and column 1 its value.
            if (App.Lang == 0) { int n = grid1.Columns.Add("", "المتغير"); grid1.Columns[n].Width = 200; n = grid1.Columns.Add("", "القيمة"); grid1.Columns[n].Width = 250; }

            else { int n = grid1.Columns.Add("", "Parameter"); grid1.Columns[n].Width = 200; n = grid1.Columns.Add("", "Value"); grid1.Columns[n].Width = 250; }
            grid1.DoubleClick += new EventHandler(gridclick);

            GetRec();
        }
        /// <summary>
        /// Returns the digits of value parsed as a long, or "0" when it does not parse, so only a
        /// number reaches the SQL text. For example, " 12" gives "12", while "12a" or null gives
        /// "0".
        /// </summary>
        private static string SqlNumber(string value)
        {
            long n;
            return long.TryParse(value, out n) ? n.ToString() : "0";
        }
        private void GetRec()
        {
            grid1.Rows.Clear();
            List<List<string>> reso = DataAccess.ExecQuary("select serial,descx from parms where ref="+SqlNumber(Spec), App.AlDataName);
            for (int r = 1; r < reso.Count; r++)
            {
                int i = grid1.Rows.Add();
                grid1.Rows[i].Height = 60;
                // The row Tag keeps the parameter serial that gridclick hands to parmval.
                grid1.Rows[i].Tag = reso[r][0];
                grid1.Rows[i].Cells[0].Value = reso[r][1];
                List<List<string>> reso2 = DataAccess.ExecQuary(
                    "select valued from parmval where patient=" + SqlNumber(Patient) + " and parameter=" + reso[r][0] +" order by serial desc" , App.AlDataName);
                // Rows come newest first by serial, and index 1 is the first row after the skipped
                // row 0, so the cell shows the latest value; with no value the cell stays empty.
                if (reso2.Count > 1) grid1.Rows[i].Cells[1].Value = reso2[1][0];
            }

        }
        private void GetRecd()
        {
            grid1.Rows.Clear();
                  List<List<string>> reso = DataAccess.ExecQuary("select serial,descx from parms where ref=" + SqlNumber(Spec), App.AlDataName);
            for (int r = 1; r < reso.Count; r++)
            {
                int i = grid1.Rows.Add();
                grid1.Rows[i].Height = 60;
                grid1.Rows[i].Tag = reso[r][0];
                grid1.Rows[i].Cells[0].Value = reso[r][1];
                List<List<string>> reso2 = DataAccess.ExecQuary(
                    "select valued from parmval where patient=" + SqlNumber(Patient) + " and parameter=" + reso[r][0] + " and edate="+App.PrepDate(Edate.Value), App.AlDataName);
                if (reso2.Count > 1) grid1.Rows[i].Cells[1].Value = reso2[1][0];
            }

        }
        private void Edate_ValueChanged(object sender, EventArgs e)
        {
            GetRecd();
        }
        private void gridclick(object sender, EventArgs e)
        {
            // The grid's blank new row has no Tag, so double-clicking it does nothing.
            if (grid1.CurrentRow.Tag != null)
            {
                parmval w = new parmval(Patient, grid1.CurrentRow.Tag.ToString());
                w.ShowDialog();
                // Reloads with GetRec, so the grid goes back to latest values even after a date
                // was picked.
                GetRec();
            }       
        }
    }
}
