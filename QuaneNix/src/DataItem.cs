/*
 * Maps rows of the enterprise table and its detail tables (item, cust/custb and the others named
 * in the SQL) to simple objects, and writes them back through DataAccess against two databases:
 * App.DataName for master data and App.TransName for transactions. DataItem is the shared header
 * record; Payee and ItemData each load one serial's detail rows and save them by deleting and
 * re-inserting. DataItem.Save creates or updates the header and then saves an attached ItemData
 * held in Dets. Query results are lists of string rows in which index 0 is never read as data, so
 * each reader checks Count > 1 or starts loops at 1. Every SQL string is built by concatenation,
 * with DataItem.Esc applied to the quoted text values.
 */
using System;
using System.Collections.Generic;

namespace QuaneNix
{
    /// <summary>
    /// Header record for one enterprise row. Every field is a string, and numeric values such as
    /// Serial and Type are kept as their text form.
    /// </summary>
    public class DataItem
    {
        public string Serial;
        public string Description;
        public string Code;
        public string Reference;
        public string Pid;
        public string Edate;
        /// <summary>
        /// Defaults to "0" so that an item built with the empty constructor is treated as a
        /// non-type-2 record by Delete and by the insert in Save.
        /// </summary>
        public string Type="0";
        /// <summary>
        /// Optional detail object. Save persists it only when its runtime type is exactly ItemData.
        /// </summary>
        public System.Object Dets;

        public DataItem()
        {
 
        }

        public DataItem(string serial ,string description )
        {
            this.Serial = serial ;
            this.Description = description ;
         }

