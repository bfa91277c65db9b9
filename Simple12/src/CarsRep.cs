using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report of the used cars bought between two dates (pcarinvd): purchase price, processing
    /// cost (the parts and work of the processing screen, carprocd of the car), sale price
    /// (scarinvd) and profit, for all cars, those in stock or those sold. The total is the
    /// profit of the sold cars.
    /// </summary>
    public partial class CarsRep : Form
    {
        public CarsRep()
        {
            InitializeComponent();
            App.Rtl(this);
            Cstatus.Items.Add(Dictionary.GetProgLabel("all"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("stock"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("sold"));
            Cstatus.SelectedIndex = 0;
            Sdate.Value = new DateTime(DateTime.Now.Year, 1, 1);
            string[] cols = { "pno", "desc", "model", "date", "pinv", "cost", "sinv", "profit" };
            int[] widths = { 100, 220, 60, 90, 100, 100, 100, 100 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        static double D(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d;
            return 0;
        }

        /// <summary>Fills the grid and returns the total profit on the sold cars listed.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string w = "";
            if (Cstatus.SelectedIndex == 1) w = " and (sell=0 or sell is null)";
            if (Cstatus.SelectedIndex == 2) w = " and sell=1";
            List<List<string>> rs = DataAccess.ExecQuary("select serial,pno,descx,model,edate,price from pcarinvd where edate>=" + App.PrepDate(Sdate.Value.Date) +
                " and edate<=" + App.PrepDate(Edate.Value.Date) + w + " order by edate", App.AlDataName);
            double tot = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                double cost = D(DataAccess.ExecVal("select sum(price) from carprocd where car=" + rs[i][0], App.AlDataName));
                string sp = DataAccess.ExecVal("select sum(price) from scarinvd where item=" + rs[i][0], App.AlDataName);
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                Grid1.Rows[r].Cells[1].Value = rs[i][2];
                Grid1.Rows[r].Cells[2].Value = rs[i][3];
                Grid1.Rows[r].Cells[3].Value = App.AdjustDate(rs[i][4]);
                Grid1.Rows[r].Cells[4].Value = rs[i][5];
                Grid1.Rows[r].Cells[5].Value = cost.ToString(App.Format);
                Grid1.Rows[r].Cells[6].Value = sp;
                if (sp != "")
                {
                    double profit = D(sp) - D(rs[i][5]) - cost;
                    Grid1.Rows[r].Cells[7].Value = profit.ToString(App.Format);
                    tot += profit;
                }
            }
            Tot.Text = tot.ToString(App.Format);
            return tot;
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
