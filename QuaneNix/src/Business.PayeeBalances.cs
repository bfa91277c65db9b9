/*
 * Recomputes and stores party and item balances, applies or reverses stock adjustments, posts a
 * day's point-of-sale takings as payment records, and builds a monthly in/out card for one item.
 * UpdateCsBal adds to or subtracts from a caller-owned list of Bal objects, once per source table,
 * using each party's summed amount*rate. UpdateCsBalAll takes such a list, adds each party's
 * opening amount from bal, and writes the totals back. DeleteAdjust and UpdateAdjust apply
 * opposite signs to the same iteme lines, so each undoes the other. All methods build their SQL by
 * concatenating strings, send it through DataAccess, and read query results from index 1 onward.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Management;

namespace QuaneNix
{
    public partial class Business
    {
        /// <summary>
        /// Writes each accumulated CBal into the bal table, after first adding that party's opening
        /// amount. Each entry in Bals has its CBal changed in place, so the caller's list holds the
        /// final totals afterwards. A Monitor window is created here, shows progress on top of
        /// other windows, and is closed at the end.
        /// </summary>
        public static void UpdateCsBalAll(List<Bal> Bals)
        {
            Monitor mon = new Monitor();
            mon.Show();
            mon.TopMost = true;
            for (int z = 0; z < Bals.Count; z++)
            {
                // The counter is zero-based, so the last entry shows as Count-1 out of Count.
                mon.label1.Text = "Updateing " + z.ToString() + "/" + Bals.Count;
                // Refresh repaints the label during the loop, so progress is visible before the
                // method returns.
                mon.Refresh();
                // Reads the opening amount from the existing bal row. An empty result (no row) or
                // "0" adds nothing; for example, a start of "150" with CBal -40 gives a CBal of
                // 110.
                String Bal = DataAccess.ExecVal("select start from bal where serial="+Bals[z].Serial, App.TransName);
                if (Bal != "" & Bal != "0") Bals[z].CBal += double.Parse(Bal);

                // Starts from "0" so that a zero balance is written as the literal 0 rather than
                // formatted text.
                Bal = "0";
                if (Bals[z].CBal != 0) Bal = Bals[z].CBal.ToString(App.Format);
                // Covers an App.Format that renders a non-zero value as empty text, so the SQL
                // below always gets a number.
                if (Bal == "") Bal = "0";

                // Whether the bal row exists is decided by an exact string match between the
                // returned serial and Bals[z].Serial.
                String Balid = DataAccess.ExecVal("select serial from bal where serial=" + Bals[z].Serial, App.TransName);
                if (Balid == Bals[z].Serial) DataAccess.Exec("update bal set bal=" + Bal + " where serial=" + Bals[z].Serial, App.TransName);
                else
                {
                    // When there is no bal row, the code, pid and type come from enterprise in the
                    // data database. Row 1 is the first result row.
                    List<List<String>> Info = DataAccess.ExecQuary("select code,pid,type from enterprise where serial=" + Bals[z].Serial, App.DataName);
                    // A new row starts with start=0 and bal set to the computed total. If
                    // enterprise has no matching row, nothing is written for this party.
                    if (Info.Count > 1) DataAccess.Exec("insert into bal(serial,code,pid,typed,start,bal) values(" + Bals[z].Serial + ",'" + Info[1][0] + "','" + Info[1][1] + "'," + Info[1][2] + ",0," + Bal + ")", App.TransName);
                }
            }
            mon.Close();
        }

        //update cs bal
        public static void UpdateCsBal(List<Bal> Bals, string Table, String Payee, String Sign,String Date, Monitor mon)
        {
            // Groups the chosen table by the Payee column and sums amount*rate per payee. Sign "+"
            // adds each sum to the matching Bal and any other value subtracts it; exproc ignores
            // Sign. Date is placed right after the table name. Most cases then append " and ...",
            // so Date must be a where clause. Payees not yet in Bals are appended as new entries.
            // The Monitor passed in is closed at the end, so a caller cannot reuse it after this
            // call.
            List<List<String>> Info;
            switch (Table)
            {
                case "cashin":
                    // Rows with ptype 5 are left out of the cash-in sums.
                    Info = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from "+Table+" "+ Date+" and ptype<>5 group by " + Payee, App.TransName);
                    for (int z = 1; z < Info.Count; z++)
                    {
                        // Info.Count includes index 0, which is skipped. Three payees therefore
                        // show as 1/4, 2/4 and 3/4.
                        mon.label1.Text = "Processing "+Table+" " + z + "/" + Info.Count;
                        mon.Refresh();
                        // Empty or exactly "0" sums are skipped and never create a Bal entry. Sums
                        // such as "0.00" are not equal to "0" and are still processed.
                        if (Info[z][1] != "" & Info[z][1] != "0")
                        {
                            // r records whether a matching Bal was found. The search is linear and
                            // stops at the first entry with an equal Serial.
                            int r = 0;
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == Info[z][0])
                                {
                                    r = 1;
                                    if (Sign == "+") Bals[i].CBal += double.Parse(Info[z][1]);
                                    else Bals[i].CBal -= double.Parse(Info[z][1]);
                                    break;
                                }
                            }
                            if (r == 0)
                            {
                                // A new entry starts with CBal 0, so it ends up holding plus or
                                // minus the sum, depending on Sign.
                                Bal pal = new Bal();
                                pal.Serial = Info[z][0];
                                if (Sign == "+") pal.CBal += double.Parse(Info[z][1]);
                                else pal.CBal -= double.Parse(Info[z][1]);
                                Bals.Add(pal);
                            }
                        }
                    }
                    break;

                case "cashout":
                    // Same as cashin: the ptype 5 rows are excluded and the sum is added or
                    // subtracted by Sign.
                    Info = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from " + Table + " " + Date + " and ptype<>5 group by " + Payee, App.TransName);
                    for (int z = 1; z < Info.Count; z++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + z + "/" + Info.Count;
                        mon.Refresh();
                        if (Info[z][1] != "" & Info[z][1] != "0")
                        {
                            int r = 0;
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == Info[z][0])
                                {
                                    r = 1;
                                    if (Sign == "+") Bals[i].CBal += double.Parse(Info[z][1]);
                                    else Bals[i].CBal -= double.Parse(Info[z][1]);
                                    break;
                                }
                            }
                            if (r == 0)
                            {
                                Bal pal = new Bal();
                                pal.Serial = Info[z][0];
                                if (Sign == "+") pal.CBal += double.Parse(Info[z][1]);
                                else pal.CBal -= double.Parse(Info[z][1]);
                                Bals.Add(pal);
                            }
                        }
                    }
                    break;

                // exproc is read twice with fixed signs. typed=1 sums are subtracted and typed=2
                // sums are added, whatever Sign is. For example, payee 7 with 300 of typed=1 and
                // 120 of typed=2 changes its CBal by -180.
                case "exproc":
                    // First pass: typed=1 rows reduce the balance.
                    Info = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from " + Table + " " + Date + " and typed=1 group by " + Payee + " order by " + Payee, App.TransName);
                    for (int z = 1; z < Info.Count; z++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + z + "/" + Info.Count;
                        mon.Refresh();
                        if (Info[z][1] != "" & Info[z][1] != "0")
                        {
                            int r = 0;
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == Info[z][0])
                                {
                                    r = 1;
                                    Bals[i].CBal -= double.Parse(Info[z][1]);
                                    break;
                                }
                            }
                            if (r == 0)
                            {
                                Bal pal = new Bal();
                                pal.Serial = Info[z][0];
                                pal.Store = Info[z][1];
                                pal.CBal -= double.Parse(Info[z][1]);
                                Bals.Add(pal);
                            }
                        }
                    }
                    // Second pass: typed=2 rows raise the balance. Payees created in the first
                    // pass are found here and updated, not added twice.
                    Info = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from " + Table + " " + Date + " and typed=2 group by " + Payee + " order by " + Payee, App.TransName);
                    for (int z = 1; z < Info.Count; z++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + z + "/" + Info.Count;
                        mon.Refresh();
                        if (Info[z][1] != "" & Info[z][1] != "0")
                        {
                            int r = 0;
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == Info[z][0])
                                {
                                    r = 1;
                                    Bals[i].CBal += double.Parse(Info[z][1]);
                                    break;
                                }
                            }
                            if (r == 0)
                            {
                                Bal pal = new Bal();
                                pal.Serial = Info[z][0];
                                pal.Store = Info[z][1];
                                pal.CBal += double.Parse(Info[z][1]);
                                Bals.Add(pal);
                            }
                        }
                    }
                    break;

                case "papinret":
                    // Reads only returned rows (ret=1) from papin. The label still shows the Table
                    // value "papinret".
                    Info = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from papin " + Date + " and ret=1 group by " + Payee + " order by " + Payee, App.TransName);
                    for (int z = 1; z < Info.Count; z++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + z + "/" + Info.Count;
                        mon.Refresh();
                        if (Info[z][1] != "" & Info[z][1] != "0")
                        {
                            int r = 0;
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == Info[z][0])
                                {
                                    r = 1;
                                    if (Sign == "+") Bals[i].CBal += double.Parse(Info[z][1]);
                                    else Bals[i].CBal -= double.Parse(Info[z][1]);
                                    break;
                                }
                            }
                            if (r == 0)
                            {
                                Bal pal = new Bal();
                                pal.Serial = Info[z][0];
                                pal.Store = Info[z][1];
                                if (Sign == "+") pal.CBal += double.Parse(Info[z][1]);
                                else pal.CBal -= double.Parse(Info[z][1]);
                                Bals.Add(pal);
                            }
                        }
                    }
                    break;

                case "papoutret":
                    // Reads only returned rows (ret=1) from papout, applying Sign.
                    Info = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from papout " + Date + " and ret=1 group by " + Payee + " order by " + Payee, App.TransName);
                    for (int z = 1; z < Info.Count; z++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + z + "/" + Info.Count;
                        mon.Refresh();
                        if (Info[z][1] != "" & Info[z][1] != "0")
                        {
                            int r = 0;
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == Info[z][0])
                                {
                                    r = 1;
                                    if (Sign == "+") Bals[i].CBal += double.Parse(Info[z][1]);
                                    else Bals[i].CBal -= double.Parse(Info[z][1]);
                                    break;
                                }
                            }
                            if (r == 0)
                            {
                                Bal pal = new Bal();
                                pal.Serial = Info[z][0];
                                pal.Store = Info[z][1];
                                if (Sign == "+") pal.CBal += double.Parse(Info[z][1]);
                                else pal.CBal -= double.Parse(Info[z][1]);
                                Bals.Add(pal);
                            }
                        }
                    }
                    break;

                case "papinout":
                    // Reads returned rows (ret=1) from papout, applying Sign in the same way as
                    // the other cases.
                    Info = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from papout " + Date + " and ret=1 group by " + Payee + " order by " + Payee, App.TransName);
                    for (int z = 1; z < Info.Count; z++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + z + "/" + Info.Count;
                        mon.Refresh();
                        if (Info[z][1] != "" & Info[z][1] != "0")
                        {
                            int r = 0;
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == Info[z][0])
                                {
                                    r = 1;
                                    if (Sign == "+") Bals[i].CBal += double.Parse(Info[z][1]);
                                    else Bals[i].CBal -= double.Parse(Info[z][1]);
                                    break;
                                }
                            }
                            if (r == 0)
                            {
                                Bal pal = new Bal();
                                pal.Serial = Info[z][0];
                                pal.Store = Info[z][1];
                                if (Sign == "+") pal.CBal += double.Parse(Info[z][1]);
                                else pal.CBal -= double.Parse(Info[z][1]);
                                Bals.Add(pal);
                            }
                        }
                    }
                    break;

                default:
                    // Any other table is summed without an extra filter. "contracts" is read from
                    // the data database and every other table from the transaction database.
                    String tb = App.TransName;
                    if (Table == "contracts") tb = App.DataName;
                    // Here Date is followed directly by " group by", so it may hold a where clause
                    // or nothing.
                    Info = DataAccess.ExecQuary("select " + Payee + ",sum(amount*rate) from " + Table + " " + Date + " group by " + Payee + " order by " + Payee, tb);
                    for (int z = 1; z < Info.Count; z++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + z + "/" + Info.Count;
                        mon.Refresh();
                        if (Info[z][1] != "" & Info[z][1] != "0")
                        {
                            int r = 0;
                            for (int i = 0; i < Bals.Count; i++)
                            {
                                if (Bals[i].Serial == Info[z][0])
                                {
                                    r = 1;
                                    if (Sign == "+") Bals[i].CBal += double.Parse(Info[z][1]);
                                    else Bals[i].CBal -= double.Parse(Info[z][1]);
                                    break;
                                }
                            }
                            if (r == 0)
                            {
                                Bal pal = new Bal();
                                pal.Serial = Info[z][0];
                                pal.Store = Info[z][1];
                                if (Sign == "+") pal.CBal += double.Parse(Info[z][1]);
                                else pal.CBal -= double.Parse(Info[z][1]);
                                Bals.Add(pal);
                            }
                        }
                    }
                    break;
            }
            // Closes the caller's Monitor, even though this method did not create it.
            mon.Close();
        }
        //*****************
        //Delete Adjust
        public static void DeleteAdjust(String rf, String id,int opt)
        {
            // sign is declared outside the loop, so a line whose type is neither "1" nor "2" keeps
            // the sign of the line before it.
            String sign = "";
            List<String> list = new List<string>();
            // Reads the adjustment lines identified by ref and id. Columns are used by position: 0
            // store, 1 item, 2 qty, 3 type, 4 prop, 5 unit.
            List<List<String>> Info = DataAccess.ExecQuary("select store,item,qty,type,prop,unit from iteme where ref=" + rf + " and id=" + id, App.TransName);
            for (int z = 1; z < Info.Count; z++)
            {
                // Reverses UpdateAdjust: a type 1 line of qty 5 gives "bal=bal+5", and a type 2
                // line gives "bal=bal-5".
                if (Info[z][3] == "1") sign = "+";
                if (Info[z][3] == "2") sign = "-";
                // When neither properties nor units are in use, a line matches every bal row for
                // its store and item. Otherwise prop and unit are added to the match.
                if (App.UseProp == 0 & App.UseUnit == 0) list.Add("update bal set bal=bal" + sign + Info[z][2] + " where store=" + Info[z][0] + " and serial=" + Info[z][1]);
                else list.Add("update bal set bal=bal" + sign + Info[z][2] + " where store=" + Info[z][0] + " and serial=" + Info[z][1]+
                    " and prop="+Info[z][4]+" and unit="+Info[z][5]);
            }
            // The delete is queued after the updates. The quantities were already read into Info,
            // so removing the lines last does not affect the updates.
            list.Add("delete from iteme where ref=" + rf + " and id=" + id);
            // All statements are handed to DataAccess as one list, against the transaction
            // database.
            DataAccess.Exec(list, App.TransName);
            // opt 0 also records a log entry for this deletion. Any other value skips logging.
            if(opt==0) LogAction.Add("62", "0", id,rf,"", "3"); 
        }
        //*****************
        //Update Adjust
        public static void UpdateAdjust(String rf, String id)
        {
            // Applies the stock effect of the adjustment lines for ref and id without deleting
            // them. The signs are the opposite of DeleteAdjust, so calling one after the other on
            // the same lines nets to zero.
            String sign = "";
            List<String> list = new List<string>();
            List<List<String>> Info = DataAccess.ExecQuary("select store,item,qty,type,prop,unit from iteme where ref=" + rf + " and id=" + id, App.TransName);
            for (int z = 1; z < Info.Count; z++)
            {
                // A type 1 line of qty 5 gives "bal=bal-5", and a type 2 line gives "bal=bal+5".
                if (Info[z][3] == "1") sign = "-";
                if (Info[z][3] == "2") sign = "+";
                // Prop and unit narrow the match only when App.UseProp or App.UseUnit is non-zero.
                if (App.UseProp == 0 & App.UseUnit == 0) list.Add("update bal set bal=bal" + sign + Info[z][2] + " where store=" + Info[z][0] + " and serial=" + Info[z][1]);
                else list.Add("update bal set bal=bal" + sign + Info[z][2] + " where store=" + Info[z][0] + " and serial=" + Info[z][1]+
                    " and prop="+Info[z][4]+" and unit="+Info[z][5]);
            }
            // Only updates are sent; the iteme lines stay in place.
            DataAccess.Exec(list, App.TransName);
        }
        //*******************************
        //SetBal
        public static void SetBal(String Serial, String Store, String Bal)
        {
            // Overwrites the balance of one item in one store. An empty Bal leaves the row
            // unchanged.
            if (Bal != "") DataAccess.Exec("update bal set bal=" + Bal + " where serial=" + Serial + " and store=" + Store, App.TransName);

        }
        //*******************************
        //SetBal
        public static void SetBal(String Serial, String Bal)
        {
            // Without a store filter, this sets every bal row that has this serial, in all stores,
            // to the same value. Unlike the three-argument overload, Bal is not checked, so
            // callers must pass a number.
            DataAccess.Exec("update bal set bal=" + Bal + " where serial=" + Serial, App.TransName);
        }
        
        //**********
        //Transfere Data
        public static void TransferePos(String PosId, String BankId, String ExpenseId, DateTime Date, String CashId)
        {
            // Without a cash account, the enterprise with type 54 is used. If none is found, "0"
            // is stored.
            if (CashId == "") { CashId = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName); }
            if (CashId == "") CashId = "0";

            // Day and month are used both in the sinv filters and in the comment text that
            // identifies earlier postings.
            String d = Date.Day.ToString();
            String m = Date.Month.ToString();

            String Comment;
            //Cash In Records
            List<List<String>> Info = DataAccess.ExecQuary("select id,curr,sum(amount) from sinv where id=" + PosId + " and type=1 and day(date)=" + d + " and month(date)=" + m + " group by id,curr", App.TransName);
            for (int z = 1; z < Info.Count;z++)
            {
                // The comment acts as the key for this posting: label, day-month, POS id and
                // currency. The same day re-posted gives the same text.
                Comment = Dictionary.GetProgLabel("cashsales");
                Comment = Comment+" " + d + "-" + m + "/" + Info[z][0] + "-" + Info[z][1];
                // Sales that already carry a payee are taken out of the total. For example, 1000
                // of sales with 250 linked to payees posts 750.
                String Paid = DataAccess.ExecVal("select sum(amount) from sinv where payee<>0 and type=1 and day(date)=" + d + " and month(date)=" + m + " and id=" + Info[z][0] + " and curr=" + Info[z][1],App.TransName);
                if (Paid !="" & Paid != "0") Info[z][2] = (double.Parse(Info[z][2])-double.Parse(Paid)).ToString(App.Format);
                // The old reference is read before the delete, so the replacement payment can
                // reuse it. Re-running the transfer then replaces the entry instead of adding a
                // second one.
                String rf = DataAccess.ExecVal("select ref from cashin where comment='" + Comment.Replace("'", "''") + "'", App.TransName);
                // Quotes in the label are doubled so that the comment stays inside its SQL string
                // literal.
                DataAccess.Exec("delete from cashin where comment='" + Comment.Replace("'", "''") + "'", App.TransName);
                //*******************
                if (Info[z][2] != "" & Info[z][2] != "0")
                {
                    // Pay type 2 is the cash-in kind here, matching the cashin table searched
                    // above. The POS item is used as the payee.
                    Pay pay = new Pay(2, App.TransName);
                    pay.Id = CashId;
                    if (rf != "") pay.Ref = rf;
                    pay.Comment = Comment;
                    Item obj = Item.GetBySerial(Info[z][0]);
                    pay.Payee = obj.Serial;
                    pay.Pdescx = obj.Descx;
                    pay.Date = Date.ToString(App.DateFormat);
                    pay.Ptype = "0";
                    pay.Amount = Info[z][2];
                    // Currency is copied only when the group has one. A non-"0" currency fetches
                    // its current rate from the curr table.
                    if(Info[z][1]!="")pay.Curr=Info[z][1];
                    if (pay.Curr != "0"){
                        pay.Rate = DataAccess.ExecVal("select rate from curr where code=" + pay.Curr, App.DataName);}
                    pay.Save();
                }
            }
            // Card sales are posted only when both a bank and an expense account are given.
            if (BankId != "" & ExpenseId != "")
            {
                // This query has no PosId filter, so it covers card sales (type 2) of every POS
                // for that day and month.
                Info = DataAccess.ExecQuary("select id,curr,sum(amount) from sinv where type=2 and day(date)=" + d + " and month(date)=" + m + " group by id,curr", App.TransName);
                for (int z = 1; z < Info.Count; z++)
                {
                    Comment = Dictionary.GetProgLabel("visasales");
                    Comment = Comment + " " + d + "-" + m + "/" + Info[z][0] + "-" + Info[z][1];
                    // A second comment keys the fee posting, so the bank part and the fee part are
                    // found and replaced separately.
                    String Comment2 = Dictionary.GetProgLabel("visaexpense");
                    Comment2 = Comment2+" " + d + "-" + m + "/" + Info[z][0] + "-" + Info[z][1];
                    // Earlier card postings are looked up and deleted in cashout by their comment,
                    // as with the cash-in records.
                    String rf = DataAccess.ExecVal("select rf from cashout where comment='" + Comment.Replace("'", "''") + "'", App.TransName);
                    DataAccess.Exec("delete from cashout where comment='" + Comment.Replace("'", "''") + "'", App.TransName);
                    String rf2 = DataAccess.ExecVal("select rf from cashout where comment='" + Comment2.Replace("'", "''") + "'", App.TransName);
                    DataAccess.Exec("delete from cashout where comment='" + Comment2.Replace("'", "''") + "'", App.TransName);
                    if (Info[z][2] != "" & Info[z][2] != "0")
                    {
                        // The card total is split 98% to the bank and 2% to the expense account.
                        // For example, 500 becomes 490 and 10, each formatted with App.Format.
                        String bamount = (double.Parse(Info[z][2])*0.98).ToString(App.Format);
                        String eamount = (double.Parse(Info[z][2])*0.02).ToString(App.Format);
                        // Pay type 1 pairs with the cashout table searched above. Ptype "2" is
                        // used for both card postings.
                        Pay pay = new Pay(1, App.TransName);
                        pay.Id = CashId;
                        if (rf != "") pay.Ref = rf;
                        pay.Comment = Comment;
                        Item obj = Item.GetBySerial(BankId);
                        pay.Payee = obj.Serial;
                        pay.Pdescx = obj.Descx;
                        pay.Date = Date.ToString(App.DateFormat);
                        pay.Ptype = "2";
                        pay.Amount = bamount;
                        if (Info[z][1] != "") pay.Curr = Info[z][1];
                        if (pay.Curr != "0")
                        {
                            pay.Rate = DataAccess.ExecVal("select rate from curr where code=" + pay.Curr, App.DataName);
                        }
                        pay.Save();

                        // A fresh Pay object is used for the fee, so nothing set on the bank
                        // payment carries over except what is set again here.
                        pay = new Pay(1, App.TransName);
                        pay.Id = CashId;
                        if (rf2 != "") pay.Ref = rf2;
                        pay.Comment = Comment2;
                        obj = Item.GetBySerial(ExpenseId);
                        pay.Payee = obj.Serial;
                        pay.Pdescx = obj.Descx;
                        pay.Date = Date.ToString(App.DateFormat);
                        pay.Ptype = "2";
                        pay.Amount = eamount;
                        if (Info[z][1] != "") pay.Curr = Info[z][1];
                        if (pay.Curr != "0")
                        {
                            pay.Rate = DataAccess.ExecVal("select rate from curr where code=" + pay.Curr, App.DataName);
                        }
                        pay.Save();
                    }
                }
            }
        }
        //******
        //******
        //**********
        //Transfere Data
        public static void TransferePos(String BankId, String ExpenseId, DateTime Date, String CashId, String PosId)
        {
            // Uses the same cash-account fallback as the other overload: enterprise type 54, then
            // "0".
            if (CashId == "") { CashId = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName); }
            if (CashId == "") CashId = "0";
            String d = Date.Day.ToString();
            String m = Date.Month.ToString();

            String Comment;
            //Cash In Records
            List<List<String>> Info = DataAccess.ExecQuary("select id,curr,sum(amount) from sinv where type=1 and day(date)=" + d + " and month(date)=" + m + " and id=" + PosId + " group by id,curr", App.TransName);
            for (int z = 1; z < Info.Count; z++)
            {
                Comment = Dictionary.GetProgLabel("cashsales");
                // The POS description is read from the data database and inserted before the
                // day-month part of the key.
                Comment = Comment + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + PosId, App.DataName);
                Comment = Comment + " " + d + "-" + m + "/" + Info[z][0] + "-" + Info[z][1];
                //CashSales
                String Paid = DataAccess.ExecVal("select sum(amount) from sinv where payee<>0 and type=1 and day(date)=" + d + " and month(date)=" + m + " and id=" + Info[z][0] + " and curr=" + Info[z][1], App.TransName);
                if (Paid != "" & Paid != "0") Info[z][2] = (double.Parse(Info[z][2]) - double.Parse(Paid)).ToString(App.Format);
                // The prior reference is captured, then the prior rows are deleted, so the new
                // payment takes the old reference.
                String rf = DataAccess.ExecVal("select ref from cashin where comment='" + Comment.Replace("'", "''") + "'", App.TransName);
                DataAccess.Exec("delete from cashin where comment='" + Comment.Replace("'", "''") + "'", App.TransName);

                if (Info[z][2] != "" & Info[z][2] != "0")
                {
                    Pay pay = new Pay(2, App.TransName);
                    pay.Id = CashId;
                    if (rf != "") pay.Ref = rf;
                    pay.Comment = Comment;
                    Item obj = Item.GetBySerial(Info[z][0]);
                    pay.Payee = obj.Serial;
                    pay.Pdescx = obj.Descx;
                    pay.Date = Date.ToString(App.DateFormat);
                    pay.Ptype = "0";
                    pay.Amount = Info[z][2];
                    if (Info[z][1] != "") pay.Curr = Info[z][1];
                    if (pay.Curr != "0")
                    {
                        pay.Rate = DataAccess.ExecVal("select rate from curr where code=" + pay.Curr, App.DataName);
                    }
                    pay.Save();
                }
            }
            if (BankId != "" & ExpenseId != "")
            {
                // Card sales are again summed for every POS, not only PosId. Their comments carry
                // no POS description, so they match the keys used by the other overload.
                Info = DataAccess.ExecQuary("select id,curr,sum(amount) from sinv where type=2 and day(date)=" + d + " and month(date)=" + m + " group by id,curr", App.TransName);
                for (int z = 1; z < Info.Count; z++)
                {
                    Comment = Dictionary.GetProgLabel("visasales");
                    Comment = Comment + " " + d + "-" + m + "/" + Info[z][0] + "-" + Info[z][1];
                    String Comment2 = Dictionary.GetProgLabel("visaexpense");
                    Comment2 = Comment2 + " " + d + "-" + m + "/" + Info[z][0] + "-" + Info[z][1];
                    String rf = DataAccess.ExecVal("select rf from cashout where comment='" + Comment.Replace("'", "''") + "'", App.TransName);
                    DataAccess.Exec("delete from cashout where comment='" + Comment.Replace("'", "''") + "'", App.TransName);
                    String rf2 = DataAccess.ExecVal("select rf from cashout where comment='" + Comment2.Replace("'", "''") + "'", App.TransName);
                    DataAccess.Exec("delete from cashout where comment='" + Comment2.Replace("'", "''") + "'", App.TransName);
                    if (Info[z][2] != "" & Info[z][2] != "0")
                    {
                        // The same 98/2 split between bank and card fee applies.
                        String bamount = (double.Parse(Info[z][2]) * 0.98).ToString(App.Format);
                        String eamount = (double.Parse(Info[z][2]) * 0.02).ToString(App.Format);
                        Pay pay = new Pay(1, App.TransName);
                        pay.Id = CashId;
                        if (rf != "") pay.Ref = rf;
                        pay.Comment = Comment;
                        Item obj = Item.GetBySerial(BankId);
                        pay.Payee = obj.Serial;
                        pay.Pdescx = obj.Descx;
                        pay.Date = Date.ToString(App.DateFormat);
                        pay.Ptype = "2";
                        pay.Amount = bamount;
                        if (Info[z][1] != "") pay.Curr = Info[z][1];
                        if (pay.Curr != "0")
                        {
                            pay.Rate = DataAccess.ExecVal("select rate from curr where code=" + pay.Curr, App.DataName);
                        }
                        pay.Save();

                        pay = new Pay(1, App.TransName);
                        pay.Id = CashId;
                        if (rf2 != "") pay.Ref = rf2;
                        pay.Comment = Comment2;
                        obj = Item.GetBySerial(ExpenseId);
                        pay.Payee = obj.Serial;
                        pay.Pdescx = obj.Descx;
                        pay.Date = Date.ToString(App.DateFormat);
                        pay.Ptype = "2";
                        pay.Amount = eamount;
                        if (Info[z][1] != "") pay.Curr = Info[z][1];
                        if (pay.Curr != "0")
                        {
                            pay.Rate = DataAccess.ExecVal("select rate from curr where code=" + pay.Curr, App.DataName);
                        }
                        pay.Save();
                    }
                }
            }
        }
        //******
        //******
        //***************
        //GetMonthCard
        public static List<List<double>> GetMonthCard(String item)
        {
            List<List<double>> List = new List<List<double>>();
            double a = 0;
            double p = 0;
            List<double> m = new List<double>();
            // The opening value is start*sprice summed over all bal rows of the item, across
            // stores.
            List<List<String>> Info = DataAccess.ExecQuary("select sum(start),sum(start*sprice) from bal where serial=" + item, App.TransName);
            if (Info.Count > 1)
            {
                if (Info[1][0] != "") a = double.Parse(Info[1][0]);
                if (Info[1][1] != "") p = double.Parse(Info[1][1]);
                m.Add(a);
                m.Add(p);
                // The two zero slots keep the opening entry the same length as the monthly
                // entries.
                m.Add(0);
                m.Add(0);
                List.Add(m);
            }
            for (int i = 1; i<13; i++)
            {
                double q = 0;
                double c = 0;
                double q1 = 0;
                double c1 = 0;
                m = new List<double>();
                // Incoming quantity and value combine purchase lines, valued at qty*price, and
                // sales-return lines, valued at their cost. For example, 10 bought for 200 plus 2
                // returned at cost 30 gives [12, 230].
                Info = DataAccess.ExecQuary("select sum(qty),sum(qty*price) from pinvd where item=" + item + " and month(date)=" + i.ToString(), App.TransName);
                if (Info.Count > 1)
                {
                    if (Info[1][0] != "") q = double.Parse(Info[1][0]);
                    if (Info[1][1] != "") c = double.Parse(Info[1][1]);
                }
                // Sales-return lines are added to q and c, so they count as incoming stock.
                Info = DataAccess.ExecQuary("select sum(qty),sum(cost) from rsinvd where item=" + item + " and month(date)=" + i.ToString(), App.TransName);
                if (Info.Count > 1)
                {
                    if (Info[1][0] != "") q = q+double.Parse(Info[1][0]);
                    if (Info[1][1] != "") c = c + double.Parse(Info[1][1]);
                }
                m.Add(q);
                m.Add(c);
                // Outgoing quantity and value start from sales lines at cost, then add
                // purchase-return lines at qty*price.
                Info = DataAccess.ExecQuary("select sum(qty),sum(cost) from sinvd where item=" + item + " and month(date)=" + i.ToString(), App.TransName);
                if (Info.Count > 1)
                {
                    if (Info[1][0] != "") q1 = double.Parse(Info[1][0]);
                    if (Info[1][1] != "") c1 = double.Parse(Info[1][1]);
                }
                // Purchase returns are added to q1 and c1, so they count as outgoing stock.
                Info = DataAccess.ExecQuary("select sum(qty),sum(qty*price) from rpinvd where item=" + item + " and month(date)=" + i.ToString(), App.TransName);
                if (Info.Count > 1)
                {
                    if (Info[1][0] != "") q1 = q1+double.Parse(Info[1][0]);
                    if (Info[1][1] != "") c1 =c1+ double.Parse(Info[1][1]);
                }
                m.Add(q1);
                m.Add(c1);
                List.Add(m);
            }
            return List;
        }
        //***************
    }
}
