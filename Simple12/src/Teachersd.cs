/*
 * Edits records of type "11" in the enterprise table, together with the courses linked to each
 * record in the teachersd table. The constructor builds the controls and fills the record list,
 * the hidden course combo and the group combo. Picking a record in the list box or through the
 * search dialog runs GetRec, which fills the fields and the course grid. Double-clicking the grid
 * adds a course row, and Save writes the record and then rewrites its course rows. The Serial
 * label's text is the state they all share: empty means the next save inserts a new record, and
 * otherwise it keys both the update and the course rows.
 */
using QuaneNix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Simple12
{
    public class Teachersd : Form
    {
        private Label label2;
        private Label label3;
        private Button Search;
        private Label Serial;
        private Button Delete;
        private Label label4;
        private Button New;
        private CheckBox checkBox1;
        private Button Save;
        private Panel AssetDets;
        private Button button1;
        private ComboBox Cgroup;
        private TextBox Description;
        private TextBox Reference;
        private Label label1;
        private ComboBox Ccourses;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private ListBox listBox1;
        public DataGridView grid1;
        private Panel panel4;

        private IContainer components = null;
        /// <summary>
        /// Passed to GetTypeCode as the group code prefix, to SaveNew as the record type, and
        /// parsed with int.Parse for SearchObj, so it must stay numeric; FillAll uses its own
        /// literal "11".
        /// </summary>
        public string Type = "11";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.button1 = new Button();
            this.Cgroup = new ComboBox();
            this.Description = new TextBox();
            this.Reference = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.Search = new Button();
            this.Serial = new Label();
            this.Delete = new Button();
            this.label4 = new Label();
            this.New = new Button();
            this.checkBox1 = new CheckBox();
            this.Save = new Button();
            this.AssetDets = new Panel();
            this.Ccourses = new ComboBox();
            this.label1 = new Label();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.listBox1 = new ListBox();
            this.grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.AssetDets.SuspendLayout();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = Color.DimGray;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(364, 168);
            this.button1.Name = "button1";
            this.button1.Size = new Size(27, 26);
            this.button1.TabIndex = 548;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Cgroup
            // 
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new Point(154, 171);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new Size(207, 21);
            this.Cgroup.TabIndex = 546;
            // 
            // Description
            // 
            this.Description.Location = new Point(154, 141);
            this.Description.Name = "Description";
            this.Description.Size = new Size(232, 20);
            this.Description.TabIndex = 544;
            // 
            // Reference
            // 
            this.Reference.Location = new Point(154, 111);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(93, 20);
            this.Reference.TabIndex = 545;
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(51, 144);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 17);
            this.label2.TabIndex = 215;
            this.label2.Tag = "الإسم";
            this.label2.Text = "name";
            // 
            // label3
            // 
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(51, 175);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 17);
            this.label3.TabIndex = 217;
            this.label3.Tag = "المجموعة";
            this.label3.Text = "group";
            // 
            // Search
            // 
            this.Search.BackColor = Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(758, 5);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 539;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // Serial
            // 
            this.Serial.ForeColor = Color.White;
            this.Serial.Location = new Point(255, 114);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(62, 17);
            this.Serial.TabIndex = 540;
            this.Serial.TextAlign = ContentAlignment.MiddleCenter;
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
            this.Delete.Location = new Point(844, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 538;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(51, 114);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 17);
            this.label4.TabIndex = 214;
            this.label4.Tag = "الكود";
            this.label4.Text = "code";
            // 
            // New
            // 
            this.New.BackColor = Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(586, 5);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 537;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = Color.Maroon;
            this.checkBox1.Location = new Point(329, 114);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(100, 17);
            this.checkBox1.TabIndex = 541;
            this.checkBox1.Tag = "متوقف";
            this.checkBox1.Text = "Stoped";
            this.checkBox1.UseVisualStyleBackColor = true;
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
            this.Save.Location = new Point(672, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 535;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // AssetDets
            // 
            this.AssetDets.BackColor = Color.White;
            this.AssetDets.Controls.Add(this.grid1);
            this.AssetDets.Controls.Add(this.panel4);
            this.AssetDets.Controls.Add(this.label1);
            this.AssetDets.Location = new Point(27, 216);
            this.AssetDets.Name = "AssetDets";
            this.AssetDets.Size = new Size(628, 343);
            this.AssetDets.TabIndex = 212;
            // 
            // Ccourses
            // 
            this.Ccourses.FormattingEnabled = true;
            this.Ccourses.Location = new Point(155, 132);
            this.Ccourses.Name = "Ccourses";
            this.Ccourses.Size = new Size(293, 21);
            this.Ccourses.TabIndex = 441;
            this.Ccourses.Visible = false;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(14, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 17);
            this.label1.TabIndex = 440;
            this.label1.Tag = "الكورسات";
            this.label1.Text = "courses";
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new Point(27, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 56);
            this.Cap.TabIndex = 592;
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
            this.Head.Text = "teachersdata";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(959, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(674, 100);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(285, 459);
            this.listBox1.TabIndex = 621;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = Color.WhiteSmoke;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.GridColor = Color.Gainsboro;
            this.grid1.Location = new Point(17, 28);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grid1.Size = new Size(593, 296);
            this.grid1.TabIndex = 652;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Controls.Add(this.Ccourses);
            this.panel4.Location = new Point(18, 29);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(593, 296);
            this.panel4.TabIndex = 653;
            // 
            // Teachersd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.AssetDets);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Teachersd";
            this.Text = "Teachersd";
            this.AssetDets.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Constractor
        public Teachersd()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the controls must exist first; ShapGrid must
            // also run before any grid row is added, since every row writes to Cells[0].
            QuaneNix.App.Rtl(this);
            ShapGrid();
            FillAll();
            FillCourses();
            grid1.DoubleClick += gridclick;
            LoadGroup();
        }
        #endregion
        #region Funcs
        private void LoadGroup() {
            Cgroup.Items.Clear();
            // Groups are enterprise rows with type=0 whose code starts with this form's type code,
            // sorted by code.
            List<List<string>> l = QuaneNix.DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '" + QuaneNix.DataItem.GetTypeCode(Type) + "%' order by code", "Data");
            // Starts at 1, so the first list in the query result is never read.
            for (int i = 1; i < l.Count; i++)
            {
                QuaneNix.DataItem di = new QuaneNix.DataItem();
                di.Code = l[i][0];
                di.Reference = l[i][1];
                di.Description = l[i][2];
                di.Type = l[i][3];
                di.Serial = l[i][4];
                Cgroup.Items.Add(di);
            }
        }
        private void gridclick(object sender, EventArgs e)
        {
            // The dialog works on the hidden Ccourses combo, and the choice is read from its
            // SelectedItem after the dialog closes; if nothing is selected, no row is added.
            QuaneNix.bigcombo b = new QuaneNix.bigcombo(Ccourses);
            b.ShowDialog();
            if (Ccourses.SelectedItem != null)
            {
                QuaneNix.Item it = (QuaneNix.Item)Ccourses.SelectedItem;
                int i = grid1.Rows.Add();
                // The Tag keeps the course ref, which Save writes as the course column; rows
                // without a Tag are skipped at save.
                grid1.Rows[i].Tag = it.Ref;
                grid1.Rows[i].Cells[0].Value = it.Descx;
            }
        }
        private void FillCourses()
        {
            Ccourses.Items.Clear();
            List<List<string>> l = QuaneNix.DataAccess.ExecQuary("select ref,descx from courses", App.DataName);
            for (int i = 1; i < l.Count; i++)
            {
                QuaneNix.Item it = new QuaneNix.Item(l[i][0], l[i][0], l[i][1]);
                Ccourses.Items.Add(it);
            }
        }
        private void FillAll()
        {
            listBox1.Items.Clear();
            QuaneNix.DataBase.FillType(listBox1, "11");
        }
        void ShapGrid()
        {
            int ix;
            // The only column, index 0, holds the course description everywhere in this form.
            ix = grid1.Columns.Add("", Dictionary.GetProgLabell("course"));
            grid1.Columns[ix].Width = 200;
        }
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // When groups exist but none is chosen, the first group is used.
            if (Cgroup.SelectedIndex == -1 && Cgroup.Items.Count > 0) Cgroup.SelectedIndex = 0;
            DataItem gr = (DataItem)Cgroup.SelectedItem;
            if (Serial.Text == "")
            {
                // A new record needs a group; with no groups loaded the save stops here and the
                // cursor is restored.
                if (gr == null) { Cursor = Cursors.Default; return; }
                // SaveNew's return value becomes the serial, and the generated ref is then read
                // back by that serial.
                Serial.Text = QuaneNix.Item.SaveNew(gr.Code, Description.Text, Type, Reference.Text, "enterprise", QuaneNix.App.DataName);
                Reference.Text = QuaneNix.DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text,QuaneNix.App.DataName);
            }
            else
            {
                string stp = "0";
                // The status is written as 1 when the box is checked and 0 otherwise.
                if (checkBox1.Checked) stp = "1";
                QuaneNix.DataAccess.Exec("update enterprise set status=" + stp + ",descx='" + Description.Text.Replace("'", "''") + "' where serial=" + Serial.Text, QuaneNix.App.DataName);
            }
            List<string> list = new List<string>();
            // The course set is replaced as a whole: every old row for the serial is deleted, then
            // one row is inserted per tagged grid row, all in one Exec call.
            list.Add("delete from teachersd where serial=" + Serial.Text);
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Tag != null)
                {
                    list.Add("insert into teachersd(serial,course,descx) values(" + Serial.Text + "," + grid1.Rows[i].Tag.ToString() + ",'" + grid1.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "')");
                }
            }
            QuaneNix.DataAccess.Exec(list, QuaneNix.App.DataName);
            FillAll();
            Cursor = Cursors.Default;
        }
        private void Clear()
        {
            // An empty serial makes the next Save insert a new record; the group selection is
            // kept.
            Serial.Text = "";
            Reference.Text = "";
            Description.Text = "";
            checkBox1.Checked = false;
            grid1.Rows.Clear();
        }
        public void GetRec(string rf)
        {
            Clear();
            DataItem di = DataItem.GetByRef(rf);
            Reference.Text = di.Reference;
            Description.Text = di.Description;
            Serial.Text = di.Serial;
            string g = "";
            // The pid column is compared with the group codes below, and status "1" ticks the box;
            // with no result row, g stays empty.
            List<List<string>> l = QuaneNix.DataAccess.ExecQuary("select pid,edate,profile,status from enterprise where serial=" + di.Serial,QuaneNix.App.DataName);
            if (l.Count > 1)
            { 
                g = l[1][0];
                checkBox1.Checked = l[1][3] == "1";
               
            }

            for (int i = 0; i < Cgroup.Items.Count; i++)
            {
                QuaneNix.DataItem it = (QuaneNix.DataItem)Cgroup.Items[i];
                if (it.Code == g)
                {
                    Cgroup.SelectedIndex = i;
                    break;

                }
            }
            // Each course row goes back into the grid with its ref as the Tag, so saving again
            // rewrites the same set.
            List<List<string>> li = QuaneNix.DataAccess.ExecQuary("select course,descx from teachersd where serial=" + Serial.Text,QuaneNix.App.DataName);
            for(int i=1; i < li.Count; i++)
            {
                int ix = grid1.Rows.Add();
                grid1.Rows[ix].Tag = li[i][0];
                grid1.Rows[ix].Cells[0].Value = li[i][1];
            }
        }
        private void Search_Click(object sender, EventArgs e)
        {
            QuaneNix.SearchObj so = new QuaneNix.SearchObj(int.Parse(Type));
            so.ShowDialog();
            // The search dialog leaves its picks in App.Choices, and only the first one is loaded.
            if (App.Choices.Count > 0)
            {
                GetRec(App.Choices[0].Ref);
            }
        }
        #endregion
        #region Events

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            // When the selection is cleared, the form is left empty.
            if (listBox1.SelectedItem != null)
            {
                QuaneNix.Item it = (QuaneNix.Item)listBox1.SelectedItem;
                GetRec(it.Ref);
            }
        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        } 
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
           // This TextBox only carries the text typed into the input dialog; empty text is taken
           // as a cancel.
           TextBox desc= new TextBox();
            input i = new input(desc);
            i.ShowDialog();
            if (desc.Text != "")
            {
                // The new group is saved with type "0" and this form's type code, which matches
                // LoadGroup's filter, so the reload lists it.
                QuaneNix.Item.SaveNew(DataItem.GetTypeCode(Type), desc.Text,"0","","enterprise",App.DataName);
                LoadGroup();
            }
        }
    }
}
