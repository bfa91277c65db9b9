/*
 * Shows and runs the night audit for the date in Sdate. A grid of seventeen rows (the night id
 * plus sixteen occupancy, guest-count and revenue figures) shows the day's value, month-to-date
 * and year-to-date columns, read from the nights table. GetRec rebuilds the grid through ShapGrid
 * and fills it. For a night that is still open, it also calls CalcNight, which recounts the
 * figures from the check-in, room, reservation and extension tables and saves them back to that
 * night's row. Button1 acts according to Act, which GetRec sets: create the night, close it or
 * reopen it. Closing first runs Post, which copies the day's stays, charges and cash movements
 * into rooms rows for that date.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using Microsoft.Office.Interop;
using Excel = Microsoft.Office.Interop.Excel;

namespace Simple12
{
    public partial class night : Form
    {
        // The action of Button1 (see GetRec). Not kept in Button1.Tag: App.LoadConfig's FlipTip
        // swaps a button's Text and Tag while the mouse is over it.
        string Act = "";
        public night()
        {
            InitializeComponent();
            App.Rtl(this);
            // On opening, the form jumps to the edate that ExecVal returns for a night with status
            // 0, if any; when the result is empty, Sdate keeps its default. Setting Value raises
            // ValueChanged, which runs GetRec, whenever the date actually changes; the following
            // GetRec call then loads the same date again.
            string x = DataAccess.ExecVal("select edate from nights where status=0", App.AlDataName);

            if (x != "") Sdate.Value = DateTime.Parse(x);
            GetRec();
            this.Tag = null;
        }
        private void ShapGrid()
        {
            // Rebuilt on every GetRec. Row order is a contract: rows 0 to 16 match the columns id
            // through revenue of the nights query in GetRec and the cell writes in CalcNight, so a
            // new or moved row must change in all three places. The value column is 1,
            // month-to-date is 2 and year-to-date is 3.
            grid1.Columns.Clear();
            int x = grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            grid1.Columns[x].Width = 180;
            x = grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            grid1.Columns[x].Width = 80;
            x = grid1.Columns.Add("", Dictionary.GetProgLabell("mtd"));
            grid1.Columns[x].Width = 80;
            x = grid1.Columns.Add("", Dictionary.GetProgLabell("ytd"));
            grid1.Columns[x].Width = 80;
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("nightid");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("totalinhouse");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("outoforder");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("houseuse");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("complementary");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("vacant");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("available");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("totalpax");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("hupax");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("compax");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("stayover");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("unexpected");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("noshow");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("cancel");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("arrival");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("departure");
            x = grid1.Rows.Add();
            grid1.Rows[x].Cells[0].Value = Dictionary.GetProgLabel("revenue");
        }
        private void GetRec()
        {
            ShapGrid();
            this.Cursor = Cursors.WaitCursor;
            // Blanks the day-value column; the nights row or CalcNight refills it below.
            for (int x = 0; x < grid1.Rows.Count; x++)
            {
                grid1.Rows[x].Cells[1].Value = "";
            }
            this.Status.Text = "";
            // Results are read from index 1 onward, so Count > 1 means a nights row exists for the
            // date. The first 17 columns map one to one onto grid rows 0 to 16. Column 17 is
            // status, where "0" is open, and column 18 is ctime, which Button1_Click sets to the
            // current time on each create, close or reopen.
            List<List<string>> irs = DataAccess.ExecQuary("select id,house,ooo,hu,compd,vac,av,tpax,hupax,cpax,stayo,unexp,noshow,cancel,arr,dep,revenue,status,ctime from nights where edate=" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (irs.Count > 1)
            {
                for (int x = 0; x < 17; x++)
                    grid1.Rows[x].Cells[1].Value = irs[1][x];
                if(irs[1][17]=="0")
                {
                    // For an open night, the stored figures are loaded first and then CalcNight
                    // overwrites the value column with live counts and saves them, so merely
                    // selecting an open night's date rewrites its nights row. A closed night shows
                    // its stored figures unchanged.
                    CalcNight();
                    Status.Text = Dictionary.GetProgLabel("open") + " [" + irs[1][18] + "]";
                    Button1.Text = Dictionary.GetProgLabel("close");

                    // Act carries the action for Button1_Click: "0" creates the night, "2"
                    // closes it and "1" reopens it.
                    Act = "2";
                }
                else
                {
                    Status.Text =Dictionary.GetProgLabel( "close") + " [" + irs[1][18] + "]";
                    Button1.Text = Dictionary.GetProgLabel("open");
                    Act = "1";
                }
            }
            else
            {
                // With no night row, the button offers to create one (Act "0"). The month and year
                // columns are still filled from the other nights.
                MessageBox.Show("No Data Available For This Date");
                Button1.Text = Dictionary.GetProgLabel("initialize");
                Act = "0";
               
            }
            // The tip that FlipTip shows on mouse-over is the same label.
            Button1.Tag = Button1.Text;
            // Month-to-date sums every nights row of the same month up to and including the
            // selected day, whatever its status. There are 15 sums because av is not summed:
            // result index i lands in grid row i+1 up to vacant, and indexes after that shift down
            // by one row to skip the available row.
            irs = DataAccess.ExecQuary("select sum(house),sum(ooo),sum(hu),sum(compd),sum(vac),sum(tpax),sum(hupax),sum(cpax),sum(stayo),sum(unexp),sum(noshow),sum(cancel),sum(arr),sum(dep),sum(revenue) from nights where year(edate)=" + Sdate.Value.Year.ToString() + " and month(edate)=" + Sdate.Value.Month.ToString() + " and day(edate)<=" + Sdate.Value.Day.ToString(), App.AlDataName);
            if (irs.Count > 1)
            {
                grid1.Rows[1].Cells[2].Value = irs[1][0];
                grid1.Rows[2].Cells[2].Value = irs[1][1];
                grid1.Rows[3].Cells[2].Value = irs[1][2];
                grid1.Rows[4].Cells[2].Value = irs[1][3];
                string x = "";
                try
                {
                    // Available is derived rather than summed: total vacant minus total
                    // out-of-order, so 120 vacant and 15 out of order give 105. If either sum is
                    // not a whole number, int.Parse throws, the catch leaves x empty and the
                    // available cell stays blank while the other cells still take the raw values.
                    x = (int.Parse(irs[1][4]) - int.Parse(irs[1][1])).ToString();

                }
                catch (Exception ex)
                {


                }
                grid1.Rows[5].Cells[2].Value = irs[1][4];
                grid1.Rows[6].Cells[2].Value = x;
                grid1.Rows[7].Cells[2].Value = irs[1][5];
                grid1.Rows[8].Cells[2].Value = irs[1][6];
                grid1.Rows[9].Cells[2].Value = irs[1][7];
                grid1.Rows[10].Cells[2].Value = irs[1][8];
                grid1.Rows[11].Cells[2].Value = irs[1][9];
                grid1.Rows[12].Cells[2].Value = irs[1][10];
                grid1.Rows[13].Cells[2].Value = irs[1][11];
                grid1.Rows[14].Cells[2].Value = irs[1][12];
                grid1.Rows[15].Cells[2].Value = irs[1][13];
                grid1.Rows[16].Cells[2].Value = irs[1][14];

            }
            // Year-to-date uses the same sums and the same row mapping as above, over every nights
            // row of the selected year dated on or before the selected date.
            irs = DataAccess.ExecQuary("select sum(house),sum(ooo),sum(hu),sum(compd),sum(vac),sum(tpax),sum(hupax),sum(cpax),sum(stayo),sum(unexp),sum(noshow),sum(cancel),sum(arr),sum(dep),sum(revenue) from nights where year(edate)=" + Sdate.Value.Year.ToString()  + " and edate<=" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (irs.Count > 1)
            {
                grid1.Rows[1].Cells[3].Value = irs[1][0];
                grid1.Rows[2].Cells[3].Value = irs[1][1];
                grid1.Rows[3].Cells[3].Value = irs[1][2];
                grid1.Rows[4].Cells[3].Value = irs[1][3];
                string x = "";
                try
                {
                    x = (int.Parse(irs[1][4]) - int.Parse(irs[1][1])).ToString();

                }
                catch (Exception ex)
                {


                }
                grid1.Rows[5].Cells[3].Value = irs[1][4];
                grid1.Rows[6].Cells[3].Value = x;
                grid1.Rows[7].Cells[3].Value = irs[1][5];
                grid1.Rows[8].Cells[3].Value = irs[1][6];
                grid1.Rows[9].Cells[3].Value = irs[1][7];
                grid1.Rows[10].Cells[3].Value = irs[1][8];
                grid1.Rows[11].Cells[3].Value = irs[1][9];
                grid1.Rows[12].Cells[3].Value = irs[1][10];
                grid1.Rows[13].Cells[3].Value = irs[1][11];
                grid1.Rows[14].Cells[3].Value = irs[1][12];
                grid1.Rows[15].Cells[3].Value = irs[1][13];
                grid1.Rows[16].Cells[3].Value = irs[1][14];

            }
            this.Cursor = Cursors.Default; 
        }
        private void CalcNight()
        {
             string ooo;
             // A guest counts as in house for the night when not yet left (leave=0), arrived on or
             // before the date and departing after it, so a guest departing on the date is not
             // counted. The same window is reused for the house-use (stype>2), complimentary
             // (stype=2), pax and revenue (stype=1) figures.
             string itt3 = DataAccess.ExecVal("select count(*) from chkin where leave=0 and arr<=" + App.PrepDate(Sdate.Value) + "and dep>" + App.PrepDate(Sdate.Value), App.AlDataName);
            // Each empty ExecVal result is replaced with "0", so the int.Parse calls below get a
            // value and the UPDATE at the end gets a number literal instead of leaving "house=,"
            // in its SQL.
            if (itt3 == "") itt3 = "0";

            // Out-of-order counts rooms with status 3 with no date filter, so it reflects the
            // rooms' current status rather than the selected date.
            ooo = DataAccess.ExecVal("select count(*) from rooms where status=3", App.AlDataName);
            if (ooo == "") ooo = "0";

            string itt4 = DataAccess.ExecVal("select count(*) from chkin where leave=0 and stype>2 and arr<=" + App.PrepDate(Sdate.Value) + "and dep>" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (itt4 == "") itt4 = "0";
            string itt5 = DataAccess.ExecVal("select count(*) from chkin where leave=0 and stype=2 and arr<=" + App.PrepDate(Sdate.Value) + "and dep>" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (itt5 == "") itt5 = "0";
            string itt10 = DataAccess.ExecVal("select count(*) from rooms", App.AlDataName);
            if (itt10 == "") itt10 = "0";
            // Vacant is total rooms minus in house, and available is vacant minus out-of-order:
            // with 50 rooms, 30 in house and 2 out of order, vacant is 20 and available is 18.
            string itt11 = (int.Parse(itt10) - int.Parse(itt3)).ToString();
            if (itt11 == "") itt11 = "0";
            string itt12 = (int.Parse(itt11) - int.Parse(ooo)).ToString();
            if (itt12 == "") itt12 = "0";

            //tpax
            string tpax = DataAccess.ExecVal("select sum(adults+childs) from chkin where leave=0 and arr<=" + App.PrepDate(Sdate.Value) + "and dep>" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (tpax == "") tpax = "0";

            string hupax = DataAccess.ExecVal("select sum(adults+childs) from chkin where leave=0 and stype>2 and arr<=" + App.PrepDate(Sdate.Value) + "and dep>" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (hupax == "") hupax = "0";
            string comppax = DataAccess.ExecVal("select sum(adults+childs) from chkin where leave=0 and stype=2 and arr<=" + App.PrepDate(Sdate.Value) + "and dep>" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (comppax == "") comppax = "0";
            // Stay-overs count extends rows whose odep equals the date. Unexpected counts guests
            // who have left (leave=1) with a dep before the date. No-shows and cancellations count
            // reservations arriving on the date with filled=0 and statusd=3. Arrivals and
            // departures count all chkin rows, left or not, with arr or dep on the date.
            string itt16 = DataAccess.ExecVal("select count(*) from extends where odep=" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (itt16 == "") itt16 = "0";
            string itt17 = DataAccess.ExecVal("select count(*) from chkin where leave=1 and dep<" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (itt17 == "") itt17 = "0";
            //noshow
            string itt18 = DataAccess.ExecVal("select count(*) from reservations where filled=0 and arr=" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (itt18 == "") itt18 = "0";
            //Cancel
            string itt19 = DataAccess.ExecVal("select count(*) from reservations where statusd=3 and arr=" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (itt19 == "") itt19 = "0";
            string itt20 = DataAccess.ExecVal("select count(*) from chkin where arr=" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (itt20 == "") itt20 = "0";
            string itt21 = DataAccess.ExecVal("select count(*) from chkin where dep=" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (itt21 == "") itt21 = "0";
            //revenue
            string itt22 = DataAccess.ExecVal("select sum(total*rate) from chkin where leave=0 and stype=1 and arr<=" + App.PrepDate(Sdate.Value) + "and dep>" + App.PrepDate(Sdate.Value), App.AlDataName);
            if (itt22 == "") itt22 = "0";


            // Grid rows 1 to 16 follow the same order as the UPDATE column list below and the
            // nights select in GetRec. Row 0, the night id, keeps the value loaded from the nights
            // row.
            grid1.Rows[1].Cells[1].Value = itt3;
            grid1.Rows[2].Cells[1].Value = ooo;
            grid1.Rows[3].Cells[1].Value = itt4;
            grid1.Rows[4].Cells[1].Value = itt5;
            grid1.Rows[5].Cells[1].Value = itt11;
            grid1.Rows[6].Cells[1].Value = itt12;
            grid1.Rows[7].Cells[1].Value = tpax;
            grid1.Rows[8].Cells[1].Value = hupax;
            grid1.Rows[9].Cells[1].Value = comppax;
            grid1.Rows[10].Cells[1].Value = itt16;
            grid1.Rows[11].Cells[1].Value = itt17;
            grid1.Rows[12].Cells[1].Value = itt18;
            grid1.Rows[13].Cells[1].Value = itt19;
            grid1.Rows[14].Cells[1].Value = itt20;
            grid1.Rows[15].Cells[1].Value = itt21;
            grid1.Rows[16].Cells[1].Value = itt22;

            // Saves the recomputed figures to the nights row for the date; GetRec only calls
            // CalcNight after finding that row.
            DataAccess.Exec("update nights set house=" + itt3 + ",ooo=" + ooo + ",hu=" + itt4 + ",compd=" + itt5 + ",vac=" + itt11 + ",av=" + itt12 + ",tpax=" + tpax + ",hupax=" + hupax + ",cpax=" + comppax + ",stayo=" + itt16 + ",unexp=" + itt17 + ",noshow=" + itt18 + ",cancel=" + itt19 + ",arr=" + itt20 + ",dep=" + itt21 + ",revenue=" + itt22 + " where edate=" + App.PrepDate(Sdate.Value ), App.AlDataName);
        }
        /// <summary>
        /// Every date change reloads. For an open night this includes CalcNight's write to the
        /// database, and a date without a nights row shows the message box each time.
        /// </summary>
        private void Sdate_ValueChanged(object sender, EventArgs e)
        {
            GetRec();
        }



        /// <summary>
        /// Act comes from the last GetRec, so the button acts on the state last loaded for the date
        /// in Sdate.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            switch (Act)
            {
                case"0":
            string id = DataAccess.ExecVal("select max(id)+1 from nights", App.AlDataName);

                if (id == "") id = "1";

                    DataAccess.Exec("Insert into nights(edate,id,status,ctime) values('" + Sdate.Value.ToShortDateString() + "'," + id + ",0,'" + DateTime.Now.ToShortTimeString() + "')", App.AlDataName);
                    break;
                case"2":
                    Post();
                    DataAccess.Exec("Update nights set status=1,ctime='" + DateTime.Now.ToShortTimeString() + "' where edate=" + App.PrepDate( Sdate.Value), App.AlDataName);
                    break;
                case"1":
                    DataAccess.Exec("Update nights set status=0,ctime='" + DateTime.Now.ToShortTimeString() + "' where edate="+App.PrepDate( Sdate.Value), App.AlDataName);
                    break;
            }
            
            
            
            this.Cursor = Cursors.Default;
            // Reloads the date so the grid, Status text, button label and Act match what was just
            // written.
            GetRec();
        }
        private void Post()
        {

            // Only the delete runs at once; the inserts are collected in sq and sent together in
            // the single Exec call at the end.
            List<string> sq = new List<string>();
            // Removing the date's earlier rows first lets a night be closed, reopened and closed
            // again without duplicating its postings.
            DataAccess.Exec("delete from rooms where edate=" + App.PrepDate(Sdate.Value) , App.AlDataName);
            string sql;
            //zstay

            List<List<string>> ir = DataAccess.ExecQuary("select reference,unit,total from chkin where leave=0 and arr<=" + App.PrepDate(Sdate.Value)+ "and dep>" +App.PrepDate( Sdate.Value), App.AlDataName);
            for (int i = 1; i < ir.Count; i++)
            {
                sql = "insert into rooms(typed,reference,edate,unit,description,due,flag) values(1," + ir[i][0] + ",'" + Sdate.Value.ToShortDateString() + "','" + (ir[i][1] ?? "").Replace("'", "''") + "','Stay'," + ir[i][2] + ",0)";
                sq.Add(sql);
            }

            ir=DataAccess.ExecQuary("select reference,unit,amount,comments from rcharge where edate=" + App.PrepDate(Sdate.Value),App.AlDataName);
            for (int i = 1; i < ir.Count; i++)
            {
                sql = "insert into rooms(typed,reference,edate,unit,description,due,flag) values(2," + ir[i][0] + ",'" + Sdate.Value.ToShortDateString() + "','" + (ir[i][1] ?? "").Replace("'", "''") + "','Room Charge'," + ir[i][2] + ",0)";
                sq.Add(sql);
            }

            //POS Tab
            ir = DataAccess.ExecQuary("select reference,unit,amount,description from pos where  edate=" + App.PrepDate(Sdate.Value), App.AlDataName);
            for (int i = 1; i < ir.Count; i++)
            {
                sql = "insert into rooms(typed,reference,edate,unit,description,due,flag) values(3," + ir[i][0] + ",'" + Sdate.Value.ToShortDateString() + "','" + (ir[i][1] ?? "").Replace("'", "''") + "','Point Of Sales'," + ir[i][2] + ",0)";
                sq.Add(sql);
            }
            //Cash Tab
            
            ir = DataAccess.ExecQuary("select reference,unit,amount,description from paid where  edate=" + App.PrepDate(Sdate.Value), App.AlDataName);
            for (int i = 1; i < ir.Count; i++)
            {
                sql = "insert into rooms(typed,reference,edate,unit,description,due,flag) values(4," + ir[i][0] + ",'" + Sdate.Value.ToShortDateString() + "','" + (ir[i][1] ?? "").Replace("'", "''") + "','Paid Out'," + ir[i][2] + ",0)";
                sq.Add(sql);
            }

             ir = DataAccess.ExecQuary("select reference,unit,amount,description from paidin where  edate=" + App.PrepDate(Sdate.Value), App.AlDataName);
            for (int i = 1; i < ir.Count; i++)
            {
                // Paid-in amounts go into the paid column instead of due, unlike the other four
                // types.
                sql = "insert into rooms(typed,reference,edate,unit,description,paid,flag) values(5," + ir[i][0] + ",'" + Sdate.Value.ToShortDateString() + "','" + (ir[i][1] ?? "").Replace("'", "''") + "','Paid In'," + ir[i][2] + ",0)";
                sq.Add(sql);
            }

            DataAccess.Exec(sq, App.AlDataName); 
        }

        private void Go_Click(object sender, EventArgs e)
        {
            // Go reloads the date already selected in Sdate, which also reruns CalcNight and its
            // database write when that night is open.
            grid1.Rows.Clear();
            GetRec();
        }
    }
}
