/*
 * Builds a day-by-day service plan for a date range in grid1: one column per day from Sdate up to
 * but not including Edate, with rows counting guests per meal (DoMeal) or service quantities per
 * package (Doin). Go runs DoMeal against the check-in or reservations table, chosen by the radio
 * buttons. Choosing a month in Cmonth only moves the two date pickers, so the grid changes on the
 * next Go. Every fill first calls ShapGrid, so column positions match the day loops, which step
 * the same way from Sdate. Print opens a report whose Prep callback copies the header, the grid's
 * columns and its rows into the layout.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using QuaneNix;
using printing;

namespace Simple12
{
    public partial class serrep : Form
    {
        public serrep()
        {
            InitializeComponent();

            App.Rtl(this);
            App.FillMonth(Cmonth);

            Print.Click += new EventHandler(Print_Click);

            // Edate starts seven days after Sdate, so the first grid has seven day columns. Both
            // pickers keep the current time of day until a month is picked.
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now.AddDays(7);
            ShapGrid();
            // Tag is cleared only after App.Rtl has run on the form.
            this.Tag = null;
        }

        /// <summary>
        /// Rebuilds all columns: column 0 holds the service label, then one column per day while dt
        /// &lt; Edate. With Sdate at 10:00 on day 1 and Edate at 09:00 on day 8 there are 7 day
        /// columns; with Edate at 11:00 there are 8. If Edate is at or before Sdate, only column 0
        /// remains.
        /// </summary>
        void ShapGrid()
        {
            grid1.Columns.Clear();
            int i = 0;
            grid1.Columns.Add("col", Dictionary.GetProgLabell("service"));
            grid1.Columns[i].Width = 90;
            for (DateTime dt = Sdate.Value; dt < Edate.Value; dt = dt.AddDays(1))
            {
                i = grid1.Columns.Add("col", dt.ToShortDateString());
                grid1.Columns[i].Width = 90;
                grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }
        /// <summary>
        /// Fills three rows: breakfast, lunch and dinner. Each day cell adds the head counts of
        /// stays in Table, rrent and msub whose flag for that meal is nonzero and whose dates cover
        /// the day.
        /// </summary>
        public void DoMeal(string Table)
        {
            string str = "";
            double dd = 0;
            
            ShapGrid();
            grid1.Rows.Clear();

            int i;
            i = grid1.Rows.Add();
            grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("breakfast");
            int c = 1;
            for (DateTime dt = Sdate.Value; dt < Edate.Value; dt = dt.AddDays(1))
            {
                dd = 0;
                // A stay counts on day dt when it arrived before dt and departs on or after it, so
                // its arrival day is left out and its departure day is included. The msub query
                // below uses arr<= and so also counts its arrival day.
                str = "select sum(adults+childs) from " + Table + " where breakfast<>0 and arr<" + App.PrepDate(dt) + " and dep>=" + App.PrepDate(dt);
                str = DataAccess.ExecVal(str, App.AlDataName);
                // An empty result adds nothing, so a day with no matching stays shows 0 in
                // App.Format.
                if (str != "") dd += double.Parse(str);
                str = DataAccess.ExecVal("select sum(adults+childs) from rrent where breakfast<>0 and arr<" + App.PrepDate(dt) + " and dep>=" + App.PrepDate(dt), App.AlDataName);
                if (str != "") dd += double.Parse(str);
                str = DataAccess.ExecVal("select sum(adults+childs) from msub where breakfast<>0 and arr<=" + App.PrepDate(dt) + " and dep>=" + App.PrepDate(dt), App.AlDataName);
                if (str != "") dd += double.Parse(str);
                // c runs in step with ShapGrid's columns because both loops start at Sdate and
                // stop before Edate. For example, three stays of 2 adults and 1 child each show 9.
                grid1.Rows[i].Cells[c].Value = dd.ToString(App.Format);

                c++;
            }

            i = grid1.Rows.Add();
            grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("lunch");
            c = 1;
            for (DateTime dt = Sdate.Value; dt < Edate.Value; dt = dt.AddDays(1))
            {
                dd = 0;
                str = "select sum(adults+childs) from " + Table + " where lunch<>0 and arr<" + App.PrepDate(dt) + " and dep>=" + App.PrepDate(dt);
                str = DataAccess.ExecVal(str, App.AlDataName);
                if (str != "") dd += double.Parse(str);
                str = DataAccess.ExecVal("select sum(adults+childs) from rrent where lunch<>0 and arr<" + App.PrepDate(dt) + " and dep>=" + App.PrepDate(dt), App.AlDataName);
                if (str != "") dd += double.Parse(str);
                str = DataAccess.ExecVal("select sum(adults+childs) from msub where lunch<>0 and arr<=" + App.PrepDate(dt) + " and dep>=" + App.PrepDate(dt), App.AlDataName);
                if (str != "") dd += double.Parse(str);
                grid1.Rows[i].Cells[c].Value = dd.ToString(App.Format);

                c++;
            }

            i = grid1.Rows.Add();
            grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("dinner");
            c = 1;
            for (DateTime dt = Sdate.Value; dt < Edate.Value; dt = dt.AddDays(1))
            {
                dd = 0;
                str = "select sum(adults+childs) from " + Table + " where dinner<>0 and arr<" + App.PrepDate(dt) + " and dep>=" + App.PrepDate(dt);
                str = DataAccess.ExecVal(str, App.AlDataName);
                if (str != "") dd += double.Parse(str);
                str = DataAccess.ExecVal("select sum(adults+childs) from rrent where dinner<>0 and arr<" + App.PrepDate(dt) + " and dep>=" + App.PrepDate(dt), App.AlDataName);
                if (str != "") dd += double.Parse(str);
                str = DataAccess.ExecVal("select sum(adults+childs) from msub where dinner<>0 and arr<=" + App.PrepDate(dt) + " and dep>=" + App.PrepDate(dt), App.AlDataName);
                if (str != "") dd += double.Parse(str);
                grid1.Rows[i].Cells[c].Value = dd.ToString(App.Format);

                c++;
            }
            
        }
        /// <summary>
        /// Adds one row per distinct service found in the packages of stays overlapping the range,
        /// and tags each row with the service reference. It then fills each day with the stays per
        /// package times that service's qty.
        /// </summary>
        public void Doin(string Table)
        {
            ShapGrid();
            grid1.Rows.Clear();
            List<List<String>> lst = DataAccess.ExecQuary("select distinct package from " + Table + " where arr<" + App.PrepDate(Edate.Value) + " and dep>" + App.PrepDate(Sdate.Value), App.TransName);
            int i;
            // Each query result is read from index 1, so entry 0 is never used as data.
            for (int c = 1; c < lst.Count; c++)
            {
                List<List<String>> services = DataAccess.ExecQuary("select service from ratesd where reference=" + lst[c][0],App.DataName);
                for (int c1 = 1; c1 < services.Count; c1++)
                {
                    int j = 0;
                    // A service shared by several packages gets only one row, found again by its
                    // Tag.
                    for (int c2 = 0; c2 < grid1.Rows.Count; c2++)
                    {
                        if (grid1.Rows[c2].Tag != null)
                        {
                            if (grid1.Rows[c2].Tag.ToString() == services[c1][0])
                            {
                                j = 1;
                                break;
                            }
                        }
                    }
                    if (j == 0)
                    {
                        i = grid1.Rows.Add();
                        grid1.Rows[i].Tag = services[c1][0];
                        grid1.Rows[i].Cells[0].Value = DataAccess.ExecVal("select description from services where reference=" + services[c1][0],App.DataName);
                    }
                }
            }

            int c3 = 1;

            for (DateTime dt = Sdate.Value; dt < Edate.Value; dt = dt.AddDays(1))
            {
                // Here a stay covers dt when arr<=dt and dep>dt, which counts the arrival day and
                // not the departure day, the opposite of DoMeal's rule for Table.
                lst = DataAccess.ExecQuary("select package,count(package) from " + Table + " where arr<=" + App.PrepDate(dt) + " and dep>" + App.PrepDate(dt) + " group by package", App.TransName);

                for (int c1 = 1; c1 < lst.Count; c1++)
                {
                    List<List<String>> services = DataAccess.ExecQuary("select service,qty from ratesd where reference=" + lst[c1][0],App.DataName);
                    for(int c = 1; c < services.Count; c++)
                    {
                        for (int c2 = 0; c2 < grid1.Rows.Count; c2++)
                        {
                            // Every row has a Tag by now, since all rows were added in the first
                            // phase.
                            if (grid1.Rows[c2].Tag.ToString() == services[c][0])
                            {
                                if (grid1.Rows[c2].Cells[c3].Value == null)
                                {
                                    // Example: 4 stays on a package whose service qty is 2 put 8
                                    // in the cell, and another package with the same service adds
                                    // its own product. Cells no package reaches stay empty. Values
                                    // use plain ToString, not App.Format.
                                    grid1.Rows[c2].Cells[c3].Value = (double.Parse(lst[c1][1]) * double.Parse(services[c][1])).ToString();
                                }
                                else
                                {
                                    grid1.Rows[c2].Cells[c3].Value = (double.Parse(grid1.Rows[c2].Cells[c3].Value.ToString()) + double.Parse(lst[c1][1]) * double.Parse(services[c][1])).ToString();
                                }
                                break;
                            }
                        }
                    }
                }
                c3++;
            }
        }

        

        private void Word_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the whole App.ShowWord call on grid1.
            this.Cursor = Cursors.WaitCursor;
            App.ShowWord(grid1);
            this.Cursor = Cursors.Default;
        }

        private void Excel_Click(object sender, EventArgs e)
        {

        }


        private void Print_Click(object sender, EventArgs e)
        {
            // The layout file follows App.RtlFlag: aserrep.xml unless the flag is 0, which picks
            // eserrep.xml. Prep is passed as the callback that fills the report.
            string fi = "aserrep.xml";
            if (App.RtlFlag == 0) fi = "eserrep.xml";
            prnt prt = new prnt(fi, new adddata(Prep));
            prt.MdiParent = MdiParent;
            prt.Show();
        }

        /// <summary>
        /// Sets the range to the chosen month in Sdate's current year. Cmonth index 0 is January.
        /// Edate becomes the first day of the next month, so the loop runs from day 1 through
        /// the month's last day.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex 0 gives month 1. For example, index 1 in a leap year sets Sdate to 1
            // February and Edate to 1 March, giving 29 day columns on the next Go. Both values are
            // at midnight, so the time of day no longer shifts the column count.
            int mh = Cmonth.SelectedIndex + 1;
            int year = Sdate.Value.Year;

            Sdate.Value = new DateTime(year, mh, 1);
            Edate.Value = new DateTime(year, mh, 1).AddMonths(1);
        }

        public void PrintIt()
        {

        }
        /// <summary>
        /// Reads the grid and the pickers as they stand when the report calls it, so the print
        /// shows the last Go result together with the current date text.
        /// </summary>
        void Prep(PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            // One column per day of the range, so the print heads are the grid's own and only its
            // columns print.
            for (int j = 0; j < grid1.Columns.Count; j++)
                pr.SetVal("Header", "C" + j, grid1.Columns[j].HeaderText);
            while (pr.Details.Count > grid1.Columns.Count) pr.Details.RemoveAt(pr.Details.Count - 1);
            pr.AddRows(grid1);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }


        /// <summary>
        /// Chk and Reserve are radio buttons in the same panel, so at most one is checked and only
        /// one DoMeal runs, on chkin or reservations. Each run also adds the rrent and msub counts.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Chk.Checked) DoMeal("chkin");
            if (Reserve.Checked) DoMeal("reservations");
            this.Cursor = Cursors.Default;
        }

        
    }
}
