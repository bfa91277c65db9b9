/*
 * Edits the three committee lineups of one record, whose serial is `Conf`: managerial, scientific
 * and organisational. The record is loaded from the `confcom` table into three same-sized panels,
 * and only the front panel shows. Tab buttons P1 to P3 pick which panel is in front. Each panel
 * has a grid of titled posts and a list of plain members. Code boxes resolve people against the
 * `enterprise` table, while the add buttons take picks from the `DocSearch` dialog through
 * `App.Choices`. Saving deletes every `confcom` row for `Conf` and re-inserts the rows from the
 * grids and lists in one batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using QuaneNix;
using System.Data.SqlClient;
namespace Simple12 { 
public class Committees : Form {
 
	
        #region Windows Form Designer generated code

        private IContainer components = null;
        private Panel Cap;
        private Label Head;
        private Button Save;
        private Label label1;
        private Button P1;
        private Button P2;
        private Button P3;
        private Panel Mpanel;
        private Label label2;
        private TextBox Mvdesc;
        private TextBox Mvcode;
        private Label label4;
        private TextBox Mdesc;
        private TextBox Mcode;
        private Label label3;
        private Label label5;
        private TextBox Mmdesc;
        private TextBox Mmcode;
        private Button Madd;
        private Panel Spanel;
        private Button Sadd;
        private Label label6;
        private TextBox Smdesc;
        private TextBox Smcode;
        private Label label7;
        private Label label8;
        private TextBox Svdesc;
        private TextBox Svcode;
        private Label label9;
        private TextBox Sdesc;
        private TextBox Scode;
        private Panel Opanel;
        private Button Oadd;
        private Label label10;
        private TextBox Omdesc;
        private TextBox Omcode;
        private Label label11;
        private Label label12;
        private TextBox Ovdesc;
        private TextBox Ovcode;
        private Label label13;
        private TextBox Odesc;
        private TextBox Ocode;
        private Button Mmsearch;
        private Button Mvsearch;
        private Button Msearch;
        private Button Omsearch;
        private Button Ovsearch;
        private Button Osearch;
        private Button Smsearch;
        private Button Svsearch;
        private Button Ssearch;
        private ListBox Slist;
        private ListBox Mlist;
        private ListBox Olist;
        private LinkLabel Cls;
        private DataGridView Sgrid;
        private Panel panel1;
        private DataGridView dataGridView2;
        private DataGridView Mgrid;
        private Panel panel2;
        private DataGridView dataGridView3;
        private DataGridView Ogrid;
        private Panel panel3;
        private DataGridView dataGridView4;
        private Button Ogadd;
        private Button Sgadd;
        private Button Mgadd;

        /// <summary>
        /// Releases the designer container only when called from `Dispose()` rather than a
        /// finalizer, then lets the base form free its controls.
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
        /// Lays out Mpanel, Spanel and Opanel at the same point and size, so bringing one to front
        /// hides the others. In each panel the member code, description, label and search controls
        /// start hidden. Each styled grid sits over a coloured panel offset by one pixel, with a
        /// second grid of the same size.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle mgridStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grid3Style = new DataGridViewCellStyle();
            DataGridViewCellStyle sgridStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grid2Style = new DataGridViewCellStyle();
            DataGridViewCellStyle ogridStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grid4Style = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Save = new Button();
            this.label1 = new Label();
            this.P1 = new Button();
            this.P2 = new Button();
            this.P3 = new Button();
            this.Mpanel = new Panel();
            this.Mgadd = new Button();
            this.Mgrid = new DataGridView();
            this.panel2 = new Panel();
            this.dataGridView3 = new DataGridView();
            this.Mlist = new ListBox();
            this.Mmsearch = new Button();
            this.Mvsearch = new Button();
            this.Msearch = new Button();
            this.Madd = new Button();
            this.label5 = new Label();
            this.Mmdesc = new TextBox();
            this.Mmcode = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.Mvdesc = new TextBox();
            this.Mvcode = new TextBox();
            this.label4 = new Label();
            this.Mdesc = new TextBox();
            this.Mcode = new TextBox();
            this.Spanel = new Panel();
            this.Sgadd = new Button();
            this.Sgrid = new DataGridView();
            this.panel1 = new Panel();
            this.dataGridView2 = new DataGridView();
            this.Slist = new ListBox();
            this.Smsearch = new Button();
            this.Svsearch = new Button();
            this.Ssearch = new Button();
            this.Sadd = new Button();
            this.label6 = new Label();
            this.Smdesc = new TextBox();
            this.Smcode = new TextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.Svdesc = new TextBox();
            this.Svcode = new TextBox();
            this.label9 = new Label();
            this.Sdesc = new TextBox();
            this.Scode = new TextBox();
            this.Opanel = new Panel();
            this.Ogadd = new Button();
            this.Ogrid = new DataGridView();
            this.panel3 = new Panel();
            this.dataGridView4 = new DataGridView();
            this.Olist = new ListBox();
            this.Omsearch = new Button();
            this.Ovsearch = new Button();
            this.Osearch = new Button();
            this.Oadd = new Button();
            this.label10 = new Label();
            this.Omdesc = new TextBox();
            this.Omcode = new TextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.Ovdesc = new TextBox();
            this.Ovcode = new TextBox();
            this.label13 = new Label();
            this.Odesc = new TextBox();
            this.Ocode = new TextBox();
            this.Cls = new LinkLabel();
            this.Cap.SuspendLayout();
            this.Mpanel.SuspendLayout();
            ((ISupportInitialize)(this.Mgrid)).BeginInit();
            ((ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.Spanel.SuspendLayout();
            ((ISupportInitialize)(this.Sgrid)).BeginInit();
            ((ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.Opanel.SuspendLayout();
            ((ISupportInitialize)(this.Ogrid)).BeginInit();
            ((ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new Point(21, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(738, 54);
            this.Cap.TabIndex = 619;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "committies";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(647, 4);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 592;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Maroon;
            this.label1.Location = new Point(27, 87);
            this.label1.Name = "label1";
            this.label1.Size = new Size(730, 31);
            this.label1.TabIndex = 620;
            this.label1.Text = "label1";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // P1
            // 
            this.P1.BackColor = Color.WhiteSmoke;
            this.P1.BackgroundImageLayout = ImageLayout.Stretch;
            this.P1.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.P1.FlatAppearance.BorderSize = 0;
            this.P1.FlatStyle = FlatStyle.Flat;
            this.P1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.P1.ForeColor = Color.Maroon;
            this.P1.Location = new Point(29, 142);
            this.P1.Name = "P1";
            this.P1.Size = new Size(145, 33);
            this.P1.TabIndex = 636;
            this.P1.Tag = "";
            this.P1.Text = "managerial";
            this.P1.UseVisualStyleBackColor = false;
            // 
            // P2
            // 
            this.P2.BackColor = Color.WhiteSmoke;
            this.P2.BackgroundImageLayout = ImageLayout.Stretch;
            this.P2.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.P2.FlatAppearance.BorderSize = 0;
            this.P2.FlatStyle = FlatStyle.Flat;
            this.P2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.P2.ForeColor = Color.Maroon;
            this.P2.Location = new Point(176, 142);
            this.P2.Name = "P2";
            this.P2.Size = new Size(145, 33);
            this.P2.TabIndex = 637;
            this.P2.Tag = "";
            this.P2.Text = "sientific";
            this.P2.UseVisualStyleBackColor = false;
            // 
            // P3
            // 
            this.P3.BackColor = Color.WhiteSmoke;
            this.P3.BackgroundImageLayout = ImageLayout.Stretch;
            this.P3.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.P3.FlatAppearance.BorderSize = 0;
            this.P3.FlatStyle = FlatStyle.Flat;
            this.P3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.P3.ForeColor = Color.Maroon;
            this.P3.Location = new Point(321, 142);
            this.P3.Name = "P3";
            this.P3.Size = new Size(145, 33);
            this.P3.TabIndex = 638;
            this.P3.Tag = "";
            this.P3.Text = "organaizational";
            this.P3.UseVisualStyleBackColor = false;
            // 
            // Mpanel
            // 
            this.Mpanel.BackColor = Color.WhiteSmoke;
            this.Mpanel.Controls.Add(this.Mgadd);
            this.Mpanel.Controls.Add(this.Mgrid);
            this.Mpanel.Controls.Add(this.panel2);
            this.Mpanel.Controls.Add(this.dataGridView3);
            this.Mpanel.Controls.Add(this.Mlist);
            this.Mpanel.Controls.Add(this.Mmsearch);
            this.Mpanel.Controls.Add(this.Mvsearch);
            this.Mpanel.Controls.Add(this.Msearch);
            this.Mpanel.Controls.Add(this.Madd);
            this.Mpanel.Controls.Add(this.label5);
            this.Mpanel.Controls.Add(this.Mmdesc);
            this.Mpanel.Controls.Add(this.Mmcode);
            this.Mpanel.Controls.Add(this.label3);
            this.Mpanel.Controls.Add(this.label2);
            this.Mpanel.Controls.Add(this.Mvdesc);
            this.Mpanel.Controls.Add(this.Mvcode);
            this.Mpanel.Controls.Add(this.label4);
            this.Mpanel.Controls.Add(this.Mdesc);
            this.Mpanel.Controls.Add(this.Mcode);
            this.Mpanel.Location = new Point(30, 175);
            this.Mpanel.Name = "Mpanel";
            this.Mpanel.Size = new Size(729, 283);
            this.Mpanel.TabIndex = 639;
            // 
            // Mgadd
            // 
            this.Mgadd.BackColor = Color.FromArgb(3, 94, 162);
            this.Mgadd.BackgroundImageLayout = ImageLayout.Stretch;
            this.Mgadd.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Mgadd.FlatAppearance.BorderSize = 0;
            this.Mgadd.FlatStyle = FlatStyle.Flat;
            this.Mgadd.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Mgadd.ForeColor = Color.White;
            this.Mgadd.Location = new Point(27, 235);
            this.Mgadd.Name = "Mgadd";
            this.Mgadd.Size = new Size(457, 29);
            this.Mgadd.TabIndex = 663;
            this.Mgadd.Tag = "";
            this.Mgadd.Text = "add";
            this.Mgadd.UseVisualStyleBackColor = false;
            // 
            // Mgrid
            // 
            this.Mgrid.AllowUserToAddRows = false;
            this.Mgrid.BackgroundColor = Color.White;
            this.Mgrid.BorderStyle = BorderStyle.None;
            this.Mgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            mgridStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            mgridStyle.BackColor = SystemColors.Window;
            mgridStyle.Font = new Font("Tahoma", 8F);
            mgridStyle.ForeColor = Color.White;
            mgridStyle.SelectionBackColor = Color.WhiteSmoke;
            mgridStyle.SelectionForeColor = Color.Black;
            mgridStyle.WrapMode = DataGridViewTriState.False;
            this.Mgrid.DefaultCellStyle = mgridStyle;
            this.Mgrid.GridColor = Color.Gainsboro;
            this.Mgrid.Location = new Point(29, 32);
            this.Mgrid.MultiSelect = false;
            this.Mgrid.Name = "Mgrid";
            this.Mgrid.RowHeadersVisible = false;
            this.Mgrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Mgrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Mgrid.Size = new Size(455, 195);
            this.Mgrid.TabIndex = 660;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(0, 113, 197);
            this.panel2.Location = new Point(30, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(455, 195);
            this.panel2.TabIndex = 661;
            // 
            // dataGridView3
            // 
            this.dataGridView3.BackgroundColor = Color.White;
            this.dataGridView3.BorderStyle = BorderStyle.None;
            this.dataGridView3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid3Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid3Style.BackColor = SystemColors.Window;
            grid3Style.Font = new Font("Tahoma", 8F);
            grid3Style.ForeColor = Color.White;
            grid3Style.SelectionBackColor = SystemColors.Highlight;
            grid3Style.SelectionForeColor = SystemColors.HighlightText;
            grid3Style.WrapMode = DataGridViewTriState.False;
            this.dataGridView3.DefaultCellStyle = grid3Style;
            this.dataGridView3.GridColor = Color.Gainsboro;
            this.dataGridView3.Location = new Point(29, 32);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dataGridView3.Size = new Size(455, 195);
            this.dataGridView3.TabIndex = 662;
            // 
            // Mlist
            // 
            this.Mlist.FormattingEnabled = true;
            this.Mlist.Location = new Point(496, 29);
            this.Mlist.Name = "Mlist";
            this.Mlist.Size = new Size(214, 199);
            this.Mlist.TabIndex = 646;
            // 
            // Mmsearch
            // 
            this.Mmsearch.BackColor = Color.FromArgb(3, 94, 162);
            this.Mmsearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Mmsearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Mmsearch.FlatAppearance.BorderSize = 0;
            this.Mmsearch.FlatStyle = FlatStyle.Flat;
            this.Mmsearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Mmsearch.ForeColor = Color.White;
            this.Mmsearch.Location = new Point(295, 193);
            this.Mmsearch.Name = "Mmsearch";
            this.Mmsearch.Size = new Size(83, 22);
            this.Mmsearch.TabIndex = 641;
            this.Mmsearch.Tag = "";
            this.Mmsearch.Text = "search";
            this.Mmsearch.UseVisualStyleBackColor = false;
            this.Mmsearch.Visible = false;
            // 
            // Mvsearch
            // 
            this.Mvsearch.BackColor = Color.FromArgb(3, 94, 162);
            this.Mvsearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Mvsearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Mvsearch.FlatAppearance.BorderSize = 0;
            this.Mvsearch.FlatStyle = FlatStyle.Flat;
            this.Mvsearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Mvsearch.ForeColor = Color.White;
            this.Mvsearch.Location = new Point(291, 138);
            this.Mvsearch.Name = "Mvsearch";
            this.Mvsearch.Size = new Size(83, 22);
            this.Mvsearch.TabIndex = 640;
            this.Mvsearch.Tag = "";
            this.Mvsearch.Text = "search";
            this.Mvsearch.UseVisualStyleBackColor = false;
            // 
            // Msearch
            // 
            this.Msearch.BackColor = Color.FromArgb(3, 94, 162);
            this.Msearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Msearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Msearch.FlatAppearance.BorderSize = 0;
            this.Msearch.FlatStyle = FlatStyle.Flat;
            this.Msearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Msearch.ForeColor = Color.White;
            this.Msearch.Location = new Point(291, 57);
            this.Msearch.Name = "Msearch";
            this.Msearch.Size = new Size(83, 22);
            this.Msearch.TabIndex = 639;
            this.Msearch.Tag = "";
            this.Msearch.Text = "search";
            this.Msearch.UseVisualStyleBackColor = false;
            // 
            // Madd
            // 
            this.Madd.BackColor = Color.FromArgb(3, 94, 162);
            this.Madd.BackgroundImageLayout = ImageLayout.Stretch;
            this.Madd.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Madd.FlatAppearance.BorderSize = 0;
            this.Madd.FlatStyle = FlatStyle.Flat;
            this.Madd.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Madd.ForeColor = Color.White;
            this.Madd.Location = new Point(496, 235);
            this.Madd.Name = "Madd";
            this.Madd.Size = new Size(213, 29);
            this.Madd.TabIndex = 638;
            this.Madd.Tag = "";
            this.Madd.Text = "add";
            this.Madd.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(35, 195);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 636;
            this.label5.Tag = "";
            this.label5.Text = "member";
            this.label5.Visible = false;
            // 
            // Mmdesc
            // 
            this.Mmdesc.Location = new Point(146, 218);
            this.Mmdesc.Name = "Mmdesc";
            this.Mmdesc.Size = new Size(232, 20);
            this.Mmdesc.TabIndex = 635;
            this.Mmdesc.Visible = false;
            // 
            // Mmcode
            // 
            this.Mmcode.Location = new Point(146, 192);
            this.Mmcode.Name = "Mmcode";
            this.Mmcode.Size = new Size(110, 20);
            this.Mmcode.TabIndex = 637;
            this.Mmcode.Visible = false;
            // 
            // label3
            // 
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(546, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 633;
            this.label3.Tag = "";
            this.label3.Text = "members";
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(31, 141);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 631;
            this.label2.Tag = "";
            this.label2.Text = "vicepresedent";
            // 
            // Mvdesc
            // 
            this.Mvdesc.Location = new Point(142, 164);
            this.Mvdesc.Name = "Mvdesc";
            this.Mvdesc.Size = new Size(232, 20);
            this.Mvdesc.TabIndex = 630;
            // 
            // Mvcode
            // 
            this.Mvcode.Location = new Point(142, 138);
            this.Mvcode.Name = "Mvcode";
            this.Mvcode.Size = new Size(110, 20);
            this.Mvcode.TabIndex = 632;
            // 
            // label4
            // 
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(31, 60);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 628;
            this.label4.Tag = "";
            this.label4.Text = "presedent";
            // 
            // Mdesc
            // 
            this.Mdesc.Location = new Point(142, 83);
            this.Mdesc.Name = "Mdesc";
            this.Mdesc.Size = new Size(232, 20);
            this.Mdesc.TabIndex = 627;
            // 
            // Mcode
            // 
            this.Mcode.Location = new Point(142, 57);
            this.Mcode.Name = "Mcode";
            this.Mcode.Size = new Size(110, 20);
            this.Mcode.TabIndex = 629;
            // 
            // Spanel
            // 
            this.Spanel.BackColor = Color.WhiteSmoke;
            this.Spanel.Controls.Add(this.Sgadd);
            this.Spanel.Controls.Add(this.Sgrid);
            this.Spanel.Controls.Add(this.panel1);
            this.Spanel.Controls.Add(this.dataGridView2);
            this.Spanel.Controls.Add(this.Slist);
            this.Spanel.Controls.Add(this.Smsearch);
            this.Spanel.Controls.Add(this.Svsearch);
            this.Spanel.Controls.Add(this.Ssearch);
            this.Spanel.Controls.Add(this.Sadd);
            this.Spanel.Controls.Add(this.label6);
            this.Spanel.Controls.Add(this.Smdesc);
            this.Spanel.Controls.Add(this.Smcode);
            this.Spanel.Controls.Add(this.label7);
            this.Spanel.Controls.Add(this.label8);
            this.Spanel.Controls.Add(this.Svdesc);
            this.Spanel.Controls.Add(this.Svcode);
            this.Spanel.Controls.Add(this.label9);
            this.Spanel.Controls.Add(this.Sdesc);
            this.Spanel.Controls.Add(this.Scode);
            this.Spanel.Location = new Point(30, 175);
            this.Spanel.Name = "Spanel";
            this.Spanel.Size = new Size(729, 283);
            this.Spanel.TabIndex = 640;
            // 
            // Sgadd
            // 
            this.Sgadd.BackColor = Color.FromArgb(3, 94, 162);
            this.Sgadd.BackgroundImageLayout = ImageLayout.Stretch;
            this.Sgadd.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Sgadd.FlatAppearance.BorderSize = 0;
            this.Sgadd.FlatStyle = FlatStyle.Flat;
            this.Sgadd.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Sgadd.ForeColor = Color.White;
            this.Sgadd.Location = new Point(31, 243);
            this.Sgadd.Name = "Sgadd";
            this.Sgadd.Size = new Size(451, 28);
            this.Sgadd.TabIndex = 660;
            this.Sgadd.Tag = "";
            this.Sgadd.Text = "add";
            this.Sgadd.UseVisualStyleBackColor = false;
            // 
            // Sgrid
            // 
            this.Sgrid.AllowUserToAddRows = false;
            this.Sgrid.BackgroundColor = Color.White;
            this.Sgrid.BorderStyle = BorderStyle.None;
            this.Sgrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            sgridStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            sgridStyle.BackColor = SystemColors.Window;
            sgridStyle.Font = new Font("Tahoma", 8F);
            sgridStyle.ForeColor = Color.White;
            sgridStyle.SelectionBackColor = Color.WhiteSmoke;
            sgridStyle.SelectionForeColor = Color.Black;
            sgridStyle.WrapMode = DataGridViewTriState.False;
            this.Sgrid.DefaultCellStyle = sgridStyle;
            this.Sgrid.GridColor = Color.Gainsboro;
            this.Sgrid.Location = new Point(28, 41);
            this.Sgrid.MultiSelect = false;
            this.Sgrid.Name = "Sgrid";
            this.Sgrid.RowHeadersVisible = false;
            this.Sgrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Sgrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Sgrid.Size = new Size(455, 197);
            this.Sgrid.TabIndex = 657;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(0, 113, 197);
            this.panel1.Location = new Point(29, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(455, 197);
            this.panel1.TabIndex = 658;
            // 
            // dataGridView2
            // 
            this.dataGridView2.BackgroundColor = Color.White;
            this.dataGridView2.BorderStyle = BorderStyle.None;
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid2Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid2Style.BackColor = SystemColors.Window;
            grid2Style.Font = new Font("Tahoma", 8F);
            grid2Style.ForeColor = Color.White;
            grid2Style.SelectionBackColor = SystemColors.Highlight;
            grid2Style.SelectionForeColor = SystemColors.HighlightText;
            grid2Style.WrapMode = DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = grid2Style;
            this.dataGridView2.GridColor = Color.Gainsboro;
            this.dataGridView2.Location = new Point(28, 41);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dataGridView2.Size = new Size(455, 197);
            this.dataGridView2.TabIndex = 659;
            // 
            // Slist
            // 
            this.Slist.FormattingEnabled = true;
            this.Slist.Location = new Point(495, 39);
            this.Slist.Name = "Slist";
            this.Slist.Size = new Size(214, 199);
            this.Slist.TabIndex = 645;
            // 
            // Smsearch
            // 
            this.Smsearch.BackColor = Color.FromArgb(3, 94, 162);
            this.Smsearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Smsearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Smsearch.FlatAppearance.BorderSize = 0;
            this.Smsearch.FlatStyle = FlatStyle.Flat;
            this.Smsearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Smsearch.ForeColor = Color.White;
            this.Smsearch.Location = new Point(295, 207);
            this.Smsearch.Name = "Smsearch";
            this.Smsearch.Size = new Size(83, 22);
            this.Smsearch.TabIndex = 644;
            this.Smsearch.Tag = "";
            this.Smsearch.Text = "search";
            this.Smsearch.UseVisualStyleBackColor = false;
            this.Smsearch.Visible = false;
            // 
            // Svsearch
            // 
            this.Svsearch.BackColor = Color.FromArgb(3, 94, 162);
            this.Svsearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Svsearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Svsearch.FlatAppearance.BorderSize = 0;
            this.Svsearch.FlatStyle = FlatStyle.Flat;
            this.Svsearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Svsearch.ForeColor = Color.White;
            this.Svsearch.Location = new Point(295, 134);
            this.Svsearch.Name = "Svsearch";
            this.Svsearch.Size = new Size(83, 22);
            this.Svsearch.TabIndex = 643;
            this.Svsearch.Tag = "";
            this.Svsearch.Text = "search";
            this.Svsearch.UseVisualStyleBackColor = false;
            // 
            // Ssearch
            // 
            this.Ssearch.BackColor = Color.FromArgb(3, 94, 162);
            this.Ssearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Ssearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Ssearch.FlatAppearance.BorderSize = 0;
            this.Ssearch.FlatStyle = FlatStyle.Flat;
            this.Ssearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Ssearch.ForeColor = Color.White;
            this.Ssearch.Location = new Point(295, 53);
            this.Ssearch.Name = "Ssearch";
            this.Ssearch.Size = new Size(83, 22);
            this.Ssearch.TabIndex = 642;
            this.Ssearch.Tag = "";
            this.Ssearch.Text = "search";
            this.Ssearch.UseVisualStyleBackColor = false;
            // 
            // Sadd
            // 
            this.Sadd.BackColor = Color.FromArgb(3, 94, 162);
            this.Sadd.BackgroundImageLayout = ImageLayout.Stretch;
            this.Sadd.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Sadd.FlatAppearance.BorderSize = 0;
            this.Sadd.FlatStyle = FlatStyle.Flat;
            this.Sadd.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Sadd.ForeColor = Color.White;
            this.Sadd.Location = new Point(496, 242);
            this.Sadd.Name = "Sadd";
            this.Sadd.Size = new Size(209, 28);
            this.Sadd.TabIndex = 638;
            this.Sadd.Tag = "";
            this.Sadd.Text = "add";
            this.Sadd.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(41, 205);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 636;
            this.label6.Tag = "";
            this.label6.Text = "member";
            this.label6.Visible = false;
            // 
            // Smdesc
            // 
            this.Smdesc.Location = new Point(147, 231);
            this.Smdesc.Name = "Smdesc";
            this.Smdesc.Size = new Size(232, 20);
            this.Smdesc.TabIndex = 635;
            this.Smdesc.Visible = false;
            // 
            // Smcode
            // 
            this.Smcode.Location = new Point(147, 205);
            this.Smcode.Name = "Smcode";
            this.Smcode.Size = new Size(110, 20);
            this.Smcode.TabIndex = 637;
            this.Smcode.Visible = false;
            // 
            // label7
            // 
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(553, 10);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 633;
            this.label7.Tag = "";
            this.label7.Text = "members";
            // 
            // label8
            // 
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(36, 136);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 16);
            this.label8.TabIndex = 631;
            this.label8.Tag = "";
            this.label8.Text = "vicechairman";
            // 
            // Svdesc
            // 
            this.Svdesc.Location = new Point(147, 159);
            this.Svdesc.Name = "Svdesc";
            this.Svdesc.Size = new Size(232, 20);
            this.Svdesc.TabIndex = 630;
            // 
            // Svcode
            // 
            this.Svcode.Location = new Point(147, 133);
            this.Svcode.Name = "Svcode";
            this.Svcode.Size = new Size(110, 20);
            this.Svcode.TabIndex = 632;
            // 
            // label9
            // 
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(36, 55);
            this.label9.Name = "label9";
            this.label9.Size = new Size(100, 16);
            this.label9.TabIndex = 628;
            this.label9.Tag = "";
            this.label9.Text = "chairman";
            // 
            // Sdesc
            // 
            this.Sdesc.Location = new Point(147, 78);
            this.Sdesc.Name = "Sdesc";
            this.Sdesc.Size = new Size(232, 20);
            this.Sdesc.TabIndex = 627;
            // 
            // Scode
            // 
            this.Scode.Location = new Point(147, 52);
            this.Scode.Name = "Scode";
            this.Scode.Size = new Size(110, 20);
            this.Scode.TabIndex = 629;
            // 
            // Opanel
            // 
            this.Opanel.BackColor = Color.WhiteSmoke;
            this.Opanel.Controls.Add(this.Ogadd);
            this.Opanel.Controls.Add(this.Ogrid);
            this.Opanel.Controls.Add(this.panel3);
            this.Opanel.Controls.Add(this.dataGridView4);
            this.Opanel.Controls.Add(this.Olist);
            this.Opanel.Controls.Add(this.Omsearch);
            this.Opanel.Controls.Add(this.Ovsearch);
            this.Opanel.Controls.Add(this.Osearch);
            this.Opanel.Controls.Add(this.Oadd);
            this.Opanel.Controls.Add(this.label10);
            this.Opanel.Controls.Add(this.Omdesc);
            this.Opanel.Controls.Add(this.Omcode);
            this.Opanel.Controls.Add(this.label11);
            this.Opanel.Controls.Add(this.label12);
            this.Opanel.Controls.Add(this.Ovdesc);
            this.Opanel.Controls.Add(this.Ovcode);
            this.Opanel.Controls.Add(this.label13);
            this.Opanel.Controls.Add(this.Odesc);
            this.Opanel.Controls.Add(this.Ocode);
            this.Opanel.Location = new Point(30, 175);
            this.Opanel.Name = "Opanel";
            this.Opanel.Size = new Size(729, 283);
            this.Opanel.TabIndex = 641;
            // 
            // Ogadd
            // 
            this.Ogadd.BackColor = Color.FromArgb(3, 94, 162);
            this.Ogadd.BackgroundImageLayout = ImageLayout.Stretch;
            this.Ogadd.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Ogadd.FlatAppearance.BorderSize = 0;
            this.Ogadd.FlatStyle = FlatStyle.Flat;
            this.Ogadd.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Ogadd.ForeColor = Color.White;
            this.Ogadd.Location = new Point(26, 222);
            this.Ogadd.Name = "Ogadd";
            this.Ogadd.Size = new Size(455, 31);
            this.Ogadd.TabIndex = 663;
            this.Ogadd.Tag = "";
            this.Ogadd.Text = "add";
            this.Ogadd.UseVisualStyleBackColor = false;
            // 
            // Ogrid
            // 
            this.Ogrid.AllowUserToAddRows = false;
            this.Ogrid.BackgroundColor = Color.White;
            this.Ogrid.BorderStyle = BorderStyle.None;
            this.Ogrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ogridStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ogridStyle.BackColor = SystemColors.Window;
            ogridStyle.Font = new Font("Tahoma", 8F);
            ogridStyle.ForeColor = Color.White;
            ogridStyle.SelectionBackColor = Color.WhiteSmoke;
            ogridStyle.SelectionForeColor = Color.Black;
            ogridStyle.WrapMode = DataGridViewTriState.False;
            this.Ogrid.DefaultCellStyle = ogridStyle;
            this.Ogrid.GridColor = Color.Gainsboro;
            this.Ogrid.Location = new Point(25, 27);
            this.Ogrid.MultiSelect = false;
            this.Ogrid.Name = "Ogrid";
            this.Ogrid.RowHeadersVisible = false;
            this.Ogrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Ogrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Ogrid.Size = new Size(455, 186);
            this.Ogrid.TabIndex = 660;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(0, 113, 197);
            this.panel3.Location = new Point(26, 28);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(455, 186);
            this.panel3.TabIndex = 661;
            // 
            // dataGridView4
            // 
            this.dataGridView4.BackgroundColor = Color.White;
            this.dataGridView4.BorderStyle = BorderStyle.None;
            this.dataGridView4.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid4Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid4Style.BackColor = SystemColors.Window;
            grid4Style.Font = new Font("Tahoma", 8F);
            grid4Style.ForeColor = Color.White;
            grid4Style.SelectionBackColor = SystemColors.Highlight;
            grid4Style.SelectionForeColor = SystemColors.HighlightText;
            grid4Style.WrapMode = DataGridViewTriState.False;
            this.dataGridView4.DefaultCellStyle = grid4Style;
            this.dataGridView4.GridColor = Color.Gainsboro;
            this.dataGridView4.Location = new Point(25, 27);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.RowHeadersVisible = false;
            this.dataGridView4.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dataGridView4.Size = new Size(455, 186);
            this.dataGridView4.TabIndex = 662;
            // 
            // Olist
            // 
            this.Olist.FormattingEnabled = true;
            this.Olist.Location = new Point(489, 26);
            this.Olist.Name = "Olist";
            this.Olist.Size = new Size(214, 186);
            this.Olist.TabIndex = 646;
            // 
            // Omsearch
            // 
            this.Omsearch.BackColor = Color.FromArgb(3, 94, 162);
            this.Omsearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Omsearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Omsearch.FlatAppearance.BorderSize = 0;
            this.Omsearch.FlatStyle = FlatStyle.Flat;
            this.Omsearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Omsearch.ForeColor = Color.White;
            this.Omsearch.Location = new Point(287, 196);
            this.Omsearch.Name = "Omsearch";
            this.Omsearch.Size = new Size(83, 22);
            this.Omsearch.TabIndex = 644;
            this.Omsearch.Tag = "";
            this.Omsearch.Text = "search";
            this.Omsearch.UseVisualStyleBackColor = false;
            this.Omsearch.Visible = false;
            // 
            // Ovsearch
            // 
            this.Ovsearch.BackColor = Color.FromArgb(3, 94, 162);
            this.Ovsearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Ovsearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Ovsearch.FlatAppearance.BorderSize = 0;
            this.Ovsearch.FlatStyle = FlatStyle.Flat;
            this.Ovsearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Ovsearch.ForeColor = Color.White;
            this.Ovsearch.Location = new Point(284, 136);
            this.Ovsearch.Name = "Ovsearch";
            this.Ovsearch.Size = new Size(83, 22);
            this.Ovsearch.TabIndex = 643;
            this.Ovsearch.Tag = "";
            this.Ovsearch.Text = "search";
            this.Ovsearch.UseVisualStyleBackColor = false;
            // 
            // Osearch
            // 
            this.Osearch.BackColor = Color.FromArgb(3, 94, 162);
            this.Osearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Osearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Osearch.FlatAppearance.BorderSize = 0;
            this.Osearch.FlatStyle = FlatStyle.Flat;
            this.Osearch.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Osearch.ForeColor = Color.White;
            this.Osearch.Location = new Point(284, 55);
            this.Osearch.Name = "Osearch";
            this.Osearch.Size = new Size(83, 22);
            this.Osearch.TabIndex = 642;
            this.Osearch.Tag = "";
            this.Osearch.Text = "search";
            this.Osearch.UseVisualStyleBackColor = false;
            // 
            // Oadd
            // 
            this.Oadd.BackColor = Color.FromArgb(3, 94, 162);
            this.Oadd.BackgroundImageLayout = ImageLayout.Stretch;
            this.Oadd.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Oadd.FlatAppearance.BorderSize = 0;
            this.Oadd.FlatStyle = FlatStyle.Flat;
            this.Oadd.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Oadd.ForeColor = Color.White;
            this.Oadd.Location = new Point(490, 223);
            this.Oadd.Name = "Oadd";
            this.Oadd.Size = new Size(211, 31);
            this.Oadd.TabIndex = 638;
            this.Oadd.Tag = "";
            this.Oadd.Text = "add";
            this.Oadd.UseVisualStyleBackColor = false;
            // 
            // label10
            // 
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(28, 196);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 16);
            this.label10.TabIndex = 636;
            this.label10.Tag = "";
            this.label10.Text = "member";
            this.label10.Visible = false;
            // 
            // Omdesc
            // 
            this.Omdesc.Location = new Point(139, 219);
            this.Omdesc.Name = "Omdesc";
            this.Omdesc.Size = new Size(232, 20);
            this.Omdesc.TabIndex = 635;
            this.Omdesc.Visible = false;
            // 
            // Omcode
            // 
            this.Omcode.Location = new Point(139, 193);
            this.Omcode.Name = "Omcode";
            this.Omcode.Size = new Size(110, 20);
            this.Omcode.TabIndex = 637;
            this.Omcode.Visible = false;
            // 
            // label11
            // 
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(548, 6);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 16);
            this.label11.TabIndex = 633;
            this.label11.Tag = "";
            this.label11.Text = "members";
            // 
            // label12
            // 
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(25, 137);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 16);
            this.label12.TabIndex = 631;
            this.label12.Tag = "";
            this.label12.Text = "vicechairman";
            // 
            // Ovdesc
            // 
            this.Ovdesc.Location = new Point(136, 160);
            this.Ovdesc.Name = "Ovdesc";
            this.Ovdesc.Size = new Size(232, 20);
            this.Ovdesc.TabIndex = 630;
            // 
            // Ovcode
            // 
            this.Ovcode.Location = new Point(136, 134);
            this.Ovcode.Name = "Ovcode";
            this.Ovcode.Size = new Size(110, 20);
            this.Ovcode.TabIndex = 632;
            // 
            // label13
            // 
            this.label13.ForeColor = Color.Navy;
            this.label13.Location = new Point(25, 56);
            this.label13.Name = "label13";
            this.label13.Size = new Size(100, 16);
            this.label13.TabIndex = 628;
            this.label13.Tag = "";
            this.label13.Text = "chairman";
            // 
            // Odesc
            // 
            this.Odesc.Location = new Point(136, 79);
            this.Odesc.Name = "Odesc";
            this.Odesc.Size = new Size(232, 20);
            this.Odesc.TabIndex = 627;
            // 
            // Ocode
            // 
            this.Ocode.Location = new Point(136, 53);
            this.Ocode.Name = "Ocode";
            this.Ocode.Size = new Size(110, 20);
            this.Ocode.TabIndex = 629;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.ForeColor = Color.Maroon;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(762, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(31, 28);
            this.Cls.TabIndex = 642;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Committees
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.P3);
            this.Controls.Add(this.P2);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Spanel);
            this.Controls.Add(this.Mpanel);
            this.Controls.Add(this.Opanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Committees";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Committees";
            this.Cap.ResumeLayout(false);
            this.Mpanel.ResumeLayout(false);
            this.Mpanel.PerformLayout();
            ((ISupportInitialize)(this.Mgrid)).EndInit();
            ((ISupportInitialize)(this.dataGridView3)).EndInit();
            this.Spanel.ResumeLayout(false);
            this.Spanel.PerformLayout();
            ((ISupportInitialize)(this.Sgrid)).EndInit();
            ((ISupportInitialize)(this.dataGridView2)).EndInit();
            this.Opanel.ResumeLayout(false);
            this.Opanel.PerformLayout();
            ((ISupportInitialize)(this.Ogrid)).EndInit();
            ((ISupportInitialize)(this.dataGridView4)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

		#region PROPERTY

        /// <summary>
        /// Record serial, spliced unquoted into the load, delete and insert statements, so it must
        /// be numeric text.
        /// </summary>
        private string Conf = ""; 
        /// <summary>
        /// Passed to every `DocSearch` dialog this form opens.
        /// </summary>
        private string Speciality = "";
        
        #endregion
        /// <summary>
        /// `conf` selects the record and `desc` is shown in label1. The controls must exist before
        /// handlers are wired and the saved rows are loaded, so `InitializeComponent` runs first.
        /// </summary>
        public Committees(string conf,string desc,string spec)
        {
            InitializeComponent();
            Speciality = spec;
           
            App.Rtl(this);

            // Each of the nine code boxes shares one handler, which finds its matching description
            // box by control name.
            Mcode.TextChanged += CodeChange;
            Mvcode.TextChanged += CodeChange;
            Mmcode.TextChanged += CodeChange;

            Scode.TextChanged += CodeChange;
            Svcode.TextChanged += CodeChange;
            Smcode.TextChanged += CodeChange;

            Ocode.TextChanged += CodeChange;
            Ovcode.TextChanged += CodeChange;
            Omcode.TextChanged += CodeChange;

            // Every search button shares one handler, which maps its own name to a code box.
            Msearch.Click +=new EventHandler(Search);
            Mvsearch.Click += new EventHandler(Search);
            Mmsearch.Click += new EventHandler(Search);

            Ssearch.Click += new EventHandler(Search);
            Svsearch.Click += new EventHandler(Search);
            Smsearch.Click += new EventHandler(Search);

            Osearch.Click += new EventHandler(Search);
            Ovsearch.Click += new EventHandler(Search);
            Omsearch.Click += new EventHandler(Search);


            // List-add buttons append plain members, while the grid-add buttons below append
            // titled rows.
            Madd.Click += new EventHandler(AddMember);
            Oadd.Click += new EventHandler(AddMember);
            Sadd.Click += new EventHandler(AddMember);
      
            Mgadd.Click += new EventHandler(AddgMember);
            Ogadd.Click += new EventHandler(AddgMember);
            Sgadd.Click += new EventHandler(AddgMember);

            P1.Click +=new EventHandler(Switch);
            P2.Click += new EventHandler(Switch);
            P3.Click += new EventHandler(Switch);

            // P1 keeps its designer WhiteSmoke highlight while P2 and P3 turn white, matching
            // Mpanel being in front at start.
            P1.BackgroundImage = null;
            P2.BackgroundImage = null;
            P3.BackgroundImage = null;

            P2.BackColor = Color.White;
            P3.BackColor = Color.White;

            P1.ForeColor = Color.Maroon;
            P2.ForeColor = Color.Maroon;
            P3.ForeColor = Color.Maroon;
            
            Mpanel.BringToFront();

            Conf = conf; 
            label1.Text = desc;
            Mpanel.BringToFront();

            // Column 0 holds an editable title and column 1 a read-only name. `Save_Click` reads
            // the cells by these positions.
            int i = Mgrid.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Mgrid.Columns[i].Width = 120;

            i = Mgrid.Columns.Add("", Dictionary.GetProgLabel("name"));
            Mgrid.Columns[i].Width = 250;
            Mgrid.Columns[i].ReadOnly = true;

            i = Sgrid.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Sgrid.Columns[i].Width = 120;

            i = Sgrid.Columns.Add("", Dictionary.GetProgLabel("name"));
            Sgrid.Columns[i].Width = 250;
            Sgrid.Columns[i].ReadOnly = true;

            i = Ogrid.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Ogrid.Columns[i].Width = 120;

            i = Ogrid.Columns.Add("", Dictionary.GetProgLabel("name"));
            Ogrid.Columns[i].Width = 250;
            Ogrid.Columns[i].ReadOnly = true;
     
            DataGridView grd = new DataGridView();
            
            // Columns come back in the order `ctype`, `otype`, `title`, `ref`, `visitor`, `descx`,
            // and the code indexes them as 0 to 5.
            List<List<string>> c = DataAccess.ExecQuary("select ctype,otype,title,ref,visitor,descx from confcom where serial=" + Conf, App.AlDataName);
            // Index 0 of the result is skipped, so data rows start at index 1, as in `CodeChange`.
            for (int xx = 1; xx < c.Count; xx++)
            {
                // `ctype` 1, 2 or 3 picks the managerial, scientific or organisational grid.
                switch (c[xx][0])
                {
                    case "1": grd = Mgrid; break;
                    case "2": grd = Sgrid; break;
                    case "3": grd = Ogrid; break;
                }
                switch (c[xx][1])
                {
                    // `otype` 99 marks a plain member. It becomes an `Item` built from the
                    // `visitor`, `ref` and `descx` values, goes into the list matching its
                    // `ctype`, and skips the grid.
                    case "99":
                        Item it = new Item(c[xx][4], c[xx][3], c[xx][5]);
                        if (c[xx][0] == "1")
                            Mlist.Items.Add(it);
                        if (c[xx][0] == "2")
                            Slist.Items.Add(it);
                        if (c[xx][0] == "3")
                            Olist.Items.Add(it);
                        continue;
                    default:
                        break;
                }
                // Any other `otype` becomes a grid row. The row tag keeps the visitor serial that
                // `Save_Click` uses to look up the ref, and the cells hold the title and name.
                int j = grd.Rows.Add();
                grd.Rows[j].Tag = c[xx][4];
                grd.Rows[j].Cells[0].Value = c[xx][2];
                grd.Rows[j].Cells[1].Value = c[xx][5];
            }
            // Handlers are attached after loading, so the loaded items are already in place before
            // any removal.
            Slist.DoubleClick += new EventHandler(removelist);
            Mlist.DoubleClick += new EventHandler(removelist);
            Olist.DoubleClick += new EventHandler(removelist);
        }
        /// <summary>
        /// Doubles single quotes for SQL string literals, so "O'Neil" becomes "O''Neil". Null
        /// passes through as null.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Removes the selected item on double-click and ignores the click when nothing is
        /// selected.
        /// </summary>
        private void removelist(object sender, EventArgs e)
        {
            ListBox Mtype = (ListBox)sender;
            if (Mtype.SelectedItem != null) Mtype.Items.RemoveAt(Mtype.SelectedIndex);
        }
        /// <summary>
        /// Resets all three tab buttons to the form colour, then highlights the clicked one and
        /// brings its panel forward.
        /// </summary>
        private void Switch(object sender, EventArgs e)
        {
            P1.BackColor = this.BackColor;
            P2.BackColor = this.BackColor;
            P3.BackColor = this.BackColor;
            Button Mtype = (Button)sender;
            Mtype.BackColor = Color.WhiteSmoke;
            switch (Mtype.Name)
            {
                case "P1": Mpanel.BringToFront(); break;
                case "P2": Spanel.BringToFront(); break;
                case "P3": Opanel.BringToFront(); break;
            }

        }
        /// <summary>
        /// Runs on every keystroke. The tag and description are cleared first, so a code that
        /// matches nothing leaves both empty.
        /// </summary>
        private void CodeChange(object sender, EventArgs e)
        {
            TextBox Code = (TextBox)sender;
            TextBox Desc = new TextBox();
            switch (Code.Name) 
            {
                case "Mcode": Desc = Mdesc; break;
                case "Mvcode": Desc = Mvdesc; break;
                case "Mmcode": Desc = Mmdesc; break;
                case "Scode": Desc = Sdesc; break;
                case "Svcode": Desc = Svdesc; break;
                case "Smcode": Desc = Smdesc; break;
                case "Ocode": Desc = Odesc; break;
                case "Ovcode": Desc = Ovdesc; break;
                case "Omcode": Desc = Omdesc; break;
            }
            Code.Tag = null;
            Desc.Text = "";
            // On a match, the first data row gives the serial, stored as the code box's tag, and
            // the description text. Extra matches are ignored.
            List<List<string>> l = DataAccess.ExecQuary("select serial,descx from enterprise where ref='" + Quote(Code.Text) + "'", App.DataName);
            if (l.Count > 1)
            {
                Code.Tag = l[1][0];
                Desc.Text = l[1][1];
            }
        }
        /// <summary>
        /// The clicked button's name picks the target list. `code` and `desc` are assigned, but
        /// only the list is used.
        /// </summary>
        private void AddMember(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            ListBox Mtype = new ListBox ();
            TextBox code = new TextBox ();
            TextBox desc = new TextBox ();
            switch (btn.Name) 
            {
                case "Madd": code = Mmcode; desc = Mmdesc; Mtype = Mlist; break;
                case "Sadd": code = Smcode; desc = Smdesc; Mtype = Slist; break;
                case "Oadd": code = Omcode; desc = Omdesc; Mtype = Olist; break;
            }
            // `ShowDialog` blocks, so `App.Choices` holds the dialog's picks by the time the loop
            // reads it.
            DocSearch frm = new DocSearch (Speciality);
            frm.ShowDialog();
            // Skips a pick whose `Serial` already appears in the list. With list {A, B} and picks
            // {B, C}, only C is added.
            for (int j = 0; j < App.Choices.Count; j++)
            {
                int x = 0;
                Item it = App.Choices[j];
                for (int i = 0; i < Mtype.Items.Count; i++)
                {
                    Item listed = (Item)Mtype.Items[i];
                    if (it.Serial == listed.Serial)
                    {
                        x = 1;
                        break;
                    }
                }
                if (x == 0) Mtype.Items.Add(it);
            }


           
        }
        /// <summary>
        /// Works like `AddMember`, but the target is a grid, and duplicates are detected by the row
        /// tag, which holds the serial.
        /// </summary>
        private void AddgMember(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            DataGridView Type = new DataGridView ();
            TextBox code = new TextBox ();
            TextBox desc = new TextBox ();
            switch (btn.Name) 
            {
                case "Mgadd": code = Mmcode; desc = Mmdesc; Type = Mgrid; break;
                case "Sgadd": code = Smcode; desc = Smdesc; Type = Sgrid; break;
                case "Ogadd": code = Omcode; desc = Omdesc; Type = Ogrid; break;
            }
            DocSearch frm = new DocSearch(Speciality);
            frm.ShowDialog();
            for (int j = 0; j < App.Choices.Count; j++)
            {
                int x = 0;
                Item it = (Item)App.Choices[j];
                // Every row is expected to carry a tag here, because loaded and added rows both
                // set one.
                for (int i = 0; i < Type.Rows.Count; i++)
                {
                    string tag = Type.Rows[i].Tag.ToString();
                    if (it.Serial == tag)
                    {
                        x = 1;
                        break;
                    }
                }
                if (x == 0)
                {
                    // New rows get the serial as tag and the name in column 1. The title stays
                    // empty until it is edited, or until `Save_Click` fills in dashes.
                    int busy = Type.Rows.Add ();
                    Type.Rows[busy].Tag = it.Serial;
                    Type.Rows[busy].Cells[1].Value = it.Descx;
                }
            }

        }
        /// <summary>
        /// Clears the target code box, and with it the tag and description through `CodeChange`. It
        /// then shows the dialog and puts the first pick's ref into the box, which fires
        /// `CodeChange` again to resolve it.
        /// </summary>
        private void Search(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            TextBox code = new TextBox ();
            switch (btn.Name) 
            {
                case "Msearch": code = Mcode;break;
                case "Mvsearch": code = Mvcode;break;
                case "Mmsearch": code = Mmcode;break;
                case "Ssearch": code = Scode;break;
                case "Svsearch": code = Svcode;break;
                case "Smsearch": code = Smcode;break;
                case "Osearch": code = Ocode;break;
                case "Ovsearch": code = Ovcode;break;
                case "Omsearch": code = Omcode ;break;
            }
            code.Text = "";
            code.Tag = null;
            DocSearch frm = new DocSearch (Speciality);
            frm.ShowDialog();
            if (App.Choices.Count > 0)
                code.Text = App.Choices[0].Ref;
        }
        /// <summary>
        /// Builds every statement first and runs them together afterwards. The delete comes first,
        /// so re-inserting the current rows never duplicates the earlier ones.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            List<string> lst = new List<string>();
            string desc = "0"; 
            string code = "0"; 
            lst.Add ("delete from confcom where serial=" + Conf);
            for (int i = 0; i < Mgrid.Rows.Count; i++)
            {
                // A blank title is written back as dashes into the grid itself, so it also shows
                // on screen after saving.
                if (Mgrid.Rows[i].Cells[0].Value == null ) Mgrid.Rows[i].Cells[0].Value = "-----------";
                desc = "0";
                code = "0";
                // An untagged row saves visitor 0 and ref "0". A tagged row looks up its current
                // ref from `enterprise` by serial.
                if (Mgrid.Rows[i].Tag != null)
                {
                     desc = Mgrid.Rows[i].Tag.ToString(); 
                     code = DataAccess.ExecVal("select ref from enterprise where serial=" + desc, App.DataName);
                }
                // Grid position becomes `otype`, so two managerial rows save as `otype` 1 and 2.
                // That keeps them clear of 99, which marks members when reloading.
                lst.Add("insert into confcom(serial,ctype,otype,title,ref,visitor,descx) values(" + Conf + ",1," + (i+1).ToString () + ",'" + Quote(Mgrid.Rows[i].Cells[0].Value.ToString()) + "','" + Quote(code) + "'," + desc + ",'" + Quote(Mgrid.Rows[i].Cells[1].Value.ToString()) + "')");
            }
            for (int i = 0; i < Mlist.Items.Count; i++)
            {
                Item it = (Item) Mlist.Items[i];
                // List members save with `otype` 99 and the localised "member" label as title,
                // which the constructor routes back into the list.
                lst.Add("insert into confcom(serial,ctype,otype,title,ref,visitor,descx) values(" + Conf + ",1,99,'" + Quote(Dictionary.GetProgLabel("member")) + "','" + Quote(it.Ref) + "'," + it.Serial  + ",'" +  Quote(it.Descx) + "')");
            }
            for (int i = 0; i < Sgrid.Rows.Count; i++)
            {
                if (Sgrid.Rows[i].Cells[0].Value == null) Sgrid.Rows[i].Cells[0].Value = "-----------";
                desc = "0";
                code = "0";
                if (Sgrid.Rows[i].Tag != null)
                {
                    desc = Sgrid.Rows[i].Tag.ToString(); 
                    code = DataAccess.ExecVal("select ref from enterprise where serial=" + desc, App.DataName);
                }
                lst.Add("insert into confcom(serial,ctype,otype,title,ref,visitor,descx) values(" + Conf + ",2," + (i + 1).ToString() + ",'" + Quote(Sgrid.Rows[i].Cells[0].Value.ToString()) + "','" + Quote(code) + "'," + desc + ",'" + Quote(Sgrid.Rows[i].Cells[1].Value.ToString()) + "')");
            }
            for (int i = 0; i < Slist.Items.Count; i++)
            {
                Item it = (Item)Slist.Items[i];
                lst.Add("insert into confcom(serial,ctype,otype,title,ref,visitor,descx) values(" + Conf + ",2,99,'" + Quote(Dictionary.GetProgLabel("member")) + "','" + Quote(it.Ref) + "'," + it.Serial  + ",'" +  Quote(it.Descx) + "')");
            }
            for (int i = 0; i < Ogrid.Rows.Count; i++)
            {
                if (Ogrid.Rows[i].Cells[0].Value == null) Ogrid.Rows[i].Cells[0].Value = "-----------";
                desc = "0";
                code = "0";
                if (Ogrid.Rows[i].Tag != null)
                {
                    desc = Ogrid.Rows[i].Tag.ToString(); 
                    code = DataAccess.ExecVal("select ref from enterprise where serial=" + desc, App.DataName);
                }
                 lst.Add("insert into confcom(serial,ctype,otype,title,ref,visitor,descx) values(" + Conf + ",3," + (i + 1).ToString() + ",'" + Quote(Ogrid.Rows[i].Cells[0].Value.ToString()) + "','" + Quote(code) + "'," + desc + ",'" + Quote(Ogrid.Rows[i].Cells[1].Value.ToString()) + "')");
            }
            for (int i = 0; i < Olist.Items.Count; i++)
            {
                Item it = (Item)Olist.Items[i];
                 lst.Add("insert into confcom(serial,ctype,otype,title,ref,visitor,descx) values(" + Conf + ",3,99,'" + Quote(Dictionary.GetProgLabel("member")) + "','" + Quote(it.Ref) + "'," + it.Serial  + ",'" +  Quote(it.Descx) + "')");
           }

            // The whole batch goes to the same database the constructor loaded from,
            // `App.AlDataName`, while the enterprise lookups use `App.DataName`.
            DataAccess.Exec   (lst,App.AlDataName );
        }
 	}
}
