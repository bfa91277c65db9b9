/*
 * Records service work done against a call. The header can be filled from an open call in
 * listBox1, from a client's contract or guarantee in listBox2, from a mentwarn row in GetRecx, or
 * from a saved mexec record in GetRec. Parts go into Grid1, and Calc keeps Total equal to the
 * labour plus the parts. SaveRec replaces the mexec header and its mexecd lines in one command
 * batch. When Radio2 is checked, saving and deleting also move store quantities and the payee
 * balance. Label Tags carry database serials and keys between these methods, and Reference.Text
 * being empty is what marks a record as new.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
	/// <summary>
	/// Product.Tag, Payee.Tag and Machine.Tag hold enterprise serials while their Text holds
	/// display names; Ct.Tag holds the call id and Reference.Tag the call ref, and SaveRec writes
	/// the Tags, not the Texts.
	/// </summary>
	public class Mexec : Form
	{
		public ComboBox Cperson;
		private Label label8;
		private Label Gr;
		private Label label9;
		private Label Ct;
		private Label label6;
		private Label Status;
		private DateTimePicker Edate;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label17;
		private Label label19;
		private Label Reference;
		private Label Serial;
		private Panel panel2;
		private Label label12;
		private TextBox Work;
		private TextBox Hours;
		private Label label13;
		private Button Search;
		private Button Delete;
		private Button Save;
		private ListBox listBox1;
		private TextBox Price;
		private Label label1;
		private Label Total;
		private Label label7;
		private Button New;
		private RadioButton Radio2;
		private RadioButton Radio1;
		private TextBox Call;
		private Label label5;
		private Button Print;
		private Panel Cap;
		private Label Head;
		private LinkLabel Cls;
		public DataGridView Grid1;
		private Panel panel4;
		private Label label10;
		private Label Machine;
		private Label label11;
		private Label Visit;
		private Label label16;
		public TextBox Rate;
		public ComboBox Curr;
		public ComboBox Cstore;
		private Label label18;
		private Label Product;
		private CheckBox check1;
		private Label label14;
		private ListBox listBox2;
		private TextBox Payee;
		private Label label20;
		private ComboBox Cpayee;
		private Label label15;
		private Label label21;
		private Label label23;
		private Label label25;
		private TextBox Counter;
		private TextBox Black;
		private TextBox Color;
		/// <summary>
		/// Filters every mexec and mexecd query by the id column, and becomes Ct.Tag in SaveRec
		/// when no call id was set.
		/// </summary>
		public string Id = "0";
		/// <summary>
		/// Read by GetRecx to choose which header fields to fill; only "1", "3", "5" and "6" have
		/// branches, and any other value fills only the common fields.
		/// </summary>
		public string Type = "0";
		public string Serx = "0";
		public string Numx = "0";
		public string Rf = "0";
		public int CurRef = 1;
		private System.ComponentModel.IContainer components = null;
		
		public Mexec()
		{
			InitializeComponent();
			this.Init();
		}
		
		/// <summary>
		/// The fields are assigned after Init, so the lists and combos are already loaded; Type
		/// must be set before GetRecx, which reads it. An empty serx calls Close from inside the
		/// constructor.
		/// </summary>
		public Mexec(string type, string serx, string rf, string numx)
		{
			InitializeComponent();
			this.Init();
			Type = type;
			Serx = serx;
			Rf = rf;
			Numx = numx;
			if(serx != "")
			{
				GetRecx(serx);
			}
			else
			{
				this.Close();
			}
		}
		
		/// <summary>
		/// Uses double.TryParse with the current culture, so "12.5" passes and "" or "abc" fails.
		/// </summary>
		static bool IsNum(string s)
		{
			double d;
			return double.TryParse(s, out d);
		}
		
		/// <summary>
		/// Keeps non-numeric text out of numeric SQL slots, e.g. "abc" becomes "0" and "7" stays
		/// "7".
		/// </summary>
		static string Num(string s)
		{
			return IsNum(s) ? s : "0";
		}
		
		/// <summary>
		/// Doubles single quotes for use inside a quoted SQL literal, e.g. O'Neil becomes O''Neil;
		/// null becomes "".
		/// </summary>
		static string Quote(string s)
		{
			return s == null ? "" : s.Replace("'", "''");
		}
		
		void Init()
		{
			App.Rtl(this);
			Save.Enabled = true;
			// Cperson is filled before the current-user check below, so SetComboSelection can find
			// the user's serial in it.
			DataBase.FillType(Cperson,"13");
			DataBase.FillCurr(Curr);
			if(this.Curr.Items.Count > 0) Curr.SelectedIndex = 0;
			if(App.CurUser != null) 
			{
				// A user whose serial is anything but "99999" is fixed to their own entry and
				// cannot change it; the "99999" serial leaves the combo open.
				if(App.CurUser.Serial != "99999") 
				{
					DataBase.SetComboSelection(Cperson,App.CurUser.Serial);
					Cperson.Enabled = false;
				}
			}
			// LoadAll reads Cperson.SelectedItem, so the call list reflects whichever selection
			// was made above.
			LoadAll();
			this.ShapGrid();
			// These two grid handlers and the list handler are attached here rather than in
			// InitializeComponent, after ShapGrid has created the columns they index.
			listBox1.DoubleClick += new EventHandler(list);
			Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
			Grid1.DoubleClick += new EventHandler(GridDblClick);
			Item.FillSearch(Cstore,"","1");
			if(Cstore.Items.Count > 0)
			{
				Cstore.SelectedIndex = 0;
			}
			else
			{
				string message = "يجب تعريف مخزن";
				if(App.Lang != 0) message = "No Store Defined";
				MessageBox.Show(message);
			}
			LoadClients();
		}
		
		/// <summary>
		/// Index 0 of each ExecQuary result is skipped here, as it is everywhere in this form; data
		/// starts at index 1. A payee found in both mcontract and gurantee is added twice, because
		/// the two loops do not check each other.
		/// </summary>
		void LoadClients()
		{
			List<List<string>> payees = DataAccess.ExecQuary("select distinct payee from mcontract",App.DataName);
			for(int i = 1; i < payees.Count; i++)
			{
				Item payee = Item.GetBySerial(payees[i][0]);
				Cpayee.Items.Add(payee);
			}
			payees = DataAccess.ExecQuary("select distinct payee from gurantee",App.DataName);
			for(int i = 1; i < payees.Count; i++)
			{
				Item payee = Item.GetBySerial(payees[i][0]);
				Cpayee.Items.Add(payee);
			}
		}
				
		/// <summary>
		/// Clears the form, then uses only the first mentwarn row with this serx; when there is no
		/// row, the form simply stays cleared. Case "5" also finds the machine through the
		/// mcontract whose ref equals Ct.Text.
		/// </summary>
		public void GetRecx(string sr)
		{
			Clear();
			List<List<string>> res = DataAccess.ExecQuary("select serial,item,payee,start,period,ptype,flag,serx,ref,id,typed from mentwarn where serx=" + sr,App.DataName);
			if(res.Count > 1)
			{
				Serial.Text = res[1][0];
				Product.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + res[1][1],App.DataName);
				Product.Tag = res[1][1];
				Payee.Tag = res[1][2];
				Payee.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + Payee.Tag.ToString(),App.DataName);
				switch(Type)
				{
					case "1":
						Visit.Text = Numx;
						break;
					case "3":
						Visit.Text = Numx;
						break;
					case "5":
						Ct.Text = Serx;
						Ct.Tag = Serx;
						Visit.Text = Numx;
						Machine.Tag = DataAccess.ExecVal("select machine from mcontract where ref=" + 
						                                      Ct.Text,App.DataName);
						Machine.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + Machine.Tag.ToString(),App.DataName);
						break;
					case "6":
						Gr.Text = Serx;
						Visit.Text = Numx;
						break;
				}
			}
		}
		/// <summary>
		/// Copying the ref into Call fires Call_TextChanged, which then fills the header from that
		/// call.
		/// </summary>
		void list(object sender,EventArgs e)
		{
			if(listBox1.SelectedItem != null)
			{
				Item op = (Item)listBox1.SelectedItem;
				Call.Text = op.Ref;
			}
		}
		
		/// <summary>
		/// When AfterNewRow returns true, this edit is handled there and stops. An edit in the code
		/// column (0) resolves the item by its ref, stores its serial in the row Tag, and defaults
		/// qty to 1 and price to GetPrice(item,3).
		/// </summary>
		void GridEdit(object sender,DataGridViewCellEventArgs e)
		{
			if (DataBase.AfterNewRow(Grid1, e, GridEdit)) return;
			if(e.ColumnIndex == 0 && Grid1.CurrentCell.Value != null)
			{
				Item item = Item.GetByRef(Grid1.CurrentCell.Value.ToString(),0);
				Grid1.CurrentRow.Tag = item.Serial;
				Grid1.CurrentRow.Cells[1].Value = item.Descx;
				Grid1.CurrentRow.Cells[2].Value = "1";
				Grid1.CurrentRow.Cells[3].Value = Item.GetPrice(item,3);
			}
			this.Calc();
		}
		
		/// <summary>
		/// A double-click on the name column opens a search and adds one row per App.Choices entry,
		/// filled the same way GridEdit fills a row. Any other column opens the numbers dialog for
		/// the grid, and EndEdit commits its value before Calc reads the cells.
		/// </summary>
		void GridDblClick(object sender,EventArgs e)
		{
			if(Grid1.CurrentCell.ColumnIndex == 1)
			{
				SearchObj search = new SearchObj(2);
				search.ShowDialog();
				for(int i = 0; i < App.Choices.Count; i++)
				{
					int r = Grid1.Rows.Add();
					Grid1.Rows[r].Tag = App.Choices[i].Serial;
					Grid1.Rows[r].Cells[0].Value = App.Choices[i].Ref;
					Grid1.Rows[r].Cells[1].Value = App.Choices[i].Descx;
					Grid1.Rows[r].Cells[2].Value = "1";
					Grid1.Rows[r].Cells[3].Value = Item.GetPrice(App.Choices[i],3);
				}
			}
			else
			{
				numbers num = new numbers(Grid1);
				num.ShowDialog();
				Grid1.EndEdit();
			}
			this.Calc();

		}
		
		/// <summary>
		/// Other methods index cells by position: 0 code, 1 name, 2 qty, 3 price, so this order
		/// must stay the same.
		/// </summary>
		void ShapGrid()
		{
			int c = Grid1.Columns.Add("",Dictionary.GetProgLabell("code"));
			Grid1.Columns[c].Width = 70;
			c = Grid1.Columns.Add("",Dictionary.GetProgLabell("name"));
			Grid1.Columns[c].Width = 170;
			c = Grid1.Columns.Add("",Dictionary.GetProgLabell("qty"));
			Grid1.Columns[c].Width = 50;
			c = Grid1.Columns.Add("",Dictionary.GetProgLabell("price"));
			Grid1.Columns[c].Width = 70;
		}
		
		/// <summary>
		/// Lists only calls with flag=0, filtered by person when one is selected. Item fields hold
		/// call columns: Price is the payee, Type the serial, Limit the status, Sprice the
		/// guarantee, Sprice1 the mcontract and Stax the id. Each row costs two extra name lookups.
		/// </summary>
		void LoadAll()
		{
			listBox1.Items.Clear();
			List<List <string>> res = new List<List<string>>();
			Item it;
			if(Cperson.SelectedItem == null)
			{
				res = DataAccess.ExecQuary("select ref,item,payee,serial,status,gaurantee,mcontract,id from calls where flag=0",App.TransName);
			}
			else
			{
				it = (Item)Cperson.SelectedItem;
				res = DataAccess.ExecQuary("select ref,item,payee,serial,status,gaurantee,mcontract,id from calls where flag=0 and person=" + it.Serial,App.TransName);
			}
			for(int i = 1;i < res.Count; i++)
			{
				it = new Item();
				it.Ref = res[i][0];
				it.Serial = res[i][1];
				string itemName  = DataAccess.ExecVal("select descx from enterprise where serial="+res[i][1],App.DataName);
				string payeeName  = DataAccess.ExecVal("select descx from enterprise where serial="+res[i][2],App.DataName);
				it.Descx = itemName +" : " + payeeName;
				it.Price = res[i][2];
				it.Type = res[i][3];
				it.Limit = res[i][4];
				it.Sprice = res[i][5];
				it.Sprice1 = res[i][6];
				it.Stax = res[i][7];
				listBox1.Items.Add(it);
			}
		}
		
		/// <summary>
		/// Cperson is reset only when it is enabled, so a user locked to their own entry keeps it.
		/// Emptying Reference.Text is what makes the next SaveRec create a new record.
		/// </summary>
		void Clear()
		{
			Reference.Text = "";
			Serial.Text = "";
			Ct.Text = "";
			Gr.Text = "";
			Ct.Tag = null;
			Gr.Tag = null;
			Product.Text = "";
			Status.Text = "";
			Edate.Value = DateTime.Now;
			Hours.Text = "";
			Work.Text = "";
			Price.Text = "";
			Total.Text = "";
			Call.Text = "";
			Rate.Text = "1";
			Visit.Text = "";
			Machine.Text = "";
			Radio1.Checked = true;
			this.Grid1.Rows.Clear();
			if(Cperson.Enabled) Cperson.SelectedIndex = -1;
			this.Payee.Text = "";
			this.Payee.Tag = null;
			Counter.Text = "";
			Black.Text = "";
			Color.Text = "";
		}
		
		/// <summary>
		/// A non-numeric rf skips the query and goes straight to the not-found message. The columns
		/// map in select order, e.g. res[1][12] is prev, and "1" checks Radio2. Only the first
		/// matching header row is used.
		/// </summary>
		public void GetRec(string rf)
		{
			Clear();
			List<List<string>> res = IsNum(rf) ? DataAccess.ExecQuary("select cref,cid,payee,item,serial,[date],hours,price,gaurantee,mcontract,workd,person,prev,total,machine,fol,curr,rate,counterd,black,color from mexec where ref=" + rf + " and id=" + Id,App.TransName) : new List<List<string>>();
			if(res.Count > 1)
			{
				Reference.Text = rf;
				Reference.Tag = res[1][0];
				Call.Text = res[1][0];
				this.Payee.Tag = res[1][2];
				this.Payee.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + Payee.Tag.ToString(),App.DataName);
				Ct.Tag = res[1][1];
				Status.Text = DataAccess.ExecVal("select status from calls where ref=" + res[1][0] + " and id=" + res[1][1],App.TransName);
				Product.Tag = res[1][3];
				Product.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + res[1][3],App.DataName);
				Serial.Text = res[1][4];
				// DateTime.Parse throws if the stored value cannot be read as a date.
				Edate.Value = DateTime.Parse(res[1][5].ToString());
				Hours.Text = res[1][6];
				Price.Text = res[1][7];
				Gr.Text = res[1][8];
				Ct.Text = res[1][9];
				Work.Text = res[1][10];
				DataBase.SetComboSelection(Cperson,res[1][11]);
				if(res[1][12] == "1") Radio2.Checked = true;
				Total.Text = res[1][13];
				Machine.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + res[1][14],App.DataName);
				Machine.Tag = res[1][14];
				Visit.Text = res[1][15];
				DataBase.SetComboSelection(Curr,res[1][16]);
				Rate.Text = res[1][17];
				Counter.Text = res[1][18];
				Black.Text = res[1][19];
				Color.Text = res[1][20];
				// res is reused for the detail lines; each item's ref and name come from
				// Item.GetBySerial.
				res = DataAccess.ExecQuary("select item,qty,price,store from mexecd where ref=" + rf + " and id=" + Id,App.TransName);
				for(int i = 1;i < res.Count; i++)
				{
					int r = Grid1.Rows.Add();
					this.Grid1.Rows[r].Tag = res[i][0];
					Item it = Item.GetBySerial(res[i][0]);
					this.Grid1.Rows[r].Cells[0].Value = it.Ref;
					this.Grid1.Rows[r].Cells[1].Value = it.Descx;
					this.Grid1.Rows[r].Cells[2].Value = res[i][1];
					this.Grid1.Rows[r].Cells[3].Value = res[i][2];
					DataBase.SetComboSelection(Cstore,res[1][3]);
				}
			}
			else
			{
				string message = "Record not found.";
				if(App.Lang == 0) message = "لا يوجد سجل بهذا الرقم";
				MessageBox.Show(message);
			}
		}
		
		/// <summary>
		/// For a new record the ref is max(ref)+1 for this Id, e.g. 41 becomes 42, and an empty max
		/// or "0" gives 1. For an existing record it first undoes the balance moves of its prev=1
		/// lines and deletes its rows, then inserts it again. Those undo and delete steps run at
		/// once, apart from the batch sent at the end.
		/// </summary>
		void SaveRec()
		{
			string maxRef = "";
			if(Reference.Text == "")
			{
				maxRef = DataAccess.ExecVal("select max(ref) from mexec where id=" + Id,App.TransName);
				if(maxRef != "" && maxRef != "0") Reference.Text = (int.Parse(maxRef) + 1).ToString();
				else Reference.Text = "1";
			}
			else
			{
				List<List<string>> old = DataAccess.ExecQuary("select item,store,qty,payee,total from mexecd where prev=1 and ref=" + Reference.Text + " and id=" + Id,App.TransName);
				for(int i = 1; i < old.Count; i++)
				{
					DataAccess.Exec(Item.GetUpdateBal(old[i][0],old[i][1],old[i][2],"+"),App.TransName);
					DataAccess.Exec(Item.GetUpdateBal(old[i][3],old[i][4],"-"),App.TransName);
				}
				DataAccess.Exec("delete from mexec where ref = " + Reference.Text + " and id=" + Id,App.TransName);
				DataAccess.Exec("delete from mexecd where ref = " + Reference.Text + " and id=" + Id,App.TransName);
			}
			List<string> comms = new List<string>();
			// Empty fields become defaults so the concatenated SQL has a value in every numeric
			// slot; Rate defaults to 1, the others to 0.
			if(Hours.Text == "") Hours.Text = "0";
			if(Price.Text == "") Price.Text = "0";
			if(Gr.Text == "") Gr.Text = "0";
			if(Ct.Text == "") Ct.Text = "0";
			if(Ct.Tag == null || Ct.Tag.ToString() == "") Ct.Tag = Id;
			if(Call.Text == "") Call.Text = "0";
			if(Visit.Text == "") Visit.Text = "0";
			if(Rate.Text == "") Rate.Text = "1";
			if(Total.Text == "") Total.Text = "0";
			if(Counter.Text == "") Counter.Text = "0";
			if(Black.Text == "") Black.Text = "0";
			if(Color.Text == "") Color.Text = "0";
			if(this.Machine.Text == "") 
			{
				this.Machine.Text = "0";
				this.Machine.Tag = "0";
			}
			// The call ref goes into cref of the header and of every line.
			this.Reference.Tag = Num(this.Call.Text);
			string sta = "0";
			if(Radio2.Checked) sta = "1";
			// Total.Text is written to both the total and the amount columns.
			string comm = "insert into mexec(id,ref,cref,cid,payee,item,serial,[date],hours,price,gaurantee,mcontract,workd,person,prev,total,machine,amount,fol,curr,rate,flag,counterd,black,color) values("
				+ Id + "," + Reference.Text + "," + Reference.Tag.ToString() + "," + Ct.Tag.ToString() + "," + Payee.Tag.ToString() + "," + Product.Tag.ToString() + ",'" + Quote(Serial.Text) + "','" 
				+ Edate.Value.ToString(App.DateFormat) + "'," + Num(Hours.Text) + "," + Num(Price.Text) + "," + Gr.Text + "," + Ct.Text + ",'" + Quote(Work.Text) + "'," + 
			    DataBase.GetComboSelection(Cperson) + "," + sta + "," + Total.Text + "," + Machine.Tag.ToString() + "," + Total.Text + "," + Visit.Text + "," + DataBase.GetComboSelection(Curr) + "," + Num(Rate.Text) + ",0,"  + Num(Counter.Text) + "," + Num(Black.Text) 
			    + "," + Num(Color.Text) + ")";
			comms.Add(comm);
			// Count-1 leaves out the grid's trailing new-row entry. Rows with no item serial in
			// the Tag or no qty are not saved.
			for(int i = 0; i < Grid1.Rows.Count-1 ; i++)
			{
				if(!(Grid1.Rows[i].Tag == null || Grid1.Rows[i].Cells[2].Value == null))
				{
					if(Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "0";
					if(Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "0";
					// double.Parse throws on non-numeric qty or price, stopping the save before
					// the batch runs. amt = qty × price, e.g. 3 × 12.5 = 37.5.
					double qty = double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());
					double prc = double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
					double amt = qty * prc;
					comm = "insert into mexecd(id,ref,cref,cid,payee,item,descx,qty,price,total,store,[date],bonus,prop,unit,prev,serial) values(" 
						+ Id + "," + Reference.Text + "," + Reference.Tag.ToString() + "," + 
						Ct.Tag.ToString() + "," + Payee.Tag.ToString() + ",";
					comm += Grid1.Rows[i].Tag.ToString() + ",'" + Quote(Grid1.Rows[i].Cells[1].Value.ToString()) + "'," + qty.ToString()
						+ "," + prc.ToString() + "," + amt.ToString() + "," + DataBase.GetComboSelection(Cstore)
						+ ",'" + Edate.Value.ToString(App.DateFormat) + "',0,0,0," + sta + ",'"+ Quote(Serial.Text) +"')";
					comms.Add(comm);
					// Only execution saves take qty out of the selected store and add amt to the
					// payee's balance.
					if(Radio2.Checked)
					{
						comms.Add(Item.GetUpdateBal(Grid1.Rows[i].Tag.ToString(),DataBase.GetComboSelection(Cstore),qty.ToString(),"-"));
						comms.Add(Item.GetUpdateBal(Payee.Tag.ToString(),amt.ToString(),"+"));
					}
				}
			}
			// Setting flag=1 removes the call from LoadAll's flag=0 list.
			comms.Add("update calls set flag=1 where ref=" + Num(Call.Text) + " and id=" + Ct.Tag.ToString());	
			// All inserts, balance moves and the call update go to DataAccess.Exec together as one
			// list.
			DataAccess.Exec(comms,App.TransName);		
		}
		
		void New_Click(object sender, EventArgs e)
		{
			Clear();
		}
		
		void Save_Click(object sender, EventArgs e)
		{
			if(this.CheckData()) SaveRec();
		}
		
		/// <summary>
		/// Runs every check and shows a message for each one that fails instead of stopping at the
		/// first. A store is required only when the grid has a row besides the new-row entry.
		/// </summary>
		bool CheckData()
		{
			string message = "";
			bool res = true;
			if(Product.Text == "")
			{
				message  = "Incomplete Data";
				if(App.Lang == 0) message = "يجب إستكمال البيانات";
				MessageBox.Show(message);
				res = false;
			}
			if(Work.Text == "")
			{
				message  = "Work Not Defined";
				if(App.Lang == 0) message = "يجب تحديد العمل";
				MessageBox.Show(message);
				res = false;
			}
			if(this.Grid1.Rows.Count > 1)
			{
				if(Cstore.SelectedIndex == -1)
				{
					message  = "Store Not Defined";
					if(App.Lang == 0) message = "يجب تحديد المخزن";
					MessageBox.Show(message);
					res = false;
				}
			}
			return res;
		}
		
		/// <summary>
		/// The input dialog writes into a TextBox that is never shown; leaving it empty loads
		/// nothing.
		/// </summary>
		void Search_Click(object sender, EventArgs e)
		{
			TextBox searchvalue = new TextBox();
			input inp = new input(searchvalue);
			inp.ShowDialog();
			if(searchvalue.Text != "") GetRec(searchvalue.Text);

		}
		
		/// <summary>
		/// Runs only for a loaded record and when Wind.Assert returns true. The call is set back to
		/// flag=0. Balances are undone from the grid rows as currently shown, and only when Radio2
		/// is checked.
		/// </summary>
		void DelRec()
		{
			if(Reference.Text != "")
			{
				if(Wind.Assert())
				{
					DataAccess.Exec("delete from mexec where ref = " + Reference.Text + " and id=" + Id,App.TransName);
					DataAccess.Exec("delete from mexecd where ref = " + Reference.Text + " and id=" + Id,App.TransName);
					DataAccess.Exec("update calls set flag=0 where ref=" + Num(Call.Text) + " and id=" + Id,App.TransName);
					for(int i = 0; i < Grid1.Rows.Count-1 ; i++)
					{
						double qty = double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());
						double amt = qty * double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
						if(Radio2.Checked)
						{
							DataAccess.Exec(Item.GetUpdateBal(Grid1.Rows[i].Tag.ToString(),DataBase.GetComboSelection(Cstore),qty.ToString(),"+"),App.TransName);
							DataAccess.Exec(Item.GetUpdateBal(Payee.Tag.ToString(),amt.ToString(),"-"),App.TransName);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// The form is cleared even when DelRec deleted nothing.
		/// </summary>
		void Delete_Click(object sender, EventArgs e)
		{
			this.DelRec();
			Clear();
		}
		
		void Hours_TextChanged(object sender, EventArgs e)
		{
			this.Calc();
		}
		
		void Price_TextChanged(object sender, EventArgs e)
		{
			this.Calc();
		}
		
		/// <summary>
		/// Total = hours × price plus the sum of qty × price over the grid rows. For example, 2
		/// hours at 50 and one row of 3 × 10 gives 130. If the labour parse fails, labour is
		/// skipped; a failing row stops the loop, keeping the rows already added. check1 forces
		/// Total to "0".
		/// </summary>
		void Calc()
		{
			double amt = 0;
			try
			{
				amt += double.Parse(Hours.Text) * double.Parse(Price.Text);
			}catch(Exception){}
			try
			{
				for(int i = 0; i < Grid1.Rows.Count-1 ; i++)
				{
					amt += double.Parse(Grid1.Rows[i].Cells[2].Value.ToString()) * double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
				}
			}catch(Exception){}
			this.Total.Text = amt.ToString(App.Format);
			if(check1.Checked) this.Total.Text = "0";
		}
		void Cperson_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadAll();
		}
		/// <summary>
		/// Numeric text loads the header from the first calls row with that ref. Cperson is set
		/// from the call only when nothing is selected, so a chosen engineer is not overwritten.
		/// </summary>
		void Call_TextChanged(object sender, EventArgs e)
		{
			if(Call.Text != "" && IsNum(Call.Text))
			{
				List<List<string>> res = DataAccess.ExecQuary("select item,payee,serial,status,gaurantee,mcontract,id,person,machine from calls where ref=" 
				                                              + Call.Text,App.TransName);
				if(res.Count > 1)
				{
					Product.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + res[1][0],App.DataName);
					Product.Tag = res[1][0];
					Serial.Text = res[1][2];
					Status.Text = res[1][3];
					Payee.Tag = res[1][1];
					Payee.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + res[1][1],App.DataName);
					Gr.Text = res[1][4];
					Ct.Text = res[1][5];
					Ct.Tag = res[1][6];
					Reference.Tag = Call.Text;
					if(this.Cperson.SelectedIndex == -1) DataBase.SetComboSelection(Cperson,res[1][7]);
					Machine.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + res[1][8],App.DataName);
					Machine.Tag = res[1][8];
				}
			}
		}
		/// <summary>
		/// RtlFlag chooses the layout file. In demo mode the license text is shown and no report
		/// opens.
		/// </summary>
		void Print_Click(object sender, EventArgs e)
		{
			string fl = "amexec.xml";
			if(App.RtlFlag == 0) fl = "emexec.xml";
			if(App.Demo == 1)
			{
				MessageBox.Show(App.LicenseTxt);
			}
			else 
			{
				prnt pr = new prnt(fl,new adddata(Prep));
				pr.MdiParent = this.MdiParent;
				pr.Show();
			}
		}
		
		/// <summary>
		/// Each grid row, except the trailing new-row entry, becomes a list of cell strings in
		/// column order, with "" for null cells.
		/// </summary>
		void Prep(printing.PrintReport pr)
		{
			pr.SetVal("RepHeader","RepHead",Head.Text);
			pr.SetVal("RepHeader","Ref",Reference.Text);
			pr.SetVal("RepHeader","Date",Edate.Text);
			pr.SetVal("RepHeader","Call",Call.Text);
			pr.SetVal("RepHeader","Eng",Cperson.Text);
			pr.SetVal("RepHeader","Serial",Serial.Text);
			pr.SetVal("RepHeader","Contract",Ct.Text);
			pr.SetVal("RepHeader","Grant",Gr.Text);
			pr.SetVal("RepHeader","Hours",Hours.Text);
			pr.SetVal("RepHeader","Price",Price.Text);
			pr.SetVal("RepHeader","Product",Product.Text);
			pr.SetVal("RepHeader","Status",Status.Text);
			pr.SetVal("RepHeader","Work",Work.Text);
			pr.SetVal("RepHeader","Company",App.Company);
			pr.SetVal("RepHeader","Title",App.Title);
			pr.SetVal("RepHeader","Payee",Payee.Text);
			int i = 0;
			for(i = 0; i < Grid1.Rows.Count -1 ; i++)
			{
				List<string> ww = new List<string>();
				for(int a = 0; a < Grid1.ColumnCount; a++)
				{
					if(Grid1.Rows[i].Cells[a].Value != null)
						ww.Add(Grid1.Rows[i].Cells[a].Value.ToString());
					else
						ww.Add("");
					
				}
				pr.Dvalues.Add(ww);
			}
			pr.SetVal("Sumery","Total",Total.Text);
			pr.SetVal("Footer","Total",Total.Text);
			pr.SetVal("Footer","Address1",App.Add1);
			pr.SetVal("Footer","Address2",App.Add2);
			pr.SetVal("Footer","Phone",App.Phone);
		}
		void check1_CheckedChanged(object sender, EventArgs e)
		{
			this.Calc();
		}
		
		/// <summary>
		/// Item fields come from Cpayee_SelectedIndexChanged: Price holds the serial, Serial the
		/// item serial, Ref the contract or guarantee ref, and Way its id. Type "C" fills the
		/// contract fields; anything else fills the guarantee fields.
		/// </summary>
		void listBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(listBox2.SelectedItem != null)
			{
				Item it = (Item)listBox2.SelectedItem;
				this.Serial.Text = it.Price;
				this.Product.Text = it.Descx;
				this.Product.Tag = it.Serial;
				this.Payee.Text = this.Cpayee.Text;
				this.Payee.Tag = DataBase.GetComboSelection(this.Cpayee);
				if(it.Type == "C")
				{
					Ct.Text = it.Ref;
					Ct.Tag = it.Way;
				}
				else
				{
					Gr.Text = it.Ref;
					Gr.Tag = it.Way;
				}
			}
		}
		/// <summary>
		/// Lists the client's contracts first, tagged "C", then its guarantees, tagged "G";
		/// clearing the selection leaves the list empty.
		/// </summary>
		void Cpayee_SelectedIndexChanged(object sender, EventArgs e)
		{
			listBox2.Items.Clear();
			if(Cpayee.SelectedItem != null)
			{
				Item pay = (Item) Cpayee.SelectedItem;
				List<List<string>> rows = DataAccess.ExecQuary("select item,serial,ref,machine,id from mcontract where payee="+pay.Serial,App.DataName);
				for(int i = 1; i < rows.Count; i++)
				{
					Item item = Item.GetBySerial(rows[i][0]);
					item.Price = rows[i][1];
					item.Type = "C";
					item.Ref = rows[i][2];
					item.Credit = rows[i][3];
					item.Way = rows[i][4];
					listBox2.Items.Add(item);
				}
				rows = DataAccess.ExecQuary("select item,serial,ref,id from gurantee where payee="+pay.Serial,App.DataName);
				for(int i = 1; i < rows.Count; i++)
				{
					Item item = Item.GetBySerial(rows[i][0]);
					item.Price = rows[i][1];
					item.Type = "G";
					item.Ref = rows[i][2];
					item.Way = rows[i][3];
					listBox2.Items.Add(item);
				}
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates, places and styles every control and wires most event handlers, including Call,
		/// Hours, Price, Cperson, check1, listBox2, Cpayee and the five buttons; the listBox1 and
		/// Grid1 handlers are added later in Init.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			this.Print = new Button();
			this.Call = new TextBox();
			this.label5 = new Label();
			this.Radio2 = new RadioButton();
			this.Radio1 = new RadioButton();
			this.Total = new Label();
			this.label7 = new Label();
			this.listBox1 = new ListBox();
			this.Search = new Button();
			this.Delete = new Button();
			this.New = new Button();
			this.Save = new Button();
			this.panel2 = new Panel();
			this.Payee = new TextBox();
			this.label20 = new Label();
			this.Cstore = new ComboBox();
			this.label18 = new Label();
			this.label16 = new Label();
			this.Rate = new TextBox();
			this.Curr = new ComboBox();
			this.Grid1 = new DataGridView();
			this.panel4 = new Panel();
			this.Price = new TextBox();
			this.label1 = new Label();
			this.Work = new TextBox();
			this.Hours = new TextBox();
			this.label13 = new Label();
			this.label12 = new Label();
			this.label2 = new Label();
			this.Edate = new DateTimePicker();
			this.Reference = new Label();
			this.Serial = new Label();
			this.Gr = new Label();
			this.label9 = new Label();
			this.Ct = new Label();
			this.label6 = new Label();
			this.Status = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label17 = new Label();
			this.label19 = new Label();
			this.Cperson = new ComboBox();
			this.label8 = new Label();
			this.Cap = new Panel();
			this.Head = new Label();
			this.Cls = new LinkLabel();
			this.label10 = new Label();
			this.Machine = new Label();
			this.label11 = new Label();
			this.Visit = new Label();
			this.Product = new Label();
			this.check1 = new CheckBox();
			this.label14 = new Label();
			this.listBox2 = new ListBox();
			this.Cpayee = new ComboBox();
			this.label15 = new Label();
			this.label21 = new Label();
			this.label23 = new Label();
			this.label25 = new Label();
			this.Counter = new TextBox();
			this.Black = new TextBox();
			this.Color = new TextBox();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.Cap.SuspendLayout();
			this.SuspendLayout();
			// 
			// Print
			// 
			this.Print.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Print.BackgroundImageLayout = ImageLayout.Stretch;
			this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Print.FlatAppearance.BorderSize = 0;
			this.Print.FlatStyle = FlatStyle.Flat;
			this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.Print.ForeColor = System.Drawing.Color.White;
			this.Print.Location = new Point(759, 5);
			this.Print.Name = "Print";
			this.Print.Size = new Size(83, 46);
			this.Print.TabIndex = 646;
			this.Print.Tag = "طباعة";
			this.Print.Text = "print";
			this.Print.UseVisualStyleBackColor = false;
			this.Print.Click += new EventHandler(this.Print_Click);
			// 
			// Call
			// 
			this.Call.Location = new Point(566, 119);
			this.Call.Name = "Call";
			this.Call.Size = new Size(81, 20);
			this.Call.TabIndex = 645;
			this.Call.TextChanged += new EventHandler(this.Call_TextChanged);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.Navy;
			this.label5.Location = new Point(460, 122);
			this.label5.Name = "label5";
			this.label5.Size = new Size(100, 17);
			this.label5.TabIndex = 644;
			this.label5.Tag = "البلاغ / الدخول";
			this.label5.Text = "call/entry";
			// 
			// Radio2
			// 
			this.Radio2.BackColor = System.Drawing.Color.Transparent;
			this.Radio2.ForeColor = System.Drawing.Color.Maroon;
			this.Radio2.Location = new Point(460, 283);
			this.Radio2.Name = "Radio2";
			this.Radio2.Size = new Size(100, 17);
			this.Radio2.TabIndex = 643;
			this.Radio2.Tag = "تنفيذ";
			this.Radio2.Text = "execution";
			this.Radio2.UseVisualStyleBackColor = false;
			// 
			// Radio1
			// 
			this.Radio1.BackColor = System.Drawing.Color.Transparent;
			this.Radio1.Checked = true;
			this.Radio1.ForeColor = System.Drawing.Color.Maroon;
			this.Radio1.Location = new Point(311, 284);
			this.Radio1.Name = "Radio1";
			this.Radio1.Size = new Size(100, 17);
			this.Radio1.TabIndex = 642;
			this.Radio1.TabStop = true;
			this.Radio1.Tag = "مقايسة";
			this.Radio1.Text = "preview";
			this.Radio1.UseVisualStyleBackColor = false;
			// 
			// Total
			// 
			this.Total.BackColor = System.Drawing.Color.White;
			this.Total.BorderStyle = BorderStyle.FixedSingle;
			this.Total.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Total.ForeColor = System.Drawing.Color.Black;
			this.Total.Location = new Point(529, 268);
			this.Total.Name = "Total";
			this.Total.Size = new Size(92, 19);
			this.Total.TabIndex = 641;
			this.Total.Tag = "";
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.Navy;
			this.label7.Location = new Point(409, 270);
			this.label7.Name = "label7";
			this.label7.Size = new Size(100, 17);
			this.label7.TabIndex = 640;
			this.label7.Tag = "المجموع";
			this.label7.Text = "total";
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new Point(670, 120);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new Size(288, 212);
			this.listBox1.TabIndex = 639;
			// 
			// Search
			// 
			this.Search.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Search.BackgroundImageLayout = ImageLayout.Stretch;
			this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Search.FlatAppearance.BorderSize = 0;
			this.Search.FlatStyle = FlatStyle.Flat;
			this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.Search.ForeColor = System.Drawing.Color.White;
			this.Search.Location = new Point(674, 5);
			this.Search.Name = "Search";
			this.Search.Size = new Size(83, 46);
			this.Search.TabIndex = 638;
			this.Search.Tag = "بحث";
			this.Search.Text = "search";
			this.Search.UseVisualStyleBackColor = false;
			this.Search.Click += new EventHandler(this.Search_Click);
			// 
			// Delete
			// 
			this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
			this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Delete.FlatAppearance.BorderSize = 0;
			this.Delete.FlatStyle = FlatStyle.Flat;
			this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.Delete.ForeColor = System.Drawing.Color.White;
			this.Delete.Location = new Point(844, 5);
			this.Delete.Name = "Delete";
			this.Delete.Size = new Size(83, 46);
			this.Delete.TabIndex = 637;
			this.Delete.Tag = "حذف";
			this.Delete.Text = "delete";
			this.Delete.UseVisualStyleBackColor = false;
			this.Delete.Click += new EventHandler(this.Delete_Click);
			// 
			// New
			// 
			this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.New.BackgroundImageLayout = ImageLayout.Stretch;
			this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.New.FlatAppearance.BorderSize = 0;
			this.New.FlatStyle = FlatStyle.Flat;
			this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.New.ForeColor = System.Drawing.Color.White;
			this.New.Location = new Point(504, 5);
			this.New.Name = "New";
			this.New.Size = new Size(83, 46);
			this.New.TabIndex = 636;
			this.New.Tag = "جديد";
			this.New.Text = "new";
			this.New.UseVisualStyleBackColor = false;
			this.New.Click += new EventHandler(this.New_Click);
			// 
			// Save
			// 
			this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Save.BackgroundImageLayout = ImageLayout.Stretch;
			this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Save.FlatAppearance.BorderSize = 0;
			this.Save.FlatStyle = FlatStyle.Flat;
			this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.Save.ForeColor = System.Drawing.Color.White;
			this.Save.Location = new Point(589, 5);
			this.Save.Name = "Save";
			this.Save.Size = new Size(83, 46);
			this.Save.TabIndex = 635;
			this.Save.Tag = "حغظ";
			this.Save.Text = "save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new EventHandler(this.Save_Click);
			// 
			// panel2
			// 
			this.panel2.BorderStyle = BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.Payee);
			this.panel2.Controls.Add(this.label20);
			this.panel2.Controls.Add(this.Cstore);
			this.panel2.Controls.Add(this.label18);
			this.panel2.Controls.Add(this.label16);
			this.panel2.Controls.Add(this.Rate);
			this.panel2.Controls.Add(this.Curr);
			this.panel2.Controls.Add(this.Grid1);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.Price);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.Work);
			this.panel2.Controls.Add(this.Hours);
			this.panel2.Controls.Add(this.label13);
			this.panel2.Controls.Add(this.label12);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.Total);
			this.panel2.Controls.Add(this.Edate);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Location = new Point(26, 276);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(630, 295);
			this.panel2.TabIndex = 634;
			// 
			// Payee
			// 
			this.Payee.Location = new Point(112, 56);
			this.Payee.Multiline = true;
			this.Payee.Name = "Payee";
			this.Payee.Size = new Size(508, 21);
			this.Payee.TabIndex = 706;
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label20.ForeColor = System.Drawing.Color.Navy;
			this.label20.Location = new Point(6, 59);
			this.label20.Name = "label20";
			this.label20.Size = new Size(100, 17);
			this.label20.TabIndex = 705;
			this.label20.Tag = "";
			this.label20.Text = "client";
			// 
			// Cstore
			// 
			this.Cstore.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Cstore.FlatStyle = FlatStyle.Flat;
			this.Cstore.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.Cstore.FormattingEnabled = true;
			this.Cstore.Location = new Point(501, 27);
			this.Cstore.Name = "Cstore";
			this.Cstore.Size = new Size(119, 24);
			this.Cstore.TabIndex = 703;
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label18.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label18.Location = new Point(399, 31);
			this.label18.Name = "label18";
			this.label18.Size = new Size(100, 16);
			this.label18.TabIndex = 704;
			this.label18.Tag = "المخزن";
			this.label18.Text = "store";
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label16.ForeColor = System.Drawing.Color.Navy;
			this.label16.Location = new Point(6, 270);
			this.label16.Name = "label16";
			this.label16.Size = new Size(100, 16);
			this.label16.TabIndex = 702;
			this.label16.Tag = "العملة";
			this.label16.Text = "curr";
			// 
			// Rate
			// 
			this.Rate.BorderStyle = BorderStyle.FixedSingle;
			this.Rate.Location = new Point(210, 269);
			this.Rate.Name = "Rate";
			this.Rate.Size = new Size(41, 20);
			this.Rate.TabIndex = 701;
			this.Rate.Text = "1";
			// 
			// Curr
			// 
			this.Curr.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Curr.FlatStyle = FlatStyle.Flat;
			this.Curr.FormattingEnabled = true;
			this.Curr.Location = new Point(126, 268);
			this.Curr.Name = "Curr";
			this.Curr.Size = new Size(80, 21);
			this.Curr.TabIndex = 700;
			// 
			// Grid1
			// 
			this.Grid1.BackgroundColor = System.Drawing.Color.White;
			this.Grid1.BorderStyle = BorderStyle.None;
			this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
			cellStyle.ForeColor = System.Drawing.Color.White;
			cellStyle.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			cellStyle.SelectionForeColor = System.Drawing.Color.Black;
			cellStyle.WrapMode = DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = cellStyle;
			this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
			this.Grid1.Location = new Point(8, 108);
			this.Grid1.Name = "Grid1";
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.Grid1.Size = new Size(612, 155);
			this.Grid1.TabIndex = 634;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
			this.panel4.Location = new Point(9, 109);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(612, 155);
			this.panel4.TabIndex = 635;
			// 
			// Price
			// 
			this.Price.Location = new Point(307, 30);
			this.Price.Name = "Price";
			this.Price.Size = new Size(85, 20);
			this.Price.TabIndex = 633;
			this.Price.TextChanged += new EventHandler(this.Price_TextChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new Point(206, 31);
			this.label1.Name = "label1";
			this.label1.Size = new Size(100, 17);
			this.label1.TabIndex = 632;
			this.label1.Tag = "سعر";
			this.label1.Text = "price";
			// 
			// Work
			// 
			this.Work.Location = new Point(112, 80);
			this.Work.Multiline = true;
			this.Work.Name = "Work";
			this.Work.Size = new Size(508, 21);
			this.Work.TabIndex = 629;
			// 
			// Hours
			// 
			this.Hours.Location = new Point(112, 30);
			this.Hours.Name = "Hours";
			this.Hours.Size = new Size(92, 20);
			this.Hours.TabIndex = 628;
			this.Hours.TextChanged += new EventHandler(this.Hours_TextChanged);
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label13.ForeColor = System.Drawing.Color.Navy;
			this.label13.Location = new Point(6, 83);
			this.label13.Name = "label13";
			this.label13.Size = new Size(100, 17);
			this.label13.TabIndex = 627;
			this.label13.Tag = "العمل";
			this.label13.Text = "work";
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label12.ForeColor = System.Drawing.Color.Navy;
			this.label12.Location = new Point(6, 32);
			this.label12.Name = "label12";
			this.label12.Size = new Size(100, 17);
			this.label12.TabIndex = 626;
			this.label12.Tag = "ساعات";
			this.label12.Text = "hours";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.Navy;
			this.label2.Location = new Point(6, 7);
			this.label2.Name = "label2";
			this.label2.Size = new Size(100, 17);
			this.label2.TabIndex = 624;
			this.label2.Tag = "تاريخ";
			this.label2.Text = "entry";
			// 
			// Edate
			// 
			this.Edate.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.Edate.Format = DateTimePickerFormat.Short;
			this.Edate.Location = new Point(112, 4);
			this.Edate.Name = "Edate";
			this.Edate.RightToLeftLayout = true;
			this.Edate.Size = new Size(108, 22);
			this.Edate.TabIndex = 625;
			// 
			// Reference
			// 
			this.Reference.BackColor = System.Drawing.Color.White;
			this.Reference.BorderStyle = BorderStyle.FixedSingle;
			this.Reference.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Reference.ForeColor = System.Drawing.Color.Black;
			this.Reference.Location = new Point(153, 120);
			this.Reference.Name = "Reference";
			this.Reference.Size = new Size(92, 20);
			this.Reference.TabIndex = 633;
			this.Reference.Tag = "";
			// 
			// Serial
			// 
			this.Serial.BackColor = System.Drawing.Color.White;
			this.Serial.BorderStyle = BorderStyle.FixedSingle;
			this.Serial.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Serial.ForeColor = System.Drawing.Color.Black;
			this.Serial.Location = new Point(153, 145);
			this.Serial.Name = "Serial";
			this.Serial.Size = new Size(219, 19);
			this.Serial.TabIndex = 632;
			this.Serial.Tag = "";
			this.Serial.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Gr
			// 
			this.Gr.BackColor = System.Drawing.Color.White;
			this.Gr.BorderStyle = BorderStyle.FixedSingle;
			this.Gr.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Gr.ForeColor = System.Drawing.Color.Black;
			this.Gr.Location = new Point(566, 170);
			this.Gr.Name = "Gr";
			this.Gr.Size = new Size(81, 20);
			this.Gr.TabIndex = 631;
			this.Gr.Tag = "";
			this.Gr.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.Navy;
			this.label9.Location = new Point(460, 171);
			this.label9.Name = "label9";
			this.label9.Size = new Size(100, 17);
			this.label9.TabIndex = 630;
			this.label9.Tag = "ضمان";
			this.label9.Text = "gaurantee";
			// 
			// Ct
			// 
			this.Ct.BackColor = System.Drawing.Color.White;
			this.Ct.BorderStyle = BorderStyle.FixedSingle;
			this.Ct.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Ct.ForeColor = System.Drawing.Color.Black;
			this.Ct.Location = new Point(153, 170);
			this.Ct.Name = "Ct";
			this.Ct.Size = new Size(92, 19);
			this.Ct.TabIndex = 629;
			this.Ct.Tag = "";
			this.Ct.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.Navy;
			this.label6.Location = new Point(31, 171);
			this.label6.Name = "label6";
			this.label6.Size = new Size(100, 17);
			this.label6.TabIndex = 628;
			this.label6.Tag = "عقد";
			this.label6.Text = "contract";
			// 
			// Status
			// 
			this.Status.BackColor = System.Drawing.Color.White;
			this.Status.BorderStyle = BorderStyle.FixedSingle;
			this.Status.Location = new Point(153, 246);
			this.Status.Name = "Status";
			this.Status.Size = new Size(494, 21);
			this.Status.TabIndex = 626;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.Navy;
			this.label3.Location = new Point(31, 147);
			this.label3.Name = "label3";
			this.label3.Size = new Size(100, 17);
			this.label3.TabIndex = 623;
			this.label3.Tag = "مسلسل";
			this.label3.Text = "serial";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Navy;
			this.label4.Location = new Point(381, 146);
			this.label4.Name = "label4";
			this.label4.Size = new Size(66, 17);
			this.label4.TabIndex = 622;
			this.label4.Tag = "الجهاز";
			this.label4.Text = "product";
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label17.ForeColor = System.Drawing.Color.Navy;
			this.label17.Location = new Point(32, 122);
			this.label17.Name = "label17";
			this.label17.Size = new Size(100, 17);
			this.label17.TabIndex = 620;
			this.label17.Tag = "رقم";
			this.label17.Text = "num";
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label19.ForeColor = System.Drawing.Color.Navy;
			this.label19.Location = new Point(31, 250);
			this.label19.Name = "label19";
			this.label19.Size = new Size(100, 17);
			this.label19.TabIndex = 621;
			this.label19.Tag = "الحالة";
			this.label19.Text = "status";
			// 
			// Cperson
			// 
			this.Cperson.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Cperson.FlatStyle = FlatStyle.Flat;
			this.Cperson.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.Cperson.FormattingEnabled = true;
			this.Cperson.Location = new Point(153, 92);
			this.Cperson.Name = "Cperson";
			this.Cperson.Size = new Size(335, 24);
			this.Cperson.TabIndex = 604;
			this.Cperson.SelectedIndexChanged += new EventHandler(this.Cperson_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label8.ForeColor = System.Drawing.Color.Navy;
			this.label8.Location = new Point(31, 99);
			this.label8.Name = "label8";
			this.label8.Size = new Size(100, 17);
			this.label8.TabIndex = 605;
			this.label8.Tag = "المهندس";
			this.label8.Text = "engineer";
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.Print);
			this.Cap.Controls.Add(this.Save);
			this.Cap.Controls.Add(this.New);
			this.Cap.Controls.Add(this.Delete);
			this.Cap.Controls.Add(this.Search);
			this.Cap.Location = new Point(26, 24);
			this.Cap.Name = "Cap";
			this.Cap.Size = new Size(932, 56);
			this.Cap.TabIndex = 648;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.PowderBlue;
			this.Head.Location = new Point(3, 1);
			this.Head.Name = "Head";
			this.Head.Size = new Size(240, 51);
			this.Head.TabIndex = 449;
			this.Head.Tag = "font";
			this.Head.Text = "mexec";
			this.Head.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new Point(958, 2);
			this.Cls.Name = "Cls";
			this.Cls.Size = new Size(40, 33);
			this.Cls.TabIndex = 647;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label10.ForeColor = System.Drawing.Color.Navy;
			this.label10.Location = new Point(31, 198);
			this.label10.Name = "label10";
			this.label10.Size = new Size(100, 17);
			this.label10.TabIndex = 649;
			this.label10.Tag = "الجهاز";
			this.label10.Text = "machine";
			// 
			// Machine
			// 
			this.Machine.BackColor = System.Drawing.Color.White;
			this.Machine.BorderStyle = BorderStyle.FixedSingle;
			this.Machine.Location = new Point(153, 195);
			this.Machine.Name = "Machine";
			this.Machine.Size = new Size(494, 20);
			this.Machine.TabIndex = 650;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label11.ForeColor = System.Drawing.Color.Navy;
			this.label11.Location = new Point(266, 171);
			this.label11.Name = "label11";
			this.label11.Size = new Size(100, 17);
			this.label11.TabIndex = 651;
			this.label11.Tag = "ضمان";
			this.label11.Text = "visit";
			// 
			// Visit
			// 
			this.Visit.BackColor = System.Drawing.Color.White;
			this.Visit.BorderStyle = BorderStyle.FixedSingle;
			this.Visit.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Visit.ForeColor = System.Drawing.Color.Black;
			this.Visit.Location = new Point(372, 170);
			this.Visit.Name = "Visit";
			this.Visit.Size = new Size(81, 20);
			this.Visit.TabIndex = 652;
			this.Visit.Tag = "";
			this.Visit.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Product
			// 
			this.Product.BackColor = System.Drawing.Color.White;
			this.Product.BorderStyle = BorderStyle.FixedSingle;
			this.Product.Location = new Point(449, 145);
			this.Product.Name = "Product";
			this.Product.Size = new Size(198, 21);
			this.Product.TabIndex = 653;
			// 
			// check1
			// 
			this.check1.ForeColor = System.Drawing.Color.Maroon;
			this.check1.Location = new Point(566, 95);
			this.check1.Name = "check1";
			this.check1.Size = new Size(78, 21);
			this.check1.TabIndex = 654;
			this.check1.Text = "free";
			this.check1.UseVisualStyleBackColor = true;
			this.check1.CheckedChanged += new EventHandler(this.check1_CheckedChanged);
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label14.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label14.Location = new Point(674, 100);
			this.label14.Name = "label14";
			this.label14.Size = new Size(100, 16);
			this.label14.TabIndex = 705;
			this.label14.Tag = "";
			this.label14.Text = "calls";
			// 
			// listBox2
			// 
			this.listBox2.FormattingEnabled = true;
			this.listBox2.Location = new Point(670, 360);
			this.listBox2.Name = "listBox2";
			this.listBox2.Size = new Size(288, 212);
			this.listBox2.TabIndex = 706;
			this.listBox2.SelectedIndexChanged += new EventHandler(this.listBox2_SelectedIndexChanged);
			// 
			// Cpayee
			// 
			this.Cpayee.FormattingEnabled = true;
			this.Cpayee.Location = new Point(766, 336);
			this.Cpayee.Name = "Cpayee";
			this.Cpayee.Size = new Size(192, 21);
			this.Cpayee.TabIndex = 707;
			this.Cpayee.SelectedIndexChanged += new EventHandler(this.Cpayee_SelectedIndexChanged);
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label15.ForeColor = System.Drawing.Color.Navy;
			this.label15.Location = new Point(675, 339);
			this.label15.Name = "label15";
			this.label15.Size = new Size(82, 16);
			this.label15.TabIndex = 708;
			this.label15.Tag = "";
			this.label15.Text = "client";
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label21.ForeColor = System.Drawing.Color.Navy;
			this.label21.Location = new Point(267, 221);
			this.label21.Name = "label21";
			this.label21.Size = new Size(100, 17);
			this.label21.TabIndex = 713;
			this.label21.Tag = "ضمان";
			this.label21.Text = "black";
			// 
			// label23
			// 
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label23.ForeColor = System.Drawing.Color.Navy;
			this.label23.Location = new Point(32, 221);
			this.label23.Name = "label23";
			this.label23.Size = new Size(100, 17);
			this.label23.TabIndex = 709;
			this.label23.Tag = "عقد";
			this.label23.Text = "counter";
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.Color.Transparent;
			this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label25.ForeColor = System.Drawing.Color.Navy;
			this.label25.Location = new Point(461, 221);
			this.label25.Name = "label25";
			this.label25.Size = new Size(100, 17);
			this.label25.TabIndex = 711;
			this.label25.Tag = "ضمان";
			this.label25.Text = "color";
			// 
			// Counter
			// 
			this.Counter.Location = new Point(153, 220);
			this.Counter.Name = "Counter";
			this.Counter.Size = new Size(92, 20);
			this.Counter.TabIndex = 714;
			// 
			// Black
			// 
			this.Black.Location = new Point(355, 220);
			this.Black.Name = "Black";
			this.Black.Size = new Size(92, 20);
			this.Black.TabIndex = 715;
			// 
			// Color
			// 
			this.Color.Location = new Point(552, 220);
			this.Color.Name = "Color";
			this.Color.Size = new Size(92, 20);
			this.Color.TabIndex = 716;
			// 
			// Mexec
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new Size(1000, 600);
			this.Controls.Add(this.Color);
			this.Controls.Add(this.Black);
			this.Controls.Add(this.Counter);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.Cpayee);
			this.Controls.Add(this.listBox2);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.check1);
			this.Controls.Add(this.Product);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.Visit);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.Machine);
			this.Controls.Add(this.Cap);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.Call);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Serial);
			this.Controls.Add(this.Radio2);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.Radio1);
			this.Controls.Add(this.Cperson);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Status);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.Ct);
			this.Controls.Add(this.Reference);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.Gr);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "Mexec";
			this.Text = "Mexec";
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.Cap.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
	
}
