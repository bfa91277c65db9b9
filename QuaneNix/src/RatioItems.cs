/*
 * Collects the account and invoice totals that Ratio combines, storing each in a public static
 * field so every Ratio reads the figures from the latest LoadAll. LoadAll runs one aggregate query
 * per field against App.TransName and parses the text result. GetSales adds the sums of many
 * invoice-like tables into one gross figure, which LoadAll then reduces by the rsinv sum. Because
 * the fields are static, values survive between calls, and any field whose query returns an empty
 * string keeps what an earlier LoadAll put there.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace QuaneNix
{
    public class RatioItems
    {
        public static float CGoods;
        public static float SGoods;
        public static float Clients;
        public static float Supplers;
        public static float Banks;
        public static float Cash;
        public static float Sales;
        public static float Purchase;
        public static float Rstart;
        public static float Rbal;
        public static float Pstart;
        public static float Pbal;

        public static void LoadAll()
        {
            // An exception from any query or float.Parse ends the loading at that step. Fields not
            // yet reached keep their earlier values, and nothing is reported to the caller.
            try
            {
                string s;

                s = DataAccess.ExecVal("select sum(bal) from bal where typed=5", App.TransName);
                if (s != "")
                    Clients = float.Parse(s);
                s = DataAccess.ExecVal("select sum(bal) from bal where typed=4", App.TransName);
                if (s != "")
                    Supplers = float.Parse(s);
                s = DataAccess.ExecVal("select sum(balv) from bal where typed=2", App.TransName);
                if (s != "")
                    CGoods = float.Parse(s);
                s = DataAccess.ExecVal("select sum(start*sprice) from bal where typed=2", App.TransName);
                if (s != "")
                    SGoods = float.Parse(s);
                s = DataAccess.ExecVal("select sum(bal) from bal where typed=6", App.TransName);
                if (s != "")
                    Banks = float.Parse(s);
                s = DataAccess.ExecVal("select sum(bal) from bal where typed=54", App.TransName);
                if (s != "")
                    Cash = float.Parse(s);
                // GetSales formats a double with App.Format and the text is parsed back to float,
                // so App.Format has to produce text that float.Parse accepts under the current
                // culture.
                s = GetSales();
                if (s != "")
                    Sales = float.Parse(s);
                s = DataAccess.ExecVal("select sum(amount) from rsinv", App.TransName);
                if (s != "")
                {
                    // Subtracts the rsinv sum from the gross figure; e.g. 12000 from GetSales and
                    // 500 in rsinv leave Sales at 11500.
                    Sales -= float.Parse(s);

                }
                s = DataAccess.ExecVal("select sum(amount) from pinv", App.TransName);
                if (s != "")
                    Purchase = float.Parse(s);
                s = DataAccess.ExecVal("select sum(amount) from rpinv", App.TransName);
                if (s != "")
                {
                    // If the pinv sum was empty, this subtraction applies to the Purchase left by
                    // an earlier call, or to 0 on the first call.
                    Purchase -= float.Parse(s);

                }
                s = DataAccess.ExecVal("select sum(start) from bal where typed=5", App.TransName);
                if (s != "")
                    Rstart = float.Parse(s);
                // Rbal runs the same query as Clients, and Pbal the same as Supplers, so each pair
                // holds equal values after a full load.
                s = DataAccess.ExecVal("select sum(bal) from bal where typed=5", App.TransName);
                if (s != "")
                    Rbal = float.Parse(s);
                s = DataAccess.ExecVal("select sum(start) from bal where typed=4", App.TransName);
                if (s != "")
                    Pstart = float.Parse(s);
                s = DataAccess.ExecVal("select sum(bal) from bal where typed=4", App.TransName);
                if (s != "")
                    Pbal = float.Parse(s);
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Adds sum(amount) from twelve tables into a double, skipping any table whose sum comes
        /// back empty. For example, sinv 1500 and visits 250 with the rest empty return 1750
        /// formatted with App.Format; if every table is empty the result is 0 formatted.
        /// </summary>
        public static string GetSales()
        {
            double s=0;
            string Res = DataAccess.ExecVal("select sum(amount) from sinv", App.TransName);
            if (Res != "")
                s=double.Parse(Res);

            Res = DataAccess.ExecVal("select sum(amount) from pdebit", App.TransName);
            if (Res != "")
                s += double.Parse(Res);

            Res = DataAccess.ExecVal("select sum(amount) from debits", App.TransName);
            if (Res != "")
                s += double.Parse(Res);

            Res = DataAccess.ExecVal("select sum(amount) from workord", App.TransName);
            if (Res != "")
                s += double.Parse(Res);

            Res = DataAccess.ExecVal("select sum(amount) from tinv", App.TransName);
            if (Res != "")
                s += double.Parse(Res);

            Res = DataAccess.ExecVal("select sum(amount) from cinv", App.TransName);
            if (Res != "")
                s += double.Parse(Res);

            Res = DataAccess.ExecVal("select sum(amount) from chkout", App.TransName);
            if (Res != "")
                s += double.Parse(Res);

            Res = DataAccess.ExecVal("select sum(amount) from visits", App.TransName);
            if (Res != "")
                s += double.Parse(Res);

            Res = DataAccess.ExecVal("select sum(amount) from subscribe", App.TransName);
            if (Res != "")
                s += double.Parse(Res);

            Res = DataAccess.ExecVal("select sum(amount) from labrec", App.TransName);
            if (Res != "")
                s += double.Parse(Res);

            Res = DataAccess.ExecVal("select sum(amount) from chkrec", App.TransName);
            if (Res != "")
                s += double.Parse(Res);

            Res = DataAccess.ExecVal("select sum(amount) from clean", App.TransName);
            if (Res != "")
                s += double.Parse(Res);

            return s.ToString(App.Format);
        }
    }
}
