/*
 * Runs a borderless Windows Forms screen that creates, loads, saves, deletes, cancels, prints and
 * exports one purchase or sales order at a time. The constructor picks the order kind, builds the
 * Grid1 columns and fills the lookup combos from the data database. Lines enter Grid1 in several
 * ways: typed codes, search dialogs, supplier offers, project phases and supplier requests. Each
 * of those paths ends in Calc, which recomputes line totals, subtotal, net amount and the quantity
 * total. State passes between handlers through controls: Pcode.Tag holds the chosen party's
 * serial, Amount.Tag its credit limit, and Reference.Text the loaded order number used by delete,
 * cancel, terms and archive. Payment terms live in Grid2 inside panel3 and are saved separately to
 * the pterms table.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Management;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Text;
using Simple12;

namespace QuaneNix
{
    public class order : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button Searchord;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button NewOrder;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label Reference;
        private System.Windows.Forms.Label Amount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Stotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Stax;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Disc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.TextBox Pdescription;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.TextBox Deposit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox Corder;
        public System.Windows.Forms.ComboBox Csales;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label Cbal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox Rate;
        public System.Windows.Forms.ComboBox Curr;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox Cprop;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox Cproj;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox Citem;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label pam;
        private System.Windows.Forms.Label pqy;
        private System.Windows.Forms.Button Excelb;
        private System.Windows.Forms.Label Nox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button Arcb;
        private System.Windows.Forms.Button Clrs;
        private System.Windows.Forms.DateTimePicker Edate;
        public System.Windows.Forms.TextBox Pcode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Terms;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button saveterms;
        public System.Windows.Forms.DataGridView Grid2;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.ComboBox Currx;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.ComboBox Cprice;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox Status;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox Cat;
        private System.Windows.Forms.Button st;
        private System.Windows.Forms.Button ct;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox Creq;



        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order kind passed to the constructor; 1 and 3 get their own headings, and values above 2
        /// make CheckDone read the sales detail table.
        /// </summary>
        public int Type;
        /// <summary>
        /// Object kind passed to SearchObj and newobj when picking a party: 4 unless the form was
        /// built with type 3, which sets it to 5.
        /// </summary>
        public int SType = 4;
        /// <summary>
        /// When 1, every Calc copies the net amount into Deposit.
        /// </summary>
        public int Depose = 0;
        public string Table = "porder";
        /// <summary>
        /// Detail table read by Citem_SelectedIndexChanged to total what a project phase has
        /// already ordered; the constructor switches it to sorderd for type 3.
        /// </summary>
        private string Tabled = "porderd";
        /// <summary>
        /// Serial passed to Order.Save; when the caller gives an empty value it comes from the
        /// enterprise row of type 54.
        /// </summary>
        public string CashId;
        /// <summary>
        /// Order series id used by loading, searching, deleting and term saving; an empty or "0"
        /// argument is replaced by the enterprise serial of type 57.
        /// </summary>
        public string Id;
        public int CurRef = 1;
        /// <summary>
        /// Copied from App.CurId at construction and written back to App.CurId before the archive
        /// dialog opens.
        /// </summary>
        public string CurId;
        /// <summary>
        /// While non-zero, CalcTax and the price-list handler do nothing.
        /// </summary>
        public int ChkFlag = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the designer events. The top bar Cap holds
        /// the action buttons. panel6 holds party code, offers and price list. panel2 holds project
        /// and phase selection, and panel7 overlaps it with class, status and supplier requests but
        /// starts hidden. panel1 holds the totals. Cprop and Currx are hidden and serve only as
        /// item lists for bigcombo pop-ups. panel4 and panel5 sit one pixel offset behind Grid1 and
        /// Grid2 at the same size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(order));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Searchord = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.NewOrder = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Terms = new System.Windows.Forms.Button();
            this.Clrs = new System.Windows.Forms.Button();
            this.Arcb = new System.Windows.Forms.Button();
            this.Excelb = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cancel = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Rate = new System.Windows.Forms.TextBox();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.Deposit = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Stotal = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Stax = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Disc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.Cprice = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Corder = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Cbal = new System.Windows.Forms.Label();
            this.Search = new System.Windows.Forms.Button();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cprop = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Cproj = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pqy = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pam = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Citem = new System.Windows.Forms.ComboBox();
            this.Nox = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Currx = new System.Windows.Forms.ComboBox();
            this.saveterms = new System.Windows.Forms.Button();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.Creq = new System.Windows.Forms.ComboBox();
            this.st = new System.Windows.Forms.Button();
            this.ct = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.Status = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Cat = new System.Windows.Forms.ComboBox();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // Searchord
            // 
            this.Searchord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Searchord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Searchord.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Searchord.FlatAppearance.BorderSize = 0;
            this.Searchord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Searchord.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Searchord.ForeColor = System.Drawing.Color.White;
            this.Searchord.Location = new System.Drawing.Point(675, 6);
            this.Searchord.Name = "Searchord";
            this.Searchord.Size = new System.Drawing.Size(83, 46);
            this.Searchord.TabIndex = 455;
            this.Searchord.Tag = "بحث";
            this.Searchord.Text = "search";
            this.Searchord.UseVisualStyleBackColor = false;
            this.Searchord.Click += new System.EventHandler(this.OrdSearch_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(759, 6);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 454;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // NewOrder
            // 
            this.NewOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.NewOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NewOrder.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.NewOrder.FlatAppearance.BorderSize = 0;
            this.NewOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewOrder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.NewOrder.ForeColor = System.Drawing.Color.White;
            this.NewOrder.Location = new System.Drawing.Point(423, 6);
            this.NewOrder.Name = "NewOrder";
            this.NewOrder.Size = new System.Drawing.Size(83, 46);
            this.NewOrder.TabIndex = 453;
            this.NewOrder.Tag = "جديد";
            this.NewOrder.Text = "new";
            this.NewOrder.UseVisualStyleBackColor = false;
            this.NewOrder.Click += new System.EventHandler(this.NewOrder_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(591, 6);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 452;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Terms);
            this.Cap.Controls.Add(this.Clrs);
            this.Cap.Controls.Add(this.Arcb);
            this.Cap.Controls.Add(this.Excelb);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cancel);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.NewOrder);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Searchord);
            this.Cap.Location = new System.Drawing.Point(24, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(937, 58);
            this.Cap.TabIndex = 448;
            // 
            // Terms
            // 
            this.Terms.BackColor = System.Drawing.Color.Transparent;
            this.Terms.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Terms.BackgroundImage")));
            this.Terms.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Terms.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Terms.FlatAppearance.BorderSize = 0;
            this.Terms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Terms.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Terms.ForeColor = System.Drawing.Color.White;
            this.Terms.Location = new System.Drawing.Point(370, 10);
            this.Terms.Name = "Terms";
            this.Terms.Size = new System.Drawing.Size(45, 38);
            this.Terms.TabIndex = 680;
            this.Terms.Tag = "";
            this.Terms.UseVisualStyleBackColor = false;
            this.Terms.Click += new System.EventHandler(this.Terms_Click);
            // 
            // Clrs
            // 
            this.Clrs.BackColor = System.Drawing.Color.Transparent;
            this.Clrs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Clrs.BackgroundImage")));
            this.Clrs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Clrs.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Clrs.FlatAppearance.BorderSize = 0;
            this.Clrs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Clrs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Clrs.ForeColor = System.Drawing.Color.White;
            this.Clrs.Location = new System.Drawing.Point(321, 10);
            this.Clrs.Name = "Clrs";
            this.Clrs.Size = new System.Drawing.Size(45, 38);
            this.Clrs.TabIndex = 679;
            this.Clrs.Tag = "";
            this.Clrs.UseVisualStyleBackColor = false;
            this.Clrs.Click += new System.EventHandler(this.Clrs_Click);
            // 
            // Arcb
            // 
            this.Arcb.BackColor = System.Drawing.Color.Transparent;
            this.Arcb.BackgroundImage = global::QuaneNix.Properties.Resources.archive;
            this.Arcb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Arcb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Arcb.FlatAppearance.BorderSize = 0;
            this.Arcb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Arcb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Arcb.ForeColor = System.Drawing.Color.White;
            this.Arcb.Location = new System.Drawing.Point(8, 9);
            this.Arcb.Name = "Arcb";
            this.Arcb.Size = new System.Drawing.Size(54, 38);
            this.Arcb.TabIndex = 678;
            this.Arcb.Tag = "";
            this.Arcb.UseVisualStyleBackColor = false;
            this.Arcb.Click += new System.EventHandler(this.Arcb_Click);
            // 
            // Excelb
            // 
            this.Excelb.BackColor = System.Drawing.Color.Transparent;
            this.Excelb.BackgroundImage = global::QuaneNix.Properties.Resources.excel1;
            this.Excelb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excelb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Excelb.FlatAppearance.BorderSize = 0;
            this.Excelb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excelb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Excelb.ForeColor = System.Drawing.Color.White;
            this.Excelb.Location = new System.Drawing.Point(268, 10);
            this.Excelb.Name = "Excelb";
            this.Excelb.Size = new System.Drawing.Size(45, 38);
            this.Excelb.TabIndex = 677;
            this.Excelb.Tag = "";
            this.Excelb.UseVisualStyleBackColor = false;
            this.Excelb.Click += new System.EventHandler(this.Excelb_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(72, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(183, 51);
            this.Head.TabIndex = 13;
            this.Head.Tag = "font";
            this.Head.Text = "Orders";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cancel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Cancel.FlatAppearance.BorderSize = 0;
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Cancel.ForeColor = System.Drawing.Color.White;
            this.Cancel.Location = new System.Drawing.Point(842, 6);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(83, 46);
            this.Cancel.TabIndex = 468;
            this.Cancel.Tag = "إلغاء";
            this.Cancel.Text = "cancel";
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(507, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 446;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 31);
            this.Cls.TabIndex = 278;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.Rate);
            this.panel1.Controls.Add(this.Curr);
            this.panel1.Controls.Add(this.Deposit);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Amount);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Stotal);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Stax);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Disc);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(28, 509);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(933, 69);
            this.panel1.TabIndex = 447;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(233, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 16);
            this.label12.TabIndex = 450;
            this.label12.Tag = "العملة";
            this.label12.Text = "curr";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(460, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 20);
            this.label15.TabIndex = 450;
            this.label15.Tag = "العملة";
            this.label15.Text = "rate";
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(550, 3);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(93, 20);
            this.Rate.TabIndex = 449;
            this.Rate.Text = "1";
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(334, 8);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(90, 21);
            this.Curr.TabIndex = 448;
            // 
            // Deposit
            // 
            this.Deposit.Location = new System.Drawing.Point(822, 41);
            this.Deposit.Name = "Deposit";
            this.Deposit.Size = new System.Drawing.Size(93, 20);
            this.Deposit.TabIndex = 447;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label10.Location = new System.Drawing.Point(715, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 16);
            this.label10.TabIndex = 446;
            this.label10.Tag = "دفعة";
            this.label10.Text = "deposit";
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Amount.Location = new System.Drawing.Point(550, 40);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(93, 22);
            this.Amount.TabIndex = 204;
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(460, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 16);
            this.label9.TabIndex = 203;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "total";
            // 
            // Stotal
            // 
            this.Stotal.BackColor = System.Drawing.Color.White;
            this.Stotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Stotal.Location = new System.Drawing.Point(123, 11);
            this.Stotal.Name = "Stotal";
            this.Stotal.Size = new System.Drawing.Size(93, 21);
            this.Stotal.TabIndex = 202;
            this.Stotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(16, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 16);
            this.label5.TabIndex = 201;
            this.label5.Tag = "المجموع";
            this.label5.Text = "stotal";
            // 
            // Stax
            // 
            this.Stax.Location = new System.Drawing.Point(333, 40);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(93, 20);
            this.Stax.TabIndex = 200;
            this.Stax.TextChanged += new System.EventHandler(this.Stax_TextChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(233, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 16);
            this.label4.TabIndex = 199;
            this.label4.Tag = "ض بيع";
            this.label4.Text = "stax";
            // 
            // Disc
            // 
            this.Disc.Location = new System.Drawing.Point(123, 41);
            this.Disc.Name = "Disc";
            this.Disc.Size = new System.Drawing.Size(93, 20);
            this.Disc.TabIndex = 198;
            this.Disc.TextChanged += new System.EventHandler(this.Disc_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(16, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 197;
            this.label3.Tag = "خصم";
            this.label3.Text = "discount";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label11.Location = new System.Drawing.Point(712, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 441;
            this.label11.Tag = "رقم";
            this.label11.Text = "ref";
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.Location = new System.Drawing.Point(818, 82);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 21);
            this.Reference.TabIndex = 442;
            this.Reference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.AliceBlue;
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.Cprice);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.Corder);
            this.panel6.Controls.Add(this.label24);
            this.panel6.Controls.Add(this.Cbal);
            this.panel6.Controls.Add(this.Search);
            this.panel6.Controls.Add(this.Pdescription);
            this.panel6.Controls.Add(this.Pcode);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Location = new System.Drawing.Point(25, 81);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(681, 69);
            this.panel6.TabIndex = 456;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(219, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 16);
            this.label17.TabIndex = 491;
            this.label17.Tag = "الأسعار";
            this.label17.Text = "prices";
            // 
            // Cprice
            // 
            this.Cprice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cprice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cprice.FormattingEnabled = true;
            this.Cprice.Location = new System.Drawing.Point(285, 17);
            this.Cprice.Name = "Cprice";
            this.Cprice.Size = new System.Drawing.Size(114, 21);
            this.Cprice.TabIndex = 490;
            this.Cprice.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(6, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 489;
            this.label6.Tag = "المندوب";
            this.label6.Text = "desc";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(408, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 488;
            this.label2.Tag = "الرصيد";
            this.label2.Text = "offers";
            // 
            // Corder
            // 
            this.Corder.FormattingEnabled = true;
            this.Corder.Location = new System.Drawing.Point(517, 15);
            this.Corder.Name = "Corder";
            this.Corder.Size = new System.Drawing.Size(66, 21);
            this.Corder.TabIndex = 0;
            this.Corder.SelectedIndexChanged += new System.EventHandler(this.Corder_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label24.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label24.Location = new System.Drawing.Point(408, 45);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 16);
            this.label24.TabIndex = 485;
            this.label24.Tag = "الرصيد";
            this.label24.Text = "balance";
            // 
            // Cbal
            // 
            this.Cbal.BackColor = System.Drawing.Color.White;
            this.Cbal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Cbal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Cbal.ForeColor = System.Drawing.Color.Black;
            this.Cbal.Location = new System.Drawing.Point(517, 42);
            this.Cbal.Name = "Cbal";
            this.Cbal.Size = new System.Drawing.Size(66, 19);
            this.Cbal.TabIndex = 484;
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.DimGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(592, 15);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 194;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new System.Drawing.Point(112, 43);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(290, 20);
            this.Pdescription.TabIndex = 3;
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(112, 17);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(93, 20);
            this.Pcode.TabIndex = 2;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 0;
            this.label1.Tag = "الكود";
            this.label1.Text = "code";
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label20.Location = new System.Drawing.Point(711, 133);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 16);
            this.label20.TabIndex = 487;
            this.label20.Tag = "المندوب";
            this.label20.Text = "sales";
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(712, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 486;
            this.label8.Tag = "التاريخ";
            this.label8.Text = "date";
            // 
            // Csales
            // 
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(818, 130);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(141, 21);
            this.Csales.TabIndex = 470;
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(27, 191);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(933, 314);
            this.Grid1.TabIndex = 488;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(28, 192);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(933, 314);
            this.panel4.TabIndex = 489;
            // 
            // Cprop
            // 
            this.Cprop.FormattingEnabled = true;
            this.Cprop.Location = new System.Drawing.Point(414, 290);
            this.Cprop.Name = "Cprop";
            this.Cprop.Size = new System.Drawing.Size(173, 21);
            this.Cprop.TabIndex = 490;
            this.Cprop.Visible = false;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(6, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 491;
            this.label13.Tag = "الرصيد";
            this.label13.Text = "project";
            // 
            // Cproj
            // 
            this.Cproj.FormattingEnabled = true;
            this.Cproj.Location = new System.Drawing.Point(110, 4);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new System.Drawing.Size(209, 21);
            this.Cproj.TabIndex = 490;
            this.Cproj.SelectedIndexChanged += new System.EventHandler(this.Cproj_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Controls.Add(this.pqy);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.pam);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.Citem);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.Cproj);
            this.panel2.Location = new System.Drawing.Point(25, 150);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(935, 29);
            this.panel2.TabIndex = 492;
            // 
            // pqy
            // 
            this.pqy.BackColor = System.Drawing.Color.White;
            this.pqy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pqy.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.pqy.ForeColor = System.Drawing.Color.Black;
            this.pqy.Location = new System.Drawing.Point(886, 7);
            this.pqy.Name = "pqy";
            this.pqy.Size = new System.Drawing.Size(44, 23);
            this.pqy.TabIndex = 496;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(685, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 16);
            this.label16.TabIndex = 495;
            this.label16.Tag = "الرصيد";
            this.label16.Text = "pend";
            // 
            // pam
            // 
            this.pam.BackColor = System.Drawing.Color.White;
            this.pam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pam.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.pam.ForeColor = System.Drawing.Color.Black;
            this.pam.Location = new System.Drawing.Point(791, 7);
            this.pam.Name = "pam";
            this.pam.Size = new System.Drawing.Size(92, 23);
            this.pam.TabIndex = 494;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(327, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 493;
            this.label14.Tag = "الرصيد";
            this.label14.Text = "band";
            // 
            // Citem
            // 
            this.Citem.FormattingEnabled = true;
            this.Citem.Location = new System.Drawing.Point(431, 4);
            this.Citem.Name = "Citem";
            this.Citem.Size = new System.Drawing.Size(238, 21);
            this.Citem.TabIndex = 492;
            this.Citem.SelectedIndexChanged += new System.EventHandler(this.Citem_SelectedIndexChanged);
            // 
            // Nox
            // 
            this.Nox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Nox.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Nox.ForeColor = System.Drawing.Color.Maroon;
            this.Nox.Location = new System.Drawing.Point(850, 578);
            this.Nox.Name = "Nox";
            this.Nox.Size = new System.Drawing.Size(93, 21);
            this.Nox.TabIndex = 494;
            this.Nox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.AutoEllipsis = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label31.ForeColor = System.Drawing.Color.Navy;
            this.label31.Location = new System.Drawing.Point(707, 580);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(125, 21);
            this.label31.TabIndex = 493;
            this.label31.Tag = "صافي";
            this.label31.Text = "nop";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(817, 106);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(141, 20);
            this.Edate.TabIndex = 495;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.panel3.Controls.Add(this.linkLabel1);
            this.panel3.Controls.Add(this.Currx);
            this.panel3.Controls.Add(this.saveterms);
            this.panel3.Controls.Add(this.Grid2);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Location = new System.Drawing.Point(161, 194);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(596, 310);
            this.panel3.TabIndex = 496;
            this.panel3.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.LinkColor = System.Drawing.Color.White;
            this.linkLabel1.Location = new System.Drawing.Point(563, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(33, 31);
            this.linkLabel1.TabIndex = 705;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Currx
            // 
            this.Currx.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Currx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Currx.FormattingEnabled = true;
            this.Currx.Location = new System.Drawing.Point(359, 271);
            this.Currx.Name = "Currx";
            this.Currx.Size = new System.Drawing.Size(90, 21);
            this.Currx.TabIndex = 497;
            this.Currx.Visible = false;
            // 
            // saveterms
            // 
            this.saveterms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.saveterms.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.saveterms.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            this.saveterms.FlatAppearance.BorderSize = 0;
            this.saveterms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveterms.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.saveterms.ForeColor = System.Drawing.Color.White;
            this.saveterms.Location = new System.Drawing.Point(465, 266);
            this.saveterms.Name = "saveterms";
            this.saveterms.Size = new System.Drawing.Size(94, 33);
            this.saveterms.TabIndex = 704;
            this.saveterms.Tag = "حغظ";
            this.saveterms.Text = "save";
            this.saveterms.UseVisualStyleBackColor = false;
            this.saveterms.Click += new System.EventHandler(this.saveterms_Click);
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
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(19, 23);
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.Size = new System.Drawing.Size(540, 238);
            this.Grid2.TabIndex = 702;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel5.Location = new System.Drawing.Point(20, 23);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(540, 238);
            this.panel5.TabIndex = 703;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.panel7.Controls.Add(this.label19);
            this.panel7.Controls.Add(this.Creq);
            this.panel7.Controls.Add(this.st);
            this.panel7.Controls.Add(this.ct);
            this.panel7.Controls.Add(this.label18);
            this.panel7.Controls.Add(this.Status);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.Cat);
            this.panel7.Location = new System.Drawing.Point(25, 148);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(935, 29);
            this.panel7.TabIndex = 497;
            this.panel7.Visible = false;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(659, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 16);
            this.label19.TabIndex = 499;
            this.label19.Tag = "الرصيد";
            this.label19.Text = "pend";
            // 
            // Creq
            // 
            this.Creq.FormattingEnabled = true;
            this.Creq.Location = new System.Drawing.Point(742, 4);
            this.Creq.Name = "Creq";
            this.Creq.Size = new System.Drawing.Size(187, 21);
            this.Creq.TabIndex = 498;
            this.Creq.SelectedIndexChanged += new System.EventHandler(this.Creq_SelectedIndexChanged);
            // 
            // st
            // 
            this.st.BackColor = System.Drawing.Color.DimGray;
            this.st.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.st.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.st.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.st.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.st.ForeColor = System.Drawing.Color.White;
            this.st.Location = new System.Drawing.Point(610, 2);
            this.st.Name = "st";
            this.st.Size = new System.Drawing.Size(30, 24);
            this.st.TabIndex = 497;
            this.st.Tag = "بحث";
            this.st.Text = "+";
            this.st.UseVisualStyleBackColor = false;
            this.st.Click += new System.EventHandler(this.st_Click);
            // 
            // ct
            // 
            this.ct.BackColor = System.Drawing.Color.DimGray;
            this.ct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ct.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.ct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ct.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ct.ForeColor = System.Drawing.Color.White;
            this.ct.Location = new System.Drawing.Point(301, 2);
            this.ct.Name = "ct";
            this.ct.Size = new System.Drawing.Size(30, 24);
            this.ct.TabIndex = 496;
            this.ct.Tag = "بحث";
            this.ct.Text = "+";
            this.ct.UseVisualStyleBackColor = false;
            this.ct.Click += new System.EventHandler(this.ct_Click);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(343, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 16);
            this.label18.TabIndex = 495;
            this.label18.Tag = "الرصيد";
            this.label18.Text = "status";
            // 
            // Status
            // 
            this.Status.FormattingEnabled = true;
            this.Status.Location = new System.Drawing.Point(422, 4);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(187, 21);
            this.Status.TabIndex = 494;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(10, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 16);
            this.label7.TabIndex = 493;
            this.label7.Tag = "الرصيد";
            this.label7.Text = "class";
            // 
            // Cat
            // 
            this.Cat.FormattingEnabled = true;
            this.Cat.Location = new System.Drawing.Point(110, 4);
            this.Cat.Name = "Cat";
            this.Cat.Size = new System.Drawing.Size(185, 21);
            this.Cat.TabIndex = 492;
            // 
            // order
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Nox);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cprop);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.Csales);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "order";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "order";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Builds the form for one order kind and preloads the given items. Lookup data is read
        /// from App.DataName, and order counts from App.TransName.
        /// </summary>
        public order(int type, List<Item> Items, string cashid, string id)
        {
            CashId = cashid;
            Id = id;
            if (id == "" || id == "0") Id = DataAccess.ExecVal("select serial from enterprise where type=57", App.DataName);
            if (CashId == "") CashId = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
            if (Id == "") Id = DataAccess.ExecVal("select serial from enterprise where type=57", App.DataName);

            // Controls must exist before App.Rtl mirrors them and before any grid or combo below
            // is touched.
            InitializeComponent();
            App.Rtl(this);
            Type = type;
            // Type 3 switches the form to the sales tables and the sales party kind. Every other
            // type keeps the purchase defaults.
            if (type == 3)
            {
                Table = "sorder";
                Tabled = "sorderd";
                SType = 5;
            }
            else
                SType=4;
            // Columns must exist before rows are added. Named lookups such as Cells["price"] in
            // Calc depend on ShapGrid's names.
            ShapGrid();
            // The initial lines are written by column index, so they rely on the index layout
            // ShapGrid creates for the current App.UseProp setting.
            for (int i = 0; i < Items.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = Items[i].Serial;
                Grid1.Rows[r].Cells[0].Value = Items[i].Qty;
                Grid1.Rows[r].Cells[1].Value = Items[i].Descx;
                Grid1.Rows[r].Cells[2].Value = Item.GetPrice(Items[i], type);
                Grid1.Rows[r].Cells[3].Value = "1";
            }
            // Totals are computed once for the preloaded lines before the edit handlers are
            // attached.
            Calc();
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new EventHandler(GridDblClick);
            Edate.Text = DateTime.Now.ToShortDateString();
            // If either order table has any rows, Grid1 is raised above the panels that overlap
            // its area.
            string s = DataAccess.ExecVal("select count(*) from sorder", App.TransName);
            if (s != "" & s != "0") Grid1.BringToFront();
            s = DataAccess.ExecVal("select count(*) from porder", App.TransName);
            if (s != "" & s != "0") Grid1.BringToFront();
            // Only types 1 and 3 get a translated heading; any other type keeps the "Orders" text
            // from InitializeComponent.
            switch (Type)
            {
                case 1:
                    Head.Text = Dictionary.GetProgLabel("porders");
                    break;
                case 3:
                    Head.Text = Dictionary.GetProgLabel("sorders");
                    break;
            }
            DataBase.FillType(Csales, "13");
            // Like every ExecQuary loop in this form, this starts at row 1 and so skips the first
            // row of the result.
            List<List<string>> acc = DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
            for (int r = 1; r < acc.Count; r++)
            {
                Item C = new Item(acc[r][0], acc[r][0], acc[r][1]);
                Cprop.Items.Add(C);
            }
            Stax.KeyPress += new KeyPressEventHandler(staxkey);
            Disc.KeyPress += new KeyPressEventHandler(disckey);

            // Projects are filtered by the order type. Way carries the payee serial, which
            // Cproj_SelectedIndexChanged turns into a party code.
            acc = DataAccess.ExecQuary("select id,ref,descx,payee from projdata where typed=" + Type.ToString(), App.DataName);
            for (int r = 1; r < acc.Count; r++)
            {
                Item C = new Item(acc[r][0], acc[r][1], acc[r][2]);
                C.Way = acc[r][3];
                Cproj.Items.Add(C);
            }
            CurId = App.CurId;
            Grid1.KeyPress += new KeyPressEventHandler(gridkey);

            // Grid2 columns by index: 0 date, 1 value, 2 duration, 3 currency (read-only, chosen
            // by double click), 4 rate (read-only). gridclick, PrepTerms, Terms_Click and
            // saveterms all use these indexes.
            int co = Grid2.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid2.Columns[co].Width = 100;
            co = Grid2.Columns.Add("", Dictionary.GetProgLabel("value"));
            Grid2.Columns[co].Width = 100;
            co = Grid2.Columns.Add("", Dictionary.GetProgLabel("duration"));
            Grid2.Columns[co].Width = 100;
            co = Grid2.Columns.Add("", Dictionary.GetProgLabel("curr"));
            Grid2.Columns[co].Width = 170;
            Grid2.Columns[co].ReadOnly = true;
            co = Grid2.Columns.Add("", Dictionary.GetProgLabel("rate"));
            Grid2.Columns[co].Width = 70;
            Grid2.DoubleClick += new EventHandler(gridclick);
            Grid2.Columns[co].ReadOnly = true;
            // Currx stays hidden and only supplies the list that gridclick shows through bigcombo.
            DataBase.FillCurr(Currx);

            acc = DataAccess.ExecQuary("select serial,descx from priced order by serial", App.DataName);
            for (int r = 1; r < acc.Count; r++)
            {
                Item C = new Item(acc[r][0], acc[r][0], acc[r][1]);
                Cprice.Items.Add(C);
            }
            // panel7 with class, status and supplier requests is shown only when park.txt exists
            // in the working directory.
            if (File.Exists("park.txt")) panel7.Visible = true;
            fillAll();
            loadReq();
        }

        /// <summary>
        /// Lists suppliers that have request lines marked done=1 but not yet tied to an order
        /// (ordref=0). Each supplier's name is fetched with a separate query. Save_Click calls this
        /// again after stamping ordref so that used suppliers drop out.
        /// </summary>
        private void loadReq()
        {
            Creq.Items.Clear();
            List<List<string>> acc = DataAccess.ExecQuary("select distinct supp from [offersuppd] where done=1 and ordref=0", App.TransName);
            for (int r = 1; r < acc.Count; r++)
            {
                string descx = DataAccess.ExecVal("select descx from enterprise where serial=" + acc[r][0], App.DataName);
                Item I = new Item(acc[r][0], acc[r][0], descx);
                Creq.Items.Add(I);
            }
        }

        /// <summary>
        /// Double-clicking the currency column of a term row opens a picker over Currx. The code
        /// goes into the cell Tag, the name into its Value, and the rate from the curr table into
        /// column 4.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (Grid2.CurrentCell.ColumnIndex == 3)
            {
                bigcombo b = new bigcombo(Currx);
                b.ShowDialog();
                if (Currx.SelectedIndex != -1)
                {
                    Grid2.CurrentRow.Cells[3].Tag = DataBase.GetComboSelection(Currx);
                    Grid2.CurrentRow.Cells[3].Value = Currx.Text;
                    Grid2.CurrentRow.Cells[4].Value = DataAccess.ExecVal("select rate from curr where code=" + DataBase.GetComboSelection(Currx), App.DataName);
                    // An empty code becomes "0" and an empty rate "1", so saveterms always has a
                    // number to put in its insert.
                    if (Grid2.CurrentRow.Cells[3].Tag.ToString() == "") Grid2.CurrentRow.Cells[3].Tag = "0";
                    if (Grid2.CurrentRow.Cells[4].Value.ToString() == "") Grid2.CurrentRow.Cells[4].Value = "1";
                }
            }
        }

        /// <summary>
        /// Ctrl+L produces character 12. That key opens ExLoad on Grid1 with the batch, expiry and
        /// quantity column indexes, then totals are recomputed for whatever it changed.
        /// </summary>
        private void gridkey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 12)
            {
                ExLoad b = new ExLoad(Grid1, Grid1.Columns["Batch"].Index, Grid1.Columns["Expire"].Index, Grid1.Columns["qty"].Index);
                b.ShowDialog();
                Calc();
            }
        }

        /// <summary>
        /// Pressing Enter in the tax box converts a fractional tax rate into an amount, but only
        /// when both tax and subtotal have text.
        /// </summary>
        private void staxkey(object sender, KeyPressEventArgs e)
        {
            if (Stax.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcTax();
            }
        }

        private void disckey(object sender, KeyPressEventArgs e)
        {
            if (Disc.Text != "" & Stotal.Text != "" & e.KeyChar == '\r')
            {
                CalcDisc();

            }
        }
        /// <summary>
        /// A value below 1 is taken as a rate on the subtotal after discount; a value of 1 or more
        /// is kept as an amount. Example: Stotal 200, Disc 20, Stax 0.1 gives 0.1 × 180 = 18.
        /// Writing Stax.Text fires Stax_TextChanged, which runs Calc. Parse failures are swallowed
        /// and leave the box unchanged.
        /// </summary>
        private void CalcTax()
        {
            if (ChkFlag == 0)
            {
                try
                {
                    double P = double.Parse(Stax.Text);
                    if (P < 1d)
                    {
                        double D = 0;
                        if (Disc.Text != "")
                            D = double.Parse(Disc.Text);
                        double pp = double.Parse(Stotal.Text) - D;
                        Stax.Text = (P * pp).ToString(App.Format);
                    }
                }
                catch (Exception ex) { }
            }
        }
        /// <summary>
        /// Same rule for discount, but on the full subtotal: Disc 0.05 with Stotal 200 becomes 10.
        /// There is no catch here, so text that does not parse throws out of the Enter handler.
        /// </summary>
        private void CalcDisc()
        {
            double P = double.Parse(Disc.Text);
            if (P < 1)
            {
                double pp = double.Parse(Stotal.Text);
                double w = pp * P;
                Disc.Text = w.ToString(App.Format);
            }
        }

        /// <summary>
        /// Clears the form, then loads the order whose reference is the clicked button's caption; a
        /// blank caption leaves the form empty.
        /// </summary>
        private void rfclick(object sender, EventArgs e)
        {
            Clear();
            Button o = (Button)sender;
            if (o.Text != "")
                GetRec(o.Text);
        }

        /// <summary>
        /// Handles the end of an edit in any Grid1 cell. Only code-column edits look up the item;
        /// every edit recalculates totals.
        /// </summary>
        private void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid1, e, GridEdit)) return;
            if (e.ColumnIndex == 0)
            {
                int x = Cprice.SelectedIndex;
                string rr = Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                // With properties on, a code longer than five characters carries a three-digit
                // property prefix. For example "007AB12" selects property 7 in Cprop and leaves
                // "AB12" as the item code. A prefix that is not numeric makes Int32.Parse throw.
                if (App.UseProp == 1 & rr.Length > 5)
                {
                    string S = rr.Substring(0, 3);
                    S = Int32.Parse(S).ToString();
                    rr = rr.Substring(3);
                    DataBase.SetComboSelection(Cprop, S);
                    Item I = (Item)Cprop.SelectedItem;
                    Grid1.Rows[e.RowIndex].Cells["prop"].Tag = I.Serial;
                    Grid1.Rows[e.RowIndex].Cells["prop"].Value = I.Descx;
                    Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = rr;

                }
                // The item lookup uses the order type and the selected price-list index. The row
                // then gets the item serial in its Tag, quantity 1, and total equal to price.
                Item c = Item.GetByRef(rr, Type, x);
                Grid1.Rows[e.RowIndex].Tag = c.Serial;
                Grid1.Rows[e.RowIndex].Cells[1].Value = c.Descx;
                Grid1.Rows[e.RowIndex].Cells["price"].Value = c.Price;
                Grid1.Rows[e.RowIndex].Cells["qty"].Value = "1";
                Grid1.Rows[e.RowIndex].Cells["total"].Value = c.Price;
                // When a party is chosen, a non-zero party-specific price from invprice replaces
                // the looked-up price.
                if (Pcode.Tag != null)
                {
                    string sprice = DataAccess.ExecVal("select sprice from invprice where serial=" + Pcode.Tag.ToString() + " and item=" + c.Serial, App.DataName);
                    if (sprice != "" & sprice != "0")
                    {
                        Grid1.Rows[e.RowIndex].Cells["price"].Value = sprice;
                        Grid1.Rows[e.RowIndex].Cells["total"].Value = sprice;
                    }
                }
                Grid1.Rows[e.RowIndex].Cells["bal"].Value = Item.GetBal(c.Serial);
            }
            Calc();
        }

        /// <summary>
        /// Double-click works only on the description column (index 1) or the property column. Any
        /// other cell returns at once.
        /// </summary>
        private void GridDblClick(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex != 1 & Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name != "prop") return;
            if (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name == "prop")
            {
                // The selection is reset before the picker opens, so closing it without choosing
                // leaves the cell as it was.
                Cprop.SelectedIndex = -1;
                bigcombo B = new bigcombo(Cprop);
                B.ShowDialog();
                if (Cprop.SelectedIndex != -1)
                {
                    Item I = (Item)Cprop.SelectedItem;
                    Grid1.CurrentRow.Cells["prop"].Tag = I.Serial;
                    Grid1.CurrentRow.Cells["prop"].Value = I.Descx;
                }
            }
            else
            {
                // With no party selected, a general item search runs; otherwise ClientItem lists
                // that party's items. Both dialogs return their picks through App.Choices, and
                // each pick appends one row.
                if (Pcode.Tag == null)
                {
                    SearchObj S = new SearchObj(2);
                    S.ShowDialog();
                    for (int i = 0; i < App.Choices.Count; i++)
                    {
                        int r = Grid1.Rows.Add();
                        Grid1.Rows[r].Tag = App.Choices[i].Serial;
                        Grid1.Rows[r].Cells[0].Value = App.Choices[i].Ref;
                        Grid1.Rows[r].Cells[1].Value = App.Choices[i].Descx;
                        Grid1.Rows[r].Cells["price"].Value = Item.GetPrice(App.Choices[i], Type);
                        string cprice = DataBase.GetComboSelection(Cprice);
                        // A selected price list other than "0" replaces the default price with
                        // that list's price for the item. An empty result leaves an empty price,
                        // which Calc then treats as 0.
                        if (cprice != "0") Grid1.Rows[r].Cells["price"].Value = DataAccess.ExecVal("select price from prices where serial=" + App.Choices[i].Serial + " and serx=" + cprice, App.DataName);
                        Grid1.Rows[r].Cells["qty"].Value = 1;
                        if (Pcode.Tag != null)
                        {
                            string sprice = DataAccess.ExecVal("select sprice from invprice where serial=" + Pcode.Tag.ToString() + " and item=" + App.Choices[i].Serial, App.DataName);
                            if (sprice != "" & sprice != "0")
                            {
                                Grid1.Rows[r].Cells["price"].Value = sprice;
                                Grid1.Rows[r].Cells["qty"].Value = 1;
                                Grid1.Rows[r].Cells["total"].Value = sprice;
                            }
                        }
                        Grid1.Rows[r].Cells["bal"].Value = Item.GetBal(App.Choices[i].Serial);
                    }
                }
                else
                {
                    ClientItem C = new ClientItem(Pcode.Tag.ToString());
                    C.ShowDialog();
                    for (int i = 0; i < App.Choices.Count; i++)
                    {
                        int r = Grid1.Rows.Add();
                        Grid1.Rows[r].Tag = App.Choices[i].Serial;
                        Grid1.Rows[r].Cells[0].Value = App.Choices[i].Ref;
                        Grid1.Rows[r].Cells[1].Value = App.Choices[i].Descx;
                        Grid1.Rows[r].Cells["price"].Value = Item.GetPrice(App.Choices[i], Type);
                        string cprice = DataBase.GetComboSelection(Cprice);
                        if (cprice != "0") Grid1.Rows[r].Cells["price"].Value = DataAccess.ExecVal("select price from prices where serial=" + App.Choices[i].Serial + " and serx=" + cprice, App.DataName);
                        Grid1.Rows[r].Cells["qty"].Value = 1;
                        string sprice = DataAccess.ExecVal("select sprice from invprice where serial=" + Pcode.Tag.ToString() + " and item=" + App.Choices[i].Serial, App.DataName);
                        if (sprice != "" & sprice != "0")
                        {
                            Grid1.Rows[r].Cells["price"].Value = sprice;
                            Grid1.Rows[r].Cells["qty"].Value = 1;
                            Grid1.Rows[r].Cells["total"].Value = sprice;
                        }
                        Grid1.Rows[r].Cells["bal"].Value = Item.GetBal(App.Choices[i].Serial);
                    }
                }
            }
            Calc();
        }


        /// <summary>
        /// Recomputes every real row and the footer. The last grid row is the new-row placeholder,
        /// so loops stop at Count - 1. Example: rows 2 × 50 and 1 × 30 give Stotal 130; with Disc
        /// 10 and Stax 12, Amount is 130 - 10 + 12 = 132.
        /// </summary>
        public void Calc()
        {
            double TT = 0;
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                // A missing price becomes 0 and a missing quantity becomes 1, written back into
                // the cells, so the multiplication below always has values.
                if (Grid1.Rows[i].Cells["price"].Value == null) Grid1.Rows[i].Cells["price"].Value = "0";
                if (Grid1.Rows[i].Cells["price"].Value.ToString() == "") Grid1.Rows[i].Cells["price"].Value = "0";
                if (Grid1.Rows[i].Cells["qty"].Value == null) Grid1.Rows[i].Cells["qty"].Value = "1";
                if (Grid1.Rows[i].Cells["qty"].Value.ToString() == "") Grid1.Rows[i].Cells["qty"].Value = "1";
                double T = double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString()) * double.Parse(Grid1.Rows[i].Cells["price"].Value.ToString());
                Grid1.Rows[i].Cells["total"].Value = T.ToString(App.Format);
                TT += T;
                // Pending is quantity minus delivered minus cancelled. A row with no delivered or
                // cancelled value throws here and is left without a pending value.
                try
                {
                    double P = double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString()) - double.Parse(Grid1.Rows[i].Cells["Deliverd"].Value.ToString()) - double.Parse(Grid1.Rows[i].Cells["cancel"].Value.ToString());
                    Grid1.Rows[i].Cells["pend"].Value = P.ToString();
                }
                catch (Exception xz) { }
            }
            Stotal.Text = TT.ToString(App.Format);
            // Disc and Stax are taken as amounts at this point; text that will not parse is
            // ignored rather than reported.
            if (Disc.Text != "")
            {
                try
                {
                    TT -= double.Parse(Disc.Text);
                }
                catch (Exception Ex) { }
            }
            if (Stax.Text != "")
            {
                try
                {
                    TT += double.Parse(Stax.Text);
                }
                catch (Exception Ex) { }
            }
            Amount.Text = TT.ToString(App.Format);
            if (Depose == 1) Deposit.Text = Amount.Text;
            CalcWeight();
        }

        /// <summary>
        /// Defines Grid1's column names, which the rest of the form uses for lookups. Without
        /// App.UseProp the indexes are ref 0, descx 1, price 2, qty 3, total 4. With it, prop is
        /// inserted at 2 and every later column shifts by one. Code that writes cells by number
        /// relies on this layout.
        /// </summary>
        private void ShapGrid()
        {
            int r = Grid1.Columns.Add("ref", Dictionary.GetProgLabell("code"));
            Grid1.Columns[r].Width = 90;
            r = Grid1.Columns.Add("descx", Dictionary.GetProgLabell("name"));
            Grid1.Columns[r].Width = 250;
            Grid1.Columns[r].ReadOnly = true;
            if (App.UseProp == 1)
            {
                r = Grid1.Columns.Add("prop", Dictionary.GetProgLabell("property"));
                Grid1.Columns[r].Width = 150;
            }
            r = Grid1.Columns.Add("price", Dictionary.GetProgLabell("price"));
            Grid1.Columns[r].Width = 80;
            r = Grid1.Columns.Add("qty", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[r].Width = 60;
            r = Grid1.Columns.Add("total", Dictionary.GetProgLabell("total"));
            Grid1.Columns[r].Width = 80;
            Grid1.Columns[r].ReadOnly = true;
            r = Grid1.Columns.Add("Batch", Dictionary.GetProgLabell("batch"));
            Grid1.Columns[r].Width = 100;
            r = Grid1.Columns.Add("Expire", Dictionary.GetProgLabell("expire"));
            Grid1.Columns[r].Width = 100;
            r = Grid1.Columns.Add("Deliverd", Dictionary.GetProgLabell("deliverd"));
            Grid1.Columns[r].Width = 80;
            r = Grid1.Columns.Add("Cancel", Dictionary.GetProgLabell("cancel"));
            Grid1.Columns[r].Width = 80;
            r = Grid1.Columns.Add("pend", Dictionary.GetProgLabell("pend"));
            Grid1.Columns[r].Width = 80;
            Grid1.Columns[r].ReadOnly = true;
            r = Grid1.Columns.Add("bal", Dictionary.GetProgLabell("bal"));
            Grid1.Columns[r].Width = 80;
            Grid1.Columns[r].ReadOnly = true;
        }

        /// <summary>
        /// Runs every check instead of stopping at the first, so several messages can appear for
        /// one save. Returns false if any check fails.
        /// </summary>
        private bool CheckData()
        {
            bool Flag = true;
            if (Pcode.Text == "")
            {
                MessageBox.Show("Choose Customer Or Supplier");
                Flag = false;
            }
            // With the placeholder row present the count is at least 1, so an empty code in the
            // first row is what actually signals that no lines were entered.
            if (Grid1.Rows.Count == 0)
            {
                MessageBox.Show("No Items Entered");
                Flag = false;
            }
            else
            {
                if (Grid1.Rows[0].Cells[0].Value == null)
                {
                    MessageBox.Show("No Items Entered");
                    Flag = false;
                }
            }
            // The credit limit is stored in Amount.Tag by Pcode_TextChanged. Saving is refused
            // when current balance plus this order's amount exceeds it. Example: balance 800 plus
            // amount 300 against limit 1000 is blocked. A limit of "0" means no check.
            if (Amount.Tag != null)
            {
                if (Amount.Tag.ToString() != "0")
                {
                    if (double.Parse(Cbal.Text) + double.Parse(Amount.Text) > double.Parse(Amount.Tag.ToString()))
                    {
                        Flag = false;
                        string t = "تخطي حد الإئتمان";
                        if (App.Lang == 1) t = "Credit Limit Exceded";
                        MessageBox.Show(t);
                    }
                }
            }
            return Flag;
        }

        /// <summary>
        /// Resets the form for a new order. It keeps the price list, project list, supplier
        /// requests and payment-term grid.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Grid1.Rows.Clear();
            Stotal.Text = "";
            Disc.Text = "";
            Stax.Text = "";
            Amount.Text = "";
            // Emptying Pcode fires Pcode_TextChanged. Pcode.Tag and Amount.Tag are nulled after
            // that, so anything the handler stored for the empty code is discarded.
            Pcode.Text = "";
            Pdescription.Text = "";
            Deposit.Text = "";
            Amount.Tag = null;
            Pcode.Tag = null;
            Edate.Text = DateTime.Now.ToShortDateString();
            Csales.SelectedIndex = -1;
            // Offers belong to the previous party, so the list is emptied rather than just
            // deselected.
            Corder.Items.Clear();
            Corder.Text = "";
            Cproj.SelectedIndex = -1;
            Cproj.Text = "";
            Citem.Text = "";
            pam.Text = "";
            pqy.Text = "";
            Nox.Text = "";
            Cat.Text = "";
            Cat.SelectedIndex = -1;
            Status.Text = "";
            Status.SelectedIndex = -1;
        }

        /// <summary>
        /// Validates the form, turns the header and each real grid row into an Order with OrdDets
        /// lines, saves it, and shows the reference the save assigns.
        /// </summary>
        private void Save_Click(object sender, System.EventArgs e)
        {
            Cursor=Cursors.WaitCursor;
            if (CheckData() == true)
            {
                string CId = "0";
                string OrdId = "0";
                Item c;
                // The chosen supplier offer's Descx and Serial are copied into every line as the
                // offer link. When no offer is chosen, CId stays "0" and lines carry no offer
                // data.
                if (Corder.SelectedItem != null)
                {
                    c = (Item)Corder.SelectedItem;
                    CId = c.Descx;
                    OrdId = c.Serial;
                }
                Order I = new Order(Type, App.TransName);
                // Project data is written only when a phase is chosen. It reads Cproj, which
                // Cproj_SelectedIndexChanged has already set when Citem has items.
                if (Citem.SelectedItem != null)
                {
                    c = (Item)Cproj.SelectedItem;
                    Item t = (Item)Citem.SelectedItem;
                    I.ProjId = c.Serial;
                    I.Proj = c.Ref;
                    I.Phase = t.Serial;
                }
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    OrdDets d = new OrdDets();
                    // Each row must carry an item serial in its Tag, set by whichever path added
                    // it.
                    d.Item = Grid1.Rows[i].Tag.ToString();
                    d.Descx = Grid1.Rows[i].Cells[1].Value.ToString();
                    d.Price = Grid1.Rows[i].Cells["price"].Value.ToString();
                    d.Qty = Grid1.Rows[i].Cells["qty"].Value.ToString();
                    d.Total = Grid1.Rows[i].Cells["total"].Value.ToString();
                    // Empty batch and expiry cells are written back as "" so that ToString below
                    // cannot fail on null.
                    if (Grid1.Rows[i].Cells["Batch"].Value == null) Grid1.Rows[i].Cells["Batch"].Value = "";
                    d.Batch = Grid1.Rows[i].Cells["Batch"].Value.ToString();
                    if (Grid1.Rows[i].Cells["Expire"].Value == null) Grid1.Rows[i].Cells["Expire"].Value = "";
                    d.Expire = Grid1.Rows[i].Cells["Expire"].Value.ToString();
                    if (App.UseProp == 1)
                    {
                        if (Grid1.Rows[i].Cells["prop"].Tag != null) d.Prop = Grid1.Rows[i].Cells["prop"].Tag.ToString();
                    }
                    if (Grid1.Rows[i].Cells["Deliverd"].Value != null)
                    {
                        if (Grid1.Rows[i].Cells["Deliverd"].Value.ToString() != "")
                        {
                            d.Done = Grid1.Rows[i].Cells["Deliverd"].Value.ToString();
                        }
                    }
                    if (Grid1.Rows[i].Cells["Cancel"].Value != null)
                    {
                        if (Grid1.Rows[i].Cells["Cancel"].Value.ToString() != "")
                        {
                            d.Cqty = Grid1.Rows[i].Cells["Cancel"].Value.ToString();
                        }
                    }
                    if (CId != "0")
                    {
                        d.Ofr = CId;
                        d.OfrId = OrdId;
                        // The offered quantity was stored in the qty cell's Tag by
                        // Corder_SelectedIndexChanged. Any shortfall is recorded as a back-order:
                        // offered 10 and ordered 6 gives BkOfr "4". Ordering the full amount or
                        // more leaves BkOfr unset.
                        d.OfrQty = Grid1.Rows[i].Cells["qty"].Tag.ToString();
                        double bk=double.Parse(d.OfrQty)-double.Parse(d.Qty);
                        if (bk > 0) d.BkOfr = bk.ToString();
                    }
                    I.Items.Add(d);
                }
                I.Date = Edate.Value.ToString(App.DateFormat);
                I.Ref = Reference.Text;
                I.Id = Id;
                I.Payee = Pcode.Tag.ToString();
                I.Total = Stotal.Text;
                if (Disc.Text != "") I.Discv = Disc.Text;
                if (Stax.Text != "") I.Staxv = Stax.Text;
                I.Amount = Amount.Text;
                if (Csales.SelectedIndex != -1)
                    I.Sales = DataBase.GetComboSelection(Csales);
                if (Deposit.Text != "") I.Deposit = Deposit.Text;
                if (Status.SelectedIndex != -1)
                    I.Status = DataBase.GetComboSelection(Status);
                if (Cat.SelectedIndex != -1)
                    I.Cat = DataBase.GetComboSelection(Cat);
                // The order is saved to the transaction database, and Reference then shows the
                // reference the Order object holds after saving.
                I.Save("", CashId);
                Reference.Text = I.Ref;
                // After the save, open request lines of the chosen supplier are stamped with the
                // new order reference, and the request list is reloaded without them.
                if (Creq.SelectedItem != null)
                {
                    c = (Item)Creq.SelectedItem;
                    DataAccess.Exec("update offersuppd set ordref="+I.Ref+" where ordref=0 and supp="+c.Serial,App.TransName);
                    loadReq();
                }
            }
            Cursor=Cursors.Default;
        }

        /// <summary>
        /// The search dialog writes the chosen reference into a temporary TextBox. Its kind is 20
        /// plus the order type, and an empty result loads nothing.
        /// </summary>
        private void OrdSearch_Click(object sender, System.EventArgs e)
        {
            TextBox T = new TextBox();
            Search S = new Search(20 + Type, Id, T);
            S.ShowDialog();
            if (T.Text != "") GetRec(T.Text);
        }

        /// <summary>
        /// Loads a stored order into the form. Clear runs first, so an unknown reference leaves an
        /// empty form.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            Order ord = new Order(Type, App.TransName);
            ord.GetTrans(rf, Id);
            if (ord.Ref != "" & ord.Ref != null)
            {
                Reference.Text = ord.Ref;
                Edate.Value = DateTime.Parse(ord.Date);
                Item P = Item.GetBySerial(ord.Payee);
                // Setting the code fires Pcode_TextChanged, which reloads the party's name,
                // balance, limit and offer list.
                Pcode.Text = P.Ref;
                // The project must match on both serial and ref. Selecting it fires
                // Cproj_SelectedIndexChanged, which fills the phases that the next line selects
                // from.
                for (int x = 0; x < Cproj.Items.Count; x++)
                {

                    Item No = (Item)Cproj.Items[x];
                    if (No.Serial == ord.ProjId & No.Ref == ord.Proj)
                    {
                        Cproj.SelectedIndex = x;
                        break;
                    }
                }
                // Selecting a phase fires Citem_SelectedIndexChanged, which appends the phase's
                // remaining planned items. Grid1 is cleared after that so only the stored lines
                // remain.
                DataBase.SetComboSelection(Citem, ord.Phase);
                if (ord.Sales != "0") DataBase.SetComboSelection(Csales, ord.Sales);                
                Grid1.Rows.Clear();
                for (int i = 0; i < ord.Items.Count; i++)
                {
                    int r = Grid1.Rows.Add();
                    Grid1.Rows[r].Tag = ord.Items[i].Item;
                    // The item code is not stored with the line; it is read from enterprise using
                    // the item serial.
                    Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + ord.Items[i].Item, App.DataName);
                    Grid1.Rows[r].Cells[1].Value = ord.Items[i].Descx;
                    Grid1.Rows[r].Cells["price"].Value = ord.Items[i].Price;
                    Grid1.Rows[r].Cells["qty"].Value = ord.Items[i].Qty;
                    Grid1.Rows[r].Cells["total"].Value = ord.Items[i].Total;
                    Grid1.Rows[r].Cells["Deliverd"].Value = ord.Items[i].Done;
                    Grid1.Rows[r].Cells["Batch"].Value = ord.Items[i].Batch;
                    Grid1.Rows[r].Cells["Expire"].Value = App.AdjustDate(ord.Items[i].Expire);
                    Grid1.Rows[r].Cells["Cancel"].Value = ord.Items[i].Cqty;
                    if (App.UseProp == 1)
                    {
                        Grid1.Rows[r].Cells["prop"].Value = DataAccess.ExecVal("select descx from pdatad where ref=" + ord.Items[i].Prop, App.DataName);
                        Grid1.Rows[r].Cells["prop"].Tag = ord.Items[i].Prop;
                    }
                    // Lines with no delivered or cancelled value throw when pending is computed,
                    // and are shown without it.
                    try
                    {
                        Grid1.Rows[r].Cells["bal"].Value = Item.GetBal(Grid1.Rows[r].Tag.ToString());
                        Grid1.Rows[r].Cells["pend"].Value = (double.Parse(Grid1.Rows[r].Cells["qty"].Value.ToString()) - double.Parse(Grid1.Rows[r].Cells["Deliverd"].Value.ToString()) - double.Parse(Grid1.Rows[r].Cells["Cancel"].Value.ToString())).ToString();
                    }
                    catch (Exception ex) { }
                }
                Stotal.Text = ord.Total;
                // Assigning Disc and Stax fires their TextChanged handlers. Calc therefore
                // recomputes Stotal from the grid lines. Amount and Deposit are written
                // afterwards, so they show the stored values.
                Disc.Text = ord.Discv;
                Stax.Text = ord.Staxv;
                Amount.Text = ord.Amount;
                Deposit.Text = ord.Deposit;
                DataBase.SetComboSelection(Status, ord.Status);
                DataBase.SetComboSelection(Cat, ord.Cat);
                CalcWeight();
            }
        }

        /// <summary>
        /// Returns false, with a message, when any line of the loaded order has a delivered
        /// quantity. The sum is taken over the detail rows matching the reference and series id.
        /// </summary>
        private bool CheckDone()
        {
            string table = "porderd";
            if (Type > 2) table = "sorderd";
            bool Flag = true;
            string wv, x;
            wv = DataAccess.ExecVal("select sum(done) from " + table + " where ref=" + Reference.Text +
                     " and id=" + Id, App.TransName);
            if (wv != "0" & wv != "")
            {
                Flag = false;
                x = "Order Have Invoices";
                if (App.Lang == 0) x = "لا يمكن حذف أمر له فواتير";
                MessageBox.Show(x);
            }
            return Flag;
        }

        /// <summary>
        /// A loaded reference and Wind.Assert() are both required, and an order with deliveries is
        /// refused. The button is disabled while the delete runs.
        /// </summary>
        private void Delete_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Reference.Text != "" & Wind.Assert())
            {
                if (CheckDone())
                {
                    Delete.Enabled = false;
                    Business.DeleteOrder(Reference.Text, Id, Type, 0);
                    Clear();
                    Delete.Enabled = true;
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Puts the first chosen party's code into Pcode, which triggers the party lookup; an empty
        /// choice list changes nothing.
        /// </summary>
        private void Search_Click(object sender, System.EventArgs e)
        {
            SearchObj S = new SearchObj(SType);
            S.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
        }

        /// <summary>
        /// Same hand-off as Search_Click, but through the dialog that creates a new party of the
        /// form's kind.
        /// </summary>
        private void New_Click(object sender, System.EventArgs e)
        {
            Cursor=Cursors.WaitCursor;
            newobj S = new newobj(SType);
            S.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
            Cursor=Cursors.Default;
        }

        /// <summary>
        /// Resolves the typed code to a party on every text change. Pcode.Tag, the description and
        /// the balance are cleared before each lookup.
        /// </summary>
        private void Pcode_TextChanged(object sender, System.EventArgs e)
        {
            Item S = Item.GetByRef(Pcode.Text, 0);
            Pcode.Tag = null;
            Pdescription.Text = "";
            Cbal.Text = "";
            // A party with Flag "1" is reported as stopped and left unselected: Pcode.Tag stays
            // null and no balance or offers load.
            if (S.Flag == "1")
            {
                string x = "هذا الحساب متوقف";
                if (App.Lang == 1) x = "This Account is Stopped";
                MessageBox.Show(x);
            }
            else
            {
                Cbal.Text = Item.GetBalA(S.Serial);
                // A non-zero limit is stored for CheckData. A balance already at or above it
                // triggers a warning here, but only CheckData blocks the save.
                if (S.Limit != "" & S.Limit != "0")
                {
                    Amount.Tag = S.Limit;
                    if (double.Parse(Cbal.Text) >= double.Parse(S.Limit))
                    {
                        string t = "تخطي حد الإئتمان";
                        if (App.Lang == 1) t = "Credit Limit Exceeded";
                        MessageBox.Show(t);
                    }
                }
                Pcode.Tag = S.Serial;
                Pdescription.Text = S.Descx;
                // Offers load only when the lookup found a name. Business.GetOffers rows are read
                // from index 0, unlike the ExecQuary results elsewhere in this form.
                if (Pdescription.Text != "")
                {
                    List<List<string>> acc = Business.GetOffers(S.Serial, Type);
                    for (int r = 0; r < acc.Count; r++)
                    {
                        Item C = new Item(acc[r][1], acc[r][1], acc[r][0]);
                        Corder.Items.Add(C);
                    }
                }
            }
        }

        private void button5_Click(object sender, System.EventArgs e)
        {
            numbers b = new numbers(Pcode);
            b.ShowDialog();
        }
        private void Items_Click(object sender, System.EventArgs e)
        {
            Grid1.BringToFront();
        }
        private void button1_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Chooses the right-to-left or left-to-right layout file and opens a print preview fed by
        /// Prep. In demo mode it only shows the license text.
        /// </summary>
        private void Print_Click(object sender, System.EventArgs e)
        {
            string rp = "aorder.xml";
            if (App.RtlFlag == 0) rp = "eorder.xml";
            if (App.Demo == 1)
            {
                MessageBox.Show(App.LicenseTxt);
            }
            else
            {
                prnt p = new prnt(rp, new adddata(Prep));
                p.MdiParent = this.MdiParent;
                p.Show();
                // Terms print too when Grid2 holds any row besides its placeholder. Grid2 is
                // filled only by opening the terms panel, so terms print only if they were shown
                // first.
                if (Grid2.Rows.Count > 1) preintTerms();
            }
        }

        /// <summary>
        /// Fills the order report: header fields, one five-value list per real grid row (code,
        /// name, price, qty, total), and the same totals in both summary and footer. The payment
        /// label switches to the second text when any term row exists.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            string d = "نقدي";
            if (Grid2.Rows.Count > 1) d = "’آجل";
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Payee", Pdescription.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Payment", d);
            string f = "إلي";
            if (App.Lang == 1) f = "To";
            string cc = "  " + f + " : " + Pcode.Text + "\r\n  " + Pdescription.Text;
            pr.SetVal("RepHeader", "Bill", cc);
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                List<string> IT = new List<string>();
                IT.Add(Grid1.Rows[i].Cells[0].Value.ToString());
                IT.Add(Grid1.Rows[i].Cells[1].Value.ToString());
                IT.Add(Grid1.Rows[i].Cells["price"].Value.ToString());
                IT.Add(Grid1.Rows[i].Cells["qty"].Value.ToString());
                IT.Add(Grid1.Rows[i].Cells["total"].Value.ToString());
                pr.Dvalues.Add(IT);
            }
            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Disc", Disc.Text);
            pr.SetVal("Sumery", "Tax", Stax.Text);
            pr.SetVal("Sumery", "Amount", Amount.Text);
            pr.SetVal("Footer", "Total", Stotal.Text);
            pr.SetVal("Footer", "Disc", Disc.Text);
            pr.SetVal("Footer", "Tax", Stax.Text);
            pr.SetVal("Footer", "Amount", Amount.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Prints the terms report straight away with Print(1), rather than opening a window as the
        /// order report does.
        /// </summary>
        private void preintTerms()
        {
            prnt p = new prnt("terms.xml", new adddata(PrepTerms));
            p.MdiParent = this.MdiParent;
            p.Print(1);
        }

        /// <summary>
        /// Same header and totals as Prep. Each term row gives date, value, currency name and rate;
        /// the duration column is not printed, and empty cells become "".
        /// </summary>
        private void PrepTerms(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Payee", Pdescription.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            string f = "إلي";
            if (App.Lang == 1) f = "To";
            string cc = "  " + f + " : " + Pcode.Text + "\r\n  " + Pdescription.Text;
            pr.SetVal("RepHeader", "Bill", cc);
            for (int i = 0; i < Grid2.Rows.Count - 1; i++)
            {
                List<string> IT = new List<string>();
                if (Grid2.Rows[i].Cells[0].Value != null) IT.Add(Grid2.Rows[i].Cells[0].Value.ToString()); else IT.Add("");
                if (Grid2.Rows[i].Cells[1].Value != null) IT.Add(Grid2.Rows[i].Cells[1].Value.ToString()); else IT.Add("");
                if (Grid2.Rows[i].Cells[3].Value != null) IT.Add(Grid2.Rows[i].Cells[3].Value.ToString()); else IT.Add("");
                if (Grid2.Rows[i].Cells[4].Value != null) IT.Add(Grid2.Rows[i].Cells[4].Value.ToString()); else IT.Add("");
                pr.Dvalues.Add(IT);
            }
            pr.SetVal("Sumery", "Total", Stotal.Text);
            pr.SetVal("Sumery", "Disc", Disc.Text);
            pr.SetVal("Sumery", "Tax", Stax.Text);
            pr.SetVal("Sumery", "Amount", Amount.Text);
            pr.SetVal("Footer", "Total", Stotal.Text);
            pr.SetVal("Footer", "Disc", Disc.Text);
            pr.SetVal("Footer", "Tax", Stax.Text);
            pr.SetVal("Footer", "Amount", Amount.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            numbers b = new numbers(Disc);
            b.ShowDialog();
        }

        /// <summary>
        /// Every change to the discount text recalculates at once. Calc skips text that will not
        /// parse, so a partly typed number does not raise an error.
        /// </summary>
        private void Disc_TextChanged(object sender, System.EventArgs e)
        {
            Calc();
        }

        private void button4_Click(object sender, System.EventArgs e)
        {
            numbers b = new numbers(Stax);
            b.ShowDialog();
        }

        private void Stax_TextChanged(object sender, System.EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Cancels the order shown in Reference through Business.CancelOrder, with no confirmation
        /// and without clearing the form.
        /// </summary>
        private void Cancel_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Business.CancelOrder(Reference.Text, Id, Type);
            Cursor = Cursors.Default;
        }

        private void NewOrder_Click(object sender, System.EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Appends the chosen offer's lines to the existing rows. The offered quantity is kept in
        /// the qty cell's Tag so Save_Click can compute back-orders.
        /// </summary>
        private void Corder_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Item o = (Item)Corder.SelectedItem;
            List<Item> D = Business.LoadOffers(o.Descx, o.Serial, Type);
            for (int i = 0; i < D.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = D[i].Serial;
                Grid1.Rows[r].Cells[0].Value = D[i].Ref;
                Grid1.Rows[r].Cells[1].Value = D[i].Descx;
                Grid1.Rows[r].Cells[2].Value = D[i].Price;
                Grid1.Rows[r].Cells[3].Value = D[i].Qty;
                Grid1.Rows[r].Cells[3].Tag = D[i].Qty;
            }
            Calc();
        }

        /// <summary>
        /// Changing project refills the phase list. It also sets the party from the project's payee
        /// serial (Way), which fires the party lookup.
        /// </summary>
        private void Cproj_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Citem.Items.Clear();
            if (Cproj.SelectedItem != null)
            {
                Item o = (Item)Cproj.SelectedItem;
                Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + o.Way, App.DataName);
                // Each phase Item keeps its planned total and quantity, which
                // Citem_SelectedIndexChanged uses to show what remains.
                List<List<string>> acc = DataAccess.ExecQuary("select serx,descx,total,qty from projdatad where ref=" + o.Ref +
                                           " and id=" + o.Serial + " and typed=" + Type.ToString(), App.DataName);
                for (int i = 1; i < acc.Count; i++)
                {
                    Item w = new Item(acc[i][0], o.Serial, acc[i][1]);
                    w.Total = acc[i][2];
                    w.Qty = acc[i][3];
                    Citem.Items.Add(w);
                }
            }
        }

        /// <summary>
        /// Shows the remaining budget of the chosen phase and appends each planned item that still
        /// has quantity left. Example: planned 5000 and 100 units, with 3200 and 60 already
        /// ordered, shows 1800 and 40.
        /// </summary>
        private void Citem_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            pam.Text = "";
            pqy.Text = "";
            if (Cproj.SelectedItem != null & Citem.SelectedItem != null)
            {
                Item P = (Item)Cproj.SelectedItem;
                Item t = (Item)Citem.SelectedItem;
                double x = 0, y = 0;
                if (t.Total != "0") x = double.Parse(t.Total);
                if (t.Qty != "0") y = double.Parse(t.Qty);
                List<List<string>> comu = DataAccess.ExecQuary("select sum(total),sum(qty) from " + Tabled + " where proj=" + P.Ref + " and phase=" + t.Serial, App.TransName);
                if (comu.Count > 1)
                {
                    // When nothing has been ordered the sums do not parse; the catch leaves the
                    // full planned figures in place.
                    try
                    {
                        x -= double.Parse(comu[1][0]);
                        y -= double.Parse(comu[1][1]);
                    }
                    catch (Exception exx) { }
                }
                pam.Text = x.ToString(App.Format);
                pqy.Text = y.ToString(App.Format);
                comu = DataAccess.ExecQuary("select item,price,qty from projitems where ref=" + P.Ref + " and serx=" + t.Serial, App.DataName);
                for (int i = 1; i < comu.Count; i++)
                {
                    // Each planned item's quantity is reduced by what this order table already
                    // holds for the same project and phase. Only a positive remainder adds a row
                    // at the planned price: plan 50 with 35 done adds a line of 15.
                    double plan = double.Parse(comu[i][2]);
                    string done = DataAccess.ExecVal("select sum(qty) from " + Tabled + " where item=" + comu[i][0] + " and  proj=" + P.Ref + " and phase=" + t.Serial, App.TransName);
                    if (done != "" & done != "0") plan -= double.Parse(done);
                    if (plan > 0)
                    {
                        List<List<string>> inf = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + comu[i][0], App.DataName);
                        if (inf.Count > 1)
                        {
                            int r = Grid1.Rows.Add();
                            Grid1.Rows[r].Tag = comu[i][0];
                            Grid1.Rows[r].Cells[0].Value = inf[1][0];
                            Grid1.Rows[r].Cells[1].Value = inf[1][1];
                            Grid1.Rows[r].Cells[2].Value = comu[i][1];
                            Grid1.Rows[r].Cells[3].Value = plan;
                        }
                    }
                }
                Calc();
            }
        }

        private void Excelb_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            ShowExcel();
            Cursor = Cursors.Default;

        }


        /// <summary>
        /// Copies the order into a new Excel workbook and leaves Excel open. The thread culture is
        /// switched to en-US while cells are written and restored at the end.
        /// </summary>
        private void ShowExcel()
        {
            System.Globalization.CultureInfo oldCI = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Globalization.CultureInfo newCI = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = newCI;
            Microsoft.Office.Interop.Excel.ApplicationClass oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
            Microsoft.Office.Interop.Excel._Workbook oWB = null;
            object missing = null;
            object pass = "badpassword";
            object readOnly = true;
            object isVisible = false;
            object row = 0;
            object col = 0;
            object result = null;
            oWB = oXL.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
            Microsoft.Office.Interop.Excel._Worksheet oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oWB.Sheets[1];
            if (App.Lang == 0) oSheet.DisplayRightToLeft = true;
            object[] co = new object[Grid1.Columns.Count];
            oSheet.Cells[1, 1] = Dictionary.GetProgLabel("code");
            oSheet.Cells[1, 2] = Pcode.Text;
            oSheet.Cells[1, 5] = Dictionary.GetProgLabel("name");
            oSheet.Cells[1, 6] = Pdescription.Text;
            oSheet.Cells[2, 1] = Dictionary.GetProgLabel("date");
            oSheet.Cells[2, 2] = Edate.Text;
            int rr = 6;
            for (int i = 0; i < Grid1.Columns.Count; i++)
            {
                co[i] = Grid1.Columns[i].Width;
            }
            try
            {

                // Column headers go in row 6 and grid rows start at row 8, so row 7 stays blank.
                // The placeholder row is included, but its empty cells are skipped.
                for (int i = 0; i < Grid1.Columns.Count; i++)
                {
                    oSheet.Cells[rr, i + 1] = Grid1.Columns[i].HeaderText;
                }

                int x = 0;
                for (x = 0; x < Grid1.Rows.Count; x++)
                {
                    for (int i = 0; i < Grid1.Columns.Count; i++)
                    {
                        if (Grid1.Rows[x].Cells[i].Value != null) oSheet.Cells[rr + x + 2, i + 1] = Grid1.Rows[x].Cells[i].Value.ToString();
                    }
                }
                // The summary starts three rows after the last grid row. For 4 grid rows, data
                // fills rows 8 to 11, total goes in 13, discount in 14, and net in 16, leaving 15
                // empty.
                x = rr + x + 3;
                oSheet.Cells[x, 1] = Dictionary.GetProgLabel("total");
                oSheet.Cells[x, 2] = Stotal.Text;
                x++;
                oSheet.Cells[x, 1] = Dictionary.GetProgLabel("disc");
                oSheet.Cells[x, 2] = Disc.Text;
                x++;
                x++;
                oSheet.Cells[x, 1] = Dictionary.GetProgLabel("net");
                oSheet.Cells[x, 2] = Amount.Text;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
            oXL.Visible = true;
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCI;
        }

        /// <summary>
        /// Puts the total quantity of all real rows into Nox: quantities 2 and 3.5 give 5.5. A row
        /// whose quantity or weight lookup fails is skipped by the catch.
        /// </summary>
        private void CalcWeight()
        {
            double q = 0;
            double w = 0;
            int x = 0;
            while (x < Grid1.Rows.Count - 1)
            {
                try
                {
                    double fq = double.Parse(Grid1.Rows[x].Cells["qty"].Value.ToString());
                    q += fq;
                    string ww = DataAccess.ExecVal("select weight from item where serial=" + Grid1.Rows[x].Tag.ToString(), App.DataName);
                    if (ww != "")
                        w += fq * double.Parse(ww);
                }
                catch (Exception Ex) { }
                x++;
            }
            Nox.Text = q.ToString(App.Format);
        }

        /// <summary>
        /// Opens the archive dialog for the loaded order. For type 1, a customer email found in
        /// custb pre-fills the recipient and message and shows the email controls.
        /// </summary>
        private void Arcb_Click(object sender, System.EventArgs e)
        {
            if (Reference.Text != "")
            {
                App.CurId = CurId;
                Archive A = new Archive(Reference.Text, Id, Head.Text, CurId);
                if (Type == 1)
                {
                    string info = DataAccess.ExecVal("select email from custb where serial=" + Pcode.Tag.ToString(), App.DataName);
                    if (info != "")
                    {
                        A.label2.Text = info;
                        A.label3.Text = "Dear " + Pdescription.Text + "\nWe have the pleasure to inform you about our new purchase order";
                        A.label2.Visible = true;
                        A.label3.Visible = true;
                        A.Email.Visible = true;
                    }
                }
                A.ShowDialog();
            }
        }

        /// <summary>
        /// Clears only the reference, party and date. The lines and totals stay on the form.
        /// </summary>
        private void Clrs_Click(object sender, System.EventArgs e)
        {
            Reference.Text = "";
            Pcode.Tag = null;
            Pcode.Text = "";
            Pdescription.Text = "";
            Edate.Value = DateTime.Now;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panel3.Visible = false;
        }

        /// <summary>
        /// Opens the terms panel for the loaded order and reloads its rows from pterms. The
        /// duration code sets both the duration cell and a row colour: 1 plain, 3 AliceBlue, 6
        /// LightSlateGray, 12 LightYellow. Any other code leaves the duration cell empty.
        /// </summary>
        private void Terms_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                panel3.BringToFront();
                panel3.Visible = true;
                Grid2.Rows.Clear();
                List<List<string>> Data = DataAccess.ExecQuary("select edate,amount,ptype,curr,rate from pterms where ref=" + Reference.Text, App.DataName);
                for (int z = 1; z < Data.Count; z++)
                {
                    int k = Grid2.Rows.Add();
                    Grid2.Rows[k].Cells[0].Value = App.AdjustDate(Data[z][0]);
                    Grid2.Rows[k].Cells[1].Value = Data[z][1];
                    Grid2.Rows[k].Cells[3].Tag = Data[z][3];
                    Grid2.Rows[k].Cells[3].Value = DataAccess.ExecVal("select descx from curr where code=" + Data[z][3], App.DataName);
                    Grid2.Rows[k].Cells[4].Value = Data[z][4];
                    if (Data[z][2] != "")
                    {
                        switch (int.Parse(Data[z][2]))
                        {
                            case 1:
                                Grid2.Rows[k].Cells[2].Value = Data[z][2];
                                break;
                            case 3:
                                Grid2.Rows[k].DefaultCellStyle.BackColor = System.Drawing.Color.AliceBlue;
                                Grid2.Rows[k].Cells[2].Value = Data[z][2];
                                break;
                            case 6:
                                Grid2.Rows[k].DefaultCellStyle.BackColor = System.Drawing.Color.LightSlateGray;
                                Grid2.Rows[k].Cells[2].Value = Data[z][2];
                                break;
                            case 12:
                                Grid2.Rows[k].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                                Grid2.Rows[k].Cells[2].Value = Data[z][2];
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces all terms of the loaded order: it deletes existing rows for this id, reference
        /// and year, then inserts one row per real Grid2 row in a single Exec call.
        /// </summary>
        private void saveterms_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            List<string> Qs = new List<string>();

            DataAccess.Exec("delete from pterms where id=" + Id + " and ref=" + Reference.Text + " and yeard=" + App.TransName, App.DataName);
            for (int i = 0; i < Grid2.Rows.Count - 1; i++)
            {
                DateTime dt = DateTime.Parse(Grid2.Rows[i].Cells[0].Value.ToString());
                string rate = "0";
                string curr = "1";
                // A term with no duration is saved as "1". The currency code comes from the column
                // 3 Tag and the rate from column 4; the defaults apply when gridclick never ran
                // for the row.
                if (Grid2.Rows[i].Cells[2].Value == null) Grid2.Rows[i].Cells[2].Value = "1";
                if (Grid2.Rows[i].Cells[3].Tag != null) rate = Grid2.Rows[i].Cells[3].Tag.ToString();
                if (Grid2.Rows[i].Cells[4].Value != null) curr = Grid2.Rows[i].Cells[4].Value.ToString();
                // Apostrophes in the party name are doubled so that the quoted SQL literal stays
                // intact.
                string pdesc = Pdescription.Text.Replace("'", "''");
                // The amount is parsed with the current culture and written with the invariant
                // culture, so the SQL always uses '.' as decimal separator: "1500.5" is written as
                // 1500.5.
                string amount = double.Parse(Convert.ToString(Grid2.Rows[i].Cells[1].Value)).ToString(System.Globalization.CultureInfo.InvariantCulture);
                string ptype = int.Parse(Grid2.Rows[i].Cells[2].Value.ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture);
                Qs.Add("insert into pterms(id,ref,descx,payee,pdesc,amount,edate,ptype,curr,rate,yeard,flag) values(" + Id + "," + Reference.Text +
                     ",'" + pdesc + "'," + Pcode.Tag.ToString() + ",'" + pdesc + "'," + amount + ",'"
                    + dt.ToString(App.DateFormat) + "'," + ptype + "," + rate + "," + curr + "," + App.TransName + ",0)");
            }
            DataAccess.Exec(Qs, App.DataName);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Wired to Cprice. Choosing a price list reprices every real row from the prices table;
        /// rows with no price in that list keep their current price.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ChkFlag == 0 & Cprice.SelectedIndex != -1)
            {
                string rt = DataBase.GetComboSelection(Cprice);

                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    string ax = DataAccess.ExecVal("select price from prices where serial=" + Grid1.Rows[i].Tag.ToString() + " and serx=" + rt, App.DataName);
                    if (ax != "") Grid1.Rows[i].Cells["price"].Value = ax;
                }
                Calc();
            }
        }

        private void Cprice_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the editor for type 3 entries and then reloads both combos, so new classes appear
        /// without reopening the form.
        /// </summary>
        private void ct_Click(object sender, EventArgs e)
        {
            dataenter my = new dataenter("3", "types", App.DataName);
            my.setCap(Dictionary.GetProgLabel("classes"));
            my.ShowDialog();
            fillAll();
        }

        /// <summary>
        /// Fills both combos from one query: rows of type 3 go to Cat and every other row returned,
        /// which can only be type 4, goes to Status.
        /// </summary>
        private void fillAll()
        {
            Cat.Items.Clear();
            Status.Items.Clear();
            List<List<string>> data = DataAccess.ExecQuary("select type,ref,descx from types where type=3 or type=4", App.DataName);
            for (int i = 1; i < data.Count; i++)
            {
                Item c = new Item(data[i][1], data[i][1], data[i][2]);
                if (data[i][0] == "3")
                    Cat.Items.Add(c);
                else
                    Status.Items.Add(c);
            }
        }

        /// <summary>
        /// Same as ct_Click but for type 4 entries, which fill Status.
        /// </summary>
        private void st_Click(object sender, EventArgs e)
        {
            dataenter my = new dataenter("4", "types", App.DataName);
            my.setCap(Dictionary.GetProgLabel("classes"));
            my.ShowDialog();
            fillAll();
        }

        /// <summary>
        /// Replaces the form with the open request lines of the chosen supplier. Clear runs first
        /// and leaves Creq untouched. Setting Pcode fires the party lookup, and items missing from
        /// enterprise get rows with no code or name.
        /// </summary>
        private void Creq_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            if (Creq.SelectedItem != null)
            {
                Item I = (Item)Creq.SelectedItem;
                Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial="+I.Serial,App.DataName);
                List<List<string>> credx = DataAccess.ExecQuary("select item,price,qty from [offersuppd] where done=1 and ordref=0 and supp=" + I.Serial, App.TransName);
                for (int i = 1; i < credx.Count; i++)
                {
                    int r = Grid1.Rows.Add();
                    Grid1.Rows[r].Tag = credx[i][0];
                    List<List<string>> itx = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + credx[i][0],App.DataName);
                    if (itx.Count > 1)
                    {
                        Grid1.Rows[r].Cells[0].Value = itx[1][0];
                        Grid1.Rows[r].Cells[1].Value = itx[1][1];
                    }
                    Grid1.Rows[r].Cells["price"].Value = credx[i][1];
                    Grid1.Rows[r].Cells["qty"].Value = credx[i][2];
                    Grid1.Rows[r].Cells["bal"].Value = Item.GetBal(credx[i][0]);
                }
                Calc();
            }
        }
    }
}
