/*
 * Shows a WinForms form for entering sponsor invoices against one conference setup, picked by the
 * conf value given to the constructor. Three grids hold the lines: Grid1 for items picked in the
 * ConfItems dialog, Grid2 for registration packages and Grid3 for hotel rooms. LoadHotels prefills
 * Grid2 and Grid3 from the setup tables, giving each row a price and a currency multiplier. Every
 * pick or cell edit runs Calc, which writes the row totals and the grand total into Amount.
 * Save_Click turns the rows into an Invoice tagged with the shared Id and branch Conf. Clist lists
 * saved invoices from LoadAll, and picking one runs Clear and then GetRec to refill the grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using QuaneNix;
namespace Simple12
{
   public class Sponsers : Form
   {
        private Panel Cap;
        private Label Head;
        private Button Save;
        private LinkLabel Cls;
        private Label label1;
        /// <summary>
        /// Free item lines with columns 0 to 3 for description, price, qty and total. The user may
        /// add rows, so the last row is the empty placeholder that Calc and Save_Click skip.
        /// </summary>
        private DataGridView Grid1;
        private Panel panel1;
        private DataGridView dataGridView2;
        /// <summary>
        /// Saved invoices for this Id and Conf. Each entry is an Item whose Ref is passed to GetRec
        /// when it is selected.
        /// </summary>
        private ListBox Clist;
        private Button button1;
        private Label label6;
        /// <summary>
        /// Sponsor picker. Its selected key becomes the invoice Payee and its text becomes the
        /// Pdesc that Clist shows.
        /// </summary>
        public ComboBox Ccompany;
        /// <summary>
        /// Grand total written by Calc or restored by GetRec. Save_Click does nothing while it is
        /// empty.
        /// </summary>
        private Label Amount;
        private Label label8;
        private Button Delete;
        private Button New;
        /// <summary>
        /// Registration packages, with fixed rows from LoadHotels. Adding rows is switched off, so
        /// every row is real and Calc and Save_Click scan all of them.
        /// </summary>
        private DataGridView Grid2;
        private Panel panel4;
        private DataGridView RepGridx;
        /// <summary>
        /// Reference of the loaded invoice. It is empty for a new one, and Delete_Click does
        /// nothing while it is empty.
        /// </summary>
        private Label Ref;
        /// <summary>
        /// Hotel rooms, with two fixed rows per hotel record (single and double) and the same
        /// column layout as Grid2.
        /// </summary>
        private DataGridView Grid3;
        private Panel panel2;
        private DataGridView dataGridView3;
        /// <summary>
        /// The conf value from the constructor. It is the serial in the setup queries and the
        /// branch when invoices are listed and saved.
        /// </summary>
        private String Conf;
        /// <summary>
        /// Disposes the components container when disposing, then lets the base Form dispose itself
        /// and its child controls.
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
        /// Each grid sits in front of a blue panel of the same size, shifted one pixel down and
        /// right, because earlier Controls.Add calls place a control in front of later ones. Grid2
        /// and Grid3 have AllowUserToAddRows off while Grid1 keeps it, which is why Calc and
        /// Save_Click treat Grid1's last row differently.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Clist = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Ccompany = new System.Windows.Forms.ComboBox();
            this.Amount = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.RepGridx = new System.Windows.Forms.DataGridView();
            this.Ref = new System.Windows.Forms.Label();
            this.Grid3 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepGridx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(22, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(738, 54);
            this.Cap.TabIndex = 620;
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
            this.Delete.Location = new System.Drawing.Point(648, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 596;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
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
            this.New.Location = new System.Drawing.Point(478, 4);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 595;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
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
            this.Head.Text = "sponsors";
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
            this.Save.Location = new System.Drawing.Point(563, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 592;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(764, 6);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 643;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(28, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(727, 28);
            this.label1.TabIndex = 644;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Grid1.Location = new System.Drawing.Point(30, 156);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(489, 195);
            this.Grid1.TabIndex = 660;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Location = new System.Drawing.Point(31, 157);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(489, 195);
            this.panel1.TabIndex = 661;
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
            this.dataGridView2.Location = new System.Drawing.Point(30, 156);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView2.Size = new System.Drawing.Size(489, 195);
            this.dataGridView2.TabIndex = 662;
            // 
            // Clist
            // 
            this.Clist.FormattingEnabled = true;
            this.Clist.Location = new System.Drawing.Point(541, 156);
            this.Clist.Name = "Clist";
            this.Clist.Size = new System.Drawing.Size(215, 394);
            this.Clist.TabIndex = 663;
            this.Clist.SelectedIndexChanged += new System.EventHandler(this.Clist_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.DimGray;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(403, 125);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(31, 23);
            this.button1.TabIndex = 666;
            this.button1.Tag = "+";
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(34, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 665;
            this.label6.Tag = "";
            this.label6.Text = "sponsr";
            // 
            // Ccompany
            // 
            this.Ccompany.BackColor = System.Drawing.Color.White;
            this.Ccompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccompany.FormattingEnabled = true;
            this.Ccompany.Location = new System.Drawing.Point(142, 126);
            this.Ccompany.Name = "Ccompany";
            this.Ccompany.Size = new System.Drawing.Size(254, 21);
            this.Ccompany.TabIndex = 664;
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.ForeColor = System.Drawing.Color.Navy;
            this.Amount.Location = new System.Drawing.Point(646, 561);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(106, 16);
            this.Amount.TabIndex = 675;
            this.Amount.Tag = "";
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(539, 561);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 674;
            this.label8.Tag = "";
            this.label8.Text = "total";
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(31, 357);
            this.Grid2.MultiSelect = false;
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid2.Size = new System.Drawing.Size(487, 110);
            this.Grid2.TabIndex = 676;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(32, 358);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(487, 110);
            this.panel4.TabIndex = 677;
            // 
            // RepGridx
            // 
            this.RepGridx.BackgroundColor = System.Drawing.Color.White;
            this.RepGridx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RepGridx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RepGridx.DefaultCellStyle = dataGridViewCellStyle4;
            this.RepGridx.GridColor = System.Drawing.Color.Gainsboro;
            this.RepGridx.Location = new System.Drawing.Point(31, 357);
            this.RepGridx.Name = "RepGridx";
            this.RepGridx.RowHeadersVisible = false;
            this.RepGridx.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.RepGridx.Size = new System.Drawing.Size(487, 110);
            this.RepGridx.TabIndex = 678;
            // 
            // Ref
            // 
            this.Ref.BackColor = System.Drawing.Color.White;
            this.Ref.Location = new System.Drawing.Point(444, 127);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(73, 19);
            this.Ref.TabIndex = 679;
            this.Ref.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid3
            // 
            this.Grid3.AllowUserToAddRows = false;
            this.Grid3.BackgroundColor = System.Drawing.Color.White;
            this.Grid3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid3.DefaultCellStyle = dataGridViewCellStyle5;
            this.Grid3.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid3.Location = new System.Drawing.Point(31, 472);
            this.Grid3.MultiSelect = false;
            this.Grid3.Name = "Grid3";
            this.Grid3.RowHeadersVisible = false;
            this.Grid3.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid3.Size = new System.Drawing.Size(487, 110);
            this.Grid3.TabIndex = 680;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel2.Location = new System.Drawing.Point(32, 473);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(487, 110);
            this.panel2.TabIndex = 681;
            // 
            // dataGridView3
            // 
            this.dataGridView3.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView3.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView3.GridColor = System.Drawing.Color.Gainsboro;
            this.dataGridView3.Location = new System.Drawing.Point(31, 472);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView3.Size = new System.Drawing.Size(487, 110);
            this.dataGridView3.TabIndex = 682;
            // 
            // Sponsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 605);
            this.Controls.Add(this.Grid3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dataGridView3);
            this.Controls.Add(this.Ref);
            this.Controls.Add(this.Grid2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.RepGridx);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Ccompany);
            this.Controls.Add(this.Clist);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Sponsers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sponsers";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepGridx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components = null;
        /// <summary>
        /// This value is passed as the id to LoadAll, Save, GetRec and Delete, so all of them work
        /// on the same set of invoices.
        /// </summary>
        private String Id = "-10";
        /// <summary>
        /// Columns are created first because LoadHotels writes cells by index 0 to 3. The invoice
        /// list and the sponsor combo are filled next, and the edit handlers are attached last.
        /// </summary>
        public Sponsers(string conf, string desc)
        {

            InitializeComponent();

            App.Rtl(this);

            this.label1.Text = desc;
            Conf = conf;
            // Columns.Add returns the new column's index. The order desc, price, qty, total fixes
            // the indexes 0 to 3 that Calc, Save_Click and GetRec use on every grid.
            int rw = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            this.Grid1.Columns[rw].Width = 200;
            this.Grid1.Columns[rw].ReadOnly = true;

            rw = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            this.Grid1.Columns[rw].Width = 70;
           

            rw = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));
            this.Grid1.Columns[rw].Width = 70;

            rw = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
            this.Grid1.Columns[rw].Width = 80;

            // Double-clicking anywhere on Grid1 opens the item picker through gridclick.
            this.Grid1.DoubleClick+=new EventHandler(gridclick);

            // Grid2 and Grid3 repeat the four-column layout, and column 0 is read-only in each.
            rw = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("record"));
            this.Grid2.Columns[rw].Width =200;
            this.Grid2.Columns[rw].ReadOnly = true;
            rw = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("price"));
            this.Grid2.Columns[rw].Width = 70;
          

            rw = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("qty"));
            this.Grid2.Columns[rw].Width = 70;

            rw = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("total"));
            this.Grid2.Columns[rw].Width = 80;


            rw = this.Grid3.Columns.Add("", Dictionary.GetProgLabel("hotel"));
            this.Grid3.Columns[rw].Width = 200;
            this.Grid3.Columns[rw].ReadOnly = true;
            rw = this.Grid3.Columns.Add("", Dictionary.GetProgLabel("price"));
            this.Grid3.Columns[rw].Width = 70;
           

            rw = this.Grid3.Columns.Add("", Dictionary.GetProgLabel("qty"));
            this.Grid3.Columns[rw].Width = 70;

            rw = this.Grid3.Columns.Add("", Dictionary.GetProgLabel("total"));
            this.Grid3.Columns[rw].Width = 80;

            // Hotel and registration rows must exist before anything is loaded into them. The
            // CellEndEdit handlers are attached last, so building the rows does not trigger Calc.
            LoadHotels();
            LoadAll();
            
            // Save_Click needs an entry selected in this combo.
            DataBase.FillType(Ccompany, "37");




            this.Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            this.Grid2.CellEndEdit += new DataGridViewCellEventHandler(gride);
            this.Grid3.CellEndEdit += new DataGridViewCellEventHandler(gride);

        }
        /// <summary>
        /// Appends rows to Grid3 and Grid2 without clearing them first, so the grids must be empty
        /// before the call. They are empty in the constructor, and Clear empties them before it
        /// calls this.
        /// </summary>
        private void LoadHotels()
        {
            int rw;
           
            // Rate for currency code 2. If it is missing, "0" is used, so USD rows total 0 instead
            // of throwing in Calc.
            string rate = DataAccess.ExecVal("select rate from curr where code=2", App.DataName);
            if (rate == "") rate = "0";
            //egp
            List<List<String>> recs = DataAccess.ExecQuary("select hotel,descx,sprice1,sprice2,rooms from confacc where serial=" + Conf + " and curr=1", App.AlDataName);
            // Index 0 of the query result is skipped, so only entries from 1 onward become rows.
            // Each record adds two rows, single then double, both tagged with the hotel code.
            for (int w = 1; w < recs.Count; w++)
            {
                // Qty in cell 2 is left empty, so Calc and Save_Click ignore the row until the
                // user types a quantity.
                rw = this.Grid3.Rows.Add();
                this.Grid3.Rows[rw].Tag = recs[w][0];
                this.Grid3.Rows[rw].Cells[0].Value = recs[w][1] + " : " + Dictionary.GetProgLabel("single")+" LE";
                this.Grid3.Rows[rw].Cells[1].Value = recs[w][2];
                // Cells[3].Tag holds the multiplier Calc applies to price times qty. Local-pound
                // rows use "1", USD rows use the rate. Save stores it as Item.Rate.
                this.Grid3.Rows[rw].Cells[3].Tag = "1";
                
                rw = this.Grid3.Rows.Add();
                this.Grid3.Rows[rw].Tag = recs[w][0];
                // The double row carries the same hotel Tag as the single row, and GetRec tells
                // the two apart by price.
                this.Grid3.Rows[rw].Cells[0].Value = recs[w][1] + " : " + Dictionary.GetProgLabel("double") + " LE";
                this.Grid3.Rows[rw].Cells[1].Value = recs[w][3];
                this.Grid3.Rows[rw].Cells[3].Tag = "1";
            }
            //usd
            recs = DataAccess.ExecQuary("select hotel,descx,sprice1,sprice2,rooms from confacc where serial=" + Conf + " and curr=2", App.AlDataName);
            for (int w = 1; w < recs.Count; w++)
            {
                rw = this.Grid3.Rows.Add();
                this.Grid3.Rows[rw].Tag = recs[w][0];
                this.Grid3.Rows[rw].Cells[0].Value = recs[w][1] + " : " + Dictionary.GetProgLabel("single") + " USD";
                this.Grid3.Rows[rw].Cells[1].Value = recs[w][2];
                // Example: price 100, qty 2, rate 30 gives a total of 6000 in local pounds.
                this.Grid3.Rows[rw].Cells[3].Tag = rate;
                
                rw = this.Grid3.Rows.Add();
                this.Grid3.Rows[rw].Tag = recs[w][0];
                this.Grid3.Rows[rw].Cells[0].Value = recs[w][1] + " : " + Dictionary.GetProgLabel("double") + " USD";
                this.Grid3.Rows[rw].Cells[1].Value = recs[w][3];
                this.Grid3.Rows[rw].Cells[3].Tag = rate;

  
            }
            
            // Registration packages use the same layout: row Tag is the record key, Cells[1] is
            // the price and Cells[3].Tag is the multiplier.
            recs = DataAccess.ExecQuary("select serx,descx,price,sdate from confreg where serial=" + Conf + " and curr=1", App.AlDataName);
            // Package rows show the description with the date passed through App.AdjustDate, and
            // take the serx key as their Tag.
            for (int w = 1; w < recs.Count; w++)
            {
                rw = this.Grid2.Rows.Add();
                this.Grid2.Rows[rw].Tag = recs[w][0];
                this.Grid2.Rows[rw].Cells[0].Value = recs[w][1] +" : "+ App.AdjustDate( recs[w][3]) + " LE";
                this.Grid2.Rows[rw].Cells[1].Value = recs[w][2];
                this.Grid2.Rows[rw].Cells[3].Tag = "1";
            }
            recs = DataAccess.ExecQuary("select serx,descx,price,sdate from confreg where serial=" + Conf + " and curr=2", App.AlDataName);
            for (int w = 1; w < recs.Count; w++)
            {
                rw = this.Grid2.Rows.Add();
                this.Grid2.Rows[rw].Tag = recs[w][0];
                this.Grid2.Rows[rw].Cells[0].Value = recs[w][1] + " : " + App.AdjustDate(recs[w][3]) + " USD";
                this.Grid2.Rows[rw].Cells[1].Value = recs[w][2];
                // USD packages reuse the rate read once at the top of this method.
                this.Grid2.Rows[rw].Cells[3].Tag = rate;

            }
        }
        /// <summary>
        /// Any finished cell edit in any grid recomputes every row total and the grand total.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
         
        }
        /// <summary>
        /// Rebuilds Clist from scratch and, as in LoadHotels, skips result index 0. Each Item gets
        /// the ref twice plus pdesc, which is the sponsor text written by Save_Click.
        /// </summary>
        private void LoadAll()
        {
            Clist.Items.Clear();
            // Invoices are listed for this form's id, filtered by branch, which holds the
            // conference serial passed to the constructor.
            List<List<String>> recs = DataAccess.ExecQuary("select ref,pdesc from sinv where id=" + Id + " and branch=" + Conf, App.TransName);
            for (int w = 1; w < recs.Count; w++)
            {
                Clist.Items.Add(new Item(recs[w][0], recs[w][0], recs[w][1]));
            }
        }
        /// <summary>
        /// Each choice is appended to Grid1 and tagged with its Serial, which Save_Click stores as
        /// Item.Item. Calc runs at the end because adding rows in code raises no CellEndEdit.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            // ShowDialog blocks until the picker closes. The new rows are then taken from
            // App.Choices, each with qty 1 and the choice's Ref in the price column.
            ConfItems cf = new ConfItems();
            cf.ShowDialog();
            for (int w = 0; w < App.Choices.Count; w++)
            {
                int rw = this.Grid1.Rows.Add();
                this.Grid1.Rows[rw].Tag = App.Choices[w].Serial;
                this.Grid1.Rows[rw].Cells[0].Value = App.Choices[w].Descx;
                this.Grid1.Rows[rw].Cells[1].Value = App.Choices[w].Ref;
                this.Grid1.Rows[rw].Cells[2].Value = "1";
            }
            Calc();
        }
        /// <summary>
        /// Recomputes the totals of all three grids from the shown cell values and writes their sum
        /// to Amount. Example: a Grid1 row at price 50 and qty 3 gives 150, and a local-pound Grid2
        /// row at 200 times 2 gives 400. With the 6000 USD room from LoadHotels, Amount shows 6550.
        /// </summary>
        private void Calc()
        {
            double sum = 0;
            double val = 0;
            int w = 0;
            double itotal;
            // Grid1 lets the user add rows, so its last row is the empty new-row placeholder and
            // is left out. Grid1 totals are price times qty with no rate applied.
            while (w < this.Grid1.Rows.Count - 1)
            {
                try
                {
                    {
                        // Any row whose price or qty is missing or not a number throws here. The
                        // catch then skips it, so it adds nothing to the sum and keeps its old
                        // total.
                        itotal = double.Parse(this.Grid1.Rows[w].Cells[1].Value.ToString()) * double.Parse(this.Grid1.Rows[w].Cells[2].Value.ToString());
                        this.Grid1.Rows[w].Cells[3].Value = itotal.ToString();
                        sum += itotal;
                    }
                }
                catch (Exception ex)
                {
                }
                w++;

            }
            // Grid2 has no placeholder row, so every row is scanned.
            double sum1 = 0;
            w = 0;
            for (; w < this.Grid2.Rows.Count; w++)
            {
                // The total is cleared first, so a row whose qty is emptied or not numeric shows a
                // blank total instead of a stale one.
                Grid2.Rows[w].Cells[3].Value = "";
                try
                {
                    if (Grid2.Rows[w].Cells[2].Value != null)
                    {
                        if (Grid2.Rows[w].Cells[2].Value.ToString() != "")
                        {
                            
                                // The total is rate times price times qty. A row with no qty is
                                // not billed.
                                val = double.Parse(this.Grid2.Rows[w].Cells[3].Tag.ToString()); itotal = val * double.Parse(this.Grid2.Rows[w].Cells[1].Value.ToString()) * double.Parse(this.Grid2.Rows[w].Cells[2].Value.ToString());
                                // This text is what Save_Click later stores as the item's Total.
                                this.Grid2.Rows[w].Cells[3].Value = itotal.ToString();
                                sum1 += itotal;
                            
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
            // Grid3 follows the Grid2 rules: the total is cleared first, the row is skipped when
            // qty is empty, and the rate comes from Cells[3].Tag.
            double sum2 = 0;
            w = 0;
            for (; w < this.Grid3.Rows.Count; w++)
            {
                Grid3.Rows[w].Cells[3].Value = "";
                try
                {
                    if (Grid3.Rows[w].Cells[2].Value != null)
                    {
                        if (Grid3.Rows[w].Cells[2].Value.ToString() != "")
                        {

                            val = double.Parse(this.Grid3.Rows[w].Cells[3].Tag.ToString()); itotal = val * double.Parse(this.Grid3.Rows[w].Cells[1].Value.ToString()) * double.Parse(this.Grid3.Rows[w].Cells[2].Value.ToString());
                            this.Grid3.Rows[w].Cells[3].Value = itotal.ToString();
                            sum2 += itotal;

                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
            // The grand total is the sum of all three grids, in local pounds for Grid2 and Grid3.
            Amount.Text = (sum + sum1+sum2).ToString();
        }

        /// <summary>
        /// Resets the form for a new invoice. Clist is neither reloaded nor deselected.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        private void Clear()
        {
        
            // The Grid2 and Grid3 rows are fixed lists from the conference setup, so after
            // clearing they are rebuilt by LoadHotels, and the USD rate is read again.
            this.Ref.Text = "";
            // Save_Click checks SelectedIndex, so setting it to -1 blocks saving until a sponsor
            // is chosen again.
            Ccompany.SelectedIndex = -1;
            Ccompany.Text = "";
            this.Amount.Text = "";
            // Grid1 is emptied entirely because its rows come only from picks or from GetRec.
            this.Grid1.Rows.Clear();
            this.Grid2.Rows.Clear();
            this.Grid3.Rows.Clear();
            LoadHotels();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // Amount is non-empty only after Calc or GetRec has run since the last Clear. A fresh
            // form therefore cannot be saved without a pick, an edit or a load.
            if (Ccompany.SelectedIndex != -1 && Amount.Text!="")
            {
            // Type code 3 matches the Invoice in GetRec and the DeleteInvoice call.
            Invoice Tr = new Invoice(3, App.TransName, "");
            Tr.Store = "0";
            Tr.Id = Id;
            // Empty for a new invoice, or the loaded reference when an invoice was opened from
            // Clist.
            Tr.Ref = Ref.Text;
            // The date is always the current time in App.DateFormat, even when a loaded invoice is
            // saved again.
            Tr.Date = System.DateTime.Now.ToString(App.DateFormat);
            // The grand total is not recomputed here, so it is whatever Calc or GetRec last wrote.
            Tr.Total = Amount.Text;
            Tr.Amount = Amount.Text;
            // GetRec restores this key with SetComboSelection.
            Tr.Payee = DataBase.GetComboSelection(Ccompany);
            Tr.Pdesc = Ccompany.Text;
            // Branch is the value that the LoadAll query filters on.
            Tr.Branch = Conf;
            
            int w = 0;
            ItemDets Item;
            // The placeholder row is excluded here as in Calc. Rows without a Tag, meaning rows
            // typed by hand rather than chosen, are not saved.
            for (; w < Grid1.Rows.Count -  1; w++)
                if (Grid1.Rows[w].Tag != null)
                {
                    Item = new ItemDets();
                    // Ord records which grid an item came from: "0" for Grid1, "1" for Grid2, "2"
                    // for Grid3. GetRec uses the same codes to put items back.
                    Item.Ord = "0";
                    Item.Item = Grid1.Rows[w].Tag.ToString();
                    Item.Descx = Grid1.Rows[w].Cells[0].Value.ToString();
                    Item.Price = Grid1.Rows[w].Cells[1].Value.ToString();
                    Item.Qty = Grid1.Rows[w].Cells[2].Value.ToString();
                    Item.Total = Grid1.Rows[w].Cells[3].Value.ToString();
                    
                    
                    Tr.Items.Add(Item);
                }
            w = 0;
            // Grid2 and Grid3 always list every package and room. Only rows with a qty entered
            // become invoice items.
            for (; w < Grid2.Rows.Count; w++)
                if (Grid2.Rows[w].Cells[2].Value != null)
                {
                    if (Grid2.Rows[w].Cells[2].Value.ToString() != "")
                    {
                    
                        Item = new ItemDets();
                        Item.Ord = "1";
                        Item.Item = Grid2.Rows[w].Tag.ToString();
                        
                        Item.Descx  = Grid2.Rows[w].Cells[0].Value.ToString();
                        Item.Price = Grid2.Rows[w].Cells[1].Value.ToString();
                        Item.Qty = Grid2.Rows[w].Cells[2].Value.ToString();
                        Item.Total = Grid2.Rows[w].Cells[3].Value.ToString();
                        // GetRec does not read Rate back. Reopened rows use the rate that
                        // LoadHotels sets on the rebuilt grid.
                        Item.Rate = Grid2.Rows[w].Cells[3].Tag.ToString();
                        
                        Tr.Items.Add(Item);
                    }
                }
            w = 0;
            for (; w < Grid3.Rows.Count; w++)
                if (Grid3.Rows[w].Cells[2].Value != null)
                {
                    if (Grid3.Rows[w].Cells[2].Value.ToString() != "")
                    {
                        Item = new ItemDets();
                        Item.Ord = "2";
                        Item.Item = Grid3.Rows[w].Tag.ToString();
                        Item.Descx = Grid3.Rows[w].Cells[0].Value.ToString();
                        Item.Price = Grid3.Rows[w].Cells[1].Value.ToString();
                        Item.Qty = Grid3.Rows[w].Cells[2].Value.ToString();
                        Item.Total = Grid3.Rows[w].Cells[3].Value.ToString();
                        Item.Rate = Grid3.Rows[w].Cells[3].Tag.ToString();
                        Tr.Items.Add(Item);
                    }
                }
            // The store may assign a reference. It is read back before Clear, and Clear then
            // blanks Ref again.
            Tr.Save("", "");
            Ref.Text = Tr.Ref;
            Clear();
            // The list is reloaded so a new or changed invoice shows up in Clist.
            LoadAll();
            }
        }
        private void Clist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear runs first because Grid2 and Grid3 must be rebuilt as fresh lists before saved
            // quantities are matched onto them.
            Clear();
            if (Clist.SelectedItem!=null)
            {
                Item Rec = (Item)Clist.SelectedItem;
                GetRec(Rec.Ref);
            }
        }
        /// <summary>
        /// Loads invoice rf for Id and spreads its items over the grids by Ord. It relies on Clear
        /// having run first, so Grid1 is empty and Grid2 and Grid3 hold freshly built rows.
        /// </summary>
        private void GetRec(string rf)
        {
            int rw;
            Invoice Tr = new Invoice(3, App.TransName, "");
            Tr.GetTrans(rf, Id);
            this.Ref.Text = Tr.Ref;
            // Amount shows the stored total. Calc is not run here, so it stays as saved until a
            // cell is edited.
            this.Amount.Text = Tr.Amount;
            // Reverses the GetComboSelection call in Save_Click by selecting the saved payee key.
            DataBase.SetComboSelection(Ccompany, Tr.Payee );
            int w = 0;

            for (w = 0; w < Tr.Items.Count; w++)
            {

                switch (Tr.Items[w].Ord)
                {
                    // Grid1 items are added back as new rows. Grid2 and Grid3 items are only
                    // copied onto existing rows.
                    case "0":
                        rw = this.Grid1.Rows.Add();
                        this.Grid1.Rows[rw].Tag = Tr.Items[w].Item;
                        this.Grid1.Rows[rw].Cells[0].Value = Tr.Items[w].Descx;
                        this.Grid1.Rows[rw].Cells[1].Value = Tr.Items[w].Price;
                        this.Grid1.Rows[rw].Cells[2].Value = Tr.Items[w].Qty;
                        this.Grid1.Rows[rw].Cells[3].Value = Tr.Items[w].Total;
                      

                        break;
                    // A package item is copied onto every row whose Tag and price text both match.
                    // The comparison is by string, so the saved price must read exactly as the
                    // setup query returns it now. If it differs, the item is not shown.
                    case "1":
                       for ( int i = 0;  i < Grid2.Rows.Count; i++)
                        
                            if (Grid2.Rows[i].Tag.ToString() == Tr.Items[w].Item & Grid2.Rows[i].Cells[1].Value.ToString()==Tr.Items[w].Price )
                            {
                                this.Grid2.Rows[i].Cells[1].Value = Tr.Items[w].Price;
                                this.Grid2.Rows[i].Cells[2].Value = Tr.Items[w].Qty;
                                this.Grid2.Rows[i].Cells[3].Value = Tr.Items[w].Total;

                            }
                        break;
                    // Example: hotel H with a single price of 500 and a double price of 800 has
                    // two rows tagged H. An item for H at price 800 lands only on the double row.
                    // If both prices were equal, both rows would get the qty.
                    case "2":
                        for (int i = 0; i < Grid3.Rows.Count; i++)

                            if (Grid3.Rows[i].Tag.ToString() == Tr.Items[w].Item & Grid3.Rows[i].Cells[1].Value.ToString() == Tr.Items[w].Price)
                            {
                                this.Grid3.Rows[i].Cells[1].Value = Tr.Items[w].Price;
                                this.Grid3.Rows[i].Cells[2].Value = Tr.Items[w].Qty;
                                this.Grid3.Rows[i].Cells[3].Value = Tr.Items[w].Total;

                            }
                        break;

                }



            }

        }

        private void Delete_Click(object sender, EventArgs e)
        {
           
            // Deletion needs a loaded invoice reference and Wind.Assert returning true. The form
            // is then reset and the list reloaded.
            if (Ref.Text != "")
            {
                if (Wind.Assert())
                {
                // Passes the same Id and type code 3 that Save_Click and GetRec use, and after it
                // the form is reset and the list rebuilt.
                Business.DeleteInvoice(Ref.Text, Id, 3, 0, "0");
                Clear();
                LoadAll();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }









    }
}
