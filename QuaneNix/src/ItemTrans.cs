/*
 * Edits and stores item conversion records. Each record has a list of items given out of one store
 * (Grid1, written with typed 0) and a list of items received into another (Grid2, typed 1), and
 * Amount shows the value difference between the two sides. The constructor builds both grids and
 * calls LoadAll to list stored references, and choosing one of them calls GetRec to fill the form.
 * Saving goes through CheckData, Calc, DelRec, one batched insert, and then the balance updates,
 * in that order. Reference.Text, the Id field and each row's Tag (the item serial) are the state
 * that every load, save and delete step reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Globalization;

namespace QuaneNix
{
    /// <summary>
    /// All data queries run against App.TransName or App.DataName, and every itemc and itemcd query
    /// in GetRec, SaveRec and DelRec is filtered by both ref and Id.
    /// </summary>
    public class ItemTrans : Form
    {
        /// <summary>
        /// SaveRec reads this text back with DateTime.Parse, so it has to hold a date in the
        /// current culture's format. The constructor, Clear and the calendar button all write it.
        /// </summary>
        private System.Windows.Forms.TextBox Edate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Its selected value is the store column written on every Grid1 detail row. CheckData
        /// refuses to save while nothing is selected.
        /// </summary>
        private System.Windows.Forms.ComboBox Storef;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// This is a Label, so the user cannot type a reference. An empty text means the form holds
        /// a new record, and SaveRec then allocates the next number.
        /// </summary>
        private System.Windows.Forms.Label Reference;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// The columns are code, descx, qty, price and total, at indexes 0 to 4, and every method
        /// reads cells by those indexes. Each row's Tag holds the item serial.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// It has the same five-column layout and Tag rule as Grid1, but its rows are saved against
        /// Storet with typed 1.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid2;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Its selected value is the store column written on every Grid2 detail row, and GetRec
        /// sets it from the typed 1 details.
        /// </summary>
        private System.Windows.Forms.ComboBox Storet;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// It holds only Item objects built by LoadAll, which is what lets the selection handler
        /// cast them without a check.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        /// <summary>
        /// Calc writes the given total minus the received total here, and SaveRec stores this text
        /// in the itemc amount column.
        /// </summary>
        private System.Windows.Forms.Label Amount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Options;
        private System.Windows.Forms.Button button2;



        /// <summary>
        /// The components container is only disposed when disposing is true and it was actually
        /// created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// This places and styles the controls and wires the button and list handlers. The grid
        /// columns and grid events are added later, in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Edate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Storef = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.Label();
            this.Search = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Storet = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Amount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Options = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.SuspendLayout();
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(461, 116);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(92, 20);
            this.Edate.TabIndex = 464;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(356, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 466;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "date";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(35, 118);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 467;
            this.label11.Tag = "رقم";
            this.label11.Text = "num";
            // 
            // Storef
            // 
            this.Storef.FormattingEnabled = true;
            this.Storef.Location = new System.Drawing.Point(143, 144);
            this.Storef.Name = "Storef";
            this.Storef.Size = new System.Drawing.Size(195, 21);
            this.Storef.TabIndex = 469;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(35, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 470;
            this.label1.Tag = "المحزن";
            this.label1.Text = "delivery";
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.Location = new System.Drawing.Point(143, 116);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(102, 21);
            this.Reference.TabIndex = 468;
            this.Reference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(674, 5);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 476;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.InvSearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(759, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 475;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(502, 5);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 474;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(588, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 473;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Options);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(20, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(942, 58);
            this.Cap.TabIndex = 478;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "unitconvert";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(968, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 477;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.MidnightBlue;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(556, 115);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 22);
            this.button1.TabIndex = 596;
            this.button1.Tag = "";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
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
            this.Grid1.Location = new System.Drawing.Point(32, 171);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(644, 140);
            this.Grid1.TabIndex = 602;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(33, 172);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(644, 140);
            this.panel4.TabIndex = 603;
            // 
            // Grid2
            // 
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(33, 365);
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.Size = new System.Drawing.Size(643, 140);
            this.Grid2.TabIndex = 604;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel3.Location = new System.Drawing.Point(34, 366);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(643, 140);
            this.panel3.TabIndex = 605;
            // 
            // Storet
            // 
            this.Storet.FormattingEnabled = true;
            this.Storet.Location = new System.Drawing.Point(141, 339);
            this.Storet.Name = "Storet";
            this.Storet.Size = new System.Drawing.Size(195, 21);
            this.Storet.TabIndex = 606;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(33, 341);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 607;
            this.label5.Tag = "المحزن";
            this.label5.Text = "recieved";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(716, 108);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(244, 459);
            this.listBox1.TabIndex = 608;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.Location = new System.Drawing.Point(583, 544);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(93, 20);
            this.Amount.TabIndex = 610;
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(476, 547);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 609;
            this.label2.Tag = "";
            this.label2.Text = "difference";
            // 
            // Options
            // 
            this.Options.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Options.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Options.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Options.FlatAppearance.BorderSize = 0;
            this.Options.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Options.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Options.ForeColor = System.Drawing.Color.White;
            this.Options.Location = new System.Drawing.Point(848, 6);
            this.Options.Name = "Options";
            this.Options.Size = new System.Drawing.Size(83, 46);
            this.Options.TabIndex = 477;
            this.Options.Tag = "";
            this.Options.Text = "options";
            this.Options.UseVisualStyleBackColor = false;
            this.Options.Click += new System.EventHandler(this.Options_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.MidnightBlue;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(648, 335);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 22);
            this.button2.TabIndex = 611;
            this.button2.Tag = "";
            this.button2.Text = "+";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ItemTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Storet);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Grid2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Storef);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Reference);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ItemTrans";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ItamTrans";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// This stays null unless components are added to it, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        //============================================================

        public string Id = "0";

        //============================================================

        //----------------------------------------------
        public ItemTrans()
        {
            // This must run first, because every line below reads or fills controls that it
            // creates.
            InitializeComponent();
            App.Rtl(this);

            
            // Both combos are filled the same way, so the two sides can pick from the same store
            // list.
            DataBase.FillType(Storef, "1");
            DataBase.FillType(Storet, "1");

            // The current date is shown in short-date form, which DateTime.Parse can read back in
            // the same culture.
            Edate.Text = DateTime.Now.ToShortDateString();

            // The first store is preselected only when the list has entries. If it is empty, the
            // selection stays null and CheckData blocks saving.
            if (Storef.Items.Count > 0) Storef.SelectedIndex = 0;
            if (Storet.Items.Count > 0) Storet.SelectedIndex = 0;

            // Add returns the new column's index, and that index is used to set its width and
            // read-only flag.
            int index = 0;

            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid1.Columns[index].Width = 90;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("descx"));
            Grid1.Columns[index].Width = 320;
            // The description is read-only, so the only ways to fill it are a code edit (GridEdit)
            // or a double-click (GridDblClick).
            Grid1.Columns[index].ReadOnly = true;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));
            Grid1.Columns[index].Width = 70;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid1.Columns[index].Width = 70;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
            Grid1.Columns[index].Width = 70;


            index = Grid2.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid2.Columns[index].Width = 90;
            index = Grid2.Columns.Add("", Dictionary.GetProgLabel("descx"));
            Grid2.Columns[index].Width = 320;
            Grid2.Columns[index].ReadOnly = true;
            index = Grid2.Columns.Add("", Dictionary.GetProgLabel("qty"));
            Grid2.Columns[index].Width = 70;
            index = Grid2.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid2.Columns[index].Width = 70;
            index = Grid2.Columns.Add("", Dictionary.GetProgLabel("total"));
            Grid2.Columns[index].Width = 70;


            // Both grids share the same two handlers, and each handler works on whichever grid
            // raised the event, taken from sender.
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new EventHandler(GridDblClick);
            Grid2.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid2.DoubleClick += new EventHandler(GridDblClick);
            
            
            // The list is filled last, once the grids and combos are ready, because selecting an
            // entry calls GetRec, which uses them.
            LoadAll();

        }
        //----------------------------
        private void LoadAll()
        {
            // The list is cleared first, so the calls after each save and delete do not add
            // duplicate entries.
            listBox1.Items.Clear();
            // The query sorts by date ascending and, within the same date, by ref descending.
            List<List<string>> re = DataAccess.ExecQuary("select ref,date from itemc order by date,ref desc", App.TransName);
            // Row 0 of each ExecQuary result is never read as data, so reading starts at 1. The
            // same rule is why other methods check Count > 1 before treating a record as found.
            for (int i = 1; i < re.Count; i++)
            {
                // The reference is used both as the key and the display prefix, so selecting an
                // entry later passes it straight to GetRec.
                Item it = new Item(re[i][0], re[i][0], re[i][0] + " : " + App.AdjustDate(re[i][1]));
                // Each Item is both the list entry and the carrier of the reference that the
                // selection handler reads.
                listBox1.Items.Add(it);               
            }
        }
        
        // ------------------------------------
        private void GridEdit(object sender, DataGridViewCellEventArgs e)
        {

            // Td is whichever of Grid1 or Grid2 raised the event.
            DataGridView Td = (DataGridView)sender;
            // When DataBase.AfterNewRow returns true, the handler stops here without looking
            // anything up or recalculating.
            if (DataBase.AfterNewRow(Td, e, GridEdit)) return;
            if (e.ColumnIndex == 0 && Td.CurrentCell.Value != null)
            {
                // Editing the code column looks the item up again and overwrites the description,
                // quantity and price. Any quantity typed earlier is reset to 1.
                string sr = Td.CurrentCell.Value.ToString();
                // The lookup uses the typed code, and its Serial, Descx and average price fill the
                // row.
                Item st = Item.GetByRef(sr, 0);
                // The row Tag holds the item serial. SaveRec and LoadRel skip rows whose Tag is
                // null, so a row with no Tag is never stored or converted.
                Td.CurrentRow.Tag = st.Serial;
                Td.CurrentRow.Cells[1].Value = st.Descx;
                Td.CurrentRow.Cells[2].Value = "1";
                Td.CurrentRow.Cells[3].Value = Item.GetAvPrice(st.Serial);
            }

            // Totals and the difference are recalculated after every cell edit, including edits to
            // quantity and price.
            Calc();

        }
        // ------------------------------------
        private void GridDblClick(object sender, EventArgs e)
        {
            // Td is the grid that was double-clicked, and chosen items are added to that same
            // grid.
            DataGridView Td = (DataGridView)sender;
            // Only a double-click on the description column opens the picker. Every chosen item is
            // appended as a new row with quantity 1 and its average price.
            if (Td.CurrentCell.ColumnIndex == 1)
            {
                // The dialog's results are read from the shared list App.Choices after ShowDialog
                // returns, not from the dialog object.
                SearchObj so = new SearchObj(2);
               
                so.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    // Rows.Add inserts the row above the trailing new-row placeholder, so the
                    // Count - 1 loops elsewhere still include it.
                    int index = Td.Rows.Add();

                    Td.Rows[index].Tag = App.Choices[i].Serial;
                    Td.Rows[index].Cells[0].Value = App.Choices[i].Ref;
                    Td.Rows[index].Cells[1].Value = App.Choices[i].Descx;
                    Td.Rows[index].Cells[2].Value = "1";
                    Td.Rows[index].Cells[3].Value = Item.GetAvPrice(App.Choices[i].Serial);

                }

                Calc();
            }

        }

        //------------------------------------
        private void New_Click(object sender, EventArgs e)
        {
            // Only the fields are reset. Nothing is deleted from the database.
            Clear();
        }

        //-----------------------------------
        private void Clear()
        {
            // Emptying the reference is what makes the next save allocate a new number instead of
            // replacing a stored record. The store combos keep their selection.
            Reference.Text = "";
            Edate.Text = DateTime.Now.ToShortDateString();
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();
            Amount.Text = "";
        }
        //---------------------------
        public void Calc()
        {
            // val accumulates the signed difference and s holds the current row's total.
            double val = 0 , s=0;
            int row = 0;
                // Count - 1 leaves out the grid's trailing new-row placeholder.
                while (row < Grid1.Rows.Count - 1)
                {
                    try
                    {
                        // A blank price is written back as "0" so the multiply below does not
                        // throw on it.
                        if (Grid1.Rows[row].Cells[3].Value == null) Grid1.Rows[row].Cells[3].Value = "0";
                        if (Grid1.Rows[row].Cells[3].Value.ToString() == "") Grid1.Rows[row].Cells[3].Value = "0";

                        // Total = qty * price, for example 3 * 2.5 = 7.5. A blank or non-numeric
                        // quantity throws here, and the catch leaves that row out of the sum and
                        // its total cell unchanged.
                        s = double.Parse(Grid1.Rows[row].Cells[2].Value.ToString()) * double.Parse(Grid1.Rows[row].Cells[3].Value.ToString());
                        // The total cell is written with App.Format, the same format used for
                        // Amount.
                        Grid1.Rows[row].Cells[4].Value = s.ToString(App.Format);

                        val += s;
                    }
                    catch (Exception)
                    {
                    }
                    row++;
                }

             row = 0;
             while (row < Grid2.Rows.Count - 1)
             {
                 try
                 {
                     if (Grid2.Rows[row].Cells[3].Value == null) Grid2.Rows[row].Cells[3].Value = "0";
                     if (Grid2.Rows[row].Cells[3].Value.ToString() == "") Grid2.Rows[row].Cells[3].Value = "0";

                     s = double.Parse(Grid2.Rows[row].Cells[2].Value.ToString()) * double.Parse(Grid2.Rows[row].Cells[3].Value.ToString());
                     Grid2.Rows[row].Cells[4].Value = s.ToString(App.Format);

                     // The received side is subtracted, so Amount = given total - received total.
                     // For example, 100 given and 80 received shows 20.
                     val -= s;
                 }
                 catch (Exception)
                 {
                 }
                 row++;
             }


             // For example, a given total of 7.5 and a received total of 5 gives 2.5 here.
             Amount.Text = val.ToString(App.Format);
             // This guards against App.Format producing an empty string, so the label always shows
             // some number.
             if (Amount.Text.Equals("")) Amount.Text = "0";
        }
        //====================================
        //Fill Controls In Form With Data 
        public void GetRec(string rf)
        {
            // The form is cleared first, so a reference with no matching header leaves an empty
            // form whose Reference is also empty.
            Clear();
            int row;
            
            // Only the row matching both the reference and this form's Id is loaded.
            List<List<string>> r = DataAccess.ExecQuary("select date,store,item,qtyf,itemx,qtyt,amount from itemc where ref=" + rf+ " and id=" + Id, App.TransName);
            // As with every ExecQuary result, row 1 holds the first matching record.
            if (r.Count > 1)
            {
                Reference.Text = rf;
                // The stored date goes through App.AdjustDate before it is shown, the same as in
                // LoadAll.
                Edate.Text= App.AdjustDate(r[1][0]);
                // SaveRec writes 0 into the header's store column, and the detail loop below sets
                // both combos again from the detail rows.
                DataBase.SetComboSelection(Storef, r[1][1]);
                // Amount shows the stored value. Calc is not called, so the total cells also keep
                // the stored totals.
                Amount.Text = r[1][6];
                

                // The columns come back in the order typed, store, item, qty, price, total, which
                // matches indexes 0 to 5 below.
                List<List<string>> rec = DataAccess.ExecQuary("select typed,store,item,qty,price,total from itemcd where ref=" + rf + " and id=" + Id, App.TransName);
                for (int i = 1; i < rec.Count; i++)
                {
                    // Detail rows with typed 0 fill the given grid and rows with typed 1 fill the
                    // received grid. Each row also sets its side's store combo, so the last row
                    // read decides the selection.
                    if (rec[i][0] == "0")
                    {
                        // The item serial goes into the row Tag, which keeps the row eligible for
                        // SaveRec and LoadRel.
                        DataBase.SetComboSelection(Storef, rec[i][1]);
                        row = Grid1.Rows.Add();
                        Grid1.Rows[row].Tag = rec[i][2];
                        // The code and description come from the enterprise table, so they reflect
                        // the item as it is now, not as it was at save time. Quantity, price and
                        // total are the stored values.
                        Grid1.Rows[row].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + rec[i][2],App.DataName);
                        Grid1.Rows[row].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + rec[i][2],App.DataName);
                        Grid1.Rows[row].Cells[2].Value = rec[i][3];
                        Grid1.Rows[row].Cells[3].Value = rec[i][4];
                        Grid1.Rows[row].Cells[4].Value = rec[i][5];
                    }

                    // Rows whose typed is neither 0 nor 1 are not shown in either grid.
                    if (rec[i][0] == "1")
                    {
                        DataBase.SetComboSelection(Storet, rec[i][1]);
                        row = Grid2.Rows.Add();
                        Grid2.Rows[row].Tag = rec[i][2];
                        Grid2.Rows[row].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + rec[i][2],App.DataName);
                        Grid2.Rows[row].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + rec[i][2],App.DataName);
                        Grid2.Rows[row].Cells[2].Value = rec[i][3];
                        Grid2.Rows[row].Cells[3].Value = rec[i][4];
                        Grid2.Rows[row].Cells[4].Value = rec[i][5];
                    }

                }


             }
        
        }
        // ------------------------
        private bool CheckData()
        {
            // r starts true and turns false only when a store selection is missing.
            bool r = true;

             // Both stores must be chosen before anything is written or any balance is touched.
             if (Storef.SelectedItem == null ||  Storet.SelectedItem == null)
            {
                // The English text is the default, and App.Lang 0 switches it to the other
                // message.
                string msg = "Store Not Defined";
                if (App.Lang == 0) msg = "يجب تحديد المخزن";
               
                MessageBox.Show(msg);
                r = false;
            }
           
            return r;
        }
        //--------------------------------
        //Save New Record Or Edit 
        private void SaveRec()
        {
            // When CheckData fails, nothing is allocated, deleted or written.
            if (CheckData())
            {
                string vl;
                // An existing reference is kept, so a save on a loaded record replaces that same
                // ref.
                if (Reference.Text.Equals(""))
                {
                    // A new reference is max(ref) + 1. When the table is empty, ExecVal returns ""
                    // and numbering starts at 1.
                    vl = DataAccess.ExecVal("select max(ref) from itemc", App.TransName);
                    if (vl.Equals("")) Reference.Text = "1";
                    else Reference.Text = (int.Parse(vl) + 1).ToString();


                }
                // Calc runs before the inserts so that Amount and the total cells hold current
                // values.
                Calc(); string sqs;
                // All insert statements are collected first and then executed together by one
                // DataAccess.Exec call.
                List<string> sqlAr = new List<string>();

                // The header row keeps zeros in its store, item and quantity columns. The actual
                // lines live in itemcd, and only the date and the value difference matter here.
                sqs = "insert into itemc(ref,id,[date],store,item,qtyf,itemx,qtyt,amount) values(" + Reference.Text + "," + Id + ",'" +DateTime.Parse(Edate.Text).ToString(App.DateFormat) + "'," + "0,0,0,0,0," + SqlNumber(Amount.Text) + ")";
                
                // The header insert is first in the batch, ahead of the detail rows.
                sqlAr.Add(sqs);
                
                // Count - 1 skips the placeholder row, and rows without a Tag (no item chosen) are
                // skipped too.
                for (int i = 0; i < Grid1.Rows.Count-1; i++)
                {
                    if (Grid1.Rows[i].Tag != null)
                    {
                        // The blank price and total are filled in so that SqlNumber gets a value
                        // to convert. The quantity default follows.
                        if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "0";
                        if (Grid1.Rows[i].Cells[4].Value == null) Grid1.Rows[i].Cells[4].Value = "0";
                        // A missing quantity is saved as 1, matching the default used when rows
                        // are added.
                        if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "1";

                        // Given rows use the Storef selection, typed 0 and prop 0.
                        sqs = "insert into itemcd(ref,id,[date],qty,item,store,typed,prop,price,total) values(" + Reference.Text + "," + Id + ",'" +DateTime.Parse(Edate.Text).ToString(App.DateFormat) + "'," +
                            SqlNumber(Grid1.Rows[i].Cells[2].Value) + "," + Grid1.Rows[i].Tag.ToString() + "," + DataBase.GetComboSelection(Storef) + "," + "0,0," + SqlNumber(Grid1.Rows[i].Cells[3].Value) + "," + SqlNumber(Grid1.Rows[i].Cells[4].Value) + ")";

                        sqlAr.Add(sqs);
                    
                    }
                }

                // This loop runs over the same rows as the one above, but on Grid2 and with the
                // Storet selection.
                for (int i = 0; i < Grid2.Rows.Count-1; i++)
                {
                    if (Grid2.Rows[i].Tag != null)
                    {

                        // On this side only the quantity gets a default before the insert is
                        // built.
                        if (Grid2.Rows[i].Cells[2].Value == null) Grid2.Rows[i].Cells[2].Value = "1";
                        // Received rows are written with typed 1. That flag is what makes the
                        // balance step below add instead of subtract.
                        sqs = "insert into itemcd(ref,id,[date],qty,item,store,typed,prop,price,total) values(" + Reference.Text + "," + Id + ",'" +DateTime.Parse(Edate.Text).ToString(App.DateFormat) + "'," +
                            SqlNumber(Grid2.Rows[i].Cells[2].Value) + "," + Grid2.Rows[i].Tag.ToString() + "," + DataBase.GetComboSelection(Storet) + "," + "1,0," + SqlNumber(Grid2.Rows[i].Cells[3].Value) + "," + SqlNumber(Grid2.Rows[i].Cells[4].Value) + ")";

                        sqlAr.Add(sqs);
                    }
                }
                // The old record is removed only once the new rows are built, so that a re-save
                // replaces it. DelRec also reverses the balance changes of the old rows, so saving
                // twice does not count twice. For a new reference there is nothing to remove.
                DelRec();
                // Every date and number has already been parsed while the statements were built,
                // so any parse failure throws before DelRec or this call changes the database.
                DataAccess.Exec(sqlAr,App.TransName);

                //==========================================
                List<List<string>> re = DataAccess.ExecQuary("select store,item,qty,item,qty,typed from itemcd where ref=" + Reference.Text + " and id=" + Id, App.TransName);
                // Only indexes 0 (store), 1 (item), 2 (qty) and 5 (typed) are read. Because the
                // rows are read back from itemcd, the balances match exactly what was stored.
                for (int i = 1; i < re.Count; i++)
                {
                    // Given rows use "-" and received rows use "+". DelRec later undoes each of
                    // them with the opposite sign.
                    if (re[i][5] == "0" ) DataAccess.Exec(Item.GetUpdateBal(re[i][1], re[i][0],re[i][2],"-"),App.TransName);
                    if (re[i][5] == "1" ) DataAccess.Exec(Item.GetUpdateBal(re[i][1], re[i][0], re[i][2],"+"), App.TransName);

                }

                //============================================

                LoadAll();
            }
        }
      
        //-----------------
        private static string SqlNumber(object value)
        {
            // The "R" format with the invariant culture always writes '.' as the decimal separator
            // and keeps full precision, whatever the user's locale. Input that is not numeric
            // throws here, before anything is executed. A zero total shows empty under App.Format
            // ("#######.##"), and empty is saved as 0.
            string text = value.ToString();
            if (text == "") text = "0";
            // For example, "2.50" becomes "2.5", and "" becomes "0".
            return double.Parse(text).ToString("R", CultureInfo.InvariantCulture);
        }

        //-----------------
        //Delete Record 
        private void DelRec()
        {
            // update bal

            List<List<string>> re = DataAccess.ExecQuary("select store,item,qty,item,qty,typed from itemcd where ref=" + Reference.Text + " and id=" + Id, App.TransName);
            // This is the exact reverse of the save step: given quantities are added back and
            // received quantities are taken off again. It has to run before the itemcd rows are
            // deleted, because it reads them.
            for (int i = 1; i < re.Count; i++)
            {
                // For example, a given row with qty 5 of serial 10 in store 3 adds 5 back to the
                // bal row for serial 10 and store 3.
                if (re[i][5] == "0") DataAccess.Exec("update bal set bal=bal+" + re[i][2] + " where serial=" + re[i][1] + " and store=" + re[i][0], App.TransName);
                if (re[i][5] == "1") DataAccess.Exec("update bal set bal=bal-" + re[i][2] + " where serial=" + re[i][1] + " and store=" + re[i][0], App.TransName);
            }

            //=========================================
            DataAccess.Exec("delete from itemc where ref=" + Reference.Text + " and id=" + Id, App.TransName);
            // The header and the details are deleted by separate statements, both keyed on the
            // current Reference and Id.
            DataAccess.Exec("delete from itemcd where ref=" + Reference.Text + " and id=" + Id, App.TransName);
            // The list is refreshed here. SaveRec refreshes it again after its inserts.
            LoadAll();
        }


        private void Save_Click(object sender, EventArgs e)
        {
            // All validation happens inside SaveRec through CheckData.
            SaveRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // With no reference loaded, there is no stored record to delete.
            if (!Reference.Text.Equals(""))
            {
                // Nothing is deleted unless Wind.Assert returns true.
                if (Wind.Assert())
                {
                    // DelRec reads Reference.Text, so Clear has to come after it.
                    DelRec();
                    Clear();
                }
            }
        }

        /// <summary>
        /// Looks up a record by a reference number the user types in.
        /// </summary>
        private void InvSearch_Click(object sender, EventArgs e)
        {
            // The throwaway TextBox is passed to the input dialog, and its Text is read after the
            // dialog closes.
            TextBox t = new TextBox();
            input x = new input(t);
            x.ShowDialog();
            long number;
            // Only input that parses as a whole number is looked up. number.ToString() passes it
            // on without surrounding spaces.
            if (t.Text != "" && long.TryParse(t.Text.Trim(), out number)) GetRec(number.ToString());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Calender c = new Calender(Edate);
            c.ShowDialog();
        }

        /// <summary>
        /// The Calender dialog is given Edate, and it is shown modally next to the date box.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Calender c = new Calender(Edate);
            c.ShowDialog();
        }

        /// <summary>
        /// Each change of selection loads the chosen stored record into the form.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if(listBox1.SelectedItem!= null)
            {
                // The Item's Ref is the stored reference set in LoadAll.
                Item it = (Item)listBox1.SelectedItem;
                // Selecting an entry clears the form and replaces any unsaved edits with the
                // stored record.
                GetRec(it.Ref);
            }
        }

        private void Options_Click(object sender, EventArgs e)
        {
            // UnitRel is opened modally, and this form waits until it is closed.
            UnitRel u = new UnitRel();
            u.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // This is the "+" button beside Grid2. It rebuilds the received side from the given
            // side.
            LoadRel();
        }


        /// <summary>
        /// Fills Grid2 by converting each Grid1 row through the unitrel table.
        /// </summary>
        private void LoadRel()
        {
            // The received grid is rebuilt from scratch, so rows entered by hand there are lost.
            Grid2.Rows.Clear();
            // Count - 1 skips Grid1's placeholder row.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                // A row needs both an item serial in its Tag and a quantity before it can be
                // converted.
                if (Grid1.Rows[i].Tag != null && Grid1.Rows[i].Cells[2].Value!=null)
                {
                    if (Grid1.Rows[i].Cells[2].Value.ToString() != "")
                    {
                        // The received quantity is the given quantity times the stored ratio. For
                        // example, 2 of the source item with a ratio of 12 gives 24 of the target
                        // item.
                        double val = double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());

                        // The lookup is by the source serial, and it returns the target serial and
                        // the ratio as columns 0 and 1.
                        List<List<string>> ls = DataAccess.ExecQuary("select serialt,qty from unitrel where serialf=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                        // Only the first unitrel row for the source serial is used. A source item
                        // with no relation adds no received row.
                        if (ls.Count > 1)
                        {
                            // The ratio is parsed in the current culture, the same as the quantity
                            // above.
                            val *= double.Parse(ls[1][1]);
                            string sr = ls[1][0];

                            // The row is added before the target item is looked up. If the target
                            // serial is missing from enterprise, the row keeps its Tag but has
                            // empty cells.
                            int row = Grid2.Rows.Add();

                            // The Tag is set to the target serial, so the new row is picked up by
                            // SaveRec.
                            Grid2.Rows[row].Tag = sr;
                            ls = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + sr, App.DataName);
                            if (ls.Count > 1)
                            {
                                Grid2.Rows[row].Cells[0].Value = ls[1][0];
                                Grid2.Rows[row].Cells[1].Value = ls[1][1];
                                // The converted quantity is written with App.Format, like the
                                // totals.
                                Grid2.Rows[row].Cells[2].Value = val.ToString(App.Format);
                                // Received lines are priced from the item's pprice, not from the
                                // average price used on the given side.
                                Grid2.Rows[row].Cells[3].Value = DataAccess.ExecVal("select pprice from item where serial=" + sr, App.DataName);
                            }

                        }
                    }
                }
            }
             // The totals and the difference are refreshed after the rebuild.
             Calc();
        }
    }
}
