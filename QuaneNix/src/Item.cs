using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The record that combos, lists and screens pass around (an enterprise row: serial, ref,
    /// description, with the price, quantity and other values the screen puts on it), and the
    /// enterprise, balance and price helpers of the stock and accounts.
    /// A lookup that finds nothing leaves Serial null and Descx empty.
    /// </summary>
    public class Item
    {
        public string Serial;
        public string Ref;
        public string Descx = "";
        public string Code;
        public string Type;
        public string Price;
        public string Qty;
        public string Total;
        public string Way;
        public string Disc1;
        public string Disc2;
        public string Limit = "";
        public string Credit;
        public string Flag;
        public string Stax;
        public string Sprice;
        public string Sprice1;
        public string Pprice;
        public string Pprice1;
        public string Uprice;

        public Item()
        {
        }

        public Item(string serial, string reference, string descx)
        {
            Serial = serial;
            Ref = reference;
            Descx = descx;
        }

        public override string ToString()
        {
            return Descx;
        }

        static string Esc(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        static double D(string value)
        {
            double d;
            if (value != null && double.TryParse(value, out d)) return d;
            return 0;
        }

        static string Num(double value)
        {
            string s = value.ToString(App.Format, CultureInfo.InvariantCulture);
            if (s == "" || s == "-") s = "0";
            return s;
        }

        // ---------------------------------------------------------------- enterprise records

        static Item Fill(List<List<string>> rs)
        {
            Item it = new Item();
            if (rs.Count > 1)
            {
                it.Serial = rs[1][0];
                it.Ref = rs[1][1];
                it.Code = rs[1][2];
                it.Descx = rs[1][3];
                it.Type = rs[1][4];
                it.Flag = rs[1][5];
            }
            return it;
        }

        public static Item GetBySerial(string serial)
        {
            return Fill(DataAccess.ExecQuary("select serial,ref,code,descx,type,status from enterprise where serial=" + serial, App.DataName));
        }

        public static Item GetByCode(string code)
        {
            return Fill(DataAccess.ExecQuary("select serial,ref,code,descx,type,status from enterprise where code='" + Esc(code) + "'", App.DataName));
        }

        /// <summary>
        /// Finds the record by its ref (or by a barcode in codes). Type is the document kind the
        /// record is wanted for: 1 and 2 (purchase) give the purchase price, 3 and 4 (sales) the
        /// sales price. Qty is 1 and Total the price of that one unit.
        /// </summary>
        public static Item GetByRef(string rf, int type)
        {
            return GetByRef(rf, type, 0);
        }

        public static Item GetByRef(string rf, string type)
        {
            int t;
            int.TryParse(type, out t);
            return GetByRef(rf, t, 0);
        }

        /// <summary>
        /// As GetByRef(rf, type); a price list (priced serial) above 0 takes the item's price from
        /// that list in prices when it has one.
        /// </summary>
        public static Item GetByRef(string rf, int type, int pricelist)
        {
            Item it = Fill(DataAccess.ExecQuary("select serial,ref,code,descx,type,status from enterprise where ref='" + Esc(rf) + "'", App.DataName));
            if (it.Serial == null)
            {
                string sx = DataAccess.ExecVal("select serial from codes where code='" + Esc(rf) + "'", App.DataName);
                if (sx != "") it = GetBySerial(sx);
            }
            if (it.Serial == null) return it;

            it.Qty = "1";
            it.Price = "0";
            it.Disc1 = "";
            it.Stax = "0";
            it.Limit = "0";
            it.Credit = "0";
            if (it.Type == "2")
            {
                List<List<string>> rs = DataAccess.ExecQuary("select discp,taxp,[limit] from item where serial=" + it.Serial, App.DataName);
                if (rs.Count > 1)
                {
                    it.Disc1 = rs[1][0];
                    if (rs[1][1] != "") it.Stax = rs[1][1];
                    if (rs[1][2] != "") it.Limit = rs[1][2];
                }
                if (type > 0 && type < 5)
                {
                    string p = GetPrice(it, type);
                    if (p != "") it.Price = p;
                }
                if (pricelist > 0)
                {
                    string p = DataAccess.ExecVal("select price from prices where serial=" + it.Serial + " and serx=" + pricelist, App.DataName);
                    if (p != "" && p != "0") it.Price = p;
                }
            }
            else
            {
                List<List<string>> rs = DataAccess.ExecQuary("select [limit],credit from cust where serial=" + it.Serial, App.DataName);
                if (rs.Count > 1)
                {
                    if (rs[1][0] != "") it.Limit = rs[1][0];
                    if (rs[1][1] != "") it.Credit = rs[1][1];
                }
            }
            it.Total = it.Price;
            return it;
        }

        /// <summary>
        /// The next free code under the parent code: the parent followed by a four-digit number,
        /// one above the highest child (parent "0001" gives "00010001", then "00010002", ...).
        /// </summary>
        public static string GetNewCode(string pid)
        {
            return NextCode(pid, "enterprise", "", App.DataName);
        }

        public static string GetNewCode(string pid, string type, string table, string dbname)
        {
            return NextCode(pid, table, "", dbname);
        }

        // The highest code of the parent's level (the parent's code and four characters) in the table, plus one.
        static string NextCode(string pid, string table, string filter, string dbname)
        {
            string last = DataAccess.ExecVal("select max(code) from " + table + " where pid='" + Esc(pid) + "'" + filter + " and code like '" + Esc(pid) + "____'", dbname);
            pid = pid ?? "";
            int n = 0;
            if (last != null && last.Length > pid.Length) int.TryParse(last.Substring(pid.Length), out n);
            return pid + (n + 1).ToString("0000");
        }

        /// <summary>
        /// Adds a record under the parent code pid to the table (enterprise) and returns its new
        /// serial. An empty ref takes the next number above every numeric ref of the table (the
        /// callers read it back as the record's ref).
        /// </summary>
        public static string SaveNew(string pid, string descx, string type, string reference, string table, string dbname)
        {
            string serial = NextSerial(table, dbname);
            if (string.IsNullOrEmpty(reference)) reference = NextRef(table, dbname);
            string code = NextCode(pid, table, "", dbname);
            DataAccess.Exec("insert into " + table + "(serial,status,edate,pid,code,ref,descx,[type]) values(" + serial + ",0," +
                App.PrepDate(DateTime.Now) + ",'" + Esc(pid) + "','" + Esc(code) + "','" + Esc(reference) + "','" + Esc(descx) + "'," + D(type).ToString(CultureInfo.InvariantCulture) + ")", dbname);
            return serial;
        }

        /// <summary>
        /// Adds a row under the parent code pid to a table keyed by id (projects) and returns its
        /// serial. Codes are numbered within the id.
        /// </summary>
        public static string SaveNewId(string id, string pid, string descx, string type, string reference, string table, string dbname)
        {
            string serial = NextSerial(table, dbname);
            string code = NextCode(pid, table, " and id=" + id, dbname);
            DataAccess.Exec("insert into " + table + "(serial,id,pid,code,ref,descx,[type]) values(" + serial + "," + id + ",'" + Esc(pid) + "','" +
                Esc(code) + "','" + Esc(reference) + "','" + Esc(descx) + "'," + D(type).ToString(CultureInfo.InvariantCulture) + ")", dbname);
            return serial;
        }

        /// <summary>
        /// Adds a class row (itemtypes: ref, code, pid, type) under the parent code. An empty ref
        /// takes the next free number.
        /// </summary>
        public static DataItem SaveNewCode(string pid, string descx, string reference, string type, string table, string dbname)
        {
            if (reference == "")
            {
                string r = DataAccess.ExecVal("select max(ref) from " + table, dbname);
                reference = ((long)D(r) + 1).ToString();
            }
            string code = GetNewCode(pid, type, table, dbname);
            DataAccess.Exec("insert into " + table + "(ref,descx,code,pid,[type]) values(" + reference + ",'" + Esc(descx) + "','" +
                Esc(code) + "','" + Esc(pid) + "'," + D(type).ToString(CultureInfo.InvariantCulture) + ")", dbname);
            DataItem d = new DataItem();
            d.Reference = reference;
            d.Code = code;
            d.Pid = pid;
            d.Description = descx;
            d.Type = type;
            return d;
        }

        static string NextSerial(string table, string dbname)
        {
            return ((long)D(DataAccess.ExecVal("select max(serial) from " + table, dbname)) + 1).ToString();
        }

        static string NextRef(string table, string dbname)
        {
            long max = 0, n;
            List<List<string>> rs = DataAccess.ExecQuary("select ref from " + table, dbname);
            // Refs with a leading zero are no counter values: group refs (001, 0005, ...) and the
            // accounts App.UpdateAcc names "015" + the party's ref, which read as numbers would grow each next ref.
            for (int i = 1; i < rs.Count; i++)
                if (!rs[i][0].StartsWith("0") && long.TryParse(rs[i][0], out n) && n > max) max = n;
            return (max + 1).ToString();
        }

        /// <summary>The class rows of a type directly under the code.</summary>
        public static List<DataItem> GetChilds(string code, string type, string table, string dbname)
        {
            List<DataItem> l = new List<DataItem>();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,code,descx,type,pid from " + table + " where pid='" + Esc(code) + "' and type=" + type + " order by code", dbname);
            for (int i = 1; i < rs.Count; i++)
            {
                DataItem d = new DataItem();
                d.Reference = rs[i][0];
                d.Code = rs[i][1];
                d.Description = rs[i][2];
                d.Type = rs[i][3];
                d.Pid = rs[i][4];
                l.Add(d);
            }
            return l;
        }

        /// <summary>Fills the combo with the item classes (itemtypes) of the type.</summary>
        public static void FillClasses(ComboBox cb, string type)
        {
            cb.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,code,descx,type,pid from itemtypes where type=" + type + " order by code", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                DataItem d = new DataItem();
                d.Reference = rs[i][0];
                d.Code = rs[i][1];
                d.Description = rs[i][2];
                d.Type = rs[i][3];
                d.Pid = rs[i][4];
                cb.Items.Add(d);
            }
        }

        /// <summary>Fills the combo with the records of the type whose name holds the word.</summary>
        public static void FillSearch(ComboBox cb, string word, string type)
        {
            cb.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + type + " and descx like '%" + Esc(word) + "%' order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++)
                cb.Items.Add(new Item(rs[i][0], rs[i][1], rs[i][2]));
        }

        /// <summary>
        /// Loads the group tree (enterprise groups, type 0) of a record type: one root node for
        /// the type with its groups below; each node's Tag is the group's DataItem.
        /// </summary>
        public static void LoadItemGroups(TreeView tree, string type)
        {
            DataItem root = DataItem.GetByCode(DataItem.GetTypeCode(type));
            if (root.Code == null) root.Code = DataItem.GetTypeCode(type);
            TreeNode node = new TreeNode(root.Description ?? "");
            node.Tag = root;
            LoadGroups(node, root.Code);
            tree.Nodes.Add(node);
        }

        static void LoadGroups(TreeNode node, string code)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select serial,code,descx,ref from enterprise where type=0 and pid='" + Esc(code) + "' order by code", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                DataItem d = new DataItem(rs[i][0], rs[i][2]);
                d.Code = rs[i][1];
                d.Reference = rs[i][3];
                d.Pid = code;
                d.Type = "0";
                TreeNode n = new TreeNode(d.Description);
                n.Tag = d;
                LoadGroups(n, d.Code);
                node.Nodes.Add(n);
            }
        }

        /// <summary>
        /// The first part of a new ref for a record type: the type number without leading zeros
        /// ("03" gives "3"); the caller adds the counter.
        /// </summary>
        public static string GetType(string type)
        {
            return int.Parse(type).ToString();
        }

        // ---------------------------------------------------------------- customers

        public static List<Branch> GetBranches(string serial)
        {
            return new Payee(serial).Branches;
        }

        /// <summary>Fills the combo with the payee's addresses (custb) and selects the first.</summary>
        public static void GetAddress(string serial, ComboBox cb)
        {
            cb.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select address from custb where serial=" + serial + " order by branch", App.DataName);
            for (int i = 1; i < rs.Count; i++)
                if (rs[i][0] != "") cb.Items.Add(rs[i][0]);
            if (cb.Items.Count > 0) cb.SelectedIndex = 0;
        }

        /// <summary>Replaces the payee's addresses (custb rows) with the list, one branch each.</summary>
        public static void SaveAddress(string serial, List<string> addresses)
        {
            string bh = "فرع ";
            if (App.Lang == 1) bh = "Branch ";
            List<string> q = new List<string>();
            q.Add("delete from custb where serial=" + serial);
            for (int i = 0; i < addresses.Count; i++)
                q.Add("insert into custb(serial,branch,descx,address,area,typed) values(" + serial + "," + (i + 1) + ",'" + Esc(bh + (i + 1)) + "','" + Esc(addresses[i]) + "',0,0)");
            DataAccess.Exec(q, App.DataName);
        }

        /// <summary>The customer's deal price for the item (deals), by item or by the item's group.</summary>
        public static string GetDeal(string item, string payee)
        {
            return GetDealValue("price", item, payee);
        }

        /// <summary>The customer's discount on the item (deals), by item or by the item's group.</summary>
        public static string GetDisc(string item, string payee)
        {
            return GetDealValue("disc", item, payee);
        }

        static string GetDealValue(string column, string item, string payee)
        {
            string v = DataAccess.ExecVal("select " + column + " from deals where serial=" + payee + " and item=" + item, App.DataName);
            if (v == "")
            {
                string code = DataAccess.ExecVal("select code from enterprise where serial=" + item, App.DataName);
                List<List<string>> rs = DataAccess.ExecQuary("select gcode," + column + " from deals where serial=" + payee + " and gcode<>'' order by gcode desc", App.DataName);
                for (int i = 1; i < rs.Count; i++)
                {
                    if (code.StartsWith(rs[i][0], StringComparison.Ordinal))
                    {
                        v = rs[i][1];
                        break;
                    }
                }
            }
            return v;
        }

        /// <summary>
        /// The bonus quantity for a sold quantity: the tier of the item (ibonus) with the highest
        /// quantity not above it, among the tiers whose dates hold today. "0" when none applies.
        /// </summary>
        public static string GetBonus(string item, string qty)
        {
            double q = D(qty);
            double best = 0;
            string bonus = "0";
            List<List<string>> rs = DataAccess.ExecQuary("select qty,bonus,sdate,edate from ibonus where serial=" + item, App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                DateTime sd, ed;
                if (DateTime.TryParse(rs[i][2], out sd) && DateTime.Now.Date < sd.Date) continue;
                if (DateTime.TryParse(rs[i][3], out ed) && DateTime.Now.Date > ed.Date) continue;
                double tq = D(rs[i][0]);
                if (tq > 0 && tq <= q && tq >= best)
                {
                    best = tq;
                    bonus = rs[i][1];
                }
            }
            return bonus;
        }

        // ---------------------------------------------------------------- prices

        /// <summary>The purchase price (document kinds 1 and 2) or sales price (other kinds) of the item.</summary>
        public static string GetPrice(Item it, int type)
        {
            string col = "sprice";
            if (type == 1 || type == 2) col = "pprice";
            return DataAccess.ExecVal("select " + col + " from item where serial=" + it.Serial, App.DataName);
        }

        public static string GetSPrice(string serial)
        {
            return DataAccess.ExecVal("select sprice from item where serial=" + serial, App.DataName);
        }

        /// <summary>The place of the item in the store (item.logistic).</summary>
        public static string GetPlace(string serial)
        {
            return DataAccess.ExecVal("select logistic from item where serial=" + serial, App.DataName);
        }

        /// <summary>
        /// Weighted average cost of the item: the opening quantities at their opening price (bal
        /// start, sprice) and the purchased quantities (pinvd) at their price,
        /// (sum start*sprice + sum qty*price) / (sum start + sum qty). "0" when there is none.
        /// </summary>
        public static string GetAvPrice(string serial)
        {
            return Num(AvPrice(serial, "", "price", "", App.TransName));
        }

        public static string GetAvPrice(string serial, string prop)
        {
            return Num(AvPrice(serial, " and prop=" + prop, "price", "", App.TransName));
        }

        /// <summary>As GetAvPrice, with the purchases at their local-currency price (pinvd.pricele).</summary>
        public static string GetAvLPrice(string serial)
        {
            return Num(AvPrice(serial, "", "pricele", "", App.TransName));
        }

        /// <summary>
        /// The average cost on a date: as GetAvPrice with the purchases dated up to that day.
        /// "0" when there is none.
        /// </summary>
        public static string GetCurPrice(string serial, string date)
        {
            return Num(AvPrice(serial, "", "price", DateTill(date), App.TransName));
        }

        public static string GetCurPrice(string serial, string date, string prop)
        {
            return Num(AvPrice(serial, " and prop=" + prop, "price", DateTill(date), App.TransName));
        }

        /// <summary>The average cost of the item in the given year's database.</summary>
        public static double GetYearPrice(string serial, int year)
        {
            return D(Num(AvPrice(serial, "", "price", "", year.ToString())));
        }

        public static double GetYearPrice(string serial, string prop, int year)
        {
            return D(Num(AvPrice(serial, " and prop=" + prop, "price", "", year.ToString())));
        }

        /// <summary>
        /// The production price: the average price of what production notes (proddx) made of the
        /// item; "" when it was never produced.
        /// </summary>
        public static string GetPPrice(string serial, string prop)
        {
            string pr = prop != "" ? " and prop=" + prop : "";
            List<List<string>> rs = DataAccess.ExecQuary("select sum(qty*price),sum(qty) from proddx where item=" + serial + pr, App.TransName);
            if (rs.Count > 1 && D(rs[1][1]) != 0) return Num(D(rs[1][0]) / D(rs[1][1]));
            return "";
        }

        static string DateTill(string date)
        {
            DateTime d;
            if (!DateTime.TryParse(date, out d)) return "";
            return " and date<" + App.PrepDate(d.Date.AddDays(1));
        }

        static double AvPrice(string serial, string prop, string pricecol, string till, string dbname)
        {
            double value = 0, qty = 0;
            List<List<string>> rs = DataAccess.ExecQuary("select sum(start*sprice),sum(start) from bal where serial=" + serial + prop, dbname);
            if (rs.Count > 1)
            {
                value += D(rs[1][0]);
                qty += D(rs[1][1]);
            }
            rs = DataAccess.ExecQuary("select sum(qty*" + pricecol + "),sum(qty) from pinvd where item=" + serial + prop + till, dbname);
            if (rs.Count > 1)
            {
                value += D(rs[1][0]);
                qty += D(rs[1][1]);
            }
            if (qty == 0) return 0;
            return value / qty;
        }

        /// <summary>The value of a quantity of the item at its average cost.</summary>
        public static double GetItemValue(string serial, double qty)
        {
            return qty * D(GetAvPrice(serial));
        }

        /// <summary>The value of all stock: every item's balance at its average cost.</summary>
        public static double GetStockValue()
        {
            double total = 0;
            List<List<string>> rs = DataAccess.ExecQuary("select serial,sum(bal) from bal where typed=2 group by serial", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                double q = D(rs[i][1]);
                if (q != 0) total += GetItemValue(rs[i][0], q);
            }
            return total;
        }

        // ---------------------------------------------------------------- balances

        /// <summary>The balance of the account or item (all its bal rows); "" when it has none.</summary>
        public static string GetBal(string serial)
        {
            return DataAccess.ExecVal("select sum(bal) from bal where serial=" + serial, App.TransName);
        }

        /// <summary>The item's balance in one store; "" when it has none there.</summary>
        public static string GetBal(string serial, string store)
        {
            return DataAccess.ExecVal("select sum(bal) from bal where serial=" + serial + " and store=" + store, App.TransName);
        }

        /// <summary>The item's balance in all stores, "0" when it has none.</summary>
        public static string GetBalA(string serial)
        {
            string s = GetBal(serial);
            if (s == "") s = "0";
            return s;
        }

        /// <summary>
        /// The SQL that moves an account's balance by the amount: "+" adds, "-" takes off.
        /// An account without a bal row gets one (start 0).
        /// </summary>
        public static string GetUpdateBal(string serial, string amount, string sign)
        {
            string m = DataAccess.ExecVal("select count(*) from bal where serial=" + serial, App.TransName);
            if (m != "" && m != "0")
                return "update bal set bal=bal" + sign + "(" + amount + ") where serial=" + serial;
            string[] e = Enterprise(serial);
            return "insert into bal(serial,typed,code,pid,bal,start) values(" + serial + "," + e[0] + ",'" + Esc(e[1]) + "','" + Esc(e[2]) + "'," + sign + "(" + amount + "),0)";
        }

        /// <summary>
        /// The SQL that moves the item's balance in the store by the quantity ("+" receiving, "-"
        /// delivery). An item without a bal row in the store gets one (start 0) at once, so that
        /// the statements of one save, run later together, all update that one row.
        /// </summary>
        public static string GetUpdateBal(string serial, string store, string qty, string sign)
        {
            string where = " where serial=" + serial + " and store=" + store;
            string m = DataAccess.ExecVal("select count(*) from bal" + where, App.TransName);
            if (m == "" || m == "0")
            {
                string[] e = Enterprise(serial);
                DataAccess.Exec("insert into bal(serial,typed,code,pid,store,start,bal,prop,unit) values(" + serial + "," + e[0] + ",'" + Esc(e[1]) + "','" + Esc(e[2]) + "'," +
                    store + ",0,0,0,0)", App.TransName);
            }
            return "update bal set bal=bal" + sign + "(" + qty + ")" + where;
        }

        /// <summary>As GetUpdateBal(serial, store, qty, sign) for one property and unit of the item.</summary>
        public static string GetUpdateBal(string serial, string prop, string unit, string store, string qty, string sign)
        {
            string where = " where serial=" + serial + " and store=" + store + " and prop=" + prop + " and unit=" + unit;
            string m = DataAccess.ExecVal("select count(*) from bal" + where, App.TransName);
            if (m == "" || m == "0")
            {
                string[] e = Enterprise(serial);
                DataAccess.Exec("insert into bal(serial,typed,code,pid,store,start,bal,prop,unit) values(" + serial + "," + e[0] + ",'" + Esc(e[1]) + "','" + Esc(e[2]) + "'," +
                    store + ",0,0," + prop + "," + unit + ")", App.TransName);
            }
            return "update bal set bal=bal" + sign + "(" + qty + ")" + where;
        }

        static string[] Enterprise(string serial)
        {
            string[] e = { "0", "", "" };
            List<List<string>> rs = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + serial, App.DataName);
            if (rs.Count > 1)
            {
                if (rs[1][0] != "") e[0] = rs[1][0];
                e[1] = rs[1][1];
                e[2] = rs[1][2];
            }
            return e;
        }

        // The item documents that move stock: table, store column, quantity, direction.
        static readonly string[][] Moves =
        {
            new[] { "pinvd", "store", "qty+bonus", "+" },
            new[] { "rpinvd", "store", "qty+bonus", "-" },
            new[] { "sinvd", "store", "qty+bonus", "-" },
            new[] { "rsinvd", "store", "qty+bonus", "+" },
            new[] { "pnoted", "store", "qty", "+" },
            new[] { "rpnoted", "store", "qty", "-" },
            new[] { "snoted", "store", "qty", "-" },
            new[] { "rsnoted", "store", "qty", "+" },
            new[] { "proddx", "store", "qty", "+" },
            new[] { "proddy", "store", "qty", "-" },
            new[] { "trans", "tox", "qty", "+" },
            new[] { "trans", "fromx", "qty", "-" },
            new[] { "iteme", "store", "iif(type=2,qty,0)", "+" },
            new[] { "iteme", "store", "iif(type=1,qty,0)", "-" },
            new[] { "itemcd", "store", "iif(typed=1,qty,0)", "+" },
            new[] { "itemcd", "store", "iif(typed=0,qty,0)", "-" },
        };

        // Quantities in and out of the item (in the store, when one is given) in the dates.
        static double[] ItemMoves(string serial, string store, string dates)
        {
            double[] r = { 0, 0 };
            for (int i = 0; i < Moves.Length; i++)
            {
                // Transfers move stock between stores; they count only for one store.
                if (Moves[i][0] == "trans" && store == "") continue;
                string st = store != "" ? " and " + Moves[i][1] + "=" + store : "";
                double q = D(DataAccess.ExecVal("select sum(" + Moves[i][2] + ") from " + Moves[i][0] + " where item=" + serial + st + dates, App.TransName));
                if (Moves[i][3] == "+") r[0] += q; else r[1] += q;
            }
            return r;
        }

        /// <summary>The item's quantity before the date: opening (bal start) plus what came in less what went out.</summary>
        public static double GetItemBalAt(string serial, DateTime date, string store)
        {
            string st = store != "" ? " and store=" + store : "";
            double q = D(DataAccess.ExecVal("select sum(start) from bal where serial=" + serial + st, App.TransName));
            double[] m = ItemMoves(serial, store, " and date<" + App.PrepDate(date));
            return q + m[0] - m[1];
        }

        public static double GetBalAt(string serial, DateTime date)
        {
            return GetItemBalAt(serial, date, "");
        }

        /// <summary>The item's quantities in [0] and out [1] from Sdate to Edate (both days included).</summary>
        public static List<double> GetItemTrans(string serial, DateTime sdate, DateTime edate)
        {
            double[] m = ItemMoves(serial, "", " and date>=" + App.PrepDate(sdate) + " and date<" + App.PrepDate(edate.Date.AddDays(1)));
            return new List<double> { m[0], m[1] };
        }

        // The documents that move an account: table, debit or credit.
        static readonly string[][] CsMoves =
        {
            new[] { "sinv", "d" },
            new[] { "rpinv", "d" },
            new[] { "cashout", "d" },
            new[] { "pdebit", "d" },
            new[] { "debits", "d" },
            new[] { "pinv", "c" },
            new[] { "rsinv", "c" },
            new[] { "cashin", "c" },
            new[] { "pcredit", "c" },
            new[] { "credits", "c" },
        };

        static double[] CsMovesIn(string serial, string dates)
        {
            double[] r = { 0, 0 };
            for (int i = 0; i < CsMoves.Length; i++)
            {
                string pt = CsMoves[i][0].StartsWith("cash", StringComparison.Ordinal) ? " and ptype<>5" : "";
                double v = D(DataAccess.ExecVal("select sum(amount*rate) from " + CsMoves[i][0] + " where payee=" + serial + pt + dates, App.TransName));
                if (CsMoves[i][1] == "d") r[0] += v; else r[1] += v;
            }
            return r;
        }

        /// <summary>
        /// The account's debit [0] and credit [1] totals before the date: the opening balance on
        /// its side, then invoices and payments.
        /// </summary>
        public static List<double> GetCsBalAt(string serial, DateTime date)
        {
            double start = D(DataAccess.ExecVal("select sum(start) from bal where serial=" + serial, App.TransName));
            double[] m = CsMovesIn(serial, " and date<" + App.PrepDate(date));
            if (start > 0) m[0] += start; else m[1] -= start;
            return new List<double> { m[0], m[1] };
        }

        /// <summary>The account's debit [0] and credit [1] totals from Sdate to Edate (both days included).</summary>
        public static List<double> GetCsTrans(string serial, DateTime sdate, DateTime edate)
        {
            double[] m = CsMovesIn(serial, " and date>=" + App.PrepDate(sdate) + " and date<" + App.PrepDate(edate.Date.AddDays(1)));
            return new List<double> { m[0], m[1] };
        }
    }
}
