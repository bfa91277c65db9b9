/*
 * Shows one of five front-desk reports for a chosen date range in a grid, with a single total
 * under it. The constructor fixes the report kind and builds the matching columns. GetRec runs
 * from the Go button: it clears the grid, queries the tables for that kind between the Sdate and
 * Edate pickers, and adds rows through Row while summing into the total. Val parses amounts with
 * the invariant culture, so unparsable text counts as 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The front desk's reports of a period, by type: "Rent" the rents (rrent) running in it,
    /// "ArrDep" the check-ins arriving or leaving in it, "Occ" the rooms occupied each day,
    /// "Mony" the money paid in and out (paid) and the deposits taken, "Dets" the room charges
    /// (rcharge) and meal subscriptions (msub). Total sums the amounts (for "Occ" the mean
    /// occupancy, for "ArrDep" the count).
    /// </summary>
    public partial class fdets : Form
    {
        /// <summary>
        /// Report kind given to the constructor. Any value other than "Rent", "ArrDep", "Occ" or
        /// "Mony" falls through to the room charges and meal subscriptions layout and query in both
        /// switches.
        /// </summary>
        string Type;

        public fdets(string type, string caption)
        {
            InitializeComponent();
            App.Rtl(this);
            Type = type;
            Head.Text = caption;
            // By default the range starts on the first day of the current month; Edate is not set
            // here.
            Sdate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            string[] h;
            switch (Type)
            {
                case "Rent": h = new string[] { "num", "room", "name", "arrival", "departure", "months", "amount" }; break;
                case "ArrDep": h = new string[] { "num", "room", "name", "arrival", "departure", "adults", "childs" }; break;
                case "Occ": h = new string[] { "date", "rooms", "occupation", "%" }; break;
                case "Mony": h = new string[] { "date", "num", "room", "name", "type", "amount" }; break;
                default: h = new string[] { "date", "num", "room", "desc", "amount" }; break;
            }
            // Each header key is translated into a column title. The third and fourth columns get
            // a width of 180 and the rest get 100.
            for (int i = 0; i < h.Length; i++) Grid1.Columns[Grid1.Columns.Add("", Dictionary.GetProgLabell(h[i]))].Width = i == 2 || i == 3 ? 180 : 100;
        }

        /// <summary>
        /// TryParse leaves d at 0 when it fails, so null, empty or non-numeric text adds nothing to
        /// a total.
        /// </summary>
        static double Val(string s)
        {
            double d;
            double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            return d;
        }

        /// <summary>
        /// Cells are filled left to right, so callers must pass values in the column order the
        /// constructor set up, and no more values than there are columns.
        /// </summary>
        void Row(params string[] v)
        {
            int r = Grid1.Rows.Add();
            for (int i = 0; i < v.Length; i++) Grid1.Rows[r].Cells[i].Value = v[i];
        }

        public void GetRec()
        {
            Grid1.Rows.Clear();
            // Both dates are formatted by App.PrepDate and pasted into the SQL text; the
            // comparisons below include both end days.
            string s = App.PrepDate(Sdate.Value.Date), e = App.PrepDate(Edate.Value.Date);
            double tot = 0;
            List<List<string>> rs;
            switch (Type)
            {
                case "Rent":
                    // A rent is listed if it overlaps the range at all: it arrives on or before
                    // the end and leaves on or after the start. The loops start at index 1 and
                    // skip the first entry of each result.
                    rs = DataAccess.ExecQuary("select ref,[unit],descx,arr,dep,months,amount*rate from rrent where arr<=" + e + " and dep>=" + s + " order by arr", App.AlDataName);
                    for (int i = 1; i < rs.Count; i++)
                    {
                        Row(rs[i][0], rs[i][1], rs[i][2], App.AdjustDate(rs[i][3]), App.AdjustDate(rs[i][4]), rs[i][5], rs[i][6]);
                        tot += Val(rs[i][6]);
                    }
                    break;
                case "ArrDep":
                    rs = DataAccess.ExecQuary("select ref,[unit],name,arr,dep,adults,childs from chkin where (arr>=" + s + " and arr<=" + e + ") or (dep>=" + s + " and dep<=" + e + ") order by arr", App.AlDataName);
                    for (int i = 1; i < rs.Count; i++) Row(rs[i][0], rs[i][1], rs[i][2], App.AdjustDate(rs[i][3]), App.AdjustDate(rs[i][4]), rs[i][5], rs[i][6]);
                    // The total is the number of rows listed. A stay that both arrives and leaves
                    // inside the range matches only once.
                    tot = rs.Count - 1;
                    break;
                case "Occ":
                    double rooms = Val(DataAccess.ExecVal("select count(*) from rooms", App.AlDataName));
                    int days = 0;
                    // Steps one day at a time, including both end dates. If Edate is before Sdate
                    // the loop never runs and the total stays 0.
                    for (DateTime d = Sdate.Value.Date; d <= Edate.Value.Date; d = d.AddDays(1))
                    {
                        string pd = App.PrepDate(d);
                        // A stay counts on a day when it has arrived by that day and leaves after
                        // it, so the departure day counts as free. Check-ins and rents are added
                        // together.
                        double occ = Val(DataAccess.ExecVal("select count(*) from chkin where arr<=" + pd + " and dep>" + pd, App.AlDataName)) +
                            Val(DataAccess.ExecVal("select count(*) from rrent where arr<=" + pd + " and dep>" + pd, App.AlDataName));
                        // For example, 9 occupied out of 12 rooms gives 75. With no rooms the
                        // percentage is 0 instead of a division by zero.
                        double per = rooms == 0 ? 0 : Math.Round(occ * 100 / rooms, 2);
                        Row(d.ToShortDateString(), rooms.ToString(), occ.ToString(), per.ToString(CultureInfo.InvariantCulture));
                        tot += per;
                        days++;
                    }
                    // The total is the mean of the daily percentages: days at 75, 50 and 100 give
                    // 75.
                    if (days > 0) tot = Math.Round(tot / days, 2);
                    break;
                case "Mony":
                    rs = DataAccess.ExecQuary("select edate,ref,[unit],descx,typed,amount*rate from paid where edate>=" + s + " and edate<=" + e + " order by edate", App.AlDataName);
                    for (int i = 1; i < rs.Count; i++)
                    {
                        // Typed "1" counts as money in and is added; any other value is shown as
                        // paid out and subtracted.
                        bool inp = rs[i][4] == "1";
                        Row(App.AdjustDate(rs[i][0]), rs[i][1], rs[i][2], rs[i][3], Dictionary.GetProgLabel(inp ? "paidin" : "paidout"), rs[i][5]);
                        tot += inp ? Val(rs[i][5]) : -Val(rs[i][5]);
                    }
                    // Deposits come after the payments and each is added to the total, so 100 in,
                    // 30 out and a 50 deposit give 120. Rows are in date order within each source
                    // but not across the two.
                    rs = DataAccess.ExecQuary("select edate,ref,[unit],descx,amount from deposit where edate>=" + s + " and edate<=" + e + " order by edate", App.AlDataName);
                    for (int i = 1; i < rs.Count; i++)
                    {
                        Row(App.AdjustDate(rs[i][0]), rs[i][1], rs[i][2], rs[i][3], Dictionary.GetProgLabel("deposit"), rs[i][4]);
                        tot += Val(rs[i][4]);
                    }
                    break;
                default:
                    rs = DataAccess.ExecQuary("select edate,ref,[unit],comments,amount*rate from rcharge where edate>=" + s + " and edate<=" + e + " order by edate", App.AlDataName);
                    for (int i = 1; i < rs.Count; i++)
                    {
                        Row(App.AdjustDate(rs[i][0]), rs[i][1], rs[i][2], rs[i][3], rs[i][4]);
                        tot += Val(rs[i][4]);
                    }
                    // Meal subscriptions come after the room charges, with the translated
                    // "mealsub" label put before their description; both are summed.
                    rs = DataAccess.ExecQuary("select edate,ref,[unit],descx,amount*rate from msub where edate>=" + s + " and edate<=" + e + " order by edate", App.AlDataName);
                    for (int i = 1; i < rs.Count; i++)
                    {
                        Row(App.AdjustDate(rs[i][0]), rs[i][1], rs[i][2], Dictionary.GetProgLabel("mealsub") + " " + rs[i][3], rs[i][4]);
                        tot += Val(rs[i][4]);
                    }
                    break;
            }
            // Uses the invariant culture so the decimal separator does not follow the machine's
            // locale.
            Total.Text = tot.ToString(CultureInfo.InvariantCulture);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            // The wait cursor stays up while the queries run; an "Occ" report runs two count
            // queries for every day.
            Cursor = Cursors.WaitCursor;
            GetRec();
            Cursor = Cursors.Default;
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            // Passes the filled grid to App.ShowExcel.
            App.ShowExcel(Grid1);
        }
    }
}
