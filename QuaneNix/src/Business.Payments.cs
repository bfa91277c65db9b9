/*
 * Posts payments, debit and credit notes, work orders, money transfers and production notes to
 * running balances, and removes them again. Each Update method reads a stored record's payee and
 * amount*rate and moves that amount into the payee's row of bal. If that row is missing, it
 * creates one from enterprise data in App.DataName. Each Delete method moves the same amount with
 * the opposite sign and then removes the record's rows. Statements are gathered in a list and sent
 * in one DataAccess.Exec call on App.TransName, so every read runs before the deletes it feeds.
 * The Get and Load methods list a payee's open orders, notes and offers and turn their lines into
 * Item objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.Timers;


namespace QuaneNix
{
    public partial class Business
    {

        /// <summary>
        /// Reverses a stored payment. Type 1 or 4 selects the out tables, and any other Type
        /// selects the in tables. With opt 0 it also calls DelRecord first and writes a log entry;
        /// DeleteOrder and DeleteOffer pass 1 to skip both.
        /// </summary>
        public static void DeletePayment(string Ref, string Id, int Type, int opt)
        {
            if (opt == 0) DelRecord(Type, Ref, Id);
            string s = "cashin", s2 = "papin", s3 = "invpayi";
            if (Type == 1 | Type == 4) { s = "cashout"; s2 = "papout"; s3 = "invpayo"; }
            List<string> t = new List<string>();
            string ss = ""; string m;
            // Row 0 of the result is not data, so the first record is Data[1]: payee serial, then
            // amount multiplied by rate (amount 50 at rate 4 gives 200).
            List<List<string>> Data = DataAccess.ExecQuary("select payee,amount*rate from " + s + " where ref=" + Ref + " and id=" + Id, App.TransName);
            if (Data.Count > 1)
            {
                // The row count decides between updating and inserting. An empty result or "0"
                // both count as no bal row for this payee.
                m = DataAccess.ExecVal("select count(*) from bal where serial=" + Data[1][0], App.TransName);
                if (m != "" & m != "0")
                {
                    // Out payments are subtracted and in payments added here, the opposite of
                    // UpdatePayment, so a delete undoes an earlier update: an out payment of 200
                    // on a balance of 1000 leaves 800.
                    if (Type == 1 | Type == 4) ss = "update bal set bal=bal-" + Data[1][1] + " where serial=" + Data[1][0];
                    else ss = "update bal set bal=bal+" + Data[1][1] + " where serial=" + Data[1][0];
                    t.Add(ss);
                }
                else
                {
                    string l = DataAccess.ExecVal("select type from enterprise where serial=" + Data[1][0], App.DataName);
                    // With no bal row, a new one is created whose balance is the reversed amount
                    // itself and whose start is 0. The typed column is copied from the enterprise
                    // type.
                    if (Type == 1 | Type == 4) ss = "insert into bal(serial,typed,bal,start) values(" + Data[1][0] + "," + l + ",-" + Data[1][1] + ",0)";
                    else ss = "insert into bal(serial,typed,bal,start) values(" + Data[1][0] + "," + l + "," + Data[1][1] + ",0)";
                    t.Add(ss);
                }
                // The three deletes are queued after the balance statement, so they run in the
                // same Exec call. When no payment row is found, none of them is queued and t stays
                // empty.
                t.Add("delete from " + s + " where ref=" + Ref + " and id=" + Id);
                t.Add("delete from " + s2 + " where ref=" + Ref + " and id=" + Id);
                t.Add("delete from " + s3 + " where pay=" + Ref + " and payid=" + Id);
            }
            DataAccess.Exec(t, App.TransName);
            int pg = 0;
            // Page code is 5 for out payments and 6 for in payments. Any other Type leaves it 0.
            if (Type == 1 | Type == 4) pg = 5;
            if (Type == 3 | Type == 2) pg = 6;
            Drecord(pg, Ref, Id, "0", "1");
            if (opt == 0) LogAction.Add("54", Type.ToString(), Id, Ref, "", "3");

            // This DelRecord call with 7 runs whatever opt is, unlike the Type-based DelRecord at
            // the start.
            DelRecord(7, Ref, Id);
        }

        /// <summary>
        /// Applies a stored payment to the payee's balance: out payments add and in payments
        /// subtract. A payee of "0" is skipped, and then Drecord receives the caller's curr and
        /// rate.
        /// </summary>
        public static void UpdatePayment(string Ref, string Id, int Type, string curr, string rate)
        {
            string s = "cashin", s2 = "papin", s3 = "invpayi", s1 = "-";
            // s1 is the sign spliced into the SQL text, "-" for in and "+" for out.
            if (Type == 1 | Type == 4) { s = "cashout"; s2 = "papout"; s3 = "invpayo"; s1 = "+"; }
            List<string> t = new List<string>();
            string ss = "", m;
            List<List<string>> Data = DataAccess.ExecQuary("select payee,amount*rate from " + s + " where ref=" + Ref + " and id=" + Id, App.TransName);

            if (Data.Count > 1)
            {
                if (Data[1][0] != "0")
                {
                    m = DataAccess.ExecVal("select count(*) from bal where serial=" + Data[1][0], App.TransName);
                    // An in payment of 200 becomes bal=bal-200.
                    if (m != "" & m != "0") { ss = "update bal set bal=bal" + s1 + Data[1][1] + " where serial=" + Data[1][0]; t.Add(ss); }
                    else
                    {
                        List<List<string>> ldet = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + Data[1][0], App.DataName);
                        // The new row takes type, code and pid from enterprise (code and pid
                        // quoted as text). Its balance is the signed amount, for example -200.
                        ss = "insert into bal(serial,typed,code,pid,bal,start) values(" + Data[1][0] + "," + ldet[1][0] + ",'" + ldet[1][1] + "','" + ldet[1][2] + "'," + s1 + Data[1][1] + ",0)";
                        t.Add(ss);
                    }
                }
            }
            DataAccess.Exec(t, App.TransName);
            int pg = 0;
            if (Type == 1 | Type == 4) pg = 5;
            if (Type == 3 | Type == 2) pg = 6;
            Drecord(pg, Ref, Id, curr, rate);
        }

        /// <summary>
        /// Type "2" reads pcredit and subtracts; any other string reads pdebit and adds. There is
        /// no skip for a payee of "0" here.
        /// </summary>
        public static void UpdateDebitCredit(string Ref, string Id, string Type)
        {
            string s = "pdebit", s1 = "+";
            if (Type == "2") { s = "pcredit"; s1 = "-"; }
            List<string> t = new List<string>();
            string ss = "", m;
            List<List<string>> Data = DataAccess.ExecQuary("select payee,amount*rate from " + s + " where ref=" + Ref + " and id=" + Id, App.TransName);

            if (Data.Count > 1)
            {
                m = DataAccess.ExecVal("select count(*) from bal where serial=" + Data[1][0], App.TransName);
                if (m != "" & m != "0") { ss = "update bal set bal=bal" + s1 + Data[1][1] + " where serial=" + Data[1][0]; t.Add(ss); }
                else
                {
                    List<List<string>> ldet = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + Data[1][0], App.DataName);
                    ss = "insert into bal(serial,typed,code,pid,bal,start) values(" + Data[1][0] + "," + ldet[1][0] + ",'" + ldet[1][1] + "','" + ldet[1][2] + "'," + s1 + Data[1][1] + ",0)";
                    t.Add(ss);
                }
            }
            DataAccess.Exec(t, App.TransName);
        }

        /// <summary>
        /// Reverses UpdateDebitCredit's signs: debits are subtracted and credits added back. The
        /// main and detail deletes are queued even when no record is found.
        /// </summary>
        public static void DeleteDebitCredit(string Ref, string Id, string Type, int opt)
        {
            string s = "pdebit", s2 = "pdebitd", s1 = "-";
            if (Type == "2") { s = "pcredit"; s2 = "pcreditd"; s1 = "+"; }
            List<string> t = new List<string>();
            string ss = ""; string m;
            List<List<string>> Data = DataAccess.ExecQuary("select payee,amount*rate from " + s + " where ref=" + Ref + " and id=" + Id, App.TransName);
            if (Data.Count > 1)
            {
                m = DataAccess.ExecVal("select count(*) from bal where serial=" + Data[1][0], App.TransName);
                if (m != "" & m != "0") { ss = "update bal set bal=bal" + s1 + Data[1][1] + " where serial=" + Data[1][0]; t.Add(ss); }
                else
                {
                    List<List<string>> ldet = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + Data[1][0], App.DataName);
                    ss = "insert into bal(serial,typed,code,pid,bal,start) values(" + Data[1][0] + "," + ldet[1][0] + ",'" + ldet[1][1] + "','" + ldet[1][2] + "'," + s1 + Data[1][1] + ",0)";
                    t.Add(ss);
                }
            }
            t.Add("delete from " + s + " where ref=" + Ref + " and id=" + Id);
            t.Add("delete from " + s2 + " where ref=" + Ref + " and id=" + Id);
            DataAccess.Exec(t, App.TransName);

            // Drecord is called with 9 for credit notes and 8 for debit notes.
            if (Type == "2") Drecord(9, Ref, Id, "1", "1");
            else Drecord(8, Ref, Id, "1", "1");
        }

        /// <summary>
        /// Undoes UpdateWorkOrder by subtracting the work order's amount from the payee. A payee of
        /// "0" changes no balance, but the order's rows are still deleted.
        /// </summary>
        public static void DeleteWorkOrder(string Ref, string Id, int opt)
        {
            List<string> t = new List<string>();
            string ss = "";
            List<List<string>> Data = DataAccess.ExecQuary("select payee,amount*rate from workord where ref=" + Ref + " and id=" + Id, App.TransName);
            if (Data.Count > 1)
            {
                if (Data[1][0] != "0")
                {
                    string m = DataAccess.ExecVal("select count(*) from bal where serial=" + Data[1][0], App.TransName);
                    if (m != "" & m != "0") { ss = "update bal set bal=bal-" + Data[1][1] + " where serial=" + Data[1][0]; t.Add(ss); }
                    else
                    {
                        string l = DataAccess.ExecVal("select type from enterprise where serial=" + Data[1][0], App.DataName);
                        ss = "insert into bal(serial,typed,bal,start) values(" + Data[1][0] + "," + l + ",-" + Data[1][1] + ",0)";
                        t.Add(ss);
                    }
                }
                // The four deletes cover the order and its equips, dwork and monyr rows, and are
                // queued only when the workord row exists.
                t.Add("delete from workord where ref=" + Ref + " and id=" + Id);
                t.Add("delete from equips where ref=" + Ref + " and id=" + Id);
                t.Add("delete from dwork where ref=" + Ref + " and id=" + Id);
                t.Add("delete from monyr where ref=" + Ref + " and id=" + Id);
                // DeleteNote runs at once, before the queued statements are executed at the next
                // Exec call.
                Business.DeleteNote(Ref, Id, "3", 1);
            }
            DataAccess.Exec(t, App.TransName);
            // Logged only when opt is 0.
            if (opt == 0) LogAction.Add("952", "0", Id, Ref, "", "3");
        }

        /// <summary>
        /// Adds the work order's amount to the payee's balance, creating the bal row from
        /// enterprise data if needed. Payee "0" is skipped.
        /// </summary>
        public static void UpdateWorkOrder(string Ref, string Id)
        {
            string ss = "";
            List<string> t = new List<string>();
            List<List<string>> Data = DataAccess.ExecQuary("select payee,amount*rate from workord where ref=" + Ref + " and id=" + Id, App.TransName);
            if (Data.Count > 1)
            {
                if (Data[1][0] != "0")
                {
                    string m = DataAccess.ExecVal("select count(*) from bal where serial=" + Data[1][0], App.TransName);
                    if (m != "" & m != "0") { ss = "update bal set bal=bal+" + Data[1][1] + " where serial=" + Data[1][0]; t.Add(ss); }
                    else
                    {
                        List<List<string>> ldet = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + Data[1][0], App.DataName);
                        ss = "insert into bal(serial,typed,code,pid,bal,start) values(" + Data[1][0] + "," + ldet[1][0] + ",'" + ldet[1][1] + "','" + ldet[1][2] + "'," + Data[1][1] + ",0)";
                        t.Add(ss);
                    }
                }
            }
            DataAccess.Exec(t, App.TransName);
        }

        /// <summary>
        /// Posts a transfer between two parties: payee is credited (its balance falls) and payeex
        /// is debited (its balance rises) by the same amount. Unlike the other methods, ref is
        /// quoted as text here.
        /// </summary>
        public static void UpdateMony(string Ref, string Id, int Type)
        {
            string s = "monyt";
            List<string> t = new List<string>();
            string ss = "";
            string s1 = "", r = "";
            List<List<string>> Data = DataAccess.ExecQuary("select payee,payeex,amount*rate,curr,rate from " + s + " where ref='" + Ref + "' and id=" + Id, App.TransName);
            if (Data.Count > 1)
            {
                // curr and rate come from the row itself and are passed to Drecord. They stay
                // empty strings when no row is found.
                s1 = Data[1][3];
                r = Data[1][4];

                //Credit
                string m = DataAccess.ExecVal("select count(*) from bal where serial=" + Data[1][0], App.TransName);
                // With amount*rate 300, payee gets bal-300 here and payeex gets bal+300 below.
                if (m != "" & m != "0") { ss = "update bal set bal=bal-" + Data[1][2] + " where serial=" + Data[1][0]; t.Add(ss); }
                else
                {
                    List<List<string>> ldet = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + Data[1][0], App.DataName);
                    ss = "insert into bal(serial,typed,code,pid,bal,start) values(" + Data[1][0] + "," + ldet[1][0] + ",'" + ldet[1][1] + "','" + ldet[1][2] + "',-" + Data[1][2] + ",0)";
                    t.Add(ss);
                }
                //Debit
                m = DataAccess.ExecVal("select count(*) from bal where serial=" + Data[1][1], App.TransName);
                if (m != "" & m != "0") { ss = "update bal set bal=bal+" + Data[1][2] + " where serial=" + Data[1][1]; t.Add(ss); }
                else
                {
                    // The payeex insert copies type and code only, with no pid column.
                    List<List<string>> ldet = DataAccess.ExecQuary("select type,code from enterprise where serial=" + Data[1][1], App.DataName);
                    ss = "insert into bal(serial,typed,code,bal,start) values(" + Data[1][1] + "," + ldet[1][0] + ",'" + ldet[1][1] + "'," + Data[1][2] + ",0)";
                    t.Add(ss);
                }
            }
            DataAccess.Exec(t, App.TransName);
            Drecord(Type, Ref, Id, s1, r);
        }

        /// <summary>
        /// Reverses UpdateMony: payee gets the amount back and payeex loses it. Only updates are
        /// queued here, so a party with no bal row has no row changed.
        /// </summary>
        public static void DeleteMony(string Ref, string Id, int opt)
        {

            if (opt == 0)
            {
                DelRecord(7, Ref, Id);
            }
            string s = "monyt";
            List<string> t = new List<string>();
            string ss = "";
            List<List<string>> Data = DataAccess.ExecQuary("select payee,payeex,amount*rate from " + s + " where ref='" + Ref + "' and id=" + Id, App.TransName);
            if (Data.Count > 1)
            {
                //Credit
                ss = "update bal set bal=bal+" + Data[1][2] + " where serial=" + Data[1][0];
                t.Add(ss);
                //Debit
                ss = "update bal set bal=bal-" + Data[1][2] + " where serial=" + Data[1][1];
                t.Add(ss);
                t.Add("delete from " + s + " where ref='" + Ref + "' and id=" + Id);
            }
            DataAccess.Exec(t, App.TransName);
            // This log entry is written whatever opt is.
            LogAction.Add("94", "0", Id, Ref, "", "3");
        }

        /// <summary>
        /// Type above 2 reads sales lines, otherwise purchase lines. Returns distinct ref/id pairs
        /// of the payee's orders with quantity left, where qty-done-cqty&gt;0: qty 10, done 4, cqty
        /// 6 gives 0 and is left out.
        /// </summary>
        public static List<List<string>> GetOrders(string Payee, int Type)
        {
            string t = "porderd";
            if (Type > 2) t = "sorderd";
            List<List<string>> Data = DataAccess.ExecQuary("select distinct ref,id from " + t + " where payee=" + Payee + " and qty-done-cqty>0", App.TransName);
            // The leading row is dropped only when a data row follows it. With no data rows, the
            // result comes back as it was.
            if (Data.Count > 1) Data.RemoveAt(0);
            return Data;
        }

        /// <summary>
        /// Runs the same query on the same tables as GetOrders.
        /// </summary>
        public static List<List<string>> GetOrdersd(string Payee, int Type)
        {
            string t = "porderd";
            if (Type > 2) t = "sorderd";
            List<List<string>> Data = DataAccess.ExecQuary("select distinct ref,id from " + t + " where payee=" + Payee + " and qty-done-cqty>0", App.TransName); 
            if (Data.Count > 1) Data.RemoveAt(0);
            return Data;
        }

        /// <summary>
        /// Notes have no cancelled quantity, so a note is open while qty exceeds done.
        /// </summary>
        public static List<List<string>> GetNotes(string Payee, int Type)
        {
            string t = "pnoted";
            if (Type > 2) t = "snoted";
            List<List<string>> Data = DataAccess.ExecQuary("select distinct ref,id from " + t + " where payee=" + Payee + " and qty>done", App.TransName);
            if (Data.Count > 1) Data.RemoveAt(0);
            return Data;
        }
        /// <summary>
        /// Offers use the same remaining-quantity test as orders, on the offer line tables.
        /// </summary>
        public static List<List<string>> GetOffers(string Payee, int Type)
        {
            string t = "pofferd";
            if (Type > 2) t = "sofferd";
            List<List<string>> Data = DataAccess.ExecQuary("select distinct ref,id from " + t + " where payee=" + Payee + " and qty-done-cqty>0", App.TransName);

            if (Data.Count > 1) Data.RemoveAt(0);
            return Data;
        }

        /// <summary>
        /// Turns each line of one order into an Item from Item.GetBySerial. Qty is set to the
        /// remaining qty-cqty-done, Price to the line price, Limit to batch and Way to expire, all
        /// as strings.
        /// </summary>
        public static List<Item> LoadOrders(string rf, string id, int Type)
        {
            List<Item> t = new List<Item>();
            string s = "porderd";
            if (Type > 2) s = "sorderd";
            List<List<string>> Data = DataAccess.ExecQuary("select item,qty-cqty-done,price,batch,expire from " + s + " where ref=" + rf + " and id=" + id, App.TransName);

            // The loop starts at 1 to skip the non-data row 0.
            for (int i = 1; i < Data.Count; i++)
            {
                Item Item1 = Item.GetBySerial(Data[i][0]);
                Item1.Qty = Data[i][1];
                Item1.Price = Data[i][2];
                Item1.Limit = Data[i][3];
                Item1.Way = Data[i][4];
                t.Add(Item1);
            }
            return t;
        }

        /// <summary>
        /// Same as LoadOrders for notes, with remaining quantity qty-done and no batch or expiry
        /// fields.
        /// </summary>
        public static List<Item> LoadNotes(string rf, string id, int Type)
        {
            List<Item> t = new List<Item>();
            string s = "pnoted";
            if (Type > 2) s = "snoted";
            List<List<string>> Data = DataAccess.ExecQuary("select item,qty-done,price from " + s + " where ref=" + rf + " and id=" + id, App.TransName);

            for (int i = 1; i < Data.Count; i++)
            {
                Item Item1 = Item.GetBySerial(Data[i][0]);
                Item1.Qty = Data[i][1];
                Item1.Price = Data[i][2];
                t.Add(Item1);
            }
            return t;
        }
        /// <summary>
        /// Same as LoadOrders for offers, without batch or expiry fields.
        /// </summary>
        public static List<Item> LoadOffers(string rf, string id, int Type)
        {
            List<Item> t = new List<Item>();
            string s = "pofferd";
            if (Type > 2) s = "sofferd";
            List<List<string>> Data = DataAccess.ExecQuary("select item,qty-cqty-done,price from " + s + " where ref=" + rf + " and id=" + id, App.TransName);

            for (int i = 1; i < Data.Count; i++)
            {
                Item Item1 = Item.GetBySerial(Data[i][0]);
                Item1.Qty = Data[i][1];
                Item1.Price = Data[i][2];
                t.Add(Item1);
            }
            return t;
        }

        /// <summary>
        /// Sets cqty so the remaining quantity becomes zero: qty 10, done 3 gives cqty 7 and
        /// 10-3-7=0, so GetOrders no longer lists the order.
        /// </summary>
        public static void CancelOrder(string Ref, string Id, int Type)
        {
            string s = "porderd";
            if (Type > 2) s = "sorderd";
            DataAccess.Exec("update " + s + " set cqty=qty-done where ref=" + Ref + " and id=" + Id, App.TransName);
        }

        /// <summary>
        /// Steps run in this order: delete the linked payment, call UpdateOrders with "-" while the
        /// order rows still exist, then delete the header and line rows in two separate Exec calls.
        /// </summary>
        public static void DeleteOrder(string Ref, string Id, int Type, int opt)
        {
            string s = "porder", s2 = "porderd";
            int pg = 1;
            if (Type > 2) { pg = 2; s = "sorder"; s2 = "sorderd"; }
            List<List<string>> Data = DataAccess.ExecQuary("select payee,amount*rate,pay,payid from " + s + " where ref=" + Ref + " and id=" + Id, App.TransName);
            if (Data.Count > 1)
            {
                // The payment is deleted only when both the pay and payid columns are non-empty.
                // It is passed opt 1, so DeletePayment writes no log entry of its own.
                if (Data[1][2] != "" & Data[1][3] != "") DeletePayment(Data[1][2], Data[1][3], Type, 1);
            }
            UpdateOrders(Ref, Id, Type, "-");
            DataAccess.Exec("delete from " + s + " where ref=" + Ref + " and id=" + Id, App.TransName);
            DataAccess.Exec("delete from " + s2 + " where ref=" + Ref + " and id=" + Id, App.TransName);
            if (opt == 0) LogAction.Add("57", Type.ToString(), Id, Ref, "", "3");
        }

        /// <summary>
        /// Like DeleteOrder, but UpdateOrders is not called and the log code differs.
        /// </summary>
        public static void DeleteOffer(string Ref, string Id, int Type, int opt)
        {
            string s = "poffer", s2 = "pofferd";
            int pg = 1;
            if (Type > 2) { pg = 2; s = "soffer"; s2 = "sofferd"; }
            List<List<string>> Data = DataAccess.ExecQuary("select payee,amount*rate,pay,payid from " + s + " where ref=" + Ref + " and id=" + Id, App.TransName);

            if (Data.Count > 1)
            {
                if (Data[1][2] != "" & Data[1][3] != "") DeletePayment(Data[1][2], Data[1][3], Type, 1);
            }
            DataAccess.Exec("delete from " + s + " where ref=" + Ref + " and id=" + Id, App.TransName);
            DataAccess.Exec("delete from " + s2 + " where ref=" + Ref + " and id=" + Id, App.TransName);
            if (opt == 0) LogAction.Add("99", Type.ToString(), Id, Ref, "", "3");
        }

        /// <summary>
        /// Reverses a production note's stock moves for lines with status 0: proddx lines are
        /// posted with "-" and proddy lines with "+". Item.GetUpdateBal builds each statement from
        /// item, store and qty, in that argument order.
        /// </summary>
        public static void DeleteProdNote(string Ref, string Id, int opt)
        {
            string t;
            List<string> l = new List<string>();
            List<List<string>> Source = DataAccess.ExecQuary("select item,qty,store from proddx where status=0 and ref=" + Ref + " and id=" + Id, App.TransName);
            for (int i = 1; i < Source.Count; i++)
            {
                t = Item.GetUpdateBal(Source[i][0], Source[i][2], Source[i][1], "-");
                l.Add(t);
            }
            Source = DataAccess.ExecQuary("select item,qty,store from proddy where status=0 and ref=" + Ref + " and id=" + Id, App.TransName);
            for (int i = 1; i < Source.Count; i++)
            {
                t = Item.GetUpdateBal(Source[i][0], Source[i][2], Source[i][1], "+");
                l.Add(t);
            }
            // These deletes remove every row of the note, including lines with a status other than
            // 0. They run in the same batch as the stock statements.
            l.Add("delete from prod where ref=" + Ref + " and id=" + Id);
            l.Add("delete from proddx where ref=" + Ref + " and id=" + Id);
            l.Add("delete from proddy where ref=" + Ref + " and id=" + Id);

            l.Add("delete from operf where ref=" + Ref + " and id=" + Id);
            l.Add("delete from operfd where ref=" + Ref + " and id=" + Id);
            DataAccess.Exec(l, App.TransName);
            if (opt == 0) LogAction.Add("51", "0", Id, Ref, "", "3");
        }

        /// <summary>
        /// Posts a production note's stock: proddx lines with a non-zero store get "+" and every
        /// proddy line gets "-", the signs DeleteProdNote reverses.
        /// </summary>
        public static void UpdateProdNote(string Ref, string Id)
        {
            string t;
            List<string> l = new List<string>();

            List<List<string>> Source = DataAccess.ExecQuary("select item,qty,store from proddx where store<>0 and ref=" + Ref + " and id=" + Id, App.TransName);
            for (int i = 1; i < Source.Count; i++)
            {
                t = Item.GetUpdateBal(Source[i][0], Source[i][2], Source[i][1], "+");
                l.Add(t);
            }
            Source = DataAccess.ExecQuary("select item,qty,store from proddy where ref=" + Ref + " and id=" + Id, App.TransName);
            for (int i = 1; i < Source.Count; i++)
            {
                t = Item.GetUpdateBal(Source[i][0], Source[i][2], Source[i][1], "-");
                l.Add(t);
            }
            DataAccess.Exec(l, App.TransName);
        }
    }
}
