/*
 * Builds a day-by-day report form. The constructor fills the fuel and shift choices and creates
 * Grid1's columns from the distinct descx values in the totals table. Choosing a month sets Sdate
 * and Edate to that whole month. On Go, GetAll walks each day in the range and runs one
 * sum(amount) query per description column for each shift wanted, writing a row total per row and
 * a final row of column sums. GetAll depends on the column layout ShapGrid builds: date, shift,
 * descriptions, then total.
 */
namespace Simple12
{
    public partial class fuelrep : System.Windows.Forms.Form
    {

        public fuelrep()
        {
            InitializeComponent();
            QuaneNix.App.Rtl(this);

            // ShapGrid needs the controls created by InitializeComponent and must run before
            // GetAll, which reads the description columns it adds.
            ShapGrid();
            QuaneNix.App.FillMonth(Cmonth);
        }

        private void ShapGrid()
        {

            // The order of these items matters because GetAll filters on id = SelectedIndex + 1,
            // so the first entry maps to id 1 and the second to id 2.
            Cfuel.Items.Add(QuaneNix.Dictionary.GetProgLabel("gasolina"));
            Cfuel.Items.Add(QuaneNix.Dictionary.GetProgLabel("solar"));

           
            // GetAll maps item 0 to shift=1 and item 1 to shift=2, and copies these texts into
            // each row's shift cell.
            Cshift.Items.Add(QuaneNix.Dictionary.GetProgLabel("shift") + " 1");
            Cshift.Items.Add(QuaneNix.Dictionary.GetProgLabel("shift") + " 2");

            int j = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("date"));
            Grid1.Columns[j].Width = 90;

            j = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("shift"));
            Grid1.Columns[j].Width = 90;

            // Each distinct descx value gets its own column, and GetAll queries by that column's
            // header text, so headers must stay the raw descx values. The loop starts at 1, so
            // Q[0] never becomes a column.
            var Q = QuaneNix.DataAccess.ExecQuary("select distinct descx from totals", QuaneNix.App.TransName);
            for (int i = 1; i < Q.Count; i++)
            {
                j = Grid1.Columns.Add("",Q[i][0]);
                Grid1.Columns[j].Width = 90;
            }

