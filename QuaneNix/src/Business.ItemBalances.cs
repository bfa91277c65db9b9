/*
 * Rebuilds stock balances in the bal table of the transaction database. UpdateItemsBals first
 * tidies item rows (typed=2): it zeroes prop and unit when the pdata and udata counts are empty or
 * zero, and it merges rows that share a key into one row. It then resets each running bal to its
 * opening start value. Next it gathers signed movements from many document tables up to a cutoff
 * date into one list of Bal entries. It hands that list to UpdateItemBalAll, which adds each
 * opening amount, prices the total at the average price and updates or inserts the matching bal
 * row. GetItemBalAll gathers and prices the same way but returns the list without writing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace QuaneNix
{
    public partial class Business
    {
        /// <summary>
        /// Merges item rows (typed=2) that share serial, prop, unit, store and start into one row.
        /// For each row it counts the matches. When there is more than one, it deletes every row
        /// with that key, whatever its typed, and inserts one typed=2 row with this row's code, pid
        /// and sprice. Example: with three rows on the same key, the first visit deletes all three
        /// and inserts one, so the next two visits count 1 and are skipped.
        /// </summary>
        public static void DeleteItemDuplcatesp()
        {
            List<List<string>> Dups = DataAccess.ExecQuary("select serial,prop,unit,store,start,code,pid,sprice from bal where typed=2", App.TransName);
            // Starts at 1, so the first row from ExecQuary is not handled as data;
            // UpdateItemBalAll reads stores[1] after checking Count > 1, which follows the same
            // pattern.
            for (int i = 1; i < Dups.Count; i++)
            {
                // An empty unit would leave a bare "unit=" in the SQL, so it is written as 0.
                if (Dups[i][2] == "") Dups[i][2] = "0";
                string Val = DataAccess.ExecVal("select count(*) from bal where serial=" + Dups[i][0] + " and prop=" + Dups[i][1] + " and unit=" + Dups[i][2] + " and store=" + Dups[i][3] + " and start=" + Dups[i][4], App.TransName);
                if (Val != "")
                {
                    if (double.Parse(Val) > 1)
                    {
                        if (Dups[i][2] == "") Dups[i][2] = "0";
                        // sprice goes into the insert without quotes, so an empty value must
                        // become 0 to keep the statement valid.
                        if(Dups[i][7] == "")Dups[i][7]="0";
                        DataAccess.Exec("delete from bal where serial=" + Dups[i][0] + " and prop=" + Dups[i][1] + " and unit=" + Dups[i][2] + " and store=" + Dups[i][3] + " and start=" + Dups[i][4], App.TransName);                         
                       // code and pid go in as quoted text with single quotes doubled; the key
                       // values are inserted as read.
                       string sql = "insert into bal(serial,prop,unit,store,start,code,pid,sprice,typed) values(" + Dups[i][0] + "," + Dups[i][1] + "," + Dups[i][2] + "," + Dups[i][3] + "," + Dups[i][4] + ",'" + (Dups[i][5] ?? "").Replace("'", "''") + "','" + (Dups[i][6] ?? "").Replace("'", "''") + "'," + Dups[i][7] + ",2)";
                        DataAccess.Exec(sql, App.TransName);
                    }
                }
            }
        }
        /// <summary>
        /// Does the same merge as DeleteItemDuplcatesp, but the key is only serial, store and
        /// start; the new row leaves prop and unit out of the insert.
        /// </summary>
        public static void DeleteItemDuplcates()
        {
            List<List<string>> Dups = DataAccess.ExecQuary("select serial,store,start,code,pid,sprice from bal where typed=2", App.TransName);
            for (int i = 1; i < Dups.Count; i++)
            {
                string Val = DataAccess.ExecVal("select count(*) from bal where serial=" + Dups[i][0] + " and store=" + Dups[i][1] + " and start=" + Dups[i][2], App.TransName);
                if (Val != "")
                {
                    if (double.Parse(Val) > 1)
                    {
                        if (Dups[i][5] == "") Dups[i][5] = "0";
                        DataAccess.Exec("delete from bal where serial=" + Dups[i][0] + " and store=" + Dups[i][1] + " and start=" + Dups[i][2], App.TransName);
                        string sql = "insert into bal(serial,store,start,code,pid,sprice,typed) values(" + Dups[i][0] + "," + Dups[i][1] + "," + Dups[i][2] + ",'" + (Dups[i][3] ?? "").Replace("'", "''") + "','" + (Dups[i][4] ?? "").Replace("'", "''") + "'," + Dups[i][5] + ",2)";
                        DataAccess.Exec(sql, App.TransName);
                    }
                }
            }
        }
        /// <summary>
        /// Merges rows of other types (typed&lt;&gt;2) that share serial and start, and puts back
        /// one row with the original typed value. Nothing in this file calls it.
        /// </summary>
        public static void DeleteCsDuplcates()
        {
            List<List<string>> Dups = DataAccess.ExecQuary("select serial,start,code,pid,typed from bal where typed<>2", App.TransName);
            for (int i = 1; i < Dups.Count; i++)
            {
                string Val = DataAccess.ExecVal("select count(*) from bal where serial=" + Dups[i][0] + " and start=" + Dups[i][1], App.TransName);
                if (Val != "")
                {
                    if (double.Parse(Val) > 1)
                    {
                        DataAccess.Exec("delete from bal where serial=" + Dups[i][0] + " and start=" + Dups[i][1], App.TransName);
                        string sql = "insert into bal(serial,start,code,pid,typed) values(" + Dups[i][0] + "," + Dups[i][1] + ",'" + (Dups[i][2] ?? "").Replace("'", "''") + "','" + (Dups[i][3] ?? "").Replace("'", "''") + "'," + Dups[i][4] + ")";
                        DataAccess.Exec(sql, App.TransName);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes item balances up to Edate and writes them into bal. The cleanup steps run
        /// first so that the bal=start reset and the later lookups by serial, store, prop and unit
        /// each meet one row per key.
        /// </summary>
        public static void UpdateItemsBals(DateTime Edate)
        {
            // These counts from the data database decide whether prop and unit matter; an empty
            // result and "0" are both treated as none.
            string OneProp = DataAccess.ExecVal("select count(*) from pdata",App.DataName);
            string OneUnit = DataAccess.ExecVal("select count(*) from udata", App.DataName);
            // The four checks cover each mix of empty and zero counts, and each one zeroes prop
            // and unit on item rows.
            if (OneProp == "" & OneUnit == "") DataAccess.Exec("update bal set prop=0,unit=0 where typed=2",App.TransName);
            if (OneProp == "0" & OneUnit == "0") DataAccess.Exec("update bal set prop=0,unit=0 where typed=2",App.TransName);
            if (OneProp == "0" & OneUnit == "") DataAccess.Exec("update bal set prop=0,unit=0 where typed=2",App.TransName);
            if (OneProp == "" & OneUnit == "0") DataAccess.Exec("update bal set prop=0,unit=0 where typed=2",App.TransName);
            // Any non-empty pdata count, "0" included, picks the prop-aware merge; rows that
            // differed only in prop or unit before zeroing now share a key and are merged.
            if(OneProp != "")DeleteItemDuplcatesp();else DeleteItemDuplcates(); 
            // Sets each running balance back to its opening amount, so the movements below start
            // from the opening value.
            DataAccess.Exec("update bal set bal=start where typed=2",App.TransName);
            // Drops rows with neither an opening amount nor a balance; UpdateItemBalAll can insert
            // a fresh row for an item that has movements.
            DataAccess.Exec("delete from bal where typed=2 and start=0 and bal=0", App.TransName);
            string datestr = " where date<=" + App.PrepDate(Edate);
            List<Bal> Bals = new List<Bal>();
            Monitor monitor = new Monitor();
            monitor.Show();
            monitor.TopMost = true;
            // Each call passes a source table, a store column, a sign and the shared date filter,
            // and all of them fill the same Bals list. trans is read twice, with + on its tox
            // column and - on its fromx column.
            UpdateItemBal(Bals, "pinvd", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "rpinvd", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "sinvd", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "ginvd", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "rginvd", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "rsinvd", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "pnoted", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "rpnoted", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "snoted", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "rsnoted", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "trans", "tox", "+", datestr, monitor);
            UpdateItemBal(Bals, "trans", "fromx", "-", datestr, monitor);
            UpdateItemBal(Bals, "prep", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "iteme", "from", "", datestr, monitor);
            UpdateItemBal(Bals, "itemc", "", "", datestr, monitor);
            UpdateItemBal(Bals, "itemcd", "", "", datestr, monitor);
            UpdateItemBal(Bals, "expired", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "expiredr", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "proddx", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "proddy", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "rmad", "store", "", datestr, monitor);
            UpdateItemBal(Bals, "mnotesdy", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "mnotesdx", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "exprocd", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "exprocq", "store", "-", datestr, monitor);
            // Writes the gathered list, then removes item rows whose opening amount and final
            // balance are both zero.
            UpdateItemBalAll(Bals);
            DataAccess.Exec("delete from bal where typed=2 and start=0 and bal=0",App.TransName);
            monitor.Close();
        }

        /// <summary>
        /// Builds the same kind of Bal list up to Edate but never writes bal. Its table list
        /// differs from UpdateItemsBals: ginvd, rginvd, prep and expiredr are not read, and exproc
        /// is read with the tox column and a - sign.
        /// </summary>
        public static List<Bal> GetItemBalAll(DateTime Edate)
        {          
            string datestr = " where date<=" + App.PrepDate(Edate);
            List<Bal> Bals = new List<Bal>();
            Monitor monitor = new Monitor();
            monitor.Show();
            monitor.TopMost = true;
            UpdateItemBal(Bals, "pinvd", "store", "+", datestr,monitor);
            UpdateItemBal(Bals, "rpinvd", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "sinvd", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "rsinvd", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "pnoted", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "rpnoted", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "snoted", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "rsnoted", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "trans", "tox", "+", datestr, monitor);
            UpdateItemBal(Bals, "trans", "fromx", "-", datestr, monitor);
            UpdateItemBal(Bals, "iteme", "from", "", datestr, monitor);
            UpdateItemBal(Bals, "itemc", "from", "", datestr, monitor);
            UpdateItemBal(Bals, "itemcd", "from", "", datestr, monitor);
            UpdateItemBal(Bals, "expired", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "proddx", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "proddy", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "rmad", "store", "", datestr, monitor);
            UpdateItemBal(Bals, "mnotesdy", "store", "-", datestr, monitor);
            UpdateItemBal(Bals, "mnotesdx", "store", "+", datestr, monitor);
            UpdateItemBal(Bals, "exproc", "tox", "-", datestr, monitor);
            UpdateItemBal(Bals, "exprocd", "from", "+", datestr, monitor);
            monitor.Close();
            // Adds the opening amount from the bal row with the same serial, store, prop and unit.
            // It then values any nonzero total at the average price; if no price is found, Balv
            // keeps its value.
            for (int i = 0; i < Bals.Count; i++)
            {
                monitor.label1.Text = "Updateing " + i.ToString() + "/" + Bals.Count.ToString();
                monitor.Refresh();
                string bal = DataAccess.ExecVal("select start from bal where serial=" + Bals[i].Serial + " and store=" + Bals[i].Store + " and prop=" + Bals[i].Prop + " and unit=" + Bals[i].Unit, App.TransName);
                if (bal != "" & bal != "0") Bals[i].CBal = Bals[i].CBal + double.Parse(bal);
                if (Bals[i].CBal != 0)
                {
                    string av = Item.GetAvPrice(Bals[i].Serial);
                    if (av != "" & av != "0")
                    {
                        Bals[i].Balv = (Bals[i].CBal * double.Parse(av)).ToString();
                    }
                }
            }

            return Bals;
        }
        /// <summary>
        /// Writes each Bal into bal. Example: movements of 5 plus an opening start of 10 give CBal
        /// 15; with an average price of 2, balv becomes 30 and bal is set to 15 formatted with
        /// App.Format.
        /// </summary>
        public static void UpdateItemBalAll(List<Bal> Bals)
        {
            Monitor monitor = new Monitor();
            monitor.Show();
            monitor.TopMost = true;
            for (int i = 0; i < Bals.Count; i++)
            {
                monitor.label1.Text = "Updateing " + i.ToString() + "/" + Bals.Count.ToString();
                monitor.Refresh();
                string bal = DataAccess.ExecVal("select start from bal where serial=" + Bals[i].Serial + " and store=" + Bals[i].Store + " and prop=" + Bals[i].Prop + " and unit=" + Bals[i].Unit, App.TransName);
                if (bal != "" & bal != "0") Bals[i].CBal = Bals[i].CBal + double.Parse(bal);
                string sql = "";
                // When CBal is zero or there is no average price, sql stays empty, so the update
                // below leaves balv as it was.
                if (Bals[i].CBal != 0)
                {
                    string av = Item.GetAvPrice(Bals[i].Serial);
                    if (av != "" & av != "0")
                    {
                        sql = ",balv=" + (Bals[i].CBal * double.Parse(av));
                    }
                }
                // Entries with store "0" are never written.
                if (Bals[i].Store != "0")
                {
                    string balance = "0";
                    if (Bals[i].CBal != 0) balance = Bals[i].CBal.ToString(App.Format);
                    if (balance == "") balance = "0";
                    // Checks whether a bal row exists for this key; if the returned serial
                    // matches, the row is updated, otherwise a new row is built from the item's
                    // enterprise record.
                    string ser = DataAccess.ExecVal("select serial from bal where serial=" + Bals[i].Serial + " and store=" + Bals[i].Store + " and prop=" + Bals[i].Prop + " and unit=" + Bals[i].Unit, App.TransName);
                    if (ser == Bals[i].Serial)
                    {
                        DataAccess.Exec("update bal set bal=" + balance + sql + " where serial=" + Bals[i].Serial + " and store=" + Bals[i].Store + " and prop=" + Bals[i].Prop + " and unit=" + Bals[i].Unit, App.TransName);
                    }
                    else
                    {
                        // code, pid and type come from the data database; the new row gets typed
                        // from type, start 0 and the computed balance. If the item has no
                        // enterprise record, nothing is inserted.
                        List<List<string>> stores = DataAccess.ExecQuary("select code,pid,type from enterprise where serial=" + Bals[i].Serial, App.DataName);
                        if (stores.Count > 1)
                            DataAccess.Exec("insert into bal(serial,code,pid,typed,store,start,bal,prop,unit) values(" + Bals[i].Serial + ",'" + (stores[1][0] ?? "").Replace("'", "''") + "','" + (stores[1][1] ?? "").Replace("'", "''") + "'," + stores[1][2] + "," + Bals[i].Store + ",0," + balance+","+Bals[i].Prop+","+Bals[i].Unit + ")", App.TransName);

                    }
                }
            }
            monitor.Close();
        }       
    }
}
