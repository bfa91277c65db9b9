using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using printing;

namespace QuaneNix
{
    /// <summary>
    /// Stock note screen: Type "1" receiving note (pnote), "2" its return (rpnote), "3" delivery
    /// note (snote), "4" its return (rsnote); the type combo switches between a note and its
    /// return. Id is the note unit ("" takes the user's App.CurNoteId). With Flag 1 the note is
    /// made out to a car (Ccar, enterprise type 3) instead of a payee. Items may come in
    /// preset. Save stores the note through ItemNote.Save, which posts the quantities to the
    /// stock balance (Business.UpdateNote); Delete takes them back (Business.DeleteNote).
    /// </summary>
    public class notes : Form
    {
        private Panel Cap;
        public Label Head;
        private Button New;
        private Button Save;
        private Button Delete;
        private Button Search;
        private Button Print;
        private Button Arcb;
        private LinkLabel Cls;
        private Panel panel2;
        private Label label4;
        private ComboBox Cinvtype;
        private Label label1;
        private ComboBox Store;
        private Label label7;
        private TextBox Reference;
        private Label label11;
        private DateTimePicker Edate;
        private Label label2;
        private TextBox Pcode;
        private Button button7;
        private TextBox Pdescription;
        private Label label6;
        private ComboBox Ccar;
        private Label label22;
        private TextBox Comment;
        private Label label15;
        private ComboBox Curr;
        private TextBox Rate;
        private DataGridView Grid1;
        private Label label9;
        private Label Total;
        private IContainer components = null;

        private string Id, Type, CurId;
        /// <summary>
        /// chkflag is 1 while the constructor runs, so selecting the note type there does not fire
        /// the clearing logic in Cinvtype_SelectedIndexChanged.
        /// </summary>
        private int Flag, chkflag = 1;

