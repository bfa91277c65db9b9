/*
 * Loads and saves stock transfers and stock notes, each stored as header values and item lines,
 * with TransItemDets carrying each line. Transfere and ItemNote save in the same sequence: split
 * Date into day and month and build an MMdd key, either delete the rows stored for Ref through
 * Business or take the next ref for the Id, insert every row in one DataAccess.Exec batch, have
 * Business post the result, then log the action. ItemNote picks its header and detail tables from
 * the type code given to its constructor, so GetTrans and Save work on whichever note table that
 * code selects.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace QuaneNix
{
    /// <summary>
    /// Ref "" marks a transfer not yet saved; Save assigns a new ref when it is empty.
    /// </summary>
    public class Transfere
    {
        public string Id = "0", Ref = "", Date, Fromx, Tox, Comment, Day, Month, Std;
        public List<TransItemDets> Items;

        public Transfere() { Items = new List<TransItemDets>(); }

        public void GetTrans(string id, string rf)
        {
            // The trans table repeats the header columns on every item row, so the header is taken
            // from the first row and every row becomes an item.
            string strSql = "select date,fromx,tox,comment,item,descx,qty,price,total,prop,unit from trans where id=" + id + " and ref=" + rf;
            List<List<string>> Res = DataAccess.ExecQuary(strSql,App.TransName);
            if (Res.Count > 1)
            {
                Id = id; Ref = rf;
                Date = Res[1][0]; Fromx = Res[1][1]; Tox = Res[1][2]; Comment = Res[1][3];
            }
            for (int I = 1; I < Res.Count; I++)
            {
                TransItemDets Item = new TransItemDets();

                    Item.Item = Res[I][4]; Item.Descx = Res[I][5]; Item.Qty = Res[I][6]; Item.Price = Res[I][7]; Item.Total = Res[I][8]; Item.Prop = Res[I][9]; Item.Unit = Res[I][10];
                    Items.Add(Item);
            }
        }

        /// <summary>
        /// strL is "1" for a new transfer and "2" for an update, and it is passed to the action
        /// log.
        /// </summary>
        public void Save()
        {
            string strL = "1";
            if (Ref != "") strL = "2";

            // Date must contain "/" with at least two parts. With dd/MM/yyyy the day comes first;
            // with any other format the month does.
            string[] strD;
            // Get Day and Month from the date
            if (App.DateFormat == "dd/MM/yyyy")
            {
                strD = Date.Split(char.Parse("/"));
                Day = strD[0];
                Month = strD[1];
            }
            else
            {
                strD = Date.Split(char.Parse("/"));
                Day = strD[1];
                Month = strD[0];
            }
            string strX = Day;
            if (strX.Length == 1) strX = "0" + strX;
            string strY = Month;
            if (strY.Length == 1) strY = "0" + strY;
            // Std is month then day, zero-padded: "5/3/2024" under dd/MM/yyyy gives Day 5, Month 3
            // and Std "0305"; Month and Day themselves are stored unpadded.
            Std = strY + strX;

            // Existing rows are removed before reinserting, so a save replaces the item lines
            // instead of adding to them.
            if (Ref != "")
            {
                // Delete any existing data
                Business.DeleteTransfere(Ref, Id, 1);
            }
            else
            {
                // we need a new ref number
                int Idx = 1;
                // The new ref is one past the highest ref for this Id, or 1 when none exists.
                string Ref1 = DataAccess.ExecVal("select max(ref) from trans where id=" + Id, App.TransName);
                if (Ref1 != "") Idx = int.Parse(Ref1) + 1;
                Ref = Idx.ToString();
            }
            List<string> StrSqls = new List<string>();
            for (int I = 0; I < Items.Count; I++)
            {
                // Each item row repeats the header's date, from, to and comment; with no items
                // nothing is inserted, but UpdateTransfere and the log still run.
                string StrSql = StrSql = "insert into trans(id,ref,[date],[month],[day],std,fromx," + 
                    "tox,item,descx,qty,price,total,comment,prop,unit) values(" + Id + "," + Ref + ",'" + Date + "'," + Month + "," + Day + ",'" + Std + "'," + Fromx + "," + Tox + "," + 
                    Items[I].Item + ",'"    + SqlText.Escape(Items[I].Descx) + "'," + Items[I].Qty + "," + Items[I].Price + "," + Items[I].Total + ",'" + SqlText.Escape(Comment) + "'," +
                    Items[I].Prop +  "," +  Items[I].Unit + ")";
                StrSqls.Add(StrSql);
            }
                
            DataAccess.Exec(StrSqls, App.TransName);

            // Update the database
            Business.UpdateTransfere(Ref ,Id);

            LogAction.Add("75", "0", Id, Ref, "", strL);
        }
    }

    /// <summary>
    /// Expire is set to the time of construction unless a loaded value replaces it.
    /// </summary>
    public class TransItemDets
    {
        // Class for items in transfers
        public string Item, Qty, Descx, Comment;
        public string Price = "0", Total = "0", Prop = "0", Unit = "0", Flag = "0", BkOrd = "0";
        public DateTime Expire = DateTime.Now;
        public string Batch = "", Delivered = "0", Refused = "0",Done="0",Store="0";
    }

    public class ItemNote
    {
        // Class to handle all forms of note [pnote stock rpnote rstock snote rsnote]
        public string Id = "0", Ref = "", Date, Tox, Comment, Day, Month, Std;
        /// <summary>
        /// Table and Tabled name the header and detail tables; Tox is stored in the payee column.
        /// </summary>
        public string Table, Tabled, Type, Total = "0", Amount = "0", Proj = "0", Phase = "0", Rate = "1", Flag = "0", Sales = "0", Discv = "0", Req = "0", ReqId = "0",Store,Code="",Curr="0";
        public List<TransItemDets> Items;

        /// <summary>
        /// Type "2", "3" and "4" select rpnote, snote and rsnote; any other code keeps pnote.
        /// </summary>
        public ItemNote(string id, string type)
        {
            Id = id; Type = type;
            Table = "pnote"; Tabled = "pnoted"; 
            switch (Type)
            {
                case ("2"): Table = "rpnote"; Tabled = "rpnoted"; break; 
                case ("3"): Table = "snote"; Tabled = "snoted"; break;
                case ("4"): Table = "rsnote"; Tabled = "rsnoted"; break;
            }

            Items = new List<TransItemDets>();
        }

        public void GetTrans(string id, string rf)
        {
            string strSql = "select date,store,payee,comment,total,proj,phase,flag,sales,amount,discv,req,reqid,code from " + Table + " where id=" + id + " and ref=" + rf;
            List<List<string>> Res = DataAccess.ExecQuary(strSql, App.TransName);
            if (Res.Count > 1)
            {
                Id = id; Ref = rf;
                Date = Res[1][0]; Store = Res[1][1]; Tox = Res[1][2]; Comment = Res[1][3]; Total = Res[1][4]; Proj = Res[1][5]; Phase = Res[1][6];
                Flag = Res[1][7]; Sales = Res[1][8]; Amount = Res[1][9]; Discv = Res[1][10]; Req = Res[1][11]; ReqId = Res[1][12];Code=Res[1][13];
            }
            // Currency and rate come from a second header query that uses the Id and Ref fields,
            // set only when the first query found a row.
            strSql = "select curr,rate from " + Table + " where id=" + Id + " and ref=" + Ref;
            Res = DataAccess.ExecQuary(strSql, App.TransName);
            if (Res.Count > 1)
            {
                Curr = Res[1][0]; Rate = Res[1][1];
            }
            strSql = "select item,descx,qty,price,total,flag,bkord,expire,batch,delivered,refused,comment,done,store,prop,unit from " + Tabled + " where id=" + id + " and ref=" + rf;
            Res = DataAccess.ExecQuary(strSql, App.TransName);
            for (int I = 1; I < Res.Count; I++)
            {
                TransItemDets Item = new TransItemDets();
                Item.Item = Res[I][0]; Item.Descx = Res[I][1]; Item.Qty = Res[I][2]; Item.Price = Res[I][3]; Item.Total = Res[I][4]; Item.Flag = Res[I][5];
                // When the stored expire text does not parse, TryParse sets Expire to
                // DateTime.MinValue, overwriting the construction-time default.
                Item.BkOrd = Res[I][6]; DateTime.TryParse(Res[I][7], out Item.Expire); Item.Batch = Res[I][8]; Item.Delivered = Res[I][9]; Item.Refused = Res[I][10];
                Item.Comment = Res[I][11]; Item.Done = Res[I][12]; Item.Store = Res[I][13];
                Item.Prop = Res[I][14]; Item.Unit = Res[I][15];
                Items.Add(Item);
            }
        }

        public void Save()
        {
            string strL = "1";
            if (Ref != "") strL = "2";

            string[] strD;
            if (App.DateFormat == "dd/MM/yyyy")
            {
                strD = Date.Split(char.Parse("/"));
                Day = strD[0]; Month = strD[1];
            }
            else
            {
                strD = Date.Split(char.Parse("/"));
                Day = strD[1]; Month = strD[0];
            }
            string strX = Day;
            if (strX.Length == 1) strX = "0" + strX;
            string strY = Month;
            if (strY.Length == 1) strY = "0" + strY;
            Std = strY + strX;
            
            if (Ref != "")
            {// Delete any existing data
                // The note's own type is passed along so Business removes rows from the matching
                // tables before they are rewritten.
                Business.DeleteNote(Ref, Id, Type, 1);
            }
            else
            {// we need a new ref number
                int Idx = 1;
                // Refs are numbered per Id inside the table chosen by Type, so each note kind
                // keeps its own sequence.
                string Ref1 = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                if (Ref1 != "") Idx = int.Parse(Ref1) + 1;
                Ref = Idx.ToString();
            }
            // The header insert goes first in the batch, followed by one insert per item.
            List<string> StrSqls = new List<string>();
            // Add a Header
            string StrSql = "insert into " + Table + "(id,ref,[date],[month],[day],std,store,payee,total,amount,rate,comment,proj,phase,flag,sales,discv,reqid,req,code) values(" +
               this.Id + "," + this.Ref + ",'" + this.Date + "'," + Month + "," + Day + ",'" + this.Std + "'," + this.Store + "," + this.Tox + "," + this.Total + "," + Amount + "," + 
               Rate + ",'" + SqlText.Escape(this.Comment) + "'," + Proj + "," + Phase + "," + Flag + "," + Sales + "," + Discv + "," + ReqId + "," + Req + ",'" + SqlText.Escape(Code) + "')";
            StrSqls.Add(StrSql);
            // Add the Items
            for (int I = 0; I < Items.Count; I++)
            {
                // An item whose Store is "0" inherits the header store; this changes the item
                // object itself, not just the SQL.
                if (Items[I].Store == "0") Items[I].Store = this.Store;
                // Expire is written using App.DateFormat, the same format Save uses to split Date.
                StrSql = StrSql = "insert into " + Tabled + "(id,ref,[date],[month],[day],std,store,payee,item,descx,qty,price,total,prop,unit,flag,bkord,batch,expire,delivered,refused,comment,done) values(" + 
                    Id + "," + Ref + ",'" + Date + "'," + Month + "," + Day + ",'" + Std + "'," + Items[I].Store + "," + Tox + "," + Items[I].Item + ",'" + SqlText.Escape(Items[I].Descx) + "'," + Items[I].Qty + "," + 
                    Items[I].Price + "," + Items[I].Total + "," + Items[I].Prop + "," + Items[I].Unit + "," + Items[I].Flag + "," + Items[I].BkOrd + ",'" + SqlText.Escape(Items[I].Batch) + "','" + Items[I].Expire.ToString(App.DateFormat) + "'," +
                    Items[I].Delivered + "," + Items[I].Refused + ",'" + SqlText.Escape(Items[I].Comment) + "'," + Items[I].Done + ")";
                StrSqls.Add(StrSql);
            }

            DataAccess.Exec(StrSqls, App.TransName);
            // Update the currency and rate fields
            StrSql = "update " + Table + " set curr=" + this.Curr + ",rate=" + this.Rate + " where id=" + Id + " and ref=" + this.Ref;
            DataAccess.Exec(StrSql,App.TransName);
            StrSql = "update " + Tabled + " set curr=" + this.Curr + ",rate=" + this.Rate + " where id=" +
                        this.Id + " and ref=" + this.Ref;
            // The header insert does not write curr, so these updates set curr on the header and
            // rate and curr on every detail row after the batch.
            DataAccess.Exec(StrSql, App.TransName);

            // Update Any Valid Ref
            Business.UpdateNote(this.Ref, this.Id, this.Type);

            // Action code 52 is logged for every note type, with strL telling new from updated.
            LogAction.Add("52", "0", Id, Ref, "", strL);
        }
    }
}
