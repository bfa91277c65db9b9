/*
 * Lists one customer's invoices in an aged grid with an Excel export button. The constructor lays
 * out the columns first, then adds one row per qualifying invoice, so column indices used while
 * filling must match the order ShapGrid adds them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public partial class AgeShow : Form
    {
        public AgeShow(CustAge ca, DateTime Sd, DateTime Ed)
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            for (int i = 0; i < ca.Invs.Count; i++)
            {
                // Only invoices dated on or after Sd are shown, and only to serial "99999" or to
                // the user whose serial matches the invoice's Sales value.
                if (ca.Invs[i].Date >= Sd && (App.CurUser.Serial == "99999" || App.CurUser.Serial == ca.Invs[i].Sales))
                {
                    // Counts whole-day steps from the invoice date until passing now: dated three
                    // days ago at 10:00 with now at 09:00 gives 3; a future date gives 0.
                    int nd = 0;
                    DateTime t = ca.Invs[i].Date;
                    while (t < DateTime.Now) { t = t.AddDays(1); nd++; }
                    int n = Grid1.Rows.Add();
                    // The row Tag keeps the invoice's Pays, and cell Tags keep the invoice Id and
                    // customer Ref, for code that reads the row later.
                    Grid1.Rows[n].Tag = ca.Invs[i].Pays;
                    Grid1.Rows[n].Cells[0].Value = ca.Invs[i].Ref;
                    Grid1.Rows[n].Cells[0].Tag = ca.Invs[i].Id;
                    Grid1.Rows[n].Cells[1].Value = ca.Invs[i].Date.ToShortDateString();
                    Grid1.Rows[n].Cells[2].Value = ca.Invs[i].Credit;
                    Grid1.Rows[n].Cells[3].Value = ca.Invs[i].Amount.ToString(App.Format);
                    Grid1.Rows[n].Cells[4].Value = ca.Invs[i].Paid.ToString(App.Format);
                    Grid1.Rows[n].Cells[5].Value = (ca.Invs[i].Amount - ca.Invs[i].Paid).ToString(App.Format);
                    // Age and due period stay blank for settled or overpaid invoices; due period
                    // is age minus credit, e.g. 40 - 30 = 10, and negative while still within
                    // credit.
                    if (ca.Invs[i].Amount - ca.Invs[i].Paid > 0d)
                    {
                        Grid1.Rows[n].Cells[6].Value = nd.ToString();
                        Grid1.Rows[n].Cells[8].Value = (nd - ca.Invs[i].Credit).ToString();
                    }
                    string a = ca.Invs[i].Average.ToString(App.Format);
                    // Prepends "0" only to averages strictly between 0 and 1.
                    if (ca.Invs[i].Average < 1 && ca.Invs[i].Average > 0) a = "0" + a;
                    Grid1.Rows[n].Cells[7].Value = a;
                    Grid1.Rows[n].Cells[9].Value = ca.Name;
                    Grid1.Rows[n].Cells[9].Tag = ca.Ref;
                    Grid1.Rows[n].Cells[10].Value = Item.GetBal(ca.Serial);
                }
                // Pumps pending UI messages once per invoice during the loop.
                Application.DoEvents();
            }
        }
        private void ShapGrid()
        {
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("ref"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[n].Width = 90;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("credit"));
            Grid1.Columns[n].Width = 50;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("paid"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("stand"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("age"));
            Grid1.Columns[n].Width = 60;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("average"));
            Grid1.Columns[n].Width = 50;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("dueperiod"));
            Grid1.Columns[n].Width = 50;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[n].Width = 180;
            Grid1.Columns[n].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("due"));
            Grid1.Columns[n].Width = 70;
            // This loop runs last, so every column ends centered except column 8, left-aligned
            // after it.
            for (int i = 0; i < Grid1.ColumnCount; i++)
                Grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid1.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }
                private void Excel_Click(object sender, EventArgs e)
        {
            // Hands the grid, as filled, to App.ShowExcel.
            App.ShowExcel(Grid1);
        }
    }
}
