namespace QuaneNix
{
    partial class Record
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Excel;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Cref;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Rdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Payee;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Store;
        private System.Windows.Forms.DataGridView Grid1;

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
            this.Excel = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Cref = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Rdate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Payee = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Store = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Excel);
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
            this.Head.Text = "recrec";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Location = new System.Drawing.Point(756, 6);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 3;
            this.Excel.Text = "print";
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.TabStop = true;
            this.Cls.Location = new System.Drawing.Point(876, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(22, 22);
            this.Cls.TabIndex = 4;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(26, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "pnote";
            // 
            // Cref
            // 
            this.Cref.FormattingEnabled = true;
            this.Cref.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cref.Location = new System.Drawing.Point(130, 95);
            this.Cref.Name = "Cref";
            this.Cref.Size = new System.Drawing.Size(150, 22);
            this.Cref.TabIndex = 6;
            this.Cref.SelectedIndexChanged += new System.EventHandler(this.Cref_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(300, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 22);
            this.label2.TabIndex = 7;
            this.label2.Text = "date";
            // 
            // Rdate
            // 
            this.Rdate.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Rdate.Location = new System.Drawing.Point(385, 95);
            this.Rdate.Name = "Rdate";
            this.Rdate.Size = new System.Drawing.Size(120, 22);
            this.Rdate.TabIndex = 8;
            this.Rdate.Text = "";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(520, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 22);
            this.label3.TabIndex = 9;
            this.label3.Text = "supplier";
            // 
            // Payee
            // 
            this.Payee.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Payee.Location = new System.Drawing.Point(615, 95);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(260, 22);
            this.Payee.TabIndex = 10;
            this.Payee.Text = "";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(26, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 22);
            this.label4.TabIndex = 11;
            this.label4.Text = "store";
            // 
            // Store
            // 
            this.Store.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Store.Location = new System.Drawing.Point(130, 130);
            this.Store.Name = "Store";
            this.Store.Size = new System.Drawing.Size(300, 22);
            this.Store.TabIndex = 12;
            this.Store.Text = "";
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
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.Location = new System.Drawing.Point(26, 170);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(848, 390);
            this.Grid1.TabIndex = 13;
            // 
            // Record
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(900, 580);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Store);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Payee);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Rdate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cref);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Record";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Record";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
