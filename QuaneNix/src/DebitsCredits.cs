/*
 * Keeps simple debits and credits, one row each in the debits or credits table, together with a
 * running balance per payee in the bal table. The int Type picks the table: 3 is debits, 1 is
 * credits, and any other value keeps the debits default. Save passes any stored row with the same
 * id, ref and typed to Delete, which first backs that row's amount out of the balance and then
 * removes it. Save then inserts the current fields and calls Update to add the new amount in.
 * Delete and Update apply opposite signs, so one followed by the other for the same amount leaves
 * bal as it was.
 */
using System;
using System.Collections.Generic;

namespace QuaneNix
{
    internal static class SqlText
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, so O'Neil
        /// becomes O''Neil; null yields an empty string.
        /// </summary>
        public static string Escape(string value)
        {
            if (value == null) return "";
            return value.Replace("'", "''");
        }
    }

    public class DebitsCredits
    {
        /// <summary>
        /// 3 selects debits and 1 credits; the value also picks the sign of balance changes and the
        /// Business.Drecord code.
        /// </summary>
        public int Type;
        public string Id;
        public string Date;
        public string Month;
        public string Table = "debits";

        public string Ref = "";
        /// <summary>
        /// Typed is part of the key together with id and ref; ref numbers count separately for each
        /// id and typed pair.
        /// </summary>
        public string Typed = "0";
        public string Comment;
        public string Payee;
        public string Total;
        public string Staxv = "0";
        public string Ataxv = "0";
        public string Dtaxv = "0";
        public string Amount;
        public string Curr = "0";
        public string Rate = "1";
        public string Acc = "0";

        /// <summary>
        /// All queries go to DbName, and Business.Drecord is called only when DbName equals
        /// App.TransName.
        /// </summary>
        public string DbName = App.TransName;

        /// <summary>
        /// Starts a new entry; Ref keeps its "" default, so Save assigns the next number.
        /// </summary>
        public DebitsCredits(int type, string id, string dbname)
        {
            Type = type;
            Id = id;
            DbName = dbname;

            switch (type)
            {
                case 3:
                    Table = "debits";
                    break;
                case 1:
                    Table = "credits";
                    break;
            }
        }

        public DebitsCredits(int type, string id, string rf, string dbname)
        {
            Type = type;
            Id = id;
            DbName = dbname;

            switch (type)
            {
                case 3:
                    Table = "debits";
                    break;
                case 1:
                    Table = "credits";
                    break;
            }
            // Ref is set only when a record exists, so a missing record leaves Ref "" and Save
            // creates a new entry. This overload does not filter on typed and leaves Typed at "0".
            List<List<string>> rs1 = DataAccess.ExecQuary("select comment,payee,total,staxv,amount,curr,rate,date,staxv,dtaxv,acc from " + Table + " where id=" + Id + " and ref=" + rf, DbName);
            if (rs1.Count > 1)
            {
                Ref = rf;
                Comment = rs1[1][0];
                Payee = rs1[1][1];
                Total = rs1[1][2];
                Staxv = rs1[1][3];
                Amount = rs1[1][4];
                Curr = rs1[1][5];
                Rate = rs1[1][6];
                Date = rs1[1][7];
                if (rs1[1][8] != "") Staxv = rs1[1][8];
                // dtaxv and acc are copied only when the column is non-empty, so an empty value
                // keeps the "0" default.
                if (rs1[1][9] != "") Dtaxv = rs1[1][9];
                if (rs1[1][10] != "") Acc = rs1[1][10];
            }
        }

        public DebitsCredits(int type, string id, string rf, string typed, string dbname)
        {
            Type = type;
            Id = id;
            DbName = dbname;

            switch (type)
            {
                case 3:
                    Table = "debits";
                    break;
                case 1:
                    Table = "credits";
                    break;
            }
            // Same load, but keyed on typed as well; Typed is taken over only when the record is
            // found.
            List<List<string>> rs1 = DataAccess.ExecQuary("select comment,payee,total,staxv,amount,curr,rate,date,staxv,dtaxv,acc from " + Table + " where id=" + Id + " and ref=" + rf + " and typed=" + typed, DbName);
            if (rs1.Count > 1)
            {
                Ref = rf;
                Typed = typed;
                Comment = rs1[1][0];
                Payee = rs1[1][1];
                Total = rs1[1][2];
                Staxv = rs1[1][3];
                Amount = rs1[1][4];
                Curr = rs1[1][5];
                Rate = rs1[1][6];
                Date = rs1[1][7];
                if (rs1[1][8] != "") Staxv = rs1[1][8];
                if (rs1[1][9] != "") Dtaxv = rs1[1][9];
                if (rs1[1][10] != "") Acc = rs1[1][10];
            }
        }
        /// <summary>
        /// Returns the ref it used, new or existing. Month is written without quotes and is not
        /// derived here, so the caller must set it, as well as Date.
        /// </summary>
        public string Save()
        {
            if (Ref == "")
            {
                Ref = "1";
                // Example: a highest ref of 4 for this id and typed gives 5, and no rows gives 1.
                string R = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id + " and typed=" + Typed, DbName);
                if (R != "") Ref = (int.Parse(R) + 1).ToString();
            }
            // Delete also runs for a new ref; when no row matches, it changes no balance and its
            // delete removes nothing.
            Delete(Id, Ref, Typed, Type, DbName);
            string sql = "insert into " + Table + "(id,ref,[date],[month],typed,comment,payee,total,staxv,dtaxv,amount,curr,rate,acc) values(";
            sql += Id + "," + Ref + ",'" + SqlText.Escape(Date) + "'," + Month + "," + Typed + ",'" + SqlText.Escape(Comment) + "'," + Payee + ",";
            sql += Total + "," + Staxv + "," + Dtaxv + "," + Amount + "," + Curr + "," + Rate + "," + Acc + ")";
            DataAccess.Exec(sql, DbName);
            // Update reads back the row just inserted and applies its amount times rate to the
            // payee's balance.
            Update(Id, Ref, Typed, Type, DbName);

            if (DbName == App.TransName)
            {
                // Business.Drecord gets 20 for debits and 21 otherwise, and only for the
                // transactions database.
                if (Type == 3)
                    Business.Drecord(20, Ref, Id, Curr, Rate);
                else
                    Business.Drecord(21, Ref, Id, Curr, Rate);
            }

            return Ref;
        }
        /// <summary>
        /// Removes one entry and backs its effect out of the payee balance: bal is lowered by
        /// amount*rate for debits and raised for credits. For example, a debit of 100 at rate 2
        /// subtracts 200.
        /// </summary>
        public static void Delete(string Id, string Ref, string Typed, int type, string DbName)
        {
            string table = "";
            string op = "-";
            switch (type)
            {
                case 3:
                    table = "debits";
                    break;
                case 1:
                    table = "credits";
                    op = "+";
                    break;
            }
            List<string> sqls = new List<string>();
            string ssql = "";

            // Balance work happens only when the entry exists; payee is the serial used in bal,
            // and the query computes amount*rate.
            List<List<string>> qu = DataAccess.ExecQuary("select payee,amount*rate from " + table + " where ref=" + Ref + " and id=" + Id + " and typed=" + Typed, DbName);
            if (qu.Count > 1)
            {
                string val2 = DataAccess.ExecVal("select count(*) from bal where serial=" + qu[1][0], DbName);
                // An empty or zero count means the payee has no bal row yet, so a new one is
                // inserted with the signed amount as its balance and start 0.
                if ((val2 != "") & (val2 != "0"))
                {
                    ssql = "update bal set bal=bal" + op + qu[1][1] + " where serial=" + qu[1][0];
                    sqls.Add(ssql);
                }
                else
                {
                    // The enterprise type, code and pid are read from App.DataName, while the new
                    // bal row goes to DbName.
                    List<List<string>> qu2 = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + qu[1][0], App.DataName);
                    ssql = "insert into bal(serial,typed,code,pid,bal,start) values(";
                    // The sign is prefixed to the amount, for example bal -200 when a debit of 200
                    // is removed and the payee had no balance row.
                    ssql += qu[1][0] + "," + qu2[1][0] + ",'" + qu2[1][1] + "','" + qu2[1][2] + "'," + op + qu[1][1] + ",0)";
                    sqls.Add(ssql);
                }
            }

            // The delete is queued after the balance statement, so both run in one DataAccess.Exec
            // call.
            sqls.Add("delete from " + table + " where id=" + Id + " and ref=" + Ref + " and typed=" + Typed);

            DataAccess.Exec(sqls, DbName);

            // Here Drecord gets a fixed currency and rate of "1", unlike the call in Save.
            if (DbName == App.TransName)
            {
                if (type == 3)
                    Business.Drecord(20, Ref, Id, "1", "1");
                else
                    Business.Drecord(21, Ref, Id, "1", "1");
            }
        }

        /// <summary>
        /// Mirrors the balance step of Delete with the signs reversed: debits raise bal by
        /// amount*rate and credits lower it. It removes nothing and must run after the row is
        /// inserted, because it reads the amount back from the table.
        /// </summary>
        public static void Update(string Id, string Ref, string Typed, int type, string DbName)
        {
            string table = "";
            string op = "+";
            switch (type)
            {
                case 3:
                    table = "debits";
                    break;
                case 1:
                    table = "credits";
                    op = "-";
                    break;
            }
            List<string> sqls = new List<string>();
            string ssql = "";

            List<List<string>> qu = DataAccess.ExecQuary("select payee,amount*rate from " + table + " where ref=" + Ref + " and id=" + Id + " and typed=" + Typed, DbName);
            if (qu.Count > 1)
            {
                string val2 = DataAccess.ExecVal("select count(*) from bal where serial=" + qu[1][0], DbName);
                if ((val2 != "") & (val2 != "0"))
                {
                    ssql = "update bal set bal=bal" + op + qu[1][1] + " where serial=" + qu[1][0];
                    sqls.Add(ssql);
                }
                else
                {
                    List<List<string>> qu2 = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + qu[1][0], App.DataName);
                    ssql = "insert into bal(serial,typed,code,pid,bal,start) values(";
                    ssql += qu[1][0] + "," + qu2[1][0] + ",'" + qu2[1][1] + "','" + qu2[1][2] + "'," + op + qu[1][1] + ",0)";
                    sqls.Add(ssql);
                }
            }

            // Runs the one balance statement, or an empty list when the entry was not found.
            DataAccess.Exec(sqls, DbName);
        }
    }
}
