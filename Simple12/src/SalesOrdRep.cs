/*
 * Lists sales orders in a read-only grid for a chosen date range and status. The constructor
 * builds eight columns, and Go_Click fills cells by their index, so the two depend on the same
 * column order. Picking a month sets the two date pickers to that month's first and last day. The
 * Go button queries salesord between those dates and works out cost, profit and a status label for
 * each row.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{   public partial class SalesOrdRep : Form
    {
        public SalesOrdRep()
        { InitializeComponent(); App.Rtl(this); App.FillMonth(Cmonth);
          // Go_Click writes cells by position 0 to 7, so any column added or reordered here must
          // be matched there.
          int j = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
          Grid1.Columns[j].Width = 70;
          j = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
          Grid1.Columns[j].Width = 90;
          j = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
          Grid1.Columns[j].Width = 320;
          j = Grid1.Columns.Add("", Dictionary.GetProgLabel("amount"));
          Grid1.Columns[j].Width = 80;
          j = Grid1.Columns.Add("", Dictionary.GetProgLabel("paid"));
          Grid1.Columns[j].Width = 80;
          j = Grid1.Columns.Add("", Dictionary.GetProgLabel("cost"));
          Grid1.Columns[j].Width = 80;
          j = Grid1.Columns.Add("", Dictionary.GetProgLabel("profit"));
          Grid1.Columns[j].Width = 80;
          j = Grid1.Columns.Add("", Dictionary.GetProgLabel("status"));
          Grid1.Columns[j].Width = 80;
        }
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        { if (Cmonth.SelectedIndex == -1) return;
          // The month comes from the combo's position and the year from the current start date;
          // for example, index 1 with a 2024 start date gives 1 Feb to 29 Feb 2024. If anything
          // throws, both pickers are left unchanged.
          try { int mn = Cmonth.SelectedIndex + 1; int yr = Sdate.Value.Year;
                Sdate.Value = new DateTime(yr, mn, 1);
                Edate.Value = new DateTime(yr, mn, DateTime.DaysInMonth(yr, mn));
          } catch (Exception) { }
        }
        private void Go_Click(object sender, EventArgs e)
        { this.Cursor = Cursors.WaitCursor; Grid1.Rows.Clear();
          // The pend option selects rows with flag 0 and the done option selects rows with flag 1.
          string flg = "0"; if (Radio2.Checked) flg = "1";
          List<List<string>> Data = DataAccess.ExecQuary
                          ("select ref,edate,pdesc,amount,pyamount,pramount,camount from salesord where flag=" + flg +
                          " and edate>=" + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + " order by edate", App.TransName);
          // Result index 0 is skipped, so grid rows are filled from index 1 onward.
          for (int i = 1; i < Data.Count; i++)
          { int j = Grid1.Rows.Add(); double pro;
            Grid1.Rows[j].Cells[0].Value = Data[i][0];
            Grid1.Rows[j].Cells[1].Value = App.AdjustDate(Data[i][1]);
            Grid1.Rows[j].Cells[2].Value = Data[i][2];
            Grid1.Rows[j].Cells[3].Value = Data[i][3];
            Grid1.Rows[j].Cells[4].Value = Data[i][4];
            // Cost is pramount plus camount, with blanks counted as zero, and profit is pyamount
            // minus that cost; for example, 500 - (300 + 50) gives 150.
            pro = 0; if (Data[i][5] != "") pro += double.Parse(Data[i][5]);
                     if (Data[i][6] != "") pro += double.Parse(Data[i][6]);
            Grid1.Rows[j].Cells[5].Value = pro.ToString(App.Format);
            Grid1.Rows[j].Cells[6].Value = ((Data[i][4] != "" ? double.Parse(Data[i][4]) : 0) - pro).ToString(App.Format);
            // When both amounts are set, the purchase label written on the next line replaces
            // freight; when neither is set, the status cell stays empty.
            if (Data[i][6] != "" & Data[i][6] != "0") Grid1.Rows[j].Cells[7].Value = Dictionary.GetProgLabel("freight");
            if (Data[i][5] != "" & Data[i][5] != "0") Grid1.Rows[j].Cells[7].Value = Dictionary.GetProgLabel("purchase");
          }
          this.Cursor = Cursors.Default;
        }
    }
}
