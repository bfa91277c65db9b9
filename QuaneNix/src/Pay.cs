/*
 * Loads and saves one payment: a header row in a cash table plus its cheque rows in a paper table,
 * with the table pair chosen from Type in the constructor. Save fills in a missing Id and Ref,
 * deletes an existing payment's rows before rewriting them, and builds the header insert plus one
 * insert per cheque. It runs those inserts together against DbName and then calls
 * Business.UpdatePayment and LogAction. GetTrans reads a stored payment back into the same fields
 * and appends its cheques to Cheques.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Windows.Forms;

namespace QuaneNix
{
   public class Pay
    {
        public string Id = "0";
        public string Ref;
        public string Nox = "0";
        public string Ptype = "0";
        public string Payee, Payeex = "0";
        public string Amount;
        public string Comment;
        public string Pdescx;
        public string Date;
        public string Day,Month,Std;
        public string Curr = "0", Rate = "1";
        public string Loan = "0",LoanRef="1";
        public string Inv = "0", InvId = "0";
        public string Proj = "0", Phase = "0", Sales = "0";
        public string Area = "0";
        public string Lc = " ";
        public List<ChkDets> Cheques;
        public int Type;
        public string Table,Tabled,DbName;
        /// <summary>
        /// Types 2 and 3 use cashin/papin, and types 1 and 4 use cashout/papout. Any other Type
        /// leaves Table and Tabled null.
        /// </summary>
        public Pay(int type,string dbname)
        {
            Type = type;
            DbName = dbname;
            switch(Type)
            {
                case 2:case 3:
                    Table = "cashin";
                    Tabled = "papin";
                    break;
                    case 1:case 4:
                    Table = "cashout";
                    Tabled = "papout";
                    break;
            }
            Cheques = new List<ChkDets>();
        }
        /// <summary>
        /// Doubles single quotes so the text fits inside a quoted SQL literal. Null passes through
        /// and then appends as empty text.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        public void Save()
        {
            //Setting
            string oper = "1";
            // oper is "2" for LogAction whenever Ref is not the empty string. An empty Payeex is
            // written as 0.
            if (Ref != "") oper = "2";
            if (Payeex == "") Payeex = "0";
            // A missing Id is read from the enterprise row of type 54 in App.DataName, not from
            // DbName.
            if (Id == "" || Id=="0")
            {
                Id = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
            }
            List<string> sq = new List<string>();
            // An existing payment is deleted through Business.DeletePayment and rewritten under
            // its Ref. A new one gets max(ref)+1 for this Id in Table, or 1 if none exists.
            if (Ref != "" && Ref != null)
                Business.DeletePayment(Ref, Id, Type, 1);
            else
            {
                Ref = "1";
                string tmp = DataAccess.ExecVal("select max(ref) from " + Table+" where id="+Id, DbName);
                if (tmp != "") Ref = (int.Parse(tmp) + 1).ToString();
            }
           
            //Save cash
          
            string[] dmy;
            // Date is split on '/' according to App.DateFormat. Std is the two-digit month
            // followed by the two-digit day, so Day "9" and Month "12" give "1209".
            if (App.DateFormat == "dd/MM/yyyy") { dmy = Date.Split('/'); Day = dmy[0]; Month = dmy[1]; }
            else { dmy = Date.Split('/'); Day = dmy[1]; Month = dmy[0]; }

            string dd = Day; if (dd.Length == 1) dd = "0" + dd;

            string mm = Month; if (mm.Length == 1) mm = "0" + mm;
            Std = mm + dd;
            // The payee's enterprise type is stored in the [type] column, with 0 when no
            // enterprise row matches.
            string tpee = DataAccess.ExecVal("select type from enterprise where serial=" + Payee, App.DataName);
            if (tpee == "") tpee = "0";
           string SqlStr = "insert into " + Table + "(";
            SqlStr += "id,ref,ptype,payee,payeex,amount,comment,pdescx,[date],[day],[month],std,curr,rate,loan,loanref,inv,invid,proj,phase,sales,area,[type],lc,nox";
            SqlStr += ") values(";
            // Numeric fields go in unquoted, text fields are quoted through SqlText, and Date and
            // Std are quoted as they are.
            SqlStr += Id + "," + Ref + "," + Ptype + "," + Payee + "," + Payeex + "," + Amount + ",'" + SqlText(Comment) + "','" + SqlText(Pdescx) + "','" + Date + "'," + Day + "," + Month + ",'"+Std+"'," + Curr + "," + Rate + "," + Loan + "," + LoanRef + "," + Inv + "," + InvId + "," + Proj + "," + Phase + "," + Sales + "," + Area + "," + tpee + ",'"+SqlText(Lc)+"',"+Nox;
            SqlStr += ")";
           sq.Add(SqlStr);
            // This payment's Id, Ref, Payee, currency, rate and date parts are copied onto each
            // cheque before its insert text is built from ChkDets.Fields and Values.
            for(int i=0;i< Cheques.Count; i++)
            {
                Cheques[i].Id = Id;
                Cheques[i].Ref = Ref;
                Cheques[i].Edate = Date;
                Cheques[i].Payee = Payee;
                Cheques[i].Curr = Curr; Cheques[i].Rate = Rate;
                Cheques[i].Day = Day;
                Cheques[i].Month = Month;
                Cheques[i].Std = Std;
                SqlStr = "insert into " + Tabled + "(";
                SqlStr+=ChkDets.Fields();
                SqlStr += ") values(";
                SqlStr += Cheques[i].Values();
                SqlStr += ")";
                sq.Add(SqlStr);
            }
            // The header and cheque inserts run together. The payment update and the log follow
            // once the rows exist.
            DataAccess.Exec(sq, DbName);
            Business.UpdatePayment(Ref, Id, Type, Curr, Rate);
            LogAction.Add("54", Type.ToString(), Id, Ref, Pdescx, oper);
        }
        public override string ToString()
        {
            // Shows Ref, the part of Date before the first space, and Pdescx.
            return(Ref + " " + Date.Split(' ')[0] + " " + Pdescx);
        }
        /// <summary>
        /// Loads the payment with this ref and id from Table. Columns from currency onward
        /// overwrite a field only when not empty, so defaults such as Rate "1" survive blank
        /// values. Id is set only when the header row is found.
        /// </summary>
        public void GetTrans(string rf,string id)
        {
            
            string Flds = "ref,ptype,payee,payeex,amount,comment,pdescx,date,curr,rate,loan,loanref,inv,invid,proj,phase,sales,area,lc,nox";
            List<List<string>> qry = DataAccess.ExecQuary("select " + Flds+" from "+Table+" where ref=" + rf+" and id="+id, DbName);
            if (qry.Count > 1)
            {
                Id = id;
                Ref = qry[1][0]; Ptype = qry[1][1]; Payee = qry[1][2]; Payeex = qry[1][3];
                Amount = qry[1][4]; Comment = qry[1][5]; Pdescx = qry[1][6]; Date = qry[1][7];
                if (qry[1][8] != "") Curr = qry[1][8];
                if (qry[1][9] != "") Rate = qry[1][9];
                if (qry[1][10] != "") Loan = qry[1][10];
                if (qry[1][11] != "") LoanRef = qry[1][11];
                if (qry[1][12] != "") Inv = qry[1][12];
                if (qry[1][13] != "") InvId = qry[1][13];
                if (qry[1][14] != "") Proj = qry[1][14];
                if (qry[1][15] != "") Phase = qry[1][15];
                if (qry[1][16] != "") Sales = qry[1][16];
                if (qry[1][17] != "") Area = qry[1][17];
                if (qry[1][18] != "") Lc = qry[1][18];
                if (qry[1][19] != "") Nox = qry[1][19];
               
            }
            // Cheque rows are appended to the existing Cheques list. Empty bank, paid, payed and
            // place values leave those ChkDets fields as they were.
            qry = DataAccess.ExecQuary("select chkno,amount,date,bank,bdesc,paid,payed,place from " + Tabled+" where ref=" + rf+" and id="+Id, DbName);
            for (int i=1;i< qry.Count; i++)
            {
                ChkDets t = new ChkDets();
                t.Chkno = qry[i][0];
                t.Amount = qry[i][1];
                t.Ddate = qry[i][2];
                if (qry[i][3] != "") t.Bank = qry[i][3];
                t.Bdesc = qry[i][4];
                if (qry[i][5] != "") t.Paid = qry[i][5];
                if (qry[i][6] != "") t.Payed = qry[i][6];
                if (qry[i][7] != "") t.Place = qry[i][7];
                Cheques.Add(t);
            }
            
        }
    }
   
}
