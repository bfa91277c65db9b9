/*
 * Edits work groups: a header row in wgroup (name, manager, status) and member rows in wgroupd,
 * with every query filtered by the Id field. The constructor builds the grid, reads the status
 * choices into Stats and lists this Id's groups in listBox1. Selecting a list entry runs GetRec,
 * which fills the editor. The manager and the members are picked through a bigcombo dialog over
 * the hidden Csales combo, and the status through a Choices dialog over Stats. Save rewrites the
 * whole group as one batch of deletes and inserts, then reloads the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using System.Collections.Generic;

namespace Simple12
{
    public class workgroup : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Added to every wgroup and wgroupd query. The constructor loads the list using the value
        /// Id has at that moment, so a value set later only takes effect at the next LoadAll, which
        /// a save triggers.
        /// </summary>
        public string Id = "0";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code'

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.button2 = new Button();
            this.Status = new Button();
            this.label4 = new Label();
            this.Person = new Button();
            this.listBox1 = new ListBox();
            this.Reference = new Label();
            this.label3 = new Label();
            this.Csales = new ComboBox();
            this.Newx = new Button();
            this.Delete = new Button();
            this.Save = new Button();
            this.label2 = new Label();
            this.label11 = new Label();
            this.Edate = new Button();
            this.label10 = new Label();
            this.Sdate = new Button();
            this.Description = new TextBox();
            this.label1 = new Label();
            this.label12 = new Label();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.BackColor = Color.DimGray;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(547, 102);
            this.button2.Name = "button2";
            this.button2.Size = new Size(27, 26);
            this.button2.TabIndex = 674;
            this.button2.Text = "+";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Status
            // 
            this.Status.BackColor = Color.DimGray;
            this.Status.BackgroundImageLayout = ImageLayout.Stretch;
            this.Status.FlatAppearance.BorderColor = Color.DimGray;
            this.Status.FlatAppearance.BorderSize = 0;
            this.Status.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Status.FlatStyle = FlatStyle.Flat;
            this.Status.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Status.ForeColor = Color.White;
            this.Status.Location = new Point(378, 101);
            this.Status.Name = "Status";
            this.Status.Size = new Size(163, 29);
            this.Status.TabIndex = 673;
            this.Status.Tag = "";
            this.Status.UseVisualStyleBackColor = false;
            this.Status.Click += new EventHandler(this.Status_Click);
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(273, 105);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 17);
            this.label4.TabIndex = 672;
            this.label4.Tag = "الحالة";
            this.label4.Text = "status";
            // 
            // Person
            // 
            this.Person.BackColor = Color.DimGray;
            this.Person.BackgroundImageLayout = ImageLayout.Stretch;
            this.Person.FlatAppearance.BorderColor = Color.DimGray;
            this.Person.FlatAppearance.BorderSize = 0;
            this.Person.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Person.FlatStyle = FlatStyle.Flat;
            this.Person.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Person.ForeColor = Color.White;
            this.Person.Location = new Point(151, 164);
            this.Person.Name = "Person";
            this.Person.Size = new Size(186, 26);
            this.Person.TabIndex = 671;
            this.Person.Tag = "";
            this.Person.UseVisualStyleBackColor = false;
            this.Person.Click += new EventHandler(this.Person_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(670, 94);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(288, 472);
            this.listBox1.TabIndex = 670;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Reference
            // 
            this.Reference.BackColor = Color.White;
            this.Reference.BorderStyle = BorderStyle.FixedSingle;
            this.Reference.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Reference.ForeColor = Color.Black;
            this.Reference.Location = new Point(151, 105);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(98, 20);
            this.Reference.TabIndex = 669;
            this.Reference.Tag = "";
            // 
            // label3
            // 
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(27, 238);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 17);
            this.label3.TabIndex = 667;
            this.label3.Tag = "الأعمال";
            this.label3.Text = "members";
            // 
            // Csales
            // 
            this.Csales.FormattingEnabled = true;
            this.Csales.Location = new Point(245, 292);
            this.Csales.Name = "Csales";
            this.Csales.Size = new Size(193, 21);
            this.Csales.TabIndex = 666;
            this.Csales.Visible = false;
            // 
            // Newx
            // 
            this.Newx.BackColor = Color.FromArgb(3, 94, 162);
            this.Newx.BackgroundImageLayout = ImageLayout.Stretch;
            this.Newx.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Newx.FlatAppearance.BorderSize = 0;
            this.Newx.FlatStyle = FlatStyle.Flat;
            this.Newx.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Newx.ForeColor = Color.White;
            this.Newx.Location = new Point(671, 5);
            this.Newx.Name = "Newx";
            this.Newx.Size = new Size(83, 46);
            this.Newx.TabIndex = 665;
            this.Newx.Tag = "جديد";
            this.Newx.Text = "new";
            this.Newx.UseVisualStyleBackColor = false;
            this.Newx.Click += new EventHandler(this.Newx_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(843, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 664;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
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
            this.Save.Location = new Point(757, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 663;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(30, 169);
            this.label2.Name = "label2";
            this.label2.Size = new Size(109, 17);
            this.label2.TabIndex = 661;
            this.label2.Tag = "المدير";
            this.label2.Text = "leader";
            // 
            // label11
            // 
            this.label11.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(347, 204);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 17);
            this.label11.TabIndex = 660;
            this.label11.Tag = "إلي";
            this.label11.Text = "to";
            // 
            // Edate
            // 
            this.Edate.BackColor = Color.DimGray;
            this.Edate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = Color.DimGray;
            this.Edate.FlatAppearance.BorderSize = 0;
            this.Edate.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Edate.FlatStyle = FlatStyle.Flat;
            this.Edate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = Color.White;
            this.Edate.Location = new Point(453, 198);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(121, 26);
            this.Edate.TabIndex = 659;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            // 
            // label10
            // 
            this.label10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(30, 203);
            this.label10.Name = "label10";
            this.label10.Size = new Size(109, 17);
            this.label10.TabIndex = 658;
            this.label10.Tag = "من";
            this.label10.Text = "from";
            // 
            // Sdate
            // 
            this.Sdate.BackColor = Color.DimGray;
            this.Sdate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Sdate.FlatAppearance.BorderColor = Color.DimGray;
            this.Sdate.FlatAppearance.BorderSize = 0;
            this.Sdate.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Sdate.FlatStyle = FlatStyle.Flat;
            this.Sdate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Sdate.ForeColor = Color.White;
            this.Sdate.Location = new Point(151, 198);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(121, 26);
            this.Sdate.TabIndex = 657;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            // 
            // Description
            // 
            this.Description.Location = new Point(151, 135);
            this.Description.Name = "Description";
            this.Description.Size = new Size(423, 20);
            this.Description.TabIndex = 472;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(30, 107);
            this.label1.Name = "label1";
            this.label1.Size = new Size(109, 17);
            this.label1.TabIndex = 471;
            this.label1.Tag = "رقم";
            this.label1.Text = "num";
            // 
            // label12
            // 
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(30, 138);
            this.label12.Name = "label12";
            this.label12.Size = new Size(109, 17);
            this.label12.TabIndex = 469;
            this.label12.Tag = "إسم المجموعة";
            this.label12.Text = "groupname";
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Newx);
            this.Cap.Location = new Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 56);
            this.Cap.TabIndex = 677;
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
            this.Head.Text = "workgroup";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 676;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = Color.Gainsboro;
            this.grid1.Location = new Point(26, 261);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grid1.Size = new Size(631, 305);
            this.grid1.TabIndex = 678;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(27, 262);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(631, 305);
            this.panel4.TabIndex = 679;
            // 
            // workgroup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Person);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Csales);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "workgroup";
            this.Text = "workgroup";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label12;
        private Label label1;
        private TextBox Description;
        private Label label11;
        private Button Edate;
        private Label label10;
        private Button Sdate;
        private Label label2;
        private Button Newx;
        private Button Delete;
        private Button Save;
        public ComboBox Csales;
        private Label label3;
        private Label Reference;
        private ListBox listBox1;
        private Button Status;
        private Label label4;
        private Button Person;
        private Button button2;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        public DataGridView grid1;
        private Panel panel4;

        #endregion

        /// <summary>
        /// Status choices read from groupstatus by FillStatus. The list is rebuilt after the status
        /// editor closes, so Choices sees any rows added there.
        /// </summary>
        private List<Item> Stats;

        /// <summary>
        /// Controls must exist before Csales is filled and the grid is shaped. The start and end
        /// buttons default to today and today plus 30 days, shown as short-date text.
        /// </summary>
        public workgroup()
        {
                        InitializeComponent();
            App.Rtl(this);
            Sdate.Text = DateTime.Now.ToShortDateString();
            Edate.Text = DateTime.Now.AddDays(30).ToShortDateString();
            Status.Tag = null;
            Person.Tag = null;
            DataBase.FillType(Csales, "13");
            ShapGrid();
            grid1.DoubleClick += gridclick;
            FillStatus();
            LoadAll();
        }

        /// <summary>
        /// Double-clicking the grid adds the picked person as a member unless a row's Tag already
        /// holds the same Serial. The scan stops at Count - 1 to skip the grid's trailing new-row
        /// placeholder. For example, with rows for serials 4 and 9, Count is 3 and only indexes 0
        /// and 1 are compared.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            bigcombo bg = new bigcombo(Csales);
            bg.ShowDialog();
            if (Csales.SelectedItem != null)
            {
                int h = 0;
                Item it = (Item)Csales.SelectedItem;
                for (int r = 0; r < grid1.Rows.Count - 1; r++)
                {
                    if (grid1.Rows[r].Tag.ToString() == it.Serial)
                    {
                        h = 1;
                        break;
                    }
                }
                if (h == 0)
                {
                    // h is reused here as the index of the new row.
                    h = grid1.Rows.Add();
                    grid1.Rows[h].Tag = it.Serial;
                    grid1.Rows[h].Cells[0].Value = it.Descx;
                }
            }
        }

        /// <summary>
        /// Column 0 holds the member name and is read-only because it is filled from the picker.
        /// Column 1 holds the comment the user types, which SaveRec stores.
        /// </summary>
        private void ShapGrid()
        {
            int a;
            a = grid1.Columns.Add("", Dictionary.GetProgLabell("member"));
            grid1.Columns[a].Width = 220;
            grid1.Columns[a].ReadOnly = true;
            a = grid1.Columns.Add("", Dictionary.GetProgLabell("comment"));
            grid1.Columns[a].Width = 340;
        }

        private void Newx_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// An empty Reference marks the form as a new group, so SaveRec allocates a new ref for it.
        /// </summary>
        private void Clear()
        {
            grid1.Rows.Clear();
            Reference.Text = "";
            Description.Text = "";
            Status.Tag = null;
            Status.Text = "";
            Person.Tag = null;
            Person.Text = "";
            Sdate.Text = DateTime.Now.ToShortDateString();
            Edate.Text = DateTime.Now.AddDays(30).ToShortDateString();
        }

        /// <summary>
        /// A save needs both a name and a manager. The status is optional and SaveRec stores 0 when
        /// none is set. When App.Lang is 0, the Arabic message is shown.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Description.Text != "" & Person.Tag != null ) SaveRec();
            else
            {
                string mes = "Group Name and Manager should be defined";
                if (App.Lang == 0) mes = "يجب تحديد إسم المجموعة والمدير";
                MessageBox.Show(mes);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The code skips row 0 of each ExecQuary result, so Count &gt; 1 means the group was
        /// found. Each manager and member name takes one extra ExecVal lookup by serial.
        /// </summary>
        private void GetRec(string rf)
        {
            Clear();
            List<List<string>> dt = DataAccess.ExecQuary("select descx,manager,status from wgroup where ref=" + rf + " and id=" + Id, App.DataName);
            if (dt.Count > 1)
            {
                Reference.Text = rf;
                Description.Text = dt[1][0];
                Person.Tag = dt[1][1];
                Person.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[1][1], App.DataName);
                Status.Tag = dt[1][2];
                Status.Text = DataAccess.ExecVal("select descx from groupstatus where ref=" + dt[1][2], App.DataName);
                dt = DataAccess.ExecQuary("select person,comment from wgroupd where ref=" + rf + " and id=" + Id, App.DataName);
                for (int i = 1; i < dt.Count; i++)
                {
                    int a = grid1.Rows.Add();
                    grid1.Rows[a].Tag = dt[i][0];
                    grid1.Rows[a].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][0], App.DataName);
                    grid1.Rows[a].Cells[1].Value = dt[i][1];
                }
            }
        }

        /// <summary>
        /// Each Item carries the ref in its first two arguments, and the selection handler passes
        /// it.Ref to GetRec.
        /// </summary>
        private void LoadAll()
        {
            listBox1.Items.Clear();
            List<List<string>> dt = DataAccess.ExecQuary("select ref,descx from wgroup where id=" + Id, App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                Item it = new Item(dt[i][0], dt[i][0], dt[i][1]);
                listBox1.Items.Add(it);
            }
        }

        private void SaveRec()
        {
            string status = "0";
            if (Status.Tag != null) status = Status.Tag.ToString();
            // The new ref is max(ref) over the whole table (not filtered by Id) plus one, or 1
            // when ExecVal returns "". For example, a maximum of 7 gives 8.
            if (Reference.Text == "")
            {
                Reference.Text = "1";
                string txt2 = DataAccess.ExecVal("select max(ref) from wgroup", App.DataName);
                if (txt2 != "")
                    Reference.Text = (int.Parse(txt2) + 1).ToString();
            }
            // The existing header and member rows for this ref and Id are deleted and then
            // reinserted, so rows removed from the grid disappear. Single quotes in text are
            // doubled for the SQL literals.
            List<string> tam = new List<string>();
            tam.Add("delete from wgroup where ref=" + Reference.Text + " and id=" + Id);
            tam.Add("delete from wgroupd where ref=" + Reference.Text + " and id=" + Id);
            string cmd = "insert into wgroup(ref,descx,manager,status,id) values(" + Reference.Text + ",'" + Description.Text.Replace("'", "''") + "'," + Person.Tag.ToString() + "," +
                status + "," + Id + ")";
            tam.Add(cmd);
            // Count - 1 skips the placeholder row, and an empty comment cell is stored as an empty
            // string.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                string comment = "";
                if (grid1.Rows[i].Cells[1].Value != null) comment = grid1.Rows[i].Cells[1].Value.ToString();
                cmd = "insert into wgroupd(ref,person,comment,id) values(" + Reference.Text +
                    "," + grid1.Rows[i].Tag.ToString() + ",'" + comment.Replace("'", "''") + "'," + Id + ")";
                tam.Add(cmd);
            }
            DataAccess.Exec(tam, App.DataName);
            LoadAll();
        }

        /// <summary>
        /// The manager is chosen with the same picker. Its Serial becomes Person.Tag, which Save
        /// checks and SaveRec stores.
        /// </summary>
        private void Person_Click(object sender, EventArgs e)
        {
            bigcombo bg = new bigcombo(Csales);
            bg.ShowDialog();
            if (Csales.SelectedItem != null)
            {
                Item it = (Item)Csales.SelectedItem;
                Person.Tag = it.Serial;
                Person.Text = it.Descx;
            }
        }

        /// <summary>
        /// Choices receives Stats and the Status button, whose Tag SaveRec reads as the status ref.
        /// </summary>
        private void Status_Click(object sender, EventArgs e)
        {
            Choices c = new Choices(Stats, Status);
            c.ShowDialog();
        }

        /// <summary>
        /// Opens an editor on the groupstatus table, then rereads Stats so new statuses can be
        /// chosen.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            data cat = new data("ref", "descx", "groupstatus", App.DataName, 1);
            cat.ShowDialog();
            FillStatus();
        }

        private void FillStatus()
        {
            Stats = new List<Item>();
            List<List<string>> dt = DataAccess.ExecQuary("select ref,descx from groupstatus", App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                Item it = new Item(dt[i][0], dt[i][0], dt[i][1]);
                Stats.Add(it);
            }
        }

        /// <summary>
        /// SelectedItem can be null, for example after LoadAll clears the list, so the null check
        /// comes before the call to GetRec.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = (Item)listBox1.SelectedItem;
            if (it != null) GetRec(it.Ref);
        }

    }
}
