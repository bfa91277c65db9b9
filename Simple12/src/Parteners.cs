/*
 * Builds purchase orders for a supplier. Picking a supplier in Csupp copies its key into Dkey, and
 * LoadItems turns that key into a remote folder path, fetches the supplier's item list through
 * btob.aspx and fills Tree1 with groups and items. Clicking an item, or typing its code in column
 * 0, adds or fills a grid row, and Calc keeps the line totals and the Total label in step.
 * Save_Click writes each row into the local orders table and sends the whole order remotely using
 * CurDir, so a supplier must be loaded first. Cref lists saved orders so they can be reloaded or
 * deleted, and itemkeys links a supplier key and item code to a local serial.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using QuaneNix;
using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;

namespace Simple12
{
    public class Parteners : Form
    {
        private Panel panel1;
        public Label Head;
        private TextBox Dkey;
        private Label label8;
        private Label label2;
        private Label Phone;
        private DataGridView Grid1;
        private Panel panel4;
        private Button Save;
        private Button New;
        private Label label4;
        private Label Total;
        private LinkLabel Cls;
        private TreeView Tree1;
        private Label label3;
        private ComboBox Csupp;
        private Label label5;
        private ComboBox Cref;
        private Button Delete;
        private Label Edate;
        private Label label1;
        private IContainer components = null;

        /// <summary>
        /// Remote folder for the current supplier, built by LoadItems and sent with each SaveOrder
        /// request.
        /// </summary>
        string CurDir = "";
        /// <summary>
        /// Four characters of Dkey starting at index 10, set by LoadSupp.
        /// </summary>
        string CurId = "";

        /// <summary>
        /// Ensures the itemkeys table exists, using column types that match DataAccess.DbType. It
        /// then adds the five grid columns, wires the grid and tree events, and fills both combo
        /// boxes.
        /// </summary>
        public Parteners()       
        {
            InitializeComponent();
            if (DataAccess.DbType == "Access")
                DataAccess.Exec("create table itemkeys(keyd text(50),icode text(50),serial long)", App.DataName);
            else
                DataAccess.Exec("create table itemkeys(keyd nvarchar(50),icode nvarchar(50),serial int)", App.DataName);
            App.Rtl(this);
            // Columns are added in this order, so indexes 0 to 4 are ref, desc, price, qty and
            // total, and every other method uses those indexes.
            int R = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            Grid1.Columns[R].Width = 80; ;
            R = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[R].Width = 250;
            Grid1.Columns[R].ReadOnly = true;

            R = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid1.Columns[R].Width = 60;
            Grid1.Columns[R].ReadOnly = true;

            R = Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));
            Grid1.Columns[R].Width = 60;

            R = Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
            Grid1.Columns[R].Width = 70;
            Grid1.Columns[R].ReadOnly = true;


            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gridedit);
            Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeclick);
            Grid1.DoubleClick+=new EventHandler(gridclick);
            var L = DataAccess.ExecQuary("select serial,keyd,descx from enterprise where type=4", App.DataName);
            // J starts at 1, so the first entry of the query result is skipped, as in every query
            // loop in this form. Each Item is built from serial, keyd and descx, and its Ref
            // (keyd) later becomes Dkey.
            for (int J = 1; J < L.Count; J++)
            {
                Item I = new Item(L[J][0], L[J][1], L[J][2]);
                Csupp.Items.Add(I);
            }
            LoadAll();             
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling quotes, and turns null into
        /// an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        static string Sq(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }

        /// <summary>
        /// Parses a cell with the current culture and returns a round-trip invariant string that
        /// can go straight into SQL, or null if the value is unparsable. For example, under en-US
        /// "1,234.5" becomes "1234.5".
        /// </summary>
        static string Num(object v)
        {
            double d;
            if (v != null && double.TryParse(v.ToString(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d))
                return d.ToString("R", CultureInfo.InvariantCulture);
            return null;
        }

        /// <summary>
        /// Groups unflagged type-2 orders by time, date and name, newest date first. Each Item gets
        /// Serial = edate, Ref = etime and a caption of date:name:sum; the caption needs an edate
        /// of at least 10 characters.
        /// </summary>
        void LoadAll()
        {
            Cref.Items.Clear();
            var L = DataAccess.ExecQuary("select etime,edate,name,sum(total) from orders where flag=0 and typed=2 group by etime,edate,name order by edate desc", App.TransName);
            for (int J = 1; J < L.Count; J++)
            {
                Item I = new Item(L[J][1], L[J][0], L[J][1].Substring(0,10)+":"+L[J][2]+":"+L[J][3]);
                Cref.Items.Add(I);
            }
        }

        /// <summary>
        /// After the search dialog closes, the first choice replaces any existing itemkeys link for
        /// this supplier key and item code. The row turns white, where AddNode marks unlinked rows
        /// pink.
        /// </summary>
        void gridclick(object sender,EventArgs e)
        {
            SearchObj S = new SearchObj(2);
            S.ShowDialog();
            if (App.Choices.Count > 0 && Grid1.CurrentRow != null && Grid1.CurrentRow.Cells[0].Value != null)
            {
                DataAccess.Exec("delete from itemkeys where keyd='" + Sq(Dkey.Text) +
                    "' and icode='" + Sq(Grid1.CurrentRow.Cells[0].Value.ToString()) + "'", App.DataName);
                DataAccess.Exec("insert into itemkeys(keyd,icode,serial) values('" + Sq(Dkey.Text) +
                    "','" + Sq(Grid1.CurrentRow.Cells[0].Value.ToString()) + "'," + App.Choices[0].Serial + ")", App.DataName);
                Grid1.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            }
        }
        void gridedit(object sender, DataGridViewCellEventArgs e)
        {
            // If DataBase.AfterNewRow returns true, this handler stops without matching or
            // recalculating.
            if (DataBase.AfterNewRow(Grid1, e, gridedit)) return;
            if (e.ColumnIndex == 0)
            {
                if (Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                {
                    if (Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                    {
                        // Looks for tree items whose second '!' field equals the typed code. The
                        // break only leaves the inner loop, so the remaining groups are still
                        // searched.
                        for (int i = 0; i < Tree1.Nodes.Count; i++)
                        {
                            for (int j = 0; j < Tree1.Nodes[i].Nodes.Count; j++)
                            {
                                string s = Tree1.Nodes[i].Nodes[j].Tag.ToString();
                                string ic = s.Split(char.Parse("!"))[1];
                                if (ic == Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString())
                                {
                                    AddNodex(Tree1.Nodes[i].Nodes[j]);
                                    break;
                                }
                            }
                        }
                    }

                }
            }
            Calc();
        }

        /// <summary>
        /// Fills the current row from a tree item's record: group text in Tag, then code,
        /// description, price and qty. The total cell starts as the price until Calc runs. Unlike
        /// AddNode, an empty qty is not replaced with 1.
        /// </summary>
        void AddNodex(TreeNode tr)
        {
            string s = tr.Tag.ToString();
            string[] L;
            L = s.Split(char.Parse("!"));
            Grid1.CurrentRow.Tag=tr.Parent.Text;
            Grid1.CurrentRow.Cells[0].Value = L[1];
            Grid1.CurrentRow.Cells[1].Value = L[2];
            Grid1.CurrentRow.Cells[2].Value = L[3];
            Grid1.CurrentRow.Cells[3].Value = L[4];
            Grid1.CurrentRow.Cells[4].Value = L[3];
            Calc();
        }

        void treeclick(object sender,TreeNodeMouseClickEventArgs e)
        {
            // Top-level nodes are group headers, so only clicks on child items add anything.
            if (e.Node.Parent != null)
            {
                AddNode(e.Node);                
            }
            Calc();
        }
        /// <summary>
        /// If a row already holds this code and has a qty, that qty goes up by 1 instead of adding
        /// a row. A qty that fails to parse is left as it is. Rows.Count - 1 skips the grid's
        /// trailing new-row placeholder.
        /// </summary>
        void AddNode(TreeNode tr)
        {
            int Z=0;
            string s=tr.Tag.ToString();
            string[] L;
            L = s.Split(char.Parse("!"));
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Cells[0].Value.ToString() == L[1])
                {
                    if (Grid1.Rows[i].Cells[3].Value != null)
                    {
                        try
                        {
                            string v = Grid1.Rows[i].Cells[3].Value.ToString();
                            Grid1.Rows[i].Cells[3].Value = (double.Parse(v) + 1).ToString();
                        }
                        catch (Exception)
                        {
                        }
                        Z = 1;
                    }
                    break;
                }
            }
            if (Z == 0)
            {
                // Record fields split on '!': [0] group, [1] code, [2] description, [3] price, [4]
                // default qty. An empty qty becomes 1.
                if (L[4] == "")
                    L[4] = "1";
                int H = Grid1.Rows.Add();
                Grid1.Rows[H].Tag = tr.Parent.Text;
                Grid1.Rows[H].Cells[0].Value = L[1];
                Grid1.Rows[H].Cells[1].Value = L[2];
                Grid1.Rows[H].Cells[2].Value = L[3];
                Grid1.Rows[H].Cells[3].Value = L[4];
                Grid1.Rows[H].Cells[4].Value = L[3];
                // An empty result means no itemkeys link exists for this supplier and code, so the
                // row is shown pink until one is chosen via a double-click.
                string ss = DataAccess.ExecVal("select serial from itemkeys where keyd='"+Sq(Dkey.Text)+"' and icode='"+Sq(L[1])+"'", App.DataName);
                if (ss=="")
                    Grid1.Rows[H].DefaultCellStyle.BackColor = Color.Pink;
                else
                    Grid1.Rows[H].DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void Search_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Needs Dkey to have at least 10 characters. For example, with T1 = "abcde" and T2 =
        /// "fghij", Cod is "af/bg", Aend is "ab.cfg.h" and End is "di", giving CurDir
        /// "af/bg/markets/ab.cfg.h/di/sd" followed by P. The fifth characters of T1 and T2 are not
        /// used.
        /// </summary>
        void LoadItems()
        {
            string T1 = Dkey.Text.Substring(0, 5);
            string T2 = Dkey.Text.Substring(5, 5);
            string P = Dkey.Text.Substring(10);
            string Cod = T1.Substring(0, 1) + T2.Substring(0, 1);
            Cod = Cod + "/" + T1.Substring(1, 1) + T2.Substring(1, 1);
            string End = T1.Substring(3, 1) + T2.Substring(3, 1);
            string Aend = T1.Substring(0, 2) + "." + T1.Substring(2, 1) + T2.Substring(0, 2) + "." + T2.Substring(2, 1);
            CurDir = Cod + "/markets/" + Aend + "/" + End + "/sd" + P;
            string L = DataAccess.GetRemote("Read@" + CurDir + "/list", "btob.aspx");
            // The remote list is '#'-separated records. Each one becomes a child node under its
            // group, captioned with the description and tagged with the whole record for AddNode
            // and AddNodex.
            string[] LN = L.Split(char.Parse("#"));
            for (int K = 0; K < LN.Length; K++)
            {
                if (LN[K] != "")
                {
                    string[] H = LN[K].Split(char.Parse("!"));
                    TreeNode T = GetNode(H[0]);
                    TreeNode F = new TreeNode(H[2]);
                    F.Tag = LN[K];
                    T.Nodes.Add(F);
                }
            }
        }
        /// <summary>
        /// Returns the top-level node whose text matches the group, appending a new one if none
        /// exists, so each group appears once.
        /// </summary>
        TreeNode GetNode(string grptxt)
        {
            TreeNode T = null;
            for (int J = 0; J < Tree1.Nodes.Count; J++)
            {
                if (Tree1.Nodes[J].Text == grptxt)
                {
                    T = Tree1.Nodes[J];
                    break;
                }
            }
            if (T == null)
            {
                T = new TreeNode(grptxt);
                Tree1.Nodes.Add(T);
            }
            return T;
        }
        /// <summary>
        /// Sets each line total to qty × price and shows their sum; for example, price 2.5 and qty
        /// 4 give 10. A row whose cells are null or fail to parse is skipped and keeps its old
        /// total.
        /// </summary>
        void Calc()
        {
            double q = 0;
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                try
                {
                string p=Grid1.Rows[i].Cells[2].Value.ToString();
                 string j = Grid1.Rows[i].Cells[3].Value.ToString();
                 double l = double.Parse(j) * double.Parse(p);
                Grid1.Rows[i].Cells[4].Value = l.ToString();
                q = q + l;
                }
                catch (Exception)
                {
                }
            }
            Total.Text = q.ToString();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            string dt = "";
            string ph = "";
            // A row is inserted locally only if price, qty and total all parse. It is still added
            // to the dt string sent remotely either way.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Cells[0].Value != null)
                {
                    string s = "insert into orders(flag,typed,edate,etime,address,name,phone,grpname,icode,item,price,qty,total)";
                    s = s + "values(0,2,'" + Sq(DateTime.Now.ToString(App.DateFormat)) + "','" + Sq(DateTime.Now.ToShortTimeString());
                    s = s + "','" + Sq(ph) + "','" +  Sq(Csupp.Text)+ "','" + Sq(Dkey.Text) + "','" + Sq(Convert.ToString(Grid1.Rows[i].Tag)) + "','";
                    s = s + Sq(Grid1.Rows[i].Cells[0].Value.ToString())+ "','" + Sq(Convert.ToString(Grid1.Rows[i].Cells[1].Value)) + "',";
                    string pr = Num(Grid1.Rows[i].Cells[2].Value);
                    string qt = Num(Grid1.Rows[i].Cells[3].Value);
                    string tt = Num(Grid1.Rows[i].Cells[4].Value);
                    s = s + pr + "," + qt + ",";
                    s = s + tt + ")";
                    if (pr != null && qt != null && tt != null)
                        DataAccess.Exec(s, App.TransName);
                    // dt holds code!desc!price!qty!total for each row, with each row ending in
                    // '#'.
                    dt = dt + Grid1.Rows[i].Cells[0].Value.ToString() + "!";
                    dt = dt + Convert.ToString(Grid1.Rows[i].Cells[1].Value) + "!";
                    dt = dt + Convert.ToString(Grid1.Rows[i].Cells[2].Value) + "!";
                    dt = dt + Convert.ToString(Grid1.Rows[i].Cells[3].Value) + "!";
                    dt = dt + Convert.ToString(Grid1.Rows[i].Cells[4].Value) + "#";                                        
                }
            }
            // The remote SaveOrder request sends the folder, Program.CurPhone, the time twice, ph,
            // the computer name, Program.Key, the total and dt, separated by '@' and '>'.
            string RE = DataAccess.GetRemote("SaveOrder@" + CurDir + "@" + Program.CurPhone + "@" + DateTime.Now.ToShortTimeString() + ">" +
                DateTime.Now.ToShortTimeString() + ">" + ph + ">"+App.ComputerName+">"+Program.Key+">"+Total.Text+">" + dt + "@" + ph, "btob.aspx");
            Grid1.Rows.Clear();
            Total.Text = "";
        }

        private void Csupp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear runs here and again in LoadSupp. Emptying Dkey first means a null selection
            // leaves no key behind.
            Clear();
            Dkey.Text = "";
            if (Csupp.SelectedItem != null)
            {
                Item I = (Item)Csupp.SelectedItem;
                Dkey.Text = I.Ref;
                LoadSupp();
            }
        }
        /// <summary>
        /// Dkey needs at least 14 characters: the phone is everything from index 14 onward, and
        /// CurId is the four characters before it.
        /// </summary>
        void LoadSupp()
        {
            Clear();
            Tree1.Nodes.Clear();
            if (Dkey.Text != "")
            {
                Phone.Text = Dkey.Text.Substring(14);
                CurId = Dkey.Text.Substring(10, 4);
                LoadItems();                
            }
        }
        void Clear()
        {
            // Clearing Cref.Tag is what stops Delete_Click from acting until a saved order is
            // reselected.
            Cref.Tag = null;
            Phone.Text = "";
            Grid1.Rows.Clear();
            Total.Text = "";
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless Wind.Assert returns true.
            if (Wind.Assert())
            {
                if (Cref.Tag != null)
                {
                    // An order is identified by its etime (short time string) and edate, so this
                    // deletes every saved order sharing that time and date.
                    DataAccess.Exec("delete from orders where etime='" + Sq(Cref.Tag.ToString()) + "' and edate=" + App.PrepDate(DateTime.Parse(Edate.Tag.ToString())), App.TransName);
                    Clear();
                    // The reference list is reloaded so the deleted order no longer appears in
                    // Cref.
                    LoadAll();
                }
            }     
        }

        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            if (Cref.SelectedItem != null)
            {
                Item I = (Item)Cref.SelectedItem;
                Cref.Tag = I.Ref;
                Edate.Tag = I.Serial;
                // The caption is date:name:sum, so L[0] is the date shown in Edate and L[2] is the
                // saved sum shown in Total.
                string[] L=I.Descx.Split(char.Parse(":"));
                Edate.Text = L[0];
                Total.Text = L[2];
                var K = DataAccess.ExecQuary("select grpname,icode,item,price,qty,total from orders where etime='"+Sq(I.Ref)+"' and edate="+App.PrepDate(DateTime.Parse(I.Serial)), App.TransName);
                for (int J = 1; J < K.Count; J++)
                {
                    int H = Grid1.Rows.Add();
                    // The row Tag gets the saved group name, as new rows do. The cells are filled
                    // from icode, item, price, qty and total, matching the layout used when adding rows.
                    Grid1.Rows[H].Tag = K[J][0];
                    Grid1.Rows[H].Cells[0].Value = K[J][1];
                    Grid1.Rows[H].Cells[1].Value = K[J][2];
                    Grid1.Rows[H].Cells[2].Value = K[J][3];
                    Grid1.Rows[H].Cells[3].Value = K[J][4];
                    Grid1.Rows[H].Cells[4].Value = K[J][5];
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The grid's columns are added later in the
        /// constructor. panel4 sits one pixel right of and below Grid1 at the same size and is
        /// added after it, so it shows as a blue strip along the grid's right and bottom edges.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            panel1 = new Panel();
            Head = new Label();
            Dkey = new TextBox();
            label8 = new Label();
            label2 = new Label();
            Phone = new Label();
            Grid1 = new DataGridView();
            panel4 = new Panel();
            Save = new Button();
            New = new Button();
            label4 = new Label();
            Total = new Label();
            Cls = new LinkLabel();
            Tree1 = new TreeView();
            label3 = new Label();
            Csupp = new ComboBox();
            label5 = new Label();
            Cref = new ComboBox();
            Delete = new Button();
            Edate = new Label();
            label1 = new Label();
            panel1.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            SuspendLayout();
            // panel1
            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add(Head);
            panel1.Location = new Point(25, 20);
            panel1.Name = "panel1";
            panel1.Size = new Size(777, 48);
            panel1.TabIndex = 0;
            // Head
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = Color.Maroon;
            Head.Location = new Point(10, -3);
            Head.Name = "Head";
            Head.Size = new Size(284, 34);
            Head.TabIndex = 286;
            Head.Tag = "بيانات الشركة";
            Head.Text = "porders";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // Dkey
            Dkey.Location = new Point(517, 74);
            Dkey.Name = "Dkey";
            Dkey.Size = new Size(229, 20);
            Dkey.TabIndex = 485;
            // label8
            label8.BackColor = Color.Transparent;
            label8.ForeColor = Color.Maroon;
            label8.Location = new Point(409, 76);
            label8.Name = "label8";
            label8.Size = new Size(105, 17);
            label8.TabIndex = 484;
            label8.Tag = "المفتاح";
            label8.Text = "key";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // label2
            label2.BackColor = Color.Transparent;
            label2.ForeColor = Color.Maroon;
            label2.Location = new Point(38, 103);
            label2.Name = "label2";
            label2.Size = new Size(116, 17);
            label2.TabIndex = 497;
            label2.Tag = "المفتاح";
            label2.Text = "phone";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // Phone
            Phone.BackColor = Color.White;
            Phone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Phone.ForeColor = Color.MidnightBlue;
            Phone.Location = new Point(160, 101);
            Phone.Name = "Phone";
            Phone.Size = new Size(226, 18);
            Phone.TabIndex = 496;
            Phone.TextAlign = ContentAlignment.MiddleCenter;
            // Grid1
            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = Color.WhiteSmoke;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = cellStyle;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(38, 198);
            Grid1.Name = "Grid1";
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            Grid1.RowHeadersDefaultCellStyle = headerStyle;
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.Size = new Size(471, 218);
            Grid1.TabIndex = 498;
            // panel4
            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(39, 199);
            panel4.Name = "panel4";
            panel4.Size = new Size(471, 218);
            panel4.TabIndex = 499;
            // Save
            Save.BackColor = Color.FromArgb(3, 94, 162);
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.CadetBlue;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Save.ForeColor = Color.White;
            Save.Location = new Point(340, 422);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 503;
            Save.Tag = "حفظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new EventHandler(Save_Click);
            // New
            New.BackColor = Color.FromArgb(3, 94, 162);
            New.FlatAppearance.BorderColor = Color.CadetBlue;
            New.FlatAppearance.BorderSize = 0;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            New.ForeColor = Color.White;
            New.Location = new Point(254, 422);
            New.Margin = new Padding(0);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.TabIndex = 502;
            New.Tag = "جديد";
            New.Text = "new";
            New.UseVisualStyleBackColor = false;
            New.Click += new EventHandler(New_Click);
            // label4
            label4.BackColor = Color.Transparent;
            label4.ForeColor = Color.Maroon;
            label4.Location = new Point(35, 424);
            label4.Name = "label4";
            label4.Size = new Size(116, 17);
            label4.TabIndex = 505;
            label4.Tag = "المفتاح";
            label4.Text = "total";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // Total
            Total.BackColor = Color.White;
            Total.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Total.ForeColor = Color.MidnightBlue;
            Total.Location = new Point(40, 449);
            Total.Name = "Total";
            Total.Size = new Size(103, 18);
            Total.TabIndex = 504;
            Total.TextAlign = ContentAlignment.MiddleCenter;
            // Cls
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(802, 0);
            Cls.Name = "Cls";
            Cls.Size = new Size(36, 28);
            Cls.TabIndex = 506;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // Tree1
            Tree1.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Tree1.Location = new Point(515, 97);
            Tree1.Name = "Tree1";
            Tree1.Size = new Size(287, 369);
            Tree1.TabIndex = 507;
            // label3
            label3.BackColor = Color.Transparent;
            label3.ForeColor = Color.Maroon;
            label3.Location = new Point(38, 78);
            label3.Name = "label3";
            label3.Size = new Size(116, 17);
            label3.TabIndex = 508;
            label3.Tag = "المفتاح";
            label3.Text = "supp";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // Csupp
            Csupp.FormattingEnabled = true;
            Csupp.Location = new Point(159, 75);
            Csupp.Name = "Csupp";
            Csupp.Size = new Size(228, 21);
            Csupp.TabIndex = 509;
            Csupp.SelectedIndexChanged += new EventHandler(Csupp_SelectedIndexChanged);
            // label5
            label5.BackColor = Color.Transparent;
            label5.ForeColor = Color.Maroon;
            label5.Location = new Point(40, 142);
            label5.Name = "label5";
            label5.Size = new Size(105, 17);
            label5.TabIndex = 514;
            label5.Tag = "المفتاح";
            label5.Text = "ref";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // Cref
            Cref.FlatStyle = FlatStyle.Flat;
            Cref.FormattingEnabled = true;
            Cref.Location = new Point(159, 141);
            Cref.Name = "Cref";
            Cref.Size = new Size(302, 21);
            Cref.TabIndex = 513;
            Cref.SelectedIndexChanged += new EventHandler(Cref_SelectedIndexChanged);
            // Delete
            Delete.BackColor = Color.FromArgb(3, 94, 162);
            Delete.BackgroundImageLayout = ImageLayout.Stretch;
            Delete.FlatAppearance.BorderColor = Color.White;
            Delete.FlatAppearance.BorderSize = 0;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(427, 422);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 520;
            Delete.Tag = "حذف";
            Delete.Text = "delete";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += new EventHandler(Delete_Click);
            // Edate
            Edate.BackColor = Color.White;
            Edate.ForeColor = Color.Maroon;
            Edate.Location = new Point(157, 171);
            Edate.Name = "Edate";
            Edate.Size = new Size(120, 17);
            Edate.TabIndex = 522;
            Edate.Tag = "المفتاح";
            Edate.TextAlign = ContentAlignment.MiddleLeft;
            // label1
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.Maroon;
            label1.Location = new Point(41, 171);
            label1.Name = "label1";
            label1.Size = new Size(105, 17);
            label1.TabIndex = 521;
            label1.Tag = "المفتاح";
            label1.Text = "date";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // Parteners
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Gainsboro;
            ClientSize = new Size(839, 500);
            Controls.Add(Edate);
            Controls.Add(label1);
            Controls.Add(Delete);
            Controls.Add(label5);
            Controls.Add(Cref);
            Controls.Add(Csupp);
            Controls.Add(label3);
            Controls.Add(Tree1);
            Controls.Add(Cls);
            Controls.Add(label4);
            Controls.Add(Total);
            Controls.Add(Save);
            Controls.Add(New);
            Controls.Add(Grid1);
            Controls.Add(panel4);
            Controls.Add(label2);
            Controls.Add(Phone);
            Controls.Add(Dkey);
            Controls.Add(label8);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Parteners";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Parteners";
            panel1.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
