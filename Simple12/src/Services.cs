/*
 * Edits service records kept in the enterprise table under type code "24". Each record has a
 * group, a description, a stop flag and grid lines with a cost and a sales price, which are stored
 * in servicesd. Picking a list entry, or searching by reference, runs GetRec, which fills the
 * header fields first and then the grid. Save creates or updates the record and then rewrites all
 * of its lines. The Serial label holds the record key that every method uses, and an empty Serial
 * means the record is new and unsaved.
 */
#pragma warning disable 0168, 0219

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using QuaneNix;

namespace Simple12
{
    public class Services : Form
    {
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Panel AssetDets;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox Cgroup;
        private System.Windows.Forms.TextBox Description;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DataGridView asgrid;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label Serial;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.Description = new System.Windows.Forms.TextBox();
            this.Reference = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Search = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.AssetDets = new System.Windows.Forms.Panel();
            this.asgrid = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Serial = new System.Windows.Forms.Label();
            this.AssetDets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.asgrid)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox1.Location = new System.Drawing.Point(390, 93);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 18);
            this.checkBox1.TabIndex = 548;
            this.checkBox1.Tag = "متوقف";
            this.checkBox1.Text = "stoped";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(349, 143);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 26);
            this.button1.TabIndex = 547;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Cgroup
            // 
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(136, 146);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(207, 21);
            this.Cgroup.TabIndex = 546;
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(136, 118);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(314, 20);
            this.Description.TabIndex = 544;
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(135, 93);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 545;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(643, 95);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(313, 472);
            this.listBox1.TabIndex = 542;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(29, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 215;
            this.label2.Tag = "الإسم";
            this.label2.Text = "name";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(30, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 217;
            this.label3.Tag = "المجموعة";
            this.label3.Text = "group";
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(755, 6);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 539;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(841, 6);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 538;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(29, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 214;
            this.label4.Tag = "الكود";
            this.label4.Text = "code";
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(581, 6);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 537;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(668, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 535;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // AssetDets
            // 
            this.AssetDets.BackColor = System.Drawing.Color.Transparent;
            this.AssetDets.Controls.Add(this.asgrid);
            this.AssetDets.Controls.Add(this.panel4);
            this.AssetDets.Location = new System.Drawing.Point(29, 184);
            this.AssetDets.Name = "AssetDets";
            this.AssetDets.Size = new System.Drawing.Size(571, 383);
            this.AssetDets.TabIndex = 212;
            // 
            // asgrid
            // 
            this.asgrid.BackgroundColor = System.Drawing.Color.White;
            this.asgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.asgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.asgrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.asgrid.GridColor = System.Drawing.Color.Gainsboro;
            this.asgrid.Location = new System.Drawing.Point(5, 4);
            this.asgrid.Name = "asgrid";
            this.asgrid.RowHeadersVisible = false;
            this.asgrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.asgrid.Size = new System.Drawing.Size(561, 375);
            this.asgrid.TabIndex = 459;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(6, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(561, 375);
            this.panel4.TabIndex = 460;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Location = new System.Drawing.Point(24, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 58);
            this.Cap.TabIndex = 592;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "services";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(956, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Serial
            // 
            this.Serial.ForeColor = System.Drawing.Color.White;
            this.Serial.Location = new System.Drawing.Point(486, 152);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(109, 17);
            this.Serial.TabIndex = 593;
            this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Services
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.AssetDets);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Services";
            this.Text = "Services";
            this.AssetDets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.asgrid)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Services()
        {
            InitializeComponent();
            App.Rtl(this);
            // The columns must exist before GetServiceDets adds rows that set three cells by
            // index.
            ShapGrid();
            LoadGroup();
            DataBase.FillType(listBox1 , "24");
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// LoadGroup and button1_Click derive the group code prefix from this value, while the list
        /// fills pass the literal "24" themselves.
        /// </summary>
        public String Type = "24";
        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, so O'Neil becomes
        /// O''Neil; null gives an empty string.
        /// </summary>
        static string Sql(object v)
        {
            return v == null ? "" : v.ToString().Replace("'", "''");
        }
        /// <summary>
        /// Parses with the invariant culture and returns a plain invariant number, so "1,250.5"
        /// gives "1250.5". Null or unparsable input such as "abc" gives "0", which keeps the INSERT
        /// valid.
        /// </summary>
        static string Num(object v)
        {
            decimal d;
            if (v != null && decimal.TryParse(v.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// The column order desc, cost, sales fixes cell indices 0, 1 and 2, which the save and
        /// load of lines rely on.
        /// </summary>
        void ShapGrid()
        {
            int c = asgrid.Columns.Add("", Dictionary.GetProgLabell("desc"));
            asgrid.Columns[c].Width = 170;
            c = asgrid.Columns.Add("", Dictionary.GetProgLabell("cost"));
            asgrid.Columns[c].Width = 70;
            c = asgrid.Columns.Add("", Dictionary.GetProgLabell("sales"));
            asgrid.Columns[c].Width = 70;


        }
        void LoadGroup()
        {
            Cgroup.Items.Clear();
            Application.DoEvents();
           // Groups are rows with type 0 whose code starts with this type's prefix.
           var ds  = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '" + DataItem.GetTypeCode(Type) + "%' order by code", "Data");
            // Index 0 is skipped here and in GetServiceDets, and GetRec likewise reads its row at
            // index 1 only when Count exceeds 1.
            for (int i = 1; i < ds.Count; i++)
            {
                DataItem v = new DataItem();
                v.Code = ds[i][0];
                v.Reference = ds[i][1];
                v.Description = ds[i][2];
                v.Type = ds[i][3];
                v.Serial = ds[i][4];
                Cgroup.Items.Add(v);

            }
        }
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Without any group nothing is saved; with groups but no selection, the first group is
            // used.
            if (Cgroup.Items.Count == 0) { this.Cursor = Cursors.Default; return; }
            if (Cgroup.SelectedIndex == -1) Cgroup.SelectedIndex = 0;
            DataItem gr = (DataItem)Cgroup.SelectedItem;
            // An empty Serial means a new record: SaveNew returns its serial, and the stored
            // reference is then read back into the field.
            if (Serial.Text == "")
            {
                Serial.Text = Item.SaveNew(gr.Code, Description.Text, Type, Reference.Text, "enterprise", App.DataName);
                Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, App.DataName);
            }
            else
            {
                // Group and stop flag are written only on this update path.
                string stop = "0";
                if (checkBox1.Checked) stop = "1";

                DataAccess.Exec("update enterprise set pid='" + Sql(gr.Code) + "',status=" + stop + ",descx='" + Sql(Description.Text) + "' where serial=" + Serial.Text, App.DataName);
            }
            // Runs after the header so that Serial.Text holds the key on both paths.
            SaveServiceDets();

            listBox1.Items.Clear();
            DataBase.FillType(listBox1, "24");

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Emptying Serial makes the next Save create a new record; the group selection is left as
        /// it was.
        /// </summary>
        void Clear()
        {
            Serial.Text = "";
            Reference.Text = "";
            Description.Text = "";
            checkBox1.Checked = false;
            asgrid.Rows.Clear();
        }
        /// <summary>
        /// Clear runs first so the grid is empty before GetServiceDets appends rows. The group is
        /// selected by matching Code against pid, and with no match the previous selection stays.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            DataItem dt = DataItem.GetByRef(rf);
            Reference.Text = dt.Reference;
            
            Description.Text = dt.Description;
            Serial.Text  = dt.Serial ;
            String gid = "";
            var dd = DataAccess.ExecQuary("select pid,edate,profile,status from enterprise where serial=" + dt.Serial, App.DataName);
            if (dd.Count > 1)
            {
                gid = dd[1][0];
                checkBox1.Checked = dd[1][3] == "1";
            }
            for (int i = 0; i < Cgroup.Items.Count; i++)
            {
                DataItem v = (DataItem)Cgroup.Items[i];
                if (v.Code == gid)
                {
                    Cgroup.SelectedIndex = i;
                    break;
                }
            }
            this.GetServiceDets();
            

        }
        /// <summary>
        /// Replaces every line of the record: one delete, then one insert per row, all sent as a
        /// single command list.
        /// </summary>
        void SaveServiceDets()
        {
            List<String> cmd = new List<string>();
            cmd.Add("delete from servicesd where serial=" + Serial.Text);
            // Count - 1 skips the grid's trailing new-row placeholder.
            for (int i = 0; i < asgrid.Rows.Count - 1; i++)
            {
                // Rows without a description are skipped, so id keeps the grid position: filled
                // rows 0 and 2 get ids 1 and 3.
                if (asgrid.Rows[i].Cells[0].Value != null)
                {

                    // A missing price is stored as 1 and also written back into the cell.
                    if (asgrid.Rows[i].Cells[1].Value == null) asgrid.Rows[i].Cells[1].Value = "1";
                    if (asgrid.Rows[i].Cells[2].Value == null) asgrid.Rows[i].Cells[2].Value = "1";
                    String cm = "insert into servicesd(serial,id,descx,pprice,sprice) values(" + Serial.Text + "," + (i + 1).ToString() + ",'" + Sql(asgrid.Rows[i].Cells[0].Value) + "'," + Num(asgrid.Rows[i].Cells[1].Value) + "," + Num(asgrid.Rows[i].Cells[2].Value) + ")";
                    cmd.Add(cm);
                }

            }
            DataAccess.Exec(cmd, App.DataName);
        }

        void GetServiceDets()
        {
           // Ordering by id restores the row order in which the lines were saved.
           var ds =  DataAccess.ExecQuary("select descx,pprice,sprice from servicesd where serial=" + Serial.Text + " order by id", App.DataName);
            for (int i = 1; i < ds.Count; i++)
            {
                int r = asgrid.Rows.Add();
                asgrid.Rows[r].Cells[0].Value = ds[i][0];
                asgrid.Rows[r].Cells[1].Value = ds[i][1];
                asgrid.Rows[r].Cells[2].Value = ds[i][2];

            }
        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The input dialog writes into this temporary TextBox, and an empty result leaves the
            // form unchanged.
            TextBox tx = new TextBox();
            input ip = new input(tx);
            ip.ShowDialog();
            if (tx.Text != "") GetRec(tx.Text); 

        }

        private void Delete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Acts only on a loaded record. The form is cleared and the list refilled even when
            // the answer is No.
            if (Serial.Text != "")
            {
                var vs = MessageBox.Show("Are You Sure", "Delete", MessageBoxButtons.YesNo);
                if (vs.ToString() == "Yes")
                {
                    DataAccess.Exec("delete from enterprise where serial=" + Serial.Text, App.DataName);
                    DataAccess.Exec("delete from services where serial=" + Serial.Text, App.DataName);
                    DataAccess.Exec("delete from servicesd where serial=" + Serial.Text, App.DataName);

                }
                Clear();
                listBox1.Items.Clear();
                DataBase.FillType(listBox1, "24");
            }
            this.Cursor = Cursors.Default;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            TextBox tx = new TextBox();
            input ip = new input(tx);
            ip.ShowDialog();
            if (tx.Text != "")
            {
                // Adds a new group with the type prefix as its code base and type "0", which
                // LoadGroup's filter picks up; groups are reloaded either way.
                Item.SaveNew(DataItem.GetTypeCode(Type), tx.Text, "0", "", "enterprise", App.DataName);
            }
            LoadGroup();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                // List entries are Item objects, and their Ref is the reference that GetRec looks
                // up.
                Item itm = (Item)listBox1.SelectedItem;
                GetRec(itm.Ref);
            }
        }
    }
}
