/*
 * A point-of-sale form that builds a sale line by line and turns it into a saved invoice. An item
 * code typed or scanned into Itemd is looked up by Itemd_TextChanged, and ProcessItem then adds it
 * in three places: Items, a Grid1 row and a temporary invd row keyed by Idx.Text (the held-sale
 * slot) and Userd. Items and Grid1 rows are kept index-aligned, and UpdateQty, Sop_Click and
 * ItemMove all rely on that. Several repricing methods rewrite the invd rows and then call
 * LoadTemp to rebuild Items and the grid. CalcTot fills Stotal, No and Amount. Proceed opens the
 * finish dialog, and ProcessInv saves the invoice, prints it, deletes the temporary rows and calls
 * Clear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;

using QuaneNix;
using printing;

namespace Simple12
{
    public partial class pos : Form
    {
        /// <summary>
        /// The customer for the current sale. Pcode_TextChanged sets it from the customer code and
        /// sets it back to null when the code does not match. It selects the customer's price list
        /// during lookup and becomes the invoice payee. Clear resets it.
        /// </summary>
        public Item Payee;
        private List<Item> CurGroups;
        /// <summary>
        /// The sale's lines, in the same order as the Grid1 rows. ProcessItem appends to both, and
        /// FillItems rebuilds the grid from this list. A row index can therefore be used directly
        /// as an index into Items.
        /// </summary>
        public List<TempItemDets> Items;
        public string Table;
        public string Tabled;
        public int Lc;
        /// <summary>
        /// The current user's serial, or "0" when no user is logged in. Together with Idx.Text it
        /// forms the key of every temporary invd row, so each user's held sales stay separate.
        /// </summary>
        public string Userd = "0";
        /// <summary>
        /// Ords sets this to 1 when order lines are loaded. While it is 1, PcKey's '-' key calls
        /// ProceedOrd, which skips the finish dialog, and ProcessInv does not print. Clear resets
        /// it to 0.
        /// </summary>
        public int OrdFlag = 0;
        /// <summary>
        /// Passed to Item.GetByRef and to the Invoice constructor. The constructor sets it from its
        /// invtype argument.
        /// </summary>
        public int InvType = 3;
        /// <summary>
        /// Depth within CurGroup. GrClick increases it when a group button is pressed, and
        /// button2_Click resets it to 0.
        /// </summary>
        private int level = 0;
        private List<string> CurGroup = new List<string>();
        private int CurPage = 0;
        /// <summary>
        /// Serial of the point-of-sale unit selected in Cpos. While it is "0", ProcessInv refuses
        /// to save.
        /// </summary>
        public string Id = "0";
        public int Offers = 1;
        public int Present = 1;
        public int help = 0;
        public int disc = 0;
        public int bonus = 0;
        public int PerPage = 16;
        public double CurPresent = 0;
        /// <summary>
        /// ProcessInv uses CrRef, CrId and CrDate together: when CrRef is non-empty and CrId is not
        /// "0", they replace the invoice's Ref, Id and Date.
        /// </summary>
        public string CrRef = "";
        public string CrId = "0";
        /// <summary>
        /// This starts as today's date and Clear resets it to today, so Prep prints this value
        /// instead of Edate unless other code sets it to empty.
        /// </summary>
        public string CrDate = DateTime.Now.ToString(App.DateFormat);
        /// <summary>
        /// Number of printed copies passed to prnt.Print. The constructor raises it to 2 when a
        /// dcopy.txt file exists.
        /// </summary>
        public short Copy = 1;

        /// <summary>
        /// Sets up the form in a fixed order. Userd is set first, then Cpos, whose selection sets
        /// Id. Next come the store, currency and type combos and the event wiring. After that the
        /// shift is read using Id, and the property, unit and price-list combos are loaded. The
        /// final steps restrict store and date editing by user serial.
        /// </summary>
        public pos(string id, int invtype)
        {
            InitializeComponent();
            // Userd must be set before any invd key is built from it.
            if (App.CurUser != null) Userd  =App.CurUser.Serial ;

            App.FillUnit("55", Cpos);
            // Selecting index 0 raises Cpos_SelectedIndexChanged, which sets Id. The shift query
            // further down depends on that value.
            if (Cpos.Items.Count > 0) Cpos.SelectedIndex = 0;

            if (File.Exists("dcopy.txt"))  Copy = 2;
            InvType = invtype;
            // When the form is disposed, CheckOut runs UpdatePos.
            Disposed += CheckOut;
            App.Rtl(this);
            ShapGrid();
            DataBase.FillCurr(Curr);
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            DataBase.FillType(Cstore,"1");
            if (Cstore.Items.Count > 0) Cstore.SelectedIndex = 0;
            // The store defaults to the first entry, and then App.CurStoreId is selected if
            // SetComboSelection finds it.
            DataBase.SetComboSelection(Cstore,App.CurStoreId);
            if (App.CurUser == null) Cstore.Enabled = false;
            // Only a user whose Serial is "99999" can change the store. With no user, or any other
            // user, the combo is locked.
            if (App.CurUser != null) { if (App.CurUser.Serial !="99999") Cstore.Enabled = false;}
            // Each activation reloads the sale from invd for the current Idx. This picks up
            // changes made while another dialog was in front.
            Activated += this.Act;
            Discount.KeyPress += CalcKey;
            Dtax.KeyPress += CalcKey;
            Stax.KeyPress += CalcKey;
            // The designer also wires these three boxes to their *_TextChanged handlers, so each
            // edit runs CalcTot twice.
            Discount.TextChanged += CalcChg;
            Dtax.TextChanged += CalcChg;
            Stax.TextChanged += CalcChg;
            // This is the root of the group path that GrClick extends. The root value depends on
            // App.PosClass.
            if (App.PosClass == 0) CurGroup.Add("00010002");else CurGroup.Add("");
            Grid1.Click += gridclick;
            this.Itemd.KeyPress += ItemKey;
            this.Itemd.KeyDown += ItemMove;
            this.Pcode.KeyDown += Pdown;
            this.Pname.KeyDown += Pndown;
            this.Pname.KeyPress += PnKey;
            this.Pcode.KeyPress += PcKey;
            this.Qty.KeyDown += QtyMove;
            this.Qty.KeyPress += qtykey;
            this.Description.KeyDown += DescMove;
            this.Qty.TextChanged += CalcIt;
            this.Price.TextChanged += CalcIt;
            this.Price.KeyPress += pricekey;
            Items = new List<TempItemDets>();
            Grid1.CellEndEdit += gride;
            Up.DoubleClick += First;
            Down.DoubleClick += First;
            // Entry order matters: index 0 is credit, 1 is cash and 2 is visa. Elsewhere the code
            // compares Ctype.SelectedIndex against 0 and 1 and stores the index as the invoice
            // Itype.
            if (App.Lang == 0)
            {
                Ctype.Items.Add("آجل");
                Ctype.Items.Add("نقدي");
                Ctype.Items.Add("فيزا");
            }
            else
            {
                Ctype.Items.Add("Credit");
                Ctype.Items.Add("Cash");
                Ctype.Items.Add("Visa");
            }
            Ctype.SelectedIndex = 1;
            // Pcode now has two KeyPress handlers, PcKey and Ords, and both run on every key.
            Pcode.KeyPress += Ords;
            if (App.CurUser == null) { Cpos.Enabled = false; }
            else
            {
                if (App.CurUser.Serial != "99999") Cpos.Enabled = false;
            }
            // The shift resumes from the highest shift in sinv for this unit. A result of "0" or
            // empty starts at shift 1.
            string sh = DataAccess.ExecVal("select max(shift) from sinv where id = " + Id, App.TransName);
            if (sh != "0" && sh != ""  )
            {
                Shift.Text = sh;
            }
            else
            {
                Shift.Text = "1";
            }
            List<List<string>> pp;
            if (App.UseProp == 1)
            {
                pp = DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
                // Each ExecQuary loop in this file starts at index 1, so row 0 of the result is
                // never used as data.
                for (int i = 1; i < pp.Count; i++)
                {
                    Item ii = new Item(pp[i][0], pp[i][0], pp[i][1]);
                    Cprop.Items.Add(ii);
                }
            }
            if (App.UseUnit == 1)
            {
                pp = DataAccess.ExecQuary("select ref,descx from udatad order by descx", App.DataName);
                for (int i = 1; i < pp.Count; i++)
                {
                    Item ii = new Item(pp[i][0], pp[i][0], pp[i][1]);
                    Cunit.Items.Add(ii);
                }
            }

            getSales();
            // The printer choice is stored as whether laser.txt exists. The handlers are attached
            // after the initial Checked assignment, so setting it here does not rewrite the file.
            if (File.Exists("laser.txt")) Radio1.Checked = true;
            else Radio2.Checked = true;
            Radio1.CheckedChanged += radio;
            Radio2.CheckedChanged += radio;
            Idx.Text = "1";
            if (App.CurUser != null && App.CurUser.Serial != "99999")
            {
                // For users other than "99999" the store list is refilled. Clearing the combo
                // drops its selection, and ProcessItem falls back to index 0 when nothing is
                // selected.
                Cstore.Items.Clear();
                App.FillUnit("1", Cstore);
            }

            

            Idx.Font = new Font("Tahoma", 12);
            if (App.CurUser != null && App.CurUser.Serial == "99999") Edate.Enabled = true;

            // No price list is selected at start, so Itemd_TextChanged uses the customer's own
            // price column until the user picks one.
            pp = DataAccess.ExecQuary("select serial,descx from priced order by serial", App.DataName);
            for (int i = 1; i < pp.Count; i++)
            {
                Item ii = new Item(pp[i][0], pp[i][0], pp[i][1]);
                Cprice.Items.Add(ii);
            }
            if (System.IO .File.Exists("obtabex.txt")) iSearch.Enabled = false;
        }
        /// <summary>
        /// Saves the receipt or laser choice for the next session: Radio2 deletes laser.txt and
        /// Radio1 writes it. PrintIt reads the radio buttons to choose the layout.
        /// </summary>
        private void radio(object sender, EventArgs e)
        {
            if (Radio2.Checked) System.IO.File.Delete("laser.txt");
            if (Radio1.Checked) File.WriteAllText("laser.txt", "laser");
        }
        private void pricekey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Itemd.Focus();
        }
        /// <summary>
        /// Pressing Enter in the customer code loads the payee's open order lines from the
        /// "sorderd" source. Setting Itemd.Text runs the normal lookup, which resets Qty to "1".
        /// Qty is assigned after that, so the order quantity is the one that sticks. Each line is
        /// then added with its order serial as ordref. The sale switches to credit (index 0) at the
        /// end.
        /// </summary>
        private void Ords(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 & Payee != null) 
            {
                List<Item> itms = Order.GetOrderItems(Payee.Serial, "sorderd");
                for (int i = 0; i < itms.Count; i++)
                {
                    Itemd.Text = itms[i].Ref;
                    Qty.Text = itms[i].Qty;
                    ProcessItem(itms[i].Serial);
                    OrdFlag = 1;
                }
                Ctype.SelectedIndex = 0;
                Pcode.Focus();
            }
        }
        private void CheckOut(object sender, EventArgs e) { UpdatePos(); }
        /// <summary>
        /// Reads visa.txt as colon-separated fields and passes the first three, along with Id and
        /// Edate, to Business.TransferePos. Any exception is discarded, including one caused by a
        /// line with fewer than three fields.
        /// </summary>
        private void UpdatePos()
        {
            if (File.Exists("visa.txt"))
            {
                string pos = File.ReadAllText("visa.txt");
                string[] fp = pos.Split(':');

                try
                {
                    Business.TransferePos(Id, fp[0], fp[1], Edate.Value, fp[2]);
                }
                catch (Exception ) { }
            }
        }
        /// <summary>
        /// Enter returns focus to the code box. '-' (45) checks out, but only when Amount is
        /// non-empty and not "0"; otherwise it shows the invalid-data message. '.' (46) is
        /// swallowed, so the keyboard only gives whole quantities. ProcessWeight can still set
        /// decimal quantities through code.
        /// </summary>
        private void qtykey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) Itemd.Focus();
            if (e.KeyChar == (char)45) 
            {
                e.Handled = true; 
                string msg = "Invalid Data"; 
                if (App.Lang == 0) msg = "خطأ بالبيانات";
                if (Amount.Text != "" & Amount.Text != "0") Proceed(); else MessageBox.Show(msg);
            }
            if (e.KeyChar == (char)46) { e.Handled = true;}
        }
        void CalcChg(object sender, EventArgs e)
        {
            CalcTot();
        }
        /// <summary>
        /// Enter turns the typed value into a share of the subtotal. For example, with Stotal 200,
        /// typing 0.1 and pressing Enter gives 20, formatted with App.Format. A parse failure
        /// leaves the text unchanged. '-' checks out under the same rule as qtykey.
        /// </summary>
        void CalcKey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                try
                {
                    TextBox tt = (TextBox)sender;
                    tt.Text = (double.Parse(tt.Text) * double.Parse(Stotal.Text)).ToString(App.Format);
                }
                catch(Exception ) { }
            if (e.KeyChar == (char)45) 
            {
                e.Handled = true; 
                string msg = "Invalid Data"; 
                if (App.Lang == 0) msg = "خطأ بالبيانات";
                if (Amount.Text != "" & Amount.Text != "0") Proceed(); else MessageBox.Show(msg);
            }
        }
        void First(object sender, EventArgs e) { if (Grid1.Rows.Count > 0) Grid1.Rows[0].Selected = true; }
        void Last(object sender, EventArgs e) { if (Grid1.Rows.Count > 0) Grid1.Rows[Grid1.Rows.Count - 1].Selected = true; }
        private void gride(object sender, DataGridViewCellEventArgs e) { if (e.ColumnIndex == 2) { } }
        /// <summary>
        /// Expects the button's Tag to be an Item. It shows that item's balance in the selected
        /// store and its overall balance. A missing or wrong Tag is ignored.
        /// </summary>
        private void ButFocus(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            try { Item it = (Item)bt.Tag;
            Balance.Text = Item.GetBal(it.Serial, DataBase.GetComboSelection(Cstore));
            Balx.Text = Item.GetBal(it.Serial);
            }
            catch (Exception) { ;}
        }
        private void Act(object sender, EventArgs e) { LoadTemp(); }
        /// <summary>
        /// An empty or "0" quantity is replaced with "1". That assignment raises TextChanged and
        /// re-enters this method once with the new value. For example, Qty 3 and Price 2.5 give a
        /// Total of 7.5. When the price is empty or "0", Total is left unchanged.
        /// </summary>
        void CalcIt(object sender, EventArgs e) 
        {
           if (Qty.Text == "" || Qty.Text =="0" ) 
            {
                Qty.Text = "1";
            }
            if(Price.Text != "" & Price.Text != "0")
            {
            try
            {
            Total.Text = (double.Parse(Qty.Text) * double.Parse(Price.Text)).ToString();
                    }
                catch (Exception ) { }
            }
        }
        /// <summary>
        /// Clears the preview image, then loads the picture keyed by the current row's Tag, if the
        /// row has one.
        /// </summary>
        void gridclick(object sender, EventArgs e)
        {
            pictureBox1.Image = null;
            pictureBox1.BackgroundImage = null;
            if (Grid1.CurrentRow != null)
            {
                if (Grid1.CurrentRow.Tag != null)
                {
                    App.ReadImage("pictures", "pictures", "reference",
                        Grid1.CurrentRow.Tag.ToString(), pictureBox1, "");
                }

            }
        }
        /// <summary>
        /// Recomputes each row's total as price times quantity, using cells 1 and 2. A Stax above
        /// zero is added as an amount, and a zero or negative Stax is applied as a fraction of net:
        /// net 100 with Stax -0.1 gives 90. Dtax follows the same rule in the subtracting
        /// direction.
        /// </summary>
        void Calc()
        {
            double t = 0;double net = 0;
            try
            {
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    t = double.Parse(Grid1.Rows[i].Cells[1].Value.ToString()) * double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());
                    Grid1.Rows[i].Cells[3].Value = t.ToString();
                    net += t;
                }
                Stotal.Text = net.ToString("######.##");
                if (Stax.Text != "") 
                {
                    double st = double.Parse(Stax.Text);
                    if (st > 0) net += st; else net += net * st;
                }
                if (Dtax.Text != "") 
                {
                    double dt = double.Parse(Dtax.Text);
                    if (dt > 0) net -= dt; else net -= net * dt;
                    
                }
                }
            catch (Exception) { ;}
            Itemd.Focus();
        }
        /// <summary>
        /// A button whose Item has price "0" is treated as a group. The level goes up, and its Ref
        /// is stored at that depth, overwriting an older path entry if the path is already that
        /// deep. Any other Item has its Qty value placed in Itemd, which runs the lookup, and is
        /// then added.
        /// </summary>
        void GrClick(object sender, EventArgs e)
        {
            Button bt = (Button)sender;
            
            if(bt.Tag != null)
            {
                Item it = (Item) bt.Tag; 
                if (it.Price =="0")
                {
                    level++;
                    if (level >= CurGroup.Count) CurGroup.Add(it.Ref);else CurGroup[level] = it.Ref;
                    Itemd.Focus();
                }
                else 
                {
                Itemd.Text=it.Qty;
                ProcessItem();}
            }
            Itemd.Focus();
        }
        /// <summary>
        /// Column order is fixed: description, price, quantity, total. CalcTot and Calc read cells
        /// 1, 2 and 3 by position, and UpdateQty uses the names "qty" and "total", so adding or
        /// reordering columns would break both.
        /// </summary>
        void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = (int)Grid1.Columns.Add("descx", "الوصف");
                Grid1.Columns[i].Width  = 200;
                Grid1.Columns[i].ReadOnly = true;
                i = (int)Grid1.Columns.Add("price", "سعر");
                Grid1.Columns[i].Width = 70;
                Grid1.Columns[i].ReadOnly = true;
                i = (int)Grid1.Columns.Add("qty", "كمية");
                Grid1.Columns[i].Width = 50;
                Grid1.Columns[i].ReadOnly = true;
                i = (int)Grid1.Columns.Add("total", "إجمالي");
                Grid1.Columns[i].Width = 70;
                Grid1.Columns[i].ReadOnly = true;    
            }
            else
            {
                i = (int)Grid1.Columns.Add("descx", "Description");
                Grid1.Columns[i].Width = 200;
                Grid1.Columns[i].ReadOnly = true;
                i = (int)Grid1.Columns.Add("price", "Price");
                Grid1.Columns[i].Width = 70;
                Grid1.Columns[i].ReadOnly = true;
                i = (int)Grid1.Columns.Add("qty", "Qty");
                Grid1.Columns[i].Width = 70;
                Grid1.Columns[i].ReadOnly = true;
                i = (int)Grid1.Columns.Add("total", "Total");
                Grid1.Columns[i].Width = 70;
                Grid1.Columns[i].ReadOnly = true;    
                
            }
            
        }
        /// <summary>
        /// Returns group navigation to its root path and first page.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            CurPage = 0;CurGroup = new List<string>();CurGroup.Add("00010002");
            level = 0;
        }
        /// <summary>
        /// Each choice from the search dialog is put into Itemd, which runs the lookup, and then
        /// added with ProcessItem.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            SearchObj so = new SearchObj(2);
            so.ShowDialog();
            for (int i = 0; i < App.Choices .Count; i++) 
            {Itemd.Text = App.Choices[i].Ref;
            ProcessItem();
            }
            Itemd.Focus();
        }
        /// <summary>
        /// Switches the sale to cash (index 1) and checks out once there is a non-zero amount.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            if (Amount.Text != "")
            {
                Ctype.SelectedIndex = 1;
                string msg = "Invalid Data";
                if (App.Lang == 0) msg = "خطأ بالبيانات";
                if (Amount.Text != "" & Amount.Text != "0") Proceed(); else MessageBox.Show(msg);
            }
        }
        /// <summary>
        /// The main item lookup, which runs on every change to the code box. It resets the
        /// description, quantity and, unless properties are in use, the price. An 11-character code
        /// starting with "999" is handed to ProcessWeight and skips everything below. A found item
        /// stores its serial in Itemd.Tag, which ItemKey checks before accepting Enter.
        /// </summary>
        private void Itemd_TextChanged(object sender, EventArgs e)
        {
            Description.Text = "";
            if (App.UseProp == 0) Price.Text = "";
            Qty.Text = "1";
            if (Itemd.Text.Length == 11)
            {
                if (Itemd.Text.Substring(0, 3) == "999") { ProcessWeight(); Application.DoEvents(); return; } 
            }
            // Lookup runs only while the box is White. LightBlue means ItemKey has put it into
            // quantity-entry mode, so the typed text is a quantity and goes to ClearItem.
            // ClearItem also empties Tag, which stops Enter from adding an item.
            if (Itemd.Text != "" & Itemd.BackColor == Color.White) 
            {
                // The price-list number starts at -1. The customer's price column is tried first,
                // and a selection in Cprice overrides it.
                int p=-1;
                string ps = "";
                if (Payee != null)  ps = DataAccess.ExecVal("select price from cust where serial=" + Payee.Serial, App.DataName);
                if (Cprice.SelectedIndex != -1) ps = DataBase.GetComboSelection(Cprice);
                if (ps != "") p = int.Parse (ps);
                string t = Itemd.Text;string s;
                // With properties on, the first three characters are the property number and the
                // rest is the item ref. For example, "007123" selects property "7", with leading
                // zeros dropped by int.Parse, and looks up ref "123".
                if (App.UseProp == 1 & Itemd.Text.Length > 5)
                {
                    s = Itemd.Text.Substring(0, 3);
                    s = int.Parse(s).ToString();
                    t = Itemd.Text.Substring(3);
                    DataBase.SetComboSelection(Cprop, s);
                }
                Item it = Item.GetByRef(t, InvType,p);
                string pri;
                // A price from the selected price list replaces the item's price when one exists
                // for this item.
                if (Cprice.SelectedIndex != -1)
                {
                    pri = DataAccess.ExecVal("select price from prices where serial=" +
                        it.Serial + " and serx=" + DataBase.GetComboSelection(Cprice), App.DataName);
                    if (pri != "") it.Price = pri;
                }
                // An empty Descx means no item matched, so the fields stay cleared.
                if (it.Descx !="")
                {
                    Itemd.Tag = it.Serial;
                    Description.Text = it.Descx;
                    Qty.Text = it.Qty ;
                    // With properties on, Price was not cleared above, so a price already typed is
                    // kept.
                    if (Price.Text == "") Price.Text = it.Price;
                    Total.Text = it.Total;
                    CalcIt(Itemd, new EventArgs());
                    Balance.Text = Item.GetBal(it.Serial, DataBase.GetComboSelection(Cstore));
                    Balx.Text = Item.GetBalA(it.Serial);
                    Place.Text = Item.GetPlace(it.Serial);
                    App.ReadImage("pictures", "pictures", "reference", it.Serial, pictureBox1, "");
                }
            }
            else ClearItem();
            Application.DoEvents();
        }
        /// <summary>
        /// Empties every item field and the picture. Clearing Itemd.Tag means Enter can no longer
        /// add an item until a new lookup succeeds.
        /// </summary>
        void ClearItem()
        {
            pictureBox1.Image = null;
            pictureBox1.BackgroundImage = null;
            Itemd.Tag = null;
            Description.Text = "";
            Price.Text = "";
            Qty.Text = "1";
            Total.Text = "";
            Cprop.SelectedIndex = -1;
            Cunit.SelectedIndex = -1;
        }
        void DescMove(object sender,KeyEventArgs e)
        {
            TextBox tt = (TextBox)sender;
            if (e.KeyData == Keys.Up & tt.Name == "Description") Itemd.Focus();
        }
        /// <summary>
        /// Up goes back to the item code. Down moves to the name box when it is empty; otherwise it
        /// switches the sale to credit. Insert opens a customer search, and setting Pcode from the
        /// result resolves Payee through Pcode_TextChanged.
        /// </summary>
        void Pdown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up) Itemd.Focus();
            if (e.KeyData == Keys.Down) { if (Pname.Text == "") Pname.Focus(); else Ctype.SelectedIndex = 0; }
            if (e.KeyData == Keys.Insert) 
            {
                SearchObj so = new SearchObj(5);
                so.ShowDialog();
                if (App.Choices .Count > 0 ) { Pcode.Text = App.Choices[0].Ref; }
            }
        }
        void Pndown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up) Pcode.Focus();
        }
        /// <summary>
        /// '-' checks out only when there is an amount and no item code is half-entered. A sale
        /// loaded from an order goes straight to ProcessInv.
        /// </summary>
        void PcKey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)45) 
            { 
                e.Handled = true;
                if (Amount.Text != "" & Itemd.Text == "") 
                {
                    if (OrdFlag == 1) ProceedOrd();else Proceed();  
                }
            }
        }
        /// <summary>
        /// Enter with a name first searches for an exact description match, with quotes doubled.
        /// When none exists, a new customer of type "5" is created and its Ref is put into Pcode,
        /// which makes it the Payee. An existing name only gets a message. '-' always opens the
        /// finish dialog.
        /// </summary>
        void PnKey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 & Pname.Text != "") 
            {
                string id = DataAccess.ExecVal("select serial from enterprise where descx='" + Pname.Text.Replace("'", "''") + "'", App.DataName);
                if (id == "") 
                {
                    id = Item.SaveNew(DataItem.GetTypeCode("5"), Pname.Text, "5", Pcode.Text, "enterprise", App.DataName);
                    Item i = Item.GetBySerial(id);
                    Pcode.Text = i.Ref;
                }
                else MessageBox.Show("Name Already Exist");
                Itemd.Focus();
            }
            if (e.KeyChar == (char)45) { e.Handled = true; Proceed(); }
        }
        /// <summary>
        /// Ctrl+U (21) and Ctrl+P (16) are swallowed. Ctrl+A (1) copies the lines into Items for an
        /// order dialog and then cancels the current sale. '+' moves to the customer code. Enter
        /// either strips surrounding asterisks, so "*12345*" becomes "12345" and is looked up
        /// again, or adds the found item. Enter on an empty box toggles quantity mode. Enter in
        /// quantity mode applies the typed quantity to the selected row.
        /// </summary>
        void ItemKey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)21)
            {
                e.Handled = true;
            }
            if (e.KeyChar == (char)16)
            {
                e.Handled = true;
            }
            if (e.KeyChar == (char)1) 
            {
                List<Item> its = new List<Item>();
                Item ii;
                for (int i = 0; i < Items.Count; i++)
                {
                    ii = new Item();
                    ii.Serial = Items[i].Item;
                    ii.Ref = Items[i].Iref;
                    ii.Descx = Items[i].Descx;
                    ii.Qty = Items[i].Qty;
                    ii.Price = Items[i].Price;
                    its.Add(ii);
                }
                order od = new order(3,its,"","");od.Depose = 1;
                od.Calc();
                od.ShowDialog();
                DeleteCur();
            }
            if (e.KeyChar == '+') 
            {
                e.Handled = true;
                Pcode.Focus();

            }
            if (e.KeyChar == 13) 
            {
                if (Itemd.Text.StartsWith("*") & Itemd.Text.EndsWith("*")) 
                {
                    string it=Itemd.Text.Substring(1, Itemd.Text.Length - 2);
                    Itemd.Text = it;
                }
                if (Itemd.Tag != null) 
                {
                // The box is disabled while the item is added, so keys typed during the database
                // work cannot start a second add.
                Itemd.Enabled = false;
                e.Handled = true;
                if (Qty.Text == "" || Qty.Text == "0" || Price.Text =="" || Price.Text == "0") Wind.Invalid(); else
                {
                    ProcessItem();
                }
                Itemd.Enabled = true;
                
                Itemd.Focus();
            }
            }
            // Enter on an empty box toggles quantity mode, which is LightBlue. In that mode
            // Itemd_TextChanged treats the text as a quantity and does not look it up.
            if (e.KeyChar == 13 & Itemd.Text == "" & !e.Handled) 
            {
                e.Handled = true;
                if (Itemd.BackColor == Color.White) Itemd.BackColor = Color.LightBlue; else Itemd.BackColor = Color.White;

            }
            // In quantity mode, the typed number becomes the quantity of the selected grid row,
            // and the box goes back to normal code entry.
            if (e.KeyChar == 13 & Itemd.Text != "" & !e.Handled & Itemd.BackColor == Color.LightBlue)
            {
                e.Handled = true;UpdateQty(Itemd.Text);
                Itemd.Text = "";
                Itemd.BackColor = Color.White;
            }
            if (e.KeyChar == (char)'*') { e.Handled = true; }
            // Backslash resets the pending quantity to 1.
            if (e.KeyChar == (char)'\\') { e.Handled = true;Qty.Text = "1";}
            if (e.KeyChar == (char)45) 
            { 
                e.Handled = true;
                if (Amount.Text != "" & Itemd.Text == "") Proceed(); 
            }

        }
        /// <summary>
        /// Rebuilds Grid1 from Items in list order, so each row index matches its Items index. It
        /// then totals, clears the code box and focuses it.
        /// </summary>
        void FillItems()
        {
            Grid1.Rows.Clear();
            for (int i = 0; i < Items.Count ; i++)
            { ItemDets.LoadRow(Grid1, Items[i]); }
            CalcTot();Itemd.Text = "";Itemd.Focus();
        }
        /// <summary>
        /// Keyboard navigation for the code box. With the box empty, Up and Down step through grid
        /// rows, and Right and Left switch to another held-sale slot, not below 1, unless in demo
        /// mode. With text present, the arrow that points toward Qty on the current layout moves
        /// there. Delete removes the whole sale or every line of the current item. Insert opens
        /// item search. Any exception is discarded.
        /// </summary>
        void ItemMove(object sender, KeyEventArgs e)
        {
            try
            {
            if (e.KeyData == Keys.F2) Grid1.Focus();
            if (e.KeyData == Keys.Down) Description.Focus();
            if (Itemd.Text == "")
            {

                if (e.KeyData == Keys.Up) 
                {
                    Up_Click(Up, new EventArgs());
                }
                if (e.KeyData == Keys.Down)
                {
                    Down_Click(Down, new EventArgs());
                }
                if (e.KeyData == Keys.Right & App.Demo == 0)
                {
                    Idx.Text = (int.Parse(Idx.Text) + 1).ToString();
                    LoadTemp();
                }
                if (e.KeyData == Keys.Left & Idx.Text != "1" & App.Demo == 0  )
                {
                    Idx.Text = (int.Parse(Idx.Text) - 1).ToString();
                    LoadTemp();
                }
            }
            else 
            {
                if (e.KeyData == Keys.Right & App.Lang == 1) { Qty.SelectionLength = Qty.Text.Length;Qty.Focus(); }
                if (e.KeyData == Keys.Left & App.Lang == 0)  { Qty.SelectionLength = Qty.Text.Length;Qty.Focus(); }
            }
            if (e.KeyData == Keys.Delete)
            { 
                if (Itemd.Text == "") 
                {
                    if (Wind.Assert())
                    {
                        DataAccess.Exec("delete from invd where id=" + Idx.Text +
                            " and userd='" + Userd + "'", App.PrnName);
                        Items = new List<TempItemDets>();
                        Clear(); Itemd.Focus();
                    }
                }
                else 
                {
                        // Iterates backwards so RemoveAt does not skip the next line. Grid rows
                        // are removed at the same index to keep both lists aligned. When Tag is
                        // null, ToString throws and the outer catch ends the handler.
                        for (int i = Items.Count - 1; i >= 0; i--)
                        {
                            if (Items[i].Item == Itemd.Tag.ToString()) 
                            {
                                
                                DataAccess.Exec("delete from invd where id=" + Idx.Text +
                                    " and userd='" + Userd + "' and serial=" + Items[i].Serial, App.PrnName);
                                Items.RemoveAt(i);
                                Grid1.Rows.RemoveAt(i);
                                CalcTot();
                            }
                        }
                }
            }
            if (e.KeyData == Keys.Insert) 
            {
                SearchObj so = new SearchObj(2);
                so.ShowDialog();
                for (int i = 0; i < App.Choices .Count; i++) 
                {Itemd.Text = App.Choices[i].Ref;
                ProcessItem();
                }
            }
            }
            catch(Exception ) { }
        }
        void QtyMove(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Right & App.Lang == 0) { Itemd.Focus(); }
            if (e.KeyData == Keys.Left & App.Lang == 1) {  Itemd.Focus(); }
        }
        void ProcessItem() { ProcessItem(""); }
        /// <summary>
        /// Adds the looked-up item as a new line. It first checks for a positive balance for the
        /// chosen property in the chosen store. It then requires a property and a unit when those
        /// lists are in use, and a non-zero price. Only after all checks pass does it build and
        /// store the line.
        /// </summary>
        void ProcessItem(string ordref)
        {
            if (Cprop.SelectedIndex != -1)
            {
                string store = DataBase.GetComboSelection(Cstore);
                string bbal = DataAccess.ExecVal("select bal from bal where serial=" + Itemd.Tag +
                                    " and prop=" + DataBase.GetComboSelection(Cprop) + " and store=" + store, App.TransName);
                // A balance that is empty, zero or starts with '-' is treated as no stock for this
                // property.
                if (bbal == "" || bbal == "0" || bbal.StartsWith("-"))
                {
                    MessageBox.Show("لا يوحد رصيد لهذا اللون");
                    Application.DoEvents();
                    return;
                }
            }
            if (Cprop.Items.Count > 0 & Cprop.SelectedIndex == -1)
            {
                string msg = "Define Property";
                if (App.Lang == 0) msg = "حدد الخاصية";
                MessageBox.Show(msg);
            }
            else if (Cunit.Items.Count > 0 & Cunit.SelectedIndex == -1)
            {
                string msg = "Define Unit";
                if (App.Lang == 0) msg = "حدد الوحدة";
                MessageBox.Show(msg);
            }
            else if (Price .Text == "" || Price.Text =="0")
            {
                string msg = "Invalid Price";
                if (App.Lang == 0) msg = "خطأ بالسعر";
                MessageBox.Show(msg);
                Itemd.SelectedText = Itemd.Text;
            }
            else
            {
            if (Cstore.SelectedIndex == -1) Cstore.SelectedIndex = 0;
            Item store = (Item)Cstore.SelectedItem;
                    TempItemDets di = new TempItemDets();
                    di.Payee = "0";
                    di.Ref = "0";
                    di.Month = "0";
                    di.Day = "0";
                    di.Date = Edate.Value.ToShortDateString();
                    di.Id=Idx.Text;
                    
                    string pss = Itemd.Text;
                    // Removes the three-character property prefix so only the item ref is stored.
                    // For example, "007123" is stored as "123".
                    if (App.UseProp == 1) pss = pss.Substring(3);
                    di.Iref=pss;
                    di.Item=Itemd.Tag.ToString();
                    di.Descx=Description.Text;
                    di.Qty=Qty.Text;
                    di.Price=Price.Text;
                    // Fprice falls back to the sale price when the item has no uprice. Prep
                    // compares against it to mark below-list prices.
                    di.Fprice = DataAccess.ExecVal("select uprice from item where serial=" + di.Item, App.DataName);
                    if (di.Fprice == "") di.Fprice = di.Price;
                    di.Total = Total.Text; 
                    di.Store=store.Serial;
                    di.Userd = Userd;
                    if (Cprop.SelectedIndex != -1) di.Prop = DataBase.GetComboSelection(Cprop);
                    if (Cunit.SelectedIndex != -1) di.Unit = DataBase.GetComboSelection(Cunit);
                int mx=1;
                // The line serial is one more than the highest serial in this sale, or 1 when the
                // sale is empty. Sop_Click and UpdateQty identify rows by this value.
                string v=DataAccess.ExecVal("select max(serial) from invd where userd='"+Userd+"' and id="+Idx.Text,App.PrnName);
                if (v!="") mx=int.Parse(v)+1; 
                    di.Serial = mx.ToString();
                    if (ordref != "") di.Ordref = ordref;
                    // A line entered with a quantity other than 1 is flagged as Prom. After that,
                    // UpdateQty keeps its price and changes only the quantity.
                    if (Qty.Text != "1") di.Prom = "1";
                    Grid1.Tag = di;
                    // The grid row is added before the list entry so both get the same index.
                    // Clearing Itemd afterwards runs ClearItem through TextChanged.
                    ItemDets.LoadRow(Grid1, di);
                    Items.Add(di);
                    di.SaveTemp();
                    CalcTot();Itemd.Text = "";
                    if (Grid1.Rows.Count > 0) Grid1.Rows[Grid1.Rows.Count - 1].Selected = true;
                    Itemd.Focus();
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Renumbers the lines from 1 in list order, rewrites them to invd, and reloads.
        /// </summary>
        void SaveItems()
        {

            DataAccess.Exec("delete from invd where id=" + Idx.Text +
                    " and userd='" + Userd + "'", App.PrnName);
            for (int i = 0; i < Items.Count ; i++)
            {
                Items[i].Serial = (i+1).ToString();
                Items[i].SaveTemp();
            }
            LoadTemp();
        }

        /// <summary>
        /// The sale valued at list price: the sum of Fprice times Qty. For example, 10×2 plus 5×1
        /// gives 25.
        /// </summary>
        double CalcMarket()
        {
            double t = 0;double tt = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                t = double.Parse(Items[i].Fprice) * double.Parse(Items[i].Qty);tt +=t;
            }
            return tt;
        }
        /// <summary>
        /// Recomputes each row's total from grid cells 1 and 2, with an empty price counting as 0.
        /// No shows the total quantity and Stotal the subtotal. Discount is subtracted as a fixed
        /// amount, Stax is added and Dtax is subtracted. For example, rows 2×10 and 1×5 give Stotal
        /// 25; with Discount 5, Stax 3 and Dtax 1, Amount is 22.
        /// </summary>
        void CalcTot()
        {
            double t = 0;double amt =0;
            double vt = 0;double dt =0;
            double pzx=0;
            try
            {
				for (int i=0;i<Grid1.Rows.Count ; i++)
					{
                        if (Grid1.Rows[i].Cells[1].Value == null) Grid1.Rows[i].Cells[1].Value = "0";
                        if (Grid1.Rows[i].Cells[1].Value.ToString () == "")	Grid1.Rows[i].Cells[1].Value = "0";
                    t = double.Parse(Grid1.Rows[i].Cells[2].Value.ToString()) * double.Parse(Grid1.Rows[i].Cells[1].Value.ToString());
                    Grid1.Rows[i].Cells[3].Value = t.ToString();
                    amt += t; pzx += double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());
					}

            No.Text = pzx.ToString();
            // The "#" format shows a zero total as an empty string. The checkout paths test
            // Amount.Text for "" for this reason.
            Stotal.Text = amt.ToString("#######.##");
            if (Discount.Text != "" & Discount.Text != "0") amt -= double.Parse(Discount.Text);
            if (Stax.Text != "" & Stax.Text != "0") vt = double.Parse(Stax.Text);
            if (Dtax.Text != "" & Dtax.Text != "0") dt = double.Parse(Dtax.Text);
            }
            catch (Exception) { ;}
            // This step runs outside the try, so if parsing fails partway, the taxes parsed before
            // the failure are still applied.
            amt += vt - dt;
            Amount.Text = amt.ToString("#######.##");
        }
        /// <summary>
        /// Reloads the lines for the current slot from invd into Items and the grid. Methods that
        /// rewrite invd directly call this afterwards to bring the form back in step.
        /// </summary>
        void LoadTemp()
        {
            Grid1.Rows.Clear();
            Items = Invoice.GetTemp(Idx.Text);
            FillItems();CalcTot();
        }
        /// <summary>
        /// Returns the item's quantity tiers, largest quantity first. Rows with an empty or zero
        /// quantity or price are skipped, and only the first row for each quantity is kept. With
        /// App.OfferPercent set, the tier price is a fraction above pprice: pprice 10 with 0.2
        /// gives 12.
        /// </summary>
        List<qtyprice> GetItemOffers(string item)
        {
            string oriprice = DataAccess.ExecVal("select pprice from item where serial=" + item, App.DataName);
            List<qtyprice> ofrs = new List<qtyprice>();
            List< List<string>> offers = DataAccess.ExecQuary("select qty,price from  codes " +
                "where flag=0 and serial=" + item + " order by qty desc", App.DataName);
            string qt="0";
            for (int i = 1; i < offers.Count; i++)
            {
                if (offers[i][0] != "" & offers[i][0] != "0" & offers[i][1] != "" & offers[i][1] != "0")
                {
                    if (qt != offers[i][0]) 
                    {qt = offers[i][0];
                    qtyprice qp = new qtyprice(double.Parse(offers[i][0]),double.Parse(offers[i][1]));
                    if (App.OfferPercent == 1)
                    {
                        if (oriprice != "")
                        {qp.Price = double.Parse((double.Parse(oriprice) + double.Parse(oriprice) * qp.Price).ToString(App.Format));}
                    }
                    ofrs.Add(qp);
                    }
                }
            }
            return ofrs;
        }

        /// <summary>
        /// Merges the sale into one line per item, at the lowest price and the summed quantity, and
        /// then applies quantity tiers from largest to smallest. For example, with tiers 6 at 50
        /// and 3 at 27 and quantity 7, the first tier takes 6 at 50, leaving 1. On the last tier
        /// the ratio is 1/3, so the remaining 1 is added at the customer's or invoice-type price.
        /// </summary>
        void ProcessAll()
        {
            List < List <string>> ppx = DataAccess.ExecQuary("select item,min(price),sum(qty) from invd where id=" + Idx.Text +
                " and userd='" + Userd + "' group by item", App.PrnName);
            DataAccess.Exec("delete from invd where id=" + Idx.Text +
                " and userd='" + Userd + "'", App.PrnName);
            for (int i = 1; i < ppx.Count; i++)
            {
                List<qtyprice> offers = GetItemOffers(ppx[i][0]);
                double qt = double.Parse(ppx[i][2]);double availQty = 0;
                if (offers.Count > 0) availQty = offers[0].Price;
                // The item stays as one merged line when it has no tiers or when its lowest price
                // is already below the top tier's price.
                if (availQty == 0 || double.Parse(ppx[i][1]) < availQty)
                {
                    AddItem(ppx[i][0], ppx[i][1], ppx[i][2]);
                }
                else
                {
                    for (int c = 0; c < offers.Count; c++)
                    {
                            double to=qt / offers[c].Qty;
                            if (to >=  1 )
                            {
                                double xx = Math.Floor(to); double qq = xx * offers[c].Qty;
                                    qt -= qq;
                                    AddItem(ppx[i][0], offers[c].Price.ToString(), qq.ToString());
                            }
                            if (to <= 1 & c == offers.Count - 1)
                            {
                                string prc="";
                                string orps = DataAccess.ExecVal("select ref from enterprise where serial=" + ppx[i][0], App.DataName);
                                if (Payee != null) prc = DataAccess.ExecVal("select price from cust where serial=" + Payee.Serial, App.DataName);
                                Item it;
                                if (prc == "") it = Item.GetByRef(orps, InvType); else
                                {
                                    it = Item.GetByRef(orps, prc);
                                }
                                // A ratio of exactly 1 on the last tier keeps that tier's price.
                                if (to == 1) it.Price = offers[c].Price.ToString();
                                AddItem(ppx[i][0], it.Price, qt.ToString());
                                qt = 0;
                            }
                        if (qt == 0) break;
                    }
                }
            }
            LoadTemp();
        }
        /// <summary>
        /// Writes one line for the item straight to invd and returns its serial. It does not touch
        /// Items or the grid, so callers must call LoadTemp afterwards. It needs a store selected
        /// in Cstore.
        /// </summary>
        string AddItem(string item, string price, string qty)
        {
            Item store = (Item)Cstore.SelectedItem;

            Item it = Item.GetBySerial(item);
            TempItemDets di = new TempItemDets();
            di.Payee = "0";
            di.Ref = "0";
            di.Month = "0";
            di.Day = "0";
            di.Date = Edate.Value.ToShortDateString();
            di.Id = Idx.Text;
            di.Iref = it.Ref;
            di.Item = it.Serial;
            di.Descx = it.Descx;
            di.Qty = qty;
            di.Price = price;
            di.Fprice = DataAccess.ExecVal("select uprice from item where serial=" + di.Item, App.DataName);
            if (di.Fprice == "") di.Fprice = di.Price;
            di.Total = (double.Parse(di.Qty) * double.Parse(di.Price)).ToString(App.Format);
            di.Store = store.Serial;
            di.Userd = Userd;
            int mx = 1;
            string v = DataAccess.ExecVal("select max(serial) from invd where userd='" + Userd + "' and id=" + Idx.Text, App.PrnName);
            if (v != "") mx = int.Parse(v) + 1;
            di.Serial = mx.ToString();
            di.SaveTemp();
            return di.Serial;
        }
        /// <summary>
        /// Merges lines that share item, price, property and unit. It runs only when there are
        /// fewer groups than lines. Each merged line is repriced when a tier exists for exactly its
        /// summed quantity. For example, item lines of quantity 1 and 2 at 5 become quantity 3;
        /// with a tier of 3 at 13, the price becomes 13 and the total 39.
        /// </summary>
        void ProcessDublicate()
        {
            List<List<string>> ppx = DataAccess.ExecQuary("select item,price,prop,unit,sum(qty) from invd where id=" + Idx.Text +
                " and userd='" + Userd + "' group by item,price,prop,unit", App.PrnName);
            if (ppx.Count - 1 < Items.Count)
            {
                DataAccess.Exec("delete from invd where id=" + Idx.Text +
                                        " and userd='" + Userd + "'", App.PrnName);
                for (int i = 1; i < ppx.Count; i++)
                {
                    Item store = (Item)Cstore.SelectedItem;
                    Item it = Item.GetBySerial(ppx[i][0]);
                    TempItemDets di = new TempItemDets();
                    di.Payee = "0";
                    di.Ref = "0";
                    di.Month = "0";
                    di.Day = "0";
                    di.Date = Edate.Value.ToShortDateString();
                    di.Id = Idx.Text;
                    di.Iref = it.Ref;
                    di.Item = it.Serial;
                    di.Descx = it.Descx;
                    di.Prop = ppx[i][2];
                    di.Unit = ppx[i][3];
                    di.Qty = ppx[i][4];
                    di.Price = ppx[i][1];
                    di.Fprice = DataAccess.ExecVal("select uprice from item where serial=" + di.Item, App.DataName);
                    if (di.Fprice == "") di.Fprice = di.Price;
                    di.Total = (double.Parse(di.Qty) * double.Parse(di.Price)).ToString(App.Format);
                    di.Store = store.Serial;
                    di.Userd = Userd;
                    int mx = 1;
                    string v = DataAccess.ExecVal("select max(serial) from invd where userd='" + Userd + "' and id=" + Idx.Text, App.PrnName);
                    if (v != "") mx = int.Parse(v) + 1;
                    di.Serial = mx.ToString();
                    string ss = DataAccess.ExecVal("select price from codes where flag=0 and serial=" +
                        di.Item + " and qty=" + di.Qty, App.DataName);
                    if (ss != "" & ss !="0") 
                    {
                        if (App.OfferPercent == 1)
                        {
                            string pri = DataAccess.ExecVal("select pprice from item where serial=" + di.Item, App.DataName);
                            if (pri != "")
                            {
                                ss = (double.Parse(pri) + double.Parse(pri) * double.Parse(ss)).ToString(App.Format);
                            }
                        }
                        double xx = double.Parse(di.Qty) * double.Parse(ss);
                        di.Prom = "1";
                        di.Price = ss;
                        di.Total = xx.ToString();
                    }
                    di.SaveTemp();
                }
                LoadTemp();
            }
        }
        /// <summary>
        /// Returns the form to an empty cash sale. Setting Itemd.Text also runs ClearItem through
        /// TextChanged.
        /// </summary>
        void Clear() 
        {
            OrdFlag = 0;
            Ctype.SelectedIndex = 1;
            Reference.Text = "";
            Grid1.Rows.Clear();Items = new List<TempItemDets>();
            Itemd.Text = ""; Stotal.Text = "";
            Discount.Text = "";Stax.Text = "";Dtax.Text = "";Amount.Text ="" ;
            this.Grid1.Rows.Clear();
            Payee = null;Amount.Tag = null;
            Rate.Text = "1";if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Pcode.Text = "";
            Pname.Text = "";
            No.Text = "";
            CurPresent = 0;
            CrId = "0";
            CrDate = DateTime.Now.ToString(App.DateFormat);
            CrRef = "";
            Itemd.Focus();
        }
        /// <summary>
        /// Amount.Tag is cleared first because the finish dialog marks a confirmed payment by
        /// setting it. If the dialog closes without setting it, nothing is saved. Non-cash sales
        /// first drop zero-total lines.
        /// </summary>
        public void Proceed() 
        {
            Amount.Tag = null;
            finish fr = new finish(this);
            if (Pcode.Text != "") 
            {
                if (fr.Cunit.Items.Count > 0) fr.Cunit.SelectedIndex = 0;
                fr.CrPanel.Visible = true;
            }
            fr.ShowDialog();
            if (Amount.Tag != null)
            {
                if (Ctype.SelectedIndex != 1) DeletePresent();
                ProcessInv();
            }
        }
        public void ProceedOrd()
        {
            ProcessInv();
        }
        private void button10_Click(object sender, EventArgs e)
        {
            DeleteCur();
            
        }
        void DeleteCur()
        {
            DataAccess.Exec("delete from invd where id=" + Idx.Text +
                " and userd='" + Userd + "'", App.PrnName);
            Items = new List<TempItemDets>();
            Clear(); Itemd.Focus();
        }
        /// <summary>
        /// Moves to the next held-sale slot and loads whatever is stored for it.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (Idx.Text == null) Idx.Text = "0";
            Idx.Text = (int.Parse(Idx.Text) + 1).ToString();
            LoadTemp();
        }
        /// <summary>
        /// Moves to the previous slot, never going below 1.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            if (Idx.Text != "1" & Idx.Text != "")
            {
                Idx.Text = (int.Parse(Idx.Text) - 1).ToString();
                LoadTemp();
            }
        }
        private void button12_Click(object sender, EventArgs e)
        {
            SearchObj so = new SearchObj(5);
            so.ShowDialog();
            if (App.Choices.Count > 0) { Pcode.Text = App.Choices[0].Ref; }
        }
        /// <summary>
        /// Saves the sale as an invoice. The order matters: fill the invoice, pick the deposit
        /// account, save, print, delete the temporary rows, clear, and refresh the sales total.
        /// Printing must come before Clear because Prep reads the form fields and Items.
        /// </summary>
        public void ProcessInv()
        {
            if (Id == "0") { MessageBox.Show("خطأ بالوحدة"); }
            else
            {
                Invoice inv = new Invoice(InvType, App.TransName, "0");
                inv.Id = Id;
                inv.Store = DataBase.GetComboSelection(Cstore);
                inv.Date = Edate.Value.ToString(App.DateFormat);
                if (Payee != null) { inv.Payee = Payee.Serial; inv.Pdesc = Payee.Descx;}
                inv.Code = "";
                inv.Total = Stotal.Text;
                inv.Amount = Amount.Text;
                if (Discount.Text != "") inv.Discv = Discount.Text;
                if (Dtax.Text != "") inv.Dtaxv = Dtax.Text;
                if (Stax.Text != "") inv.Staxv = Stax.Text;
                inv.Sales = Userd;
                inv.Curr = DataBase.GetComboSelection(Curr);
                inv.Rate = Rate.Text;
                inv.Time = DateTime.Now.ToShortTimeString();
                // Itype is the Ctype index as text: "0" credit, "1" cash, "2" visa.
                inv.Itype = Ctype.SelectedIndex.ToString();inv.Shift = Shift.Text;
                double paid = double.Parse(Amount.Text);
                for (int i = 0; i < Items.Count; i++)
                {
                    Items[i].Date = inv.Date;Items[i].Expire = inv.Date;
                    
                    inv.Items.Add(Items[i]);
                }
                string dep = "";
                // A credit sale with a down payment deposits that payment into the user's type-54
                // account.
                if (Ctype.SelectedIndex == 0 & Paid.Text != "" & Paid.Text != "0")
                {
                    dep = DataAccess.ExecVal("select id from usetypes where type=54 and serial=" + App.CurUser.Serial, App.UserName);
                    inv.Deposit = Paid.Text;
                }
                if (CrRef != "" & CrId !="0") 
                {
                    inv.Ref = CrRef;inv.Id = CrId; inv.Date = CrDate;
                }
                // A cash sale to a named customer deposits the whole amount.
                if (inv.Itype == "1" & inv.Payee != "0") 
                { 
                    dep = DataAccess.ExecVal("select id from usetypes where type=54 and serial=" + App.CurUser.Serial, App.UserName);
                inv.Deposit = inv.Amount;    
                }
                // With no user-specific account, the first enterprise of type 54 is used.
                if (dep == "") dep = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
                inv.Save("",dep );
                Reference.Text = inv.Ref;
                if (checkBox1.Checked & OrdFlag == 0 & App.Demo == 0) PrintIt();
                DataAccess.Exec("delete from invd where id=" + Idx.Text + " and userd='" + Userd + "'", App.PrnName);
                Clear();
                getSales();
            }

        }
        void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }
        /// <summary>
        /// Increments the quantity counter and applies it to the selected line. An empty counter
        /// counts as 0.
        /// </summary>
        private void Nextxx_Click(object sender, EventArgs e)
        {
            if (Cqty.Text == "") Cqty.Text = "0";
            int i = int.Parse(Cqty.Text) + 1;
            Cqty.Text = i.ToString();
            UpdateQty(i.ToString());
        }
        /// <summary>
        /// Decrements the counter while it is above zero and applies the result to the selected
        /// line.
        /// </summary>
        private void Prevxx_Click(object sender, EventArgs e)
        {
            if (Cqty.Text != "0" & Cqty.Text != "")
            {
                int i = int.Parse(Cqty.Text) - 1; Cqty.Text = i.ToString();
                UpdateQty(i.ToString());
                Itemd.Focus();
            }
        }
        /// <summary>
        /// Sets the quantity of the selected row, whose index is also its Items index. A Prom line
        /// keeps its price. Any other line switches to a tier price when one exists for exactly
        /// that quantity, and is then marked Prom. For example, price 5 with quantity 3 and a tier
        /// of 3 at 13 becomes price 13 and total 39.
        /// </summary>
        void UpdateQty(string q)
        {
            if (Grid1.SelectedRows.Count > 0)
            {
                int i = Grid1.SelectedRows[0].Index;
                if (Items[i].Prom=="1") 
                {
                    Items[i].Qty = q;
                    Items[i].Total = (double.Parse(Items[i].Price) * double.Parse(Items[i].Qty)).ToString(App.Format);
                    Grid1.Rows[i].Cells["qty"].Value = Items[i].Qty;
                    Grid1.Rows[i].Cells["total"].Value = Items[i].Total;
                    // The database computes the stored total from its own qty and price here.
                    DataAccess.Exec("update invd set qty=" + Items[i].Qty + ",total=qty*price where id=" +
                    Idx.Text + " and item=" + Items[i].Item + " and serial=" + Items[i].Serial +
                        " and userd='" + Userd + "'", App.PrnName);
                }
                else
                {
                Grid1.Rows [i].Cells[2].Value = q;
                Items[i].Qty = q;
                    Items[i].Total = (double.Parse(Items[i].Price) * 
                        double.Parse(Items[i].Qty)).ToString(App.Format);
                    string ss = DataAccess.ExecVal("select price from codes where serial=" +
                         Items[i].Item + " and qty=" + q, App.DataName);
                    if (ss != "" & ss !="0")
                    {
                        string pri = DataAccess.ExecVal("select pprice from item where serial=" + Items[i].Item, App.DataName);
                        if (App.OfferPercent == 1 & pri != "")
                        {
                            ss = (double.Parse(pri) + double.Parse(pri) * double.Parse(ss)).ToString(App.Format);
                        }
                        Items[i].Price = ss;Items[i].Prom = "1";
                        Items[i].Total = (double.Parse(Items[i].Price) *
                            double.Parse(Items[i].Qty)).ToString(App.Format);
                        DataAccess.Exec("update invd set prom=1,qty=" + q + ",price=" + ss + ",total=" +
                        Items[i].Total + " where id=" + Idx.Text + " and item=" + Items[i].Item + " and serial=" + Items[i].Serial +
                            " and userd='" + Userd + "'", App.PrnName);
                        Grid1.Rows[i].Cells[1].Value = ss;
                    }
                else
                {
                    DataAccess.Exec("update invd set qty=" + q + ",total=" + Items[i].Total + " where id=" +
                    Idx.Text + " and item=" + Items[i].Item + " and serial=" + Items[i].Serial +
                    " and userd='" + Userd + "'", App.PrnName);
                }
                
                Grid1.Rows[i].Cells["total"].Value = Items[i].Total;
                }
                CalcTot();
                Itemd.Focus();
            }
        }

        /// <summary>
        /// The numbers dialog edits Cqty, and the result becomes the selected line's quantity.
        /// </summary>
        private void Cqty_Click(object sender, EventArgs e)
        {
            numbers fr = new numbers(Cqty);fr.ShowDialog();
            UpdateQty(Cqty.Text);
        }
        /// <summary>
        /// Deletes the selected line by its serial, reloads so Items and the grid line up again,
        /// and selects the last row.
        /// </summary>
        private void Sop_Click(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows.Count > 0 & Idx.Text != "")
            {
                try
                {
                    int r = Grid1.SelectedRows[0].Index ;
                    DataAccess.Exec("delete from invd where id=" + Idx.Text +
                            " and userd='" + Userd + "' and serial=" + Items[r].Serial, App.PrnName);
                    LoadTemp();
                }
                catch (Exception ) { }
                if (Grid1.Rows.Count > 0) Grid1.Rows[Grid1.Rows.Count - 1].Selected = true;
                CalcTot();
            }
            Itemd.Focus();
        }
        /// <summary>
        /// Moves the selection down, wrapping from the last row to the first. With three rows, Down
        /// from row 2 selects row 0.
        /// </summary>
        private void Down_Click(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows.Count == 0) { Itemd.Focus(); return; }
            if (Grid1.Rows.Count - 1 > Grid1.SelectedRows[0].Index) Grid1.Rows[Grid1.SelectedRows[0].Index + 1].Selected = true;
            else Grid1.Rows[0].Selected = true;
            Itemd.Focus();
        }
        /// <summary>
        /// Moves the selection up, wrapping from the first row to the last.
        /// </summary>
        private void Up_Click(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows.Count == 0) { Itemd.Focus(); return; }
            if (Grid1.SelectedRows[0].Index > 0) Grid1.Rows[Grid1.SelectedRows[0].Index - 1].Selected = true; else Grid1.Rows[Grid1.Rows.Count - 1].Selected = true;
            Itemd.Focus();
        }
        /// <summary>
        /// Removes zero-total lines from the temporary sale and reloads.
        /// </summary>
        public void DeletePresent()
        {
            CurPresent = 0;
            DataAccess.Exec("delete from invd where id=" + Idx.Text +
                                   " and userd='" + Userd + "' and total=0", App.PrnName);
            LoadTemp(); 
        }
        /// <summary>
        /// Removes zero-total lines as well, then restores each price from the bord column and
        /// recomputes totals from it.
        /// </summary>
        public void DeletePresentAll()
        {
            CurPresent = 0;
            DataAccess.Exec("delete from invd where id=" + Idx.Text +
                                   " and userd='" + Userd + "' and total=0", App.PrnName);
            DataAccess.Exec("update invd set price=bord,total=bord*qty where id=" + Idx.Text +
                                   " and userd='" + Userd + "'", App.PrnName);
            LoadTemp(); 
        }

        /// <summary>
        /// Chooses the layout file from the script direction and the printer choice. For example,
        /// RtlFlag 1 with Radio2 gives "aposres.xml", and RtlFlag 0 with Radio1 gives "epos.xml".
        /// Prep fills in the values.
        /// </summary>
        public void PrintIt()
        {
            string ss = "apos.xml";
            if (Radio2.Checked) ss = "aposres.xml";if (App.RtlFlag == 0) ss = "epos.xml";
            if (App.RtlFlag == 0 & Radio2.Checked) ss = "eposres.xml";
            prnt pp = new prnt(ss , Prep);pp.MdiParent = MdiParent;
            pp.Print(Copy);
        }
        /// <summary>
        /// Fills the print template. The same header fields are written to both Header and
        /// RepHeader, and the totals to Sumery. One detail row is added per line, marking its
        /// pricing.
        /// </summary>
        private void Prep(PrintReport pr)
        {
            {
                string sales = "";
                if (App.CurUser != null) sales = App.CurUser.Descx;
                pr.SetVal("Header", "Reference", Reference.Text);
                if (CrDate != "") pr.SetVal("Header", "Date", CrDate); else
                    pr.SetVal("Header", "Date", Edate.Value.ToString(App.DateFormat));
                pr.SetVal("Header", "Store", Cstore.Text);
                pr.SetVal("Header", "Sales", sales);
                if (Payee != null) 
                {pr.SetVal("Header", "Code", Payee.Ref);
                    pr.SetVal("Header", "Desc", Payee.Descx);
                }
                pr.SetVal("Header", "Address", Address.Text);
                if (App.CurUser != null) sales = App.CurUser.Descx;
                pr.SetVal("RepHeader", "Reference", Reference.Text);
                if (CrDate != "") pr.SetVal("RepHeader", "Date", CrDate); else
                    pr.SetVal("RepHeader", "Date", Edate.Value.ToString(App.DateFormat));
                pr.SetVal("RepHeader", "Store", Cstore.Text);
                pr.SetVal("RepHeader", "Sales", sales);
                if (Payee != null) 
                {pr.SetVal("RepHeader", "Code", Payee.Ref);
                    pr.SetVal("RepHeader", "Desc", Payee.Descx);
                }
                pr.SetVal("Sumery", "Total", Stotal.Text);
                pr.SetVal("Sumery", "Disc", Discount.Text);
                pr.SetVal("Sumery", "Stax", Stax.Text);
                pr.SetVal("Sumery", "Dtax", Dtax.Text);
                pr.SetVal("Sumery", "Amount", Amount.Text);pr.SetVal("Sumery", "paid", Paid.Text);
                if (Amount.Tag != null) pr.SetVal("Sumery", "rest", Amount.Tag.ToString());
                for (int i = 0; i < Items.Count; i++)
                {
                    
                    // Line markers: a Prom line prints "**", a price below Fprice prints "*", and
                    // a zero price prints "**" with its price replaced by a fixed label. These
                    // markers are written into Items themselves.
                    if (Items[i].Prom == "1" ) 
                    {
                        Items[i].Prom = "**";
                    }
                    else
                    {
                        // Skipping lines that already carry the label keeps double.Parse away from
                        // lines relabelled by an earlier pass over the same Items.
                        if (Items[i].Price != "هدية")
                            if (double.Parse(Items[i].Price) < double.Parse(Items[i].Fprice)) Items[i].Prom = "*";
                        }
                    if (Items[i].Price == "0") 
                    { Items[i].Prom = "**"; Items[i].Price = "هدية"; }
                    if (Items[i].Prom == "0")Items[i].Prom = "";
                    List<string> dval = new List<string>();
                    dval.Add(Items[i].Descx);dval.Add(Items[i].Price);
                    dval.Add(Items[i].Qty);dval.Add(Items[i].Total);string p = "";
					// With properties on, the printed code puts the property, padded to three
					// digits, back in front of the ref. For example, property 7 and ref "123"
					// print as "007123". Property 0 prints just the ref.
					if (App.UseProp == 1) 
					{int pl=int.Parse(Items[i].Prop);
					if (pl != 0)
					{
					p = pl.ToString();
					while (p.Length < 3) p = "0" + p;}
                    dval.Add(p + Items[i].Iref );
						}
					else {dval.Add(Items[i].Iref);    }
                    
                    pr.Dvalues.Add(dval);
                }
                pr.SetVal("Sumery", "Disc", Discount.Text);
                pr.SetVal("Sumery", "Total", Stotal.Text);
                pr.SetVal("Sumery", "Amount", Amount.Text);
                pr.SetVal("RepHeader", "Curr", Curr.Text);
            }
        }
        /// <summary>
        /// Resolves the typed code to a customer. On a match it sets Payee and fills the name and
        /// address list; otherwise Payee stays null.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Payee = null;
            Item i = Item.GetByRef(Pcode.Text, 0);
            if (i.Ref != null & i.Ref != "") 
            {   Payee = i;
                Pname.Text = i.Descx;
                Item.GetAddress(i.Serial, Address);

            }

        }

        /// <summary>
        /// Credit checkout, which requires a customer.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Payee != null)
            {
                Ctype.SelectedIndex = 0;
                Proceed();
            }

        }

        /// <summary>
        /// Opens the transaction dialog for this point-of-sale unit.
        /// </summary>
        private void Treasury_Click(object sender, EventArgs e)
        {
            postrans pr = new postrans(Id);

            pr.ShowDialog();
        }

        private void Discount_TextChanged(object sender, EventArgs e)
        {
            CalcTot();
        }

        private void Dtax_TextChanged(object sender, EventArgs e)
        {
            CalcTot();
        }

        private void Stax_TextChanged(object sender, EventArgs e)
        {
            CalcTot();
        }

        /// <summary>
        /// Stores the selected unit in Id. For user "99999" it also shows the day's sales for that
        /// unit, filtered by shift when one is set.
        /// </summary>
        private void Cpos_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sh = "";
            if (Shift.Text != "") sh = " and shift = " + Shift.Text;
            Id = DataBase.GetComboSelection(Cpos);
            if (App.CurUser.Serial =="99999" ) salesTotal.Text = DataAccess.ExecVal("select sum(amount*rate) from sinv where date = "+App.PrepDate(Edate.Value)+sh+" and id=" + Id,App.TransName );

        }

        /// <summary>
        /// Starts the next shift number and refreshes the sales total. A non-numeric Shift makes
        /// int.Parse throw.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Shift.Text = (int.Parse(Shift.Text) + 1).ToString();
            getSales();
        }

        private void Total_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the balance breakdown for the current item and property, with property "0" when
        /// none is chosen.
        /// </summary>
        private void Balx_Click(object sender, EventArgs e)
        {
            if (Itemd.Tag != null)
            {
                string item = Itemd.Tag.ToString();
                string prop = "0";
                if (Cprop.SelectedIndex != -1)
                    prop = DataBase.GetComboSelection(Cprop);
                ItemBals fr = new ItemBals(item, prop, "0");
                fr.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the exchange rate of the newly selected currency. ProcessInv saves it with the
        /// invoice.
        /// </summary>
        private void Curr_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }
        /// <summary>
        /// Sums amount times rate over today's invoices for this unit and shift. For example, 100
        /// at rate 1 plus 10 at rate 3.5 gives 135. The total is shown when no user is logged in or
        /// for user "99999".
        /// </summary>
        void getSales()
        {
            string sh = "";
            if (Shift.Text != "") sh = " and shift = " + Shift.Text;
            if (App.CurUser != null) { if (App.CurUser.Serial == "99999") salesTotal.Text = DataAccess.ExecVal("select sum(amount*rate) from sinv where date = " + App.PrepDate(Edate.Value) + sh + " and id=" + Id, App.TransName); }
            else
                salesTotal.Text = DataAccess.ExecVal("select sum(amount*rate) from sinv where date = " + App.PrepDate(Edate.Value) + sh + " and id=" + Id, App.TransName);
        }
        /// <summary>
        /// Shows the current item's balance for the chosen property, in the selected store and
        /// across all stores.
        /// </summary>
        private void Cprop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cprop.SelectedIndex != -1 & Itemd.Tag != null)
            {
                string store = DataBase.GetComboSelection(Cstore);
                Balance.Text = DataAccess.ExecVal("select bal from bal where serial=" + Itemd.Tag +
                    " and prop=" + DataBase.GetComboSelection(Cprop) + " and store=" + store, App.TransName);
                Balx.Text = DataAccess.ExecVal("select sum(bal) from bal where serial=" +
                    Itemd.Tag + " and prop=" + DataBase.GetComboSelection(Cprop), App.TransName);
            }
        }
  

        /// <summary>
        /// Decodes a weighed-item code: the first six characters are the item ref and the rest is
        /// the weight divided by 1000. For example, "99912301250" gives ref "999123" and Qty
        /// "1.25". The fields are then filled as in a normal lookup.
        /// </summary>
        void ProcessWeight()
        {
            string rf = Itemd.Text.Substring(0, 6);
            string wgt = Itemd.Text.Substring(6);
            double ww = double.Parse(wgt) / 1000;
            Item i = Item.GetByRef(rf, 3);
            if (i.Serial != null)
            {
                Itemd.Tag = i.Serial;
                Description.Text = i.Descx;
                Qty.Text = ww.ToString("######.###");
                if (Price.Text == "") Price.Text = i.Price;
                Total.Text = i.Total;
                CalcIt(Itemd, new EventArgs());
                Balance.Text = Item.GetBal(i.Serial, DataBase.GetComboSelection(Cstore));
                Balx.Text = Item.GetBal(i.Serial);
                Place.Text = Item.GetPlace(i.Serial);
            }
        }

        /// <summary>
        /// Each item chosen in the browser is put into Itemd, looked up and added with the usual
        /// checks.
        /// </summary>
        private void ss_Click(object sender, EventArgs e)
        {
            broall br = new broall("00010002");
            br.ShowDialog();
            for (int i = 0; i < App.Choices.Count; i++)
            {
                Itemd.Text = App.Choices[i].Ref;
                ProcessItem();
            }
            Itemd.Focus();
        }
        /// <summary>
        /// Chosen items go straight to invd through AddItem, at their standard sale price and
        /// chosen quantity. This skips the balance, property and unit checks. Items without a price
        /// only produce a message. The final LoadTemp brings the new lines into view.
        /// </summary>
        private void Browse_Click(object sender, EventArgs e)
        {
            broall br = new broall("00010002");
            br.ShowDialog();
            for (int i = 0; i < App.Choices.Count; i++)
            {
                string ss = Item.GetSPrice(App.Choices[i].Serial);
                if (ss == "0" || ss == "")
                {
                    string msg = "خطأ بالسعر";
                    if (App.Lang == 1) msg = "Invalid Price";
                    MessageBox.Show(msg);
                }
                else
                {
                    AddItem(App.Choices[i].Serial, ss, App.Choices[i].Qty);
                }
            }
            LoadTemp();
        }

        /// <summary>
        /// Item search against the enterprise table. Each choice is looked up and added as in
        /// ss_Click.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            SearchObj so = new SearchObj(2, "enterprise", App.DataName);
            so.ShowDialog();
            for (int i = 0; i < App.Choices.Count; i++)
            {
                Itemd.Text = App.Choices[i].Ref;
                ProcessItem();
            }
            Itemd.Focus();
        }

        private void searchclient_Click(object sender, EventArgs e)
        {
            SearchObj so = new SearchObj(5, "enterprise", App.DataName);
            so.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;

        }

        private void newclient_Click(object sender, EventArgs e)
        {
            SearchObj so = new SearchObj(5);
            so.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        /// <summary>
        /// Reprices the whole sale for the chosen price list. All lines are read, deleted and
        /// re-added at the list price, or at their old price when the list has none. Each new row
        /// then gets its property, unit and Prom copied back through the serial that AddItem
        /// returns.
        /// </summary>
        private void Cprice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cprice.SelectedIndex != -1)
            {
                List<List<string>> ppx = DataAccess.ExecQuary("select item,price,qty,prop,unit,prom from invd where id=" + Idx.Text +
                " and userd='" + Userd + "'", App.PrnName);
                DataAccess.Exec("delete from invd where id=" + Idx.Text +
                    " and userd='" + Userd + "'", App.PrnName);
                for (int i = 1; i < ppx.Count; i++)
                {
                    string pri = DataAccess.ExecVal("select price from prices where serial=" + ppx[i][0] + 
                        " and serx=" + DataBase.GetComboSelection(Cprice), App.DataName);
                    if (pri == "") pri = ppx[i][1];
                    string sx = AddItem(ppx[i][0], pri, ppx[i][2]);
                    DataAccess.Exec("update invd set prop=" + ppx[i][3] + ",unit=" + ppx[i][4] + ",prom=" + ppx[i][5] +
                        " where id=" + Idx.Text + " and userd='" + Userd + "' and serial=" + sx, App.PrnName);
                }
                LoadTemp();
            }
        }

    }
}
