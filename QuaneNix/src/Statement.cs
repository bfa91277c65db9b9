using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace QuaneNix
{
    /// <summary>
    /// The statement (or stock card) of one account or item from a start date: its record
    /// (Serial, Ref, Code, Descx, Type, Pid), its balance at the start date (Start) and the
    /// document lines of the period (States), which Business.UpdateStatements* and
    /// UpdateCards* add. An item's Start is a quantity (in the store when one is given), an
    /// account's Start its debit balance.
    /// </summary>
    public class Statement
    {
        public string Serial;
        public string Ref;
        public string Code;
        public string Descx;
        public string Type;
        public string Pid;
        public double Start;
        public List<Stat> States = new List<Stat>();

        public Statement(string serial, DateTime sdate, string store)
        {
            Init(serial, sdate, store, "", "", "", "");
        }

        /// <summary>curr is the currency serial or the filter " and curr=N" the statement uses.</summary>
        public Statement(string serial, DateTime sdate, string store, string curr)
        {
            Init(serial, sdate, store, curr, "", "", "");
        }

        /// <summary>user limits the documents to the books (usetypes ids) the user works with.</summary>
        public Statement(string serial, DateTime sdate, string store, int user)
        {
            Init(serial, sdate, store, "", "", "", Books(user));
        }

        public Statement(string serial, DateTime sdate, string store, string curr, int user)
        {
            Init(serial, sdate, store, curr, "", "", Books(user));
        }

        /// <summary>The stock card of one property and unit of the item.</summary>
        public Statement(string serial, DateTime sdate, string store, int prop, int unit)
        {
            Init(serial, sdate, store, "", prop.ToString(), unit.ToString(), "");
        }

        /// <summary>Puts the lines in date order; lines of the same date keep their order.</summary>
        public void Sort()
        {
            List<Stat> l = States.OrderBy(s => s.Date).ToList();
            States.Clear();
            States.AddRange(l);
        }

        static string Books(int user)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select id from usetypes where serial=" + user, App.UserName);
            string ids = "";
            for (int i = 1; i < rs.Count; i++)
                if (rs[i][0] != "") ids += (ids == "" ? "" : ",") + rs[i][0];
            if (ids == "") ids = "-1";
            return " and id in (" + ids + ")";
        }

        static double D(string value)
        {
            double d;
            if (value != null && double.TryParse(value, out d)) return d;
            return 0;
        }

        void Init(string serial, DateTime sdate, string store, string curr, string prop, string unit, string books)
        {
            Serial = serial;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,code,descx,type,pid from enterprise where serial=" + serial, App.DataName);
            if (rs.Count > 1)
            {
                Ref = rs[1][0];
                Code = rs[1][1];
                Descx = rs[1][2];
                Type = rs[1][3];
                Pid = rs[1][4];
            }
            if (curr.Contains("=")) curr = curr.Substring(curr.LastIndexOf('=') + 1).Trim();
            string before = " and date<" + App.PrepDate(sdate);
            if (Type == "2")
                Start = ItemStart(serial, before, store, prop, unit, books);
            else
                Start = AccountStart(serial, before, curr, books);
        }

        // Opening quantity plus the quantities that came in, less those that went out, before the start.
        static double ItemStart(string serial, string before, string store, string prop, string unit, string books)
        {
            string st = store != "" ? " and store=" + store : "";
            string pu = prop != "" ? " and prop=" + prop + " and unit=" + unit : "";
            double q = D(DataAccess.ExecVal("select sum(start) from bal where serial=" + serial + st + pu, App.TransName));
            string[][] moves =
            {
                new[] { "pinvd", "store", "qty+bonus", "+" },
                new[] { "rpinvd", "store", "qty+bonus", "-" },
                new[] { "sinvd", "store", "qty+bonus", "-" },
                new[] { "rsinvd", "store", "qty+bonus", "+" },
                new[] { "pnoted", "store", "qty", "+" },
                new[] { "rpnoted", "store", "qty", "-" },
                new[] { "snoted", "store", "qty", "-" },
                new[] { "rsnoted", "store", "qty", "+" },
                new[] { "proddx", "store", "qty", "+" },
                new[] { "proddy", "store", "qty", "-" },
                new[] { "trans", "tox", "qty", "+" },
                new[] { "trans", "fromx", "qty", "-" },
            };
            for (int i = 0; i < moves.Length; i++)
            {
                if (moves[i][0] == "trans" && store == "") continue;
                string s = store != "" ? " and " + moves[i][1] + "=" + store : "";
                double v = D(DataAccess.ExecVal("select sum(" + moves[i][2] + ") from " + moves[i][0] + " where item=" + serial + s + pu + books + before, App.TransName));
                if (moves[i][3] == "+") q += v; else q -= v;
            }
            return q;
        }

        // Opening balance plus the debits, less the credits, before the start (as Business.ProcessPayeeState).
        static double AccountStart(string serial, string before, string curr, string books)
        {
            double b = D(DataAccess.ExecVal("select sum(start) from bal where serial=" + serial, App.TransName));
            string amount = curr == "" ? "amount*rate" : "amount";
            string cu = curr == "" ? "" : " and curr=" + curr;
            string[][] moves =
            {
                new[] { "pinv", "-" },
                new[] { "rpinv", "+" },
                new[] { "sinv", "+" },
                new[] { "rsinv", "-" },
                new[] { "cashin", "-" },
                new[] { "cashout", "+" },
            };
            for (int i = 0; i < moves.Length; i++)
            {
                string pt = moves[i][0].StartsWith("cash", StringComparison.Ordinal) ? " and ptype<>5" : "";
                double v = D(DataAccess.ExecVal("select sum(" + amount + ") from " + moves[i][0] + " where payee=" + serial + pt + cu + books + before, App.TransName));
                if (moves[i][1] == "+") b += v; else b -= v;
            }
            if (File.Exists("exproc.txt"))
                b += D(DataAccess.ExecVal("select sum(" + amount + ") from exproc where payee=" + serial + cu + books + before, App.TransName));
            return b;
        }
    }
}
