/*
 * Holds one transaction line or header as string fields and turns those fields into SQL insert
 * text. ItemDets copies a grid row into its fields and back by matching column names. Its Fields
 * and Values give column and value lists in the same order, and TempItemDets.SaveTemp joins them
 * into an insert on invd. OfrDets and OrdDets give the same Fields/Values pair for their detail
 * tables. Offer chooses its tables from a type code, saves a header plus one detail row per item
 * in a single DataAccess.Exec call, and reads them back in GetTrans.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QuaneNix {
    /// <summary>
    /// One item line. Each field holds the literal text that Values() places into SQL. Numeric
    /// fields default to "0" and Rate to "1", so a line that never sets them still produces a valid
    /// number.
    /// </summary>
    public class ItemDets {

        public string Id;
        public string Ref;
        public string Item;
        public string Descx;
        public string Iref;
        public string Qty;
        public string Price;
        public string Fprice = "0";
        public string Netprice = "0";
        public string Pricele = "0";
        public string Expense = "0";
        public string Discp = "0";
        public string Discv = "0";
        public string Total = "0";
        public string Store = "0";
        public string Ord = "0";
        public string Ordref = "0";
        public string Ordid = "0";
        public string Noteref = "0";
        public string NoteId = "0";
        public string Bord = "0";
        public string Bonus = "0";
        /// <summary>
        /// Set when the object is constructed, in App.DateFormat, so an expiry never read from the
        /// grid or database is the creation time.
        /// </summary>
        public string Expire = System.DateTime.Now.ToString(App.DateFormat);
        public string Payee = "0";
        public string Date;
        public string Taxp = "0";
        public string Tax = "0";
        public string Tax3 = "0";
        public string Sales = "0";
        public string Disc1 = "0";
        public string Disc2 = "0";
        public string Lc = "0";
        public string Curr = "0";
        public string Rate = "1";
        public string Day;
        public string Month;
        public string Std;
        public string Loan = "0";
        public string Prop = "0";
        public string Unit = "0";
        public string Area = "0";
        public string Basic = "0";
        /// <summary>
        /// Batch and Unitd default to empty rather than "0" because Values() writes Unitd as a
        /// quoted text value.
        /// </summary>
        public string Batch = "";
        public string Unitd = "";


        // save current row
        public static void SaveRow(DataGridView grd, ItemDets itd, int r) {
            // Copies row r into itd by column name. A cell that is null or blank leaves the
            // field's existing value, which is the constructor default on a fresh object. Columns
            // with no case here are ignored.
            for (int i = 0; i < grd.Columns.Count; i++) {
                if (grd.Rows[r].Tag != null) {
                    // The row Tag holds the item serial that LoadRow stored. Loan is set from the
                    // item's itype only when that lookup returns non-empty text.
                    itd.Item = grd.Rows[r].Tag.ToString(); string ty = DataAccess.ExecVal("select itype from item where serial=" + itd.Item, App.DataName);
                    if (ty != "") itd.Loan = ty;
                }
                if (grd.Rows[r].Cells[i].Value != null && grd.Rows[r].Cells[i].Value.ToString() != "") {
                    switch (grd.Columns[i].Name) {
                        case "iref": itd.Iref = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "descx": itd.Descx = grd.Rows[r].Cells[i].Value.ToString(); break;

                        case "price": itd.Price = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "fprice": itd.Fprice = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "netprice": itd.Netprice = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "pricele": itd.Pricele = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "expense": itd.Expense = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "qty": itd.Qty = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "bonus": itd.Bonus = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "total": itd.Total = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "ord": itd.Ord = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "ordref": itd.Ordref = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "bord": itd.Bord = grd.Rows[r].Cells[i].Value.ToString(); break;
                        // DateTime.Parse uses the current culture, then the value is rewritten in
                        // App.DateFormat. Text that does not parse as a date throws
                        // FormatException and stops the copy partway through.
                        case "expire": if (grd.Rows[r].Cells[i].Value != null) itd.Expire = DateTime.Parse(grd.Rows[r].Cells[i].Value.ToString()).ToString(App.DateFormat); break;
                        case "tax": itd.Tax = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "tax3": itd.Tax3 = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "taxp": itd.Taxp = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "disc1": itd.Disc1 = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "disc2": itd.Disc2 = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "discv": itd.Discv = grd.Rows[r].Cells[i].Value.ToString(); break;
                        case "discp": itd.Discp = grd.Rows[r].Cells[i].Value.ToString(); break;
                        // Store takes the serial kept in the cell Tag, not the displayed
                        // enterprise name, which LoadRow places in Value.
                        case "store":
                            if (grd.Rows[r].Cells[i].Tag != null) {
                                itd.Store = grd.Rows[r].Cells[i].Tag.ToString();
                            }
                            break;
                    }
                }
            }
        }

        // load last row
        public static void LoadRow(DataGridView grd, ItemDets itd) {
            // Adds a new row at the end of the grid and scrolls to it, so each call shows the line
            // it has just loaded.
            int r = grd.Rows.Add();
            grd.FirstDisplayedScrollingRowIndex = r;

            for (int i = 0; i < grd.Columns.Count; i++) {
                // Keeps the item serial on the row so SaveRow can read it back from the row Tag.
                grd.Rows[r].Tag = itd.Item;
                switch (grd.Columns[i].Name) {
                    case "iref": grd.Rows[r].Cells[i].Value = itd.Iref; break;
                    case "descx":
                        string ps = "";
                        // When a property ref is set, its pdatad description is added after two
                        // spaces. The combined text goes into descx.
                        if (itd.Prop != "0") ps = "  " + DataAccess.ExecVal("select descx from pdatad where ref=" + itd.Prop, App.DataName);
                        grd.Rows[r].Cells[i].Value = itd.Descx + ps; break;

                    case "price": grd.Rows[r].Cells[i].Value = itd.Price; break;
                    case "fprice": grd.Rows[r].Cells[i].Value = itd.Fprice; break;
                    case "netprice": grd.Rows[r].Cells[i].Value = itd.Netprice; break;
                    case "pricele": grd.Rows[r].Cells[i].Value = itd.Pricele; break;
                    case "expense": grd.Rows[r].Cells[i].Value = itd.Expense; break;
                    case "qty": grd.Rows[r].Cells[i].Value = itd.Qty; break;
                    case "bonus": grd.Rows[r].Cells[i].Value = itd.Bonus; break;
                    case "total": grd.Rows[r].Cells[i].Value = itd.Total; break;
                    case "ord": grd.Rows[r].Cells[i].Value = itd.Ord; break;
                    case "ordref": grd.Rows[r].Cells[i].Value = itd.Ordref; break;
                    case "bord": grd.Rows[r].Cells[i].Value = itd.Bord; break;
                    case "expire": grd.Rows[r].Cells[i].Value = App.AdjustDate(itd.Expire); break;
                    case "tax": grd.Rows[r].Cells[i].Value = itd.Tax; break;
                    case "tax3": grd.Rows[r].Cells[i].Value = itd.Tax3; break;
                    case "taxp": grd.Rows[r].Cells[i].Value = itd.Taxp; break;
                    // A column named "disc" shows the percentage discount, the same value as
                    // "discp".
                    case "disc": grd.Rows[r].Cells[i].Value = itd.Discp; break;
                    case "disc1": grd.Rows[r].Cells[i].Value = itd.Disc1; break;
                    case "disc2": grd.Rows[r].Cells[i].Value = itd.Disc2; break;
                    case "discv": grd.Rows[r].Cells[i].Value = itd.Discv; break;
                    case "discp": grd.Rows[r].Cells[i].Value = itd.Discp; break;
                    // The Tag keeps the store serial for SaveRow, and Value shows the enterprise
                    // description looked up by that serial.
                    case "store": grd.Rows[r].Cells[i].Tag = itd.Store;
                        grd.Rows[r].Cells[i].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + itd.Store, App.DataName);
                        break;
                    case "batch": grd.Rows[r].Cells[i].Value = itd.Batch; break;
                    case "unit": grd.Rows[r].Cells[i].Value = itd.Unitd; break;
                }
            }
        }

        /// <summary>
        /// The column order must match Values() position for position, because the insert pairs
        /// columns and values by position. The bracketed names are quoted identifiers.
        /// </summary>
        public static string Fields() {
            string flds =
                "id,ref,item,descx,iref,qty,price,fprice,netprice,pricele,expense,discp,discv,total,store,ord,ordref,bord,bonus,expire,payee,[date],taxp,tax,tax3,sales"
                + ",disc1,disc2,lc,curr,rate,[day],[month],std,prop,[unit],area,basic,noteref,noteid,ordid,unitd,loan";

            return flds;
        }

        /// <summary>
        /// Builds the value list in Fields() order. Text fields are passed through SqlText and
        /// wrapped in single quotes. Qty and Price go through SqlNum, so an empty or non-numeric
        /// quantity or price throws FormatException before any SQL is built. Every other numeric
        /// field is inserted as it stands and must already hold numeric text.
        /// </summary>
        public string Values() {

            // Only an empty Expire is replaced with the current time. A grid that left it
            // unchanged keeps the constructor default.
            if (Expire == "") Expire = System.DateTime.Now.ToString(App.DateFormat);

            string vals
                = Id + "," + Ref + "," + Item + ",'" + SqlText(Descx) + "','" + SqlText(Iref) + "'," + SqlNum(Qty) + "," + SqlNum(Price)
                + "," + Fprice + "," + Netprice
                + "," + Pricele + "," + Expense + "," + Discp + "," + Discv
                + "," + Total + "," + Store + "," + Ord + "," + Ordref + "," + Bord + "," + Bonus + ",'" + SqlText(Expire) + "'," + Payee
                + ",'" + SqlText(Date) + "'," + Taxp + "," + Tax + "," + Tax3 + "," + Sales
                + "," + Disc1 + "," + Disc2 + "," + Lc + "," + Curr + "," + Rate + "," + Day + "," + Month + ",'" + SqlText(Std) + "'"
                + "," + Prop + "," + Unit + "," + Area + "," + Basic + "," + Noteref + "," + NoteId + "," + Ordid
                + ",'" + SqlText(Unitd) + "'," + Loan;

            return vals;

        }

        /// <summary>
        /// Doubles each single quote so the text fits inside a quoted SQL literal; for example,
        /// it's becomes it''s. Null is returned unchanged, and concatenation turns it into nothing,
        /// so the slot becomes ''.
        /// </summary>
        private static string SqlText(string s) {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Float, which accepts a sign, a
        /// decimal point, an exponent and surrounding spaces, but no thousands separator. "1e3"
        /// returns "1000", while "2,5" and "" throw. The "R" format writes the number back with
        /// invariant formatting.
        /// </summary>
        private static string SqlNum(string s) {
            double d;
            if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) || double.IsNaN(d) || double.IsInfinity(d))
                throw new FormatException();
            return d.ToString("R", CultureInfo.InvariantCulture);
        }

    }

    /// <summary>
    /// A line written to invd, with the user, serial and prom values that SaveTemp adds after the
    /// base columns.
    /// </summary>
    public class TempItemDets : ItemDets {
        public string Serial;
        public string Userd = "";
        public string Prom = "0";
        public string Oqty = "1";

        public TempItemDets() { }

        /// <summary>
        /// Inserts this line into invd in the App.PrnName database, with userd, serial and prom
        /// added after the base columns.
        /// </summary>
        public void SaveTemp() {

            // An empty Userd becomes "0", and "0" is then replaced by the logged-in user's serial
            // when there is one. An explicit non-zero Userd is kept.
            if (Userd == "") Userd = "0";
            
            if (App.CurUser != null && Userd == "0") Userd = App.CurUser.Serial;

            string flds = "insert into invd(" + Fields() + ",userd,serial,prom)";
            flds += " values(" + Values() + ",'" + SqlText(Userd) + "'," + Serial + "," + Prom + ")";

            DataAccess.Exec(flds, App.PrnName);
        }

        /// <summary>
        /// A separate copy, because the base class helper is private and not visible here.
        /// </summary>
        private static string SqlText(string s) {
            return s == null ? s : s.Replace("'", "''");
        }
    }

    /// <summary>
    /// One line of an offer, stored in pofferd or sofferd. Fields and Values list the same columns
    /// in the same order.
    /// </summary>
    public class OfrDets {

        public string Id;
        public string Ref;
        public string Item;
        public string Descx;
        public string Qty = "0";
        public string Price = "0";
        public string Done = "0";
        public string Total = "0";
        public string Payee = "0";
        public string Date;
        public string Fprice = "0";
        public string Disc = "0";
        public string Oprice = "0";
        public string Cqty = "0";
        public string Ddate;
        public string Curr = "0";
        public string Rate = "1";
        public string Day;
        public string Month;
        public string Std;
        public string Prop = "0";
        public string Unit = "0";

        public static string Fields() {

            string flds = "id,ref,item,descx,qty,cqty,price,fprice,disc,oprice,done,total,payee,[date],ddate,curr,rate,[day],[month],std,prop,[unit]";

            return flds;
        }

        /// <summary>
        /// Only Descx, Date, Ddate and Std are quoted and escaped. Every other field goes in as it
        /// stands and must already hold numeric text.
        /// </summary>
        public string Values() {

            string vals
                = Id + "," + Ref + "," + Item + ",'" + SqlText(Descx) + "'," + Qty + "," + Cqty + "," + Price 
                + "," + Fprice + "," + Disc + "," + Oprice + "," + Done
                + "," + Total + "," + Payee + ",'" + SqlText(Date) + "','" + SqlText(Ddate) + "'," + Curr + "," + Rate + "," + Day + "," + Month + ",'" + SqlText(Std) + "',"
                + Prop + "," + Unit;

            return vals;

        }

        private static string SqlText(string s) {
            return s == null ? s : s.Replace("'", "''");
        }

    }

    /// <summary>
    /// One order line. Its Fields and Values follow the same column order, including the offer,
    /// project and batch links.
    /// </summary>
    public class OrdDets {

        public string Id;
        public string Ref;
        public string Item;
        public string Descx;
        public string Qty;
        public string Cqty = "0";
        public string Price;
        public string Done = "0";
        public string Total = "0";
        public string Payee = "0";
        public string Date;
        public string Ddate;
        public string Curr = "0";
        public string Rate = "1";
        public string Day;
        public string Month;
        public string Std;
        public string Prop = "0";
        public string Unit = "0";
        public string Ofr = "0";
        public string OfrId = "0";
        public string OfrQty = "0";
        public string BkOfr = "0";
        public string Flag = "0";
        public string Proj = "0";
        public string ProjId = "0";
        public string Phase = "0";
        public string Batch = "";
        public string Expire = "";

        public static string Fields() {

            string flds = "id,ref,item,descx,qty,cqty,price,done,total,payee,[date],ddate,curr,rate,[day],[month],std,prop,[unit]"
            + ",ofr,ofrid,ofrqty,bkofr,flag,proj,projid,phase,batch,expire";

            return flds;
        }

        public string Values() {
            // Expire is normalised in place. Null or empty becomes now, and any other text is
            // parsed and rewritten in App.DateFormat, so text that is not a date throws before the
            // value list is built.
            if (Expire == null || Expire == "") Expire = DateTime.Now.ToString(App.DateFormat); else Expire = DateTime.Parse(Expire).ToString(App.DateFormat);
            string vals
                = Id + "," + Ref + "," + Item + ",'" + SqlText(Descx) + "'," + Qty + "," + Cqty + "," + Price 
                + "," + Done + "," + Total + "," + Payee + ",'" + SqlText(Date) + "','" + SqlText(Ddate) + "'," + Curr + "," + Rate + "," + Day + "," + Month + ",'" + SqlText(Std) + "',"
                + Prop + "," + Unit
                + "," + Ofr + "," + OfrId + "," + OfrQty + "," + BkOfr
                + "," + Flag + "," + Proj + "," + ProjId + "," + Phase
                + ",'" + SqlText(Batch) + "','" + SqlText(Expire) + "'";

            return vals;

        }

        private static string SqlText(string s) {
            return s == null ? s : s.Replace("'", "''");
        }

    }

    /// <summary>
    /// An offer header that owns its list of OfrDets lines and the names of the tables it is saved
    /// in.
    /// </summary>
    public class Offer {

        public int Type;
        public string Table;
        public string Tabled;
        public string DbName;
        public string Id = "0";
        public string Ref;
        public string Payee = "0";
        public string Date;
        public string Odate;
        public string Ddate;
        public string Total = "0";
        public string Amount = "0";
        public string Comment;
        public string Sales = "0";
        public string Curr = "0";
        public string Rate = "1";
        public string Discp = "0";
        public string Discv = "0";
        public string Staxp = "0";
        public string Staxv = "0";
        public string Branch = "0";
        public string Time;
        public string Day;
        public string Month;
        public string Std;
        public string Freight = "0";

        public List<OfrDets> Items;

        /// <summary>
        /// Types 1 and 2 use poffer/pofferd, and types 3 and 4 use soffer/sofferd. Any other type
        /// leaves Table and Tabled null.
        /// </summary>
        public Offer(int type, string dbname) {
            Type = type;
            DbName = dbname;

            switch (Type) {
                case 1:
                case 2:
                    Table = "poffer";
                    Tabled = "pofferd";
                    break;
                case 3:
                case 4:
                    Table = "soffer";
                    Tabled = "sofferd";
                    break;
            }
            Items = new List<OfrDets>();
        }

        /// <summary>
        /// Returns the offer lines for this payee that still have an open quantity, qty-done-cqty.
        /// For example, qty 10, done 3 and cqty 2 leave 5. Row index 0 of the result is skipped, as
        /// in GetTrans.
        /// </summary>
        public static List<Item> GetOfferItems(string payee, string table) {
            List<Item> itm = new List<Item>();

            List<List<string>> offr = DataAccess.ExecQuary("select item,qty-done-cqty,price,ref from " + table + " where qty-done-cqty>0 and payee=" + payee, App.TransName);

            for (int i = 1; i < offr.Count; i++) {

                // Only items whose GetBalA balance is above zero are kept. An empty or "0" balance
                // is treated as zero and not parsed.
                string bl = Item.GetBalA(offr[i][0]);

                double b = 0;
                if (bl != "" && bl != "0") b = double.Parse(bl);

                if (b > 0) {
                    // The Item is reused to carry offer data: Qty is set to the open quantity,
                    // Price to the offer price, and Serial to the offer ref.
                    Item it = Item.GetBySerial(offr[i][0]);
                    it.Qty = offr[i][1];
                    it.Price = offr[i][2];
                    it.Serial = offr[i][3];
                    itm.Add(it);
                }

            }

            return itm;
        }

        /// <summary>
        /// Saves the header and its lines. oper is "2" when Ref is not an empty string, otherwise
        /// "1", and it is passed to the log.
        /// </summary>
        public void Save(string PayRef,string PayId) {

            string oper = "1";
            if (Ref != "") oper = "2";

            if (Odate == null) Odate = Date;
            if (Ddate == null) Ddate = Date;

            List<string> strs = new List<string>();

            // An existing offer is deleted through Business.DeleteOffer and then inserted again
            // under the same Ref. A new offer gets max(ref)+1 for this Id, or 1 when none exists;
            // for example, a highest ref of 41 gives 42.
            if (Ref != "" && Ref != null) Business.DeleteOffer(Ref, Id, Type, 1);
            else {
                Ref = "1";
                string lid = DataAccess.ExecVal("select max(ref) from " + Table + " where id=" + Id, App.TransName);
                if (lid != "") Ref = (int.Parse(lid) + 1).ToString();
            }

            string[] ds; string day, month;
            // Date is split on "/". With dd/MM/yyyy the first part is the day; with any other
            // format the first part is taken as the month. Std is the month then the day, each
            // padded to two digits, so day "5" and month "3" give "0305".
            if (App.DateFormat == "dd/MM/yyyy") {
                ds = Date.Split(char.Parse("/"));
                Day = ds[0]; Month = ds[1];
            }
            else {
                ds = Date.Split(char.Parse("/"));
                Day = ds[1]; Month = ds[0];
            }
            day = Day; if (day.Length == 1) day = "0" + day;
            month = Month; if (month.Length == 1) month = "0" + month;
            Std = month + day;

            string flds = "insert into " + Table + "(";
                flds += "id,ref,[date],odate,ddate,payee,branch,comment,total,amount,sales,curr,rate,discp,discv,staxp,staxv,[day],[month],std,[time]";
                flds += ") values("
                + Id + "," + Ref + ",'" + SqlText(Date) + "','" + SqlText(Odate) + "','" + SqlText(Ddate) + "'," + Payee + "," + Branch + ",'" + SqlText(Comment) + "'," + Total + "," + Amount + "," + Sales + "," + Curr + "," + Rate + "," + Discp + "," + Discv + "," + Staxp + "," + Staxv 
                 + "," + Day + "," + Month + ",'" + SqlText(Std) + "','" + SqlText(Time) + "'" ;
                flds += ")";
                strs.Add(flds);

            // Each line takes its Id, Ref, date, payee, currency, rate and day fields from the
            // header before Values() runs, so header and lines share the same key and dates.
            for (int i = 0; i < Items.Count; i++) {
                Items[i].Id = Id;
                Items[i].Ref = Ref;
                Items[i].Date = Date; Items[i].Payee = Payee; Items[i].Curr = Curr;
                Items[i].Rate = Rate;
                Items[i].Day = Day; Items[i].Month = Month; Items[i].Std = Std;
                Items[i].Ddate = Ddate;

                flds = "insert into " + Tabled + "(";
                flds += OfrDets.Fields();
                flds += ") values(";
                flds += Items[i].Values();
                flds += ")"; ;

                strs.Add(flds);
            }

            // All statements, header first, are passed in one call to the DbName database.
            DataAccess.Exec(strs, DbName);

            // Logs under action code "99", with the offer type, Id, Ref and oper.
            LogAction.Add("99", Type.ToString(), Id, Ref, "", oper);

        }

        private static string SqlText(string s) {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// The Id parameter, not the Id field, filters both queries, and the field is left
        /// unchanged. When no header row is found, the header fields keep their current values and
        /// the lines are loaded with the current Ref.
        /// </summary>
        public void GetTrans(string rf, string Id) {

            string flds = "ref,date,odate,ddate,payee,comment,total,amount,sales,curr,rate,discp,discv,staxp,staxv,branch,time";

            List<List<string>> Ts = DataAccess.ExecQuary("select " + flds + " from " + Table + " where ref=" + rf + " and id=" + Id, DbName);

            if (Ts.Count > 1) {
                Ref = Ts[1][0];
                Date = Ts[1][1];
                Odate = Ts[1][2];
                Ddate = Ts[1][3];
                Payee = Ts[1][4];
                Comment = Ts[1][5];
                Total = Ts[1][6];
                Amount = Ts[1][7];
                Sales = Ts[1][8];
                Curr = Ts[1][9];
                Rate = Ts[1][10];
                Discp = Ts[1][11];
                Discv = Ts[1][12];
                Staxp = Ts[1][13];
                Staxv = Ts[1][14];
                Branch = Ts[1][15];
                Time = Ts[1][16];
            }

            Items = new List<OfrDets>();
            // Item columns come back in OfrDets.Fields() order, so the indices below follow that
            // list. Columns after payee are read but not copied, so those fields keep their
            // OfrDets defaults.
            List<List<string>> Itms = DataAccess.ExecQuary("select " + OfrDets.Fields() + " from " + Tabled + " where ref=" + Ref + " and id=" + Id, DbName);

            for (int i = 1; i < Itms.Count; i++) {

                OfrDets o = new OfrDets();
                o.Id = Itms[i][0];
                o.Ref = Itms[i][1];
                o.Item = Itms[i][2];
                o.Descx = Itms[i][3];
                o.Qty = Itms[i][4];
                o.Cqty = Itms[i][5];
                o.Price = Itms[i][6];
                o.Fprice = Itms[i][7];
                o.Disc = Itms[i][8];
                o.Oprice = Itms[i][9];
                o.Done = Itms[i][10];
                o.Total = Itms[i][11];
                o.Payee = Itms[i][12];

                Items.Add(o);
            }

        }
    }

}
