/*
 * Keeps records of the teckers table on a borderless form: a sorted list shows each record's
 * serial and descx, and picking one loads its phone, descx, email and zip into the text boxes. It
 * also fills the grid with that phone's rows from the tecket table in App.TransName, newest edate
 * first. Save runs CheckData, then inserts or updates, and reloads the list. The Serial label is
 * the shared state: empty means the form holds a new record, and any other value is the key that
 * updates and duplicate checks compare against.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using QuaneNix;
using System.Collections.Generic;

namespace Simple12
{
    public class teckers : Form
    {
        private LinkLabel Cls;
        private Panel Cap;
        private Button Search;
        private Button Delete;
        private Button Save;
        private Button New;
        private Label Head;
        private Panel panel6;
        private TextBox Pass;
        private Label label7;
        private TextBox Email;
        private Label label5;
        /// <summary>
        /// A sorted ComboBox in Simple style, used as an always-open list; each entry is an Item
        /// whose Serial the selection handler reads.
        /// </summary>
        private ComboBox listBox1;
        /// <summary>
        /// Holds the serial of the loaded record; empty means the next save inserts.
        /// </summary>
        private Label Serial;
        private TextBox Descx;
        private Label label2;
        private Label label4;
        /// <summary>
        /// Edits the phone column; the Pass box edits the zip column.
        /// </summary>
        private TextBox Ref;
        private DataGridView Grid1;
        private Panel panel4;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.Cls = new LinkLabel();
            this.Cap = new Panel();
            this.Search = new Button();
            this.Delete = new Button();
            this.Save = new Button();
            this.New = new Button();
            this.Head = new Label();
            this.panel6 = new Panel();
            this.Pass = new TextBox();
            this.label7 = new Label();
            this.Email = new TextBox();
            this.label5 = new Label();
            this.listBox1 = new ComboBox();
            this.Serial = new Label();
            this.Descx = new TextBox();
            this.label2 = new Label();
            this.label4 = new Label();
            this.Ref = new TextBox();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // Cls
            this.Cls.BackColor = Color.Transparent;
            this.Cls.ForeColor = Color.Maroon;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(954, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(36, 29);
            this.Cls.TabIndex = 423;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // Cap
            this.Cap.BackColor = Color.MidnightBlue;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new Point(27, 28);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(926, 57);
            this.Cap.TabIndex = 422;
            // Search
            this.Search.BackColor = Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(748, 5);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 612;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            // Delete
            this.Delete.BackColor = Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(835, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 611;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            // Save
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(661, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 609;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // New
            this.New.BackColor = Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(574, 5);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 610;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // Head
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 452;
            this.Head.Tag = "font";
            this.Head.Text = "teckers";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // panel6
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            // Pass
            this.Pass.Location = new Point(162, 217);
            this.Pass.Name = "Pass";
            this.Pass.Size = new Size(302, 20);
            this.Pass.TabIndex = 708;
            // label7
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(38, 220);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 709;
            this.label7.Tag = "الإسم";
            this.label7.Text = "pass";
            // Email
            this.Email.Location = new Point(162, 187);
            this.Email.Name = "Email";
            this.Email.Size = new Size(302, 20);
            this.Email.TabIndex = 706;
            // label5
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(38, 190);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 707;
            this.label5.Tag = "الإسم";
            this.label5.Text = "mail";
            // listBox1
            this.listBox1.DropDownStyle = ComboBoxStyle.Simple;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(607, 106);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(342, 411);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 705;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // Serial
            this.Serial.ForeColor = Color.Navy;
            this.Serial.Location = new Point(349, 116);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(115, 16);
            this.Serial.TabIndex = 704;
            this.Serial.Tag = "";
            // Descx
            this.Descx.Location = new Point(162, 158);
            this.Descx.Name = "Descx";
            this.Descx.Size = new Size(302, 20);
            this.Descx.TabIndex = 700;
            // label2
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(38, 161);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 702;
            this.label2.Tag = "الإسم";
            this.label2.Text = "name";
            // label4
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(38, 135);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 701;
            this.label4.Tag = "الكود";
            this.label4.Text = "phone";
            // Ref
            this.Ref.Location = new Point(162, 132);
            this.Ref.Name = "Ref";
            this.Ref.Size = new Size(157, 20);
            this.Ref.TabIndex = 703;
            // Grid1
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(27, 255);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(537, 251);
            this.Grid1.TabIndex = 710;
            // panel4
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(28, 256);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(537, 251);
            this.panel4.TabIndex = 711;
            // teckers
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Pass);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Email);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Ref);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "teckers";
            this.Text = "teckers";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public teckers()
        {
            InitializeComponent();
            App.Rtl(this);
            loadAll();
            // The four columns are filled by getrec in this order: tecket serial, adjusted edate,
            // memo and status text.
            int I = Grid1.Columns.Add("", Dictionary.GetProgLabel("num"));
            Grid1.Columns[I].Width = 60;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[I].Width = 90;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[I].Width = 300;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabel("status"));
            Grid1.Columns[I].Width = 80;
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, and turns null
        /// into an empty string; for example, O'Neil becomes O''Neil.
        /// </summary>
        private static string Sql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void loadAll()
        {
            listBox1.Items.Clear();
            List<List<string>> Rec = DataAccess.ExecQuary("select serial,descx from teckers", App.DataName);
            // Row 0 of an ExecQuary result is never read as data here or in getrec; records start
            // at index 1.
            for (int I = 1; I < Rec.Count; I++)
                listBox1.Items.Add(new Item(Rec[I][0], Rec[I][0], Rec[I][1]));
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Clear()
        {
            // Clearing Serial turns the next Save into an insert.
            Serial.Text = "";
            Ref.Text = "";
            Descx.Text = "";
            Email.Text = "";
            Pass.Text = "";
            Grid1.Rows.Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                // The insert is the default; it is swapped for an update keyed on Serial when a
                // record is loaded.
                String Exe = "insert into teckers(phone,descx,email,zip) values('" + Sql(Ref.Text) + "','" + Sql(Descx.Text) + "','" + Sql(Email.Text) + "','" + Sql(Pass.Text) + "')";
                if (Serial.Text != "")
                    Exe = "update teckers set phone='" + Sql(Ref.Text) + "',descx='" + Sql(Descx.Text) + "',email='" + Sql(Email.Text) + "',zip='" + Sql(Pass.Text) + "' where serial=" + Sql(Serial.Text);
                DataAccess.Exec(Exe, App.DataName);
                // After an insert Serial is still empty, so the largest serial in the table is
                // stored there, and later saves of this form update instead of inserting again.
                if (Serial.Text == "")
                    this.Serial.Text = DataAccess.ExecVal("select max(serial) from teckers", App.DataName);
                // Reloads the list so a new or renamed record shows up.
                loadAll();
            }
            else
                MessageBox.Show("Complete Data");
        }

        private bool CheckData()
        {
            bool Ret = true;
            // Phone and name are both required; this check returns at once, while the later checks
            // only clear Ret, so one save can show several messages.
            if (this.Ref.Text == "" || this.Descx.Text == "")
            {
                MessageBox.Show("Complete Data");
                return false;
            }

            String Ser;
            // For a new record, any existing row with the same descx counts as a duplicate name.
            if (this.Serial.Text == "")
            {
                if (this.Descx.Text != "")
                {
                    Ser = DataAccess.ExecVal("select serial from teckers where descx='" + Sql(Descx.Text) + "'", App.DataName);
                    if (Ser != "")
                    {
                        String Mess = "Name Alrady Exist";
                        if (App.Lang == 0)
                            Mess = "الإسم موجود من قبل";
                        MessageBox.Show(Mess);
                        Ret = false;
                    }
                }
            }
            else
            {
                if (this.Descx.Text == "")
                {
                    String Mess = "Name Should Be Defined";
                    if (App.Lang == 0)
                        Mess = "يجب تحديد الوصف";
                    MessageBox.Show(Mess);
                    Ret = false;
                }
                else
                {
                    if (this.Serial.Text == "")
                    {
                        Ser = DataAccess.ExecVal("select serial from teckers where descx='" + Sql(Descx.Text) + "'", App.DataName);
                        if (Ser != "")
                        {
                            String Mess = "Name Alrady Exist";
                            if (App.Lang == 0)
                                Mess = "الإسم موجود من قبل";
                            MessageBox.Show(Mess);
                            Ret = false;
                        }
                    }
                }
            }

            // With Serial empty, any serial found for this descx differs from it, so every match
            // is reported as a duplicate name.
            if (this.Ref.Text != "" & this.Serial.Text == "")
            {
                Ser = DataAccess.ExecVal("select serial from teckers where descx='" + Sql(Descx.Text) + "'", App.DataName);
                if (Ser != this.Serial.Text)
                {
                    String Mess = "Name Alrady Exist";
                    if (App.Lang == 0)
                        Mess = "الإسم موجود من قبل";
                    MessageBox.Show(Mess);
                    Ret = false;
                }
            }


            // Phone must be unique for a new record: a found serial differs from the empty Serial.
            if (this.Ref.Text != "" & this.Serial.Text == "")
            {
                Ser = DataAccess.ExecVal("select serial from teckers where phone='" + Sql(Ref.Text) + "'", App.DataName);
                if (Ser != this.Serial.Text & Ser != "")
                {
                    String Mess = "Reference Alrady Exist";
                    if (App.Lang == 0)
                        Mess = "الكود موجود من قبل";
                    MessageBox.Show(Mess);
                    Ret = false;
                }
            }

            // When editing, the phone and the name must each be unused or belong to this same
            // serial. For example, with Serial "5", a phone lookup returning "7" shows the
            // reference message and fails the check, while a return of "5" passes.
            if (this.Ref.Text != "" & this.Serial.Text != "")
            {
                Ser = DataAccess.ExecVal("select serial from teckers where phone='" + Sql(Ref.Text) + "'", App.DataName);
                if (Ser != this.Serial.Text & Ser != "")
                {
                    String Mess = "Reference Alrady Exist";
                    if (App.Lang == 0)
                        Mess = "الكود موجود من قبل";
                    MessageBox.Show(Mess);
                    Ret = false;
                }
                Ser = DataAccess.ExecVal("select serial from teckers where descx='" + Sql(Descx.Text) + "'", App.DataName);
                if (Ser != "")
                    if (this.Serial.Text != Ser)
                    {
                        String Mess = "Name Alrady Exist";
                        if (App.Lang == 0)
                            Mess = "الإسم موجود من قبل";
                        MessageBox.Show(Mess);
                        Ret = false;
                    }
            }

            return Ret;
        }

        private void getrec(String serial)
        {
            Clear();
            // A result with more than one row means the record exists; otherwise the form stays
            // cleared by the call above.
            List<List<String>> Rec = DataAccess.ExecQuary("select phone,descx,email,zip from teckers where serial=" + serial, App.DataName);
            if (Rec.Count > 1)
            {
                this.Serial.Text = serial;
                this.Ref.Text = Rec[1][0];
                this.Descx.Text = Rec[1][1];
                this.Email.Text = Rec[1][2];
                this.Pass.Text = Rec[1][3];
                // Tickets are matched by the phone just loaded into Ref, not by serial, and are
                // read from App.TransName rather than App.DataName.
                Rec = DataAccess.ExecQuary("select serial,edate,memo,flag from tecket where phone='" + Sql(Ref.Text) + "' order by edate desc", App.TransName);
                for (int L = 1; L < Rec.Count; L++)
                {
                    int I = Grid1.Rows.Add();
                    this.Grid1.Rows[I].Cells[0].Value = Rec[L][0];
                    this.Grid1.Rows[I].Cells[1].Value = App.AdjustDate(Rec[L][1]);
                    this.Grid1.Rows[I].Cells[2].Value = Rec[L][2];
                    String Stuts = "متبقي";
                    // A flag of "1" selects the second status text; any other value keeps the
                    // first.
                    if (Rec[L][3] == "1")
                        Stuts = "منتهيي";
                    this.Grid1.Rows[I].Cells[3].Value = Stuts;
                }
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check skips the event when nothing is selected.
            if (listBox1.SelectedItem != null)
            {
                Item selectedItems = (Item)listBox1.SelectedItem;
                this.getrec(selectedItems.Serial);
            }
        }
    }
}
