/*
 * Edits projects of one type. Each project is a header row in projdata and its lines, each with a
 * code, a band text, a value and a quantity, in projdatad, both in the data database and keyed by
 * ref, id and typed. The constructor fixes the type and fills the list box from projdata. Choosing
 * an entry runs GetRec, which loads the header and lines. It disables Save and Delete when an
 * sorder or porder row in the transaction database points at the project. Save_Click runs
 * CheckData, then SaveRec, which removes and re-inserts the header and lines and reloads them.
 * Double-clicking a saved line opens ProjItems for it.
 */
namespace QuaneNix
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class ProjData : Form
    {
        /// <summary>
        /// Part of every projdata and projdatad key, together with ref and typed; it stays "0"
        /// unless a caller sets it after construction.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// The typed value written to and read from projdata and projdatad: the constructor's type
        /// as text.
        /// </summary>
        public string Type = "";
        /// <summary>
        /// The transaction table Delete_Click checks for use of the project: sorder for type 3,
        /// porder for any other type.
        /// </summary>
        private string Table = "porder";
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Label label2;
        private DateTimePicker Edate;
        private Label label17;
        private TextBox Reference;
        private Label label1;
        private DateTimePicker Sdate;
        private TextBox Description;
        private Label label3;
        private Label label4;
        private Panel panel1;
        private TextBox Pdescription;
        private TextBox Pcode;
        private Button Psearch;
        private Button Delete;
        private Button New;
        private Button Search;
        private Button Save;
        private System.ComponentModel.IContainer components = null;
        private Label Qty;
        private Label label6;
        private Label Amount;
        private Label label13;
        private Label label24;
        public ComboBox Ctype;
        private DataGridView Grid1;
        private Panel panel4;
        private ListBox listBox1;

        /// <summary>
        /// ShapGrid must run before Ctype.SelectedIndex is set, since it adds Ctype's two items.
        /// Type 3 picks index 0 and any other type index 1. Ctype is then disabled, so the type
        /// cannot change on this form.
        /// </summary>
        public ProjData(int type)
        {
            this.InitializeComponent();
            App.Rtl(this);
            this.ShapGrid();
            this.Grid1.DoubleClick += new EventHandler(this.gridclick);
            this.Grid1.CellEndEdit += new DataGridViewCellEventHandler(this.gride);
            this.Ctype.SelectedIndex = type == 3 ? 0 : 1;
            this.Ctype.Enabled = false;
            this.Type = type.ToString();
            if (this.Type == "3")
            {
                this.Table = "sorder";
            }
            this.FillProj();
        }

        /// <summary>
        /// Each row becomes an Item whose first two arguments are both the ref, so the list shows
        /// the project and GetRec gets its ref back. As in every ExecQuary loop here, the loop
        /// starts at 1 and skips the first row of the result.
        /// </summary>
        private void FillProj()
        {
            this.listBox1.Items.Clear();
            List<List<string>> list = DataAccess.ExecQuary("select ref,descx from projdata where typed=" + this.Type, App.DataName);
            for (int i = 1; i < list.Count; i++)
            {
                Item item = new Item(list[i][0], list[i][0], list[i][1]);
                this.listBox1.Items.Add(item);
            }
        }

        /// <summary>
        /// When DataBase.AfterNewRow returns true, the handler ends before Calc. Otherwise the
        /// totals are recomputed after every finished cell edit.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(this.Grid1, e, this.gride)) return;
            this.Calc();
        }

        /// <summary>
        /// Only rows loaded by LoadGrid or GetRec carry a Tag (the serx of the line), so unsaved
        /// rows do nothing here. The grid is reloaded after the dialog closes.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (this.Grid1.CurrentRow != null)
            {
                if (this.Grid1.CurrentRow.Tag != null)
                {
                    ProjItems items = new ProjItems(this.Reference.Text, this.Id, this.Grid1.CurrentRow.Tag.ToString(), this.Ctype.SelectedIndex);
                    items.ShowDialog();
                    this.LoadGrid();
                }
            }
        }

        /// <summary>
        /// The columns are code, band, value and qty, at indices 0 to 3, which Calc, SaveRec,
        /// LoadGrid and GetRec address by number. Ctype gets sinv first, so index 0 matches type 3.
        /// </summary>
        private void ShapGrid()
        {
            int index = this.Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            this.Grid1.Columns[index].Width = 100;
            index = this.Grid1.Columns.Add("", Dictionary.GetProgLabell("band"));
            this.Grid1.Columns[index].Width = 300;
            index = this.Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            this.Grid1.Columns[index].Width = 100;
            index = this.Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            this.Grid1.Columns[index].Width = 70;
            this.Ctype.Items.Add(Dictionary.GetProgLabel("sinv"));
            this.Ctype.Items.Add(Dictionary.GetProgLabel("pinv"));
        }

        /// <summary>
        /// Sums columns 2 and 3 over every row except the last, which is the grid's new-row line. A
        /// null or non-numeric cell throws and the rest of that row is skipped. So for rows (100,
        /// 2) and (50, "x"), the value 50 is added before qty fails, giving amount 150 and qty 2.
        /// </summary>
        private void Calc()
        {
            double amount = 0.0;
            double qty = 0.0;
            for (int i = 0; i < (this.Grid1.Rows.Count - 1); i++)
            {
                try
                {
                    amount += double.Parse(this.Grid1.Rows[i].Cells[2].Value.ToString());
                    qty += double.Parse(this.Grid1.Rows[i].Cells[3].Value.ToString());
                }
                catch (Exception)
                {
                }
            }
            this.Amount.Text = amount.ToString(App.Format);
            this.Qty.Text = qty.ToString(App.Format);
        }

        private void New_Click(object sender, EventArgs e)
        {
            this.Clear();
        }

        /// <summary>
        /// Also turns Save and Delete back on, which GetRec may have turned off for a project in
        /// use.
        /// </summary>
        private void Clear()
        {
            this.Reference.Text = "";
            this.Sdate.Value = DateTime.Now;
            this.Edate.Value = DateTime.Now;
            this.Description.Text = "";
            this.Pcode.Text = "";
            this.Pcode.Tag = null;
            this.Pdescription.Text = "";
            this.Amount.Text = "";
            this.Qty.Text = "";
            this.Grid1.Rows.Clear();
            this.Save.Enabled = true;
            this.Delete.Enabled = true;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (this.CheckData())
            {
                this.SaveRec();
            }
        }

        /// <summary>
        /// Every failing check shows its own message, so several may appear in turn; the result is
        /// false if any failed.
        /// </summary>
        private bool CheckData()
        {
            bool valid = true;
            if (this.Description.Text == "")
            {
                if (App.Lang == 0)
                {
                    MessageBox.Show("يجب تحديد إسم المشروع");
                }
                else
                {
                    MessageBox.Show("Description Not Defined");
                }
                valid = false;
            }
            if (this.Amount.Text == "")
            {
                if (App.Lang == 0)
                {
                    MessageBox.Show("لا توجد قيمة");
                }
                else
                {
                    MessageBox.Show("No Value Defined");
                }
                valid = false;
            }
            // The project counts as used when projitems has a row for it whose qtyd+totald is not
            // zero. Its typed is the Ctype index (0 or 1), not Type. Number throws if Reference
            // holds no number.
            string usedCount = "";
            if (this.Reference.Text != "")
            {
                usedCount = DataAccess.ExecVal(string.Concat(new object[] { "select count(*) from projitems where ref=", Number(this.Reference.Text), " and id=", this.Id, " and typed=", this.Ctype.SelectedIndex, " and qtyd+totald<>0" }), App.DataName);
            }
            if ((usedCount != "") & (usedCount != "0"))
            {
                if (App.Lang == 0)
                {
                    MessageBox.Show("لا يمكن تعديل المشروع");
                }
                else
                {
                    MessageBox.Show("project can not be modified");
                }
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal.
        /// </summary>
        private static string Quote(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and Float style and writes the value back in invariant
        /// form. For example " 12 " gives "12" and "1e2" gives "100". Text that is not a number
        /// throws FormatException.
        /// </summary>
        private static string Number(string value)
        {
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An empty Reference gets max(ref)+1 for this id and type, or 1 when none exists. A filled
        /// Reference has its header and lines deleted at once, apart from the later batch, and then
        /// inserted again.
        /// </summary>
        private void SaveRec()
        {
            string str6;
            this.Cursor = Cursors.WaitCursor;
            if (this.Reference.Text == "")
            {
                // For example, a max of 7 makes this project ref 8; an empty result means no
                // project of this id and type yet.
                str6 = DataAccess.ExecVal("select max(ref) from projdata where id=" + this.Id + " and typed=" + this.Type, App.DataName);
                if (str6 != "")
                {
                    this.Reference.Text = (int.Parse(str6) + 1).ToString();
                }
                else
                {
                    this.Reference.Text = "1";
                }
            }
            else
            {
                DataAccess.Exec(string.Concat(new object[] { "delete from projdata where ref=", Number(this.Reference.Text), " and id=", this.Id, " and typed=", this.Type }), App.DataName);
                DataAccess.Exec(string.Concat(new object[] { "delete from projdatad where ref=", Number(this.Reference.Text), " and id=", this.Id, " and typed=", this.Type }), App.DataName);
            }
            List<string> execs = new List<string>();
            if (this.Qty.Text == "")
            {
                this.Qty.Text = "0";
            }
            // Pcode.Tag holds the party's serial, set by Pcode_TextChanged or GetRec; with no
            // party, "0" is stored.
            string payee = "0";
            if (this.Pcode.Tag != null)
            {
                payee = this.Pcode.Tag.ToString();
            }
            str6 = "insert into projdata(ref,id,typed,sdate,edate,descx,payee,amount,qty) values(" + Number(this.Reference.Text) + "," + this.Id + "," + this.Type + ",'";
            // Amount and Qty go in as the text Calc displayed with App.Format, not through Number.
            string projInsert = str6 + this.Sdate.Value.ToString(App.DateFormat) + "','" + this.Edate.Value.ToString(App.DateFormat) + "','" + Quote(this.Description.Text) + "'," + payee + "," + this.Amount.Text + "," + this.Qty.Text + ")";
            execs.Add(projInsert);
            // Rows lacking a value or band text are skipped. A missing code becomes the row's
            // position (i+1) and a missing qty becomes "0", and both are written back into the
            // grid cells. totald and qtyd start at 0.
            for (int i = 0; i < (this.Grid1.Rows.Count - 1); i++)
            {
                if (this.Grid1.Rows[i].Cells[2].Value != null)
                {
                    if (this.Grid1.Rows[i].Cells[1].Value != null)
                    {
                        if (this.Grid1.Rows[i].Cells[0].Value == null)
                        {
                            this.Grid1.Rows[i].Cells[0].Value = (i + 1).ToString();
                        }
                        if (this.Grid1.Rows[i].Cells[3].Value == null)
                        {
                            this.Grid1.Rows[i].Cells[3].Value = "0";
                        }
                        string lineHead = "insert into projdatad(ref,id,typed,code,descx,total,qty,totald,qtyd) values(" + Number(this.Reference.Text) + "," + this.Id + "," + this.Type + ",'" + Quote(this.Grid1.Rows[i].Cells[0].Value.ToString());
                        string lineInsert;
                        // A row whose value or qty is not a number is left out, as Calc leaves it out.
                        try { lineInsert = lineHead + "','" + Quote(this.Grid1.Rows[i].Cells[1].Value.ToString()) + "'," + Number(this.Grid1.Rows[i].Cells[2].Value.ToString()) + "," + Number(this.Grid1.Rows[i].Cells[3].Value.ToString()) + ",0,0)"; }
                        catch (Exception) { continue; }
                        execs.Add(lineInsert);
                    }
                }
            }
            DataAccess.Exec(execs, App.DataName);
            // Reloading gives the new lines their serx tags, so gridclick works at once; FillProj
            // lists a newly numbered project.
            this.LoadGrid();
            this.FillProj();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the lines of the project in Reference, ordered by serx with serx in each row's
        /// Tag, then recomputes the totals. Number throws if Reference is empty.
        /// </summary>
        private void LoadGrid()
        {
            this.Grid1.Rows.Clear();
            string[] sqlParts = new string[] { "select serx,code,descx,total,qty from projdatad where ref=", Number(this.Reference.Text), " and id=", this.Id, " and typed=", this.Type, " order by serx" };
            List<List<string>> list = DataAccess.ExecQuary(string.Concat(sqlParts), App.DataName);
            for (int i = 1; i < list.Count; i++)
            {
                int index = this.Grid1.Rows.Add();
                this.Grid1.Rows[index].Tag = list[i][0];
                this.Grid1.Rows[index].Cells[0].Value = list[i][1];
                this.Grid1.Rows[index].Cells[1].Value = list[i][2];
                this.Grid1.Rows[index].Cells[2].Value = list[i][3];
                this.Grid1.Rows[index].Cells[3].Value = list[i][4];
            }
            this.Calc();
        }

        /// <summary>
        /// Clear runs first so nothing of the previous project remains. The fields are filled only
        /// when a header row for ref, id and Type exists.
        /// </summary>
        private void GetRec(string rf)
        {
            this.Clear();
            string[] sqlParts = new string[] { "select typed,sdate,edate,descx,payee,amount,qty from projdata where ref=", Number(rf), " and id=", this.Id, " and typed=", this.Type };
            List<List<string>> list = DataAccess.ExecQuary(string.Concat(sqlParts), App.DataName);
            if (list.Count > 1)
            {
                this.Reference.Text = rf;
                // A stored typed of 3 selects index 0 and any other value index 1, as in the
                // constructor.
                this.Ctype.SelectedIndex = list[1][0] == "3" ? 0 : 1;
                this.Sdate.Value = DateTime.Parse(list[1][1]);
                this.Edate.Value = DateTime.Parse(list[1][2]);
                this.Description.Text = list[1][3];
                // A payee of "0" means no party; any other value is a serial looked up for its ref
                // and description.
                if (list[1][4] != "0")
                {
                    Item item = Item.GetBySerial(list[1][4]);
                    this.Pcode.Tag = list[1][4];
                    this.Pcode.Text = item.Ref;
                    this.Pdescription.Text = item.Descx;
                }
                this.Amount.Text = list[1][5];
                this.Qty.Text = list[1][6];
                sqlParts = new string[] { "select serx,code,descx,total,qty from projdatad where ref=", Number(this.Reference.Text), " and id=", this.Id, " and typed=", this.Type, " order by serx" };
                list = DataAccess.ExecQuary(string.Concat(sqlParts), App.DataName);
                for (int i = 1; i < list.Count; i++)
                {
                    int index = this.Grid1.Rows.Add();
                    this.Grid1.Rows[index].Tag = list[i][0];
                    this.Grid1.Rows[index].Cells[0].Value = list[i][1];
                    this.Grid1.Rows[index].Cells[1].Value = list[i][2];
                    this.Grid1.Rows[index].Cells[2].Value = list[i][3];
                    this.Grid1.Rows[index].Cells[3].Value = list[i][4];
                }
                // Both sorder and porder are checked, whatever the type, for a row with proj equal
                // to this ref and projid equal to this id. A non-empty phase found in either locks
                // Save and Delete.
                string phase = DataAccess.ExecVal("select phase from sorder where proj=" + Number(this.Reference.Text) + " and projid=" + this.Id, App.TransName);
                if (phase == "")
                {
                    phase = DataAccess.ExecVal("select phase from porder where proj=" + Number(this.Reference.Text) + " and projid=" + this.Id, App.TransName);
                }
                if (phase != "")
                {
                    this.Save.Enabled = false;
                    this.Delete.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Setting Pcode.Text raises Pcode_TextChanged, which looks up the party and sets
        /// Pcode.Tag. If the search dialog leaves App.Choices empty, Pcode stays as it was.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            new SearchObj().ShowDialog();
            if (App.Choices.Count > 0)
            {
                this.Pcode.Text = App.Choices[0].Ref;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs on each change of the text. Tag and description are reset first, so empty text
        /// leaves no party. The lookup passes 1 as GetByRef's second argument.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            this.Pdescription.Text = "";
            this.Pcode.Tag = null;
            if (this.Pcode.Text != "")
            {
                Item item = Item.GetByRef(this.Pcode.Text, 1);
                this.Pcode.Tag = item.Serial;
                this.Pdescription.Text = item.Descx;
            }
        }

        /// <summary>
        /// GetRec clears the form again before loading; an empty selection just leaves the form
        /// cleared.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Clear();
            if (this.listBox1.SelectedItem != null)
            {
                Item selectedItem = (Item)this.listBox1.SelectedItem;
                this.GetRec(selectedItem.Ref);
            }
        }

        /// <summary>
        /// Refuses when Table has any row with proj equal to this ref and projid equal to this id.
        /// Otherwise it deletes the header, the lines and the projitems rows. The projitems rows
        /// are matched on typed equal to the Ctype index, as in CheckData.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (this.Reference.Text != "")
            {
                string[] sqlParts = new string[] { "select count(*) from ", this.Table, " where proj=", Number(this.Reference.Text), " and projid=", this.Id };
                string transCount = DataAccess.ExecVal(string.Concat(sqlParts), App.TransName);
                if ((transCount != "") & (transCount != "0"))
                {
                    MessageBox.Show("Can't Be Deleted Have Transactions");
                    return;
                }
                sqlParts = new string[] { "delete from projdata where ref=", Number(this.Reference.Text), " and id=", this.Id, " and typed=", this.Type };
                DataAccess.Exec(string.Concat(sqlParts), App.DataName);
                sqlParts = new string[] { "delete from projdatad where ref=", Number(this.Reference.Text), " and id=", this.Id, " and typed=", this.Type };
                DataAccess.Exec(string.Concat(sqlParts), App.DataName);
                sqlParts = new string[] { "delete from projitems where ref=", Number(this.Reference.Text), " and id=", this.Id, " and typed=", this.Ctype.SelectedIndex.ToString() };
                DataAccess.Exec(string.Concat(sqlParts), App.DataName);
                this.Clear();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the Click handlers of Delete, New, Save and
        /// Psearch, Pcode's TextChanged and listBox1's SelectedIndexChanged. The grid's handlers
        /// are wired in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Delete = new Button();
            this.New = new Button();
            this.Search = new Button();
            this.Save = new Button();
            this.Head = new Label();
            this.label24 = new Label();
            this.Ctype = new ComboBox();
            this.Qty = new Label();
            this.label6 = new Label();
            this.Amount = new Label();
            this.label13 = new Label();
            this.panel1 = new Panel();
            this.Psearch = new Button();
            this.Pdescription = new TextBox();
            this.Pcode = new TextBox();
            this.label4 = new Label();
            this.Description = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.Edate = new DateTimePicker();
            this.label17 = new Label();
            this.Reference = new TextBox();
            this.label1 = new Label();
            this.Sdate = new DateTimePicker();
            this.Cls = new LinkLabel();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.listBox1 = new ListBox();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.Grid1).BeginInit();
            base.SuspendLayout();
            this.Cap.BackColor = Color.FromArgb(0, 0x71, 0xc5);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(0x19, 0x16);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(0x3a4, 0x34);
            this.Cap.TabIndex = 0;
            this.Delete.BackColor = Color.FromArgb(3, 0x5e, 0xa2);
            this.Delete.FlatAppearance.BorderColor = Color.CadetBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(0x34c, 2);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(0x53, 0x2e);
            this.Delete.TabIndex = 0x1bb;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            this.New.BackColor = Color.FromArgb(3, 0x5e, 0xa2);
            this.New.FlatAppearance.BorderColor = Color.CadetBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(0x248, 2);
            this.New.Margin = new Padding(0);
            this.New.Name = "New";
            this.New.Size = new Size(0x53, 0x2e);
            this.New.TabIndex = 0x1b7;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            this.Search.BackColor = Color.FromArgb(3, 0x5e, 0xa2);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.CadetBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(0x2f6, 2);
            this.Search.Name = "Search";
            this.Search.Size = new Size(0x53, 0x2e);
            this.Search.TabIndex = 0x1ba;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Save.BackColor = Color.FromArgb(3, 0x5e, 0xa2);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.CadetBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(670, 2);
            this.Save.Name = "Save";
            this.Save.Size = new Size(0x53, 0x2e);
            this.Save.TabIndex = 440;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            this.Head.BackColor = Color.Transparent;
            this.Head.FlatStyle = FlatStyle.Flat;
            this.Head.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0xb2);
            this.Head.ForeColor = Color.White;
            this.Head.ImageAlign = ContentAlignment.MiddleRight;
            this.Head.Location = new Point(3, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(212, 40);
            this.Head.TabIndex = 0x11d;
            this.Head.Tag = "بيانات مشروع";
            this.Head.Text = "projects";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            this.label24.BackColor = Color.Transparent;
            this.label24.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label24.ForeColor = Color.Navy;
            this.label24.Location = new Point(0x1c6, 0x5f);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x56, 0x10);
            this.label24.TabIndex = 0x1c0;
            this.label24.Tag = "النوع";
            this.label24.Text = "type";
            this.Ctype.BackColor = Color.WhiteSmoke;
            this.Ctype.FlatStyle = FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new Point(0x23b, 0x5e);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new Size(0x60, 0x15);
            this.Ctype.TabIndex = 0x1c1;
            this.Qty.BackColor = Color.White;
            this.Qty.BorderStyle = BorderStyle.FixedSingle;
            this.Qty.ForeColor = Color.Black;
            this.Qty.Location = new Point(0x35c, 0x232);
            this.Qty.Name = "Qty";
            this.Qty.Size = new Size(0x62, 0x13);
            this.Qty.TabIndex = 0x1bf;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(0x2dc, 0x233);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x7a, 0x10);
            this.label6.TabIndex = 446;
            this.label6.Tag = "إجمالي الكمية";
            this.label6.Text = "qty";
            this.Amount.BackColor = Color.White;
            this.Amount.BorderStyle = BorderStyle.FixedSingle;
            this.Amount.ForeColor = Color.Black;
            this.Amount.Location = new Point(628, 0x232);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(0x62, 0x13);
            this.Amount.TabIndex = 0x1bd;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label13.ForeColor = Color.Navy;
            this.label13.Location = new Point(500, 0x233);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x7a, 0x10);
            this.label13.TabIndex = 444;
            this.label13.Tag = "إجمالي القيمة";
            this.label13.Text = "value";
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.Pdescription);
            this.panel1.Controls.Add(this.Pcode);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new Point(0x9b, 0xa9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1ff, 0x39);
            this.panel1.TabIndex = 347;
            this.Psearch.BackColor = Color.DarkGray;
            this.Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = Color.MediumAquamarine;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = FlatStyle.Flat;
            this.Psearch.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Psearch.ForeColor = Color.White;
            this.Psearch.Location = new Point(420, 6);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new Size(0x53, 0x2e);
            this.Psearch.TabIndex = 591;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new EventHandler(this.Psearch_Click);
            this.Pdescription.Location = new Point(0x80, 0x1f);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new Size(0x11e, 20);
            this.Pdescription.TabIndex = 0x15a;
            this.Pcode.Location = new Point(0x80, 7);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new Size(100, 20);
            this.Pcode.TabIndex = 0x159;
            this.Pcode.TextChanged += new EventHandler(this.Pcode_TextChanged);
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(7, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(110, 0x10);
            this.label4.TabIndex = 0x158;
            this.label4.Tag = "جهة المشروع";
            this.label4.Text = "authority";
            this.Description.Location = new Point(0x9b, 0x8f);
            this.Description.Name = "Description";
            this.Description.Size = new Size(0x200, 20);
            this.Description.TabIndex = 0x157;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(0x20, 0x93);
            this.label3.Name = "label3";
            this.label3.Size = new Size(110, 0x10);
            this.label3.TabIndex = 0x156;
            this.label3.Tag = "إسم المشروع";
            this.label3.Text = "projname";
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(0x1c6, 0x79);
            this.label2.Name = "label2";
            this.label2.Size = new Size(110, 0x10);
            this.label2.TabIndex = 0x154;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "edate";
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(0x23b, 0x77);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new Size(0x60, 20);
            this.Edate.TabIndex = 0x155;
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label17.ForeColor = Color.Navy;
            this.label17.Location = new Point(0x20, 0x5f);
            this.label17.Name = "label17";
            this.label17.Size = new Size(110, 0x10);
            this.label17.TabIndex = 0x150;
            this.label17.Tag = "رقم";
            this.label17.Text = "ref";
            this.Reference.Location = new Point(0x9b, 0x5d);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(0x60, 20);
            this.Reference.TabIndex = 0x151;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(0x20, 0x79);
            this.label1.Name = "label1";
            this.label1.Size = new Size(110, 0x10);
            this.label1.TabIndex = 0x152;
            this.label1.Tag = "تاريخ";
            this.label1.Text = "sdate";
            this.Sdate.Format = DateTimePickerFormat.Short;
            this.Sdate.Location = new Point(0x9b, 0x77);
            this.Sdate.Name = "Sdate";
            this.Sdate.RightToLeftLayout = true;
            this.Sdate.Size = new Size(0x60, 20);
            this.Sdate.TabIndex = 0x153;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(0x3c1, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 30);
            this.Cls.TabIndex = 0x11f;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("Tahoma", 8f);
            style.ForeColor = Color.White;
            style.SelectionBackColor = Color.WhiteSmoke;
            style.SelectionForeColor = Color.Black;
            style.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = style;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(0x9f, 0xe8);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(0x31e, 0x142);
            this.Grid1.TabIndex = 602;
            this.panel4.BackColor = Color.FromArgb(0, 0x71, 0xc5);
            this.panel4.Location = new Point(160, 0xe9);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x31e, 0x142);
            this.panel4.TabIndex = 603;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(0x2ad, 0x5f);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(270, 0x79);
            this.listBox1.TabIndex = 604;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x3e8, 600);
            base.Controls.Add(this.listBox1);
            base.Controls.Add(this.Grid1);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.label24);
            base.Controls.Add(this.Cap);
            base.Controls.Add(this.Ctype);
            base.Controls.Add(this.Cls);
            base.Controls.Add(this.Qty);
            base.Controls.Add(this.label17);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.Sdate);
            base.Controls.Add(this.Amount);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.Reference);
            base.Controls.Add(this.Edate);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.Description);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "ProjData";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "ProjData";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.Grid1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
