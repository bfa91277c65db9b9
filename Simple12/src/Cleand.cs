/*
 * Runs a cleaning-order screen: a customer is picked by code, pieces are added by scanning a
 * 14-digit code or through the CleanItems dialog, and the order is saved to the clean and cleand
 * tables and printed. The Items list is the single source for the grid rows, the B1–B20 buttons
 * and the totals, and DrawItems rebuilds all three from it. Payee.Tag holds the customer serial,
 * Status.Tag the state ref ("1" to "4") and Reference.Text the record number, and most actions
 * read these rather than their own parameters. Saving rewrites the header row and all detail rows,
 * reversing the customer balance before the rewrite and reapplying it after. Moving to state 4
 * posts a cashin payment, while states 2 and 3 remove it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;
using printing;

namespace Simple12
{
    public class Cleand : Form
    {
        /// <summary>
        /// Pieces of the current order, kept in the same order as the grid rows DrawItems adds, so
        /// a grid row index is also an index into this list (used by button14_Click and
        /// Qty_TextChanged).
        /// </summary>
        public List<CleanItem> Items = new List<CleanItem>();
        /// <summary>
        /// Colour names whose positions are the two-digit colour field of a piece code: ItemKey
        /// reads code digits 12–13 as an index into this list, and Browse_Click writes the index
        /// back into the code. Reordering the list changes what every printed code means.
        /// </summary>
        private List<string> Colrs;
        /// <summary>
        /// Text handed from PrintCode to PrintBarCode; it is set just before the print job starts.
        /// </summary>
        public string CurCode;
        /// <summary>
        /// Users loaded with App.GetIds("13"); they are offered by the Sales and Technicam pickers
        /// and reloaded by button5_Click after a name is added.
        /// </summary>
        public List<Item> Users;
        /// <summary>
        /// The four order states built in ShapGrid, with refs "1" to "4"; GetRec uses the state
        /// number minus one as the index.
        /// </summary>
        public List<Item> States;
        private Panel panel2;
        private Button button12;
        public TextBox Pcode;
        public Label Payee;
        public Label label1;
        private Button Search;
        private ListBox Options;
        private Label label11;
        private Label Reference;
        private Panel Gridp;
        private Button Tb2;
        private Button Tb1;
        private Button Browse;
        private Button button14;
        private Button Down;
        private Button Up;
        private Panel panel5;
        private Label label2;
        private Label Amount;
        private Label label9;
        private Label Stotal;
        private Label label5;
        private TextBox Stax;
        private Label label4;
        private TextBox Disc;
        private Label label3;
        private Button InvSearch;
        private Button Delete;
        private Button NewInv;
        private Button Print;
        private Button Save;
        private Button Status;
        private Button button2;
        public Label Address;
        private Button Edate;
        private Label label6;
        private TextBox Itemd;
        private Label label7;
        private Label label8;
        private TextBox Comment;
        private RadioButton Radio2;
        private RadioButton Radio1;
        private Panel Groupp;
        private Panel Groups;
        private Button B20;
        private Button B16;
        private Button B12;
        private Button B8;
        private Button B4;
        private Button B19;
        private Button B18;
        private Button B17;
        private Button B15;
        private Button B14;
        private Button B13;
        private Button B11;
        private Button B10;
        private Button B9;
        private Button B7;
        private Button B6;
        private Button B5;
        private Button B3;
        private Button B2;
        private Button B1;
        private Button Rarr;
        private Button Larr;
        private Label label10;
        private Button button5;
        public Button Sales;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        /// <summary>
        /// Value of the id column used in every clean and cleand query, so all records written by
        /// this form share it unless a caller sets it first.
        /// </summary>
        public string Id = "0";
        public DataGridView Grid1;
        private Panel panel4;
        public Label Bal;
        private TextBox Deposit;
        private Label label13;
        private Label label12;
        public Button Technicam;
        private Label label14;
        private TextBox Qty;
        private Label Qtys;
        private Label label31;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here: InitializeComponent creates the controls, ShapGrid needs Grid1 and
        /// fills States, and the later code and Clear depend on States[0].
        /// </summary>
        public Cleand()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            Tb1.Click += new EventHandler(TabChg);
            Tb2.Click += new EventHandler(TabChg);
            Groups.BackgroundImage = null;
            Tb1.BackgroundImage = null;
            Groups.BackColor = System.Drawing.Color.Transparent;
            Tb1.BackColor = System.Drawing.Color.Transparent;
            Tb1.ForeColor = System.Drawing.Color.White;
            Gridp.BackgroundImage = null;
            Tb2.BackgroundImage = null;
            Gridp.BackColor = System.Drawing.Color.Gray;
            Tb2.BackColor = System.Drawing.Color.Gray;
            Tb2.ForeColor = System.Drawing.Color.White;
            Colrs = new List<string>();
            Colrs.Add("Black");
            Colrs.Add("White");
            Colrs.Add("Brown");
            Colrs.Add("Beige");
            Colrs.Add("Blue");
            Colrs.Add("LightBlue");
            Colrs.Add("Red");
            Colrs.Add("Pink");
            Colrs.Add("Purple");
            Colrs.Add("Green");
            Colrs.Add("LightGreen");
            Colrs.Add("DimGray");
            Colrs.Add("Gainsboro");
            Colrs.Add("Yellow");
            Itemd.KeyPress += new KeyPressEventHandler(ItemKey);
            // Attaches PrintCode to each control inside Groups, which are the B1–B20 buttons, so
            // clicking a piece button prints its label.
            for (int i = 0; i < Groups.Controls.Count; i++)
            {
                Groups.Controls[i].Click += new EventHandler(PrintCode);
            }
            Edate.Text = DateTime.Now.ToShortDateString();
            Disc.KeyPress += new KeyPressEventHandler(disckey);
            Stax.KeyPress += new KeyPressEventHandler(taxkey);
            // The printer choice is kept as the presence of laser.txt. The radios are set before
            // their CheckedChanged handlers are attached on the next lines, so this initial
            // setting does not rewrite the file.
            if (System.IO.File.Exists("laser.txt"))
                Radio1.Checked = true;
            else
                Radio2.Checked = true;
            Radio1.CheckedChanged += new EventHandler(radio);
            Radio2.CheckedChanged += new EventHandler(radio);
            Users = App.GetIds("13");
            // The designer sets these Tags to an empty string; nulling them makes the null checks
            // in Save_Click, Browse_Click, SaveRec and Prep mean "nothing chosen yet".
            Sales.Tag = null;
            Payee.Tag = null;
            Technicam.Tag = null;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal; for
        /// example, it's becomes it''s. A null value gives an empty string.
        /// </summary>
        private static string SqlText(string v)
        {
            if (v == null)
                return "";
            return v.Replace("'", "''");
        }

        /// <summary>
        /// Turns text into an invariant-culture number for SQL, giving "0" for anything that does
        /// not parse or is NaN or infinite. For example, "12.50" gives "12.5", while "1,5" gives
        /// "0" because NumberStyles.Float does not allow a group separator.
        /// </summary>
        private static string SqlNum(string v)
        {
            double d;
            if (double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d) && !double.IsNaN(d) && !double.IsInfinity(d))
                return d.ToString("R", CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// CheckedChanged fires on both radios when the choice changes, so this runs twice per
        /// switch; both writes are idempotent, so the file ends up matching the checked radio.
        /// </summary>
        private void radio(object sender,EventArgs e)
        {
            if (Radio2.Checked)
                System.IO.File.Delete("laser.txt");
            if (Radio1.Checked)
                System.IO.File.WriteAllText("laser.txt", "laser");
        }

        /// <summary>
        /// On Enter, treats the discount box as a rate of the subtotal and replaces it with the
        /// amount. For example, subtotal 200 and Disc 0.1 give 20. Setting Disc.Text triggers
        /// Disc_TextChanged and so Calc. Text that does not parse is left as typed.
        /// </summary>
        private void disckey(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (Disc.Text != "")
                {
                    try
                    {
                        double tot = double.Parse(Stotal.Text);
                        tot *= double.Parse(Disc.Text);
                        Disc.Text = tot.ToString(App.Format);
                    }
                    catch (Exception)
                    { }
                }
            }
        }

        /// <summary>
        /// On Enter, treats the tax box as a rate applied to the subtotal after discount. For
        /// example, subtotal 200, Disc 20 and Stax 0.14 give 180 × 0.14 = 25.2 in App.Format. An
        /// empty discount counts as 0.
        /// </summary>
        private void taxkey(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (Stax.Text != "")
                {
                    try
                    {
                        double tot = double.Parse(Stotal.Text);
                        double di = 0;
                        if (Disc.Text != "")
                            di = double.Parse(Disc.Text);
                        tot -= di;
                        tot *= double.Parse(Stax.Text);
                        Stax.Text = tot.ToString(App.Format);
                    }
                    catch (Exception)
                    { }
                }
            }
        }
        /// <summary>
        /// Decodes a scanned 14-digit piece code into the customer serial (5 digits), item ref (4),
        /// work ref (3) and colour index (2). For example, "00012000700302" gives serial 12, item
        /// 7, work 3 and colour index 2, which is Brown. NumberStyles.None makes TryParse reject
        /// signs, spaces and anything other than digits.
        /// </summary>
        private void ItemKey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int ok = 1;
                if (Itemd.Text.Length == 14 && long.TryParse(Itemd.Text, NumberStyles.None, CultureInfo.InvariantCulture, out _))
                {
                    int Sfirm = int.Parse(Itemd.Text.Substring(0, 5));
                    int I = int.Parse(Itemd.Text.Substring(5, 4));
                    int W = int.Parse(Itemd.Text.Substring(9, 3));
                    int Cl = int.Parse(Itemd.Text.Substring(12, 2));
                    string firm = DataAccess.ExecVal("select ref from enterprise where serial=" + Sfirm, App.DataName);
                    string it = DataAccess.ExecVal("select descx from cleanitem where ref=" + I, App.DataName);
                    string its = DataAccess.ExecVal("select descy from cleanitem where ref=" + I, App.DataName);
                    string work = DataAccess.ExecVal("select descx from cleanway where ref=" + W, App.DataName);
                    // A piece is added only if the customer, the item and the work type are all
                    // found and the colour index falls inside Colrs (14 names). The item's second
                    // description (descy) is not checked.
                    if (firm != "" && it != "" && work != "" && Cl < 14)
                    {
                        // Setting Pcode fires Pcode_TextChanged, which loads the customer, balance
                        // and options for the code's customer. Items is left as it is, so pieces
                        // of different customers can end up in one order.
                        Pcode.Text = firm;
                        ok = 0;
                        CleanItem cit = new CleanItem();
                        cit.Item = I.ToString();
                        cit.Code = Itemd.Text;
                        cit.Color = Colrs[Cl];
                        cit.Descx = it + "\r\n ("+its+")";
                        cit.Work = W.ToString();
                        cit.Workd = work;
                        cit.Qty = "1";
                        // A piece starts with quantity 1 and a total equal to the price from
                        // itemway. If there is no price for this item and work pair, both stay
                        // empty; Calc skips them and SaveRec stores them as 0.
                        cit.Price = DataAccess.ExecVal("select price from itemway where item=" + I + " and wayd=" + W, App.DataName);
                        cit.Total = cit.Price;
                        Items.Add(cit);
                        DrawItems();
                    }
                }
                if (ok == 1)
                {
                    string msg = "Invalid Code";
                    if (App.Lang == 0)
                        msg = "خطأ بالكود";
                    MessageBox.Show(msg);
                }
            }
        }

        /// <summary>
        /// Groupp (piece buttons) and Gridp (grid) occupy the same location, so switching tabs only
        /// changes which panel is on top.
        /// </summary>
        private void TabChg(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            if (b.Name == "Tb1")
                Groupp.BringToFront();
            else
                Gridp.BringToFront();
        }
        /// <summary>
        /// Only the qty, work, price and total columns get names, because Qty_TextChanged and Prep
        /// look those up by name. Code, description and colour are reached by index 0, 1 and 2, so
        /// the column order must stay as it is. The colour column shows no text, only its cell
        /// background.
        /// </summary>
        private void ShapGrid()
        {
            States = new List<Item>();
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[c].Width = 70 * 2 + 30;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("color"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("qty", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("work", Dictionary.GetProgLabell("work"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("price", Dictionary.GetProgLabell("price"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("total", Dictionary.GetProgLabell("total"));
            Grid1.Columns[c].Width = 70;
            States.Add(new Item("1", "1", Dictionary.GetProgLabell("recieve")));
            States.Add(new Item("2", "2", Dictionary.GetProgLabell("executed")));
            States.Add(new Item("3", "3", Dictionary.GetProgLabell("delivery")));
            States.Add(new Item("4", "4", Dictionary.GetProgLabell("paid")));
            Status.Tag = States[0].Ref;
            Status.Text = States[0].Descx;
        }
        /// <summary>
        /// Setting Pcode first runs Pcode_TextChanged, which reloads the customer from the
        /// database. The next three lines then overwrite Payee and Address with the dialog's own
        /// values, so the dialog's Code field ends up as the shown address.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            Custd f = new Custd();
            f.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
                Payee.Tag = App.Choices[0].Serial;
                Payee.Text = App.Choices[0].Descx;
                Address.Text = App.Choices[0].Code;
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            CleanOptions f = new CleanOptions();
            f.Pcode.Text = Pcode.Text;
            f.ShowDialog();
            LoadOptions();
        }

        /// <summary>
        /// Clears every customer-dependent field first, so a code that matches nothing leaves
        /// Payee.Tag null, and that blocks Save_Click and Browse_Click. Each keystroke in Pcode
        /// runs a lookup.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Bal.Text = "";
            Payee.Tag = null;
            Payee.Text = "";
            Address.Text = "";
            Options.Items.Clear();
            if (Pcode.Text != "")
            {
                Item a = Item.GetByRef(Pcode.Text, 0);
                if (a.Descx != "")
                {
                    Payee.Text = a.Descx;
                    Payee.Tag = a.Serial;
                    Address.Text = DataAccess.ExecVal("select address from custb where serial="+Payee.Tag.ToString(),App.DataName);
                    LoadOptions();
                    Bal.Text = Item.GetBal(a.Serial);
                }
            }
        }

        /// <summary>
        /// Row 0 of an ExecQuary result is skipped here and elsewhere (GetRec tests Count &gt; 1),
        /// as the first row is not data. Each option's description is fetched with its own query.
        /// </summary>
        private void LoadOptions()
        {
            Options.Items.Clear();
            if (Payee.Tag != null)
            {
                List<List<string>> rd = DataAccess.ExecQuary("select opref from custoptions where cust=" + Payee.Tag.ToString(), App.DataName);
                for (int r = 1; r < rd.Count; r++)
                {
                    string nm = DataAccess.ExecVal("select descx from cleanoptions where ref=" + rd[r][0], App.DataName);
                    Item a = new Item(rd[r][0], rd[r][0], nm);
                    Options.Items.Add(a);
                }
            }
        }
        /// <summary>
        /// Hides and resets all piece buttons, then rebuilds the grid and buttons from Items. Item
        /// i goes to button "B" + (i + 1), so only the first 20 pieces get a button; later pieces
        /// appear only in the grid. It ends by recomputing the totals.
        /// </summary>
        private void DrawItems()
        {
            Grid1.Rows.Clear();
            int i = 0;
            for (; i < Groups.Controls.Count; i++)
            {
                Groups.Controls[i].Visible = false;
                Groups.Controls[i].BackgroundImage = null;
            }
            double amts = 0;
            for (i = 0; i < Items.Count; i++)
            {
                int l = Grid1.Rows.Add();
                Grid1.Rows[l].Tag = Items[i].Item;
                Grid1.Rows[l].Cells[0].Value = Items[i].Code;
                Grid1.Rows[l].Cells[1].Value = Items[i].Descx;
                Grid1.Rows[l].Cells[2].Style.BackColor = Color.FromName(Items[i].Color);
                Grid1.Rows[l].Cells[3].Value = Items[i].Qty;
                Grid1.Rows[l].Cells[4].Value = Items[i].Workd;
                Grid1.Rows[l].Cells[5].Value = Items[i].Price;
                Grid1.Rows[l].Cells[6].Value = Items[i].Total;
                string n = "B" + (i + 1).ToString();
                if (Groups.Controls.ContainsKey(n))
                {
                    Groups.Controls[n].Tag = Items[i].Code;
                    Groups.Controls[n].BackColor = Color.FromName(Items[i].Color);
                    Groups.Controls[n].Text = Items[i].Descx + " [" + Items[i].Workd + "] ";
                    Groups.Controls[n].Visible = true;
                }
                try
                {
                    amts += double.Parse(Items[i].Total);
                }
                catch (Exception)
                { }
            }
            Calc();
        }
        private void NewInv_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// When App.Lang is 0, Groups starts shifted 480 pixels left; otherwise it starts at 0 (see
        /// Larr_Click). Clearing Pcode fires Pcode_TextChanged, which clears the payee, address,
        /// options and balance. Clearing Disc and Stax runs Calc. Deposit and Qty are not cleared.
        /// </summary>
        private void Clear()
        {
            if(App.Lang == 0)
                Groups.Left = -480;
            else
                Groups.Left = 0;
            // A new list rather than Clear(), so a list handed in from the CleanItems dialog or
            // GetRec is not emptied under another holder.
            Items = new List<CleanItem>();
            Reference.Text = "";
            Pcode.Text = "";
            Payee.Tag = null;
            Grid1.Rows.Clear();
            Edate.Text = DateTime.Now.ToShortDateString();
            Stotal.Text = "";
            Disc.Text = "";
            Stax.Text = "";
            Amount.Text = "";
            Status.Tag = States[0].Ref;
            Status.Text = States[0].Descx;
            Comment.Text = "";
            Sales.Tag = null;
            Sales.Text = "";
            Technicam.Tag = null;
            Technicam.Text = "";
            int i = 0;
            for (; i < Groups.Controls.Count; i++)
            {
                Groups.Controls[i].Visible = false;
            }
        }
        /// <summary>
        /// Sums the Total and Qty fields of all pieces, skipping empty, "0" or unparsable values,
        /// then sets Amount to the subtotal minus Disc plus Stax. For example, totals 50 and 30,
        /// Disc 8 and Stax 10 give Stotal "80" and Amount 82. The subtotal is written unformatted,
        /// and only Amount uses App.Format.
        /// </summary>
        private void Calc()
        {
            double ttl = 0;
            double qty = 0;
            for (int r = 0; r < Items.Count; r++)
            {
                if (Items[r].Total != "" & Items[r].Total != "0")
                {
                    try
                    {
                        ttl += double.Parse(Items[r].Total);
                    }
                    catch (Exception)
                    { }
                }
                if (Items[r].Qty != "" && Items[r].Qty != "0")
                {
                    try
                    {
                        qty += double.Parse(Items[r].Qty);
                    }
                    catch (Exception)
                    { }
                }
            }
            Qtys.Text = qty.ToString();
            Stotal.Text = ttl.ToString();
            if (Disc.Text != "")
            {
                try
                {
                    ttl -= double.Parse(Disc.Text);
                }
                catch (Exception)
                { }
            }
            if (Stax.Text != "")
            {
                try
                {
                    ttl += double.Parse(Stax.Text);
                }
                catch (Exception)
                { }
            }
            Amount.Text = ttl.ToString(App.Format);
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            Calender c = new Calender(Edate);
            c.ShowDialog();
        }

        /// <summary>
        /// Requires a customer. Each piece returned by the CleanItems dialog (through the hidden
        /// TextBox's Tag) gets a code in the same layout ItemKey decodes. For example, serial 12,
        /// item 7, work 3 and Brown give "00012" + "0007" + "003" + "02".
        /// </summary>
        private void Browse_Click(object sender, EventArgs e)
        {
            if (Payee.Tag != null)
            {
                string f = Payee.Tag.ToString();
                for (; f.Length < 5; f = "0" + f) ;
                TextBox t = new TextBox();
                CleanItems d = new CleanItems(t);
                d.ShowDialog();
                if (t.Tag != null)
                {
                    List<CleanItem> itmd = (List<CleanItem>)t.Tag;
                    for (int i = 0; i < itmd.Count; i++)
                    {
                        string I = itmd[i].Item;
                        for (; I.Length < 4; I = "0" + I) ;
                        string w = itmd[i].Work;
                        for (; w.Length < 3; w = "0" + w) ;
                        string c = "";
                        // A colour not found in Colrs leaves c empty, and the padding below turns
                        // it into "00", which is index 0 (Black). Values longer than their width
                        // are not cut, which lengthens the code.
                        for (int j = 0; j < Colrs.Count; j++)
                        {
                            if (Colrs[j] == itmd[i].Color)
                            {
                                c = j.ToString();
                                break;
                            }
                        }
                        for (; c.Length < 2; c = "0" + c) ;
                        itmd[i].Code = f + I + w + c;
                        Items.Add(itmd[i]);
                    }
                    DrawItems();
                }
            }
            else
            {
                string t = "Choose Customer First";
                if (App.Lang == 0)
                    t = "يجب إختيار العميل أولا";
                MessageBox.Show(t);
            }
        }

        private void PrintCode(object sender,EventArgs e)
        {
            // The button's number picks the piece: B7 gives index 6, matching how DrawItems names
            // buttons. The code is printed wrapped in asterisks on one page, using a PrintDocument
            // with default printer settings.
            Button b = (Button)sender;
            // The piece's code, by the button's place (DrawItems): its Tag is swapped by App.LoadConfig's FlipTip on mouse-over.
            CurCode = "*" + Items[int.Parse(b.Name.Substring(1)) - 1].Code + "*";
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintBarCode);
            pd.Print();
        }

        /// <summary>
        /// Uses position 0,0 and the default barcode font at size 8 unless stick.txt holds
        /// "left,top,font,size", for example "10,20,Arial,12". If the file has two or three fields,
        /// left and top are still applied, then reading the fourth field throws and is caught, so
        /// the font stays the default.
        /// </summary>
        public void PrintBarCode(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float Left = 0;
            float Top = 0;
            float Size = 8;
            Font ft = new System.Drawing.Font("IDAutomationSC39M", Size, FontStyle.Regular);
            if (System.IO.File.Exists("stick.txt"))
            {
                string txt = System.IO.File.ReadAllText("stick.txt");
                string[] vls = txt.Split(char.Parse(","));
                if (vls.Length > 1)
                {
                    try
                    {
                        Left = float.Parse(vls[0]);
                        Top = float.Parse(vls[1]);
                        Size = float.Parse(vls[3]);
                        ft = new System.Drawing.Font(vls[2], Size, FontStyle.Regular);
                    }
                    catch (Exception)
                    { }
                }
            }
            e.Graphics.DrawString(CurCode, ft, Brushes.Black, new PointF(Left, Top));
            e.HasMorePages = false;
        }

        /// <summary>
        /// Saving needs a grid row and a chosen customer, and is allowed only while the order is in
        /// state 1. A saved order is printed straight away unless App.Demo is set.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if(Grid1.Rows.Count > 0 & Payee.Tag != null)
            { 
                if (Status.Tag.ToString() != "1")
                {
                    string ms = "لا يمكن التعديل";
                    if (App.Lang == 1)
                        ms = "Can Not Be Changed";
                    MessageBox.Show(ms);
                }
                else
                {
                    SaveRec();
                    if(App.Demo==0)
                        PrintIt();
                }
            }
            else
            {
                string ms = "Incomplete Data";
                if (App.Lang == 0)
                    ms = "يجب إستكمال البيانات";
                MessageBox.Show(ms);
            }
                
        }
        /// <summary>
        /// For a new order, the reference is the highest ref for this Id plus one (41 gives 42), or
        /// 1 if there is none. For an existing order, UpdateInv("-") first takes the stored amount
        /// off the customer balance, and it must run before the delete commands below remove the
        /// row it reads.
        /// </summary>
        private void SaveRec()
        {
            string id = "";
            if (Reference.Text == "")
            {
                id = DataAccess.ExecVal("select max(ref) from clean where id=" + Id, App.TransName);
                if (id != "" && id != "0")
                    Reference.Text = ((int.Parse(id)) + 1).ToString();
                else
                    Reference.Text = "1";
            } else
                UpdateInv("-");
            // Empty totals become "0" so the numeric slots in the insert are not left blank. These
            // writes also change what the form shows.
            List<string> cmds = new List<string>();
            if (Stotal.Text == "")
                Stotal.Text = "0";
            if (Disc.Text == "")
                Disc.Text = "0";
            if (Stax.Text == "")
                Stax.Text = "0";
            if (Amount.Text == "")
                Amount.Text = "0";
            string s = "0";
            if (Sales.Tag != null)
                s = Sales.Tag.ToString();
            string tr = "0";
            if (Technicam.Tag != null)
                tr = Technicam.Tag.ToString();
            // The order is rewritten in full: the header and all detail rows are deleted, then
            // reinserted from the form and Items. All commands go to DataAccess.Exec as one list.
            // curr and rate are always written as 0 and 1.
            cmds.Add("delete from clean where ref=" + Reference.Text + " and id=" + Id);
            cmds.Add("delete from cleand where ref=" + Reference.Text + " and id=" + Id);
            string cmd = "insert into clean(ref,id,[date],[time],payee,sales,status,total,discv,staxv,amount,curr,rate,comment,technican) values(";
            cmd += Reference.Text + ",";
            cmd += Id + ",'";
            cmd += DateTime.Parse(Edate.Text).ToString(App.DateFormat) + "','";
            cmd += DateTime.Now.ToShortTimeString() + "',";
            cmd += Payee.Tag.ToString() + ",";
            cmd += s + ",";
            cmd += Status.Tag.ToString() + ",";
            cmd += Stotal.Text + ",";
            cmd += SqlNum(Disc.Text) + ",";
            cmd += SqlNum(Stax.Text) + ",";
            cmd += Amount.Text + ",0,1,'";
            cmd += SqlText(Comment.Text) + "',";
            cmd += tr;
            cmd += ")";
            cmds.Add(cmd);
            // Each detail row repeats the header's date, customer, sales user and technician, so
            // they must be kept in step with the header if either is edited on its own.
            for (int r = 0; r < Items.Count; r++)
            {
                if (Items[r].Price == "")
                    Items[r].Price = "0";
                if (Items[r].Total == "")
                    Items[r].Total = "0";
                cmd = "insert into cleand(ref,id,[date],payee,item,code,descx,[color],[work],workd,qty,price,total,curr,rate,sales,technican) values(";
                cmd += Reference.Text + ",";
                cmd += Id + ",'";
                cmd += DateTime.Parse(Edate.Text).ToString(App.DateFormat) + "',";
                cmd += Payee.Tag.ToString() + ",";
                cmd += Items[r].Item;
                cmd += ",'" + SqlText(Items[r].Code);
                cmd += "','" + SqlText(Items[r].Descx);
                cmd += "','" + SqlText(Items[r].Color);
                cmd += "'," + Items[r].Work;
                cmd += ",'" + SqlText(Items[r].Workd);
                cmd += "'," + SqlNum(Items[r].Qty);
                cmd += "," + Items[r].Price;
                cmd += "," + Items[r].Total;
                cmd += ",0,1,";
                cmd += s + ",";
                cmd += tr + ")";
                cmds.Add(cmd);
            }
            DataAccess.Exec(cmds, App.TransName);
            // Adds the newly stored amount back onto the customer balance, so after the "-" and
            // "+" pair the balance reflects only the current amount.
            UpdateInv("+");
            Bal.Text = Item.GetBal(Payee.Tag.ToString());
        }
        /// <summary>
        /// Reads the stored amount and customer of this order and passes them, with the sign, to
        /// Item.GetUpdateBal, whose command is then run. The header row must exist: with no data
        /// row, updt[1] throws.
        /// </summary>
        private void UpdateInv(string sign)
        {
            List<List<string>> updt = DataAccess.ExecQuary("select amount,payee from clean where id="+Id+" and ref="+Reference.Text, App.TransName);
            DataAccess.Exec(Item.GetUpdateBal(updt[1][1],updt[1][0],sign),App.TransName);
        }
        /// <summary>
        /// Clears the form, then loads the header and its pieces. Setting Pcode from the stored
        /// serial fires Pcode_TextChanged to load the customer. DrawItems then runs Calc, so the
        /// shown subtotal and amount are recomputed from the pieces, Disc and Stax rather than
        /// taken from the stored values.
        /// </summary>
        private void GetRec(string rf)
        {
            Clear();
            List<List<string>> stcks = DataAccess.ExecQuary("select [date],payee,status,total,discv,staxv,amount,comment,sales,technican from clean where ref=" + rf + " and id=" + Id, App.TransName);
            if (stcks.Count > 1)
            {
                Reference.Text = rf;
                Edate.Text = App.AdjustDate(stcks[1][0]);
                Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + stcks[1][1], App.DataName);
                Status.Tag = stcks[1][2];
                // The stored status must be 1 to 4, since it indexes States after subtracting one.
                int statn = int.Parse(stcks[1][2]);
                Status.Tag = stcks[1][2];
                Status.Text = States[statn - 1].Descx;
                Stotal.Text = stcks[1][3];
                Disc.Text = stcks[1][4];
                Stax.Text = stcks[1][5];
                Amount.Text = stcks[1][6];
                Comment.Text = stcks[1][7];
                // A stored sales user or technician of "0" means none, which leaves the button's
                // Tag null as Clear set it.
                if (stcks[1][8] != "0")
                {
                    Sales.Tag = stcks[1][8];
                    Sales.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + stcks[1][8], App.DataName);
                }
                if(stcks[1][9] != "0")
                {
                    Technicam.Tag = stcks[1][9];
                    Technicam.Text = DataAccess.ExecVal("select descx from enterprise where serial="+ stcks[1][9], App.DataName);
                }
                stcks = DataAccess.ExecQuary("select item,code,descx,color,work,workd,qty,price,total from cleand where ref=" + rf + " and id=" + Id, App.TransName);
                for (int i = 1; i < stcks.Count; i++)
                {
                    CleanItem csi = new CleanItem();
                    csi.Item = stcks[i][0];
                    csi.Code = stcks[i][1];
                    csi.Descx = stcks[i][2];
                    csi.Color = stcks[i][3];
                    csi.Work = stcks[i][4];
                    csi.Workd = stcks[i][5];
                    csi.Qty = stcks[i][6];
                    csi.Price = stcks[i][7];
                    csi.Total = stcks[i][8];
                    Items.Add(csi);
                }
                DrawItems();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            keytype t = new keytype(Comment);
            t.ShowDialog();
        }

        /// <summary>
        /// Works only on a saved order. A paid order (state 4) can be changed only when App.CurUser
        /// is null or has serial "99999". If the picker leaves no state, the first state is used.
        /// </summary>
        private void Status_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                bool locked = false;
                if (Status.Tag.ToString() == "4")
                {
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial != "99999")
                        {
                            string ms = "لا يمكن التعديل";
                            if (App.Lang == 1)
                                ms = "Can Not Be Changed";
                            MessageBox.Show(ms);
                            locked = true;
                        }
                    }
                }
                if (!locked)
                {
                    int ck = 0;
                    Choices f = new Choices(States,Status);
                    f.ShowDialog();
                    if (Status.Tag == null)
                    {
                        Status.Tag = States[0].Ref;
                        Status.Text = States[0].Descx;
                    }
                    // Each case updates only the status and the timestamp columns for that state.
                    // State 2 writes xdate and xtime, while states 3 and 4 write ddate and dtime.
                    // Choosing state 1 changes only the form, with no database update and no
                    // "Done" message.
                    switch (Status.Tag.ToString())
                    {
                        case "2":
                            ck = 1;
                            DataAccess.Exec("update clean set status=2,xdate='" + System.DateTime.Now.ToString(App.DateFormat) + "',xtime='"+ System.DateTime.Now.ToShortTimeString()+"' where ref=" + Reference.Text + " and id=" + Id, App.TransName);
                            DeletePay();
                            break;
                        case "3":
                            ck = 1;
                            DataAccess.Exec("update clean set status=3,ddate='" + System.DateTime.Now.ToString(App.DateFormat) + "',dtime='" + System.DateTime.Now.ToShortTimeString() + "' where ref=" + Reference.Text + " and id=" + Id, App.TransName);
                            DeletePay();
                            break;
                        case "4":
                            ck = 1;
                            DataAccess.Exec("update clean set status=4,ddate='" + System.DateTime.Now.ToString(App.DateFormat) + "',dtime='" + System.DateTime.Now.ToShortTimeString() + "' where ref=" + Reference.Text + " and id=" + Id, App.TransName);
                            GoPay();
                            Bal.Text = Item.GetBal(Payee.Tag.ToString());
                            break;
                    }
                    if (ck == 1)
                    {
                        string ms = "Done";
                        if (App.Lang == 0)
                            ms = "تم";
                        MessageBox.Show(ms);
                    }
                }
                // Lets pending window messages run before the handler returns.
                System.Windows.Forms.Application.DoEvents();
            }
        }
        /// <summary>
        /// Posts the order's amount as a cashin payment. The payment is keyed by its comment,
        /// "Clean Invoice &lt;ref&gt; &lt;day&gt;-&lt;month&gt;/" (for example "Clean Invoice 42
        /// 5-3/"), so only a payment made on the same day is found again. If one exists, its ref is
        /// kept, the old row is deleted and a new one is saved under that ref. A zero or empty
        /// amount only deletes.
        /// </summary>
        private void GoPay()
        {
            // Uses the serial of the enterprise row with type 54 as the payment's Id, or "0" if
            // there is none.
            string ptype = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
            if (ptype == "")
                ptype = "0";

            DateTime d = DateTime.Now;
            string l = d.Day.ToString();
            string m = d.Month.ToString();
            string n = "Clean Invoice " + Reference.Text;
            if (App.Lang == 0)
                n = "فاتورة تنظيف " + Reference.Text;
            string sd;
            Pay p;
            n += " " + l + "-" + m + "/";
            sd = DataAccess.ExecVal("select ref from cashin where comment='" + n + "'", App.TransName);
            DataAccess.Exec("delete from cashin where comment='" + n + "'", App.TransName);
            if (Amount.Text != "" & Amount.Text != "0")
            {
                p = new Pay(2, App.TransName);
                p.Id = ptype;
                if (sd != "")
                    p.Ref = sd;
                p.Comment = n;
                p.Payee = Payee.Tag.ToString();
                p.Pdescx = Payee.Text;
                p.Date = d.ToString(App.DateFormat);
                p.Ptype = "0";
                p.Amount = Amount.Text;
                p.Save();
            }
        }
        /// <summary>
        /// Undoes today's payment for this order. It reads the amount under the same comment key as
        /// GoPay, adds it back to the customer balance with "+", deletes the cashin row, zeroes the
        /// order's deposit and refreshes the shown balance.
        /// </summary>
        private void DeletePay()
        {
            string ptype = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
            if (ptype == "")
                ptype = "0";
            DateTime d = DateTime.Now;
            string l = d.Day.ToString();
            string m = d.Month.ToString();
            string n = "Clean Invoice " + Reference.Text;
            if (App.Lang == 0)
                n = "فاتورة تنظيف " + Reference.Text;
            string am;
            n += " " + l + "-" + m + "/";
            am = DataAccess.ExecVal("select amount from cashin where comment='" + n + "'", App.TransName);
            DataAccess.Exec(Item.GetUpdateBal(Payee.Tag.ToString(), am, "+"), App.TransName);
            DataAccess.Exec("delete from cashin where comment='" + n + "'", App.TransName);
            DataAccess.Exec("update clean set deposit=0 where ref="+Reference.Text+" and id="+Id,App.TransName);
            Bal.Text = Item.GetBal(Payee.Tag.ToString());
        }
        /// <summary>
        /// The extra filter " and status&lt;4" keeps paid orders out of the search. The chosen ref
        /// comes back in the hidden TextBox.
        /// </summary>
        private void InvSearch_Click(object sender, EventArgs e)
        {
            TextBox f = new TextBox();
            Search h = new Search(5,Id,f," and status<4");
            h.ShowDialog();
            if (f.Text != "")
                GetRec(f.Text);
        }

        private void button12_Click(object sender, EventArgs e)
        {
            numbers t = new numbers(Pcode);
            t.ShowDialog();
        }

        /// <summary>
        /// Focus goes back to Itemd after each grid action so the next scanned code is typed there.
        /// </summary>
        private void Up_Click(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows.Count > 0)
            {
                if (Grid1.SelectedRows[0].Index > 0)
                {
                    Grid1.Rows[Grid1.SelectedRows[0].Index - 1].Selected = true;
                }
            }
            Itemd.Focus();
        }

        private void Down_Click(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows.Count > 0)
            {
                if (Grid1.SelectedRows[0].Index < Grid1.Rows.Count - 1)
                {
                    Grid1.Rows[Grid1.SelectedRows[0].Index + 1].Selected = true;
                }
            }
            Itemd.Focus();
        }

        /// <summary>
        /// The selected row's index is removed from Items, which lines up because DrawItems adds
        /// rows in Items order. DrawItems then rebuilds the grid and buttons.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            if (Grid1.SelectedRows.Count > 0)
            {
                int l = Grid1.SelectedRows[0].Index;
                Items.RemoveAt(l);
                DrawItems();
                Calc();
            }
            Itemd.Focus();
        }

        /// <summary>
        /// Deleting is allowed only in state 1 and only when Wind.Assert() returns true for a saved
        /// order. UpdateInv("-") runs first because it reads the header row that the next statement
        /// deletes.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Status.Tag.ToString() != "1")
            {
                string ms = "لا يمكن حذف";
                if (App.Lang == 1)
                    ms = "Can Not Be deleted";
                MessageBox.Show(ms);
            }
            else
            {
                if (Wind.Assert() && Reference.Text != "")
                {
                    UpdateInv("-");
                    DataAccess.Exec("delete from clean where ref=" + Reference.Text + " and id=" + Id, App.TransName);
                    DataAccess.Exec("delete from cleand where ref=" + Reference.Text + " and id=" + Id, App.TransName);
                    Clear();
                }
            }
        }

        /// <summary>
        /// Recalculates on every keystroke, so a partly typed discount is already applied to
        /// Amount.
        /// </summary>
        private void Disc_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Stax_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }
        /// <summary>
        /// Demo mode shows App.LicenseTxt instead of printing. Otherwise the laser radio picks
        /// posd.xml and the receipt radio picks posdres.xml, and Prep fills the report's values.
        /// </summary>
        public void PrintIt()
        {
            if (App.Demo == 1)
            {
                MessageBox.Show(App.LicenseTxt);
            }
            else
            {
                string rep = @"posd.xml";
                if (Radio2.Checked)
                    rep = @"posdres.xml";
                prnt f = new prnt(rep, new adddata(Prep));
                f.MdiParent = this.MdiParent;
                f.Print(1);
            }
        }

        /// <summary>
        /// Fills the Header, RepHeader, Sumery and Footer fields from the form. It adds one detail
        /// row per piece: description with work, price, quantity, total and code.
        /// </summary>
        private void Prep(PrintReport pr)
        {
            string User = "";
            if (App.CurUser != null)
                User = App.CurUser.Descx;
            pr.SetVal("Header", "Reference", Reference.Text);
            pr.SetVal("Header", "Date", Edate.Text);
            pr.SetVal("Header", "Sales", Sales.Text);
            pr.SetVal("Header", "Tech", Technicam.Text);
            pr.SetVal("Header", "Bal", Bal.Text);
            pr.SetVal("Header", "Qty", Qtys.Text);
            pr.SetVal("Header", "Disc", Disc.Text);
            pr.SetVal("Header", "Deposit", Deposit.Text);
            pr.SetVal("Header", "Time", DateTime.Now.ToShortTimeString());
            if (Payee.Tag != null)
            {
                pr.SetVal("Header", "Desc", Pcode.Text + " " + Payee.Text);
            }
            pr.SetVal("Header", "Address", Address.Text);
            if (App.CurUser != null)
                User = App.CurUser.Descx;
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            if (Payee.Text != null)
            {
                pr.SetVal("RepHeader", "Payee", Pcode.Text + " " + Payee.Text);
                pr.SetVal("RepHeader", "Address", Address.Text);
            }
            pr.SetVal("Sumery", "Amount", Amount.Text);
            pr.SetVal("Footer", "Amount", Amount.Text);
            // Stops before the last grid row, which is the DataGridView's blank new-row because
            // AllowUserToAddRows is left at its default.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                List<String> cl = new List<String>();
                cl.Add(Grid1.Rows[i].Cells[1].Value.ToString()+" "+Grid1.Rows[i].Cells["work"].Value.ToString());
                cl.Add(Grid1.Rows[i].Cells["price"].Value.ToString());
                cl.Add(Grid1.Rows[i].Cells["qty"].Value.ToString());
                cl.Add(Grid1.Rows[i].Cells["total"].Value.ToString());
                cl.Add(Grid1.Rows[i].Cells[0].Value.ToString());
                pr.Dvalues.Add(cl);
            }
            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Discount", Disc.Text);
            pr.SetVal("Sumery", "Amount", Amount.Text);
        }

        private void Print_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        /// <summary>
        /// Both arrows toggle Groups between 0 and 480 pixels left inside Groupp. Groups is 629
        /// pixels wide in a 631-pixel frame, so the offset brings the right-hand button column into
        /// view.
        /// </summary>
        private void Larr_Click(object sender, EventArgs e)
        {
            if (Groups.Left == -480)
                Groups.Left = 0;
            else
                Groups.Left = -480;
        }

        private void Rarr_Click(object sender, EventArgs e)
        {
            if (Groups.Left == -480)
                Groups.Left = 0;
            else
                Groups.Left = -480;
        }

        /// <summary>
        /// The picker works on the Sales button itself; SaveRec later reads the chosen serial from
        /// its Tag, and Prep reads the name from its Text.
        /// </summary>
        private void Sales_Click(object sender, EventArgs e)
        {
            Choices f = new Choices(Users, Sales);
            f.ShowDialog();
        }

        /// <summary>
        /// Adds a new name through Item.SaveNew with the fixed arguments shown, then reloads Users
        /// so the name can be picked for Sales or Technicam. The reload also runs when nothing was
        /// entered.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            string t = "أدخل الإسم";
            if (App.Lang == 1)
                t = "Enter Name";
            TextBox r = new TextBox();
            input m = new input(r, t);
            m.ShowDialog();
            if (r.Text != "")
            {
                Item.SaveNew("00010007", r.Text,"13","", "enterprise", App.DataName);
            }
            Users = App.GetIds("13");
        }

        private void Technicam_Click(object sender, EventArgs e)
        {
            Choices f = new Choices(Users, Technicam);
            f.ShowDialog();
        }

        /// <summary>
        /// Applies the typed quantity to the selected piece only when there is text and a selected
        /// row. The l &lt; Items.Count test skips the grid's blank new-row. For example, price 15
        /// and quantity 3 give a total of 45; if either does not parse, the old total stays.
        /// </summary>
        private void Qty_TextChanged(object sender, EventArgs e)
        {
            if (Qty.Text != "" && Grid1.CurrentRow != null && Grid1.SelectedRows.Count > 0)
            {
                Grid1.CurrentRow.Cells["qty"].Value = Qty.Text;
                int l = Grid1.SelectedRows[0].Index;
                if (l < Items.Count)
                {
                    Items[l].Qty = Qty.Text;
                    // The piece's total is its price times the quantity, as the pieces list (CleanItems) makes it.
                    try
                    {
                        Items[l].Total = (double.Parse(Items[l].Price) * double.Parse(Items[l].Qty)).ToString();
                        Grid1.Rows[l].Cells["total"].Value = Items[l].Total;
                    }
                    catch (Exception)
                    { }
                }
                Calc();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Groupp and Gridp share one location for TabChg, and B1–B20 start
        /// hidden with preset Tags until DrawItems fills them. The Tb1, Tb2, radio, Itemd, Disc and
        /// Stax key handlers and PrintCode are attached in the constructor, not here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Groupp = new System.Windows.Forms.Panel();
            this.Rarr = new System.Windows.Forms.Button();
            this.Larr = new System.Windows.Forms.Button();
            this.Groups = new System.Windows.Forms.Panel();
            this.B20 = new System.Windows.Forms.Button();
            this.B16 = new System.Windows.Forms.Button();
            this.B12 = new System.Windows.Forms.Button();
            this.B8 = new System.Windows.Forms.Button();
            this.B4 = new System.Windows.Forms.Button();
            this.B19 = new System.Windows.Forms.Button();
            this.B18 = new System.Windows.Forms.Button();
            this.B17 = new System.Windows.Forms.Button();
            this.B15 = new System.Windows.Forms.Button();
            this.B14 = new System.Windows.Forms.Button();
            this.B13 = new System.Windows.Forms.Button();
            this.B11 = new System.Windows.Forms.Button();
            this.B10 = new System.Windows.Forms.Button();
            this.B9 = new System.Windows.Forms.Button();
            this.B7 = new System.Windows.Forms.Button();
            this.B6 = new System.Windows.Forms.Button();
            this.B5 = new System.Windows.Forms.Button();
            this.B3 = new System.Windows.Forms.Button();
            this.B2 = new System.Windows.Forms.Button();
            this.B1 = new System.Windows.Forms.Button();
            this.Radio2 = new System.Windows.Forms.RadioButton();
            this.Radio1 = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Qtys = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.Deposit = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Status = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Stotal = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Stax = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Disc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.InvSearch = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.NewInv = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Browse = new System.Windows.Forms.Button();
            this.Tb2 = new System.Windows.Forms.Button();
            this.Tb1 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.Technicam = new System.Windows.Forms.Button();
            this.Bal = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.Sales = new System.Windows.Forms.Button();
            this.Options = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Search = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Address = new System.Windows.Forms.Label();
            this.Payee = new System.Windows.Forms.Label();
            this.Gridp = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.Qty = new System.Windows.Forms.TextBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Itemd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Down = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.Up = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Groupp.SuspendLayout();
            this.Groups.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Gridp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Groupp
            // 
            this.Groupp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Groupp.Controls.Add(this.Rarr);
            this.Groupp.Controls.Add(this.Larr);
            this.Groupp.Controls.Add(this.Groups);
            this.Groupp.Location = new System.Drawing.Point(334, 115);
            this.Groupp.Name = "Groupp";
            this.Groupp.Size = new System.Drawing.Size(631, 364);
            this.Groupp.TabIndex = 700;
            // 
            // Rarr
            // 
            this.Rarr.BackColor = System.Drawing.Color.DimGray;
            this.Rarr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rarr.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Rarr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Rarr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rarr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rarr.ForeColor = System.Drawing.Color.White;
            this.Rarr.Location = new System.Drawing.Point(528, 315);
            this.Rarr.Name = "Rarr";
            this.Rarr.Size = new System.Drawing.Size(95, 40);
            this.Rarr.TabIndex = 703;
            this.Rarr.Tag = "";
            this.Rarr.UseVisualStyleBackColor = false;
            this.Rarr.Click += new System.EventHandler(this.Rarr_Click);
            // 
            // Larr
            // 
            this.Larr.BackColor = System.Drawing.Color.DimGray;
            this.Larr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Larr.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Larr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Larr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Larr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Larr.ForeColor = System.Drawing.Color.White;
            this.Larr.Location = new System.Drawing.Point(5, 315);
            this.Larr.Name = "Larr";
            this.Larr.Size = new System.Drawing.Size(95, 40);
            this.Larr.TabIndex = 702;
            this.Larr.Tag = "";
            this.Larr.UseVisualStyleBackColor = false;
            this.Larr.Click += new System.EventHandler(this.Larr_Click);
            // 
            // Groups
            // 
            this.Groups.Controls.Add(this.B20);
            this.Groups.Controls.Add(this.B16);
            this.Groups.Controls.Add(this.B12);
            this.Groups.Controls.Add(this.B8);
            this.Groups.Controls.Add(this.B4);
            this.Groups.Controls.Add(this.B19);
            this.Groups.Controls.Add(this.B18);
            this.Groups.Controls.Add(this.B17);
            this.Groups.Controls.Add(this.B15);
            this.Groups.Controls.Add(this.B14);
            this.Groups.Controls.Add(this.B13);
            this.Groups.Controls.Add(this.B11);
            this.Groups.Controls.Add(this.B10);
            this.Groups.Controls.Add(this.B9);
            this.Groups.Controls.Add(this.B7);
            this.Groups.Controls.Add(this.B6);
            this.Groups.Controls.Add(this.B5);
            this.Groups.Controls.Add(this.B3);
            this.Groups.Controls.Add(this.B2);
            this.Groups.Controls.Add(this.B1);
            this.Groups.Location = new System.Drawing.Point(0, 0);
            this.Groups.Name = "Groups";
            this.Groups.Size = new System.Drawing.Size(629, 307);
            this.Groups.TabIndex = 701;
            // 
            // B20
            // 
            this.B20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B20.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B20.Location = new System.Drawing.Point(471, 244);
            this.B20.Name = "B20";
            this.B20.Size = new System.Drawing.Size(150, 55);
            this.B20.TabIndex = 438;
            this.B20.Tag = "موافق";
            this.B20.Text = "Go";
            this.B20.UseVisualStyleBackColor = false;
            this.B20.Visible = false;
            // 
            // B16
            // 
            this.B16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B16.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B16.Location = new System.Drawing.Point(471, 185);
            this.B16.Name = "B16";
            this.B16.Size = new System.Drawing.Size(150, 55);
            this.B16.TabIndex = 435;
            this.B16.Tag = "موافق";
            this.B16.Text = "Go";
            this.B16.UseVisualStyleBackColor = false;
            this.B16.Visible = false;
            // 
            // B12
            // 
            this.B12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B12.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B12.Location = new System.Drawing.Point(471, 126);
            this.B12.Name = "B12";
            this.B12.Size = new System.Drawing.Size(150, 55);
            this.B12.TabIndex = 432;
            this.B12.Tag = "موافق";
            this.B12.Text = "Go";
            this.B12.UseVisualStyleBackColor = false;
            this.B12.Visible = false;
            // 
            // B8
            // 
            this.B8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B8.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B8.Location = new System.Drawing.Point(471, 67);
            this.B8.Name = "B8";
            this.B8.Size = new System.Drawing.Size(150, 55);
            this.B8.TabIndex = 429;
            this.B8.Tag = "موافق";
            this.B8.Text = "Go";
            this.B8.UseVisualStyleBackColor = false;
            this.B8.Visible = false;
            // 
            // B4
            // 
            this.B4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B4.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B4.Location = new System.Drawing.Point(471, 8);
            this.B4.Name = "B4";
            this.B4.Size = new System.Drawing.Size(150, 55);
            this.B4.TabIndex = 426;
            this.B4.Tag = "موافق";
            this.B4.Text = "Go";
            this.B4.UseVisualStyleBackColor = false;
            this.B4.Visible = false;
            // 
            // B19
            // 
            this.B19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B19.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B19.Location = new System.Drawing.Point(317, 244);
            this.B19.Name = "B19";
            this.B19.Size = new System.Drawing.Size(150, 55);
            this.B19.TabIndex = 425;
            this.B19.Tag = "موافق";
            this.B19.Text = "Go";
            this.B19.UseVisualStyleBackColor = false;
            this.B19.Visible = false;
            // 
            // B18
            // 
            this.B18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B18.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B18.Location = new System.Drawing.Point(163, 244);
            this.B18.Name = "B18";
            this.B18.Size = new System.Drawing.Size(150, 55);
            this.B18.TabIndex = 424;
            this.B18.Tag = "موافق";
            this.B18.Text = "Go";
            this.B18.UseVisualStyleBackColor = false;
            this.B18.Visible = false;
            // 
            // B17
            // 
            this.B17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B17.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B17.Location = new System.Drawing.Point(9, 244);
            this.B17.Name = "B17";
            this.B17.Size = new System.Drawing.Size(150, 55);
            this.B17.TabIndex = 423;
            this.B17.Tag = "موافق";
            this.B17.Text = "Go";
            this.B17.UseVisualStyleBackColor = false;
            this.B17.Visible = false;
            // 
            // B15
            // 
            this.B15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B15.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B15.Location = new System.Drawing.Point(317, 185);
            this.B15.Name = "B15";
            this.B15.Size = new System.Drawing.Size(150, 55);
            this.B15.TabIndex = 422;
            this.B15.Tag = "موافق";
            this.B15.Text = "Go";
            this.B15.UseVisualStyleBackColor = false;
            this.B15.Visible = false;
            // 
            // B14
            // 
            this.B14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B14.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B14.Location = new System.Drawing.Point(163, 185);
            this.B14.Name = "B14";
            this.B14.Size = new System.Drawing.Size(150, 55);
            this.B14.TabIndex = 421;
            this.B14.Tag = "موافق";
            this.B14.Text = "Go";
            this.B14.UseVisualStyleBackColor = false;
            this.B14.Visible = false;
            // 
            // B13
            // 
            this.B13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B13.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B13.Location = new System.Drawing.Point(9, 185);
            this.B13.Name = "B13";
            this.B13.Size = new System.Drawing.Size(150, 55);
            this.B13.TabIndex = 420;
            this.B13.Tag = "موافق";
            this.B13.Text = "Go";
            this.B13.UseVisualStyleBackColor = false;
            this.B13.Visible = false;
            // 
            // B11
            // 
            this.B11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B11.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B11.Location = new System.Drawing.Point(317, 126);
            this.B11.Name = "B11";
            this.B11.Size = new System.Drawing.Size(150, 55);
            this.B11.TabIndex = 419;
            this.B11.Tag = "موافق";
            this.B11.Text = "Go";
            this.B11.UseVisualStyleBackColor = false;
            this.B11.Visible = false;
            // 
            // B10
            // 
            this.B10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B10.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B10.Location = new System.Drawing.Point(163, 126);
            this.B10.Name = "B10";
            this.B10.Size = new System.Drawing.Size(150, 55);
            this.B10.TabIndex = 418;
            this.B10.Tag = "موافق";
            this.B10.Text = "Go";
            this.B10.UseVisualStyleBackColor = false;
            this.B10.Visible = false;
            // 
            // B9
            // 
            this.B9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B9.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B9.Location = new System.Drawing.Point(9, 126);
            this.B9.Name = "B9";
            this.B9.Size = new System.Drawing.Size(150, 55);
            this.B9.TabIndex = 417;
            this.B9.Tag = "موافق";
            this.B9.Text = "Go";
            this.B9.UseVisualStyleBackColor = false;
            this.B9.Visible = false;
            // 
            // B7
            // 
            this.B7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B7.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B7.Location = new System.Drawing.Point(317, 67);
            this.B7.Name = "B7";
            this.B7.Size = new System.Drawing.Size(150, 55);
            this.B7.TabIndex = 416;
            this.B7.Tag = "موافق";
            this.B7.Text = "Go";
            this.B7.UseVisualStyleBackColor = false;
            this.B7.Visible = false;
            // 
            // B6
            // 
            this.B6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B6.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B6.Location = new System.Drawing.Point(163, 67);
            this.B6.Name = "B6";
            this.B6.Size = new System.Drawing.Size(150, 55);
            this.B6.TabIndex = 415;
            this.B6.Tag = "موافق";
            this.B6.Text = "Go";
            this.B6.UseVisualStyleBackColor = false;
            this.B6.Visible = false;
            // 
            // B5
            // 
            this.B5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B5.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B5.Location = new System.Drawing.Point(9, 67);
            this.B5.Name = "B5";
            this.B5.Size = new System.Drawing.Size(150, 55);
            this.B5.TabIndex = 414;
            this.B5.Tag = "موافق";
            this.B5.Text = "Go";
            this.B5.UseVisualStyleBackColor = false;
            this.B5.Visible = false;
            // 
            // B3
            // 
            this.B3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B3.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B3.Location = new System.Drawing.Point(317, 8);
            this.B3.Name = "B3";
            this.B3.Size = new System.Drawing.Size(150, 55);
            this.B3.TabIndex = 413;
            this.B3.Tag = "موافق";
            this.B3.Text = "Go";
            this.B3.UseVisualStyleBackColor = false;
            this.B3.Visible = false;
            // 
            // B2
            // 
            this.B2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B2.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B2.Location = new System.Drawing.Point(163, 8);
            this.B2.Name = "B2";
            this.B2.Size = new System.Drawing.Size(150, 55);
            this.B2.TabIndex = 412;
            this.B2.Tag = "موافق";
            this.B2.Text = "Go";
            this.B2.UseVisualStyleBackColor = false;
            this.B2.Visible = false;
            // 
            // B1
            // 
            this.B1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.B1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.B1.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.B1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.B1.Location = new System.Drawing.Point(9, 8);
            this.B1.Name = "B1";
            this.B1.Size = new System.Drawing.Size(150, 55);
            this.B1.TabIndex = 411;
            this.B1.Tag = "موافق";
            this.B1.Text = "Go";
            this.B1.UseVisualStyleBackColor = false;
            this.B1.Visible = false;
            // 
            // Radio2
            // 
            this.Radio2.ForeColor = System.Drawing.Color.Maroon;
            this.Radio2.Location = new System.Drawing.Point(844, 465);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new System.Drawing.Size(100, 23);
            this.Radio2.TabIndex = 699;
            this.Radio2.Tag = "ريسيت";
            this.Radio2.Text = "reseet";
            this.Radio2.UseVisualStyleBackColor = true;
            // 
            // Radio1
            // 
            this.Radio1.ForeColor = System.Drawing.Color.Maroon;
            this.Radio1.Location = new System.Drawing.Point(728, 465);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new System.Drawing.Size(100, 23);
            this.Radio1.TabIndex = 698;
            this.Radio1.Tag = "ليزر";
            this.Radio1.Text = "laser";
            this.Radio1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.DimGray;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(27, 434);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(125, 46);
            this.button2.TabIndex = 451;
            this.button2.Tag = "تحديد طلبات";
            this.button2.Text = "setoptions";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.Qtys);
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.Deposit);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.Comment);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.Edate);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.Status);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.Amount);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.Stotal);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.Stax);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.Disc);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Location = new System.Drawing.Point(26, 484);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(939, 97);
            this.panel5.TabIndex = 450;
            // 
            // Qtys
            // 
            this.Qtys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Qtys.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Qtys.ForeColor = System.Drawing.Color.Maroon;
            this.Qtys.Location = new System.Drawing.Point(808, 8);
            this.Qtys.Name = "Qtys";
            this.Qtys.Size = new System.Drawing.Size(107, 37);
            this.Qtys.TabIndex = 703;
            this.Qtys.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.AutoEllipsis = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Navy;
            this.label31.Location = new System.Drawing.Point(700, 18);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(100, 17);
            this.label31.TabIndex = 702;
            this.label31.Tag = "صافي";
            this.label31.Text = "nop";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Deposit
            // 
            this.Deposit.Location = new System.Drawing.Point(575, 68);
            this.Deposit.Name = "Deposit";
            this.Deposit.Size = new System.Drawing.Size(95, 20);
            this.Deposit.TabIndex = 701;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(469, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 700;
            this.label13.Tag = "خصم";
            this.label13.Text = "deposite";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(116, 11);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(554, 20);
            this.Comment.TabIndex = 697;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(11, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 17);
            this.label8.TabIndex = 696;
            this.label8.Tag = "ملاحظات";
            this.label8.Text = "comment";
            // 
            // Edate
            // 
            this.Edate.BackColor = System.Drawing.Color.DimGray;
            this.Edate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Edate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Edate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = System.Drawing.Color.White;
            this.Edate.Location = new System.Drawing.Point(355, 62);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(93, 29);
            this.Edate.TabIndex = 695;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new System.EventHandler(this.Edate_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(251, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 17);
            this.label6.TabIndex = 694;
            this.label6.Tag = "تاريخ";
            this.label6.Text = "date";
            // 
            // Status
            // 
            this.Status.BackColor = System.Drawing.Color.DimGray;
            this.Status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Status.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Status.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Status.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Status.ForeColor = System.Drawing.Color.White;
            this.Status.Location = new System.Drawing.Point(805, 59);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(113, 31);
            this.Status.TabIndex = 494;
            this.Status.Tag = "";
            this.Status.UseVisualStyleBackColor = false;
            this.Status.Click += new System.EventHandler(this.Status_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(699, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 486;
            this.label2.Tag = "الحالة";
            this.label2.Text = "status";
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.Location = new System.Drawing.Point(116, 66);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(93, 21);
            this.Amount.TabIndex = 485;
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(11, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 17);
            this.label9.TabIndex = 484;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "total";
            // 
            // Stotal
            // 
            this.Stotal.BackColor = System.Drawing.Color.White;
            this.Stotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stotal.Location = new System.Drawing.Point(116, 38);
            this.Stotal.Name = "Stotal";
            this.Stotal.Size = new System.Drawing.Size(93, 21);
            this.Stotal.TabIndex = 483;
            this.Stotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(11, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 17);
            this.label5.TabIndex = 482;
            this.label5.Tag = "المجموع";
            this.label5.Text = "subtotal";
            // 
            // Stax
            // 
            this.Stax.Location = new System.Drawing.Point(355, 38);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(93, 20);
            this.Stax.TabIndex = 481;
            this.Stax.TextChanged += new System.EventHandler(this.Stax_TextChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(250, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 480;
            this.label4.Tag = "ض بيع";
            this.label4.Text = "stax";
            // 
            // Disc
            // 
            this.Disc.Location = new System.Drawing.Point(575, 37);
            this.Disc.Name = "Disc";
            this.Disc.Size = new System.Drawing.Size(95, 20);
            this.Disc.TabIndex = 479;
            this.Disc.TextChanged += new System.EventHandler(this.Disc_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(469, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 478;
            this.label3.Tag = "خصم";
            this.label3.Text = "discount";
            // 
            // InvSearch
            // 
            this.InvSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.InvSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.InvSearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.InvSearch.FlatAppearance.BorderSize = 0;
            this.InvSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InvSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InvSearch.ForeColor = System.Drawing.Color.White;
            this.InvSearch.Location = new System.Drawing.Point(682, 5);
            this.InvSearch.Name = "InvSearch";
            this.InvSearch.Size = new System.Drawing.Size(81, 46);
            this.InvSearch.TabIndex = 499;
            this.InvSearch.Tag = "بحث";
            this.InvSearch.Text = "search";
            this.InvSearch.UseVisualStyleBackColor = false;
            this.InvSearch.Click += new System.EventHandler(this.InvSearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(767, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(81, 46);
            this.Delete.TabIndex = 498;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // NewInv
            // 
            this.NewInv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.NewInv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NewInv.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.NewInv.FlatAppearance.BorderSize = 0;
            this.NewInv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewInv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewInv.ForeColor = System.Drawing.Color.White;
            this.NewInv.Location = new System.Drawing.Point(512, 5);
            this.NewInv.Name = "NewInv";
            this.NewInv.Size = new System.Drawing.Size(81, 46);
            this.NewInv.TabIndex = 497;
            this.NewInv.Tag = "جديد";
            this.NewInv.Text = "new";
            this.NewInv.UseVisualStyleBackColor = false;
            this.NewInv.Click += new System.EventHandler(this.NewInv_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(852, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(81, 46);
            this.Print.TabIndex = 496;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(597, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(81, 46);
            this.Save.TabIndex = 495;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Browse
            // 
            this.Browse.BackColor = System.Drawing.Color.DimGray;
            this.Browse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Browse.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Browse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Browse.ForeColor = System.Drawing.Color.White;
            this.Browse.Location = new System.Drawing.Point(153, 434);
            this.Browse.Name = "Browse";
            this.Browse.Size = new System.Drawing.Size(125, 46);
            this.Browse.TabIndex = 448;
            this.Browse.Tag = "إستعراض";
            this.Browse.Text = "browse";
            this.Browse.UseVisualStyleBackColor = false;
            this.Browse.Click += new System.EventHandler(this.Browse_Click);
            // 
            // Tb2
            // 
            this.Tb2.BackColor = System.Drawing.Color.DimGray;
            this.Tb2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tb2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Tb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tb2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tb2.ForeColor = System.Drawing.Color.White;
            this.Tb2.Location = new System.Drawing.Point(881, 84);
            this.Tb2.Name = "Tb2";
            this.Tb2.Size = new System.Drawing.Size(83, 31);
            this.Tb2.TabIndex = 447;
            this.Tb2.Tag = "جدول";
            this.Tb2.Text = "grid";
            this.Tb2.UseVisualStyleBackColor = false;
            // 
            // Tb1
            // 
            this.Tb1.BackColor = System.Drawing.Color.DimGray;
            this.Tb1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tb1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Tb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tb1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tb1.ForeColor = System.Drawing.Color.White;
            this.Tb1.Location = new System.Drawing.Point(795, 84);
            this.Tb1.Name = "Tb1";
            this.Tb1.Size = new System.Drawing.Size(83, 31);
            this.Tb1.TabIndex = 446;
            this.Tb1.Tag = "ألوان";
            this.Tb1.Text = "colors";
            this.Tb1.UseVisualStyleBackColor = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(337, 91);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 17);
            this.label11.TabIndex = 443;
            this.label11.Tag = "رقم";
            this.label11.Text = "num";
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Reference.Location = new System.Drawing.Point(442, 88);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(76, 21);
            this.Reference.TabIndex = 444;
            this.Reference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.Technicam);
            this.panel2.Controls.Add(this.Bal);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.button5);
            this.panel2.Controls.Add(this.Sales);
            this.panel2.Controls.Add(this.Options);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.Search);
            this.panel2.Controls.Add(this.button12);
            this.panel2.Controls.Add(this.Pcode);
            this.panel2.Controls.Add(this.Address);
            this.panel2.Controls.Add(this.Payee);
            this.panel2.Location = new System.Drawing.Point(27, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 346);
            this.panel2.TabIndex = 365;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(7, 319);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 17);
            this.label12.TabIndex = 706;
            this.label12.Tag = "مندوب";
            this.label12.Text = "execution";
            // 
            // Technicam
            // 
            this.Technicam.BackColor = System.Drawing.Color.DimGray;
            this.Technicam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Technicam.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Technicam.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Technicam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Technicam.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Technicam.ForeColor = System.Drawing.Color.White;
            this.Technicam.Location = new System.Drawing.Point(109, 312);
            this.Technicam.Name = "Technicam";
            this.Technicam.Size = new System.Drawing.Size(131, 29);
            this.Technicam.TabIndex = 705;
            this.Technicam.Tag = "";
            this.Technicam.UseVisualStyleBackColor = false;
            this.Technicam.Click += new System.EventHandler(this.Technicam_Click);
            // 
            // Bal
            // 
            this.Bal.BackColor = System.Drawing.Color.Transparent;
            this.Bal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bal.ForeColor = System.Drawing.Color.Maroon;
            this.Bal.Location = new System.Drawing.Point(152, 7);
            this.Bal.Name = "Bal";
            this.Bal.Size = new System.Drawing.Size(127, 17);
            this.Bal.TabIndex = 704;
            this.Bal.Tag = "";
            this.Bal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(7, 288);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 17);
            this.label10.TabIndex = 703;
            this.label10.Tag = "مندوب";
            this.label10.Text = "stales";
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.MidnightBlue;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(246, 280);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(33, 28);
            this.button5.TabIndex = 702;
            this.button5.Tag = "+";
            this.button5.Text = "+";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // Sales
            // 
            this.Sales.BackColor = System.Drawing.Color.DimGray;
            this.Sales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sales.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Sales.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Sales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sales.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sales.ForeColor = System.Drawing.Color.White;
            this.Sales.Location = new System.Drawing.Point(109, 280);
            this.Sales.Name = "Sales";
            this.Sales.Size = new System.Drawing.Size(131, 29);
            this.Sales.TabIndex = 701;
            this.Sales.Tag = "";
            this.Sales.UseVisualStyleBackColor = false;
            this.Sales.Click += new System.EventHandler(this.Sales_Click);
            // 
            // Options
            // 
            this.Options.FormattingEnabled = true;
            this.Options.Location = new System.Drawing.Point(10, 111);
            this.Options.Name = "Options";
            this.Options.Size = new System.Drawing.Size(269, 160);
            this.Options.TabIndex = 690;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 17);
            this.label1.TabIndex = 689;
            this.label1.Tag = "العميل";
            this.label1.Text = "client";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.DimGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(217, 30);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(62, 25);
            this.Search.TabIndex = 688;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.MidnightBlue;
            this.button12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.ForeColor = System.Drawing.Color.White;
            this.button12.Location = new System.Drawing.Point(185, 31);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(28, 22);
            this.button12.TabIndex = 687;
            this.button12.Tag = "--";
            this.button12.Text = "---";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new System.Drawing.Point(10, 31);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(173, 22);
            this.Pcode.TabIndex = 686;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // Address
            // 
            this.Address.BackColor = System.Drawing.Color.White;
            this.Address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Address.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Address.ForeColor = System.Drawing.Color.Black;
            this.Address.Location = new System.Drawing.Point(10, 84);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(269, 22);
            this.Address.TabIndex = 685;
            this.Address.Tag = "";
            this.Address.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Payee
            // 
            this.Payee.BackColor = System.Drawing.Color.White;
            this.Payee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Payee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Payee.ForeColor = System.Drawing.Color.Black;
            this.Payee.Location = new System.Drawing.Point(10, 58);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(269, 22);
            this.Payee.TabIndex = 684;
            this.Payee.Tag = "";
            this.Payee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Gridp
            // 
            this.Gridp.Controls.Add(this.label14);
            this.Gridp.Controls.Add(this.Qty);
            this.Gridp.Controls.Add(this.Grid1);
            this.Gridp.Controls.Add(this.panel4);
            this.Gridp.Controls.Add(this.Itemd);
            this.Gridp.Controls.Add(this.label7);
            this.Gridp.Controls.Add(this.Down);
            this.Gridp.Controls.Add(this.button14);
            this.Gridp.Controls.Add(this.Up);
            this.Gridp.Location = new System.Drawing.Point(334, 115);
            this.Gridp.Name = "Gridp";
            this.Gridp.Size = new System.Drawing.Size(631, 357);
            this.Gridp.TabIndex = 445;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(14, 336);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 485;
            this.label14.Tag = "باركود";
            this.label14.Text = "qty";
            // 
            // Qty
            // 
            this.Qty.Location = new System.Drawing.Point(118, 333);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(121, 20);
            this.Qty.TabIndex = 484;
            this.Qty.TextChanged += new System.EventHandler(this.Qty_TextChanged);
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(10, 9);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(614, 293);
            this.Grid1.TabIndex = 481;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(11, 10);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(614, 293);
            this.panel4.TabIndex = 482;
            // 
            // Itemd
            // 
            this.Itemd.Location = new System.Drawing.Point(118, 309);
            this.Itemd.Name = "Itemd";
            this.Itemd.Size = new System.Drawing.Size(121, 20);
            this.Itemd.TabIndex = 480;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(14, 311);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 479;
            this.label7.Tag = "باركود";
            this.label7.Text = "barcode";
            // 
            // Down
            // 
            this.Down.BackColor = System.Drawing.Color.Transparent;
            this.Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Down.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.Down.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Down.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Down.ForeColor = System.Drawing.Color.Black;
            this.Down.Location = new System.Drawing.Point(555, 305);
            this.Down.Name = "Down";
            this.Down.Size = new System.Drawing.Size(67, 45);
            this.Down.TabIndex = 451;
            this.Down.Tag = "";
            this.Down.UseVisualStyleBackColor = false;
            this.Down.Click += new System.EventHandler(this.Down_Click);
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.DimGray;
            this.button14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button14.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button14.ForeColor = System.Drawing.Color.White;
            this.button14.Location = new System.Drawing.Point(374, 305);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(102, 45);
            this.button14.TabIndex = 449;
            this.button14.Tag = "حذف  سطر";
            this.button14.Text = "delrow";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // Up
            // 
            this.Up.BackColor = System.Drawing.Color.Transparent;
            this.Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Up.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.Up.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Up.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Up.ForeColor = System.Drawing.Color.White;
            this.Up.Location = new System.Drawing.Point(482, 305);
            this.Up.Name = "Up";
            this.Up.Size = new System.Drawing.Size(67, 45);
            this.Up.TabIndex = 450;
            this.Up.Tag = "";
            this.Up.UseVisualStyleBackColor = false;
            this.Up.Click += new System.EventHandler(this.Up_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.NewInv);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.InvSearch);
            this.Cap.Location = new System.Drawing.Point(26, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(938, 56);
            this.Cap.TabIndex = 702;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "cleand";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 701;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cleand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 610);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Browse);
            this.Controls.Add(this.Radio2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Radio1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Tb2);
            this.Controls.Add(this.Tb1);
            this.Controls.Add(this.Gridp);
            this.Controls.Add(this.Groupp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Cleand";
            this.Text = "Cleand";
            this.Groupp.ResumeLayout(false);
            this.Groups.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.Gridp.ResumeLayout(false);
            this.Gridp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
