/*
 * Builds per-account statements and per-item stock cards by querying transaction tables over a
 * date range and grouping the rows into Statement objects keyed by a serial. UpdateStatements
 * turns money tables into Stat entries, keeping only rows whose id is one of the document types
 * linked to the given user serial. Each entry is appended to the Statement whose Serial matches
 * the row's payee column, or to a new Statement added to the shared list. The GetCards overloads
 * call the card-filling routines over a fixed sequence of detail tables, each with its own type
 * code, direction flag and label, and then sort every Statement. Every query result is read from
 * index 1, so row 0 of each result is never used as data.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace QuaneNix
{
    public partial class Business
    {
        /// <summary>
        /// Appends Stat entries to Cs, reusing an existing Statement whose Serial equals the row's
        /// payee or adding a new one, so repeated calls with different tables accumulate into one
        /// list. Payee "0" means no payee filter. A non-empty Curr is appended verbatim to each
        /// where clause and also picks the currency-aware Statement constructor; an empty Curr
        /// instead multiplies amounts by rate.
        /// </summary>
        public static void UpdateStatements(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate, string Table, string DbName, int Debit, string Desc, string Payee, string Curr, Monitor mon,string curusers )
        {
            // int.Parse throws on a non-numeric curusers, before any window or query is created.
            int germb1 = int.Parse(curusers);
            List<List<string>> t;
            
            string s = Dictionary.GetProgLabel("forign");
            // The mon argument is replaced by a new window here, so the caller's Monitor is
            // neither shown nor closed by this method.
            mon = new Monitor();
            mon.Show();
            mon.TopMost = true;
            string gm = "";
            // Runs against App.UserName rather than DbName and collects the document type ids
            // allowed for this user serial.
            List<List<string>> gg = DataAccess.ExecQuary("select id from usetypes where serial=" + germb1, App.UserName);
            // Builds a semicolon-terminated list; ids 3 and 7 give gm = "3;7;". An empty result
            // leaves gm empty, which filters out every row below.
            for (int i = 1; i < gg.Count; i++)
            {
                gm = gm + gg[i][0] + ";";
            }
            string pa = "";
            // Payee is concatenated into SQL unquoted, so it must be a numeric serial.
            if (Payee != "0")
            {
                pa = " and payee=" + Payee;
            }
            string dis1 = "";
            // Only pinv selects the extra lc and total columns, which shifts the comment from
            // index 5 to index 7 in the default branch's rows.
            if (Table == "pinv")
            {
                if (Curr == "")
                    dis1 = ",lc,total*rate";
                else
                   dis1 = ",lc,total";
            }
            else
            {
                dis1 = "";
            }
            switch (Table)
            {

                // monyt is read twice: rows are credited to the payee column's account, then
                // debited to the payeex column's account. The Debit argument is not consulted
                // here.
                case "monyt":
                    {
                        
                        // With no currency filter, amount*rate gives the amount converted by each
                        // row's rate.
                        if (Curr == "")
                        {
                            t = DataAccess.ExecQuary("select ref,id,date,amount*rate,payee,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa, DbName);
                        }
                        else
                        {
                            t = DataAccess.ExecQuary("select ref,id,date,amount,payee,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + Curr, DbName);
                        }
                       // Columns are ref, id, date, amount, payee, comment (indexes 0 to 5).
                       for (int i = 1; i < t.Count; i++)
                          {
                            // Prefixing gm with ";" lets every id be matched as ";id;": with gm
                            // "3;7;" the text ";3;7;" contains ";7;" but not ";37;".
                            if ((";" + gm).Contains(";" + t[i][1].ToString() + ";"))
                            {
                                {
                                    // t.Count includes row 0, so the last row shows as, for
                                    // example, "10/11" for ten data rows.
                                    mon.label1.Text = "Processing " + i.ToString() + "/" + t.Count.ToString();
                                    mon.Refresh();
                                }

                                Stat st = new Stat();
                            st.Date = DateTime.Parse(t[i][2].ToString());
                            st.Ref = t[i][0].ToString();
                            st.Id = t[i][1].ToString();
                            // A non-numeric amount is swallowed and leaves Credit at its default,
                            // so the entry is still added.
                            try
                            {
                                st.Credit = Double.Parse(t[i][3].ToString());
                            }
                            catch (Exception exp)
                            { }
                            st.Type = Type;
                            st.Desc = Desc + " " + t[i][5].ToString();
                            // c2 records whether a Statement for this payee already exists; the
                            // search is linear over Cs, so it runs once for every row.
                            int c2 = 0;
                            for (int f = 0; f < Cs.Count; f++)
                            {

                                if (Cs[f].Serial == t[i][4].ToString())
                                {
                                    c2 = 1;
                                    Cs[f].States.Add(st);
                                    break;
                                }

                            }

                            // A new Statement opens at Sdate with an empty store and the user
                            // serial.
                            if (c2 == 0)
                            {
                                Statement s2;
                                if (Curr == "")
                                    s2 = new Statement(t[i][4].ToString(), Sdate, "", germb1);
                                else
                                    s2 = new Statement(t[i][4].ToString(), Sdate, "", Curr, germb1);
                                s2.States.Add(st);
                                Cs.Add(s2);
                            }
                        }

                        }

                        // pa is rebuilt for the payeex column. When Payee is "0" it stays empty,
                        // as it was in the first pass.
                        if (Payee != "0")
                        {
                            pa = " and payeex=" + Payee;
                        }
                        // Same query as the first pass, but it groups by payeex and, below, fills
                        // Debit instead of Credit.
                        if (Curr == "")
                        {
                            t = DataAccess.ExecQuary("select ref,id,date,amount*rate,payeex,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa, DbName);
                        }
                        else
                        {
                            t = DataAccess.ExecQuary("select ref,id,date,amount,payeex,comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + Curr, DbName);
                        }
                        for (int i = 1; i < t.Count; i++)
                        {
                            // Same ";id;" membership test as above, written as an early continue.
                            if (!(";" + gm).Contains(";" + t[i][1].ToString() + ";"))
                                continue;
                            mon.label1.Text = "Processing " + i.ToString() + "/" + t.Count.ToString();
                            mon.Refresh();

                            Stat st = new Stat();
                            st.Date = DateTime.Parse(t[i][2].ToString());
                            st.Ref = t[i][0].ToString();
                            st.Id = t[i][1].ToString();
                            try
                            {
                                st.Debit = Double.Parse(t[i][3].ToString());
                            }
                            catch (Exception exp)
                            { }
                            st.Type = Type;
                            st.Desc = Desc + " " + t[i][5].ToString();
                            int c2 = 0;
                            for (int f = 0; f < Cs.Count; f++)
                            {

                                if (Cs[f].Serial == t[i][4].ToString())
                                {
                                    c2 = 1;
                                    Cs[f].States.Add(st);
                                    break;
                                }

                            }

                            if (c2 == 0)
                            {
                                Statement s2;
                                if (Curr == "")
                                    s2 = new Statement(t[i][4].ToString(), Sdate, "", germb1);
                                else
                                    s2 = new Statement(t[i][4].ToString(), Sdate, "", Curr, germb1);
                                s2.States.Add(st);
                                Cs.Add(s2);
                            }
                        }

                        break;
                    }

             // Both payment tables share this branch; turn names the matching lookup table used to
             // resolve each check's description.
             case "ppayin":
                case "ppayout":
                    {
                        

                        string turn = "papin";

                        if (Table == "ppayout")
                            turn = "papout";
                        if (Curr == "")
                        {
                            // Columns are date, amount, payee, id, chkno (indexes 0 to 4), so the
                            // id is checked at index 3 and grouping uses index 2.
                            t = DataAccess.ExecQuary("select date,amount*rate,payee,id,chkno from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa, DbName);
                        }
                        else
                        {
                            t = DataAccess.ExecQuary("select date,amount,payee,id,chkno from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + Curr, DbName);
                        }
                        for (int i = 1; i < t.Count; i++)
                           
                        {
                            if ((";" + gm).Contains(";" + t[i][3].ToString() + ";"))
                            {
                                {
                                    mon.label1.Text = "Processing " + i.ToString() + "/" + t.Count.ToString();
                                    mon.Refresh();

                                }
                                Stat st = new Stat();
                            st.Date = DateTime.Parse(t[i][0].ToString());
                            // Ref and Id are left empty for these entries.
                            st.Ref = "";
                            st.Id = "";
                            st.Desc = Desc ;
                            // Looks up a payee for the check number in the turn table on
                            // App.TransName, with single quotes doubled so the value stays a SQL
                            // string literal.
                            string g = DataAccess.ExecVal("select payee from " + turn + " where chkno='" + t[i][4].ToString().Replace("'", "''") + "'", App.TransName);
                            // If the turn table has a payee, the description adds that
                            // enterprise's descx; otherwise it falls back to apartchk's pdescx for
                            // the check, both read from App.DataName.
                            if (g != "")
                                st.Desc = st.Desc + "-" + DataAccess.ExecVal("select descx from enterprise where serial=" + g, App.DataName);
                            else
                                st.Desc = st.Desc + "-" + DataAccess.ExecVal("select pdescx from apartchk where chkno='" + t[i][4].ToString().Replace("'", "''") + "'", App.DataName);
                            
                            try
                            {
                                // Debit == 1 books the amount as a debit and any other value as a
                                // credit. A parse failure leaves both at their defaults.
                                if (Debit == 1)
                                    st.Debit = Double.Parse(t[i][1].ToString());
                                else
                                    st.Credit = Double.Parse(t[i][1].ToString());
                            }
                            catch (Exception exp)
                            { }
                            st.Type = Type;
                            int c2 = 0;
                            for (int f = 0; f < Cs.Count; f++)
                            {

                                if (Cs[f].Serial == t[i][2].ToString())
                                {
                                    c2 = 1;
                                    Cs[f].States.Add(st);
                                    break;
                                }

                            }

                            if (c2 == 0)
                            {
                                Statement s2 = null;
                                if (Curr == "")
                                    s2 = new Statement(t[i][2].ToString(), Sdate, "", germb1);
                                else
                                    s2 = new Statement(t[i][2].ToString(), Sdate, "", Curr, germb1);
                                s2.States.Add(st);
                                Cs.Add(s2);
                            }
                        }

                             
                        } 


                           break;
                    }


                   // Handles every other table with columns ref, id, date, amount, payee, then lc
                   // and total when the table is pinv, then comment.
                   default:
                    {
                        string di = "";
                        int fi = 0;
                      // Cashin and Cashout exclude ptype 5 and set fi so that the concord.txt rule
                      // below does not apply to them.
                      if (Table == "Cashin" || Table == "Cashout")
                        {
                            fi = 1;
                            di = " and ptype<>5";
                        }
                        if (Curr == "")
                        {
                            t = DataAccess.ExecQuary("select ref,id,date,amount*rate,payee" + dis1 + ",comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + di, DbName);
                        }
                        else
                        {
                            t = DataAccess.ExecQuary("select ref,id,date,amount,payee" + dis1 + ",comment from " + Table + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + pa + di + Curr, DbName);
                        }


                        // Each matching row costs two to three extra single-value queries (lc,
                        // code and, for exproc, typed), on top of the main query.
                        for (int i = 1; i < t.Count; i++)
                        {
                            if ((";" + gm).Contains(";" + t[i][1].ToString() + ";"))
                            {
                                {
                                    mon.label1.Text = "Processing " + i.ToString() + "/" + t.Count.ToString();
                                    mon.Refresh();
                                }
                                Stat st = new Stat();
                                // Lcx is read from App.TransName while Code is read from DbName,
                                // both keyed by the row's ref and id.
                                st.Lcx = DataAccess.ExecVal("select lc from " + Table + " where ref=" + t[i][0].ToString() + " and id=" + t[i][1].ToString(), App.TransName);
                            st.Date =DateTime.Parse( t[i][2].ToString());
                            st.Ref = t[i][0].ToString();
                            st.Id = t[i][1].ToString();
                            st.Code = DataAccess.ExecVal("select code from " + Table + " where ref=" + st.Ref + " and id=" + st.Id, DbName);
                              // When concord.txt exists in the working directory, index 5 is
                              // blanked for all tables but Cashin and Cashout. For pinv this
                              // clears lc, so the lc override below is skipped; elsewhere it
                              // empties the comment. The non-short-circuit & evaluates both sides.
                              if (File.Exists("concord.txt") & fi == 0)
                                  t[i][5] = "";
                              // For pinv, lc "1" makes the description take index 6, otherwise
                              // index 7 (comment); other tables use index 5.
                              if (dis1 != "")
                              {
                                  if (t[i][5].ToString() == "1")
                                      st.Desc = Desc + " " + t[i][6].ToString();
                                  else
                                      st.Desc = Desc + " " + t[i][7].ToString();
                              }
                              else
                              st.Desc = Desc + " " + t[i][5].ToString();
                              try
                              {
                                  // For exproc, typed "1" reverses the direction: with Debit 1 the
                                  // amount becomes a credit and with Debit 0 a debit. Any other
                                  // typed value follows Debit as usual.
                                  if (Table == "exproc")
                                  {   string typ=DataAccess.ExecVal("select typed from " +Table +" where ref=" + st.Ref + " and id=" + st.Id, DbName);
                              if(typ=="1")
                                   {
                                if(Debit==1)
                                   st.Credit = Double.Parse(t[i][3].ToString());
                                    else
                                           st.Debit = Double.Parse(t[i][3].ToString());
                                   }
                                  else
                                   {
                                  if( Debit==1)
                                   st.Debit = Double.Parse(t[i][3].ToString());
                                    else
                                           st.Credit = Double.Parse(t[i][3].ToString());
                                   }


                                  }
                                  else
                                  {
                                  if( Debit==1)
                                   st.Debit = Double.Parse(t[i][3].ToString());
                                        else
                                           st.Credit = Double.Parse(t[i][3].ToString());
                                  }
                              }
                              catch (Exception exp)
                              { }
                              // For pinv rows with lc "1", Lc is set, the "forign" label is
                              // appended to the description, and the amount from the step above is
                              // replaced by index 6 on the same side chosen by Debit.
                              if (dis1 != "")
                              {
                                  if (t[i][5].ToString() == "1")
                                  {
                                      st.Lc = t[i][5].ToString();
                                   if(st.Lc=="1")
                                      st.Desc = st.Desc + s;
                                    if (Debit == 1)
                                          st.Debit = Double.Parse(t[i][6].ToString());
                                    else
                                          st.Credit = Double.Parse(t[i][6].ToString());
                                 }
                               

                             }
                              st.Type = Type;
                              int c2 = 0;
                                                // Groups the entry by the payee at index 4, in the
                                                // same way as the other branches.
                                                for (int f = 0; f < Cs.Count; f++)
                                                {

                                                    if (Cs[f].Serial == t[i][4].ToString())
                                                    {
                                                        c2 = 1;
                                                        Cs[f].States.Add(st);
                                                        break;
                                                    }

                                                }

                                                if (c2 == 0)
                                                {
                                                    Statement s2 = null;
                                                    if (Curr == "")
                                                        s2 = new Statement(t[i][4].ToString(), Sdate, "", germb1);
                                                    else
                                                        s2 = new Statement(t[i][4].ToString(), Sdate, "", Curr, germb1);
                                                    s2.States.Add(st);
                                                    Cs.Add(s2);
                                }

                            }

                             }
                        
                        break;
                         }

            }


            // Closes only the window created at the start of this method.
            mon.Close();
        }
        /// <summary>
        /// Fills Cs with item-card entries from every movement table in a fixed order, each call
        /// adding rows under its type code. Qty and Payeex are forwarded unchanged to every call.
        /// Type codes are shared by several tables: 3 for gifts, gift returns, sales and mexecd; 10
        /// for transfers and prep; 13 for itemc, itemcd and one exprocd pass.
        /// </summary>
        public static void GetCardss(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store, double Qty, List<Statement> Cs, string Payeex)
        {
            string ger1 = "";
            string ger2 = "";
            string ger3 = "";
            // The three filters restrict by store on detail tables, by source store on transfers
            // out, and by destination store on transfers in. An empty Store leaves all three
            // empty.
            if (Store != "")
                ger1 = " and store=" + Store;
            if (Store != "")
                ger2 = " and fromx=" + Store;
            if (Store != "")
                ger3 = " and tox=" + Store;
            // ger4 is passed only to the invoice tables, gift tables and mexecd; every other call
            // gets an empty string.
            string ger4 = "+bonus ";

            // An empty Payee becomes "0" for this method only, since the string is passed by
            // value.
            if (Payee == "")
                Payee = "0";
            string color = Dictionary.GetProgLabel("pinv");

            // The window is created with TopMost set but is not shown here; it is handed to every
            // call and closed at the end.
            Monitor mon = new Monitor();
            mon.TopMost = true;

            // The Debit flag alternates by table: 0 for purchases, sales returns and purchase
            // notes, and 1 for their reverses and for sales.
            UpdateCards(Cs, 1, Sdate, Edate, "pinvd", DbName, 0, color, Payee, ger1, ger4, Qty, Payeex, mon);

            color = Dictionary.GetProgLabel("rpinv");
            UpdateCards(Cs, 2, Sdate, Edate, "rpinvd", DbName, 1, color, Payee, ger1, ger4, Qty, Payeex, mon);


            color = Dictionary.GetProgLabel("gifts");
            UpdateCards(Cs, 3, Sdate, Edate, "ginvd", DbName, 1, color, Payee, ger1, ger4, Qty, Payeex, mon);

            color = Dictionary.GetProgLabel("giftsret");
            UpdateCards(Cs, 3, Sdate, Edate, "rginvd", DbName, 0, color, Payee, ger1, ger4, Qty, Payeex, mon);


            color = Dictionary.GetProgLabel("sinv");
            UpdateCards(Cs, 3, Sdate, Edate, "sinvd", DbName, 1, color, Payee, ger1, ger4, Qty, Payeex, mon);



            color = Dictionary.GetProgLabel("rsinv");
            UpdateCards(Cs, 4, Sdate, Edate, "rsinvd", DbName, 0, color, Payee, ger1, ger4, Qty, Payeex, mon);

            color = Dictionary.GetProgLabel("pnote");
            UpdateCards(Cs, 5, Sdate, Edate, "pnoted", DbName, 0, color, Payee, ger1, "", Qty, Payeex, mon);


            color = Dictionary.GetProgLabel("rpnote");
            UpdateCards(Cs, 6, Sdate, Edate, "rpnoted", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);


            color = Dictionary.GetProgLabel("snote");
            UpdateCards(Cs, 7, Sdate, Edate, "snoted", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);


            color = Dictionary.GetProgLabel("rsnote");
            UpdateCards(Cs, 8, Sdate, Edate, "rsnoted", DbName, 0, color, Payee, ger1, "", Qty, Payeex, mon);


            color = Dictionary.GetProgLabel("settlment");
            UpdateCards(Cs, 9, Sdate, Edate, "iteme", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);

            color = Dictionary.GetProgLabel("unitconvert");
            UpdateCards(Cs, 13, Sdate, Edate, "itemc", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);

            color = Dictionary.GetProgLabel("unitconvert");
            UpdateCards(Cs, 13, Sdate, Edate, "itemcd", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);




            color = Dictionary.GetProgLabel("transfere");
            // Transfers are read twice: rows leaving the store (fromx) with flag 1 and rows
            // arriving (tox) with flag 0, so a store-to-store move shows on both sides.
            UpdateCards(Cs, 10, Sdate, Edate, "trans", DbName, 1, color, Payee, ger2, "", Qty, Payeex, mon);
            UpdateCards(Cs, 10, Sdate, Edate, "trans", DbName, 0, color, Payee, ger3, "", Qty, Payeex, mon);

            color = Dictionary.GetProgLabel("propnotes");
            // prep receives the raw Store value in the filter position instead of one of the
            // prepared " and ..." fragments.
            UpdateCards(Cs, 10, Sdate, Edate, "prep", DbName, 1, color, Payee, Store, "", Qty, Payeex, mon);

            color = Dictionary.GetProgLabel("processing");
            // exprocq and exprocd each appear twice with opposite flags and different type codes
            // (11/14 and 12/13).
            UpdateCards(Cs, 11, Sdate, Edate, "exprocq", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);

            color = Dictionary.GetProgLabel("processing");
            UpdateCards(Cs, 12, Sdate, Edate, "exprocd", DbName, 0, color, Payee, ger1, "", Qty, Payeex, mon);


            color = Dictionary.GetProgLabel("processing");
            UpdateCards(Cs, 13, Sdate, Edate, "exprocd", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);


            color = Dictionary.GetProgLabel("processing");
            UpdateCards(Cs, 14, Sdate, Edate, "exprocq", DbName, 0, color, Payee, ger1, "", Qty, Payeex, mon);


            color = Dictionary.GetProgLabel("prodnotes");
            UpdateCards(Cs, 15, Sdate, Edate, "proddx", DbName, 0, color, Payee, ger1, "", Qty, Payeex, mon);

            UpdateCards(Cs, 16, Sdate, Edate, "proddy", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);

            color = Dictionary.GetProgLabel("mexec");
            UpdateCards(Cs, 3, Sdate, Edate, "mexecd", DbName, 1, color, Payee, ger1, ger4, Qty, Payeex, mon);

            mon.Close();
        }

        /// <summary>
        /// Bundle variant of GetCardss, with the same filters and call order. Every label gets the
        /// "bundel" label appended, and gifts, unit conversions, prep and mexecd are left out. The
        /// caller passes a bundle serial as Payee and its quantity as Qty.
        /// </summary>
        public static void GetCardssb(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store, double Qty, List<Statement> Cs, string Payeex)
        {
            string ger1 = "";
            string ger2 = "";
            string ger3 = "";
            if (Store != "")
                ger1 = " and store=" + Store;
            if (Store != "")
                ger2 = " and fromx=" + Store;
            if (Store != "")
                ger3 = " and tox=" + Store;
            string ger4 = "+bonus ";

            if (Payee == "")
                Payee = "0";
            string color = Dictionary.GetProgLabel("pinv");
                   // Labels here combine two lookups separated by a space; the settlement key is
                   // "settlement" and production uses "prod", unlike GetCardss.
                   color = color + " "+ Dictionary.GetProgLabel("bundel");
            

            Monitor mon = new Monitor();
             mon.TopMost = true;

            UpdateCards(Cs, 1, Sdate, Edate, "pinvd", DbName, 0, color, Payee, ger1, ger4, Qty, Payeex, mon);

             color = Dictionary.GetProgLabel("rpinv")+" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 2, Sdate, Edate, "rpinvd", DbName, 1, color, Payee, ger1, ger4, Qty, Payeex, mon);


          


             color = Dictionary.GetProgLabel("sinv")+" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 3, Sdate, Edate, "sinvd", DbName, 1, color, Payee, ger1, ger4, Qty, Payeex, mon);



             color = Dictionary.GetProgLabel("rsinv")+" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 4, Sdate, Edate, "rsinvd", DbName, 0, color, Payee, ger1, ger4, Qty, Payeex, mon);

             color = Dictionary.GetProgLabel("pnote")+" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 5, Sdate, Edate, "pnoted", DbName, 0, color, Payee, ger1, "", Qty, Payeex, mon);


             color = Dictionary.GetProgLabel("rpnote")+" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 6, Sdate, Edate, "rpnoted", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);


             color = Dictionary.GetProgLabel("snote")+" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 7, Sdate, Edate, "snoted", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);


             color = Dictionary.GetProgLabel("rsnote")+" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 8, Sdate, Edate, "rsnoted", DbName, 0, color, Payee, ger1, "", Qty, Payeex, mon);


             color = Dictionary.GetProgLabel("settlement")+" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 9, Sdate, Edate, "iteme", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);








             color = Dictionary.GetProgLabel("transfere")+" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 10, Sdate, Edate, "trans", DbName, 1, color, Payee, ger2, "", Qty, Payeex, mon);
            UpdateCards(Cs, 10, Sdate, Edate, "trans", DbName, 0, color, Payee, ger3, "", Qty, Payeex, mon);

             color =Dictionary.GetProgLabel("processing")+" " +  Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 11, Sdate, Edate, "exprocq", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);

             color = Dictionary.GetProgLabel("processing")+" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 12, Sdate, Edate, "exprocd", DbName, 0, color, Payee, ger1, "", Qty, Payeex, mon);


             color = Dictionary.GetProgLabel("processing") +" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 13, Sdate, Edate, "exprocd", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);


             color = Dictionary.GetProgLabel("processing")+" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 14, Sdate, Edate, "exprocq", DbName, 0, color, Payee, ger1, "", Qty, Payeex, mon);


             color = Dictionary.GetProgLabel("prod")+" " + Dictionary.GetProgLabel("bundel");
            UpdateCards(Cs, 15, Sdate, Edate, "proddx", DbName, 0, color, Payee, ger1, "", Qty, Payeex, mon);

            UpdateCards(Cs, 16, Sdate, Edate, "proddy", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon);



            mon.Close();
        }

        /// <summary>
        /// Same sequence as GetCardss restricted to invoices, settlement, unit conversions,
        /// transfers and mexecd, but through UpdateCardsp with prop and unit forwarded on every
        /// call. Unit conversions use type 9 here rather than 13.
        /// </summary>
        public static void GetCardsp(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store, double Qty, List<Statement> Cs, string Payeex,int prop,int unit)
        {
            string ger1 = "";
            string ger2 = "";
            string ger3 = "";
            if (Store != "")
                ger1 = " and store=" + Store;
            if (Store != "")
                ger2 = " and fromx=" + Store;
            if (Store != "")
                ger3 = " and tox=" + Store;
            string ger4 = "+bonus ";

            if (Payee == "")
                Payee = "0";
            string color = Dictionary.GetProgLabel("pinv");

            Monitor mon = new Monitor();
            mon.TopMost = true;

            // The flags and filters match the corresponding GetCardss calls, so the two views stay
            // comparable.
            UpdateCardsp(Cs, 1, Sdate, Edate, "pinvd", DbName, 0, color, Payee, ger1, ger4, Qty, Payeex, mon, prop,unit);

            color = Dictionary.GetProgLabel("rpinv");
            UpdateCardsp(Cs, 2, Sdate, Edate, "rpinvd", DbName, 1, color, Payee, ger1, ger4, Qty, Payeex, mon, prop, unit);


            color = Dictionary.GetProgLabel("sinv");
            UpdateCardsp(Cs, 3, Sdate, Edate, "sinvd", DbName, 1, color, Payee, ger1, ger4, Qty, Payeex, mon, prop, unit);



            color = Dictionary.GetProgLabel("rsinv");
            UpdateCardsp(Cs, 4, Sdate, Edate, "rsinvd", DbName, 0, color, Payee, ger1, ger4, Qty, Payeex, mon, prop, unit);


            color = Dictionary.GetProgLabel("settlment");
            UpdateCardsp(Cs, 9, Sdate, Edate, "iteme", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon, prop, unit);

            color = Dictionary.GetProgLabel("unitconvertion");
            UpdateCardsp(Cs, 9, Sdate, Edate, "itemc", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon, prop, unit);

            color = Dictionary.GetProgLabel("unitconvertion");
            UpdateCardsp(Cs, 9, Sdate, Edate, "itemcd", DbName, 1, color, Payee, ger1, "", Qty, Payeex, mon, prop, unit);



            color = Dictionary.GetProgLabel("transfere");
            UpdateCardsp(Cs, 10, Sdate, Edate, "trans", DbName, 1, color, Payee, ger2, "", Qty, Payeex, mon, prop, unit);
            UpdateCardsp(Cs, 10, Sdate, Edate, "trans", DbName, 0, color, Payee, ger3, "", Qty, Payeex, mon, prop,unit);


            color = Dictionary.GetProgLabel("mexec");
            UpdateCardsp(Cs, 3, Sdate, Edate, "mexecd", DbName, 1, color, Payee, ger1, ger4, Qty, Payeex, mon, prop, unit);

            mon.Close();
        }

        /// <summary>
        /// Returns the cards for item Payee over the range. Direct movements are gathered first
        /// with quantity 1, then movements of each bundle containing the item. Each Statement is
        /// sorted, and an empty result still yields one card when an item was given.
        /// </summary>
        public static List<Statement> GetCards(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store)
        {
            string ger1 = "";
            string ger2 = "";
            string ger3 = "";
            if (Store != "")
                ger1 = " and store=" + Store;
            if (Store != "")
                ger2 = " and fromx=" + Store;
            if (Store != "")
                ger3 = " and tox=" + Store;
            string ger4 = "+bonus ";


            List<Statement> Cs = new List<Statement>();
            // Payee is passed both as the item and as Payeex, so the bundle pass below can forward
            // the original item.
            GetCardss(Sdate, Edate, DbName, Payee, Store, 1, Cs, Payee);
          

          
            // Skips the bundle query when no item is given; otherwise it lists each bundle serial
            // and quantity containing this item, from App.DataName.
            List<List<string>> gb = Payee == "" ? new List<List<string>>() : DataAccess.ExecQuary("select serial,qty from bundel where item=" + Payee, App.DataName);
            for (int i = 1; i < gb.Count; i++)
            {
                // Each bundle's movements are added with the bundle serial as item and its
                // quantity as Qty. Double.Parse uses the current culture and throws on a
                // non-numeric qty.
                GetCardssb(Sdate, Edate, DbName, gb[i][0], Store, Double.Parse(gb[i][1]), Cs, Payee);
            }
            
            // Sorting runs only after all passes have appended, so the table order above does not
            // decide the final order within a Statement.
            for (int i = 0; i < Cs.Count; i++)
            {
                Cs[i].Sort();
            }
                // Here Payee is the caller's value, since GetCardss changes only its local copy.
                // With no rows found and an item given, a single empty card opened at Sdate for
                // that store is returned.
                if (Cs.Count == 0 & Payee != "")
            {
                Statement st = new Statement(Payee, Sdate, Store);
                Cs.Add(st);

            }
            return Cs;
        }
        /// <summary>
        /// Variant keyed by prop and unit: it skips bundles and builds its empty fallback card with
        /// the same prop and unit.
        /// </summary>
        public static List<Statement> GetCards(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store,int prop,int unit)
        {
            string ger1 = "";
            string ger2 = "";
            string ger3 = "";
            if (Store != "")
                ger1 = " and store=" + Store;
            if (Store != "")
                ger2 = " and fromx=" + Store;
            if (Store != "")
                ger3 = " and tox=" + Store;
            string ger4 = "+bonus ";


            List<Statement> Cs = new List<Statement>();
            // Qty is fixed at 1 and Payee doubles as Payeex, as in the other overload.
            GetCardsp(Sdate, Edate, DbName, Payee, Store, 1, Cs, Payee,prop,unit);

            for (int i = 0; i < Cs.Count; i++)
            {
                Cs[i].Sort();
            }
                // As in the other overload, an item with no movements still returns one empty
                // Statement, built here with prop and unit.
                if (Cs.Count == 0 & Payee != "")
            {
                Statement st = new Statement(Payee, Sdate, Store,prop,unit);
                Cs.Add(st);

            }
            return Cs;
        }
    }
}