            // The last column holds each row's total, and GetAll's description loops stop before
            // it with j < Columns.Count - 1.
            string t = QuaneNix.Dictionary.GetProgLabel("total");
                j = Grid1.Columns.Add("", t);
                Grid1.Columns[j].Width = 90;
        }

        private void Cmonth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.Cmonth.SelectedIndex != -1)
            {
                try
                {
                    // Month index 0 is month 1, and the year is taken from the current Sdate. For
                    // index 1 in a non-leap year, the strings become 1/2/year and 28/2/year,
                    // written day first and read by DateTime.Parse under the current culture.
                    int month = Cmonth.SelectedIndex + 1;
                    int year = Sdate.Value.Year;
                    // Sdate is set before Edate, so if only the second parse fails, Sdate has
                    // moved while Edate has not. Any exception here is swallowed.
                    Sdate.Value = System.DateTime.Parse("1/" + month.ToString() + "/" + year.ToString());
                    Edate.Value = System.DateTime.Parse(System.DateTime.DaysInMonth(year, month) + "/" + month.ToString() + "/" + year.ToString());
                }
                catch (System.Exception)
                {

                }
            }
        }

        private void Go_Click(object sender, System.EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            GetAll();
            Cursor = System.Windows.Forms.Cursors.Default;
        }
        public void  GetAll()
        {
            Grid1.Rows.Clear();
       
            string fshift = (Cshift.SelectedIndex + 1).ToString();

            // With no fuel chosen, SelectedIndex is -1 and the string is "0", so no id filter is
            // added; fuel 1 or 2 appends " and id=N".
            string fFuel = (Cfuel.SelectedIndex + 1).ToString();

            if (fshift != "0")
                fshift = " and shift=" + fshift;
            else
                fshift = "";
            if (fFuel != "0")
                fFuel = " and id=" + fFuel;
            else
                fFuel = "";

            int i;
            string st,f;

            // The loop includes both end days. With no shift selected, a three-day range gives six
            // rows (shift 1 then shift 2 for each day); with a chosen shift it gives one row per
            // day.
            for (System.DateTime Date = Sdate.Value; Date <= Edate.Value; Date = Date.AddDays(1))
            {
                f = QuaneNix.App.PrepDate(Date);
                // The three branches differ only in which shift rows they add: -1 adds both, 0
                // adds only shift 1, and 1 adds only shift 2.
                if (Cshift.SelectedIndex == -1)
                {
                    double total = 0.0;
                    i = Grid1.Rows.Add();
                    Grid1.Rows[i].Cells[0].Value = Date.ToShortDateString();
                    Grid1.Rows[i].Cells[1].Value = Cshift.Items[0].ToString();
                    for (int j = 2; j < Grid1.Columns.Count - 1; j++)
                    {
                        // Each cell is one query summing amount for this date, shift and
                        // description, with single quotes in the header doubled for the SQL
                        // literal and the fuel filter appended.
                        st = QuaneNix.DataAccess.ExecVal("select sum(amount) from totals where edate=" 
                            + f + " and shift=1 and descx='" + Grid1.Columns[j].HeaderText.Replace("'", "''") + "'" + fFuel, 
                            QuaneNix.App.TransName);
                        Grid1.Rows[i].Cells[j].Value = st;
                        // Empty and "0" results add nothing; any other text is parsed as a double
                        // and added to the row total.
                        if (st != "" & st != "0")
                            total += double.Parse(st);
                    }
                    Grid1.Rows[i].Cells[Grid1.Columns.Count - 1].Value = total.ToString(QuaneNix.App.Format);

                    total = 0;
                    i = Grid1.Rows.Add();
                    Grid1.Rows[i].Cells[0].Value = Date.ToShortDateString();
                    Grid1.Rows[i].Cells[1].Value = Cshift.Items[1].ToString();
                    for (int j = 2; j < Grid1.Columns.Count-1; j++)
                    {
                        st = QuaneNix.DataAccess.ExecVal("select sum(amount) from totals where edate=" 
                            + f + " and shift=2 and descx='" + Grid1.Columns[j].HeaderText.Replace("'", "''") + "'" + fFuel,
                            QuaneNix.App.TransName);
                        Grid1.Rows[i].Cells[j].Value = st;
                        if (st != "" & st != "0")
                            total += double.Parse(st);
                    }
                    Grid1.Rows[i].Cells[Grid1.Columns.Count - 1].Value = total.ToString(QuaneNix.App.Format);
                }
                if (Cshift.SelectedIndex == 0)
                {
                    double total = 0.0;
                    i = Grid1.Rows.Add();
                    Grid1.Rows[i].Cells[0].Value = Date.ToShortDateString();
                    Grid1.Rows[i].Cells[1].Value = Cshift.Items[0].ToString();
                    
                    for (int j = 2; j < Grid1.Columns.Count-1; j++)
                    {
                        st = QuaneNix.DataAccess.ExecVal("select sum(amount) from totals where edate=" 
                            + f + " and shift=1 and descx='" + Grid1.Columns[j].HeaderText.Replace("'", "''") + "'"+fFuel, 
                            QuaneNix.App.TransName);
                        Grid1.Rows[i].Cells[j].Value = st;
                        if (st != "" & st != "0")
                            total += double.Parse(st);
                    }
                    Grid1.Rows[i].Cells[Grid1.Columns.Count - 1].Value = total.ToString(QuaneNix.App.Format);
                }
                if (Cshift.SelectedIndex == 1)
                {
                    double total = 0;
                    i = Grid1.Rows.Add();
                    Grid1.Rows[i].Cells[0].Value = Date.ToShortDateString();
                    Grid1.Rows[i].Cells[1].Value = Cshift.Items[1].ToString();
                   
                    for (int j = 2; j < Grid1.Columns.Count - 1; j++)
                    {
                        st = QuaneNix.DataAccess.ExecVal("select sum(amount) from totals where edate=" 
                            + f + " and shift=2 and descx='" + Grid1.Columns[j].HeaderText.Replace("'", "''") + "'"+fFuel,
                            QuaneNix.App.TransName);
                        Grid1.Rows[i].Cells[j].Value = st;
                        if (st != "" & st != "0")
                            total += double.Parse(st);
                    }
                    Grid1.Rows[i].Cells[Grid1.Columns.Count - 1].Value = total.ToString(QuaneNix.App.Format);
                }

            }

            // This grand-total row sums each description column over every row above it. Because
            // AllowUserToAddRows is false, k stops just before r itself. The date, shift and total
            // cells of this row stay empty.
            int r = Grid1.Rows.Add();
            for (int j = 2; j < Grid1.Columns.Count-1; j++)
            {

                double total = 0;
                for (int k = 0; k < Grid1.Rows.Count - 1; k++)
                {
                    try
                    {
                        // Cells holding null or non-numeric text throw here and are skipped.
                        total += double.Parse(Grid1.Rows[k].Cells[j].Value.ToString());
                    }
                    catch (System.Exception)
                    {

                    }
                }
                Grid1.Rows[r].Cells[j].Value = total.ToString(QuaneNix.App.Format);
            }
        }

        private void Excel_Click(object sender, System.EventArgs e)
        {
            // Exports whatever Grid1 currently holds, including the grand-total row after a Go.
            QuaneNix.App.ShowExcel(Grid1);
        }
    }
}
