/*
 * Loads and saves a production note: a header row in prod, product lines in proddx and material
 * lines in proddy, all keyed by Ref and Id. The two-argument constructor reads all three tables,
 * while the one-argument one starts empty with a null Ref. Save deletes an existing note or
 * assigns the next Ref, then writes the header and every line in one batch. It calls
 * Business.UpdateProdNote only when Status is "0", and then logs the save. Pstore and Rstore serve
 * as fallback stores for lines whose Store is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Windows.Forms;

namespace QuaneNix
{
   public class ProdNote
    {
      
        public string Ref,Id, Date;
        public string Day, Month,Std;
        public string Pstore, Rstore;
        public string Row;
        /// <summary>
        /// Status is written to the header and to every line; only "0" triggers
        /// Business.UpdateProdNote after saving.
        /// </summary>
        public string Status = "0";
        /// <summary>
        /// Order and delivery dates default to the current date in App.DateFormat and are written
        /// quoted as they are.
        /// </summary>
        public string Odate = DateTime.Now.ToString(App.DateFormat);
        public string Ddate = DateTime.Now.ToString(App.DateFormat);
        public string Cust = "0", Branch = "0", Sales = "0", Person = "0", Prod = "0";
        public string OrdRef = "0";
        public string Expense = "0";
        public string Amount;
        public string Exproc = "0";
        public string Exref = "0";
        public string Exval = "0";
        public List<ProdNotePdet> Products;
        public List<ProdNoteRdet> Materials;
        public ProdNote(string id)
        {
            Id = id;
            Products = new List<ProdNotePdet>();
            Materials = new List<ProdNoteRdet>();
        }
        /// <summary>
        /// Header dates pass through App.AdjustDate. Pstore is first taken from the header's store
        /// column and then replaced by each product row's store, so it ends as the last product's
        /// store. Rstore likewise ends as the last material's store and stays null when there are
        /// no materials.
        /// </summary>
        public ProdNote(string id,string rf)
        {
            Id = id;
            Products = new List<ProdNotePdet>();
            Materials = new List<ProdNoteRdet>();
            List<List<string>> qry = DataAccess.ExecQuary("select date,cust,branch,prod,ordref,odate,ddate,sales,person,store,row,expense,amount,exproc,exref,exval,status from prod where ref=" + rf+" and id="+Id, App.TransName);
            if (qry.Count > 1)
            {
                Ref = rf;Date = App.AdjustDate(qry[1][0]); Cust = qry[1][1];Branch = qry[1][2];Prod= qry[1][3];OrdRef=qry[1][4];Odate=App.AdjustDate( qry[1][5]);
                Ddate = App.AdjustDate(qry[1][6]);Sales=qry[1][7];Person=qry[1][8];Pstore=qry[1][9];Row=qry[1][10];
                Expense = qry[1][11]; Amount = qry[1][12];Exproc = qry[1][13];Exref = qry[1][14];Exval = qry[1][15];
                Status = qry[1][16];
            }
            // Row 0 of each result is skipped; products keep query order, since no ordering is
            // requested.
            qry = DataAccess.ExecQuary("select item,descx,formula,qty,price,total,row,run,store from proddx where ref=" + rf+" and id="+Id, App.TransName);
            for(int i=1;i< qry.Count; i++)
            {
                ProdNotePdet t = new ProdNotePdet();
                t.Item = qry[i][0];t.Descx = qry[i][1]; t.Formula = qry[i][2];
                t.Qty = qry[i][3]; t.Price = qry[i][4]; t.Total = qry[i][5];t.Row= qry[i][6];
                t.Run = qry[i][7];t.Store=qry[i][8];
                Pstore = qry[i][8];
                Products.Add(t);
            }
            qry = DataAccess.ExecQuary("select item,descx,qty,price,total,brk,store from proddy where ref=" + rf + " and id=" + Id, App.TransName);
            for (int i = 1; i < qry.Count; i++)
            {
                ProdNoteRdet t = new ProdNoteRdet();
                t.Item = qry[i][0];t.Descx = qry[i][1];t.Qty = qry[i][2];t.Price = qry[i][3];
                t.Total = qry[i][4];t.Brk = qry[i][5];t.Store = qry[i][6];
                Rstore=qry[i][6];Materials.Add(t);
            }
        }
        /// <summary>
        /// Doubles single quotes for a quoted SQL literal; null passes through and then appends as
        /// empty text.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        public void Save()
        {
            //Setting
            string oper = "1";
            // oper is "2" for LogAction whenever Ref is not the empty string.
            if (Ref != "") oper = "2";
            List<string> sq = new List<string>();
            // An existing note is removed by Business.DeleteProdNote and rewritten under its Ref.
            // Otherwise Ref becomes max(ref)+1 for this Id, or 1 when prod has none.
            if (Ref != "" && Ref != null)
                Business.DeleteProdNote(Ref, Id,1);
            else
            {
                Ref = "1";
                string tmp = DataAccess.ExecVal("select max(ref) from prod where id=" + Id, App.TransName);
                if (tmp != "") Ref = (int.Parse(tmp) + 1).ToString();
            }

            //Save Root
           
            string[] dmy;
            // With dd/MM/yyyy the first '/' part is the day; otherwise it is the month.
            if (App.DateFormat == "dd/MM/yyyy") { dmy = Date.Split('/'); Day = dmy[0]; Month = dmy[1]; }
            else { dmy = Date.Split('/'); Day = dmy[1]; Month = dmy[0]; }

            string dd = Day; if (dd.Length == 1) dd = "0" + dd;

            string mm = Month; if (mm.Length == 1) mm = "0" + mm;
            // Std is month then day, each padded to two digits, so Day "5" and Month "3" give
            // "0305".
            Std = mm + dd;
            // Pstore fills the header's store column.
            string  SqlStr = "insert into prod(ref,id,[date],[month],[day],std,status,odate,ddate,store,cust,branch,ordref,sales,person,prod,row,expense,amount,exproc,exref,exval) values(";

          SqlStr += Ref + "," + Id + ",'" + Date + "'," + Month + "," + Day + ",'" + Std + "'," + Status + ",'" + Odate + "','" + Ddate + "'," + Pstore + "," + Cust + "," +
           Branch + "," + OrdRef + "," + Sales + "," + Person + "," + Prod + "," + Row + "," + Expense + "," + Amount + "," + Exproc + "," + Exref + "," + Exval + ")";
            sq.Add(SqlStr);

            //Save Details
            for(int i=0;i< Products.Count; i++)
            {
                // A product whose Store is the empty string inherits Pstore; a null Store is not
                // replaced.
                if (Products[i].Store == "") Products[i].Store = Pstore;
                  SqlStr = "insert into proddx(ref,id,prod,odate,[date],[month],[day],std,store,cust,item,descx,formula,qty,row,run,price,total,prop,[unit],status) values(";
                // Each product line repeats the header's Prod, Odate, Date, Month, Day, Std, Cust
                // and Status.
                SqlStr += Ref + "," + Id + "," + Prod + ",'" + Odate + "','" + Date + "'," + Month + "," + Day + ",'" + Std + "'," + Products[i].Store + "," + Cust + "," + Products[i].Item +
                    ",'" + SqlText(Products[i].Descx) + "'," + Products[i].Formula + "," + Products[i].Qty + "," + Products[i].Row +
                    "," + Products[i].Run + "," + Products[i].Price + "," + Products[i].Total + "," + Products[i].Prop + "," + Products[i].Unit + "," + Status + ")";
                sq.Add(SqlStr);
            }
            for (int i = 0; i < Materials.Count; i++)
            {
                // A material whose Store is the empty string falls back to Rstore.
                if (Materials[i].Store == "") Materials[i].Store = Rstore;
                SqlStr = "insert into proddy(ref,id,prod,odate,[date],[month],[day],std,store,cust,item,descx,qty,price,total,brk,prop,[unit],status) values(";
                SqlStr += Ref + "," + Id + "," + Prod + ",'" + Odate + "','" + Date + "'," + Month + "," + Day + ",'" + Std + "'," + Materials[i].Store + "," + Cust + "," + Materials[i].Item +
                    ",'" + SqlText(Materials[i].Descx) + "'," + Materials[i].Qty + "," + Materials[i].Price + "," + Materials[i].Total +
                    "," + Materials[i].Brk + "," + Materials[i].Prop + "," + Materials[i].Unit + "," + Status + ")";
                sq.Add(SqlStr);
            }
            // Header and line inserts run as one batch before the conditional update.
            DataAccess.Exec(sq, App.TransName);
            if(Status=="0")
                Business.UpdateProdNote(Ref, Id);
            // The log entry uses type "0" and an empty description.
            LogAction.Add("51", "0", Id, Ref, "", oper);
        }
    }
}
