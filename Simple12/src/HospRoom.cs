/*
 * Loads, stores and replaces one row of the rooms table, holding each column as a string field.
 * The loading constructor and Save build SQL text by concatenation. Numeric columns pass through
 * Num and text columns through Text so that each value becomes an SQL literal. Save assigns a new
 * key when none is set, then deletes any row with that key before inserting the new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class HospRoom
    {
        public string Ref, Descx, Utype, Uview, Build,Floor,Beds,Ext,Section;
  

        /// <summary>
        /// Starts as "1" and changes only when the loading constructor finds a row; Save does not
        /// write this field.
        /// </summary>
        public string Status = "1";
         public HospRoom()
	    {
            
	    }
         public HospRoom(string rf)
         {

             List<List<string>> l = DataAccess.ExecQuary ("select [descx],[utype],[uview],[build],[floor],[beds],[ext],[section],[status] from rooms where ref=" +
         	Num(rf),App.AlDataName);
             // Index 0 of the result is skipped and the data is read from index 1. With one entry
             // or fewer, every field stays unset and Ref stays null.
             if (l.Count > 1)
             {
                 Ref = rf;
                 Descx = l[1][0];
                 Utype = l[1][1];
                 Uview = l[1][2];
                 Build = l[1][3];
                 Floor = l[1][4];
                 Beds = l[1][5];
                 Ext = l[1][6];
                 Section = l[1][7];
                 Status = l[1][8];
   
             }
	         
         }
         public string Save()
         {
             if (string.IsNullOrEmpty(Ref))
             {
                 // When max(ref) comes back as an empty string the new room gets 1; otherwise a
                 // maximum of 7 gives 8.
                 Ref = "1";
                 string m = DataAccess.ExecVal("select max(ref) from rooms", App.AlDataName);
                 if (m != "") Ref = (int.Parse(m) + 1).ToString();

             }
             // Only an empty string is replaced; a null Beds reaches Num and is written as null.
             if (Beds == "") Beds = "1";

             // Deleting before inserting makes Save overwrite an existing row with the same key
             // instead of adding a second one.
             DataAccess.Exec("delete from rooms where ref=" + Num(Ref), App.AlDataName);


             // arr and dep both get 1 January of the year held in App.TransName. chkin is written
             // as 0 and status as 1, whatever the Status field holds.
             DateTime adt = DateTime.Parse("01/01/" + App.TransName);
             string trdt = "'" + adt.ToString(App.DateFormat) + "'";

             string s = "insert into rooms(ref,descx,utype,uview,build,floor,beds,[ext],chkin,[status],[section],[arr],[dep]) values(" +
                 Num(Ref) + ",'" + Text(Descx) + "'," + Num(Utype) + "," + Num(Uview) + ",'" + Text(Build) + "','"
                 + Text(Floor) + "'," + Num(Beds) + ",'" + Text(Ext) + "',0,1," + Num(Section)+","+trdt+","+trdt+")";

             DataAccess.Exec(s, App.AlDataName);
             return Ref;
         }

         private static string Text(string v)
         {
             // Doubling quotes keeps O'Neil as O''Neil inside the quoted literal.
             return v == null ? "" : v.Replace("'", "''");
         }

         private static string Num(string v)
         {
             double d;
             // Only text that parses as an invariant-culture number is emitted, and it is trimmed:
             // " 12 " becomes 12, while abc, an empty string or null become the SQL keyword null.
             if (v != null && double.TryParse(v.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d))
                 return v.Trim();
             return "null";
         }

    }
}
