/*
 * Shows a date-bounded report of order or offer records in a grid, either one row per document or
 * one row per line item, with a running total beneath it. The constructor stores the Type and
 * Stype pair, which together choose the table that DoAll and DoDets query, then builds the grid
 * columns and fills the filter lists. Go_Click picks the query mode from the details check box.
 * Each summary row keeps its record id in its Tag so a double-click can open that record.
 * Print_Click chooses a layout file and hands Prep to the print form, and Prep copies the header
 * fields and every grid cell into the report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class ordrep : Form
    {
        /// <summary>
        /// Type 1 selects the order tables and 2 the offer tables; in summary mode Type 2 also adds
        /// a status column. Any other value leaves the table name empty in both queries.
        /// </summary>
        public int Type;
        /// <summary>
        /// Stype 1 selects the p-prefixed tables and search kind 4, and 3 selects the s-prefixed
        /// tables and search kind 5. Other values leave the table name empty and make Psearch do
        /// nothing.
        /// </summary>
        public int Stype;
        private Panel panel1;
        private TextBox Pdescription;
        private Label label8;
        public ComboBox Curr;
        private TextBox Payee;
        private Label label7;
        private Button Go;
        private Button Print;
        private Button Excel;
        private Label label6;
        public ComboBox Csales;
        private Label label1;
        public ComboBox Ctype;
        private Label label5;
        private Label label4;
        private Label label3;
        public ComboBox Cmonth;
        private DateTimePicker Edate;
        private DateTimePicker Sdate;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private LinkLabel Cls;
        private Button Psearch;
        private DataGridView Grid1;
        private Panel panel4;
        private Label Total;
        private Label label2;
        private Label label18;
        private ComboBox Status;
        private Label label9;
        private ComboBox Cat;
        private System.ComponentModel.IContainer components = null;

        public ordrep(int type, int stype)
        {
            // Controls must exist before anything below touches them, and Type is stored before
            // ShapGrid because ShapGrid reads it to decide on the status column.
            InitializeComponent();
            App.Rtl(this);

            Type = type;
            Stype = stype;

            DataBase.FillType(Csales, "13");
            ShapGrid();

            if (Type == 1)
                Head.Text = Dictionary.GetProgLabel("ordrep");
            if (Type == 2)
                Head.Text = Dictionary.GetProgLabel("ofrrep");

            Item it;
            if (stype == 1)
            {
                it = new Item("1", "1", Dictionary.GetProgLabell("porders"));
                Ctype.Items.Add(it);
            }
            if (stype == 3)
            {
                it = new Item("1", "1", Dictionary.GetProgLabel("sorders"));
                Ctype.Items.Add(it);
            }
            // Ctype gets an item only when stype is 1 or 3; setting SelectedIndex to 0 on an empty
            // list would throw, so it is guarded.
            if (Ctype.Items.Count > 0)
                Ctype.SelectedIndex = 0;
            App.FillMonth(Cmonth);
            Grid1.DoubleClick += new EventHandler(gridclick);
            // Csales was filled above, while the category and status lists are loaded here.
            fillAll();
        }

        /// <summary>
        /// Only DoAll sets a row Tag, so double-clicking a details-mode row does nothing. The order
        /// dialog gets the row id as its serial and the first cell's reference through GetRec.
        /// </summary>
        private void gridclick(Object sender, EventArgs e)
        {
            if(Grid1.CurrentRow != null && Grid1.CurrentRow.Tag != null)
            {
                string serial = Grid1.CurrentRow.Tag.ToString();
                order o = new order(Stype, new List<Item>(), "",serial);
                o.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
                o.StartPosition = FormStartPosition.CenterScreen;
                o.ShowDialog();

            }
        }
        private void ShapGrid()
        {

            // Columns are cleared first so that switching between summary and details on later
            // runs does not stack column sets.
            Grid1.Columns.Clear();
            if (checkBox1.Checked)
                ShapDets();
            else
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
                Grid1.Columns[c].Width = 80;
                c = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
                Grid1.Columns[c].Width = 90;
                c = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
                Grid1.Columns[c].Width = 90;
                c = Grid1.Columns.Add("", Dictionary.GetProgLabell("curr"));
                Grid1.Columns[c].Width = 80;
                c = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
                Grid1.Columns[c].Width = 350;
                if (Type == 2)
                {
                    c = Grid1.Columns.Add("", Dictionary.GetProgLabell("status"));
                    Grid1.Columns[c].Width = 90;
                }
            }
            
        }
        /// <summary>
        /// The eight columns line up with the cell indices 0 to 7 that DoDets writes, so the two
        /// methods must change together.
        /// </summary>
        private void ShapDets()
        {
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("item"));
            Grid1.Columns[c].Width = 250;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("done"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("stand"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("bal"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("client"));
            Grid1.Columns[c].Width = 220;
        }
        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (checkBox1.Checked == true)
                DoDets();
            else
                DoAll();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Each optional filter is either empty or starts with " and ", so it appends directly
        /// after the date range. For example, Type 1, Stype 3 and a chosen sales entry give a query
        /// on sorder ending in the date bounds plus " and sales =" and the selection.
        /// </summary>
        private void DoAll()
        {
            ShapGrid();
            string tab = "";
            if (Type == 1)
            {
                if (Stype == 1) tab = "porder";
                if (Stype == 3) tab = "sorder";
            }
            if (Type == 2)
            {
                if (Stype == 1) tab = "poffer";
                if (Stype == 3) tab = "soffer";
            }
            string salesF = "";
            if (!(Csales.SelectedIndex == -1))
            {
                salesF = " and sales =" + DataBase.GetComboSelection(Csales);
            }
            string payeeF = "";
            if (Payee.Text != "")
            {
                
                    // Payee.Tag holds the serial that Payee_TextChanged resolved from the typed
                    // reference.
                    payeeF = " and payee=" + Payee.Tag.ToString();
                
            }
            string stF = "";
            if (!(Cat.SelectedIndex == -1))
            {
                stF = stF + " and cat=" + DataBase.GetComboSelection(Cat);
            }
            if (!(Status.SelectedIndex == -1))
            {
                stF = stF + " and status=" + DataBase.GetComboSelection(Status);
            }

            double total = 0;
            List<List<string>> lst = DataAccess.ExecQuary("select id,ref,date,amount,curr,payee from " + tab + 
                " where date>=" + App.PrepDate(Sdate.Value) + " and date<="+ App.PrepDate(Edate.Value) +
                salesF + payeeF + stF
                , App.TransName);
            // Row 0 of the result is skipped and data starts at index 1, the same convention
            // fillAll uses.
            for(int r=1;r<lst.Count;r++)
            {
                int i = Grid1.Rows.Add();
                // The id goes into the Tag, which is what gridclick reads back.
                Grid1.Rows[i].Tag = lst[r][0];
                Grid1.Rows[i].Cells[0].Value = lst[r][1];
                Grid1.Rows[i].Cells[1].Value = App.AdjustDate(lst[r][2]);
                Grid1.Rows[i].Cells[2].Value = lst[r][3];
                // A currency code of "0" skips the lookup and leaves the currency cell empty.
                if(lst[r][4] !="0")
                    Grid1.Rows[i].Cells[3].Value = DataAccess.ExecVal("select descx from curr where code=" + lst[r][4], App.DataName);
                Grid1.Rows[i].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + lst[r][5],App.DataName);
                // Empty amounts are skipped, so amounts "100", "" and "25.5" total 125.5; a
                // non-numeric amount makes double.Parse throw.
                if (lst[r][3] != "")
                    total += double.Parse(lst[r][3]);
            }
            Total.Text = total.ToString(App.Format);

        }
        /// <summary>
        /// The WHERE prefix doneF ends in "and" so the date condition can follow it. With only
        /// pending checked, the query reads "where qty&gt;done+cqty and  date&gt;=…", which keeps
        /// only lines whose quantity exceeds done+cqty.
        /// </summary>
        private void DoDets()
        {
            ShapGrid();
            string tab = "";
            if (Type == 1)
            {
                if (Stype == 1) tab = "porderd";
                if (Stype == 3) tab = "sorderd";
            }
            if (Type == 2)
            {
                if (Stype == 1) tab = "pofferd";
                if (Stype == 3) tab = "sofferd";
            }
            string payeeF = "";
            if(Payee.Text != "")
            {
                payeeF = Payee.Tag.ToString();
            }
            double total = 0;
                
            string doneF = "";
            if (checkBox2.Checked==true) doneF = "qty>done+cqty and ";
            if (doneF == "" & payeeF != "") doneF = "payee="+ payeeF + " and ";
            if (doneF != "" & payeeF != "") doneF = doneF + "payee=" + payeeF + " and";
            List<List<string>> lst = DataAccess.ExecQuary("select ref,date,item,qty,done+cqty,total,payee from " + tab + 
                " where " + doneF +  " date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value),
                App.TransName);
            for (int r = 1; r < lst.Count; r++)
            {
                int i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = lst[r][0];
                Grid1.Rows[i].Cells[1].Value = App.AdjustDate(lst[r][1]);
                Grid1.Rows[i].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + lst[r][2],App.DataName);
                Grid1.Rows[i].Cells[3].Value = lst[r][3];
                Grid1.Rows[i].Cells[4].Value = lst[r][4];
                // The result column holds done+cqty, so this cell is qty minus that sum: qty 10
                // with done+cqty 4 gives 6. Any parse failure leaves the cell blank through the
                // empty catch.
                try
                {
                    Grid1.Rows[i].Cells[5].Value = (double.Parse(lst[r][3]) - double.Parse(lst[r][4])).ToString();
                }
                catch(Exception) { }
                // The balance comes from Item.GetBalA unless store.txt exists in the working
                // directory. In that case the file's text is passed to Item.GetBal, and the file
                // is read again for every row.
                string q = Item.GetBalA(lst[r][2]);
                if (System.IO.File.Exists("store.txt"))
                {
                    string st = System.IO.File.ReadAllText("store.txt");
                    q = Item.GetBal(lst[r][2], st);
                }
                Grid1.Rows[i].Cells[6].Value = q ;
                // The total here sums the line total column, not quantities. Empty values are
                // skipped.
                if(lst[r][5] != "")
                    total += double.Parse(lst[r][5]);
                Grid1.Rows[i].Cells[7].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + lst[r][6],App.DataName);
            }
            Total.Text = total.ToString(App.Format);
        }

        /// <summary>
        /// This runs on every text change, including the text Psearch sets. The Tag is cleared
        /// first and then set to the looked-up serial, and the queries use that Tag as the payee
        /// filter whenever the text is non-empty.
        /// </summary>
        private void Payee_TextChanged(object sender, EventArgs e)
        {
            Payee.Tag = null;
            Item it = Item.GetByRef(Payee.Text, 0);
            Pdescription.Text = it.Descx;
            Payee.Tag = it.Serial;
        }

        /// <summary>
        /// Choosing a month rewrites both pickers to span it in Sdate's current year. Index 1 gives
        /// the 1st to the 28th or 29th of February, depending on DaysInMonth for that year.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(Cmonth.SelectedIndex == -1))
            {
                try
                {
                    int m = Cmonth.SelectedIndex + 1;
                    int y = Sdate.Value.Year;
                    Sdate.Value = new DateTime(y, m, 1);
                    Edate.Value = new DateTime(y, m, DateTime.DaysInMonth(y, m));
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The export takes the grid as it stands, so the last run and its mode decide the content.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        /// <summary>
        /// After the search dialog closes, the first entry in App.Choices supplies the reference.
        /// Setting Payee.Text then fires Payee_TextChanged, which resolves the serial.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            if(Stype==1)
            {
                Cursor = Cursors.WaitCursor;
                SearchObj sob = new SearchObj(4);
                sob.ShowDialog();
                if (App.Choices.Count > 0) Payee.Text = App.Choices[0].Ref;
                Cursor = Cursors.Default;
            }
            if (Stype == 3)
            {
                Cursor = Cursors.WaitCursor;
                SearchObj sob = new SearchObj(5);
                sob.ShowDialog();
                if (App.Choices.Count > 0) Payee.Text = App.Choices[0].Ref;
                Cursor = Cursors.Default;
            }


        }

        /// <summary>
        /// The layout name starts with "a" or "e", "e" when App.RtlFlag is 0, and ends in "d" in
        /// details mode. In demo mode only the license text is shown and nothing prints.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string foot = "aordrep.xml";
            if (App.RtlFlag == 0)
                foot = "eordrep.xml";
            if (checkBox1.Checked == true)
            {
                foot = "aordrepd.xml";
                if (App.RtlFlag == 0) foot = "eordrepd.xml";
            }

            if (App.Demo == 1)
            {
                MessageBox.Show(App.LicenseTxt);
                return;
            }

            prnt p = new prnt(foot, Prep);
            p.MdiParent = this.MdiParent;
            p.Show();
        }
        /// <summary>
        /// Every cell is copied in grid column order, with null cells as "", so each layout file
        /// must match the column set of its mode. Because l is empty, Bill reads "   : " plus the
        /// payee reference, a line break and the description.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Payee", Pdescription.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            string l = "";
            string Bill = "  " + l + " : " + Payee.Text + "\r\n  " + Pdescription.Text;
            pr.SetVal("RepHeader", "Bill", Bill);

            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> tlst = new List<string>();
                for (int k = 0; k < Grid1.Columns.Count; k++)
                {
                    if (Grid1.Rows[i].Cells[k].Value != null)
                        tlst.Add(Grid1.Rows[i].Cells[k].Value.ToString());
                    else
                        tlst.Add("");
                }
                pr.Dvalues.Add(tlst);
            }
            pr.SetVal("Sumery", "Total", Total.Text);
            pr.SetVal("Footer", "Total", Total.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);

        }
        /// <summary>
        /// Rows of type "3" become categories and all other rows become statuses. Each Item uses
        /// the ref for both of its first two arguments, and DoAll reads the selection back through
        /// DataBase.GetComboSelection.
        /// </summary>
        private void fillAll()
        {
            Cat.Items.Clear();
            Status.Items.Clear();
            List<List<string>> lst = DataAccess.ExecQuary("select type,ref,descx from types where type=3 or type=4", App.DataName);
            for (int i = 1; i < lst.Count; i++)
            {
                Item it = new Item(lst[i][1], lst[i][1], lst[i][2]);
                if (lst[i][0] == "3")
                    Cat.Items.Add(it);
                else
                    Status.Items.Add(it);
            }
        }

        /// <summary>
        /// The designer container is released only on explicit disposal; base.Dispose then disposes
        /// the form's controls.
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
        /// Creates and places every control. The handlers wired here are for Psearch, Payee,
        /// Cmonth, Go, Print and Excel, while the grid's double-click is attached in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Total = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Psearch = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.Payee = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Csales = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.Cat = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Status = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.Status);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Cat);
            this.panel1.Controls.Add(this.Total);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.Pdescription);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Curr);
            this.panel1.Controls.Add(this.Payee);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Csales);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Location = new System.Drawing.Point(21, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(939, 109);
            this.panel1.TabIndex = 438;
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.Transparent;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Total.ForeColor = System.Drawing.Color.Navy;
            this.Total.Location = new System.Drawing.Point(543, 9);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(116, 22);
            this.Total.TabIndex = 401;
            this.Total.Tag = "العملة";
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(392, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 400;
            this.label2.Tag = "العملة";
            this.label2.Text = "total";
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.DimGray;
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.Snow;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(280, 4);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(74, 26);
            this.Psearch.TabIndex = 399;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox2.Location = new System.Drawing.Point(798, 83);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(117, 23);
            this.checkBox2.TabIndex = 366;
            this.checkBox2.Tag = "متبقي";
            this.checkBox2.Text = "pending";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox1.Location = new System.Drawing.Point(673, 84);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(117, 20);
            this.checkBox1.TabIndex = 365;
            this.checkBox1.Tag = "تفصيلي";
            this.checkBox1.Text = "details";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new System.Drawing.Point(118, 33);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(236, 20);
            this.Pdescription.TabIndex = 363;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(392, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 360;
            this.label8.Tag = "العملة";
            this.label8.Text = "curr";
            // 
            // Curr
            // 
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(541, 35);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(119, 21);
            this.Curr.TabIndex = 359;
            // 
            // Payee
            // 
            this.Payee.Location = new System.Drawing.Point(118, 9);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(69, 20);
            this.Payee.TabIndex = 358;
            this.Payee.TextChanged += new System.EventHandler(this.Payee_TextChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(12, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 357;
            this.label7.Tag = "كود";
            this.label7.Text = "payee";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(12, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 12;
            this.label6.Tag = "مندوب";
            this.label6.Text = "sales";
            // 
            // Csales
            // 
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new System.Drawing.Point(119, 57);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(136, 21);
            this.Csales.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(392, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 10;
            this.label1.Tag = "النوع";
            this.label1.Text = "type";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(541, 58);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(119, 21);
            this.Ctype.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(670, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "to";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(670, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "from";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(670, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "month";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(798, 58);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(117, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(798, 35);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(117, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Location = new System.Drawing.Point(798, 12);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(117, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(677, 5);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 355;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(763, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 354;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(848, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 353;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Location = new System.Drawing.Point(21, 17);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(939, 58);
            this.Cap.TabIndex = 440;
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
            this.Head.Text = "orderrep";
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
            this.Cls.Location = new System.Drawing.Point(966, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 439;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Grid1.Location = new System.Drawing.Point(21, 191);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(939, 374);
            this.Grid1.TabIndex = 478;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(22, 192);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(939, 374);
            this.panel4.TabIndex = 479;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(15, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 495;
            this.label9.Tag = "الرصيد";
            this.label9.Text = "class";
            // 
            // Cat
            // 
            this.Cat.FormattingEnabled = true;
            this.Cat.Location = new System.Drawing.Point(119, 83);
            this.Cat.Name = "Cat";
            this.Cat.Size = new System.Drawing.Size(209, 21);
            this.Cat.TabIndex = 494;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label18.Location = new System.Drawing.Point(392, 85);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 16);
            this.label18.TabIndex = 497;
            this.label18.Tag = "الرصيد";
            this.label18.Text = "status";
            // 
            // Status
            // 
            this.Status.FormattingEnabled = true;
            this.Status.Location = new System.Drawing.Point(481, 83);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(178, 21);
            this.Status.TabIndex = 496;
            // 
            // ordrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ordrep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ordrep";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
