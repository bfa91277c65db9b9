/*
 * Shows, for each sales rep, sales totals, returns, bonus and amount due over a date range. The
 * constructor builds nine grid columns and selects the current month, and the month handler moves
 * both date pickers to that month. Go runs GetRec, which finds each rep with invoices in sinv for
 * the range and fills one row from sums over sinv and rsinv, the rep's percentage from
 * enterprise.sprice and payee balances from GetSalesDue. Excel exports the grid, and Print opens a
 * report that calls Prep to fill its header, rows and footer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
{
    public partial class SalesRep : Form
    {
         
       public SalesRep()
        {
            InitializeComponent();
       App.Rtl(this);
              App.FillMonth(Cmonth);
              // Setting the index fires Cmonth_SelectedIndexChanged, so the pickers start on the
              // current month's range; the list is zero-based, so May gives index 4.
              Cmonth.SelectedIndex = DateTime.Now.Month - 1;
              ShapGrid();
        }
        /// <summary>
        /// Column order must match the cell indices 0 to 8 that GetRec writes.
        /// </summary>
        void ShapGrid()
        {
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 200;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("cash"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("futures"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("returns"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("net"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("bonus"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("due"));
            Grid1.Columns[i].Width = 80;
        }
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cmonth.SelectedIndex == -1)
                return;
            try
            {
                // The year comes from the start picker, so changing the month keeps the year;
                // February 2024 gives 1 to 29 February, because DaysInMonth accounts for leap
                // years.
                int month = Cmonth.SelectedIndex + 1, year = Sdate.Value.Year;
                Sdate.Value = new DateTime(year, month, 1);
                Edate.Value = new DateTime(year, month, DateTime.DaysInMonth(year, month));
            }
            catch (Exception)
            {


            }
        }


        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            GetRec();
            Cursor = Cursors.Default;
        }

        void GetRec()
        {
            // Clearing first makes each run replace the previous result rather than append to it.
            Grid1.Rows.Clear();
           string sdate = App.PrepDate(Sdate.Value),edate=App.PrepDate(Edate.Value);
           List<List<string>> sales = DataAccess.ExecQuary("select distinct sales from sinv where date>=" +
               sdate + " and date<=" + edate, App.TransName);
           // Starts at index 1, skipping the first row of the ExecQuary result, as GetSalesDue
           // does.
           for (int i = 1; i < sales.Count; i++)
           {
               double rat = 0;
               string rate = DataAccess.ExecVal("select sprice from enterprise where serial="+sales[i][0],App.DataName);
               // sprice is read as a percentage, so 5 becomes 0.05; an empty result leaves the
               // rate at 0 and the bonus at 0.
               if (rate != "") rat = double.Parse(rate) / 100.0;
               int r = Grid1.Rows.Add();
               Item item = Item.GetBySerial(sales[i][0]);
               Grid1.Rows[r].Cells[0].Value = item.Ref;
               Grid1.Rows[r].Cells[1].Value = item.Descx;
               // Invoices with type=1 go to the cash column and type=0 to the futures column, each
               // summed as amount times rate; these raw strings are shown unformatted.
               string cash = DataAccess.ExecVal("select sum(amount*rate) from sinv where sales="+sales[i][0]
                   +" and type=1 and date>="+sdate+" and date<="+edate,App.TransName);
               Grid1.Rows[r].Cells[2].Value = cash;
               string cr =  DataAccess.ExecVal("select sum(amount*rate) from sinv where sales="+sales[i][0]
                   +" and type=0 and date>="+sdate+" and date<="+edate,App.TransName);
               Grid1.Rows[r].Cells[3].Value = cr;
               // Empty sums count as zero. With cash 1000, futures 500 and returns 200, total is
               // 1500, net is 1300, and a 0.05 rate gives a bonus of 65.
               double total = 0;
               if (cash != "") total = double.Parse(cash);
               if (cr != "") total += double.Parse(cr);
               Grid1.Rows[r].Cells[4].Value = total.ToString(App.Format);
               string returns = DataAccess.ExecVal("select sum(amount*rate) from rsinv where sales=" + sales[i][0]
     + " and date>=" + sdate + " and date<=" + edate, App.TransName);
               Grid1.Rows[r].Cells[5].Value = returns;
               if (returns != "") total -= double.Parse(returns);
               Grid1.Rows[r].Cells[6].Value = total.ToString(App.Format);
               Grid1.Rows[r].Cells[7].Value = (total * rat).ToString(App.Format);
               Grid1.Rows[r].Cells[8].Value = GetSalesDue(sales[i][0]);
              
               
           }
        }

        /// <summary>
        /// Sums the bal value of every distinct payee ever invoiced by this rep, with no date
        /// filter; empty and "0" balances are skipped.
        /// </summary>
        string GetSalesDue(string serial)
        {
            double bal = 0;
            List <List<string>> Subs=DataAccess.ExecQuary("select distinct payee from sinv where sales="+serial,App.TransName );
            for (int i = 1; i < Subs.Count; i++)
            {
              string val=  DataAccess.ExecVal("select bal from bal where serial="+Subs[i][0],App.TransName);
              if (val != "" & val != "0") bal += double.Parse(val);
            }
          return  bal.ToString (App.Format);
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        private void Bonus_Click(object sender, EventArgs e)
        {
            SalesBonus f = new SalesBonus();
            f.ShowDialog();
        }

        /// <summary>
        /// Uses asalesrep.xml unless App.RtlFlag is 0, in which case it uses esalesrep.xml; prnt
        /// calls Prep through the adddata delegate.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string fi = "asalesrep.xml";
            if (App.RtlFlag == 0) fi = "esalesrep.xml";
            prnt prt = new prnt(fi, new adddata(Prep));
            prt.MdiParent = MdiParent;
            prt.Show();
        }
        /// <summary>
        /// Section and field names must match those in the chosen layout file; the grid rows go
        /// between the header and footer values.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.AddRows(Grid1);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
    }
}
