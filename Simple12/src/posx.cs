/*
 * Runs a point-of-sale window for table orders. Items picked through search dialogs, the browser,
 * a code typed into the grid's first column, or an order from Corder fill the grid. Each row added
 * that way is also inserted into the invd table of App.PrnName under the Table text, so typing a
 * table number reloads that table's open order. Calc derives line totals, a 12% service charge,
 * discount and sales tax into Stotal and Net. Saving turns the grid into an Invoice, clears the
 * table's invd rows and layout flag, prints and resets the form. Rows marked in the sixth column
 * can be paid and printed on their own through SavePart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using printing;
using QuaneNix;
using System.IO;
using System.Collections.Generic;
using System.Globalization;

namespace Simple12
{
    public class posx : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Save;
        public System.Windows.Forms.ComboBox Csales;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox Cstore;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.TextBox Table;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Plan;
        private System.Windows.Forms.Button Up;
        private System.Windows.Forms.Button Down;
        private System.Windows.Forms.Button DelRow;
        private System.Windows.Forms.Button button13;
        public System.Windows.Forms.ComboBox Curr;
        public System.Windows.Forms.TextBox Rate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox Corder;
        private System.Windows.Forms.Button Row;
        private System.Windows.Forms.Button Ppay;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Unit;
        private Button Psearch;
        private TextBox Pdescription;
        private Label label19;
        public TextBox Pcode;
        private Panel panel2;
        private Label label12;
        private ComboBox Ctype;
        private TextBox Stax;
        private Label label7;
        private TextBox Atax;
        private Label Net;
        private Label label9;
        private Label Stotal;
        private Label label5;
        private TextBox Disc;
        private Label label3;
        private Label label13;
        public ComboBox Address;
        private Button Explor;
        private CheckBox Serv;
        public ComboBox Cpos;
        private Label label32;
        private int level = 0;
        private List<string> CurGroup = new List<string>();
        private Button Manage;
        private Button button3;
        private TextBox Shift;
        private Label label6;
        private DataItem CurItem;
        private Panel panel3;
        private List<Item> CurGroups;
        private RadioButton Radio2;
        private RadioButton Radio1;
        private int CurPage = 0;
        public int PerPage = 14;
        /// <summary>
        /// Item type passed to Item.GetByRef when a code is typed into the grid's first column.
        /// </summary>
        public string Type = "3";
        /// <summary>
        /// While nonzero, table reloads, Clear and the Atax/Stax percentage conversions do nothing.
        /// It is public, and no method of this class sets it.
        /// </summary>
        public int ChkFlag = 0;
        /// <summary>
        /// Default group code. The constructor may replace it with the longer code, then adds it to
        /// CurGroup.
        /// </summary>
        public string Grp = "00010002";
        private Label salesTotal;
        private Label salesTotalx;
        /// <summary>
        /// POS id used by the shift and sales-total queries against sinv, by invoice saving and
        /// loading, and by Delete_Click.
        /// </summary>
        public string Id;
        private Panel Head;
        private Label Headx;
        private Label label14;
        private DataGridView Grid1;
        private Panel panel6;
        /// <summary>
        /// Reentrancy guard for Calc. Calc writes Atax.Text, whose TextChanged handler calls Calc
        /// again; while this is 1 the nested call returns at once.
        /// </summary>
        private int ChckFlag = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order of steps matters here. Id must be final before the shift query and getSales
        /// read it. The radio handlers are attached only after the saved printer choice is applied,
        /// so restoring that choice does not rewrite laser.txt.
        /// </summary>
        public posx(string id)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            DataBase.FillType(Cpos, "60");
            Id = id;
            // An empty or "0" id falls back to the logged-in user's current POS. Any user whose
            // Serial is not 99999 is then locked to it.
            if (Id == "" || Id == "0")
            {
                if (App.CurUser != null)
                {
                    Id = App.CurCPosId;
                    if (App.CurUser.Serial != "99999") Cpos.Enabled = false;
                }
            }
            // If there is still no id, because there is no user or the current id is empty, the
            // serial of the type 60 enterprise record is used.
            if (Id == "" || Id == "0") Id = DataAccess.ExecVal("select serial from enterprise where type=60", App.DataName);
            DataBase.SetComboSelection(Cpos, Id);
            App.Rtl(this);
            Save.Enabled = true;
            ShapGrid();
            // If an enterprise with code 000100020001 exists, Grp switches to that code. Either
            // way Grp seeds CurGroup.
            string h = DataAccess.ExecVal("select serial from enterprise where code='000100020001'", App.DataName);
            if (h != "") Grp = "000100020001";
            CurGroup.Add(Grp);
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new EventHandler(GridDblClick);
            Atax.KeyPress += new KeyPressEventHandler(ataxkey);
            Stax.KeyPress += new KeyPressEventHandler(staxkey);
            Disc.KeyPress += new KeyPressEventHandler(disckey);
            DataBase.FillType(Cstore, "1");
            DataBase.FillType(Csales, "13");
            Table.KeyPress += new KeyPressEventHandler(Tablek);
            // Shows a warning when no store is loaded. The saved store selection is still
            // attempted afterwards.
            if (Cstore.Items.Count > 0)
            {
                Cstore.SelectedIndex = 0;
            }
            else
            {
                string w = "يجب تعريف مخزن";
                if (App.Lang == 1) w = "No Store Defined";
                MessageBox.Show(w);
            }
            DataBase.SetComboSelection(Cstore, App.CurStoreId);
            // The store choice is locked when there is no user, and for any user whose Serial is
            // not 99999.
            if (App.CurUser == null) Cstore.Enabled = false;
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999") Cstore.Enabled = false;
            }
            // The order of these items matters. SaveRec stores Ctype.SelectedIndex as Itype, so
            // index 0 is the first label and index 2 is the third. Index 1 is the default, and
            // Clear restores it.
            Ctype.Items.Add(Dictionary.GetProgLabel("creditp"));
            Ctype.Items.Add(Dictionary.GetProgLabel("cash"));
            Ctype.Items.Add(Dictionary.GetProgLabel("visa"));
            Ctype.SelectedIndex = 1;
            // The shift resumes at the highest shift recorded in sinv for this Id. A result of "0"
            // or an empty result starts at 1.
            h = DataAccess.ExecVal("select max(shift) from sinv where id = " + Id, App.TransName);
            if (h != "0" && h != "")
            {
                Shift.Text = h;
            }
            else
            {
                Shift.Text = "1";
            }
            getSales();
            // The printer choice persists through the presence of laser.txt in the working
            // directory.
            if (File.Exists("laser.txt")) Radio1.Checked = true; else Radio2.Checked = true;
            Radio1.CheckedChanged += new EventHandler(radio);
            Radio2.CheckedChanged += new EventHandler(radio);
            // The Print button is disabled for a user whose Serial is not 99999 when App.Adminf is
            // 0.
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999")
                {
                    if (App.Adminf == 0)
                    {
                        Print.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each apostrophe. Null
        /// becomes "". For example, "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string Sql(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }

        /// <summary>
        /// Normalises a numeric string for SQL. The string is parsed with the invariant culture,
        /// allowing a sign, a decimal point, an exponent and thousands separators, then written
        /// back invariantly. For example, "1,234.50" becomes "1234.50" and "1e3" becomes "1000".
        /// Non-numeric text throws a FormatException, and null throws an ArgumentNullException.
        /// </summary>
        private static string Num(string v)
        {
            decimal d = decimal.Parse(v, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture);
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Persists the printer choice for the next start. Choosing Radio2 deletes laser.txt, and
        /// choosing Radio1 writes it.
        /// </summary>
        private void radio(object sender, EventArgs e)
        {
            if (Radio2.Checked) File.Delete("laser.txt");
            if (Radio1.Checked) File.WriteAllText("laser.txt", "laser");
        }

        /// <summary>
        /// Pressing Enter in the Table box sets flag=2 on the invd records whose ref equals the
        /// table text.
        /// </summary>
        void Tablek(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                DataAccess.Exec("update invd set flag=2 where ref='" + Sql(Table.Text) + "'", App.PrnName);
            }
        }
        /// <summary>
        /// Enter converts a fractional service value only when both Atax and Stotal hold text. The
        /// &amp; operator evaluates all three tests.
        /// </summary>
        private void ataxkey(object sender, KeyPressEventArgs e)
        {
            if (Atax.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcATax();
            }
        }
        private void staxkey(object sender, KeyPressEventArgs e)
        {
            if (Stax.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcTax();
            }
        }
        private void disckey(object sender, KeyPressEventArgs e)
        {
            if (Disc.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcDisc();
            }
        }
        /// <summary>
        /// A value below 1 is read as a rate on the discounted subtotal. For example, Stotal 200,
        /// Disc 20 and Atax 0.1 give 0.1 × 180 = 18. Values of 1 or more are left as amounts. A
        /// parse failure is swallowed, which leaves the text as typed.
        /// </summary>
        private void CalcATax()
        {
            if (ChkFlag == 0)
            {
                try
                {
                    double t = double.Parse(Atax.Text);
                    if (t < 1)
                    {
                        double d = 0;
                        if (Disc.Text != "") d = double.Parse(Disc.Text);
                        double v = double.Parse(Stotal.Text) - d;
                        // Writing Atax.Text raises Atax_TextChanged, which runs Calc.
                        Atax.Text = (t * v).ToString(App.Format);
                    }
                }
                catch (Exception)
                {
                    ;
                }
            }
        }
        /// <summary>
        /// Like CalcATax, except the base also includes the service amount. For example, Stotal
        /// 200, Disc 20 and Atax 18 give a base of 198, and Stax 0.14 becomes 27.72 in App.Format.
        /// </summary>
        private void CalcTax()
        {
            if (ChkFlag == 0)
            {
                try
                {
                    double t = double.Parse(Stax.Text);
                    if (t < 1)
                    {
                        double d = 0;
                        if (Disc.Text != "") d = double.Parse(Disc.Text);
                        double a = 0;
                        if (Atax.Text != "") a = double.Parse(Atax.Text);
                        double v = double.Parse(Stotal.Text) - d + a;
                        Stax.Text = (t * v).ToString(App.Format);
                    }
                }
                catch (Exception)
                {
                    ;
                }
            }
        }
        /// <summary>
        /// Converts a fractional discount into an amount on the subtotal. For example, Stotal 200
        /// and Disc 0.1 give 20. There is no try block, so a non-numeric Disc or Stotal throws to
        /// the caller. Writing Disc.Text then reruns Calc through Disc_TextChanged.
        /// </summary>
        private void CalcDisc()
        {
            double d = double.Parse(Disc.Text);
            if (d < 1)
            {
                double t = double.Parse(Stotal.Text);
                double v = t * d;
                Disc.Text = v.ToString(App.Format);
            }
        }
        /// <summary>
        /// The grid columns by index are 0 code, 1 name, 2 price, 3 qty, 4 total and 5 paid.
        /// SaveItem, SaveRec, the print preparers and the mark logic address cells by these
        /// positions, so reordering the columns breaks them. Column 5 only carries the "*****" mark
        /// that Row_Click sets for partial payment.
        /// </summary>
        private void ShapGrid()
        {
            int i = Grid1.Columns.Add("ref", Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("descx", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 200;
            i = Grid1.Columns.Add("price", Dictionary.GetProgLabell("price"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("qty", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[i].Width = 60;
            i = Grid1.Columns.Add("total", Dictionary.GetProgLabell("total"));
            Grid1.Columns[i].Width = 50;
            i = Grid1.Columns.Add("total", Dictionary.GetProgLabell("paid"));
            Grid1.Columns[i].Width = 80;
        }
        /// <summary>
        /// Opens the numeric keypad dialog on the Table box. Any change it makes reloads the grid
        /// through Table_TextChanged.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            numbers n = new numbers(Table);
            n.ShowDialog();
        }

        /// <summary>
        /// Appends grid row r to invd as a record of the current table. The row must already have
        /// an item serial in Cells[0].Tag and values in cells 0 to 4, so Calc has to run first to
        /// fill the total. f is 1 when the item has no irow records, otherwise 0.
        /// </summary>
        public void SaveItem(int r)
        {
            string f = "0";
            string i = Grid1.Rows[r].Cells[0].Tag.ToString();
            string j = Grid1.Rows[r].Cells[0].Value.ToString();
            string k = Grid1.Rows[r].Cells[1].Value.ToString();
            string p = Grid1.Rows[r].Cells[2].Value.ToString();
            string q = Grid1.Rows[r].Cells[3].Value.ToString();
            string w = Grid1.Rows[r].Cells[4].Value.ToString();
            string n = DataAccess.ExecVal("select count(*) from irow where serial=" + i, App.DataName);
            if (n == "" || n == "0") f = "1";
            string s = "1";
            // The next serial for this table is the current maximum plus 1, or 1 when the table
            // has no records. For example, a maximum of 4 gives "5".
            string m = DataAccess.ExecVal("select max(serial) from invd where userd='" + Sql(Table.Text) + "'", App.PrnName);
            if (m != "")
            {
                s = ((int)(int.Parse(m) + 1)).ToString();
            }
            // Num runs on price, qty and total before the insert executes, so a non-numeric cell
            // throws and nothing is written.
            string v = "insert into invd(userd,id,serial,item,iref,descx,price,qty,total,stime) values('" + Sql(Table.Text) + "'," + f + ","
                + s + "," + i + ",'" + Sql(j) + "','" + Sql(k) + "'," + Num(p) + "," + Num(q) + "," + Num(w) + ",'" + DateTime.Now.ToShortTimeString() + "')";
            DataAccess.Exec(v, App.PrnName);
            // The row keeps its invd serial in Tag so that DelRow_Click can later delete exactly
            // this record.
            Grid1.Rows[r].Tag = s;
        }

        /// <summary>
        /// Replaces the grid with the invd records stored for table tb, then recomputes the totals.
        /// The loop starts at entry 1 of the query result, the same convention Unit_TextChanged and
        /// ProcessDublicate use. The row Tag receives the invd serial and Cells[0].Tag receives the
        /// item serial.
        /// </summary>
        public void GetTable(string tb)
        {
            if (ChkFlag == 0)
            {
                Grid1.Rows.Clear();
                List<List<string>> l = DataAccess.ExecQuary("select serial,item,iref,descx,price,qty,total from invd where userd='" + Sql(tb) + "'", App.PrnName);
                for (int i = 1; i < l.Count; i++)
                {
                    int r = Grid1.Rows.Add();
                    Grid1.Rows[r].Tag = l[i][0];
                    Grid1.Rows[r].Cells[0].Tag = l[i][1];
                    Grid1.Rows[r].Cells[0].Value = l[i][2];
                    Grid1.Rows[r].Cells[1].Value = l[i][3];
                    Grid1.Rows[r].Cells[2].Value = l[i][4];
                    Grid1.Rows[r].Cells[3].Value = l[i][5];
                    Grid1.Rows[r].Cells[4].Value = l[i][6];
                }
                Calc();
            }
        }
        /// <summary>
        /// Adds each item chosen in the search dialog at quantity 1 and its selling price. A choice
        /// whose price is "0" or empty only shows the price error and is skipped. The other choices
        /// are totalled and inserted into invd one at a time, so SaveItem's serial counter advances
        /// per row.
        /// </summary>
        private void Searchx_Click(object sender, System.EventArgs e)
        {
            SearchObj ix = new SearchObj(2);
            ix.ShowDialog();
            for (int i = 0; i < App.Choices.Count; i++)
            {
                string priceq = Item.GetSPrice(App.Choices[i].Serial);
                if (priceq == "0" || priceq == "")
                {
                    string Messagy = "خطأ بالسعر";
                    if (App.Lang == 1) Messagy = "Invalid Price";
                    MessageBox.Show(Messagy);
                }
                else
                {
                    int r = Grid1.Rows.Add();
                    Grid1.Rows[r].Cells[0].Tag = App.Choices[i].Serial;
                    Grid1.Rows[r].Cells[0].Value = App.Choices[i].Ref;
                    Grid1.Rows[r].Cells[1].Value = App.Choices[i].Descx;
                    Grid1.Rows[r].Cells[2].Value = priceq;
                    Grid1.Rows[r].Cells[3].Value = "1";
                    Calc();
                    SaveItem(r);
                }
            }
        }
        /// <summary>
        /// Recomputes every line total and the form totals from the grid. Only rows with a code in
        /// cell 0 count, and an empty or null price is set to "0" first. For example, rows of 2×50
        /// and 1×100 give Stotal 200. With Serv checked Atax becomes 24, and with Disc 20 and no
        /// Stax, Net = 200 − 20 + 24 = 204.
        /// </summary>
        private void Calc()
        {
            if (ChckFlag == 0)
            {
                ChckFlag = 1;
                try
                {
                    double ix = 0;
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        if (Grid1.Rows[i] != null)
                        {
                            if (Grid1.Rows[i].Cells[0].Value != null)
                            {
                                if (Grid1.Rows[i].Cells["price"].Value == null) Grid1.Rows[i].Cells["price"].Value = "0";
                                if (Grid1.Rows[i].Cells["price"].Value.ToString() == "") Grid1.Rows[i].Cells["price"].Value = "0";
                                double re = (double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString())) * (double.Parse(Grid1.Rows[i].Cells["price"].Value.ToString()));
                                Grid1.Rows[i].Cells["total"].Value = re.ToString(App.Format);
                                ix += re;
                            }
                        }
                    }
                    Stotal.Text = ix.ToString(App.Format);
                    // The service charge is recomputed here on every call. It is 12% of the
                    // subtotal when Serv is checked and cleared otherwise, so a typed Atax value
                    // is replaced on the next Calc.
                    if (Serv.Checked) Atax.Text = (ix * 0.12).ToString(App.Format); else Atax.Text = "";
                    if (Disc.Text != "")
                        ix -= double.Parse(Disc.Text);

                    if (Atax.Text != "")
                        ix += double.Parse(Atax.Text);

                    if (Stax.Text != "")
                        ix += double.Parse(Stax.Text);

                    Net.Text = ix.ToString(App.Format);
                }
                catch (Exception)
                {
                    ;
                }
                ChckFlag = 0;
            }
        }
        /// <summary>
        /// Totals only the rows marked in column 5, so that Stotal, Atax and Net show what a
        /// partial payment would cost. For example, if only a row of 1×100 is marked, Stotal is 100
        /// and Atax is 12. Line totals of unmarked rows are left as Calc wrote them.
        /// </summary>
        private void CalcParts()
        {
            try
            {
                double ix = 0;
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i] != null)
                    {
                        if (Grid1.Rows[i].Cells[0].Value != null)
                        {
                            if (Grid1.Rows[i].Cells[5].Value != null)
                            {
                                if (Grid1.Rows[i].Cells["price"].Value == null) Grid1.Rows[i].Cells["price"].Value = "0";
                                if (Grid1.Rows[i].Cells["price"].Value.ToString() == "") Grid1.Rows[i].Cells["price"].Value = "0";
                                double re = (double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString())) * (double.Parse(Grid1.Rows[i].Cells["price"].Value.ToString()));
                                Grid1.Rows[i].Cells["total"].Value = re.ToString(App.Format);
                                ix += re;
                            }
                        }
                    }
                }
                Stotal.Text = ix.ToString(App.Format);
                // The service is on the marked rows; ChckFlag keeps Atax's TextChanged from totalling the whole table again.
                ChckFlag = 1;
                if (Serv.Checked) Atax.Text = (ix * 0.12).ToString(App.Format); else Atax.Text = "";
                ChckFlag = 0;

                if (Disc.Text != "")
                    ix -= double.Parse(Disc.Text);

                if (Atax.Text != "")
                    ix += double.Parse(Atax.Text);

                if (Stax.Text != "")
                    ix += double.Parse(Stax.Text);

                Net.Text = ix.ToString(App.Format);
            }
            catch (Exception)
            {
                ;
            }
        }
        /// <summary>
        /// A double-click on any column except the name column opens the numeric keypad on the grid
        /// and then treats the result as a finished edit of the current cell. A double-click on the
        /// name column opens item search instead.
        /// </summary>
        private void GridDblClick(object sender, System.EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex != 1)
            {
                numbers n = new numbers(Grid1);
                n.ShowDialog();
                DataGridViewCellEventArgs einv = new DataGridViewCellEventArgs(Grid1.CurrentCell.ColumnIndex, Grid1.CurrentRow.Index);
                // GridEdit reacts only to column 0, so only a keypad-entered code triggers a
                // lookup and a new invd record.
                GridEdit(Grid1, einv);
            }
            else
            {
                SearchObj ix = new SearchObj(2);
                ix.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    string priceq = Item.GetSPrice(App.Choices[i].Serial);
                    if (priceq == "0" || priceq == "")
                    {
                        string Messagy = "خطأ بالسعر";
                        if (App.Lang == 1) Messagy = "Invalid Price";
                        MessageBox.Show(Messagy);
                    }
                    else
                    {
                        int r = Grid1.Rows.Add();
                        // Unlike Searchx_Click, the row Tag is preset to the item serial here.
                        // SaveItem then replaces it with the invd serial.
                        Grid1.Rows[r].Tag=App.Choices[i].Serial;
                        Grid1.Rows[r].Cells[0].Tag = App.Choices[i].Serial;
                        Grid1.Rows[r].Cells[0].Value = App.Choices[i].Ref;
                        Grid1.Rows[r].Cells[1].Value = App.Choices[i].Descx;
                        Grid1.Rows[r].Cells[2].Value = priceq;
                        Grid1.Rows[r].Cells[3].Value = "1";
                        Calc();
                        SaveItem(r);
                    }
                }
            }
        }
        /// <summary>
        /// A code typed into column 0 is looked up with the item type in Type. The row is refilled
        /// with that item's serial, name and price at quantity 1, totalled and inserted into invd.
        /// Each such edit inserts a new invd record.
        /// </summary>
        private void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (Grid1.CurrentCell.Value != null)
                {
                    string rfx = Grid1.CurrentCell.Value.ToString();
                    Item dr = Item.GetByRef(rfx, Type);
                    Grid1.CurrentRow.Cells[0].Tag = dr.Serial;
                    Grid1.CurrentRow.Cells[1].Value = dr.Descx;
                    Grid1.CurrentRow.Cells[2].Value = dr.Price;
                    Grid1.CurrentRow.Cells[3].Value = "1";
                    Calc();
                    SaveItem(Grid1.CurrentRow.Index);
                }
            }
        }
        private void Plan_Click(object sender, System.EventArgs e)
        {
            // The Table box is handed to the layout dialog. Any change the dialog makes to
            // Table.Text reloads the grid through Table_TextChanged.
            layout l = new layout("", Table);
            l.ShowDialog();
        }
        /// <summary>
        /// A client can be chosen only after a table is set. The first choice's code is written to
        /// Pcode, which runs Pcode_TextChanged.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            if (Table.Text == "")
            {
                string Messagy = "أختار ترابيزة أولا";
                if (App.Lang == 1) Messagy = "Choose Table First" ;
                MessageBox.Show(Messagy);
            }else{
            this.Cursor = Cursors.WaitCursor;
            SearchObj s = new SearchObj(5);
            s.ShowDialog();
            if(App.Choices.Count>0) Pcode.Text = App.Choices[0].Ref;
            this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Resolves the client code to an item and shows its name. When the name is not empty, it
        /// loads the client's addresses and its orders into Corder. Each order entry is an Item
        /// built from columns 1, 1 and 0 of the GetOrders row, and Corder_SelectedIndexChanged and
        /// SaveRec later read its Descx and Serial.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Corder.Items.Clear();
            Item r = Item.GetByRef(Pcode.Text, 0);
            // Pcode.Tag keeps the resolved serial. SaveRec and SavePart use it as the payee, and
            // Prep prints the client only when it is set.
            Pcode.Tag = r.Serial;
            Pdescription.Text = r.Descx;
            Address.Text = "";
            Address.Items.Clear();
            if (Pdescription.Text != "")
            {
                Item.GetAddress(r.Serial, Address);
                List<List<string>> mlst = Business.GetOrders(r.Serial, 3);
                for (int i = 0; i < mlst.Count; i++)
                {
                    Item itm = new Item(mlst[i][1], mlst[i][1], mlst[i][0]);
                    Corder.Items.Add(itm);
                }
            }
        }
        /// <summary>
        /// Any change to the discount, service or tax box reruns Calc. Changes made by Calc itself
        /// are stopped by ChckFlag.
        /// </summary>
        private void Disc_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }

        private void Atax_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }
        private void Stax_TextChanged(object sender, EventArgs e)
        {
            Calc();
        }
        /// <summary>
        /// After the keypad closes, text containing a decimal point goes through CalcDisc. CalcDisc
        /// converts only values below 1, so "0.1" becomes an amount while "10.5" stays as typed.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            numbers n = new numbers(Disc);
            n.ShowDialog();
            if (Disc.Text.Contains("."))
            {
                CalcDisc();
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            numbers n = new numbers(Atax);
            n.ShowDialog();
            if (Atax.Text.Contains("."))
            {
                CalcATax();
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            numbers n = new numbers(Stax);
            n.ShowDialog();
            if (Stax.Text.Contains("."))
            {
                CalcTax();
            }
        }

        /// <summary>
        /// Each change to the table number, keystroke by keystroke, reloads the grid from invd for
        /// the new text.
        /// </summary>
        private void Table_TextChanged(object sender, EventArgs e)
        {
            if (ChkFlag == 0)
            {
                Grid1.Rows.Clear();
                GetTable(Table.Text);
            }
        }
        
        /// <summary>
        /// Resets the form for a new order. Clearing Table first triggers a reload for table "", so
        /// the grid is cleared again afterwards. Blanking Disc, Atax and Stax reruns Calc, and
        /// blanking Pcode and Unit runs their lookups. Corder, Shift and Cpos keep their values.
        /// </summary>
        private void Clear()
        {
            if (ChkFlag == 0)
            {
                Table.Text = "";
                Grid1.Rows.Clear();
                Stotal.Text = "";
                Disc.Text = "";
                Atax.Text = "";
                Stax.Text = "";
                Net.Text = "";
                Pcode.Text = "";
                Pdescription.Text = "";
                Reference.Text = "";
                Edate.Value = DateTime.Now;
                Unit.Text = "";
                // This runs after Unit.Text = "", because Unit_TextChanged has already cleared the
                // tag. Ctype goes back to the default at index 1.
                Unit.Tag = null;
                Ctype.SelectedIndex = 1;
                Address.Text = "";
            }
        }

        /// <summary>
        /// Moves the row selection one step. Setting Selected does not move the current cell, so
        /// the CurrentRow that DelRow_Click and Row_Click act on stays where it was.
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
        }

        private void New_Click(object sender, System.EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Deletes the current row's invd record, matched by the serial held in the row Tag and by
        /// the table. When the last row goes, the table's layout record is reset to flag 0 and
        /// packs 0, then the totals are recomputed.
        /// </summary>
        private void DelRow_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null) return;
            DataAccess.Exec("delete from invd where serial=" + Grid1.CurrentRow.Tag.ToString() + " and userd='" + Sql(Table.Text) + "'", App.PrnName);
            Grid1.Rows.Remove(Grid1.CurrentRow);
            if (Grid1.Rows.Count == 0)
            {
                DataAccess.Exec("update layout set flag=0,packs=0 where ref='" + Sql(Table.Text) + "'", App.DataName);
            }
            Calc();
        }

        /// <summary>
        /// Saves only a new invoice, one with an empty Reference. The save is refused while any row
        /// is marked, so marked rows have to be paid through Ppay or unmarked first. After saving,
        /// the shift sales total is refreshed.
        /// </summary>
        private void Save_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Reference.Text == "")
            {
                int fg = 0;
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i].Cells[5].Value != null)
                    {
                        fg = 1;
                        break;
                    }
                }
                if (fg == 0)
                {
                    SaveRec();
                    getSales();
                }
                else
                {
                    string Messagy = "توجد  أسطر محددة";
                    if (App.Lang == 1) Messagy = "You Have Marked Rows";
                    MessageBox.Show(Messagy);
                }

            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads a saved invoice by reference for this Id into the form, after clearing it. An
        /// empty or null Ref leaves the form cleared. Setting Pcode and Unit runs their TextChanged
        /// lookups.
        /// </summary>
        private void GetRec(string rf)
        {
            Clear();
            Invoice invx = new Invoice(3, App.TransName, "");
            invx.GetTrans(rf, Id);
            if (invx.Ref != "" & invx.Ref != null)
            {
                Reference.Text = invx.Ref;
                Edate.Text = DateTime.Parse(invx.Date).ToString(App.DateFormat);
                Item pc = Item.GetBySerial(invx.Payee);
                Pcode.Text = pc.Ref;
                Unit.Text = invx.Code;
                // Unit.Tag has to be assigned after Unit.Text, because Unit_TextChanged resets the
                // tag.
                Unit.Tag = invx.Branch;
                DataBase.SetComboSelection(Cstore, invx.Store);
                DataBase.SetComboSelection(Curr, invx.Curr);
                Rate.Text = invx.Rate;

                for (int i = 0; i < invx.Items.Count; i++)
                {
                    int j = Grid1.Rows.Add();
                    // Loaded rows carry the item serial in the row Tag and leave Cells[0].Tag
                    // empty. They are not written to invd.
                    Grid1.Rows[j].Tag = invx.Items[i].Item;
                    Grid1.Rows[j].Cells[0].Value = invx.Items[i].Iref;
                    Grid1.Rows[j].Cells[1].Value = invx.Items[i].Descx;
                    Grid1.Rows[j].Cells[2].Value = invx.Items[i].Price;
                    Grid1.Rows[j].Cells[3].Value = invx.Items[i].Qty;
                    Grid1.Rows[j].Cells[4].Value = invx.Items[i].Total;
                }
                Stotal.Text = invx.Total;
                // Setting Disc, Atax and Stax raises their TextChanged handlers, so Calc runs
                // between these assignments. Net is assigned last and ends up holding the stored
                // amount.
                Disc.Text = invx.Discv;
                Atax.Text = invx.Ataxv;
                Stax.Text = invx.Staxv;
                Net.Text = invx.Amount;

            }
        }

        /// <summary>
        /// Turns the whole grid into a type 3 invoice and saves it. Calc runs first so that the
        /// totals match the rows. Every row with a code needs Cells[0].Tag and cells 1 to 4 filled,
        /// otherwise ToString throws.
        /// </summary>
        private void SaveRec()
        {
            Calc();
            string lw = "0";
            // lw holds the selected order's Descx, or "0" when no order is chosen. It decides
            // whether order quantities are recorded.
            if (Corder.SelectedItem != null)
            {
                Item w = (Item)Corder.SelectedItem;
                lw = w.Descx;
            }
            Invoice inv = new Invoice(3, App.TransName, "");
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i] != null)
                {
                    if (Grid1.Rows[i].Cells[0].Value != null)
                    {
                        if (Grid1.Rows[i].Cells[0].Value.ToString() != "")
                        {
                            ItemDets inDet = new ItemDets();
                            inDet.Item = Grid1.Rows[i].Cells[0].Tag.ToString();
                            inDet.Iref = Grid1.Rows[i].Cells[0].Value.ToString();
                            inDet.Descx = Grid1.Rows[i].Cells[1].Value.ToString();
                            inDet.Price = Grid1.Rows[i].Cells[2].Value.ToString();
                            inDet.Qty = Grid1.Rows[i].Cells[3].Value.ToString();
                            inDet.Total = Grid1.Rows[i].Cells[4].Value.ToString();
                            if (lw != "0")
                            {
                                inDet.Ordref = lw;
                                // The ordered quantity comes from the qty cell Tag that
                                // Corder_SelectedIndexChanged set. Any shortfall goes into Bord.
                                // For example, 5 ordered and 3 delivered gives Bord "2", and no
                                // shortfall leaves Bord unset.
                                inDet.Ord = Grid1.Rows[i].Cells[3].Tag.ToString();
                                double cor = double.Parse(inDet.Ord) - double.Parse(inDet.Qty);
                                if (cor > 0) inDet.Bord = cor.ToString();
                            }
                            inv.Items.Add(inDet);
                        }
                    }
                }
            }
            // Itype is the Ctype index, following the order in which the constructor added the
            // three labels.
            inv.Itype = Ctype.SelectedIndex.ToString();
            inv.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
            inv.Ref = Reference.Text;
            inv.Comment = Table.Text;
            inv.Code = Unit.Text;
            // The payee defaults to the room's check-in reference from Unit.Tag. A client chosen
            // in Pcode overrides it.
            if (Unit.Tag != null) inv.Payee = Unit.Tag.ToString();
            inv.Shift = Shift.Text;
            if (Unit.Tag != null) inv.Branch = Unit.Tag.ToString();
            inv.Id = Id;
            if (Pcode.Text !="")
            {
                inv.Payee = Pcode.Tag.ToString();
                inv.Pdesc = Pdescription.Text;
            }
            if (inv.Paid == "") inv.Payee = "0";
            inv.Store = DataBase.GetComboSelection(Cstore);
            inv.Total = Stotal.Text;
            if (Disc.Text != "")
                inv.Discv = Disc.Text;
            if (Atax.Text != "")
                inv.Ataxv = Atax.Text;
            if (Stax.Text != "")
                inv.Staxv = Stax.Text;
            inv.Amount = Net.Text;
            if (Curr.SelectedIndex != -1) inv.Curr = DataBase.GetComboSelection(Curr);
            if (Rate.Text != "") inv.Rate = Rate.Text;
            int rt = 0;
            // Quantities are compared as text, so only exactly "0" or "" stop the save; a value
            // such as "0.0" passes. The first bad row shows the message and nothing is saved.
            for (int i = 0; i < inv.Items.Count; i++)
            {
                if (inv.Items[i].Qty == "0" || inv.Items[i].Qty == "")
                {
                    string Messagy = "خطأ بالكمبة";
                    if (App.Lang == 1) Messagy = "Invalid Quamtity";
                    MessageBox.Show(Messagy);
                    rt = 1;
                    break;
                }
            }
            if (rt == 0)
            {
                inv.Save("", App.CurInvId);
                // After the save, the saved invoice's Ref is written back to Reference.
                Reference.Text = inv.Ref;
            }
            if (rt != 0) return;
            // Once the invoice exists, the table's open invd records are removed and its layout
            // entry is reset.
            DataAccess.Exec("delete from invd where userd='" + Sql(Table.Text) + "'", App.PrnName);
            DataAccess.Exec("update layout set flag=0,packs=0 where ref='" + Sql(Table.Text) + "'", App.DataName);
            // Printing happens before Clear, because Prep reads the grid and the totals from the
            // controls.
            if (App.Demo == 0) PrintIt();
            Clear();
        }

        /// <summary>
        /// Saves only the rows marked in column 5 as a type 3 invoice. dl collects those rows' invd
        /// serials so they can be removed from the table afterwards. Stotal and Net are used as
        /// they stand, which after Row_Click means the marked-row totals from CalcParts.
        /// </summary>
        private void SavePart()
        {
            List<string> dl = new List<string>();
            string lw = "0";
            if (Corder.SelectedItem != null)
            {
                Item w = (Item)Corder.SelectedItem;
                lw = w.Descx;
            }
            Invoice inv = new Invoice(3, App.TransName, "");
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i] != null)
                {
                    if (Grid1.Rows[i].Cells[0].Value != null)
                    {
                        if (Grid1.Rows[i].Cells[0].Value.ToString() != "")
                        {
                            // Each marked row needs its row Tag, the invd serial set by SaveItem
                            // or GetTable, for the deletion below.
                            if (Grid1.Rows[i].Cells[5].Value != null)
                            {
                                ItemDets inDet = new ItemDets();
                                inDet.Item = Grid1.Rows[i].Cells[0].Tag.ToString();
                                inDet.Iref = Grid1.Rows[i].Cells[0].Value.ToString();
                                inDet.Descx = Grid1.Rows[i].Cells[1].Value.ToString();
                                inDet.Price = Grid1.Rows[i].Cells[2].Value.ToString();
                                inDet.Qty = Grid1.Rows[i].Cells[3].Value.ToString();
                                inDet.Total = Grid1.Rows[i].Cells[4].Value.ToString();
                                if (lw != "0")
                                {
                                    inDet.Ordref = lw;
                                    inDet.Ord = Grid1.Rows[i].Cells[3].Tag.ToString();
                                    double cor = double.Parse(inDet.Ord) - double.Parse(inDet.Qty);
                                    if (cor > 0) inDet.Bord = cor.ToString();
                                }
                                inv.Items.Add(inDet);
                                dl.Add(Grid1.Rows[i].Tag.ToString());
                            }
                        }
                    }
                }
            }
            inv.Itype = Ctype.SelectedIndex.ToString();
            inv.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
            inv.Ref = Reference.Text;
            inv.Comment = Table.Text;
            inv.Id = Id;
            inv.Shift = Shift.Text;
            if (Pcode.Text != "")
            {
                inv.Payee = Pcode.Tag.ToString();
                inv.Pdesc = Pdescription.Text;
            }
            else inv.Payee = "0";
            inv.Store = DataBase.GetComboSelection(Cstore);
            inv.Total = Stotal.Text;
            if (Disc.Text != "")
                inv.Discv = Disc.Text;
            if (Atax.Text != "")
                inv.Ataxv = Atax.Text;
            if (Stax.Text != "")
                inv.Staxv = Stax.Text;
            inv.Amount = Net.Text;
            if (Curr.SelectedIndex != -1) inv.Curr = DataBase.GetComboSelection(Curr);
            if (Rate.Text != "") inv.Rate = Rate.Text;
            int rt = 0;
            for (int i = 0; i < inv.Items.Count; i++)
            {
                if (inv.Items[i].Qty == "0" || inv.Items[i].Qty == "")
                {
                    string Messagy = "خطأ بالكمبة";
                    if (App.Lang == 1) Messagy = "Invalid Quamtity";
                    MessageBox.Show(Messagy);
                    rt = 1;
                    break;
                }
            }
            // When the save runs, each paid row's invd record is deleted by serial. PrintPart and
            // GetTable follow, so the grid then shows what is left on the table. Reference is not
            // updated, so the form stays in new-invoice mode.
            if (rt == 0)
            {
                inv.Save("", App.CurInvId);
                for (int i = 0; i < dl.Count; i++)
                {
                    DataAccess.Exec("delete from invd where serial=" + dl[i] + " and userd='" + Sql(Table.Text) + "'", App.PrnName);
                }
            }
            if (App.Demo == 0) PrintPart();
            GetTable(Table.Text);
        }

        /// <summary>
        /// The reference typed into the input dialog is read from a scratch TextBox and loaded with
        /// GetRec. An empty entry just clears the form.
        /// </summary>
        private void Search_Click(object sender, System.EventArgs e)
        {
            TextBox x = new TextBox();
            input df = new input(x);
            df.ShowDialog();
            GetRec(x.Text);
        }

        /// <summary>
        /// Picks the template from App.RtlFlag and the printer choice. With RtlFlag nonzero it uses
        /// apos.xml, or aposres.xml when Radio2 is checked. With RtlFlag 0 it uses epos.xml, or
        /// eposres.xml when Radio2 is checked. Prep supplies the values.
        /// </summary>
        public void PrintIt()
        {
            string s = "apos.xml";
            if (Radio2.Checked) s = "aposres.xml";
            if (App.RtlFlag == 0)
            {
                s = "epos.xml";
                if (Radio2.Checked) s = "eposres.xml";
            }
            prnt a = new prnt(s, Prep);
            a.MdiParent = this.MdiParent;
            a.Print(1);
        }
        /// <summary>
        /// Writes the same table, reference, date, store, user and totals into both section pairs,
        /// Header with Sumery and RepHeader with Footer. It then adds one detail line per grid row:
        /// name, price, qty and total. Every row needs cells 1 to 4 set.
        /// </summary>
        private void Prep(PrintReport pr)
        {
            string f = "";
            if (App.CurUser != null) f = App.CurUser.Descx;
            pr.SetVal("Header", "Table", Table.Text);
            pr.SetVal("Header", "Reference", Reference.Text);
            pr.SetVal("Header", "Date", Edate.Value.ToString(App.DateFormat));
            pr.SetVal("Header", "Store", Cstore.Text);
            pr.SetVal("Header", "Sales", f);
            // The client's code and name are printed only when Pcode_TextChanged has resolved a
            // serial into the tag.
            if (Pcode.Tag != null)
            {
                pr.SetVal("Header", "Code", Pcode.Text);
                pr.SetVal("Header", "Desc", Pdescription.Text);
            }
            pr.SetVal("Sumery", "Stax", Stax.Text);
            pr.SetVal("Sumery", "Service", Atax.Text);
            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Amount", Net.Text);

            pr.SetVal("RepHeader", "Table", Table.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Value.ToString(App.DateFormat));
            pr.SetVal("RepHeader", "Store", Cstore.Text);
            pr.SetVal("RepHeader", "Sales", f);
            if (Pcode.Tag != null)
            {
                pr.SetVal("RepHeader", "Code", Pcode.Text);
                pr.SetVal("RepHeader", "Desc", Pdescription.Text);
            }
            pr.SetVal("Footer", "Stax", Stax.Text);
            pr.SetVal("Footer", "Service", Atax.Text);
            pr.SetVal("Footer", "Total", Stotal.Text);
            pr.SetVal("Footer", "Amount", Net.Text);

            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> l = new List<string>();
                l.Add(Grid1.Rows[i].Cells[1].Value.ToString());
                l.Add(Grid1.Rows[i].Cells[2].Value.ToString());
                l.Add(Grid1.Rows[i].Cells[3].Value.ToString());
                l.Add(Grid1.Rows[i].Cells[4].Value.ToString());
                pr.Dvalues.Add(l);
            }
        }
        /// <summary>
        /// The partial receipt uses pos.xml, or posres.xml when Radio2 is checked, whatever the
        /// value of App.RtlFlag.
        /// </summary>
        public void PrintPart()
        {
            string s = "pos.xml";
            if (Radio2.Checked) s = "posres.xml";
            prnt a = new prnt(s, PrepPart);
            a.MdiParent = this.MdiParent;
            a.Print(1);
        }

        /// <summary>
        /// Like Prep, but it has a single header and summary, it passes the service amount under
        /// the key Atax, and it lists only the marked rows.
        /// </summary>
        private void PrepPart(PrintReport pr)
        {
            string f = "";
            if (App.CurUser != null) f = App.CurUser.Descx;
            pr.SetVal("Header", "Reference", Reference.Text);
            pr.SetVal("Header", "Date", Edate.Value.ToString(App.DateFormat));
            pr.SetVal("Header", "Store", Cstore.Text);
            pr.SetVal("Header", "Sales", f);
            if (Pcode.Tag != null)
            {
                pr.SetVal("Header", "Code", Pcode.Text);
                pr.SetVal("Header", "Desc", Pdescription.Text);
            }
            pr.SetVal("Sumery", "Stax", Stax.Text);
            pr.SetVal("Sumery", "Atax", Atax.Text);
            pr.SetVal("Sumery", "Amount", Net.Text);

            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].Cells[5].Value != null)
                {
                    List<string> l = new List<string>();
                    l.Add(Grid1.Rows[i].Cells[1].Value.ToString());
                    l.Add(Grid1.Rows[i].Cells[2].Value.ToString());
                    l.Add(Grid1.Rows[i].Cells[3].Value.ToString());
                    l.Add(Grid1.Rows[i].Cells[4].Value.ToString());
                    pr.Dvalues.Add(l);
                }
            }
        }
        /// <summary>
        /// Toggles the "*****" mark on the current row. Calc runs first so that every line total is
        /// current. CalcParts then leaves Stotal and Net showing the marked rows only. A current
        /// row is required.
        /// </summary>
        private void Row_Click(object sender, EventArgs e)
        {
            Calc();
            if (Grid1.CurrentRow.Cells[5].Value == null)
            {
                Grid1.CurrentRow.Cells[5].Value = "*****";
            }
            else
            {
                Grid1.CurrentRow.Cells[5].Value = null;
            }
            CalcParts();
        }

        /// <summary>
        /// Partial payment for a new invoice only. It needs at least one marked row and otherwise
        /// shows a message.
        /// </summary>
        private void Ppay_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Reference.Text == "")
            {
                int fg = 0;
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i].Cells[5].Value != null)
                    {
                        fg = 1;
                        break;
                    }
                }
                if (fg == 1)
                {
                    SavePart();

                }
                else
                {
                    string Messagy = "لا توجد  أسطر محددة";
                    if (App.Lang == 1) Messagy = "No Marked Rows";
                    MessageBox.Show(Messagy);
                }

            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Resolves a room number to its open check-in (leave=0) in App.AlDataName. The first match
        /// puts its reference in Unit.Tag and its name in Pdescription. No match leaves the tag
        /// null and the name empty.
        /// </summary>
        private void Unit_TextChanged(object sender, EventArgs e)
        {
            Unit.Tag = null;
            Pdescription.Text = "";
            if (Unit.Text != "")
            {
                List<List<string>> lst = DataAccess.ExecQuary("select ref,name from chkin where leave=0 and unit='" + Sql(Unit.Text) + "'", App.AlDataName);
                if (lst.Count > 1)
                {
                    Unit.Tag = lst[1][0];
                    Pdescription.Text = lst[1][1];
                }
            }

        }

        /// <summary>
        /// Opens the large-list picker dialog on the payment type combo.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            bigcombo b = new bigcombo(Ctype);
            b.ShowDialog();
        }

        /// <summary>
        /// Reprints the current form. The constructor disables this button for some users.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            if (App.Demo == 0) PrintIt();
        }

        /// <summary>
        /// Picks items from the browser, starting at group 00010002. An empty table is set to "1"
        /// first, which reloads table 1 through Table_TextChanged. A choice without a quantity, or
        /// with "0", gets 1. Priceless choices are skipped with a message.
        /// </summary>
        private void Explor_Click(object sender, EventArgs e)
        {
            if (Table.Text == "") Table.Text = "1";
            broall it = new broall("00010002");
            it.ShowDialog();
            for (int i = 0; i < App.Choices.Count; i++)
            {
                string priceq = Item.GetSPrice(App.Choices[i].Serial);
                if (priceq == "0" || priceq == "")
                {
                    string Messagy = "خطأ بالسعر";
                    if (App.Lang == 1) Messagy = "Invalid Price" ;
                    MessageBox.Show(Messagy);
                }
                else
                {
                    if (App.Choices[i].Qty == "" || App.Choices[i].Qty == "0") App.Choices[i].Qty = "1";
                    int r = Grid1.Rows.Add();
                    Grid1.Rows[r].Cells[0].Tag = App.Choices[i].Serial;
                    Grid1.Rows[r].Cells[0].Value = App.Choices[i].Ref;
                    Grid1.Rows[r].Cells[1].Value = App.Choices[i].Descx;
                    Grid1.Rows[r].Cells[2].Value = priceq;
                    Grid1.Rows[r].Cells[3].Value = App.Choices[i].Qty;
                    Calc();
                    SaveItem(r);
                }
            }
        }
        /// <summary>
        /// Merges the table's invd records that share an item and price into one record with the
        /// summed quantity. It acts only when the grouped entries after entry 0 number fewer than
        /// Grid1.Rows.Count − 1. It then deletes the table's records, rewrites them through
        /// TempItemDets and reloads.
        /// </summary>
        void ProcessDublicate()
        {
            List<List<string>> l = DataAccess.ExecQuary("select item,price,sum(qty) from invd where userd='" + Sql(Table.Text) + "' group by item,price", App.PrnName);
            if ((l.Count - 1) < (Grid1.Rows.Count - 1))
            {
                DataAccess.Exec("delete from invd where userd='" + Sql(Table.Text) + "'", App.PrnName);
                for (int i = 1; i < l.Count; i++)
                {
                    Item itc = (Item)Cstore.SelectedItem;
                    Item item = Item.GetBySerial(l[i][0]);
                    TempItemDets d = new TempItemDets();
                    d.Payee = "0";
                    d.Ref = "0";
                    d.Month = "0";
                    d.Day = "0";
                    d.Date = Edate.Value.ToString(App.DateFormat);
                    d.Id = "0";
                    d.Iref = item.Ref;
                    d.Item = item.Serial;
                    d.Descx = item.Descx;
                    d.Qty = l[i][2];
                    d.Price = l[i][1];
                    // Fprice is the item's uprice, or the line price when the item has none.
                    d.Fprice = DataAccess.ExecVal("select uprice from item where serial=" + d.Item, App.DataName);
                    if (d.Fprice == "") d.Fprice = d.Price;
                    d.Total = (double.Parse(d.Qty) * double.Parse(d.Price)).ToString(App.Format);
                    d.Store = itc.Serial;
                    d.Userd = Table.Text;
                    int dserial = 1;
                    string max = DataAccess.ExecVal("select max(serial) from invd where userd='" + Sql(Table.Text) + "'", App.PrnName);
                    if (max != "") dserial = int.Parse(max) + 1;
                    d.Serial = dserial.ToString();
                    // An offer price applies when a codes entry matches the item and exactly the
                    // summed quantity. With App.OfferPercent 1 the offer is a markup rate on
                    // pprice. For example, pprice 10 and rate 0.2 give 12, and with qty 3 the
                    // total is 36. The line is flagged Prom "1".
                    max = DataAccess.ExecVal("select price from codes where flag=0 and serial=" + d.Item + " and qty="+d.Qty, App.DataName);
                    if (max != "" & max!="0")
                    {
                        if (App.OfferPercent == 1)
                        {
                            string pp = DataAccess.ExecVal("select pprice from item where serial=" + d.Item, App.DataName);
                            if (pp != "")
                            {
                                max = (double.Parse(pp) + (double.Parse(pp) * double.Parse(max))).ToString(App.Format);
                            }
                        }
                        double iv = double.Parse(d.Qty) * double.Parse(max);
                        d.Prom = "1";
                        d.Price = max;
                        d.Total = iv.ToString();
                    }
                    d.SaveTemp();
                }
                GetTable(Table.Text);
            }

        }

        /// <summary>
        /// Replaces the grid with the lines of the selected order. These rows are not written to
        /// invd. The ordered quantity is kept in the qty cell Tag so that SaveRec can compute the
        /// back-order.
        /// </summary>
        private void Corder_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            if (Corder.SelectedItem != null)
            {
                Item w = (Item)Corder.SelectedItem;
                List<Item> lst = Business.LoadOrders(w.Descx, w.Serial, 3);
                for (int i = 0; i < lst.Count; i++)
                {
                    int r = Grid1.Rows.Add();
                    Grid1.Rows[r].Tag = lst[i].Serial;
                    Grid1.Rows[r].Cells[0].Tag = lst[i].Serial;
                    Grid1.Rows[r].Cells[0].Value = lst[i].Ref;
                    Grid1.Rows[r].Cells[1].Value = lst[i].Descx;
                    Grid1.Rows[r].Cells[2].Value = lst[i].Price;
                    Grid1.Rows[r].Cells[3].Value = lst[i].Qty;
                    Grid1.Rows[r].Cells["qty"].Tag = lst[i].Qty;
                }
            }
            Calc();
        }

        /// <summary>
        /// Opens the layout form in mode 1 through Base.ShowForm, not as a modal dialog.
        /// </summary>
        private void Manage_Click(object sender, EventArgs e)
        {
            layout l = new layout("", 1);
            Base.ShowForm(l, Dictionary.GetProgLabel("planner"));
        }

        /// <summary>
        /// Starts the next shift and refreshes its sales total. This relies on Shift holding an
        /// integer, which the constructor guarantees and the disabled box keeps.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Shift.Text = (int.Parse(Shift.Text) + 1).ToString();
            getSales();
        }

        /// <summary>
        /// Sums amount*rate in sinv for the chosen date, this Id and the current shift. Shift "2"
        /// adds " and shift = 2". The label is updated only when there is no user or the user's
        /// Serial is 99999, and an empty result shows as empty.
        /// </summary>
        private void getSales() { 
            string shift = "";
            if (Shift.Text != "") shift = " and shift = " + Shift.Text;
            if (App.CurUser != null) {
                if (App.CurUser.Serial == "99999") {
                    salesTotal.Text = DataAccess.ExecVal(@"select sum(amount*rate) from sinv where date = " + App.PrepDate(Edate.Value) + shift + @" and id=" + Id, App.TransName);
                }
            } else {
                salesTotal.Text = DataAccess.ExecVal(@"select sum(amount*rate) from sinv where date = " + App.PrepDate(Edate.Value) + shift + @" and id=" + Id, App.TransName);
            }
        }

        /// <summary>
        /// Deletion is allowed for Serial 99999 or when App.Delf is 1. With &amp;, Wind.Assert() is
        /// evaluated even when Reference is empty. The Delete button is disabled while the invoice
        /// is removed, then the form is cleared.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            
            if((App.CurUser != null && App.CurUser.Serial == "99999") || App.Delf==1){
                if (Reference.Text != "" & Wind.Assert())
                {
                    this.Delete.Enabled = false;
                    Business.DeleteInvoice(this.Reference.Text, this.Id, 3, 0, "0");
                    this.Clear();
                    this.Delete.Enabled = true;

                    string maxx;
                    maxx = DataAccess.ExecVal("select max(ref) from " + this.Table + " where id=" + this.Id, App.TransName);
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds the layout. Table, Corder, Disc, Atax, Stax, Unit, Pcode and the buttons are
        /// wired here, while the grid and key handlers are attached in the constructor.
        /// AllowUserToAddRows is false, so every grid row comes from code and the loops meet no
        /// placeholder row. Serv starts checked, so the 12% service charge applies by default.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Table = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.Rate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.Corder = new System.Windows.Forms.ComboBox();
            this.Ppay = new System.Windows.Forms.Button();
            this.Row = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.DelRow = new System.Windows.Forms.Button();
            this.Down = new System.Windows.Forms.Button();
            this.Up = new System.Windows.Forms.Button();
            this.Plan = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.salesTotal = new System.Windows.Forms.Label();
            this.salesTotalx = new System.Windows.Forms.Label();
            this.Radio2 = new System.Windows.Forms.RadioButton();
            this.Radio1 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Manage = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.Cpos = new System.Windows.Forms.ComboBox();
            this.Explor = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Serv = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Stax = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Atax = new System.Windows.Forms.TextBox();
            this.Net = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Stotal = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Disc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.Psearch = new System.Windows.Forms.Button();
            this.Address = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Unit = new System.Windows.Forms.TextBox();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.Shift = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Head = new System.Windows.Forms.Panel();
            this.Headx = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Head.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Csales
            // 
            this.Csales.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Csales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(136, 112);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(151, 24);
            this.Csales.TabIndex = 630;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(12, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 631;
            this.label8.Tag = "مندوب البيع";
            this.label8.Text = "salesman";
            // 
            // Cstore
            // 
            this.Cstore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cstore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cstore.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new System.Drawing.Point(136, 45);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(196, 24);
            this.Cstore.TabIndex = 628;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(11, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 16);
            this.label18.TabIndex = 629;
            this.label18.Tag = "المخزن";
            this.label18.Text = "store";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(840, 93);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(99, 20);
            this.Edate.TabIndex = 617;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(726, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 616;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "date";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(38, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 614;
            this.label4.Tag = "رقم";
            this.label4.Text = "num";
            // 
            // Reference
            // 
            this.Reference.Enabled = false;
            this.Reference.Location = new System.Drawing.Point(145, 96);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(73, 20);
            this.Reference.TabIndex = 615;
            // 
            // Table
            // 
            this.Table.Location = new System.Drawing.Point(136, 13);
            this.Table.Name = "Table";
            this.Table.Size = new System.Drawing.Size(57, 20);
            this.Table.TabIndex = 621;
            this.Table.TextChanged += new System.EventHandler(this.Table_TextChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 620;
            this.label1.Tag = "رقم";
            this.label1.Text = "table";
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(136, 80);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(123, 21);
            this.Curr.TabIndex = 653;
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(277, 80);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(56, 20);
            this.Rate.TabIndex = 654;
            this.Rate.Text = "1";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(12, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 655;
            this.label10.Tag = "عملة";
            this.label10.Text = "curr";
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(351, 61);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(83, 16);
            this.label22.TabIndex = 664;
            this.label22.Tag = "أوامر ";
            this.label22.Text = "Orders";
            // 
            // Corder
            // 
            this.Corder.FormattingEnabled = true;
            this.Corder.Location = new System.Drawing.Point(117, 116);
            this.Corder.Name = "Corder";
            this.Corder.Size = new System.Drawing.Size(72, 21);
            this.Corder.TabIndex = 663;
            this.Corder.SelectedIndexChanged += new System.EventHandler(this.Corder_SelectedIndexChanged);
            // 
            // Ppay
            // 
            this.Ppay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Ppay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Ppay.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Ppay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ppay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ppay.ForeColor = System.Drawing.Color.White;
            this.Ppay.Location = new System.Drawing.Point(285, 529);
            this.Ppay.Name = "Ppay";
            this.Ppay.Size = new System.Drawing.Size(83, 46);
            this.Ppay.TabIndex = 666;
            this.Ppay.Tag = "سداد جزئي";
            this.Ppay.Text = "paymarked";
            this.Ppay.UseVisualStyleBackColor = false;
            this.Ppay.Click += new System.EventHandler(this.Ppay_Click);
            // 
            // Row
            // 
            this.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Row.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Row.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Row.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Row.ForeColor = System.Drawing.Color.White;
            this.Row.Location = new System.Drawing.Point(199, 529);
            this.Row.Name = "Row";
            this.Row.Size = new System.Drawing.Size(83, 46);
            this.Row.TabIndex = 665;
            this.Row.Tag = "تحديد سطر";
            this.Row.Text = "markrow";
            this.Row.UseVisualStyleBackColor = false;
            this.Row.Click += new System.EventHandler(this.Row_Click);
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.MidnightBlue;
            this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button13.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button13.ForeColor = System.Drawing.Color.White;
            this.button13.Location = new System.Drawing.Point(199, 12);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(26, 22);
            this.button13.TabIndex = 645;
            this.button13.Tag = "";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // DelRow
            // 
            this.DelRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.DelRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DelRow.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.DelRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DelRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DelRow.ForeColor = System.Drawing.Color.White;
            this.DelRow.Location = new System.Drawing.Point(113, 529);
            this.DelRow.Name = "DelRow";
            this.DelRow.Size = new System.Drawing.Size(83, 46);
            this.DelRow.TabIndex = 644;
            this.DelRow.Tag = "حذف سطر";
            this.DelRow.Text = "deleterow";
            this.DelRow.UseVisualStyleBackColor = false;
            this.DelRow.Click += new System.EventHandler(this.DelRow_Click);
            // 
            // Down
            // 
            this.Down.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Down.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Down.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Down.ForeColor = System.Drawing.Color.White;
            this.Down.Location = new System.Drawing.Point(371, 529);
            this.Down.Name = "Down";
            this.Down.Size = new System.Drawing.Size(83, 46);
            this.Down.TabIndex = 643;
            this.Down.Tag = "";
            this.Down.Text = "<";
            this.Down.UseVisualStyleBackColor = false;
            this.Down.Click += new System.EventHandler(this.Down_Click);
            // 
            // Up
            // 
            this.Up.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Up.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Up.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Up.ForeColor = System.Drawing.Color.White;
            this.Up.Location = new System.Drawing.Point(457, 529);
            this.Up.Name = "Up";
            this.Up.Size = new System.Drawing.Size(83, 46);
            this.Up.TabIndex = 642;
            this.Up.Tag = "";
            this.Up.Text = ">";
            this.Up.UseVisualStyleBackColor = false;
            this.Up.Click += new System.EventHandler(this.Up_Click);
            // 
            // Plan
            // 
            this.Plan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Plan.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Plan.FlatAppearance.BorderSize = 0;
            this.Plan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Plan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Plan.ForeColor = System.Drawing.Color.White;
            this.Plan.Location = new System.Drawing.Point(243, 5);
            this.Plan.Name = "Plan";
            this.Plan.Size = new System.Drawing.Size(89, 34);
            this.Plan.TabIndex = 638;
            this.Plan.Tag = "مخطط";
            this.Plan.Text = "planner";
            this.Plan.UseVisualStyleBackColor = true;
            this.Plan.Click += new System.EventHandler(this.Plan_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(758, 6);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 636;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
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
            this.Delete.Location = new System.Drawing.Point(843, 6);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 635;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(502, 6);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 634;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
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
            this.Print.Location = new System.Drawing.Point(673, 6);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 633;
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
            this.Save.Location = new System.Drawing.Point(588, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 632;
            this.Save.Tag = "";
            this.Save.Text = "cashpay";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 28);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // salesTotal
            // 
            this.salesTotal.BackColor = System.Drawing.Color.White;
            this.salesTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.salesTotal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesTotal.ForeColor = System.Drawing.Color.Black;
            this.salesTotal.Location = new System.Drawing.Point(639, 552);
            this.salesTotal.Name = "salesTotal";
            this.salesTotal.Size = new System.Drawing.Size(114, 21);
            this.salesTotal.TabIndex = 679;
            this.salesTotal.Tag = "";
            this.salesTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // salesTotalx
            // 
            this.salesTotalx.BackColor = System.Drawing.Color.Transparent;
            this.salesTotalx.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesTotalx.ForeColor = System.Drawing.Color.Maroon;
            this.salesTotalx.Location = new System.Drawing.Point(641, 529);
            this.salesTotalx.Name = "salesTotalx";
            this.salesTotalx.Size = new System.Drawing.Size(107, 16);
            this.salesTotalx.TabIndex = 678;
            this.salesTotalx.Tag = "اجمالى البيع";
            this.salesTotalx.Text = "totalsales";
            this.salesTotalx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Radio2
            // 
            this.Radio2.ForeColor = System.Drawing.Color.Maroon;
            this.Radio2.Location = new System.Drawing.Point(805, 527);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new System.Drawing.Size(100, 18);
            this.Radio2.TabIndex = 677;
            this.Radio2.Tag = "ريسيت";
            this.Radio2.Text = "Reseet";
            this.Radio2.UseVisualStyleBackColor = true;
            // 
            // Radio1
            // 
            this.Radio1.ForeColor = System.Drawing.Color.Maroon;
            this.Radio1.Location = new System.Drawing.Point(805, 551);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new System.Drawing.Size(100, 18);
            this.Radio1.TabIndex = 676;
            this.Radio1.Tag = "ليزر";
            this.Radio1.Text = "Laser";
            this.Radio1.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.Curr);
            this.panel3.Controls.Add(this.Rate);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.button13);
            this.panel3.Controls.Add(this.Plan);
            this.panel3.Controls.Add(this.Csales);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.Cstore);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.Table);
            this.panel3.Location = new System.Drawing.Point(545, 316);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(413, 148);
            this.panel3.TabIndex = 675;
            // 
            // Manage
            // 
            this.Manage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Manage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Manage.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Manage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Manage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Manage.ForeColor = System.Drawing.Color.White;
            this.Manage.Location = new System.Drawing.Point(26, 529);
            this.Manage.Name = "Manage";
            this.Manage.Size = new System.Drawing.Size(83, 46);
            this.Manage.TabIndex = 674;
            this.Manage.Tag = "متابعة";
            this.Manage.Text = "manage";
            this.Manage.UseVisualStyleBackColor = false;
            this.Manage.Click += new System.EventHandler(this.Manage_Click);
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.Location = new System.Drawing.Point(459, 97);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(100, 16);
            this.label32.TabIndex = 673;
            this.label32.Tag = "الوحدة";
            this.label32.Text = "unit";
            // 
            // Cpos
            // 
            this.Cpos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cpos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpos.FormattingEnabled = true;
            this.Cpos.Location = new System.Drawing.Point(562, 95);
            this.Cpos.Name = "Cpos";
            this.Cpos.Size = new System.Drawing.Size(128, 21);
            this.Cpos.TabIndex = 672;
            // 
            // Explor
            // 
            this.Explor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Explor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Explor.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Explor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Explor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Explor.ForeColor = System.Drawing.Color.White;
            this.Explor.Location = new System.Drawing.Point(544, 529);
            this.Explor.Name = "Explor";
            this.Explor.Size = new System.Drawing.Size(83, 46);
            this.Explor.TabIndex = 671;
            this.Explor.Tag = "إستعراض";
            this.Explor.Text = "browse";
            this.Explor.UseVisualStyleBackColor = false;
            this.Explor.Click += new System.EventHandler(this.Explor_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Serv);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.Ctype);
            this.panel2.Controls.Add(this.Stax);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.Atax);
            this.panel2.Controls.Add(this.Net);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.Stotal);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.Disc);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(28, 468);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(930, 57);
            this.panel2.TabIndex = 670;
            // 
            // Serv
            // 
            this.Serv.Checked = true;
            this.Serv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Serv.ForeColor = System.Drawing.Color.Maroon;
            this.Serv.Location = new System.Drawing.Point(702, 7);
            this.Serv.Name = "Serv";
            this.Serv.Size = new System.Drawing.Size(100, 18);
            this.Serv.TabIndex = 671;
            this.Serv.Tag = "خدمة";
            this.Serv.Text = "service";
            this.Serv.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(12, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 669;
            this.label12.Tag = "نوع السداد";
            this.label12.Text = "paytype";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(140, 29);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(107, 21);
            this.Ctype.TabIndex = 668;
            // 
            // Stax
            // 
            this.Stax.Location = new System.Drawing.Point(457, 28);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(101, 20);
            this.Stax.TabIndex = 661;
            this.Stax.TextChanged += new System.EventHandler(this.Stax_TextChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(335, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 660;
            this.label7.Tag = "ض بيع";
            this.label7.Text = "stax";
            // 
            // Atax
            // 
            this.Atax.Location = new System.Drawing.Point(813, 5);
            this.Atax.Name = "Atax";
            this.Atax.Size = new System.Drawing.Size(97, 20);
            this.Atax.TabIndex = 658;
            this.Atax.TextChanged += new System.EventHandler(this.Atax_TextChanged);
            // 
            // Net
            // 
            this.Net.BackColor = System.Drawing.Color.White;
            this.Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Net.Location = new System.Drawing.Point(813, 29);
            this.Net.Name = "Net";
            this.Net.Size = new System.Drawing.Size(98, 21);
            this.Net.TabIndex = 651;
            this.Net.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(702, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 650;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "total";
            // 
            // Stotal
            // 
            this.Stotal.BackColor = System.Drawing.Color.White;
            this.Stotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stotal.Location = new System.Drawing.Point(140, 5);
            this.Stotal.Name = "Stotal";
            this.Stotal.Size = new System.Drawing.Size(107, 21);
            this.Stotal.TabIndex = 649;
            this.Stotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(12, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 648;
            this.label5.Tag = "مجموع";
            this.label5.Text = "stotal";
            // 
            // Disc
            // 
            this.Disc.Location = new System.Drawing.Point(457, 4);
            this.Disc.Name = "Disc";
            this.Disc.Size = new System.Drawing.Size(101, 20);
            this.Disc.TabIndex = 647;
            this.Disc.TextChanged += new System.EventHandler(this.Disc_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(335, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 646;
            this.label3.Tag = "خصم";
            this.label3.Text = "discount";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.Address);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.Unit);
            this.panel1.Controls.Add(this.Pdescription);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.Pcode);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.Corder);
            this.panel1.Location = new System.Drawing.Point(545, 145);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(413, 157);
            this.panel1.TabIndex = 618;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(7, 118);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 667;
            this.label14.Tag = "العنوان";
            this.label14.Text = "order";
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.DimGray;
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(196, 31);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(71, 25);
            this.Psearch.TabIndex = 589;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Address
            // 
            this.Address.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Address.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Address.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Address.FormattingEnabled = true;
            this.Address.Location = new System.Drawing.Point(117, 86);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(289, 24);
            this.Address.TabIndex = 666;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(7, 90);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 665;
            this.label13.Tag = "العنوان";
            this.label13.Text = "address";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(7, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 590;
            this.label11.Tag = "غرفة رقم";
            this.label11.Text = "room";
            // 
            // Unit
            // 
            this.Unit.Location = new System.Drawing.Point(117, 7);
            this.Unit.Name = "Unit";
            this.Unit.Size = new System.Drawing.Size(73, 20);
            this.Unit.TabIndex = 591;
            this.Unit.TextChanged += new System.EventHandler(this.Unit_TextChanged);
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new System.Drawing.Point(117, 59);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(286, 22);
            this.Pdescription.TabIndex = 588;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(7, 34);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 16);
            this.label19.TabIndex = 586;
            this.label19.Tag = "كود";
            this.label19.Text = "client";
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new System.Drawing.Point(117, 32);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(73, 22);
            this.Pcode.TabIndex = 465;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.MidnightBlue;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(896, 117);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(44, 22);
            this.button3.TabIndex = 676;
            this.button3.Tag = "";
            this.button3.Text = "+";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Shift
            // 
            this.Shift.Enabled = false;
            this.Shift.Location = new System.Drawing.Point(842, 119);
            this.Shift.Name = "Shift";
            this.Shift.Size = new System.Drawing.Size(50, 20);
            this.Shift.TabIndex = 675;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(728, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 674;
            this.label6.Tag = "الوردية";
            this.label6.Text = "shift";
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Head.Controls.Add(this.Headx);
            this.Head.Controls.Add(this.New);
            this.Head.Controls.Add(this.Save);
            this.Head.Controls.Add(this.Print);
            this.Head.Controls.Add(this.Delete);
            this.Head.Controls.Add(this.Search);
            this.Head.Location = new System.Drawing.Point(25, 22);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(935, 58);
            this.Head.TabIndex = 670;
            // 
            // Headx
            // 
            this.Headx.BackColor = System.Drawing.Color.Transparent;
            this.Headx.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Headx.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.Headx.Location = new System.Drawing.Point(2, 3);
            this.Headx.Name = "Headx";
            this.Headx.Size = new System.Drawing.Size(240, 51);
            this.Headx.TabIndex = 13;
            this.Headx.Tag = "font";
            this.Headx.Text = "pos";
            this.Headx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(28, 122);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(511, 340);
            this.Grid1.TabIndex = 683;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel6.Location = new System.Drawing.Point(29, 123);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(511, 340);
            this.panel6.TabIndex = 684;
            // 
            // posx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.Shift);
            this.Controls.Add(this.salesTotal);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.salesTotalx);
            this.Controls.Add(this.Cpos);
            this.Controls.Add(this.Head);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Radio2);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Radio1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Manage);
            this.Controls.Add(this.DelRow);
            this.Controls.Add(this.Up);
            this.Controls.Add(this.Down);
            this.Controls.Add(this.Row);
            this.Controls.Add(this.Explor);
            this.Controls.Add(this.Ppay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "posx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "posx";

            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Head.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // Only on an explicit dispose are the designer components released. The base form is
            // disposed in every case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
