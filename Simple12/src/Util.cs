/*
 * Counts, dates and lists rooms of one unit type by building SQL text and running it through
 * DataAccess against App.AlDataName. Every unit value passes through Num before it goes into a
 * query.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using QuaneNix;

namespace Simple12
{
    public class Util
    {
        /// <summary>
        /// Returns the text unchanged if it is blank or parses as an invariant-culture number such
        /// as "3" or "1.5"; otherwise throws FormatException.
        /// </summary>
        private static string Num(string s)
        {
            decimal d;
            if (string.IsNullOrWhiteSpace(s) || decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return s;
            throw new FormatException("Value is not a number: " + s);
        }

        public static int GetAvailable(string unit, DateTime arr, DateTime dep)
        {
            // Result is rooms of the type with dep on or before arrival minus reservations of the
            // type departing after arrival, e.g. 5 - 2 = 3.
            int r = 0;
            string ro;
            string query = "select count(*) from rooms where utype=" + Num(unit) + " and dep<=" + App.PrepDate(arr);
            ro = DataAccess.ExecVal(query, App.AlDataName);
            if (ro != "") r = int.Parse(ro);
            query = "select count(*) from reservations where rtype=" + Num(unit) + " and dep>" + App.PrepDate(arr);
            ro = DataAccess.ExecVal(query, App.AlDataName);
            if (ro != "") r -=  int.Parse(ro);

            return r;
 
        }
         public static string GetFirstAvailable(string unit, DateTime arr, DateTime dep)
        {
            string r = "";
            string ro,ro2;
            string query = "select min(dep) from rooms where utype=" + Num(unit) + " and dep<=" + App.PrepDate(arr);
            ro = DataAccess.ExecVal(query, App.AlDataName);
            query = "select max(dep) from reservations where rtype=" + Num(unit) + " and dep<=" + App.PrepDate(arr);
            ro2 = DataAccess.ExecVal(query, App.AlDataName);
            // If either query returns empty, the other's value fills both so the comparison still
            // works.
            if (ro == "") ro = ro2;
            if (ro2 == "") ro2 = ro;
            try
            {
                // Picks the earlier date; a parse failure leaves r empty.
                if (DateTime.Parse(ro) < DateTime.Parse(ro2)) r = ro; else r = ro2;
            }
            catch (Exception ) { }
            return App.AdjustDate(r);

        }
         public static List<string> GetAvailableUnits(string unit, DateTime arr, DateTime dep)
         {
             List<string> r = new List<string>();
             string query = "select ref from rooms where utype="+Num(unit)+" and status=1";
             List < List< string >> l = DataAccess.ExecQuary(query, App.AlDataName);
             // Skips row 0 and collects the first column of each later row.
             for (int i = 1; i < l.Count; i++)
                 r.Add(l[i][0]);
             return r;
         }
    }
}
