/*
 * Lists the sales invoices for one date, and optionally one unit, that still have type 0 and a
 * payee other than "0", and settles one of them on double-click. The constructor builds the grid
 * columns and loads the unit and treasury choice lists. It then fills the Unit, Treasury and Edate
 * buttons with defaults; their Tag fields carry the serials that the queries use. GetAll reads
 * those inputs to refill Grid1, and gridclick reads the chosen row back, saves a Pay record and
 * writes its reference onto the invoice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class InvPay : Form
    {
        /// <summary>
        /// Choices for the Unit button, loaded once in the constructor; Unit_Click passes this list
        /// together with the button to Choices.
        /// </summary>
        List<Item> Ids;
        /// <summary>
        /// Choices for the Treasury button, passed to Choices by Treasury_Click the same way.
        /// </summary>
        List<Item> Treas;

        private Label label1;
        public Label label2;
        private Button Go;
        private Label label32;
        private Button Unit;
        private Button Treasury;
        private Label label3;
        private Button Edate;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Panel panel4;
        private IContainer components = null;

        public InvPay()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();

            Ids = App.GetIds("53:55:60");

            Treas = App.GetIds("54");
            
            Unit.Tag = null;
            
            Grid1.DoubleClick += new EventHandler(gridclick);
            
            Treasury.Tag = null;

            Edate.Text = DateTime.Now.ToShortDateString();

            // The defaults come from the first entry of each list, so Ids and Treas must each hold
            // at least one entry here.
            Unit.Tag = Ids[0].Serial;
            Unit.Text = Ids[0].Descx;

            Treasury.Tag = Treas[0].Serial;
            Treasury.Text = Treas[0].Descx;
            
            // For a signed-in user whose Serial is not "99999", the defaults are replaced by
            // App.CurInvId and App.CurCashId, and the button text is looked up by serial in
            // enterprise.
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999")
                {
                    Unit.Tag = App.CurInvId;
                    Unit.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + App.CurInvId,App.DataName);

                    Treasury.Tag = App.CurCashId;
                    Treasury.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + App.CurCashId,App.DataName);

                }
            }
            
        }

        /// <summary>
        /// On a confirmed double-click, sets the invoice's type to 1 so GetAll stops listing it,
        /// then saves a Pay built from the invoice's own sinv row and stores the payment's Ref and
        /// treasury serial in pay and payid. Any exception is shown in a message box.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {

            try
            {

                string msg = "Are You Sure To Pay This Invoice Value : ";
                if (App.Lang == 0)
                    msg = "هل أنت متأكد من سداد هذه الفاتورة بقيمة : ";

                // Cell 1 holds the amount that GetAll put there.
                msg += Grid1.CurrentRow.Cells[1].Value.ToString();

                DialogResult conf = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);

                if (conf.ToString() == "Yes")
                {

                    string inv = Grid1.CurrentRow.Cells[0].Value.ToString();
                    // The row Tag holds the invoice id set by GetAll; ref and id together select
                    // the sinv row.
                    string id = Grid1.CurrentRow.Tag.ToString();

                    // لذم الفاتورة
                    DataAccess.Exec("update sinv set [type]=1 where ref=" + inv + " and id=" + id, App.TransName);

                    Pay Pa = new Pay(2, App.TransName);

                    // A treasury serial read from enterprise is used only when Treasury.Tag is
                    // null.
                    string treasury = DataAccess.ExecVal("select serial from enterprise where type=54",App.DataName);
                    if (Treasury.Tag != null)
                        treasury = Treasury.Tag.ToString();

                    // These defaults remain if the query below returns no data row.
                    string amount = "0"; string payee = "0"; string sales = "0"; string Area = "0"; string Curr = "0"; string Rate = "1";

                    List<List<string>> vals = DataAccess.ExecQuary("select amount,payee,sales,area,curr,rate from sinv where ref=" + inv + " and id=" + id, App.TransName);

                    // Data starts at index 1, as in GetAll's loop, so Count 2 means exactly one
                    // matching invoice; only the first match is used.
                    if (vals.Count > 1)
                    {

                        amount = vals[1][0]; payee = vals[1][1]; sales = vals[1][2]; Area = vals[1][3]; Curr = vals[1][4]; Rate = vals[1][5];
                    }

                    Pa.Payee = payee;
                    Pa.Date = DateTime.Now.ToString(App.DateFormat);
                    Pa.Sales = sales;
                    Pa.Area = Area;
                    string comment = Dictionary.GetProgLabel("withinvoice") + " " + inv;

                    Pa.Comment = comment;
                    Pa.Inv = inv;
                    Pa.InvId = id;
                    Pa.Amount = amount;

                    Pa.Curr = Curr;
                    Pa.Rate = Rate;
                    Pa.Id = treasury;
                    // Save must run before the update below, because that update reads Pa.Ref.
                    Pa.Save();
                    DataAccess.Exec("update sinv set pay=" + Pa.Ref + ",payid=" + treasury + " where ref=" + inv + " and id=" + id, App.TransName);
                    GetAll();
                }
                else
                {
                    string msg1 = "لا يمكن تعديل الفاتورة";
                    if (App.Lang == 1)
                        msg1 = "Invoice Can Not Be Changed";

                    MessageBox.Show(msg1);
                }
                
                GetAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Column order is number, value, name, salesman; GetAll and gridclick use cell indexes 0
        /// to 3, so reordering these breaks both.
        /// </summary>
        private void ShapGrid()
        {
            int num=Grid1.Columns.Add("",Dictionary.GetProgLabell("num"));
            Grid1.Columns[num].Width = 90;

            num = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[num].Width = 90;
         
            num = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[num].Width = 300;

            num = Grid1.Columns.Add("", Dictionary.GetProgLabell("salesman"));
            Grid1.Columns[num].Width = 270;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            GetAll();
               

        }
        /// <summary>
        /// Clears Grid1 and refills it from sinv for the Edate date, adding one row per data row
        /// and two enterprise lookups for the payee and salesman names.
        /// </summary>
        public void GetAll()
        {
            this.Cursor = Cursors.WaitCursor; 
            Grid1.Rows.Clear();

            string addtoupt = "";
            // A null Unit.Tag drops the id filter, so every unit's invoices for that date are
            // listed.
            if (Unit.Tag != null)
                addtoupt = " and id=" + Unit.Tag.ToString();

            List<List<string>> vals = DataAccess.ExecQuary("select id,ref,amount,payee,sales,date from sinv where type=0 and date=" + App.PrepDate(DateTime.Parse(Edate.Text)) + addtoupt, App.TransName);
            for (int i = 1; i < vals.Count; i++)
            {
                // Rows whose payee serial is "0" are skipped.
                if (vals[i][3] != "0")
                {
                    int row = Grid1.Rows.Add();
                    Grid1.Rows[row].Tag = vals[i][0];
                    Grid1.Rows[row].Cells[0].Value = vals[i][1];
                    Grid1.Rows[row].Cells[1].Value = vals[i][2];
                    // Cell Tags keep the raw serials, and the displayed Values are the descx names
                    // looked up from them.
                    Grid1.Rows[row].Cells[2].Tag = vals[i][3];
                    Grid1.Rows[row].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + vals[i][3],App.DataName);
                    Grid1.Rows[row].Cells[3].Tag = vals[i][4];
                    Grid1.Rows[row].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + vals[i][4],App.DataName);
                }
            }
            this.Cursor = Cursors.Default;
            
        }
        private void Unit_Click(object sender, EventArgs e)
        {
            Choices E = new Choices(Ids, Unit); E.ShowDialog();
        }

        private void Treasury_Click(object sender, EventArgs e)
        {
            Choices E = new Choices(Treas, Treasury); E.ShowDialog();
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            Calender C = new Calender(Edate);
            C.ShowDialog();
        }

        #region Designer Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls added first sit on top, so Grid1 covers panel4, which is offset one pixel down
        /// and right and shows as a coloured edge.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            Edate = new Button();
            Treasury = new Button();
            label3 = new Label();
            Unit = new Button();
            label32 = new Label();
            Go = new Button();
            label2 = new Label();
            label1 = new Label();
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Grid1 = new DataGridView();
            panel4 = new Panel();
            Cap.SuspendLayout();
            ((ISupportInitialize)(Grid1)).BeginInit();
            SuspendLayout();
            // 
            // Edate
            // 
            Edate.BackColor = Color.DimGray;
            Edate.BackgroundImageLayout = ImageLayout.Stretch;
            Edate.FlatAppearance.BorderColor = Color.DimGray;
            Edate.FlatAppearance.BorderSize = 0;
            Edate.FlatAppearance.MouseOverBackColor = Color.Black;
            Edate.FlatStyle = FlatStyle.Flat;
            Edate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Edate.ForeColor = Color.White;
            Edate.Location = new Point(146, 94);
            Edate.Name = "Edate";
            Edate.Size = new Size(121, 25);
            Edate.TabIndex = 692;
            Edate.Tag = "";
            Edate.UseVisualStyleBackColor = false;
            Edate.Click += Edate_Click;
            // 
            // Treasury
            // 
            Treasury.BackColor = Color.DimGray;
            Treasury.BackgroundImageLayout = ImageLayout.Stretch;
            Treasury.FlatAppearance.BorderColor = Color.DimGray;
            Treasury.FlatAppearance.BorderSize = 0;
            Treasury.FlatAppearance.MouseOverBackColor = Color.Black;
            Treasury.FlatStyle = FlatStyle.Flat;
            Treasury.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Treasury.ForeColor = Color.White;
            Treasury.Location = new Point(733, 91);
            Treasury.Name = "Treasury";
            Treasury.Size = new Size(150, 25);
            Treasury.TabIndex = 691;
            Treasury.Tag = "";
            Treasury.UseVisualStyleBackColor = false;
            Treasury.Click += Treasury_Click;
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Navy;
            label3.Location = new Point(627, 97);
            label3.Name = "label3";
            label3.Size = new Size(100, 16);
            label3.TabIndex = 690;
            label3.Tag = "الخزينة";
            label3.Text = "treasury";
            // 
            // Unit
            // 
            Unit.BackColor = Color.DimGray;
            Unit.BackgroundImageLayout = ImageLayout.Stretch;
            Unit.FlatAppearance.BorderColor = Color.DimGray;
            Unit.FlatAppearance.BorderSize = 0;
            Unit.FlatAppearance.MouseOverBackColor = Color.Black;
            Unit.FlatStyle = FlatStyle.Flat;
            Unit.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Unit.ForeColor = Color.White;
            Unit.Location = new Point(435, 94);
            Unit.Name = "Unit";
            Unit.Size = new Size(150, 25);
            Unit.TabIndex = 689;
            Unit.Tag = "";
            Unit.UseVisualStyleBackColor = false;
            Unit.Click += Unit_Click;
            // 
            // label32
            // 
            label32.BackColor = Color.Transparent;
            label32.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label32.ForeColor = Color.Navy;
            label32.Location = new Point(329, 97);
            label32.Name = "label32";
            label32.Size = new Size(100, 16);
            label32.TabIndex = 688;
            label32.Tag = "الوحدة";
            label32.Text = "unit";
            // 
            // Go
            // 
            Go.BackColor = Color.FromArgb(3, 94, 162);
            Go.FlatAppearance.BorderColor = Color.PowderBlue;
            Go.FlatAppearance.BorderSize = 0;
            Go.FlatStyle = FlatStyle.Flat;
            Go.ForeColor = Color.White;
            Go.Location = new Point(842, 5);
            Go.Name = "Go";
            Go.Size = new Size(83, 46);
            Go.TabIndex = 686;
            Go.Tag = "موافق";
            Go.Text = "go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += Go_Click;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Maroon;
            label2.Location = new Point(627, 551);
            label2.Name = "label2";
            label2.Size = new Size(327, 22);
            label2.TabIndex = 685;
            label2.Tag = "أنقر مزدوجا أي سطر للسداد";
            label2.Text = "Click Any Row To Pay";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(29, 97);
            label1.Name = "label1";
            label1.Size = new Size(100, 16);
            label1.TabIndex = 683;
            label1.Tag = "تاريخ";
            label1.Text = "date";
            // 
            // Cap
            // 
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Go);
            Cap.Location = new Point(24, 24);
            Cap.Name = "Cap";
            Cap.Size = new Size(932, 56);
            Cap.TabIndex = 694;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.PowderBlue;
            Head.Location = new Point(3, 1);
            Head.Name = "Head";
            Head.Size = new Size(240, 51);
            Head.TabIndex = 449;
            Head.Tag = "font";
            Head.Text = "invpay";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(956, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(40, 33);
            Cls.TabIndex = 693;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(24, 131);
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.Size = new Size(932, 412);
            Grid1.TabIndex = 695;
            // 
            // panel4
            // 
            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(25, 132);
            panel4.Name = "panel4";
            panel4.Size = new Size(932, 412);
            panel4.TabIndex = 696;
            // 
            // InvPay
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            Controls.Add(Grid1);
            Controls.Add(panel4);
            Controls.Add(Cap);
            Controls.Add(Cls);
            Controls.Add(Edate);
            Controls.Add(Treasury);
            Controls.Add(Unit);
            Controls.Add(label1);
            Controls.Add(label3);
            Controls.Add(label32);
            Controls.Add(label2);
            FormBorderStyle = FormBorderStyle.None;
            Name = "InvPay";
            Text = "InvPay";
            
            Cap.ResumeLayout(false);
            ((ISupportInitialize)(Grid1)).EndInit();
            ResumeLayout(false);
            
        }
        #endregion
    }
}
