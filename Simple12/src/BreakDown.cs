/*
 * Records how a car from the pcarinvd list is processed, in one of three modes that the radio
 * buttons pick and that are saved as type 0, 1 or 2. Picking a car fills Grid1 with part rows
 * grouped under spgroup header rows. It then either reloads the car's saved carproc record or
 * takes the price and model from the car's Item. Editing a cell reruns Calc for the Nox and Amount
 * totals. Saving replaces the carproc and carprocd rows for the current Id and reference and sets
 * the car's flag in pcarinvd; deleting removes those rows and clears the flag.
 */
namespace Simple12 {using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using Excel = Microsoft.Office.Interop.Excel;

public class BreakDown : Form
{
    private System.Windows.Forms.Panel Cap;
    private System.Windows.Forms.Label Head;
    private System.Windows.Forms.Button Delete;
    private System.Windows.Forms.Button Save;
    private System.Windows.Forms.Button Print;
    private System.Windows.Forms.Button New;
    private System.Windows.Forms.Button Search;
    private System.Windows.Forms.DateTimePicker Edate;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox Reference;
    private System.Windows.Forms.ComboBox Ccar;
    private System.Windows.Forms.Label label3;
    public System.Windows.Forms.DataGridView Grid1;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.LinkLabel Cls;
    public System.Windows.Forms.DataGridView Grid2;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.RadioButton Radio1;
    private System.Windows.Forms.RadioButton Radio2;
    private System.Windows.Forms.RadioButton Radio3;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label Pprice;
    private System.Windows.Forms.Panel Parts;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox Bprice;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox Fprice;
    private System.Windows.Forms.Panel Resel;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label Amount;
    private System.Windows.Forms.Label Expenses;
    private System.Windows.Forms.Button Add;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label Nox;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.ComboBox Cref;
    private System.Windows.Forms.Label Yeard;
    private System.Windows.Forms.Label label13;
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
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        this.Cap = new System.Windows.Forms.Panel();
        this.Head = new System.Windows.Forms.Label();
        this.Delete = new System.Windows.Forms.Button();
        this.Save = new System.Windows.Forms.Button();
        this.Print = new System.Windows.Forms.Button();
        this.New = new System.Windows.Forms.Button();
        this.Search = new System.Windows.Forms.Button();
        this.Edate = new System.Windows.Forms.DateTimePicker();
        this.label2 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.Reference = new System.Windows.Forms.TextBox();
        this.Ccar = new System.Windows.Forms.ComboBox();
        this.label3 = new System.Windows.Forms.Label();
        this.Grid1 = new System.Windows.Forms.DataGridView();
        this.panel4 = new System.Windows.Forms.Panel();
        this.label1 = new System.Windows.Forms.Label();
        this.Cls = new System.Windows.Forms.LinkLabel();
        this.Grid2 = new System.Windows.Forms.DataGridView();
        this.panel1 = new System.Windows.Forms.Panel();
        this.Radio1 = new System.Windows.Forms.RadioButton();
        this.Radio2 = new System.Windows.Forms.RadioButton();
        this.Radio3 = new System.Windows.Forms.RadioButton();
        this.panel2 = new System.Windows.Forms.Panel();
        this.label5 = new System.Windows.Forms.Label();
        this.Pprice = new System.Windows.Forms.Label();
        this.Parts = new System.Windows.Forms.Panel();
        this.label7 = new System.Windows.Forms.Label();
        this.Fprice = new System.Windows.Forms.TextBox();
        this.label8 = new System.Windows.Forms.Label();
        this.panel5 = new System.Windows.Forms.Panel();
        this.label9 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.Bprice = new System.Windows.Forms.TextBox();
        this.Resel = new System.Windows.Forms.Panel();
        this.label12 = new System.Windows.Forms.Label();
        this.Amount = new System.Windows.Forms.Label();
        this.Expenses = new System.Windows.Forms.Label();
        this.Add = new System.Windows.Forms.Button();
        this.label6 = new System.Windows.Forms.Label();
        this.Nox = new System.Windows.Forms.Label();
        this.label31 = new System.Windows.Forms.Label();
        this.Cref = new System.Windows.Forms.ComboBox();
        this.Yeard = new System.Windows.Forms.Label();
        this.label13 = new System.Windows.Forms.Label();
        this.Cap.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
        this.panel2.SuspendLayout();
        this.Parts.SuspendLayout();
        this.SuspendLayout();
        // 
        // Cap
        // 
        this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
        this.Cap.Controls.Add(this.Head);
        this.Cap.Controls.Add(this.Delete);
        this.Cap.Controls.Add(this.Save);
        this.Cap.Controls.Add(this.Print);
        this.Cap.Controls.Add(this.New);
        this.Cap.Controls.Add(this.Search);
        this.Cap.Location = new System.Drawing.Point(27, 25);
        this.Cap.Name = "Cap";
        this.Cap.Size = new System.Drawing.Size(932, 56);
        this.Cap.TabIndex = 597;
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
        this.Head.Text = "cutting";
        this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
        this.Delete.Location = new System.Drawing.Point(844, 5);
        this.Delete.Name = "Delete";
        this.Delete.Size = new System.Drawing.Size(83, 46);
        this.Delete.TabIndex = 574;
        this.Delete.Tag = "حذف";
        this.Delete.Text = "delete";
        this.Delete.UseVisualStyleBackColor = false;
        this.Delete.Click += new System.EventHandler(this.Delete_Click);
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
        this.Save.Location = new System.Drawing.Point(586, 5);
        this.Save.Name = "Save";
        this.Save.Size = new System.Drawing.Size(83, 46);
        this.Save.TabIndex = 571;
        this.Save.Tag = "حغظ";
        this.Save.Text = "save";
        this.Save.UseVisualStyleBackColor = false;
        this.Save.Click += new System.EventHandler(this.Save_Click);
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
        this.Print.Location = new System.Drawing.Point(672, 5);
        this.Print.Name = "Print";
        this.Print.Size = new System.Drawing.Size(83, 46);
        this.Print.TabIndex = 572;
        this.Print.Tag = "طباعة";
        this.Print.Text = "print";
        this.Print.UseVisualStyleBackColor = false;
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
        this.New.Location = new System.Drawing.Point(500, 5);
        this.New.Name = "New";
        this.New.Size = new System.Drawing.Size(83, 46);
        this.New.TabIndex = 573;
        this.New.Tag = "جديد";
        this.New.Text = "new";
        this.New.UseVisualStyleBackColor = false;
        this.New.Click += new System.EventHandler(this.New_Click);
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
        this.Search.Location = new System.Drawing.Point(758, 5);
        this.Search.Name = "Search";
        this.Search.Size = new System.Drawing.Size(83, 46);
        this.Search.TabIndex = 575;
        this.Search.Tag = "بحث";
        this.Search.Text = "search";
        this.Search.UseVisualStyleBackColor = false;
        // 
        // Edate
        // 
        this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.Edate.Location = new System.Drawing.Point(442, 109);
        this.Edate.Name = "Edate";
        this.Edate.Size = new System.Drawing.Size(99, 20);
        this.Edate.TabIndex = 596;
        // 
        // label2
        // 
        this.label2.ForeColor = System.Drawing.Color.Navy;
        this.label2.Location = new System.Drawing.Point(324, 111);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(100, 17);
        this.label2.TabIndex = 595;
        this.label2.Tag = "تاريخ";
        this.label2.Text = "date";
        // 
        // label4
        // 
        this.label4.ForeColor = System.Drawing.Color.Navy;
        this.label4.Location = new System.Drawing.Point(48, 111);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(100, 17);
        this.label4.TabIndex = 593;
        this.label4.Tag = "";
        this.label4.Text = "ref";
        // 
        // Reference
        // 
        this.Reference.Location = new System.Drawing.Point(157, 109);
        this.Reference.Name = "Reference";
        this.Reference.Size = new System.Drawing.Size(84, 20);
        this.Reference.TabIndex = 594;
        // 
        // Ccar
        // 
        this.Ccar.FormattingEnabled = true;
        this.Ccar.Location = new System.Drawing.Point(157, 136);
        this.Ccar.Name = "Ccar";
        this.Ccar.Size = new System.Drawing.Size(384, 21);
        this.Ccar.TabIndex = 599;
        this.Ccar.SelectedIndexChanged += new System.EventHandler(this.Ccar_SelectedIndexChanged);
        // 
        // label3
        // 
        this.label3.ForeColor = System.Drawing.Color.Navy;
        this.label3.Location = new System.Drawing.Point(48, 139);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(100, 17);
        this.label3.TabIndex = 598;
        this.label3.Tag = "";
        this.label3.Text = "car";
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
        this.Grid1.Location = new System.Drawing.Point(42, 194);
        this.Grid1.Name = "Grid1";
        this.Grid1.RowHeadersVisible = false;
        this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        this.Grid1.Size = new System.Drawing.Size(614, 333);
        this.Grid1.TabIndex = 625;
        // 
        // panel4
        // 
        this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
        this.panel4.Location = new System.Drawing.Point(43, 195);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(614, 333);
        this.panel4.TabIndex = 626;
        // 
        // label1
        // 
        this.label1.ForeColor = System.Drawing.Color.Navy;
        this.label1.Location = new System.Drawing.Point(48, 174);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(100, 17);
        this.label1.TabIndex = 627;
        this.label1.Tag = "";
        this.label1.Text = "parts";
        // 
        // Cls
        // 
        this.Cls.BackColor = System.Drawing.Color.Transparent;
        this.Cls.ForeColor = System.Drawing.Color.Maroon;
        this.Cls.LinkColor = System.Drawing.Color.Maroon;
        this.Cls.Location = new System.Drawing.Point(965, 3);
        this.Cls.Name = "Cls";
        this.Cls.Size = new System.Drawing.Size(32, 28);
        this.Cls.TabIndex = 628;
        this.Cls.TabStop = true;
        this.Cls.Text = "x";
        this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Grid2
        // 
        this.Grid2.AllowUserToAddRows = false;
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
        this.Grid2.Location = new System.Drawing.Point(663, 194);
        this.Grid2.Name = "Grid2";
        this.Grid2.ReadOnly = true;
        this.Grid2.RowHeadersVisible = false;
        this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        this.Grid2.Size = new System.Drawing.Size(291, 291);
        this.Grid2.TabIndex = 629;
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
        this.panel1.Location = new System.Drawing.Point(664, 195);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(291, 291);
        this.panel1.TabIndex = 630;
        // 
        // Radio1
        // 
        this.Radio1.Location = new System.Drawing.Point(13, 3);
        this.Radio1.Name = "Radio1";
        this.Radio1.Size = new System.Drawing.Size(110, 20);
        this.Radio1.TabIndex = 631;
        this.Radio1.TabStop = true;
        this.Radio1.Text = "spare";
        this.Radio1.UseVisualStyleBackColor = true;
        // 
        // Radio2
        // 
        this.Radio2.Location = new System.Drawing.Point(131, 3);
        this.Radio2.Name = "Radio2";
        this.Radio2.Size = new System.Drawing.Size(110, 20);
        this.Radio2.TabIndex = 632;
        this.Radio2.TabStop = true;
        this.Radio2.Text = "split";
        this.Radio2.UseVisualStyleBackColor = true;
        // 
        // Radio3
        // 
        this.Radio3.Location = new System.Drawing.Point(249, 3);
        this.Radio3.Name = "Radio3";
        this.Radio3.Size = new System.Drawing.Size(110, 20);
        this.Radio3.TabIndex = 633;
        this.Radio3.TabStop = true;
        this.Radio3.Text = "resell";
        this.Radio3.UseVisualStyleBackColor = true;
        // 
        // panel2
        // 
        this.panel2.BackColor = System.Drawing.Color.White;
        this.panel2.Controls.Add(this.Radio3);
        this.panel2.Controls.Add(this.Radio2);
        this.panel2.Controls.Add(this.Radio1);
        this.panel2.Location = new System.Drawing.Point(157, 161);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(386, 26);
        this.panel2.TabIndex = 634;
        // 
        // label5
        // 
        this.label5.ForeColor = System.Drawing.Color.Navy;
        this.label5.Location = new System.Drawing.Point(661, 171);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(113, 17);
        this.label5.TabIndex = 635;
        this.label5.Tag = "";
        this.label5.Text = "pprice";
        // 
        // Pprice
        // 
        this.Pprice.BackColor = System.Drawing.Color.White;
        this.Pprice.ForeColor = System.Drawing.Color.Navy;
        this.Pprice.Location = new System.Drawing.Point(841, 172);
        this.Pprice.Name = "Pprice";
        this.Pprice.Size = new System.Drawing.Size(111, 17);
        this.Pprice.TabIndex = 636;
        this.Pprice.Tag = "";
        this.Pprice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Parts
        // 
        this.Parts.Controls.Add(this.label9);
        this.Parts.Controls.Add(this.label10);
        this.Parts.Controls.Add(this.Bprice);
        this.Parts.Controls.Add(this.panel5);
        this.Parts.Controls.Add(this.label8);
        this.Parts.Controls.Add(this.label7);
        this.Parts.Controls.Add(this.Fprice);
        this.Parts.Location = new System.Drawing.Point(41, 194);
        this.Parts.Name = "Parts";
        this.Parts.Size = new System.Drawing.Size(614, 333);
        this.Parts.TabIndex = 637;
        this.Parts.Visible = false;
        // 
        // label7
        // 
        this.label7.ForeColor = System.Drawing.Color.Navy;
        this.label7.Location = new System.Drawing.Point(41, 56);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(201, 17);
        this.label7.TabIndex = 595;
        this.label7.Tag = "";
        this.label7.Text = "frontpart";
        // 
        // Fprice
        // 
        this.Fprice.Location = new System.Drawing.Point(385, 82);
        this.Fprice.Name = "Fprice";
        this.Fprice.Size = new System.Drawing.Size(108, 20);
        this.Fprice.TabIndex = 596;
        // 
        // label8
        // 
        this.label8.ForeColor = System.Drawing.Color.Navy;
        this.label8.Location = new System.Drawing.Point(274, 85);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(100, 17);
        this.label8.TabIndex = 597;
        this.label8.Tag = "";
        this.label8.Text = "cost";
        // 
        // panel5
        // 
        this.panel5.BackColor = System.Drawing.Color.DarkGray;
        this.panel5.Location = new System.Drawing.Point(22, 158);
        this.panel5.Name = "panel5";
        this.panel5.Size = new System.Drawing.Size(571, 6);
        this.panel5.TabIndex = 598;
        // 
        // label9
        // 
        this.label9.ForeColor = System.Drawing.Color.Navy;
        this.label9.Location = new System.Drawing.Point(274, 239);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(100, 17);
        this.label9.TabIndex = 601;
        this.label9.Tag = "";
        this.label9.Text = "cost";
        // 
        // label10
        // 
        this.label10.ForeColor = System.Drawing.Color.Navy;
        this.label10.Location = new System.Drawing.Point(41, 210);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(201, 17);
        this.label10.TabIndex = 599;
        this.label10.Tag = "";
        this.label10.Text = "backpart";
        // 
        // Bprice
        // 
        this.Bprice.Location = new System.Drawing.Point(385, 236);
        this.Bprice.Name = "Bprice";
        this.Bprice.Size = new System.Drawing.Size(108, 20);
        this.Bprice.TabIndex = 600;
        // 
        // Resel
        // 
        this.Resel.Location = new System.Drawing.Point(41, 194);
        this.Resel.Name = "Resel";
        this.Resel.Size = new System.Drawing.Size(614, 333);
        this.Resel.TabIndex = 638;
        this.Resel.Visible = false;
        // 
        // label12
        // 
        this.label12.BackColor = System.Drawing.Color.Transparent;
        this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label12.ForeColor = System.Drawing.Color.MidnightBlue;
        this.label12.Location = new System.Drawing.Point(417, 538);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(121, 16);
        this.label12.TabIndex = 639;
        this.label12.Tag = "إجمالي";
        this.label12.Text = "total";
        // 
        // Amount
        // 
        this.Amount.BackColor = System.Drawing.Color.White;
        this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Amount.ForeColor = System.Drawing.Color.Maroon;
        this.Amount.Location = new System.Drawing.Point(541, 535);
        this.Amount.Name = "Amount";
        this.Amount.Size = new System.Drawing.Size(109, 20);
        this.Amount.TabIndex = 640;
        // 
        // Expenses
        // 
        this.Expenses.BackColor = System.Drawing.Color.White;
        this.Expenses.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Expenses.ForeColor = System.Drawing.Color.Maroon;
        this.Expenses.Location = new System.Drawing.Point(861, 491);
        this.Expenses.Name = "Expenses";
        this.Expenses.Size = new System.Drawing.Size(91, 23);
        this.Expenses.TabIndex = 641;
        // 
        // Add
        // 
        this.Add.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
        this.Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Add.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        this.Add.FlatAppearance.BorderSize = 0;
        this.Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Add.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Add.ForeColor = System.Drawing.Color.White;
        this.Add.Location = new System.Drawing.Point(664, 491);
        this.Add.Name = "Add";
        this.Add.Size = new System.Drawing.Size(83, 25);
        this.Add.TabIndex = 642;
        this.Add.Tag = "";
        this.Add.Text = "add";
        this.Add.UseVisualStyleBackColor = false;
        // 
        // label6
        // 
        this.label6.ForeColor = System.Drawing.Color.Navy;
        this.label6.Location = new System.Drawing.Point(755, 494);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(94, 17);
        this.label6.TabIndex = 643;
        this.label6.Tag = "";
        this.label6.Text = "expenses";
        // 
        // Nox
        // 
        this.Nox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Nox.Font = new System.Drawing.Font("Tahoma", 12F);
        this.Nox.ForeColor = System.Drawing.Color.Maroon;
        this.Nox.Location = new System.Drawing.Point(176, 535);
        this.Nox.Name = "Nox";
        this.Nox.Size = new System.Drawing.Size(107, 21);
        this.Nox.TabIndex = 645;
        this.Nox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label31
        // 
        this.label31.AutoEllipsis = true;
        this.label31.BackColor = System.Drawing.Color.Transparent;
        this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label31.ForeColor = System.Drawing.Color.Navy;
        this.label31.Location = new System.Drawing.Point(40, 535);
        this.label31.Name = "label31";
        this.label31.Size = new System.Drawing.Size(102, 17);
        this.label31.TabIndex = 644;
        this.label31.Tag = "صافي";
        this.label31.Text = "nop";
        this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Cref
        // 
        this.Cref.FormattingEnabled = true;
        this.Cref.Location = new System.Drawing.Point(663, 108);
        this.Cref.Name = "Cref";
        this.Cref.Size = new System.Drawing.Size(289, 21);
        this.Cref.TabIndex = 646;
        this.Cref.SelectedIndexChanged += new System.EventHandler(this.Cref_SelectedIndexChanged);
        // 
        // Yeard
        // 
        this.Yeard.BackColor = System.Drawing.Color.White;
        this.Yeard.ForeColor = System.Drawing.Color.Navy;
        this.Yeard.Location = new System.Drawing.Point(841, 138);
        this.Yeard.Name = "Yeard";
        this.Yeard.Size = new System.Drawing.Size(111, 17);
        this.Yeard.TabIndex = 648;
        this.Yeard.Tag = "";
        this.Yeard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label13
        // 
        this.label13.ForeColor = System.Drawing.Color.Navy;
        this.label13.Location = new System.Drawing.Point(661, 137);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(113, 17);
        this.label13.TabIndex = 647;
        this.label13.Tag = "";
        this.label13.Text = "year";
        // 
        // BreakDown
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1000, 600);
        this.Controls.Add(this.Yeard);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.Cref);
        this.Controls.Add(this.Nox);
        this.Controls.Add(this.label31);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.Add);
        this.Controls.Add(this.Expenses);
        this.Controls.Add(this.label12);
        this.Controls.Add(this.Amount);
        this.Controls.Add(this.Parts);
        this.Controls.Add(this.Pprice);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.Grid2);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.Cls);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.Grid1);
        this.Controls.Add(this.panel4);
        this.Controls.Add(this.Ccar);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.Cap);
        this.Controls.Add(this.Edate);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.Reference);
        this.Controls.Add(this.Resel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "BreakDown";
        this.Text = "BreakDown";
        this.Cap.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
        this.panel2.ResumeLayout(false);
        this.Parts.ResumeLayout(false);
        this.Parts.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Key used in every carproc and carprocd query; it is never reassigned in this class, so every
    /// record is stored under id 0.
    /// </summary>
    private string Id = "0";
    public BreakDown()
    {
        InitializeComponent();

        App.Rtl(this);

        // Query results are read from index 1, as in every loop below, so index 0 of a result
        // never counts as a record.
        List<List<string>> Rs = DataAccess.ExecQuary("select serial,car,descx,price,model,pno from pcarinvd", App.AlDataName);
        Item It;
        for (int i = 1; i < Rs.Count; i++)
        {
            It = new Item(Rs[i][0], Rs[i][1], Rs[i][2]);
            It.Price = Rs[i][3];
            It.Way = Rs[i][4];
            It.Code = Rs[i][5];
            Ccar.Items.Add(It);
        }

        // Column order sets the cell indexes used throughout: 0 barcode, 1 description, 2
        // quantity, 3 price, 4 specs; only quantity, price and specs can be edited.
        int ix = Grid1.Columns.Add("", Dictionary.GetProgLabel("barcode"));
        Grid1.Columns[ix].Width = 100;
        Grid1.Columns[ix].ReadOnly = true;
        ix = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
        Grid1.Columns[ix].Width = 250;
        Grid1.Columns[ix].ReadOnly = true;
        ix = Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));
        Grid1.Columns[ix].Width = 50;
        ix = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
        Grid1.Columns[ix].Width = 50;
        ix = Grid1.Columns.Add("", Dictionary.GetProgLabel("specs"));
        Grid1.Columns[ix].Width = 250;
        // Any finished cell edit recomputes the totals through Calc.
        Grid1.CellEndEdit +=new DataGridViewCellEventHandler(gride);

        ix = Grid2.Columns.Add("", Dictionary.GetProgLabel("expenses"));
        Grid2.Columns[ix].Width = 170;
        ix = Grid2.Columns.Add("", Dictionary.GetProgLabel("value"));
        Grid2.Columns[ix].Width = 70;

        // Radio1 is checked before the handlers are attached, so Radio does not run here and both
        // panels are hidden explicitly.
        Radio1.Checked = true;
        Radio1.CheckedChanged += new EventHandler(Radio);
        Radio2.CheckedChanged += new EventHandler(Radio);
        Radio3.CheckedChanged += new EventHandler(Radio);
        Parts.Visible = false;
        Resel.Visible = false;

        LoadRefs();
    }
    /// <summary>
    /// Doubles single quotes so the text can sit inside a quoted SQL literal; null becomes an empty
    /// string.
    /// </summary>
    private static string Quote(string s)
    {
        return s == null ? "" : s.Replace("'", "''");
    }
    /// <summary>
    /// Parses with the invariant culture and returns the round-trip form, so " 12.50 " gives
    /// "12.5"; null, empty or non-numeric text throws FormatException before any SQL runs.
    /// </summary>
    private static string Num(string s)
    {
        double d;
        if (s == null || !double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            throw new FormatException("Invalid number: " + s);
        return d.ToString("R", CultureInfo.InvariantCulture);
    }
    /// <summary>
    /// Each reference is added as the Item's first two arguments alike, which is the value
    /// GetComboSelection later hands to GetRec.
    /// </summary>
    private void LoadRefs()
    {
        Cref.Items.Clear();
        Cref.Text = "";
        List<List<string>> Rs = DataAccess.ExecQuary("select ref,descx from carproc where id=" + Id, App.AlDataName);
        for (int i = 1; i < Rs.Count; i++)
        {
            Cref.Items.Add(new Item(Rs[i][0], Rs[i][0], Rs[i][1]));
        }
    }
    private void gride(Object sender, DataGridViewCellEventArgs e)
    {
        Calc();
    }
    /// <summary>
    /// Starts from the purchase price and adds Expenses; quantities of part rows are summed into
    /// Nox. Example: Pprice 5000, Expenses 200, rows with quantities 2 and 3 give Nox 5 and Amount
    /// 5200. A row whose quantity or price fails to parse is skipped entirely.
    /// </summary>
    private void Calc()
    {
        double No = 0, Tot = 0;
        if (Pprice.Text != "") Tot = double.Parse(Pprice.Text);
        for (int i = 0; i < Grid1.Rows.Count; i++)
        {
            // Group header rows carry no Tag, so only part rows are counted.
            if (Grid1.Rows[i].Tag != null)
            {
                try
                {
                    double Q = double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());
                    double P = double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
                    No += Q;
                }
                catch (Exception) { }
            }
        }
        Nox.Text = No.ToString();
        // An empty Expenses is set to "0" rather than added, leaving the total unchanged.
        if (Expenses.Text == "") Expenses.Text = "0";
        else Tot += double.Parse(Expenses.Text);
        Amount.Text = Tot.ToString(App.Format);
    }
    /// <summary>
    /// Shows at most one panel: Parts for the second mode, Resel for the third, neither for the
    /// first.
    /// </summary>
    private void Radio(Object sender, EventArgs e)
    {
        Parts.Visible = false;
        Resel.Visible = false;
        if (Radio2.Checked) Parts.Visible = true;
        if (Radio3.Checked) Resel.Visible = true;
    }
    /// <summary>
    /// Rebuilds the grid for the chosen car and then fills the header either from its saved record
    /// or from the Item.
    /// </summary>
    private void Ccar_SelectedIndexChanged(object sender, EventArgs e)
    {
        Reference.Text = "";
        Grid1.Rows.Clear();
        if (Ccar.SelectedItem != null)
        {
            Item I = (Item)Ccar.SelectedItem;
            // An empty result means the car has no saved carproc record yet.
            string Rf = DataAccess.ExecVal("select ref from carproc where car=" + I.Serial, App.AlDataName);
            LoadCar(I.Ref);
            if (Rf != "") GetRecs(Rf);
            else
            {
                Pprice.Text = I.Price;
                Yeard.Text = I.Way;
                Calc();
            }
        }
    }
    /// <summary>
    /// A car must be selected, since It supplies serial, Ref and Code to every insert.
    /// </summary>
    private void SaveRec()
    {
        Item It = (Item)Ccar.SelectedItem;
        string cType = "0";
        string itemList = "0";
        if (Radio2.Checked ) cType = "1";
        if (Radio3.Checked ) cType = "2";
        string Mx;
        // A new record takes one more than the highest stored reference for this Id, or 1 when
        // none exists.
        if (Reference.Text == "")
        {
            Reference.Text = "1";
            Mx = DataAccess.ExecVal("select max(ref) from carproc where id=" + Id, App.AlDataName);
            if (Mx != "") Reference.Text = (int.Parse(Mx) + 1).ToString();
        }
        string Rf = Num(Reference.Text);
        // Saving overwrites: the old header and all its detail rows go before the new ones are
        // written, so a repeated save never duplicates rows.
        DataAccess.Exec("delete from carproc where id=" + Id+" and ref="+Rf, App.AlDataName);
        DataAccess.Exec("delete from carprocd where id=" + Id + " and ref=" + Rf, App.AlDataName);
        // Amount is written to both total and amount, and the constant "0" to expenses.
        DataAccess.Exec("insert into carproc(id,ref,edate,car,cartype,pno,descx,model,typed,pprice,total,expenses,amount) values(" + 
            Id + "," + Rf + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + It.Serial + "," + It.Ref + ",'" + Quote(It.Code) + "','" + Quote(Ccar.Text) + "'," +
            Yeard.Text + "," + cType + "," + Pprice.Text + "," + Amount.Text + "," + itemList + "," + Amount.Text + ")", 
            App.AlDataName);

        for (int i = 0; i < Grid1.Rows.Count; i++)
        {
            if (Grid1.Rows[i].Tag != null)
            {
                int R = 0;
                // An empty quantity stays 0, so that part gets no detail rows.
                if (Grid1.Rows[i].Cells[2].Value.ToString() != "") R = int.Parse(Grid1.Rows[i].Cells[2].Value.ToString());
                // One carprocd row is written per unit, so a quantity of 3 yields three identical
                // rows; GetRecs rebuilds quantities by counting them.
                for (int j = 0; j < R; j++)
                {
                    string QQ = "insert into carprocd(id,ref,edate,car,cartype,pno,model,item,barcode,descx,price,specs,invno) values(" +
                        Id + "," + Rf + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + It.Serial + "," + It.Ref + ",'" + Quote(It.Code) + "'," +
                        Yeard.Text + "," + Grid1.Rows[i].Tag.ToString() + ",'" + Quote(Grid1.Rows[i].Cells[0].Value.ToString()) + "','" + Quote(Grid1.Rows[i].Cells[1].Value.ToString()) + "'," +
                        Num(Grid1.Rows[i].Cells[3].Value.ToString()) + ",'" + Quote(Grid1.Rows[i].Cells[4].Value.ToString()) + "',0)";
                    DataAccess.Exec(QQ, App.AlDataName);
                }
            }
        }
        // In the second mode two extra detail rows with item -1 and -2 hold the front and back
        // prices, with blanks saved as 0.
        if (Radio2.Checked)
        {
            if (Fprice.Text == "") Fprice.Text = "0";
            if (Bprice.Text == "") Bprice.Text = "0";
            string QQ = "insert into carprocd(id,ref,edate,car,cartype,pno,item,barcode,descx,price,invno) values(" +
                        Id + "," + Rf + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + It.Serial + "," + It.Ref + ",'" + Quote(It.Code) + "',-1,'','" + Quote(Dictionary.GetProgLabel("frontpart")) + "'," +
                        Num(Fprice.Text) + ",0)";
            DataAccess.Exec(QQ, App.AlDataName);
            QQ = "insert into carprocd(id,ref,edate,car,cartype,pno,item,barcode,descx,price,invno) values(" +
                        Id + "," + Rf + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + It.Serial + "," + It.Ref + ",'" + Quote(It.Code) + "',-2,'','" + Quote(Dictionary.GetProgLabel("backpart")) + "'," +
                        Num(Bprice.Text) + ",0)";
            DataAccess.Exec(QQ, App.AlDataName);
        }
        // Marks the car in pcarinvd; Delete_Click sets the flag back to 0.
        DataAccess.Exec("update pcarinvd set flag=1 where car="+It.Serial, App.AlDataName);
        LoadRefs();
    }
    private void GetRec(string rf)
    {
        Clear();
        GetRecs(rf);
        
    }
    /// <summary>
    /// Rs.Count &gt; 1 means a record exists, since row 0 is not data.
    /// </summary>
    private void GetRecs(string rf)
    {
        List<List<string>> Rs = DataAccess.ExecQuary("select edate,car,pno,typed,model,pprice,amount from carproc where ref=" + rf+" and id=" + Id, App.AlDataName);
        if (Rs.Count > 1)
        {
            Reference.Text = rf;
            Edate.Value = DateTime.Parse(Rs[1][0]);
            DataBase.SetComboSelection(Ccar, Rs[1][1]);
            // Type 0 changes no radio button, so the current selection stays unless Clear ran
            // first, as it does in GetRec.
            if (Rs[1][3] == "1") Radio2.Checked = true;
            if (Rs[1][3] == "2") Radio3.Checked = true;
            Yeard.Text = Rs[1][4];
            Pprice.Text = Rs[1][5];
            Amount.Text = Rs[1][6];
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].Tag != null)
                {
                    // Quantity is the number of detail rows for this car and item, matching the
                    // one-row-per-unit layout written by SaveRec.
                    string Qa = DataAccess.ExecVal("select count(*) from carprocd where car=" + Rs[1][1] + " and item=" + Grid1.Rows[i].Tag.ToString(), App.AlDataName);
                    if (Qa != "") Grid1.Rows[i].Cells[2].Value = Qa;
                }
            }
        }
    }
    /// <summary>
    /// Appends rows and does not clear the grid; the caller clears it first.
    /// </summary>
    private void LoadCar(string ser)
    {
        List<List<string>> Rs = DataAccess.ExecQuary("select serial,descx from spgroup", App.AlDataName);
        for (int i = 1; i < Rs.Count; i++)
        {
            // Header row per spgroup: no row Tag, tinted, with the group label in the barcode
            // column.
            int Ix = Grid1.Rows.Add();
            Grid1.Rows[Ix].Cells[0].Value = Dictionary.GetProgLabel("group");
            Grid1.Rows[Ix].Cells[1].Value = Rs[i][1];
            Grid1.Rows[Ix].DefaultCellStyle.BackColor = Color.LightSteelBlue;
            string QQ = "select item,pno,descx,qty,price,specs from brandcardets where car="+ser+" and spgroup=" + Rs[i][0];
            List<List<string>> Rx = DataAccess.ExecQuary(QQ, App.AlDataName);
            for (int j = 1; j < Rx.Count; j++)
            {
                Ix = Grid1.Rows.Add();
                // Row Tag holds the item key that marks a part row, and the description cell's Tag
                // holds its group serial.
                Grid1.Rows[Ix].Tag = Rx[j][0];
                Grid1.Rows[Ix].Cells[1].Tag = Rs[i][0];
                Grid1.Rows[Ix].Cells[0].Value = Rx[j][1];
                Grid1.Rows[Ix].Cells[1].Value = Rx[j][2];
                Grid1.Rows[Ix].Cells[2].Value = Rx[j][3];
                Grid1.Rows[Ix].Cells[3].Value = Rx[j][4];
                Grid1.Rows[Ix].Cells[4].Value = Rx[j][5];
            }
        }
    }
    private void New_Click(object sender, EventArgs e)
    {
        Clear();
    }
    /// <summary>
    /// Resets only the header fields; Grid1, Nox, Expenses and the Cref list stay as they are.
    /// </summary>
    private void Clear()
    {
        Reference.Text = "";
        Edate.Value = DateTime.Now;
        Ccar.SelectedIndex = -1; Ccar.Text = "";
        Yeard.Text = "";
        Pprice.Text = "";
        Amount.Text = "";
        Radio1.Checked=true;
    }
    /// <summary>
    /// Nox is only filled by Calc, so a record loaded through Cref cannot be saved until a grid
    /// edit or car change has run Calc.
    /// </summary>
    private void Save_Click(object sender, EventArgs e)
    {
        if (Amount.Text != "" & Nox.Text != "") SaveRec();
        else MessageBox.Show("Complete Data");
    }
    private void Cref_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (Cref.SelectedItem != null)
        {
            GetRec(DataBase.GetComboSelection(Cref));
        }
    }
    /// <summary>
    /// Needs a reference, a selected car and a true result from Wind.Assert(); it clears the car's
    /// flag and removes the header and detail rows for the reference.
    /// </summary>
    private void Delete_Click(object sender, EventArgs e)
    {
        if (Reference.Text != "" & Ccar.SelectedItem != null && Wind.Assert())
        {
            Item I = (Item)(Ccar.SelectedItem);
            string Rf = Num(Reference.Text);
            DataAccess.Exec("update pcarinvd set flag=0 where car="+I.Serial, App.AlDataName);
            DataAccess.Exec("delete from carproc where id=" + Id + " and ref=" + Rf, App.AlDataName);
            DataAccess.Exec("delete from carprocd where id=" + Id + " and ref=" + Rf, App.AlDataName);
            LoadRefs();
            Clear();
        }
    }
}}
