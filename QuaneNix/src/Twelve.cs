using System;
using System.Collections.Generic;
using System.IO;

namespace QuaneNix
{
    /// <summary>
    /// Twelve monthly values of one cash-flow line. GetCashFlow returns three of them: the
    /// forecast stored in forecost, the actual figures of the current year and those of the year
    /// before.
    /// </summary>
    public class Twelve
    {
        public string Serial;
        public double[] Months = new double[12];

        /// <summary>
        /// Lines 1 to 4 are receipts (cash sales, credit sales, income, cheques to receive) and 8
        /// to 11 payments (cash purchases, credit purchases, expenses, cheques to pay), the grid
        /// rows of the cash-flow screen. Index 0 is the forecast, 1 the actual, 2 last year.
        /// </summary>
        public static List<Twelve> GetCashFlow(string serial)
        {
            List<Twelve> res = new List<Twelve>();
            Twelve fc = new Twelve();
            fc.Serial = serial;
            List<List<string>> ls = DataAccess.ExecQuary("select m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12 from forecost where serial=" + serial, App.TransName);
            if (ls.Count > 1)
                for (int m = 0; m < 12; m++)
                    fc.Months[m] = ToNum(ls[1][m]);
            res.Add(fc);
            res.Add(GetActual(serial, App.TransName));
            Twelve last = new Twelve();
            last.Serial = serial;
            int year;
            if (int.TryParse(App.TransName, out year))
            {
                string prev = (year - 1).ToString();
                // In Access mode a year without its database file has no figures.
                if (DataAccess.DbType != "Access" || File.Exists(App.Path + prev + ".mdb"))
                    last = GetActual(serial, prev);
            }
            res.Add(last);
            return res;
        }

        static Twelve GetActual(string serial, string dbname)
        {
            Twelve t = new Twelve();
            t.Serial = serial;
            string sql = "";
            switch (serial)
            {
                case "1": sql = "select month(date),sum(amount*rate) from sinv where type=1 group by month(date)"; break;
                case "2": sql = "select month(date),sum(amount*rate) from sinv where type=0 group by month(date)"; break;
                case "3": sql = "select month(date),sum(amount*rate) from cashin where ptype<>1 group by month(date)"; break;
                case "4": sql = "select month(date),sum(amount*rate) from papin group by month(date)"; break;
                case "8": sql = "select month(date),sum(amount*rate) from pinv where type=1 group by month(date)"; break;
                case "9": sql = "select month(date),sum(amount*rate) from pinv where type=0 group by month(date)"; break;
                case "10": sql = "select month(date),sum(amount*rate) from cashout where ptype<>1 group by month(date)"; break;
                case "11": sql = "select month(date),sum(amount*rate) from papout group by month(date)"; break;
            }
            if (sql == "") return t;
            List<List<string>> rs = DataAccess.ExecQuary(sql, dbname);
            for (int i = 1; i < rs.Count; i++)
            {
                int m;
                if (int.TryParse(rs[i][0], out m) && m >= 1 && m <= 12)
                    t.Months[m - 1] = ToNum(rs[i][1]);
            }
            return t;
        }

        static double ToNum(string s)
        {
            double d;
            if (double.TryParse(s, out d)) return d;
            return 0;
        }
    }
}
