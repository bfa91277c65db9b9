using System;
using System.ComponentModel;
using System.Drawing;
using QuaneNix;
using System.Windows.Forms;

namespace Simple12
{
    public partial class ProdRep : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Rep = new System.Windows.Forms.Panel();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.RepExcel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Transfere = new System.Windows.Forms.Button();
            this.Expenses = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.Materials = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.RepPrint = new System.Windows.Forms.Button();
            this.RepGo = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Excel = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Capx = new System.Windows.Forms.Panel();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Saves = new System.Windows.Forms.Button();
            this.Clss = new System.Windows.Forms.LinkLabel();
            this.Rep.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.SuspendLayout();
            // 
            // Rep
            // 
            this.Rep.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Rep.Controls.Add(this.Cstore);
            this.Rep.Controls.Add(this.label2);
            this.Rep.Controls.Add(this.Edate);
            this.Rep.Controls.Add(this.Sdate);
            this.Rep.Controls.Add(this.RepExcel);
            this.Rep.Controls.Add(this.label1);
            this.Rep.Controls.Add(this.label4);
            this.Rep.Location = new System.Drawing.Point(21, 77);
            this.Rep.Name = "Rep";
            this.Rep.Size = new System.Drawing.Size(931, 33);
            this.Rep.TabIndex = 366;
            // 
            // Cstore
            // 
            this.Cstore.BackColor = System.Drawing.Color.White;
            this.Cstore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cstore.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new System.Drawing.Point(573, 4);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(173, 24);
            this.Cstore.TabIndex = 364;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(464, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 218;
            this.label2.Tag = "إلي";
            this.label2.Text = "store";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(349, 8);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(109, 20);
            this.Edate.TabIndex = 217;
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(120, 7);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(111, 20);
            this.Sdate.TabIndex = 216;
            // 
            // RepExcel
            // 
            this.RepExcel.BackColor = System.Drawing.Color.Silver;
            this.RepExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepExcel.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.RepExcel.FlatAppearance.BorderSize = 0;
            this.RepExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepExcel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepExcel.ForeColor = System.Drawing.Color.Maroon;
            this.RepExcel.Location = new System.Drawing.Point(762, 3);
            this.RepExcel.Name = "RepExcel";
            this.RepExcel.Size = new System.Drawing.Size(170, 25);
            this.RepExcel.TabIndex = 215;
            this.RepExcel.Tag = "مصروفات التشغيل";
            this.RepExcel.Text = "processingexpenses";
            this.RepExcel.UseVisualStyleBackColor = false;
            this.RepExcel.Click += new System.EventHandler(this.RepExcel_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(236, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 212;
            this.label1.Tag = "إلي";
            this.label1.Text = "to";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(14, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 210;
            this.label4.Tag = "من";
            this.label4.Text = "from";
            // 
            // Transfere
            // 
            this.Transfere.BackColor = System.Drawing.Color.DimGray;
            this.Transfere.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Transfere.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Transfere.FlatAppearance.BorderSize = 0;
            this.Transfere.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.Transfere.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Transfere.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Transfere.ForeColor = System.Drawing.Color.White;
            this.Transfere.Location = new System.Drawing.Point(708, 541);
            this.Transfere.Name = "Transfere";
            this.Transfere.Size = new System.Drawing.Size(246, 30);
            this.Transfere.TabIndex = 443;
            this.Transfere.Tag = "ترحيل التكلفة غير المباشرة ";
            this.Transfere.Text = "Transfer Indirect Cost To Notes";
            this.Transfere.UseVisualStyleBackColor = false;
            this.Transfere.Click += new System.EventHandler(this.Transfere_Click);
            // 
            // Expenses
            // 
            this.Expenses.BackColor = System.Drawing.Color.White;
            this.Expenses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Expenses.ForeColor = System.Drawing.Color.Black;
            this.Expenses.Location = new System.Drawing.Point(398, 548);
            this.Expenses.Name = "Expenses";
            this.Expenses.Size = new System.Drawing.Size(90, 20);
            this.Expenses.TabIndex = 442;
            this.Expenses.Tag = "";
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(263, 549);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(132, 19);
            this.label20.TabIndex = 441;
            this.label20.Tag = "مصروفات التشغيل";
            this.label20.Text = "indirectcost";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Materials
            // 
            this.Materials.BackColor = System.Drawing.Color.White;
            this.Materials.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Materials.ForeColor = System.Drawing.Color.Black;
            this.Materials.Location = new System.Drawing.Point(155, 549);
            this.Materials.Name = "Materials";
            this.Materials.Size = new System.Drawing.Size(90, 20);
            this.Materials.TabIndex = 440;
            this.Materials.Tag = "";
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(28, 550);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(122, 19);
            this.label15.TabIndex = 439;
            this.label15.Tag = "تكلفة الخامات";
            this.label15.Text = "material";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RepPrint
            // 
            this.RepPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.RepPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepPrint.ForeColor = System.Drawing.Color.White;
            this.RepPrint.Location = new System.Drawing.Point(749, 5);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new System.Drawing.Size(83, 46);
            this.RepPrint.TabIndex = 214;
            this.RepPrint.Tag = "طباعة";
            this.RepPrint.Text = "print";
            this.RepPrint.UseVisualStyleBackColor = false;
            // 
            // RepGo
            // 
            this.RepGo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepGo.ForeColor = System.Drawing.Color.White;
            this.RepGo.Location = new System.Drawing.Point(664, 5);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new System.Drawing.Size(83, 46);
            this.RepGo.TabIndex = 213;
            this.RepGo.Tag = "موافق";
            this.RepGo.Text = "go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new System.EventHandler(this.RepGo_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 25);
            this.Cls.TabIndex = 444;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.RepPrint);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.RepGo);
            this.Cap.Location = new System.Drawing.Point(21, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 445;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(838, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 355;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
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
            this.Head.Text = "prodrep";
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
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(21, 114);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(932, 423);
            this.Grid1.TabIndex = 478;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(22, 115);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(932, 423);
            this.panel4.TabIndex = 479;
            // 
            // Capx
            // 
            this.Capx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Capx.Controls.Add(this.Grid2);
            this.Capx.Controls.Add(this.panel1);
            this.Capx.Controls.Add(this.Saves);
            this.Capx.Controls.Add(this.Clss);
            this.Capx.Location = new System.Drawing.Point(532, 105);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(420, 0);
            this.Capx.TabIndex = 480;
            // 
            // Grid2
            // 
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle7;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(31, 34);
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.Size = new System.Drawing.Size(358, 306);
            this.Grid2.TabIndex = 459;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Location = new System.Drawing.Point(32, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(358, 306);
            this.panel1.TabIndex = 460;
            // 
            // Saves
            // 
            this.Saves.BackColor = System.Drawing.Color.DimGray;
            this.Saves.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Saves.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Saves.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Saves.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Saves.ForeColor = System.Drawing.Color.White;
            this.Saves.Location = new System.Drawing.Point(306, 346);
            this.Saves.Name = "Saves";
            this.Saves.Size = new System.Drawing.Size(83, 46);
            this.Saves.TabIndex = 447;
            this.Saves.Tag = "حغظ";
            this.Saves.Text = "save";
            this.Saves.UseVisualStyleBackColor = false;
            this.Saves.Click += new System.EventHandler(this.Saves_Click);
            // 
            // Clss
            // 
            this.Clss.BackColor = System.Drawing.Color.Transparent;
            this.Clss.LinkColor = System.Drawing.Color.White;
            this.Clss.Location = new System.Drawing.Point(381, 3);
            this.Clss.Name = "Clss";
            this.Clss.Size = new System.Drawing.Size(30, 24);
            this.Clss.TabIndex = 279;
            this.Clss.TabStop = true;
            this.Clss.Text = "x";
            this.Clss.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Clss.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Clss_LinkClicked);
            // 
            // ProdRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Rep);
            this.Controls.Add(this.Transfere);
            this.Controls.Add(this.Expenses);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Materials);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProdRep";
            this.Text = "ProdRep";
            this.Rep.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel Rep;
        private Button Transfere;
        private Label Expenses;
        private Label label20;
        private Label Materials;
        private Label label15;
        private Button RepExcel;
        private Button RepPrint;
        private Button RepGo;
        private Label label1;
        private Label label4;
       
        private LinkLabel Cls;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private DateTimePicker Edate;
        private DateTimePicker Sdate;
        private DataGridView Grid1;
        private Panel panel4;
        private Panel Capx;
        private DataGridView Grid2;
        private Panel panel1;
        private Button Saves;
        private LinkLabel Clss;
        private Button Excel;
        private Label label2;
        public ComboBox Cstore;
    }
}
