/*
 * A Windows Forms dialog for viewing and editing the quantity and expiry date of each item on one
 * document, where the document kind comes from Ctype and its reference number from Cref. Choosing
 * a kind fills Cref with that kind's references for the current Id, and choosing a reference calls
 * GetRec to load the grid. GetRec reads saved rows from the expiry table when any exist; otherwise
 * it reads the document's detail lines. Save_Click replaces all expiry rows for that document with
 * the valid grid rows. Each grid row keeps the item serial in its Tag, and the Store field is
 * shared between loading and saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    public class Expiry : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Panel panel4;
        private Label label14;
        public ComboBox Ctype;
        private Label label1;
        public ComboBox Cref;
        public Label Head;
        private Button Save;
        public String Id = "0";
        /// <summary>
        /// Set from the store column of each loaded row, so it holds the last row's value. It stays
        /// "0" if nothing has been loaded, and Save_Click writes it into every inserted row.
        /// </summary>
        public String Store = "0";
        public String OrdRef = "";
        private IContainer components = null;
        
        public Expiry(string id)
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            // The constructor's id is kept in Id and used as a filter in every query the form
            // builds.
            Id = id;
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Grid1.DoubleClick += new EventHandler(gridclick);
        }
        private void gridclick(Object sender, EventArgs e)
        {
            // Column 3 is read-only (see ShapGrid), so a date can only be entered through the
            // Calender dialog, which is given the grid.
            if (Grid1.CurrentCell.ColumnIndex == 3)
            {
                Calender X = new Calender(Grid1);
                X.ShowDialog();
            }
        }
        private void gride(Object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid1, e, gride)) return;
            // Typing an item code in column 0 looks the item up and puts its serial in the row
            // Tag. Save_Click skips rows without a Tag. The description is filled in and the
            // quantity defaults to "1".
            if (e.ColumnIndex == 0)
            {
                if (Grid1.CurrentCell.Value != null)
                {
                    Item X = Item.GetByRef(Grid1.CurrentCell.Value.ToString(), 0);
                    Grid1.CurrentRow.Tag = X.Serial;
                    Grid1.CurrentRow.Cells[1].Value = X.Descx;
                    Grid1.CurrentRow.Cells[2].Value = "1"; 
                }
            }
        }
      private void ShapGrid()
        {
            Ctype.Items.Add(Dictionary.GetProgLabel("pinv"));
            Ctype.Items.Add(Dictionary.GetProgLabel("pnote"));
            int col = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[col].Width = 90;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[col].Width = 290;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[col].Width = 60;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("expiry"));
            Grid1.Columns[col].Width = 90; Grid1.Columns[col].ReadOnly = true;
        }
        /// <summary>
        /// Uses invariant-culture parsing with sign, decimal point and thousands separators
        /// allowed. For example, "1,200.5" is true and "" is false. It guards the reference before
        /// it is placed into queries and the quantity before it is inserted.
        /// </summary>
        private static bool IsNumber(string value)
        {
            decimal number;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
        }
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            Cref.Items.Clear();Cref.Text = "";
            String typed = "pinv";
            if (Ctype.SelectedIndex == 1) typed = "pnote";
            List<List<string>> DT1 = DataAccess.ExecQuary("select ref from " + typed + " where id=" + Id + " order by ref desc", App.TransName); 
            // The loop starts at index 1, so the first row returned by ExecQuary is never added.
            for (int i = 1; i < DT1.Count; i++)
            {
                Cref.Items.Add(DT1[i][0]);
            }
        }
        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }
        public void GetRec()
        {
            // The kind is stored as SelectedIndex + 1, so the first entry gives "1" and the second
            // gives "2". Save_Click uses the same mapping.
            string typed = (Ctype.SelectedIndex + 1).ToString();
            Grid1.Rows.Clear();
            String Ctyped = "pinvd";
            if (Ctype.SelectedIndex == 1) Ctyped = "pnoted";
            if (!IsNumber(Cref.Text)) return;
            string RES = DataAccess.ExecVal("select count(*) from expiry where id=" + Id + " and ref=" + Cref.Text + " and typed=" + typed, App.TransName);
            // A count other than empty or "0" means expiry rows were already saved for this
            // document, and they are shown instead of the detail lines.
            if (RES != "" & RES != "0")
            {
                List<List<string>> DT = DataAccess.ExecQuary("select item,qty,edate,store from expiry where id=" + Id + " and ref=" + Cref.Text + " and typed=" + typed, App.TransName);
                for (int i = 1; i < DT.Count; i++)
                {
                    this.Store = DT[i][3];
                    // A saved row with no date on the first document kind takes its expiry from
                    // porderd for the same item and reference.
                    if(DT[i][2]=="" & Ctyped== "pinvd")
                     DT[i][2] = DataAccess.ExecVal("select expire from porderd where item=" + DT[i][0] + " and ref=" + Cref.Text, App.TransName);
                    int rr = Grid1.Rows.Add();
                    Grid1.Rows[rr].Tag = DT[i][0];
                    Item X = Item.GetBySerial(DT[i][0]);
                    Grid1.Rows[rr].Cells[0].Value = X.Ref;
                    Grid1.Rows[rr].Cells[1].Value = X.Descx;
                    Grid1.Rows[rr].Cells[2].Value = DT[i][1];
                    Grid1.Rows[rr].Cells[3].Value = App.AdjustDate(DT[i][2]);
                }
            }
            else
            {
                List<List<string>> DT = DataAccess.ExecQuary("select item,descx,qty,store from " + Ctyped + " where ref=" + Cref.Text + " and id=" + Id, App.TransName);
                for (int i = 1; i < DT.Count; i++)
                {
                    this.Store = DT[i][3];
                    int rr = Grid1.Rows.Add();
                    Grid1.Rows[rr].Tag = DT[i][0];
                    Grid1.Rows[rr].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + DT[i][0], App.DataName);
                    Grid1.Rows[rr].Cells[1].Value = DT[i][1];
                    Grid1.Rows[rr].Cells[2].Value = DT[i][2];
                    String vd = DataAccess.ExecVal("select edate from expiry where ref=" + Cref.Text + " and id=" + Id + " and item=" + DT[i][0] + " and typed=" + typed, App.TransName);
                    // Values of 10 characters or fewer are shown unchanged; only longer values go
                    // through AdjustDate.
                    if (vd.Length > 10) vd = App.AdjustDate(vd);
                    Grid1.Rows[rr].Cells[3].Value = vd;
                }
            }
        }
        private void Save_Click(object sender, EventArgs e)
        {
            if (Cref.Text != "" & Ctype.SelectedIndex != -1)
            {
                if (!IsNumber(Cref.Text)) return;
                this.Cursor = Cursors.WaitCursor;
                string typed = (Ctype.SelectedIndex+1).ToString();
                List<string> SQLData1 = new List<string>();
                // The delete runs first in the same batch, so rows skipped below (unparsable date,
                // non-numeric quantity or no Tag) are not kept after saving.
                SQLData1.Add("delete from expiry where ref=" + Cref.Text + " and id=" + Id + " and typed=" + typed);
                // Stopping at Count - 1 leaves out the grid's last row, which is the new-row
                // placeholder because adding rows is not turned off.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    DateTime D = new DateTime();
                    if (DateTime.TryParse(Convert.ToString(Grid1.Rows[i].Cells[3].Value), out D))
                    {
                        string qty = Convert.ToString(Grid1.Rows[i].Cells[2].Value);
                        if (!IsNumber(qty) || Grid1.Rows[i].Tag == null) continue;
                        string S = "insert into expiry(store,id,ref,typed,item,qty,edate) values(" + Store + "," + Id + "," + Cref.Text + "," + typed + "," + Grid1.Rows[i].Tag.ToString() + ",";
                        // The date is written back through App.DateFormat, whatever format it was
                        // parsed from.
                        S += qty + ",'" + D.ToString(App.DateFormat) + "')";
                        SQLData1.Add(S);
                    }
                }
                DataAccess.Exec(SQLData1, App.TransName);
                this.Cursor = Cursors.Default;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed when disposing is true; the base form then
            // disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.label14 = new Label();
            this.Ctype = new ComboBox();
            this.label1 = new Label();
            this.Cref = new ComboBox();
            this.Head = new Label();
            this.Save = new Button();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.Silver;
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(23, 19);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(582, 56);
            this.Cap.TabIndex = 0;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.ForeColor = Color.Maroon;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(613, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(34, 28);
            this.Cls.TabIndex = 595;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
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
            this.Grid1.Location = new Point(24, 123);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(581, 348);
            this.Grid1.TabIndex = 596;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(25, 124);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(581, 348);
            this.panel4.TabIndex = 597;
            // 
            // label14
            // 
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.MidnightBlue;
            this.label14.Location = new Point(24, 87);
            this.label14.Name = "label14";
            this.label14.Size = new Size(100, 16);
            this.label14.TabIndex = 598;
            this.label14.Tag = "كود";
            this.label14.Text = "type";
            // 
            // Ctype
            // 
            this.Ctype.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new Point(130, 84);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new Size(139, 24);
            this.Ctype.TabIndex = 644;
            this.Ctype.SelectedIndexChanged += new EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.MidnightBlue;
            this.label1.Location = new Point(360, 88);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 645;
            this.label1.Tag = "كود";
            this.label1.Text = "num";
            // 
            // Cref
            // 
            this.Cref.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Cref.FormattingEnabled = true;
            this.Cref.Location = new Point(465, 84);
            this.Cref.Name = "Cref";
            this.Cref.Size = new Size(139, 24);
            this.Cref.TabIndex = 646;
            this.Cref.SelectedIndexChanged += new EventHandler(this.Cref_SelectedIndexChanged);
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(11, 9);
            this.Head.Name = "Head";
            this.Head.Size = new Size(191, 38);
            this.Head.TabIndex = 287;
            this.Head.Tag = "بيانات الشركة";
            this.Head.Text = "expiry";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            this.Save.BackColor = Color.DimGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(492, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 388;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Expiry
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(650, 500);
            this.Controls.Add(this.Cref);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Expiry";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Expiry";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
