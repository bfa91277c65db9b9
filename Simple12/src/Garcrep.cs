using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report of the documents attached to the transactions (the archive table of the pictures
    /// database, as the attachments screen QuaneNix.Archive stores them: sid = the screen, id and
    /// ref = the transaction, yeard = its year, descx, edate, ftype) dated between two dates.
    /// The total is the number of documents.
    /// </summary>
    public partial class Garcrep : Form
    {
        public Garcrep()
        {
            InitializeComponent();
            App.Rtl(this);
            Sdate.Value = new DateTime(DateTime.Now.Year, 1, 1);
            string[] cols = { "date", "type", "ref", "year", "desc", "file" };
            int[] widths = { 90, 160, 80, 70, 330, 70 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        /// <summary>Fills the grid and returns the number of documents listed.</summary>
        public int GetAll()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select edate,sid,ref,yeard,descx,ftype from archive where edate>=" + App.PrepDate(Sdate.Value.Date) +
                " and edate<=" + App.PrepDate(Edate.Value.Date.AddDays(1)) + " order by edate", "pictures");
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = App.AdjustDate(rs[i][0]);
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
                Grid1.Rows[r].Cells[5].Value = rs[i][5];
            }
            Tot.Text = (rs.Count - 1).ToString();
            return rs.Count - 1;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            GetAll();
            Cursor = Cursors.Default;
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
    }
}
