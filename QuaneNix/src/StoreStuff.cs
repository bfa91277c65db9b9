/*
 * Loads and saves a store and its logistic entries, keyed by a numeric serial. The constructor
 * reads ref, code and description from enterprise, address, type and area from store, and every
 * logistic row whose store column matches. Save rewrites the store row and replaces the store's
 * logistic rows with the current Logistics list, using the same Esc and Num helpers as assets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Management;

namespace QuaneNix
{
    public class Logistic
    {
        public string Code;
        public string descx;
    }

    public class Store
    {
        public string Serial;
        public string Description;
        public string Code;
        public string Reference;
        /// <summary>
        /// Type and Area default to "0" so that Save can pass them through Num when no store row
        /// was found.
        /// </summary>
        public string Type = "0";
        public string Address;
        public string Area = "0";
        public List<Logistic> Logistics;
        /// <summary>
        /// Results are read from index 1 onward, so a missing row leaves the defaults in place.
        /// Logistics is created before any query, so it is empty rather than null when no logistic
        /// rows match.
        /// </summary>
        public Store(string serial)
        {
            Serial = serial;
            Logistics = new List<Logistic>();
            List<List<string>> o = DataAccess.ExecQuary("select ref,code,descx from enterprise where serial=" + Num(Serial), App.DataName);
            if (o.Count > 1)
            {
                Serial = serial;
                Code = o[1][0];
                Reference = o[1][1];
                Description = o[1][2];
            }
            o = DataAccess.ExecQuary("select address,type,area from store where serial=" + Num(Serial), App.DataName);
            if (o.Count > 1)
            {
                Address = o[1][0];
                Type = o[1][1];
                Area = o[1][2];
            }
            o = DataAccess.ExecQuary("select code,descx from logistic where store=" + Num(Serial), App.DataName);
            for (int i = 1; i < o.Count; i++)
            {
                Logistic l = new Logistic();
                l.Code = o[i][0];
                l.descx = o[i][1];
                Logistics.Add(l);
            }
        }

        static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        static string Num(string s)
        {
            return decimal.Parse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public void Save()
        {
            List<string> Qs = new List<string>();
            Qs.Add("delete from store where serial=" + Num(Serial));
            Qs.Add("delete from logistic where store=" + Num(Serial));
            string o = "insert into store(serial,ref,code,descx,address,[type],area) values(" + Num(Serial) + ",'" + Esc(Reference) + "','" + Esc(Code) + "','" + Esc(Description) + "','" + Esc(Address) + "'," + Num(Type) + "," + Num(Area) + ")";
            Qs.Add(o);
            // Adds one insert per Logistic in list order, keeping duplicates, and an empty list
            // saves only the store row. The deletes above come first in the same batch, so an
            // entry removed from the list is also gone from the table.
            for (int i = 0; i < Logistics.Count; i++)
            {
                o = "insert into logistic(store,code,descx) values(" + Num(Serial) + ",'" + Esc(Logistics[i].Code) + "','" + Esc(Logistics[i].descx) + "')";
                Qs.Add(o);
            }
            DataAccess.Exec(Qs, App.DataName);
        }
    }
}
