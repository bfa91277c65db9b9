/*
 * Shows a borderless sales order form that lists open orders from the salesord table, loads one
 * into its fields when it is picked, and writes it back section by section. The constructor builds
 * the controls, fills the bank combo and lists open orders. Picking a list entry or running a
 * search calls Clear and then GetRec, which fills the header and, for each stored amount that is
 * not empty or zero, the payment, purchase or freight fields. Save_Click checks for a resolved
 * customer and an amount before SaveRec inserts or updates the row and reloads the list. The
 * customer, supplier and company boxes share one pattern: their TextChanged handlers look up the
 * typed ref and keep the resulting serial in the box's Tag, which the SQL then writes.
 */
using System.Windows.Forms;
using QuaneNix;
using System.Collections.Generic;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// The current order lives in the controls themselves. An empty Reference.Text means a new,
    /// unsaved order, and SaveRec uses that test to choose between insert and update.
    /// </summary>
    public class SalesOrd : Form
    {
        private Panel Cap;
        private Button Arcb;
        private Label Head;
        private Button NewOffer;
        private Button Cancel;
        private Button Print;
        private Button Delete;
        private Button Save;
        private Button Search;
        private LinkLabel Cls;
        private Panel panel6;
        private Label label11;
        private Label label7;
        /// <summary>
        /// Shows the current order's ref. SaveRec fills it with the next free ref before inserting,
        /// and every later update matches the row by it.
        /// </summary>
        private Label Reference;
        private Label label2;
        private Button Ordsearch;
        private TextBox Pdescription;
        /// <summary>
        /// Customer ref box. Its Tag carries the resolved serial that SaveRec writes into the payee
        /// column.
        /// </summary>
        private TextBox Pcode;
        private Label label1;
        private DateTimePicker Edate;
        private Panel panel2;
        private Label label5;
        private DateTimePicker Pydate;
        private Label label4;
        private Label label6;
        private TextBox Pyamount;
        /// <summary>
        /// Filled by DataBase.FillType in the constructor. Its selection supplies the bank value of
        /// the payment section.
        /// </summary>
        private ComboBox Pybank;
        private Panel panel3;
        private TextBox Pycode;
        private Label label8;
        private Panel panel4;
        /// <summary>
        /// Holds one Item per open order, built by LoadAll.
        /// </summary>
        private ListBox listBox1;
        private Button SaveClient;
        private Label label15;
        private Label label16;
        private TextBox Amount;
        private Label label14;
        private TextBox Descx;
        private Label label3;
        private Panel panel5;
        private Label label17;
        private Label label13;
        private Button Ssearch;
        private TextBox Sdesc;
        /// <summary>
        /// Supplier ref box. Its Tag holds the serial that SaveRec writes into the supp column.
        /// </summary>
        private TextBox Supp;
        private TextBox Prcode;
        private Label label9;
        private TextBox Pramount;
        private Label label10;
        private DateTimePicker Prdate;
        private Label label12;
        private Label label18;
        private Button Cbrowse;
        private TextBox Cdesc;
        /// <summary>
        /// Freight company ref box. Its Tag holds the serial that SaveRec writes into the company
        /// column.
        /// </summary>
        private TextBox Company;
        private TextBox Ccode;
        private Label label19;
        private TextBox Camount;
        private Label label20;
        private DateTimePicker Cdate;
        private Label label21;
        private TextBox Address;
        private Label label22;
        private TextBox Country;
        private Label label23;

        /// <summary>
        /// InitializeComponent adds nothing to this container, so Dispose's null check skips it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Order id text placed unquoted into the where clauses of GetRec and SaveRec and into the
        /// max(ref) query, so it must remain numeric text.
        /// </summary>
        string Id = "0";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the form and each panel while children are added, and resumed at
        /// the end so layout runs once rather than after every Add.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel();
            Arcb = new Button();
            Head = new Label();
            NewOffer = new Button();
            Cancel = new Button();
            Print = new Button();
            Delete = new Button();
            Save = new Button();
            Search = new Button();
            Cls = new LinkLabel();
            panel6 = new Panel();
            Amount = new TextBox();
            label14 = new Label();
            Descx = new TextBox();
            label3 = new Label();
            SaveClient = new Button();
            Edate = new DateTimePicker();
            label11 = new Label();
            label7 = new Label();
            Reference = new Label();
            label2 = new Label();
            Ordsearch = new Button();
            Pdescription = new TextBox();
            Pcode = new TextBox();
            label1 = new Label();
            panel2 = new Panel();
            panel3 = new Panel();
            label6 = new Label();
            Pybank = new ComboBox();
            Pycode = new TextBox();
            label8 = new Label();
            Pyamount = new TextBox();
            label5 = new Label();
            Pydate = new DateTimePicker();
            label4 = new Label();
            panel4 = new Panel();
            label13 = new Label();
            Ssearch = new Button();
            Sdesc = new TextBox();
            Supp = new TextBox();
            Prcode = new TextBox();
            label9 = new Label();
            Pramount = new TextBox();
            label10 = new Label();
            Prdate = new DateTimePicker();
            label12 = new Label();
            listBox1 = new ListBox();
            label15 = new Label();
            label16 = new Label();
            panel5 = new Panel();
            label18 = new Label();
            Cbrowse = new Button();
            Cdesc = new TextBox();
            Company = new TextBox();
            Ccode = new TextBox();
            label19 = new Label();
            Camount = new TextBox();
            label20 = new Label();
            Cdate = new DateTimePicker();
            label21 = new Label();
            label17 = new Label();
            Address = new TextBox();
            label22 = new Label();
            Country = new TextBox();
            label23 = new Label();
            Cap.SuspendLayout();
            panel6.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            SuspendLayout();
            // 
            // Cap
            // 
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Arcb);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(NewOffer);
            Cap.Controls.Add(Cancel);
            Cap.Controls.Add(Print);
            Cap.Controls.Add(Delete);
            Cap.Controls.Add(Save);
            Cap.Controls.Add(Search);
            Cap.Location = new Point(22, 22);
            Cap.Name = "Cap";
            Cap.Size = new Size(937, 58);
            Cap.TabIndex = 472;
            // 
            // Arcb
            // 
            Arcb.BackColor = Color.Transparent;
            Arcb.BackgroundImage = Properties.Resources.archive;
            Arcb.BackgroundImageLayout = ImageLayout.Stretch;
            Arcb.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Arcb.FlatAppearance.BorderSize = 0;
            Arcb.FlatStyle = FlatStyle.Flat;
            Arcb.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Arcb.ForeColor = Color.White;
            Arcb.Location = new Point(8, 10);
            Arcb.Name = "Arcb";
            Arcb.Size = new Size(54, 38);
            Arcb.TabIndex = 677;
            Arcb.Tag = "";
            Arcb.UseVisualStyleBackColor = false;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.PowderBlue;
            Head.Location = new Point(110, 4);
            Head.Name = "Head";
            Head.Size = new Size(220, 51);
            Head.TabIndex = 14;
            Head.Tag = "font";
            Head.Text = "orders";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // NewOffer
            // 
            NewOffer.BackColor = Color.FromArgb(3, 94, 162);
            NewOffer.BackgroundImageLayout = ImageLayout.Stretch;
            NewOffer.FlatAppearance.BorderColor = Color.LightSteelBlue;
            NewOffer.FlatAppearance.BorderSize = 0;
            NewOffer.FlatStyle = FlatStyle.Flat;
            NewOffer.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            NewOffer.ForeColor = Color.White;
            NewOffer.Location = new Point(414, 7);
            NewOffer.Name = "NewOffer";
            NewOffer.Size = new Size(83, 46);
            NewOffer.TabIndex = 476;
            NewOffer.Tag = "جديد";
            NewOffer.Text = "new";
            NewOffer.UseVisualStyleBackColor = false;
            NewOffer.Click += new EventHandler(NewOffer_Click);
            // 
            // Cancel
            // 
            Cancel.BackColor = Color.FromArgb(3, 94, 162);
            Cancel.BackgroundImageLayout = ImageLayout.Stretch;
            Cancel.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Cancel.FlatAppearance.BorderSize = 0;
            Cancel.FlatStyle = FlatStyle.Flat;
            Cancel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Cancel.ForeColor = Color.White;
            Cancel.Location = new Point(847, 7);
            Cancel.Name = "Cancel";
            Cancel.Size = new Size(83, 46);
            Cancel.TabIndex = 491;
            Cancel.Tag = "إلغاء";
            Cancel.Text = "cancel";
            Cancel.UseVisualStyleBackColor = false;
            // 
            // Print
            // 
            Print.BackColor = Color.FromArgb(3, 94, 162);
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Print.FlatAppearance.BorderSize = 0;
            Print.FlatStyle = FlatStyle.Flat;
            Print.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Print.ForeColor = Color.White;
            Print.Location = new Point(588, 7);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 475;
            Print.Tag = "طباعة";
            Print.Text = "print";
            Print.UseVisualStyleBackColor = false;
            // 
            // Delete
            // 
            Delete.BackColor = Color.FromArgb(3, 94, 162);
            Delete.BackgroundImageLayout = ImageLayout.Stretch;
            Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Delete.FlatAppearance.BorderSize = 0;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(760, 7);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 477;
            Delete.Tag = "حذف";
            Delete.Text = "delete";
            Delete.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            Save.BackColor = Color.FromArgb(3, 94, 162);
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Save.ForeColor = Color.White;
            Save.Location = new Point(501, 7);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 469;
            Save.Tag = "حغظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new EventHandler(Save_Click);
            // 
            // Search
            // 
            Search.BackColor = Color.FromArgb(3, 94, 162);
            Search.BackgroundImageLayout = ImageLayout.Stretch;
            Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Search.FlatAppearance.BorderSize = 0;
            Search.FlatStyle = FlatStyle.Flat;
            Search.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Search.ForeColor = Color.White;
            Search.Location = new Point(674, 7);
            Search.Name = "Search";
            Search.Size = new Size(83, 46);
            Search.TabIndex = 478;
            Search.Tag = "بحث";
            Search.Text = "search";
            Search.UseVisualStyleBackColor = false;
            Search.Click += new EventHandler(Search_Click);
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(963, 4);
            Cls.Name = "Cls";
            Cls.Size = new Size(33, 25);
            Cls.TabIndex = 473;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            panel6.BackColor = Color.WhiteSmoke;
            panel6.Controls.Add(Country);
            panel6.Controls.Add(label23);
            panel6.Controls.Add(Address);
            panel6.Controls.Add(label22);
            panel6.Controls.Add(Amount);
            panel6.Controls.Add(label14);
            panel6.Controls.Add(Descx);
            panel6.Controls.Add(label3);
            panel6.Controls.Add(SaveClient);
            panel6.Controls.Add(Edate);
            panel6.Controls.Add(label11);
            panel6.Controls.Add(label7);
            panel6.Controls.Add(Reference);
            panel6.Controls.Add(label2);
            panel6.Controls.Add(Ordsearch);
            panel6.Controls.Add(Pdescription);
            panel6.Controls.Add(Pcode);
            panel6.Controls.Add(label1);
            panel6.Location = new Point(26, 86);
            panel6.Name = "panel6";
            panel6.Size = new Size(933, 115);
            panel6.TabIndex = 480;
            // 
            // Amount
            // 
            Amount.Location = new Point(797, 66);
            Amount.Name = "Amount";
            Amount.Size = new Size(116, 20);
            Amount.TabIndex = 504;
            // 
            // label14
            // 
            label14.ForeColor = Color.MidnightBlue;
            label14.Location = new Point(687, 68);
            label14.Name = "label14";
            label14.Size = new Size(100, 16);
            label14.TabIndex = 503;
            label14.Tag = "";
            label14.Text = "value";
            // 
            // Descx
            // 
            Descx.Location = new Point(126, 64);
            Descx.Multiline = true;
            Descx.Name = "Descx";
            Descx.Size = new Size(537, 20);
            Descx.TabIndex = 502;
            // 
            // label3
            // 
            label3.ForeColor = Color.MidnightBlue;
            label3.Location = new Point(14, 67);
            label3.Name = "label3";
            label3.Size = new Size(89, 16);
            label3.TabIndex = 501;
            label3.Tag = "";
            label3.Text = "descx";
            // 
            // SaveClient
            // 
            SaveClient.BackColor = Color.FromArgb(3, 94, 162);
            SaveClient.BackgroundImageLayout = ImageLayout.Stretch;
            SaveClient.FlatAppearance.BorderColor = Color.LightSteelBlue;
            SaveClient.FlatStyle = FlatStyle.Flat;
            SaveClient.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            SaveClient.ForeColor = Color.White;
            SaveClient.Location = new Point(526, 19);
            SaveClient.Name = "SaveClient";
            SaveClient.Size = new Size(83, 41);
            SaveClient.TabIndex = 495;
            SaveClient.Tag = "";
            SaveClient.Text = "save";
            SaveClient.UseVisualStyleBackColor = false;
            // 
            // Edate
            // 
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new Point(797, 42);
            Edate.Name = "Edate";
            Edate.Size = new Size(116, 20);
            Edate.TabIndex = 494;
            // 
            // label11
            // 
            label11.BackColor = Color.Transparent;
            label11.ForeColor = Color.MidnightBlue;
            label11.Location = new Point(687, 18);
            label11.Name = "label11";
            label11.Size = new Size(97, 17);
            label11.TabIndex = 492;
            label11.Tag = "رقم";
            label11.Text = "ref";
            // 
            // label7
            // 
            label7.ForeColor = Color.MidnightBlue;
            label7.Location = new Point(687, 43);
            label7.Name = "label7";
            label7.Size = new Size(97, 16);
            label7.TabIndex = 485;
            label7.Tag = "تاريخ";
            label7.Text = "date";
            // 
            // Reference
            // 
            Reference.BackColor = Color.White;
            Reference.BorderStyle = BorderStyle.FixedSingle;
            Reference.Location = new Point(797, 15);
            Reference.Name = "Reference";
            Reference.Size = new Size(116, 21);
            Reference.TabIndex = 493;
            Reference.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.ForeColor = Color.MidnightBlue;
            label2.Location = new Point(14, 43);
            label2.Name = "label2";
            label2.Size = new Size(102, 16);
            label2.TabIndex = 196;
            label2.Tag = "";
            label2.Text = "name";
            // 
            // Ordsearch
            // 
            Ordsearch.BackColor = Color.FromArgb(3, 94, 162);
            Ordsearch.BackgroundImageLayout = ImageLayout.Stretch;
            Ordsearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Ordsearch.FlatStyle = FlatStyle.Flat;
            Ordsearch.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Ordsearch.ForeColor = Color.White;
            Ordsearch.Location = new Point(440, 19);
            Ordsearch.Name = "Ordsearch";
            Ordsearch.Size = new Size(83, 41);
            Ordsearch.TabIndex = 194;
            Ordsearch.Tag = "بحث";
            Ordsearch.Text = "search";
            Ordsearch.UseVisualStyleBackColor = false;
            Ordsearch.Click += new EventHandler(Ordsearch_Click);
            // 
            // Pdescription
            // 
            Pdescription.Location = new Point(126, 40);
            Pdescription.Name = "Pdescription";
            Pdescription.Size = new Size(308, 20);
            Pdescription.TabIndex = 3;
            // 
            // Pcode
            // 
            Pcode.Location = new Point(126, 15);
            Pcode.Name = "Pcode";
            Pcode.Size = new Size(141, 20);
            Pcode.TabIndex = 2;
            Pcode.TextChanged += new EventHandler(Pcode_TextChanged);
            // 
            // label1
            // 
            label1.ForeColor = Color.MidnightBlue;
            label1.Location = new Point(14, 17);
            label1.Name = "label1";
            label1.Size = new Size(101, 16);
            label1.TabIndex = 0;
            label1.Tag = "";
            label1.Text = "phone";
            // 
            // panel2
            // 
            panel2.BackColor = Color.WhiteSmoke;
            panel2.Controls.Add(panel3);
            panel2.Controls.Add(Pycode);
            panel2.Controls.Add(label8);
            panel2.Controls.Add(Pyamount);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(Pydate);
            panel2.Controls.Add(label4);
            panel2.Location = new Point(26, 225);
            panel2.Name = "panel2";
            panel2.Size = new Size(541, 108);
            panel2.TabIndex = 482;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(label6);
            panel3.Controls.Add(Pybank);
            panel3.Location = new Point(124, 64);
            panel3.Name = "panel3";
            panel3.Size = new Size(403, 37);
            panel3.TabIndex = 503;
            // 
            // label6
            // 
            label6.ForeColor = Color.MidnightBlue;
            label6.Location = new Point(7, 11);
            label6.Name = "label6";
            label6.Size = new Size(97, 16);
            label6.TabIndex = 500;
            label6.Tag = "";
            label6.Text = "dbank";
            // 
            // Pybank
            // 
            Pybank.FormattingEnabled = true;
            Pybank.Location = new Point(116, 8);
            Pybank.Name = "Pybank";
            Pybank.Size = new Size(277, 21);
            Pybank.TabIndex = 498;
            // 
            // Pycode
            // 
            Pycode.Location = new Point(377, 33);
            Pycode.Name = "Pycode";
            Pycode.Size = new Size(139, 20);
            Pycode.TabIndex = 502;
            // 
            // label8
            // 
            label8.ForeColor = Color.MidnightBlue;
            label8.Location = new Point(268, 36);
            label8.Name = "label8";
            label8.Size = new Size(97, 16);
            label8.TabIndex = 501;
            label8.Tag = "";
            label8.Text = "code";
            // 
            // Pyamount
            // 
            Pyamount.Location = new Point(123, 34);
            Pyamount.Name = "Pyamount";
            Pyamount.Size = new Size(116, 20);
            Pyamount.TabIndex = 499;
            // 
            // label5
            // 
            label5.ForeColor = Color.MidnightBlue;
            label5.Location = new Point(14, 37);
            label5.Name = "label5";
            label5.Size = new Size(97, 16);
            label5.TabIndex = 497;
            label5.Tag = "";
            label5.Text = "value";
            // 
            // Pydate
            // 
            Pydate.Format = DateTimePickerFormat.Short;
            Pydate.Location = new Point(124, 5);
            Pydate.Name = "Pydate";
            Pydate.Size = new Size(116, 20);
            Pydate.TabIndex = 496;
            // 
            // label4
            // 
            label4.ForeColor = Color.MidnightBlue;
            label4.Location = new Point(14, 7);
            label4.Name = "label4";
            label4.Size = new Size(97, 16);
            label4.TabIndex = 495;
            label4.Tag = "تاريخ";
            label4.Text = "date";
            // 
            // panel4
            // 
            panel4.BackColor = Color.WhiteSmoke;
            panel4.Controls.Add(label13);
            panel4.Controls.Add(Ssearch);
            panel4.Controls.Add(Sdesc);
            panel4.Controls.Add(Supp);
            panel4.Controls.Add(Prcode);
            panel4.Controls.Add(label9);
            panel4.Controls.Add(Pramount);
            panel4.Controls.Add(label10);
            panel4.Controls.Add(Prdate);
            panel4.Controls.Add(label12);
            panel4.Location = new Point(26, 354);
            panel4.Name = "panel4";
            panel4.Size = new Size(541, 91);
            panel4.TabIndex = 483;
            // 
            // label13
            // 
            label13.ForeColor = Color.MidnightBlue;
            label13.Location = new Point(14, 64);
            label13.Name = "label13";
            label13.Size = new Size(97, 16);
            label13.TabIndex = 512;
            label13.Tag = "";
            label13.Text = "supp";
            // 
            // Ssearch
            // 
            Ssearch.BackColor = Color.FromArgb(3, 94, 162);
            Ssearch.BackgroundImageLayout = ImageLayout.Stretch;
            Ssearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Ssearch.FlatStyle = FlatStyle.Flat;
            Ssearch.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Ssearch.ForeColor = Color.White;
            Ssearch.Location = new Point(450, 29);
            Ssearch.Name = "Ssearch";
            Ssearch.Size = new Size(68, 29);
            Ssearch.TabIndex = 511;
            Ssearch.Tag = "بحث";
            Ssearch.Text = "search";
            Ssearch.UseVisualStyleBackColor = false;
            Ssearch.Click += new EventHandler(Ssearch_Click);
            // 
            // Sdesc
            // 
            Sdesc.Location = new Point(222, 62);
            Sdesc.Name = "Sdesc";
            Sdesc.Size = new Size(298, 20);
            Sdesc.TabIndex = 510;
            // 
            // Supp
            // 
            Supp.Location = new Point(127, 62);
            Supp.Name = "Supp";
            Supp.Size = new Size(89, 20);
            Supp.TabIndex = 509;
            Supp.TextChanged += new EventHandler(Supp_TextChanged);
            // 
            // Prcode
            // 
            Prcode.Location = new Point(380, 7);
            Prcode.Name = "Prcode";
            Prcode.Size = new Size(139, 20);
            Prcode.TabIndex = 508;
            // 
            // label9
            // 
            label9.ForeColor = Color.MidnightBlue;
            label9.Location = new Point(273, 10);
            label9.Name = "label9";
            label9.Size = new Size(97, 16);
            label9.TabIndex = 507;
            label9.Tag = "";
            label9.Text = "code";
            // 
            // Pramount
            // 
            Pramount.Location = new Point(128, 35);
            Pramount.Name = "Pramount";
            Pramount.Size = new Size(87, 20);
            Pramount.TabIndex = 506;
            // 
            // label10
            // 
            label10.ForeColor = Color.MidnightBlue;
            label10.Location = new Point(14, 38);
            label10.Name = "label10";
            label10.Size = new Size(97, 16);
            label10.TabIndex = 505;
            label10.Tag = "";
            label10.Text = "value";
            // 
            // Prdate
            // 
            Prdate.Format = DateTimePickerFormat.Short;
            Prdate.Location = new Point(129, 9);
            Prdate.Name = "Prdate";
            Prdate.Size = new Size(87, 20);
            Prdate.TabIndex = 504;
            // 
            // label12
            // 
            label12.ForeColor = Color.MidnightBlue;
            label12.Location = new Point(14, 11);
            label12.Name = "label12";
            label12.Size = new Size(97, 16);
            label12.TabIndex = 503;
            label12.Tag = "تاريخ";
            label12.Text = "date";
            // 
            // listBox1
            // 
            listBox1.FormattingEnabled = true;
            listBox1.Location = new Point(465, 226);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(371, 342);
            listBox1.TabIndex = 484;
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            // 
            // label15
            // 
            label15.BackColor = Color.WhiteSmoke;
            label15.ForeColor = Color.Maroon;
            label15.Location = new Point(25, 208);
            label15.Name = "label15";
            label15.Size = new Size(95, 18);
            label15.TabIndex = 485;
            label15.Tag = "";
            label15.Text = "payment";
            label15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            label16.BackColor = Color.WhiteSmoke;
            label16.ForeColor = Color.Maroon;
            label16.Location = new Point(26, 338);
            label16.Name = "label16";
            label16.Size = new Size(95, 18);
            label16.TabIndex = 486;
            label16.Tag = "";
            label16.Text = "pinv";
            label16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            panel5.BackColor = Color.WhiteSmoke;
            panel5.Controls.Add(label18);
            panel5.Controls.Add(Cbrowse);
            panel5.Controls.Add(Cdesc);
            panel5.Controls.Add(Company);
            panel5.Controls.Add(Ccode);
            panel5.Controls.Add(label19);
            panel5.Controls.Add(Camount);
            panel5.Controls.Add(label20);
            panel5.Controls.Add(Cdate);
            panel5.Controls.Add(label21);
            panel5.Location = new Point(26, 472);
            panel5.Name = "panel5";
            panel5.Size = new Size(539, 96);
            panel5.TabIndex = 487;
            // 
            // label18
            // 
            label18.ForeColor = Color.MidnightBlue;
            label18.Location = new Point(17, 67);
            label18.Name = "label18";
            label18.Size = new Size(97, 16);
            label18.TabIndex = 522;
            label18.Tag = "";
            label18.Text = "company";
            // 
            // Cbrowse
            // 
            Cbrowse.BackColor = Color.FromArgb(3, 94, 162);
            Cbrowse.BackgroundImageLayout = ImageLayout.Stretch;
            Cbrowse.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Cbrowse.FlatStyle = FlatStyle.Flat;
            Cbrowse.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Cbrowse.ForeColor = Color.White;
            Cbrowse.Location = new Point(453, 32);
            Cbrowse.Name = "Cbrowse";
            Cbrowse.Size = new Size(68, 29);
            Cbrowse.TabIndex = 521;
            Cbrowse.Tag = "بحث";
            Cbrowse.Text = "search";
            Cbrowse.UseVisualStyleBackColor = false;
            Cbrowse.Click += new EventHandler(Cbrowse_Click);
            // 
            // Cdesc
            // 
            Cdesc.Location = new Point(225, 65);
            Cdesc.Name = "Cdesc";
            Cdesc.Size = new Size(298, 20);
            Cdesc.TabIndex = 520;
            // 
            // Company
            // 
            Company.Location = new Point(130, 65);
            Company.Name = "Company";
            Company.Size = new Size(89, 20);
            Company.TabIndex = 519;
            Company.TextChanged += new EventHandler(Company_TextChanged);
            // 
            // Ccode
            // 
            Ccode.Location = new Point(383, 10);
            Ccode.Name = "Ccode";
            Ccode.Size = new Size(139, 20);
            Ccode.TabIndex = 518;
            // 
            // label19
            // 
            label19.ForeColor = Color.MidnightBlue;
            label19.Location = new Point(276, 13);
            label19.Name = "label19";
            label19.Size = new Size(97, 16);
            label19.TabIndex = 517;
            label19.Tag = "";
            label19.Text = "code";
            // 
            // Camount
            // 
            Camount.Location = new Point(131, 38);
            Camount.Name = "Camount";
            Camount.Size = new Size(87, 20);
            Camount.TabIndex = 516;
            // 
            // label20
            // 
            label20.ForeColor = Color.MidnightBlue;
            label20.Location = new Point(17, 41);
            label20.Name = "label20";
            label20.Size = new Size(97, 16);
            label20.TabIndex = 515;
            label20.Tag = "";
            label20.Text = "value";
            // 
            // Cdate
            // 
            Cdate.Format = DateTimePickerFormat.Short;
            Cdate.Location = new Point(132, 12);
            Cdate.Name = "Cdate";
            Cdate.Size = new Size(87, 20);
            Cdate.TabIndex = 514;
            // 
            // label21
            // 
            label21.ForeColor = Color.MidnightBlue;
            label21.Location = new Point(17, 14);
            label21.Name = "label21";
            label21.Size = new Size(97, 16);
            label21.TabIndex = 513;
            label21.Tag = "تاريخ";
            label21.Text = "date";
            // 
            // label17
            // 
            label17.BackColor = Color.WhiteSmoke;
            label17.ForeColor = Color.Maroon;
            label17.Location = new Point(27, 451);
            label17.Name = "label17";
            label17.Size = new Size(95, 22);
            label17.TabIndex = 488;
            label17.Tag = "";
            label17.Text = "freight";
            label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Address
            // 
            Address.Location = new Point(126, 89);
            Address.Multiline = true;
            Address.Name = "Address";
            Address.Size = new Size(537, 20);
            Address.TabIndex = 506;
            // 
            // label22
            // 
            label22.ForeColor = Color.MidnightBlue;
            label22.Location = new Point(14, 92);
            label22.Name = "label22";
            label22.Size = new Size(89, 16);
            label22.TabIndex = 505;
            label22.Tag = "";
            label22.Text = "address";
            // 
            // Country
            // 
            Country.Location = new Point(797, 89);
            Country.Name = "Country";
            Country.Size = new Size(116, 20);
            Country.TabIndex = 508;
            // 
            // label23
            // 
            label23.ForeColor = Color.MidnightBlue;
            label23.Location = new Point(687, 91);
            label23.Name = "label23";
            label23.Size = new Size(100, 16);
            label23.TabIndex = 507;
            label23.Tag = "";
            label23.Text = "country";
            // 
            // SalesOrd
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            Controls.Add(label17);
            Controls.Add(panel5);
            Controls.Add(label16);
            Controls.Add(label15);
            Controls.Add(listBox1);
            Controls.Add(panel4);
            Controls.Add(panel2);
            Controls.Add(panel6);
            Controls.Add(Cls);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "SalesOrd";
            Text = "SalesOrd";
            Cap.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// The order matters: the controls must exist before App.Rtl adjusts the form and before
        /// the bank combo and listBox1 are filled.
        /// </summary>
        public SalesOrd()
        {
            InitializeComponent();
            App.Rtl(this);
            // GetRec's SetComboSelection can only match a stored bank against items loaded here.
            DataBase.FillType(Pybank, "6");
            LoadAll();
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal; null becomes "".
        /// </summary>
        static string Sql(string s)
        {
            // For example, it's becomes it''s.
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and writes the number back the same way, so the SQL
        /// always uses "." as the decimal point. Unparsable or empty input becomes "0"; for
        /// example, "1,250.5" becomes "1250.5".
        /// </summary>
        static string Num(string s)
        {
            decimal d;
            // NumberStyles.Number allows signs, thousands separators and a decimal point but no
            // exponent or currency symbol, so "1e3" yields "0".
            if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// Resets all sections to a blank new order. Emptying Reference makes the next SaveRec
        /// insert rather than update.
        /// </summary>
        void Clear()
        {
            Edate.Value = DateTime.Now;
            Reference.Text = "";
            Address.Text = "";
            Country.Text = "";

            // Pcode.Tag is nulled before the text is blanked. If the text actually changes,
            // Pcode_TextChanged runs afterwards and sets Tag from a lookup of an empty ref. Supp
            // and Company get their Tags nulled after their text, so theirs stay null.
            Pcode.Tag = null;
            Pcode.Text = "";
            Pdescription.Text = "";
            Amount.Text = "";
            Descx.Text = "";

            Pydate.Value = DateTime.Now;
            Pyamount.Text = "";
            Pycode.Text = "";
            // Both the index and the text are reset because a default DropDown combo can keep
            // typed text with no item selected.
            Pybank.SelectedIndex = -1;
            Pybank.Text = "";

            Prdate.Value = DateTime.Now;
            Prcode.Text = "";
            Pramount.Text = "";
            Supp.Text = "";
            Supp.Tag = null;
            Sdesc.Text = "";

            Cdate.Value = DateTime.Now;
            Ccode.Text = "";
            Camount.Text = "";
            Company.Text = "";
            // Company.Tag is set to null here, so SaveRec's null check replaces it with "0".
            Company.Tag = null;
            Cdesc.Text = "";
        }

        /// <summary>
        /// The indexes into Lst[1] follow the order of the select list, so adding a column shifts
        /// every index after it. rf passes through Num, so a non-numeric ref queries ref=0.
        /// </summary>
        void GetRec(string rf)
        {
            Clear();
            // GetRec loads one order by reference; row 0 of the result is skipped and row 1 holds
            // the data, so a count of 1 or less means no match and the form stays cleared.
            List<List<string>> Lst = DataAccess.ExecQuary("select edate,payee,phone,descx,amount,pyamount,pydate,pycode,bank,pramount,prdate,prcode,supp,camount,cdate,ccode,company,address,country from salesord where id=" + Id + " and ref=" + Num(rf), App.TransName);
            if (Lst.Count > 1)
            {
                Reference.Text = rf;
                // DateTime.Parse reads with the current culture and throws on an empty string. A
                // stored row must therefore carry a parsable date here, and also in each section
                // whose amount is set.
                Edate.Value = DateTime.Parse(Lst[1][0]);
                Pcode.Text = Lst[1][2];
                // Tag is assigned after Text on purpose: setting Text fires Pcode_TextChanged,
                // which would otherwise replace the stored payee serial with a fresh lookup.
                Pcode.Tag = Lst[1][1];
                Descx.Text = Lst[1][3];
                Amount.Text = Lst[1][4];
                // A payment block is filled only when its amount is neither empty nor "0";
                // otherwise the pickers keep today's date set by Clear.
                if ((Lst[1][5] != "") & (Lst[1][5] != "0"))
                {
                    Pyamount.Text = Lst[1][5];
                    Pydate.Value = DateTime.Parse(Lst[1][6]);
                    Pycode.Text = Lst[1][7];
                    DataBase.SetComboSelection(Pybank, Lst[1][8]);
                }
                if ((Lst[1][9] != "") & (Lst[1][9] != "0"))
                {
                    Pramount.Text = Lst[1][9];
                    Prdate.Value = DateTime.Parse(Lst[1][10]);
                    Prcode.Text = Lst[1][11];
                    // The stored supplier column is a serial; the text box shows its ref, and
                    // setting Supp.Text fires Supp_TextChanged, which fills Supp.Tag and Sdesc
                    // from that ref.
                    Supp.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Lst[1][12], App.DataName);
                }
                if ((Lst[1][13] != "") & (Lst[1][13] != "0"))
                {
                    Camount.Text = Lst[1][13];
                    Cdate.Value = DateTime.Parse(Lst[1][14]);
                    Ccode.Text = Lst[1][15];
                    // Setting Company.Text fires Company_TextChanged, which restores Company.Tag
                    // and Cdesc from the ref.
                    Company.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Lst[1][16], App.DataName);
                }
                // Address and country are restored whatever the section amounts are.
                Address.Text = Lst[1][17];
                Country.Text = Lst[1][18];
            }
        }

        void LoadAll()
        {
            listBox1.Items.Clear();
            // Only orders with flag=0 are listed; SaveRec sets flag=1 once all three amounts are
            // present, so a completed order drops out of the list.
            List<List<string>> Lst = DataAccess.ExecQuary("select ref,pdesc from salesord where flag=0", App.TransName);
            // Starts at 1 because row 0 of ExecQuary's result is not data, the same layout GetRec
            // relies on.
            for (int i = 1; i < Lst.Count; i++)
            {
                // The ref fills the first two arguments and the description the third.
                // listBox1_SelectedIndexChanged reads back only Ref from the selected Item.
                Item Row = new Item(Lst[i][0], Lst[i][0], Lst[i][1]);
                listBox1.Items.Add(Row);
            }
        }

        /// <summary>
        /// Writes the order header first and then each filled section as its own update, so the
        /// header row must exist before the later updates can match it by id and ref.
        /// </summary>
        void SaveRec()
        {
            string SQL = "";
            if (Reference.Text == "")
            {
                // The next reference is max(ref)+1 for this id, or 1 when the table has none for
                // it; for example, a max of 41 gives 42.
                Reference.Text = "1";
                string M = DataAccess.ExecVal("select max(ref) from salesord where id=" + Id, App.TransName);
                if (M != "") Reference.Text = (int.Parse(M) + 1).ToString();
                // Pcode.Tag must be non-null here, which Save_Click checks. The new row starts
                // with flag=0, so LoadAll lists it until all three sections are filled.
                SQL = "insert into salesord(id,ref,edate,payee,phone,pdesc,descx,amount,address,country,flag) values(0," + Reference.Text + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + Pcode.Tag.ToString() + ",'" + Sql(Pcode.Text) + "','" + Sql(Pdescription.Text) + "','" + Sql(Descx.Text) + "'," + Num(Amount.Text) + ",'" + Sql(Address.Text) + "','" + Sql(Country.Text) + "',0)";
            }
            else
            {
                // The update rewrites the header fields, address and country included.
                SQL = "update salesord set edate='" + Edate.Value.ToString(App.DateFormat) + "',payee=" + Pcode.Tag.ToString() + ",phone='" + Sql(Pcode.Text) + "',pdesc='" + Sql(Pdescription.Text) + "',descx='" + Sql(Descx.Text) + "',amount=" + Num(Amount.Text) + ",address='" + Sql(Address.Text) + "',country='" + Sql(Country.Text) + "' where id=" + Id + " and ref=" + Reference.Text;
            }
            DataAccess.Exec(SQL, App.TransName);

            // Each of the payment, purchase and freight sections is written only when its amount
            // box is non-empty, so an empty box never clears a stored value.
            if (Pyamount.Text != "")
            {
                // The bank value is placed unquoted, so GetComboSelection must yield numeric text.
                SQL = "update salesord set pydate='" + Pydate.Value.ToString(App.DateFormat) + "',pyamount=" + Num(Pyamount.Text) + ",pycode='" + Sql(Pycode.Text) + "',bank=" + DataBase.GetComboSelection(Pybank) + " where id=" + Id + " and ref=" + Reference.Text;
                DataAccess.Exec(SQL, App.TransName);
            }

            if (Pramount.Text != "")
            {
                // Defaults the supplier serial to 0 when no supplier was resolved, so the update
                // still has a value to write.
                if (Supp.Tag == null) Supp.Tag = "0";
                SQL = "update salesord set prdate='" + Prdate.Value.ToString(App.DateFormat) + "',pramount=" + Num(Pramount.Text) + ",prcode='" + Sql(Prcode.Text) + "',supp=" + Supp.Tag.ToString() + " where id=" + Id + " and ref=" + Reference.Text;
                DataAccess.Exec(SQL, App.TransName);
            }

            if (Camount.Text != "")
            {
                if (Company.Tag == null) Company.Tag = "0";
                SQL = "update salesord set cdate='" + Cdate.Value.ToString(App.DateFormat) + "',camount=" + Num(Camount.Text) + ",ccode='" + Sql(Ccode.Text) + "',company=" + Company.Tag.ToString() + " where id=" + Id + " and ref=" + Reference.Text;
                DataAccess.Exec(SQL, App.TransName);
            }

            // All three amounts must be non-empty for the order to be flagged as closed.
            // Non-short-circuit & is harmless here because every operand is a plain comparison.
            if (Pyamount.Text != "" & Pramount.Text != "" & Camount.Text != "")
                DataAccess.Exec("update salesord set flag=1 where id=" + Id + " and ref=" + Reference.Text, App.TransName);
            // Rebuilds the list so an order just flagged closed drops out and a newly inserted one
            // appears.
            LoadAll();
        }

        private void Pcode_TextChanged(object sender, System.EventArgs e)
        {
            // Each keystroke looks the customer up by ref; the serial goes into Pcode.Tag, which
            // Save_Click requires to be non-null before saving.
            Item Itm = Item.GetByRef(Pcode.Text, 0);
            Pcode.Tag = Itm.Serial;
            Pdescription.Text = Itm.Descx;
        }

        /// <summary>
        /// App.Choices is read after the modal dialog closes. Setting Pcode.Text to the first
        /// choice's Ref fires Pcode_TextChanged, which resolves the serial and name.
        /// </summary>
        private void Ordsearch_Click(object sender, System.EventArgs e)
        {
            SearchObj FrmSearch = new SearchObj(5);
            FrmSearch.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
        }

        /// <summary>
        /// Same flow as Ordsearch_Click for the supplier; Supp_TextChanged resolves Supp.Tag and
        /// Sdesc from the chosen ref.
        /// </summary>
        private void Ssearch_Click(object sender, System.EventArgs e)
        {
            SearchObj FrmSearch = new SearchObj(4);
            FrmSearch.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Supp.Text = App.Choices[0].Ref;
            }
        }

        private void Supp_TextChanged(object sender, System.EventArgs e)
        {
            // Clears the old serial first so a stale supplier is not kept while the new lookup
            // runs.
            Supp.Tag = null;
            Item Itm = Item.GetByRef(Supp.Text, 0);
            Supp.Tag = Itm.Serial;
            Sdesc.Text = Itm.Descx;
        }

        private void Cbrowse_Click(object sender, System.EventArgs e)
        {
            // Blanking the text first clears Company.Tag and Cdesc through Company_TextChanged, so
            // a cancelled search leaves no stale company.
            Company.Text = "";
            SearchObj FrmSearch = new SearchObj(4);
            FrmSearch.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Company.Text = App.Choices[0].Ref;
            }
        }

        /// <summary>
        /// Mirrors Supp_TextChanged for the freight company: Tag is nulled, then refilled from the
        /// lookup of the typed ref.
        /// </summary>
        private void Company_TextChanged(object sender, System.EventArgs e)
        {
            Company.Tag = null;
            Item Itm = Item.GetByRef(Company.Text, 0);
            Company.Tag = Itm.Serial;
            Cdesc.Text = Itm.Descx;
        }

        /// <summary>
        /// txt is a detached TextBox handed to Search so a chosen ref can come back through its
        /// Text. Clear runs first, so the form is empty when no ref comes back.
        /// </summary>
        private void Search_Click(object sender, System.EventArgs e)
        {
            Clear();
            TextBox txt = new TextBox();
            Search FrmSearch = new Search(10, Id, txt);
            // Loads the order only when the search form has written a reference into txt.
            if (txt.Text != "") GetRec(txt.Text);
        }

        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Clears first so that a deselection, with SelectedItem null, leaves an empty form.
            Clear();
            if (listBox1.SelectedItem != null)
            {
                Item Itm = (Item)listBox1.SelectedItem;
                GetRec(Itm.Ref);
            }
        }

        private void Save_Click(object sender, System.EventArgs e)
        {
            // Saving needs a resolved customer and an order amount; anything else only shows a
            // message.
            if (Pcode.Tag != null & Amount.Text != "") SaveRec(); else MessageBox.Show("Data Incomplete");
        }

        /// <summary>
        /// Only resets the form. Reference ends empty, so the next save inserts a new order with
        /// the next free ref.
        /// </summary>
        private void NewOffer_Click(object sender, System.EventArgs e)
        {
            Clear();
        }
    }
}
