namespace QuaneNix
{
    partial class itemadj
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
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Repl = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.Cprop = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.TextBox();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Search = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Store = new System.Windows.Forms.ComboBox();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.Cref = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Last = new System.Windows.Forms.Button();
            this.First = new System.Windows.Forms.Button();
            this.Next = new System.Windows.Forms.Button();
            this.Prev = new System.Windows.Forms.Button();
            this.Balp = new System.Windows.Forms.Panel();
            this.Ibal = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel5.SuspendLayout();
            this.Balp.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(962, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 29);
            this.Cls.TabIndex = 361;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Repl
            // 
            this.Repl.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Repl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Repl.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Repl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Repl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Repl.ForeColor = System.Drawing.Color.White;
            this.Repl.Location = new System.Drawing.Point(885, 84);
            this.Repl.Name = "Repl";
            this.Repl.Size = new System.Drawing.Size(61, 46);
            this.Repl.TabIndex = 468;
            this.Repl.Tag = "عكس";
            this.Repl.Text = "change";
            this.Repl.UseVisualStyleBackColor = false;
            this.Repl.Click += new System.EventHandler(this.Repl_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(744, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 467;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Cunit
            // 
            this.Cunit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cunit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new System.Drawing.Point(743, 100);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(150, 21);
            this.Cunit.Sorted = true;
            this.Cunit.TabIndex = 466;
            this.Cunit.Visible = false;
            // 
            // Cprop
            // 
            this.Cprop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cprop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cprop.FormattingEnabled = true;
            this.Cprop.Location = new System.Drawing.Point(768, 99);
            this.Cprop.Name = "Cprop";
            this.Cprop.Size = new System.Drawing.Size(150, 21);
            this.Cprop.Sorted = true;
            this.Cprop.TabIndex = 465;
            this.Cprop.Visible = false;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(433, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 443;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "date";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(433, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 464;
            this.label2.Tag = "النوع";
            this.label2.Text = "type";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(32, 92);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 444;
            this.label11.Tag = "رقم";
            this.label11.Text = "num";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(32, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 463;
            this.label1.Tag = "المحزن";
            this.label1.Text = "store";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(550, 89);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(95, 20);
            this.Edate.TabIndex = 441;
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.Location = new System.Drawing.Point(146, 89);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(102, 20);
            this.Reference.TabIndex = 445;
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(657, 6);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 450;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.InvSearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(830, 6);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 449;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(485, 6);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 448;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(571, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 447;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Store
            // 
            this.Store.FormattingEnabled = true;
            this.Store.Location = new System.Drawing.Point(146, 115);
            this.Store.Name = "Store";
            this.Store.Size = new System.Drawing.Size(195, 21);
            this.Store.TabIndex = 462;
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(550, 115);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(127, 21);
            this.Ctype.TabIndex = 465;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(26, 22);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(921, 58);
            this.Cap.TabIndex = 587;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.Head.Location = new System.Drawing.Point(2, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 13;
            this.Head.Tag = "font";
            this.Head.Text = "settlement";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Head.Click += new System.EventHandler(this.Head_Click);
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
            this.Grid1.Location = new System.Drawing.Point(30, 143);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(917, 380);
            this.Grid1.TabIndex = 593;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel1.Location = new System.Drawing.Point(31, 144);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(917, 380);
            this.panel1.TabIndex = 594;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.MidnightBlue;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(649, 88);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 22);
            this.button1.TabIndex = 595;
            this.button1.Tag = "";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // Cref
            // 
            this.Cref.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cref.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cref.FormattingEnabled = true;
            this.Cref.Location = new System.Drawing.Point(452, 535);
            this.Cref.Name = "Cref";
            this.Cref.Size = new System.Drawing.Size(128, 21);
            this.Cref.TabIndex = 597;
            this.Cref.Visible = false;
            this.Cref.SelectedIndexChanged += new System.EventHandler(this.Cref_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.Last);
            this.panel5.Controls.Add(this.First);
            this.panel5.Controls.Add(this.Next);
            this.panel5.Controls.Add(this.Prev);
            this.panel5.Location = new System.Drawing.Point(693, 527);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(254, 56);
            this.panel5.TabIndex = 596;
            // 
            // Last
            // 
            this.Last.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Last.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Last.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Last.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Last.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Last.ForeColor = System.Drawing.Color.White;
            this.Last.Location = new System.Drawing.Point(189, 8);
            this.Last.Margin = new System.Windows.Forms.Padding(0);
            this.Last.Name = "Last";
            this.Last.Size = new System.Drawing.Size(55, 41);
            this.Last.TabIndex = 455;
            this.Last.Tag = "جديد";
            this.Last.Text = ">>";
            this.Last.UseVisualStyleBackColor = false;
            this.Last.Click += new System.EventHandler(this.Last_Click);
            // 
            // First
            // 
            this.First.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.First.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.First.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.First.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.First.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.First.ForeColor = System.Drawing.Color.White;
            this.First.Location = new System.Drawing.Point(8, 8);
            this.First.Margin = new System.Windows.Forms.Padding(0);
            this.First.Name = "First";
            this.First.Size = new System.Drawing.Size(55, 41);
            this.First.TabIndex = 452;
            this.First.Tag = ">>";
            this.First.Text = "<<";
            this.First.UseVisualStyleBackColor = false;
            this.First.Click += new System.EventHandler(this.First_Click);
            // 
            // Next
            // 
            this.Next.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Next.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Next.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Next.ForeColor = System.Drawing.Color.White;
            this.Next.Location = new System.Drawing.Point(129, 8);
            this.Next.Margin = new System.Windows.Forms.Padding(0);
            this.Next.Name = "Next";
            this.Next.Size = new System.Drawing.Size(55, 41);
            this.Next.TabIndex = 454;
            this.Next.Tag = "جديد";
            this.Next.Text = ">";
            this.Next.UseVisualStyleBackColor = false;
            this.Next.Click += new System.EventHandler(this.Next_Click);
            // 
            // Prev
            // 
            this.Prev.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Prev.ForeColor = System.Drawing.Color.White;
            this.Prev.Location = new System.Drawing.Point(68, 8);
            this.Prev.Margin = new System.Windows.Forms.Padding(0);
            this.Prev.Name = "Prev";
            this.Prev.Size = new System.Drawing.Size(55, 41);
            this.Prev.TabIndex = 453;
            this.Prev.Tag = ">";
            this.Prev.Text = "<";
            this.Prev.UseVisualStyleBackColor = false;
            this.Prev.Click += new System.EventHandler(this.Prev_Click);
            // 
            // Balp
            // 
            this.Balp.Controls.Add(this.Ibal);
            this.Balp.Controls.Add(this.label36);
            this.Balp.Location = new System.Drawing.Point(774, 493);
            this.Balp.Name = "Balp";
            this.Balp.Size = new System.Drawing.Size(161, 25);
            this.Balp.TabIndex = 598;
            this.Balp.Visible = false;
            // 
            // Ibal
            // 
            this.Ibal.BackColor = System.Drawing.Color.White;
            this.Ibal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ibal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ibal.ForeColor = System.Drawing.Color.Black;
            this.Ibal.Location = new System.Drawing.Point(97, 1);
            this.Ibal.Name = "Ibal";
            this.Ibal.Size = new System.Drawing.Size(61, 23);
            this.Ibal.TabIndex = 392;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label36.Location = new System.Drawing.Point(6, 4);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 16);
            this.label36.TabIndex = 391;
            this.label36.Tag = "الرصيد";
            this.label36.Text = "balance";
            // 
            // itemadj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Balp);
            this.Controls.Add(this.Cref);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Repl);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cunit);
            this.Controls.Add(this.Cprop);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Store);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Edate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "itemadj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "itemadj";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.Balp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Edate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.ComboBox Store;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Ctype;
        public System.Windows.Forms.ComboBox Cunit;
        public System.Windows.Forms.ComboBox Cprop;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Repl;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.ComboBox Cref;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button Last;
        private System.Windows.Forms.Button First;
        private System.Windows.Forms.Button Next;
        private System.Windows.Forms.Button Prev;
        private System.Windows.Forms.Panel Balp;
        private System.Windows.Forms.Label Ibal;
        private System.Windows.Forms.Label label36;
    }
}
