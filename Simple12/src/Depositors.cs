/*
 * A borderless form for keeping records of one type in the enterprise table. It lists those
 * records, loads the chosen one into the edit fields, and saves a new or changed record with a
 * group and an account. Picking a list entry calls GetRec, which fills the fields and the Serial
 * label. Whether Serial is empty decides whether Save_Click inserts or updates, and CheckData must
 * pass before either happens. Setb adds a group through a dialog and then reloads the group list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using System.Linq;
using static QuaneNix.DataAccess;

namespace Simple12
{
	public class Depositors : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.ComboBox listBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.TextBox Ref;
        private System.Windows.Forms.Label Serial;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Setb;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.ComboBox Cgroup;
        private System.Windows.Forms.ComboBox Cacc;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
		}
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.Ref = new System.Windows.Forms.TextBox();
            this.Serial = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Setb = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.Cacc = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(27, 29);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 54);
            this.Cap.TabIndex = 639;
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
            this.Head.Tag = "";
            this.Head.Text = "accounts";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Delete.Location = new System.Drawing.Point(844, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 594;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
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
            this.Save.Location = new System.Drawing.Point(672, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 592;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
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
            this.New.Location = new System.Drawing.Point(585, 4);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 593;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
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
            this.Search.Location = new System.Drawing.Point(758, 4);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 595;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.White;
            this.listBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.listBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(604, 140);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(355, 424);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 638;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(53, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 636;
            this.label2.Tag = "الإسم";
            this.label2.Text = "name";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(53, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 635;
            this.label4.Tag = "الكود";
            this.label4.Text = "code";
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(177, 166);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(294, 20);
            this.Descx.TabIndex = 634;
            // 
            // Ref
            // 
            this.Ref.Location = new System.Drawing.Point(177, 140);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(93, 20);
            this.Ref.TabIndex = 637;
            // 
            // Serial
            // 
            this.Serial.ForeColor = System.Drawing.Color.Navy;
            this.Serial.Location = new System.Drawing.Point(371, 143);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(100, 16);
            this.Serial.TabIndex = 640;
            this.Serial.Tag = "";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(53, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 641;
            this.label1.Tag = "";
            this.label1.Text = "group";
            // 
            // Setb
            // 
            this.Setb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Setb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Setb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Setb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Setb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Setb.ForeColor = System.Drawing.Color.White;
            this.Setb.Location = new System.Drawing.Point(416, 193);
            this.Setb.Margin = new System.Windows.Forms.Padding(0);
            this.Setb.Name = "Setb";
            this.Setb.Size = new System.Drawing.Size(23, 23);
            this.Setb.TabIndex = 643;
            this.Setb.Tag = "جديد";
            this.Setb.Text = "....";
            this.Setb.UseVisualStyleBackColor = false;
            this.Setb.Click += new System.EventHandler(this.Setb_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(957, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 644;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cgroup
            // 
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(177, 194);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(230, 21);
            this.Cgroup.TabIndex = 645;
            // 
            // Cacc
            // 
            this.Cacc.FormattingEnabled = true;
            this.Cacc.Location = new System.Drawing.Point(177, 236);
            this.Cacc.Name = "Cacc";
            this.Cacc.Size = new System.Drawing.Size(230, 21);
            this.Cacc.Sorted = true;
            this.Cacc.TabIndex = 647;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(53, 241);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 646;
            this.label3.Tag = "";
            this.label3.Text = "account";
            // 
            // Depositors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cacc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Setb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.Ref);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Depositors";
            this.Text = "Depositors";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// Record type given to the constructor. It is used both to fill the list and as the type
        /// of every record inserted by Save_Click.
        /// </summary>
        string Type = "";
        public Depositors(string type)
        {
            InitializeComponent();
            // Called after InitializeComponent so the form's controls already exist when it is
            // applied.
            App.Rtl(this);
            Type = type;
            DataBase.FillType(listBox1, Type);

            LoadGrp();
            DataBase.FillType(Cacc, "15");
        }
        /////////////////////////////////////////////////////////////////////////////
        private static string Q(string s)
        {
            // Doubles each single quote so the text can sit inside a quoted SQL literal, for
            // example it's becomes it''s. A null input becomes an empty string.
            return s == null ? "" : s.Replace("'", "''");
        }
        /////////////////////////////////////////////////////////////////////////////
        private void New_Click(object sender, System.EventArgs e)
        {
            Clear();
        }
        /////////////////////////////////////////////////////////////////////////////
        private void Clear()
        {
            // Emptying Serial puts the form into new-record mode, because Save_Click inserts
            // whenever Serial is empty.
            Ref.Text = "";
            Descx.Text = "";
            Serial.Text = "";
            Descx.Focus();
            // Both SelectedIndex and Text are reset, because an editable combo box can keep typed
            // text with no item selected.
            Cacc.SelectedIndex = -1;
            Cacc.Text = "";
            Cgroup.SelectedIndex = -1;
            Cgroup.Text = "";
        }
        /////////////////////////////////////////////////////////////////////////////
        public void GetRec(string rf)
        {
            this.Cursor = Cursors.WaitCursor;
            Clear();
            // rf is placed unquoted, as a numeric serial. Values are read only from row index 1,
            // and the columns come in the order ref, descx, pid, acc.
            List<List<string>> dr = ExecQuary("select ref,descx,pid,acc from enterprise where serial=" + rf, App.DataName);
            // If no record matches, the fields stay cleared by Clear and Serial stays empty, so a
            // later save would insert.
            if (dr.Count > 1)
            {
                Serial.Text = rf;
                Ref.Text = dr[1][0];
                Descx.Text = dr[1][1];
                DataBase.SetComboSelection(Cgroup, dr[1][2]);
                DataBase.SetComboSelection(Cacc, dr[1][3]);
            }
            this.Cursor = Cursors.Default;
        }
        /////////////////////////////////////////////////////////////////////////////
        private void Save_Click(object sender, System.EventArgs e)
        {
            if (CheckData())
            {
                string codeacc = ExecVal("select code from enterprise where serial=" + DataBase.GetComboSelection(Cacc),  App.DataName);
                string pid = DataBase.GetComboSelection(Cgroup);
                this.Cursor = Cursors.WaitCursor;
                // For a new record, the serial returned by Item.SaveNew is stored in Serial so the
                // account update below targets the new row. An update changes only ref and descx;
                // the group is not rewritten.
                if (Serial.Text == "")
                    Serial.Text=Item.SaveNew(pid, Descx.Text, Type, Ref.Text, "enterprise",  App.DataName);
                else
                    Exec("update enterprise set ref='" + Q(Ref.Text) + "',descx='" + Q(Descx.Text) + "' where serial=" + Serial.Text,  App.DataName);

                // Runs after both the insert and the update, so the chosen account is always
                // written. It depends on Serial being set by then.
                Exec("update enterprise set acc=" + DataBase.GetComboSelection(Cacc) + " where serial=" + Serial.Text,  App.DataName);
                // The list is cleared and refilled so a new or renamed record shows up. Clear then
                // returns the form to new-record mode.
                listBox1.Items.Clear();
                DataBase.FillType(listBox1, Type);
                Clear();
                this.Cursor = Cursors.Default;
            }
        }
        /////////////////////////////////////////////////////////////////////////////

        private bool CheckData()
        {
            // Each failed check shows its own message and sets ret to false without returning, so
            // one call can show several messages.
            bool ret = true;
            if (Cacc.SelectedIndex == -1)
            {
                MessageBox.Show("يجب إختيار الحساب");
                ret = false;
            }
            string message;
            // A group is required only when creating a record. On failure the first group is
            // preselected, but false is still returned. The name checks in the else branch are
            // skipped in this case.
            if (Serial.Text == "" & Cgroup.SelectedIndex == -1)
            {
                message = "Group Should Be Defined";
                if (App.Lang == 0)
                    message = "يجب تحديد المجموعة";
                MessageBox.Show(message);
                if (Cgroup.Items.Count > 0)
                    Cgroup.SelectedIndex = 0;
                ret = false;
            }
            else
            {
                if (Descx.Text == "")
                {
                    message = "Name Should Be Defined";
                    if (App.Lang == 0)
                        message = "يجب تحديد الوصف";
                    MessageBox.Show(message);
                    ret = false;
                }
                else
                {
                    string dup;
                    // A match equal to Serial means the record found itself, so only a different
                    // serial counts as a duplicate.
                    if (Serial.Text == "" | Ref.Text == "")
                    {
                        dup = ExecVal("select serial from enterprise where descx='" + Q(Descx.Text) + "'",  App.DataName);
                        if (dup != "" & dup != Serial.Text)
                        {
                            message = "Name Alrady Exist";
                            if (App.Lang == 0)
                                message = "الإسم موجود من قبل";
                            MessageBox.Show(message);
                            ret = false;
                        }
                    }
                }
            }
            string dup2;
            // Serial is empty here, so the test fails only when some row already has this name.
            if (Ref.Text != "" & Serial.Text == "")
            {
                dup2 = ExecVal("select serial from enterprise where descx='" + Q(Descx.Text) + "'",  App.DataName);
                if (dup2 != Serial.Text)
                {
                    message = "Name Alrady Exist";
                    if (App.Lang == 0)
                        message = "الإسم موجود من قبل";
                    MessageBox.Show(message);
                    ret = false;
                }
            }
            string dup3;
            // A new record's code must not already be used by any row.
            if (Ref.Text != "" & Serial.Text == "")
            {
                dup3 = ExecVal("select serial from enterprise where ref='" + Q(Ref.Text) + "'",  App.DataName);
                if (dup3 != Serial.Text & dup3 != "")
                {
                    message = "Reference Alrady Exist";
                    if (App.Lang == 0)
                        message = "الكود موجود من قبل";
                    MessageBox.Show(message);
                    ret = false;
                }
            }
            string dup4;
            // When editing, both the code and the name may match only this record. For example,
            // editing serial 7 while the code is found on serial 9 is rejected, but finding it on
            // serial 7 is accepted.
            if (Ref.Text != "" & Serial.Text != "")
            {
                dup4 = ExecVal("select serial from enterprise where ref='" + Q(Ref.Text) + "'",  App.DataName);
                if (dup4 != Serial.Text & dup4 != "")
                {
                    message = "Reference Alrady Exist";
                    if (App.Lang == 0)
                        message = "الكود موجود من قبل";
                    MessageBox.Show(message);
                    ret = false;
                }

                dup4 = ExecVal("select serial from enterprise where descx='" + Q(Descx.Text) + "'",  App.DataName);
                if (dup4 != "")
                {
                    if (Serial.Text != dup4)
                    {
                        message = "Name Alrady Exist";
                        if (App.Lang == 0)
                            message = "الإسم موجود من قبل";
                        MessageBox.Show(message);
                        ret = false;
                    }
                }
            }
            return ret;
        }
        
        /////////////////////////////////////////////////////////////////////////////
        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Clearing first means a selection with no item leaves an empty form.
            Clear();
            if (listBox1.SelectedItem != null)
            {
                // List entries are Item objects, and the record is loaded by its Serial.
                Item itm = (Item)listBox1.SelectedItem;
                GetRec(itm.Serial);
            }
        }
        /////////////////////////////////////////////////////////////////////////////
        public void LoadGrp()
        {
            Cgroup.Items.Clear();
            // Groups are rows of type 0 whose pid is 0001. Rows are read from index 1 onward.
            List<List<string>> dr = ExecQuary("select code,descx from enterprise where type=0 and pid='0001'", App.DataName);
            for (int i = 1; i < dr.Count; i++)
            {
                Item itm = new Item(dr[i][0], dr[i][0], dr[i][1]);
                Cgroup.Items.Add(itm);
            }
        }
        /////////////////////////////////////////////////////////////////////////////
        private void Setb_Click(object sender, System.EventArgs e)
        {
            // The dialog writes into this temporary TextBox. After ShowDialog returns, non-empty
            // text is saved as a group under 0001 with type 0, which matches the filter in
            // LoadGrp. LoadGrp runs even when nothing was entered.
            TextBox Ctxt = new TextBox();
            input inp = new input(Ctxt);
            inp.ShowDialog();
            if (Ctxt.Text != "")
            {
                Item.SaveNew("0001", Ctxt.Text, "0", "", "enterprise", App.DataName);
            }
            LoadGrp();
        }
    }
}
