/*
 * Keeps currency rates per brand and date. The constructor fills the brand and currency lists and
 * builds three grid columns, and choosing a brand runs LoadRates, which lists the newest date
 * first. Brand() turns the selected brand into a code of digits or ""; LoadRates, Save_Click and
 * the delete handler all build their currprice conditions from it. Save_Click writes one rate for
 * the chosen brand, currency and date, then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The currency prices of the tender brands (currprice: brand, curr, edate, rate). A brand is
    /// an item class (itemtypes of type 2), kept under its code as the items' profile; the tender
    /// screens take the latest rate of an item's brand and currency.
    /// </summary>
    public partial class Currd : Form
    {
        public Currd()
        {
            InitializeComponent();
            App.Rtl(this);
            Item.FillClasses(Cbrand, "2");
            DataBase.FillCurr(Ccurr);
            string[] cols = { "curr", "date", "rate" };
            int[] widths = { 200, 120, 120 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        static string Num(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        string Brand()
        {
            DataItem b = Cbrand.SelectedItem as DataItem;
            if (b == null) return "";
            long n;
            // Re-rendering the parsed number puts only digits into the SQL, so "007" becomes "7".
            // A code that is not a whole number gives "", which leaves the grid empty and stops
            // Save_Click.
            return long.TryParse(b.Code, out n) ? n.ToString() : "";
        }

        void LoadRates()
        {
            Grid1.Rows.Clear();
            string brand = Brand();
            if (brand == "") return;
            List<List<string>> rs = DataAccess.ExecQuary("select curr,edate,rate from currprice where brand=" + brand + " order by edate desc", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The cells show a description and an adjusted date, so the row Tag keeps the
                // currency code and the date cell's Tag the stored date for the delete handler. An
                // empty code is looked up as 0.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select descx from curr where code=" + (rs[i][0] == "" ? "0" : rs[i][0]), App.DataName);
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[1].Tag = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
            }
        }

        private void Cbrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRates();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            string brand = Brand();
            if (brand == "" || Ccurr.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Brand");
                return;
            }
            string curr = DataBase.GetComboSelection(Ccurr);
            // Deleting before inserting lets a second save for the same brand, currency and day
            // replace the earlier rate. .Date drops the time, so saves made on one day match.
            DataAccess.Exec("delete from currprice where brand=" + brand + " and curr=" + curr + " and edate=" + App.PrepDate(Edate.Value.Date), App.DataName);
            DataAccess.Exec("insert into currprice(brand,curr,edate,rate) values(" + brand + "," + curr + "," + App.PrepDate(Edate.Value.Date) + "," + Num(Rate.Text) + ")", App.DataName);
            Rate.Text = "";
            LoadRates();
        }

        private void Grid1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.Tag == null) return;
            if (!Wind.Assert()) { e.Cancel = true; return; }
            DateTime d;
            // The condition uses the selected brand, which matches the grid because LoadRates runs
            // on every brand change. If the stored date does not parse, currprice is left
            // unchanged.
            if (!DateTime.TryParse(e.Row.Cells[1].Tag.ToString(), out d)) return;
            DataAccess.Exec("delete from currprice where brand=" + Brand() + " and curr=" + e.Row.Tag.ToString() + " and edate=" + App.PrepDate(d.Date), App.DataName);
        }
    }
}
