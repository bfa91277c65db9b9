/*
 * Builds a read-only report grid about machines and their maintenance contracts from two data
 * sources, App.DataName and App.TransName. The constructor fills the machine combo and the serial
 * combo, and Go runs DoMac. DoMac picks one of three layouts: a summary of every machine, the
 * contracts for one serial, or the execution lines for one serial. It first calls ShapGrid to
 * build the matching columns, then fills rows by writing to fixed cell indexes, so ShapGrid's
 * column order and DoMac's indexes must change together. Excel hands the filled grid to
 * App.ShowExcel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.OleDb;

namespace Simple12
{
    public partial class MachineRep : Form
    {
        public MachineRep()
        {
            InitializeComponent();
            App.Rtl(this);
            // Loads the machine list into Cmac using type "10", the same enterprise type that
            // DoMac's summary query selects.
            DataBase.FillType(Cmac, "10");
            List<List<string>> DT;
            // Each row holds one distinct serial/machine pair from the contract lines; a machine
            // with several serials gives several entries.
            DT = DataAccess.ExecQuary("select distinct serial,machine from mcontractd",App.DataName);
            // Unlike the loops in DoMac, this loop starts at row 0, and rows with an empty serial
            // are not added to the combo.
            for (int r = 0; r < DT.Count; r++)
            {
                if (DT[r][0] != "") Cserial.Items.Add(new Item(DT[r][0], DT[r][1], DT[r][0]));
            }
            
        }
        /// <summary>
        /// Rebuilds Grid1's columns for layout v: 0 is the machine summary with 12 columns, 1 is
        /// the per-serial contract list with 15, and any other value is the execution detail with
        /// 13. Headers come from Dictionary.GetProgLabell, so they follow the program's label
        /// lookup. DoMac writes cells by position, so reordering columns here shifts data into the
        /// wrong headers.
        /// </summary>
        void ShapGrid(int v)
        {
            Grid1.Columns.Clear();
            int i;
            if(v==0)
            {
                // Columns.Add returns the new column's index, which is then used to set its width.
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("machine"));
                Grid1.Columns[i].Width = 150;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("contracts"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("debitstotal"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("currentcontract"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("startdate"));
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("enddate"));
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("debits"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("mexec"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("mvalue"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("net"));
                Grid1.Columns[i].Width = 70;
            }
            else if(v==1)
            {
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("ref"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("payee"));
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("item"));
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("person"));
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("startdate"));
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("enddate"));
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("freecount"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("startcount"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("currentcount"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("fees"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("feesperiod"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("cdebits"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("reamainddebits"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("mexec"));
                Grid1.Columns[i].Width = 70;

            }
            else
            {
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("ref"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("call"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("payee"));
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("item"));
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("store"));
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("person"));
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("hours"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("work"));
                Grid1.Columns[i].Width = 100;
            }
        }
        /// <summary>
        /// Writes a running total into column 11: on each row it adds column 3 minus column 10 to
        /// what earlier rows gave. For example, (500, 200) then (100, 50) writes 300 on the first
        /// row and 350 on the second. DoMac's summary writes a per-row difference into the same
        /// column instead.
        /// </summary>
        void Calc()
        {
            double Net = 0;
            try
            {
                // The loop stops one row short of Rows.Count, so the grid's last row is never
                // summed.
                for (int r = 0; r < Grid1.Rows.Count - 1; r++)
                {
                    // A cell that is null or not numeric throws here, and the catch ends the whole
                    // loop, leaving the later rows as they were.
                    Net += (double.Parse(Grid1.Rows[r].Cells[3].Value.ToString()) - double.Parse(Grid1.Rows[r].Cells[10].Value.ToString()));
                    Grid1.Rows[r].Cells[11].Value = Net.ToString();
                }
            }
            catch (Exception ex)
            {
 
            }
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // DoMac runs on the UI thread and issues several queries per row, so the wait cursor
            // stays up for the whole load.
            Cursor = Cursors.WaitCursor;
            DoMac();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Chooses the report from the combo state and Radio2, then clears and refills Grid1.
        /// </summary>
        void DoMac()
        {
            // With no serial chosen, the serial of the machine selected in Cmac is looked up and
            // put into Cserial's text.
            if (Cserial.SelectedIndex== -1)
            {
                Cserial.Text = DataAccess.ExecVal("select  serno from machine where serial=" + DataBase.GetComboSelection(Cmac),App.DataName);
 
            }
            // This test is evaluated again after that assignment, so the per-serial views run only
            // if Cserial ends up with a selected item; otherwise the all-machines summary runs.
            if (Cserial.SelectedIndex != -1)
            {
                // Radio2 unchecked, whether or not radioButton1 is checked, shows the contract
                // list; checked, it shows the execution lines.
                if (Radio2.Checked == false)
                {
                    ShapGrid(1);
                    Item IT = (Item)Cmac.SelectedItem;
                    Grid1.Rows.Clear();
                    // Doubling single quotes keeps a serial that contains an apostrophe inside the
                    // SQL string literal.
                    List<List<string>> DT = DataAccess.ExecQuary("select ref,payee,item,sdate,edate,fcount,price,start,person,ccount,fees,ftype,cdebits,debits from mcontract where serial='" + Cserial.Text.Replace("'", "''") + "'",App.DataName);
                    // Row 0 of the query result is skipped, here and in the later result loops, so
                    // only rows from index 1 onward reach the grid.
                    for (int r = 1; r < DT.Count; r++)
                    {
                        int k = Grid1.Rows.Add();
                        Grid1.Rows[k].Cells[0].Value = DT[r][0];
                        // Payee, item and person are stored as enterprise serials; each one is
                        // turned into its descx text with a separate query.
                        Grid1.Rows[k].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + DT[r][1],App.DataName);
                        Grid1.Rows[k].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + DT[r][2],App.DataName);
                        Grid1.Rows[k].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + DT[r][8],App.DataName);
                        Grid1.Rows[k].Cells[4].Value = DateTime.Parse(DT[r][3]).ToString(App.DateFormat);
                        Grid1.Rows[k].Cells[5].Value = DateTime.Parse(DT[r][4]).ToString(App.DateFormat);
                        Grid1.Rows[k].Cells[6].Value = DT[r][5];
                        Grid1.Rows[k].Cells[7].Value = DT[r][6];
                        Grid1.Rows[k].Cells[8].Value = DT[r][7];
                        Grid1.Rows[k].Cells[9].Value = DT[r][9];
                        Grid1.Rows[k].Cells[10].Value = DT[r][10];
                        // Maps the ftype code to a period name, in Arabic when App.Lang is 0. A
                        // code other than 0 to 3 leaves the feesperiod cell empty.
                        switch (DT[r][11])
                        {
                            case "0":
                                string Tf = "Monthly";
                                if (App.Lang == 0) Tf = "شهري";
                                Grid1.Rows[k].Cells[11].Value = Tf;
                                break;
                            case "1":
                               string T1 = "3 month";
                                if (App.Lang == 0) T1 = "ربع سنوي";
                                Grid1.Rows[k].Cells[11].Value = T1;
                               break;
                            case "2":
                               string T2 = "6 month";
                                if (App.Lang == 0) T2 = "نصف سنوي";
                                Grid1.Rows[k].Cells[11].Value = T2;
                               break;
                            case "3":
                               string Tx= "Yearly";
                                if (App.Lang == 0) Tx = "سنوي";
                                Grid1.Rows[k].Cells[11].Value = Tx;
                               break;
                        }
                        Grid1.Rows[k].Cells[12].Value = DT[r][12];
                        try
                        {
                            // Remaining debits is cdebits minus debits, for example 12 − 5 = 7. If
                            // either value does not parse, the cell is left empty and the row is
                            // still added.
                            Grid1.Rows[k].Cells[13].Value =(double.Parse(DT[r][12])- double.Parse(DT[r][13])).ToString();
                        }
                        catch (Exception ex)
                        { }
                        
                         // The execution total is read from App.TransName and matched on both the
                         // contract ref and this serial, so executions of other serials under the
                         // same contract are not counted.
                         string T = DataAccess.ExecVal("select sum(total) from mexec where mcontract=" + DT[r][0] + " and serno='" + Cserial.Text.Replace("'", "''") + "'",App.TransName);
                         Grid1.Rows[k].Cells[14].Value = T;
                    }
                }
                else
                {
                    ShapGrid(2);
                    Item IT = (Item)Cmac.SelectedItem;
                    Grid1.Rows.Clear();
                    // Each execution header is expanded into its detail lines from mexecd, giving
                    // one grid row per detail line.
                    List<List<string>> DT = DataAccess.ExecQuary("select ref,cref,hours,price,workd,person from mexec where serial='" + Cserial.Text.Replace("'", "''") + "'",App.TransName);
                    for (int r = 1; r < DT.Count; r++)
                    {
                        List<List<string>> DX = DataAccess.ExecQuary("select payee,item,qty,price,total,store,[date] from mexecd where ref="+DT[r][0],App.TransName);
                        // An execution with no detail rows after row 0 adds nothing to the grid.
                        for (int z = 1; z < DX.Count; z++)
                        {
                            int k = Grid1.Rows.Add();
                            // The row's Tag holds the item's enterprise serial, not its display
                            // name.
                            Grid1.Rows[k].Tag = DX[z][1];
                            Grid1.Rows[k].Cells[0].Value = DT[r][0];
                            Grid1.Rows[k].Cells[1].Value = DT[r][1];
                            Grid1.Rows[k].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + DX[z][0],App.DataName);
                            Grid1.Rows[k].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + DX[z][1],App.DataName);
                            Grid1.Rows[k].Cells[4].Value = DX[z][2];
                            Grid1.Rows[k].Cells[5].Value = DX[z][3];
                            Grid1.Rows[k].Cells[6].Value = DX[z][4];
                            Grid1.Rows[k].Cells[7].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + DX[z][5],App.DataName);
                            // Person, hours, header price and work come from the execution header,
                            // so they repeat on every detail line of that execution.
                            Grid1.Rows[k].Cells[8].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + DT[r][5],App.DataName);
                            Grid1.Rows[k].Cells[9].Value = DT[r][2];
                            Grid1.Rows[k].Cells[10].Value = DT[r][3];
                            Grid1.Rows[k].Cells[11].Value= DateTime.Parse(DX[z][6]).ToShortDateString();
                            Grid1.Rows[k].Cells[12].Value = DT[r][4];
                         }
                    }
                }
            }
            else
            {
                ShapGrid(0);
                Grid1.Rows.Clear();
                // Summary mode: one row per type-10 enterprise, in serial order; its serial is
                // kept in the row Tag for later lookup.
                List<List<string>> DT = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=10 order by serial",App.DataName);
                for (int r = 1; r < DT.Count; r++)
                {
                    string Ts = DataAccess.ExecVal("select serno from machine where serial=" + DT[r][0],App.DataName);
                    int k = Grid1.Rows.Add();
                    Grid1.Rows[k].Tag = DT[r][0];
                    Grid1.Rows[k].Cells[0].Value = DT[r][1];
                    Grid1.Rows[k].Cells[1].Value = DT[r][2];
                    string T = DataAccess.ExecVal("select count(*) from mcontract where machine=" + DT[r][0],App.DataName);
                    Grid1.Rows[k].Cells[2].Value = T;
                    // The debits total is the sum of fees times debits over all of the machine's
                    // contracts.
                    string TX = DataAccess.ExecVal("select sum(fees*debits) from mcontract where machine=" + DT[r][0],App.DataName);
                    Grid1.Rows[k].Cells[3].Value = TX;
                     // Only the first contract with flag=0 fills the current-contract columns. A
                     // machine with none leaves columns 4 to 8 empty.
                     List<List<string>> DX = DataAccess.ExecQuary("select ref,sdate,edate,fees,cdebits,ftype from mcontract where flag=0 and machine=" + DT[r][0],App.DataName);
                     if (DX.Count > 1)
                     {
                         Grid1.Rows[k].Cells[4].Value = DX[1][0];
                         Grid1.Rows[k].Cells[5].Value = App.AdjustDate(DX[1][1]);
                         Grid1.Rows[k].Cells[6].Value = App.AdjustDate(DX[1][2]);
                         Grid1.Rows[k].Cells[7].Value = DX[1][3];
                         Grid1.Rows[k].Cells[8].Value = DX[1][4];
                     }
                     // Execution count and total come from App.TransName, while the contract
                     // figures above come from App.DataName.
                     string TE = DataAccess.ExecVal("select count(*) from mexec where machine=" + DT[r][0],App.TransName);
                     Grid1.Rows[k].Cells[9].Value = TE;
                     string TF = DataAccess.ExecVal("select sum(total) from mexec where machine=" + DT[r][0], App.TransName);
                     Grid1.Rows[k].Cells[10].Value = TF;
                        try
                        {
                            // Net is the debits total minus the execution total, for example 1200
                            // − 450 = 750. If either cell is empty or not numeric, the exception
                            // is caught and net stays blank.
                            Grid1.Rows[k].Cells[11].Value = (double.Parse(Grid1.Rows[k].Cells[3].Value.ToString()) - double.Parse(Grid1.Rows[k].Cells[10].Value.ToString()));
                        }
                        catch (Exception ex)
                        { }
                }
            }
        }
        private void Excel_Click(object sender, EventArgs e)
        {
            // Exports whatever layout and rows Grid1 currently shows.
            App.ShowExcel(Grid1);
        }
    }
}
