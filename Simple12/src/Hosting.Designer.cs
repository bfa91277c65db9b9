namespace Simple12
{
    partial class Hosting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.ComboBox Cworkshops;
        public System.Windows.Forms.ComboBox Cacc;
        public System.Windows.Forms.ComboBox Creg;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox Conf;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox Ccompany;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox Chotel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelusd;
        private System.Windows.Forms.Button Send;
        private System.Windows.Forms.Label labelle;
        private System.Windows.Forms.CheckBox Check1;
        private System.Windows.Forms.Label USD;
        private System.Windows.Forms.Label Amount;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cworkshops = new System.Windows.Forms.ComboBox();
            this.Cacc = new System.Windows.Forms.ComboBox();
            this.Creg = new System.Windows.Forms.ComboBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.Chotel = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Conf = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.Ccompany = new System.Windows.Forms.ComboBox();
            this.Cap = new System.Windows.Forms.Panel();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.labelusd = new System.Windows.Forms.Label();
            this.Send = new System.Windows.Forms.Button();
            this.labelle = new System.Windows.Forms.Label();
            this.USD = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.Cap.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cworkshops
            // 
            this.Cworkshops.BackColor = System.Drawing.Color.White;
            this.Cworkshops.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cworkshops.FormattingEnabled = true;
            this.Cworkshops.Location = new System.Drawing.Point(248, 582);
            this.Cworkshops.Name = "Cworkshops";
            this.Cworkshops.Size = new System.Drawing.Size(161, 21);
            this.Cworkshops.TabIndex = 727;
            this.Cworkshops.Visible = false;
            // 
            // Cacc
            // 
            this.Cacc.BackColor = System.Drawing.Color.White;
            this.Cacc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cacc.FormattingEnabled = true;
            this.Cacc.Location = new System.Drawing.Point(23, 581);
            this.Cacc.Name = "Cacc";
            this.Cacc.Size = new System.Drawing.Size(218, 21);
            this.Cacc.TabIndex = 726;
            this.Cacc.Visible = false;
            // 
            // Creg
            // 
            this.Creg.BackColor = System.Drawing.Color.White;
            this.Creg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Creg.FormattingEnabled = true;
            this.Creg.Location = new System.Drawing.Point(23, 575);
            this.Creg.Name = "Creg";
            this.Creg.Size = new System.Drawing.Size(218, 21);
            this.Creg.TabIndex = 725;
            this.Creg.Visible = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(961, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 724;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.Chotel);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.Conf);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.Sdate);
            this.panel2.Controls.Add(this.Edate);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new System.Drawing.Point(16, 82);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(945, 66);
            this.panel2.TabIndex = 723;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(21, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 714;
            this.label2.Tag = "";
            this.label2.Text = "hotel";
            // 
            // Chotel
            // 
            this.Chotel.BackColor = System.Drawing.Color.White;
            this.Chotel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Chotel.FormattingEnabled = true;
            this.Chotel.Location = new System.Drawing.Point(131, 36);
            this.Chotel.Name = "Chotel";
            this.Chotel.Size = new System.Drawing.Size(334, 21);
            this.Chotel.TabIndex = 713;
            this.Chotel.SelectedIndexChanged += new System.EventHandler(this.Chotel_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(21, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 621;
            this.label1.Tag = "";
            this.label1.Text = "conference";
            // 
            // Conf
            // 
            this.Conf.BackColor = System.Drawing.Color.White;
            this.Conf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Conf.FormattingEnabled = true;
            this.Conf.Location = new System.Drawing.Point(131, 8);
            this.Conf.Name = "Conf";
            this.Conf.Size = new System.Drawing.Size(334, 21);
            this.Conf.TabIndex = 620;
            this.Conf.SelectedIndexChanged += new System.EventHandler(this.Conf_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(708, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(105, 16);
            this.label11.TabIndex = 712;
            this.label11.Tag = "إلي";
            this.label11.Text = "to";
            // 
            // Sdate
            // 
            this.Sdate.Enabled = false;
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(819, 8);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(102, 20);
            this.Sdate.TabIndex = 709;
            // 
            // Edate
            // 
            this.Edate.Enabled = false;
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(819, 37);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(101, 20);
            this.Edate.TabIndex = 710;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(708, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 711;
            this.label12.Tag = "من";
            this.label12.Text = "from";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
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
            this.Grid1.Enabled = false;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(222, 173);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(735, 362);
            this.Grid1.TabIndex = 720;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Location = new System.Drawing.Point(223, 174);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(735, 362);
            this.panel1.TabIndex = 721;
            // 
            // dataGridView2
            // 
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.GridColor = System.Drawing.Color.Gainsboro;
            this.dataGridView2.Location = new System.Drawing.Point(222, 173);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView2.Size = new System.Drawing.Size(735, 362);
            this.dataGridView2.TabIndex = 722;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(33, 153);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 719;
            this.label6.Tag = "";
            this.label6.Text = "sponsor";
            // 
            // Ccompany
            // 
            this.Ccompany.BackColor = System.Drawing.Color.White;
            this.Ccompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.Ccompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccompany.FormattingEnabled = true;
            this.Ccompany.Location = new System.Drawing.Point(16, 172);
            this.Ccompany.Name = "Ccompany";
            this.Ccompany.Size = new System.Drawing.Size(200, 372);
            this.Ccompany.Sorted = true;
            this.Ccompany.TabIndex = 718;
            this.Ccompany.SelectedIndexChanged += new System.EventHandler(this.Ccompany_SelectedIndexChanged);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(15, 26);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(946, 54);
            this.Cap.TabIndex = 717;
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
            this.Delete.Location = new System.Drawing.Point(854, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 596;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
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
            this.New.Location = new System.Drawing.Point(684, 4);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 595;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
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
            this.Head.Text = "booking";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Save.Location = new System.Drawing.Point(769, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 592;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.USD);
            this.panel3.Controls.Add(this.Amount);
            this.panel3.Controls.Add(this.Check1);
            this.panel3.Controls.Add(this.labelusd);
            this.panel3.Controls.Add(this.Send);
            this.panel3.Controls.Add(this.labelle);
            this.panel3.Location = new System.Drawing.Point(218, 541);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(743, 39);
            this.panel3.TabIndex = 728;
            // 
            // Check1
            // 
            this.Check1.AutoSize = true;
            this.Check1.Checked = true;
            this.Check1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check1.Location = new System.Drawing.Point(480, 11);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(15, 14);
            this.Check1.TabIndex = 662;
            this.Check1.UseVisualStyleBackColor = true;
            // 
            // labelusd
            // 
            this.labelusd.ForeColor = System.Drawing.Color.Navy;
            this.labelusd.Location = new System.Drawing.Point(269, 9);
            this.labelusd.Name = "labelusd";
            this.labelusd.Size = new System.Drawing.Size(100, 16);
            this.labelusd.TabIndex = 659;
            this.labelusd.Tag = "";
            this.labelusd.Text = "amount";
            // 
            // Send
            // 
            this.Send.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Send.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Send.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Send.FlatAppearance.BorderSize = 0;
            this.Send.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Send.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Send.ForeColor = System.Drawing.Color.White;
            this.Send.Location = new System.Drawing.Point(628, 3);
            this.Send.Name = "Send";
            this.Send.Size = new System.Drawing.Size(108, 31);
            this.Send.TabIndex = 658;
            this.Send.Tag = "";
            this.Send.Text = "send";
            this.Send.UseVisualStyleBackColor = false;
            this.Send.Click += new System.EventHandler(this.Send_Click);
            // 
            // labelle
            // 
            this.labelle.ForeColor = System.Drawing.Color.Navy;
            this.labelle.Location = new System.Drawing.Point(14, 9);
            this.labelle.Name = "labelle";
            this.labelle.Size = new System.Drawing.Size(100, 16);
            this.labelle.TabIndex = 656;
            this.labelle.Tag = "";
            this.labelle.Text = "amount";
            // 
            // USD
            // 
            this.USD.BackColor = System.Drawing.Color.White;
            this.USD.ForeColor = System.Drawing.Color.Navy;
            this.USD.Location = new System.Drawing.Point(372, 8);
            this.USD.Name = "USD";
            this.USD.Size = new System.Drawing.Size(97, 21);
            this.USD.TabIndex = 666;
            this.USD.Tag = "";
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.ForeColor = System.Drawing.Color.Navy;
            this.Amount.Location = new System.Drawing.Point(126, 8);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(103, 21);
            this.Amount.TabIndex = 665;
            this.Amount.Tag = "";
            // 
            // Hosting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Cworkshops);
            this.Controls.Add(this.Cacc);
            this.Controls.Add(this.Creg);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Ccompany);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Hosting";
            this.Text = "Hosting";
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.Cap.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