        /// <summary>
        /// Returning Description lets list controls show the readable name directly.
        /// </summary>
        public override string ToString()
        {
            return this.Description  ;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. A null input stays null, and concatenating a null string adds
        /// nothing.
        /// </summary>
        internal static string Esc(string value)
        {
            if (value == null) return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true only when the rows were deleted. It returns false with no message when
        /// Wind.Assert() fails, and false after showing a localized message when some record still
        /// refers to this one.
        /// </summary>
        public bool Delete()
        {
            bool val = false;

            if (Wind.Assert())
            {
                bool chk = true;
                // A child is any enterprise row whose pid starts with this item's Code. A
                // non-empty result other than "0" blocks deletion before any transaction check
                // runs.
                string ck = DataAccess.ExecVal("select code from enterprise where pid like '" + Esc(this.Code) + "%'", App.DataName);
                if (ck != "" && ck != "0")
                {
                    chk = false;
                }
                else
                {
                    // Type "2" records are checked against the pinvd and sinvd line tables by
                    // item. All other types are checked as payees in pinv, sinv, cashin and
                    // cashout. Any returned ref blocks deletion.
                    switch (this.Type)
                    {
                        case "2":
                            ck = DataAccess.ExecVal("select ref from pinvd where item=" + this.Serial, App.TransName);
                            if (ck != "") chk = false;
                            ck = DataAccess.ExecVal("select ref from sinvd where item=" + this.Serial, App.TransName);
                            if (ck != "") chk = false;

                            break;
                        default:
                            ck = DataAccess.ExecVal("select ref from pinv where payee=" + this.Serial, App.TransName);
                            if (ck != "") chk = false;
                            ck = DataAccess.ExecVal("select ref from sinv where payee=" + this.Serial, App.TransName);
                            if (ck != "") chk = false;
                            ck = DataAccess.ExecVal("select ref from cashin where payee=" + this.Serial, App.TransName);
                            if (ck != "") chk = false;
                            ck = DataAccess.ExecVal("select ref from cashout where payee=" + this.Serial, App.TransName);
                            if (ck != "") chk = false;
                            break;
                    }
                }
                if (chk)
                {
                    val = true;
                    // The balance rows live in the transaction database. The remaining deletes
                    // clear every master-data table keyed by this serial, whether or not that
                    // table has a row for this item.
                    DataAccess.Exec("delete from bal where serial=" + this.Serial,App.TransName );
                    DataAccess.Exec("delete from enterprise where serial=" + this.Serial, App.DataName);
                    DataAccess.Exec("delete from item where serial=" + this.Serial, App.DataName);
                    DataAccess.Exec("delete from supp where serial=" + this.Serial, App.DataName);
                    DataAccess.Exec("delete from suppb where serial=" + this.Serial, App.DataName);
                    
                    DataAccess.Exec("delete from cust where serial=" + this.Serial, App.DataName);
                    DataAccess.Exec("delete from custb where serial=" + this.Serial, App.DataName);
                 }
                else
                {
                    string msg = "Record Can't Be Deleted";
                    // The message is chosen by App.Lang: 0 selects the Arabic text, and any other
                    // value keeps the English text.
                    if (App.Lang == 0) msg = "لا بمكن حذف هذا السجل";
                    System.Windows.Forms.MessageBox.Show(msg);
                }
            }
             return val; 
        }

        /// <summary>
        /// Decides between insert and update by comparing Serial with the next free serial.
        /// int.Parse throws if either value is not numeric, so Serial must be empty or a number.
        /// </summary>
        public void Save()
        {
            int typ = 0; // new

            // snx is one more than the highest existing serial. For example, if the highest serial
            // is 10, snx is "11".
            string snx = DataAccess.ExecVal("select max(serial)+1 from enterprise", App.DataName);
            // An empty Serial takes the next free number, so that case always goes down the insert
            // path.
            if (string.IsNullOrEmpty(this.Serial)) this.Serial = snx;
            // A Serial below snx already exists, so typ 1 selects the update branch.
            if (int.Parse(this.Serial) < int.Parse(snx)) typ = 1;
            // Inside this branch Serial is at least snx, so typ is always 0 here.
            if (int.Parse(snx) <= int.Parse(this.Serial))
            {
                // Fills any gap with placeholder "Deleted" rows. For example, with snx "11" and
                // Serial "13", placeholder rows are saved for 11 and 12, and then the record
                // itself is saved.
                while (int.Parse(snx) < int.Parse(this.Serial))
                {
                    Item.SaveNew("0", "Deleted", "0", "0", "enterprise", App.DataName);
                    snx = (int.Parse(snx) + 1).ToString();
                }
                if (typ == 0)
                {
                    Item.SaveNew(this.Pid, this.Description, this.Type, this.Reference, "enterprise", App.DataName);
                    // The edate is set by a separate update after SaveNew, keyed by Serial.
                    if (this.Serial != "" && this.Edate != null && this.Edate != "")
                        DataAccess.Exec("update enterprise set edate='" + Esc(this.Edate) + "' where serial=" + this.Serial, App.DataName);
                    if (this.Dets != null)
                    {
                        // The check is an exact type comparison, so a subclass of ItemData would
                        // not be saved.
                        if (this.Dets.GetType() == typeof(ItemData)) {
                            ItemData itt = (ItemData)this.Dets;
                            itt.Save();
                        }

                    }
                }

            }
            else if (typ == 1)
            {
                // The update path rewrites only descx and ref. Pid, Type and Code are left
                // unchanged.
                DataAccess.Exec("update enterprise set descx='" + Esc(this.Description) + "',ref='" + Esc(this.Reference) + "' where serial=" + this.Serial, App.DataName);
                if (this.Edate != null && this.Edate != "")
                    DataAccess.Exec("update enterprise set edate='" + Esc(this.Edate) + "' where serial=" + this.Serial, App.DataName);
                if (this.Dets != null && this.Dets.GetType() == typeof(ItemData))
                {
                    ItemData itt = (ItemData)this.Dets;
                    itt.Save();
                }
            }

        }

        /// <summary>
        /// Copies the current pid, code and type of one enterprise row onto its bal rows in the
        /// transaction database. Nothing happens when the serial has no enterprise row.
        /// </summary>
        public static void Update(string serial)
        {
            List< List<string>> rs = DataAccess.ExecQuary("select pid,code,type from enterprise where serial=" + serial,App.DataName );
            if (rs.Count > 1)
            {
                // Type is written without quotes into typed, so it is expected to be numeric.
                DataAccess.Exec("update bal set pid='" + Esc(rs[1][0]) + "',code='" + Esc(rs[1][1]) + "',typed=" + rs[1][2] + " where serial=" + serial, App.TransName);
            }
 
        }
        /// <summary>
        /// Returns a DataItem with empty fields and Type "0" when no row matches, never null.
        /// </summary>
        public static DataItem GetBySerial(string serial)
        {
            DataItem dt = new DataItem();
            List<System.Collections.Generic.List<string>> rs = DataAccess.ExecQuary("select ref,code,descx,type,pid from enterprise where serial=" + serial, App.DataName);
            if (rs.Count > 1)
            {
                dt.Reference = rs[1][0];
                dt.Serial = serial ;
                dt.Code = rs[1][1];
                dt.Description = rs[1][2];
                dt.Type = rs[1][3];
                dt.Pid = rs[1][4];
            }
            return dt;
        }

        /// <summary>
        /// Same as the overload above, but reads from the named database instead of App.DataName.
        /// </summary>
        public static DataItem GetBySerial(string serial,string DbName )
        {
            DataItem dt = new DataItem();
            List<System.Collections.Generic.List<string>> rs = DataAccess.ExecQuary("select ref,code,descx,type,pid from enterprise where serial=" + serial, DbName );
            if (rs.Count > 1)
            {
                dt.Reference = rs[1][0];
                dt.Serial = serial;
                dt.Code = rs[1][1];
                dt.Description = rs[1][2];
                dt.Type = rs[1][3];
                dt.Pid = rs[1][4];
            }
            return dt;
        }
        /// <summary>
        /// Only the first matching row is used. When there is no match, the result is an empty
        /// DataItem rather than null.
        /// </summary>
        public static DataItem GetByCode(string code)
        {
            DataItem dt = new DataItem();
            List<System.Collections.Generic.List<string>> rs = DataAccess.ExecQuary("select ref,code,descx,type,pid,serial from enterprise where code='" + Esc(code) + "'", App.DataName);
            if (rs.Count > 1)
            {
                dt.Reference = rs[1][0];
                dt.Serial = rs[1][5];
                dt.Code = rs[1][1];
                dt.Description = rs[1][2];
                dt.Type = rs[1][3];
                dt.Pid = rs[1][4];
            }
            return dt;
        }

        /// <summary>
        /// Looks up by the ref column first. If that finds nothing, it treats rf as an alternate
        /// code in the codes table and loads the enterprise row for the serial found there. Pid is
        /// not filled on either path.
        /// </summary>
        public static DataItem GetByRef(string rf)
        {
            DataItem dt = new DataItem();
            List<System.Collections.Generic.List<string>> rs = DataAccess.ExecQuary("select serial,code,descx,type from enterprise where ref='" + Esc(rf) + "'", App.DataName);
            if (rs.Count > 1)
            {
                dt.Reference = rf;
                dt.Serial = rs[1][0];
                dt.Code = rs[1][1];
                dt.Description = rs[1][2];
                dt.Type = rs[1][3];
            }
            else {
                string sx = DataAccess.ExecVal("select serial from codes where code='" + Esc(rf) + "'", App.DataName );
                if (sx != "")
                {
                    // Reference is taken from the row here, because rf matched codes.code rather
                    // than enterprise.ref.
                    rs = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where serial=" + sx, App.DataName);
                    if (rs.Count > 1)
                    {
                        dt.Reference = rs[1][4];
                        dt.Serial = rs[1][0];
                        dt.Code = rs[1][1];
                        dt.Description = rs[1][2];
                        dt.Type = rs[1][3]; 
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Returns the direct children whose pid equals code exactly, skipping rows with type 0.
        /// The list is empty when there are none.
        /// </summary>
        public static List<DataItem> GetGroupItems(string code)
        {
            List<DataItem> items = new List<DataItem>();
            DataItem dt = new DataItem();
            List<System.Collections.Generic.List<string>> rs = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where type<>0 and pid='" + Esc(code) + "'", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                dt = new DataItem();
                dt.Reference = rs[i ][4];
                dt.Serial = rs[i ][0];
                dt.Code = rs[i ][1];
                dt.Description = rs[i ][2];
                dt.Type = rs[i ][3];
                items.Add(dt);
            }

            return items;
        }

        public static List<DataItem> GetClassItems(string code)
        {
            List<DataItem> items = new List<DataItem>();
            DataItem dt = new DataItem();
            // Unlike GetGroupItems, this matches by prefix on the profile column, so descendants
            // of any depth whose profile starts with code are included.
            List<System.Collections.Generic.List<string>> rs = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where type<>0 and profile like '" + Esc(code) + "%'", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                dt = new DataItem();
                dt.Reference = rs[i][4];
                dt.Serial = rs[i][0];
                dt.Code = rs[i][1];
                dt.Description = rs[i][2];
                dt.Type = rs[i][3];
                items.Add(dt);
            }

            return items;
        }


        /// <summary>
        /// Builds an eight-character code by appending a four-digit suffix to "0001". For example,
        /// "5" gives "00010004". A type with no case keeps just "0001", and a non-numeric type
        /// makes int.Parse throw.
        /// </summary>
        public static string GetTypeCode(string type)
        {
            int t;
            t = int.Parse(type );
            string code = "0001";
            if (t == 1) code = code + "0001";
            if (t == 2) code = code + "0002";
            if (t == 4) code = code + "0003";
            if (t == 5) code = code + "0004"; // clients
            if (t == 6) code = code + "0005"; // banks
            if (t == 7) code = code + "0006"; // expenses
            if (t == 8) code = code + "0015"; // incomes
            if (t == 13) code = code + "0007"; // employees
            if (t == 24) code = code + "0008";
            if (t == 15) code = code + "0009"; // accounting
            if (t == 9) code = code + "0010";
            if (t == 10) code = code + "0011";
            if (t == 11) code = code + "0012";
            if (t == 12) code = code + "0013";
            if (t == 14) code = code + "0014";
            if (t == 22) code = code + "0015";
            if (t == 33) code = code + "0017";
            if (t == 3) code = code + "0018";
            if (t == 25) code = code + "0019";
            if (t == 26) code = code + "0020";
            if (t == 41) code = code + "0021"; //  companies
            if (t == 42) code = code + "0022"; //   agents
            return code;
        }

        /// <summary>
        /// Uses a smaller table than GetTypeCode. Any type above 50 switches to code "0002", and an
        /// unmapped type falls back to "0001". The result is then loaded with GetByCode.
        /// </summary>
        public static DataItem GetTypeItem(int type )
        {
            string code = "0001";
            if (type == 1) code = code + "0001";
            if (type == 2) code = code + "0002";
            if (type == 4) code = code + "0003";
            if (type == 5) code = code + "0004"; // clients
            if (type == 6) code = code + "0005"; // banks
            if (type == 7) code = code + "0006"; // expenses
            if (type == 8) code = code + "0015"; // incomes
            if (type == 11) code = code + "0012";
            if (type == 12) code = code + "0013";
            if (type == 13) code = code + "0007"; // employees
            if (type == 24) code = code + "0008";
            if (type == 15) code = code + "0009"; // accounting
            if (type > 50) code = "0002";
            return DataItem.GetByCode(code );
        }

        /// <summary>
        /// Builds the fixed list of selectable types with localized labels. Type is zero-padded
        /// here, for example "01", but GetTypeCode parses it back to an integer, so the padding
        /// does not change the code.
        /// </summary>
        public static List<DataItem> GetTypes( )
        {
            List<DataItem> items = new List<DataItem>();
            DataItem dt = new DataItem();

            dt = new DataItem();
            dt.Code  = DataItem.GetTypeCode("1");
            dt.Description =Dictionary.GetProgLabel ("stores");
            dt.Type =  "01" ;
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("2");
            dt.Description = Dictionary.GetProgLabel ("items") ;
            dt.Type = "02";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("4");
            dt.Description = Dictionary.GetProgLabel ("suppliers") ;
            dt.Type = "04";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("5");
            dt.Description = Dictionary.GetProgLabel ("clients") ;
            dt.Type = "05";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("6");
            dt.Description = Dictionary.GetProgLabel ("banks") ;
            dt.Type = "06";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("7");
            dt.Description = Dictionary.GetProgLabel ("expenses") ;
            dt.Type = "07";
            items.Add(dt);
            
            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("8");
            dt.Description = Dictionary.GetProgLabel ("incomes") ;
            dt.Type = "08";
            items.Add(dt);


            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("13");
            dt.Description = Dictionary.GetProgLabel ("employees") ;
            dt.Type = "13";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("15");
            dt.Description = Dictionary.GetProgLabel ("accounting") ;
            dt.Type = "15";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("24");
            dt.Description = Dictionary.GetProgLabel ("assets") ;
            dt.Type = "24";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("26");
            dt.Description = Dictionary.GetProgLabel("agents");
            dt.Type = "26";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("41");
            dt.Description = Dictionary.GetProgLabel("companies");
            dt.Type = "41";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("42");
            dt.Description = Dictionary.GetProgLabel ("agents") ;
            dt.Type = "42";
            items.Add(dt);

            // The "Fund" entry (type 30) is added only for the user whose serial is "99999".
            if (App.CurUser.Serial == "99999")
            {
                dt = new DataItem();
                dt.Code = DataItem.GetTypeCode("30");
                dt.Description = Dictionary.GetProgLabel("Fund");
                dt.Type = "30";
                items.Add(dt);
            }
            dt = new DataItem();
            // Types 37, 35, 38 and 40 have no case in GetTypeCode, so their Code is just "0001".
            dt.Code = DataItem.GetTypeCode("37");
            dt.Description = Dictionary.GetProgLabel("sponsors");
            dt.Type = "37";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("11");
            dt.Description = Dictionary.GetProgLabel("isource");
            dt.Type = "11";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("12");
            dt.Description = Dictionary.GetProgLabel("iconsume");
            dt.Type = "12";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("35");
            dt.Description = Dictionary.GetProgLabel("hotels");
            dt.Type = "35";
            items.Add(dt);


            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("38");
            dt.Description = "...."+ Dictionary.GetProgLabel("accounts");
            dt.Type = "38";
            items.Add(dt);

            dt = new DataItem();
            dt.Code = DataItem.GetTypeCode("40");
            dt.Description = Dictionary.GetProgLabel("renters");
            dt.Type = "40";
            items.Add(dt);
            return items;
        }

    }


    /// <summary>
    /// One branch row of a payee, filled and written by Payee.
    /// </summary>
    public class Branch
    {
        public string branch;
        public string Description;
        public string Address;
        /// <summary>
        /// Area and Typed default to "0" because Payee.Save writes them unquoted as numeric SQL
        /// values.
        /// </summary>
        public string Area = "0";
        public string Typed = "0";
        public string Phone1;
        public string Phone2;
        public string Phone3;
        public string Fax1;
        public string Fax2;
        public string Fax3;
        public string Ctc1;
        public string Ctc2;
        public string Ctc3;
        public string Email = "";
        public Branch()
        {
      
        }

        public override string ToString()
        {
            return this.Description ;
        }
    }

    /// <summary>
    /// Customer-style detail record. It loads the enterprise header, one row from Table and all
    /// branch rows from Tabled.
    /// </summary>
    public class Payee
    {
        public string Reference;
        public string Code;
        public string Type;
        public string Description = "";
        public string Limit = "0";
        /// <summary>
        /// Numeric fields keep numeric-text defaults because Save writes them unquoted, so an empty
        /// value would produce invalid SQL.
        /// </summary>
        public string Price = "-1";
        public string Typed = "0";
        public string Area = "0";
        public string Status = "0";
        public string Credit = "0";
        public string Sales = "0";

        public string Serial;
        public List<Branch> Branches;
        /// <summary>
        /// Field initializers run before the constructor body, so the constructor always reads from
        /// "cust" and "custb". Changing these afterwards affects only Save.
        /// </summary>
        public string Table = "cust";
        public string Tabled = "custb";

        public Payee(string serial)
        {
            Branches = new List<Branch>();
            this.Serial = serial;
            List<System.Collections.Generic.List<string>> Rs = DataAccess.ExecQuary("select ref,code,type,descx from enterprise where serial=" + this.Serial,App.DataName);
            if (Rs.Count > 1)
            {
                this.Reference = Rs[1][0];
                this.Code = Rs[1][1];
                this.Type = Rs[1][2];
                this.Description = Rs[1][3];
            }

            // A field here overrides its default only when the column value is non-empty.
            Rs = DataAccess.ExecQuary("select type,typed,limit,area,status,credit,sales,price from " + this.Table + "  where serial=" + this.Serial,App.DataName);
            if (Rs.Count > 1)
            {
                if (Rs[1][1] != "") this.Typed = Rs[1][1];
                if (Rs[1][2] != "") this.Limit = Rs[1][2];
                if (Rs[1][3] != "") this.Area = Rs[1][3];
                if (Rs[1][4] != "") this.Status = Rs[1][4];
                if (Rs[1][5] != "") this.Credit = Rs[1][5];
                if (Rs[1][6] != "") this.Sales = Rs[1][6];
                if (Rs[1][7] != "") this.Price = Rs[1][7];
            }

            Rs = DataAccess.ExecQuary("select descx,address,phone1,phone2,fax1,fax2,ctc1,ctc2,branch,area,typed from " + this.Tabled + "   where serial=" + this.Serial,App.DataName);
            for (int i = 1; i < Rs.Count; i++)
            {
                Branch brn = new Branch();
                brn.Description = Rs[i][0];
                brn.Address = Rs[i][1];
                brn.Phone1 = Rs[i][2];
                brn.Phone2 = Rs[i][3];
                brn.Fax1 = Rs[i][4];
                brn.Fax2 = Rs[i][5];
                brn.Ctc1 = Rs[i][6];
                brn.Ctc2 = Rs[i][7];
                brn.branch = Rs[i][8];
                brn.Area = Rs[i][9];
                brn.Typed = Rs[i][10];
                this.Branches.Add(brn);
            }
        }

        /// <summary>
        /// Refreshes Code and Reference from the enterprise row, then replaces this serial's Table
        /// row and all of its Tabled rows by deleting and re-inserting them.
        /// </summary>
        public void Save()
        {
            string sq;
            List<System.Collections.Generic.List<string>> Rs = DataAccess.ExecQuary("select code,ref from enterprise where serial=" + this.Serial ,App.DataName);
            if (Rs.Count > 1)
            {
                this.Code = Rs[1][0];
                this.Reference = Rs[1][1];
            }
            DataAccess.Exec("delete from " + this.Table + " where serial=" + this.Serial,App.DataName);
            // Only the text fields are escaped and quoted. Type, Typed and the other numeric
            // fields must already be numeric strings.
            sq = "insert into " + this.Table + "(serial,code,ref,descx,[type],typed,limit,area,status,credit,sales,price) values(";
            sq = sq  + this.Serial  + ",'" + DataItem.Esc(this.Reference) + "','" + DataItem.Esc(this.Code)  + "','" + DataItem.Esc(this.Description)  + "',"+this.Type+","+this.Typed+","+this.Limit +"," 
                        +this.Area +","+this.Status+","+this.Credit+","+this.Sales+","+this.Price+")";
            DataAccess.Exec(sq ,App.DataName);

            DataAccess.Exec("delete from " + this.Tabled + " where serial=" + this.Serial,App.DataName);
            string bh;
            // This is the localized prefix for default branch names: App.Lang 1 selects the
            // English "Branch ", and any other value keeps the Arabic text.
            bh = "فرع " ;
            if (App.Lang == 1) bh = "Branch ";
            for (int i = 0; i < this.Branches.Count; i++)
            {
                // A branch with no number gets its 1-based position, and one with no name gets the
                // prefix plus that position. These values are written back into the Branch objects
                // in the list.
                if (this.Branches[i].branch == null) this.Branches[i].branch = (i + 1).ToString();
                if (this.Branches[i].branch == "") this.Branches[i].branch = (i + 1).ToString();
                if (this.Branches[i].Description == null) this.Branches[i].Description = bh + " " + (i + 1).ToString() ;
                if (this.Branches[i].Description == "") this.Branches[i].Description = bh + " " + (i + 1).ToString();
                sq = "insert into " + this.Tabled + "(serial,descx,address,phone1,phone2,fax1,fax2,ctc1,ctc2,branch,area,typed) values(";
                sq = sq + this.Serial + ",'" + DataItem.Esc(this.Branches[i].Description)  + "','" + DataItem.Esc(this.Branches[i].Address)  + "','" + DataItem.Esc(this.Branches[i].Phone1) + "','" + DataItem.Esc(this.Branches[i].Phone2)  + "','" + DataItem.Esc(this.Branches[i].Fax1)
                         + "','" + DataItem.Esc(this.Branches[i].Fax2) + "','"+ DataItem.Esc(this.Branches[i].Ctc1) +"','"+ DataItem.Esc(this.Branches[i].Ctc2) +"',"+ this.Branches[i].branch+","+ this.Branches[i].Area +"," + this.Branches[i].Typed+ ")";
                DataAccess.Exec(sq,App.DataName);
            }
        }
    }

    /// <summary>
    /// Stock and pricing detail for one item serial, stored in the item table. DataItem.Save calls
    /// its Save when it is held in Dets.
    /// </summary>
    public class ItemData
    {
        public string Serial;
        public string Code;
        public string Store="0";
        public string Logistic="";
        public string Pprice="0";
        public string Sprice="0";
        public string Cprice="0";
        public string Discp="0";
        public string Discv="0";
        public string Addp="0";
        public string Addv="0";
        public string Taxp="0";
        public string Taxv="0";
        public string Supp="0";
        public string Ref ;
        public string Descx;
        public string Type="0";
        public string Itype="0";
        public string Weight="0";
        public string Nweight="0";
        public string Points="0";
        public string Limit="0";
        public string Rorder="0";
        public string Maxbal="0";
        public string Length="0";
        public string Width="0";
        public string Height="0";
        public string Way="0";
        public string Uprice="0";
        public string Basic ="0";

        public ItemData()
        {

        }

        /// <summary>
        /// Loads the item row for Serial. If no row exists, every field except Serial keeps its
        /// default.
        /// </summary>
        public ItemData(string Serial)
        {
            this.Serial = Serial;
            List<System.Collections.Generic.List<string>> Rs = DataAccess.ExecQuary("select store,logistic,pprice,sprice,discp,discv,addp,addv,taxp,taxv,supp,type,itype,weight,nweight,points,limit,rorder,maxbal,length,width,height,way,uprice,basic,cprice from item where serial=" + Serial,App.DataName);
            if (Rs.Count > 1)
            {
                this.Store = Rs[1][0];
                this.Logistic = Rs[1][1];
                this.Pprice = Rs[1][2];
                this.Sprice = Rs[1][3];
                this.Discp = Rs[1][4];
                this.Discv = Rs[1][5];
                this.Addp = Rs[1][6];
                this.Addv = Rs[1][7];
                this.Taxp = Rs[1][8];
                this.Taxv = Rs[1][9];
                this.Supp = Rs[1][10];
                this.Type = Rs[1][11];
                this.Itype = Rs[1][12];
                this.Weight = Rs[1][13];
                this.Nweight = Rs[1][14];
                this.Points = Rs[1][15];
                this.Limit = Rs[1][16];
                this.Rorder = Rs[1][17];
                this.Maxbal = Rs[1][18];
                this.Length = Rs[1][19];
                this.Width = Rs[1][20];
                this.Height = Rs[1][21];
                this.Way = Rs[1][22];
                this.Uprice = Rs[1][23];
                this.Basic = Rs[1][24];
                this.Cprice = Rs[1][25];
            }
        }

        /// <summary>
        /// Refreshes Code and Ref from the enterprise row, then deletes and re-inserts the item
        /// row. The prod column is always written as 0.
        /// </summary>
        public void Save()
        {
            List<System.Collections.Generic.List<string>> Rs = DataAccess.ExecQuary("select code,ref from enterprise where serial=" + this.Serial,App.DataName);
            if (Rs.Count > 1)
            {
                this.Code = Rs[1][0];
                this.Ref = Rs[1][1];
            }

            DataAccess.Exec("delete from item where serial=" + this.Serial,App.DataName);
            string sq = "insert into item(serial,code,ref,descx,store,logistic,pprice,sprice,discp,discv,addp,addv,taxp,taxv,supp,type,itype,weight,nweight,points,limit,rorder,maxbal,length,width,height,way,uprice,basic,prod,cprice) values(";
            // Only Ref, Code, Descx and Logistic are quoted. Every other field is inserted as a
            // bare numeric literal, which is why those fields default to "0".
            sq = sq + this.Serial + ",'" + DataItem.Esc(this.Ref) + "','" + DataItem.Esc(this.Code) + "','" + DataItem.Esc(this.Descx) + "'," + this.Store + ",'" + DataItem.Esc(this.Logistic) + "'," + this.Pprice +"," + this.Sprice + "," + this.Discp + "," + this.Discv  + "," + this.Addp 
                     + "," + this.Addv + "," + this.Taxp + "," + this.Taxv + "," + this.Supp + "," + this.Type + "," + this.Itype + "," + this.Weight + "," 
                            + this.Nweight + "," + this.Points + ","+ this.Limit + "," + this.Rorder + "," + this.Maxbal + "," + this.Length + "," + this.Width  + "," + this.Height
                            + "," + this.Way + "," + this.Uprice + "," + this.Basic + ",0," + this.Cprice + ")";
            
            DataAccess.Exec(sq,App.DataName);
        }
    }
}
