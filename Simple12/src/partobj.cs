/*
 * A Windows Forms editor for one object record that belongs to a part, identified by Part and
 * Parts, and to a category given by Type. The constructor looks up the parent code, builds the
 * controls, fills the type combo and the list of existing objects, and draws the part in panel2.
 * Picking an object in Call or searching runs GetRec, which fills the form from three queries and
 * then calls ReDraw. Save runs ChkData and then SaveRec, which writes the enterprise row and then
 * rewrites the partobjs and objsspecs rows. Serial.Text is the shared key for loading, saving and
 * deleting, and it is empty while the record is unsaved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Entries in the Call and Ctype combos are Item objects built from query rows.
    /// </summary>
    public class partobj : Form
    {
        private Label label1;
        private Label label2;
        private TextBox Reference;
        private TextBox Description;
        private Label label3;
        private Label Serial;
        public Button Save;
        private Button New;
        private Button Psearch;
        private Button Delete;
        private Label label4;
        private ComboBox Ctype;
        private Button button2;
        private Label label5;
        private TextBox Xcor;
        private Label label6;
        private TextBox Ycor;
        private PictureBox pic;
        private Label label7;
        private TextBox Price;
        private Label label9;
        private TextBox Wid;
        private Label label8;
        private TextBox Hit;
        private Label label10;
        private TextBox Edate;
        private Label label11;
        private ComboBox Call;
        private Label label12;
        private Label Pcolor;
        private CheckBox Stop;
        private Panel Cap;
        private LinkLabel Cls;
        public DataGridView Grid1;
        private Panel panel4;
        public Label Head;
        private Panel panel2;
        /// <summary>
        /// Part and Parts filter every partobjs and objsspecs query, and Type filters the type list
        /// and the default colour.
        /// </summary>
        public string Part;
        public string Parts;
		public string Type;
        /// <summary>
        /// Otype is 201 plus the numeric Type, so type "2" gives "203", and it is passed to
        /// Item.SaveNew for new records.
        /// </summary>
        public string Otype;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each label's Tag carries an alternate caption next to its English Text.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.label2 = new Label();
            this.Reference = new TextBox();
            this.Description = new TextBox();
            this.label3 = new Label();
            this.Serial = new Label();
            this.Save = new Button();
            this.New = new Button();
            this.Psearch = new Button();
            this.Delete = new Button();
            this.label4 = new Label();
            this.Ctype = new ComboBox();
            this.button2 = new Button();
            this.label5 = new Label();
            this.Xcor = new TextBox();
            this.label6 = new Label();
            this.Ycor = new TextBox();
            this.pic = new PictureBox();
            this.label7 = new Label();
            this.Price = new TextBox();
            this.label9 = new Label();
            this.Wid = new TextBox();
            this.label8 = new Label();
            this.Hit = new TextBox();
            this.label10 = new Label();
            this.Edate = new TextBox();
            this.label11 = new Label();
            this.Call = new ComboBox();
            this.label12 = new Label();
            this.Pcolor = new Label();
            this.Stop = new CheckBox();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.panel2 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(38, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 4;
            this.label1.Tag = "الكود";
            this.label1.Text = "code";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(38, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 5;
            this.label2.Tag = "الإسم";
            this.label2.Text = "name";
            // 
            // Reference
            // 
            this.Reference.Enabled = false;
            this.Reference.Location = new System.Drawing.Point(149, 90);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 6;

            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(149, 116);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(403, 20);
            this.Description.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(38, 235);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 8;
            this.label3.Tag = "مواصفات";
            this.label3.Text = "specs";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Serial
            // 
            this.Serial.BackColor = System.Drawing.Color.Transparent;
            this.Serial.ForeColor = System.Drawing.Color.White;
            this.Serial.Location = new System.Drawing.Point(278, 16);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(77, 25);
            this.Serial.TabIndex = 201;
            this.Serial.Tag = "";
            this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Serial.Visible = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.None;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(576, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 593;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(491, 5);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 594;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(661, 5);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(83, 46);
            this.Psearch.TabIndex = 596;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(746, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 597;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(38, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 598;
            this.label4.Tag = "النوع";
            this.label4.Text = "type";
            // 
            // Ctype
            // 
			this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(149, 142);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(197, 21);
            this.Ctype.TabIndex = 600;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.MidnightBlue;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(352, 142);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 22);
            this.button2.TabIndex = 601;
            this.button2.Tag = "+";
            this.button2.Text = "+";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(38, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 17);
            this.label5.TabIndex = 602;
            this.label5.Tag = "س";
            this.label5.Text = "left";
            // 
            // Xcor
            // 
            this.Xcor.Location = new System.Drawing.Point(149, 182);
            this.Xcor.Name = "Xcor";
            this.Xcor.Size = new System.Drawing.Size(56, 20);
            this.Xcor.TabIndex = 603;

            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(223, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 17);
            this.label6.TabIndex = 604;
            this.label6.Tag = "ص";
            this.label6.Text = "top";
            // 
            // Ycor
            // 
            this.Ycor.Location = new System.Drawing.Point(325, 182);
            this.Ycor.Name = "Ycor";
            this.Ycor.Size = new System.Drawing.Size(56, 20);
            this.Ycor.TabIndex = 605;

            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pic.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic.BorderStyle = BorderStyle.FixedSingle;
            this.pic.Location = new System.Drawing.Point(740, 96);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(124, 76);
            this.pic.TabIndex = 606;
            this.pic.TabStop = false;
            this.pic.Tag = "\"\"";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(394, 211);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 607;
            this.label7.Tag = "السعر";
            this.label7.Text = "price";
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(496, 209);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(56, 20);
            this.Price.TabIndex = 608;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(38, 209);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 17);
            this.label9.TabIndex = 609;
            this.label9.Tag = "عرض";
            this.label9.Text = "width";
            // 
            // Wid
            // 
            this.Wid.Location = new System.Drawing.Point(149, 207);
            this.Wid.Name = "Wid";
            this.Wid.Size = new System.Drawing.Size(56, 20);
            this.Wid.TabIndex = 610;

            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(223, 209);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 17);
            this.label8.TabIndex = 611;
            this.label8.Tag = "طول";
            this.label8.Text = "length";
            // 
            // Hit
            // 
            this.Hit.Location = new System.Drawing.Point(326, 207);
            this.Hit.Name = "Hit";
            this.Hit.Size = new System.Drawing.Size(56, 20);
            this.Hit.TabIndex = 612;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(637, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 17);
            this.label10.TabIndex = 613;
            this.label10.Tag = "صورة";
            this.label10.Text = "picture";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(460, 91);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(92, 20);
            this.Edate.TabIndex = 614;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(350, 93);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 17);
            this.label11.TabIndex = 616;
            this.label11.Tag = "تاريخ";
            this.label11.Text = "date";
            // 
            // Call
            // 
            this.Call.FormattingEnabled = true;
            this.Call.Location = new System.Drawing.Point(630, 692);
            this.Call.Name = "Call";
            this.Call.Size = new System.Drawing.Size(252, 21);
            this.Call.TabIndex = 618;
            this.Call.SelectedIndexChanged += new System.EventHandler(this.Call_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(637, 187);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 17);
            this.label12.TabIndex = 625;
            this.label12.Tag = "اللون";
            this.label12.Text = "color";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pcolor
            // 
            this.Pcolor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Pcolor.BorderStyle = BorderStyle.FixedSingle;
            this.Pcolor.ForeColor = System.Drawing.Color.White;
            this.Pcolor.Location = new System.Drawing.Point(740, 186);
            this.Pcolor.Name = "Pcolor";
            this.Pcolor.Size = new System.Drawing.Size(124, 20);
            this.Pcolor.TabIndex = 626;
            this.Pcolor.Tag = "";
            this.Pcolor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Stop
            // 
            this.Stop.ForeColor = System.Drawing.Color.Maroon;
            this.Stop.Location = new System.Drawing.Point(452, 144);
            this.Stop.Name = "Stop";
            this.Stop.Size = new System.Drawing.Size(100, 17);
            this.Stop.TabIndex = 627;
            this.Stop.Tag = "متوقف";
            this.Stop.Text = "stop";
            this.Stop.UseVisualStyleBackColor = true;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Psearch);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Serial);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(838, 56);
            this.Cap.TabIndex = 629;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, GraphicsUnit.Point, 0);
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "objectdat";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(867, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 628;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(25, 257);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(528, 251);
            this.Grid1.TabIndex = 459;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel4.Location = new System.Drawing.Point(26, 258);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(528, 251);
            this.panel4.TabIndex = 460;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(571, 257);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(293, 251);
            this.panel2.TabIndex = 617;
            // 
            // partobj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(907, 528);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Stop);
            this.Controls.Add(this.Pcolor);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Call);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Hit);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Wid);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Price);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.Ycor);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Xcor);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "partobj";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "partobj";
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components = null;

        /// <summary>
        /// Pid is the enterprise code of the row whose serial equals Part, and SaveRec passes it as
        /// the parent of new records.
        /// </summary>
        public string Pid = "";


        /// <summary>
        /// int.Parse(type) throws if type is not numeric. An empty Pid only shows "Error", and
        /// construction still continues. InitializeComponent must run before the calls that touch
        /// controls. The draw handlers are attached after it, so every later edit of the four size
        /// and position boxes, including those made by Clear and SaveRec, triggers ReDraw.
        /// </summary>
        public partobj(string part, string parts, string type)
        {
            Part = part;
            Parts = parts;
            Type = type;
            Otype = (201 + int.Parse(type)).ToString();
            Pid = DataAccess.ExecVal("select code from enterprise where serial=" + Part , App.DataName);
            if (Pid == "") MessageBox.Show("Error");
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            FillTypes();
            LoadAll();
			pic.Click += new EventHandler(pic_Click);
            Edate.Text = DateTime.Now.ToShortDateString();
            Save.Enabled = true;
            Wid.TextChanged += new EventHandler(this.draw);
            Hit.TextChanged += new EventHandler(this.draw);
            Xcor.TextChanged += new EventHandler(this.draw);
            Ycor.TextChanged += new EventHandler(this.draw);
            FarmDraw.DrawOnePart(Part, Parts, panel2);
            // This sets the default colour for each Type. Types other than 1, 2, 4 and 5 keep the
            // designer's WhiteSmoke. The same switch appears in Clear, so the two must be kept in
            // step.
            switch (Type)
            {
                case "1":
                    Pcolor.BackColor = Color.Gray;
                    break;
                case "2":
                    Pcolor.BackColor = Color.Blue;
                    break;
                case "4":
                    Pcolor.BackColor = Color.LightGreen;
                    break;
                case "5":
                    Pcolor.BackColor = Color.GreenYellow;
                    break;
                default:
                    break;
            }
            Pcolor.Click += new EventHandler(this.Colr);
        }

        /// <summary>
        /// The chosen colour is saved as its ARGB integer by SaveRec and restored with
        /// Color.FromArgb in GetRec.
        /// </summary>
        private void Colr(object sender, EventArgs e)
        {
            ColorDialog f = new ColorDialog();
            if (f.ShowDialog() == DialogResult.OK)
                Pcolor.BackColor = f.Color;
        }

        private void draw(object sender, EventArgs e)
        {
            ReDraw();
        }

		/// <summary>
		/// An image can only be attached once Reference has a value, which means after a save.
		/// Image.FromFile throws OutOfMemoryException for files that are not images, and that case
		/// leaves without saving. The save below runs whenever pic holds an image, even when the
		/// dialog was cancelled.
		/// </summary>
		private void pic_Click(object sender, EventArgs e)
		{
            if (Reference.Text == "")
            {
                MessageBox.Show("Save Record First");
                return;
            }
            OpenFileDialog f = new OpenFileDialog();
            f.ShowDialog();
            if (f.FileName != "")
            {
                if (f.FileName != "*.jpg")
                {
                    try
                    {
                        pic.Image = Image.FromFile(f.FileName);
                    }
                    catch (OutOfMemoryException)
                    {
                        return;
                    }
                    pic.Tag = f.FileName;
                }
            }
            if (pic.Image != null)
                App.SaveImage("pictures", "students", "reference", Serial.Text, pic, "");
		}

        /// <summary>
        /// The list is rebuilt from partobjs rows for this part and type, with the first entry of
        /// the query result skipped, as in every loop here. The ref column is passed both as the
        /// first two Item arguments, so Call_SelectedIndexChanged later hands that ref to GetRec as
        /// an enterprise serial.
        /// </summary>
        private void LoadAll()
        {
            Call.Items.Clear();
            List<List<string>> gg;
            gg = DataAccess.ExecQuary("select ref,descx from partobjs where serial=" + Part + " and serx=" + Parts + " and typed=" + Type,App.DataName);
            for (int i = 1; i < gg.Count; i++)
            {
                Item p = new Item(gg[i][0], gg[i][0],gg[i][1]);
                Call.Items.Add(p);
            }
        }

        /// <summary>
        /// This follows the same pattern as LoadAll, reading partobjtypes restricted to the current
        /// Type.
        /// </summary>
        private void FillTypes()
        {
            Ctype.Items.Clear();
            List<List<string>> gg;
            gg = DataAccess.ExecQuary("select ref,descx from partobjtypes where typed=" + Type, App.DataName);
            for (int i = 1; i < gg.Count; i++)
            {
                Item p = new Item(gg[i][0],gg[i][0], gg[i][1]);
                Ctype.Items.Add(p);
            }
        }

        /// <summary>
        /// Only the first two columns are read by GetRec and written by SaveRec.
        /// </summary>
        private void ShapGrid()
        {
            int i;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width  = 160;

            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[i].Width = 200;

            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[i].Width = 60;
        }

        /// <summary>
        /// This opens the data dialog on partobjtypes limited to typed = Type, then reloads Ctype
        /// so that types added there can be selected at once.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            data p = new data("ref", "descx", "partobjtypes", App.DataName, 1);
            p.Fname = "typed";
            p.Fvalue =  Type;
            p.GetRec();
            p.ShowDialog();
            FillTypes();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// panel2 is emptied first, but blanking Xcor, Ycor, Wid and Hit fires draw. ReDraw then
        /// redraws the part outline, and the object rectangle fails to parse and is skipped.
        /// </summary>
        private void Clear()
        {
            Stop.Checked = false;
            panel2.Controls.Clear();
            Serial.Text = "";
            Reference.Text = "";
            Description.Text = "";
            Xcor.Text = "";
            Ycor.Text = "";
            Wid.Text = "";
            Hit.Text = "";
            Price.Text = "";
            Ctype.SelectedIndex = -1;
            Grid1.Rows.Clear();
            pic.Image = null;
            Edate.Text = DateTime.Now.ToShortDateString();
            switch (Type)
            {
                case "1":
                    Pcolor.BackColor = Color.Gray;
                    break;
                case "2":
                    Pcolor.BackColor = Color.Blue;
                    break;
                case "4":
                    Pcolor.BackColor = Color.LightGreen;
                    break;
                case "5":
                    Pcolor.BackColor = Color.GreenYellow;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The input dialog writes into the throwaway TextBox t, and an empty result is treated as
        /// cancelled.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            input f = new input(t);
            f.ShowDialog();
            if (t.Text != "")
                GetRec(t.Text);
        }

        /// <summary>
        /// rf is an enterprise serial. The header fields and picture are filled only when
        /// Item.GetBySerial finds it. Both queries that follow use Serial.Text, so they depend on
        /// that lookup.
        /// </summary>
        public void GetRec( string rf)
        {
            Clear();
            Item f = Item.GetBySerial(rf);
            if (f.Serial != null)
            {
                Serial.Text = f.Serial;
                Reference.Text = f.Ref;
                Description.Text = f.Descx;
                App.ReadImage("pictures", "students", "reference", f.Serial, pic, "");
            }
            List<List<string>> gg;
            gg = DataAccess.ExecQuary("Select xcor,ycor,typed,width,length,price,edate,color,flag from partobjs where serial=" + Part + " and serx=" + Parts  + " and ref=" + Serial.Text, App.DataName);
            // In this query, column 7 is the stored ARGB colour and column 8 is the stop flag,
            // where "1" checks Stop.
            if (gg.Count > 1)
            {
                Xcor.Text = gg[1][0];
                Ycor.Text = gg[1][1];
                Wid.Text = gg[1][3];
                Hit.Text = gg[1][4];
                Price.Text = gg[1][5];
                Edate.Text = App.AdjustDate(gg[1][6]);
                DataBase.SetComboSelection(Ctype, gg[1][2]);
                Pcolor.BackColor = Color.FromArgb(int.Parse(gg[1][7]));
                if (gg[1][8] == "1") Stop.Checked = true;
            }
            // The rows come back ordered by refx, which SaveRec writes as the grid row index plus
            // one, so the saved grid order is restored.
            gg = DataAccess.ExecQuary("select refx,descx,specs from objsspecs where serial=" +  Part  + " and serx=" + Parts  + " and ref=" + Serial.Text  + " order by refx", App.DataName);
            for (int i = 1; i < gg.Count; i++)
            {
                int cnt = Grid1.Rows.Add();
                Grid1.Rows[cnt].Cells[0].Value = gg[i][1];
                Grid1.Rows[cnt].Cells[1].Value = gg[i][2];
            }
            ReDraw();
        }


        /// <summary>
        /// This proceeds only for a saved record and only when Wind.Assert() returns true. It then
        /// removes the enterprise row, the object row, its spec rows and its image, and refreshes
        /// the list.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text == "") return;
            if (!Wind.Assert()) return;
            DataAccess.Exec("delete from enterprise where serial=" + Serial.Text, App.DataName);
            DataAccess.Exec("delete from partobjs where serial=" + Part + " and serx=" + Parts + " and ref=" + Serial.Text, App.DataName);
            DataAccess.Exec("delete from objsspecs where serial=" + Part  + " and serx=" + Parts  + " and ref=" + Serial.Text, App.DataName);
            App.DeleteImage("pictures", "students", "reference",  Serial.Text);
            Clear();
            LoadAll();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (ChkData())
                SaveRec();
        }

        /// <summary>
        /// Every rule is checked and each failure shows its own message, but only the first bad
        /// number is reported. A duplicate is a ref or descx that maps to a different serial. For
        /// example, editing serial 12 whose name already belongs to 12 passes, while a match on
        /// serial 15 fails. Empty numeric boxes pass because SaveRec turns them into 0.
        /// </summary>
        private bool ChkData()
        {
            bool t = true;
            string s;
            if (Description.Text == "")
            {
                s = "يجب تحديد الإسم";
                if (App.Lang == 1)
                    s = "Name Not Defined";
                MessageBox.Show(s);
                t = false;
            }
            else
            {
                string rf;
                if (Reference.Text != "")
                {
                    rf = DataAccess.ExecVal("select serial from enterprise where ref='" + Reference.Text.Replace("'", "''") + "'", App.DataName);
                    if ((rf != "") & (rf != Serial.Text))
                    {
                        s = "Name Already Exists";
                        if (App.Lang == 0)
                            s = "هذا الإسم موجود من قبل";
                        MessageBox.Show(s);
                        t = false;
                    }
                }
                rf = DataAccess.ExecVal("select serial from enterprise where descx='" + Description.Text.Replace("'", "''") + "'", App.DataName);
                if ((rf != "") & (rf != Serial.Text))
                {
                    MessageBox.Show("Name Already Exists");
                    t = false;
                }
            }
            decimal d;
            foreach (TextBox b in new TextBox[] { Price, Xcor, Ycor, Wid, Hit })
            {
                // Numbers are parsed with the invariant culture, so "1.5" and "1e3" pass but "1,5"
                // fails.
                if ((b.Text != "") && !decimal.TryParse(b.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    MessageBox.Show("Invalid Number");
                    t = false;
                    break;
                }
            }
            return t;
        }

        /// <summary>
        /// This rewrites a validated number in invariant form for the SQL text, so "1e3" becomes
        /// "1000" and "2.50" keeps its scale as "2.50".
        /// </summary>
        private static string Num(string v)
        {
            return decimal.Parse(v, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A new record first gets an enterprise row through Item.SaveNew, and the ref assigned
        /// there is read back into the disabled Reference box. An existing record updates ref and
        /// descx. The object and spec rows are then replaced by deleting and reinserting them.
        /// </summary>
        private void SaveRec()
        {
            List<string> SqlCol = new List<string>();
            string s, rf;
            int i;
            if (Serial.Text == "")
            {
                Serial.Text = Item.SaveNew(Pid, Description.Text,Otype, Reference.Text, "enterprise", App.DataName);
                Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, App.DataName);
            }
            else
                DataAccess.Exec("update enterprise set ref='" + Reference.Text.Replace("'", "''") + "',descx='" + Description.Text.Replace("'", "''") + "' where serial=" + Serial.Text, App.DataName);
            SqlCol.Add("delete from partobjs where serial=" + Part + " and serx=" + Parts + " and ref=" + Serial.Text);
            SqlCol.Add("delete from objsspecs where serial=" + Part + " and serx=" + Parts + " and ref=" + Serial.Text);
            // The zero defaults are written back into the text boxes, which also fires draw for
            // the changed boxes.
            if (Xcor.Text == "")
                Xcor.Text = "0";
            if (Ycor.Text == "")
                Ycor.Text = "0";
            if (Price.Text == "")
                Price.Text = "0";
            if (Wid.Text == "")
                Wid.Text = "0";
            if (Hit.Text == "")
                Hit.Text = "0";
            s = "0";
            if (Stop.Checked)
                s = "1";
            rf = "insert into partobjs(serial,serx,ref,descx,typed,stype,price,xcor,ycor,width,length,edate,color,flag) values("
                + Part + "," + Parts + "," + Serial.Text  + ",'" + Description.Text.Replace("'", "''") + "'," + Type + "," + DataBase.GetComboSelection(Ctype) + "," + Num(Price.Text) + "," + Num(Xcor.Text) + "," + Num(Ycor.Text)  + "," + Num(Wid.Text) + "," + Num(Hit.Text) + ",'" + App.GetDate(Edate.Text) + "'," + Pcolor.BackColor.ToArgb() + "," + s  +")";
            SqlCol.Add(rf);
            // The count minus one leaves out the grid's final row. Rows with either cell empty are
            // skipped but still use up their index, so refx can have gaps.
            for (i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if ((Grid1.Rows[i].Cells[0].Value != null) & (Grid1.Rows[i].Cells[1].Value != null))
                {
                    rf = "insert into objsspecs(serial,serx,ref,refx,descx,specs) values("
                        + Part + "," + Parts + "," + Serial.Text + "," + (i + 1).ToString() + ",'" + Grid1.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "','" + Grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "''") + "')";
                    SqlCol.Add(rf);
                }
            }
            // All the queued statements are handed to DataAccess.Exec in one call, after which the
            // object list is reloaded.
            DataAccess.Exec(SqlCol, App.DataName);
            LoadAll();
        }

        /// <summary>
        /// Values are divided by 10 and offset by 25 pixels. For example, Xcor 300, Ycor 120, Wid
        /// 45 and Hit 8 give x 55, y 37, w 4, and h 0 raised to 1. int.Parse rejects decimals like
        /// "1.5", and any failure, including panel2 having no child from DrawOnePart, only skips
        /// the rectangle.
        /// </summary>
        private void ReDraw()
        {
            int z = 10;
            FarmDraw.DrawOnePart(Part, Parts, panel2);
            try
            {
                int x = (int.Parse(Xcor.Text) / z) + 25;
                int y = (int.Parse(Ycor.Text) / z) + 25;
                int h = (int.Parse(Hit.Text) / z);
                int w = (int.Parse(Wid.Text) / z);
                if (h == 0) h = 1;
                if (w == 0) w = 1;
                Panel p = new Panel();
                p.BackColor = System.Drawing.Color.White;
                p.Size = new System.Drawing.Size(w, h);
                p.Location = new System.Drawing.Point(x,y);
                panel2.Controls[0].Controls.Add(p);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The selected Item's Ref is the serial stored in partobjs.ref, which GetRec uses to load
        /// the full record.
        /// </summary>
        private void Call_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item s = (Item)Call.SelectedItem;
            GetRec(s.Ref);
        }
    }
}
