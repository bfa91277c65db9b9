/*
 * Defines the fixed tree of menu-section rows seeded into the enterprise table, plus a borderless
 * form that totals sold item quantities. BasicObjects builds its rows in its constructor and reads
 * their labels at that point. SaveAll inserts those rows into App.DataName only when the table is
 * empty, and UpdateAll later rewrites only their labels. Collect builds its controls, applies
 * App.Rtl, adds grid columns and fills the salesperson list. Go_Click then queries sinvd on
 * App.TransName with the chosen filters and writes one grid row per item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace QuaneNix
{
    /// <summary>
    /// Builds the fixed tree of menu sections. A child's Pid equals its parent's Code, and a child
    /// code is the parent code plus a four-digit suffix, for example "00010001" under "0001".
    /// Top-level rows use Pid "0".
    /// </summary>
    public class BasicObjects
    {
        /// <summary>
        /// List order is the insert order used by SaveAll.
        /// </summary>
        List<BasicObject> All = new List<BasicObject>();
        /// <summary>
        /// Labels are read through the Dictionary label lookups here, and each BasicObject stamps
        /// its Edate here too, so SaveAll writes the labels and date current when this object was
        /// made. The constructor adds 70 rows in all.
        /// </summary>
        public BasicObjects()
        {
            // Four root sections: their codes "0001" to "0004" are the Pid values the child rows
            // below point back to.
            All.Add(new BasicObject("0", "0001", "001", Dictionary.GetProgLabel("bdata"), "0"));
            All.Add(new BasicObject("0", "0002", "002", Dictionary.GetProgLabel("transes"), "0"));
            All.Add(new BasicObject("0", "0003", "003", Dictionary.GetProgLabel("reports"), "0"));
            All.Add(new BasicObject("0", "0004", "004", Dictionary.GetProgLabel("structure"), "0"));

            // Children of "0001" all use Type "0", with four-digit Refs running from "0005" to
            // "0025".
            All.Add(new BasicObject("0001", "00010001", "0005", Dictionary.GetProgLabel("stores"), "0"));
            All.Add(new BasicObject("0001", "00010002", "0006", Dictionary.GetProgLabel("items"), "0"));
            All.Add(new BasicObject("0001", "00010003", "0007", Dictionary.GetProgLabel("suppliers"), "0"));
            All.Add(new BasicObject("0001", "00010004", "0008", Dictionary.GetProgLabel("clients"), "0"));
            All.Add(new BasicObject("0001", "00010005", "0009", Dictionary.GetProgLabel("banks"), "0"));
            All.Add(new BasicObject("0001", "00010006", "0010", Dictionary.GetProgLabel("expenses"), "0"));
            All.Add(new BasicObject("0001", "00010007", "0011", Dictionary.GetProgLabel("employees"), "0"));
            All.Add(new BasicObject("0001", "00010008", "0012", Dictionary.GetProgLabel("assets"), "0"));
            All.Add(new BasicObject("0001", "00010009", "0013", Dictionary.GetProgLabel("cho"), "0"));
            All.Add(new BasicObject("0001", "00010010", "0014", Dictionary.GetProgLabel("prodlines"), "0"));
            All.Add(new BasicObject("0001", "00010011", "0015", Dictionary.GetProgLabel("machines"), "0"));
            All.Add(new BasicObject("0001", "00010012", "0016", Dictionary.GetProgLabel("isource"), "0"));
            All.Add(new BasicObject("0001", "00010013", "0017", Dictionary.GetProgLabel("iconsume"), "0"));
            All.Add(new BasicObject("0001", "00010015", "0018", Dictionary.GetProgLabel("incomes"), "0"));
            All.Add(new BasicObject("0001", "00010014", "0019", Dictionary.GetProgLabel("areas"), "0"));
            All.Add(new BasicObject("0001", "00010016", "0020", Dictionary.GetProgLabel("salessec"), "0"));
            All.Add(new BasicObject("0001", "00010017", "0021", Dictionary.GetProgLabel("services"), "0"));
            All.Add(new BasicObject("0001", "00010018", "0022", Dictionary.GetProgLabel("cars"), "0"));
            All.Add(new BasicObject("0001", "00010019", "0023", Dictionary.GetProgLabel("costcenters"), "0"));
            All.Add(new BasicObject("0001", "00010020", "0024", Dictionary.GetProgLabel("agents"), "0"));
            All.Add(new BasicObject("0001", "00010021", "0025", Dictionary.GetProgLabel("companies"), "0"));

            // Each child of "0002" carries its own non-zero Type. SaveAll writes that value
            // unquoted, and UpdateAll matches on it unquoted.
            All.Add(new BasicObject("0002", "00020001", "511", Dictionary.GetProgLabel("prodnotes"), "51"));
            All.Add(new BasicObject("0002", "00020002", "521", Dictionary.GetProgLabel("itemnotes"), "52"));

            All.Add(new BasicObject("0002", "00020003", "531", Dictionary.GetProgLabel("invoices"), "53"));
            All.Add(new BasicObject("0002", "00020004", "541", Dictionary.GetProgLabel("treasury"), "54"));
            All.Add(new BasicObject("0002", "00020005", "551", Dictionary.GetProgLabel("pos"), "55"));

            All.Add(new BasicObject("0002", "00020006", "561", Dictionary.GetProgLabel("dailyrec"), "56"));
            All.Add(new BasicObject("0002", "00020007", "571", Dictionary.GetProgLabel("orders"), "57"));
            All.Add(new BasicObject("0002", "00020008", "991", Dictionary.GetProgLabel("offers"), "99"));
            All.Add(new BasicObject("0002", "00020009", "581", Dictionary.GetProgLabel("projects"), "58"));
            All.Add(new BasicObject("0002", "00020010", "591", Dictionary.GetProgLabel("minv"), "59"));
            All.Add(new BasicObject("0002", "00020011", "601", Dictionary.GetProgLabel("cafee"), "60"));
            All.Add(new BasicObject("0002", "00020012", "611", Dictionary.GetProgLabel("startb"), "61"));
            All.Add(new BasicObject("0002", "00020013", "621", Dictionary.GetProgLabel("itemadjust"), "62"));
            All.Add(new BasicObject("0002", "00020014", "631", Dictionary.GetProgLabel("portfolio"), "64"));
            All.Add(new BasicObject("0002", "00020015", "651", Dictionary.GetProgLabel("mnotes"), "65"));

            All.Add(new BasicObject("0002", "00020016", "671", Dictionary.GetProgLabel("exproc"), "67"));
            All.Add(new BasicObject("0002", "00020017", "681", Dictionary.GetProgLabel("attend"), "68"));
            All.Add(new BasicObject("0002", "00020018", "691", Dictionary.GetProgLabel("penality"), "69"));
            All.Add(new BasicObject("0002", "00020019", "701", Dictionary.GetProgLabel("loans"), "70"));
            All.Add(new BasicObject("0002", "00020020", "711", Dictionary.GetProgLabel("fabrics"), "71"));
            All.Add(new BasicObject("0002", "00020021", "721", Dictionary.GetProgLabel("contracts"), "72"));
            All.Add(new BasicObject("0002", "00020022", "731", Dictionary.GetProgLabel("freight"), "73"));
            All.Add(new BasicObject("0002", "00020023", "741", Dictionary.GetProgLabel("lc"), "74"));
            All.Add(new BasicObject("0002", "00020024", "751", Dictionary.GetProgLabel("transfere"), "75"));
            All.Add(new BasicObject("0002", "00020025", "761", Dictionary.GetProgLabel("vacations"), "76"));
            All.Add(new BasicObject("0002", "00020026", "771", Dictionary.GetProgLabel("bonus"), "77"));
            All.Add(new BasicObject("0002", "00020027", "791", Dictionary.GetProgLabel("carmove"), "79"));
            All.Add(new BasicObject("0002", "00020028", "801", Dictionary.GetProgLabel("overtime"), "80"));
            All.Add(new BasicObject("0002", "00020029", "811", Dictionary.GetProgLabel("rent"), "81"));
            All.Add(new BasicObject("0002", "00020030", "821", Dictionary.GetProgLabel("dwork"), "82"));
            All.Add(new BasicObject("0002", "00020031", "831", Dictionary.GetProgLabel("lc"), "83"));
            All.Add(new BasicObject("0002", "00020032", "841", Dictionary.GetProgLabel("expur"), "84"));
            All.Add(new BasicObject("0002", "00020033", "851", Dictionary.GetProgLabel("rexpur"), "85"));
            All.Add(new BasicObject("0002", "00020034", "861", Dictionary.GetProgLabel("expire"), "86"));
            All.Add(new BasicObject("0002", "00020035", "871", Dictionary.GetProgLabel("forecost"), "87"));

            All.Add(new BasicObject("0002", "00020036", "881", Dictionary.GetProgLabel("toursfiles"), "88"));
            All.Add(new BasicObject("0002", "00020037", "891", Dictionary.GetProgLabel("toursservices"), "89"));
            All.Add(new BasicObject("0002", "00020038", "901", Dictionary.GetProgLabel("toursmove"), "90"));
            All.Add(new BasicObject("0002", "00020039", "911", Dictionary.GetProgLabel("deposits"), "91"));
            All.Add(new BasicObject("0002", "00020040", "921", Dictionary.GetProgLabel("debcrd"), "92"));
            All.Add(new BasicObject("0002", "00020041", "931", Dictionary.GetProgLabel("toursinv"), "93"));
            All.Add(new BasicObject("0002", "00020042", "7941", Dictionary.GetProgLabel("monytrans"), "94"));
            All.Add(new BasicObject("0002", "00020043", "951", Dictionary.GetProgLabel("enproc"), "95"));
            All.Add(new BasicObject("0002", "00020044", "981", Dictionary.GetProgLabell("workord"), "98"));
            // The single child under "00010001" is labelled "store" when App.CurApplication is 1
            // and "showroom" otherwise; its code, ref and type are the same either way.
            if (App.CurApplication == 1) All.Add(new BasicObject("00010001", "000100010001", "011", Dictionary.GetProgLabel("store"), "1"));
            else All.Add(new BasicObject("00010001", "000100010001", "011", Dictionary.GetProgLabel("showroom"), "1"));
        }
        public string SaveAll()
        {
            // ExecVal hands back text, so the test below compares strings. For example, a table
            // that already holds 70 rows makes this method return "70" without writing anything.
            string myRes = DataAccess.ExecVal("select count(*) from enterprise", App.DataName);
            // Seeding runs only when the enterprise table is empty (count "0", or an empty
            // result), so calling this again never adds the rows a second time.
            if (myRes == "" || myRes == "0")
            {
                // One insert statement per row; with the 70 rows the constructor adds, Q ends up
                // holding 70 statements.
                List<string> Q = new List<string>();
                // Walks All by index, so the rows reach the table in the same order the
                // constructor added them.
                for (int i = 0; i < All.Count; i++)
                {
                    // Single quotes in the label are doubled so it can sit inside a quoted SQL
                    // literal; a null label is stored as an empty string.
                    string descx = (All[i].Descx ?? "").Replace("'", "''");
                    // Status and Type are written without quotes, so they must hold numeric text;
                    // the other columns are quoted strings.
                    string mySql = "insert into enterprise(status,edate,pid,code,ref,descx,type) values(" + All[i].Status + ",'" +
                        All[i].Edate + "','" + All[i].Pid + "','" + All[i].Code + "','" + All[i].Ref + "','" + descx + "'," + All[i].Type + ")";
                    // Nothing is sent to the database inside the loop; the statements are only
                    // collected here.
                    Q.Add(mySql);
                }
                // All inserts go to DataAccess.Exec as one list, in the order the rows were added
                // to All.
                DataAccess.Exec(Q, App.DataName);
                // Returns App.Ext after seeding; otherwise it returns the existing row count as
                // text.
                return App.Ext;
            }
            else return myRes;
        }
        /// <summary>
        /// Rewrites the labels captured when this object was built, so it takes effect only after
        /// the labels are re-read by a new BasicObjects.
        /// </summary>
        public void UpdateAll()
        {
            // Builds one update per row, in the same order as SaveAll's inserts.
            List<string> Q = new List<string>();
            // Only the rows held in All are walked, so any rows the table gained by other means
            // are left untouched.
            for (int i = 0; i < All.Count; i++)
            {
                // Quotes are doubled the same way as in SaveAll, so a label containing an
                // apostrophe still fits inside the SQL literal.
                string descx = (All[i].Descx ?? "").Replace("'", "''");
                // Only descx is refreshed, matched on code and type. Rows not in All are left
                // alone, and nothing is inserted if a row is missing.
                string mySql = "update enterprise set descx='" + descx + "' where code='" + All[i].Code + "' and type=" + All[i].Type;
                Q.Add(mySql);
            }
            // The updates run even if SaveAll never seeded the table; on an empty table they match
            // no rows and change nothing.
            DataAccess.Exec(Q, App.DataName);
        }
    }

    /// <summary>
    /// One enterprise row. Edate is stamped with App.DateFormat when the object is created, not
    /// when it is saved.
    /// </summary>
    public class BasicObject
    {
        /// <summary>
        /// Written unquoted by SaveAll, so it must stay numeric text. No row built in this file
        /// changes it from "0".
        /// </summary>
        public string Status = "0";
        public string Edate = DateTime.Now.ToString(App.DateFormat);
        public string Pid = "0";
        public string Code = "";
        public string Ref = "";
        public string Descx = "";
        public string Type = "";
        /// <summary>
        /// Copies the five values as given; Status and Edate keep their field initialisers.
        /// </summary>
        public BasicObject(string pid, string code, string rf, string descx, string type)
        {
            Pid = pid; Code = code; Ref = rf; Descx = descx; Type = type;
        }
    }
    /// <summary>
    /// A borderless form that lists per-item sold totals for a date range, optionally narrowed to
    /// one salesperson and to a ref range.
    /// </summary>
    public class Collect : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The controls must exist before App.Rtl and ShapGrid use them.
        /// </summary>
        public Collect()
        {
            InitializeComponent();
            // App.Rtl receives the whole form once all its controls exist.
            App.Rtl(this);
            // Grid1 has no columns until this runs, and Go_Click writes to cell indexes 0 to 2.
            ShapGrid();
            // The salespeople, as the invoice screen lists them in its own csales.
            DataBase.FillType(csales, "13");
        }

        /// <summary>
        /// Column order must match the cell indexes 0, 1 and 2 that Go_Click fills.
        /// </summary>
        private void ShapGrid()
        {
            // Columns.Add(name, header) returns the new column's index, which is used to set each
            // width. The names are empty, so the columns are reached only by index.
            int ix = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[ix].Width = 80;
            ix = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[ix].Width = 280;
            ix = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[ix].Width = 80;
        }

        /// <summary>
        /// Releases the designer container when there is one, then lets the base Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// End of the date range; Go_Click includes this date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Start of the date range; Go_Click includes this date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker Sdate;
        /// <summary>
        /// Filled with salespeople in the constructor; a selection limits Go_Click to that
        /// salesperson.
        /// </summary>
        public System.Windows.Forms.ComboBox csales;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Upper bound of the ref range; it is used only when Rf also parses as a whole number.
        /// </summary>
        private System.Windows.Forms.TextBox Rt;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Lower bound of the ref range; it is used only when Rt also parses as a whole number.
        /// </summary>
        private System.Windows.Forms.TextBox Rf;
        private System.Windows.Forms.Button Go;
        /// <summary>
        /// Grid1 sits over panel4, which has the same size and is placed one pixel lower and to the
        /// right. Grid1 is added to Controls first, so it is drawn in front.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;

        /// <summary>
        /// Creates and places every control, wires Go.Click to Go_Click, and suspends layout until
        /// all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Go = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Rt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Rf = new System.Windows.Forms.TextBox();
            this.csales = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.Head);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Location = new System.Drawing.Point(29, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(582, 51);
            this.panel1.TabIndex = 0;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.DimGray;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(496, 2);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 448;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(259, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 447;
            this.label4.Tag = "إلي";
            this.label4.Text = "to";
            // 
            // Rt
            // 
            this.Rt.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rt.Location = new System.Drawing.Point(407, 149);
            this.Rt.Name = "Rt";
            this.Rt.Size = new System.Drawing.Size(74, 22);
            this.Rt.TabIndex = 446;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(33, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 445;
            this.label3.Tag = "من";
            this.label3.Text = "from";
            // 
            // Rf
            // 
            this.Rf.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rf.Location = new System.Drawing.Point(138, 149);
            this.Rf.Name = "Rf";
            this.Rf.Size = new System.Drawing.Size(74, 22);
            this.Rf.TabIndex = 444;
            // 
            // csales
            // 
            this.csales.BackColor = System.Drawing.Color.White;
            this.csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.csales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.csales.FormattingEnabled = true;
            this.csales.Location = new System.Drawing.Point(138, 118);
            this.csales.Name = "csales";
            this.csales.Size = new System.Drawing.Size(343, 24);
            this.csales.TabIndex = 441;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label20.Location = new System.Drawing.Point(33, 122);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 16);
            this.label20.TabIndex = 442;
            this.label20.Tag = "المندوب";
            this.label20.Text = "Sales";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(259, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 439;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "edate";
            // 
            // Edate
            // 
            this.Edate.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(367, 89);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(114, 22);
            this.Edate.TabIndex = 440;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(32, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 437;
            this.label1.Tag = "تاريخ";
            this.label1.Text = "sdate";
            // 
            // Sdate
            // 
            this.Sdate.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(138, 90);
            this.Sdate.Name = "Sdate";
            this.Sdate.RightToLeftLayout = true;
            this.Sdate.Size = new System.Drawing.Size(114, 22);
            this.Sdate.TabIndex = 438;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(612, 14);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(37, 26);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(8, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(171, 44);
            this.Head.TabIndex = 13;
            this.Head.Tag = "خصر أصناف";
            this.Head.Text = "items";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Grid1.Location = new System.Drawing.Point(35, 186);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(575, 299);
            this.Grid1.TabIndex = 612;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(36, 187);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(575, 299);
            this.panel4.TabIndex = 613;
            // 
            // Collect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 517);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Rt);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Rf);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.csales);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label20);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Collect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Collect";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Totals sold quantity per item. Both dates are inclusive, and bonus units count toward
        /// the total.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on through the query and the grid fill, until the end of the
            // method.
            this.Cursor = Cursors.WaitCursor;
            // Rows from any earlier run are cleared before the new query.
            Grid1.Rows.Clear();
            // The PrepDate text is pasted unquoted into the SQL, so it must form a value the
            // database can compare with the date column.
            string f1 = App.PrepDate(Sdate.Value);
            string f2 = App.PrepDate(Edate.Value);
            // Stays empty when no salesperson is chosen, so it adds nothing to the query.
            string sls = "";
            // With no salesperson selected (index -1), all salespeople are included.
            if (csales.SelectedIndex != -1)
                sls = " and sales=" + DataBase.GetComboSelection(csales);
            // Stays empty unless both ref boxes parse, which leaves the query without a ref
            // condition.
            string v = "";
            long refFrom, refTo;
            // The single & evaluates both parses. The ref range applies only when both boxes hold
            // whole numbers; for example Rf "100" with Rt empty gives no ref filter.
            if (long.TryParse(Rf.Text, out refFrom) & long.TryParse(Rt.Text, out refTo))
                v = " and ref>=" + refFrom + " and ref<=" + refTo;
            // Runs on App.TransName, not on App.DataName where the enterprise table lives. For
            // example, with both dates set to today, no salesperson and Rf empty, each item's
            // qty+bonus is summed over all of today's sinvd lines.
            List<List<string>> ss = DataAccess.ExecQuary("select item,sum(qty+bonus) from sinvd where date>="
                                                      + f1 + " and date<=" + f2 + sls + v + " group by item", App.TransName);
            // Row 0 of the result is skipped. Each later row holds the item serial and its summed
            // quantity.
            for (int i = 1; i < ss.Count; i++)
            {
                // Rows.Add() returns the index of the new empty row, and the three cell writes
                // below use it.
                int k = Grid1.Rows.Add();
                // The grid shows the item's Ref and Descx from Item.GetBySerial, not the serial
                // stored in sinvd.
                Item myItem = Item.GetBySerial(ss[i][0]);
                // One Item.GetBySerial lookup runs per result row, so the number of lookups grows
                // with the number of items sold.
                Grid1.Rows[k].Cells[0].Value = myItem.Ref;
                Grid1.Rows[k].Cells[1].Value = myItem.Descx;
                // The sum is stored as the text the query returned, with no numeric formatting.
                Grid1.Rows[k].Cells[2].Value = ss[i][1];
            }
            // The cursor goes back to the default only after every result row is in the grid.
            this.Cursor = Cursors.Default;
        }
    }
}
