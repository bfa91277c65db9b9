/*
 * A Windows Forms screen for enterprise rows of a single type. The constructor stores the type and
 * fills a sorted list with rows of that type. Picking a list item loads its reference, name,
 * serial and balance into the edit fields. Save checks the fields, then inserts or updates the
 * row, syncs an account entry and reloads the list. Search can move a row found elsewhere into
 * this form's type.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Simple12
{
    public class Partenerx : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private Button Delete;
        private Button Save;
        private Button New;
        private Button Search;
        private Label Serial;
        private Label label4;
        private Label label2;
        private TextBox Description;
        private TextBox Reference;
        private ComboBox listBox1;
        private LinkLabel Cls;
        private Panel panel1;
        private Label Bal;
        private Label label1;

        /// <summary>
        /// Filters every list query and is written into the row type on save and search; the
        /// constructor overwrites this default.
        /// </summary>
        public string Type = "30";
        /// <summary>
        /// Passed unchanged to SaveNew when a new row is created.
        /// </summary>
        public string Pid = "00010001";
        public Partenerx(string type)
        {
            // Controls must exist before Rtl and the header change touch them, and Type must be
            // set before LoadAll because the query filters on it.
            InitializeComponent();
            QuaneNix.App.Rtl(this);
            Type = type;
            if (Type == "32") Head.Text = QuaneNix.Dictionary.GetProgLabel("deliverycontractor");
            LoadAll();
        }
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; null is
        /// returned as null.
        /// </summary>
        private static string Sql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        private void LoadAll()
        {
            listBox1.Items.Clear();
            List<List<string>> Rc = QuaneNix.DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + Type,QuaneNix.App.DataName);
            // Starts at index 1, so the first row returned by ExecQuary is never added to the
            // list.
            for (int i = 1; i < Rc.Count; i++)
            {
                QuaneNix.Item I = new QuaneNix.Item(Rc[i][0], Rc[i][1], Rc[i][2]);
                listBox1.Items.Add(I);
            }
        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// An empty Serial is what marks the form as holding a new, unsaved row for Save_Click and
        /// CheckData.
        /// </summary>
        private void Clear()
        {
            Serial.Text = "";
            Reference.Text = "";
            Description.Text = "";
            Bal.Text = "";
        }
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (CheckData())
            {
                // For a new row, SaveNew returns the serial it created. The reference is then read
                // back from the table, so the field shows the value actually stored.
                if (Serial.Text == "")
                {
                    Serial.Text = QuaneNix.Item.SaveNew(Pid, Description.Text, Type, Reference.Text, "enterprise", QuaneNix.App.DataName);
                    Reference.Text = QuaneNix.DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text,QuaneNix.App.DataName);
                }
                else
                {
                    QuaneNix.DataAccess.Exec("update enterprise set descx='" + Sql(Description.Text) + "',ref='" + Sql(Reference.Text) + "' where serial=" + Serial.Text,QuaneNix.App.DataName);
                }
                // Runs after both insert and update, with the final serial, reference and name.
                QuaneNix.App.UpdateAcc("30", Serial.Text, Reference.Text, Description.Text);

                // Reloads the list so new names or changed names appear in it.
                LoadAll();
            }
            // Reached whether or not validation passed, so the wait cursor never stays on.
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Runs every check instead of stopping at the first failure, so one save can show several
        /// messages. It returns false if any check fails.
        /// </summary>
        private bool CheckData()
        {
            string Msg;
            bool OK = true;
            if (Description.Text == "")
            {
                OK = false;
                Msg = "Invalid Data";
                if (QuaneNix.App.Lang == 0) Msg = "خطأ بالبيانات";
                MessageBox.Show(Msg);
            }
            if (Serial.Text == "")
            {
                string Exist = QuaneNix.DataAccess.ExecVal("select serial from enterprise where descx='" + Sql(Description.Text) + "'",QuaneNix.App.DataName);
                if (Exist != "")
                {
                    Msg = "Name Alrady Exist";
                    if (QuaneNix.App.Lang == 0) Msg = "الإسم موجود من قبل";
                    MessageBox.Show(Msg);
                    OK = false;
                }

            }
            // For a new row Serial.Text is empty, so any match fails. Example: reference A1
            // already held by serial 7 gives Exist "7", which is not "", so the save is refused.
            if (Reference.Text != "" & Serial.Text == "")
            {
                string Exist = QuaneNix.DataAccess.ExecVal("select serial from enterprise where ref='" + Sql(Reference.Text) + "'", QuaneNix.App.DataName);
                if (Exist != Serial.Text)
                {
                    Msg = "Reference Alrady Exist";
                    if (QuaneNix.App.Lang == 0) Msg = "الكود موجود من قبل";
                    MessageBox.Show(Msg);
                    OK = false;
                }
            }
            if (Reference.Text != "" & Serial.Text != "")
            {
                if (Reference.Text != "")
                {
                    string Exist = QuaneNix.DataAccess.ExecVal("select serial from enterprise where ref='" + Sql(Reference.Text) + "'",QuaneNix.App.DataName);
                    // An existing row may keep its own reference. A match fails only when it
                    // belongs to another serial.
                    if (Exist != Serial.Text & Exist != "")
                    {
                        Msg = "Reference Alrady Exist";
                        if (QuaneNix.App.Lang == 0) Msg = "الكود موجود من قبل";
                        MessageBox.Show(Msg);
                        OK = false;
                    }
                }
                string serial = QuaneNix.DataAccess.ExecVal("select serial from enterprise where descx='" + Sql(Description.Text) + "'",QuaneNix.App.DataName);
                if (serial != "")
                {
                    if (Serial.Text != serial)
                    {
                        Msg = "Name Alrady Exist";
                        if (QuaneNix.App.Lang == 0) Msg = "الإسم موجود من قبل";
                        MessageBox.Show(Msg);
                        OK = false;
                    }
                }
            }
            return OK;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                QuaneNix.Item I = (QuaneNix.Item)listBox1.SelectedItem;
                GetRec(I.Ref);
            }
        }
        /// <summary>
        /// Clears the fields first so no value from the previous row is left behind, then fills
        /// them from the row found by reference.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            QuaneNix.DataItem dic = QuaneNix.DataItem.GetByRef(rf);

            Reference.Text = dic.Reference;
            Description.Text = dic.Description;
            Serial.Text = dic.Serial;
            Bal.Text = QuaneNix.Item.GetBalA(dic.Serial);
        }

        private void Search_Click(object sender, EventArgs e)
        {
            QuaneNix.SearchObj search = new QuaneNix.SearchObj();
            search.ShowDialog();
            // App.Choices is filled by the search dialog, and only its first entry is used.
            if (QuaneNix.App.Choices.Count > 0)
            {
                string stp = QuaneNix.DataAccess.ExecVal("select type from enterprise where serial=" + QuaneNix.App.Choices[0].Serial,QuaneNix.App.DataName);
                if (stp != Type)
                {
                    string Msg = "Do You Want To Change Type";
                    if (QuaneNix.App.Lang == 0) Msg = "هل تريد تغيير النوع";
                    DialogResult dr = MessageBox.Show(Msg, "", MessageBoxButtons.YesNo);
                    // Compares the name of the DialogResult, so only the Yes button moves the row
                    // into this form's type.
                    if (dr.ToString() == "Yes")
                    {
                        QuaneNix.DataAccess.Exec("update enterprise set type=" + Type + " where serial=" + QuaneNix.App.Choices[0].Serial,QuaneNix.App.DataName);
                        LoadAll();
                    }
                }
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
        /// Builds the layout and wires Click handlers to Save, New and Search and the selection
        /// handler to the list. Layout is suspended while the controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.panel6 = new Panel();
            this.Delete = new Button();
            this.Save = new Button();
            this.New = new Button();
            this.Search = new Button();
            this.Serial = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.Description = new TextBox();
            this.Reference = new TextBox();
            this.listBox1 = new ComboBox();
            this.Cls = new LinkLabel();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.Bal = new Label();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(31, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(929, 55);
            this.Cap.TabIndex = 593;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "parteners";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(834, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 554;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(659, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 551;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(572, 4);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 553;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(748, 4);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 555;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // Serial
            // 
            this.Serial.ForeColor = System.Drawing.Color.White;
            this.Serial.Location = new System.Drawing.Point(288, 12);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(108, 17);
            this.Serial.TabIndex = 602;
            this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(18, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 596;
            this.label4.Tag = "الكود";
            this.label4.Text = "code";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(18, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 597;
            this.label2.Tag = "الإسم";
            this.label2.Text = "name";
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(124, 41);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(278, 20);
            this.Description.TabIndex = 595;
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(124, 15);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 598;
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.White;
            this.listBox1.DropDownStyle = ComboBoxStyle.Simple;
            this.listBox1.FlatStyle = FlatStyle.Flat;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(727, 95);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(232, 476);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 603;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(966, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 604;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.Bal);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Serial);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Description);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Location = new System.Drawing.Point(31, 119);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(544, 99);
            this.panel1.TabIndex = 605;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(18, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 603;
            this.label1.Tag = "الإسم";
            this.label1.Text = "bal";
            // 
            // Bal
            // 
            this.Bal.BackColor = System.Drawing.Color.White;
            this.Bal.ForeColor = System.Drawing.Color.Navy;
            this.Bal.Location = new System.Drawing.Point(124, 68);
            this.Bal.Name = "Bal";
            this.Bal.Size = new System.Drawing.Size(119, 16);
            this.Bal.TabIndex = 604;
            this.Bal.Tag = "";
            this.Bal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Partenerx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Partenerx";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Parteners";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
