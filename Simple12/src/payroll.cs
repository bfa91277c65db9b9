using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Payroll settings (the one row of payroll): shift start and end, hours per month, working
    /// days, the company's and the employee's fixed and variable insurance rates, and the late
    /// allowance. The salary calculation reads them.
    /// </summary>
    public partial class payroll : Form
    {
        TextBox[] Boxes;
        static readonly string[] Cols = { "s1s", "s1e", "hpm", "[day]", "cfi", "cdi", "pfi", "pdi", "late" };

        public payroll()
        {
            InitializeComponent();
            App.Rtl(this);
            Boxes = new TextBox[] { s1s, s1e, hpm, Day, cfi, cdi, pfi, pdi, Late };
            List<List<string>> rs = DataAccess.ExecQuary("select " + string.Join(",", Cols) + " from payroll", App.UserName);
            for (int i = 0; i < Boxes.Length; i++)
                Boxes[i].Text = rs.Count > 1 ? rs[1][i] : "0";
        }

        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d.ToString(CultureInfo.InvariantCulture) : "0";
        }

        void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string cnt = DataAccess.ExecVal("select count(*) from payroll", App.UserName);
            if (cnt != "" && cnt != "0")
            {
                List<string> sets = new List<string>();
                for (int i = 0; i < Boxes.Length; i++) sets.Add(Cols[i] + "=" + Num(Boxes[i].Text));
                DataAccess.Exec("update payroll set " + string.Join(",", sets), App.UserName);
            }
            else
            {
                List<string> vals = new List<string>();
                for (int i = 0; i < Boxes.Length; i++) vals.Add(Num(Boxes[i].Text));
                DataAccess.Exec("insert into payroll(" + string.Join(",", Cols) + ") values(" + string.Join(",", vals) + ")", App.UserName);
            }
            Payroll.Init();
            Cursor = Cursors.Default;
            Close();
        }
    }
}
