using System;
using System.Collections.Generic;
using System.Windows.Forms;

#region قوانين
namespace Simple12
{
    public partial class LabRep : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public LabRep()
        {
            InitializeComponent();
            QuaneNix.App.Rtl(this);
            QuaneNix.App.FillCombox(Cdoctor, "doctors", QuaneNix.App.AlDataName);
            List<List<string>> rs = QuaneNix.DataAccess.ExecQuary("select serial,descx from authority order by descx", QuaneNix.App.AlDataName);
            for (int i = 1; i < rs.Count; i++) Cplace.Items.Add(new QuaneNix.Item(rs[i][0], rs[i][0], rs[i][1]));
            QuaneNix.App.FillCombox(Clab, "labs", QuaneNix.App.AlDataName);
            QuaneNix.DataBase.FillType(Cperson, "13");
            QuaneNix.App.FillMonth(Cmonth);
            ShapGrid();
            if (QuaneNix.App.Lang == 0)
            {
                Ctype.Items.Add("طلبات");
                Ctype.Items.Add("عينات");
                Ctype.Items.Add("نتائج");
                Ctype.Items.Add("إختبارات");
            }
            else
            {
                Ctype.Items.Add("Requests");
                Ctype.Items.Add("Samples");
                Ctype.Items.Add("Results");
                Ctype.Items.Add("Tests");
            }
        }

