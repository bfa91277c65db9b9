/*
 * Reads cheque rows from the papin or papout tables, filters them further in memory, attaches
 * expense and payment date from ppayin or ppayout, and lists them in a DataGridView. ShowCheques
 * is the entry point. It turns payee and bank ids into SQL filter fragments and picks GetCheques
 * or GetChequesp by report type. It then rebuilds the grid and resolves names with one query per
 * name cell. ChkDets also serves as a flat string record whose Fields and Values give matching
 * column and value lists for an insert.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace QuaneNix
{
    public class ChkDets
    {
        public string Ref;
        public string Id;
        public string Chkno;
        public string Amount;
        public string Ddate;
        public string Bdesc;
        public string Comment;
        public string Payee;
        public string Edate;

        /// <summary>
        /// Numeric columns default to "0" (Rate to "1") so Values can concatenate them unquoted
        /// even when never set; Pdate starts empty so ShowCheques can tell that no payment date was
        /// found.
        /// </summary>
        public string Bank = "0";
        public string Curr = "0";
        public string Rate = "1";
        public string Expense = "0";
        public string Place = "0";
        public string Ret = "0";
        public string Payed = "0";
        public string Paid = "0";
        public string Day;
        public string Month;
        public string Std;
        public string Pdate = "";
        public string Serial = "0";
        public string Box = "0";

        public ChkDets()
        {
        }
        /// <summary>
        /// The 22 names must match the order of Values position by position.
        /// </summary>
        public static string Fields()
        {
            string fields = "ref,id,chkno,amount,[date],bank,bdesc,comment,payee,edate,curr,rate,expense,place,ret,payed,paid,[day],[month],std,serial,box";
            return fields;
        }
        /// <summary>
        /// Numbers go in unquoted and text in single quotes; only Chkno, Bdesc and Comment have
        /// embedded quotes doubled. Ref, Id, Amount, Payee, Day and Month have no default, so they
        /// must be set first or the list gets empty slots.
        /// </summary>
        public string Values()
        {
            string s;
            s = Ref + "," + Id + ",'" + (Chkno ?? "").Replace("'", "''") + "'," + Amount + ",'" + Ddate + "'," + Bank + ",'" + (Bdesc ?? "").Replace("'", "''") + "','" + (Comment ?? "").Replace("'", "''") + "'," + Payee + ",'" + Edate + "'," + Curr + ","+ Rate + "," + Expense + "," + Place + "," + Ret + "," + Payed + "," + Paid + "," + Day + "," + Month + ",'"+ Std + "'," + Serial + "," + Box;
            return s;
        }

        /// <summary>
        /// Reads one cheque table by date range plus the given payee and bank fragments, then drops
        /// rows in the loop. type 1 or 3 reads papin and 2 or 4 papout; types 3 and 4 also keep
        /// only rows whose ret is not "0".
        /// </summary>
        public static List<ChkDets> GetCheques(int type, int paid, DateTime Sdate, DateTime Edate, string payee, string bank, string ch)
        {
            List<ChkDets> cheqs = new List<ChkDets>();

            string t = "papin";
            if (type == 1 || type == 3)
                t = "papin";
            if (type == 2 || type == 4)
                t = "papout";

            string p = "ppayin";
            if (type == 2)
                p = "ppayout";

            // paid 0 gives payed<amount and paid=0 and ret=0, paid 1 gives payed=amount and ret=0,
            // paid 2 gives only ret=1, because the else adds ret=0 to the first two cases alone.
            string paidq = " payed<amount and paid=0 ";
            if (paid == 1)
                paidq = " payed=amount";
            if (paid == 2)
                paidq = " ret=1";
            else
                paidq += " and ret=0";

            // ShowCheques turns bank "0" into " and bank=0"; that fragment is dropped from the
            // SQL, and b makes the loop keep rows whose bank is empty or "0" instead.
            string b = "";
            if (bank == " and bank=0")
            {
                bank = "";
                b = "1";
            }
            List<List<string>> rs = DataAccess.ExecQuary("select [chkno],[bank],[payee],[place],[curr],[rate],[payed],[ret],[date],[amount] from " + t + " where " + paidq + " and " + App.PrepGdate(Sdate, Edate) + payee + bank + " order by date", App.TransName);
            // Index 0 of every ExecQuary result is skipped in these files; columns are read by
            // their place in the select list, so list and indexes must change together.
            for (int i = 1; i < rs.Count; i++)
            {
                bool skip = b == "1" && rs[i][1] != "" & rs[i][1] != "0";
                // A non-empty ch keeps only rows whose bank comes back empty.
                if (ch != "" && rs[i][1] != "")
                    skip = true;
                if ((type == 3 || type == 4) && rs[i][7] == "0")
                    skip = true;
                if (!skip)
                {
                    ChkDets c = new ChkDets();
                    c.Chkno = rs[i][0];
                    c.Bank = rs[i][1];
                    c.Payee = rs[i][2];
                    c.Place = rs[i][3];
                    c.Curr = rs[i][4];
                    c.Rate = rs[i][5];
                    c.Paid = rs[i][6];
                    c.Ret = rs[i][7];
                    c.Ddate = rs[i][8];
                    c.Amount = rs[i][9];

                    // One extra query per kept cheque; only the first payment row with that number
                    // is used, and with none Expense stays "0" and Pdate empty.
                    List<List<string>> ds = DataAccess.ExecQuary("select expense,date from " + p + " where chkno='" + (c.Chkno ?? "").Replace("'", "''") + "'", App.TransName);
                    if (ds.Count > 1)
                    {
                        c.Expense = ds[1][0];
                        c.Pdate = ds[1][1];
                    }

                    cheqs.Add(c);
                }
                Application.DoEvents();
            }
            return cheqs;
        }
        /// <summary>
        /// Works from the payment side: payments dated within Sdate to Edate drive the scan, and
        /// each is matched to its cheque by number. A cheque paid in several payments therefore
        /// appears once per payment, each with that payment's expense and date. type 2 reads papout
        /// and ppayout, any other value papin and ppayin.
        /// </summary>
        public static List<ChkDets> GetChequesp(int type, int paid, DateTime Sdate, DateTime Edate, string payee, string bank, string ch)
        {
            List<ChkDets> cheqs = new List<ChkDets>();

            string t = "papin";
            if (type == 2)
                t = "papout";

            string p = "ppayin";
            if (type == 2)
                p = "ppayout";
            string b = "";
            if (bank == " and bank=0")
            {
                bank = "";
                b = "1";
            }

            List<List<string>> cs = DataAccess.ExecQuary("select chkno,payee,expense,amount,date from " + p + " where date>=" + App.PrepDate(Sdate) + " and date<=" + App.PrepDate(Edate) + " order by date", App.TransName);
            for (int cc = 1; cc < cs.Count; cc++)
            {
                // The payee and bank fragments apply to this cheque lookup, so a payment whose
                // cheque fails them yields no row; only the first matching cheque is used.
                List<List<string>> rs = DataAccess.ExecQuary("select [chkno],[bank],[payee],[place],[curr],[rate],[payed],[ret],[date],[amount] from " + t + " where chkno='" + (cs[cc][0] ?? "").Replace("'", "''") + "'" + payee + bank, App.TransName);
                if (rs.Count > 1)
                {
                    bool skip = b == "1" && rs[1][1] != "" & rs[1][1] != "0";
                    if (ch != "" && rs[1][1] != "")
                        skip = true;
                    if (!skip)
                    {
                        ChkDets c = new ChkDets();
                        c.Chkno = rs[1][0];
                        c.Bank = rs[1][1];
                        c.Payee = rs[1][2];
                        c.Place = rs[1][3];
                        c.Curr = rs[1][4];
                        c.Rate = rs[1][5];
                        c.Paid = rs[1][6];
                        c.Ret = rs[1][7];
                        c.Ddate = rs[1][8];
                        c.Amount = rs[1][9];
                        c.Expense = cs[cc][2];
                        c.Pdate = cs[cc][4];
                        cheqs.Add(c);
                    }
                    Application.DoEvents();
                }
            }
            return cheqs;
        }
        /// <summary>
        /// type 1 and 3 list unsettled cheques from papin and papout, 2 and 4 their payments
        /// through GetChequesp, 5 and 6 returned cheques. tr is passed on as ch. An empty payee or
        /// bank means no filter.
        /// </summary>
        public static void ShowCheques(DataGridView Grid1, int type, DateTime Sdate, DateTime Edate, string payee, string bank, string tr)
        {
            if (payee != "")
                payee = " and payee=" + payee;
            if (bank != "")
                bank = " and bank=" + bank;
            List<ChkDets> cheqs = null;
            switch (type)
            {
                case 1:
                    cheqs = GetCheques(1, 0, Sdate, Edate, payee, bank, tr);
                    break;
                case 2:
                    cheqs = GetChequesp(1, 1, Sdate, Edate, payee, bank, tr);
                    break;
                case 3:
                    cheqs = GetCheques(2, 0, Sdate, Edate, payee, bank, tr);
                    break;
                case 4:
                    cheqs = GetChequesp(2, 1, Sdate, Edate, payee, bank, tr);
                    break;
                case 5:
                    cheqs = GetCheques(3, 2, Sdate, Edate, payee, bank, tr);
                    break;
                case 6:
                    cheqs = GetCheques(4, 2, Sdate, Edate, payee, bank, tr);
                    break;
            }
            // Clearing the columns also discards old rows; cells below are filled by index, so
            // this column order fixes those indexes.
            Grid1.Columns.Clear();

            int j = 0;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("chkno"));//رقم الشيك 
            Grid1.Columns[j].Width = 120;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("due"));//الاستحقاق  
            Grid1.Columns[j].Width = 90;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("value"));//القيمة 
            Grid1.Columns[j].Width = 70;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));//الاسم 
            Grid1.Columns[j].Width = 180;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("bank"));//البنك 
            Grid1.Columns[j].Width = 180;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("curr"));//العملة 
            Grid1.Columns[j].Width = 80;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("place"));//المكان 
            Grid1.Columns[j].Width = 180;
            // Only the payment views 2 and 4 get expense, payment date and net columns, matching
            // what GetChequesp fills.
            if (type == 2 || type == 4)
            {
                j = Grid1.Columns.Add("", Dictionary.GetProgLabel("expenses"));//المصروفات 
                Grid1.Columns[j].Width = 70;
                j = Grid1.Columns.Add("", Dictionary.GetProgLabel("pay"));//دفعة 
                Grid1.Columns[j].Width = 90;
                j = Grid1.Columns.Add("", Dictionary.GetProgLabel("net")); //الصافي
                Grid1.Columns[j].Width = 80;
            }

            for (int i = 0; i < cheqs.Count; i++)
            {
                j = Grid1.Rows.Add();
                Grid1.Rows[j].Cells[0].Value = cheqs[i].Chkno;
                // Takes the first 10 characters of the stored date, so Ddate must be at least that
                // long.
                Grid1.Rows[j].Cells[1].Value = cheqs[i].Ddate.Substring(0, 10);
                Grid1.Rows[j].Cells[2].Value = cheqs[i].Amount;
                // Each of these four cells runs its own query against App.DataName, so 100 cheques
                // cost 400 lookups.
                Grid1.Rows[j].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + cheqs[i].Payee, App.DataName);
                Grid1.Rows[j].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + cheqs[i].Bank, App.DataName);
                Grid1.Rows[j].Cells[5].Value = DataAccess.ExecVal("select descx from curr where code=" + cheqs[i].Curr, App.DataName);
                Grid1.Rows[j].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + cheqs[i].Place, App.DataName);
                if (type == 2 || type == 4)
                {
                    Grid1.Rows[j].Cells[7].Value = cheqs[i].Expense;
                    if (cheqs[i].Pdate != "")
                        Grid1.Rows[j].Cells[8].Value = App.AdjustDate(cheqs[i].Pdate);
                    // Net is amount minus expense, e.g. Amount "1500" and Expense "25" give 1475
                    // in App.Format; an empty Expense leaves the full amount.
                    double d = double.Parse(cheqs[i].Amount);
                    if (cheqs[i].Expense != "")
                        d -= double.Parse(cheqs[i].Expense);
                    Grid1.Rows[j].Cells[9].Value = d.ToString(App.Format);
                }
            }

        }
    }
}
