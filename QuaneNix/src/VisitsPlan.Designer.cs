namespace QuaneNix
{
    partial class VisitsPlan
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Cpayee;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Contact;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Cperson;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker Vdate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Vtime;
        private System.Windows.Forms.CheckBox Done;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Comment;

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
            System.Windows.Forms.DataGridViewCellStyle Grid1Style = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cpayee = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Contact = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Vdate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.Vtime = new System.Windows.Forms.TextBox();
            this.Done = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(26, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(848, 58);
            this.Cap.TabIndex = 1;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Tag = "font";
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(260, 51);
            this.Head.TabIndex = 2;
            this.Head.Text = "activities";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Location = new System.Drawing.Point(756, 6);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 3;
            this.Delete.Text = "delete";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.UseVisualStyleBackColor = false;
            this.New.Location = new System.Drawing.Point(670, 6);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 4;
            this.New.Text = "new";
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Location = new System.Drawing.Point(584, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 5;
            this.Save.Text = "save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.TabStop = true;
            this.Cls.Location = new System.Drawing.Point(876, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(22, 22);
            this.Cls.TabIndex = 6;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Grid1Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Grid1Style.BackColor = System.Drawing.SystemColors.Window;
            Grid1Style.Font = new System.Drawing.Font("Tahoma", 8F);
            Grid1Style.ForeColor = System.Drawing.Color.Black;
            Grid1Style.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            Grid1Style.SelectionForeColor = System.Drawing.Color.Black;
            Grid1Style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = Grid1Style;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.ReadOnly = true;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.Location = new System.Drawing.Point(26, 340);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(848, 240);
            this.Grid1.TabIndex = 7;
            this.Grid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellDoubleClick);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(26, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.TabIndex = 8;
            this.label1.Text = "ref";
            // 
            // Reference
            // 
            this.Reference.ReadOnly = true;
            this.Reference.Location = new System.Drawing.Point(130, 100);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(100, 22);
            this.Reference.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(26, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 22);
            this.label2.TabIndex = 10;
            this.label2.Text = "client";
            // 
            // Cpayee
            // 
            this.Cpayee.FormattingEnabled = true;
            this.Cpayee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cpayee.Location = new System.Drawing.Point(130, 135);
            this.Cpayee.Name = "Cpayee";
            this.Cpayee.Size = new System.Drawing.Size(300, 22);
            this.Cpayee.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(26, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 22);
            this.label3.TabIndex = 12;
            this.label3.Text = "contact";
            // 
            // Contact
            // 
            this.Contact.Location = new System.Drawing.Point(130, 170);
            this.Contact.Name = "Contact";
            this.Contact.Size = new System.Drawing.Size(300, 22);
            this.Contact.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(26, 205);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 22);
            this.label4.TabIndex = 14;
            this.label4.Text = "person";
            // 
            // Cperson
            // 
            this.Cperson.FormattingEnabled = true;
            this.Cperson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cperson.Location = new System.Drawing.Point(130, 205);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(300, 22);
            this.Cperson.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(460, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 22);
            this.label5.TabIndex = 16;
            this.label5.Text = "date";
            // 
            // Vdate
            // 
            this.Vdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Vdate.Location = new System.Drawing.Point(570, 100);
            this.Vdate.Name = "Vdate";
            this.Vdate.Size = new System.Drawing.Size(150, 22);
            this.Vdate.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(460, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 22);
            this.label6.TabIndex = 18;
            this.label6.Text = "time";
            // 
            // Vtime
            // 
            this.Vtime.Location = new System.Drawing.Point(570, 135);
            this.Vtime.Name = "Vtime";
            this.Vtime.Size = new System.Drawing.Size(150, 22);
            this.Vtime.TabIndex = 19;
            // 
            // Done
            // 
            this.Done.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Done.UseVisualStyleBackColor = true;
            this.Done.Location = new System.Drawing.Point(570, 170);
            this.Done.Name = "Done";
            this.Done.Size = new System.Drawing.Size(150, 22);
            this.Done.TabIndex = 20;
            this.Done.Text = "done";
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(26, 240);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 22);
            this.label7.TabIndex = 21;
            this.label7.Text = "desc";
            // 
            // Descx
            // 
            this.Descx.Multiline = true;
            this.Descx.Location = new System.Drawing.Point(130, 240);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(744, 40);
            this.Descx.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(26, 290);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 22);
            this.label8.TabIndex = 23;
            this.label8.Text = "comment";
            // 
            // Comment
            // 
            this.Comment.Multiline = true;
            this.Comment.Location = new System.Drawing.Point(130, 290);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(744, 40);
            this.Comment.TabIndex = 24;
            // 
            // VisitsPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Done);
            this.Controls.Add(this.Vtime);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Vdate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cperson);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Contact);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Cpayee);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "VisitsPlan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VisitsPlan";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
