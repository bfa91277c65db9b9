/*
 * Loads and saves one expired-stock transaction, keyed by Id and Ref, whose lines are split
 * between the expired table (Items) and the expiredr table (rItems). GetTrans reads the header
 * fields and both item lists from those tables. Save works out Day, Month and Std from Date, gives
 * a new transaction the next free Ref, and builds one insert per item for each table. On an edit
 * it deletes the old rows, then runs the inserts and the follow-up Business and LogAction calls.
 * Ref must be "" for a new transaction; any other value, including null, is treated as an edit.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Globalization;

namespace QuaneNix
{
    public class Expire
    {
        public string Id = "0";
        public string Ref;
        public string Date;
        public string Store;
        public string Comment;
        public string Day;
        public string Month;
        public string Std;

        /// <summary>
        /// Items is written to expired and rItems to expiredr, both under the same header values.
        /// </summary>
        public List<TransItemDets> Items;
        public List<TransItemDets> rItems;

        public Expire()
        {
            Items = new List<TransItemDets>();
            rItems = new List<TransItemDets>();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the input unchanged once it parses as an invariant-culture decimal, so "12.50"
        /// passes while "1,5", null or "" throw FormatException before any SQL is built.
        /// </summary>
        private static string SqlNum(string value)
        {
            decimal number;
            if (!decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                throw new FormatException("Invalid numeric value: " + value);
            return value;
        }

        public void GetTrans(string id, string rf)
        {
            List<List<string>> dtTransx = DataAccess.ExecQuary(@"select date,store,comment,item,descx,qty,price,total,prop,unit from expired where id=" + SqlNum(id) + @" and ref=" + SqlNum(rf), App.TransName);
            // The loops below start at index 1, so row 0 is skipped; the header fields come from
            // the first row at index 1, and Id and Ref stay unchanged when no rows match.
            if (dtTransx.Count > 1)
            {
                Id = id;
                Ref = rf;
                Date = dtTransx[1][0];
                Store = dtTransx[1][1];
                Comment = dtTransx[1][2];
            }

            TransItemDets itd;

            // Rows are appended without clearing Items, so a second GetTrans call on the same
            // object duplicates lines.
            for (int r = 1; r < dtTransx.Count; r++)
            {
                itd = new TransItemDets();
                itd.Item = dtTransx[r][3];
                itd.Descx = dtTransx[r][4];
                itd.Qty = dtTransx[r][5];
                itd.Price = dtTransx[r][6];
                itd.Total = dtTransx[r][7];
                itd.Prop = dtTransx[r][8];
                itd.Unit = dtTransx[r][9];
                Items.Add(itd);
            }

            // expiredr uses the same column layout, but only its item columns are read.
            dtTransx = DataAccess.ExecQuary(@"select date,store,comment,item,descx,qty,price,total,prop,unit from expiredr where id=" + SqlNum(id) + @" and ref=" + SqlNum(rf), App.TransName);
            for (int r = 1; r < dtTransx.Count; r++)
            {
                itd = new TransItemDets();
                itd.Item = dtTransx[r][3];
                itd.Descx = dtTransx[r][4];
                itd.Qty = dtTransx[r][5];
                itd.Price = dtTransx[r][6];
                itd.Total = dtTransx[r][7];
                itd.Prop = dtTransx[r][8];
                itd.Unit = dtTransx[r][9];
                rItems.Add(itd);
            }
        }

        public void Save()
        {
            // Records new ("1") or edit ("2") now, because Ref is overwritten below for a new
            // transaction.
            string vRef = "1";
            if (Ref != "") vRef = "2";
            string[] ArrDate;

            if (App.DateFormat == "dd/MM/yyyy")
            {
                // Date must contain at least two '/'-separated parts, or the index below throws.
                ArrDate = Date.Split(char.Parse("/"));
                Day = ArrDate[0];
                Month = ArrDate[1];
            }
            else
            {
                ArrDate = Date.Split(char.Parse("/"));
                Day = ArrDate[1];
                Month = ArrDate[0];
            }
            // Std is two-digit month then two-digit day, e.g. day "5" and month "9" give "0905".
            string x = Day;
            if (x.Length == 1) x = "0" + x;
            string y = Month;
            if (y.Length == 1) y = "0" + y;
            Std = y + x;

            if (Ref != "")
            {
                // On an edit, the old rows are deleted once all inserts below are built, so the
                // inserts replace them instead of duplicating them.
            }
            else
            {
                int newTransNum = 1;
                // The new Ref is one more than the highest Ref for this Id, e.g. max 7 gives 8; an
                // empty result, as when no rows exist, gives 1.
                string maxNum = DataAccess.ExecVal("select max(ref) from expired where id=" + SqlNum(Id), App.TransName);
                if (maxNum != "") newTransNum = int.Parse(maxNum) + 1;
                Ref = newTransNum.ToString();
            }

            List<string> Str = new List<string>();

            for (int r = 0; r < Items.Count; r++)
            {
                string CmdStrIJ = "insert into expired(id,ref,[date],[month],[day],std,store,item,descx,qty,price,total,comment,prop,unit) values(" + SqlNum(Id) + "," + SqlNum(Ref) + ",'" + SqlText(Date) + "'," + SqlNum(Month) + "," + SqlNum(Day) + ",'" + SqlText(Std) + "'," +
                      SqlNum(Store) + "," + SqlNum(Items[r].Item) + ",'" + SqlText(Items[r].Descx) + "'," + SqlNum(Items[r].Qty) + "," +
                      SqlNum(Items[r].Price) + "," + SqlNum(Items[r].Total) + ",'" + SqlText(Comment) + "'," + SqlNum(Items[r].Prop) + "," + SqlNum(Items[r].Unit) + ")";
                Str.Add(CmdStrIJ);
            }

            for (int r = 0; r < rItems.Count; r++)
            {
                string CmdStrIJ = "insert into expiredr(id,ref,[date],[month],[day],std,store,item,descx,qty,price,total,comment,prop,unit) values(" + SqlNum(Id) + "," + SqlNum(Ref) + ",'" + SqlText(Date) + "'," + SqlNum(Month) + "," + SqlNum(Day) + ",'" + SqlText(Std) + "'," +
                     SqlNum(Store) + "," + SqlNum(rItems[r].Item) + ",'" + SqlText(rItems[r].Descx) + "'," + SqlNum(rItems[r].Qty) + "," +
                     SqlNum(rItems[r].Price) + "," + SqlNum(rItems[r].Total) + ",'" + SqlText(Comment) + "'," + SqlNum(rItems[r].Prop) + "," + SqlNum(rItems[r].Unit) + ")";
                Str.Add(CmdStrIJ);
            }

            // Deletion happens only after every insert string has been built, so a value rejected
            // by SqlNum throws before any existing row is removed.
            if (vRef == "2") Business.DeleteExpired(SqlNum(Ref), SqlNum(Id), 1);

            DataAccess.Exec(Str, App.TransName);

            // These calls get the final Ref, which is the newly assigned one for a new
            // transaction.
            Business.UpdateExpired(Ref, Id);
            Business.Drecord(23, Ref, Id, "1", "1");
            LogAction.Add("75", "0", Id, Ref, "", vRef);
        }
    }
}
