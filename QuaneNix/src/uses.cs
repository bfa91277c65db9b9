/*
 * Edits one person's access rights: three flag check boxes, a tree of module options and a list of
 * permitted units. The constructor fills the person combo, builds the tree from the stored point
 * configuration and fills the unit list. Choosing a person rebuilds both controls and re-checks
 * them from the person and usetypes tables. Save turns the checked tree nodes into one cfg string,
 * inserts or updates the person row, then replaces that person's usetypes rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    public class uses : Form
    {
        #region UI
        private Label label2;
        private ComboBox Cperson;
        private Button Save;
        private Panel panel1;
        private CheckBox checkBox1;
        private Panel panel4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private Button Delete;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private LinkLabel Cls;
        private Label label5;
        /// <summary>
        /// Every checked item here becomes one usetypes row for the selected person on Save.
        /// </summary>
        private CheckedListBox Units;
        /// <summary>
        /// Top-level nodes are modules tagged "Name!Id". Their children are options tagged the same
        /// way. Only checked children are saved.
        /// </summary>
        private TreeView Tree1;
        private Button button1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The Cap strip holds the title, Save and Delete. panel1 holds the
        /// person picker, the plus button, the tree and the unit list. panel4 holds the three flag
        /// boxes. It hooks the combo's selection event, Save and the plus button.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.Save = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Units = new System.Windows.Forms.CheckedListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(18, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 266;
            this.label2.Tag = "المستخدم";
            this.label2.Text = "user";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cperson
            // 
            this.Cperson.BackColor = System.Drawing.Color.White;
            this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(184, 11);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(239, 21);
            this.Cperson.TabIndex = 265;
            this.Cperson.SelectedIndexChanged += new System.EventHandler(this.cusers_SelectedIndexChanged);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(758, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 312;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Tree1);
            this.panel1.Controls.Add(this.Units);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Cperson);
            this.panel1.Location = new System.Drawing.Point(21, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(939, 377);
            this.panel1.TabIndex = 321;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(429, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(31, 26);
            this.button1.TabIndex = 450;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Tree1
            // 
            this.Tree1.CheckBoxes = true;
            this.Tree1.Location = new System.Drawing.Point(21, 50);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(535, 306);
            this.Tree1.TabIndex = 324;
            // 
            // Units
            // 
            this.Units.FormattingEnabled = true;
            this.Units.Location = new System.Drawing.Point(570, 50);
            this.Units.Name = "Units";
            this.Units.Size = new System.Drawing.Size(336, 304);
            this.Units.TabIndex = 323;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(673, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 19);
            this.label5.TabIndex = 322;
            this.label5.Tag = "المسموح";
            this.label5.Text = "units";
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(847, 6);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 321;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox1.Location = new System.Drawing.Point(12, 23);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 18);
            this.checkBox1.TabIndex = 314;
            this.checkBox1.Tag = "تعديل";
            this.checkBox1.Text = "update";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.checkBox3);
            this.panel4.Controls.Add(this.checkBox2);
            this.panel4.Controls.Add(this.checkBox1);
            this.panel4.Location = new System.Drawing.Point(21, 465);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(939, 61);
            this.panel4.TabIndex = 485;
            // 
            // checkBox3
            // 
            this.checkBox3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox3.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox3.Location = new System.Drawing.Point(253, 22);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(100, 18);
            this.checkBox3.TabIndex = 316;
            this.checkBox3.Tag = "مدير";
            this.checkBox3.Text = "admin";
            this.checkBox3.UseVisualStyleBackColor = false;
            // 
            // checkBox2
            // 
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox2.Location = new System.Drawing.Point(128, 22);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(100, 18);
            this.checkBox2.TabIndex = 315;
            this.checkBox2.Tag = "حذف";
            this.checkBox2.Text = "delete";
            this.checkBox2.UseVisualStyleBackColor = false;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(21, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(939, 58);
            this.Cap.TabIndex = 487;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "uses";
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
            this.Cls.Location = new System.Drawing.Point(966, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 486;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "uses";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "صلاحيات مستخدمين";
            this.Text = "Users Rights";
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region المنشئ
        public uses()
        {
            InitializeComponent();
            App.Rtl(this);
            // The extra administrator entry is appended after FillType, so it sits at the end of
            // the combo.
            DataBase.FillType(Cperson, "13");

            string sit = Dictionary.GetProgLabel("administrator");
            Item item = new Item("99999", "99999", sit);
            Cperson.Items.Add(item);
            string cfg = DataAccess.ExecVal("select descx from pointcfg where serial=1 and done=1", App.DataName);
            // The configuration string is passed as cfg, so at start the tree checks every option
            // whose id occurs in that same string.
            LoadMod(cfg);
            LoadUnits();
            this.Tag = null;
        }
        #endregion

        #region الوظائف
        private static string Quote(string value)
        {
            // Doubles single quotes so a value can sit inside a SQL string literal, e.g. it's
            // becomes it''s. Null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
        private void LoadMod(string cfg)
        {
            Apps apl = new Apps("");
            // The module list always comes from this query, not from the cfg argument. cfg only
            // decides which options start checked.
            string cfg1 = DataAccess.ExecVal("select descx from pointcfg where done=1 and serial=1", App.DataName);
            string[] cfgs = cfg1.Split(char.Parse(";"));
            for (int i = 0; i < cfgs.Length; i++)
            {
                if (cfgs[i] != "")
                {
                    apl.Modules.Add(new Mod(cfgs[i]));
                }
            }
            // If the stored configuration yields no modules, the tree falls back to the running
            // application's modules.
            if (apl.Modules.Count == 0) apl.Modules.AddRange(App.CurApp.Modules);

            Tree1.Nodes.Clear();

            for (int i = 0; i < apl.Modules.Count; i++)
            {
                int index = 0;
                TreeNode node = new TreeNode(Dictionary.GetProgLabel(apl.Modules[i].Name));
                node.Tag = apl.Modules[i].Name + "!" + apl.Modules[i].Id;
                for (int j = 0; j < apl.Modules[i].Options.Count; j++)
                {
                    string op = apl.Modules[i].Options[j].Name + "!" + apl.Modules[i].Options[j].Id;
                    // Option ids must be at least six characters long, because Substring(6) shows
                    // the rest after the label. The rest must also parse as an integer, or
                    // int.Parse two lines below throws.
                    TreeNode noded = new TreeNode(Dictionary.GetProgLabel(apl.Modules[i].Options[j].Name) + " : " + op.Split(char.Parse("!"))[1].Substring(6));
                    noded.Tag = op;
                    // This is a plain substring test on the whole cfg text. An option is checked
                    // if its id appears anywhere in it.
                    if (cfg.Contains(op.Split(char.Parse("!"))[1])) noded.Checked = true;
                    node.Nodes.Add(noded);
                    index += int.Parse(op.Split(char.Parse("!"))[1].Substring(6));
                }
                Tree1.Nodes.Add(node);
            }
        }
        private void LoadUnits()
        {
            // Units are appended group by group in the fixed order of the GetIds calls below.
            // Clearing first keeps a reload from duplicating entries.
            Units.Items.Clear();
            List<Item> fields;
            fields = App.GetIds("1");
            for (int j = 0; j < fields.Count; j++)
            {
                Units.Items.Add(fields[j]);
            }
            fields = App.GetIds("53");
            for (int j = 0; j < fields.Count; j++)
            {
                Units.Items.Add(fields[j]);
            }
            fields = App.GetIds("54");
            for (int j = 0; j < fields.Count; j++)
            {
                Units.Items.Add(fields[j]);
            }
            fields = App.GetIds("55");
            for (int j = 0; j < fields.Count; j++)
            {
                Units.Items.Add(fields[j]);
            }
            fields = App.GetIds("52");
            for (int j = 0; j < fields.Count; j++)
            {
                Units.Items.Add(fields[j]);
            }
            fields = App.GetIds("60");
            for (int j = 0; j < fields.Count; j++)
            {
                Units.Items.Add(fields[j]);
            }
            fields = App.GetIds("56");
            for (int j = 0; j < fields.Count; j++)
            {
                Units.Items.Add(fields[j]);
            }
        }
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // With no person selected, nothing is written and only the cursor changes.
            if (Cperson.SelectedItem != null)
            {
                string cfg = "";
                for (int k = 0; k < Tree1.Nodes.Count; k++)
                {
                    // Each module adds its own "Module-Opt-Opt;" segment or nothing. Concatenation
                    // builds the full rights string.
                    cfg += GetMods(Tree1.Nodes[k]);
                }
                SaveUse(cfg);
                SaveUnits();
            }
            this.Cursor = Cursors.Default;
        }
        private void SaveUse(string cfg)
        {
            // Each flag is written as 1 or 0. store is always written as 0.
            string upd = "0";
            if (checkBox1.Checked) upd = "1";
            string delt = "0";
            if (checkBox2.Checked) delt = "1";
            string admn = "0";
            if (checkBox3.Checked) admn = "1";
            Item item = (Item)Cperson.SelectedItem;
            string store = "0";

            // An empty result is taken to mean no person row exists yet. That case inserts a row
            // using the serial for both serial and serx; otherwise the existing row is updated.
            string x = DataAccess.ExecVal("select serial from person where serial=" + item.Serial, App.UserName);
            string s;
            if (x == "")
                s = "insert into person(serial,serx,descx,updf,delf,adminf,store,cfg) values("
                + item.Serial + "," + item.Serial + ",'" + Quote(item.Descx) + "'," + upd + "," + delt + "," + admn + "," + store + ",'" + Quote(cfg) + "')";
            else
                s = "update person set updf=" + upd + ",delf=" + delt + ",adminf=" + admn + ",store=" + store + ",cfg='" + Quote(cfg) + "' where serial=" + item.Serial;
            DataAccess.Exec(s, App.UserName);
        }
        private void SaveUnits()
        {
            string x = DataBase.GetComboSelection(Cperson);
            // Deleting first makes the checked set replace the stored rows rather than add to
            // them.
            DataAccess.Exec("delete from usetypes where serial=" + x, App.UserName);
            List<string> s = new List<string>();
            for (int i = 0; i < Units.CheckedItems.Count; i++)
            {
                Item item = (Item)Units.CheckedItems[i];
                string generateSql = "insert into usetypes(serial,id,descx,[type]) values(" +
                 x + "," + item.Serial + ",'" + Quote(item.Descx) + "'," + item.Type + ")";
                s.Add(generateSql);
            }
            // All inserts are passed together as one list.
            DataAccess.Exec(s, App.UserName);
        }
        /// <summary>
        /// Builds one module's segment. A module tagged "Sales!10" with checked children
        /// "Inv!0001001" and "Ret!0001002" yields "Sales!10-Inv!0001001-Ret!0001002;". If no child
        /// is checked, the result is empty, so the module is left out entirely.
        /// </summary>
        private string GetMods(TreeNode node)
        {
            string cfg = "";
            int index = 0;
            cfg = node.Tag.ToString();
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (node.Nodes[i].Checked)
                {
                    cfg += "-" + node.Nodes[i].Tag.ToString();
                    index = 1;
                }
            }
            if (index == 0) cfg = ""; else cfg += ";";
            return cfg;
        }
        #endregion

        #region الأحداث
        private void cusers_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox3.Checked = false;

            // This clears the form to a blank state first, so a person with no stored row shows no
            // flags, options or units.
            LoadMod("");
            LoadUnits();

            if (Cperson.SelectedItem != null)
            {
                Item item = (Item)Cperson.SelectedItem;
                List<List<String>> data = DataAccess.ExecQuary("select updf,delf,adminf,store,cfg from person where serial=" + item.Serial, App.UserName);
                // Row 1 is the first one read, so Count > 1 is required before indexing it.
                // Columns 0, 1, 2 and 4 map to updf, delf, adminf and cfg. store, at column 3, is
                // not read back.
                if (data.Count > 1)
                {

                    if (data[1][0] == "1") checkBox1.Checked = true;
                    if (data[1][1] == "1") checkBox2.Checked = true;
                    if (data[1][2] == "1") checkBox3.Checked = true;
                    // The tree is rebuilt a second time, now checking the options named in the
                    // person's saved cfg.
                    LoadMod(data[1][4]);
                }

                for (int k = 0; k < Units.Items.Count; k++)
                {
                    Item t = (Item)Units.Items[k];
                    // One query runs per unit. Any returned serial marks that unit as allowed for
                    // this person.
                    string val = DataAccess.ExecVal("select serial from usetypes where serial=" + item.Serial + " and id=" + t.Serial, App.UserName);
                    if (val != "")
                        Units.SetItemChecked(k, true);
                }

            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Writes only the three flags and store for the selected person. It leaves cfg and
        /// usetypes untouched.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Cperson.SelectedItem != null)
            {
                string upd = "0";
                if (checkBox1.Checked) upd = "1";
                string delt = "0";
                if (checkBox2.Checked) delt = "1";
                string admn = "0";
                if (checkBox3.Checked) admn = "1";
                Item item = (Item)Cperson.SelectedItem;
                string store = "0";

                string x = DataAccess.ExecVal("select serial from person where serial=" + item.Serial, App.UserName);
                string s;
                if (x == "")
                    s = "insert into person(serial,serx,descx,updf,delf,adminf,store) values("
                    + item.Serial + "," + item.Serial + ",'" + Quote(item.Descx) + "'," + upd + "," + delt + "," + admn + "," + store + ")";
                else
                    s = "update person set updf=" + upd + ",delf=" + delt + ",adminf=" + admn + ",store=" + store + " where serial=" + item.Serial;
                DataAccess.Exec(s, App.UserName);
            }
            this.Cursor = Cursors.Default;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            input d = new input(t);
            d.ShowDialog();
            // An empty text, including a closed dialog with nothing typed, skips saving. The combo
            // is still reloaded.
            if (t.Text != "")
            {

                Item.SaveNew("00010007", t.Text, "13", "", "enterprise", App.DataName);
            }
            // Clearing removes the administrator entry the constructor appended. Only FillType's
            // items come back.
            Cperson.Items.Clear();
            DataBase.FillType(Cperson, "13");
            // Selecting the last entry fires cusers_SelectedIndexChanged, which loads that entry's
            // rights.
            if (Cperson.Items.Count > 0) Cperson.SelectedIndex = Cperson.Items.Count - 1;

        }
        #endregion
    }
}