        private void ShapTest()
        {
            grid1.Columns.Clear();
            int i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("num"));
            grid1.Columns[i].Width = 80;
            i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            grid1.Columns[i].Width = 280;
            i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("qty"));
            grid1.Columns[i].Width = 80;
            i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("value"));
            grid1.Columns[i].Width = 80;
        }

        private void ShapGrid()
        {
            grid1.Columns.Clear();
            int i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            grid1.Columns[i].Width = 90;
            i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("test"));
            grid1.Columns[i].Width = 180;
            i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("doctor"));
            grid1.Columns[i].Width = 180;
            i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("patient"));
            grid1.Columns[i].Width = 180;
            i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("analyst"));
            grid1.Columns[i].Width = 180;
            i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("company"));
            grid1.Columns[i].Width = 180;
            if (Ctype.SelectedIndex == 0)
            {
                i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("amount"));
                grid1.Columns[i].Width = 70;
            }
        }

        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int i = Cmonth.SelectedIndex + 1;
                int iy = Sdate.Value.Year;
                Sdate.Value = new DateTime(iy, i, 1);
                Edate.Value = new DateTime(iy, i, DateTime.DaysInMonth(iy, i));
            }
            catch (Exception)
            {
            }
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            QuaneNix.App.ShowExcel(grid1);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Ctype.SelectedIndex == -1) Ctype.SelectedIndex = 0;
            ShapGrid();
            Total.Text = "";
            string filter = "";
            if (Clab.SelectedItem != null)
            {
                filter = " where lab=" + QuaneNix.DataBase.GetComboSelection(Clab);
            }
            if (Cdoctor.SelectedItem != null)
            {
                if (filter == "") filter = " where doctor=" + QuaneNix.DataBase.GetComboSelection(Cdoctor);
                else filter = filter + " and doctor=" + QuaneNix.DataBase.GetComboSelection(Cdoctor);
            }
            if (Cplace.SelectedItem != null)
            {
                if (filter == "") filter = " where company=" + QuaneNix.DataBase.GetComboSelection(Cplace);
                else filter = filter + " and company=" + QuaneNix.DataBase.GetComboSelection(Cplace);
            }
            if (Cperson.SelectedItem != null)
            {
                if (filter == "") filter = " where person=" + QuaneNix.DataBase.GetComboSelection(Cperson);
                else filter = filter + " and person=" + QuaneNix.DataBase.GetComboSelection(Cperson);
            }
            List<List<string>> list = new List<List<string>>();
            double tot = 0;
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    if (filter == "") filter = " where edate>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and edate<=" + QuaneNix.App.PrepDate(Edate.Value);
                    else filter = filter + " and edate>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and edate<=" + QuaneNix.App.PrepDate(Edate.Value);
                    tot = 0;
                    list = QuaneNix.DataAccess.ExecQuary("select ref,edate,doctor,patient,lab,amount,person from request" + filter, QuaneNix.App.TransName);
                    for (int i = 1; i < list.Count; i++)
                    {
                        List<List<string>> requestLines = QuaneNix.DataAccess.ExecQuary("select descx,price from requestd where ref=" + list[i][0] + " and lab=" + list[i][4], QuaneNix.App.TransName);
                        for (int j = 1; j < requestLines.Count; j++)
                        {
                            int k = grid1.Rows.Add();
                            grid1.Rows[k].Tag = list[i][0];
                            grid1.Rows[k].Cells[0].Value = QuaneNix.App.AdjustDate(list[i][1]);
                            grid1.Rows[k].Cells[1].Value = requestLines[j][0];
                            grid1.Rows[k].Cells[2].Value = QuaneNix.DataAccess.ExecVal("select descx from doctors where ref=" + list[i][2], QuaneNix.App.AlDataName);
                            grid1.Rows[k].Cells[3].Value = QuaneNix.DataAccess.ExecVal("select descx from patient where ref=" + list[i][3], QuaneNix.App.AlDataName);
                            grid1.Rows[k].Cells[4].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][6], QuaneNix.App.DataName);
                            string place = QuaneNix.DataAccess.ExecVal("select place from patient where ref=" + list[i][3], QuaneNix.App.AlDataName);
                            grid1.Rows[k].Cells[5].Value = QuaneNix.DataAccess.ExecVal("select descx from authority where serial=" + place, QuaneNix.App.AlDataName);
                            grid1.Rows[k].Cells[6].Value = requestLines[j][1];
                        }
                        tot += double.Parse(list[i][5]);
                    }
                    Total.Text = tot.ToString(QuaneNix.App.Format);
                    break;
                case 1:
                    if (filter == "") filter = " where edate>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and edate<=" + QuaneNix.App.PrepDate(Edate.Value);
                    else filter = filter + " and edate>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and edate<=" + QuaneNix.App.PrepDate(Edate.Value);
                    list = QuaneNix.DataAccess.ExecQuary("select ref,edate,test,doctor,patient,company,lab,person from samples" + filter, QuaneNix.App.AlDataName);
                    for (int i = 1; i < list.Count; i++)
                    {
                        int k = grid1.Rows.Add();
                        grid1.Rows[k].Tag = list[i][0];
                        grid1.Rows[k].Cells[0].Value = QuaneNix.App.AdjustDate(list[i][1]);
                        grid1.Rows[k].Cells[1].Value = QuaneNix.DataAccess.ExecVal("select descx from tests where ref=" + list[i][2], QuaneNix.App.AlDataName);
                        grid1.Rows[k].Cells[2].Value = QuaneNix.DataAccess.ExecVal("select descx from doctors where ref=" + list[i][3], QuaneNix.App.AlDataName);
                        grid1.Rows[k].Cells[3].Value = QuaneNix.DataAccess.ExecVal("select descx from patient where ref=" + list[i][4], QuaneNix.App.AlDataName);
                        grid1.Rows[k].Cells[4].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][7], QuaneNix.App.DataName);
                        grid1.Rows[k].Cells[5].Value = QuaneNix.DataAccess.ExecVal("select descx from authority where serial=" + list[i][5], QuaneNix.App.AlDataName);
                    }
                    break;
                case 2:
                    if (filter == "") filter = " where rdate>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and rdate<=" + QuaneNix.App.PrepDate(Edate.Value);
                    else filter = filter + " and rdate>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and rdate<=" + QuaneNix.App.PrepDate(Edate.Value);
                    list = QuaneNix.DataAccess.ExecQuary("select ref,rdate,test,doctor,patient,company,lab,person from testres" + filter, QuaneNix.App.AlDataName);
                    for (int i = 1; i < list.Count; i++)
                    {
                        int k = grid1.Rows.Add();
                        grid1.Rows[k].Tag = list[i][0];
                        grid1.Rows[k].Cells[0].Value = QuaneNix.App.AdjustDate(list[i][1]);
                        grid1.Rows[k].Cells[1].Value = QuaneNix.DataAccess.ExecVal("select descx from tests where ref=" + list[i][2], QuaneNix.App.AlDataName);
                        grid1.Rows[k].Cells[2].Value = QuaneNix.DataAccess.ExecVal("select descx from doctors where ref=" + list[i][3], QuaneNix.App.AlDataName);
                        grid1.Rows[k].Cells[3].Value = QuaneNix.DataAccess.ExecVal("select descx from patient where ref=" + list[i][4], QuaneNix.App.AlDataName);
                        grid1.Rows[k].Cells[4].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][7], QuaneNix.App.DataName);
                        grid1.Rows[k].Cells[5].Value = QuaneNix.DataAccess.ExecVal("select descx from authority where serial=" + list[i][5], QuaneNix.App.AlDataName);
                    }
                    break;
                case 3:
                    ShapTest();
                    filter = " where edate>=" + QuaneNix.App.PrepDate(Sdate.Value) + " and edate<=" + QuaneNix.App.PrepDate(Edate.Value);
                    double totam = 0;
                    list = QuaneNix.DataAccess.ExecQuary("select test,sum(price) from requestd" + filter + " group by test", QuaneNix.App.TransName);
                    for (int i = 1; i < list.Count; i++)
                    {
                        int k = grid1.Rows.Add();
                        grid1.Rows[k].Cells[0].Value = list[i][0];
                        grid1.Rows[k].Cells[1].Value = QuaneNix.DataAccess.ExecVal("select descx from tests where ref=" + list[i][0], QuaneNix.App.AlDataName);
                        grid1.Rows[k].Cells[2].Value = QuaneNix.DataAccess.ExecVal("select count(*) from requestd" + filter + " and test=" + list[i][0], QuaneNix.App.TransName);
                        grid1.Rows[k].Cells[3].Value = list[i][1];
                        totam += double.Parse(list[i][1]);
                    }
                    Total.Text = totam.ToString(QuaneNix.App.Format);
                    break;
            }
            Cursor = Cursors.Default;
        }
    }
}
#endregion
