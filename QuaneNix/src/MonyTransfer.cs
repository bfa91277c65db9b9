/*
 * Holds one transfer's fields as strings and loads them from monyt by id and ref. Save derives the
 * day, month and a sort key from Date, picks the next ref for a new transfer or deletes the old
 * booking of a saved one, looks up each side's enterprise type, inserts the row, then books and
 * logs it. Payee, Payeex, Amount, Curr, Rate and Id go into the SQL unquoted, so they must hold
 * numbers.
 */
using System;
using System.Collections.Generic;

namespace QuaneNix
{
    /// <summary>
    /// One money transfer (monyt row): the amount leaves Payee and reaches Payeex. Save books it
    /// through Business.UpdateMony (balances and daily record type 7), as the monytrans screen does.
    /// </summary>
    public class MonyTrans
    {
        public string Id = "0";
        public string Ref = "";
        public string Date;
        public string Day;
        public string Month;
        public string Std;
        public string Payee = "0";
        public string Payeex = "0";
        public string Amount = "0";
        public string Curr = "0";
        public string Rate = "1";
        public string Desc = "";
        public string Pdesc = "";
        public string Comment = "";
        public string DbName = App.TransName;

        public MonyTrans(string dbname)
        {
            DbName = dbname;
        }

        public MonyTrans(string dbname, string id, string rf)
        {
            DbName = dbname;
            Id = id;
            List<List<string>> rs = DataAccess.ExecQuary("select date,payee,payeex,amount,curr,rate,comment,pdesc from monyt where id=" + Id + " and ref='" + SqlText.Escape(rf) + "'", DbName);
            // Data rows start at index 1 here. With no match the defaults stay and Ref stays
            // empty, so Save treats the transfer as new.
            if (rs.Count > 1)
            {
                Ref = rf;
                Date = rs[1][0];
                Payee = rs[1][1];
                Payeex = rs[1][2];
                Amount = rs[1][3];
                // Empty curr or rate columns keep the defaults 0 and 1.
                if (rs[1][4] != "") Curr = rs[1][4];
                if (rs[1][5] != "") Rate = rs[1][5];
                Comment = rs[1][6];
                Pdesc = rs[1][7];
            }
        }

        public void Save()
        {
            // Menu is the log operation: 1 for a new transfer, 2 for a change to a saved one.
            string Menu = "1";
            if (Ref != "") Menu = "2";

            // Date needs at least two '/'-separated numeric parts, or the indexing or int.Parse
            // throws. Under dd/MM/yyyy the first part is the day, otherwise it is the month.
            string[] Parts = Date.Split('/');
            if (App.DateFormat == "dd/MM/yyyy")
            {
                Day = int.Parse(Parts[0]).ToString();
                Month = int.Parse(Parts[1]).ToString();
            }
            else
            {
                Day = int.Parse(Parts[1]).ToString();
                Month = int.Parse(Parts[0]).ToString();
            }
            string Dd = Day;
            if (Dd.Length == 1) Dd = "0" + Dd;
            string Mm = Month;
            if (Mm.Length == 1) Mm = "0" + Mm;
            // Month and day, each padded to two digits: Month 3 and Day 7 give "0307", which sorts
            // as text in date order within a year.
            Std = Mm + Dd;

            if (Ref == "")
            {
                // ref*1 makes max compare refs as numbers. If the max is 12 the new Ref is 13, and
                // an empty result (no rows yet) gives 1.
                string val = DataAccess.ExecVal("select max(ref*1) from monyt where id=" + Id, DbName);
                Ref = "1";
                if (val != "") Ref = ((int)double.Parse(val) + 1).ToString();
            }
            else
                Business.DeleteMony(Ref, Id, 1);

            // refout and refin keep the enterprise type of each side (4 supplier, 5 client, ...),
            // which the daily record and the treasury report group by.
            string refout = DataAccess.ExecVal("select type from enterprise where serial=" + Payee, App.DataName);
            // A serial with no enterprise row gives an empty result, which is stored as 0.
            if (refout == "") refout = "0";
            string refin = DataAccess.ExecVal("select type from enterprise where serial=" + Payeex, App.DataName);
            if (refin == "") refin = "0";

            string sql = "insert into monyt(id,ref,[date],[day],[month],std,payee,payeex,amount,curr,rate,comment,pdesc,refout,refin) values(";
            sql += Id + ",'" + SqlText.Escape(Ref) + "','" + SqlText.Escape(Date) + "'," + Day + "," + Month + ",'" + Std + "'," + Payee + "," + Payeex + ",";
            sql += Amount + "," + Curr + "," + Rate + ",'" + SqlText.Escape(Comment) + "','" + SqlText.Escape(Pdesc) + "'," + refout + "," + refin + ")";
            DataAccess.Exec(sql, DbName);

            // The booking and the log run only after the row is inserted.
            Business.UpdateMony(Ref, Id, 7);
            LogAction.Add("94", "0", Id, Ref, Pdesc, Menu);
        }
    }
}
