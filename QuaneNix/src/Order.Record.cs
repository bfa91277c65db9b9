/*
 * Saves and loads purchase or sales orders: the constructor maps the order type to a header table
 * and a detail table, Save writes the header and its OrdDets lines, and GetTrans reads them back.
 * Save replaces an existing order through Business.DeleteOrder and inserts header and lines in one
 * Exec. It may record the deposit as a Pay linked to the order, then calls Business.UpdateOrders
 * and sets status and cat. GetOrderItems lists order lines still outstanding for a payee.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Collections.Generic;

namespace QuaneNix
{
    public class Order
    {
        public int Type;
        public string Id = "0";
        public string Table;
        public string Tabled;
        public string OfTabled;
        public string DbName;

        public string Ref;
        public string Date;
        public string Odate;
        public string Ddate;
        public string Payee = "0";
        public string Branch = "0";
        public string Comment;
        public string Total = "0";
        public string Amount = "0";
        public string Sales = "0";
        public string Curr = "0";
        public string Rate = "1";
        public string Discp = "0";
        public string Discv = "0";
        public string Staxp = "0";
        public string Staxv = "0";
        public string Deposit = "0";
        public string Day;
        public string Month;
        public string Std;
        public string Freight = "0";
        public string Proj = "0";
        public string ProjId = "0";
        public string Phase = "0";
        public string Time = " ";
        public string Code = " ";
        public List<OrdDets> Items;
        public string Status = "0";
        public string Cat = "0";

        /// <summary>
        /// Types 1 and 2 use porder and porderd, 3 and 4 sorder and sorderd; any other type leaves
        /// Table and Tabled null.
        /// </summary>
        public Order(int type, string dbname)
        {
            Type = type;
            DbName = dbname;
            switch (Type)
            {
                case 1:
                case 2://مشتريات 
                    Table = "porder";
                    Tabled = "porderd";
                    OfTabled = "pofferd";
                    break;
                case 3://مبيعات
                case 4:
                    Table = "sorder";
                    Tabled = "sorderd";
                    OfTabled = "sofferd";
                    break;
            }
            Items = new List<OrdDets>();
        }
        /// <summary>
        /// Outstanding quantity is qty minus done minus cqty, e.g. 10-4-1 gives 5; rows with none
        /// left are filtered in SQL, and items whose GetBalA balance is empty, zero or negative are
        /// dropped.
        /// </summary>
        public static List<Item> GetOrderItems(string payee, string table)
        {
            List<Item> Its = new List<Item>();
            List<List<string>> rs = DataAccess.ExecQuary("select item,qty-done-cqty,price,ref from " + table + " where qty-done-cqty>0 and payee=" + payee, App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                string s = Item.GetBalA(rs[i][0]);
                double v = 0;
                if (s != "" & s != "0") v = double.Parse(s);
                if (v > 0)
                {
                    Item it = Item.GetBySerial(rs[i][0]);
                    // Qty and Price are replaced by the outstanding quantity and order price, and
                    // Serial receives the order ref, not the item serial.
                    it.Qty = rs[i][1];
                    it.Price = rs[i][2];
                    it.Serial = rs[i][3];
                    Its.Add(it);
                }
            }
            return Its;
        }
        /// <summary>
        /// PayRef and PayId are used only when a deposit is recorded. The log type is 1 when Ref is
        /// empty and 2 otherwise.
        /// </summary>
        public void Save(string PayRef, string PayId)
        {
            string type = "1";
            if (Ref != "")
                type = "2";

            if (Odate == null)
                Odate = Date;
            if (Ddate == null)
                Ddate = Date;

            List<string> Strs = new List<string>();
            // An existing order is removed before reinsertion, so Save always writes it anew; a
            // new order gets one past the highest ref for this Id, or 1.
            if (Ref != "" & Ref != null)
                Business.DeleteOrder(Ref, Id, Type, 1);
            else
            {
                Ref = "1";
                string s = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, DbName);
                if (s != "")
                    Ref = (int.Parse(s) + 1).ToString();
            }
            string[] sp;
            // Same split as in DailyRec.Save: with dd/MM/yyyy, 5/3/2024 gives Day 5, Month 3 and
            // Std 0305.
            if (App.DateFormat == "dd/MM/yyyy")
            {
                sp = Date.Split('/');
                Day = sp[0];
                Month = sp[1];
            }
            else
            {
                sp = Date.Split('/');
                Day = sp[1];
                Month = sp[0];
            }
            string dd = Day;
            if (dd.Length == 1)
                dd = "0" + dd;
            string mm = Month;
            if (mm.Length == 1)
                mm = "0" + mm;
            Std = mm + dd;

            string rec = "insert into " + Table + "(";
            // status and cat are not in this insert; the update after UpdateOrders sets them.
            rec += "id,ref,[date],odate,ddate,payee,branch,comment,total,amount,sales,curr,rate,discp,discv,staxp,staxv,deposit,[day],[month],std,[time],code,proj,projid,phase";
            rec += ") values(";
            rec += Id + "," + Ref + ",'" + Date + "','" + Odate + "','" + Ddate + "'," + Payee + "," + Branch + ",'" + (Comment ?? "").Replace("'", "''") + "'," + Total + "," + Amount + "," + Sales +"," + Curr + "," + Rate + "," + Discp + "," + Discv + "," + Staxp + "," + Staxv + "," + Deposit + "," + Day + "," + Month + ",'" + Std + "','" + (Time ?? "").Replace("'", "''") + "','" + (Code ?? "").Replace("'", "''") + "'";
            rec += "," + Proj + "," + ProjId + "," + Phase;
            rec += ")";
            Strs.Add(rec);
            // Each line takes the header's ids, date parts, payee, currency, rate, due date and
            // project fields, overwriting its own.
            for (int i = 0; i < Items.Count; i++)
            {
                Items[i].Id = Id;
                Items[i].Ref = Ref;
                Items[i].Date = Date;
                Items[i].Payee = Payee;
                Items[i].Curr = Curr;
                Items[i].Rate = Rate;
                Items[i].Day = Day;
                Items[i].Month = Month;
                Items[i].Std = Std;
                Items[i].Ddate = Ddate;
                Items[i].Proj = Proj;
                Items[i].ProjId = ProjId;
                Items[i].Phase = Phase;
                rec = "insert into " + Tabled + "(";
                rec += OrdDets.Fields();
                rec += ") values(";
                rec += Items[i].Values();
                rec += ")";
                Strs.Add(rec);
            }
            DataAccess.Exec(Strs, DbName);
            // Only the exact text "0" skips the payment. The Pay carries the order type and
            // database, the order ref and id as Inv and InvId, and a comment of the order label
            // and ref.
            if (Deposit != "0")
            {
                Pay p = new Pay(Type, DbName);
                p.Ref = PayRef;
                p.Id = PayId;
                p.Payee = Payee;
                p.Date = Date;
                p.Sales = Sales;
                p.Comment = Dictionary.GetProgLabel("order") + ":" + Ref;
                p.Inv = Ref;
                p.InvId = Id;
                p.Amount = Deposit;
                p.Curr = Curr;
                p.Rate = Rate;
                p.Save();

                // Links the order to the payment with p.Ref as it stands after Save and the PayId
                // passed in.
                DataAccess.Exec("update " + Table + " set pay=" + p.Ref + ",payid=" + PayId + " where ref=" + Ref + " and id=" + Id, App.TransName);
            }
            Business.UpdateOrders(Ref, Id, Type, "+");
            DataAccess.Exec("update " + Table + " set status=" + Status + ",cat=" + Cat + " where ref=" + Ref + " and id=" + Id, App.TransName);
            LogAction.Add("57", Type.ToString(), Id, Ref, "", type);
        }

        /// <summary>
        /// The Id parameter hides the Id field, so the field is not updated and the queries use the
        /// parameter. With no header row, header fields keep their values and the detail query uses
        /// the current Ref.
        /// </summary>
        public void GetTrans(string rf, string Id)
        {
            string fields = "ref,date,odate,ddate,payee,comment,total,amount,sales,curr,rate,discp,discv,staxp,staxv,deposit,branch,time,code,proj,projid,phase";

            List<List<string>> rs = DataAccess.ExecQuary("select " + fields + " from " + Table + " where ref=" + rf + " and id=" + Id, DbName);
            if (rs.Count > 1)
            {
                Ref = rs[1][0];
                Date = rs[1][1];
                Odate = rs[1][2];
                Ddate = rs[1][3];
                Payee = rs[1][4];
                Comment = rs[1][5];
                Total = rs[1][6];
                Amount = rs[1][7];
                Sales = rs[1][8];
                Curr = rs[1][9];
                Rate = rs[1][10];
                Discp = rs[1][11];
                Discv = rs[1][12];
                Staxp = rs[1][13];
                Staxv = rs[1][14];
                Deposit = rs[1][15];
                Branch = rs[1][16];
                Time = rs[1][17];
                Code = rs[1][18];
                Proj = rs[1][19];
                ProjId = rs[1][20];
                Phase = rs[1][21];

                // status and cat come from a second query, run only when the header exists.
                rs = DataAccess.ExecQuary("select status,cat from " + Table + " where ref=" + rf + " and id=" + Id, DbName);
                if (rs.Count > 1)
                {
                    Status = rs[1][0];
                    Cat = rs[1][1];
                }
            }

            // Items is replaced, not appended to. Indexes follow the order of OrdDets.Fields;
            // columns not read here are left unset.
            Items = new List<OrdDets>();
            rs = DataAccess.ExecQuary("select " + OrdDets.Fields() + " from " + Tabled + " where ref=" + Ref + " and id=" + Id, DbName);
            for (int i = 1; i < rs.Count; i++)
            {
                OrdDets ordd = new OrdDets();
                ordd.Id = rs[i][0];
                ordd.Ref = rs[i][1];
                ordd.Item = rs[i][2];
                ordd.Descx = rs[i][3];
                ordd.Qty = rs[i][4];
                ordd.Cqty = rs[i][5];
                ordd.Price = rs[i][6];
                ordd.Done = rs[i][7];
                ordd.Total = rs[i][8];
                ordd.Payee = rs[i][9];
                ordd.Prop = rs[i][17];
                ordd.Unit = rs[i][18];
                ordd.Batch = rs[i][27];
                ordd.Expire = rs[i][28];
                Items.Add(ordd);
            }
        }
    }
}
