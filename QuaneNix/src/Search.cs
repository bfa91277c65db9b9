/*
 * Pops up a borderless lookup window that lists one kind of document for the entity given by Id
 * and hands the chosen reference back to a caller's TextBox. The constructors store the kind code,
 * Id and target box, then Init uses the kind code to pick a table, a heading and a loader. Each
 * loader queries the transaction or data store, turns party serials into names with one extra
 * query per row, and fills Grid1. The user picks either by double-clicking a row or by typing a
 * reference and pressing Enter; both paths write into Tx and close the form. Toggling the date
 * check box switches the sort column and reruns Init to reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Summary description for Search.
    /// </summary>
    public class Search : System.Windows.Forms.Form
    {
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Result list. A double-click returns the first cell of the current row, so every loader
        /// puts the value to be returned in column 0.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid1;
        /// <summary>
        /// Blue panel placed one pixel right of and below Grid1, with the same size. Grid1 is added
        /// to Controls earlier, so it sits in front and the panel shows only as a thin edge on the
        /// right and bottom.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Heading label. Init replaces the designer text "Invoices" for every handled kind code.
        /// </summary>
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Free-entry box. Pressing Enter here returns its text exactly as typed, without checking
        /// it against the listed rows.
        /// </summary>
        private System.Windows.Forms.TextBox Ref;
        /// <summary>
        /// When checked, loaders that sort by OrdBy order by date instead of ref; see
        /// checkBox1_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Table name spliced into the loaders' SQL. Init sets it for most kind codes and leaves it
        /// unchanged for codes whose loader names its own table (62, 75, 86, 101, 1011, 102, 103,
        /// 201).
        /// </summary>
        public string Table;
        /// <summary>
        /// Column expression for the descending sort in most loaders. It is "ref" by default and
        /// "date" while the check box is checked. LoadAll replaces it with "(ref*1)" for the monyt
        /// table.
        /// </summary>
        public string OrdBy = "ref";
        /// <summary>
        /// Entity serial concatenated unquoted into the where clause of every query and into the
        /// enterprise lookup in Init, so it must be a value the SQL accepts exactly as written.
        /// </summary>
        public string Id;
        /// <summary>
        /// Caller's box that receives the chosen reference. It is written only just before the form
        /// closes.
        /// </summary>
        public TextBox Tx;
        /// <summary>
        /// Kind code that selects a case in Init. A code with no case leaves the grid with its
        /// ShapGrid columns and no rows, and the heading unchanged.
        /// </summary>
        public int Type;
        /// <summary>
        /// Stays 0 until the first Init finishes its one-time layout, then becomes 1. Rerunning
        /// Init from the check box therefore neither reapplies App.Rtl nor appends a second set of
        /// ShapGrid columns.
        /// </summary>
        public int Flag = 0;
        public string Where;
        /// <summary>
        /// InitializeComponent must run before Init, because Init reads Ref, Head and Grid1 and
        /// fills the grid at once, so the list is already loaded when the constructor returns.
        /// </summary>
        public Search(int type, string id, TextBox tx)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Id = id;
            Tx = tx;
            Type = type;
            Init();
            Tag = null;
        }
        public Search(int type, string id, TextBox tx, string where)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Id = id;
            Tx = tx;
            Type = type;
            Where = where;
            Init();
            Tag = null;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit Dispose, not during finalization,
            // then lets the base form release its controls.
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Ref = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            //
            // Cls
            //
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(615, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 24);
            this.Cls.TabIndex = 287;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.panel1.Controls.Add(this.Head);
            this.panel1.Location = new System.Drawing.Point(33, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(580, 49);
            this.panel1.TabIndex = 288;
            this.panel1.Tag = "font";
            //
            // Head
            //
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(170, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 41);
            this.Head.TabIndex = 13;
            this.Head.Tag = "font";
            this.Head.Text = "Invoices";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Grid1
            //
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeColumns = false;
            this.Grid1.AllowUserToResizeRows = false;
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
            this.Grid1.GridColor = System.Drawing.Color.WhiteSmoke;
            this.Grid1.Location = new System.Drawing.Point(33, 111);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(578, 355);
            this.Grid1.TabIndex = 454;
            //
            // panel4
            //
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel4.Location = new System.Drawing.Point(34, 112);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(578, 355);
            this.panel4.TabIndex = 455;
            //
            // label1
            //
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(31, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 460;
            this.label1.Tag = "المجموعة";
            this.label1.Text = "num";
            //
            // Ref
            //
            this.Ref.Location = new System.Drawing.Point(137, 86);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(138, 20);
            this.Ref.TabIndex = 0;
            //
            // checkBox1
            //
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(491, 86);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(47, 17);
            this.checkBox1.TabIndex = 462;
            this.checkBox1.Text = "date";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            //
            // Search
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(651, 500);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.Ref);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Key handler for Ref. A carriage return with non-empty text copies that text into Tx and
        /// closes the form. With empty text, or for any other key, nothing happens and typing goes
        /// on normally.
        /// </summary>
        private void keyb(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
            {
                if(Ref.Text != "")
                {
                    Tx.Text = Ref.Text;
                    Close();
                }
            }
        }
        /// <summary>
        /// Runs the one-time setup, then switches on Type to choose Table, the heading and a
        /// loader. The check box also reruns it; Type and Table do not change between runs, so the
        /// same loader fills the grid again using the new OrdBy.
        /// </summary>
        private void Init()
        {
            // Enterprise type of Id, fetched on every run. Only cases 1 and 3 read it: the value
            // "59" swaps the heading to the minv label, while the table stays pinv or sinv.
            string type = DataAccess.ExecVal("select type from enterprise where serial="+Id,App.DataName);
            Ref.KeyPress += new KeyPressEventHandler(keyb);
            // ShapGrid appends columns, so it must run only once. Loaders that need a different
            // layout clear and rebuild the columns themselves.
            if(Flag == 0)
            {
                App.Rtl(this);
                ShapGrid();
                Flag = 1;
            }
            // Cases mostly share a loader by table shape: LoadAll reads tables with ref, payee,
            // amount and date, and LoadNotes reads tables with total in place of amount. Some
            // headings are shared: 9 and 99 use gifts, and 91, 92 and 100 use debscrds.
            switch(Type)
            {
                case 1:
                    Table = "pinv";
                    if(type == "59") Head.Text = Dictionary.GetProgLabel("minv");
                    else Head.Text = Dictionary.GetProgLabel(Table);
                    LoadAll();
                    break;
                case 2:
                    Table = "rpinv";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadAll();
                    break;
                case 3:
                    Table = "sinv";
                    if(type=="59") Head.Text = Dictionary.GetProgLabel("minv");
                    else Head.Text = Dictionary.GetProgLabel(Table);
                    LoadAll();
                    break;
                case 4:
                    Table = "rsinv";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadAll();
                    break;
                case 5:
                    Table = "cashout";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadAll();
                    break;
                case 6:
                    Table = "cashin";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadAll();
                    break;
                case 7:
                    // Delivery invoices keep their value in sprice, so they use their own loader.
                    Table = "dinv";
                    Head.Text = Dictionary.GetProgLabel("deliveryinvoice");
                    LoadDinv();
                    break;
                case 8:
                    Table = "monyt";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadAll();
                    break;
                case 9:
                    Table = "ginv";
                    Head.Text = Dictionary.GetProgLabel("gifts");
                    LoadAll();
                    break;
                // 99 lists rginv under the same gifts heading as 9.
                case 99:
                    Table = "rginv";
                    Head.Text = Dictionary.GetProgLabel("gifts");
                    LoadAll();
                    break;
                // Sales orders show the stored pdesc text instead of resolving a payee to a name.
                case 10:
                    Table = "salesord";
                    Head.Text = Dictionary.GetProgLabel("salesord");
                    LoadSales();
                    break;
                case 11:
                    Table = "pnote";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadNotes();
                    break;
                case 12:
                    Table = "rpnote";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadNotes();
                    break;
                case 13:
                    Table = "snote";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadNotes();
                    break;
                case 14:
                    Table = "rsnote";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadNotes();
                    break;
                case 15:
                    Table = "pcarinv";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadNotes();
                    break;
                case 16:
                    Table = "scarinv";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadNotes();
                    break;
                case 21:
                    Table = "porder";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadNotes();
                    break;
                case 23:
                    Table = "sorder";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadNotes();
                    break;
                case 31:
                    Table = "poffer";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadNotes();
                    break;
                case 33:
                    Table = "soffer";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadNotes();
                    break;
                // prod holds the party in cust rather than payee, so LoadpNotes is used.
                case 51:
                    Table = "prod";
                    Head.Text = Dictionary.GetProgLabel("prodnotes");
                    LoadpNotes();
                    break;
                // No Table is set here; LoadAdj reads iteme directly and builds its own three
                // columns.
                case 62:
                    Head.Text = Dictionary.GetProgLabel("itemadjust");
                    LoadAdj();
                    break;
                case 67:
                    Table = "exproc";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadAll();
                    break;
                case 75:
                    Head.Text = Dictionary.GetProgLabel("transfere");
                    LoadTrans();
                    break;
                case 86:
                    Head.Text = Dictionary.GetProgLabel("expire");
                    LoadExp();
                    break;
                case 91:
                    Table = "pdebit";
                    Head.Text = Dictionary.GetProgLabel("debscrds");
                    LoadAll();
                    break;
                case 92:
                    Table = "pcredit";
                    Head.Text = Dictionary.GetProgLabel("debscrds");
                    LoadAll();
                    break;
                case 111:
                    Table = "credits";
                    Head.Text = Dictionary.GetProgLabel("credit");
                    LoadAll();
                    break;
                case 110:
                    Table = "debits";
                    Head.Text = Dictionary.GetProgLabel("debit");
                    LoadAll();
                    break;
                case 100:
                    Table = "offerreq";
                    Head.Text = Dictionary.GetProgLabel("debscrds");
                    LoadReq();
                    break;
                // 991 and 993 read the same offer tables as 31 and 33, but through LoadAllx, which
                // shows amount instead of total.
                case 991:
                    Table = "poffer";
                    Head.Text = Dictionary.GetProgLabel("poffers");
                    LoadAllx();
                    break;
                case 993:
                    Table = "soffer";
                    Head.Text = Dictionary.GetProgLabel("soffers");
                    LoadAllx();
                    break;
                // itemreq is always sorted by edate, so OrdBy and the check box have no effect on
                // this listing.
                case 994:
                    Table = "itemreq";
                    Head.Text = Dictionary.GetProgLabel("request");
                    LoadAllr();
                    break;
                case 93:
                    Table = "workord";
                    Head.Text = Dictionary.GetProgLabel("workord");
                    LoadWork();
                    break;
                // 94 reads monyt through LoadNotes, so unlike 8 it shows total and keeps OrdBy as
                // set, including a date sort.
                case 94:
                    Table = "monyt";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadNotes();
                    break;
                case 95:
                    Table = "tender";
                    Head.Text = Dictionary.GetProgLabel("offers");
                    LoadTenders();
                    break;
                // 101 and 1011 split the daily table by type: 101 lists refs with a nonzero type
                // and 1011 lists refs with type 0.
                case 101:
                    Head.Text = Dictionary.GetProgLabel("daily");
                    LoadDaily();
                    break;
                case 1011:
                    Head.Text = Dictionary.GetProgLabel("daily");
                    LoadDailyr();
                    break;
                case 102:
                    Head.Text = Dictionary.GetProgLabel("mcontract");
                    LoadContract();
                    break;
                case 103:
                    Head.Text = Dictionary.GetProgLabel("gaurantee");
                    LoadGaurantee();
                    break;
                case 201:
                    Head.Text = Dictionary.GetProgLabel("dwork");
                    LoadDwork();
                    break;
                // 301 and 302 put nox in column 0 instead of ref, so a double-click returns nox.
                case 301:
                    Table = "cashout";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadCashd();
                    break;
                case 302:
                    Table = "cashin";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadCashd();
                    break;
                case 401:
                    Table = "calls";
                    Head.Text = Dictionary.GetProgLabel(Table);
                    LoadCalls();
                    break;
                case 666:
                    Table = "file";
                    Head.Text = Dictionary.GetProgLabel("toursfiles");
                    LoadAll();
                    break;
                case 6661:
                    Table = "serexec";
                    Head.Text = Dictionary.GetProgLabel("tourtrans");
                    LoadAll();
                    break;
                case 6662:
                    Table = "tinv";
                    Head.Text = Dictionary.GetProgLabel("toursinv");
                    LoadAll();
                    break;
                // The 999x codes use LoadEmp, which lists the whole table without filtering by Id.
                case 9991:
                    Table = "vac";
                    Head.Text = Dictionary.GetProgLabel("vacations");
                    LoadEmp();
                    break;
                case 9992:
                    Table = "rent";
                    Head.Text = Dictionary.GetProgLabel("loans");
                    LoadEmp();
                    break;
                case 9993:
                    Table = "penalty";
                    Head.Text = Dictionary.GetProgLabel("pended");
                    LoadEmp();
                    break;
            }
            Grid1.DoubleClick += new EventHandler(gridclick);
        }
        /// <summary>
        /// Returns column 0 of the current row and closes. If there is no current row, or its first
        /// cell is empty, the form stays open.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if(Grid1.CurrentRow != null)
                if(Grid1.CurrentRow.Cells[0].Value != null)
                {
                    Tx.Text = Grid1.CurrentRow.Cells[0].Value.ToString();
                    Close();
                }
        }
        /// <summary>
        /// Default four-column layout: num, name, value and date, with widths 90 + 290 + 80 + 90 =
        /// 550 px inside the 578 px grid. Every loader that does not build its own layout uses it,
        /// and cells a loader does not fill stay blank.
        /// </summary>
        private void ShapGrid()
        {
            int pos = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[pos].Width = 90;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("name"));
            Grid1.Columns[pos].Width = 290;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("value"));
            Grid1.Columns[pos].Width = 80;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("date"));
            Grid1.Columns[pos].Width = 90;
        }
        /// <summary>
        /// Clears and rebuilds four columns for transfers, with the two resolved names under from
        /// and to.
        /// </summary>
        private void ShapTrans()
        {
            Grid1.Columns.Clear();
            int pos = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[pos].Width = 90;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("from"));
            Grid1.Columns[pos].Width = 290;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("to"));
            Grid1.Columns[pos].Width = 80;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("date"));
            Grid1.Columns[pos].Width = 90;
        }
        /// <summary>
        /// Three columns only, so the date sits at index 2 here. LoadAdj writes it there.
        /// </summary>
        private void ShapAdj()
        {
            Grid1.Columns.Clear();
            int pos = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[pos].Width = 90;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("store"));
            Grid1.Columns[pos].Width = 290;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("date"));
            Grid1.Columns[pos].Width = 90;
        }
        /// <summary>
        /// Same column widths as ShapGrid, but the second heading is store, for LoadExp.
        /// </summary>
        private void ShapExp()
        {
            Grid1.Columns.Clear();
            int pos = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[pos].Width = 90;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("store"));
            Grid1.Columns[pos].Width = 290;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("value"));
            Grid1.Columns[pos].Width = 80;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("date"));
            Grid1.Columns[pos].Width = 90;
        }
        /// <summary>
        /// Builds a three-column layout, then lists every row of Table, newest first by OrdBy, not
        /// filtered by Id. Each person serial is resolved to its description with a separate query.
        /// </summary>
        public void LoadEmp()
        {
            Grid1.Columns.Clear();
            int pos = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[pos].Width = 90;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("name"));
            Grid1.Columns[pos].Width = 290;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("date"));
            Grid1.Columns[pos].Width = 90;
            var a = DataAccess.ExecQuary("select ref,person,date from " + Table + " order by " + OrdBy + " desc", App.TransName);
            // Index 0 of the query result is skipped in every loader; rows are read from index 1.
            for(int j = 1;j < a.Count;j++)
            {
                pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = App.AdjustDate(a[j][2]);
            }
        }
        /// <summary>
        /// Generic loader for tables holding ref, payee, amount and date, filtered by Id.
        /// </summary>
        public void LoadAll()
        {
            // For monyt the sort becomes ref times 1, which orders numerically. In descending
            // order, refs 9 and 10 come out as 10, 9 instead of the text order 9, 10. This
            // overwrites OrdBy, so on this path it also replaces a date choice made with the check
            // box.
            if(Table == "monyt")
                OrdBy = "(ref*1)";
            // Only rows are cleared; the ShapGrid columns stay in place.
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select ref,payee,amount,date from " + Table + " where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                // One extra query per row turns the payee serial into its description from the
                // data store.
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = a[j][2];
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][3]);
                // The check comes after the row is added, so the row with j = 201 is still shown.
                // At most 201 rows are listed.
                if(j > 200)
                    break;
            }
        }
        /// <summary>
        /// Leaves the value cell empty. edate (result index 1) goes to the date column and person
        /// (index 2) to the name column. Capped at 201 rows.
        /// </summary>
        public void LoadReq()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select ref,edate,person from " + Table + " where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][2], App.DataName);
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][1]);
                if(j > 200)
                    break;
            }
        }
        /// <summary>
        /// Shows pdesc as stored, with no name lookup, and is capped at 201 rows like LoadAll.
        /// </summary>
        public void LoadSales()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select ref,pdesc,amount,edate from " + Table + " where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = a[j][1];
                Grid1.Rows[pos].Cells[2].Value = a[j][2];
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][3]);
                if(j > 200)
                    break;
            }
        }
        /// <summary>
        /// Same as LoadAll but shows sprice as the value, with the same 201-row cap.
        /// </summary>
        public void LoadDinv()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select ref,payee,sprice,date from " + Table + " where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = a[j][2];
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][3]);
                if(j > 200)
                    break;
            }
        }
        /// <summary>
        /// Sorted by edate whatever OrdBy holds. The used column goes in the value cell, and the
        /// cap is 201 rows.
        /// </summary>
        public void LoadAllr()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select ref,person,used,edate from " + Table + " where id=" + Id + " order by edate desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = a[j][2];
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][3]);
                if(j > 200)
                    break;
            }
        }
        /// <summary>
        /// Same columns and query as LoadAll, but without the 201-row cap and without the monyt
        /// ordering override.
        /// </summary>
        public void LoadAllx()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select ref,payee,amount,date from " + Table + " where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = a[j][2];
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][3]);
            }
        }
        /// <summary>
        /// Fills num, name and date and leaves value empty. The sort is fixed to edate, and there
        /// is no row cap.
        /// </summary>
        public void LoadCalls()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select ref,payee,edate from " + Table + " where id=" + Id + " order by edate desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][2]);
            }
        }
        /// <summary>
        /// Same shape as LoadAllx for the tender table, with no row cap.
        /// </summary>
        public void LoadTenders()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select ref,payee,amount,date from " + Table + " where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = a[j][2];
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][3]);
            }
        }
        /// <summary>
        /// Lists nox rather than ref in column 0, so the reference returned for 301 and 302 is nox.
        /// </summary>
        public void LoadCashd()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select nox,payee,amount,date from " + Table + " where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = a[j][2];
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][3]);
            }
        }
        /// <summary>
        /// Lists each distinct (ref, date, named) combination and sums total per ref with a further
        /// query. A ref stored with two different dates or names appears once per combination, each
        /// row showing the same full sum.
        /// </summary>
        public void LoadDwork()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select distinct ref,date,named from dwork where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = a[j][2];
                Grid1.Rows[pos].Cells[2].Value = DataAccess.ExecVal("select sum(total) from dwork where ref=" + a[j][0] + " and id=" + Id, App.TransName);
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][1]);
            }
        }
        /// <summary>
        /// Shows the work text as stored and resolves proj through projectd in the data store.
        /// </summary>
        public void LoadWork()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select ref,work,proj,date from workord where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = a[j][1];
                Grid1.Rows[pos].Cells[2].Value = DataAccess.ExecVal("select descx from projectd where ref=" + a[j][2], App.DataName);
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][3]);
            }
        }
        /// <summary>
        /// Builds three columns, then resolves both payee and item through enterprise. The query
        /// runs against the data store and is sorted by ref regardless of OrdBy.
        /// </summary>
        public void LoadContract()
        {
            Grid1.Columns.Clear();
            int pos = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[pos].Width = 90;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("name"));
            Grid1.Columns[pos].Width = 290;
            pos = Grid1.Columns.Add("",Dictionary.GetProgLabell("descx"));
            Grid1.Columns[pos].Width = 180;
            var a = DataAccess.ExecQuary("select distinct ref,payee,item from mcontract where id=" + Id + " order by ref desc", App.DataName);
            for(int j = 1;j < a.Count;j++)
            {
                pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][2], App.DataName);
            }
        }
        /// <summary>
        /// Keeps the ShapGrid headings, so the resolved item name appears under the value heading
        /// and the date stays empty. Reads the data store and sorts by ref regardless of OrdBy.
        /// </summary>
        public void LoadGaurantee()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select distinct ref,payee,item from gaurantee where id=" + Id + " order by ref desc", App.DataName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][2], App.DataName);
            }
        }
        /// <summary>
        /// Lists the distinct refs of entries with a nonzero type and shows one comment fetched per
        /// ref. Value and date stay empty, and the sort is fixed to ref.
        /// </summary>
        public void LoadDaily()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select distinct [ref] from daily where type<>0 and id=" + Id + " order by ref desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select comment from daily where ref=" + a[j][0] + " and id=" + Id, App.TransName);
            }
        }
        /// <summary>
        /// For entries of type 0, three further queries per ref fetch the comment, the date and the
        /// summed debit, so each listed ref costs four round trips in all.
        /// </summary>
        public void LoadDailyr()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select distinct [ref] from daily where type=0 and id=" + Id + " order by ref desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select comment from daily where ref=" + a[j][0] + " and id=" + Id, App.TransName);
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(DataAccess.ExecVal("select date from daily where ref=" + a[j][0] + " and id=" + Id, App.TransName));
                Grid1.Rows[pos].Cells[2].Value = DataAccess.ExecVal("select sum(debit) from daily where ref=" + a[j][0] + " and id=" + Id, App.TransName);
            }
        }
        /// <summary>
        /// Like LoadAllx but shows total in place of amount. Used by codes 11 to 16, 21, 23, 31, 33
        /// and 94.
        /// </summary>
        public void LoadNotes()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select ref,payee,total,date from " + Table + " where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = a[j][2];
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][3]);
            }
        }
        /// <summary>
        /// Like LoadNotes, but the party comes from cust and the value from amount.
        /// </summary>
        public void LoadpNotes()
        {
            Grid1.Rows.Clear();
            var a = DataAccess.ExecQuary("select ref,cust,amount,date from " + Table + " where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = a[j][2];
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][3]);
            }
        }
        /// <summary>
        /// Rebuilds the columns through ShapTrans, then resolves both the fromx and tox serials of
        /// each distinct transfer through enterprise.
        /// </summary>
        public void LoadTrans()
        {
            ShapTrans();
            var a = DataAccess.ExecQuary("select distinct ref,fromx,tox,date from trans where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][2], App.DataName);
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][3]);
            }
        }
        /// <summary>
        /// Rebuilds the columns through ShapExp and lists distinct ref, store and date rows. The
        /// value column is a per-ref sum of total fetched with its own query.
        /// </summary>
        public void LoadExp()
        {
            ShapExp();
            var a = DataAccess.ExecQuary("select distinct ref,store,date from expired where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = DataAccess.ExecVal("select sum(total) from expired where ref=" + a[j][0] + " and id=" + Id, App.TransName);
                Grid1.Rows[pos].Cells[3].Value = App.AdjustDate(a[j][2]);
            }
        }
        /// <summary>
        /// Rebuilds three columns through ShapAdj and lists distinct ref, store and date rows. The
        /// date goes in cell 2 to match that layout.
        /// </summary>
        public void LoadAdj()
        {
            ShapAdj();
            var a = DataAccess.ExecQuary("select distinct ref,store,date from iteme where id=" + Id + " order by " + OrdBy + " desc", App.TransName);
            for(int j = 1;j < a.Count;j++)
            {
                int pos = Grid1.Rows.Add();
                Grid1.Rows[pos].Cells[0].Value = a[j][0];
                Grid1.Rows[pos].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + a[j][1], App.DataName);
                Grid1.Rows[pos].Cells[2].Value = App.AdjustDate(a[j][2]);
            }
        }
        /// <summary>
        /// Switches the sort to date or ref and reloads through Init. Type is unchanged, so the
        /// same loader clears and refills the grid. Loaders with a fixed sort column show the same
        /// order either way.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox1.Checked)
                OrdBy = "date";
            else
                OrdBy = "ref";
            Init();
        }
    }
}