        public notes(string type, List<Item> items, string id, int flag)
        {
            Type = type;
            Flag = flag;
            Id = id;
            // An empty or "0" id takes the user's current note unit.
            if (Id == "" || Id == "0") Id = App.CurNoteId;
            CurId = App.CurId;
            InitializeComponent();
            App.Rtl(this);
            // Types 1 and 2 are the receiving pair and anything else is the delivery pair. The
            // type combo only offers the note and its own return.
            if (Type == "1" || Type == "2")
            {
                Cinvtype.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("pnote")));
                Cinvtype.Items.Add(new Item("2", "2", Dictionary.GetProgLabel("rpnote")));
                label2.Text = Dictionary.GetProgLabel("isource");
            }
            else
            {
                Cinvtype.Items.Add(new Item("3", "3", Dictionary.GetProgLabel("snote")));
                Cinvtype.Items.Add(new Item("4", "4", Dictionary.GetProgLabel("rsnote")));
                label2.Text = Dictionary.GetProgLabel("iconsume");
            }
            // This selection does not reset the form, because chkflag is still 1.
            DataBase.SetComboSelection(Cinvtype, Type);
            Head.Text = Cinvtype.Text;
            DataBase.FillType(Store, "1");
            if (Store.Items.Count > 0) Store.SelectedIndex = 0;
            // With Flag 1 the note goes to a car, and the payee code, browse button and
            // description are hidden.
            if (Flag == 1)
            {
                DataBase.FillType(Ccar, "3");
                label2.Visible = false; Pcode.Visible = false; button7.Visible = false; Pdescription.Visible = false;
            }
            else
            {
                label6.Visible = false; Ccar.Visible = false;
            }
            DataBase.FillCurr(Curr);
            ShapGrid();
            // Preset rows get qty 1 and the default store but no price, so their totals count 0
            // until a price is entered.
            for (int i = 0; i < items.Count; i++)
            {
                int n = Grid1.Rows.Add();
                // The row Tag holds the item serial. Rows without a Tag are not counted by
                // CheckData and are not saved.
                Grid1.Rows[n].Tag = items[i].Serial;
                Grid1.Rows[n].Cells["iref"].Value = items[i].Ref;
                Grid1.Rows[n].Cells["descx"].Value = items[i].Descx;
                Grid1.Rows[n].Cells["qty"].Value = "1";
                Grid1.Rows[n].Cells["store"].Tag = DataBase.GetComboSelection(Store);
                Grid1.Rows[n].Cells["store"].Value = Store.Text;
            }
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.Click += new EventHandler(gridclick);
            Edate.Value = DateTime.Now;
            // From here on, changing the note type clears the form.
            chkflag = 0;
        }

        private void ShapGrid()
        {
            // Cells are looked up by these column names. PrintNote reads cells by index, so the
            // column order (code, name, price, qty, total, store) is also the printed order.
            int i = Grid1.Columns.Add("iref", Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("descx", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 300;
            i = Grid1.Columns.Add("price", Dictionary.GetProgLabell("price"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("qty", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("total", Dictionary.GetProgLabell("total"));
            Grid1.Columns[i].Width = 90;
            Grid1.Columns[i].ReadOnly = true;
            i = Grid1.Columns.Add("store", Dictionary.GetProgLabell("store"));
            Grid1.Columns[i].Width = 150;
            // The store cell is filled from the store browse opened by clicking it, not by typing.
            Grid1.Columns[i].ReadOnly = true;
        }

        private void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Pcode.Text = "";
            Pcode.Tag = null;
            Pdescription.Text = "";
            Ccar.SelectedIndex = -1;
            Comment.Text = "";
            Grid1.Rows.Clear();
            Total.Text = "";
        }

        private void Cinvtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chkflag == 1 || Cinvtype.SelectedIndex == -1) return;
            Type = DataBase.GetComboSelection(Cinvtype);
            Head.Text = Cinvtype.Text;
            // A loaded note belongs to the previous type, so it is cleared instead of being kept
            // under the new type.
            Clear();
        }

        private void gridclick(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell == null) return;
            if (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name == "descx") Browse();
            if (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name == "store")
            {
                browsetype f = new browsetype("1");
                f.ShowDialog();
                // Only the first choice is used. An empty list means the dialog was closed without
                // a pick.
                if (App.Choices.Count > 0)
                {
                    Grid1.CurrentRow.Cells["store"].Tag = App.Choices[0].Serial;
                    Grid1.CurrentRow.Cells["store"].Value = App.Choices[0].Descx;
                }
            }
        }

        /// <summary>
        /// Adds the items picked in the item search as new rows, as if their codes were typed.
        /// </summary>
        private void Browse()
        {
            SearchObj f = new SearchObj(2);
            f.ShowDialog();
            // This is the index of the grid's new row. Rows.Add inserts above it, so the added
            // rows start there. For example, 3 items plus the new row gives Count 4 and i 3, and 2
            // picks land in rows 3 and 4.
            int i = Grid1.Rows.Count - 1;
            if (App.Choices.Count > 0)
            {
                List<Item> Picked = App.Choices;
                Grid1.Rows.Add(Picked.Count);
                for (int j = 0; j < Picked.Count; j++)
                {
                    Grid1.Rows[i].Cells["iref"].Value = Picked[j].Ref;
                    // Column 0 is iref, so GridEdit fills the row as if the code had been typed.
                    GridEdit(Grid1, new DataGridViewCellEventArgs(0, i));
                    i++;
                }
            }
        }

        private void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid1, e, GridEdit)) return;
            if (Grid1.Columns[e.ColumnIndex].Name == "iref" && Grid1.Rows[e.RowIndex].Cells["iref"].Value != null)
            {
                Item It = Item.GetByRef(Grid1.Rows[e.RowIndex].Cells["iref"].Value.ToString(), 0);
                // A code that matches no item leaves the Tag as returned, and a null Tag drops the
                // row from the count and from the save.
                Grid1.Rows[e.RowIndex].Tag = It.Serial;
                Grid1.Rows[e.RowIndex].Cells["descx"].Value = It.Descx;
                // The price depends on the note type and is only looked up for a found item.
                if (It.Serial != null) Grid1.Rows[e.RowIndex].Cells["price"].Value = Item.GetPrice(It, int.Parse(Type));
                Grid1.Rows[e.RowIndex].Cells["qty"].Value = "1";
                // A store already chosen for the row is kept.
                if (Grid1.Rows[e.RowIndex].Cells["store"].Tag == null)
                {
                    Grid1.Rows[e.RowIndex].Cells["store"].Tag = DataBase.GetComboSelection(Store);
                    Grid1.Rows[e.RowIndex].Cells["store"].Value = Store.Text;
                }
            }
            Calc();
        }

        /// <summary>
        /// Line total = qty * price, note total = sum of the line totals; a line that does not
        /// parse counts 0.
        /// </summary>
        private void Calc()
        {
            double all = 0;
            for (int j = 0; j < Grid1.Rows.Count; j++)
            {
                // Example: qty 3 and price 2.5 give a line total of 7.5.
                if (Grid1.Rows[j].IsNewRow) continue;
                double q = 0, p = 0;
                if (Grid1.Rows[j].Cells["qty"].Value != null) double.TryParse(Grid1.Rows[j].Cells["qty"].Value.ToString(), out q);
                if (Grid1.Rows[j].Cells["price"].Value != null) double.TryParse(Grid1.Rows[j].Cells["price"].Value.ToString(), out p);
                Grid1.Rows[j].Cells["total"].Value = (q * p).ToString(App.Format);
                all += q * p;
            }
            Total.Text = all.ToString(App.Format);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            SearchObj f = new SearchObj();
            f.ShowDialog();
            // Setting the text fires Pcode_TextChanged, which fills the tag and description.
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // The lookup runs on every text change. Save uses Pcode.Tag, not the typed text.
            Item Acc = Item.GetByRef(Pcode.Text, 0);
            Pcode.Tag = Acc.Serial;
            Pdescription.Text = Acc.Descx;
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private bool CheckData()
        {
            bool rc = true;
            if (Store.SelectedIndex == -1)
            {
                if (App.Lang == 0) MessageBox.Show("أختار مخزن");
                else MessageBox.Show("Choose Store");
                rc = false;
            }
            int n = 0;
            for (int x = 0; x < Grid1.Rows.Count; x++)
                if (!Grid1.Rows[x].IsNewRow && Grid1.Rows[x].Tag != null) n++;
            if (n == 0)
            {
                if (App.Lang == 0) MessageBox.Show("لا توجد أصناف");
                else MessageBox.Show("No Items Entered");
                rc = false;
            }
            // Changing a saved note needs Updf rights, except for user serial 99999. All checks
            // run, so several messages can appear.
            if (App.Updf == 0 && Reference.Text != "" && App.CurUser.Serial != "99999")
            {
                rc = false;
                string msg = "You Have No Right";
                if (App.Lang == 0) msg = "ليست لديك صلاحية";
                MessageBox.Show(msg);
            }
            return rc;
        }

        public void GetRec(string rf)
        {
            Clear();
            ItemNote R = new ItemNote(Id, Type);
            R.GetTrans(Id, rf);
            // An empty date means the note was not found, and the form stays cleared.
            if (R.Date != null && R.Date != "")
            {
                Reference.Text = rf;
                Edate.Value = DateTime.Parse(R.Date);
                // Tox holds a car serial with Flag 1 and otherwise an item serial. Setting
                // Pcode.Text refills the payee tag and description.
                if (Flag == 1) DataBase.SetComboSelection(Ccar, R.Tox);
                else Pcode.Text = Item.GetBySerial(R.Tox).Ref;
                DataBase.SetComboSelection(Store, R.Store);
                DataBase.SetComboSelection(Curr, R.Curr);
                Rate.Text = R.Rate;
                Comment.Text = R.Comment;
                for (int i = 0; i < R.Items.Count; i++)
                {
                    int x = Grid1.Rows.Add();
                    Grid1.Rows[x].Tag = R.Items[i].Item;
                    Grid1.Rows[x].Cells["iref"].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + R.Items[i].Item, App.DataName);
                    Grid1.Rows[x].Cells["descx"].Value = R.Items[i].Descx;
                    Grid1.Rows[x].Cells["price"].Value = R.Items[i].Price;
                    Grid1.Rows[x].Cells["qty"].Value = R.Items[i].Qty;
                    Grid1.Rows[x].Cells["total"].Value = R.Items[i].Total;
                    Grid1.Rows[x].Cells["store"].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + R.Items[i].Store, App.DataName);
                    Grid1.Rows[x].Cells["store"].Tag = R.Items[i].Store;
                }
                Total.Text = R.Total;
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // EndEdit commits the cell being edited so its value is in place before the checks.
            Grid1.EndEdit();
            if (CheckData())
            {
                // Totals are recomputed so the saved totals match the quantities and prices being
                // saved.
                Calc();
                if (Total.Text == "") Total.Text = "0";
                ItemNote R = new ItemNote(Id, Type);
                for (int x = 0; x < Grid1.Rows.Count; x++)
                {
                    if (Grid1.Rows[x].IsNewRow || Grid1.Rows[x].Tag == null) continue;
                    TransItemDets Det = new TransItemDets();
                    Det.Item = Grid1.Rows[x].Tag.ToString();
                    Det.Descx = Grid1.Rows[x].Cells["descx"].Value.ToString();
                    Det.Qty = "0";
                    if (Grid1.Rows[x].Cells["qty"].Value != null) Det.Qty = Grid1.Rows[x].Cells["qty"].Value.ToString();
                    if (Grid1.Rows[x].Cells["price"].Value != null) Det.Price = Grid1.Rows[x].Cells["price"].Value.ToString();
                    if (Grid1.Rows[x].Cells["total"].Value != null) Det.Total = Grid1.Rows[x].Cells["total"].Value.ToString();
                    // Empty cells are stored as "0".
                    if (Det.Qty == "") Det.Qty = "0";
                    if (Det.Price == "") Det.Price = "0";
                    if (Det.Total == "") Det.Total = "0";
                    if (Grid1.Rows[x].Cells["store"].Tag != null) Det.Store = Grid1.Rows[x].Cells["store"].Tag.ToString();
                    R.Items.Add(Det);
                }
                R.Curr = DataBase.GetComboSelection(Curr);
                // With no currency the note saves currency "0" and, with no rate, rate "1".
                if (R.Curr == "") R.Curr = "0";
                R.Rate = Rate.Text;
                if (R.Rate == "") R.Rate = "1";
                R.Date = Edate.Value.ToString(App.DateFormat);
                R.Ref = Reference.Text;
                R.Id = Id;
                // "0" is saved when no car or payee is chosen.
                R.Tox = "0";
                if (Flag == 1) { if (Ccar.SelectedIndex != -1) R.Tox = DataBase.GetComboSelection(Ccar); }
                else if (Pcode.Tag != null) R.Tox = Pcode.Tag.ToString();
                R.Store = DataBase.GetComboSelection(Store);
                R.Total = Total.Text;
                R.Amount = Total.Text;
                R.Comment = Comment.Text;
                R.Save();
                Reference.Text = R.Ref;
            }
            Cursor = Cursors.Default;
        }

        private void Search_Click(object sender, EventArgs e)
        {
            TextBox tb = new TextBox();
            // The search kind is 10 plus the note type, e.g. type 3 gives 13.
            Search f = new Search(10 + int.Parse(Type), Id, tb);
            f.ShowDialog();
            if (tb.Text != "") GetRec(tb.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text == "") return;
            // Deleting needs the same rights as changing a saved note.
            if (App.Updf == 0 && App.CurUser.Serial != "99999")
            {
                string msg = "You Have No Right";
                if (App.Lang == 0) msg = "ليست لديك صلاحية";
                MessageBox.Show(msg);
            }
            else if (Wind.Assert())
            {
                Business.DeleteNote(Reference.Text, Id, Type, 0);
                Clear();
            }
        }

        private void Arcb_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                Archive ar = new Archive(Reference.Text, Id, Head.Text, CurId);
                ar.ShowDialog();
            }
        }

        private void Print_Click(object sender, EventArgs e)
        {
            string fl = "anote.xml";
            // anote.xml is the right-to-left layout, and enote.xml is used otherwise.
            if (App.RtlFlag != 1) fl = "enote.xml";
            prnt f = new prnt(fl, new adddata(PrepNote));
            f.MdiParent = MdiParent;
            f.Show();
        }

        private void PrepNote(PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Store", Store.Text);
            pr.SetVal("RepHeader", "Comment", Comment.Text);
            if (Flag == 1) pr.SetVal("RepHeader", "Payee", Ccar.Text);
            else pr.SetVal("RepHeader", "Payee", Pcode.Text + " " + Pdescription.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].IsNewRow) continue;
                List<string> r = new List<string>();
                for (int j = 0; j < Grid1.Columns.Count; j++)
                {
                    // One string per column in grid order, with empty cells printed as "".
                    if (Grid1.Rows[i].Cells[j].Value != null) r.Add(Grid1.Rows[i].Cells[j].Value.ToString());
                    else r.Add("");
                }
                pr.Dvalues.Add(r);
            }
            pr.SetVal("Sumery", "Total", Total.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.New = new Button();
            this.Save = new Button();
            this.Delete = new Button();
            this.Search = new Button();
            this.Print = new Button();
            this.Arcb = new Button();
            this.Cls = new LinkLabel();
            this.panel2 = new Panel();
            this.label4 = new Label();
            this.Cinvtype = new ComboBox();
            this.label1 = new Label();
            this.Store = new ComboBox();
            this.label7 = new Label();
            this.Reference = new TextBox();
            this.label11 = new Label();
            this.Edate = new DateTimePicker();
            this.label2 = new Label();
            this.Pcode = new TextBox();
            this.button7 = new Button();
            this.Pdescription = new TextBox();
            this.label6 = new Label();
            this.Ccar = new ComboBox();
            this.label22 = new Label();
            this.Comment = new TextBox();
            this.label15 = new Label();
            this.Curr = new ComboBox();
            this.Rate = new TextBox();
            this.Grid1 = new DataGridView();
            this.label9 = new Label();
            this.Total = new Label();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Arcb);
            this.Cap.Location = new Point(12, 26);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(876, 50);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(4, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(300, 42);
            this.Head.TabIndex = 0;
            this.Head.Text = "notes";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // New
            // 
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Location = new Point(372, 4);
            this.New.Name = "New";
            this.New.Size = new Size(80, 42);
            this.New.TabIndex = 1;
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Location = new Point(456, 4);
            this.Save.Name = "Save";
            this.Save.Size = new Size(80, 42);
            this.Save.TabIndex = 2;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Delete
            // 
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Location = new Point(540, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(80, 42);
            this.Delete.TabIndex = 3;
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Search
            // 
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Location = new Point(624, 4);
            this.Search.Name = "Search";
            this.Search.Size = new Size(80, 42);
            this.Search.TabIndex = 4;
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // Print
            // 
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Location = new Point(708, 4);
            this.Print.Name = "Print";
            this.Print.Size = new Size(80, 42);
            this.Print.TabIndex = 5;
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new EventHandler(this.Print_Click);
            // 
            // Arcb
            // 
            this.Arcb.FlatStyle = FlatStyle.Flat;
            this.Arcb.Location = new Point(792, 4);
            this.Arcb.Name = "Arcb";
            this.Arcb.Size = new Size(80, 42);
            this.Arcb.TabIndex = 6;
            this.Arcb.Text = "archive";
            this.Arcb.UseVisualStyleBackColor = false;
            this.Arcb.Click += new EventHandler(this.Arcb_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(864, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(36, 22);
            this.Cls.TabIndex = 4;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Cinvtype);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.Store);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.Reference);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.Edate);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.Pcode);
            this.panel2.Controls.Add(this.button7);
            this.panel2.Controls.Add(this.Pdescription);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.Ccar);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.Comment);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.Curr);
            this.panel2.Controls.Add(this.Rate);
            this.panel2.Location = new Point(12, 82);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(876, 100);
            this.panel2.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(8, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(80, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "type";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Cinvtype
            // 
            this.Cinvtype.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cinvtype.FormattingEnabled = true;
            this.Cinvtype.Location = new Point(92, 8);
            this.Cinvtype.Name = "Cinvtype";
            this.Cinvtype.Size = new Size(170, 21);
            this.Cinvtype.TabIndex = 1;
            this.Cinvtype.SelectedIndexChanged += new EventHandler(this.Cinvtype_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(8, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "store";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Store
            // 
            this.Store.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Store.FormattingEnabled = true;
            this.Store.Location = new Point(92, 38);
            this.Store.Name = "Store";
            this.Store.Size = new Size(170, 21);
            this.Store.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(8, 68);
            this.label7.Name = "label7";
            this.label7.Size = new Size(80, 21);
            this.label7.TabIndex = 4;
            this.label7.Text = "num";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Reference
            // 
            this.Reference.Location = new Point(92, 68);
            this.Reference.Name = "Reference";
            this.Reference.ReadOnly = true;
            this.Reference.Size = new Size(80, 20);
            this.Reference.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(290, 8);
            this.label11.Name = "label11";
            this.label11.Size = new Size(80, 21);
            this.label11.TabIndex = 6;
            this.label11.Text = "date";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(374, 8);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(110, 20);
            this.Edate.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(290, 38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 21);
            this.label2.TabIndex = 8;
            this.label2.Text = "payee";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Pcode
            // 
            this.Pcode.Location = new Point(374, 38);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new Size(80, 20);
            this.Pcode.TabIndex = 9;
            this.Pcode.TextChanged += new EventHandler(this.Pcode_TextChanged);
            // 
            // button7
            // 
            this.button7.FlatStyle = FlatStyle.Flat;
            this.button7.Location = new Point(458, 36);
            this.button7.Name = "button7";
            this.button7.Size = new Size(26, 24);
            this.button7.TabIndex = 10;
            this.button7.Text = "..";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new Point(490, 38);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.ReadOnly = true;
            this.Pdescription.Size = new Size(220, 20);
            this.Pdescription.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(290, 38);
            this.label6.Name = "label6";
            this.label6.Size = new Size(80, 21);
            this.label6.TabIndex = 12;
            this.label6.Text = "car";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Ccar
            // 
            this.Ccar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Ccar.FormattingEnabled = true;
            this.Ccar.Location = new Point(374, 38);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new Size(220, 21);
            this.Ccar.TabIndex = 13;
            // 
            // label22
            // 
            this.label22.ForeColor = Color.Navy;
            this.label22.Location = new Point(290, 68);
            this.label22.Name = "label22";
            this.label22.Size = new Size(80, 21);
            this.label22.TabIndex = 14;
            this.label22.Text = "comment";
            this.label22.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Comment
            // 
            this.Comment.Location = new Point(374, 68);
            this.Comment.Name = "Comment";
            this.Comment.Size = new Size(336, 20);
            this.Comment.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.ForeColor = Color.Navy;
            this.label15.Location = new Point(720, 8);
            this.label15.Name = "label15";
            this.label15.Size = new Size(60, 21);
            this.label15.TabIndex = 16;
            this.label15.Text = "curr";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Curr
            // 
            this.Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(784, 8);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(84, 21);
            this.Curr.TabIndex = 17;
            this.Curr.SelectedIndexChanged += new EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // Rate
            // 
            this.Rate.Location = new Point(784, 38);
            this.Rate.Name = "Rate";
            this.Rate.Size = new Size(84, 20);
            this.Rate.TabIndex = 18;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(12, 188);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new Size(876, 340);
            this.Grid1.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(690, 536);
            this.label9.Name = "label9";
            this.label9.Size = new Size(80, 21);
            this.label9.TabIndex = 3;
            this.label9.Text = "total";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Total
            // 
            this.Total.BackColor = Color.White;
            this.Total.BorderStyle = BorderStyle.FixedSingle;
            this.Total.Location = new Point(774, 536);
            this.Total.Name = "Total";
            this.Total.Size = new Size(114, 21);
            this.Total.TabIndex = 4;
            this.Total.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // notes
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(900, 570);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "notes";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "notes";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
