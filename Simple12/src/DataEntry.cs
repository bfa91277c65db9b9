/*
 * Shows and edits records of one type code from the enterprise table, using a lazily loaded tree
 * of records (Tree1), a tree of classes (treeView1), and panels of type-specific details. The
 * constructor pads the type code to two digits, builds both trees, fills the combo boxes and grid
 * columns, and wires the tree, button and key handlers. Selecting a record node calls GetRec,
 * which fills the shared fields from enterprise and then calls GetDets, which reads the detail
 * table chosen by Type into the matching panel. LoadNodes and NodeSelect share chkflag, so
 * selection and expand events raised while a node's children are rebuilt are ignored. The tb1, tb2
 * and tb3 buttons choose which panel is on top.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using QuaneNix;
#region Using Directives
#endregion

namespace Simple12
{
    public partial class DataEntry : System.Windows.Forms.Form
    {
		/// <summary>
		/// Two-character type code, padded in the constructor, for example "2" becomes "02"; it
		/// picks the detail panel and the detail query in GetDets.
		/// </summary>
		public string Type;
        /// <summary>
        /// Re-entry guard: LoadNodes sets it to 1 while rebuilding children and back to 0
        /// afterwards, and NodeSelect does nothing while it is 1.
        /// </summary>
        public int chkflag = 0;
        /// <summary>
        /// Becomes 1 after the first LoadNodes call, so LoadNodes calls LoadGroup only on that
        /// first call.
        /// </summary>
        public int loadgrp = 0;
        /// <summary>
        /// 1 when LoadItemTypes filled Itype; GetDets then matches the stored item type by value
        /// instead of using it as a list index.
        /// </summary>
        public int typeflag = 0;
        /// <summary>
        /// Code returned by DataItem.GetTypeCode for the type; InitTree uses it as the root node's
        /// code and, unless it is "0", to look up the root caption.
        /// </summary>
        public string Cod;
        private ComboBox Cgroup;
        private Label label1;
        private Label label2;
        private Label label4;
        private Button Save;
        private Button New;
        private Button Delete;
        private Label Tot;
        private Panel ItemDets;
        private TextBox Pprice;
        private Label label6;
        private TextBox Sprice;
        private Label label9;
        private Label label14;
        private ComboBox Locationd;
        private Label label11;
        private ComboBox Cstore;
        private TextBox Tax;
        private Label label18;
        private TextBox Increase;
        private Label label17;
        private TextBox Discount;
        private Label label16;
        private Label label22;
        private ComboBox Itype;
        private Panel CustDets;
        private Label label26;
        private ComboBox Areas;
        private Label label27;
        private ComboBox Prices;
        private TextBox Cperiod;
        private Label label29;
        private TextBox Climit;
        private Label label28;
        private Button SaveItem;
        private Button SavePayee;
        private Panel Basics;
        private Panel StoreDets;
        private Button Savex;
        private TextBox Staddress;
        private Label label35;
        private ComboBox Starea;
        private Label label36;
        private ComboBox ItemTypes;
        private Label label33;
        private Label label34;
        private Panel Capx;
        private Panel Groups;
        private Label label37;
        private Label label38;
        private TreeView Tree1;
        private Button tb1;
        private Button tb2;
        private Panel AssetDets;
        private Label label32;
        private TextBox Asdep;
        private Label label41;
        private TextBox Asprice;
        private Label label40;
        private DateTimePicker Asdate;
        private Button Savey;
        private Label Code;
        private CheckBox checkBox1;
        private Button Search;
        private TextBox Uprice;
        private Label label45;
        private Panel Classes;
        private Button Deletex;
        private Button NewClass;
        private TreeView treeView1;
        private Button tb3;
        private Label label15;
        private ComboBox Supplers;
        private Label label5;
        private Label Serial;
        private Label label31;
        private ComboBox Cclass;
        private Label label7;
        private Button button7;
        private TextBox Packet;
        private Label label13;
        private TextBox Box;
        private Label label12;
        private TextBox Rorder;
        private Label label10;
        private TextBox Limit;
        private Label label8;
        public ComboBox Curr;
        private Label label19;
        private TextBox Sdesc;
        private Label label57;
        private Button barcode;
        private Button grpmgr;
        public ComboBox Ctype;
        public Label label3;
        private TextBox Basic;
        private Label label20;
        private Label label21;
        private ComboBox Csales;
        private Button button8;
        private CheckBox checkBox2;
        private Panel Cap;
        private Label Head;
        private Label Cname;
        private Panel panel6;
        private Panel panel1;
        private DataGridView grid1;
        private DataGridView AssetGrid;
        private DataGridView StoreGrid;
        private Button insert;
        private TextBox Fweight;
        private Label label24;
        private TextBox Nweight;
        private Label label23;
        private Button Edit;
        private Button Tdel;
        private Button Tnew;
        private Button Print;
        private Button delall;
        private Button Units;
        private Button Pic;
        private Label label25;
        private TextBox Keyd;
        public TextBox Ref;
        public TextBox Descx;
        private LinkLabel Cls;
        private Button Transfere;
        private TextBox Cprice;
        private Label label30;
        private Button Deposit;
        private Panel panel2;
        private DataGridView Igrid;
        private Panel panel3;
        private DataGridView dataGridView2;
        private Button DeleteDup;
        private LinkLabel linkLabel1;
        private DataGridView Dgrid;
        private Panel panel4;
        private DataGridView RepGridx;
        private Button itemtyp;
        private TextBox Manuf;
        private Label label39;
        private Label Manufd;
        private Panel panel5;
        private DataGridView Gridx;
        private Panel panel7;
        private LinkLabel linkLabel2;
        private Button button1;
        private Label label42;
        private Button Gen;
        public TextBox Bind;
        private IContainer components = null;
        /// <summary>
        /// The type code is resolved into Cod before padding, so GetTypeCode receives the value as
        /// passed in, while Type holds the padded form.
        /// </summary>
        public DataEntry (string type)
        {
            Cod = DataItem.GetTypeCode(type);
            if (type.Length == 1) type = "0" + type;
			Type = type;
			InitializeComponent();
			App.Rtl(this);
			if (Type == "08") Deposit.Visible = true;
			FillTypes();
			if(App.RtlFlag == 1)
			{
				Tree1.RightToLeftLayout = true;
				treeView1.RightToLeftLayout = true;
			}
			// The record tree is built before the handlers are attached, so adding and expanding
			// its root fires none of them.
			InitTree();
			Tree1.AfterExpand += new TreeViewEventHandler (NodeExpand);
			Tree1.AfterSelect += new TreeViewEventHandler (NodeSelect);
			Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler (NodeClick);
			string lbl = Dictionary.GetProgLabel("classes");
			TreeNode Tr = new TreeNode ();
			DataItem ed = new DataItem ();
			ed.Description = lbl;
			ed.Code = "";
			Tr.Tag = ed;
			Tr.Text = lbl;
			// The class tree root has an empty code, so LoadClassNodes starts from the top-level
			// classes.
			LoadClassNodes (Tr);
			treeView1.Nodes.Add (Tr);
			treeView1.AfterExpand += new TreeViewEventHandler (ClassNodeExpand);
			treeView1.AfterSelect += new TreeViewEventHandler (ClassNodeSelect);
			treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler (ClassNodeClick);
			ShapGrid ();
			// Raises a detail panel by numeric type; the string switch below covers "41" and "42"
			// as well, and Basics and then panel5 are brought to the front afterwards, so panel5
			// ends up on top.
			switch (int.Parse(Type))
			{
				case 1:
				{
					StoreDets.BringToFront();
					break;
				}
				case 2:
				{
					ItemDets.BringToFront();
					break;
				}
				case 4:
				case 5:
				case 6:
				{
					CustDets.BringToFront();
					break;
				}
			}
			Tree1.AfterLabelEdit += new NodeLabelEditEventHandler (nedit);
			switch (Type)
			{
				case "02":
					ItemDets.BringToFront ();
					break;
				case "04":
				case "05":
				case "41":
				case "42":
					CustDets.BringToFront ();
					break;
			}
			DataBase.FillType(Cstore,"1");
			DataBase.FillType(Supplers,"4");
			Itype.Items.Clear();
			LoadItemTypes();
			// When LoadItemTypes adds nothing, four fixed labels are used and typeflag stays 0, so
			// GetDets treats a stored item type as an index into these four.
			if(Itype.Items.Count ==0)
			{
			Itype.Items.Add(Dictionary.GetProgLabel("product"));
			Itype.Items.Add(Dictionary.GetProgLabel("item"));
			Itype.Items.Add(Dictionary.GetProgLabel("accessory"));
			Itype.Items.Add(Dictionary.GetProgLabel("rawmat"));
			}
			else typeflag = 1;
			label37.Font = new Font("Courier New",8,FontStyle.Bold);
			label38.Font = new Font("Courier New",8,FontStyle.Bold);
			tb1.Click += new EventHandler(tbclick);
			tb2.Click += new EventHandler(tbclick);
			tb3.Click += new EventHandler(tbclick);
			tb3.Click += new EventHandler(tbclick);
			// Basics is raised after the type-specific panel, so the shared fields show first.
			Basics.BringToFront();
			LoadClasses();
			// Selects the first group so Cgroup always has a selection when any group exists.
			if(Cgroup.Items.Count > 0) Cgroup.SelectedIndex = 0;
			tb2.BackgroundImageLayout = ImageLayout.None;
			tb3.BackgroundImageLayout = ImageLayout.None;
			tb3.BackgroundImageLayout = ImageLayout.None;
			Descx.Focus();
			Ref.KeyPress += new KeyPressEventHandler(refkey);
			DataBase.FillType(Csales,"13");
			DataBase.FillType(Areas,"14");
			DataBase.FillType(Starea,"14");
			DataBase.FillCurr(Curr);
			// The two hint labels are hidden once the root has more than one child; NodeSelect
			// also hides them on the first selection.
			if(Tree1.Nodes[0].Nodes.Count >1)
			{
				label37.Visible = false;
				label38.Visible = false;
			}
			// Row 0 of an ExecQuary result holds the column names, so the loop starts at 1; each
			// price list is added with its serial as both code and reference.
			List<List<string>> Ls = DataAccess.ExecQuary("select serial,descx from priced order by serial",App.DataName);
			for(int i =1;i<Ls.Count;i++)
			{
				Item it = new Item(Ls[i][0],Ls[i][0],Ls[i][1]);
				Prices.Items.Add(it);
			}
			// The earlier refkey handler is removed before it is added again, so each key press in Ref runs refkey once.
			Ref.KeyPress -= new KeyPressEventHandler(refkey);
			Ref.KeyPress += new KeyPressEventHandler(refkey);
			// Fits each tree to its panel, leaving a 10-pixel margin below it.
			Tree1.Height = Groups.Height - Tree1.Top - 10;
			treeView1.Height = Classes.Height - treeView1.Top - 10;
			// The Units button appears only for type 2 and only when units.txt exists in the
			// working directory.
			if(int.Parse(Type) ==2 & File.Exists("units.txt")) Units.Visible = true;
			Tree1.KeyPress += new KeyPressEventHandler(treekey);
			if(Type=="02") label2.Text = Dictionary.GetProgLabel("barcode");
			// For types "04" and "05", the Keyd field is shown and label2 reads as a phone label.
			if(Type == "04" || Type == "05")
			{
				label25.Visible = true;
				Keyd.Visible = true;
				label2.Text = Dictionary.GetProgLabel("phone");
			}
			if(File.Exists("local.txt"))
			{
				Transfere.Visible = true;
			}
			Dgrid.Click += new EventHandler(ShowItem);
			panel5.BringToFront();
        }
        #region Functions
        /// <summary>
        /// A key press with character code 1 in the record tree opens ExportItems as a modal
        /// dialog.
        /// </summary>
        void treekey(object sender,KeyPressEventArgs e)
        {
        	if(e.KeyChar == 1)
        	{
        		ExportItems w = new ExportItems();
        		w.ShowDialog();
        	}
        }
        
        /// <summary>
        /// Stretches the form to App.Mwidth by App.LocalHeight and shifts the header controls by
        /// the width above 1000. For example, Mwidth 1200 gives dx 200: Cap grows by 200, Cls moves
        /// right by 200, and Capx moves right by 100.
        /// </summary>
        void RePosition()
        {
			Width = App.Mwidth;
			Height = App.LocalHeight;
			int dx = App.Mwidth - 1000;
			double rx = 600/App.LocalHeight;
			Cap.Width += dx;
			Cls.Left += dx;
			Capx.Left += dx/2;
        }
		/// <summary>
		/// On Enter, and only when concord.txt exists, appends the lowest counter from 1 upward
		/// that makes Ref unique in enterprise. For example, with "AB" typed, "AB1" taken and "AB2"
		/// free, Ref becomes "AB2" and focus moves to Descx.
		/// </summary>
		void refkey(object sender,KeyPressEventArgs e)
		{
			if(e.KeyChar == 13 & File.Exists("concord.txt"))
			{
				string orig = Ref.Text;
				int k = 0;
				k = 1;
				for(;k<10000;k++)
				{
					// Single quotes are doubled so the candidate fits inside the SQL string
					// literal; an empty result means no row has that ref.
					string val = DataAccess.ExecVal("select ref from enterprise where ref='" + (orig + k.ToString()).Replace("'","''") + "'",App.DataName);
					if(val =="") break;
				}
				// If every suffix up to 9999 is taken, the loop ends with k at 10000 and that
				// number is appended.
				Ref.Text = orig + k.ToString();
				Descx.Focus();
			}
		}
		/// <summary>
		/// Shared click handler for the three tab buttons; the clicked one is shaded and the rest
		/// are reset to white.
		/// </summary>
		void tbclick(object sender,EventArgs e)
		{
			Button Tt = (Button) sender;
			// The details tab needs a saved record, which is shown by a non-empty Serial, because
			// GetDets reads by that serial.
			if(Tt.Name == "tb2" & Serial.Text =="")
			{
				string msg = "أحفظ السجل أولا";
				if(App.Lang != 0) msg = "Save Record First";
				MessageBox.Show(msg);
			}
			else
			{
				tb1.BackColor = Color.White;
				tb2.BackColor = Color.White;
				tb3.BackColor = Color.White;
				Tt.BackColor = Color.WhiteSmoke;
				switch (Tt.Name)
				{
					case "tb1":
						LoadGroup ();
						Basics.BringToFront ();
						break;
					case "tb2":
						// Type "24" shows the AssetDets panel; any type not listed leaves the
						// current panel in front.
						switch (Type)
						{
							case "01":
								StoreDets.BringToFront ();
								break;
							case "02":
								ItemDets.BringToFront ();
								break;
							case "04":
							case "05":
							case "06":
								CustDets.BringToFront ();
								break;
							case "24":
								AssetDets.BringToFront ();
								break;
						}
						break;
					case "tb3":
						Classes.BringToFront ();
						break;
				}
			}
		}
		/// <summary>
		/// Runs after a node label is edited in Tree1. A null label means the edit was cancelled,
		/// so only a real edit writes descx to enterprise by serial and updates the node's DataItem
		/// and text.
		/// </summary>
		void nedit(object sender, NodeLabelEditEventArgs e)
		{
			DataItem d = (DataItem) e.Node.Tag;
			if(e.Label != null)
			{
				DataAccess.Exec("update enterprise set descx='"+e.Label.Replace("'","''") +"' where serial="+ d.Serial,App.DataName);
				d.Description = e.Label;
				e.Node.Text = e.Label;
			}
			DataItem d1 = (DataItem) Tree1.Nodes[0].Tag;
			// Groups are reloaded after every edit, cancelled or not, so Cgroup reflects any group
			// renamed in the tree.
			LoadGroup ();
		}

        /// <summary>
        /// Adds the grid columns. grid1 gets seven columns because GetDets copies seven custb
        /// fields into each row by position, and StoreGrid gets two for the code and descx of
        /// logistic rows.
        /// </summary>
        void ShapGrid()
        {
            int t = grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            grid1.Columns[t].Width = 70;
            t = grid1.Columns.Add ("", Dictionary.GetProgLabell ("desc"));
            grid1.Columns[t].Width = 170;
            t = grid1.Columns.Add ("", Dictionary.GetProgLabell ("phone"));
            grid1.Columns[t].Width = 70;
            t = grid1.Columns.Add ("", Dictionary.GetProgLabell ("record"));
            grid1.Columns[t].Width = 70;
            t = grid1.Columns.Add ("", Dictionary.GetProgLabell ("mail"));
            grid1.Columns[t].Width = 100;
            t = grid1.Columns.Add ("", Dictionary.GetProgLabell ("person"));
            grid1.Columns[t].Width = 100;
            t = grid1.Columns.Add ("", Dictionary.GetProgLabell ("address"));
            grid1.Columns[t].Width = 200;
			//StoreGrid
			t = StoreGrid.Columns.Add("",Dictionary.GetProgLabell("code"));
			StoreGrid.Columns[t].Width = 70;
			t = StoreGrid.Columns.Add("",Dictionary.GetProgLabell("desc"));
			StoreGrid.Columns[t].Width = 270;
			t = AssetGrid.Columns.Add("",Dictionary.GetProgLabell("date"));
			AssetGrid.Columns[t].Width = 90;
			t = AssetGrid.Columns.Add("",Dictionary.GetProgLabell("value"));
			AssetGrid.Columns[t].Width = 70;
			t = AssetGrid.Columns.Add("",Dictionary.GetProgLabell("desc"));
			AssetGrid.Columns[t].Width = 270;
        }
		void list(object sender,KeyPressEventArgs e)
		{
		}
        /// <summary>
        /// Loads a record by serial into the shared fields, then its type-specific details.
        /// Serial.Text must be set before GetDets, which queries by it.
        /// </summary>
        public void GetRec (string rf)
        {
            Clear();
            DataItem d = DataItem.GetBySerial(rf);
            Ref.Text = d.Reference;
            Descx.Text = d.Description;
            Cname.Text = d.Description;
            Serial.Text = d.Serial;
            Code.Text = d.Code;
            string gg = "";
            // pid selects the group, profile selects the class, and a status or sprice value of
            // "1" ticks checkBox1 or checkBox2.
            List<List<string>> Ls = DataAccess.ExecQuary("select pid,edate,profile,status,sprice,keyd,bind from enterprise where serial=" + d.Serial, App.DataName);
			if(Ls.Count > 1){
				gg = Ls[1][0];
				if(Ls[1][3] == "1") checkBox1.Checked = true;
				if(Ls[1][4] =="1") checkBox2.Checked = true;
				Bind.Text = Ls[1][6];
			}
			int p =0;
			// Matches the stored pid against group codes; when no group matches, Cgroup keeps its
			// current selection.
			for(p = 0;p<Cgroup.Items.Count;p++)
			{
				DataItem start = (DataItem) Cgroup.Items[p];
				if(start.Code == gg){Cgroup.SelectedIndex = p;break;}
			}
			for(p = 0;p<Cclass.Items.Count;p++)
			{
				DataItem start = (DataItem) Cclass.Items[p];
				if(start.Code == Ls[1][2]){Cclass.SelectedIndex = p;break;}
			}
			Keyd.Text = Ls[1][5];
            GetDets ();
        }
        /// <summary>
        /// Reads the detail row for the current Serial from the table that belongs to Type and
        /// fills the visible panel; the grid rows are added to any rows already in the grid.
        /// </summary>
        void GetDets()
        {
            List<List<string>> Ls1;
            switch (int.Parse(Type))
            {
				case 1 :
					Ls1 = DataAccess.ExecQuary("select address,type,area from store where serial="+ Serial.Text,App.DataName);
					if(Ls1.Count > 1)
					{
						Staddress.Text = Ls1[1][0];
						// The stored store type is used directly as an index into ItemTypes.
						if(Ls1[1][1] !="") ItemTypes.SelectedIndex = int.Parse(Ls1[1][1]);
						DataBase.SetComboSelection(Starea,Ls1[1][2]);
					}
					Ls1 = DataAccess.ExecQuary("select code,descx from logistic where store="+ Serial.Text,App.DataName);
					for(int i=1;i<Ls1.Count;i++)
					{
		               	int Ro = StoreGrid.Rows.Add();
		               	StoreGrid.Rows[Ro].Cells[0].Value = Ls1[i][0];
		               	StoreGrid.Rows[Ro].Cells[1].Value = Ls1[i][1];
					}
					break;
				case 2:
					// The item type is cleared first, so an item with no stored type does not keep
					// the previous record's type.
					Itype.SelectedIndex=-1;
					Itype.Text = "";
                    Ls1 = DataAccess.ExecQuary("select * from item where serial=" + Serial.Text, App.DataName);
                    if (Ls1.Count > 1)
                    {
                        // Columns are found by name in header row 0, so the result does not depend
                        // on the item table's column order.
                        Pprice.Text = Ls1[1][App.GetIndex("pprice",Ls1[0])];
                        Sprice.Text = Ls1[1][App.GetIndex("sprice",Ls1[0])];
                        Basic.Text = Ls1[1][App.GetIndex("basic",Ls1[0])];
                        Limit.Text = Ls1[1][App.GetIndex("limit",Ls1[0])];
                        Rorder.Text = Ls1[1][App.GetIndex("rorder",Ls1[0])];
                        Discount.Text = Ls1[1][App.GetIndex("discv",Ls1[0])];
                        // The value column is shown, and when it is "0" the percentage column is
                        // shown instead; tax below follows the same rule.
                        if (Discount.Text == "0") Discount.Text = Ls1[1][App.GetIndex("discp",Ls1[0])];

                        Tax.Text = Ls1[1][App.GetIndex("taxv",Ls1[0])];
                        if (Tax.Text == "0") Tax.Text = Ls1[1][App.GetIndex("taxp",Ls1[0])];

                        Increase.Text = Ls1[1][App.GetIndex("addv",Ls1[0])];
                        Uprice.Text = Ls1[1][App.GetIndex("uprice",Ls1[0])];
						Sdesc.Text = Ls1[1][App.GetIndex("sdesc",Ls1[0])];
						string tp = Ls1[1][App.GetIndex("itype",Ls1[0])];
						// With loaded item types the stored value is matched to a combo entry;
						// with the fixed labels it is an index, for example "1" selects the second
						// label.
						if(typeflag==1) DataBase.SetComboSelection(Itype,tp);
						else
						{
							if (tp != "") Itype.SelectedIndex = int.Parse(tp);
						}
						string manuf = Ls1[1][App.GetIndex("manuf",Ls1[0])];
	                    // manuf is concatenated directly into the SQL, so an empty value skips the
	                    // query.
	                    List<List<string>> Ls2 = manuf == "" ? new List<List<string>>() : DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + manuf, App.DataName);
	                    if (Ls2.Count > 1)
	                    {
	                        // The manufacturer serial is kept in Tag, while the box shows its ref
	                        // and Manufd its description.
	                        Manuf.Tag = manuf;
	                        Manuf.Text = Ls2[1][0];
	                        Manufd.Text = Ls2[1][1];
						}
	                  	string store = Ls1[1][App.GetIndex("store",Ls1[0])];
	                  	// Both "" and "0" mean no store is set, so the combo keeps its current
	                  	// selection; location and supplier follow the same rule.
	                  	if(store != "" & store != "0")
	                  	{
	                        DataBase.SetComboSelection(Cstore,store);
						}
	                  	store = Ls1[1][App.GetIndex("logistic",Ls1[0])];
	                  	if(store != "" & store != "0")
	                  	{
	                        DataBase.SetComboSelection(Locationd,store);
						}
	                  	store = Ls1[1][App.GetIndex("supp",Ls1[0])];
	                  	if(store != "" & store != "0")
	                  	{
	                        DataBase.SetComboSelection(Supplers,store);
						}
	                  	store = Ls1[1][App.GetIndex("way",Ls1[0])];
	                  	if(store =="") store = "-1";
                    }
					Ls1 = DataAccess.ExecQuary("select box,packet,curr,nweight,weight,cprice from item where serial=" + Serial.Text, App.DataName);
                    if (Ls1.Count > 1)
                    {
                        Box.Text = Ls1[1][0];
                        Packet.Text = Ls1[1][1];
                        DataBase.SetComboSelection(Curr,Ls1[1][2]);
                        Nweight.Text = Ls1[1][3];
                        Fweight.Text = Ls1[1][4];
                        Cprice.Text = Ls1[1][5];
                    }
                    // When notes.txt exists and Basic is not "0", Box shows the Basic value in
                    // place of the stored box value.
                    if (File.Exists("notes.txt") & Basic.Text != "0") Box.Text = Basic.Text;
                    break;
                case 4:
                case 5:
				case 6 :
                    Ls1 = DataAccess.ExecQuary("select limit,credit,price,area,status,sales from cust where serial=" + Serial.Text, App.DataName);
                    // Any failure inside the try, such as a non-numeric price, a missing row or an
                    // index out of range, skips the remaining fields. A stored price of 3, for
                    // example, selects the third price list (index 2).
                    if (Ls1.Count > 0)
                    {
                        try
                        {
                            Climit.Text = Ls1[1][0];
                            Cperiod.Text = Ls1[1][1];
                            Prices.SelectedIndex = int.Parse(Ls1[1][2]) - 1;
                            DataBase.SetComboSelection(Areas, Ls1[1][3]);
                            if (Ls1[1][4] == "1") checkBox1.Checked = true;
                            DataBase.SetComboSelection(Csales, Ls1[1][5]);
                        }
                        catch (Exception) { }
					}
					Ls1 = DataAccess.ExecQuary("select Branch,Descx,phone1,fax1,email,ctc1,address from custb where serial=" + Serial.Text, App.DataName);
					for(int i=1;i<Ls1.Count;i++)
					{
						int Irows = grid1.Rows.Add();
						for (int j = 0; j < 7; j++)
						{
							grid1.Rows[Irows].Cells[j].Value = Ls1[i][j];
						}
					}
					break;
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Fills the shared fields only when the selected node has the form's type; details are
        /// reloaded by the current Serial in either case.
        /// </summary>
        void Select (object sender, TreeNodeMouseClickEventArgs e)
        {
            DataItem d = (DataItem) Tree1.SelectedNode.Tag;
            if (d.Type == Type)
            {
                Ref.Text = d.Reference;
                Descx.Text = d.Description;
                Serial.Text = d.Serial;
                string gg= "";
                List<List<string>> Ls = DataAccess.ExecQuary("select pid,edate from enterprise where serial=" + d.Serial, App.DataName);
                if (Ls.Count > 1){
					gg = Ls[1][0];
				}
				for(int p = 0;p<Cgroup.Items.Count;p++)
				{
					DataItem start = (DataItem) Cgroup.Items[p];
					if(start.Code == gg){Cgroup.SelectedIndex = p;break;}
				}
        	}
			GetDets ();
        }
        /// <summary>
        /// Called when a class node is selected.
        /// </summary>
        public void ClassNodeSelect (object sender, TreeViewEventArgs e)
        {
            // An expanded class node has its children rebuilt before its class is selected in
            // Cclass.
            if (treeView1.SelectedNode.IsExpanded) LoadClassNodes (treeView1.SelectedNode);
            DataItem d = (DataItem) treeView1.SelectedNode.Tag;
			for(int p = 0;p<Cclass.Items.Count;p++)
			{
				DataItem start = (DataItem) Cclass.Items[p];
				if(start.Code == d.Code){Cclass.SelectedIndex = p;break;}
			}
        }

        /// <summary>
        /// Called when a node is selected.
        /// </summary>
        public void NodeSelect (object sender, TreeViewEventArgs e)
        {
			// Skipped while LoadNodes is rebuilding nodes (chkflag 1), so selections raised during
			// that rebuild load nothing.
			if(chkflag == 0)
			{
				label37.Visible = false;
				label38.Visible = false;
				if (Tree1.SelectedNode.IsExpanded) LoadNodes (Tree1.SelectedNode);
				DataItem d = (DataItem) Tree1.SelectedNode.Tag;
				// Nodes whose type is "00" are groups and only select the matching Cgroup entry;
				// any other type is a record and is loaded with GetRec.
				if(int.Parse(d.Type)!=0)
					GetRec(d.Serial);
				else
				{
					for(int p = 0;p<Cgroup.Items.Count;p++)
					{
						DataItem start = (DataItem) Cgroup.Items[p];
						if(start.Code == d.Code){Cgroup.SelectedIndex = p;break;}
					}
				}
			}
        }
        /// <summary>
        /// Called when a node is expanded.
        /// </summary>
        public void NodeExpand (object sender, TreeViewEventArgs e)
        {
            // Rebuilds the children of the currently selected node; with no selection nothing is
            // loaded.
            if(Tree1.SelectedNode !=null) LoadNodes(Tree1.SelectedNode);
        }
        /// <summary>
        /// Called when a class node is expanded.
        /// </summary>
        public void ClassNodeExpand (object sender, TreeViewEventArgs e)
        {
            if(treeView1.SelectedNode !=null) LoadClassNodes(treeView1.SelectedNode);
        }
        public void NodeClick (object sender,System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
			// A click on an expanded node reloads its children and selects its group in Cgroup, if
			// one matches its code.
			if (e.Node.IsExpanded) LoadNodes (e.Node);
            DataItem d = (DataItem) e.Node.Tag;
			for(int p = 0;p<Cgroup.Items.Count;p++)
			{
				DataItem start = (DataItem) Cgroup.Items[p];
				if(start.Code == d.Code){Cgroup.SelectedIndex = p;break;}
			}
        }
        public void ClassNodeClick (object sender,System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
			if (e.Node.IsExpanded) LoadClassNodes (e.Node);
            DataItem d = (DataItem) e.Node.Tag;
			for(int p = 0;p<Cclass.Items.Count;p++)
			{
				DataItem start = (DataItem) Cclass.Items[p];
				if(start.Code == d.Code){Cclass.SelectedIndex = p;break;}
			}
        }
        #endregion

        #region تكوين شجرة الفروع
        /// <summary>
        /// Reinitialise tree to its initial state.
        /// </summary>
        public void InitTree()
        {
            // Open connections are closed before the tree is rebuilt from the database.
            DataAccess.CloseAll();
            Tree1.Nodes.Clear();
            string arb = "";
			// A code of "0" gets a fixed caption chosen by App.Lang; any other code takes the
			// description of the enterprise row with that code.
			if (Cod=="0"){
				if (App.Lang == 0) arb = "شجرة البيانات"; else arb = "DataEntry";
			}
			else{
				arb = DataAccess.ExecVal("select descx from enterprise where code='"+Cod+"'",App.DataName);
			}
			Head.Text = arb;
			TreeNode Tn = new TreeNode ();
			DataItem dtn = new DataItem ();
			dtn.Description = arb;
			// The root's code is the parent id that LoadNodes uses to find its children when the
			// root is reloaded.
			dtn.Code = Cod;
		    Tn.Tag = dtn;
			Tn.Text = arb;
			LoadNodess(Tn);
			Tree1.Nodes.Add(Tn);
			Tree1.Nodes[0].Expand();
		}
    	/// <summary>
		/// called when a node needs to be expanded.
		/// </summary>
		/// <param name="Tr"></param>
		public void LoadNodes (TreeNode Tr)
        {
			// chkflag blocks re-entry, because Tr.Expand below raises AfterExpand, which would
			// call LoadNodes again, and selection events during the rebuild are ignored by
			// NodeSelect.
			if (chkflag == 0)
			{
				chkflag = 1;
				Tr.Nodes.Clear ();
				DataItem d = (DataItem) Tr.Tag;
				// Children are rows whose pid equals the parent's code, sorted by code.
				List<List<string>> Ls = DataAccess.ExecQuary ("select code,ref,descx,type,serial from enterprise where pid='" + d.Code + "' order by code", "Data");
				for (int i = 1; i < Ls.Count; i++)
				{
					TreeNode Tr1 = new TreeNode ();
					DataItem dd = new DataItem ();
					dd.Code = Ls[i][0];
					dd.Reference = Ls[i][1];
					dd.Description = Ls[i][2];
					dd.Type = Ls[i][3];
					// Types are padded to two characters the same way as the form's Type, so
					// comparisons such as the one in Select match.
					if(dd.Type.Length==1) dd.Type = "0"+dd.Type;
					dd.Serial = Ls[i][4];
					Tr1.Tag = dd;
					Tr1.Text = dd.Description;
					string cc = DataAccess.ExecVal ("select count(*) from enterprise where pid='" + dd.Code + "'", "Data");
					// A child that has children of its own gets a "Loading" placeholder so it
					// shows an expand marker; the placeholder is removed when that child is
					// expanded and rebuilt.
					if (cc != "0")
					{
						TreeNode Tx = new TreeNode ();
						Tx.Text = "Loading";
						Tr1.Nodes.Add (Tx);
					}
					// Any node whose raw type is not "0" is drawn in Sienna, which sets records
					// apart from groups.
					if (Ls[i][3] != "0") Tr1.ForeColor = Color.Sienna;
					Tr.Nodes.Add (Tr1);
				}
				Tr.Expand ();
				Tree1.Refresh ();
				// chkflag is cleared before LoadGroup, so later events are handled normally.
				chkflag = 0;
				if (loadgrp ==0) LoadGroup ();
				loadgrp = 1;
				Tree1.Refresh ();
			}
        }
		#endregion
	}
}
