namespace Simple12
{
    partial class instpay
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
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Chkno = new System.Windows.Forms.ComboBox();
            this.Cbank = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.Label();
            this.Ddate = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Payee = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cexpense = new System.Windows.Forms.ComboBox();
            this.Expense = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Pdate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox1.Location = new System.Drawing.Point(277, 139);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 18);
            this.checkBox1.TabIndex = 419;
            this.checkBox1.Tag = "مرتد";
            this.checkBox1.Text = "ret";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(518, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 31);
            this.Cls.TabIndex = 415;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chkno
            // 
            this.Chkno.BackColor = System.Drawing.Color.White;
            this.Chkno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Chkno.FormattingEnabled = true;
            this.Chkno.Location = new System.Drawing.Point(137, 107);
            this.Chkno.Name = "Chkno";
            this.Chkno.Size = new System.Drawing.Size(244, 21);
            this.Chkno.TabIndex = 418;
            this.Chkno.SelectedIndexChanged += new System.EventHandler(this.Chkno_SelectedIndexChanged);
            // 
            // Cbank
            // 
            this.Cbank.BackColor = System.Drawing.Color.White;
            this.Cbank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbank.FormattingEnabled = true;
            this.Cbank.Location = new System.Drawing.Point(137, 225);
            this.Cbank.Name = "Cbank";
            this.Cbank.Size = new System.Drawing.Size(243, 21);
            this.Cbank.TabIndex = 417;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(30, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 408;
            this.label1.Tag = "رقم الشيك";
            this.label1.Text = "chkno";
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.Location = new System.Drawing.Point(137, 140);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(93, 20);
            this.Amount.TabIndex = 410;
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ddate
            // 
            this.Ddate.BackColor = System.Drawing.Color.White;
            this.Ddate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ddate.Location = new System.Drawing.Point(137, 176);
            this.Ddate.Name = "Ddate";
            this.Ddate.Size = new System.Drawing.Size(93, 20);
            this.Ddate.TabIndex = 412;
            this.Ddate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(30, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 409;
            this.label2.Tag = "القيمة";
            this.label2.Text = "value";
            // 
            // Payee
            // 
            this.Payee.BackColor = System.Drawing.Color.White;
            this.Payee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Payee.Location = new System.Drawing.Point(137, 200);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(243, 20);
            this.Payee.TabIndex = 414;
            this.Payee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(30, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 411;
            this.label5.Tag = "إستحقاق";
            this.label5.Text = "due";
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(30, 201);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 413;
            this.label7.Tag = "الإسم";
            this.label7.Text = "name";
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(30, 226);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 416;
            this.label12.Tag = "البنك";
            this.label12.Text = "ibank";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.label3);
            this.Cap.Location = new System.Drawing.Point(27, 21);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(487, 56);
            this.Cap.TabIndex = 407;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(39, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 409;
            this.label3.Tag = "رقم الشيك";
            this.label3.Text = "cheques";
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.DimGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(431, 325);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 421;
            this.Delete.Tag = "حذف سداد";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(344, 325);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 420;
            this.Save.Tag = "حفظ سداد";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cexpense
            // 
            this.Cexpense.BackColor = System.Drawing.Color.White;
            this.Cexpense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cexpense.FormattingEnabled = true;
            this.Cexpense.Location = new System.Drawing.Point(234, 285);
            this.Cexpense.Name = "Cexpense";
            this.Cexpense.Size = new System.Drawing.Size(207, 21);
            this.Cexpense.TabIndex = 424;
            // 
            // Expense
            // 
            this.Expense.Location = new System.Drawing.Point(137, 286);
            this.Expense.Name = "Expense";
            this.Expense.Size = new System.Drawing.Size(91, 20);
            this.Expense.TabIndex = 423;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(33, 290);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 422;
            this.label11.Tag = "مصروفات";
            this.label11.Text = "fees";
            // 
            // Pdate
            // 
            this.Pdate.Location = new System.Drawing.Point(136, 256);
            this.Pdate.Name = "Pdate";
            this.Pdate.Size = new System.Drawing.Size(116, 20);
            this.Pdate.TabIndex = 426;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(33, 260);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 425;
            this.label9.Tag = "بتاريخ";
            this.label9.Text = "date";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.DimGray;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(431, 134);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(83, 33);
            this.button1.TabIndex = 427;
            this.button1.Tag = "حفظ سداد";
            this.button1.Text = "ret";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // instpay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 401);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Pdate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Cexpense);
            this.Controls.Add(this.Expense);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Chkno);
            this.Controls.Add(this.Cbank);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Ddate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Payee);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "instpay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "instpay";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.ComboBox Chkno;
        public System.Windows.Forms.ComboBox Cbank;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Amount;
        private System.Windows.Forms.Label Ddate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Payee;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Button Delete;
        public System.Windows.Forms.Button Save;
        public System.Windows.Forms.ComboBox Cexpense;
        private System.Windows.Forms.TextBox Expense;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker Pdate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button button1;
    }
}
