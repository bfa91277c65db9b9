namespace Simple12
{
    partial class myTecket
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Serial = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Unit = new System.Windows.Forms.Label();
            this.Owner = new System.Windows.Forms.Label();
            this.Renter = new System.Windows.Forms.Label();
            this.Cat = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Memo = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Answer = new System.Windows.Forms.TextBox();
            this.Cemp = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.Descx = new System.Windows.Forms.Label();
            this.Phone = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.Email = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 452;
            this.Head.Tag = "font";
            this.Head.Text = "tecket";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(960, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 29);
            this.Cls.TabIndex = 423;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.MidnightBlue;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new System.Drawing.Point(33, 27);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(926, 57);
            this.Cap.TabIndex = 422;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(36, 98);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(295, 459);
            this.listBox1.TabIndex = 424;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(341, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 460;
            this.label2.Tag = "";
            this.label2.Text = "date";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Serial
            // 
            this.Serial.BackColor = System.Drawing.Color.White;
            this.Serial.ForeColor = System.Drawing.Color.Black;
            this.Serial.Location = new System.Drawing.Point(129, 11);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(135, 20);
            this.Serial.TabIndex = 459;
            this.Serial.Tag = "القائمة";
            this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(23, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 458;
            this.label1.Tag = "القائمة";
            this.label1.Text = "num";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Edate
            // 
            this.Edate.BackColor = System.Drawing.Color.White;
            this.Edate.ForeColor = System.Drawing.Color.Black;
            this.Edate.Location = new System.Drawing.Point(447, 10);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(134, 20);
            this.Edate.TabIndex = 461;
            this.Edate.Tag = "القائمة";
            this.Edate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(23, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 466;
            this.label8.Tag = "القائمة";
            this.label8.Text = "unit";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(23, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 467;
            this.label3.Tag = "القائمة";
            this.label3.Text = "owner";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(23, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 468;
            this.label4.Tag = "القائمة";
            this.label4.Text = "renter";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Unit
            // 
            this.Unit.BackColor = System.Drawing.Color.White;
            this.Unit.ForeColor = System.Drawing.Color.Black;
            this.Unit.Location = new System.Drawing.Point(129, 38);
            this.Unit.Name = "Unit";
            this.Unit.Size = new System.Drawing.Size(135, 20);
            this.Unit.TabIndex = 469;
            this.Unit.Tag = "القائمة";
            this.Unit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Owner
            // 
            this.Owner.BackColor = System.Drawing.Color.White;
            this.Owner.ForeColor = System.Drawing.Color.Black;
            this.Owner.Location = new System.Drawing.Point(129, 66);
            this.Owner.Name = "Owner";
            this.Owner.Size = new System.Drawing.Size(455, 20);
            this.Owner.TabIndex = 470;
            this.Owner.Tag = "القائمة";
            this.Owner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Renter
            // 
            this.Renter.BackColor = System.Drawing.Color.White;
            this.Renter.ForeColor = System.Drawing.Color.Black;
            this.Renter.Location = new System.Drawing.Point(128, 94);
            this.Renter.Name = "Renter";
            this.Renter.Size = new System.Drawing.Size(455, 20);
            this.Renter.TabIndex = 471;
            this.Renter.Tag = "القائمة";
            this.Renter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cat
            // 
            this.Cat.BackColor = System.Drawing.Color.White;
            this.Cat.ForeColor = System.Drawing.Color.Black;
            this.Cat.Location = new System.Drawing.Point(447, 36);
            this.Cat.Name = "Cat";
            this.Cat.Size = new System.Drawing.Size(135, 20);
            this.Cat.TabIndex = 473;
            this.Cat.Tag = "القائمة";
            this.Cat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(341, 39);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 472;
            this.label10.Tag = "القائمة";
            this.label10.Text = "category";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Memo
            // 
            this.Memo.BackColor = System.Drawing.Color.White;
            this.Memo.ForeColor = System.Drawing.Color.Black;
            this.Memo.Location = new System.Drawing.Point(129, 178);
            this.Memo.Name = "Memo";
            this.Memo.Size = new System.Drawing.Size(454, 97);
            this.Memo.TabIndex = 475;
            this.Memo.Tag = "القائمة";
            this.Memo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(23, 180);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 474;
            this.label12.Tag = "القائمة";
            this.label12.Text = "text";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(23, 372);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 476;
            this.label13.Tag = "القائمة";
            this.label13.Text = "forward";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(23, 280);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 477;
            this.label14.Tag = "القائمة";
            this.label14.Text = "answer";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Answer
            // 
            this.Answer.Location = new System.Drawing.Point(129, 278);
            this.Answer.Multiline = true;
            this.Answer.Name = "Answer";
            this.Answer.Size = new System.Drawing.Size(454, 81);
            this.Answer.TabIndex = 600;
            // 
            // Cemp
            // 
            this.Cemp.FormattingEnabled = true;
            this.Cemp.Location = new System.Drawing.Point(131, 368);
            this.Cemp.Name = "Cemp";
            this.Cemp.Size = new System.Drawing.Size(253, 21);
            this.Cemp.TabIndex = 601;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.Controls.Add(this.Email);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Check1);
            this.panel1.Controls.Add(this.Descx);
            this.panel1.Controls.Add(this.Phone);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Cemp);
            this.panel1.Controls.Add(this.Answer);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.Memo);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.Cat);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Renter);
            this.panel1.Controls.Add(this.Owner);
            this.panel1.Controls.Add(this.Unit);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Serial);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(348, 99);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(608, 454);
            this.panel1.TabIndex = 602;
            // 
            // Check1
            // 
            this.Check1.Location = new System.Drawing.Point(401, 371);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(104, 20);
            this.Check1.TabIndex = 614;
            this.Check1.Text = "close";
            this.Check1.UseVisualStyleBackColor = true;
            // 
            // Descx
            // 
            this.Descx.BackColor = System.Drawing.Color.White;
            this.Descx.ForeColor = System.Drawing.Color.Black;
            this.Descx.Location = new System.Drawing.Point(271, 122);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(311, 20);
            this.Descx.TabIndex = 613;
            this.Descx.Tag = "القائمة";
            this.Descx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Phone
            // 
            this.Phone.BackColor = System.Drawing.Color.White;
            this.Phone.ForeColor = System.Drawing.Color.Black;
            this.Phone.Location = new System.Drawing.Point(129, 123);
            this.Phone.Name = "Phone";
            this.Phone.Size = new System.Drawing.Size(135, 20);
            this.Phone.TabIndex = 612;
            this.Phone.Tag = "القائمة";
            this.Phone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(23, 124);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 611;
            this.label15.Tag = "القائمة";
            this.label15.Text = "phone";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.Save.Location = new System.Drawing.Point(462, 393);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(122, 46);
            this.Save.TabIndex = 610;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Email
            // 
            this.Email.Location = new System.Drawing.Point(131, 149);
            this.Email.Name = "Email";
            this.Email.Size = new System.Drawing.Size(451, 20);
            this.Email.TabIndex = 616;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(23, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 615;
            this.label5.Tag = "القائمة";
            this.label5.Text = "mail";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myTecket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "myTecket";
            this.Text = "myTecket";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Serial;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Edate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Unit;
        private System.Windows.Forms.Label Owner;
        private System.Windows.Forms.Label Renter;
        private System.Windows.Forms.Label Cat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Memo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Answer;
        private System.Windows.Forms.ComboBox Cemp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Label Phone;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label Descx;
        private System.Windows.Forms.CheckBox Check1;
        private System.Windows.Forms.TextBox Email;
        private System.Windows.Forms.Label label5;
    }
}
