/*
 * Provides a form for entering, browsing, saving, deleting and printing stock transfers between a
 * source store and a destination store. The constructor fills both store lists, builds the grid
 * columns, adds one row for each passed item, and loads the existing references for the current Id
 * into the hidden Cref list. Selecting an entry in Cref, whether through the navigation buttons,
 * the search dialog or leaving the Reference box, leads to GetRec, which clears the form and
 * refills the header fields and grid from a Transfere object. Save_Click builds a Transfere from
 * the header and grid rows, and Prep copies the same fields into a report when printing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using printing;
using Simple12;
namespace QuaneNix
{
    public class transfere : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox Edate;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Storet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Storef;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.ComboBox Cprop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Comment;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button Last;
        private System.Windows.Forms.Button First;
        private System.Windows.Forms.Button Next;
        private System.Windows.Forms.Button Prev;
        public System.Windows.Forms.ComboBox Cref;
        /// <summary>
        /// Starts as "0". The constructor replaces it with a non-empty id argument, or with the
        /// serial from the enterprise type=75 query if it is still "" or "0". LoadRef, GetRec,
        /// Save, Search and Delete all use it to scope their records.
        /// </summary>
        public string Id = "0";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: controls must exist before the store lists are filled, and ShapGrid
        /// must run before rows are added because those rows address the "descx" and "qty" columns
        /// by name. Seeded rows get quantity "1" and no balance.
        /// </summary>
        public transfere(List<Item> Items, string id)
        {
            if(id != "") Id = id;
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Storef, "1");
            DataBase.FillType(Storet, "1");
            ShapGrid();
            int i = 0; int n;
            for (; i < Items.Count; i++)
            {
                n = Grid1.Rows.Add();
                Grid1.Rows[n].Tag =Items[i].Serial ;
                Grid1.Rows[n].Cells[0].Value = Items[i].Ref;
                Grid1.Rows[n].Cells["descx"].Value = Items[i].Descx;
                Grid1.Rows[n].Cells["qty"].Value = "1";
            }
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new EventHandler(GridDblClick);
            Edate.Text = DateTime.Now.ToShortDateString();
            string Rec = DataAccess.ExecVal("select count(*) from trans", App.TransName);
            // panel4 covers almost the same rectangle as Grid1, one pixel offset, so the grid is
            // raised above it only when the trans table holds at least one row.
            if (Rec != "" & Rec != "0") Grid1.BringToFront();
            if (Id == "" || Id=="0") Id = DataAccess.ExecVal("select serial from enterprise where type=75", App.DataName);

            List<List<string>> vals = DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
            // The loop starts at 1, so the first row of the ExecQuary result is skipped. LoadRef
            // uses the same convention.
            for (i = 1; i < vals.Count; i++)
            {
                Item opitem = new Item(vals[i][0], vals[i][0], vals[i][1]);
                Cprop.Items.Add(opitem);
            }
            // Leaving the Reference box loads the typed reference through getref.
            Reference.LostFocus += new EventHandler(getref);
            LoadRef();
            if (Storef.Items.Count > 0) Storef.SelectedIndex = 0;
        }
        void LoadRef()
        {
            Cref.Text = ""; Cref.Items.Clear();
            // References are sorted descending, so index 0 holds the greatest value. With refs 3,
            // 2 and 1, index 0 is "3" and index 2 is "1".
            List<List<string>> ls = DataAccess.ExecQuary("select distinct ref from trans where id=" + Id + " order by ref desc", App.TransName);
            for (int i = 1; i < ls.Count; i++)
                Cref.Items.Add(ls[i][0]);
        }
        void getref(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                string code = Reference.Text;
                GetRec(code);
                // GetRec starts with Clear, which empties Reference, so the typed code is written
                // back. This keeps it visible even when no transfer matched.
                Reference.Text = code;
            }
        }
        void Clear()
        {
            // Save and Delete are re-enabled here because GetRec may disable them for the record
            // it loads. The source store selection is kept.
            Save.Enabled=true; Delete.Enabled = true;
            Storet.SelectedIndex = -1; Reference.Text = ""; Edate.Text = DateTime.Now.ToShortDateString(); Comment.Text="";
            Grid1.Rows.Clear();
        }
        /// <summary>
        /// With UseProp 0 the columns are ref, descx, bal, qty. Otherwise they are ref, descx,
        /// prop, bal, qty. Index 1 is descx in both layouts, and Prep exports columns in this
        /// order.
        /// </summary>
        void ShapGrid()
        {
            int i = Grid1.Columns.Add("ref", Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 70;
            if (App.UseProp == 0)
            {
                i = Grid1.Columns.Add("descx", Dictionary.GetProgLabell("name"));
                Grid1.Columns[i].Width = 450; Grid1.Columns[i].ReadOnly = true;
            }
            else
            {
                i = Grid1.Columns.Add("descx", Dictionary.GetProgLabell("name"));
                Grid1.Columns[i].Width = 300; Grid1.Columns[i].ReadOnly = true;
                i = Grid1.Columns.Add("prop", Dictionary.GetProgLabell("property"));
                Grid1.Columns[i].Width = 150; Grid1.Columns[i].ReadOnly = true;
            }
            i = Grid1.Columns.Add("bal", Dictionary.GetProgLabell("bal"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("qty", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[i].Width = 70;
        }
        private void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid1, e, GridEdit)) return;
            if (e.ColumnIndex == 0 & Grid1.CurrentCell != null)
            {
                if (Grid1.CurrentCell.Value != null)
                {
                    string code = Grid1.CurrentCell.Value.ToString();
                    int pv;
                    // When properties are in use and the typed code is longer than five characters
                    // with a numeric three-character prefix, the prefix selects a property. For
                    // example, "007A1234" gives pv 7, selects Cprop by "7", and leaves "A1234" as
                    // the item code.
                    if (App.UseProp == 1 & code.Length > 5 && int.TryParse(code.Substring(0, 3), out pv))
                    {
                        string p = code.Substring(0, 3);
                        p = pv.ToString();
                        code = code.Substring(3);
                        DataBase.SetComboSelection(Cprop, p);
                        Item pitem = (Item)Cprop.SelectedItem;
                        Grid1.CurrentRow.Cells["prop"].Tag = pitem.Serial;
                        Grid1.CurrentRow.Cells["prop"].Value = pitem.Descx;
                        // The cell is rewritten without the prefix, so it shows only the item
                        // code.
                        Grid1.CurrentCell.Value = code ;
                    }
                    Item item = Item.GetByRef(code, 0);
                    Grid1.CurrentRow.Tag = item.Serial ;
                    Grid1.CurrentRow.Cells[1].Value = item.Descx;
                    Grid1.CurrentRow.Cells["qty"].Value = "1";
                    // Entering a code resets the quantity to "1" and shows the item's balance in
                    // the currently selected source store.
                    Grid1.CurrentRow.Cells["bal"].Value = Item.GetBal(item.Serial, DataBase.GetComboSelection(Storef));
                }
            }
        }
        void GridDblClick(object sender, EventArgs e)
        {
            // Double-clicking any column other than descx or prop opens the numbers dialog on the
            // grid.
            if (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name != "descx" & Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name != "prop")
            {
                numbers num = new numbers(Grid1);
                num.ShowDialog();
            }
            else
            {
                if (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name == "prop")
                {
                    // The selection is cleared first, so closing the dialog without a choice
                    // leaves the index at -1 and the row unchanged.
                    Cprop.SelectedIndex = -1;
                    bigcombo comb = new bigcombo(Cprop);
                    comb.ShowDialog();
                    if (Cprop.SelectedIndex != -1)
                    {
                        Item pitem = (Item)Cprop.SelectedItem;
                        Grid1.CurrentRow.Cells["prop"].Tag = pitem.Serial;
                        Grid1.CurrentRow.Cells["prop"].Value = pitem.Descx;
                    }
                }
                else
                {
                    SearchObj sr = new SearchObj(2);
                    sr.ShowDialog();
                    // Each entry in App.Choices after the search dialog is appended as a new row,
                    // with quantity "1" and its source-store balance.
                    for (int i = 0; i < App.Choices.Count; i++)
                    {
                        int n = Grid1.Rows.Add();
                        Grid1.Rows[n].Tag =App.Choices[i].Serial;
                        Grid1.Rows[n].Cells[0].Value = App.Choices[i].Ref;
                        Grid1.Rows[n].Cells[1].Value = App.Choices[i].Descx;
                        Grid1.Rows[n].Cells["qty"].Value = "1";
                        Grid1.Rows[n].Cells["bal"].Value = Item.GetBal(App.Choices[i].Serial, DataBase.GetComboSelection(Storef));
                    }
                }
            }
        }
        private void button5_Click(object sender, EventArgs e)
        {
            bigcombo comb = new bigcombo(Storef);
            comb.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            bigcombo comb = new bigcombo(Storet);
            comb.ShowDialog();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The calendar dialog receives the Edate box.
            Calender Cl = new Calender(Edate);
            Cl.ShowDialog();
        }

        private void NewTrams_Click(object sender, EventArgs e)
        {
            Clear();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                Transfere t = new Transfere();
                t.Id=Id;
                // The date text is parsed with DateTime.Parse and re-formatted to App.DateFormat.
                // Text that cannot be parsed throws a FormatException.
                t.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
                t.Ref = Reference.Text;
                t.Fromx = DataBase.GetComboSelection(Storef);
                t.Tox = DataBase.GetComboSelection(Storet);
                t.Comment = Comment.Text;
                TransItemDets it;
                // The limit Count-1 skips the grid's trailing new-entry row. Every other row needs
                // a Tag, a descx value and a qty value, because each is read with ToString.
                for (int i = 0; i < Grid1.Rows.Count-1; i++)
                {
                    it = new TransItemDets();
                    it.Item = Grid1.Rows[i].Tag.ToString();
                    it.Descx = Grid1.Rows[i].Cells["descx"].Value.ToString();
                    it.Qty = Grid1.Rows[i].Cells["qty"].Value.ToString();
                    if (App.UseProp == 1)
                    {
                        // A property serial is copied only when the prop cell carries a tag.
                        // Otherwise it.Prop keeps whatever value the TransItemDets object starts
                        // with.
                        if (Grid1.Rows[i].Cells["prop"].Tag != null) it.Prop = Grid1.Rows[i].Cells["prop"].Tag.ToString();
                    }
                        t.Items.Add(it);
                }
                t.Save();
                // t.Ref is read back after t.Save, so the box shows the reference the object holds
                // once saving is done.
                Reference.Text = t.Ref;
            }
        }
        bool CheckData()
        {
            // Saving goes ahead only when both stores are selected and the grid has at least one
            // row.
            if (Storef.SelectedItem == null || Storet.SelectedItem==null || Grid1.Rows.Count <1) return false;
            else return true;
        }
        private void TransSearch_Click(object sender, EventArgs e)
        {
            // The throwaway TextBox is handed to the Search dialog. Its Text afterwards is the
            // chosen reference, and an empty Text means nothing was chosen.
            TextBox ref_ = new TextBox();
            Search sr = new Search(75, Id ,ref_);
            sr.ShowDialog();
            if (ref_.Text != "")
                GetRec(ref_.Text);
        }
        public void GetRec(string rf)
        {
            // The form is cleared first. If the lookup returns an empty Ref, the form simply stays
            // cleared.
            Clear();
            Transfere t = new Transfere();
            t.GetTrans (Id , rf);
            if (t.Ref != "")
            {
                Reference.Text = t.Ref;
                Edate.Text = App.AdjustDate(t.Date);
                DataBase.SetComboSelection(Storef, t.Fromx);
                DataBase.SetComboSelection(Storet, t.Tox);
                Comment.Text = t.Comment;
                for (int i = 0; i < t.Items.Count; i++)
                {
                    int n = Grid1.Rows.Add();
                    Grid1.Rows[n].Tag = t.Items[i].Item;
                    Item item = Item.GetBySerial(t.Items[i].Item);
                    // After Clear, each Add appends in order, so Rows[i] is the row just added at
                    // index n.
                    Grid1.Rows[i].Cells[0].Value = item.Ref;
                    Grid1.Rows[i].Cells["descx"].Value = item.Descx;
                    Grid1.Rows[i].Cells["qty"].Value = t.Items[i].Qty;
                    if (App.UseProp == 1)
                    {
                        // The property description is fetched by using the stored Prop as the
                        // pdatad ref, and Prop is also kept as the cell's tag so Save can write it
                        // back.
                        Grid1.Rows[i].Cells["prop"].Value = DataAccess.ExecVal("select descx from pdatad where ref=" + t.Items[i].Prop, App.DataName);
                        Grid1.Rows[i].Cells["prop"].Tag = t.Items[i].Prop;
                    }
                }
                // Users other than serial "99999" lose Save when App.Updf is 0 and lose Delete
                // when App.Delf is 0. Clear restores both buttons.
                if (App.CurUser.Serial != "99999")
                {
                    if(App.Updf ==0) Save.Enabled = false;
                    if (App.Delf == 0) Delete.Enabled = false;
                }
            }
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                // Deletion happens only after Wind.Assert returns true. It then clears the form.
                if (Wind.Assert())
                {
                    Business.DeleteTransfere(Reference.Text  ,Id , 0);
                    Clear();
                }
            }
        }
        private void Print_Click(object sender, EventArgs e)
        {
            string fname = "atransf.xml";
            // App.Lang 1 picks "etransf.xml"; any other value keeps "atransf.xml".
            if (App.Lang == 1) fname = "etransf.xml";
            // Prep is handed to prnt as an adddata delegate, so the report receives the form's
            // current values rather than stored ones.
            prnt cm = new prnt(fname, new adddata(Prep));
            cm.MdiParent = this.MdiParent;
            cm.Show ();
        }
        private void Prep(PrintReport pr)
        {
            pr.SetVal("RepHeader", "Storef", Storef.Text);
            pr.SetVal("RepHeader", "Storet", Storet.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company );
            pr.SetVal("RepHeader", "Title", App.Title );
            // Count-1 again skips the new-entry row. Each row becomes a list of every column's
            // value in column order, with null cells sent as "".
            for (int k = 0; k < Grid1.Rows.Count - 1; k++)
            {
                List<string> vals = new List<string>();
                for (int l = 0; l < Grid1.Columns.Count; l++)
                {
                    if (Grid1.Rows[k].Cells[l].Value != null) vals.Add(Grid1.Rows[k].Cells[l].Value.ToString());
                    else vals.Add("");
                }
                pr.Dvalues.Add(vals);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        private void Stores_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            newobj np = new newobj(1);
            np.ShowDialog();
            // After the newobj dialog, both store lists are emptied and refilled so they reflect
            // its changes. Both current selections are lost.
            Storef.Items.Clear(); Storet.Items.Clear();
            DataBase.FillType(Storef, "1");
            DataBase.FillType(Storet, "1");
            this.Cursor = Cursors.Default;
        }
        private void Last_Click(object sender, EventArgs e)
        {
            // Index 0 is the greatest reference because LoadRef sorts descending.
            if (Cref.Items.Count > 0) Cref.SelectedIndex = 0;
        }
        private void Next_Click(object sender, EventArgs e)
        {
            // Moving toward index 0 goes to a greater reference. From "2" at index 1 it moves to
            // "3".
            if (Cref.SelectedIndex > 0) Cref.SelectedIndex -= 1;
        }
        private void Prev_Click(object sender, EventArgs e)
        {
            // Moving toward the end goes to a smaller reference, and the move stops at the last
            // index.
            if (Cref.SelectedIndex < Cref.Items.Count - 1) Cref.SelectedIndex += 1;
        }
        private void First_Click(object sender, EventArgs e)
        {
            // The last index holds the smallest reference. When the list is empty this sets -1,
            // which selects nothing.
            Cref.SelectedIndex = Cref.Items.Count - 1;
        }
        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every index change loads the selected reference, so the navigation buttons work only
            // through this handler.
            if(Cref.Text !="") GetRec(Cref.Text);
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
        /// Cprop and Cref are created hidden. They serve only as the property list and the list of
        /// saved references used by code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label7 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Edate = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            this.Cprop = new System.Windows.Forms.ComboBox();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Storet = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Storef = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Search = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Last = new System.Windows.Forms.Button();
            this.First = new System.Windows.Forms.Button();
            this.Next = new System.Windows.Forms.Button();
            this.Prev = new System.Windows.Forms.Button();
            this.Cref = new System.Windows.Forms.ComboBox();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Maroon;
            this.label7.Location = new System.Drawing.Point(9, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 459;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "date";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.MidnightBlue;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(210, 33);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 22);
            this.button1.TabIndex = 458;
            this.button1.Tag = "";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(113, 34);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(92, 20);
            this.Edate.TabIndex = 457;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.Comment);
            this.panel6.Controls.Add(this.Cprop);
            this.panel6.Controls.Add(this.Reference);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.Storet);
            this.panel6.Controls.Add(this.button1);
            this.panel6.Controls.Add(this.Edate);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.Storef);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Location = new System.Drawing.Point(36, 91);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(930, 90);
            this.panel6.TabIndex = 456;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(9, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 461;
            this.label4.Tag = "ملحوظة";
            this.label4.Text = "comment";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Maroon;
            this.label11.Location = new System.Drawing.Point(9, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 464;
            this.label11.Tag = "رقم";
            this.label11.Text = "ref";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(113, 61);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(567, 20);
            this.Comment.TabIndex = 460;
            // 
            // Cprop
            // 
            this.Cprop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cprop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cprop.FormattingEnabled = true;
            this.Cprop.Location = new System.Drawing.Point(768, 62);
            this.Cprop.Name = "Cprop";
            this.Cprop.Size = new System.Drawing.Size(150, 21);
            this.Cprop.TabIndex = 451;
            this.Cprop.Visible = false;
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.Location = new System.Drawing.Point(113, 8);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(92, 20);
            this.Reference.TabIndex = 465;
            // 
            // Storet
            // 
            this.Storet.FormattingEnabled = true;
            this.Storet.Location = new System.Drawing.Point(477, 35);
            this.Storet.Name = "Storet";
            this.Storet.Size = new System.Drawing.Size(203, 21);
            this.Storet.TabIndex = 463;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(360, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 461;
            this.label2.Tag = "إلي مخزن";
            this.label2.Text = "tstore";
            // 
            // Storef
            // 
            this.Storef.FormattingEnabled = true;
            this.Storef.Location = new System.Drawing.Point(477, 8);
            this.Storef.Name = "Storef";
            this.Storef.Size = new System.Drawing.Size(203, 21);
            this.Storef.TabIndex = 460;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(360, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 0;
            this.label1.Tag = "من مخزن";
            this.label1.Text = "fstore";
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
            this.Search.Location = new System.Drawing.Point(750, 5);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 461;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.TransSearch_Click);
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
            this.Delete.Location = new System.Drawing.Point(836, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 460;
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
            this.New.Location = new System.Drawing.Point(490, 5);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 459;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.NewTrams_Click);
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
            this.Print.Location = new System.Drawing.Point(664, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 458;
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
            this.Save.Location = new System.Drawing.Point(577, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 457;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 27);
            this.Cls.TabIndex = 278;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(38, 200);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(927, 321);
            this.Grid1.TabIndex = 462;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(39, 201);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(927, 321);
            this.panel4.TabIndex = 463;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Controls.Add(this.Head);
            this.panel1.Controls.Add(this.Delete);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.New);
            this.panel1.Controls.Add(this.Search);
            this.panel1.Location = new System.Drawing.Point(35, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(932, 57);
            this.panel1.TabIndex = 464;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 42);
            this.Head.TabIndex = 447;
            this.Head.Tag = "font";
            this.Head.Text = "transfere";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.Last);
            this.panel5.Controls.Add(this.First);
            this.panel5.Controls.Add(this.Next);
            this.panel5.Controls.Add(this.Prev);
            this.panel5.Location = new System.Drawing.Point(711, 524);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(254, 56);
            this.panel5.TabIndex = 465;
            // 
            // Last
            // 
            this.Last.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Last.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Last.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Last.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Last.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Last.ForeColor = System.Drawing.Color.White;
            this.Last.Location = new System.Drawing.Point(189, 8);
            this.Last.Margin = new System.Windows.Forms.Padding(0);
            this.Last.Name = "Last";
            this.Last.Size = new System.Drawing.Size(55, 41);
            this.Last.TabIndex = 455;
            this.Last.Tag = "جديد";
            this.Last.Text = ">>";
            this.Last.UseVisualStyleBackColor = false;
            this.Last.Click += new System.EventHandler(this.Last_Click);
            // 
            // First
            // 
            this.First.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.First.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.First.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.First.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.First.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.First.ForeColor = System.Drawing.Color.White;
            this.First.Location = new System.Drawing.Point(8, 8);
            this.First.Margin = new System.Windows.Forms.Padding(0);
            this.First.Name = "First";
            this.First.Size = new System.Drawing.Size(55, 41);
            this.First.TabIndex = 452;
            this.First.Tag = ">>";
            this.First.Text = "<<";
            this.First.UseVisualStyleBackColor = false;
            this.First.Click += new System.EventHandler(this.First_Click);
            // 
            // Next
            // 
            this.Next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Next.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Next.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Next.ForeColor = System.Drawing.Color.White;
            this.Next.Location = new System.Drawing.Point(129, 8);
            this.Next.Margin = new System.Windows.Forms.Padding(0);
            this.Next.Name = "Next";
            this.Next.Size = new System.Drawing.Size(55, 41);
            this.Next.TabIndex = 454;
            this.Next.Tag = "جديد";
            this.Next.Text = ">";
            this.Next.UseVisualStyleBackColor = false;
            this.Next.Click += new System.EventHandler(this.Next_Click);
            // 
            // Prev
            // 
            this.Prev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Prev.ForeColor = System.Drawing.Color.White;
            this.Prev.Location = new System.Drawing.Point(68, 8);
            this.Prev.Margin = new System.Windows.Forms.Padding(0);
            this.Prev.Name = "Prev";
            this.Prev.Size = new System.Drawing.Size(55, 41);
            this.Prev.TabIndex = 453;
            this.Prev.Tag = ">";
            this.Prev.Text = "<";
            this.Prev.UseVisualStyleBackColor = false;
            this.Prev.Click += new System.EventHandler(this.Prev_Click);
            // 
            // Cref
            // 
            this.Cref.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cref.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cref.FormattingEnabled = true;
            this.Cref.Location = new System.Drawing.Point(470, 532);
            this.Cref.Name = "Cref";
            this.Cref.Size = new System.Drawing.Size(128, 21);
            this.Cref.TabIndex = 466;
            this.Cref.Visible = false;
            this.Cref.SelectedIndexChanged += new System.EventHandler(this.Cref_SelectedIndexChanged);
            // 
            // transfere
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cref);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "transfere";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "transfere";
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
