/*
 * Loads and saves a debit note or a credit note, each made of one header row and a list of detail
 * lines. Type "2" selects the pcredit and pcreditd tables, and any other value keeps the pdebit
 * ones. The three-argument constructor reads one stored note by id and ref into the fields and
 * Details; the caller then edits them and calls Save. Save derives day, month and a sort key from
 * Date and either assigns a new ref or passes the old one to Business.DeleteDebitCredit. It then
 * writes the header and every detail in one DataAccess.Exec call, runs the follow-up Business
 * calls and logs the action.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuaneNix
{
    public class DebitCredit
    {
        public string Ref;
        public string Id;
        public string Type;
        public string Date;
        public string Day;
        public string Month;
        /// <summary>
        /// Std is the month-then-day key built by Save, four digits, for example "0305" for the 5th
        /// of March.
        /// </summary>
        public string Std;

        /// <summary>
        /// Numeric fields are written into SQL without quotes, so they must hold numeric text; the
        /// "0" defaults keep a valid literal when the caller never sets them.
        /// </summary>
        public string Payee = "0";
        public string Branch = "0";
        public string Proj = "0";
        public string Phase = "0";
        public string Contract = "0";
        public string Total;
        public string Stax = "0";
        public string Dtax = "0";
        public string Atax = "0";
        public string Disc = "0";
        public string Stamp = "0";
        public string Insure = "0";
        public string Amount = "0";
        public string Curr = "0";
        public string Rate = "1";
        public string Comment = " ";

        /// <summary>
        /// Table and Tabled name the header and detail tables; both constructors switch them to the
        /// credit tables when Type is "2".
        /// </summary>
        public string Table = "pdebit";
        public string Tabled = "pdebitd";

        /// <summary>
        /// Detail lines that Save writes after the header, each under the same id and ref.
        /// </summary>
        public List<DCdets> Details;

        /// <summary>
        /// Starts a new note: Ref stays null, so Save treats it as new and assigns the next ref.
        /// </summary>
        public DebitCredit(string id, string type)
        {
            Id = id;
            Type = type;

            if (Type == "2")
            {
                Table = "pcredit";
                Tabled = "pcreditd";
            }
            Details = new List<DCdets>();
        }

        public DebitCredit(string id, string type,string rf)
        {
            Id = id;
            Type = type;
            Details = new List<DCdets>();

            if (Type == "2")
            {
                Table = "pcredit";
                Tabled = "pcreditd";
            }

            // Row 1 holds the first record, so Count > 1 means the note exists. Ref is set only
            // then; a missing note leaves Ref null, and a later Save creates a new note rather
            // than rewriting one.
            List<List<string>> rs1 = DataAccess.ExecQuary("select date,total,discv,staxv,dtaxv,ataxv,stamp,insure,amount,curr,rate,comment,proj,payee,contract from " + Table + " where id=" + Id + " and ref=" + rf,App.TransName);
            if (rs1.Count > 1)
            {
                Ref = rf;
                Date = rs1[1][0];
                Total = rs1[1][1];
                Disc = rs1[1][2];
                Stax = rs1[1][3];
                Dtax = rs1[1][4];
                Atax = rs1[1][5];
                Stamp = rs1[1][6];
                Insure = rs1[1][7];
                Amount = rs1[1][8];
                Curr = rs1[1][9];
                Rate = rs1[1][10]; ;
                Comment = rs1[1][11];
                Proj = rs1[1][12];
                Payee = rs1[1][13];
                Contract = rs1[1][14];
            }

            // Detail lines are loaded even when no header was found. The serial column fills
            // Phase, matching Save, which writes Phase back into serial.
            rs1 = DataAccess.ExecQuary("select serial,descx,comment,tqty,[percent],qty,totqty,price,stotal,discp,discv,total,workd from " + Tabled + " where id=" + Id + " and ref=" + rf, App.TransName);
            for (int i = 1; i < rs1.Count; i++)
            {
                DCdets Dc = new DCdets();
                Dc.Phase  = rs1[i][0];
                Dc.Descx = rs1[i][1];
                Dc.Comment = rs1[i][2];
                Dc.Tqty = rs1[i][3];
                Dc.Percent = rs1[i][4];
                Dc.Qty = rs1[i][5];
                Dc.TotQty = rs1[i][6];
                Dc.Price = rs1[i][7];
                Dc.Storal = rs1[i][8];
                Dc.Discp = rs1[i][9];
                Dc.Discv = rs1[i][10];
                Dc.Total = rs1[i][11];
                Dc.Workd = rs1[i][12];
                Details.Add(Dc);
            }
        }

        /// <summary>
        /// Date must be a slash-separated date whose parts int.Parse accepts; otherwise Save throws
        /// before it touches the database.
        /// </summary>
        public void Save()
        {
            string Menu = "1";
            // Menu "2" marks an edit in the transactions log, and "1" marks a new note.
            if (!string.IsNullOrEmpty(Ref)) Menu = "2";

            string[] Parts = Date.Split('/');
            // Example with dd/MM/yyyy: "05/03/2024" gives Day "5" and Month "3"; any other format
            // reads the first part as the month.
            if (App.DateFormat == "dd/MM/yyyy")
            {
                Day = int.Parse(Parts[0]).ToString();
                Month = int.Parse(Parts[1]).ToString();
            }
            else
            {
                Day = int.Parse(Parts[1]).ToString();
                Month = int.Parse(Parts[0]).ToString();
            }

            string Dd = Day;
            // int.Parse dropped any leading zero, so both parts are padded back to two digits,
            // giving Std "0305" in the example above.
            if (Dd.Length == 1) Dd = "0" + Dd;
            string Mm = Month;
            if (Mm.Length == 1) Mm = "0" + Mm;
            Std = Mm + Dd;

            List<string> sqls = new List<string>();

            // An existing Ref keeps its number, and Business.DeleteDebitCredit is called with it
            // before the rows are written again under that number. A new note takes one past the
            // highest ref for this id, for example 8 when the maximum is 7, or 1 when the query
            // returns empty.
            if (string.IsNullOrEmpty(Ref))
            {
                string val1 = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                if (val1 != "")
                {
                    Ref = (int.Parse(val1) + 1).ToString();
                }
                else Ref = "1";
            }
            else 
                Business.DeleteDebitCredit(Ref, Id, Type, 1);

            string sqle = "insert into " + Table + "(id,ref,[date],[day],[month],std,payee,branch,proj,total,discv,staxv,dtaxv,ataxv,";
            sqle = sqle + "stamp,insure,amount,curr,rate,comment,contract) values(";
            // Text values pass through SqlText.Escape inside quotes, and numeric values are
            // appended as they stand.
            sqle = sqle + Id + "," + Ref + ",'" + SqlText.Escape(Date) + "'," + Day + "," + Month + ",'" + SqlText.Escape(Std) + "'," + Payee + "," + Branch + "," + Proj + ",";
            sqle = sqle + Total + "," + Disc + "," + Stax + "," + Dtax + "," + Atax + ",";
            sqle = sqle + Stamp + "," + Insure + "," + Amount + "," + Curr + "," + Rate + ",'" + SqlText.Escape(Comment) 
                + "'," + Contract + ")";
            sqls.Add(sqle);

            for (int i = 0; i < Details.Count; i++)
            {
                DCdets Dc = Details[i];
                sqle = "insert into " + Tabled + "(id,ref,[date],serial,proj,payee,branch,descx,workd,comment,tqty,[percent],qty,totqty,";
                sqle = sqle + "price,stotal,discp,discv,total,curr,rate) values(";
                // Each detail row repeats the header's date, project, payee, branch, currency and
                // rate, and stores the line's Phase in serial.
                sqle = sqle + Id + "," + Ref + ",'" + SqlText.Escape(Date) + "'," + Dc.Phase + "," + Proj + "," + Payee + "," + Branch + ",";
                sqle = sqle + "'" + SqlText.Escape(Dc.Descx) + "','" + SqlText.Escape(Dc.Workd) + "','" + SqlText.Escape(Dc.Comment) + "'," + Dc.Tqty + "," + Dc.Percent + ",";
                sqle = sqle + Dc.Qty + "," + Dc.TotQty + "," + Dc.Price + "," + Dc.Storal + "," + Dc.Discp + "," + Dc.Discv;
                sqle = sqle + "," + Dc.Total + "," + Curr + "," + Rate + ")";
                sqls.Add(sqle);
            }

            // The header and all details go to DataAccess.Exec as one list, after any delete
            // above.
            DataAccess.Exec(sqls, App.TransName);

            // Business.UpdateDebitCredit receives only the keys and is called after the rows are
            // written.
            Business.UpdateDebitCredit(Ref, Id, Type);

            // Title for the log entry: English text, or the Arabic text when App.Lang is 0; Type
            // "2" switches to the credit wording.
            string Title = "Debit Note";
            if(App.Lang==0)
                Title = "مستخلص عميل";
            if (Type == "2")
            {
                Title = "Credit Note";
                if (App.Lang == 0)
                    Title = "مستخلص مقاول";
            }

            // Business.Drecord gets 9 for credit notes and 8 otherwise, together with the note's
            // currency and rate.
            if (Type == "2")
                Business.Drecord(9, Ref, Id, Curr, Rate);
            else
                Business.Drecord(8, Ref, Id, Curr, Rate);

            LogAction.Add("92", "0", Id, Ref, "" + Title + "", Menu);// Transactions Log
        }

    }

    /// <summary>
    /// One detail line of a note; like the header, its values are strings written into SQL, and the
    /// numeric ones without quotes.
    /// </summary>
    public class DCdets
    {
        public string Phase;
        public string Descx;
        public string Comment = " ";
        public string Tqty = "0";
        public string Percent = "0";
        public string Qty;
        public string TotQty;
        public string Price;
        public string Storal;
        public string Discp = "0";
        public string Discv = "0";
        public string Total;
        public string Workd;
    }
}
