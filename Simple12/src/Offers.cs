/*
 * Lets the user edit one offer: a header with reference, date, class and comment, and a grid of
 * item lines showing code, description, list price and offer price. Rows are filled either by
 * typing a code, which is looked up in gridedit, or by picking items in a search dialog. Either
 * way, the item serial is stored in the row Tag. Save turns every tagged row into an OfrDets line
 * on an Offer object, and GetRec does the reverse for a stored offer. The Id field is shared by
 * loading, saving, searching and deleting, so it must be set before any of them runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;


namespace Simple12
{
    public class Offers : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        public TextBox Reference;
        private DateTimePicker Date;
        private Label label3;
        private Label label7;
        private Label label1;
        private TextBox Comment;
        public DataGridView Grid1;
        private Panel panel4;
        private Button Save;
        private Button NewTrams;
        private Button Delete;
        private Button Search;
        private Label label14;
        private ComboBox Cclass;

        private IContainer components = null;
        /// <summary>
        /// Passed as Offer.Id on save, to GetTrans when loading, to the Search dialog and to
        /// DeleteOffer. It stays "0" unless the code that opens the form changes it.
        /// </summary>
        public string Id = "0";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel4 has the same size as Grid1 but is offset by one pixel right and down. Grid1 is
        /// added to Controls first, so it sits on top and the panel shows only as a one-pixel blue
        /// edge on the right and bottom. The row template's black fore colour overrides the white
        /// default cell style, so row text appears black.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Reference = new TextBox();
            this.Date = new DateTimePicker();
            this.label3 = new Label();
            this.label7 = new Label();
            this.label1 = new Label();
            this.Comment = new TextBox();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.Save = new Button();
            this.NewTrams = new Button();
            this.Delete = new Button();
            this.Search = new Button();
            this.label14 = new Label();
            this.Cclass = new ComboBox();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.NewTrams);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(25, 21);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 56);
            this.Cap.TabIndex = 593;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "poffers";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(960, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 594;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Reference
            // 
            this.Reference.Location = new Point(136, 91);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(99, 20);
            this.Reference.TabIndex = 598;
            // 
            // Date
            // 
            this.Date.Format = DateTimePickerFormat.Short;
            this.Date.Location = new Point(833, 89);
            this.Date.Name = "Date";
            this.Date.RightToLeftLayout = true;
            this.Date.Size = new Size(122, 20);
            this.Date.TabIndex = 597;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(727, 91);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 17);
            this.label3.TabIndex = 596;
            this.label3.Tag = "بتاريخ";
            this.label3.Text = "entry";
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(31, 124);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 17);
            this.label7.TabIndex = 599;
            this.label7.Tag = "ملاحظات";
            this.label7.Text = "comments";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(31, 93);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 17);
            this.label1.TabIndex = 595;
            this.label1.Tag = "رقم";
            this.label1.Text = "num";
            // 
            // Comment
            // 
            this.Comment.Location = new Point(136, 122);
            this.Comment.Name = "Comment";
            this.Comment.Size = new Size(818, 20);
            this.Comment.TabIndex = 600;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(25, 152);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(932, 406);
            this.Grid1.TabIndex = 670;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(26, 153);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(932, 406);
            this.panel4.TabIndex = 671;
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(667, 4);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 467;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // NewTrams
            // 
            this.NewTrams.BackColor = Color.FromArgb(3, 94, 162);
            this.NewTrams.BackgroundImageLayout = ImageLayout.Stretch;
            this.NewTrams.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.NewTrams.FlatAppearance.BorderSize = 0;
            this.NewTrams.FlatStyle = FlatStyle.Flat;
            this.NewTrams.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.NewTrams.ForeColor = Color.White;
            this.NewTrams.Location = new Point(580, 4);
            this.NewTrams.Name = "NewTrams";
            this.NewTrams.Size = new Size(83, 46);
            this.NewTrams.TabIndex = 468;
            this.NewTrams.Tag = "جديد";
            this.NewTrams.Text = "new";
            this.NewTrams.UseVisualStyleBackColor = false;
            this.NewTrams.Click += new EventHandler(this.NewTrams_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(842, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 469;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Search
            // 
            this.Search.BackColor = Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(755, 4);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 470;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // label14
            // 
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.Navy;
            this.label14.Location = new Point(245, 92);
            this.label14.Name = "label14";
            this.label14.Size = new Size(100, 17);
            this.label14.TabIndex = 673;
            this.label14.Tag = "العملة";
            this.label14.Text = "manufacture";
            // 
            // Cclass
            // 
            this.Cclass.BackColor = Color.White;
            this.Cclass.FlatStyle = FlatStyle.Flat;
            this.Cclass.FormattingEnabled = true;
            this.Cclass.Location = new Point(351, 90);
            this.Cclass.Name = "Cclass";
            this.Cclass.Size = new Size(348, 21);
            this.Cclass.TabIndex = 672;
            // 
            // Offers
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Cclass);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Date);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Offers";
            this.Text = "Offers";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Offers()
        {
            InitializeComponent();
            App.Rtl(this);
            // Columns are added in a fixed order. Code, description, price and offer become
            // indexes 0 to 3, and every handler below relies on those indexes.
            int x = Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid1.Columns[x].Width = 100;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[x].Width = 300;
            Grid1.Columns[x].ReadOnly = true;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid1.Columns[x].Width = 100;
            Grid1.Columns[x].ReadOnly = true;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("offer"));
            Grid1.Columns[x].Width = 100;

            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gridedit);
            Grid1.DoubleClick += new EventHandler(gridclick);
            // Cclass entries are DataItem objects. GetRec and Save both match them by Serial,
            // which becomes the offer's Payee.
            Item.FillClasses(Cclass, "2");
        }

        /// <summary>
        /// Fires when a cell edit ends. Only the code column starts a lookup. Description and list
        /// price are read-only, so they change only through this lookup, gridclick or GetRec.
        /// </summary>
        private void gridedit(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid1, e, gridedit)) return;
            if (e.ColumnIndex == 0)
            {
                // A cleared code cell leaves the row's earlier lookup in place.
                if (Grid1.CurrentCell.Value != null)
                {
                    string sref = Grid1.CurrentCell.Value.ToString();
                    Item itm = Item.GetByRef(sref, 1);
                    // The row Tag holds the item serial. Save keeps only tagged rows.
                    Grid1.CurrentRow.Tag = itm.Serial;
                    Grid1.CurrentRow.Cells[1].Value = itm.Descx;
                    Grid1.CurrentRow.Cells[2].Value = itm.Price;
                }
            }
        }

        /// <summary>
        /// Only a double-click on the description column opens the item picker. App.Choices is read
        /// after the modal dialog closes, so the picked items are there when the loop runs. List
        /// price comes from Item.GetPrice with price kind 1, the same as in GetRec.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                SearchObj sitems = new SearchObj(2);
                sitems.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    // Each chosen item is appended as a new row. Existing rows are not checked for
                    // duplicates.
                    int x = Grid1.Rows.Add();
                    Grid1.Rows[x].Tag = App.Choices[i].Serial;
                    Grid1.Rows[x].Cells[0].Value = App.Choices[i].Ref;
                    Grid1.Rows[x].Cells[1].Value = App.Choices[i].Descx;
                    Grid1.Rows[x].Cells[2].Value = Item.GetPrice(App.Choices[i], 1);
                }
            }
        }

        private void NewTrams_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Date goes to the current time rather than being left as it was. Both the class index and
        /// its text are reset so no typed class text remains.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Date.Value = DateTime.Now;
            Cclass.SelectedIndex = -1;
            Cclass.Text = "";
            Comment.Text = "";
            Grid1.Rows.Clear();
        }

        /// <summary>
        /// rf is the offer reference. It is read together with the form's Id through
        /// Offer.GetTrans.
        /// </summary>
        public void GetRec(string rf)
        {
            // Clear runs first so loaded lines replace the grid rather than append to it.
            Clear();
            Offer po = new Offer(1, App.TransName);
            po.GetTrans(rf, Id);
            Reference.Text = po.Ref;
            // DateTime.Parse uses the current culture and throws if the stored date does not
            // parse.
            Date.Value = DateTime.Parse(po.Date);
            // If no class matches po.Payee, the combo stays empty after Clear.
            for (int j = 0; j < Cclass.Items.Count; j++)
            {
                DataItem item = (DataItem)Cclass.Items[j];
                if (item.Serial == po.Payee)
                {
                    Cclass.SelectedIndex = j;
                    break;
                }
            }
            Comment.Text = po.Comment;
            for (int i = 0; i < po.Items.Count; i++)
            {
                int x = Grid1.Rows.Add();
                Grid1.Rows[x].Tag = po.Items[i].Item;
                Item itm = Item.GetBySerial(po.Items[i].Item);
                Grid1.Rows[x].Cells[0].Value = itm.Ref;
                Grid1.Rows[x].Cells[1].Value = itm.Descx;
                // List price is looked up again from the item now, not taken from the stored
                // offer. Only the offer price column shows the saved value.
                Grid1.Rows[x].Cells[2].Value = Item.GetPrice(itm, 1);
                Grid1.Rows[x].Cells[3].Value = po.Items[i].Price;
            }
        }

        /// <summary>
        /// Builds a new Offer from the form and grid rather than changing a loaded one. Id decides
        /// which offer record the save applies to.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Offer po = new Offer(1, App.TransName);
            po.Id = Id;
            po.Ref = Reference.Text;
            po.Date = Date.Value.ToString(App.DateFormat);
            // "0" is saved as the payee when no class is selected.
            string payee = "0";
            if (Cclass.SelectedItem != null)
            {
                DataItem d = (DataItem)Cclass.SelectedItem;
                payee = d.Serial;
            }
            po.Payee = payee;
            po.Comment = Comment.Text;
            // The last row is skipped because it is the grid's empty new-row placeholder. Rows
            // without a Tag are also skipped, since they never resolved to an item.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Tag != null)
                {
                    // An empty offer price is written back into the grid as "0", so the saved
                    // value and the one shown agree.
                    if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "0";
                    OfrDets itm = new OfrDets();
                    itm.Item = Grid1.Rows[i].Tag.ToString();
                    // Quantity is fixed at one, so Total is always the same as Price.
                    itm.Qty = "1";
                    itm.Price = Grid1.Rows[i].Cells[3].Value.ToString();
                    itm.Total = Grid1.Rows[i].Cells[3].Value.ToString();
                    po.Items.Add(itm);
                }
            }
            po.Save("","");
            // The reference is read back from po after Save, so any reference Save assigns is
            // shown on the form.
            Reference.Text = po.Ref;
        }

        /// <summary>
        /// Deletion needs a non-empty reference and a true result from Wind.Assert. The form is
        /// cleared only after DeleteOffer has been called.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                Business.DeleteOffer(Reference.Text, Id, 1, 0);
                Clear();
            }
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // This TextBox is never placed on the form. It only carries the chosen reference back
            // out of the Search dialog.
            System.Windows.Forms.TextBox sett = new System.Windows.Forms.TextBox();
            Search search = new Search(991, Id, sett);
            search.ShowDialog();
            // Empty text means no offer was chosen, so nothing is loaded.
            if (sett.Text != "") GetRec(sett.Text);

        }

    }
}
