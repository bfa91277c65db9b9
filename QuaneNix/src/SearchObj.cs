/*
 * A borderless WinForms dialog for searching records, listing the matches in a grid and collecting
 * picks into a list box. The chosen items go into the shared App.Choices list. Every constructor
 * runs InitializeComponent and then init, which fills the combos, wires the events and replaces
 * App.Choices with a new empty list. Searches query the enterprise table in App.DataName unless
 * DbName is set; in that case they read ref and descx from the caller's Table in DbName.
 * Double-clicking a grid row adds an Item to listBox1, and Go copies the picks into App.Choices
 * before closing, so callers read App.Choices after the form closes.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace QuaneNix
{
public class SearchObj : System.Windows.Forms.Form
{
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button Byname;
        private System.Windows.Forms.TextBox Word;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox Ctype;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox Cstore;
        private System.Windows.Forms.Button Bycode;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.ComboBox Cgroup;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox Cop;
        private System.Windows.Forms.Button AddGroup;

        /// <summary>
        /// Set only by the three-argument constructor; no method of this class reads it.
        /// </summary>
        public int Type = 0;
        /// <summary>
        /// Table name placed after "from" in the ShowSearchd query, so it only matters when DbName
        /// is non-empty.
        /// </summary>
        public string Table = "";
        /// <summary>
        /// Empty sends Enter, Byname and Bycode to the enterprise searches; non-empty sends them to
        /// ShowSearchd against this database.
        /// </summary>
        public string DbName = "";
        // Named search types for the int constructor; acc is the chart of accounts (type 15).
        public static class Checker
        {
            public const int acc = 15;
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


       /// <summary>
       /// Selects and locks the Ctype entry whose numeric Type equals type. The loop does not
       /// break, so if several entries match, the last one stays selected. If none matches, Ctype
       /// stays enabled with nothing selected. Setting SelectedIndex raises
       /// Ctype_SelectedIndexChanged, which fills Cgroup for that type.
       /// </summary>
       public SearchObj(int type)
        {
            InitializeComponent();
            init();
            
            
           for (int i = 0; i < Ctype.Items.Count; i++)
            {
                DataItem di = (DataItem)Ctype.Items[i];

                if (int.Parse(di.Type) == type)
                {
                    Ctype.SelectedIndex = i;
                    Ctype.Enabled = false;
                }


            }
       
        
        
        // Wired here rather than in init, so only forms built with this constructor switch input
        // language on focus.
        Word.GotFocus += new EventHandler(wordf);


        }
        void wordf(object sender, EventArgs e)
            
        {
            
           // daily.txt is a relative path, so the check depends on the process working directory;
           // the language switch repeats on every focus.
           if (System.IO.File.Exists("daily.txt")) Win32Api.ChangeLanguageAr();
            
        }
           void wordk(object sender, KeyPressEventArgs e)
		{

            // Enter (char 13) runs the same name search as Byname_Click.
            if (e.KeyChar == 13)
            {
                if (DbName == "")
                    ShowSearch();
                else ShowSearchd();
            }
		
		}

       /// <summary>
       /// Hides the type selector because ShowSearchd ignores Ctype and searches Table in dbname
       /// instead.
       /// </summary>
       public SearchObj(int type, string table, string dbname)
       {

           InitializeComponent();
           init();
           label3.Visible = false;
           Ctype.Visible = false;
           Table = table;
           DbName = dbname;
           Type = type;

       }
        /// <summary>
        /// Double-clicking a picked entry removes it; with nothing selected the click does nothing.
        /// </summary>
        void listr (object sender,EventArgs e)
        {
          
            if (listBox1.SelectedItem != null)
            listBox1.Items.Remove(listBox1.SelectedItem);
            
        
        }
        public void gridclick(object sender, EventArgs e)
        {
            
            
            // Builds the pick from the row Tag (the serial, or ref in ShowSearchd mode) plus the
            // code and description cells. The same row can be added more than once.
            if (grid1.CurrentRow != null)
            {
                Item itm = new Item(grid1.CurrentRow.Tag.ToString(),grid1.CurrentRow.Cells[0].Value.ToString(), grid1.CurrentRow.Cells[1].Value.ToString());
            listBox1.Items.Add(itm);
            }
        
        
        }

        public SearchObj()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            init();
        }


        /// <summary>
        /// Must run after InitializeComponent, because it fills and wires controls that method
        /// creates. Because App.Choices is replaced here, picks left by an earlier dialog are lost
        /// as soon as a new SearchObj is constructed.
        /// </summary>
        private void init()
        {
         
            App.Rtl(this);
            Ctype.Items.Clear();
           List<DataItem> types = DataItem.GetTypes();
           for (int i = 0; i < types.Count; i++)
           {
               Ctype.Items.Add(types[i]);
           }
            DataBase.FillType(Cstore, "1");

            grid1.DoubleClick += new System.EventHandler(gridclick);
            App.Choices = new List<Item>();
            listBox1.DoubleClick += new System.EventHandler(listr);

            Word.KeyPress += new KeyPressEventHandler(wordk);
            DataBase.FillType(Cop, "30");
            // The operator list is shown only when type 30 has entries and the current user serial
            // is "99999"; otherwise panel2 stays hidden as set in InitializeComponent.
            if (Cop.Items.Count > 0 & App.CurUser.Serial=="99999") panel2.Visible = true;

        }

        /// <summary>
        /// Hides the store picker unless the type is 1, then reloads groups for the new type. With
        /// no selection, Cgroup is left empty.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {

            label1.Visible = false;
            Cstore.Visible = false;
            Cgroup.Items.Clear();
            if (Ctype.SelectedItem != null)
            {
                DataItem d = (DataItem)Ctype.SelectedItem;
                if (int.Parse(d.Type) == 1)
                {
                    label1.Visible = true;
                    Cstore.Visible = true;
                }

                List<Item> groupes = App.GetItemGroups(d.Type);
                for (int i = 0; i < groupes.Count; i++)
                { Cgroup.Items.Add(groupes[i]); }
            }
        }

        /// <summary>
        /// Name search: matches descx anywhere in the text, optionally narrowed to codes under the
        /// selected group. Each branch builds code, desc and balance columns. The loop starts at
        /// index 1, skipping the first row ExecQuary returns, and breaks at i = 1001, so at most
        /// 1000 rows are shown.
        /// </summary>
        public void ShowSearch()
        {
            string grpcode = "";
            if (Cgroup.SelectedItem != null)
            {
                Item grp = (Item)Cgroup.SelectedItem;
                // Quotes are doubled before the group serial is put into the literal. For a serial
                // 12, this appends " and code like '12%'", a prefix match on code.
                grpcode = " and code like '" + grp.Serial.Replace("'", "''") + "%'";

            }
            grid1.Columns.Clear();
            int col = grid1.Columns.Add("",Dictionary.GetProgLabell("code"));
            grid1.Columns[col].Width = 90;


            col = grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            grid1.Columns[col].Width = 250;
            if (Ctype.SelectedItem == null)
            {
                col = grid1.Columns.Add("", Dictionary.GetProgLabell("bal"));
                grid1.Columns[col].Width = 90;
                // With no type chosen, the search covers types 3 to 49 except 30 and 15; the
                // balance comes from Item.GetBalA on the serial.
                List<List<string>> lst = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type>2 and type<50 and type<>30 and type<>15 and descx like '%" + Word.Text.Replace("'", "''") + "%'"+grpcode, App.DataName);
                for (int i = 1; i < lst.Count; i++)
                {
                    if (i > 1000) { break; }
                    int row = grid1.Rows.Add();
                    grid1.Rows[row].Tag = lst[i][0];
                    grid1.Rows[row].Cells[0].Value = lst[i][1];
                    grid1.Rows[row].Cells[1].Value = lst[i][2];
                    grid1.Rows[row].Cells[2].Value = Item.GetBalA(lst[i][0]);

                }
            }
            else
            {
                DataItem d = (DataItem)Ctype.SelectedItem;
                // For type 2, one extra column is added per Cstore entry, but only when there are
                // at least two entries. These columns start at index 3 after code, desc and
                // balance. For example, three stores fill cells 3, 4 and 5 with
                // Item.GetBal(serial, store serial).
                if (int.Parse(d.Type) == 2)
                {
                    col = grid1.Columns.Add("", Dictionary.GetProgLabell("bal"));
                    grid1.Columns[col].Width = 90;
                    if (Cstore.Items.Count > 1)
                    {
                        for (int i1 = 0; i1 < Cstore.Items.Count; i1++)
                        {
                            Item it1 = (Item)Cstore.Items[i1];
                            int col1 = grid1.Columns.Add("", it1.Descx);
                            grid1.Columns[col1].Width = 90;
                        }
                    }
                    List<List<string>> lst = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2 and descx like '%" + Word.Text.Replace("'", "''") + "%'" + grpcode, App.DataName);
                    for (int i = 1; i < lst.Count; i++)
                    {
                        if (i > 1000) { break; }
                        int row = grid1.Rows.Add();
                        grid1.Rows[row].Tag = lst[i][0];
                        grid1.Rows[row].Cells[0].Value = lst[i][1];
                        grid1.Rows[row].Cells[1].Value = lst[i][2];
                        grid1.Rows[row].Cells[2].Value = Item.GetBalA(lst[i][0]);
                        if (Cstore.Items.Count > 1)
                        {
                            for (int i1 = 0; i1 < Cstore.Items.Count; i1++)
                            {
                                Item it1 = (Item)Cstore.Items[i1];
                                grid1.Rows[row].Cells[i1+3].Value = Item.GetBal(lst[i][0], it1.Serial);
                            }
                        }


                    }


                }
                else
                {

                    col = grid1.Columns.Add("", Dictionary.GetProgLabell("bal"));
                    grid1.Columns[col].Width = 90;
                    // Any other type is filtered by exact type number, with only the single
                    // overall balance column.
                    List<List<string>> lst = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + d.Type + " and descx like '%" + Word.Text.Replace("'", "''") + "%'"+grpcode, App.DataName);
                    for (int i = 1; i < lst.Count; i++)
                    {
                        if (i > 1000) { break; }
                        int row = grid1.Rows.Add();
                        grid1.Rows[row].Tag = lst[i][0];
                        grid1.Rows[row].Cells[0].Value = lst[i][1];
                        grid1.Rows[row].Cells[1].Value = lst[i][2];
                        grid1.Rows[row].Cells[2].Value = Item.GetBalA(lst[i][0]);

                    }



                }

            }


        
        }


        public void ShowSearchd()
        {
            // Wraps the typed word as a contains match on descx, with quotes doubled.
            ShowSearchd("descx like '%" + Word.Text.Replace("'", "''") + "%'");
        }

        /// <summary>
        /// Cond follows "where" as given. Only ref and descx are selected, so ref fills both the
        /// row Tag and the code cell, and items picked from these rows carry ref as their serial.
        /// The same skip-first-row and 1000-row cap as ShowSearch apply.
        /// </summary>
        private void ShowSearchd(string Cond)
        {

            grid1.Columns.Clear();
            int col = grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            grid1.Columns[col].Width = 90;


            col = grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            grid1.Columns[col].Width = 250;
            
            
                List<List<string>> lst = DataAccess.ExecQuary("select ref,descx from "+Table+" where " + Cond, DbName);
                for (int i = 1; i < lst.Count; i++)
                {
                    if (i > 1000) { break; }
                    int row = grid1.Rows.Add();
                    grid1.Rows[row].Tag = lst[i][0];
                    grid1.Rows[row].Cells[0].Value = lst[i][0];

                    grid1.Rows[row].Cells[1].Value = lst[i][1];
                   

                }
            

        }

        /// <summary>
        /// Code search: same layout and branches as ShowSearch, but it matches ref by prefix. For
        /// example, the word AB becomes "ref like 'AB%'". With no type chosen it excludes only type
        /// 30, so it covers more types than the name search.
        /// </summary>
        public void ShowSearchc()
        {
            string grpcode = "";
            if (Cgroup.SelectedItem != null)
            {
                Item grp = (Item)Cgroup.SelectedItem;
                grpcode = " and code like '" + grp.Serial.Replace("'", "''") + "%'";

            }
            grid1.Columns.Clear();
            int col = grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            grid1.Columns[col].Width = 90;


            col = grid1.Columns.Add("",Dictionary.GetProgLabell("desc"));
            grid1.Columns[col].Width = 250;
            if (Ctype.SelectedItem == null)
            {
                col = grid1.Columns.Add("", Dictionary.GetProgLabell("bal"));
                grid1.Columns[col].Width = 90;
                List<List<string>> lst = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type<>30 and ref like '" + Word.Text.Replace("'", "''") + "%'"+grpcode, App.DataName);
                for (int i = 1; i < lst.Count; i++)
                {
                    if (i > 1000) { break; }
                    int row = grid1.Rows.Add();
                    grid1.Rows[row].Tag = lst[i][0];
                    grid1.Rows[row].Cells[0].Value = lst[i][1];
                    grid1.Rows[row].Cells[1].Value = lst[i][2];
                    grid1.Rows[row].Cells[2].Value = Item.GetBalA(lst[i][0]);

                }
            }
            else
            {
                DataItem d = (DataItem)Ctype.SelectedItem;
                if (int.Parse(d.Type) == 2)
                {
                    col = grid1.Columns.Add("", Dictionary.GetProgLabell("bal"));
                    grid1.Columns[col].Width = 90;
                    if (Cstore.Items.Count > 1)
                    {
                        for (int i1 = 0; i1 < Cstore.Items.Count; i1++)
                        {
                            Item it1 = (Item)Cstore.Items[i1];
                            int col1 = grid1.Columns.Add("", it1.Descx);
                            grid1.Columns[col1].Width = 90;
                        }
                    }
                    List<List<string>> lst = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2 and ref like '" + Word.Text.Replace("'", "''") + "%'" + grpcode, App.DataName);
                    for (int i = 1; i < lst.Count; i++)
                    {
                        if (i > 1000) { break; }
                        int row = grid1.Rows.Add();
                        grid1.Rows[row].Tag = lst[i][0];
                        grid1.Rows[row].Cells[0].Value = lst[i][1];
                        grid1.Rows[row].Cells[1].Value = lst[i][2];
                        grid1.Rows[row].Cells[2].Value = Item.GetBalA(lst[i][0]);
                        if (Cstore.Items.Count > 1)
                        {
                            for (int i1 = 0; i1 < Cstore.Items.Count; i1++)
                            {
                                Item it1 = (Item)Cstore.Items[i1];
                                grid1.Rows[row].Cells[i1 + 3].Value = Item.GetBal(lst[i][0], it1.Serial);
                            }
                        }


                    }


                }
                else
                {

                    col = grid1.Columns.Add("", Dictionary.GetProgLabell("bal"));
                    grid1.Columns[col].Width = 90;
                    List<List<string>> lst = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + d.Type + " and ref like '" + Word.Text.Replace("'", "''") + "%'" + grpcode, App.DataName);
                    for (int i = 1; i < lst.Count; i++)
                    {
                        if (i > 1000) { break; }
                        int row = grid1.Rows.Add();
                        grid1.Rows[row].Tag = lst[i][0];
                        grid1.Rows[row].Cells[0].Value = lst[i][1];
                        grid1.Rows[row].Cells[1].Value = lst[i][2];
                        grid1.Rows[row].Cells[2].Value = Item.GetBalA(lst[i][0]);

                    }



                }

            }

        }



        /// <summary>
        /// Chooses the search by DbName: empty runs the enterprise name search, otherwise the
        /// ShowSearchd descx search.
        /// </summary>
        private void Byname_Click(object sender, EventArgs e)
        {
            if (DbName == "")
                ShowSearch();
            else ShowSearchd();

        }

        /// <summary>
        /// A Cop selection takes precedence. When one is set, only that item is added and listBox1
        /// is ignored. Otherwise every list entry is appended in list order. The form then closes
        /// either way.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            if (Cop.SelectedItem != null)
            {
                Item itm = (Item)Cop.SelectedItem;
                App.Choices.Add(itm);

            }
            else
            {
                for (int i = 0; i < listBox1.Items.Count; i++)
                {

                    Item itm = (Item)listBox1.Items[i];
                    App.Choices.Add(itm);


                }
            }
            
            this.Close();
        }

       

        private void Bycode_Click(object sender, EventArgs e)
        {
            // In DbName mode this builds a ref prefix condition in place of ShowSearchc.
            if (DbName == "")
                ShowSearchc();
            else ShowSearchd("ref like '" + Word.Text.Replace("'", "''") + "%'");
        }

        private void Cstore_SelectedIndexChanged(object sender, EventArgs e)
        {
            

            


        }

        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reruns the enterprise name search whatever DbName holds, so the grid updates as soon
            // as a group is picked.
            ShowSearch();
        }

        /// <summary>
        /// Copies every grid row into listBox1, but only while a group is selected. Rows already in
        /// the list are added again.
        /// </summary>
        private void AddGroup_Click(object sender, EventArgs e)
        {
            if (Cgroup.SelectedItem != null)
            {

                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    Item itm = new Item(grid1.Rows[i].Tag.ToString(), grid1.Rows[i].Cells[0].Value.ToString(), grid1.Rows[i].Cells[1].Value.ToString());
                    listBox1.Items.Add(itm);


                }


            }
        
        
        }




    /// <summary>
    /// Frees designer components when disposing from code, then lets Form release the controls.
    /// </summary>
    protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Designer layout. grid1 is added to Controls before panel4, so it sits in front; panel4
        /// has the same size, offset one pixel, and shows only as a blue edge. Visibility here is
        /// the starting state: panel2, label1 and Cstore begin hidden until init or a type change
        /// shows them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.Head = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Byname = new System.Windows.Forms.Button();
            this.Word = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Bycode = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Go = new System.Windows.Forms.Button();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.Cop = new System.Windows.Forms.ComboBox();
            this.AddGroup = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Cstore);
            this.panel1.Controls.Add(this.Head);
            this.panel1.Location = new System.Drawing.Point(28, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(817, 56);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Lavender;
            this.label1.Location = new System.Drawing.Point(487, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 644;
            this.label1.Tag = "النوع";
            this.label1.Text = "store";
            this.label1.Visible = false;
            // 
            // Cstore
            // 
            this.Cstore.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new System.Drawing.Point(597, 20);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(211, 24);
            this.Cstore.TabIndex = 645;
            this.Cstore.Visible = false;
            this.Cstore.SelectedIndexChanged += new System.EventHandler(this.Cstore_SelectedIndexChanged);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(15, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(191, 38);
            this.Head.TabIndex = 286;
            this.Head.Tag = "بيانات الشركة";
            this.Head.Text = "search";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(29, 111);
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new System.Drawing.Size(588, 333);
            this.grid1.TabIndex = 637;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(30, 112);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(588, 333);
            this.panel4.TabIndex = 638;
            // 
            // Byname
            // 
            this.Byname.BackColor = System.Drawing.Color.DimGray;
            this.Byname.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Byname.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Byname.FlatAppearance.BorderSize = 0;
            this.Byname.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Byname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Byname.ForeColor = System.Drawing.Color.White;
            this.Byname.Location = new System.Drawing.Point(413, 455);
            this.Byname.Name = "Byname";
            this.Byname.Size = new System.Drawing.Size(100, 46);
            this.Byname.TabIndex = 641;
            this.Byname.Tag = "موافق";
            this.Byname.Text = "byname";
            this.Byname.UseVisualStyleBackColor = false;
            this.Byname.Click += new System.EventHandler(this.Byname_Click);
            // 
            // Word
            // 
            this.Word.Location = new System.Drawing.Point(143, 482);
            this.Word.Name = "Word";
            this.Word.Size = new System.Drawing.Size(139, 20);
            this.Word.TabIndex = 640;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(27, 483);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 16);
            this.label13.TabIndex = 639;
            this.label13.Tag = "أكتب كلمة من الإسم";
            this.label13.Text = "word";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MediumBlue;
            this.label3.Location = new System.Drawing.Point(27, 456);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 16);
            this.label3.TabIndex = 642;
            this.label3.Tag = "النوع";
            this.label3.Text = "type";
            // 
            // Ctype
            // 
            this.Ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(143, 453);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(139, 24);
            this.Ctype.TabIndex = 643;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(844, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 28);
            this.Cls.TabIndex = 644;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Bycode
            // 
            this.Bycode.BackColor = System.Drawing.Color.DimGray;
            this.Bycode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Bycode.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Bycode.FlatAppearance.BorderSize = 0;
            this.Bycode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bycode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bycode.ForeColor = System.Drawing.Color.White;
            this.Bycode.Location = new System.Drawing.Point(519, 455);
            this.Bycode.Name = "Bycode";
            this.Bycode.Size = new System.Drawing.Size(100, 46);
            this.Bycode.TabIndex = 645;
            this.Bycode.Tag = "موافق";
            this.Bycode.Text = "bycode";
            this.Bycode.UseVisualStyleBackColor = false;
            this.Bycode.Click += new System.EventHandler(this.Bycode_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(625, 114);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(213, 329);
            this.listBox1.TabIndex = 646;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.DimGray;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(761, 454);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 647;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Cgroup
            // 
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(145, 83);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(287, 21);
            this.Cgroup.TabIndex = 648;
            this.Cgroup.SelectedIndexChanged += new System.EventHandler(this.Cgroup_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(29, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.TabIndex = 649;
            this.label2.Tag = "النوع";
            this.label2.Text = "group";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Cop);
            this.panel2.Location = new System.Drawing.Point(32, 509);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(314, 29);
            this.panel2.TabIndex = 650;
            this.panel2.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MediumBlue;
            this.label4.Location = new System.Drawing.Point(6, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 16);
            this.label4.TabIndex = 644;
            this.label4.Tag = "النوع";
            this.label4.Text = "name";
            // 
            // Cop
            // 
            this.Cop.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cop.FormattingEnabled = true;
            this.Cop.Location = new System.Drawing.Point(113, 3);
            this.Cop.Name = "Cop";
            this.Cop.Size = new System.Drawing.Size(198, 24);
            this.Cop.Sorted = true;
            this.Cop.TabIndex = 645;
            // 
            // AddGroup
            // 
            this.AddGroup.BackColor = System.Drawing.Color.DimGray;
            this.AddGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AddGroup.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.AddGroup.FlatAppearance.BorderSize = 0;
            this.AddGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddGroup.ForeColor = System.Drawing.Color.White;
            this.AddGroup.Location = new System.Drawing.Point(440, 83);
            this.AddGroup.Name = "AddGroup";
            this.AddGroup.Size = new System.Drawing.Size(98, 21);
            this.AddGroup.TabIndex = 651;
            this.AddGroup.Tag = "موافق";
            this.AddGroup.Text = "add";
            this.AddGroup.UseVisualStyleBackColor = false;
            this.AddGroup.Click += new System.EventHandler(this.AddGroup_Click);
            // 
            // SearchObj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 550);
            this.Controls.Add(this.AddGroup);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Bycode);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.Byname);
            this.Controls.Add(this.Word);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SearchObj";
            this.Text = "SearchObj";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
}
}
