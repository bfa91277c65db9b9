/*
 * Walks down a hierarchy of groups stored in the database, shows nine entries per page, and
 * returns one chosen entry through App.Choices. The constructor puts the start code at the bottom
 * of the path and calls LoadGroups. LoadGroups queries the children of the code at the current
 * level into CurGroups, and DrawGroups puts the current page onto buttons Gr1..Gr9. Clicking a
 * group row pushes its Ref onto the path and reloads. Go, or an empty group when App.PosClass is
 * not 1, adds the chosen Item to App.Choices and closes the dialog. level, CurGroup, CurGroups and
 * CurPage are shared by every handler, so LoadGroups has to run after level changes and before
 * DrawGroups.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace QuaneNix
{
    
    public class groupbro : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Groups;
        private Button Gr9;
        private Button Gr8;
        private Button Gr7;
        private Button Gr6;
        private Button Gr5;
        private Button Gr4;
        private Button Gr3;
        private Button Gr2;
        private Button Gr1;
        private Label label1;
        private Button Closx;
        private Button Go;
        private Button Choosed;
        private LinkLabel Cls;
        private Button New;
        private Button Lefta;
        private Button Righta;

        /// <summary>
        /// Entries of the open group in query order; DrawGroups reads only the slice for CurPage,
        /// and GrClick reads the entries through the button Tags.
        /// </summary>
        List<Item> CurGroups = new List<Item>();
        /// <summary>
        /// Depth of the open group: CurGroup[level] is its code, and level 0 holds the start code
        /// passed to the constructor.
        /// </summary>
        private int level = 0;
        List<string> CurGroup = new List<string>();
        public int PerPage = 9;
        int CurPage = 0;
        /// <summary>
        /// Record of the open group, reloaded by LoadGroups; New_Click uses its Description for the
        /// prompt and its Code as the parent of a new entry.
        /// </summary>
        DataItem CurItem;
        /// <summary>
        /// Used only when App.PosClass is not 1: 15 lists rows of type 15, and any other value
        /// lists rows of type 0.
        /// </summary>
        public int Type;
        /// <summary>
        /// LoadGroups runs here before the click handlers are attached, and Choosed.Tag is still
        /// null, so an empty start group only steps nothing back and does not close the dialog.
        /// </summary>
        public groupbro(string start, int type)
        {
            InitializeComponent();
            App.Rtl(this); 
            Type = type;
            // App.Choices is reset on every open, so callers read only the entry chosen in this
            // dialog.
            App.Choices = new List<Item>();
            CurGroup.Add(start);
            LoadGroups();
            // All nine buttons share one handler; the clicked entry is read from the button's Tag,
            // which DrawGroups sets.
            Gr1.Click += GrClick; ;
            Gr2.Click += GrClick; ;
            Gr3.Click += GrClick; ;
            Gr4.Click += GrClick; ;
            Gr5.Click += GrClick; ;
            Gr6.Click += GrClick; ;
            Gr7.Click += GrClick; ;
            Gr8.Click += GrClick; ;
            Gr9.Click += GrClick; ;
        }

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
            Groups = new Panel();
            Gr9 = new Button();
            Gr8 = new Button();
            Gr7 = new Button();
            Gr6 = new Button();
            Gr5 = new Button();
            Gr4 = new Button();
            Gr3 = new Button();
            Gr2 = new Button();
            Gr1 = new Button();
            Cls = new LinkLabel();
            label1 = new Label();
            Closx = new Button();
            Go = new Button();
            Choosed = new Button();
            New = new Button();
            Lefta = new Button();
            Righta = new Button();
            Groups.SuspendLayout();
            SuspendLayout();
            // 
            // Groups
            // 
            Groups.BackColor = Color.WhiteSmoke;
            Groups.BackgroundImageLayout = ImageLayout.Stretch;
            Groups.BorderStyle = BorderStyle.FixedSingle;
            Groups.Controls.Add(Gr9);
            Groups.Controls.Add(Gr8);
            Groups.Controls.Add(Gr7);
            Groups.Controls.Add(Gr6);
            Groups.Controls.Add(Gr5);
            Groups.Controls.Add(Gr4);
            Groups.Controls.Add(Gr3);
            Groups.Controls.Add(Gr2);
            Groups.Controls.Add(Gr1);
            Groups.Location = new Point(38, 79);
            Groups.Name = "Groups";
            Groups.Size = new Size(393, 223);
            Groups.TabIndex = 7;
            // 
            // Gr9
            // 
            Gr9.BackColor = Color.White;
            Gr9.BackgroundImageLayout = ImageLayout.Stretch;
            Gr9.FlatAppearance.BorderColor = Color.LightSlateGray;
            Gr9.FlatAppearance.BorderSize = 0;
            Gr9.FlatStyle = FlatStyle.Flat;
            Gr9.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Gr9.ForeColor = Color.Maroon;
            Gr9.Location = new Point(258, 145);
            Gr9.Name = "Gr9";
            Gr9.Size = new Size(121, 65);
            Gr9.TabIndex = 187;
            Gr9.Text = "موافق";
            Gr9.UseVisualStyleBackColor = false;
            Gr9.Visible = false;
            // 
            // Gr8
            // 
            Gr8.BackColor = Color.White;
            Gr8.BackgroundImageLayout = ImageLayout.Stretch;
            Gr8.FlatAppearance.BorderColor = Color.LightSlateGray;
            Gr8.FlatAppearance.BorderSize = 0;
            Gr8.FlatStyle = FlatStyle.Flat;
            Gr8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Gr8.ForeColor = Color.Maroon;
            Gr8.Location = new Point(135, 145);
            Gr8.Name = "Gr8";
            Gr8.Size = new Size(121, 65);
            Gr8.TabIndex = 186;
            Gr8.Text = "موافق";
            Gr8.UseVisualStyleBackColor = false;
            Gr8.Visible = false;
            // 
            // Gr7
            // 
            Gr7.BackColor = Color.White;
            Gr7.BackgroundImageLayout = ImageLayout.Stretch;
            Gr7.FlatAppearance.BorderColor = Color.LightSlateGray;
            Gr7.FlatAppearance.BorderSize = 0;
            Gr7.FlatStyle = FlatStyle.Flat;
            Gr7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Gr7.ForeColor = Color.Maroon;
            Gr7.Location = new Point(12, 145);
            Gr7.Name = "Gr7";
            Gr7.Size = new Size(121, 65);
            Gr7.TabIndex = 185;
            Gr7.Text = "موافق";
            Gr7.UseVisualStyleBackColor = false;
            Gr7.Visible = false;
            // 
            // Gr6
            // 
            Gr6.BackColor = Color.White;
            Gr6.BackgroundImageLayout = ImageLayout.Stretch;
            Gr6.FlatAppearance.BorderColor = Color.LightSlateGray;
            Gr6.FlatAppearance.BorderSize = 0;
            Gr6.FlatStyle = FlatStyle.Flat;
            Gr6.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Gr6.ForeColor = Color.Maroon;
            Gr6.Location = new Point(12, 78);
            Gr6.Name = "Gr6";
            Gr6.Size = new Size(121, 65);
            Gr6.TabIndex = 184;
            Gr6.Text = "موافق";
            Gr6.UseVisualStyleBackColor = false;
            Gr6.Visible = false;
            // 
            // Gr5
            // 
            Gr5.BackColor = Color.White;
            Gr5.BackgroundImageLayout = ImageLayout.Stretch;
            Gr5.FlatAppearance.BorderColor = Color.LightSlateGray;
            Gr5.FlatAppearance.BorderSize = 0;
            Gr5.FlatStyle = FlatStyle.Flat;
            Gr5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Gr5.ForeColor = Color.Maroon;
            Gr5.Location = new Point(258, 78);
            Gr5.Name = "Gr5";
            Gr5.Size = new Size(121, 65);
            Gr5.TabIndex = 183;
            Gr5.Text = "موافق";
            Gr5.UseVisualStyleBackColor = false;
            Gr5.Visible = false;
            // 
            // Gr4
            // 
            Gr4.BackColor = Color.White;
            Gr4.BackgroundImageLayout = ImageLayout.Stretch;
            Gr4.FlatAppearance.BorderColor = Color.LightSlateGray;
            Gr4.FlatAppearance.BorderSize = 0;
            Gr4.FlatStyle = FlatStyle.Flat;
            Gr4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Gr4.ForeColor = Color.Maroon;
            Gr4.Location = new Point(135, 78);
            Gr4.Name = "Gr4";
            Gr4.Size = new Size(121, 65);
            Gr4.TabIndex = 182;
            Gr4.Text = "موافق";
            Gr4.UseVisualStyleBackColor = false;
            Gr4.Visible = false;
            // 
            // Gr3
            // 
            Gr3.BackColor = Color.White;
            Gr3.BackgroundImageLayout = ImageLayout.Stretch;
            Gr3.FlatAppearance.BorderColor = Color.LightSlateGray;
            Gr3.FlatAppearance.BorderSize = 0;
            Gr3.FlatStyle = FlatStyle.Flat;
            Gr3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Gr3.ForeColor = Color.Maroon;
            Gr3.Location = new Point(258, 11);
            Gr3.Name = "Gr3";
            Gr3.Size = new Size(121, 65);
            Gr3.TabIndex = 181;
            Gr3.Text = "موافق";
            Gr3.UseVisualStyleBackColor = false;
            Gr3.Visible = false;
            // 
            // Gr2
            // 
            Gr2.BackColor = Color.White;
            Gr2.BackgroundImageLayout = ImageLayout.Stretch;
            Gr2.FlatAppearance.BorderColor = Color.LightSlateGray;
            Gr2.FlatAppearance.BorderSize = 0;
            Gr2.FlatStyle = FlatStyle.Flat;
            Gr2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Gr2.ForeColor = Color.Maroon;
            Gr2.Location = new Point(135, 11);
            Gr2.Name = "Gr2";
            Gr2.Size = new Size(121, 65);
            Gr2.TabIndex = 180;
            Gr2.Text = "موافق";
            Gr2.UseVisualStyleBackColor = false;
            Gr2.Visible = false;
            // 
            // Gr1
            // 
            Gr1.BackColor = Color.White;
            Gr1.BackgroundImageLayout = ImageLayout.Stretch;
            Gr1.FlatAppearance.BorderColor = Color.LightSlateGray;
            Gr1.FlatAppearance.BorderSize = 0;
            Gr1.FlatStyle = FlatStyle.Flat;
            Gr1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Gr1.ForeColor = Color.Maroon;
            Gr1.Location = new Point(12, 11);
            Gr1.Name = "Gr1";
            Gr1.Size = new Size(121, 65);
            Gr1.TabIndex = 179;
            Gr1.Text = "موافق";
            Gr1.UseVisualStyleBackColor = false;
            Gr1.Visible = false;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.MidnightBlue;
            Cls.Location = new Point(441, 3);
            Cls.Name = "Cls";
            Cls.Size = new Size(32, 25);
            Cls.TabIndex = 361;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.White;
            label1.Location = new Point(150, 9);
            label1.Name = "label1";
            label1.Size = new Size(168, 17);
            label1.TabIndex = 204;
            label1.Tag = "إستعراض مجموعات";
            label1.Text = "Group Browse";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Closx
            // 
            Closx.BackColor = Color.FromArgb(3, 94, 162);
            Closx.BackgroundImageLayout = ImageLayout.Stretch;
            Closx.FlatAppearance.BorderColor = Color.White;
            Closx.FlatAppearance.BorderSize = 0;
            Closx.FlatStyle = FlatStyle.Flat;
            Closx.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Closx.ForeColor = Color.White;
            Closx.Location = new Point(347, 311);
            Closx.Name = "Closx";
            Closx.Size = new Size(83, 46);
            Closx.TabIndex = 206;
            Closx.Tag = "إغلاق";
            Closx.Text = "close";
            Closx.UseVisualStyleBackColor = false;
            Closx.Click += new EventHandler(Clos_Click);
            // 
            // Go
            // 
            Go.BackColor = Color.FromArgb(3, 94, 162);
            Go.BackgroundImageLayout = ImageLayout.Stretch;
            Go.FlatAppearance.BorderColor = Color.White;
            Go.FlatAppearance.BorderSize = 0;
            Go.FlatStyle = FlatStyle.Flat;
            Go.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Go.ForeColor = Color.White;
            Go.Location = new Point(174, 311);
            Go.Name = "Go";
            Go.Size = new Size(83, 46);
            Go.TabIndex = 205;
            Go.Tag = "موافق";
            Go.Text = "go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += new EventHandler(Go_Click);
            // 
            // Choosed
            // 
            Choosed.BackColor = Color.WhiteSmoke;
            Choosed.BackgroundImageLayout = ImageLayout.Stretch;
            Choosed.FlatAppearance.BorderColor = Color.White;
            Choosed.FlatStyle = FlatStyle.Flat;
            Choosed.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Choosed.ForeColor = Color.Maroon;
            Choosed.Location = new Point(38, 311);
            Choosed.Name = "Choosed";
            Choosed.Size = new Size(129, 46);
            Choosed.TabIndex = 207;
            Choosed.UseVisualStyleBackColor = false;
            // 
            // New
            // 
            New.BackColor = Color.FromArgb(3, 94, 162);
            New.BackgroundImageLayout = ImageLayout.Stretch;
            New.FlatAppearance.BorderColor = Color.White;
            New.FlatAppearance.BorderSize = 0;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            New.ForeColor = Color.White;
            New.Location = new Point(261, 311);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.TabIndex = 208;
            New.Tag = "مجموعة جديدة";
            New.Text = "newgroup";
            New.UseVisualStyleBackColor = false;
            New.Click += new EventHandler(New_Click);
            // 
            // Lefta
            // 
            Lefta.BackColor = Color.WhiteSmoke;
            Lefta.BackgroundImageLayout = ImageLayout.Stretch;
            Lefta.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Lefta.FlatStyle = FlatStyle.Flat;
            Lefta.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Lefta.ForeColor = Color.Maroon;
            Lefta.Location = new Point(38, 27);
            Lefta.Name = "Lefta";
            Lefta.Size = new Size(67, 46);
            Lefta.TabIndex = 645;
            Lefta.Tag = "<";
            Lefta.Text = "<";
            Lefta.UseVisualStyleBackColor = false;
            Lefta.Click += new EventHandler(Left_Click);
            // 
            // Righta
            // 
            Righta.BackColor = Color.WhiteSmoke;
            Righta.BackgroundImageLayout = ImageLayout.Stretch;
            Righta.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Righta.FlatStyle = FlatStyle.Flat;
            Righta.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Righta.ForeColor = Color.Maroon;
            Righta.Location = new Point(364, 27);
            Righta.Name = "Righta";
            Righta.Size = new Size(67, 46);
            Righta.TabIndex = 644;
            Righta.Tag = ">";
            Righta.Text = ">";
            Righta.UseVisualStyleBackColor = false;
            Righta.Click += new EventHandler(Right_Click);
            // 
            // groupbro
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(476, 404);
            Controls.Add(Cls);
            Controls.Add(Lefta);
            Controls.Add(label1);
            Controls.Add(Righta);
            Controls.Add(New);
            Controls.Add(Choosed);
            Controls.Add(Closx);
            Controls.Add(Go);
            Controls.Add(Groups);
            FormBorderStyle = FormBorderStyle.None;
            Name = "groupbro";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "groupbro";
            Groups.ResumeLayout(false);
            ResumeLayout(false);
        }

        void GrClick(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // Hidden buttons have a null Tag after DrawGroups, so they do nothing. A leaf click
            // only updates Choosed, and Go returns it.
            if (b.Tag != null)
            {
                Item f = (Item)b.Tag;
                Choosed.Text = f.Descx;
                Choosed.Tag = f;
                // Price carries the row type here: "0" or "15" marks a group to descend into,
                // anything else is a leaf that is only selected.
                if (f.Price == "0" || f.Price == "15")
                {
                    level++;
                    // CurGroup acts as a path stack indexed by level; entries beyond the current
                    // level are stale and get overwritten when going deeper again rather than
                    // being removed.
                    if (level >= CurGroup.Count) CurGroup.Add(f.Ref);
                    else CurGroup[level] = f.Ref;
                    LoadGroups();
                }
                else
                {

                }
            }
        }
        void LoadGroups()
        {
            // Any reload, including after adding a group, starts again at the first page.
            CurPage = 0;
            CurItem = DataItem.GetByCode(CurGroup[level]);
            int l;
            List<List<string>> Data;
            // Single quotes are doubled because the code is concatenated into SQL string literals.
            string g = (CurGroup[level] ?? "").Replace("'", "''");
            //Load Item Group First
            if (App.PosClass == 1)
            {
                // A child group's code is the parent code plus exactly 4 characters; e.g. parent
                // "0102" (length 4) keeps only codes of length 8 such as "01020003", skipping
                // deeper descendants that the LIKE prefix also returns.
                l = CurGroup[level].Length + 4;
                // Rows from itemtypes are all marked Price "0", so GrClick always descends into
                // them.
                Data = DataAccess.ExecQuary("select ref,code,descx from itemtypes where code like '" + g + "%' order by descx", App.UserName);
                // Row 0 of the result is skipped in every loop, so a count of 1 means no data
                // rows.
                List<Item> prev = CurGroups;
                CurGroups = new List<Item>();
                if (Data.Count > 1)
                {
                    CurGroups = new List<Item>();
                    for (int i = 1; i < Data.Count; i++)
                    {
                        if (Data[i][1].Length == l)
                        {
                            Item u = new Item(Data[i][0], Data[i][1], Data[i][2]);
                            u.Price = "0";
                            CurGroups.Add(u);
                        }
                    }
                }
                // Entries whose profile equals the open code come after the subgroups; their type
                // column becomes Price, which decides descent in GrClick, and their ref column
                // goes into Qty.
                Data = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where profile='" + g + "' order by descx", App.DataName);
                for (int i = 1; i < Data.Count; i++)
                {
                    Item u = new Item(Data[i][0], Data[i][1], Data[i][2]);
                    u.Price = Data[i][3];
                    u.Qty = Data[i][4];
                    CurGroups.Add(u);
                }
                // When the opened group has nothing to show, the level is stepped back and the
                // previous page stays drawn, so the click only updates the chosen entry.
                if (CurGroups.Count == 0 & level > 0) { level--; CurGroups = prev; }
                else DrawGroups();
            }
            else
            {
                // In this mode children are matched by pid instead of by code prefix, and only
                // rows of the chosen type are listed.
                string t = "0";
                if (Type == 15) t = "15";
                Data = new List<List<string>>();
                Data = DataAccess.ExecQuary("select serial,code,descx,type,ref from enterprise where type=" + t + " and pid='" + g + "' order by descx", App.DataName);
                // With no rows, CurGroups keeps the previous list and nothing is redrawn, so the
                // grid still shows the parent's page.
                if (Data.Count > 1)
                {
                    CurGroups = new List<Item>();
                    for (int i = 1; i < Data.Count; i++)
                    {
                        Item u = new Item(Data[i][0], Data[i][1], Data[i][2]);
                        u.Price = Data[i][3];
                        u.Qty = Data[i][4];
                        CurGroups.Add(u);
                    }
                    DrawGroups();
                }
                else
                {
                    // With no children in this mode, the clicked entry is treated as final: it is
                    // returned through App.Choices and the dialog closes.
                    if (level > 0) level--;
                    if (Choosed.Tag != null)
                    {
                        Item u = (Item)Choosed.Tag;
                        App.Choices.Add(u);
                        Close();
                    }
                }
            }
        }
        public void DrawGroups()
        {
            // Every button is hidden and untagged first so a short last page leaves no stale
            // entries that GrClick could still act on.
            for (int i = 0; i < Groups.Controls.Count; i++)
            {
                Groups.Controls[i].Visible = false;
                Groups.Controls[i].Tag = null;

            }
            // q is the button slot, counted from 1 to match the names Gr1..Gr9; it is separate
            // from i, which indexes CurGroups.
            int q = 1;
            // Page p shows entries p*9 through p*9+8 with the default PerPage; e.g. page 1 fills
            // Gr1..Gr7 from entries 9..15 when there are 16 entries.
            for (int i = CurPage * PerPage; i < CurPage * PerPage + PerPage; i++)
            {
                if (i < CurGroups.Count)
                {
                    // Relies on the buttons being named Gr1..GrN with N at least PerPage; a larger
                    // PerPage would look up a missing control.
                    string w = "Gr" + q.ToString();
                    Groups.Controls[w].Text = CurGroups[i].Descx;
                    Groups.Controls[w].Tag = CurGroups[i];
                    Groups.Controls[w].Visible = true;
                    q++;
                }
            }
        }


        private void Clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Nothing happens until an entry has been clicked; either a group or a leaf can be
        /// returned this way.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            if (Choosed.Tag != null)
            {
                Item u = (Item)Choosed.Tag;
                App.Choices.Add(u);
                Close();
            }
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The input dialog writes the typed text into Nm, which is read after ShowDialog returns.
        /// The new entry is saved under the open group's code, and the list then reloads from the
        /// first page.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            TextBox Nm = new TextBox();
            input n = new input(Nm);
            string t1 = "أدخل الوصف";
            string t2 = "تحت ";
            // Lang 1 switches the prompt and heading to English; any other value keeps the default
            // texts.
            if (App.Lang == 1)
            {
                t1 = "Enter Description";
                t2 = "Under ";
            }
            n.label1.Text = t2 + CurItem.Description;
            n.Headx.Text = t1;
            n.ShowDialog();
            if (Nm.Text != "")
            {
                // An empty description adds nothing; the list is reloaded either way.
                Item.SaveNew(CurItem.Code, Nm.Text, "00", "", "enterprise", App.DataName);
            }
            LoadGroups();
        }

        private void Right_Click(object sender, EventArgs e)
        {
            // There is no upper bound, so paging past the end shows an empty grid; Left can still
            // return.
            CurPage++;
            DrawGroups();
        }

        private void Left_Click(object sender, EventArgs e)
        {
            // Paging back stops at page 0, unlike Right_Click, which has no limit.
            if (CurPage > 0)
            {
                CurPage--;
                DrawGroups();
            }
        }
    }

    




}
