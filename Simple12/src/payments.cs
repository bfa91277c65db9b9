/*
 * Drives a treasury screen for entering, browsing, saving, deleting and printing cash-in and
 * cash-out vouchers for one selected unit. The constructor builds the grid columns and combo
 * lists, then picks an entry in CInvType. Its change handler sets Table, Tabled and InvType, and
 * GetRefs reloads the unit's voucher numbers into the hidden Cref combo. The navigation buttons
 * move Cref's selection, and Cref's change handler loads that voucher through GetRec, which fills
 * the controls from a Pay object. SaveRec reads the controls back into a Pay, and Settle_Click
 * stores the Grid3 rows as a Monyr settlement. Id (the unit), Table, InvType and Pcode.Tag (the
 * resolved payee serial) are shared by nearly every method, and Clear resets the screen between
 * records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class payments : Form
    {
        #region Define
        /// <summary>
        /// Hidden combo that acts as the navigation cursor: GetRefs fills it with voucher refs in
        /// descending order, and changing its selection loads that voucher.
        /// </summary>
        public ComboBox Cref;
        private DateTimePicker Edate;
        private Label label1;
        private TextBox Reference;
        private Label label17;
        private TextBox Pcode;
        private Label label19;
        /// <summary>
        /// Shows the payee balance that Pcode_TextChanged fetches; for users who are not the
        /// superuser or an admin, the constructor paints its background in its text colour.
        /// </summary>
        private Label Cbal;
        private Label label33;
        private TextBox Amount;
        private Label label2;
        public ComboBox Ctype;
        private Label label24;
        private Label label20;
        public ComboBox csales;
        private Label label32;
        public ComboBox CInvType;
        private Label label21;
        public ComboBox Cpos;
        private Label label11;
        private Label label15;
        public ComboBox Curr;
        private Label label4;
        public ComboBox Ibank;
        public ComboBox Hbank;
        private Label label5;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private TextBox Pdescriptionx;
        private TextBox Pcodex;
        private Label label6;
        public ComboBox Cphase;
        private Label label7;
        public ComboBox Cproj;
        private Panel panel5;
        private Panel panel6;
        private Button Settle;
        private CheckBox checkBox1;
        private TextBox Comment;
        private Label label8;
        private Button Delete;
        private Button Search;
        private Button Print;
        private Button Save;
        private Button New;
        private Panel panel4;
        private Label Pdescription;
        private Panel Cap;
        private Label label9;
        private DateTimePicker Sdate;
        private LinkLabel Cls;
        public Label label3;
        private System.ComponentModel.IContainer components = null;
        private Label label10;
        public ComboBox Ccar;
        public Panel panel10;
        private Button Psearch;
        /// <summary>
        /// Remaining loan value after settlement lines, written by CalcSett as Amount minus the
        /// Grid3 values.
        /// </summary>
        private Label Stand;
        private Label label13;
        private Label Head;
        private DataGridView Grid3;
        private DataGridView Grid2;
        private DataGridView Grid1;
        private Button Last;
        private Button Next;
        private Button Prev;
        private Button First;
        /// <summary>
        /// Number looked up from contracts by payee, stored as the voucher's Nox and as each
        /// cheque's Box; pressing Enter here loads the voucher with that nox.
        /// </summary>
        public TextBox Code;
        private Label label12;
        public TextBox Rate;
        private Button Arcb;
        private Label label14;
        
        #endregion
        
        /// <summary>
        /// After the CInvType handler runs this is 2 for cash-in or 1 for cash-out; it decides the
        /// bank/place mapping of cheques and the search kind.
        /// </summary>
        public int InvType = 0;
        /// <summary>
        /// Serial of the unit selected in Cpos; every load, save, delete and reference query is
        /// scoped by it.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Voucher table name, "cashin" or "cashout", set by the CInvType handler; it stays null
        /// until that handler runs.
        /// </summary>
        public string Table = null;
        public string Tabled = null;
        /// <summary>
        /// Copied from App.CurId in the constructor and passed to the Archive dialog.
        /// </summary>
        public string CurId = "";

        /// <summary>
        /// Standard designer disposal of the component container, followed by the base form
        /// cleanup.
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
        /// Creates and positions every control and wires their event handlers. panel6 (loan
        /// settlement) covers the same area as panel1 and panel2 and starts hidden, Cref is
        /// invisible, and CInvType and Cpos start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cref = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Cbal = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.csales = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Ibank = new System.Windows.Forms.ComboBox();
            this.Hbank = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Pdescriptionx = new System.Windows.Forms.TextBox();
            this.Pcodex = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Cphase = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Cproj = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.Ccar = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Stand = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Settle = new System.Windows.Forms.Button();
            this.Grid3 = new System.Windows.Forms.DataGridView();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Comment = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Rate = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Last = new System.Windows.Forms.Button();
            this.Next = new System.Windows.Forms.Button();
            this.Prev = new System.Windows.Forms.Button();
            this.First = new System.Windows.Forms.Button();
            this.CInvType = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Cpos = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.New = new System.Windows.Forms.Button();
            this.Pdescription = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Arcb = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Psearch = new System.Windows.Forms.Button();
            this.Code = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cref
            // 
            this.Cref.BackColor = System.Drawing.Color.White;
            this.Cref.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cref.FormattingEnabled = true;
            this.Cref.Location = new System.Drawing.Point(207, 12);
            this.Cref.Name = "Cref";
            this.Cref.Size = new System.Drawing.Size(62, 21);
            this.Cref.TabIndex = 336;
            this.Cref.Visible = false;
            this.Cref.SelectedIndexChanged += new System.EventHandler(this.Cref_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(105, 39);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(96, 20);
            this.Edate.TabIndex = 335;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 16);
            this.label1.TabIndex = 334;
            this.label1.Tag = "تاريخ";
            this.label1.Text = "date";
            // 
            // Reference
            // 
            this.Reference.Enabled = false;
            this.Reference.Location = new System.Drawing.Point(105, 13);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(96, 20);
            this.Reference.TabIndex = 333;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(10, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 16);
            this.label17.TabIndex = 332;
            this.label17.Tag = "رقم";
            this.label17.Text = "num";
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(158, 239);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(95, 20);
            this.Pcode.TabIndex = 399;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label19.Location = new System.Drawing.Point(42, 241);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 16);
            this.label19.TabIndex = 337;
            this.label19.Tag = "كود";
            this.label19.Text = "payee";
            // 
            // Cbal
            // 
            this.Cbal.BackColor = System.Drawing.Color.White;
            this.Cbal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Cbal.Location = new System.Drawing.Point(349, 240);
            this.Cbal.Name = "Cbal";
            this.Cbal.Size = new System.Drawing.Size(98, 19);
            this.Cbal.TabIndex = 341;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label33.Location = new System.Drawing.Point(263, 243);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 16);
            this.label33.TabIndex = 340;
            this.label33.Tag = "رصيد";
            this.label33.Text = "balance";
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(105, 66);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(96, 20);
            this.Amount.TabIndex = 0;
            this.Amount.TextChanged += new System.EventHandler(this.Amount_TextChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(10, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 16);
            this.label2.TabIndex = 342;
            this.label2.Tag = "المبلغ";
            this.label2.Text = "value";
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.White;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(106, 95);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(96, 21);
            this.Ctype.TabIndex = 345;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(10, 98);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(86, 16);
            this.label24.TabIndex = 344;
            this.label24.Tag = "النوع";
            this.label24.Text = "type";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label20.Location = new System.Drawing.Point(42, 324);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 16);
            this.label20.TabIndex = 347;
            this.label20.Tag = "المحصل";
            this.label20.Text = "sales";
            // 
            // csales
            // 
            this.csales.BackColor = System.Drawing.Color.WhiteSmoke;
            this.csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.csales.FormattingEnabled = true;
            this.csales.Location = new System.Drawing.Point(156, 321);
            this.csales.Name = "csales";
            this.csales.Size = new System.Drawing.Size(291, 21);
            this.csales.TabIndex = 346;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(221, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 20);
            this.label11.TabIndex = 368;
            this.label11.Tag = "معامل";
            this.label11.Text = "rate";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(221, 68);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 20);
            this.label15.TabIndex = 367;
            this.label15.Tag = "العملة";
            this.label15.Text = "curr";
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.White;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(304, 67);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(96, 21);
            this.Curr.TabIndex = 365;
            this.Curr.SelectedIndexChanged += new System.EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(20, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 16);
            this.label4.TabIndex = 369;
            this.label4.Tag = "بنك الإصدار";
            this.label4.Text = "ibank";
            // 
            // Ibank
            // 
            this.Ibank.BackColor = System.Drawing.Color.White;
            this.Ibank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ibank.FormattingEnabled = true;
            this.Ibank.Location = new System.Drawing.Point(160, 10);
            this.Ibank.Name = "Ibank";
            this.Ibank.Size = new System.Drawing.Size(223, 21);
            this.Ibank.TabIndex = 370;
            // 
            // Hbank
            // 
            this.Hbank.BackColor = System.Drawing.Color.White;
            this.Hbank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Hbank.FormattingEnabled = true;
            this.Hbank.Location = new System.Drawing.Point(160, 37);
            this.Hbank.Name = "Hbank";
            this.Hbank.Size = new System.Drawing.Size(223, 21);
            this.Hbank.TabIndex = 372;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(19, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 16);
            this.label5.TabIndex = 371;
            this.label5.Tag = "بنك الإيداع";
            this.label5.Text = "hbank";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Grid2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Ibank);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Hbank);
            this.panel1.Location = new System.Drawing.Point(552, 88);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(401, 204);
            this.panel1.TabIndex = 373;
            // 
            // Grid2
            // 
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(8, 66);
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.Size = new System.Drawing.Size(385, 130);
            this.Grid2.TabIndex = 452;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.Grid1);
            this.panel2.Location = new System.Drawing.Point(555, 295);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(401, 266);
            this.panel2.TabIndex = 374;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(8, 7);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(385, 236);
            this.Grid1.TabIndex = 453;
            // 
            // Pdescriptionx
            // 
            this.Pdescriptionx.Location = new System.Drawing.Point(157, 372);
            this.Pdescriptionx.Name = "Pdescriptionx";
            this.Pdescriptionx.Size = new System.Drawing.Size(290, 20);
            this.Pdescriptionx.TabIndex = 378;
            // 
            // Pcodex
            // 
            this.Pcodex.Location = new System.Drawing.Point(157, 350);
            this.Pcodex.Name = "Pcodex";
            this.Pcodex.Size = new System.Drawing.Size(95, 20);
            this.Pcodex.TabIndex = 299;
            this.Pcodex.TextChanged += new System.EventHandler(this.Pcodex_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(42, 352);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 16);
            this.label3.TabIndex = 376;
            this.label3.Tag = "كود";
            this.label3.Text = "code";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(14, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 380;
            this.label6.Tag = "المرحلة";
            this.label6.Text = "phase";
            // 
            // Cphase
            // 
            this.Cphase.BackColor = System.Drawing.Color.White;
            this.Cphase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cphase.FormattingEnabled = true;
            this.Cphase.Location = new System.Drawing.Point(123, 43);
            this.Cphase.Name = "Cphase";
            this.Cphase.Size = new System.Drawing.Size(262, 21);
            this.Cphase.TabIndex = 379;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(14, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 382;
            this.label7.Tag = "المشروع";
            this.label7.Text = "project";
            // 
            // Cproj
            // 
            this.Cproj.BackColor = System.Drawing.Color.White;
            this.Cproj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cproj.FormattingEnabled = true;
            this.Cproj.Location = new System.Drawing.Point(123, 14);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new System.Drawing.Size(262, 21);
            this.Cproj.TabIndex = 381;
            this.Cproj.SelectedIndexChanged += new System.EventHandler(this.Cproj_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Controls.Add(this.panel10);
            this.panel5.Controls.Add(this.Cphase);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.Cproj);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Location = new System.Drawing.Point(40, 427);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(410, 68);
            this.panel5.TabIndex = 383;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel10.Controls.Add(this.label10);
            this.panel10.Controls.Add(this.Ccar);
            this.panel10.Location = new System.Drawing.Point(5, 5);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(400, 58);
            this.panel10.TabIndex = 593;
            this.panel10.Visible = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label10.Location = new System.Drawing.Point(6, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 16);
            this.label10.TabIndex = 180;
            this.label10.Tag = "سيارة";
            this.label10.Text = "car";
            // 
            // Ccar
            // 
            this.Ccar.BackColor = System.Drawing.Color.White;
            this.Ccar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccar.FormattingEnabled = true;
            this.Ccar.Location = new System.Drawing.Point(113, 16);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new System.Drawing.Size(262, 21);
            this.Ccar.TabIndex = 181;
            this.Ccar.SelectedIndexChanged += new System.EventHandler(this.Ccar_SelectedIndexChanged);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.Stand);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.Sdate);
            this.panel6.Controls.Add(this.Settle);
            this.panel6.Controls.Add(this.Grid3);
            this.panel6.Location = new System.Drawing.Point(555, 87);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(401, 475);
            this.panel6.TabIndex = 384;
            this.panel6.Visible = false;
            // 
            // Stand
            // 
            this.Stand.BackColor = System.Drawing.Color.White;
            this.Stand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stand.ForeColor = System.Drawing.Color.Black;
            this.Stand.Location = new System.Drawing.Point(157, 406);
            this.Stand.Name = "Stand";
            this.Stand.Size = new System.Drawing.Size(98, 19);
            this.Stand.TabIndex = 441;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Maroon;
            this.label13.Location = new System.Drawing.Point(19, 407);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 16);
            this.label13.TabIndex = 440;
            this.label13.Tag = "القيمة المتبقية";
            this.label13.Text = "stvalue";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Maroon;
            this.label9.Location = new System.Drawing.Point(19, 431);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(133, 16);
            this.label9.TabIndex = 438;
            this.label9.Tag = "تاريخ التسوية";
            this.label9.Text = "setldate";
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(158, 428);
            this.Sdate.Name = "Sdate";
            this.Sdate.RightToLeftLayout = true;
            this.Sdate.Size = new System.Drawing.Size(96, 20);
            this.Sdate.TabIndex = 439;
            // 
            // Settle
            // 
            this.Settle.BackColor = System.Drawing.Color.DimGray;
            this.Settle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Settle.FlatAppearance.BorderColor = System.Drawing.Color.PaleGreen;
            this.Settle.FlatAppearance.BorderSize = 0;
            this.Settle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Settle.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Settle.ForeColor = System.Drawing.Color.Lavender;
            this.Settle.Location = new System.Drawing.Point(270, 405);
            this.Settle.Name = "Settle";
            this.Settle.Size = new System.Drawing.Size(119, 44);
            this.Settle.TabIndex = 361;
            this.Settle.Tag = "تسوية";
            this.Settle.Text = "settlement";
            this.Settle.UseVisualStyleBackColor = false;
            this.Settle.Click += new System.EventHandler(this.Settle_Click);
            // 
            // Grid3
            // 
            this.Grid3.BackgroundColor = System.Drawing.Color.White;
            this.Grid3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid3.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid3.Location = new System.Drawing.Point(7, 5);
            this.Grid3.Name = "Grid3";
            this.Grid3.RowHeadersVisible = false;
            this.Grid3.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid3.Size = new System.Drawing.Size(385, 393);
            this.Grid3.TabIndex = 452;
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(332, 12);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(64, 15);
            this.checkBox1.TabIndex = 385;
            this.checkBox1.Tag = "عهدة";
            this.checkBox1.Text = "loan";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(157, 295);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(290, 20);
            this.Comment.TabIndex = 499;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(42, 297);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 16);
            this.label8.TabIndex = 387;
            this.label8.Tag = "ملاحظات";
            this.label8.Text = "comment";
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(828, 8);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 434;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(742, 8);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 433;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(656, 8);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 432;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(570, 8);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 431;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.Rate);
            this.panel4.Controls.Add(this.Amount);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.Reference);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.Edate);
            this.panel4.Controls.Add(this.Cref);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.Ctype);
            this.panel4.Controls.Add(this.Curr);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.checkBox1);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Location = new System.Drawing.Point(40, 87);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(410, 124);
            this.panel4.TabIndex = 438;
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(304, 95);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(92, 20);
            this.Rate.TabIndex = 386;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DimGray;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.Last);
            this.panel3.Controls.Add(this.Next);
            this.panel3.Controls.Add(this.Prev);
            this.panel3.Controls.Add(this.First);
            this.panel3.Controls.Add(this.CInvType);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.Cpos);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Location = new System.Drawing.Point(40, 499);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(410, 68);
            this.panel3.TabIndex = 375;
            // 
            // Last
            // 
            this.Last.BackColor = System.Drawing.Color.DimGray;
            this.Last.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Last.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Last.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Last.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Last.ForeColor = System.Drawing.Color.White;
            this.Last.Location = new System.Drawing.Point(345, 33);
            this.Last.Margin = new System.Windows.Forms.Padding(0);
            this.Last.Name = "Last";
            this.Last.Size = new System.Drawing.Size(55, 28);
            this.Last.TabIndex = 459;
            this.Last.Tag = "جديد";
            this.Last.Text = ">>";
            this.Last.UseVisualStyleBackColor = false;
            this.Last.Click += new System.EventHandler(this.Last_Click);
            // 
            // Next
            // 
            this.Next.BackColor = System.Drawing.Color.DimGray;
            this.Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Next.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Next.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Next.ForeColor = System.Drawing.Color.White;
            this.Next.Location = new System.Drawing.Point(288, 33);
            this.Next.Margin = new System.Windows.Forms.Padding(0);
            this.Next.Name = "Next";
            this.Next.Size = new System.Drawing.Size(55, 28);
            this.Next.TabIndex = 458;
            this.Next.Tag = "جديد";
            this.Next.Text = ">";
            this.Next.UseVisualStyleBackColor = false;
            this.Next.Click += new System.EventHandler(this.Next_Click);
            // 
            // Prev
            // 
            this.Prev.BackColor = System.Drawing.Color.DimGray;
            this.Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Prev.ForeColor = System.Drawing.Color.White;
            this.Prev.Location = new System.Drawing.Point(230, 33);
            this.Prev.Margin = new System.Windows.Forms.Padding(0);
            this.Prev.Name = "Prev";
            this.Prev.Size = new System.Drawing.Size(55, 28);
            this.Prev.TabIndex = 457;
            this.Prev.Tag = ">";
            this.Prev.Text = "<";
            this.Prev.UseVisualStyleBackColor = false;
            this.Prev.Click += new System.EventHandler(this.Prev_Click);
            // 
            // First
            // 
            this.First.BackColor = System.Drawing.Color.DimGray;
            this.First.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.First.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.First.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.First.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.First.ForeColor = System.Drawing.Color.White;
            this.First.Location = new System.Drawing.Point(172, 33);
            this.First.Margin = new System.Windows.Forms.Padding(0);
            this.First.Name = "First";
            this.First.Size = new System.Drawing.Size(55, 28);
            this.First.TabIndex = 456;
            this.First.Tag = ">>";
            this.First.Text = "<<";
            this.First.UseVisualStyleBackColor = false;
            this.First.Click += new System.EventHandler(this.First_Click);
            // 
            // CInvType
            // 
            this.CInvType.BackColor = System.Drawing.Color.Lavender;
            this.CInvType.Enabled = false;
            this.CInvType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CInvType.FormattingEnabled = true;
            this.CInvType.Location = new System.Drawing.Point(79, 8);
            this.CInvType.Name = "CInvType";
            this.CInvType.Size = new System.Drawing.Size(110, 21);
            this.CInvType.TabIndex = 323;
            this.CInvType.SelectedIndexChanged += new System.EventHandler(this.CInvType_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(10, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 20);
            this.label21.TabIndex = 332;
            this.label21.Tag = "النوع";
            this.label21.Text = "type";
            // 
            // Cpos
            // 
            this.Cpos.BackColor = System.Drawing.Color.Lavender;
            this.Cpos.Enabled = false;
            this.Cpos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpos.FormattingEnabled = true;
            this.Cpos.Location = new System.Drawing.Point(290, 7);
            this.Cpos.Name = "Cpos";
            this.Cpos.Size = new System.Drawing.Size(110, 21);
            this.Cpos.TabIndex = 322;
            this.Cpos.SelectedIndexChanged += new System.EventHandler(this.Cpos_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(221, 8);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 20);
            this.label32.TabIndex = 333;
            this.label32.Tag = "الوحدة";
            this.label32.Text = "unit";
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(484, 8);
            this.New.Margin = new System.Windows.Forms.Padding(0);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 430;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Pdescription
            // 
            this.Pdescription.BackColor = System.Drawing.Color.White;
            this.Pdescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pdescription.Location = new System.Drawing.Point(157, 268);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(226, 22);
            this.Pdescription.TabIndex = 439;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Arcb);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.New);
            this.Cap.Location = new System.Drawing.Point(31, 10);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(921, 60);
            this.Cap.TabIndex = 440;
            // 
            // Arcb
            // 
            this.Arcb.BackColor = System.Drawing.Color.Transparent;
            this.Arcb.BackgroundImage = global::Simple12.Properties.Resources.archive;
            this.Arcb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Arcb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Arcb.FlatAppearance.BorderSize = 0;
            this.Arcb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Arcb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Arcb.ForeColor = System.Drawing.Color.White;
            this.Arcb.Location = new System.Drawing.Point(9, 7);
            this.Arcb.Name = "Arcb";
            this.Arcb.Size = new System.Drawing.Size(71, 46);
            this.Arcb.TabIndex = 676;
            this.Arcb.Tag = "";
            this.Arcb.UseVisualStyleBackColor = false;
            this.Arcb.Click += new System.EventHandler(this.Arcb_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(92, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(220, 51);
            this.Head.TabIndex = 13;
            this.Head.Tag = "font";
            this.Head.Text = "treasury";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(960, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 30);
            this.Cls.TabIndex = 283;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.DimGray;
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(386, 263);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(62, 28);
            this.Psearch.TabIndex = 590;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Code
            // 
            this.Code.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Code.Location = new System.Drawing.Point(157, 396);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(124, 22);
            this.Code.TabIndex = 592;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label12.Location = new System.Drawing.Point(47, 399);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 591;
            this.label12.Tag = "خزينة";
            this.label12.Text = "infono";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label14.Location = new System.Drawing.Point(37, 214);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(410, 16);
            this.label14.TabIndex = 593;
            this.label14.Tag = "";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // payments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.csales);
            this.Controls.Add(this.Pcodex);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.Pdescriptionx);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.Psearch);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.Cbal);
            this.Controls.Add(this.Pcode);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "payments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Payments";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds the form for a unit id and a type code. Codes 2, 3 and 22 open the cash-in view
        /// and any other code opens cash-out; 22 and 11 also fill the unit list from projectd
        /// instead of unit list "54".
        /// </summary>
        public payments(string id, int type)
        {
            InvType = type;
            InitializeComponent();
            // App.Rtl runs right after the controls exist, before the code adds grid columns and
            // combo items.
            App.Rtl(this);
            // Must run before any CInvType or Ctype selection, because ShapGrid is what adds the
            // items those selections index into.
            ShapGrid();

            Pcode.KeyDown += new KeyEventHandler(itemkey);
            Pcodex.KeyDown += new KeyEventHandler(itemkeyx);

            // Setting SelectedIndex fires CInvType_SelectedIndexChanged, which clears the form,
            // sets Table/Tabled and overwrites InvType with 2 or 1. Example: type 3 selects index
            // 0 and ends with InvType 2.
            if (InvType == 2 || InvType == 3 || InvType == 22)
                CInvType.SelectedIndex = 0;
            else
                CInvType.SelectedIndex = 1;

            if (type == 22 || type == 11)
            {
                // Reasserts the value the CInvType handler has already set for these two codes.
                if (type == 22) InvType = 2;
                if (type == 11) InvType = 1;
                // Projects stand in for units here; both the first and the second Item arguments
                // take the ref column, and the loop starts at 1, so the first result row is
                // skipped.
                List<List<string>> Table = DataAccess.ExecQuary("select ref,descx from projectd", App.DataName);
                for (int i = 1; i < Table.Count; i++)
                {
                    Cpos.Items.Add(new Item(Table[i][0], Table[i][0], Table[i][1]));
                }
            }
            else
                App.FillUnit("54", Cpos);

            // An empty id keeps the default "0"; the value is only used below to preselect the
            // unit.
            if (id != "") Id = id;

            DataBase.FillType(Ibank, "6");
            DataBase.FillType(Hbank, "6");
            DataBase.FillType(csales, "13");
            // Project items carry ref, id and descx; Cproj_SelectedIndexChanged later passes the
            // item's Serial and Ref to GetProjPhases.
            List<List<string>> Table2 = DataAccess.ExecQuary("select ref,descx,id from projectd", App.DataName);
            for (int i = 1; i < Table2.Count; i++)
            {
                Item It = new Item(Table2[i][0], Table2[i][2], Table2[i][1]);
                Cproj.Items.Add(It);
            }
            DataBase.FillType(Ccar, "3");
            Grid3.CellDoubleClick += new DataGridViewCellEventHandler(grid3click);
            Ctype.SelectedIndex = 0;
            DataBase.FillCurr(Curr);
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Grid3.CellEndEdit += new DataGridViewCellEventHandler(grid3e);
            // Ordinary users lose the unit selector, but later lines turn it back on for the
            // superuser serial and whenever more than one unit is listed.
            if (App.CurUser.Serial != "99999" & App.Adminf == 0) Cpos.Enabled = false;
            Pcode.KeyPress += new KeyPressEventHandler(pkey);
            Amount.KeyPress += new KeyPressEventHandler(akey);
            Comment.KeyPress += new KeyPressEventHandler(ckey);
            // A successful selection fires Cpos_SelectedIndexChanged, which replaces Id with the
            // item's serial and reloads Cref.
            if (Id != "") DataBase.SetComboSelection(Cpos, Id);
            // Falls back to the first unit when Id matched nothing, which again fires the unit
            // handler.
            if (Cpos.Items.Count > 0 & Cpos.SelectedIndex == -1) Cpos.SelectedIndex = 0;
            if (App.CurUser.Serial == "99999") Cpos.Enabled = true;
            Code.KeyPress += new KeyPressEventHandler(codekey);            
            // The first Clear resets everything that the combo selection handlers populated above.
            Clear();
            if (Cpos.Items.Count > 1) Cpos.Enabled = true;
            
            Grid2.CellEndEdit += new DataGridViewCellEventHandler(grid2e);
            // Gives Cbal the same back and fore colour, so its text can't be read by users without
            // admin rights.
            if (App.CurUser.Serial != "99999" & App.Adminf == 0) Cbal.BackColor = Cbal.ForeColor;
            Clear();
            Amount.Focus();

            CurId = App.CurId;

            // Counts the rows of the current voucher table; when it returns empty or 0, Reference
            // is unlocked so the first number can be typed by hand.
            string end = DataAccess.ExecVal("select count(*) from "+Table,App.TransName);
            if (end == "" || end == "0") Reference.Enabled = true;

            // Second KeyPress handler on Pcode; it runs alongside pkey.
            Pcode.KeyPress += new KeyPressEventHandler(disp);
        }

        /// <summary>
        /// KeyChar 4 is what Ctrl+D produces in a text box, so that key combination re-enables
        /// Delete after GetRec has locked it.
        /// </summary>
        private void disp(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 4)
                Delete.Enabled = true;
        }
        
        /// <summary>
        /// Recomputes Amount as the sum of the Grid2 value column (index 2). The loop stops before
        /// the grid's trailing new row and skips empty or unparsable cells. Example: cheques of 100
        /// and 250.5 give 350.5, formatted with App.Format.
        /// </summary>
        private void grid2e(object sender, DataGridViewCellEventArgs e)
        {
            double v = 0;
            for (int i = 0; i < Grid2.Rows.Count - 1; i++)
            {
                if (Grid2.Rows[i].Cells[2].Value != null)
                {
                    if (Grid2.Rows[i].Cells[2].Value.ToString() != "")
                    {
                        try
                        {
                            v = v + double.Parse(Grid2.Rows[i].Cells[2].Value.ToString());
                        }
                        catch (Exception) { }
                    }
                }
            }

            Amount.Text = v.ToString(App.Format); 
        }
        
        /// <summary>
        /// On Enter, a numeric Code is matched against the nox column of the current table. Clear
        /// runs whether or not a match is found, and GetRec runs only when a ref comes back.
        /// </summary>
        private void codekey(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 13 & Code.Text != "")
            {
                string id = "";
                long nox;
                if (long.TryParse(Code.Text.Trim(), out nox))
                    id = DataAccess.ExecVal("select ref from " + Table + " where nox=" + nox.ToString(), App.TransName);
                Clear();
                if (id != "") GetRec(id);
            }
        }

        /// <summary>
        /// Enter in Amount moves the cursor on to the payee code.
        /// </summary>
        private void akey(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 13) Pcode.Focus();
        }

        private void ckey(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 13) Save.Focus();
        }

        /// <summary>
        /// Enter in Pcode: when a cust.txt file exists in the working directory, focus jumps to
        /// Comment; otherwise the payee statement is loaded into Grid1. Both paths need a resolved
        /// payee in Pcode.Tag.
        /// </summary>
        private void pkey(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 13)
            {
                if (System.IO.File.Exists("cust.txt"))
                {
                    if (Pcode.Tag != null) Comment.Focus();
                }
                else if (Pcode.Tag != null)
                    GetStat();
            }
        }
        
        private void grid3e(object sender, DataGridViewCellEventArgs e)
        {
            // Mono: the edit of the new row is handled once the row is added.
            if (DataBase.AfterNewRow(Grid3, e, grid3e)) return;
            // Editing the ref column resolves the item, keeps its serial in the row Tag (which
            // Settle_Click requires), fills the name and stamps today's date. Any lookup failure
            // leaves the row unchanged.
            if (e.ColumnIndex == 0)
            {
                try
                {
                    Item It = Item.GetByRef(Grid3.CurrentCell.Value.ToString(), 0);
                    Grid3.CurrentRow.Tag = It.Serial;
                    Grid3.CurrentRow.Cells[1].Value = It.Descx;
                    Grid3.CurrentRow.Cells[3].Value = DateTime.Now.ToString(App.DateFormat);                    
                }
                catch (Exception) { }
            }
            else
                CalcSett();
        }

        /// <summary>
        /// Stand = Amount minus the Grid3 value column, excluding the new row. Example: Amount 1000
        /// with lines of 300 and 450 gives 250. An unparsable Amount leaves Stand as it was.
        /// </summary>
        private void CalcSett()
        {
            double s = 0;
            for (int i = 0; i < Grid3.Rows.Count - 1; i++)
            {
                try
                {
                    s=s+double.Parse(Grid3.Rows[i].Cells[2].Value.ToString());
                }
                catch (Exception) { }
            }
            try
            {
                Stand.Text = (double.Parse(Amount.Text) - s).ToString(App.Format);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Double-click on the name column appends one settlement row per choice picked in
        /// SearchObj. Double-click on the project column uses prchoose and needs at least two
        /// choices: the first is taken as the project and the second as the phase, with their
        /// serials stored in the cell Tags for Settle_Click.
        /// </summary>
        private void grid3click(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                SearchObj f = new SearchObj();
                f.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    int t = Grid3.Rows.Add();
                    Grid3.Rows[t].Tag = App.Choices[i].Serial;
                    Grid3.Rows[t].Cells[0].Value = App.Choices[i].Ref;
                    Grid3.Rows[t].Cells[1].Value = App.Choices[i].Descx;
                    Grid3.Rows[t].Cells[3].Value = DateTime.Now.ToString(App.DateFormat);
                }
            }

            if (e.ColumnIndex == 5)
            {
                prchoose f = new prchoose();
                f.ShowDialog();
                if (App.Choices.Count > 1)
                {
                    Grid3.CurrentRow.Cells[5].Tag = App.Choices[0].Serial;
                    Grid3.CurrentRow.Cells[5].Value = App.Choices[0].Descx;
                    Grid3.CurrentRow.Cells[6].Tag = App.Choices[1].Serial;
                    Grid3.CurrentRow.Cells[6].Value = App.Choices[1].Descx;
                }
            }
        }
        
        /// <summary>
        /// Dispatches on the button caption. "&lt;" stops at 1, "&gt;" has no upper bound,
        /// "&lt;&lt;" jumps to 1, and "&gt;&gt;" asks for the highest reference in Table on the
        /// data database before loading it.
        /// </summary>
        private void arrclick(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Button C = (Button)sender;
            switch (C.Text)
            {
                case "<":
                    if (Reference.Text != "")
                    {
                        int crn = int.Parse(Reference.Text);
                        if (crn > 1)
                        {
                            Reference.Text = (crn - 1).ToString();
                            GetRec(Reference.Text); 
                        }
                    }
                    break;
                case ">":
                    if (Reference.Text != "")
                    {
                        int crn = int.Parse(Reference.Text);
                        Reference.Text = (crn + 1).ToString();
                        GetRec(Reference.Text);
                    }
                    break;
                case "<<":
                    Reference.Text = "1";
                    GetRec(Reference.Text);
                    break;
                case ">>":
                    string com="select max(reference) from "+Table;
                    Reference.Text = DataAccess.ExecVal(com, App.DataName);
                    GetRec(Reference.Text);
                    break;
            }
            Cursor = Cursors.Default;        
        }

        /// <summary>
        /// Dispatches on the button Tag string. Save needs an amount and a resolved payee, Delete
        /// removes the shown voucher, and List opens a list window whose third column is filled by
        /// a per-row certificate lookup.
        /// </summary>
        public void cmdclick(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Button C = (Button)sender;
            switch (C.Tag.ToString())
            {
                case "New": Clear();break;
                case "Save":
                    if (Amount.Text != "" & Pcode.Tag != null)
                        SaveRec();
                    else
                    {
                        if(App.Lang==0)
                            MessageBox.Show("يجب إستكمال البيانات");
                        else
                            MessageBox.Show("Incomplete Data");
                    }
                    break;
                case "Delete":
                    if (Reference.Text != "")
                    {
                            Business.DeletePayment(Reference.Text, Id, InvType, 0);
                            Clear();
                    }
                    break;
                case "Search":                    
                    break;
                case "Details":
                    break;
                case "List":
                    listfrm LF = new listfrm(0, 0);
                    LF.Table = Table;
                    LF.DbName= App.DataName;
                    string ss = "select description from certificates where reference=";
                    if (App.Lang == 0)
                    {
                        LF.Fields.Add(new Column("Reference", "رقم", 60));
                        LF.Fields.Add(new Column("Description", "وصف", 120));
                        LF.Fields.Add(new Column("certificate", "الشهادة", 90,ss,App.DataName));
                    }
                    else
                    {
                        LF.Fields.Add(new Column("Reference", "Reference", 60));
                        LF.Fields.Add(new Column("Description", "Description", 120));
                        LF.Fields.Add(new Column("certificate", "Certificate", 90, ss,App.DataName));
                    }
                    LF.ShowDialog();
                    break;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The input dialog writes straight into Reference, and the record typed there is then
        /// loaded.
        /// </summary>
        private void GetRecs()
        {
            input f = new input(Reference);
            f.ShowDialog();
            GetRec(Reference.Text);
        }

        /// <summary>
        /// Insert opens the item search and puts the first choice's ref into Pcodex, so
        /// Pcodex_TextChanged resolves it.
        /// </summary>
        private void itemkeyx(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Insert)
            {
                SearchObj f = new SearchObj();
                f.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Pcodex.Text = App.Choices[0].Ref;
                }
            }
        }

        /// <summary>
        /// Same as itemkeyx but for Pcode, whose TextChanged handler fills the description, balance
        /// and Code.
        /// </summary>
        private void itemkey(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Insert)
            {
                SearchObj f = new SearchObj();
                f.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Pcode.Text = App.Choices[0].Ref;
                }
            }
        }

        /// <summary>
        /// Column order is a contract with the rest of the form. Grid2 holds cheque no (0), due
        /// date (1) and value (2). Grid3 holds ref (0), name (1, read-only), value (2), date (3),
        /// comment (4), project (5) and phase (6). CInvType index 0 is cash-in and 1 is cash-out.
        /// The Ctype index is saved as Ptype, so its item order must not change; index 1 (cheque)
        /// enables Grid2 and triggers SMS.
        /// </summary>
        private void ShapGrid()
        {
            CInvType.Items.Clear();
            int f = Grid1.Columns.Add("",Dictionary.GetProgLabell("num"));
            Grid1.Columns[f].Width = 60;
            f = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[f].Width = 90;
            f = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[f].Width = 60;
            f = Grid1.Columns.Add("", Dictionary.GetProgLabell("paid"));
            Grid1.Columns[f].Width = 60;
            f = Grid2.Columns.Add("", Dictionary.GetProgLabell("chkno"));
            Grid2.Columns[f].Width = 110;
            f = Grid2.Columns.Add("",Dictionary.GetProgLabell("ddate"));
            Grid2.Columns[f].Width = 90;
            f = Grid2.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid2.Columns[f].Width = 70;
            f = Grid3.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid3.Columns[f].Width = 60;
            f = Grid3.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid3.Columns[f].Width = 160;
            Grid3.Columns[f].ReadOnly = true;
            f = Grid3.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid3.Columns[f].Width = 60;
            f = Grid3.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid3.Columns[f].Width = 90;
            f = Grid3.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Grid3.Columns[f].Width = 160;
            f = Grid3.Columns.Add("", Dictionary.GetProgLabell("project"));
            Grid3.Columns[f].Width = 160;
            f = Grid3.Columns.Add("", Dictionary.GetProgLabell("phase"));
            Grid3.Columns[f].Width = 160;
            
            CInvType.Items.Add(Dictionary.GetProgLabel("cashin"));
            CInvType.Items.Add(Dictionary.GetProgLabel("cashout"));

            Ctype.Items.Add(Dictionary.GetProgLabel("cash"));
            Ctype.Items.Add(Dictionary.GetProgLabel("cheque"));
            Ctype.Items.Add(Dictionary.GetProgLabel("settlement"));
            Ctype.Items.Add(Dictionary.GetProgLabel("paper"));
            Ctype.Items.Add(Dictionary.GetProgLabel("tecket"));
            Ctype.Items.Add(Dictionary.GetProgLabel("visa"));
        }
        
        /// <summary>
        /// Ticking loan shows panel6 on top of the cheque and statement panels. Clear unticks it,
        /// which hides the panel again.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
                panel6.Visible = true;
            else
                panel6.Visible = false;
        }

        /// <summary>
        /// Every edit of the payee code clears the statement and its lookup results, then resolves
        /// the code again. Pcode.Tag is set only when a description is found, and saving checks
        /// that Tag. The balance is still fetched when nothing is found, and Code is overwritten
        /// with the contract ref for the payee serial.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            Pdescription.Text = "";
            Pcode.Tag = null;
            Cbal.Text = "";
            if (Pcode.Text != "")
            {
                Item I = Item.GetByRef(Pcode.Text, 0);
                if (I.Descx != "")
                {
                    Pcode.Tag = I.Serial;
                    Pdescription.Text = I.Descx;
                }
                Cbal.Text = Item.GetBal(I.Serial);
                long payee;
                Code.Text = long.TryParse(Convert.ToString(I.Serial), out payee)
                    ? DataAccess.ExecVal("select ref from contracts where payee=" + payee.ToString(), App.DataName)
                    : "";
            }
        }
        
        /// <summary>
        /// Resolves the secondary payee the same way, leaving Pcodex.Tag null when the code is
        /// unknown.
        /// </summary>
        private void Pcodex_TextChanged(object sender, EventArgs e)
        {
            Pdescriptionx.Text = "";
            Pcodex.Tag = null;
            if (Pcodex.Text != "")
            {
                Item I = Item.GetByRef(Pcodex.Text, 0);
                if (I.Descx != "")
                {
                    Pcodex.Tag = I.Serial;
                    Pdescriptionx.Text = I.Descx;
                }
            }
        }
        
        /// <summary>
        /// Resets every input, grid and combo to the state for a new voucher and re-enables Save
        /// and Delete, which GetRec and Save_Click may have disabled. Setting Pcode.Text and
        /// checkBox1 here also fires their change handlers.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Code.Text = "";
            Edate.Value = DateTime.Now;
            Stand.Text = "";            
            Amount.Text = "";
            checkBox1.Checked = false;
            Ctype.SelectedIndex = 0;
            Pcode.Tag = null;
            Pcode.Text = "";
            Pdescription.Text = "";
            Cbal.Text = "";
            Pcodex.Tag = null;
            Pcodex.Text = "";
            Pdescriptionx.Text = "";
            Rate.Text = "1";
            Comment.Text = "";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Cproj.SelectedIndex = -1;
            Cproj.Text = "";
            Cphase.Items.Clear();
            Cphase.Text = "";
            csales.SelectedIndex = -1;
            csales.Text = "";
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();
            Grid3.Rows.Clear();
            Ibank.SelectedIndex = -1;
            Hbank.SelectedIndex = -1;
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Ccar.SelectedIndex = -1;
            Ccar.Text = "";            
            Ctype.SelectedIndex = 0;
            Amount.Focus();
            Save.Enabled = true;
            Delete.Enabled = true;
            if (App.CurUser.Serial == "99999") Cpos.Enabled = true;
        }
        /// <summary>
        /// Copies the screen into a Pay for the current InvType and saves it. The caller must make
        /// sure Pcode.Tag is set, because the payee is read from it without a check.
        /// </summary>
        public void SaveRec()
        {

            Pay Rec = new Pay(InvType, App.TransName);
            Rec.Ref = Reference.Text;
            Rec.Amount = Amount.Text;
            Rec.Date = Edate.Value.ToString(App.DateFormat);
            // A blank comment is replaced by a single space both on screen and in the record.
            if (Comment.Text == "") Comment.Text = " ";
            Rec.Comment = Comment.Text;
            if (Curr.SelectedIndex != -1) 
                Rec.Curr = DataBase.GetComboSelection(Curr);
            if (Rate.Text != "")
                Rec.Rate = Rate.Text;
            if (csales.SelectedIndex != -1)
                Rec.Sales = DataBase.GetComboSelection(csales);
            Rec.Pdescx = Pdescription.Text;
            Rec.Payee = Pcode.Tag.ToString();
            if (Pcodex.Tag != null)
                Rec.Payeex = Pcodex.Tag.ToString();
            // When a car is selected it replaces any secondary payee taken from Pcodex, because
            // both are stored in Payeex.
            if (Ccar.SelectedItem != null)
                Rec.Payeex = DataBase.GetComboSelection(Ccar);
            Rec.Id = Id;
            // The payment type is stored as the Ctype index, for example 1 for cheque.
            Rec.Ptype = Ctype.SelectedIndex.ToString();
            if (Code.Text != "") Rec.Nox = Code.Text;
            if (Cproj.SelectedIndex != -1)
            {
                Rec.Proj = DataBase.GetComboSelection(Cproj);
                
            }
            if (Cphase.SelectedIndex != -1 )
            {
                Rec.Phase = DataBase.GetComboSelection(Cphase);
                
            }
            // Only Grid2 rows with cheque no, due date and value all filled become cheques; the
            // due date is parsed and reformatted with App.DateFormat, so an unparsable date throws
            // here.
            for (int i = 0; i < Grid2.Rows.Count - 1; i++)
            {
                if (Grid2.Rows[i].Cells[0].Value != null &
                    Grid2.Rows[i].Cells[1].Value != null &
                    Grid2.Rows[i].Cells[2].Value != null)
                {
                    ChkDets CK = new ChkDets();
                    CK.Chkno = Grid2.Rows[i].Cells[0].Value.ToString();
                    CK.Ddate = DateTime.Parse(Grid2.Rows[i].Cells[1].Value.ToString()).ToString(App.DateFormat);
                    CK.Amount = Grid2.Rows[i].Cells[2].Value.ToString();
                    if (Code.Text != "")
                        CK.Box = Code.Text;
                    // For cash-out (InvType 1) Ibank is the cheque bank and Hbank the place;
                    // otherwise the two are swapped. GetRec applies the same mapping in reverse.
                    if (InvType == 1)
                    {
                        CK.Bank = DataBase.GetComboSelection(Ibank);
                        CK.Place = DataBase.GetComboSelection(Hbank);
                    }
                    else
                    {
                        CK.Bank = DataBase.GetComboSelection(Hbank);
                        CK.Place = DataBase.GetComboSelection(Ibank);
                    }
                    Rec.Cheques.Add(CK);
                }
            }

            if (checkBox1.Checked) Rec.Loan = "1";
            Rec.Save();
            // Whatever reference Save leaves in Rec.Ref is shown, so later saves and deletes
            // address that voucher.
            Reference.Text = Rec.Ref;
            // Cheque payments send an SMS only when a sms.txt file exists in the working
            // directory.
            if (System.IO.File.Exists("sms.txt") & Ctype.SelectedIndex == 1)
            sendSms();
        }

        /// <summary>
        /// Asks for an optional pick-up date through a Calender dialog bound to an off-screen
        /// TextBox. It then loads the payee's phone numbers and posts one message per Grid2 cheque
        /// row to an HTTP SMS gateway as key/value pairs. The method returns early when the payee
        /// serial is not a number.
        /// </summary>
        public void sendSms()
        {
            TextBox T = new TextBox();
            Calender f = new Calender(T);
            f.ShowDialog();

            long payee;
            if (!long.TryParse(Pcode.Tag.ToString(), out payee)) return;
            List<List<string>> Table = DataAccess.ExecQuary("select phone1 from custb  where serial="+payee.ToString(), App.DataName);
            for (int i = 1; i < Table.Count;i++ )
            {
                if (Table[i][0] != "")
                {
                    for (int t = 0; t < Grid2.Rows.Count-1; t++)
                    {
                        var siptxt = "Harbor View Residents prepared a cheque with the amount " + Convert.ToString(Grid2.Rows[t].Cells[2].Value) + " Due at " + Convert.ToString(Grid2.Rows[t].Cells[1].Value);
                        if(T.Text!="")
                            siptxt = siptxt + "  Pick Up Date => " + T.Text;
                        var url = "https://smsmisr.com/api/webapi/";
                        List<List<string>> keys = new List<List<string>>();
                        List<string> k1 = new List<string>(); k1.Add("username");k1.Add("<SMSMISR_USERNAME>");keys.Add(k1);
                        k1 = new List<string>(); k1.Add("password"); k1.Add("<SMSMISR_PASSWORD>"); keys.Add(k1);
                        k1 = new List<string>(); k1.Add("language"); k1.Add("2"); keys.Add(k1);
                        k1 = new List<string>(); k1.Add("sender"); k1.Add("HarborView"); keys.Add(k1);
                        k1 = new List<string>(); k1.Add("mobile"); k1.Add(Table[i][0]); keys.Add(k1);
                        k1 = new List<string>(); k1.Add("message"); k1.Add(siptxt); keys.Add(k1);
                        // A fixed DelayUntil value is sent with every message.
                        k1 = new List<string>(); k1.Add("DelayUntil"); k1.Add("2017-09-13-13-30"); keys.Add(k1);
                        DataAccess.ExecKeys(url, keys);
                    }
                    MessageBox.Show("Message Sent");
                }
            }
        }
        /// <summary>
        /// Variant that sends through a different gateway as a query string. It strips colons and
        /// leading zeros from the phone first, for example "0:1234" becomes "1234".
        /// </summary>
        public void sendSmsx()
        {
            
            TextBox T = new TextBox();
            Calender f = new Calender(T);
            f.ShowDialog();
            long payee;
            if (!long.TryParse(Pcode.Tag.ToString(), out payee)) return;
            List<List<string>> Table = DataAccess.ExecQuary("select phone1 from custb  where serial=" + payee.ToString(), App.DataName);
            for (int i = 1; i < Table.Count; i++)
            {
                if (Table[i][0] != "")
                {
                    string tel = Table[i][0].Replace(":", "");
                    while (tel.StartsWith("0"))
                    {
                        tel = tel.Substring(1);
                    }
                    for (int t = 0; t < Grid2.Rows.Count - 1; t++)
                    {
                        var siptxt = "Harbor View Residents prepared a cheque with the amount " + Grid2.Rows[t].Cells[2].Value.ToString() + " Due at " + Grid2.Rows[t].Cells[1].Value.ToString();
                        if (T.Text != "")
                            siptxt = siptxt + "  Pick Up Date => " + T.Text;
                        var gets = "userid=<UNIFONIC_USER_ID>&password=<UNIFONIC_PASSWORD>&msg=" + siptxt+"&encoding=utf8&sender=Harbor View&to="+tel ;
                        DataAccess.ExecAll("http://api.unifonic.com/wrapper/sendSMS.php?", gets);
                    }
                    MessageBox.Show("Message Sent");
                }
            }
        }
        
        /// <summary>
        /// Rebuilds Grid3 from the saved settlement for the shown reference and unit. Project and
        /// phase descriptions are looked up by their stored ids and left empty when those ids are
        /// not numbers. Stand is recalculated at the end.
        /// </summary>
        public void GetSettlement()
        {
            Grid3.Rows.Clear();
            Monyr M = new Monyr();
            M.GetTrans(Reference.Text, Id);
            for (int i = 0; i < M.Recs.Count; i++)
            {
                int t=Grid3.Rows.Add();
                Item It = Item.GetBySerial(M.Recs[i].Code);
                Grid3.Rows[t].Tag = M.Recs[i].Code;
                Grid3.Rows[t].Cells[0].Value = It.Ref;
                Grid3.Rows[t].Cells[1].Value = It.Descx;
                Grid3.Rows[t].Cells[2].Value = M.Recs[i].Amount;
                Grid3.Rows[t].Cells[3].Value = M.Recs[i].Date;
                Grid3.Rows[t].Cells[4].Value = M.Recs[i].Comment;
                long proj, phase;
                Grid3.Rows[t].Cells[5].Value = long.TryParse(M.Recs[i].Proj, out proj)
                    ? DataAccess.ExecVal("select descx from projects where ref=" + proj.ToString(), App.DataName)
                    : "";
                Grid3.Rows[t].Cells[6].Value = long.TryParse(M.Recs[i].Phase, out phase)
                    ? DataAccess.ExecVal("select descx from phased where serial=" + phase.ToString(), App.DataName)
                    : "";
            }
            CalcSett();
        }

        /// <summary>
        /// Loads one voucher of the current type and unit into the form, starting from a cleared
        /// screen. Only the superuser serial, the voucher's sales person or an admin may view it;
        /// anyone else gets a message and an empty form.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            
            Pay Rec = new Pay(InvType, App.TransName);
            Rec.GetTrans(rf, Id);

            if (App.CurUser.Serial == "99999" || App.CurUser.Serial == Rec.Sales || App.Adminf == 1)
            {

                // The unit stays locked while a voucher is shown, so the record can't be saved
                // under a different unit.
                Cpos.Enabled = false;
                if (Rec.Ref != null & Rec.Ref != "")
                {
                    // A voucher whose Inv is not "0" is shown read-only; Ctrl+D in Pcode can
                    // re-enable Delete.
                    if (Rec.Inv != "0")
                    {
                        Save.Enabled = false;
                        Delete.Enabled = false;
                    }
                    Reference.Text = Rec.Ref;
                    Edate.Value = DateTime.Parse(Rec.Date);
                    Amount.Text = Rec.Amount;
                    DataBase.SetComboSelection(Curr, Rec.Curr);
                    Rate.Text = Rec.Rate;
                    // Restoring the type index also fires Ctype_SelectedIndexChanged, which
                    // enables Grid2 only for cheques.
                    Ctype.SelectedIndex = int.Parse(Rec.Ptype);
                    Item I = Item.GetBySerial(Rec.Payee);
                    Pcode.Text = I.Ref;
                    Pcode.Tag = I.Serial;
                    Pdescription.Text = I.Descx;
                    Code.Text = Rec.Nox;
                    if (Rec.Payeex != "0" & Rec.Payeex != "")
                    {
                        Item I2 = Item.GetBySerial(Rec.Payeex);
                        Pcodex.Text = I2.Ref;
                        Pcodex.Tag = I2.Serial;
                        Pdescriptionx.Text = I2.Descx;
                    }
                    DataBase.SetComboSelection(csales, Rec.Sales);
                    Comment.Text = Rec.Comment;
                    // Payeex is offered to the car combo as well, because SaveRec stores either
                    // the car or the secondary payee in that field.
                    DataBase.SetComboSelection(Ccar, Rec.Payeex);
                    // Ticking the box shows the settlement panel, and its lines are then loaded
                    // from the stored settlement.
                    if (Rec.Loan == "1")
                    {
                        checkBox1.Checked = true;
                        GetSettlement();
                    }
                    if (Rec.Proj != "" & Rec.Proj != "0")
                    {
                        DataBase.SetComboSelection(Cproj, Rec.Proj);
                        DataBase.SetComboSelection(Cphase, Rec.Phase);
                    }
                    if (Rec.Cheques.Count > 0)
                    {
                        // Bank and place are restored from the first cheque only; all cheques
                        // share the two combos.
                        if (InvType == 1)
                        {
                            DataBase.SetComboSelection(Ibank, Rec.Cheques[0].Bank);
                            DataBase.SetComboSelection(Hbank, Rec.Cheques[0].Place);
                        }
                        else
                        {
                            DataBase.SetComboSelection(Hbank, Rec.Cheques[0].Bank);
                            DataBase.SetComboSelection(Ibank, Rec.Cheques[0].Place);
                        }
                        for (int i = 0; i < Rec.Cheques.Count; i++)
                        {
                            int t = Grid2.Rows.Add();
                            Grid2.Rows[t].Cells[0].Value = Rec.Cheques[i].Chkno;
                            Grid2.Rows[t].Cells[1].Value = App.AdjustDate(Rec.Cheques[i].Ddate);
                            Grid2.Rows[t].Cells[2].Value = Rec.Cheques[i].Amount;
                        }
                    }
                }
            }
            else
            {
                string msg = "لا يمكنك رؤية هذا السجل";
                if (App.Lang != 0)
                    msg = "You Can Not See This Record";
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Fills Grid1 with the payee's statement from the first day of the date that "01/01/" plus
        /// App.TransName parses to, up to Sdate. Only the first statement returned is used, and a
        /// running balance is printed after each line.
        /// </summary>
        private void GetStat()
        {
            Business.ShapStatGrid(Grid1, null, 0);
            DateTime F = DateTime.Parse("01/01/" + App.TransName);
            List<Statement> Stats = Business.GetStatements(F, Sdate.Value,App.TransName, Pcode.Tag.ToString(), "");
            string start = "رصيد إفتتاح";
            if (App.Lang == 1)
                start = "Start Balance";
            if (Stats.Count > 0)
            {
                int i = 0;
                int t = Grid1.Rows.Add();
                // A non-negative balance goes in column 0 and a negative one, as a positive
                // number, in column 1.
                if (Stats[i].Start >= 0)
                    Grid1.Rows[t].Cells[0].Value = Stats[i].Start.ToString(App.Format);
                else
                    Grid1.Rows[t].Cells[1].Value = (-Stats[i].Start).ToString(App.Format);
                Grid1.Rows[t].Cells[6].Value = start;
                for (int j = 0; j < Stats[i].States.Count; j++)
                {
                    // Running balance = previous + debit - credit. Example: start 500, debit 200,
                    // credit 800 gives -100, which is shown as 100 in column 1.
                    Stats[i].Start = Stats[i].Start + Stats[i].States[j].Debit - Stats[i].States[j].Credit;

                    t = Grid1.Rows.Add();
                    Grid1.Rows[t].Tag = Stats[i].States[j].Type;
                    Grid1.Rows[t].Cells[0].Tag = Stats[i].States[j].Id;
                    if (Stats[i].Start >= 0)
                        Grid1.Rows[t].Cells[0].Value = Stats[i].Start.ToString(App.Format);
                    else
                        Grid1.Rows[t].Cells[1].Value = (-Stats[i].Start).ToString(App.Format);

                    if (Stats[i].States[j].Debit > 0)
                        Grid1.Rows[t].Cells[2].Value = Stats[i].States[j].Debit.ToString(App.Format);
                    if (Stats[i].States[j].Credit > 0)
                        Grid1.Rows[t].Cells[3].Value = Stats[i].States[j].Credit.ToString(App.Format);
                    Grid1.Rows[t].Cells[4].Value = Stats[i].States[j].Ref;
                    Grid1.Rows[t].Cells[5].Value = Stats[i].States[j].Date.ToShortDateString();
                    Grid1.Rows[t].Cells[6].Value = Stats[i].States[j].Desc;
                }
            }
        }

        /// <summary>
        /// Switching unit updates Id and reloads the voucher numbers for it.
        /// </summary>
        private void Cpos_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item I = (Item)Cpos.SelectedItem;
            Id = I.Serial.ToString();
            GetRefs();
        }

        /// <summary>
        /// Clears the form and binds it to cash-in (index 0: tables cashin/papin, InvType 2, loan
        /// option hidden) or cash-out (any other index: cashout/papout, InvType 1, loan option
        /// shown). It then reloads refs and shows the type as the heading.
        /// </summary>
        private void CInvType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            switch (CInvType.SelectedIndex)
            {
                case 0: Table = "cashin"; Tabled = "papin"; InvType = 2; this.checkBox1.Visible = false; break;
                default:
                    Table = "cashout"; Tabled = "papout"; InvType = 1;
                    this.checkBox1.Visible = true;
                    break;
            }
            GetRefs();
            Head.Text = CInvType.Text;
        }

        /// <summary>
        /// Refs come back in descending order, so Cref index 0 is the highest number and the last
        /// index the lowest; the navigation buttons depend on this.
        /// </summary>
        private void GetRefs()
        {
            Cref.Items.Clear();
            List<List<string>> Ref = DataAccess.ExecQuary("select ref from "+Table+" where id="+Id+" order by ref desc", App.TransName);
            for (int i = 1; i < Ref.Count; i++)
            {
                Cref.Items.Add(Ref[i][0]);
            }
        }

        /// <summary>
        /// Replaces the phase list with the phases of the selected project, or leaves it empty when
        /// no project is selected.
        /// </summary>
        private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cphase.Items.Clear();
            if (Cproj.SelectedItem != null)
            {
                Item I = (Item)Cproj.SelectedItem;
                List<Item> phs = Proj.GetProjPhases(I.Serial, I.Ref, App.DataName);
                for (int i = 0; i < phs.Count; i++)
                {
                    Cphase.Items.Add(phs[i]);
                }
            }
        }

        /// <summary>
        /// Only the cheque type (index 1) allows cheque lines to be entered.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid2.Enabled = false;
            if (Ctype.SelectedIndex == 1) Grid2.Enabled = true;
        }

        /// <summary>
        /// Any selection change in Cref, whether from the navigation buttons or from code, loads
        /// that voucher.
        /// </summary>
        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec(Cref.Text);
        }

        /// <summary>
        /// Save is disabled at once so a second click can't save twice. Every rejection path turns
        /// it back on, but after a successful save it stays off until Clear runs. Checks run in
        /// order: a unit is selected, amount is not empty or "0", a payee is resolved, and changing
        /// an existing voucher needs the superuser serial or App.Updf == 1.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Save.Enabled = false;
            if (Cpos.SelectedIndex == -1)
            {
                MessageBox.Show("Invalid Unit");
                Save.Enabled = true;
            }
            else
            {
                if (Amount.Text == "" || Amount.Text == "0" || Pcode.Text == "" || Pcode.Tag == null)
                {
                    MessageBox.Show("Invalid Data");
                    Save.Enabled = true;
                }
                else
                {
                    if (Reference.Text != "" & App.CurUser.Serial != "99999" & App.Updf!=1)
                    {
                        string msga = "لا يمكنك تعديل السجل";
                        if (App.Lang != 0)
                            msga = "You Can Not Modify Record";
                        MessageBox.Show(msga);
                        Save.Enabled = true;
                    }
                    else
                    {
                        SaveRec();
                    }
                }
            }
        }

        /// <summary>
        /// Search kind 5 is used for cash-out and 6 otherwise. The dialog writes the chosen ref
        /// into an off-screen TextBox, and a non-empty result is loaded.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            TextBox T = new TextBox();
            int x = 6;
            if (InvType == 1)
                x = 5; 
            Search S = new Search(x, Id, T);
            S.ShowDialog();
            if(T.Text!="") GetRec(T.Text);
            Search.Focus();
        }

        /// <summary>
        /// Runs only for a shown voucher when Wind.Assert() returns true, and needs the superuser
        /// serial or App.Delf == 1. A loan voucher also has its settlement lines removed.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" & Wind.Assert())
            {
                if (App.CurUser.Serial == "99999" || App.Delf == 1)
                {
                    Business.DeletePayment(Reference.Text, Id, InvType,0);
                    if (checkBox1.Checked)
                    {
                        Monyr.Delete(Reference.Text, Id);
                    }
                    Clear();
                }
                else
                {
                    string msg = "ليست لديك صلاحية";
                    if(App.Lang!=0)  msg = "You Have No Rights";
                    MessageBox.Show(msg);
                }
            }
        }

        /// <summary>
        /// Saves the Grid3 lines as a settlement of the shown voucher, using the remaining value in
        /// Stand, the settlement date, and the current currency and rate (rate defaults to 1). Rows
        /// without an item serial in Tag or without a value are skipped, which also drops the
        /// grid's new row. A line date that can't be parsed falls back to now.
        /// </summary>
        private void Settle_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Rate.Text == "") Rate.Text = "1";
            Monyr M = new Monyr(Stand.Text, Reference.Text,Id);
            M.Ref = Reference.Text;
            M.Id = Id;
            M.Date = Sdate.Value.ToString(App.DateFormat);
            M.Curr = DataBase.GetComboSelection(Curr);
            M.Rate = Rate.Text;
            for (int i = 0; i < Grid3.Rows.Count; i++)
            {
                if (Grid3.Rows[i].Tag != null && Grid3.Rows[i].Cells[2].Value != null)
                {
                    Mony My = new Mony();
                    My.Code = Grid3.Rows[i].Tag.ToString();
                    My.Amount = Grid3.Rows[i].Cells[2].Value.ToString();
                    My.Date = DateTime.Now.ToString(App.DateFormat);
                    try
                    {
                        My.Date = DateTime.Parse(Grid3.Rows[i].Cells[3].Value.ToString()).ToString(App.DateFormat);
                    }
                    catch (Exception) { }
                    if (Grid3.Rows[i].Cells[4].Value != null)
                        My.Comment = Grid3.Rows[i].Cells[4].Value.ToString();
                    if (Grid3.Rows[i].Cells[5].Tag != null)
                        My.Proj = Grid3.Rows[i].Cells[5].Tag.ToString();
                    if (Grid3.Rows[i].Cells[6].Tag != null)
                        My.Phase = Grid3.Rows[i].Cells[6].Tag.ToString();
                    M.Recs.Add(My);
                }
            }
            
            M.Save();
            this.Cursor = Cursors.Default;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Every currency change overwrites Rate with the stored rate, or 1 when none is found.
        /// </summary>
        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
            if (Rate.Text == "") Rate.Text = "1";
        }

        /// <summary>
        /// Puts the first chosen item's ref into Pcode, which fires the payee lookup.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            SearchObj f=new SearchObj();
            f.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The template is amony.xml when App.RtlFlag is non-zero and emony.xml when it is 0; the
        /// print window calls Prep to fill it.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string name = "amony.xml";
            if (App.RtlFlag == 0)
                name = "emony.xml";
            prnt f=new prnt(name,new adddata(Prep));
            f.MdiParent = MdiParent;
            f.Show();
        }

        /// <summary>
        /// Fills the report header from the screen and App settings, adds one detail row per Grid2
        /// cheque, then fills the footer.
        /// </summary>
        void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Payee", Pdescription.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Comment", Comment.Text);
            pr.SetVal("RepHeader","Sales",csales.Text);
            pr.SetVal("RepHeader", "Amount",Amount.Text);
            pr.SetVal("RepHeader", "Curr", Curr.Text);
            pr.SetVal("RepHeader", "Type", Ctype.Text);
            // Same App.FakatAll text that label14 shows, followed by the currency name.
            pr.SetVal("RepHeader", "Fakat", App.FakatAll(Amount.Text) + " " + Curr.Text); 

            string per = Dictionary.GetProgLabel("person");
            string peyOrRece = per +" : "+Pcode.Text+"\r\n  " + Pdescription.Text;
            if (Ctype.SelectedIndex == 0)
                peyOrRece = per + " : " + Pcode.Text + "\r\n  " + Pdescription.Text;
            pr.SetVal("RepHeader", "Bill", "  " + peyOrRece);
            // Detail columns are cheque no, Ibank text, value, due date; a row with any empty cell
            // is skipped through the catch.
            for (int i = 0; i < Grid2.Rows.Count - 1; i++)
            {
                try
                {
                    List<string> r = new List<string>();
                    r.Add(Grid2.Rows[i].Cells[0].Value.ToString());
                    r.Add(Ibank.Text);
                    r.Add(Grid2.Rows[i].Cells[2].Value.ToString());
                    r.Add(Grid2.Rows[i].Cells[1].Value.ToString());
                    pr.Dvalues.Add(r);
                }
                catch (Exception) { }
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Because refs are held in descending order, the last index is the lowest number. GetRec
        /// is called directly as well, because the selection event doesn't fire when the index is
        /// already there.
        /// </summary>
        private void First_Click(object sender, EventArgs e)
        {
            Cref.SelectedIndex = Cref.Items.Count - 1;
            GetRec(Cref.Text);
        }

        /// <summary>
        /// Moving to a higher index goes to the next lower reference.
        /// </summary>
        private void Prev_Click(object sender, EventArgs e)
        {
            if (Cref.SelectedIndex < Cref.Items.Count - 1) Cref.SelectedIndex += 1;
        }

        /// <summary>
        /// Moving to a lower index goes to the next higher reference.
        /// </summary>
        private void Next_Click(object sender, EventArgs e)
        {
            if (Cref.SelectedIndex > 0) Cref.SelectedIndex -= 1;
        }

        /// <summary>
        /// Index 0 is the highest reference; GetRec is called again for the case where it is
        /// already selected.
        /// </summary>
        private void Last_Click(object sender, EventArgs e)
        {
            Cref.SelectedIndex = 0;
            GetRec(Cref.Text);
        }

        /// <summary>
        /// Opens StartObj for the unit selected in Cpos.
        /// </summary>
        private void Start_Click(object sender, EventArgs e)
        {
            StartObj f=new StartObj(DataBase.GetComboSelection(Cpos));
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the archive for the shown voucher, keyed by reference, unit, heading text and
        /// CurId; nothing happens when no voucher is shown.
        /// </summary>
        private void Arcb_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                Archive f = new Archive(Reference.Text, Id, Head.Text, CurId);
                f.ShowDialog();
            }
        }

        private void Ccar_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each change of Amount refreshes label14 with App.FakatAll of the new text.
        /// </summary>
        private void Amount_TextChanged(object sender, EventArgs e)
        {
            label14.Text = App.FakatAll(Amount.Text);
        }
    }
}
