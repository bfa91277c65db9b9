namespace Simple12
{
    partial class Clientst
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.ListBox List1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Address;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Cstate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Fileno;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Regno;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox Cact;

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
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.List1 = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Address = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cstate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Fileno = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Regno = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Cact = new System.Windows.Forms.ComboBox();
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
            this.Cap.Size = new System.Drawing.Size(708, 58);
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
            this.Head.Text = "clients";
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
            this.Delete.Location = new System.Drawing.Point(616, 6);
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
            this.New.Location = new System.Drawing.Point(530, 6);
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
            this.Save.Location = new System.Drawing.Point(444, 6);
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
            this.Cls.Location = new System.Drawing.Point(736, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(22, 22);
            this.Cls.TabIndex = 6;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // List1
            // 
            this.List1.FormattingEnabled = true;
            this.List1.Location = new System.Drawing.Point(26, 95);
            this.List1.Name = "List1";
            this.List1.Size = new System.Drawing.Size(250, 350);
            this.List1.TabIndex = 7;
            this.List1.SelectedIndexChanged += new System.EventHandler(this.List1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(300, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 22);
            this.label1.TabIndex = 8;
            this.label1.Text = "code";
            // 
            // Reference
            // 
            this.Reference.ReadOnly = true;
            this.Reference.Location = new System.Drawing.Point(420, 100);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(120, 22);
            this.Reference.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(300, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.TabIndex = 10;
            this.label2.Text = "name";
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(420, 135);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(310, 22);
            this.Descx.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(300, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 22);
            this.label3.TabIndex = 12;
            this.label3.Text = "address";
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(420, 170);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(310, 22);
            this.Address.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(300, 205);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 22);
            this.label4.TabIndex = 14;
            this.label4.Text = "taxstation";
            // 
            // Cstate
            // 
            this.Cstate.FormattingEnabled = true;
            this.Cstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cstate.Location = new System.Drawing.Point(420, 205);
            this.Cstate.Name = "Cstate";
            this.Cstate.Size = new System.Drawing.Size(310, 22);
            this.Cstate.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(300, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 22);
            this.label5.TabIndex = 16;
            this.label5.Text = "fileno";
            // 
            // Fileno
            // 
            this.Fileno.Location = new System.Drawing.Point(420, 240);
            this.Fileno.Name = "Fileno";
            this.Fileno.Size = new System.Drawing.Size(200, 22);
            this.Fileno.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(300, 275);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 22);
            this.label6.TabIndex = 18;
            this.label6.Text = "regno";
            // 
            // Regno
            // 
            this.Regno.Location = new System.Drawing.Point(420, 275);
            this.Regno.Name = "Regno";
            this.Regno.Size = new System.Drawing.Size(200, 22);
            this.Regno.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(300, 310);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 22);
            this.label7.TabIndex = 20;
            this.label7.Text = "activity";
            // 
            // Cact
            // 
            this.Cact.FormattingEnabled = true;
            this.Cact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cact.Location = new System.Drawing.Point(420, 310);
            this.Cact.Name = "Cact";
            this.Cact.Size = new System.Drawing.Size(310, 22);
            this.Cact.TabIndex = 21;
            // 
            // Clientst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(760, 470);
            this.Controls.Add(this.Cact);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Regno);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Fileno);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cstate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Address);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.List1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Clientst";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clientst";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
