/*
 * Runs a Windows Forms entry screen whose grid holds item rows with price, quantity, store, batch
 * and expiry, and whose header, tax and expense boxes sit around the grid. The constructor uses
 * InvType to pick the header and line tables (through SetTables), the colours and the visible
 * buttons, and uses Lc to pick the discount and bonus flags, the unit lists and whether expense
 * accounts load. It then fills the combos and wires every event handler. Grid handlers paste rows
 * from the clipboard, send rows to barcode printing, load batches and show item balances. Each
 * path that changes the rows ends in CalcTot, so the totals follow the grid. The expense-account
 * text boxes resolve typed codes through accch, and accclick and LoadAcc both feed that handler by
 * setting Text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public partial class invd : Form
    {
        /// <summary>
        /// Values 1 to 4 choose the table pair in SetTables and the Capx colour; 3 also shows Nord
        /// and loads Discounts, and 4 shows SalesRef.
        /// </summary>
        public int InvType;
        /// <summary>
        /// Created empty in the constructor; nothing else in this file adds to it.
        /// </summary>
        public List<TempItemDets> Items;
        /// <summary>
        /// Header and line table names, set only by SetTables; any InvType other than 1 to 4 leaves
        /// both null, and codekey builds its query from Table.
        /// </summary>
        public string Table;
        public string Tabled;
        /// <summary>
        /// 0 copies the global bonus and discount flags into bonus and disc; 1 shows panel6,
        /// disables ctype, tints the form, loads the expense accounts and fills netprice from the
        /// item cprice when pasting.
        /// </summary>
        public int Lc;
        int ChkFlag = 0;
        List<Item> CurGroups;
        /// <summary>
        /// Filled only for InvType 3, as [amount, disc] pairs in descending amount order.
        /// </summary>
        List<List<double>> Discounts;
        /// <summary>
        /// Unit id selected in Cpos after Clear; "" or "0" is replaced in the constructor by the
        /// serial of the enterprise row with type 53.
        /// </summary>
        public string Id = "0";
        public string CurId;
        public int Offers = 1;
        public int Present = 1;
        public int help = 0;
        public int disc = 0;
        public int bonus = 0;
        public int PerPage = 8;
        int level = 0;
        List<string> CurGroup = new List<string>();
        int CurPage = 0;
        double CashDisc = 0d;
        double taxtot = 0d;
        double DiscTot = 0d;
        int Limitf = 0;
        /// <summary>
        /// When nonzero, getToGrid leaves the store cell of pasted rows untouched.
        /// </summary>
        public int UseNotes = 0;
        string Etime = "";
        private IContainer components = null;

        private Label label32;
        public ComboBox CInvType;
        public ComboBox Cpos;
        private Label label21;
        private Label label15;
        private Label label13;
        private Label label9;
        private Label label8;
        private Label label6;
        private Label label5;
        public TextBox Rate;
        public ComboBox Curr;
        private TextBox Disc;
        private Label label12;
        private TextBox Deposit;
        private TextBox Dtax;
        private TextBox Staxv;
        private TextBox Atax;
        private Label Cbal;
        public ComboBox Cref;
        public ComboBox ctype;
        private Label label24;
        private Label label22;
        private TextBox Address;
        public ComboBox carea;
        private Label label20;
        public ComboBox csales;
        private TextBox Pdescription;
        private Label label19;
        private Label label18;
        private DateTimePicker Edate;
        private Label label1;
        private TextBox Reference;
        private Label label17;
        public ComboBox Cstore;
        private Label label4;
        public ComboBox cbranch;
        private Label label7;
        private Label label11;
        public ComboBox Ccash;
        private Label label14;
        private Button Delete;
        private Button Search;
        private Button Print;
        private Button New;
        private Label Stotal;
        private Label Amount;
        private Panel panel3;
        private Panel Cap;
        private Label Head;
        private Panel Capx;
        private Label label2;
        private Label label3;
        public ComboBox Cprice;
        private Panel panel1;
        private Panel panel6;
        private Label label16;
        private Label label25;
        private Label label26;
        private Label label27;
        private TextBox Freight;
        private TextBox Clearance;
        private TextBox Customs;
        private TextBox Expenses;
        public ComboBox Orders;
        private TextBox Credit;
        private Label label28;
        private Button Psearch;
        public TextBox Pcode;
        private TextBox Comment;
        private Label label37;
        private Label label38;
        private TextBox Freightle;
        private Button button1;
        private Button Collects;
        private LinkLabel Cls;
        private Label label39;
        private Label Camount;
        private Label Phone;
        private Button button2;
        private Label label10;
        private Button MonyBonus;
        private Label label29;
        private Panel panel2;
        private Panel panel4;
        private Button Last;
        private Button Next;
        private Button Prev;
        private Button First;
        private Panel panel5;
        private Label label23;
        private Label Nweight;
        private Panel panel7;
        private Label label31;
        private Label Nox;
        public DataGridView Grid1;
        private Panel Projp;
        public ComboBox Cproj;
        private Label label30;
        private Panel panel8;
        private Label label33;
        public TextBox Code;
        private Label label34;
        private TextBox Freightx;
        public TextBox Sales;
        private ComboBox Cnote;
        private Button Expire;
        private Label label35;
        private Button Arcb;
        private Button Notes;
        private Panel Balp;
        private Label Ibal;
        private Label label36;
        private Button Excelb;
        private Button show;
        public ComboBox Cnull;
        private Panel panel9;
        private Panel panel10;
        private TextBox Staxp;
        public ComboBox Units;
        private Button Nord;
        private Button TransPort;
        private Label label40;
        private Label Amountx;
        private Label label44;
        private TextBox Labour;
        private Label label43;
        private TextBox Health;
        private Label label42;
        private TextBox Bank;
        private Label Labourl;
        private Label Healthl;
        private Label Bankl;
        private Label Expensesl;
        private Label Clearancel;
        private Label Customsl;
        private Label Freightlel;
        private TextBox Laboura;
        private TextBox Healtha;
        private TextBox Banka;
        private TextBox Freightlea;
        private TextBox Clearancea;
        private TextBox Customsa;
        private TextBox Expensesa;
        private Button Setb;
        private Panel panel11;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private Button button3;
        private Label label41;
        private TextBox Staxx;
        private Label label45;
        private Label movel;
        private TextBox Movea;
        private Label label46;
        private TextBox Move;
        private Button Clrs;
        public ComboBox SalesRef;
        private Button Chg;
        public Button Save;
        private Panel panel12;
        private Label label47;
        private Button Add;
        private Label Pass;


        public invd(int type, int lc, string id)
        {
            // The flag is chosen before anything else: types below 3 take DiscFlagp and the rest
            // take DiscFlags. It is copied into disc only when lc is 0, so with lc 1 disc stays 0.
            if (type < 3) App.DiscFlag = App.DiscFlagp;
            else App.DiscFlag = App.DiscFlags;
            Id = id;
            if (Id == "" || Id == "0") Id = DataAccess.ExecVal("select serial from enterprise where type=53", App.DataName);
            InitializeComponent();
            // With lc 1, bonus and disc keep their initial 0 and panel6 is shown instead.
            if (lc == 0)
            {
                bonus = App.BonusFlag;
                disc = App.DiscFlag;
            }
            else panel6.Visible = true;
            Lc = lc;
            App.FillUnit("54", Ccash);
            InvType = type;
            if (!(InvType == 3)) Nord.Visible = false;
            ShapGrid();
            SetTables();
            // Type 1 keeps the designer colour of Capx, because only types 2, 3 and 4 change it.
            if (InvType == 2) Capx.BackColor = Color.SkyBlue;
            if (InvType == 3) Capx.BackColor = Color.WhiteSmoke;
            if (InvType == 4) Capx.BackColor = Color.Gainsboro;

            // With lc 0, three unit lists are appended into the same Cpos combo, in that order;
            // otherwise only list 84 is used. The first entry is selected, and Clear and the Id
            // selection further down may change it.
            if (lc == 0)
            {
                App.FillUnit("53", Cpos);
                App.FillUnit("55", Cpos);
                App.FillUnit("60", Cpos);
            }
            else App.FillUnit("84", Cpos);
            if (Cpos.Items.Count > 0) Cpos.SelectedIndex = 0;
            if (App.CurUser.Serial == "99999") Cpos.Enabled = true;

            DataBase.FillType(csales, "13");
            DataBase.FillType(carea, "14");
            App.Rtl(this);
            DataBase.FillType(Cstore, "1");
            // An empty store list only shows a message in the language chosen by App.Lang ("No
            // Store Defined" when Lang is not 0); the form still opens, with no store selected.
            if (Cstore.Items.Count > 0)
            {
                Cstore.SelectedIndex = 0;
            }
            else
            {
                string m = "يجب تعريف مخزن";
                if (App.Lang != 0) m = "No Store Defined";
                MessageBox.Show(m);
            }
            // Staxv is wired to both Change and CalcExpense, so one edit there runs both handlers
            // in the order they were added.
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Items = new List<TempItemDets>();
            Pcode.KeyDown += new KeyEventHandler(payeekey);
            Pcode.KeyPress += new KeyPressEventHandler(payeepress);
            Pdescription.KeyPress += new KeyPressEventHandler(addpayee);
            Disc.TextChanged += new EventHandler(Change);
            Staxv.TextChanged += new EventHandler(Change);
            Atax.TextChanged += new EventHandler(Change);
            Dtax.TextChanged += new EventHandler(Change);
            Move.TextChanged += new EventHandler(CalcExpense);
            Staxv.TextChanged += new EventHandler(CalcExpense);
            Freightle.TextChanged += new EventHandler(CalcExpense);
            Customs.TextChanged += new EventHandler(CalcExpense);
            Clearance.TextChanged += new EventHandler(CalcExpense);
            Expenses.TextChanged += new EventHandler(CalcExpense);
            Bank.TextChanged += new EventHandler(CalcExpense);
            Health.TextChanged += new EventHandler(CalcExpense);
            Labour.TextChanged += new EventHandler(CalcExpense);
            Disc.KeyPress += new KeyPressEventHandler(Changekey);
            Staxv.KeyPress += new KeyPressEventHandler(Changekey);
            Atax.KeyPress += new KeyPressEventHandler(Changekey);
            Dtax.KeyPress += new KeyPressEventHandler(Changekey);
            Customs.KeyPress += new KeyPressEventHandler(ChangeRate);
            Clearance.KeyPress += new KeyPressEventHandler(ChangeRate);
            Expenses.KeyPress += new KeyPressEventHandler(ChangeRate);
            Grid1.KeyPress += new KeyPressEventHandler(gridkey);
            Grid1.KeyDown += new KeyEventHandler(griddown);
            Grid1.DoubleClick += new EventHandler(gridclick);
            // The order of these three entries fixes the indexes: 0 futures, 1 cash, 2 visa. The
            // two file checks below select index 1 for types 3 and 4.
            ctype.Items.Add(Dictionary.GetProgLabel("futures"));
            ctype.Items.Add(Dictionary.GetProgLabel("cash"));
            ctype.Items.Add(Dictionary.GetProgLabel("visa"));
            ctype.SelectedIndex = 0;
            if ((File.Exists("cust.txt"))& InvType>=3) ctype.SelectedIndex = 1;
            if ((File.Exists("cash.txt")) & InvType >= 3) ctype.SelectedIndex = 1;
            if (Lc == 1) ctype.Enabled = false;
            DataBase.FillCurr(Curr);
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            if (Lc == 1) BackColor = Color.Honeydew;

            // The loop starts at 1, so the first list returned by ExecQuary is never added; the
            // invdisc loop below does the same. Each price entry uses its serial for both of the
            // first two Item arguments.
            List<List<string>> res = DataAccess.ExecQuary("select serial,descx from priced order by serial", App.DataName);
            for (int i = 1; i < res.Count; i++)
            {
                Item item = new Item(res[i][0], res[i][0], res[i][1]);
                Cprice.Items.Add(item);
            }
            Cpos.MouseDown+=new MouseEventHandler(Cposm);
            Grid1.RowsRemoved += new DataGridViewRowsRemovedEventHandler(gridr);
            // If present, invd.txt holds the value to preselect in Ccash.
            if (File.Exists("invd.txt"))
            {
                string y = File.ReadAllText("invd.txt");
                DataBase.SetComboSelection(Ccash, y);
            }
            // Store selection runs in steps: the App.Store preset, the lock for users who are not
            // 99999 and not admin, and then a re-enable when App.Store is "0". Further down, users
            // who are not 99999 get the list rebuilt and store.txt can override the choice.
            if (App.Store != "0") DataBase.SetComboSelection(Cstore, App.Store);
            if (App.CurUser.Serial != "99999" & App.Adminf !=1 ) Cstore.Enabled = false;
            if (App.CurUser.Serial != "99999")
            {
                DataBase.SetComboSelection(csales, App.CurUser.Serial);
                // When ser.txt exists, users who are not 99999 cannot change the salesman, in
                // either the text box or the combo.
                if (System.IO.File.Exists("ser.txt"))
                {
                    Sales.Enabled = false;
                    csales.Enabled = false;

                }

            }
            else
            {
                if (csales.Items.Count > 0) csales.SelectedIndex = 0;
            }
            
            if (App.Store == "0") Cstore.Enabled = true;
            Discounts = new List<List<double>>();

            if (InvType == 3)
            {
                // Each row becomes a two-item list, such as amount 1000 and disc 5 stored as
                // [1000, 5]. double.Parse throws on a value that is not numeric, and that would
                // stop the constructor.
                res = DataAccess.ExecQuary("select amount,disc from invdisc order by amount desc", App.DataName);
                for (int i = 1; i < res.Count; i++)
                {
                    List<double> lst = new List<double>(); 
                    lst.Add(double.Parse(res[i][0]));
                    lst.Add(double.Parse(res[i][1]));
                    Discounts.Add(lst);
                
                }
            
            }
            
            if (type == 1) MonyBonus.Visible = true;

            // CInvType is matched by the numeric type as text, such as "3".
            DataBase.SetComboSelection(CInvType, type.ToString());
            

            Code.KeyPress += new KeyPressEventHandler(codekey);

            // Clear runs before the Cpos selection so that its resets don't overwrite it. The
            // unit.txt file, if present, overrides Id, and any Cpos with more than one entry is
            // enabled.
            Clear();
            DataBase.SetComboSelection(Cpos, Id);
            if (File.Exists("unit.txt")) DataBase.SetComboSelection(Cpos, File.ReadAllText("unit.txt"));
            if (Cpos.Items.Count > 1) Cpos.Enabled = true;
            Reference.KeyPress += new KeyPressEventHandler(refk);
            Sales.KeyPress += new KeyPressEventHandler(salsk);
            Grid1.MouseDown += new MouseEventHandler(griddown);
            Grid1.Scroll += new ScrollEventHandler(mmove);
            Grid1.SelectionChanged += new EventHandler(Gridc);
            Reference.LostFocus += new EventHandler(refl);
            if (App.CurUser.Serial != "99999")
            {
                // Clearing Items drops the earlier store selection. After the rebuild a store is
                // selected again only if store.txt exists.
                Cstore.Items.Clear();
                App.FillUnit("1", Cstore);
            }
            Orders.KeyPress += new KeyPressEventHandler(Orderm);
            if (File.Exists("store.txt")) DataBase.SetComboSelection(Cstore, File.ReadAllText("store.txt"));
            Pcode.KeyPress += new KeyPressEventHandler(pkey);
            // These handlers are wired before LoadAcc runs, so the Text values that LoadAcc sets
            // fire accch and fill each Tag and label.
            Freightlea.TextChanged += new EventHandler(accch);
            Customsa.TextChanged += new EventHandler(accch);
            Clearancea.TextChanged += new EventHandler(accch);
            Expensesa.TextChanged += new EventHandler(accch);
            Banka.TextChanged += new EventHandler(accch);
            Healtha.TextChanged += new EventHandler(accch);
            Laboura.TextChanged += new EventHandler(accch);
            Movea.TextChanged += new EventHandler(accch);
            Freightlel.DoubleClick += new EventHandler(accclick);
            Customsl.DoubleClick += new EventHandler(accclick);
            Clearancel.DoubleClick += new EventHandler(accclick);
            Expensesl.DoubleClick += new EventHandler(accclick);
            Bankl.DoubleClick += new EventHandler(accclick);
            Healthl.DoubleClick += new EventHandler(accclick);
            Labourl.DoubleClick += new EventHandler(accclick);
            movel.DoubleClick += new EventHandler(accclick);

            // Expense accounts load only in Lc 1 mode, where panel6 is visible.
            if (Lc == 1) LoadAcc();
            CurId = App.CurId;
            if (InvType == 4) SalesRef.Visible = true;
            if(File.Exists("units.txt"))Cpos.Enabled=true;
        }

        /// <summary>
        /// Pastes clipboard text into the grid. Line breaks are reduced to '\r' so that CRLF text
        /// splits into one entry per line. Each '-' becomes '/', so "12-3" pastes as "12/3". Only
        /// the first tab-separated field of each line is used. A current cell is required, because
        /// its column decides the mode.
        /// </summary>
        void getToGrid()
        {
            string a = Clipboard.GetText();
            a = a.Replace("\n", "");
            a = a.Replace("-", "/");

            string[] lines = a.Split('\r');
            string[] items;
            int r = Grid1.CurrentCell.ColumnIndex;
            // In the first column the grid is rebuilt: each line's field is taken as an item ref,
            // and the trailing empty entry after a final CRLF is skipped by the empty check.
            if (r == 0)
            {
                Grid1.Rows.Clear();
                for (int i = 0; i < lines.Length; i++)
                {
                    items = lines[i].Split('\t');
                    if (items[0] != "")
                    {
                        int x = Grid1.Rows.Add();
                        Grid1.Rows[x].Cells[r].Value = items[0];
                        // The ref is resolved with the invoice type and the price list chosen in
                        // Cprice; the selection must parse as an int.
                        Item ii = Item.GetByRef(items[0], InvType, int.Parse(DataBase.GetComboSelection(Cprice)));
                        if (Lc == 1) { Grid1.Rows[x].Cells["netprice"].Value = DataAccess.ExecVal("select cprice from item where serial=" + ii.Serial, App.DataName); }
                        // The default store comes from Cstore first and is replaced below when the
                        // item has its own store that is not "" or "0".
                        if (UseNotes == 0 & Grid1.Rows[x].Cells["store"].Tag == null)
                        {
                            Grid1.Rows[x].Cells["store"].Tag = DataBase.GetComboSelection(Cstore);
                            Grid1.Rows[x].Cells["store"].Value = Cstore.Text;
                        }
                        // In type 3 the unit price is reduced by Disc1: price 100 with Disc1 15
                        // becomes "85", formatted with App.Format.
                        if (InvType == 3)
                            if (ii.Disc1 != "") ii.Price = (double.Parse(ii.Price) - double.Parse(ii.Disc1)).ToString(QuaneNix.App.Format);
                        Grid1.Rows[x].Tag = ii.Serial;
                        Grid1.Rows[x].Cells["descx"].Value = ii.Descx;
                        Grid1.Rows[x].Cells["price"].Value = ii.Price;
                        string store = DataAccess.ExecVal("select store from item where serial=" + ii.Serial, App.DataName);
                        if (UseNotes == 0 & store != "" & store != "0")
                        {
                            Grid1.Rows[x].Cells["store"].Tag = store;
                            Grid1.Rows[x].Cells["store"].Value = DataAccess.ExecVal("select descx from enterprise where serial="+store, App.DataName);
                        }
                        else store = DataBase.GetComboSelection(Cstore);
                    }
                }
            }
            else
            {
                // In any other column, values go into that column from row 0 downward, whatever
                // the current row is. The loop stops before the last grid row, and lines beyond
                // the existing rows are ignored.
                for (int i = 0; i < Grid1.Rows.Count-1; i++)
                {
                    if (i < lines.Length)
                    {
                        items = lines[i].Split('\t');
                        Grid1.Rows[i].Cells[r].Value = items[0];

                    }
                }

            }
            CalcTot();
        }
        void gridkey(object sender, KeyPressEventArgs e)
        {

            // Ctrl+B (char 2) sends the ref and quantity of each row to barcode printing. Rows
            // with an empty first cell still add an empty list, so the row positions stay aligned.
            // A filled row with an empty qty sends an empty quantity.
            if (e.KeyChar == 2)
            {
                List<List<string>> lst = new List<List<string>>();

                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    List<string> line = new List<string>();
                    if (Grid1.Rows[i].Cells[0].Value != null)
                    {
                        line.Add(Grid1.Rows[i].Cells[0].Value.ToString());
                        line.Add(Convert.ToString(Grid1.Rows[i].Cells["qty"].Value));
                    }
                    lst.Add(line);
                }

                BarCode frm = new BarCode(lst);
                frm.ShowDialog();
            }
            // Ctrl+L (char 12) opens ExLoad with the indexes of the batch, expire and qty columns,
            // then recalculates, because ExLoad can change those cells.
            if (e.KeyChar == 12)
            {
                ExLoad frm = new ExLoad(Grid1,Grid1.Columns["batch"].Index,Grid1.Columns["expire"].Index, Grid1.Columns["qty"].Index);
                frm.ShowDialog();
                CalcTot();
            }
            // Ctrl+V (char 22) is routed to getToGrid.
            if (e.KeyChar == 22) getToGrid();
        }
      
        /// <summary>
        /// Reads each expense account code from acclink by its fixed descx key. A missing row gives
        /// an empty code, which accch then resolves.
        /// </summary>
        void LoadAcc()
        {
            Freightlea.Text = DataAccess.ExecVal("select code from acclink where descx='freightle'", App.DataName);
            Customsa.Text = DataAccess.ExecVal("select code from acclink where descx='customs'", App.DataName);
            Clearancea.Text = DataAccess.ExecVal("select code from acclink where descx='clearance'", App.DataName);
            Expensesa.Text = DataAccess.ExecVal("select code from acclink where descx='expenses'", App.DataName);
            Banka.Text = DataAccess.ExecVal("select code from acclink where descx='bank'", App.DataName);
            Healtha.Text = DataAccess.ExecVal("select code from acclink where descx='health'", App.DataName);
            Laboura.Text = DataAccess.ExecVal("select code from acclink where descx='labour'", App.DataName);
            Movea.Text = DataAccess.ExecVal("select code from acclink where descx='move'", App.DataName);
        }
        /// <summary>
        /// Resolves the typed account code with GetByRef type 9. The serial goes into the box's Tag
        /// and the description into its paired label. The switch matches control names, so renaming
        /// a box without updating its case leaves it unresolved.
        /// </summary>
        void accch(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            Item ii = Item.GetByRef(t.Text, 9);
            switch (t.Name)
            { 
                case "Freightlea":
                     Freightlea.Tag = ii.Serial;
                    Freightlel.Text= ii.Descx;
                    break;
                case "Customsa":
                    Customsa.Tag = ii.Serial;
                    Customsl.Text = ii.Descx;

                    break;
                case "Clearancea":
                    Clearancea.Tag = ii.Serial;
                    Clearancel.Text = ii.Descx;

                    break;
                case "Expensesa":
                    Expensesa.Tag = ii.Serial;
                    Expensesl.Text= ii.Descx;
                    break;
                case "Banka":
                    Banka.Tag = ii.Serial;
                    Bankl.Text = ii.Descx;
                    break;
                case "Healtha":
                    Healtha.Tag = ii.Serial;
                    Healthl.Text = ii.Descx;
                    break;
                case "Laboura":
                    Laboura.Tag = ii.Serial;
                    Labourl.Text = ii.Descx;

                    break;
                case "Movea":
                    Movea.Tag = ii.Serial;
                    movel.Text = ii.Descx;
                    break;
            }
        
        }
        /// <summary>
        /// Double-clicking an expense label opens the account search. The first choice's Ref is
        /// written into the paired text box, and that fires accch to set the Tag and label.
        /// </summary>
        void accclick(object sender, EventArgs e)
        {
            SearchObj frm = new SearchObj(SearchObj.Checker.acc);
            frm.ShowDialog();
            Label t = (Label)sender;
            if (App.Choices.Count > 0)
            {
                Item x = App.Choices[0];
                switch (t.Name)
                {
                    case "Freightlel":
                        Freightlea.Text = x.Ref;

                        break;
                    case "Customsl":
                        Customsa.Text = x.Ref;
                        break;
                    case "Clearancel":
                        Clearancea.Text = x.Ref;
                        break;
                    case "Expensesl":
                        Expensesa.Text = x.Ref;
                        break;
                    case "Bankl":
                        Banka.Text = x.Ref;
                        break;
                    case "Healthl":
                        Healtha.Text = x.Ref;
                        break;
                    case "Labourl":
                        Laboura.Text = x.Ref;
                        break;
                    case "movel":
                        Movea.Text = x.Ref;
                        break;

                }

            }

        }
        /// <summary>
        /// Enter in the payee code jumps to the first cell of row 0 and starts editing, the same as
        /// salsk does.
        /// </summary>
        void pkey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Grid1.CurrentCell = Grid1.Rows[0].Cells[0];
                Grid1.BeginEdit(true);
            }
        }
        /// <summary>
        /// Enter in Orders replaces the grid rows with those loaded by GetOrders.
        /// </summary>
        void Orderm(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Grid1.Rows.Clear();
                GetOrders();
            }
        }
        /// <summary>
        /// Rows with a Tag hold a resolved item serial. For these the balance in the selected store
        /// is shown; rows without a Tag leave the panel as it was.
        /// </summary>
        void Gridc(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow!=null)
            if (Grid1.CurrentRow.Tag != null )
            {
                Ibal.Text = Item.GetBal(Grid1.CurrentRow.Tag.ToString(), DataBase.GetComboSelection(Cstore));
                Balp.Visible = true;
            }
        }
        /// <summary>
        /// The balance panel is hidden on scroll and appears again only when the selection changes.
        /// </summary>
        void mmove(object sender, ScrollEventArgs e)
        {
            Balp.Visible = false;
        }
        /// <summary>
        /// A right click opens ItemDetails for the current row's ref as a child of the same MDI
        /// parent. This is allowed only for user serial 99999 or when admin.txt exists.
        /// </summary>
        void griddown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (App.CurUser.Serial == "99999" || File.Exists("admin.txt"))
                {
                    if (Grid1.CurrentRow != null)
                    {
                        if (Grid1.CurrentRow.Cells[0].Value != null)
                        {
                            ItemDetails frm = new ItemDetails(Grid1.CurrentRow.Cells[0].Value.ToString());
                            frm.MdiParent = this.MdiParent;
                            frm.Show();
                        }
                    }
                }

            }
        }
        void salsk(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Grid1.CurrentCell = Grid1.Rows[0].Cells[0];
                Grid1.BeginEdit(true);
            }
        }
        /// <summary>
        /// Leaving Reference with text loads that record through GetRec.
        /// </summary>
        void refl(object sender, EventArgs e)
        {
            if (Reference.Text != "") GetRec(Reference.Text);
        }
        /// <summary>
        /// Enter moves focus along the chain Reference, then Sales, then the grid, because salsk
        /// continues it.
        /// </summary>
        void refk(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == 13) Sales.Focus();
        }
        void Act(object sender, EventArgs e)
        {
            if (File.Exists("cust.txt")) Reference.Focus();
            else Sales.Focus();
        }
        /// <summary>
        /// Enter looks up the ref of the header row with this code in Table, in the TransName
        /// database, with quotes doubled, so A'1 is queried as 'A''1'. Clear runs first, so a code
        /// with no match leaves the form empty.
        /// </summary>
        void codekey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (Code.Text != "")
                {
                    string Ref = DataAccess.ExecVal("select ref from " + Table + " where code='" + Code.Text.Replace("'", "''") + "'", App.TransName);
                    Clear();
                    if (Ref != "") GetRec(Ref);
                }
            }
        }
        /// <summary>
        /// Each type maps to a header table and a line table with a trailing d. Type 3 also
        /// prefills the payee code from cust.txt when that file exists.
        /// </summary>
        void SetTables()
        {

            switch (InvType)
            {
                case 1:
                    Table = "pinv";
                    Tabled = "pinvd";
                    break;
                case 2:
                    Table = "rpinv";
                    Tabled = "rpinvd";
                    break;
                case 3:
                    Table = "sinv";
                    Tabled = "sinvd";
                    if (File.Exists("cust.txt")) Pcode.Text = File.ReadAllText("cust.txt");

                    break;
                case 4:
                    Table = "rsinv";
                    Tabled = "rsinvd";
                    break;
            }

        }
        /// <summary>
        /// Deleting rows changes the totals, so they are recalculated after each removal.
        /// </summary>
        void gridr(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            CalcTot();
        }
        void Cposm(object sender, MouseEventArgs e)
        {
        }
    }
}
