/*
 * Stores the serial numbers of one invoice in sery and keeps the stock flags of related purchase
 * and sale rows in step. Save first calls Delete for the same ref, id and type. Delete reverts the
 * flag changes of the old rows and removes them. Save then inserts the current Serials and applies
 * the flags again. Each method sends its statements to DataAccess.Exec as one list.
 */
using System;
using System.Collections.Generic;

namespace QuaneNix
{
    /// <summary>
    /// The serial numbers of one invoice (sery rows). Type 1 purchase, 2 purchase return,
    /// 3 sale, 4 sales return. The flag of a purchase row turns 1 once the serial has left the
    /// stock (sold or returned to the supplier); the flag of a sale row turns 1 once it is returned.
    /// </summary>
    public class InvSerial
    {
        /// <summary>
        /// These values go into SQL as text. Id, Ref, Supp and Type are written unquoted. Ref and
        /// Date have no default and must be set before Save.
        /// </summary>
        public string Id = "0", Ref, Date, Supp = "0", Type = "1";
        public List<Serial> Serials;

        public InvSerial() { Serials = new List<Serial>(); }

        public void Save()
        {
            // Clearing first lets Save run again on an edited invoice. A serial dropped from the
            // list gets its old flags reverted, and one that stays is flagged again below.
            Delete(Ref, Id, Type);
            List<string> sqls = new List<string>();
            for (int i = 0; i < Serials.Count; i++)
            {
                string ser = SqlText.Escape(Serials[i].SerNo);
                sqls.Add("insert into sery(id,ref,[type],serial,item,[date],price,rate,supp,flag) values(" + Id + "," + Ref + "," + Type + ",'" + ser + "'," +
                    Serials[i].Item + ",'" + SqlText.Escape(Date) + "'," + Serials[i].Price + "," + Serials[i].Rate + "," + Supp + ",0)");
                // The flag update matches every purchase row with that serial, not only rows of
                // this invoice.
                if (Type == "2" || Type == "3")
                    sqls.Add("update sery set flag=1 where type=1 and serial='" + ser + "'");
                // A sales return marks the sale row returned and puts the purchase row back in
                // stock.
                if (Type == "4")
                {
                    sqls.Add("update sery set flag=1 where type=3 and serial='" + ser + "'");
                    sqls.Add("update sery set flag=0 where type=1 and serial='" + ser + "'");
                }
            }
            DataAccess.Exec(sqls, App.TransName);
        }

        public static void Delete(string rf, string id, string type)
        {
            List<string> sqls = new List<string>();
            // The old serials are read before the delete so their flags can be reverted.
            List<List<string>> rs = DataAccess.ExecQuary("select serial from sery where ref=" + rf + " and id=" + id + " and type=" + type, App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                string ser = SqlText.Escape(rs[i][0]);
                if (type == "2" || type == "3")
                    sqls.Add("update sery set flag=0 where type=1 and serial='" + ser + "'");
                if (type == "4")
                {
                    sqls.Add("update sery set flag=0 where type=3 and serial='" + ser + "'");
                    sqls.Add("update sery set flag=1 where type=1 and serial='" + ser + "'");
                }
            }
            // The delete is queued after the flag updates that depend on the rows.
            sqls.Add("delete from sery where ref=" + rf + " and id=" + id + " and type=" + type);
            DataAccess.Exec(sqls, App.TransName);
        }
    }

    /// <summary>
    /// Item, Price and Rate are written unquoted by Save, so they must hold numeric text.
    /// </summary>
    public class Serial
    {
        public string Item, SerNo;
        public string Price = "0", Rate = "1";
    }
}
