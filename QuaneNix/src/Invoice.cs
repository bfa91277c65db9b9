/*
 * Holds the header and item lines of one purchase, purchase return, sale or sales return, keeping
 * every value as the text written into SQL. The constructor maps Type to its header and detail
 * tables. GetInvoices loads all invoices of a day through GetTrans. Save numbers a new invoice,
 * builds insert statements for the header and each ItemDets line, calls Business.DeleteInvoice
 * when editing, runs the batch, calls Business.UpdateInvoice, saves a Pay for any deposit and logs
 * the action. GetTemp reads a user's pending lines from invd in the print database.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QuaneNix
{
    public class Invoice
    {
        public string Id = "0";
        public string Ref;
        public string Code;
        public string Pdesc = " ";
        public string Date;
        public string Payee = "0";
        public string Itype = "0";
        public string Comment;
        public string Total = "0";
        public string Amount = "0";
        public string Area = "0";
        public string Sales = "0";
        public string Store;
        public string Curr = "0";
        public string Rate = "1";
        public string Discp = "0";
        public string Discv = "0";
        public string Staxp = "0";
        public string Staxv = "0";
        public string Ataxp = "0";
        public string Ataxv = "0";
        public string Dtaxp = "0";
        public string Dtaxv = "0";
        public string Credit = "0";
        public string Deposit = "0";
        public string Branch = "0";
        public string Freight = "0";
        public string Freighte = "0";
        public string Customs = "0";
        public string Clear = "0";
        public string Others = "0";
        public string Other = "0";
        public string Move = "0";
        public string Bank = "0";
        public string Health = "0";
        public string Labour = "0";
        public string Lc = "0";
        public string Day;
        public string Month;
        public string Std;
        public string Paid = "0";
        /// <summary>
        /// The time is taken when the object is built, not when Save runs.
        /// </summary>
        public string Time = System.DateTime.Now.ToShortTimeString();
        public string Shift = "0";
        public string Taxx = "0";
        public string Tax = "0";
        public string Pcode = "";

        /// <summary>
        /// Any value other than "0" limits numbering and loading to rows whose date falls in that
        /// month number.
        /// </summary>
        public string UseMonth = "0";
        public int Type;

        public string Table;
        public string Tabled;
        public string DbName;
        public string CashId;

        /// <summary>
        /// Only types 1 and 3 set this.
        /// </summary>
        public string OrdTable;
        public string Sdesc;

        public List<ItemDets> Items;
        public int ItemIndex = 0;

        /// <summary>
        /// Any type other than 2, 3 or 4 reads from pinv.
        /// </summary>
        public static List<Invoice> GetInvoices(DateTime Date, int type)
        {
            string ty = "pinv";
            switch (type)
            {
                case 2:
                    ty = "rpinv";
                    break;
                case 3:
                    ty = "sinv";
                    break;
                case 4:
                    ty = "rsinv";
                    break;
            }
            List<Invoice> Result = new List<Invoice>();
            List<List<string>> Ids = DataAccess.ExecQuary("select ref,id from " + ty + " where date=" + App.PrepDate(Date), App.TransName);
            for (int index = 1; index < Ids.Count; index++)
            {
                // Each invoice starts with the default treasury. GetTrans then replaces CashId
                // with the stored payid when the header is found.
                Invoice I = new Invoice(type, App.TransName, "");
                I.GetTrans(Ids[index][0], Ids[index][1]);
                Result.Add(I);
            }

            return Result;
        }

        /// <summary>
        /// A type outside 1 to 4 leaves Table and Tabled null.
        /// </summary>
        public Invoice(int type, string dbname, string cashid)
        {
            Type = type;
            DbName = dbname;
            CashId = cashid;
            if (CashId == "") CashId = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
            switch (Type)
            {
                case 1:
                    Table = "pinv";
                    Tabled = "pinvd";
                    OrdTable = "porderd";
                    break;
                case 2:
                    Table = "rpinv";
                    Tabled = "rpinvd";
                    break;
                case 3:
                    Table = "sinv";
                    Tabled = "sinvd";
                    OrdTable = "sorderd";
                    break;
                case 4:
                    Table = "rsinv";
                    Tabled = "rsinvd";
                    break;
            }
            Items = new List<ItemDets>();
        }

        /// <summary>
        /// Only the text of Date before its first space is kept, which drops a time part.
        /// </summary>
        public override string ToString()
        {
            return Pdesc + "  " + Date.Split(' ')[0] + " " + Amount;
        }

        /// <summary>
        /// Single quotes are doubled for SQL literals, e.g. it's becomes it''s. A null becomes an
        /// empty string.
        /// </summary>
        private static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// The check uses the invariant culture, and the input is returned unchanged. "12.5" and
        /// "1e3" pass. "12,5", an empty string or null throw FormatException, which stops Save
        /// before anything is executed.
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new FormatException("Invalid numeric value: " + s);
            return s;
        }

        public void Save(string PayRef, string PayId)
        {
            // The log code is chosen from Ref as it arrives, before a new ref is assigned below.
            string log = "1";
            if (Ref != "") log = "2";

            List<string> Xs = new List<string>();

            // The customer's area comes from the data database. An empty result is stored as "0".
            Area = DataAccess.ExecVal("select area from cust where serial=" + Num(Payee), App.DataName);

            if (Area == "") Area = "0";

            if(Pdesc.Length==0) Pdesc=" ";

            // An invoice counts as an edit only when Ref is neither null nor empty. An edit keeps
            // its ref.
            bool Edit = Ref != "" && Ref != null;
            if (!Edit)
            {
                // The new ref is one above the highest ref for this Id, within the month when
                // UseMonth is set. For example, a max of 41 gives 42, and no rows gives 1.
                string Wd = ""; if (UseMonth != "0") Wd = " and month(date)=" + Num(UseMonth);
                Ref = "1";
                string refr = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Num(Id) + Wd, DbName);
                if (refr != "") Ref = (int.Parse(refr) + 1).ToString();
                // If a row with the computed ref already exists, a message is shown and Save
                // returns with nothing written. Ref keeps the computed value.
                refr = DataAccess.ExecVal("select count(*) from " + Table + " where ref=" + Ref + " and id=" + Num(Id) + Wd, DbName);
                if (refr != "" && refr != "0")
                {
                    MessageBox.Show("Error In Communication");
                    System.Windows.Forms.Application.DoEvents();
                    return;
                }
            }

            
            string[] Dats;
            
            // Date must contain '/'. With dd/MM/yyyy the first part is the day; any other format
            // is read month first.
            if (App.DateFormat=="dd/MM/yyyy")
            {
                Dats = Date.Split(char.Parse("/"));
                Day = Dats[0];
                Month = Dats[1];
            }
            else
            {
                Dats = Date.Split(char.Parse("/"));
                Day = Dats[1];
                Month = Dats[0];
            }

            if (Total == "") Total = "0";
            if (Amount == "") Amount = "0";
            if (Staxv == "") Staxv = "0";
            if (Discv == "") Discv = "0";
            if (Deposit == "") Deposit = "0";
            if (Credit == "") Credit = "0";

            // Std is the two-digit month followed by the two-digit day, e.g. day "7" and month "3"
            // give "0307".
            string dd = Day;
            if (dd.Length == 1) dd = "0" + dd;
            string mm = Month;
            if (mm.Length == 1) mm = "0" + mm;
            Std = mm + dd;

            // Pdesc is cut to 49 characters before it is written.
            if (Pdesc.Length > 49) Pdesc = Pdesc.Substring(0, 49);

            
            // The payee's enterprise type is stored in the pay column, with "0" when none is
            // found.
            string ptype = DataAccess.ExecVal("select type from enterprise where serial=" + Num(Payee), App.DataName);
            if (ptype == "") ptype = "0";
            
            // The column list and the value list must stay in the same order. Text columns are
            // quoted through Esc and numbers pass through Num.
            string str = "insert into " + Table + "(";
            str += "id,ref,code,pdesc,[date],payee,branch,type,comment,total,amount,area,sales,store,curr,rate,discp,discv,staxp,staxv,ataxp,ataxv,dtaxp,dtaxv,credit,deposit,freight,freighte,customs,clear,others,lc,[day],[month],std,paid,[time],shift,pay,tax,health,labour,bank,move";
            str += ") values(";
            str += Num(Id) + "," + Num(Ref) + ",'"+Esc(Code)+"','" + Esc(Pdesc) + "','" + Esc(Date) + "'," + Num(Payee) + "," + Num(Branch) + "," + Num(Itype) + ",'" + Esc(Comment) + "'," + Num(Total) + "," + Num(Amount) + "," + Num(Area) + "," + Num(Sales) + "," + Num(Store) + "," + Num(Curr) + "," + Num(Rate) + "," + Num(Discp) + "," + Num(Discv) + "," + Num(Staxp) + "," + Num(Staxv) + "," + Num(Ataxp) + "," + Num(Ataxv) + "," + Num(Dtaxp) + "," + Num(Dtaxv) + "," + Num(Credit) + "," + Num(Deposit) + "," + Num(Freight) + "," + Num(Freighte) + "," + Num(Customs) + "," + Num(Clear) + "," + Num(Others) + "," + Num(Lc) + "," + Num(Day) + "," + Num(Month) + ",'" + Esc(Std) + "'," + Num(this.Paid) + ",'"+Esc(this.Time)+"'," + Num(Shift)+"," + Num(ptype) + "," + Num(Tax) + "," + Num(Health) + "," + Num(Labour) + "," + Num(Bank) + "," + Num(Move);
            str += ")";
            Xs.Add(str);

            // The user and other columns are set by a separate update, and only when someone is
            // logged in.
            if (App.CurUser != null)
            {
                str = "update " + Table + " set [user]=" + Num(App.CurUser.Serial) + ",[other]=" + Num(Other) + " where ref=" + Num(Ref) + " and id=" + Num(Id);
                Xs.Add(str);
            }

            // taxx is written only when it is not "0".
            if (Taxx != "0")
            {
                str = "update " + Table + " set taxx=" + Num(Taxx) + " where ref=" + Num(Ref) + " and id=" + Num(Id);
                Xs.Add(str);
            }

            if(Lc=="1")
            {
                str = "update " + Table + " set bank="+Num(Bank)+",health="+Num(Health)+",labour="+Num(Labour)+" where ref=" + Num(Ref) + " and id=" + Num(Id);
                Xs.Add(str);
            }

            // Each line inherits the header's ids, dates, payee, salesman, currency and area. A
            // line store of "0" or empty takes the header store. Fprice and Pricele of "0" default
            // to the line price.
            for (int index = 0; index < Items.Count; index++)
            {
                Items[index].Id = Id;
                Items[index].Ref = Ref;
                Items[index].Date = Date;
                Items[index].Payee = Payee;
                if (Items[index].Store == "0" || Items[index].Store == "") Items[index].Store = Store;
                Items[index].Sales = Sales;
                Items[index].Lc = Lc;
                Items[index].Curr = Curr;
                Items[index].Rate = Rate;
                Items[index].Day = Day;
                Items[index].Month = Month;
                Items[index].Std = Std;
                Items[index].Area = Area;
                if (Items[index].Fprice == "0") Items[index].Fprice = Items[index].Price;
                if (Items[index].Pricele == "0") Items[index].Pricele = Items[index].Price;
                str = "insert into " + Tabled + "(";
                str += ItemDets.Fields();
                // The batch column and its value are added together, only for a non-empty batch,
                // so the two lists stay aligned.
                if (Items[index].Batch != "") str += ",batch";
                str += ") values(";
                str += Items[index].Values();
                if (Items[index].Batch != "") str += ",'" + Esc(Items[index].Batch) + "'";
                str += ")";
                Xs.Add(str);
            }        
     
            // For an edit, Business.DeleteInvoice is called with the kept ref before the new rows
            // are executed.
            if (Edit)
                Business.DeleteInvoice(Ref, Id, Type, 1, UseMonth);

            DataAccess.Exec(Xs, DbName);

            // This runs after the batch, so it sees the rows just inserted, with the invoice's
            // currency and rate.
            Business.UpdateInvoice(Ref, Id, Type, UseMonth, Curr, Rate);

            // A non-zero deposit creates a payment that carries the invoice's payee, dates and
            // currency, and its comment names this ref. An invoice of Itype "2" gives the payment
            // Ptype "2".
            if (Deposit!="0")
            {
                Pay c = new Pay(Type,DbName);
                c.Ref = PayRef;
                c.Id = PayId;
                c.Type = Type;
                c.Payee = Payee;
                c.Pdescx = Pdesc;
                c.Date = Date;
                c.Sales = Sales;
                c.Area = Area;
                string em = Dictionary.GetProgLabel("withinvoice") + Ref;
                c.Comment = em;
                c.Inv = Ref;
                c.InvId = Id;
                c.Amount = Deposit;
                c.Curr = Curr;
                c.Rate = Rate;
                if (Itype == "2") c.Ptype = "2";
                c.Save();
                // c.Ref is read after c.Save() has run. This update goes to App.TransName rather
                // than DbName.
                DataAccess.Exec("update " + Table + " set pay=" + Num(c.Ref) + ",payid=" + Num(PayId) + ",other=" + Num(Other) + " where ref=" + Num(Ref) + " and id=" + Num(Id), App.TransName);                
            }

            // Code 53 with the invoice type, id, ref and description. log is "1" for new and "2"
            // otherwise.
            LogAction.Add("53", Type.ToString(), Id, Ref, Pdesc, log);
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Lines are filtered by this id and the current user's serial, or "0" with no user, and
        /// ordered by serial. Empty Price and Total become "0" before formatting with App.Format.
        /// Day, Month and Std are set blank.
        /// </summary>
        public static List<TempItemDets> GetTemp(string Id)
        {
            string UserId = "0";
            if (App.CurUser != null) UserId = App.CurUser.Serial;
            List<TempItemDets> Result = new List<TempItemDets>();
            string Fields = "id,ref,item,descx,iref,qty,price,total,store,bonus,expire,payee,[date],sales,userd,serial,prom,fprice,ordref,prop,unit";
            List<List<string>> Ids = DataAccess.ExecQuary("select " + Fields + " from invd where Id=" + Id + " and userd='" + UserId + "' order by serial", App.PrnName);
            for (int index = 1; index < Ids.Count; index++)
            {
                TempItemDets c = new TempItemDets();
                c.Id = Ids[index][0];
                c.Ref = Ids[index][1];
                c.Item = Ids[index][2];
                c.Descx = Ids[index][3];
                c.Iref = Ids[index][4];
                c.Qty = Ids[index][5];
                c.Price = Ids[index][6];
                c.Total = Ids[index][7];
                if (c.Price == "") c.Price = "0";
                if (c.Total == "") c.Total = "0";
                c.Price = double.Parse(c.Price).ToString(App.Format);
                c.Total = double.Parse(c.Total).ToString(App.Format);
                c.Store = Ids[index][8];
                c.Bonus = Ids[index][9];
                c.Expire = Ids[index][10];
                c.Payee = Ids[index][11];
                c.Date = Ids[index][12];
                c.Day = "0";
                c.Month = "0";
                c.Std = "";
                c.Sales = Ids[index][13];
                c.Userd=Ids[index][14];
                c.Serial = Ids[index][15];
                c.Prom = Ids[index][16];
                c.Fprice = Ids[index][17];
                c.Ordref = Ids[index][18];
                c.Prop = Ids[index][19];
                c.Unit = Ids[index][20];
                Result.Add(c);
            }
            return Result;
        }

        /// <summary>
        /// Header fields are overwritten only by non-empty values, so defaults such as "0" survive
        /// empty columns. When no header row matches, Ref and Id keep their earlier values, and the
        /// line query below uses those instead of rf and id.
        /// </summary>
        public void GetTrans(string rf,string id)
        {
            string Wd = ""; if (UseMonth != "0") Wd = " and month(date)=" + UseMonth;
            string Fields = "ref,code,pdesc,date,payee,type,comment,total,amount,area,sales,store,curr,rate,discp,discv,staxp,staxv,ataxp,ataxv,dtaxp,dtaxv,credit,deposit,branch,freight,customs,clear,others,other,tax,health,labour,bank,freighte,move";
            
            List<List<string>> Ids = DataAccess.ExecQuary("select " + Fields + " from "+Table+" where ref=" + rf + " and id=" + id+ Wd, DbName);
            if (Ids.Count > 1)
            {
                Id = id;
                Ref = Ids[1][0];
                Code = Ids[1][1];
                Pdesc = Ids[1][2];
                Date = Ids[1][3];
                Payee = Ids[1][4];
                // Pcode and Sdesc are looked up from the enterprise records of the payee and the
                // salesman.
                Pcode = DataAccess.ExecVal("select ref from enterprise where serial=" + Ids[1][4], App.DataName);
                if (Ids[1][5] != "") Itype = Ids[1][5];
                Comment = Ids[1][6];
                Total = Ids[1][7];
                Amount = Ids[1][8];
                if (Ids[1][9] != "") Area = Ids[1][9];
                if (Ids[1][10] != "") Sales = Ids[1][10];
                Sdesc = DataAccess.ExecVal("select descx from enterprise where serial=" + Ids[1][10], App.DataName);
                Store = Ids[1][11];
                if (Ids[1][12] != "") Curr = Ids[1][12];
                if (Ids[1][13] != "") Rate = Ids[1][13];
                if (Ids[1][14] != "") Discp = Ids[1][14];
                if (Ids[1][15] != "") Discv = Ids[1][15];
                if (Ids[1][16] != "") Staxp = Ids[1][16];
                if (Ids[1][17] != "") Staxv = Ids[1][17];
                if (Ids[1][18] != "") Ataxp = Ids[1][18];
                if (Ids[1][19] != "") Ataxv = Ids[1][19];
                if (Ids[1][20] != "") Dtaxp = Ids[1][20];
                if (Ids[1][21] != "") Dtaxv = Ids[1][21];
                if (Ids[1][22] != "") Credit = Ids[1][22];
                if (Ids[1][23] != "") Deposit = Ids[1][23];
                if (Ids[1][24] != "") Branch = Ids[1][24];
                if (Ids[1][25] != "") Freight = Ids[1][25];
                if (Ids[1][26] != "") Customs = Ids[1][26];
                if (Ids[1][27] != "") Clear = Ids[1][27];
                if (Ids[1][28] != "") Others = Ids[1][28];
                if (Ids[1][29] != "") Other = Ids[1][29];
                if (Ids[1][30] != "") Tax = Ids[1][30];
                if (Ids[1][31] != "") Health = Ids[1][31];
                if (Ids[1][32] != "") Labour = Ids[1][32];
                if (Ids[1][33] != "") Bank = Ids[1][33];
                if (Ids[1][34] != "") Freighte = Ids[1][34];
                if (Ids[1][35] != "") Move = Ids[1][35];
                // Taxx, Other and CashId come from separate queries. Other read here replaces the
                // value taken above. CashId becomes the stored payid even when that is empty.
                Taxx = DataAccess.ExecVal("select taxx from "+Table+" where ref=" + Ref + " and id=" + Id, DbName);
                if (Taxx == "") Taxx = "0";
                Other = DataAccess.ExecVal("select other from " + Table + " where ref=" + Ref + " and id=" + Id, DbName);
                if (Other == "") Other = "0";
                CashId = DataAccess.ExecVal("select payid from " + Table + " where ref=" + Ref + " and id=" + Id, DbName);
            }

            Items = new List<ItemDets>();
            // Indexes below are positions in ItemDets.Fields() followed by the appended batch
            // column. A change to that column list shifts every one of them.
            Ids = DataAccess.ExecQuary("select " + ItemDets.Fields() + ",batch from " + Tabled + " where ref=" + Ref + " and id=" + Id + Wd, DbName);
            for (int index = 1; index < Ids.Count; index++)
            {
                ItemDets Itemx = new ItemDets();
                Itemx.Id = Ids[index][0];
                Itemx.Ref = Ids[index][1];
                Itemx.Item = Ids[index][2];
                Itemx.Descx = Ids[index][3];
                // An empty description or item ref is filled from the item's enterprise record.
                if(Itemx.Descx=="" || Itemx.Descx==null)
                {
                    Itemx.Descx=DataAccess.ExecVal("select descx from enterprise where serial=" + Itemx.Item, App.DataName);
                }
                Itemx.Iref = Ids[index][4];
                if (Itemx.Iref == "")
                {
                    Itemx.Iref = DataAccess.ExecVal("select ref from enterprise where serial=" + Itemx.Item, App.DataName);
                }
                Itemx.Qty = Ids[index][5];
                Itemx.Price = Ids[index][6];
                // Non-empty values only replace the ItemDets defaults.
                if (Ids[index][7] != "") Itemx.Fprice = Ids[index][7];
                if (Ids[index][8] != "") Itemx.Netprice = Ids[index][8];
                if (Ids[index][9] != "") Itemx.Pricele = Ids[index][9];
                if (Ids[index][10] != "") Itemx.Expense = Ids[index][10];
                if (Ids[index][11] != "") Itemx.Discp = Ids[index][11];
                if (Ids[index][12] != "") Itemx.Discv = Ids[index][12];
                if (Ids[index][13] != "") Itemx.Total = Ids[index][13];
                Itemx.Store = Ids[index][14];
                if (Ids[index][15] != "") Itemx.Ord = Ids[index][15];
                if (Ids[index][16] != "") Itemx.Ordref = Ids[index][16];
                if (Ids[index][17] != "") Itemx.Bord = Ids[index][17];
                if (Ids[index][18] != "") Itemx.Bonus = Ids[index][18];
                if (Ids[index][19] != "") Itemx.Expire = Ids[index][19];
                Itemx.Payee = Ids[index][20];
                Itemx.Date = Ids[index][21];
                if (Ids[index][22] != "") Itemx.Taxp = Ids[index][22];
                if (Ids[index][23] != "") Itemx.Tax = Ids[index][23];
                if (Ids[index][24] != "") Itemx.Tax3 = Ids[index][24];
                if (Ids[index][25] != "") Itemx.Sales = Ids[index][25];
                if (Ids[index][26] != "") Itemx.Disc1 = Ids[index][26];
                if (Ids[index][27] != "") Itemx.Disc2 = Ids[index][27];
                if (Ids[index][34] != "") Itemx.Prop = Ids[index][34];
                if (Ids[index][35] != "") Itemx.Unit = Ids[index][35];
                if (Ids[index][37] != "") Itemx.Basic = Ids[index][37];
                if (Ids[index][40] != "") Itemx.Ordid = Ids[index][40];
                Items.Add(Itemx);
                // Batch is read from the column appended after ItemDets.Fields().
                Itemx.Batch = Ids[index][43];
                Itemx.Unitd = Ids[index][41];
            }
        }
    }

}
