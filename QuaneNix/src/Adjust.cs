/*
 * Loads and saves an item adjustment note, stored as one iteme row per item that shares the note's
 * id and ref. GetTrans rebuilds the header fields and Items from those rows, taking Date, Store
 * and Type from the first data row. Save keeps a loaded Ref and first calls Business.DeleteAdjust
 * for it, or takes the next ref for the id. It then inserts every item row, calls
 * Business.UpdateAdjust and writes a log entry.
 */
using System;
using System.Collections.Generic;

namespace QuaneNix
{
    /// <summary>
    /// An item adjustment note (iteme rows, one per item). Type 1 lowers the store balance and
    /// type 2 raises it; Save posts through Business.UpdateAdjust, GetTrans reads a saved note.
    /// </summary>
    public class Adjust
    {
        public string Id = "0", Ref = "", Date, Store, Type = "1";
        public List<AdjustDets> Items;

        public Adjust() { Items = new List<AdjustDets>(); }

        public void GetTrans(string rf, string id)
        {
            Items = new List<AdjustDets>();
            // Row 0 of the result is skipped by both the check and the loop, so data rows start at
            // index 1. With no data row, Id, Ref and the header fields keep their previous values
            // and Items stays empty.
            List<List<string>> Res = DataAccess.ExecQuary("select date,store,type,item,descx,qty,prop,unit from iteme where ref=" + rf + " and id=" + id, App.TransName);
            if (Res.Count > 1)
            {
                Id = id; Ref = rf;
                Date = Res[1][0]; Store = Res[1][1]; Type = Res[1][2];
            }
            for (int I = 1; I < Res.Count; I++)
            {
                AdjustDets det = new AdjustDets();
                det.Item = Res[I][3]; det.Descx = Res[I][4]; det.Qty = Res[I][5];
                // An empty prop or unit keeps the "0" default of AdjustDets, so Save can still
                // write the value unquoted.
                if (Res[I][6] != "") det.Prop = Res[I][6];
                if (Res[I][7] != "") det.Unit = Res[I][7];
                Items.Add(det);
            }
        }

        public void Save()
        {
            // The log gets 1 when the note had no Ref yet and 2 when an existing note is saved
            // again.
            string strL = "1";
            if (Ref != "") strL = "2";

            if (Ref != "")
                Business.DeleteAdjust(Ref, Id, 1);
            else
            {
                int Idx = 1;
                // A new ref is one more than the highest ref for this id: a max of 41 gives 42. An
                // empty result gives ref 1.
                string Ref1 = DataAccess.ExecVal("select max(ref) from iteme where id=" + Id, App.TransName);
                if (Ref1 != "") Idx = int.Parse(Ref1) + 1;
                Ref = Idx.ToString();
            }
            List<string> StrSqls = new List<string>();
            for (int I = 0; I < Items.Count; I++)
            {
                // Only Date and Descx are quoted and escaped; the id, store, type, item, qty, prop
                // and unit fields go into the statement as they are, so each must hold numeric
                // text.
                StrSqls.Add("insert into iteme(id,ref,[date],store,[type],item,descx,qty,prop,unit) values(" + Id + "," + Ref + ",'" + SqlText.Escape(Date) + "'," +
                    Store + "," + Type + "," + Items[I].Item + ",'" + SqlText.Escape(Items[I].Descx) + "'," + Items[I].Qty + "," + Items[I].Prop + "," + Items[I].Unit + ")");
            }
            // All inserts go to DataAccess.Exec as one list, and only after that is UpdateAdjust
            // called for the note.
            DataAccess.Exec(StrSqls, App.TransName);

            Business.UpdateAdjust(Ref, Id);

            LogAction.Add("62", "0", Id, Ref, "", strL);
        }
    }

    /// <summary>
    /// One item line of the note. Qty and the ids are kept as text and are written unquoted into
    /// SQL by Adjust.Save.
    /// </summary>
    public class AdjustDets
    {
        public string Item, Descx, Qty;
        public string Prop = "0", Unit = "0";
    }
}
