/*
 * Lets the user attach serial numbers to the item lines of a stored invoice of one of four kinds
 * (pinv, rpinv, sinv, rsinv), chosen in Ctype, with the reference chosen in Invoices. Picking a
 * kind reloads the reference list, and picking a reference runs GetRec. GetRec fills Grid1 with
 * one row per unit: first the serials already saved in the sery table, then blank rows up to the
 * line quantity. Save runs the kind's serial check, writes the typed serials through InvSerial
 * and, for kinds 1 and 3, also writes serhist. Delete removes the serials unless one of them is
 * flagged. The Flag and Id fields carry state between loading, saving and deleting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Globalization;

namespace QuaneNix
{
        public class serials : System.Windows.Forms.Form
        {
                private System.Windows.Forms.Label label5;
                private System.Windows.Forms.Label label4;
                private System.Windows.Forms.Button Search;
                private System.Windows.Forms.Button Delete;
                private System.Windows.Forms.Button New;
                private System.Windows.Forms.Button Save;
                /// <summary>
                /// Shows the name of the invoice's payee; its Tag holds the payee serial that
                /// GetRec reads from the detail lines and that Save passes on as the supplier.
                /// </summary>
                private System.Windows.Forms.Label Payee;
                /// <summary>
                /// The selected index picks the invoice kind: 0 to 3 map to the pinv, rpinv, sinv
                /// and rsinv tables, and index + 1 is the type number written to and filtered in
                /// sery.
                /// </summary>
                public System.Windows.Forms.ComboBox Ctype;
                public System.Windows.Forms.ComboBox Invoices;
                private System.Windows.Forms.Button Loada;
                private System.Windows.Forms.Button BarSearch;
                public System.Windows.Forms.ComboBox Cpos;
                private System.Windows.Forms.Label label32;
                /// <summary>
                /// Hidden label that GetRec fills with the date of the first detail line; Save does
                /// nothing while it is empty and parses it with DateTime.Parse.
                /// </summary>
                private System.Windows.Forms.Label Edate;
                private System.Windows.Forms.Button Print;
                private System.Windows.Forms.Panel Cap;
                private System.Windows.Forms.Label Head;
                private System.Windows.Forms.Panel panel6;
                private System.Windows.Forms.LinkLabel Cls;
                /// <summary>
                /// Column 0 holds the item name, and its cell Tag holds the line's price*rate;
                /// column 1 holds the editable serial; each row Tag holds the item serial.
                /// </summary>
                private System.Windows.Forms.DataGridView Grid1;
                private System.Windows.Forms.Panel panel4;

                /// <summary>
                /// Disposes the designer container along with the form when disposing is true.
                /// </summary>
                protected override void Dispose(bool disposing)
                {
                        if (disposing && components != null)
                        {
                                components.Dispose();
                        }
                        base.Dispose(disposing);
                }

                /// <summary>
                /// Builds and lays out the controls and wires the Click, LinkClicked and
                /// SelectedIndexChanged handlers. Each Tag holds a second caption string next to
                /// the English Text. panel4 has Grid1's size but sits one pixel lower and to the
                /// right; it is added after the grid, so it is drawn behind it and shows as a
                /// coloured edge.
                /// </summary>
                private void InitializeComponent()
                {
                        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                        this.Print = new System.Windows.Forms.Button();
                        this.BarSearch = new System.Windows.Forms.Button();
                        this.Invoices = new System.Windows.Forms.ComboBox();
                        this.label5 = new System.Windows.Forms.Label();
                        this.Ctype = new System.Windows.Forms.ComboBox();
                        this.label4 = new System.Windows.Forms.Label();
                        this.Search = new System.Windows.Forms.Button();
                        this.Delete = new System.Windows.Forms.Button();
                        this.New = new System.Windows.Forms.Button();
                        this.Save = new System.Windows.Forms.Button();
                        this.Payee = new System.Windows.Forms.Label();
                        this.Edate = new System.Windows.Forms.Label();
                        this.Cpos = new System.Windows.Forms.ComboBox();
                        this.label32 = new System.Windows.Forms.Label();
                        this.Loada = new System.Windows.Forms.Button();
                        this.Cap = new System.Windows.Forms.Panel();
                        this.Head = new System.Windows.Forms.Label();
                        this.panel6 = new System.Windows.Forms.Panel();
                        this.Cls = new System.Windows.Forms.LinkLabel();
                        this.Grid1 = new System.Windows.Forms.DataGridView();
                        this.panel4 = new System.Windows.Forms.Panel();
                        this.Cap.SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
                        this.SuspendLayout();
                        // 
                        // Print
                        // 
                        this.Print.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
                        this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                        this.Print.FlatAppearance.BorderSize = 0;
                        this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.Print.ForeColor = System.Drawing.Color.White;
                        this.Print.Location = new System.Drawing.Point(790, 515);
                        this.Print.Name = "Print";
                        this.Print.Size = new System.Drawing.Size(83, 46);
                        this.Print.TabIndex = 466;
                        this.Print.Tag = "طباعة";
                        this.Print.Text = "print";
                        this.Print.UseVisualStyleBackColor = false;
                        this.Print.Click += new System.EventHandler(this.Print_Click);
                        // 
                        // BarSearch
                        // 
                        this.BarSearch.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
                        this.BarSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        this.BarSearch.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                        this.BarSearch.FlatAppearance.BorderSize = 0;
                        this.BarSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.BarSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.BarSearch.ForeColor = System.Drawing.Color.White;
                        this.BarSearch.Location = new System.Drawing.Point(875, 515);
                        this.BarSearch.Name = "BarSearch";
                        this.BarSearch.Size = new System.Drawing.Size(83, 46);
                        this.BarSearch.TabIndex = 465;
                        this.BarSearch.Tag = "البحث عن مسلسل";
                        this.BarSearch.Text = "search";
                        this.BarSearch.UseVisualStyleBackColor = false;
                        this.BarSearch.Click += new System.EventHandler(this.button1_Click);
                        // 
                        // Invoices
                        // 
                        this.Invoices.FormattingEnabled = true;
                        this.Invoices.Location = new System.Drawing.Point(444, 87);
                        this.Invoices.Name = "Invoices";
                        this.Invoices.Size = new System.Drawing.Size(82, 21);
                        this.Invoices.TabIndex = 225;
                        this.Invoices.SelectedIndexChanged += new System.EventHandler(this.Invoices_SelectedIndexChanged);
                        // 
                        // label5
                        // 
                        this.label5.BackColor = System.Drawing.Color.Transparent;
                        this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.label5.ForeColor = System.Drawing.Color.Navy;
                        this.label5.Location = new System.Drawing.Point(25, 88);
                        this.label5.Name = "label5";
                        this.label5.Size = new System.Drawing.Size(100, 16);
                        this.label5.TabIndex = 228;
                        this.label5.Tag = "النوع";
                        this.label5.Text = "type";
                        // 
                        // Ctype
                        // 
                        this.Ctype.FormattingEnabled = true;
                        this.Ctype.Location = new System.Drawing.Point(131, 86);
                        this.Ctype.Name = "Ctype";
                        this.Ctype.Size = new System.Drawing.Size(142, 21);
                        this.Ctype.TabIndex = 227;
                        this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
                        // 
                        // label4
                        // 
                        this.label4.BackColor = System.Drawing.Color.Transparent;
                        this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.label4.ForeColor = System.Drawing.Color.Navy;
                        this.label4.Location = new System.Drawing.Point(318, 89);
                        this.label4.Name = "label4";
                        this.label4.Size = new System.Drawing.Size(100, 16);
                        this.label4.TabIndex = 226;
                        this.label4.Tag = "رقم الفاتورة";
                        this.label4.Text = "num";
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
                        this.Search.Location = new System.Drawing.Point(678, 5);
                        this.Search.Name = "Search";
                        this.Search.Size = new System.Drawing.Size(83, 46);
                        this.Search.TabIndex = 466;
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
                        this.Delete.Location = new System.Drawing.Point(764, 5);
                        this.Delete.Name = "Delete";
                        this.Delete.Size = new System.Drawing.Size(83, 46);
                        this.Delete.TabIndex = 465;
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
                        this.New.Location = new System.Drawing.Point(506, 5);
                        this.New.Name = "New";
                        this.New.Size = new System.Drawing.Size(83, 46);
                        this.New.TabIndex = 464;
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
                        this.Save.Location = new System.Drawing.Point(592, 5);
                        this.Save.Name = "Save";
                        this.Save.Size = new System.Drawing.Size(83, 46);
                        this.Save.TabIndex = 463;
                        this.Save.Tag = "حغظ";
                        this.Save.Text = "save";
                        this.Save.UseVisualStyleBackColor = false;
                        this.Save.Click += new System.EventHandler(this.Save_Click);
                        // 
                        // Payee
                        // 
                        this.Payee.BackColor = System.Drawing.Color.White;
                        this.Payee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                        this.Payee.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.Payee.ForeColor = System.Drawing.Color.Black;
                        this.Payee.Location = new System.Drawing.Point(28, 121);
                        this.Payee.Name = "Payee";
                        this.Payee.Size = new System.Drawing.Size(419, 23);
                        this.Payee.TabIndex = 467;
                        this.Payee.Tag = "";
                        // 
                        // Edate
                        // 
                        this.Edate.BackColor = System.Drawing.Color.White;
                        this.Edate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                        this.Edate.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.Edate.ForeColor = System.Drawing.Color.Black;
                        this.Edate.Location = new System.Drawing.Point(835, 86);
                        this.Edate.Name = "Edate";
                        this.Edate.Size = new System.Drawing.Size(123, 23);
                        this.Edate.TabIndex = 472;
                        this.Edate.Tag = "";
                        this.Edate.Visible = false;
                        // 
                        // Cpos
                        // 
                        this.Cpos.BackColor = System.Drawing.Color.White;
                        this.Cpos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.Cpos.FormattingEnabled = true;
                        this.Cpos.Location = new System.Drawing.Point(648, 86);
                        this.Cpos.Name = "Cpos";
                        this.Cpos.Size = new System.Drawing.Size(150, 21);
                        this.Cpos.TabIndex = 470;
                        // 
                        // label32
                        // 
                        this.label32.BackColor = System.Drawing.Color.Transparent;
                        this.label32.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.label32.ForeColor = System.Drawing.Color.Navy;
                        this.label32.Location = new System.Drawing.Point(542, 91);
                        this.label32.Name = "label32";
                        this.label32.Size = new System.Drawing.Size(100, 16);
                        this.label32.TabIndex = 471;
                        this.label32.Tag = "الوحدة";
                        this.label32.Text = "unit";
                        // 
                        // Loada
                        // 
                        this.Loada.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
                        this.Loada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        this.Loada.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
                        this.Loada.FlatAppearance.BorderSize = 0;
                        this.Loada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        this.Loada.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.Loada.ForeColor = System.Drawing.Color.White;
                        this.Loada.Location = new System.Drawing.Point(849, 5);
                        this.Loada.Name = "Loada";
                        this.Loada.Size = new System.Drawing.Size(83, 46);
                        this.Loada.TabIndex = 469;
                        this.Loada.Tag = "تحميل";
                        this.Loada.Text = "load";
                        this.Loada.UseVisualStyleBackColor = false;
                        this.Loada.Click += new System.EventHandler(this.LoadFile_Click);
                        // 
                        // Cap
                        // 
                        this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
                        this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                        this.Cap.Controls.Add(this.Head);
                        this.Cap.Controls.Add(this.panel6);
                        this.Cap.Controls.Add(this.Loada);
                        this.Cap.Controls.Add(this.New);
                        this.Cap.Controls.Add(this.Save);
                        this.Cap.Controls.Add(this.Search);
                        this.Cap.Controls.Add(this.Delete);
                        this.Cap.Location = new System.Drawing.Point(16, 18);
                        this.Cap.Name = "Cap";
                        this.Cap.Size = new System.Drawing.Size(942, 58);
                        this.Cap.TabIndex = 471;
                        // 
                        // Head
                        // 
                        this.Head.BackColor = System.Drawing.Color.Transparent;
                        this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.Head.ForeColor = System.Drawing.Color.LightCyan;
                        this.Head.Location = new System.Drawing.Point(7, 4);
                        this.Head.Name = "Head";
                        this.Head.Size = new System.Drawing.Size(240, 51);
                        this.Head.TabIndex = 338;
                        this.Head.Tag = "font";
                        this.Head.Text = "serials";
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
                        this.Cls.Location = new System.Drawing.Point(964, 3);
                        this.Cls.Name = "Cls";
                        this.Cls.Size = new System.Drawing.Size(31, 28);
                        this.Cls.TabIndex = 470;
                        this.Cls.TabStop = true;
                        this.Cls.Text = "x";
                        this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        this.Cls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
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
                        this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
                        this.Grid1.Location = new System.Drawing.Point(16, 147);
                        this.Grid1.Name = "Grid1";
                        this.Grid1.RowHeadersVisible = false;
                        this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                        this.Grid1.Size = new System.Drawing.Size(942, 352);
                        this.Grid1.TabIndex = 473;
                        // 
                        // panel4
                        // 
                        this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
                        this.panel4.Location = new System.Drawing.Point(17, 148);
                        this.panel4.Name = "panel4";
                        this.panel4.Size = new System.Drawing.Size(942, 352);
                        this.panel4.TabIndex = 474;
                        // 
                        // serials
                        // 
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.BackColor = System.Drawing.Color.WhiteSmoke;
                        this.ClientSize = new System.Drawing.Size(1000, 600);
                        this.Controls.Add(this.Grid1);
                        this.Controls.Add(this.panel4);
                        this.Controls.Add(this.Cpos);
                        this.Controls.Add(this.Edate);
                        this.Controls.Add(this.label32);
                        this.Controls.Add(this.Cap);
                        this.Controls.Add(this.Payee);
                        this.Controls.Add(this.Cls);
                        this.Controls.Add(this.Invoices);
                        this.Controls.Add(this.Print);
                        this.Controls.Add(this.label5);
                        this.Controls.Add(this.BarSearch);
                        this.Controls.Add(this.Ctype);
                        this.Controls.Add(this.label4);
                        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        this.Name = "serials";
                        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                        this.Text = "serials";
                        this.Cap.ResumeLayout(false);
                        ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
                        this.ResumeLayout(false);
                }

                /// <summary>
                /// Designer container; it stays null here, so Dispose skips it.
                /// </summary>
                System.ComponentModel.IContainer components = null;
                /// <summary>
                /// Set to 1 by GetRec when any loaded serial has flag "1"; while it is 1, Save
                /// refuses to change the serials.
                /// </summary>
                public int Flag = 0;
                /// <summary>
                /// Enterprise serial appended as "id=" to every sery and detail-line filter, and
                /// passed to InvSerial and the Search dialog.
                /// </summary>
                public string Id = "0";
                /// <summary>
                /// Id must be assigned before Ctype.SelectedIndex is set, because that assignment
                /// loads an invoice through GetRec, and GetRec filters on Id.
                /// </summary>
                public serials(string id)
                {
                        InitializeComponent();
                        Id = id;
                        // An empty id falls back to the serial of the type 53 enterprise record.
                        if(Id=="")Id = DataAccess.ExecVal("select serial from enterprise where type=53", App.DataName);
                        if (App.Lang == 0) App.Rtl(this);
                        // The order of these four entries fixes the index-to-table mapping that
                        // Ctype_SelectedIndexChanged, GetRec and CheckSerials all switch on.
                        Ctype.Items.Add(Dictionary.GetProgLabel("pinv"));
                        Ctype.Items.Add(Dictionary.GetProgLabel("rpinv"));
                        Ctype.Items.Add(Dictionary.GetProgLabel("sinv"));
                        Ctype.Items.Add(Dictionary.GetProgLabel("rsinv"));
                        // The name column is read-only; the serial column added next stays
                        // editable, so only serials can be typed.
                        int col = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
                        Grid1.Columns[col].Width = 300;
                        Grid1.Columns[col].ReadOnly = true;
                        col = Grid1.Columns.Add("", Dictionary.GetProgLabell("serial"));
                        Grid1.Columns[col].Width = 130;
                        // Setting the index fires Ctype_SelectedIndexChanged at once. That fills
                        // the reference list and selects its first entry, which then loads that
                        // invoice into the grid.
                        Ctype.SelectedIndex = 0;
                        Grid1.DoubleClick += new EventHandler(gridclk);
                        // Cpos gets the type 53 entries from FillType, then the type 55 entries
                        // from the query below.
                        DataBase.FillType(Cpos, "53");
                        List<List<string>> com = DataAccess.ExecQuary("select serial,descx from enterprise where type=55", App.DataName);
                        // Starts at 1, so the first row returned by ExecQuary is not used as data;
                        // every query loop in this form follows the same rule.
                        for (int i = 1; i < com.Count; i++)
                        {
                                Item it = new Item(com[i][0], com[i][0], com[i][1]);
                                Cpos.Items.Add(it);
                        }
                        // Selects the unit whose Serial equals Id. If none matches, the first
                        // entry is selected.
                        for (int i = 0; i < Cpos.Items.Count; i++)
                        {
                                Item it = (Item)Cpos.Items[i];
                                if (it.Serial == Id)
                                {
                                        Cpos.SelectedIndex = i;
                                        break;
                                }
                        }
                        if (Cpos.SelectedIndex == -1) Cpos.SelectedIndex = 0;
                        Tag = null;
                }
                /// <summary>
                /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. A'B
                /// becomes A''B.
                /// </summary>
                private static string SqlText(string val)
                {
                        return val.Replace("'", "''");
                }
                /// <summary>
                /// Accepts plain decimals under the invariant culture, with surrounding spaces and
                /// a sign: " -3.5 " and "12" pass, but "1,000", "1e3" and null fail. This lets a
                /// reference be placed unquoted in SQL text as a number.
                /// </summary>
                private static bool IsNumber(string val)
                {
                        decimal d;
                        return val != null && decimal.TryParse(val, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d);
                }
                /// <summary>
                /// Only a double-click that lands in the serial column opens sershow. The dialog
                /// gets the kind's type number and the grid itself, and it is shown modally.
                /// </summary>
                private void gridclk(object sender, EventArgs e)
                {
                        if (Grid1.CurrentCell != null && Grid1.CurrentCell.ColumnIndex == 1)
                        {
                                sershow sh = new sershow((Ctype.SelectedIndex + 1).ToString(), Grid1);
                                sh.ShowDialog();
                        }
                }
                /// <summary>
                /// Clears the grid and the reference list, then loads the references of the chosen
                /// kind's header table, highest first. Each Item is built from ref, id, ref.
                /// </summary>
                private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
                {
                        Grid1.Rows.Clear();
                        Invoices.Text = "";
                        Invoices.Items.Clear();
                        List<List<string>> Com;
                        string val = (Ctype.SelectedIndex + 1).ToString();
                        switch (Ctype.SelectedIndex)
                        {
                                case 0:
                                        Com = DataAccess.ExecQuary("select ref,id from pinv order by ref desc", App.TransName);
                                        for (int i = 1; i < Com.Count; i++)
                                        {
                                                Item it = new Item(Com[i][0], Com[i][1], Com[i][0]);
                                                Invoices.Items.Add(it);
                                        }
                                        break;
                                case 1:
                                        Com = DataAccess.ExecQuary("select ref,id from rpinv order by ref desc ", App.TransName);
                                        for (int i = 1; i < Com.Count; i++)
                                        {
                                                Item it = new Item(Com[i][0], Com[i][1], Com[i][0]);
                                                Invoices.Items.Add(it);
                                        }
                                        break;
                                case 2:
                                        Com = DataAccess.ExecQuary("select ref,id from sinv order by ref desc", App.TransName);
                                        for (int i = 1; i < Com.Count; i++)
                                        {
                                                Item it = new Item(Com[i][0], Com[i][1], Com[i][0]);
                                                Invoices.Items.Add(it);
                                        }
                                        break;
                                case 3:
                                        Com = DataAccess.ExecQuary("select ref,id from rsinv order by ref desc", App.TransName);
                                        for (int i = 1; i < Com.Count; i++)
                                        {
                                                Item it = new Item(Com[i][0], Com[i][1], Com[i][0]);
                                                Invoices.Items.Add(it);
                                        }
                                        break;
                        }
                        // Selecting the first reference fires Invoices_SelectedIndexChanged, which
                        // loads it. When the list is empty the grid stays cleared.
                        if (Invoices.Items.Count > 0) Invoices.SelectedIndex = 0;
                }
                /// <summary>
                /// Reloads the grid for the chosen reference. An empty text leaves the grid empty.
                /// </summary>
                private void Invoices_SelectedIndexChanged(object sender, EventArgs e)
                {
                        Grid1.Rows.Clear();
                        if (Invoices.Text != "") GetRec(Invoices.Text);
                        
                }
                /// <summary>
                /// Clears only the grid. The chosen reference, Payee, Edate and Flag keep their
                /// values.
                /// </summary>
                private void New_Click(object sender, EventArgs e)
                {
                        Grid1.Rows.Clear();
                }
                /// <summary>
                /// Rebuilds the grid for reference rf of the current kind. It also writes rf into
                /// Invoices and resets Flag. A non-numeric rf stops after the clear, so the value
                /// is never concatenated into SQL.
                /// </summary>
                public void GetRec(string rf)
                {
                        Grid1.Rows.Clear();
                        Invoices.Text = rf;
                        Flag = 0;
                        if (!IsNumber(rf)) return;
                        string cond = "";
                        cond = " and id=" + Id;
                        Grid1.Rows.Clear();
                        List<List<string>> com;
                        string pinv = "pinvd";
                        string sery = "sery";
                        // Index 0 keeps the default pinvd detail table.
                        switch (Ctype.SelectedIndex)
                        {
                                case 1:
                                        pinv = "rpinvd";
                                        break;
                                case 2:
                                        pinv = "sinvd";
                                        break;
                                case 3:
                                        pinv = "rsinvd";
                                        break;
                        }
                        // Reads every detail line of the invoice for this Id. The third column is
                        // the line price already multiplied by its rate.
                        com = DataAccess.ExecQuary("select item,qty,price*rate,payee,date from "+pinv+" where ref=" + rf + cond, App.TransName);
                        // Payee and date are taken from the first detail line only. With no lines,
                        // they keep their previous values.
                        if (com.Count > 1)
                        {
                                Payee.Tag = com[1][3];
                                Payee.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + com[1][3], App.DataName);
                                Edate.Text = com[1][4];
                        }
                        for (int i = 1; i < com.Count; i++)
                        {
                                int j;
                                string item = DataAccess.ExecVal("select descx from enterprise where serial=" + com[i][0], App.DataName);
                                // Serials already saved for this item on this invoice, kind and
                                // Id, with each one's flag.
                                List<List<string>> serl = DataAccess.ExecQuary("select serial,flag from sery where ref=" + rf + cond + " and type=" + (Ctype.SelectedIndex + 1) + " and item=" +com[i][0], App.TransName);
                                // Adds one row per saved serial. A flag of "1" on any of them sets
                                // Flag and so blocks Save.
                                for (int w = 1; w < serl.Count; w++)
                                {
                                        j = Grid1.Rows.Add();
                                        Grid1.Rows[j].Tag = com[i][0];
                                        Grid1.Rows[j].Cells[0].Value = item;

                                        Grid1.Rows[j].Cells[0].Tag =com[i][2] ;
                                        Grid1.Rows[j].Cells[1].Value = serl[w][0];
                                        if(serl[w][1]=="1")Flag=1;
                                }
                                int n=0;
                                try
                                {
                                        // A quantity that int.Parse rejects, such as "2.5" or an
                                        // empty value, leaves n at 0, so no blank rows are added
                                        // for that line.
                                        n = int.Parse(com[i][1]);
                                }
                                catch (Exception)
                                {
                                }
                                // serl.Count counts the skipped first row, so saved serials number
                                // serl.Count - 1. Example: quantity 5 with 2 saved serials gives
                                // serl.Count 3 and n = 5 - 3 + 1 = 3 blank rows, 5 rows in all. If
                                // more serials are saved than the quantity, n is negative and no
                                // blank rows are added.
                                if(serl.Count!=0)n=n - serl.Count+1;
                                for (int s = 1; s <= n; s++)
                                {
                                        j = Grid1.Rows.Add();
                                        Grid1.Rows[j].Tag = com[i][0];
                                        Grid1.Rows[j].Cells[0].Value = item;

                                        Grid1.Rows[j].Cells[0].Tag = com[i][2];
                                }
                        }

                }
                
                /// <summary>
                /// The Search dialog writes its result into a TextBox that is never placed on the
                /// form. Once the modal dialog closes, a non-empty text is loaded as the reference.
                /// </summary>
                private void InvSearch_Click(object sender, EventArgs e)
                {
                        TextBox t = new TextBox();
                        Search sh = new Search(Ctype.SelectedIndex + 1, Id, t);
                        sh.ShowDialog();
                        if (t.Text != "") GetRec(t.Text);
                }
                /// <summary>
                /// Saves only for a numeric reference. A flagged invoice gets a message in the
                /// current language. Otherwise a date must be present and the kind's check must
                /// pass before anything is written.
                /// </summary>
                private void Save_Click(object sender, EventArgs e)
                {
                        Cursor = Cursors.WaitCursor;
                        if (Invoices.Text != "" && IsNumber(Invoices.Text))
                                if (Flag == 1)
                                {
                                        string ms = "This Serilas Can't Be Modyfied";
                                        if (App.Lang == 0) ms = "لا يمكن تعديل هذه المسلسلات";
                                        MessageBox.Show(ms);
                                }
                                else
                                {
                                        if (Edate.Text != "" && CheckSerials())
                                        {
                                                
                                                string rf = Invoices.Text;
                                                InvSerial ser = new InvSerial();
                                                // Builds one InvSerial for the whole invoice. The
                                                // date is parsed from Edate and re-formatted with
                                                // App.DateFormat.
                                                ser.Ref = rf;
                                                ser.Id = Id;
                                                ser.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
                                                ser.Supp = Payee.Tag.ToString();
                                                ser.Type = (Ctype.SelectedIndex + 1).ToString();
                                                // Only rows with a non-empty serial are saved. Blank
                                                // rows left by GetRec are skipped, so a partly
                                                // filled invoice can be saved.
                                                for (int i = 0; i < Grid1.Rows.Count; i++)
                                                {
                                                        if (Grid1.Rows[i].Cells[1].Value != null)
                                                                if (Grid1.Rows[i].Cells[1].Value.ToString() != "")
                                                                {
                                                                        Serial s = new Serial();
                                                                        s.Item = Grid1.Rows[i].Tag.ToString();
                                                                        // The price comes from the name cell's Tag, which
                                                                        // GetRec filled with price*rate. That is why the
                                                                        // rate is fixed at "1".
                                                                        s.Price = Grid1.Rows[i].Cells[0].Tag.ToString();
                                                                        s.Rate = "1";
                                                                        s.SerNo = Grid1.Rows[i].Cells[1].Value.ToString();
                                                                        ser.Serials.Add(s);
                                                                }
                                                }
                                                ser.Save();
                                                // After the InvSerial save, a second pass over the
                                                // same non-empty rows records history in serhist for
                                                // kinds 1 and 3 only. Kinds 2 and 4 write nothing
                                                // there.
                                                for (int i = 0; i < Grid1.Rows.Count; i++)
                                                {
                                                        if (Grid1.Rows[i].Cells[1].Value != null)
                                                                if (Grid1.Rows[i].Cells[1].Value.ToString() != "")
                                                                {
                                                                        if ((Ctype.SelectedIndex + 1).ToString() == "1")
                                                                        {
                                                                                string ser1 = SqlText(Grid1.Rows[i].Cells[1].Value.ToString());
                                                                                string sup = ser.Supp;
                                                                                DateTime date = DateTime.Parse(Edate.Text);
                                                                                // Kind 1 updates the serhist row when the serial is
                                                                                // already there and inserts one otherwise. Either
                                                                                // way it stores item, supplier, date and reference
                                                                                // as the pdate and pref fields.
                                                                                string v = DataAccess.ExecVal("select serx from serhist where serial='" + ser1 + "'", App.DataName);
                                                                                if (v != "")
                                                                                        DataAccess.Exec("update serhist set item=" + Grid1.Rows[i].Tag.ToString() + ",supp=" + sup + ",pdate='" + date.ToString(App.DateFormat) + "',pref=" + rf + " where serial='" + ser1 + "'", App.DataName);
                                                                                else
                                                                                        DataAccess.Exec("insert into serhist(item,serial,supp,pdate,pref) values(" + Grid1.Rows[i].Tag.ToString() + ",'" + ser1 + "'," + sup + ",'" + date.ToString(App.DateFormat) + "'," + rf + ")", App.DataName);
                                                                        }
                                                                        // Kind 3 only updates an existing serhist row with
                                                                        // client, sdate and sref. A serial that has no row
                                                                        // is left without history.
                                                                        if ((Ctype.SelectedIndex + 1).ToString() == "3")
                                                                        {
                                                                                string ser1 = SqlText(Grid1.Rows[i].Cells[1].Value.ToString());
                                                                                string sup = ser.Supp;
                                                                                DateTime date = DateTime.Parse(Edate.Text);
                                                                                DataAccess.Exec("update serhist set client=" + sup + ",sdate='" + date.ToString(App.DateFormat) + "',sref=" + rf + " where serial='" + ser1 + "'", App.DataName);
                                                                        }
                                                                }
                                                }
                                        }
                                }
                        // Reset only on normal exit. An exception thrown above would skip this
                        // line.
                        Cursor = Cursors.Default;
                }
                /// <summary>
                /// Kind 1 check. A serial that already exists in sery fails when its saved ref
                /// differs from the current reference or its item differs from the row's item. A
                /// serial that does not exist passes.
                /// </summary>
                private bool CheckPur()
                {
                        bool r = true;
                        for (int j = 0; j < Grid1.Rows.Count; j++)
                        {
                                if (Grid1.Rows[j].Cells[1].Value != null)
                                {
                                        string val = Grid1.Rows[j].Cells[1].Value.ToString();
                                        List<List<string>> coms = DataAccess.ExecQuary("select ref,item,flag from sery where serial='" + SqlText(val) + "'", App.TransName);
                                        if (coms.Count > 1)
                                        {
                                                if (coms[1][0] != Invoices.Text || coms[1][1] != Grid1.Rows[j].Tag.ToString())
                                                {
                                                        MessageBox.Show("Already Exists" + val);
                                                        r = false;
                                                }
                                        }
                                }
                        }
                        return r;
                }
                /// <summary>
                /// Check used for kinds 2 and 3. The serial must already exist in sery, or the
                /// check fails. When its flag is "1", its ref and item must also match this row.
                /// </summary>
                private bool CheckSal()
                {
                        bool r = true;
                        for (int j = 0; j < Grid1.Rows.Count; j++)
                        {
                                if (Grid1.Rows[j].Cells[1].Value != null)
                                {
                                        string val = Grid1.Rows[j].Cells[1].Value.ToString();
                                        List<List<string>> coms = DataAccess.ExecQuary("select ref,item,flag from sery where serial='" + SqlText(val) + "'", App.TransName);
                                        if (coms.Count > 1)
                                        {
                                                if (coms[1][2] == "1")
                                                {
                                                        if (coms[1][0] != Invoices.Text || coms[1][1] != Grid1.Rows[j].Tag.ToString())
                                                        {
                                                                MessageBox.Show("Already Exists" + val);
                                                                r = false;
                                                        }
                                                 }
                                        }
                                        else
                                        {
                                                MessageBox.Show("Already Exists" + val);
                                                r = false;
                                        }
                                }
                        }
                        return r;
                }
                /// <summary>
                /// Kind 4 check. The serial needs a sery row with flag 0 and type 3. If none is
                /// found, or its item is "0", it is reported as unsold. Otherwise that item must
                /// equal the row's item.
                /// </summary>
                private bool CheckSalRet()
                {
                        bool r = true;
                        for (int j = 0; j < Grid1.Rows.Count; j++)
                        {
                                if (Grid1.Rows[j].Cells[1].Value != null)
                                {
                                        string val = Grid1.Rows[j].Cells[1].Value.ToString();
                                        string v = DataAccess.ExecVal("select item from sery where flag=0 and type=3 and serial='" + SqlText(val) + "'", App.TransName);
                                        if (v=="" || v=="0")
                                        {
                                                MessageBox.Show("Un Sold "+val);
                                                r = false;
                                        }
                                        else
                                        {
                                                if (v != Grid1.Rows[j].Tag.ToString())
                                                {
                                                        MessageBox.Show("Invalid Item " + val);
                                                        r = false;
                                                }
                                        }
                                }
                        }
                        return r;
                }
                /// <summary>
                /// Routes to the check for the kind's type number. Every check runs over all rows
                /// and shows one message per failing serial, rather than stopping at the first
                /// failure.
                /// </summary>
                private bool CheckSerials()
                {
                        bool r = true;
                        switch (Ctype.SelectedIndex + 1)
                        {
                                case 1:
                                        r = CheckPur();
                                        break;
                                case 2:
                                case 3:
                                        r = CheckSal();
                                        break;
                                case 4:
                                        r = CheckSalRet();
                                        break;
                        }
                        return r;
                }
                /// <summary>
                /// Deletes every serial of the current reference, Id and kind through
                /// InvSerial.Delete. It needs a numeric reference, Wind.Assert() returning true and
                /// no flagged serial. The grid is then reloaded, so the deleted rows come back as
                /// blank rows.
                /// </summary>
                private void Delete_Click(object sender, EventArgs e)
                {
                        if (Invoices.Text != "" && IsNumber(Invoices.Text))
                                if (Wind.Assert())
                                {
                                        if (CheckAll())
                                        {
                                                string rf = Invoices.Text;
                                                InvSerial.Delete(rf, Id, (Ctype.SelectedIndex + 1).ToString());
                                                GetRec(Invoices.Text);
                                        }
                                }
                }
                /// <summary>
                /// Fails when any grid serial is stored for this reference, Id and kind with flag
                /// "1"; each such serial gets its own message.
                /// </summary>
                private bool CheckAll()
                {
                        bool r = true;
                        for (int i = 0; i < Grid1.Rows.Count; i++)
                        {
                                if (Grid1.Rows[i].Cells[1].Value != null)
                                {
                                        string v=DataAccess.ExecVal("select flag from sery where serial='" +SqlText(Grid1.Rows[i].Cells[1].Value.ToString()) + "' and ref=" +Invoices.Text+"" +
                                                        " and id=" + Id + " and type=" + (Ctype.SelectedIndex + 1), App.TransName);
                                        if (v == "1")
                                        {
                                                MessageBox.Show("Already Sold" + Grid1.Rows[i].Cells[1].Value.ToString());
                                                r = false;
                                        }
                                }
                        }
                        return r;
                }

                /// <summary>
                /// Copies the lines of a chosen text file into the serial column, one per row,
                /// starting at the current row. If the dialog is cancelled, FileName keeps the
                /// pattern. A failed read, a missing current row, or more lines than rows below all
                /// end in the empty catch, and lines already copied stay.
                /// </summary>
                private void LoadFile_Click(object sender, EventArgs e)
                {
                         
                        OpenFileDialog ofd = new OpenFileDialog();
                        ofd.FileName = "*.txt";
                        ofd.ShowDialog();
                        try
                        {
                                string[] vals=File.ReadAllLines(ofd.FileName);
                                int rw = Grid1.CurrentRow.Index;
                                for (int i = 0; i < vals.Length; i++)
                                {
                                        Grid1.Rows[rw].Cells[1].Value = vals[i];
                                        rw++;
                                }
                        }
                        catch (Exception)
                        {
                        }
                }

                /// <summary>
                /// Opens serchk as a non-modal child of this form's MDI parent.
                /// </summary>
                private void button1_Click(object sender, EventArgs e)
                {
                        serchk sh = new serchk();
                        sh.MdiParent = this.MdiParent;
                        sh.Show();
                }
                /// <summary>
                /// Opens the print window for the invser.xml layout and passes Prep as the callback
                /// that fills the report.
                /// </summary>
                private void Print_Click(object sender, EventArgs e)
                {
                        string rfn = "invser.xml";
                        prnt pr = new prnt(rfn, new adddata(Prep));
                        pr.MdiParent = this.MdiParent;
                        pr.Show();
                }
                /// <summary>
                /// Fills the report header from the form and App settings, then adds one data row
                /// per grid row. The "To" prefix is English only when App.Lang is 1.
                /// </summary>
                private void Prep(printing.PrintReport pr)
                {
                        pr.SetVal("RepHeader", "RepHead", Head.Text);
                        pr.SetVal("RepHeader", "Reference", Invoices.Text);
                        pr.SetVal("RepHeader", "Date", Edate.Text);
                        pr.SetVal("RepHeader", "Payee", Payee.Text);
                        pr.SetVal("RepHeader", "Company", App.Company);
                        pr.SetVal("RepHeader", "Title", App.Title);
                        string to = "إلي";
                        if (App.Lang == 1) to = "To";
                        string s = "  " + to + " : " + Payee.Text;
                        pr.SetVal("RepHeader", "Bill", s);
                        string add = "";
                        if (Payee.Tag != null) add = DataAccess.ExecVal("select address from custb where serial=" + Payee.Tag.ToString(), App.DataName);
                        int i = 0;
                        i = 0;
                        // Each data row holds the item's ref from enterprise, the item name and
                        // the serial. An empty serial cell is first set to "" in the grid itself,
                        // so the ToString call cannot fail on null.
                        for (int j = 0; j < Grid1.Rows.Count; j++)
                        {
                                List<string> lis = new List<string>();
                                string itm = DataAccess.ExecVal("select ref from enterprise where serial=" + Grid1.Rows[j].Tag.ToString(), App.DataName);
                                lis.Add(itm);
                                lis.Add(Grid1.Rows[j].Cells[0].Value.ToString());
                                if(Grid1.Rows[j].Cells[1].Value==null)Grid1.Rows[j].Cells[1].Value="";
                                lis.Add(Grid1.Rows[j].Cells[1].Value.ToString());
                                pr.Dvalues.Add(lis);

                        }
                        pr.SetVal("Footer", "Address1", App.Add1);
                        pr.SetVal("Footer", "Address2", App.Add2);
                        pr.SetVal("Footer", "Phone", App.Phone);
                }
                /// <summary>
                /// Closes the form from the "x" link.
                /// </summary>
                private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
                {
                        this.Close();
                }
        }
}
