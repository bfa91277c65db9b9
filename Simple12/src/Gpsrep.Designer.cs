namespace Simple12 {
  partial class Gpsrep {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ComboBox Cemp;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.DataGridView Grid1;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.DateTimePicker Edate;
    private System.Windows.Forms.DateTimePicker Sdate;
    public System.Windows.Forms.ComboBox Cmonth;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.LinkLabel Cls;
    private System.Windows.Forms.Panel Cap;
    private System.Windows.Forms.Button Excel;
    private System.Windows.Forms.Button Print;
    private System.Windows.Forms.Button Go;
    private System.Windows.Forms.Label Head;
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) { components.Dispose(); }
      base.Dispose(disposing);
    }
    private void InitializeComponent() {
      this.Cemp = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.Grid1 = new System.Windows.Forms.DataGridView();
      this.panel4 = new System.Windows.Forms.Panel();
      this.Edate = new System.Windows.Forms.DateTimePicker();
      this.Sdate = new System.Windows.Forms.DateTimePicker();
      this.Cmonth = new System.Windows.Forms.ComboBox();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.Cls = new System.Windows.Forms.LinkLabel();
      this.Cap = new System.Windows.Forms.Panel();
      this.Excel = new System.Windows.Forms.Button();
      this.Print = new System.Windows.Forms.Button();
      this.Go = new System.Windows.Forms.Button();
      this.Head = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
      this.Cap.SuspendLayout();
      this.SuspendLayout();
      // 
      // Cemp
      // 
      this.Cemp.FormattingEnabled = true;
      this.Cemp.Location = new System.Drawing.Point(145, 122);
      this.Cemp.Name = "Cemp";
      this.Cemp.Size = new System.Drawing.Size(252, 21);
      this.Cemp.TabIndex = 632;
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
      this.label2.Location = new System.Drawing.Point(36, 125);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(100, 16);
      this.label2.TabIndex = 631;
      this.label2.Tag = "";
      this.label2.Text = "employee";
      // 
      // Grid1
      // 
      this.Grid1.AllowUserToAddRows = false;
      this.Grid1.BackgroundColor = System.Drawing.Color.White;
      this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.Grid1.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle {
                                                                                     Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft,
                                                                                     BackColor = System.Drawing.SystemColors.Window,
                                                                                     Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0)),
                                                                                     ForeColor = System.Drawing.Color.White,
                                                                                     SelectionBackColor = System.Drawing.Color.WhiteSmoke,
                                                                                     SelectionForeColor = System.Drawing.Color.Black,
                                                                                     WrapMode = System.Windows.Forms.DataGridViewTriState.False
                                                                                   };
      this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
      this.Grid1.Location = new System.Drawing.Point(32, 151);
      this.Grid1.Name = "Grid1";
      this.Grid1.ReadOnly = true;
      this.Grid1.RowHeadersVisible = false;
      this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
      this.Grid1.Size = new System.Drawing.Size(912, 419);
      this.Grid1.TabIndex = 629;
      // 
      // panel4
      // 
      this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
      this.panel4.Location = new System.Drawing.Point(33, 153);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(912, 419);
      this.panel4.TabIndex = 630;
      // 
      // Edate
      // 
      this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Edate.Location = new System.Drawing.Point(408, 96);
      this.Edate.Name = "Edate";
      this.Edate.Size = new System.Drawing.Size(112, 20);
      this.Edate.TabIndex = 624;
      // 
      // Sdate
      // 
      this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Sdate.Location = new System.Drawing.Point(145, 96);
      this.Sdate.Name = "Sdate";
      this.Sdate.Size = new System.Drawing.Size(108, 20);
      this.Sdate.TabIndex = 623;
      // 
      // Cmonth
      // 
      this.Cmonth.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Cmonth.FormattingEnabled = true;
      this.Cmonth.Location = new System.Drawing.Point(737, 94);
      this.Cmonth.Name = "Cmonth";
      this.Cmonth.Size = new System.Drawing.Size(97, 21);
      this.Cmonth.TabIndex = 625;
      this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
      // 
      // label5
      // 
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      this.label5.ForeColor = System.Drawing.Color.Navy;
      this.label5.Location = new System.Drawing.Point(301, 97);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(100, 16);
      this.label5.TabIndex = 628;
      this.label5.Tag = "إلي";
      this.label5.Text = "to";
      // 
      // label4
      // 
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      this.label4.ForeColor = System.Drawing.Color.Navy;
      this.label4.Location = new System.Drawing.Point(36, 97);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(100, 16);
      this.label4.TabIndex = 627;
      this.label4.Tag = "من";
      this.label4.Text = "from";
      // 
      // label3
      // 
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      this.label3.ForeColor = System.Drawing.Color.Navy;
      this.label3.Location = new System.Drawing.Point(633, 96);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(100, 16);
      this.label3.TabIndex = 626;
      this.label3.Tag = "الشهر";
      this.label3.Text = "period";
      // 
      // Cls
      // 
      this.Cls.BackColor = System.Drawing.Color.Transparent;
      this.Cls.LinkColor = System.Drawing.Color.Maroon;
      this.Cls.Location = new System.Drawing.Point(958, 6);
      this.Cls.Name = "Cls";
      this.Cls.Size = new System.Drawing.Size(34, 25);
      this.Cls.TabIndex = 622;
      this.Cls.TabStop = true;
      this.Cls.Text = "x";
      this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Cap
      // 
      this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
      this.Cap.Controls.Add(this.Excel);
      this.Cap.Controls.Add(this.Print);
      this.Cap.Controls.Add(this.Go);
      this.Cap.Controls.Add(this.Head);
      this.Cap.Location = new System.Drawing.Point(27, 24);
      this.Cap.Name = "Cap";
      this.Cap.Size = new System.Drawing.Size(921, 58);
      this.Cap.TabIndex = 621;
      // 
      // Excel
      // 
      this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
      this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
      this.Excel.FlatAppearance.BorderSize = 0;
      this.Excel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
      this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Excel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      this.Excel.ForeColor = System.Drawing.Color.White;
      this.Excel.Location = new System.Drawing.Point(826, 6);
      this.Excel.Name = "Excel";
      this.Excel.Size = new System.Drawing.Size(83, 46);
      this.Excel.TabIndex = 500;
      this.Excel.Tag = "إكسيل";
      this.Excel.Text = "excel";
      this.Excel.UseVisualStyleBackColor = false;
      this.Excel.Click += new System.EventHandler(this.Excel_Click);
      // 
      // Print
      // 
      this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
      this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Print.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
      this.Print.FlatAppearance.BorderSize = 0;
      this.Print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
      this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      this.Print.ForeColor = System.Drawing.Color.White;
      this.Print.Location = new System.Drawing.Point(742, 6);
      this.Print.Name = "Print";
      this.Print.Size = new System.Drawing.Size(83, 46);
      this.Print.TabIndex = 499;
      this.Print.Tag = "طباعة";
      this.Print.Text = "print";
      this.Print.UseVisualStyleBackColor = false;
      // 
      // Go
      // 
      this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
      this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
      this.Go.FlatAppearance.BorderSize = 0;
      this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
      this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      this.Go.ForeColor = System.Drawing.Color.White;
      this.Go.Location = new System.Drawing.Point(658, 6);
      this.Go.Name = "Go";
      this.Go.Size = new System.Drawing.Size(83, 46);
      this.Go.TabIndex = 498;
      this.Go.Tag = "موافق";
      this.Go.Text = "go";
      this.Go.UseVisualStyleBackColor = false;
      this.Go.Click += new System.EventHandler(this.Go_Click);
      // 
      // Head
      // 
      this.Head.BackColor = System.Drawing.Color.Transparent;
      this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
      this.Head.ForeColor = System.Drawing.Color.LightSkyBlue;
      this.Head.Location = new System.Drawing.Point(2, 3);
      this.Head.Name = "Head";
      this.Head.Size = new System.Drawing.Size(313, 51);
      this.Head.TabIndex = 13;
      this.Head.Tag = "font";
      this.Head.Text = "gps";
      this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Gpsrep
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1000, 600);
      this.Controls.Add(this.Cemp);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.Grid1);
      this.Controls.Add(this.panel4);
      this.Controls.Add(this.Edate);
      this.Controls.Add(this.Sdate);
      this.Controls.Add(this.Cmonth);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.Cls);
      this.Controls.Add(this.Cap);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "Gpsrep";
      this.Text = "Gpsrep";
      ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
      this.Cap.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
