/*
 * Shows a borderless picker that loads reference and description rows from the given table and
 * database into a combo list, lets the user narrow that list by typing, and moves chosen rows into
 * a second list. Keys typed into the combo box drive it: space adds the highlighted row, Enter
 * searches by description, and Escape searches by reference prefix or closes. App.Choices is
 * emptied on load and on each key press, and only Proceed fills it, just before closing, so a
 * caller reads it after the form is gone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using QuaneNix;
namespace Simple12
{
    public class dbro : Form
    {
        private ListBox listBox1;
        private ComboBox comboBox1;
        private Label label2;
        private Label label3;
        private Panel Cap;
        private LinkLabel Cls;
        private Button Go;
        private Label Head;
        public string Table;
        public string DbName;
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
            listBox1 = new System.Windows.Forms.ListBox();
            comboBox1 = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            Cap = new System.Windows.Forms.Panel();
            Head = new System.Windows.Forms.Label();
            Cls = new System.Windows.Forms.LinkLabel();
            Go = new System.Windows.Forms.Button();
            Cap.SuspendLayout();
            SuspendLayout();
            // 
            // listBox1
            // 
            listBox1.FormattingEnabled = true;
            listBox1.Location = new System.Drawing.Point(27, 286);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(452, 108);
            listBox1.TabIndex = 289;
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new System.Drawing.Point(27, 98);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(452, 163);
            comboBox1.TabIndex = 288;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.Maroon;
            label2.Location = new System.Drawing.Point(24, 260);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(377, 20);
            label2.TabIndex = 365;
            label2.Tag = "أكبس المسطرة للإختيار ثم مفتاح الإدخال";
            label2.Text = "Press Space Bar To Choose Then Enter To Close";
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.Maroon;
            label3.Location = new System.Drawing.Point(32, 75);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(377, 20);
            label3.TabIndex = 366;
            label3.Tag = "أكتب كلمة للبحث ثم أكبس زر الإدخال";
            label3.Text = "Type A Search Word Then Enter To Search";
            // 
            // Cap
            // 
            Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(27, 25);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(452, 45);
            Cap.TabIndex = 384;
            // 
            // Head
            // 
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, 0);
            Head.ForeColor = System.Drawing.Color.PowderBlue;
            Head.Location = new System.Drawing.Point(3, 0);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(240, 42);
            Head.TabIndex = 450;
            Head.Tag = "font";
            Head.Text = "subjectdata";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.Maroon;
            Cls.Location = new System.Drawing.Point(482, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(30, 28);
            Cls.TabIndex = 360;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Go
            // 
            Go.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Go.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Go.ForeColor = System.Drawing.Color.White;
            Go.Location = new System.Drawing.Point(396, 397);
            Go.Name = "Go";
            Go.Size = new System.Drawing.Size(83, 46);
            Go.TabIndex = 410;
            Go.Tag = "موافق";
            Go.Text = "Go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += new EventHandler(Go_Click);
            //
            // dbro
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(513, 465);
            Controls.Add(label3);
            Controls.Add(Cls);
            Controls.Add(Go);
            Controls.Add(label2);
            Controls.Add(listBox1);
            Controls.Add(comboBox1);
            Controls.Add(Cap);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "dbro";
            Tag = "إستعراض بيانات";
            Text = "Data Browsing";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Column names used only by the Escape reference-prefix search; the three-argument
        /// constructor with type 1 switches them to "ref" and "descx".
        /// </summary>
        public string Ref = "Reference", Descx = "Description";

        public dbro(string table, string dbname,int type)
        {
            if (type == 1)
            {
                Ref = "ref";
                Descx = "descx";
            }
            Table = table;
            DbName = dbname;
            init();
        }
        public dbro(string table, string dbname)
        {
            Table = table;
            DbName = dbname;
            init();
        }
        /// <summary>
        /// Each constructor must set Table and DbName before calling this, since the initial query
        /// reads them.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            App.Rtl(this);
            Tag = null;
            comboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(keypress);
            comboBox1.Click += new System.EventHandler(combx);
            listBox1.Click += new System.EventHandler(listx);
            App.Choices = new List<Item>();
            List<List<string>> ndat = DataAccess.ExecQuary("select reference,description from " + Table, DbName);
            // The loop starts at 1, so the first returned row never becomes an item.
            for (int i = 1; i < ndat.Count; i++)
            {
                Item m = new Item();
                m.Ref = ndat[i][0];
                m.Descx = ndat[i][1];
                comboBox1.Items.Add(m);
            }
        }
        /// <summary>
        /// Clicking a chosen row removes it; the index check ignores clicks made when nothing is
        /// selected.
        /// </summary>
        private void listx(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
                listBox1.Items.RemoveAt(listBox1.SelectedIndex);
        }
        private void combx(object sender, EventArgs e)
        {
            Add();
        }
        /// <summary>
        /// The add is skipped when any chosen entry already shows the same text as the combo box,
        /// so one row is not listed twice.
        /// </summary>
        void Add()
        {
            if (comboBox1.SelectedItem != null)
            {
                int c = 0;
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    if (listBox1.Items[i].ToString() == comboBox1.Text) { c = 1; break; }
                }
                if (c == 0)
                {
                    Item m = (Item)comboBox1.SelectedItem;
                    listBox1.Items.Add(m);
                }
            }
        }
        private void keypress(object sender, KeyPressEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            App.Choices = new List<Item>();
            if (e.KeyChar == ' ')
            {
                // Handled stops the space from being typed into the search text.
                e.Handled = true;
                Add();
            }
            int Proced = 0;
            if (e.KeyChar == '\r' & comboBox1.Text != "")
            {
                comboBox1.Items.Clear();
                // Single quotes are doubled, so typing O'Brien searches with the pattern
                // '%O''Brien%'.
                List<List<string>> ndat = DataAccess.ExecQuary("select reference,description from " + Table + " where description like '%" + comboBox1.Text.Replace("'", "''") + "%'", DbName);
                for (int i = 1; i < ndat.Count; i++)
                {
                    Item m = new Item();
                    m.Ref = ndat[i][0];
                    m.Descx = ndat[i][1];
                    comboBox1.Items.Add(m);
                }
                Proced = 1;
            }
            if (e.KeyChar == (char)27 & comboBox1.Text != "")
            {
                comboBox1.Items.Clear();
                List<List<string>> ndat = DataAccess.ExecQuary("select " + Ref + "," + Descx + " from " + Table + " where reference like '" + comboBox1.Text.Replace("'", "''") + "%'", DbName);
                for (int i = 1; i < ndat.Count; i++)
                {
                    Item m = new Item();
                    m.Ref = ndat[i][0];
                    m.Descx = ndat[i][1];
                    comboBox1.Items.Add(m);
                }
            }
            // Proced is 1 after an Enter search, so it blocks closing in that case; Enter finishes
            // only when the combo text is empty and no chosen row is selected.
            if (Proced == 0 & e.KeyChar == '\r' & listBox1.Text == "") Proceed();
            // Escape on empty text closes without Proceed, leaving App.Choices empty from the
            // reset above.
            if (e.KeyChar == 27 & comboBox1.Text == "") Close();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Copies the chosen rows into App.Choices in list order, then closes the form.
        /// </summary>
        private void Proceed()
        {
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                Item M = (Item)listBox1.Items[i];
                App.Choices.Add(M);
            }
            Close();
        }
        private void Go_Click(object sender, EventArgs e)
        {
            Proceed();
        }
    }
}
