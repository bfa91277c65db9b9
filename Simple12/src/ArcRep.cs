using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report of a department's archive (the archive table of the department's own archive file,
    /// as the archiving screen ArcFrm files the documents): the incoming or outgoing documents
    /// dated between two dates, with their subject, person and correspondent. The total is the
    /// number of documents.
    /// </summary>
    public partial class ArcRep : Form
    {
        public ArcRep()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cdep, "27");
            Cway.Items.Add(Dictionary.GetProgLabel("incoming"));
            Cway.Items.Add(Dictionary.GetProgLabel("outgoing"));
            Sdate.Value = new DateTime(DateTime.Now.Year, 1, 1);
            string[] cols = { "ref", "date", "subjs", "person", "payee", "desc" };
            int[] widths = { 60, 90, 180, 160, 180, 240 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        static string Desc(string serial, string db)
        {
            if (serial == "" || serial == "0") return "";
            return DataAccess.ExecVal("select descx from enterprise where serial=" + serial, db);
        }

        /// <summary>Fills the grid and returns the number of documents listed.</summary>
        public int GetAll()
        {
            Grid1.Rows.Clear();
            string dep = DataBase.GetComboSelection(Cdep);
            if (dep == "0")
            {
                MessageBox.Show("Choose Departement");
                return 0;
            }
            // The same per-department archive file as the archiving screen.
            string db = "arc" + dep + ".mdb";
            if (!File.Exists(App.Path + db)) return 0;
            string w = Cway.SelectedIndex == -1 ? "" : " and way=" + Cway.SelectedIndex;
            List<List<string>> rs = DataAccess.ExecQuary("select serial,edate,subject,person,payee,descx from archive where edate>=" + App.PrepDate(Sdate.Value.Date) +
                " and edate<=" + App.PrepDate(Edate.Value.Date.AddDays(1)) + w + " order by edate", db);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = Desc(rs[i][2], "pictures");
                Grid1.Rows[r].Cells[3].Value = Desc(rs[i][3], App.DataName);
                Grid1.Rows[r].Cells[4].Value = Desc(rs[i][4], App.DataName);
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
