/*
 * Rebuilds a purchase invoice row in the ainv table from an asset or an asset package, keeping a
 * supplier balance in step, and removes journal rows for a transaction. ProcessPurInv gives back
 * the amount of any earlier invoice for the same id, serial and serx and deletes it. It then
 * inserts a fresh row from the asset or assetd source, takes the new amount off the balance and
 * calls Drecord with type 18. NumericLiteral checks ids and serials before they are joined into
 * SQL text, and DelRecord picks its delete key by transaction type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace QuaneNix
{
    public partial class Business
    {

        /// <summary>
        /// Checks that the value parses as a decimal in invariant culture, with optional
        /// surrounding white space, a sign and a decimal point; decimal.Parse throws otherwise, so
        /// the caller stops before any SQL is built.
        /// </summary>
        private static string NumericLiteral(string value)
        {
            decimal.Parse(value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
            // The parse result is discarded and the original text comes back unchanged, spaces
            // included: " 12" returns " 12".
            return value;
        }

        public static void ProcessPurInv(string Id, string Serial, string Serx)
        {
            // All three keys are checked up front, so a bad value fails before any balance is
            // touched.
            Id = NumericLiteral(Id);
            Serial = NumericLiteral(Serial);
            Serx = NumericLiteral(Serx);
            //restore and delete original record if exists
            {
                List<List<string>> lst;
                // Reads a previous invoice for this asset so its amount can be given back to the
                // supplier balance before the invoice is rebuilt; the "-" step near the end takes
                // the new amount off (as UpdateCsBals counts ainv), so a rerun nets to one application.
                lst = DataAccess.ExecQuary("select payee,amount from ainv where id=" + Id + " and serial=" + Serial + " and serx=" + Serx, App.TransName);
                // The code treats index 1 as the first result row, so a count above 1 means a
                // matching invoice exists.
                if (lst.Count > 1)
                {
                    DataAccess.Exec(Item.GetUpdateBal(lst[1][0], lst[1][1], "+"), App.TransName);
                }
            }
            string Ref;
            // An empty result means no invoice yet; a found Ref is reused so a rebuilt invoice
            // keeps its number.
            Ref = DataAccess.ExecVal("select ref from ainv where id=" + Id + " and serial=" + Serial + " and serx=" + Serx, App.TransName);
            if (Serx == "0") //Add from Assets
            {
                // The delete matches id and ref only, so every ainv row sharing that ref under
                // this id is removed.
                if (Ref != "") //if exist delete
                    DataAccess.Exec("delete from ainv where id=" + Id + " and ref=" + Ref, App.TransName);
                List<List<string>> lst;
                //import from assets
                lst = DataAccess.ExecQuary("select price,date,supp,typed,dtax,acc,comment from asset where serial=" + Serial, App.DataName);
                if (lst.Count > 1)
                {
                    // If the source row is missing or its supplier is 0, nothing is inserted, so
                    // the amount restored above stays restored.
                    if (lst[1][2] != "0") //empty supplier from assets will be ignored
                    {
                        string supplierName;
                        supplierName = DataAccess.ExecVal("select descx from enterprise where serial=" + lst[1][2], App.DataName);
                        // A new ref is one above the largest ref for this id, or 1 when the id has
                        // none; with refs 3 and 7 the new one is 8.
                        if (Ref == "")
                        { Ref = "1";
                            string maxRef;
                            maxRef = DataAccess.ExecVal("select max(ref) from ainv where id=" + Id, App.TransName);
                            if (maxRef != "") Ref = (int.Parse(maxRef) + 1).ToString();
                        }
                        // The stored amount is price less dtax: price 1000 and dtax 150 give 850,
                        // while total keeps 1000 and dtaxv gets 150, or 0 when dtax is empty.
                        double a = double.Parse(lst[1][0]);
                        if (lst[1][4] != "") a = a - double.Parse(lst[1][4]);
                        string insert;
                        // The date is re-parsed and written in App.DateFormat, supplier name and
                        // comment have single quotes doubled, and curr and rate are fixed at 1.
                        insert = "insert into ainv(id,ref,serial,serx,typed,[date],store,payee,pdesc,total,staxp,staxv,dtaxv,amount,comment,curr,rate,acc) values(" + Id + "," + Ref + "," + Serial + "," + Serx + "," + lst[1][3] + ",'" + DateTime.Parse(lst[1][1]).ToString(App.DateFormat) + "',0," + lst[1][2] + ",'" + (supplierName ?? "").Replace("'", "''") + "'," + lst[1][0] + ",0,0," + (lst[1][4] != "" ? lst[1][4] : "0") + "," + a.ToString(App.Format) + ",'" + (lst[1][6] ?? "").Replace("'", "''") + "',1,1," + lst[1][5] + ")";
                        DataAccess.Exec(insert, App.TransName);
                    }
                }
            }
            else //Add from Packages
            {
                if (Ref != "") //if exist delete
                    DataAccess.Exec("delete from ainv where id=" + Id + " and ref=" + Ref, App.TransName);
                List<List<string>> lst;
                // Same build as the asset branch, but the row comes from assetd keyed by serx
                // alone, reading amount in place of price.
                lst = DataAccess.ExecQuary("select amount,date,supp,typed,dtax,acc,comment from assetd where serx=" + Serx, App.DataName);
                if (lst.Count > 1)
                {
                    if (lst[1][2] != "0") //empty supplier from assets
                    {
                        string supplierName;
                        supplierName = DataAccess.ExecVal("select descx from enterprise where serial=" + lst[1][2], App.DataName);
                        if (Ref == "")
                        { Ref = "1";
                            string maxRef;
                            maxRef = DataAccess.ExecVal("select max(ref) from ainv where id=" + Id, App.TransName);
                            if (maxRef != "") Ref = (int.Parse(maxRef) + 1).ToString();
                        }
                        double a = double.Parse(lst[1][0]);
                        if (lst[1][4] != "") a = a - double.Parse(lst[1][4]);
                        string insert;
                        insert = "insert into ainv(id,ref,serial,serx,typed,[date],store,payee,pdesc,total,staxp,staxv,dtaxv,amount,comment,curr,rate,acc) values(" + Id + "," + Ref + "," + Serial + "," + Serx + "," + lst[1][3] + ",'" + DateTime.Parse(lst[1][1]).ToString(App.DateFormat) + "',0," + lst[1][2] + ",'" + (supplierName ?? "").Replace("'", "''") + "'," + lst[1][0] + ",0,0," + (lst[1][4] != "" ? lst[1][4] : "0") + "," + a.ToString(App.Format) + ",'" + (lst[1][6] ?? "").Replace("'", "''") + "',1,1," + lst[1][5] + ")";
                        DataAccess.Exec(insert, App.TransName);
                    }
                }
            }
            //add balance if supplier
            {
                List<List<string>> lst;
                // Re-read after the insert so the deduction uses the amount just written; with no
                // row, the balance is left as restored.
                lst = DataAccess.ExecQuary("select payee,amount from ainv where id=" + Id + " and serial=" + Serial + " and serx=" + Serx, App.TransName);
                if (lst.Count > 1)
                {
                    DataAccess.Exec(Item.GetUpdateBal(lst[1][0], lst[1][1], "-"), App.TransName);
                }
            }
            Drecord(18, Ref, Id, "1", "1");
        }

        public static void DelRecord(int ttype, string tref, string tid)
        {
            // Journal rows are deleted under the same condition Drecord posts them: dailyrecs.txt
            // exists in the working directory or App.Demo is nonzero; otherwise this call does nothing.
            if (System.IO.File.Exists("dailyrecs.txt") | App.Demo != 0)
            {
                // Types 13, 14, 24 and 25 are keyed by chkno; every other type is keyed by tid and
                // tref.
                if (ttype != 13 && ttype != 14 && ttype != 24 && ttype != 25)
                {
                    // tid and tref go through NumericLiteral, so non-numeric text throws before
                    // the delete runs.
                    DataAccess.Exec("delete from daily where tid=" + NumericLiteral(tid) + " and tref=" + NumericLiteral(tref) + " and ttype=" + ttype, App.TransName);
                }
                else
                {
                    // Here tref is quoted as text, with single quotes doubled and null taken as
                    // empty, so it need not be numeric.
                    DataAccess.Exec("delete from daily where chkno='" + (tref ?? "").Replace("'", "''") + "' and ttype=" + ttype, App.TransName);
                }
            }
        }
    }
}
