using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class tendfrm : Form
    {
        Panel Cap;
        public Label Head;
        LinkLabel Cls;
        Label label1;
        TextBox Reference;
        Label label2;
        DateTimePicker Edate;
        Label label3;
        DateTimePicker Ddate;
        Label label4;
        ComboBox Cpayee;
        Label label5;
        ComboBox Cstatus;
        Label label6;
        ComboBox Csales;
        Label label7;
        ComboBox Cdep;
        Label label8;
        ComboBox Cperson;
        Label label9;
        ComboBox Curr;
        Label label10;
        TextBox Factor;
        Label label11;
        TextBox Rate;
        Label label12;
        TextBox Comment;
        DataGridView Grid1;
        Label label13;
        Label Total;
        Button AddItem;
        Button Competitors;
        Button New;
        Button Save;
        Button Delete;
        Button Searchx;

        private IContainer components = null;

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
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.Ddate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.Cpayee = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Cstatus = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Cdep = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Factor = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Rate = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.label13 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.AddItem = new System.Windows.Forms.Button();
            this.Competitors = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Searchx = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.SteelBlue;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(20, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(940, 46);
            this.Cap.TabIndex = 301;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Tag = "font";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 40);
            this.Head.TabIndex = 302;
            this.Head.Text = "tenders";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.TabStop = true;
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.Location = new System.Drawing.Point(942, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(38, 28);
            this.Cls.TabIndex = 303;
            this.Cls.Text = "x";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(30, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.TabIndex = 304;
            this.label1.Text = "reference";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(120, 75);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(90, 20);
            this.Reference.TabIndex = 305;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(330, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 306;
            this.label2.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(420, 75);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(120, 20);
            this.Edate.TabIndex = 307;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(640, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.TabIndex = 308;
            this.label3.Text = "expire";
            // 
            // Ddate
            // 
            this.Ddate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Ddate.Location = new System.Drawing.Point(730, 75);
            this.Ddate.Name = "Ddate";
            this.Ddate.Size = new System.Drawing.Size(120, 20);
            this.Ddate.TabIndex = 309;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(30, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.TabIndex = 310;
            this.label4.Text = "client";
            // 
            // Cpayee
            // 
            this.Cpayee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cpayee.FormattingEnabled = true;
            this.Cpayee.Location = new System.Drawing.Point(120, 103);
            this.Cpayee.Name = "Cpayee";
            this.Cpayee.Size = new System.Drawing.Size(200, 21);
            this.Cpayee.TabIndex = 311;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(330, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.TabIndex = 312;
            this.label5.Text = "status";
            // 
            // Cstatus
            // 
            this.Cstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cstatus.FormattingEnabled = true;
            this.Cstatus.Location = new System.Drawing.Point(420, 103);
            this.Cstatus.Name = "Cstatus";
            this.Cstatus.Size = new System.Drawing.Size(200, 21);
            this.Cstatus.TabIndex = 313;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(640, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.TabIndex = 314;
            this.label6.Text = "sales";
            // 
            // Csales
            // 
            this.Csales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(730, 103);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(220, 21);
            this.Csales.TabIndex = 315;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(30, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.TabIndex = 316;
            this.label7.Text = "dep";
            // 
            // Cdep
            // 
            this.Cdep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cdep.FormattingEnabled = true;
            this.Cdep.Location = new System.Drawing.Point(120, 131);
            this.Cdep.Name = "Cdep";
            this.Cdep.Size = new System.Drawing.Size(200, 21);
            this.Cdep.TabIndex = 317;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(330, 131);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.TabIndex = 318;
            this.label8.Text = "person";
            // 
            // Cperson
            // 
            this.Cperson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(420, 131);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(200, 21);
            this.Cperson.TabIndex = 319;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(640, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.TabIndex = 320;
            this.label9.Text = "curr";
            // 
            // Curr
            // 
            this.Curr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(730, 131);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(120, 21);
            this.Curr.TabIndex = 321;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label10.Location = new System.Drawing.Point(30, 159);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.TabIndex = 322;
            this.label10.Text = "factor";
            // 
            // Factor
            // 
            this.Factor.Location = new System.Drawing.Point(120, 159);
            this.Factor.Name = "Factor";
            this.Factor.Size = new System.Drawing.Size(90, 20);
            this.Factor.TabIndex = 323;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label11.Location = new System.Drawing.Point(330, 159);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 20);
            this.label11.TabIndex = 324;
            this.label11.Text = "rate";
            // 
            // Rate
            // 
            this.Rate.Location = new System.Drawing.Point(420, 159);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(90, 20);
            this.Rate.TabIndex = 325;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label12.Location = new System.Drawing.Point(640, 159);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 20);
            this.label12.TabIndex = 326;
            this.label12.Text = "comment";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(730, 159);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(220, 20);
            this.Comment.TabIndex = 327;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.ReadOnly = true;
            this.Grid1.Location = new System.Drawing.Point(20, 190);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(940, 320);
            this.Grid1.TabIndex = 328;
            this.Grid1.DoubleClick += new System.EventHandler(this.Grid1_DoubleClick);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label13.Location = new System.Drawing.Point(700, 518);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 20);
            this.label13.TabIndex = 329;
            this.label13.Text = "total";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.Transparent;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Total.ForeColor = System.Drawing.Color.Maroon;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Total.Location = new System.Drawing.Point(800, 518);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(150, 22);
            this.Total.TabIndex = 330;
            // 
            // AddItem
            // 
            this.AddItem.BackColor = System.Drawing.Color.SteelBlue;
            this.AddItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AddItem.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.AddItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddItem.ForeColor = System.Drawing.Color.White;
            this.AddItem.UseVisualStyleBackColor = false;
            this.AddItem.Location = new System.Drawing.Point(400, 560);
            this.AddItem.Name = "AddItem";
            this.AddItem.Size = new System.Drawing.Size(83, 40);
            this.AddItem.TabIndex = 331;
            this.AddItem.Text = "add";
            this.AddItem.Click += new System.EventHandler(this.AddItem_Click);
            // 
            // Competitors
            // 
            this.Competitors.BackColor = System.Drawing.Color.SteelBlue;
            this.Competitors.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Competitors.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Competitors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Competitors.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Competitors.ForeColor = System.Drawing.Color.White;
            this.Competitors.UseVisualStyleBackColor = false;
            this.Competitors.Location = new System.Drawing.Point(490, 560);
            this.Competitors.Name = "Competitors";
            this.Competitors.Size = new System.Drawing.Size(100, 40);
            this.Competitors.TabIndex = 332;
            this.Competitors.Text = "competitors";
            this.Competitors.Click += new System.EventHandler(this.Competitors_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.SteelBlue;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.UseVisualStyleBackColor = false;
            this.New.Location = new System.Drawing.Point(40, 560);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 40);
            this.New.TabIndex = 333;
            this.New.Text = "new";
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SteelBlue;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Location = new System.Drawing.Point(130, 560);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 40);
            this.Save.TabIndex = 334;
            this.Save.Text = "save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.SteelBlue;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Location = new System.Drawing.Point(220, 560);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 40);
            this.Delete.TabIndex = 335;
            this.Delete.Text = "delete";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Searchx
            // 
            this.Searchx.BackColor = System.Drawing.Color.SteelBlue;
            this.Searchx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Searchx.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Searchx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Searchx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Searchx.ForeColor = System.Drawing.Color.White;
            this.Searchx.UseVisualStyleBackColor = false;
            this.Searchx.Location = new System.Drawing.Point(310, 560);
            this.Searchx.Name = "Searchx";
            this.Searchx.Size = new System.Drawing.Size(83, 40);
            this.Searchx.TabIndex = 336;
            this.Searchx.Text = "search";
            this.Searchx.Click += new System.EventHandler(this.Search_Click);
            // 
            // tendfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(980, 640);
            this.Controls.Add(this.Searchx);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Competitors);
            this.Controls.Add(this.AddItem);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Rate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Factor);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Cperson);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Cdep);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Csales);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Cstatus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cpayee);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Ddate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "tendfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "tendfrm";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
