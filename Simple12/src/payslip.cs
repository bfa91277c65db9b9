using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The pay slip of one employee for a month: basic salary, each allowance and deduction,
    /// insurance, tax, penalties, absence, loans, overtime and the net, as Salary computes them
    /// (Att and Ign are the salary report's attendance options).
    /// </summary>
    public partial class payslip : Form
    {
        int Att, Ign;

        public payslip(int att, int ign)
        {
            Att = att;
            Ign = ign;
            InitializeComponent();
            App.Rtl(this);
            Payroll.Init();
            List<List<string>> rs = DataAccess.ExecQuary("select serial,code,descx from person where ptype=1 order by descx", App.UserName);
            for (int i = 1; i < rs.Count; i++) Cemp.Items.Add(new Item(rs[i][0], rs[i][1], rs[i][2]));
            App.FillMonth(Cmonth);
            Cmonth.SelectedIndex = DateTime.Now.Month - 1;
            for (int i = 2000; i < 2030; i++) Cyear.Items.Add(i.ToString());
            Cyear.Text = DateTime.Now.Year.ToString();
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[n].Width = 400;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("amount"));
            Grid1.Columns[n].Width = 180;
        }

        void Line(string label, double v)
        {
            int r = Grid1.Rows.Add();
            Grid1.Rows[r].Cells[0].Value = label;
            Grid1.Rows[r].Cells[1].Value = v.ToString(App.Format);
        }

        void Go_Click(object sender, EventArgs e)
        {
            if (Cemp.SelectedItem == null) return;
            Cursor = Cursors.WaitCursor;
            Grid1.Rows.Clear();
            Item emp = (Item)Cemp.SelectedItem;
            Salary s = new Salary(emp.Serial, (Cmonth.SelectedIndex + 1).ToString(), Cyear.Text, Att, Ign);
            Line(Dictionary.GetProgLabel("basic"), s.Basic);
            for (int i = 0; i < s.Allows.Count && i < Payroll.Allows.Count; i++) Line(Payroll.Allows[i].Descx, s.Allows[i]);
            Line(Dictionary.GetProgLabel("overtime"), s.OverTime);
            Line(Dictionary.GetProgLabel("total"), s.Total);
            for (int i = 0; i < s.Deducts.Count && i < Payroll.Deds.Count; i++) Line(Payroll.Deds[i].Descx, s.Deducts[i]);
            Line(Dictionary.GetProgLabel("empinsur"), s.Einsure);
            Line(Dictionary.GetProgLabel("tax"), s.Tax);
            Line(Dictionary.GetProgLabel("pended"), s.Penality);
            Line(Dictionary.GetProgLabel("absence"), s.Absval);
            Line(Dictionary.GetProgLabel("loans"), s.Loan);
            Net.Text = s.Net.ToString(App.Format);
            Cursor = Cursors.Default;
        }
    }
}
