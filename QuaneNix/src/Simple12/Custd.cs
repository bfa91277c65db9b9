/*
 * Provides a borderless dialog that loads or creates a customer record by the code typed in Pcode
 * (labelled phone) and lists that record's addresses in a one-column grid. Each edit of Pcode
 * reloads the form through GetCust, which resolves the text with Item.GetByRef, keeps the record
 * serial in Pcode.Tag and fills the grid from custb. Save_Click inserts a new enterprise record
 * when Tag is null and CheckData passes, then updates the name and code and saves the non-blank
 * grid addresses. Process hands the result to the caller through App.Choices as one Item, with the
 * selected address in Code, and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class Custd : System.Windows.Forms.Form
    {
        private Panel Cap;
        private Label label1;
        private TextBox Pdescription;
        private Label label19;
        /// <summary>
        /// Pcode.Tag holds the serial of the loaded record, or null when nothing matched; Process
        /// and Save_Click branch on it.
        /// </summary>
        public TextBox Pcode;
        private Button Search;
        private Button Save;
        public Label Head;
        private LinkLabel Cls;
        private Label label2;
        private Button button4;
        private DataGridView Grid1;
        private Panel panel4;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The address column is added here rather than in the designer. App.Choices is reset so
        /// that a caller reading it after the dialog closes sees only a choice made in this form.
        /// Pressing Enter in Pcode and double-clicking the grid both lead to Process.
        /// </summary>
        public Custd()
        {
            InitializeComponent();
            App.Rtl(this);
            int X =Grid1.Columns.Add("", Dictionary.GetProgLabell("address"));
            Grid1.Columns[X].Width =300;
            App.Choices = new List<Item>();
            Grid1.DoubleClick += new System.EventHandler(gridclick);
            Pcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Code);
        }
        private void Code(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                Process();
            }
        }
        private void GetCust()
        {
            // Clears the previous result first, so a code that matches nothing leaves Tag null.
            // The grid itself is cleared only when Pcode is non-empty.
            Pdescription.Text = "";
            Pcode.Tag = null;
            label2.Text = "";
            if (Pcode.Text != "")
            {
                Grid1.Rows.Clear();
                Item I = Item.GetByRef(Pcode.Text,0);
                // A lookup that returns an empty Descx counts as no match.
                if (I.Descx != "")
                {
                    Pdescription.Text = I.Descx;
                    Pcode.Tag = I.Serial;
                    label2.Text = I.Serial;
                    List<List<String>> List = DataAccess.ExecQuary("select address from custb where serial=" + Pcode.Tag.ToString(),App.DataName);
                    // Starts at 1 to skip the header row that ExecQuary places first.
                    for (int i=1;i<List.Count;i++)
                    {
                        int j = Grid1.Rows.Add();
                        Grid1.Rows[j].Cells[0].Value = List[i][0];
                    }
                    
                }
            }
        }
        private void gridclick(object sender, EventArgs e)
        {
            Process();
        }
        private void Process()
        {
            App.Choices = new List<Item>();
            if (Pcode.Tag != null)
            {
                Item I = new Item(Pcode.Tag.ToString(), Pcode.Text, Pdescription.Text);
                // With no current row or an empty cell, the Item keeps the Code its constructor
                // gave it.
                if (Grid1.CurrentRow != null)
                {
                    if (Grid1.CurrentRow.Cells[0].Value != null)
                    {
                        I.Code = Grid1.CurrentRow.Cells[0].Value.ToString();
                    }
                }
                App.Choices.Add(I);
                Close();
            }
            else
            {
                keytype  KK = new keytype (Grid1);
            }

        }

        /// <summary>
        /// A new record is created only when Tag is null and CheckData passes. SaveNew's returned
        /// serial goes into Tag, so the update and address save below run for both new and existing
        /// records.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Pcode.Tag == null)
            {
                if (CheckData())
                {
                    String X = Item.SaveNew(DataItem.GetTypeCode("5"),Pdescription.Text,"5", Pcode.Text, "enterprise",App.DataName);
                    Pcode.Tag = X;
                }
            }
            if (Pcode.Tag != null)
            {
                DataAccess.Exec("update enterprise set ref='" + Pcode.Text.Replace("'", "''") + "',descx='" +
                    Pdescription.Text.Replace("'", "''") + "' where serial=" + Pcode.Tag.ToString(),App.DataName);
                List<String> L = new List<string>();
                // Count - 1 leaves out the grid's trailing new-row placeholder, and blank cells
                // are skipped.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    if (Grid1.Rows[i].Cells[0].Value != null)
                    {
                        if (Grid1.Rows[i].Cells[0].Value.ToString() != "")
                        {
                            L.Add(Grid1.Rows[i].Cells[0].Value.ToString());
                        }
                    }
                }
                Item.SaveAddress(Pcode.Tag.ToString(), L);
            }
            this.Cursor = Cursors.Default;
            // A count of 2 means one address row plus the placeholder, so that address is picked
            // automatically.
            if (Grid1.Rows.Count == 2) Process();
        }
        /// <summary>
        /// All three checks always run, and each failure shows its own message; the result is false
        /// if any check fails. Messages are Arabic unless App.Lang is 1.
        /// </summary>
        private bool CheckData()
        {
            String S = "";
            bool OK = true;

            if (Pcode.Text == "" || Pdescription.Text =="")
            {
                S = "يجب إدخال التليفون والإسم والعنوان";
                if (App.Lang == 1) S = "Phone,Name and Address Should Be Deifned";
                MessageBox.Show(S);
                OK= false;
            }
            String Y;
             Y= DataAccess.ExecVal("select serial from enterprise where ref='" + Pcode.Text.Replace("'", "''") + "'",App.DataName);
            if (Y != "")
            {
                S = "هذا التليفون موجود من قبل" ;
                if (App.Lang == 1) S = "Phone Already Exists";
                    MessageBox.Show(S);
                OK = false;
            }
            Y = DataAccess.ExecVal("select serial from enterprise where descx='" + Pdescription.Text.Replace("'", "''") + "'",App.DataName);
            if (Y != "")
            {
                S = "هذا الإسم موجود من قبل";
                if (App.Lang == 1) S = "Name Already Exists";
                MessageBox.Show(S);
                OK = false;
            }
            return OK;

        }

        /// <summary>
        /// Reads the first entry of App.Choices after the dialog closes. Assigning Pcode.Text fires
        /// Pcode_TextChanged, which loads the record.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            SearchObj s = new SearchObj(5);
            s.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            GetCust();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            keytype K = new keytype(Pdescription);
            K.ShowDialog();


        }

        private void button1_Click(object sender, EventArgs e)
        {
            numbers K = new numbers(Pcode);
            K.ShowDialog();


        }

        /// <summary>
        /// Only input that parses as a long is used. Setting Pcode.Text already triggers GetCust
        /// through TextChanged, and GetCust is then called once more directly.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            TextBox Tb = new TextBox();
            numbers K = new numbers(Tb);
            K.ShowDialog();
            long serial;
            if (Tb.Text != "" && long.TryParse(Tb.Text, out serial))
            {
                Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + serial.ToString(),App.DataName);
                GetCust();
            }
            
        }
        /// <summary>
        /// Disposes the designer component container before the base form is disposed.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.button4 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Search = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(25, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(514, 55);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(7, 5);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(177, 40);
            this.Head.TabIndex = 622;
            this.Head.Tag = "بيانات عميل";
            this.Head.Text = "client";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(542, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(42, 33);
            this.Cls.TabIndex = 621;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.DimGray;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(25, 351);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(124, 46);
            this.button4.TabIndex = 677;
            this.button4.Tag = "بحث بالمسلسل";
            this.button4.Text = "Search By Serial";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(279, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 24);
            this.label2.TabIndex = 676;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.DimGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(456, 84);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 674;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(456, 351);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 673;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(32, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 669;
            this.label1.Tag = "الإسم";
            this.label1.Text = "name";
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new System.Drawing.Point(138, 111);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(255, 22);
            this.Pdescription.TabIndex = 588;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(32, 86);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 16);
            this.label19.TabIndex = 586;
            this.label19.Tag = "كود";
            this.label19.Text = "phone";
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new System.Drawing.Point(138, 84);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(130, 22);
            this.Pcode.TabIndex = 0;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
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
            this.Grid1.Location = new System.Drawing.Point(25, 139);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(514, 205);
            this.Grid1.TabIndex = 678;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(26, 140);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(514, 205);
            this.panel4.TabIndex = 679;
            // 
            // Custd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 419);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.Pcode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Custd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Custd";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
