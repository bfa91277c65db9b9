/*
 * Builds customer and account data from the transaction database. UpdateExp spreads each item's
 * on-hand balance across its expiry batches. The two GetCustomer overloads compute a running
 * balance with sales and collections, either per month or per part of a month. The GetStatements
 * family gathers statement lines from many document tables into Statement objects. Every query
 * goes through DataAccess, mostly against App.TransName, with the credit limit read from
 * App.DataName; ExecQuary results are read from index 1 onward, and ExecVal results of "" or "0"
 * count as no amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuaneNix
  {
   public partial class Business
    {
       /// <summary>
       /// Recomputes the sold column of every expiry batch from the current balances, so it can be
       /// rerun at any time and gives the same result for the same data.
       /// </summary>
       public static void UpdateExp()
        {
            // Marks every batch as fully sold first, because the loop below only lowers sold;
            // batches of items with no positive balance keep sold equal to qty.
            DataAccess.Exec("update expiry set sold=qty", App.TransName);
            
            // One pass per distinct item and store pair that has expiry batches.
            List<List<String>> ExpList1 = DataAccess.ExecQuary("select distinct item,store from expiry", App.TransName);
            // Every loop over an ExecQuary result starts at index 1, so the first returned row is
            // never read as data.
            for (int i = 1; i < ExpList1.Count; i++)
                {
                    // Reads the balance rows for the pair, with columns serial, store and bal, so
                    // index 1 is the store and index 2 the quantity.
                    List<List<String>> ItmList = DataAccess.ExecQuary("select serial,store,bal from bal where serial=" + ExpList1[i][0] + " and store=" + ExpList1[i][1], App.TransName);
                    for (int j = 1; j < ItmList.Count; j++)
                    {
                        // Rows with an empty store are skipped, and their batches keep sold equal
                        // to qty.
                        if (ItmList[j][1] != "")
                        {
                            double bal = Convert.ToDouble(ItmList[j][2]);
                            // Only a positive balance is spread over the batches; with zero or a
                            // negative balance every batch stays fully sold.
                            if (bal > 0)
                            {
                                // Latest expiry date first, so the stock still on hand is assigned
                                // to the newest batches and the oldest ones count as sold.
                                List<List<String>> ExpList2 = DataAccess.ExecQuary("select serial,qty,edate from expiry where item=" + ItmList[j][0]+" and store="+ ItmList[j][1] + " order by edate desc", App.TransName);
                                for (int m = 1; m < ExpList2.Count; m++)
                                {
                                    double qty = Convert.ToDouble(ExpList2[m][1]);
                                    // Example: bal 15 with batches of qty 10 then 8; the first
                                    // gets sold 0 and bal drops to 5, the second gets sold 8-5=3
                                    // and the loop stops.
                                    if (bal <= qty)
                                    {
                                        // Since sold was reset to qty above, this leaves sold at
                                        // qty minus the balance still in this batch.
                                        DataAccess.Exec("update expiry set sold=sold-" + bal + " where serial=" + ExpList2[m][0], App.TransName);
                                        break;
                                    }
                                    else
                                    {
                                       // The whole batch is still on hand, and the rest of the
                                       // balance moves on to the next older batch; if the balance
                                       // exceeds all batches, all of them end at sold 0.
                                       DataAccess.Exec("update expiry set sold=0 where serial=" + ExpList2[m][0], App.TransName);
                                       bal = bal-qty;
                                    }
                                }

                            }
                        }
                    }
                }
            }

         /// <summary>
         /// Returns 14 rows: row 0 holds the opening balance and credit limit as stored, rows 1 to
         /// 12 hold for each month the balance at its start, sales, collections and collections
         /// divided by sales, and the last row holds the year's sales, collections and their ratio.
         /// </summary>
         public static List<List<String>> GetCustomer(String Serial)
         {
             List<List<String>> main = new List<List<String>> ();
             List<String> sub = new List<String>();
             // The opening balance comes from the bal table in the transaction database, while the
             // limit comes from cust in App.DataName.
             String strt = DataAccess.ExecVal("select start from bal where serial=" + Serial, App.TransName);
             String limit = DataAccess.ExecVal("select limit from cust where serial=" + Serial, App.DataName);
             sub.Add(strt);
             sub.Add(limit);
             main.Add(sub);
             double tot = 0;
             double tot2 = 0;
             double tot10 = 0;
             if(strt!="" && strt != "0")
                 tot = Convert.ToDouble(strt);
             // month(date) matches only the month number, so each row counts all invoices and
             // receipts of that month in the transaction database.
             for (int i = 1; i < 13; i++)
             {
                 sub = new List<String>();
                 // Records the balance before this month's sales and collections, unformatted; tot
                 // then carries on into the next month.
                 sub.Add(tot.ToString());
                 double sal = 0;
                 double coll = 0;
                 string ii=i.ToString();
                 // Each amount is multiplied by its rate before summing.
                 string sinv= DataAccess.ExecVal("select sum(amount*rate) from sinv where payee="+Serial+" and month(date)="+ii,App.TransName);
                 string cash= DataAccess.ExecVal("select sum(amount*rate) from cashin where payee="+Serial+" and month(date)="+ii,App.TransName);
                 if (sinv != "" && sinv != "0")
                 {
                     // Sales raise the running balance and are added to both the month total and
                     // the year total tot10.
                     tot +=Convert.ToDouble(sinv);
                     sal += Convert.ToDouble(sinv);
                     tot10 += Convert.ToDouble(sinv);
                 }
                 if (cash != "" && cash != "0")
                 {
                     // Collections lower the running balance and add to the month total and the
                     // year total tot2.
                     tot -= Convert.ToDouble(cash);
                     coll += Convert.ToDouble(cash);
                     tot2 += Convert.ToDouble(cash);
                 }
                 sub.Add(sal.ToString(App.Format));
                 sub.Add(coll.ToString(App.Format));
                 // Example: sales 200 and collections 150 give 0.75; a month with no sales shows 0
                 // instead of dividing by zero.
                 sub.Add((sal == 0 ? 0 : coll/sal).ToString(App.Format));
                 main.Add(sub);
             }
             // Year totals row, built after all twelve months have been added up.
             sub = new List<String>();
             sub.Add(tot10.ToString(App.Format));
             sub.Add(tot2.ToString(App.Format));
             sub.Add((tot2 / tot10).ToString(App.Format));
             main.Add(sub);
             
             return main;
         }
         
         /// <summary>
         /// Returns a flat list of 13 entries for one month: the balance at the month's start, the
         /// credit limit, then sales and collections for each of four date ranges, then the month's
         /// sales, collections and their ratio.
         /// </summary>
         public static List<String> GetCustomer(String Serial,String month)
        {
            List<String> sub = new List<String>();
            String strt = DataAccess.ExecVal("select start from bal where serial=" + Serial, App.TransName);
            String limit = DataAccess.ExecVal("select limit from cust where serial=" + Serial, App.DataName);
            double tot = 0;
            // Same opening-balance rule as the yearly overload: "" or "0" leaves tot at zero.
            if (strt != "" && strt != "0")
                tot = Convert.ToDouble(strt);
            // month is pasted into the SQL and compared as a number, so it must be month text such
            // as "3"; every earlier month is summed to carry the balance forward.
            string sinv1 = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and month(date)<" + month, App.TransName);
            string cash1 = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and month(date)<" + month, App.TransName);
            if (sinv1 != "" && sinv1 != "0")
                tot += Convert.ToDouble(sinv1);
            if (cash1 != "" && cash1 != "0")
                tot -= Convert.ToDouble(cash1);
            // Balance at the start of the month: opening balance plus earlier sales minus earlier
            // collections.
            sub.Add(tot.ToString());
            sub.Add(limit);
            double sal1 = 0;
            double coll1 = 0;
            // GetWeeks returns the date clause for days 1 to 8 of the month, added straight after
            // " and".
            string sinv = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and" + GetWeeks(1, month), App.TransName);
            string cash = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and" + GetWeeks(1, month), App.TransName);

            // The raw query results are stored as returned, so an empty range shows as "" or "0"
            // rather than a formatted number.
            sub.Add(sinv);
            sub.Add(cash);
            // Only the numeric sums feed the month totals; the strings added above are left as
            // they are.
            if (sinv != "" && sinv != "0")
                sal1 += Convert.ToDouble(sinv);
            if (cash != "" && cash != "0")
                coll1 += Convert.ToDouble(cash);

            // Second range, days 9 to 16, handled like the first.
            sinv = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and" + GetWeeks(2, month), App.TransName);
            cash = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and" + GetWeeks(2, month), App.TransName);
            sub.Add(sinv);
            sub.Add(cash);
            if (sinv != "" && sinv != "0")
                sal1 += Convert.ToDouble(sinv);
            if (cash != "" && cash != "0")
                coll1 += Convert.ToDouble(cash);

            // Third range, days 17 to 24.
            sinv = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and" + GetWeeks(3, month), App.TransName);
            cash = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and" + GetWeeks(3, month), App.TransName);
            sub.Add(sinv);
            sub.Add(cash);
            if (sinv != "" && sinv != "0")
                sal1 += Convert.ToDouble(sinv);
            if (cash != "" && cash != "0")
                coll1 += Convert.ToDouble(cash);

            // Fourth range, day 25 to the month's last day.
            sinv = DataAccess.ExecVal("select sum(amount*rate) from sinv where payee=" + Serial + " and" + GetWeeks(4, month), App.TransName);
            cash = DataAccess.ExecVal("select sum(amount*rate) from cashin where payee=" + Serial + " and" + GetWeeks(4, month), App.TransName);
            sub.Add(sinv);
            sub.Add(cash);
            if (sinv != "" && sinv != "0")
                sal1 += Convert.ToDouble(sinv);
            if (cash != "" && cash != "0")
                coll1 += Convert.ToDouble(cash);

            // The month's totals and ratio are formatted with App.Format, unlike the per-range
            // entries.
            sub.Add(sal1.ToString(App.Format));
            sub.Add(coll1.ToString(App.Format));
            // A month with no sales shows a ratio of 0 instead of dividing by zero.
            sub.Add((sal1 == 0 ? 0 : coll1/sal1).ToString(App.Format));

            return sub;
        }
         
        /// <summary>
        /// Builds the date condition for one of four fixed ranges in month m, with App.TransName
        /// used as the year.
        /// </summary>
        static String GetWeeks(int week,String m)
        {

            String str="";
            // For a week outside 1 to 4 both dates stay at the current time.
            DateTime t1 = DateTime.Now;
            DateTime t2 = DateTime.Now;
            switch(week)
            {
                case 1:
                    // The text is day/month/year; DateTime.Parse reads it with the current
                    // culture, so that culture must read the day first.
                    t1 = DateTime.Parse("01/" + m + "/" + App.TransName);
                    t2 = DateTime.Parse("08/" + m + "/" + App.TransName);
                    break;
                case 2:
                    t1 = DateTime.Parse("09/" + m + "/" + App.TransName);
                    t2 = DateTime.Parse("16/" + m + "/" + App.TransName);
                    break;
                case 3:
                    t1 = DateTime.Parse("17/" + m + "/" + App.TransName);
                    t2 = DateTime.Parse("24/" + m + "/" + App.TransName);
                    break;
                case 4:
                    // The fourth range starts on day 25 and ends on day 28, before the loop below
                    // moves the end date forward.
                    t1 = DateTime.Parse("25/" + m + "/" + App.TransName);
                    t2 = DateTime.Parse("28/" + m + "/" + App.TransName);
                    // Moves the end date forward while the next day is still in month m; for
                    // example in a 31-day month t2 goes 28, 29, 30, 31, and in a 28-day February
                    // it stays at 28.
                    while (t2.AddDays(1).Month == Convert.ToInt32(m))
                        t2 = t2.AddDays(1);
                    break;
            }
            // App.PrepGdate turns the two dates into the clause that the callers append to their
            // WHERE text.
            str = App.PrepGdate(t1, t2);

            return str;
        }


       
         /// <summary>
         /// Collects statement lines for one payee over a date range from every listed document
         /// table, passing the current user to UpdateStatements, sorts each Statement and returns
         /// them; a single empty Statement is returned when nothing was found.
         /// </summary>
         public static List<Statement> GetStatements(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Cur,String curuser)
        {
            String Curr = "";
            // An empty Cur means all currencies; otherwise the extra filter text is passed to
            // every UpdateStatements call.
            if (Cur != "")
                Curr = " and curr=" + Cur;
            // The progress window stays on top for the whole run and is closed just before
            // returning.
            Monitor monitor = new Monitor();
            monitor.Show();
            monitor.TopMost = true;
            // An empty payee is replaced by "0" before any query uses it.
            if (Payee == "")
                Payee = "0";
            List<Statement> statements = new List<Statement>();
            String Title = "";



            // Each call adds rows from one table, passing a type code, the table name, a 0 or 1
            // flag and a label from Dictionary; several tables share a type code, such as 8 for
            // pdebit and workord or 10 for the clinic tables.
            Title = Dictionary.GetProgLabel("ainv");
            UpdateStatements(statements, 1, Sdate, Edate, "ainv", DbName, 0, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("pinv");
            UpdateStatements(statements, 1, Sdate, Edate, "pinv", DbName, 0, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("rpinv");
            UpdateStatements(statements, 2, Sdate, Edate, "rpinv", DbName, 1, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("sinv");
            UpdateStatements(statements, 3, Sdate, Edate, "sinv", DbName , 1, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("rsinv");
            UpdateStatements(statements, 4, Sdate, Edate, "rsinv", DbName, 0, Title, Payee, Curr, monitor,curuser); 
            Title = Dictionary.GetProgLabel("credittrans");
            UpdateStatements(statements, 7, Sdate, Edate, "pcredit", DbName, 0, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("debits");
            UpdateStatements(statements, 8, Sdate, Edate, "pdebit", DbName, 1, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("credittrans");
            UpdateStatements(statements, 11, Sdate, Edate, "credits", DbName, 0, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("debits");
            UpdateStatements(statements, 12, Sdate, Edate, "debits", DbName, 1, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("dryclean");
             UpdateStatements(statements, 13, Sdate, Edate, "clean", DbName, 1, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("workorder");
            UpdateStatements(statements, 8, Sdate, Edate, "workord", DbName, 1, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("cashin");
            UpdateStatements(statements, 6, Sdate, Edate, "Cashin", DbName, 0, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("cashout");
            // Cashout and monyr are both added with type 5 and the same cashout label.
            UpdateStatements(statements, 5, Sdate, Edate, "Cashout", DbName, 1, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("cashout");
            UpdateStatements(statements, 5, Sdate, Edate, "monyr", DbName, 1, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("recievecheques");
            UpdateStatements(statements, 6, Sdate, Edate, "ppayin", DbName, 1, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("paymentcheque");
            UpdateStatements(statements, 5, Sdate, Edate, "ppayout", DbName, 0, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("paymenttransfere");
            UpdateStatements(statements, 9, Sdate, Edate, "monyt", DbName, 1, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("processing");
            UpdateStatements(statements, 10, Sdate, Edate, "exproc", DbName, 0, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("clinicvisit");
            UpdateStatements(statements, 10, Sdate, Edate, "visits", DbName, 0, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("medicalcheck");
            UpdateStatements(statements, 10, Sdate, Edate, "chkrec", DbName, 0, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("labtest");
            UpdateStatements(statements, 10, Sdate, Edate, "labrec", DbName, 0, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("surgeryinvoice");
            UpdateStatements(statements, 10, Sdate, Edate, "cinv", DbName, 0, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("hospitalinvoice");
            UpdateStatements(statements, 10, Sdate, Edate, "chkout", DbName, 0, Title, Payee, Curr, monitor,curuser);
            Title = Dictionary.GetProgLabel("mexec");
            // This call passes no user, so it goes through the other UpdateStatements overload.
            UpdateStatements(statements, 3, Sdate, Edate, "mexec", DbName, 1, Title, Payee, Curr, monitor);

            // Each Statement is sorted only after every table has been added.
            for (int i = 0; i < statements.Count; i++)
             {
                 statements[i].Sort();
             }
             // Payee was replaced by "0" when empty, so it is never empty here and only an empty
             // result leads to the placeholder.
             if (statements.Count == 0 && Payee!="")
             {
                Statement st=null;
                // curuser goes through Convert.ToInt32 only here, so text that is not a number
                // throws only when no statements were found.
                if(Cur=="")
                    st = new Statement(Payee, Sdate, "",Convert.ToInt32(curuser));
                else
                    st = new Statement(Payee, Sdate, "", Cur,Convert.ToInt32(curuser));
                statements.Add(st);       
             }
             monitor.Close();
             return statements;
        }

         /// <summary>
         /// Same flow as the overload above but with no user. It also reads serexec, tinv and dinv,
         /// returned cheques on both sides (papin and papout), and labels monyt as monytrans.
         /// </summary>
         public static List<Statement> GetStatements(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Cur)
         {
             String Curr = "";
             if (Cur != "")
                 Curr = " and curr=" + Cur;
             Monitor monitor = new Monitor();
             monitor.Show();
             monitor.TopMost = true;
             if (Payee == "")
                 Payee = "0";
             List<Statement> statements = new List<Statement>();
             String Title = "";



             Title = Dictionary.GetProgLabel("ainv");
             UpdateStatements(statements, 1, Sdate, Edate, "ainv", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("pinv");
             UpdateStatements(statements, 1, Sdate, Edate, "pinv", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("rpinv");
             UpdateStatements(statements, 2, Sdate, Edate, "rpinv", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("sinv");
             UpdateStatements(statements, 3, Sdate, Edate, "sinv", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("rsinv");
             UpdateStatements(statements, 4, Sdate, Edate, "rsinv", DbName, 0, Title, Payee, Curr, monitor);
             // The toursinvoice label is shared by the three calls that follow, with serexec and
             // dinv using type 1 and flag 0, and tinv using type 3 and flag 1.
             Title = Dictionary.GetProgLabel("toursinvoice");
             UpdateStatements(statements, 1, Sdate, Edate, "serexec", DbName, 0, Title, Payee, Curr, monitor);
             UpdateStatements(statements, 3, Sdate, Edate, "tinv", DbName, 1, Title, Payee, Curr, monitor);
             UpdateStatements(statements, 1, Sdate, Edate, "dinv", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("credittrans");
             UpdateStatements(statements, 7, Sdate, Edate, "pcredit", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("debits");
             UpdateStatements(statements, 8, Sdate, Edate, "pdebit", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("credittrans");
             UpdateStatements(statements, 11, Sdate, Edate, "credits", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("debits");
             UpdateStatements(statements, 12, Sdate, Edate, "debits", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("dryclean");
             UpdateStatements(statements, 13, Sdate, Edate, "clean", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("workorder");
             UpdateStatements(statements, 8, Sdate, Edate, "workord", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("cashin");
             UpdateStatements(statements, 6, Sdate, Edate, "Cashin", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("cashout");
             UpdateStatements(statements, 5, Sdate, Edate, "Cashout", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("cashout");
             UpdateStatements(statements, 5, Sdate, Edate, "monyr", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("recievecheques");
             UpdateStatements(statements, 6, Sdate, Edate, "ppayin", DbName, 1, Title, Payee, Curr, monitor);
             // Returned cheques appear on both sides: papin with flag 1 here, and papout with flag
             // 0 below, both with type 6.
             Title = Dictionary.GetProgLabel("returnedcheques");
             UpdateStatements(statements, 6, Sdate, Edate, "papin", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("paymentcheque");
             UpdateStatements(statements, 5, Sdate, Edate, "ppayout", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("returnedcheques");
             UpdateStatements(statements, 6, Sdate, Edate, "papout", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("monytrans");
             UpdateStatements(statements, 9, Sdate, Edate, "monyt", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("processing");
             UpdateStatements(statements, 10, Sdate, Edate, "exproc", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("clinicvisit");
             UpdateStatements(statements, 10, Sdate, Edate, "visits", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("medicalcheck");
             UpdateStatements(statements, 10, Sdate, Edate, "chkrec", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("labtest");
             UpdateStatements(statements, 10, Sdate, Edate, "labrec", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("surgeryinvoice");
             UpdateStatements(statements, 10, Sdate, Edate, "cinv", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("hospitalinvoice");
             UpdateStatements(statements, 10, Sdate, Edate, "chkout", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("mexec");
             UpdateStatements(statements, 3, Sdate, Edate, "mexec", DbName, 1, Title, Payee, Curr, monitor);

             // Each Statement is sorted only after all tables have been read.
             for (int i = 0; i < statements.Count; i++)
             {
                 statements[i].Sort();
             }
             // As in the other overload, Payee cannot be empty here, so the placeholder is added
             // whenever nothing was found.
             if (statements.Count == 0 && Payee != "")
             {
                 Statement st = null;
                 if (Cur == "")
                     st = new Statement(Payee, Sdate, "");
                 else
                     st = new Statement(Payee, Sdate, "", Cur);
                 statements.Add(st);
             }
             monitor.Close();
             return statements;
         }

         /// <summary>
         /// Builds statements with UpdateStatementsd, and for purchase and sales invoices and their
         /// returns also adds separate tax and discount lines. The cleaning, mexec, ainv and papout
         /// tables are not read here.
         /// </summary>
         public static List<Statement> GetStatementsd(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Cur)
         {
             String Curr = "";
             if (Cur != "")
                 Curr = " and curr=" + Cur;
             Monitor monitor = new Monitor();
             monitor.Show();
             monitor.TopMost = true;
             if (Payee == "")
                 Payee = "0";
             List<Statement> statements = new List<Statement>();
             String Title = "";



             // The pinv and rpinv lines come first, then their tax lines, then their discount
             // lines.
             Title = Dictionary.GetProgLabel("pinv");
             UpdateStatementsd(statements, 1, Sdate, Edate, "pinv", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("rpinv");
             UpdateStatementsd(statements, 2, Sdate, Edate, "rpinv", DbName, 1, Title, Payee, Curr, monitor);

             Title = Dictionary.GetProgLabel("tax");
             // Tax lines use the same flag as the invoice lines they belong to: 0 for pinv and 1
             // for rpinv.
             UpdateStatementsdtax(statements, 1, Sdate, Edate, "pinv", DbName, 0, Title, Payee, Curr, monitor);
             UpdateStatementsdtax(statements, 2, Sdate, Edate, "rpinv", DbName, 1, Title, Payee, Curr, monitor);

             Title = Dictionary.GetProgLabel("disc");
             // Discount lines use the opposite flag: pinv gets 1 and rpinv gets 0.
             UpdateStatementsddisc(statements, 1, Sdate, Edate, "pinv", DbName, 1, Title, Payee, Curr, monitor);
             UpdateStatementsddisc(statements, 2, Sdate, Edate, "rpinv", DbName, 0, Title, Payee, Curr, monitor);


             Title = Dictionary.GetProgLabel("sinv");
             UpdateStatementsd(statements, 3, Sdate, Edate, "sinv", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("rsinv");
             UpdateStatementsd(statements, 4, Sdate, Edate, "rsinv", DbName, 0, Title, Payee, Curr, monitor);

             Title = Dictionary.GetProgLabel("tax");
             // The same pattern holds on the sales side: tax takes the invoice flags (1 for sinv,
             // 0 for rsinv) and discount takes the opposite ones.
             UpdateStatementsdtax(statements, 3, Sdate, Edate, "sinv", DbName, 1, Title, Payee, Curr, monitor);
             UpdateStatementsdtax(statements, 4, Sdate, Edate, "rsinv", DbName, 0, Title, Payee, Curr, monitor);

             Title = Dictionary.GetProgLabel("disc");
             UpdateStatementsddisc(statements, 3, Sdate, Edate, "sinv", DbName, 0, Title, Payee, Curr, monitor);
             UpdateStatementsddisc(statements, 4, Sdate, Edate, "rsinv", DbName, 1, Title, Payee, Curr, monitor);

             // serexec, tinv and dinv share the toursinvoice label, with the same type codes and
             // flags as in GetStatements.
             Title = Dictionary.GetProgLabel("toursinvoice");
             UpdateStatementsd(statements, 1, Sdate, Edate, "serexec", DbName, 0, Title, Payee, Curr, monitor);
             UpdateStatementsd(statements, 3, Sdate, Edate, "tinv", DbName, 1, Title, Payee, Curr, monitor);
             UpdateStatementsd(statements, 1, Sdate, Edate, "dinv", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("credittrans");
             UpdateStatementsd(statements, 7, Sdate, Edate, "pcredit", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("debits");
             UpdateStatementsd(statements, 8, Sdate, Edate, "pdebit", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("credittrans");
             UpdateStatementsd(statements, 11, Sdate, Edate, "credits", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("debits");
             UpdateStatementsd(statements, 12, Sdate, Edate, "debits", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("workorder");
             UpdateStatementsd(statements, 8, Sdate, Edate, "workord", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("cashin");
             UpdateStatementsd(statements, 6, Sdate, Edate, "Cashin", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("cashout");
             UpdateStatementsd(statements, 5, Sdate, Edate, "Cashout", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("cashout");
             UpdateStatementsd(statements, 5, Sdate, Edate, "monyr", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("recievecheques");
             UpdateStatementsd(statements, 6, Sdate, Edate, "ppayin", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("returnedcheques");
             UpdateStatements(statements, 6, Sdate, Edate, "papin", DbName, 1, Title, Payee, Curr, monitor);
             // The label for ppayout is looked up with the key "ppayout" rather than
             // "paymentcheque".
             Title = Dictionary.GetProgLabel("ppayout");
             UpdateStatementsd(statements, 5, Sdate, Edate, "ppayout", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("monytrans");
             UpdateStatementsd(statements, 9, Sdate, Edate, "monyt", DbName, 1, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("processing");
             UpdateStatementsd(statements, 10, Sdate, Edate, "exproc", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("clinicvisit");
             UpdateStatementsd(statements, 10, Sdate, Edate, "visits", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("medicalcheck");
             UpdateStatementsd(statements, 10, Sdate, Edate, "chkrec", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("labtest");
             UpdateStatementsd(statements, 10, Sdate, Edate, "labrec", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("surgeryinvoice");
             UpdateStatementsd(statements, 10, Sdate, Edate, "cinv", DbName, 0, Title, Payee, Curr, monitor);
             Title = Dictionary.GetProgLabel("hospitalinvoice");
             UpdateStatementsd(statements, 10, Sdate, Edate, "chkout", DbName, 0, Title, Payee, Curr, monitor);
             // Sorting happens after all lines, including tax and discount, have been added.
             for (int i = 0; i < statements.Count; i++)
             {
                 statements[i].Sort();
             }
             // Payee was set to "0" when empty, so the placeholder depends only on the list being
             // empty.
             if (statements.Count == 0 && Payee != "")
             {
                 Statement st = null;
                 if (Cur == "")
                     st = new Statement(Payee, Sdate, "");
                 else
                     st = new Statement(Payee, Sdate, "", Cur);
                 statements.Add(st);
             }
             monitor.Close();
             return statements;
         }
     }
   }
