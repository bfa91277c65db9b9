/*
 * Loads and saves a processing record: one header row in exproc and two ordered line lists, read
 * from exprocd into Details and from exprocq into DetailsQ. The three-argument constructor fills
 * every field from the database by Id, Ref and Type, while the two-argument one starts an empty
 * record. Save either deletes the stored rows for an existing Ref or assigns the next Ref. It then
 * builds all header and line inserts into one list, runs them with DataAccess.Exec and finally
 * calls Business.UpdateExproc. Exprocd holds one line, and its string fields are written straight
 * into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuaneNix
{
    public class ExProcess
    {
        /// <summary>
        /// Id, Type and Ref together key the header and its line rows. Month, Day and Std are
        /// recomputed from Date during Save, so any values set on them beforehand are overwritten.
        /// </summary>
        public string Type, Id, Ref, Date;
        public string Month, Day, Std;
        /// <summary>
        /// Numeric fields are kept as strings and concatenated unquoted into the insert, so
        /// defaults such as "0" (and "1" for Rate) keep the value list complete when a caller
        /// leaves them unset.
        /// </summary>
        public string Qty = "0";
        public string Payee, Store, Item;
        public string Qtyx = "0";
        public string Shift = "0";
        public string Iqty = "0";
        public string Rqty = "0";
        public string Price = "0";
        public string Stotal = "0";

        public string Total = "0";
        public string Amount;
        public string Curr = "0";
        public string Rate = "1";
        public string Stax = "0";
        public string Atax = "0";
        public string Dtax = "0";
        public string Disc = "0";
        public string Pack = "0";
        public string Packv = "0";
        public string Tops = "0";
        /// <summary>
        /// DetailsQ is stored in exprocq and Details in exprocd; both use the Exprocd shape and are
        /// written in list order.
        /// </summary>
        public List<Exprocd> DetailsQ, Details;
        /// <summary>
        /// Starts an empty record; Ref stays null, which makes Save allocate a new Ref.
        /// </summary>
        public ExProcess(string id,string type)
        {
            Id = id;Type = type;
            DetailsQ = new List<Exprocd>();
            Details = new List<Exprocd>();
        }
        /// <summary>
        /// Loads an existing record. Query results are read from index 1, so row 0 is skipped. When
        /// no header row matches, the header fields keep their defaults and Ref stays null, but any
        /// matching line rows are still loaded.
        /// </summary>
        public ExProcess(string id,string rf,string type)
        {
            Id = id;
            Type = type;
            DetailsQ = new List<Exprocd>();
            Details = new List<Exprocd>();
            List<List<string>> qry = DataAccess.ExecQuary("select date,payee,store,item,qty,qtyx,shift,price,total,amount,curr,rate,stax,atax,dtax,disc,pack,packv,tops,iqty,rqty,stotal from exproc where id=" + Id +" and ref="+rf+" and typed="+Type, App.TransName);
            if(qry.Count > 1)
            {
                Ref = rf;
                // The header Date is kept as returned, while line dates below go through
                // App.AdjustDate.
                Date = qry[1][0];
                Payee = qry[1][1];
                Store = qry[1][2];
                Item = qry[1][3];
                Qty = qry[1][4];
                Qtyx = qry[1][5];
                Shift = qry[1][6];
                Price = qry[1][7];
                Total = qry[1][8];
                Amount = qry[1][9];
                Curr = qry[1][10];
                Rate = qry[1][11];
                Stax = qry[1][12];
                Atax = qry[1][13];
                Dtax = qry[1][14];
                Disc = qry[1][15];
                Pack = qry[1][16];
                Packv = qry[1][17];
                Tops = qry[1][18];
                Iqty = qry[1][19];
                Rqty = qry[1][20];
                Stotal = qry[1][21];
            }
            // Ordering by serial restores the order Save wrote as 1, 2, 3 and so on. Itemx is not
            // selected, so reloaded lines keep its default "0".
            qry = DataAccess.ExecQuary("select phase,item,store,qty,deliver,request,tin,tout,shift,price,total,amount,date,comment,prop,unit from exprocd where id=" + Id + " and ref=" + rf + " and typed=" + Type +" order by serial", App.TransName);
            for (int i = 1; i < qry.Count; i++)
            {
                Exprocd t = new Exprocd();
                t.Phase = qry[i][0];
                t.Item = qry[i][1];
                t.Store = qry[i][2];
                t.Qty = qry[i][3];
                t.Deliver = qry[i][4];
                t.Request = qry[i][5];
                t.Tin = qry[i][6];
                t.Tout = qry[i][7];
                t.Shift = qry[i][8];
                t.Price = qry[i][9];
                t.Total = qry[i][10];
                t.Amount = qry[i][11];
                t.Date = App.AdjustDate(qry[i][12]);
                t.Comment = qry[i][13];
                t.Prop = qry[i][14];
                t.Unit = qry[i][15];
                Details.Add(t);
            }
            // Same column mapping as above, for the lines held in exprocq, which go into DetailsQ.
            qry = DataAccess.ExecQuary("select phase,item,store,qty,deliver,request,tin,tout,shift,price,total,amount,date,comment,prop,unit from exprocq where id=" + Id + " and ref=" + rf + " and typed=" + Type + " order by serial", App.TransName);
            for (int i = 1; i < qry.Count; i++)
            {
                Exprocd t = new Exprocd();
                t.Phase = qry[i][0];
                t.Item = qry[i][1];
                t.Store = qry[i][2];
                t.Qty = qry[i][3];
                t.Deliver = qry[i][4];
                t.Request = qry[i][5];
                t.Tin = qry[i][6];
                t.Tout = qry[i][7];
                t.Shift = qry[i][8];
                t.Price = qry[i][9];
                t.Total = qry[i][10];
                t.Amount = qry[i][11];
                t.Date = App.AdjustDate(qry[i][12]);
                t.Comment = qry[i][13];
                t.Prop = qry[i][14];
                t.Unit = qry[i][15];
                DetailsQ.Add(t);
            }
        }
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal. Null is
        /// returned unchanged and then concatenates as empty text.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        public void Save()
        {
            //Setting
            string oper = "1";
            // The operation code passed to LogAction is "2" whenever Ref is not the empty string,
            // otherwise "1".
            if (Ref != "") oper = "2";
            // An existing record is removed with Business.DeleteExproc and rewritten under the
            // same Ref. Otherwise the new Ref is one more than the highest ref for this Id, so a
            // max of 7 gives "8", and an empty result gives "1".
            if (Ref != "" && Ref != null)
                Business.DeleteExproc(Ref, Id, int.Parse(Type),1);
            else
            {
                Ref = "1";
                string tmp = DataAccess.ExecVal("select max(ref) from exproc where id=" + Id, App.TransName);
                if (tmp != "") Ref = (int.Parse(tmp) + 1).ToString();
            }

            //Save Root
            string[] dmy;
            // Date is split on '/'. With dd/MM/yyyy the first part is the day; with any other
            // format the first part is taken as the month. A Date with fewer than two parts makes
            // the index throw.
            if (App.DateFormat == "dd/MM/yyyy") { dmy = Date.Split('/'); Day = dmy[0]; Month = dmy[1]; }
            else { dmy = Date.Split('/'); Day = dmy[1]; Month = dmy[0]; }

            string dd = Day; if (dd.Length == 1) dd = "0" + dd;

            string mm = Month; if (mm.Length == 1) mm = "0" + mm;
            // Std is the month then the day, each padded to two digits, so Day "5" and Month "3"
            // give "0305". Month and Day themselves are written unpadded.
            Std = mm + dd;
            List<string> sq = new List<string>();
             string SqlStr = "insert into exproc(id,typed,ref,[date],[month],[day],std,payee,store,item,qty,qtyx,shift,price,total,stotal,amount,curr,rate,stax,atax,dtax,disc,pack,packv,tops,iqty,rqty) values(";
            SqlStr += Id + "," + Type + "," + Ref + ",'" + Date + "'," + Month + "," + Day + ",'" + Std + "'," + Payee + "," + Store + "," +
                Item + "," +
                Qty + "," + Qtyx + "," + Shift + "," + Price + "," + Total + "," + Stotal + "," + Amount + "," + Curr + "," + Rate + "," + Stax +
                "," + Atax + "," + Dtax + "," + Disc + "," + Pack + "," + Packv + "," + Tops + "," + Iqty + "," + Rqty + ")";
            sq.Add(SqlStr);
             // Each line row repeats the header's Id, Type, Ref, Month, Day, Std and Payee but
             // uses its own Date. Serial is the 1-based list position.
             for(int i=0;i< DetailsQ.Count; i++)
            {
                SqlStr = "insert into exprocq(id,typed,ref,[date],[month],[day],std,payee,phase,item,itemx,store,qty,deliver,request,tin,tout,shift,price,total,amount,comment,serial,[prop],[unit]) values(";
                SqlStr += Id + "," + Type + "," + Ref + ",'" + DetailsQ[i].Date + "'," + Month + "," + Day + ",'" + Std + "'," + Payee + "," + DetailsQ[i].Phase + "," +
                    DetailsQ[i].Item + "," + DetailsQ[i].Itemx + "," + DetailsQ[i].Store + "," +
                    DetailsQ[i].Qty + "," + DetailsQ[i].Deliver + "," + DetailsQ[i].Request + "," + DetailsQ[i].Tin + "," + DetailsQ[i].Tout +
                    "," + DetailsQ[i].Shift + "," + DetailsQ[i].Price + "," + DetailsQ[i].Total + "," + DetailsQ[i].Amount + ",'" + SqlText(DetailsQ[i].Comment) + "'," +
                    (i + 1).ToString() + "," + DetailsQ[i].Prop + "," + DetailsQ[i].Unit + ")";
                sq.Add(SqlStr);
            }
            for (int i = 0; i < Details.Count; i++)
            {
                SqlStr = "insert into exprocd(id,typed,ref,[date],[month],[day],std,payee,phase,item,itemx,store,qty,deliver,request,tin,tout,shift,price,total,amount,comment,serial,[prop],[unit]) values(";
                SqlStr += Id + "," + Type + "," + Ref + ",'" + Details[i].Date + "'," + Month + "," + Day + ",'" + Std + "'," + Payee + "," + Details[i].Phase + "," +
                    Details[i].Item + "," + Details[i].Itemx + "," + Details[i].Store + "," +
                    Details[i].Qty + "," + Details[i].Deliver + "," + Details[i].Request + "," + Details[i].Tin + "," + Details[i].Tout +
                    "," + Details[i].Shift + "," + Details[i].Price + "," + Details[i].Total + "," + Details[i].Amount + ",'" + SqlText(Details[i].Comment) + "'," +
                    (i + 1).ToString() + "," + Details[i].Prop + "," + Details[i].Unit + ")";
                sq.Add(SqlStr);
            }
            // The log label is English when App.Lang is 1 and the Arabic text otherwise.
            LogAction.Add("67", Type, Id, Ref, (App.Lang==1)?"Processing":"تشغيل", (oper));
            // All inserts run as one batch, and Business.UpdateExproc is called only after that,
            // once the rows exist.
            DataAccess.Exec(sq, App.TransName);
            Business.UpdateExproc(Ref, Id, int.Parse(Type));
        }
    }
   
    public class Exprocd
    {
        /// <summary>
        /// Each line's Date defaults to the current date formatted with App.DateFormat.
        /// </summary>
        public string Date = DateTime.Now.ToString(App.DateFormat);
        public string Phase = "0";
        public string Item = "0";
        public string Itemx = "0";
        public string Store;
        public string Qty;
        public string Deliver = "0";
        public string Request = "0";
        public string Tin = "0";
        public string Tout = "0";
        public string Shift = "0";
        public string Price = "0";
        public string Total = "0";
        public string Amount = "0";
        /// <summary>
        /// Comment defaults to a single space and passes through SqlText when saved; it is the only
        /// line field written quoted besides Date.
        /// </summary>
        public string Comment = " ";
        public string Prop = "0";
        public string Unit = "0";
    }
}
