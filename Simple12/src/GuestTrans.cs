/*
 * Loads and saves a reservation or check-in transaction as rows keyed by ref and id, one row per
 * guest, in the reservations table when Type is 0 and in the chkin table when Type is 1. Save
 * writes the transaction-level fields identically onto every guest row, and Get reads them back
 * from the first returned row, while each Guest carries the per-row values. Every value is held as
 * a string and spliced into SQL text, with Esc quoting text and Num rejecting non-numeric input.
 * Type must be set before Get or Save, because both choose their table and column list from it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Header values are public strings. Most default to "0" or "1" so that Num accepts them when
    /// they are saved; Edate, Amount, Gcode, Comments, Arr and Dep start as null.
    /// </summary>
    public class GuestTrans
    {
        #region Variables
        public string Ref="";
        public string Id="0";
        public string Status="0";
        public string Cdate="";
        /// <summary>
        /// A null Edate goes through Esc unchanged and concatenates as nothing, so it is saved as
        /// the empty literal ''.
        /// </summary>
        public string Edate;
        public string Nights="1";
        public string Utype="0";
        public string Foliod="0";
        public string Sourced="0";
        public string ResType="0";
        /// <summary>
        /// A null or empty Amount is saved as SQL null rather than being passed to Num.
        /// </summary>
        public string Amount;
        /// <summary>
        /// Get fills this from the first chkin row's resref column, but Save writes each guest's
        /// ResSer into that column instead of this field.
        /// </summary>
        public string Resref="0";
        public string Filled="0";
        public string Curr="0";
        public string Rate="1";
        public string Gcode;
        public string Comments;
        /// <summary>
        /// Arr and Dep are written as quoted text, so a null value here is stored as ''.
        /// </summary>
        public string Arr;
       
        public string Dep;
        
        /// <summary>
        /// Only Get fills Timed, for Type 1. Save ignores it and stamps the timed column with the
        /// current date.
        /// </summary>
        public string Timed = "";
        /// <summary>
        /// Holds one entry per stored row. Get replaces the whole list, and Save issues one insert
        /// per entry.
        /// </summary>
        private List<Guest> Guests;
        /// <summary>
        /// 0 selects reservations and 1 selects chkin. Save and Get do nothing for any other value.
        /// </summary>
        public int Type = 0;
        #endregion

        public GuestTrans()
        {
            Guests = new List<Guest>();
        }

        /// <summary>
        /// Doubling single quotes keeps a text value inside its SQL literal. Null passes through
        /// unchanged and turns into an empty string when concatenated.
        /// </summary>
        private static string Esc(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Numeric values go into SQL with no quotes, so anything that is not an invariant-culture
        /// number throws before any query runs. Null and whitespace pass through, and that produces
        /// invalid SQL when they are concatenated.
        /// </summary>
        private static string Num(string s)
        {
            decimal d;
            // NumberStyles.Float allows surrounding whitespace, a sign, a decimal point and an
            // exponent, but no thousands separator. For example, "1,5" throws, while "1.5e2"
            // passes and is returned as the original text, not as the parsed value.
            if (string.IsNullOrWhiteSpace(s) || decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return s;
            throw new FormatException("Value is not a number: " + s);
        }

        /// <summary>
        /// Every row for this ref and id is deleted and then reinserted once per guest, so a
        /// transaction with no guests ends up with no rows. Type 0 writes to reservations and type
        /// 1 writes to chkin; any other Type sends an empty batch.
        /// </summary>
        public void Save()
        {
            // Only Type 1 uses chkin here. Type 0 and any other value look up max(ref) in
            // reservations.
            string fname = Type == 1 ? "chkin" : "reservations";
            // An empty Ref takes max(ref) + 1 for this id, so the delete below leaves existing
            // rows alone. It falls back to "1" only when the query returns an empty string.
            if (Ref == "")
            {
                Ref= "1";
                string ro;
                // For example, if the largest ref stored for id 7 is "41", Ref becomes "42".
                ro = DataAccess.ExecVal("select max(ref) from " + fname+" where id=" + Num(Id),
                    App.AlDataName);
                // int.Parse throws if max(ref) comes back as a decimal or a non-numeric string.
                if (ro != "") Ref = (int.Parse(ro) + 1).ToString();

            }
            // All statements are collected and handed to DataAccess.Exec in a single call, with
            // the delete first and then the inserts in guest order.
            List<string> squaries = new List<string>();
            string sq;
            if (Type == 0)
            {

                // The delete is queued ahead of the inserts, so a re-save replaces the stored rows
                // instead of adding to them.
                squaries.Add("delete from " + fname + " where ref=" + Num(Ref) + " and id=" + Num(Id));
                for (int i = 0; i < Guests.Count; i++)
                {
                    // Each value must line up with the column list. qty is always 0, Room goes
                    // into [unit], Use into stype and Reference into guest. The header fields such
                    // as Status, Nights and Comments repeat on every guest row.
                    sq = "insert into reservations(ref,id,arr,dep,qty,family,fname,name,price,"
                        + "statusd,cdate,edate,nights,utype,nationald,adults,childs,company,agent,"
                        + "foliod,gtype,sourced,total,restype,package,amount,[unit],filled,gcode,curr,"
                        + "rate,breakfast,lunch,dinner,stay,stype,rtype,block,comments,segmentid,"
                        + "guest) values("
                        + Num(Ref) + "," + Num(Id) + ",'" + Esc(Arr) + "','" + Esc(Dep) + "',0,'" + Esc(Guests[i].Family) + "','"
                        + Esc(Guests[i].First) + "','" + Esc(Guests[i].Name) + "'," + Num(Guests[i].Rate) + "," + Num(Status)
                        + ",'" + Esc(Cdate) + "','" + Esc(Edate) + "'," + Num(Nights) + "," + Num(Utype) + "," + Num(Guests[i].Nationality) + ","
                        + Num(Guests[i].Adults) + ","
                        + Num(Guests[i].Children) + ","
                        + Num(Guests[i].Company) + ","
                        + Num(Guests[i].Agent) + ","
                        + Num(Foliod) + ","
                        + Num(Guests[i].Gtype) + ","
                        + Num(Sourced) + ","
                        + Num(Guests[i].Total) + ","
                        + Num(ResType) + ","
                        + Num(Guests[i].Package) + ","
                        + (string.IsNullOrEmpty(Amount) ? "null" : Num(Amount)) + ",'"
                        + Esc(Guests[i].Room) + "',"
                        + Num(Filled) + ",'"
                        + Esc(Gcode) + "'," + Num(Curr) + "," + Num(Rate) + ","
                        + Num(Guests[i].Breakfast) + ","
                        + Num(Guests[i].Lunch) + ","
                        + Num(Guests[i].Dinner) + ","
                        + Num(Guests[i].Stay) + ","
                        + Num(Guests[i].Use) + ","
                        + Num(Guests[i].Rtype) + ","
                        + Num(Guests[i].Block) + ",'"
                        + Esc(Comments) + "',"
                        + Num(Guests[i].Segment) + ","
                        + Num(Guests[i].Reference) + ")";
                    squaries.Add(sq);
                }
            }
            if (Type == 1)
            {
                fname = "chkin";

                squaries.Add("delete from " + fname + " where ref=" + Num(Ref) + " and id=" + Num(Id));
                for (int i = 0; i < Guests.Count; i++)
                {
                    // Unlike the reservations insert, there is no filled or block column. resref
                    // takes each guest's ResSer, leave is fixed at 0, and timed gets today's date
                    // in the current culture's short date format.
                    sq = "insert into chkin(ref,id,arr,dep,qty,family,fname,name,price,"
                        + "statusd,cdate,edate,nights,utype,nationald,adults,childs,company,agent,"
                        + "foliod,gtype,sourced,total,restype,package,amount,[unit],resref,leave,gcode,curr,"
                        + "rate,timed,breakfast,lunch,dinner,stay,stype,rtype,comments,segmentd,"
                        + "guest) values("
                        + Num(Ref) + "," + Num(Id) + ",'" + Esc(Arr) + "','" + Esc(Dep) + "',0,'" + Esc(Guests[i].Family) + "','"
                        + Esc(Guests[i].First) + "','" + Esc(Guests[i].Name) + "'," + Num(Guests[i].Rate) + "," + Num(Status)
                        + ",'" + Esc(Cdate) + "','" + Esc(Edate) + "'," + Num(Nights) + "," + Num(Utype) + "," + Num(Guests[i].Nationality) + ","
                        + Num(Guests[i].Adults) + ","
                        + Num(Guests[i].Children) + ","
                        + Num(Guests[i].Company) + ","
                        + Num(Guests[i].Agent) + ","
                        + Num(Foliod) + ","
                        + Num(Guests[i].Gtype) + ","
                        + Num(Sourced) + ","
                        + Num(Guests[i].Total) + ","
                        + Num(ResType) + ","
                        + Num(Guests[i].Package) + ","
                        + (string.IsNullOrEmpty(Amount) ? "null" : Num(Amount)) + ",'"
                        + Esc(Guests[i].Room) + "',"
                        + Num(Guests[i].ResSer) + ",0,'"
                        + Esc(Gcode) + "'," + Num(Curr) + "," + Num(Rate)+",'"
                        +System.DateTime.Now.ToShortDateString()+"',"
                        + Num(Guests[i].Breakfast) + ","
                        + Num(Guests[i].Lunch) + ","
                        + Num(Guests[i].Dinner) + ","
                        + Num(Guests[i].Stay) + ","
                        + Num(Guests[i].Use) + ","
                        + Num(Guests[i].Rtype) + ",'"
                        + Esc(Comments) + "',"
                        + Num(Guests[i].Segment) + ","
                        + Num(Guests[i].Reference) + ")";
                    squaries.Add(sq);
                }
            }
            // When Type is neither 0 nor 1 the list is empty, so no delete or insert is sent.
            DataAccess.Exec(squaries, App.AlDataName);
        }


        /// <summary>
        /// Guests is always replaced. Type picks the table; any Type besides 0 or 1 leaves the
        /// object with no guests.
        /// </summary>
        public void Get(string rf, string id)
        {
            string fname = "reservations";
            // The list is cleared before the query. If no rows match, Guests ends empty while Ref,
            // Id and the header fields keep their old values, and a following Save would delete
            // the rows for that old Ref and Id and insert nothing.
            Guests = new List<Guest>();
            if (Type == 0)
            {
                string s = "select arr,dep,qty,family,fname,name,price,"
                + "statusd,cdate,edate,nights,utype,nationald,adults,childs,company,agent,"
                + "foliod,gtype,sourced,total,restype,package,amount,[unit],filled,gcode,curr,"
                + "rate,breakfast,lunch,dinner,stay,stype,rtype,block,comments,segmentid,"
                + "guest from " + fname + " where ref=" + Num(rf) + " and id=" + Num(id);
                List<List<string>> l;
                l = DataAccess.ExecQuary(s, App.AlDataName);
                // ExecQuary returns the column names as row 0, so rows 1 and up hold data; with
                // only the header row, nothing is loaded and the fields keep their previous
                // values.
                if (l.Count > 1)
                {
                    // Ref and Id are overwritten only when at least one data row exists.
                    Ref = rf;
                    Id = id;
                    // Header fields come from the first data row alone, which matches Save writing
                    // the same header values on every row.
                    Arr = l[1][0];
                    Dep = l[1][1];
                    Status = l[1][7];
                    Cdate = l[1][8];
                    Edate = l[1][9];
                    Nights = l[1][10];
                    Utype = l[1][11];
                    Foliod = l[1][17];
                    Sourced = l[1][19];
                    ResType = l[1][21];
                    Amount = l[1][23];
                    Filled = l[1][25];
                    Curr = l[1][27];
                    Rate = l[1][28];
                    Comments = l[1][36];
                    Gcode = l[1][26];
                    // Builds one Guest per data row, starting at row 1 to skip the header row.
                    for (int i = 1; i < l.Count; i++)
                    {
                        Guest t = new Guest();
                        t.Family = l[i][3];
                        t.First = l[i][4];
                        t.Name = l[i][5];
                        t.Rate = l[i][6];
                        t.Nationality = l[i][12];
                        t.Adults = l[i][13];
                        t.Children = l[i][14];
                        t.Company = l[i][15];
                        t.Agent = l[i][16];
                        t.Gtype = l[i][18];
                        t.Total = l[i][20];
                        t.Package = l[i][22];
                        t.Room = l[i][24];
                        t.Breakfast = l[i][29];
                        t.Lunch = l[i][30];
                        t.Dinner = l[i][31];
                        t.Stay = l[i][32];
                        // The stype column is read into Use, which is the reverse of how Save
                        // writes it.
                        t.Use = l[i][33];
                        t.Rtype = l[i][34];
                        t.Block = l[i][35];
                        t.Segment = l[i][37];
                        // The guest column is read into Reference.
                        t.Reference = l[i][38];

                        Guests.Add(t);

                    }
                }
            }
            if (Type == 1)
            {
                // This column list differs from the reservations one: resref takes index 25 and
                // timed is inserted at 29, so the meal, stay, stype and rtype indexes move up by
                // one. Block is not read here.
                fname = "chkin";
                string s ="select arr,dep,qty,family,fname,name,price,"
                + "statusd,cdate,edate,nights,utype,nationald,adults,childs,company,agent,"
                + "foliod,gtype,sourced,total,restype,package,amount,[unit],resref,gcode,curr,"
                + "rate,timed,breakfast,lunch,dinner,stay,stype,rtype,comments,segmentd,"
                + "guest from " + fname + " where ref=" + Num(rf) + " and id=" + Num(id);
                List<List<string>> l;
                l = DataAccess.ExecQuary(s, App.AlDataName);
                if (l.Count > 1)
                {
                    Ref = rf;
                    Id = id;
                    Arr = l[1][0];
                    Dep = l[1][1];
                    Status = l[1][7];
                    Cdate = l[1][8];
                    Edate = l[1][9];
                    Nights = l[1][10];
                    Utype = l[1][11];
                    Foliod = l[1][17];
                    Sourced = l[1][19];
                    ResType = l[1][21];
                    Amount = l[1][23];
                    // Index 25 is resref. It feeds both this header field and each guest's ResSer
                    // below.
                    Resref= l[1][25];
                    Gcode = l[1][26];
                    Curr = l[1][27];
                    Rate = l[1][28];
                    // Timed receives the date that Save stamped at insert time, not a value that
                    // was set on the object.
                    Timed = l[1][29];
                    Comments = l[1][36];
                    for (int i = 1; i < l.Count; i++)
                    {
                        Guest t = new Guest();
                        t.Family = l[i][3];
                        t.First = l[i][4];
                        t.Name = l[i][5];
                        t.Rate = l[i][6];
                        t.Nationality = l[i][12];
                        t.Adults = l[i][13];
                        t.Children = l[i][14];
                        t.Company = l[i][15];
                        t.Agent = l[i][16];
                        t.Gtype = l[i][18];
                        t.Total = l[i][20];
                        t.Package = l[i][22];
                        t.Room = l[i][24];
                        // Save writes ResSer back to resref, so a check-in round-trips this
                        // per-guest value rather than the header's Resref.
                        t.ResSer = l[i][25];
                        t.Breakfast = l[i][30];
                        t.Lunch = l[i][31];
                        t.Dinner = l[i][32];
                        t.Stay = l[i][33];
                        t.Use = l[i][34];
                        t.Rtype = l[i][35];
                        t.Segment = l[i][37];
                        t.Reference = l[i][38];
                        Guests.Add(t);

                    }
                }
            }

        }
    }
}
