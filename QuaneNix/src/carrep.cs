/*
 * Builds a car report form. The user picks a report kind in Ctype, which rebuilds the grid columns
 * through one Shap method. Go then runs the matching Do method, which queries records between
 * Sdate and Edate (optionally only for the car picked in Ccar), fills Grid1 and writes a summed
 * figure to Amount. Both handlers switch on the same Ctype index, so each Shap method and its Do
 * partner must agree on cell count and order. Cmonth sets the range to one whole month, Excel
 * passes the grid on, and Print opens a print form that calls Prep to copy the header fields, the
 * grid and the total.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneNix {
    public partial class carrep : Form {
        public carrep() {
            InitializeComponent();
            //---------------------------------------------
            App.Rtl(this);
            // Ccar is filled with type code 3. DoNote checks the same code and DoGeneral selects
            // by it, so the car list and those two reports cover the same enterprise entries.
            DataBase.FillType(Ccar, "3");
            App.FillMonth(Cmonth);
            // The order of these seven items is the index order both switches rely on: 0 movement,
            // 1 freight, 2 cars, 3 expenses, 4 mentainance, 5 items, 6 general. Inserting or
            // reordering an item means changing both switch statements to match. Adding items
            // leaves SelectedIndex at -1, so no columns exist until the user picks a kind.
            Ctype.Items.Add(Dictionary.GetProgLabel("movement"));
            Ctype.Items.Add(Dictionary.GetProgLabel("freight"));
            Ctype.Items.Add(Dictionary.GetProgLabel("cars"));
            Ctype.Items.Add(Dictionary.GetProgLabel("expenses"));
            Ctype.Items.Add(Dictionary.GetProgLabel("mentainance"));
            Ctype.Items.Add(Dictionary.GetProgLabel("items"));
            Ctype.Items.Add(Dictionary.GetProgLabel("general"));
        }
        //----------------------------------------------------
        public void ShapExpense() {
            // Six columns, filled by DoExpense in cells 0 to 5. Columns.Add returns the new
            // column's index, which is reused to set each width.
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[n].Width = 60;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[n].Width = 90;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[n].Width = 180;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Grid1.Columns[n].Width = 250;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("car"));
            Grid1.Columns[n].Width = 180;
        }
        //----------------------------------------------
        private void DoExpense() {
            // Lists cashout entries in the inclusive Sdate to Edate range that carry a nonzero
            // payeex, and totals their amount into Amount.
            double sum=0;
            string order="";
            // With no car picked (SelectedIndex -1) the filter stays empty and every car's entries
            // are listed; otherwise payeex must equal the picked selection.
            if (Ccar.SelectedIndex != -1) order = " and payeex=" + DataBase.GetComboSelection(Ccar);

            Grid1.Rows.Clear();
            List<List<string>> local;

            local = DataAccess.ExecQuary("select id,ref,date,amount,payee,comment,payeex from cashout "+ 
                "where payeex<>0 and date>=" + App.PrepDate(Sdate.Value) + " and date<=" +
                App.PrepDate(Edate.Value)+order, App.TransName);
            // Index 0 of the query result is skipped, so data rows start at 1, and a result with
            // Count 1 lists nothing and leaves the sum at 0.
            for (int i = 1; i < local.Count; i++) {
                int n = Grid1.Rows.Add();
                // The record id is kept on the row's Tag rather than in a visible cell.
                Grid1.Rows[n].Tag = local[i][0];
                Grid1.Rows[n].Cells[0].Value = local[i][1];
                Grid1.Rows[n].Cells[1].Value = App.AdjustDate(local[i][2]);
                Grid1.Rows[n].Cells[2].Value = local[i][3];
                // The payee and payeex serials are each turned into a name with its own query, so
                // every listed row costs two extra lookups.
                Grid1.Rows[n].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local[i][4], App.DataName);
                Grid1.Rows[n].Cells[4].Value = local[i][5];
                Grid1.Rows[n].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local[i][6], App.DataName);
                //--
                try {
                    // A text that does not parse is left out of the sum, but its row still shows.
                    sum += double.Parse(local[i][3]);
                }
                catch (Exception) { ;}
            }
            Amount.Text = sum.ToString(App.Format);
        }
        //--------------------------------------------------
        private void DoNote() {
            // Lists snoted lines in the date range whose payee is an enterprise of type 3, and
            // totals their total field.
            double sum = 0;
            string order = "";
            // The car filter here is on payee, the same field the type check below reads.
            if (Ccar.SelectedIndex != -1) order = " and payee=" + DataBase.GetComboSelection(Ccar);

            Grid1.Rows.Clear();
            List<List<string>> local;

            local = DataAccess.ExecQuary("select id,ref,date,payee,item,qty,price,total from snoted "+ 
                "where date>=" + App.PrepDate(Sdate.Value) + " and date<=" +
                App.PrepDate(Edate.Value)+order, App.TransName);
            for (int i = 1; i < local.Count; i++) {
                // The type check runs in code with one query per line, so lines of other payees
                // are fetched and then dropped; only the kept lines add to the sum.
                string itType = DataAccess.ExecVal("select type from enterprise where serial=" + local[i][3], App.DataName);
                if (itType == "3") {
                    int n = Grid1.Rows.Add();
                    Grid1.Rows[n].Tag = local[i][0];
                    Grid1.Rows[n].Cells[0].Value = local[i][1];
                    Grid1.Rows[n].Cells[1].Value = App.AdjustDate(local[i][2]);
                    // The item serial is shown as its enterprise name in the desc column, and the
                    // payee name goes into the last (car) column.
                    Grid1.Rows[n].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local[i][4], App.DataName);
                    Grid1.Rows[n].Cells[3].Value = local[i][5];
                    Grid1.Rows[n].Cells[4].Value = local[i][6];
                    Grid1.Rows[n].Cells[5].Value = local[i][7];
                    Grid1.Rows[n].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local[i][3], App.DataName);
                    //--
                    try {
                        sum += double.Parse(local[i][7]);
                    }
                    catch (Exception) { ;}
                }
            }
            Amount.Text = sum.ToString(App.Format);
        }
        //---------------------------------------------------
        public void ShapNote() {
            // Seven columns matching DoNote's cells 0 to 6; the value column holds the line total,
            // which is also what the sum adds up.
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[n].Width = 60;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[n].Width = 90;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[n].Width = 180;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("car"));
            Grid1.Columns[n].Width = 180;
        }
        //----------------------------------------------------
        public void ShapMent() {
            // Same six headings as ShapExpense. DoMent fills them with amount, supplier name,
            // comment and car name.
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[n].Width = 60;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[n].Width = 90;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[n].Width = 180;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Grid1.Columns[n].Width = 250;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("car"));
            Grid1.Columns[n].Width = 180;
        }
        //--------------------------------------------
        private void DoMent() {
            // Lists pinv invoices in the date range whose other field is nonzero, and totals their
            // amount.
            double sum=0;
            string order="";
            // The car of a maintenance invoice is its other field (as DoGeneral sums it); payee is
            // the supplier shown in cell 3.
            if (Ccar.SelectedIndex != -1) order = " and other=" + DataBase.GetComboSelection(Ccar);

            Grid1.Rows.Clear();
            List<List<string>> local;

            local = DataAccess.ExecQuary("select id,ref,date,amount,payee,comment,other from pinv "+ 
                "where other<>0 and date>=" + App.PrepDate(Sdate.Value) + " and date<=" +
                App.PrepDate(Edate.Value)+order, App.TransName);
            for (int i = 1; i < local.Count; i++) {
                int n = Grid1.Rows.Add();
                Grid1.Rows[n].Tag = local[i][0];
                Grid1.Rows[n].Cells[0].Value = local[i][1];
                // Dates are passed through App.AdjustDate for display, as in every Do method.
                Grid1.Rows[n].Cells[1].Value = App.AdjustDate(local[i][2]);
                Grid1.Rows[n].Cells[2].Value = local[i][3];
                Grid1.Rows[n].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local[i][4], App.DataName);
                Grid1.Rows[n].Cells[4].Value = local[i][5];
                Grid1.Rows[n].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local[i][6], App.DataName);
                //--
                try {
                    sum += double.Parse(local[i][3]);
                }
                catch (Exception) { ;}
            }
            Amount.Text = sum.ToString(App.Format);
        }
        //--------------------------------------------
        public void ShapFreight() {
            // Seven columns for DoFreight; the weight column receives the caroperd qty field.
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[n].Width = 60;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[n].Width = 90;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("source"));
            Grid1.Columns[n].Width = 180;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("destination"));
            Grid1.Columns[n].Width = 180;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("weight"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[n].Width = 80;
        }
        //-------------------------------------------
        public void ShapCars() {
            // Seven columns for DoCars: value takes caroper total, tax takes staxv, and total
            // takes amount.
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[n].Width = 60;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[n].Width = 90;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("source"));
            Grid1.Columns[n].Width = 180;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("destination"));
            Grid1.Columns[n].Width = 180;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("tax"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[n].Width = 80;
        }
        //-----------------------------------------
        private void DoFreight() {
            // Lists caroperd lines in the date range, optionally for one car. Area and way are
            // shown as enterprise names, and each line's total is added to Amount.
            double sum=0;
            string order="";
            if (Ccar.SelectedIndex != -1) order = " and car=" + DataBase.GetComboSelection(Ccar);

            Grid1.Rows.Clear();
            List<List<string>> local=DataAccess.ExecQuary("select id,ref,date,area,way,price,qty,total from caroperd "+ 
                "where date>=" + App.PrepDate(Sdate.Value) + " and date<=" +
                App.PrepDate(Edate.Value)+order,App.TransName);
            for (int i = 1; i < local.Count; i++) {
                int n = Grid1.Rows.Add();
                Grid1.Rows[n].Tag = local[i][0];
                Grid1.Rows[n].Cells[0].Value = local[i][1];
                Grid1.Rows[n].Cells[1].Value = App.AdjustDate(local[i][2]);
                // Source and destination each need one lookup per row in the enterprise table.
                Grid1.Rows[n].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local[i][3], App.DataName);
                Grid1.Rows[n].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local[i][4], App.DataName);
                Grid1.Rows[n].Cells[4].Value = local[i][5];
                Grid1.Rows[n].Cells[5].Value = local[i][6];
                Grid1.Rows[n].Cells[6].Value = local[i][7];
                //--
                try {
                    sum +=double.Parse(local[i][7]);
                }
                catch (Exception){;}
            }
            Amount.Text = sum.ToString(App.Format);
         }
        //----------------------------------------------------------------
        private void DoCars() {
            // Lists caroper records in the date range. The sum is taken from amount, the last
            // cell, so Amount matches the total column rather than the value column.
            double sum=0;
            string order="";
            if (Ccar.SelectedIndex != -1) order = " and car=" + DataBase.GetComboSelection(Ccar);

            Grid1.Rows.Clear();
            List<List<string>> local;
            local = DataAccess.ExecQuary("select id,ref,date,area,way,total,staxv,amount from caroper " +
                "where date>=" + App.PrepDate(Sdate.Value) + " and date<=" +
                App.PrepDate(Edate.Value) + order, App.TransName);
            for (int i = 1; i < local.Count; i++) {
                int n = Grid1.Rows.Add();
                Grid1.Rows[n].Tag = local[i][0];
                Grid1.Rows[n].Cells[0].Value = local[i][1];
                Grid1.Rows[n].Cells[1].Value = App.AdjustDate(local[i][2]);
                Grid1.Rows[n].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local[i][3], App.DataName);
                Grid1.Rows[n].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local[i][4], App.DataName);
                Grid1.Rows[n].Cells[4].Value = local[i][5];
                Grid1.Rows[n].Cells[5].Value = local[i][6];
                Grid1.Rows[n].Cells[6].Value = local[i][7];
                //--
                try {
                    sum +=double.Parse(local[i][7]);
                }
                catch (Exception){;}
            }
            Amount.Text = sum.ToString(App.Format);
         }
        //------------------------------------------------------
        public void ShapMove() {
            // Fourteen columns. Cells 3 to 9 come from the caroper head and cells 10 to 13 from
            // the caroperd line. The second num heading is over cell 12, which holds qty.
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[n].Width = 60;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[n].Width = 90;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("amount"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("trip"));
            Grid1.Columns[n].Width = 140;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("driver"));
            Grid1.Columns[n].Width = 140;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("car"));
            Grid1.Columns[n].Width = 140;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("flight"));
            Grid1.Columns[n].Width = 140;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("hotel"));
            Grid1.Columns[n].Width = 140;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("guide"));
            Grid1.Columns[n].Width = 140;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabel("assistance"));
                Grid1.Columns[n].Width = 140;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("customer"));
            Grid1.Columns[n].Width = 140;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("file"));
            Grid1.Columns[n].Width = 80;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[n].Width = 60;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[n].Width = 60;
        }
        //----------------------------------------
        private void DoMove() {
            // Lists caroperd lines and joins each one to its caroper head, matched on both id and
            // ref. The head gives the trip, crew and car details.
            double sum = 0;
            string order = "";
            if (Ccar.SelectedIndex != -1) order = " and car=" + DataBase.GetComboSelection(Ccar);

            Grid1.Rows.Clear();
            List<List<string>> local,local2;
            local = DataAccess.ExecQuary("select id,ref,date,fileno,payee,price,qty,total from caroperd " +
                "where date>=" + App.PrepDate(Sdate.Value) + " and date<=" +
                App.PrepDate(Edate.Value) + order,App.TransName);
            for (int i = 1; i < local.Count; i++) {
                int n = Grid1.Rows.Add();
                Grid1.Rows[n].Tag = local[i][0];
                Grid1.Rows[n].Cells[0].Value = local[i][1];
                Grid1.Rows[n].Cells[1].Value = App.AdjustDate(local[i][2]);
                // Cell 2 shows the line total, the same value the sum adds.
                Grid1.Rows[n].Cells[2].Value = local[i][7];
                //-- head
                local2=DataAccess.ExecQuary("select way,driver,car,flyno,hotel,guid,sguid from caroper " +
                    "where id=" + local[i][0] + " and ref=" + local[i][1], App.TransName);
                // When no head matches, cells 3 to 9 stay empty, but the line still shows and
                // still counts in the sum.
                if (local2.Count > 1) {
                    // The way serial is looked up in the way table, while the driver and car
                    // serials are looked up in enterprise.
                    Grid1.Rows[n].Cells[3].Value = DataAccess.ExecVal("select descx from way where serial=" + local2[1][0], App.DataName);
                    Grid1.Rows[n].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local2[1][1], App.DataName);
                    Grid1.Rows[n].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local2[1][2], App.DataName);
                    // flyno, hotel, guid and sguid are shown as stored, with no name lookup.
                    Grid1.Rows[n].Cells[6].Value = local2[1][3];
                    Grid1.Rows[n].Cells[7].Value = local2[1][4];
                    Grid1.Rows[n].Cells[8].Value = local2[1][5];
                    Grid1.Rows[n].Cells[9].Value = local2[1][6];
                }
                //-- detail
                Grid1.Rows[n].Cells[10].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + local[i][4], App.DataName);
                Grid1.Rows[n].Cells[11].Value = local[i][3];
                Grid1.Rows[n].Cells[12].Value = local[i][6];
                Grid1.Rows[n].Cells[13].Value = local[i][5];
                //--
                try {
                    sum += double.Parse(local[i][7]);
                }
                catch (Exception) { ;}
            }
            Amount.Text = sum.ToString(App.Format);
        }
        //------------------------------------------------------------
        private void ShapGeneral() {
            // Ten columns, one row per car: num, name, movement amount, km, time, three cost
            // columns, their total, and the net.
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[n].Width = 60;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[n].Width = 190;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("amount"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("km"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("time"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("expenses"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("mentainance"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("spareparts"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[n].Width = 70;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("net"));
            Grid1.Columns[n].Width = 70;
        }
        //--------------------------------------------------------
        private void DoGeneral() {
            // Builds one row per enterprise of type 3 and ignores Ccar. Each row gets range sums
            // from caroper, cashout, pinv and snote, and every sum is a separate query.
            double sum = 0;
            Grid1.Rows.Clear();
            List<List<string>> local,local2;
            local = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=3" , 
                App.DataName);
            for (int i = 1; i < local.Count; i++) {
                int n = Grid1.Rows.Add();
                // Column 0 shows ref, not serial; serial is used only as the key in the sum
                // queries below.
                Grid1.Rows[n].Cells[0].Value = local[i][1];
                Grid1.Rows[n].Cells[1].Value = local[i][2];
                //-- move
                local2 = DataAccess.ExecQuary("select sum(amount),sum(km) from caroper where car=" + local[i][0]+" and "+
                    App.PrepGdate(Sdate.Value,Edate.Value), App.TransName);
                // Cells 2 to 4 are set only when the caroper sum query returns a data row.
                if (local2.Count > 1) {
                    Grid1.Rows[n].Cells[2].Value = local2[1][0];
                    Grid1.Rows[n].Cells[3].Value = local2[1][1];
                    Grid1.Rows[n].Cells[4].Value = DataAccess.ExecVal("select sum(tim) from caroper where car=" + local[i][0]+" and "+
                    App.PrepGdate(Sdate.Value,Edate.Value), App.TransName);
                }
                //-- expense
                Grid1.Rows[n].Cells[5].Value = DataAccess.ExecVal("select sum(amount) from cashout where payeex=" + local[i][0]+" and "+
                    App.PrepGdate(Sdate.Value,Edate.Value), App.TransName);
                //--ment
                Grid1.Rows[n].Cells[6].Value = DataAccess.ExecVal("select sum(amount) from pinv where other=" + local[i][0]+" and "+
                    App.PrepGdate(Sdate.Value,Edate.Value), App.TransName);
                //--snote
                Grid1.Rows[n].Cells[7].Value = DataAccess.ExecVal("select sum(total) from snote where payee=" + local[i][0]+" and "+
                    App.PrepGdate(Sdate.Value,Edate.Value), App.TransName);
                //-- total
                double total=0;
                // Total is expenses plus maintenance plus spare parts, with an empty text counting
                // as zero, and net is the movement amount minus that total. For example, amount
                // 1000 with costs 200, 150 and 50 gives total 400 and net 600, and Amount ends as
                // the sum of all nets. Any exception in this block, such as text that does not
                // parse or an unset cell, ends the step: cell 8 may already be filled while cell 9
                // stays empty, and that car adds nothing to the sum.
                try {
                    total = 0;
                    if (Grid1.Rows[n].Cells[5].Value.ToString() != "")
                        total += double.Parse(Grid1.Rows[n].Cells[5].Value.ToString());
                    if (Grid1.Rows[n].Cells[6].Value.ToString() != "")
                        total += double.Parse(Grid1.Rows[n].Cells[6].Value.ToString());
                    if (Grid1.Rows[n].Cells[7].Value.ToString() != "")
                        total += double.Parse(Grid1.Rows[n].Cells[7].Value.ToString());
                    Grid1.Rows[n].Cells[8].Value = total.ToString(App.Format);
                    //-- net
                    double amount = 0;
                    if (Grid1.Rows[n].Cells[2].Value.ToString() != "")
                        amount = double.Parse(Grid1.Rows[n].Cells[2].Value.ToString());
                    total = amount - total;
                    Grid1.Rows[n].Cells[9].Value = total.ToString(App.Format);
                    sum += total;
                }
                catch (Exception) { ;}               
            }
            Amount.Text = sum.ToString(App.Format);
        }
        //------------------------------------------------------
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e) {
            // The old columns are dropped first because each report kind needs a different column
            // set. Index -1 matches no case and leaves the grid with no columns.
            Grid1.Columns.Clear();
            switch(Ctype.SelectedIndex){
            case 0:
                ShapMove();
                break;
            case 1:
                ShapFreight();
                break;
            case 2:
                ShapCars();
                break;
            case 3:
                ShapExpense();
                break;
            case 4:
                ShapMent();
                break;
            case 5:
                ShapNote();
                break;
            case 6:
                ShapGeneral();
                break;
            }
        }
        //---------------------------------------------------
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e) {
            // Cmonth index 0 is month 1. The year comes from the current Sdate, so picking a month
            // keeps the year last shown. Index 1 gives month 2, ranging from the 1st to the 28th,
            // or the 29th in a leap year.
            if (Cmonth.SelectedIndex != -1) {
                int n = Cmonth.SelectedIndex + 1;
                int year = Sdate.Value.Year;
                // The dates are built from their numbers, so the culture's date order and calendar
                // play no part.
                Sdate.Value = new DateTime(year, n, 1);
                Edate.Value = new DateTime(year, n, DateTime.DaysInMonth(year, n));               
            }
        }
        //---------------------------------------------------
        private void Excel_Click(object sender, EventArgs e) {
            // The export takes whatever columns and rows the grid holds now, so it reflects the
            // last Go run for the current report kind.
            App.ShowExcel(Grid1);
        }
        //------------------------------------------------------
        private void Go_Click(object sender, EventArgs e) {
            // Dispatches on the same index that chose the columns, so the Do method writes into
            // the cell layout its Shap partner built. With no kind picked, no case runs and the
            // grid is only emptied.
            Grid1.Rows.Clear();
            switch (Ctype.SelectedIndex) {
                case 0:
                    DoMove();
                    break;
                case 1:
                    DoFreight();
                    break;
                case 2:
                    DoCars();
                    break;
                case 3:
                    DoExpense();
                    break;
                case 4:
                    DoMent();
                    break;
                case 5:
                    DoNote();
                    break;
                case 6:
                    DoGeneral();
                    break;
            }
        }
        //-------------------------------------
        private void Print_Click(object sender, EventArgs e) {
            // The layout file depends on RtlFlag: 0 loads ecarrep.xml, and any other value loads
            // acarrep.xml.
            string S = "acarrep.xml";
            if (App.RtlFlag == 0) S = "ecarrep.xml";
            // Prep is passed as the adddata callback that fills the report, and the print form
            // opens under this form's MDI parent.
            prnt printfrm = new prnt(S, new adddata(Prep));
            printfrm.MdiParent = MdiParent;
            printfrm.Show();
        }
        //-------------------------------------
        private void Prep(printing.PrintReport pr) {
            // The header fields take the displayed text of Ctype, the date pickers and Ccar, so
            // they print as the user sees them, including an empty Ccar when no car is picked.
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "RepHead", Ctype.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Car", Ccar.Text);
            // The columns change with the report type, so the print heads are the grid's own and
            // only its columns print.
            for (int j = 0; j < Grid1.Columns.Count; j++)
                pr.SetVal("Header", "C" + j, Grid1.Columns[j].HeaderText);
            while (pr.Details.Count > Grid1.Columns.Count) pr.Details.RemoveAt(pr.Details.Count - 1);
            // AddRows runs after the trim, so the layout it fills has no more detail entries than
            // the grid has columns.
            pr.AddRows(Grid1);
            // The printed total is the already formatted Amount text, not a new sum over the grid.
            pr.SetVal("Sumery", "Total", Amount.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
    }
}
