namespace QuaneNix
{
    partial class LoanSet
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.Label();
            this.Payee = new System.Windows.Forms.Label();
            this.Stand = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Settle = new System.Windows.Forms.Button();
            this.Grid3 = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(667, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(32, 29);
            this.Cls.TabIndex = 445;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Head.Location = new System.Drawing.Point(26, 84);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(91, 16);
            this.Head.TabIndex = 444;
            this.Head.Tag = "تسوية عهدة";
            this.Head.Text = "name";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.ForeColor = System.Drawing.Color.Black;
            this.Amount.Location = new System.Drawing.Point(556, 80);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(103, 24);
            this.Amount.TabIndex = 443;
            // 
            // Payee
            // 
            this.Payee.BackColor = System.Drawing.Color.White;
            this.Payee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Payee.ForeColor = System.Drawing.Color.Black;
            this.Payee.Location = new System.Drawing.Point(142, 80);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(281, 24);
            this.Payee.TabIndex = 442;
            // 
            // Stand
            // 
            this.Stand.BackColor = System.Drawing.Color.White;
            this.Stand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stand.ForeColor = System.Drawing.Color.Black;
            this.Stand.Location = new System.Drawing.Point(421, 421);
            this.Stand.Name = "Stand";
            this.Stand.Size = new System.Drawing.Size(98, 19);
            this.Stand.TabIndex = 441;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label13.Location = new System.Drawing.Point(283, 422);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 16);
            this.label13.TabIndex = 440;
            this.label13.Tag = "القيمة المتبقية";
            this.label13.Text = "Stand Value";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(283, 446);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(133, 16);
            this.label9.TabIndex = 438;
            this.label9.Tag = "تاريخ التسوية";
            this.label9.Text = "Settlement Date";
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(422, 443);
            this.Sdate.Name = "Sdate";
            this.Sdate.RightToLeftLayout = true;
            this.Sdate.Size = new System.Drawing.Size(96, 20);
            this.Sdate.TabIndex = 439;
            // 
            // Settle
            // 
            this.Settle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Settle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Settle.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.Settle.FlatAppearance.BorderSize = 0;
            this.Settle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Settle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Settle.ForeColor = System.Drawing.Color.White;
            this.Settle.Location = new System.Drawing.Point(540, 420);
            this.Settle.Name = "Settle";
            this.Settle.Size = new System.Drawing.Size(119, 44);
            this.Settle.TabIndex = 361;
            this.Settle.Tag = "تسوية";
            this.Settle.Text = "settlement";
            this.Settle.UseVisualStyleBackColor = false;
            this.Settle.Click += new System.EventHandler(this.Settle_Click);
            // 
            // Grid3
            // 
            this.Grid3.BackgroundColor = System.Drawing.Color.White;
            this.Grid3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid3.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid3.Location = new System.Drawing.Point(21, 108);
            this.Grid3.Name = "Grid3";
            this.Grid3.RowHeadersVisible = false;
            this.Grid3.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid3.Size = new System.Drawing.Size(638, 305);
            this.Grid3.TabIndex = 583;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel3.Location = new System.Drawing.Point(22, 109);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(638, 305);
            this.panel3.TabIndex = 584;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(21, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 52);
            this.panel1.TabIndex = 585;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.PowderBlue;
            this.label1.Location = new System.Drawing.Point(3, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 51);
            this.label1.TabIndex = 449;
            this.label1.Tag = "font";
            this.label1.Text = "loanset";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(459, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 16);
            this.label2.TabIndex = 586;
            this.label2.Tag = "تسوية عهدة";
            this.label2.Text = "value";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LoanSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.Stand);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Head);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Settle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Payee);
            this.Controls.Add(this.Grid3);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoanSet";
            this.Text = "LoanSet";
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Stand;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.Button Settle;
        private System.Windows.Forms.Label Payee;
        private System.Windows.Forms.Label Amount;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DataGridView Grid3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;


    }
}
