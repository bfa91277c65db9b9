namespace Simple12
{
  partial class Execution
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.Ctype = new System.Windows.Forms.ComboBox();
      this.label8 = new System.Windows.Forms.Label();
      this.Comment = new System.Windows.Forms.TextBox();
      this.Curr = new System.Windows.Forms.ComboBox();
      this.Rate = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.Amount = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.Total = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.Stax = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.Disc = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.textBox2 = new System.Windows.Forms.TextBox();
      this.Cpayee = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.Pcode = new System.Windows.Forms.TextBox();
      this.Cservices = new System.Windows.Forms.ComboBox();
      this.label19 = new System.Windows.Forms.Label();
      this.Scode = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.Edate = new System.Windows.Forms.DateTimePicker();
      this.label2 = new System.Windows.Forms.Label();
      this.Reference = new System.Windows.Forms.TextBox();
      this.Search = new System.Windows.Forms.Button();
      this.Delete = new System.Windows.Forms.Button();
      this.NewInv = new System.Windows.Forms.Button();
      this.Print = new System.Windows.Forms.Button();
      this.Save = new System.Windows.Forms.Button();
      this.Cap = new System.Windows.Forms.Panel();
      this.Head = new System.Windows.Forms.Label();
      this.Cls = new System.Windows.Forms.LinkLabel();
      this.Grid1 = new System.Windows.Forms.DataGridView();
      this.panel4 = new System.Windows.Forms.Panel();
      this.Cap.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
      this.SuspendLayout();
      // 
      // Ctype
      // 
      this.Ctype.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ctype.FormattingEnabled = true;
      this.Ctype.Location = new System.Drawing.Point(729, 145);
      this.Ctype.Name = "Ctype";
      this.Ctype.Size = new System.Drawing.Size(222, 24);
      this.Ctype.TabIndex = 621;
      this.Ctype.Visible = false;
      // 
      // label8
      // 
      this.label8.BackColor = System.Drawing.Color.Transparent;
      this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label8.ForeColor = System.Drawing.Color.Navy;
      this.label8.Location = new System.Drawing.Point(33, 179);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(100, 16);
      this.label8.TabIndex = 619;
      this.label8.Tag = "ملاحظات";
      this.label8.Text = "comment";
      // 
      // Comment
      // 
      this.Comment.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Comment.Location = new System.Drawing.Point(161, 173);
      this.Comment.Name = "Comment";
      this.Comment.Size = new System.Drawing.Size(790, 22);
      this.Comment.TabIndex = 620;
      // 
      // Curr
      // 
      this.Curr.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Curr.FormattingEnabled = true;
      this.Curr.Location = new System.Drawing.Point(518, 560);
      this.Curr.Name = "Curr";
      this.Curr.Size = new System.Drawing.Size(77, 21);
      this.Curr.TabIndex = 611;
      this.Curr.SelectedIndexChanged += new System.EventHandler(this.Curr_SelectedIndexChanged);
      // 
      // Rate
      // 
      this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Rate.Location = new System.Drawing.Point(602, 561);
      this.Rate.Name = "Rate";
      this.Rate.Size = new System.Drawing.Size(34, 20);
      this.Rate.TabIndex = 612;
      this.Rate.Text = "1";
      // 
      // label10
      // 
      this.label10.BackColor = System.Drawing.Color.Transparent;
      this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label10.ForeColor = System.Drawing.Color.Navy;
      this.label10.Location = new System.Drawing.Point(388, 564);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(100, 16);
      this.label10.TabIndex = 613;
      this.label10.Tag = "العملة";
      this.label10.Text = "curr";
      // 
      // Amount
      // 
      this.Amount.BackColor = System.Drawing.Color.White;
      this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Amount.Location = new System.Drawing.Point(147, 564);
      this.Amount.Name = "Amount";
      this.Amount.Size = new System.Drawing.Size(93, 21);
      this.Amount.TabIndex = 610;
      this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label9
      // 
      this.label9.BackColor = System.Drawing.Color.Transparent;
      this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label9.ForeColor = System.Drawing.Color.Navy;
      this.label9.Location = new System.Drawing.Point(34, 568);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(100, 16);
      this.label9.TabIndex = 609;
      this.label9.Tag = "إجمالي";
      this.label9.Text = "total";
      // 
      // Total
      // 
      this.Total.BackColor = System.Drawing.Color.White;
      this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Total.Location = new System.Drawing.Point(147, 537);
      this.Total.Name = "Total";
      this.Total.Size = new System.Drawing.Size(93, 21);
      this.Total.TabIndex = 608;
      this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label5
      // 
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.ForeColor = System.Drawing.Color.Navy;
      this.label5.Location = new System.Drawing.Point(34, 539);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(100, 16);
      this.label5.TabIndex = 607;
      this.label5.Tag = "المجموع";
      this.label5.Text = "stotal";
      // 
      // Stax
      // 
      this.Stax.Location = new System.Drawing.Point(873, 535);
      this.Stax.Name = "Stax";
      this.Stax.Size = new System.Drawing.Size(68, 20);
      this.Stax.TabIndex = 606;
      this.Stax.TextChanged += new System.EventHandler(this.Stax_TextChanged);
      // 
      // label6
      // 
      this.label6.BackColor = System.Drawing.Color.Transparent;
      this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label6.ForeColor = System.Drawing.Color.Navy;
      this.label6.Location = new System.Drawing.Point(755, 537);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(100, 16);
      this.label6.TabIndex = 605;
      this.label6.Tag = "ض بيع";
      this.label6.Text = "stax";
      // 
      // Disc
      // 
      this.Disc.Location = new System.Drawing.Point(518, 533);
      this.Disc.Name = "Disc";
      this.Disc.Size = new System.Drawing.Size(77, 20);
      this.Disc.TabIndex = 604;
      this.Disc.TextChanged += new System.EventHandler(this.Disc_TextChanged);
      // 
      // label7
      // 
      this.label7.BackColor = System.Drawing.Color.Transparent;
      this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label7.ForeColor = System.Drawing.Color.Navy;
      this.label7.Location = new System.Drawing.Point(388, 535);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(100, 16);
      this.label7.TabIndex = 603;
      this.label7.Tag = "خصم";
      this.label7.Text = "discount";
      // 
      // label3
      // 
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.ForeColor = System.Drawing.Color.Navy;
      this.label3.Location = new System.Drawing.Point(520, 147);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(100, 16);
      this.label3.TabIndex = 601;
      this.label3.Tag = "كود";
      this.label3.Text = "code";
      // 
      // textBox2
      // 
      this.textBox2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox2.Location = new System.Drawing.Point(630, 146);
      this.textBox2.Name = "textBox2";
      this.textBox2.Size = new System.Drawing.Size(93, 22);
      this.textBox2.TabIndex = 602;
      // 
      // Cpayee
      // 
      this.Cpayee.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Cpayee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Cpayee.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cpayee.FormattingEnabled = true;
      this.Cpayee.Location = new System.Drawing.Point(260, 144);
      this.Cpayee.Name = "Cpayee";
      this.Cpayee.Size = new System.Drawing.Size(242, 24);
      this.Cpayee.TabIndex = 599;
      this.Cpayee.SelectedIndexChanged += new System.EventHandler(this.Cpayee_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.Color.Navy;
      this.label1.Location = new System.Drawing.Point(34, 146);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(100, 16);
      this.label1.TabIndex = 597;
      this.label1.Tag = "الوكيل";
      this.label1.Text = "agent";
      // 
      // Pcode
      // 
      this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Pcode.Location = new System.Drawing.Point(161, 145);
      this.Pcode.Name = "Pcode";
      this.Pcode.Size = new System.Drawing.Size(93, 22);
      this.Pcode.TabIndex = 598;
      this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
      // 
      // Cservices
      // 
      this.Cservices.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Cservices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Cservices.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cservices.FormattingEnabled = true;
      this.Cservices.Location = new System.Drawing.Point(260, 115);
      this.Cservices.Name = "Cservices";
      this.Cservices.Size = new System.Drawing.Size(242, 24);
      this.Cservices.TabIndex = 596;
      this.Cservices.SelectedIndexChanged += new System.EventHandler(this.Cservices_SelectedIndexChanged);
      // 
      // label19
      // 
      this.label19.BackColor = System.Drawing.Color.Transparent;
      this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label19.ForeColor = System.Drawing.Color.Navy;
      this.label19.Location = new System.Drawing.Point(34, 117);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(100, 16);
      this.label19.TabIndex = 594;
      this.label19.Tag = "الخدمة";
      this.label19.Text = "service";
      // 
      // Scode
      // 
      this.Scode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Scode.Location = new System.Drawing.Point(161, 116);
      this.Scode.Name = "Scode";
      this.Scode.Size = new System.Drawing.Size(93, 22);
      this.Scode.TabIndex = 595;
      this.Scode.TextChanged += new System.EventHandler(this.Scode_TextChanged);
      // 
      // label4
      // 
      this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.ForeColor = System.Drawing.Color.Navy;
      this.label4.Location = new System.Drawing.Point(34, 91);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(100, 16);
      this.label4.TabIndex = 590;
      this.label4.Tag = "رقم";
      this.label4.Text = "num";
      // 
      // Edate
      // 
      this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.Edate.Location = new System.Drawing.Point(630, 116);
      this.Edate.Name = "Edate";
      this.Edate.Size = new System.Drawing.Size(99, 20);
      this.Edate.TabIndex = 593;
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.Color.Navy;
      this.label2.Location = new System.Drawing.Point(521, 119);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(100, 16);
      this.label2.TabIndex = 592;
      this.label2.Tag = "تاريخ";
      this.label2.Text = "date";
      // 
      // Reference
      // 
      this.Reference.Location = new System.Drawing.Point(161, 89);
      this.Reference.Name = "Reference";
      this.Reference.Size = new System.Drawing.Size(93, 20);
      this.Reference.TabIndex = 591;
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
      this.Search.Location = new System.Drawing.Point(753, 5);
      this.Search.Name = "Search";
      this.Search.Size = new System.Drawing.Size(83, 46);
      this.Search.TabIndex = 618;
      this.Search.Tag = "بحث";
      this.Search.Text = "search";
      this.Search.UseVisualStyleBackColor = false;
      this.Search.Click += new System.EventHandler(this.InvSearch_Click);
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
      this.Delete.Location = new System.Drawing.Point(839, 5);
      this.Delete.Name = "Delete";
      this.Delete.Size = new System.Drawing.Size(83, 46);
      this.Delete.TabIndex = 617;
      this.Delete.Tag = "حذف";
      this.Delete.Text = "delete";
      this.Delete.UseVisualStyleBackColor = false;
      this.Delete.Click += new System.EventHandler(this.Delete_Click);
      // 
      // NewInv
      // 
      this.NewInv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
      this.NewInv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.NewInv.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.NewInv.FlatAppearance.BorderSize = 0;
      this.NewInv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.NewInv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NewInv.ForeColor = System.Drawing.Color.White;
      this.NewInv.Location = new System.Drawing.Point(493, 5);
      this.NewInv.Name = "NewInv";
      this.NewInv.Size = new System.Drawing.Size(83, 46);
      this.NewInv.TabIndex = 616;
      this.NewInv.Tag = "جديد";
      this.NewInv.Text = "new";
      this.NewInv.UseVisualStyleBackColor = false;
      this.NewInv.Click += new System.EventHandler(this.NewInv_Click);
      // 
      // Print
      // 
      this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
      this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
      this.Print.FlatAppearance.BorderSize = 0;
      this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Print.ForeColor = System.Drawing.Color.White;
      this.Print.Location = new System.Drawing.Point(667, 5);
      this.Print.Name = "Print";
      this.Print.Size = new System.Drawing.Size(83, 46);
      this.Print.TabIndex = 615;
      this.Print.Tag = "طباعة";
      this.Print.Text = "print";
      this.Print.UseVisualStyleBackColor = false;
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
      this.Save.Location = new System.Drawing.Point(580, 5);
      this.Save.Name = "Save";
      this.Save.Size = new System.Drawing.Size(83, 46);
      this.Save.TabIndex = 614;
      this.Save.Tag = "حغظ";
      this.Save.Text = "save";
      this.Save.UseVisualStyleBackColor = false;
      this.Save.Click += new System.EventHandler(this.Save_Click);
      // 
      // Cap
      // 
      this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
      this.Cap.Controls.Add(this.Head);
      this.Cap.Controls.Add(this.Delete);
      this.Cap.Controls.Add(this.Save);
      this.Cap.Controls.Add(this.Search);
      this.Cap.Controls.Add(this.Print);
      this.Cap.Controls.Add(this.NewInv);
      this.Cap.Location = new System.Drawing.Point(19, 23);
      this.Cap.Name = "Cap";
      this.Cap.Size = new System.Drawing.Size(932, 58);
      this.Cap.TabIndex = 592;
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
      this.Head.Text = "tourtrans";
      this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Cls
      // 
      this.Cls.BackColor = System.Drawing.Color.Transparent;
      this.Cls.LinkColor = System.Drawing.Color.Maroon;
      this.Cls.Location = new System.Drawing.Point(951, 1);
      this.Cls.Name = "Cls";
      this.Cls.Size = new System.Drawing.Size(40, 33);
      this.Cls.TabIndex = 591;
      this.Cls.TabStop = true;
      this.Cls.Text = "x";
      this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Grid1
      // 
      this.Grid1.BackgroundColor = System.Drawing.Color.White;
      this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
      this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
      this.Grid1.Location = new System.Drawing.Point(19, 208);
      this.Grid1.Name = "Grid1";
      this.Grid1.RowHeadersVisible = false;
      this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
      this.Grid1.Size = new System.Drawing.Size(932, 309);
      this.Grid1.TabIndex = 622;
      // 
      // panel4
      // 
      this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
      this.panel4.Location = new System.Drawing.Point(20, 209);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(932, 309);
      this.panel4.TabIndex = 623;
      // 
      // Execution
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(1000, 600);
      this.Controls.Add(this.Grid1);
      this.Controls.Add(this.panel4);
      this.Controls.Add(this.Comment);
      this.Controls.Add(this.Ctype);
      this.Controls.Add(this.Cap);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.Cpayee);
      this.Controls.Add(this.textBox2);
      this.Controls.Add(this.Cservices);
      this.Controls.Add(this.Cls);
      this.Controls.Add(this.Edate);
      this.Controls.Add(this.Pcode);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.Scode);
      this.Controls.Add(this.Curr);
      this.Controls.Add(this.Disc);
      this.Controls.Add(this.Reference);
      this.Controls.Add(this.Rate);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label19);
      this.Controls.Add(this.Amount);
      this.Controls.Add(this.Stax);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.Total);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "Execution";
      this.Text = "Execution";
      this.Cap.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.DateTimePicker Edate;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox Reference;
    private System.Windows.Forms.Label label19;
    public System.Windows.Forms.TextBox Scode;
    public System.Windows.Forms.ComboBox Cpayee;
    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.TextBox Pcode;
    public System.Windows.Forms.ComboBox Cservices;
    private System.Windows.Forms.Label label3;
    public System.Windows.Forms.TextBox textBox2;
    public System.Windows.Forms.ComboBox Curr;
    public System.Windows.Forms.TextBox Rate;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label Amount;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label Total;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox Stax;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox Disc;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Button Search;
    private System.Windows.Forms.Button Delete;
    private System.Windows.Forms.Button NewInv;
    private System.Windows.Forms.Button Print;
    private System.Windows.Forms.Button Save;
    private System.Windows.Forms.Label label8;
    public System.Windows.Forms.TextBox Comment;
    public System.Windows.Forms.ComboBox Ctype;
    private System.Windows.Forms.Panel Cap;
    private System.Windows.Forms.Label Head;
    private System.Windows.Forms.LinkLabel Cls;
    private System.Windows.Forms.DataGridView Grid1;
    private System.Windows.Forms.Panel panel4;
  }
}
