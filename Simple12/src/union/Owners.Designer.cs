namespace Simple12.union
{
    partial class Owners
    {
        private System.ComponentModel.IContainer components = null;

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
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Serial = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Ref = new System.Windows.Forms.TextBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Phone = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Email = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Address = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Update = new System.Windows.Forms.Button();
            this.Pass = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.check1 = new System.Windows.Forms.CheckBox();
            this.listBox1 = new System.Windows.Forms.ComboBox();
            this.SUpdate = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.un = new System.Windows.Forms.Label();
            this.Nid = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.phone2 = new System.Windows.Forms.TextBox();
            this.Ext1 = new System.Windows.Forms.ComboBox();
            this.Ext2 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ctype
            // 
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(163, 190);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(298, 21);
            this.Ctype.TabIndex = 660;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(39, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 659;
            this.label1.Tag = "الإسم";
            this.label1.Text = "type";
            // 
            // Serial
            // 
            this.Serial.ForeColor = System.Drawing.Color.Navy;
            this.Serial.Location = new System.Drawing.Point(350, 117);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(115, 16);
            this.Serial.TabIndex = 658;
            this.Serial.Tag = "";
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(163, 159);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(302, 20);
            this.Descx.TabIndex = 653;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(39, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 655;
            this.label2.Tag = "الإسم";
            this.label2.Text = "name";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(39, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 654;
            this.label4.Tag = "الكود";
            this.label4.Text = "code";
            // 
            // Ref
            // 
            this.Ref.Location = new System.Drawing.Point(163, 133);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(93, 20);
            this.Ref.TabIndex = 656;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 6);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 28);
            this.Cls.TabIndex = 652;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(23, 27);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 54);
            this.Cap.TabIndex = 651;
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
            this.Head.Tag = "font";
            this.Head.Text = "owners";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Head.Click += new System.EventHandler(this.Head_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.Enabled = false;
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
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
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
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Phone
            // 
            this.Phone.Location = new System.Drawing.Point(165, 272);
            this.Phone.Name = "Phone";
            this.Phone.Size = new System.Drawing.Size(213, 20);
            this.Phone.TabIndex = 661;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(39, 275);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 662;
            this.label3.Tag = "الإسم";
            this.label3.Text = "phone_1";
            // 
            // Email
            // 
            this.Email.Location = new System.Drawing.Point(163, 332);
            this.Email.Name = "Email";
            this.Email.Size = new System.Drawing.Size(302, 20);
            this.Email.TabIndex = 663;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(39, 335);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 664;
            this.label5.Tag = "الإسم";
            this.label5.Text = "mail";
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(163, 362);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(302, 20);
            this.Address.TabIndex = 665;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(39, 365);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 666;
            this.label6.Tag = "الإسم";
            this.label6.Text = "address";
            // 
            // Update
            // 
            this.Update.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Update.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Update.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Update.FlatAppearance.BorderSize = 0;
            this.Update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Update.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Update.ForeColor = System.Drawing.Color.White;
            this.Update.Location = new System.Drawing.Point(652, 512);
            this.Update.Name = "Update";
            this.Update.Size = new System.Drawing.Size(298, 46);
            this.Update.TabIndex = 682;
            this.Update.Tag = "جديد";
            this.Update.Text = "update";
            this.Update.UseVisualStyleBackColor = false;
            this.Update.Visible = false;
            this.Update.Click += new System.EventHandler(this.Update_Click);
            // 
            // Pass
            // 
            this.Pass.Location = new System.Drawing.Point(163, 390);
            this.Pass.Name = "Pass";
            this.Pass.Size = new System.Drawing.Size(302, 20);
            this.Pass.TabIndex = 683;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(39, 393);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 684;
            this.label7.Tag = "الإسم";
            this.label7.Text = "pass";
            // 
            // check1
            // 
            this.check1.AutoSize = true;
            this.check1.Location = new System.Drawing.Point(350, 132);
            this.check1.Name = "check1";
            this.check1.Size = new System.Drawing.Size(89, 17);
            this.check1.TabIndex = 685;
            this.check1.Text = "authorization";
            this.check1.UseVisualStyleBackColor = true;
            this.check1.CheckedChanged += new System.EventHandler(this.check1_CheckedChanged);
            // 
            // listBox1
            // 
            this.listBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(608, 107);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(342, 411);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 686;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // SUpdate
            // 
            this.SUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.SUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SUpdate.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.SUpdate.FlatAppearance.BorderSize = 0;
            this.SUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SUpdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SUpdate.ForeColor = System.Drawing.Color.White;
            this.SUpdate.Location = new System.Drawing.Point(162, 470);
            this.SUpdate.Name = "SUpdate";
            this.SUpdate.Size = new System.Drawing.Size(301, 46);
            this.SUpdate.TabIndex = 687;
            this.SUpdate.Tag = "جديد";
            this.SUpdate.Text = "update";
            this.SUpdate.UseVisualStyleBackColor = false;
            this.SUpdate.Visible = false;
            this.SUpdate.Click += new System.EventHandler(this.SUpdate_Click);
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(39, 424);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 688;
            this.label8.Tag = "الكود";
            this.label8.Text = "units";
            // 
            // un
            // 
            this.un.BackColor = System.Drawing.Color.White;
            this.un.ForeColor = System.Drawing.Color.Navy;
            this.un.Location = new System.Drawing.Point(160, 420);
            this.un.Name = "un";
            this.un.Size = new System.Drawing.Size(303, 26);
            this.un.TabIndex = 689;
            this.un.Tag = "الكود";
            this.un.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Nid
            // 
            this.Nid.Location = new System.Drawing.Point(163, 242);
            this.Nid.Name = "Nid";
            this.Nid.Size = new System.Drawing.Size(302, 20);
            this.Nid.TabIndex = 690;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(39, 245);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 691;
            this.label9.Tag = "الإسم";
            this.label9.Text = "id";
            // 
            // phone2
            // 
            this.phone2.Location = new System.Drawing.Point(165, 298);
            this.phone2.Name = "phone2";
            this.phone2.Size = new System.Drawing.Size(213, 20);
            this.phone2.TabIndex = 692;
            // 
            // Ext1
            // 
            this.Ext1.BackColor = System.Drawing.Color.White;
            this.Ext1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ext1.FormattingEnabled = true;
            this.Ext1.Location = new System.Drawing.Point(385, 270);
            this.Ext1.Name = "Ext1";
            this.Ext1.Size = new System.Drawing.Size(80, 21);
            this.Ext1.TabIndex = 693;
            // 
            // Ext2
            // 
            this.Ext2.BackColor = System.Drawing.Color.White;
            this.Ext2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ext2.FormattingEnabled = true;
            this.Ext2.Location = new System.Drawing.Point(385, 298);
            this.Ext2.Name = "Ext2";
            this.Ext2.Size = new System.Drawing.Size(80, 21);
            this.Ext2.TabIndex = 694;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(39, 301);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 695;
            this.label10.Tag = "الإسم";
            this.label10.Text = "phone_2";
            // 
            // Owners
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Ext2);
            this.Controls.Add(this.Ext1);
            this.Controls.Add(this.phone2);
            this.Controls.Add(this.Nid);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.un);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.SUpdate);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.check1);
            this.Controls.Add(this.Pass);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Update);
            this.Controls.Add(this.Address);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Email);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Phone);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Ref);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Owners";
            this.Text = "Owners";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Serial;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Ref;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.TextBox Phone;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Email;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Address;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Update;
        private System.Windows.Forms.TextBox Pass;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox check1;
        private System.Windows.Forms.ComboBox listBox1;
        private System.Windows.Forms.Button SUpdate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label un;
        private System.Windows.Forms.TextBox Nid;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox phone2;
        public System.Windows.Forms.ComboBox Ext1;
        public System.Windows.Forms.ComboBox Ext2;
        private System.Windows.Forms.Label label10;
    }
}
