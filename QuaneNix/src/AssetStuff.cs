/*
 * Loads, depreciates and saves fixed assets spread over three tables keyed by a numeric serial.
 * The enterprise table supplies ref, code and description, the asset table holds price and
 * depreciation settings, and assetd holds dated additions that are read into Adds. The
 * one-argument constructor loads every column for editing. The two-argument one loads only what
 * CalcDep needs and computes depreciation to the given date; GetAllAssets builds one such object
 * per matching enterprise row. Numbers stay as strings until CalcDep parses them or Save passes
 * them through Num, and text goes through Esc before it is placed in SQL.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Management;

namespace QuaneNix
{
    /// <summary>
    /// One dated addition to an asset, read from an assetd row, with every value kept as the string
    /// the query returned.
    /// </summary>
    public class AssetAdd
    {
        public string Serial;
        public string Desc;
        public string Date;
        public string Supp;
        public string Serx;
        public string Amount;
    }

    public class Asset
    {
        public string Serial;
        public string Description;
        public string Code;
        public string Reference;
        public string Date;
        /// <summary>
        /// Price, Dtax, Dep and Acc default to "0" so that Save and CalcDep can parse them even
        /// when no asset row was found.
        /// </summary>
        public string Price = "0";
        public string Dtax = "0";
        public string Dep = "0";
        public string Acc = "0";
        public double PrevYears;
        public double CurYear;
        public double CurValue = 0;
        public string Supp;
        public string Typed;
        public string Comment = "";
        public List<AssetAdd> Adds;
        public Asset()
        {
            Adds = new List<AssetAdd>();
        }
        /// <summary>
        /// Each result is read from index 1 onward, so a result whose Count is 1 or less leaves the
        /// defaults in place. Num(Serial) throws before any query runs if serial is not a number.
        /// </summary>
        public Asset(string serial)
        {
            Serial = serial;
            Adds = new List<AssetAdd>();
            List<List<string>> o = DataAccess.ExecQuary("select ref,code,descx from enterprise where serial=" + Num(Serial), App.DataName);
            if (o.Count > 1)
            {
                Serial = serial;
                Code = o[1][0];
                Reference = o[1][1];
                Description = o[1][2];
            }
            o = DataAccess.ExecQuary("select date,price,dep,acc,supp,typed,comment,dtax from asset where serial=" + Num(Serial), App.DataName);
            if (o.Count > 1)
            {
                Date = o[1][0];
                Price = o[1][1];
                Dep = o[1][2];
                Acc = o[1][3];
                Supp = o[1][4];
                Typed = o[1][5];
                Comment = o[1][6];
                Dtax = o[1][7];
            }
            // Each assetd row for the serial becomes one AssetAdd, in the order the query returns
            // them; when there are no rows, Adds stays empty.
            o = DataAccess.ExecQuary("select date,amount,[desc],supp,serx from assetd where serial=" + Num(Serial), App.DataName);
            for (int i = 1; i < o.Count; i++)
            {
                AssetAdd na = new AssetAdd();
                na.Date = o[i][0];
                na.Amount = o[i][1];
                na.Desc = o[i][2];
                na.Supp = o[i][3];
                na.Serx = o[i][4];
                Adds.Add(na);
            }
        }
        /// <summary>
        /// Supp, Typed, Comment and Dtax keep their defaults here, and additions carry only date,
        /// amount and description.
        /// </summary>
        public Asset(string serial, DateTime Cdate)
        {
            Serial = serial;
            Adds = new List<AssetAdd>();
            List<List<string>> o = DataAccess.ExecQuary("select ref,code,descx from enterprise where serial=" + Num(Serial), App.DataName);
            if (o.Count > 1)
            {
                Serial = serial;
                Code = o[1][0];
                Reference = o[1][1];
                Description = o[1][2];
            }
            o = DataAccess.ExecQuary("select date,price,dep,acc from asset where serial=" + Num(Serial), App.DataName);
            if (o.Count > 1)
            {
                Date = o[1][0];
                Price = o[1][1];
                Dep = o[1][2];
                Acc = o[1][3];
            }
            o = DataAccess.ExecQuary("select date,amount,[desc] from assetd where serial=" + Num(Serial), App.DataName);
            for (int i = 1; i < o.Count; i++)
            {
                AssetAdd na = new AssetAdd();
                na.Date = o[i][0];
                na.Amount = o[i][1];
                na.Desc = o[i][2];
                Adds.Add(na);
            }
            // CalcDep is skipped when no purchase date was loaded, because DateTime.Parse would
            // throw on null or empty text; PrevYears, CurYear and CurValue then stay 0.
            if (Date != null) if (Date != "") CalcDep(Cdate);
        }
        /// <summary>
        /// Runs one query for the serial list and then three more per asset through the
        /// two-argument constructor, so each returned asset already has its depreciation computed
        /// to Date.
        /// </summary>
        public static List<Asset> GetAllAssets(DateTime Date)
        {
            List<Asset> assets = new List<Asset>();
            List<List<string>> o = DataAccess.ExecQuary("select serial from enterprise where type=24", App.DataName);
            for (int i = 1; i < o.Count; i++)
            {
                Asset n = new Asset(o[i][0], Date);
                assets.Add(n);
            }
            return assets;
        }
        /// <summary>
        /// Straight-line depreciation by day. The daily amount is Price*Dep/100/365 (Dep is a
        /// percent); a price of 3650 with Dep 20 gives 2 per day. PrevYears covers the days from purchase to 1
        /// January of CDate's year. CurYear covers the days from that 1 January, or from the
        /// purchase date if it falls in the same year, up to CDate. Together they never exceed
        /// Price.
        /// </summary>
        public void CalcDep(DateTime CDate)
        {
            double days = 0;
            // Worked example with val 2: a purchase 100 days before 1 January and a CDate 50 days
            // after it give PrevYears 200, CurYear 100 and CurValue 3650 - 300 = 3350.
            double val = double.Parse(Price) * double.Parse(Dep) / 100 / 365;
            DateTime Adate = DateTime.Parse(Date);
            DateTime Fdate = DateTime.Parse("01/01/" + CDate.Year.ToString());
            // When the purchase and CDate fall in the same year, counting starts at the purchase
            // date. If CDate comes before the purchase in that year, the loop below never runs and
            // CurYear is 0.
            if (CDate.Year == Adate.Year) { PrevYears = 0; Fdate = Adate; }
            else
            {
                days = 0;
                while (Adate < Fdate) { days++; Adate = Adate.AddDays(1); }
                PrevYears = days * val;
                if (PrevYears > double.Parse(Price)) PrevYears = double.Parse(Price);
            }
            days = 0;
            CurYear = 0;
            // If CDate has a time past midnight, its own day is counted too, because Fdate stays
            // below CDate until it is stepped past it.
            while (Fdate < CDate) { days++; Fdate = Fdate.AddDays(1); }
            CurYear = days * val;
            if (PrevYears + CurYear > double.Parse(Price)) CurYear = double.Parse(Price) - PrevYears;
            try
            {
                CurValue = double.Parse(Price) - PrevYears - CurYear;
                if (CurValue < 0) CurValue = 0;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example,
        /// it's becomes it''s, and null becomes an empty string.
        /// </summary>
        static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Round-trips the text through decimal with the invariant culture, so only plain number
        /// text reaches the SQL. An exponent form such as 1e2 comes out as 100, and null, empty or
        /// non-numeric text throws.
        /// </summary>
        static string Num(string s)
        {
            return decimal.Parse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public void Save()
        {
            // An empty supplier or type becomes 0 because Num throws on null or empty strings.
            if (Supp == null) Supp = "0";
            if (Supp == "") Supp = "0";
            if (Typed == null || Typed == "") Typed = "0";
            List<string> Qs = new List<string>();
            // The delete and insert statements are all built before the single DataAccess.Exec
            // call. Because Num runs while the list is being built, a non-numeric field throws
            // before anything is executed.
            Qs.Add("delete from asset where serial=" + Num(Serial));
            Qs.Add("delete from assetd where serial=" + Num(Serial));
            string o = "insert into asset(serial,ref,code,descx,[date],price,dtax,dep,acc,supp,typed,comment) values(" + Num(Serial) + ",'" + Esc(Reference) + "','" + Esc(Code) + "','" + Esc(Description) + "','" + Esc(Date) + "'," + Num(Price) + "," + Num(Dtax) + "," + Num(Dep) + "," + Num(Acc) + "," + Num(Supp) + "," + Num(Typed) + ",'" + Esc(Comment) + "')";
            Qs.Add(o);
            DataAccess.Exec(Qs, App.DataName);
        }
    }
}
