/*
 * Records expense and income events against a node in a three-level tree built from the parts,
 * partobjs and objspath tables for the part chosen in Cpart. Clicking a node sets serx, rf and rfx
 * from the node and its ancestors, lists that node's objsevents rows in Grid1 and totals them.
 * Double-clicking a row loads it into the edit panel. Saving first deletes the row with the same
 * refy and its linked payment or item note, then writes a new Pay or ItemNote and an objsevents
 * row that keeps its reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;


namespace Simple12
{
	// Events
	public class Event : System.Windows.Forms.Form
	{
		/// <summary>
		/// Serial of the part chosen in Cpart, set by LoadPart; every query filters on it, and
		/// saved payments and notes target it when rf is "0".
		/// </summary>
		public System.String CurPart;
		/// <summary>
		/// serx, rf and rfx hold the tags of the selected node's level-0, level-1 and level-2
		/// ancestors; "0" means that level is not part of the selection, and NodeSelect resets all
		/// three before setting them.
		/// </summary>
		public System.String serx = "0";
		public System.String rf = "0";
		public System.String rfx = "0";

		#region Constructor
		public Event()
		{
			InitializeComponent();
			App.Rtl(this);
			DataBase.FillType(Cpart, "201");
			Edate.Text = System.DateTime.Now.ToShortDateString();
			Tree1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(NodeSelect);
			ShapGrid();
			FillTypes();
			DataBase.FillType(Cbank, "6");
			Grid1.DoubleClick += new System.EventHandler(GetRec);
			// Selecting the first part raises Cpart_SelectedIndexChanged, which builds the tree;
			// with no parts the tree stays empty and CurPart stays null.
			if (Cpart.Items.Count > 0)
				Cpart.SelectedIndex = 0;
			// Any change to expense/income or the material flag refills Ctype; Material also runs
			// Material_CheckedChanged, wired in InitializeComponent.
			Radio1.CheckedChanged += new System.EventHandler(change);
			Radio2.CheckedChanged += new System.EventHandler(change);
			Material.CheckedChanged += new System.EventHandler(change);
		}
		#endregion Constructor
		private void change(object sender, EventArgs e)
		{
			FillTypes();
		}
		// Get Rec
		private void GetRec(object sender, EventArgs e)
		{
			// Clear runs first so values missing from the row keep their defaults, e.g. Radio1
			// stays checked unless typed is "2".
			Clear();
			if (Grid1.CurrentRow != null)
			{
				// Tag holds the refy that GetAll stored on the row.
				string refy = Grid1.CurrentRow.Tag.ToString();
				List<List<string>> rs = DataAccess.ExecQuary(
				"select descx,payee,typed,material,edate,qty,price,expense,income,ptype,bank,chkno from objsevents where refy=" + refy, App.DataName);
				if (rs.Count > 1)
				{
					this.Refy.Text = refy;
					// Radio2 and Material are set before Ctype because their CheckedChanged
					// refills Ctype; selecting the payee afterwards finds it in the right list.
					if (rs[1][2] == "2")
						this.Radio2.Checked = true;
					if (rs[1][3] == "1")
						this.Material.Checked = true;
					this.Description.Text = rs[1][0];
			DataBase.SetComboSelection(Ctype, rs[1][1]);
					this.Edate.Text = rs[1][4];
					this.Qty.Text = rs[1][5];
					this.Price.Text = rs[1][6];
					// Setting Qty and Price has already run Calc, so Total is overwritten here
					// with the stored expense or income value.
					if (this.Radio1.Checked)
					this.Total.Text = rs[1][7];
					if (Radio2.Checked)
					this.Total.Text = rs[1][8];
					// Ptype "1" selects cheque; any other value leaves cash, index 0 from Clear.
					if (rs[1][9] == "1")
						this.Ptype.SelectedIndex = 1;
					DataBase.SetComboSelection(Cbank, rs[1][10]);
					this.chkno.Text = rs[1][11];
				}
			}
		}
		// Grid
		private void ShapGrid()
		{
			// Index 0 is cash and 1 is cheque; the rest of the form tests SelectedIndex == 1 for
			// cheque.
			Ptype.Items.Add(Dictionary.GetProgLabel("cash"));
			Ptype.Items.Add(Dictionary.GetProgLabel("cheque"));
			// Five columns in the order date, description, type, expense, income, matching the
			// cells GetAll fills.
			int colHdr = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
			Grid1.Columns[colHdr].Width = 90;
			colHdr = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
			Grid1.Columns[colHdr].Width = 180;
			colHdr = Grid1.Columns.Add("", Dictionary.GetProgLabell("type"));
			Grid1.Columns[colHdr].Width = 90;
			colHdr = Grid1.Columns.Add("", Dictionary.GetProgLabell("expense"));
			Grid1.Columns[colHdr].Width = 60;
			colHdr = Grid1.Columns.Add("", Dictionary.GetProgLabell("income"));
			Grid1.Columns[colHdr].Width = 60;
			// Fires Ptype_SelectedIndexChanged, which hides panel3.
			Ptype.SelectedIndex = 0;
		}
		// GetAll
		private void GetAll()
		{
			double Exp = 0;
			double Inc = 0;
			Grid1.Rows.Clear();
			// All four keys must match exactly, so a level-0 selection, with rf and rfx "0", lists
			// only rows saved at that level, not its children's.
			List<List<string>> rs = DataAccess.ExecQuary(
				"select refy,edate,descx,payee,expense,income from objsevents where serial=" + CurPart + " and serx=" + serx + " and ref=" + rf + " and refx=" + rfx, App.DataName);
			for (int i = 1; i < rs.Count; i++)
			{
				int rwHdr = Grid1.Rows.Add();
				Grid1.Rows[rwHdr].Tag = rs[i][0];
				this.Grid1.Rows[rwHdr].Cells[0].Value = App.AdjustDate(rs[i][1]);
				this.Grid1.Rows[rwHdr].Cells[1].Value = rs[i][2];
				// One extra lookup per row turns the payee serial into its enterprise descx.
				this.Grid1.Rows[rwHdr].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + rs[i][3], App.DataName);
				this.Grid1.Rows[rwHdr].Cells[3].Value = rs[i][4];
				this.Grid1.Rows[rwHdr].Cells[4].Value = rs[i][5];
				// Empty and "0" are skipped; other values go to double.Parse, e.g. expenses "150",
				// "" and "20.5" sum to 170.5.
				if (rs[i][4] != "" & rs[i][4] != "0")
				{ Exp = Exp + double.Parse(rs[i][4]);
				}
				if (rs[i][5] != "" & rs[i][5] != "0")
				{ Inc = Inc + double.Parse(rs[i][5]);
				}
			}
			this.Expense.Text = Exp.ToString(App.Format);
			this.Income.Text = Inc.ToString(App.Format);
		}
		// Node Select
		private void NodeSelect(object sender, TreeNodeMouseClickEventArgs e)
		{
			// The edit panel stays disabled unless a node arrived with the click.
			this.Clear();
			panel2.Enabled = false;
			serx = "0";
			rf = "0";
			rfx = "0";
			if (e.Node != null)
			{
				panel2.Enabled = true;
				// A non-empty Desc is what CheckData later takes as proof that a node is selected.
				Desc.Text = GetNode(e.Node);
				// Example: a level-2 node tagged "3" under "2" under "1" gives serx "1", rf "2",
				// rfx "3".
				switch (e.Node.Level)
				{
					case 0:
						serx = e.Node.Tag.ToString();
						break;
					case 1:
						rf = e.Node.Tag.ToString();
						serx = e.Node.Parent.Tag.ToString();
						break;
					case 2:
						rfx = e.Node.Tag.ToString();
						rf = e.Node.Parent.Tag.ToString();
						serx = e.Node.Parent.Parent.Tag.ToString();
						break;
				}
				GetAll();
			}
		}
		// Get Node
		private string GetNode(TreeNode tr)
		{
			// Walks from the node to the root, joining texts with two spaces, e.g. "B" under "A"
			// gives "B  A".
			string Name = "";
			try
			{
				while (true)
				{
					Name += tr.Text;
					if (tr.Parent == null)
						break;
					Name += "  ";
					tr = tr.Parent;
				}
			}
			catch (Exception)
			{
			}
			return Name;
		}
		// LoadPart
		private void LoadPart()
		{
			Tree1.Nodes.Clear();
			// The selected item's Serial becomes CurPart before any child query runs, since
			// LoadPartObjs reads it.
			Item itm = (Item)Cpart.SelectedItem;
			CurPart = itm.Serial;
			List<List<string>> rs =
				  DataAccess.ExecQuary("select ref,descx from parts where serial=" + CurPart + " order by ref", App.DataName);
			for (int i = 1; i < rs.Count; i++)
			{
				TreeNode tr = new TreeNode(rs[i][1]);
				tr.Tag = rs[i][0];
				LoadPartObjs(tr);
				Tree1.Nodes.Add(tr);
			}
		}
		// LoadPartObjs
		private void LoadPartObjs(TreeNode tr)
		{
			// Level-1 nodes come from partobjs rows with flag 0, tagged with ref. Each one runs a
			// further query whose objspath rows become level-2 nodes, tagged with refx and
			// labelled with the parent text plus refx.
			List<List<string>> rs =
				  DataAccess.ExecQuary("select ref,descx,typed from partobjs where flag=0 and serial="
				  + CurPart + " and serx=" + tr.Tag.ToString() + " order by ref", App.DataName);
			for (int i = 1; i < rs.Count; i++)
			{
				TreeNode subtr = new TreeNode(rs[i][1]);
				subtr.Tag = rs[i][0];
				List<List<string>> rx =
				  DataAccess.ExecQuary("select refx from objspath where serial=" + CurPart + " and serx="
				  + tr.Tag.ToString() + " and ref=" + rs[i][0] + " order by refx", App.DataName);
				for (int x = 1; x < rx.Count; x++)
				{
					TreeNode subtrx = new TreeNode(rs[i][1] + " " + rx[x][0]);
					subtrx.Tag = rx[x][0];
					subtr.Nodes.Add(subtrx);
				}
				tr.Nodes.Add(subtr);
			}
		}

		// Cpart Selected Index Changed
		private void Cpart_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			LoadPart();
		}
		// button4 Click
		private void button4_Click(object sender, System.EventArgs e)
		{
			// The Calender dialog receives Edate, the box it is meant to fill.
			Calender cd = new Calender(Edate);
			cd.ShowDialog();
		}
		// button3 Click
		private void button3_Click(object sender, System.EventArgs e)
		{
			// The input dialog writes into a throwaway TextBox; the name is read back from it
			// after the modal call returns.
			TextBox txt = new TextBox();
			input cd = new input(txt);
			string msg = "أدخل الإسم";
			if (App.Lang == 1)
				msg = "Enter Name";
			cd.label1.Text = msg;
			cd.ShowDialog();
			if (txt.Text != "")
			{
				// Material takes precedence, then income, then expense. These are the codes
				// FillTypes uses, so the new entry shows up in the refilled Ctype.
				string atypes = "7";
				if (Radio2.Checked)
					atypes = "8";
				if (Material.Checked)
					atypes = "2";
				Item.SaveNew(DataItem.GetTypeCode(atypes), txt.Text, atypes, "", "enterprise", App.DataName);
				FillTypes();
			}
		}
		// FillTypes
		private void FillTypes()
		{
			(Ctype).Text = "";
			((System.Windows.Forms.ComboBox)Ctype).Items.Clear();
			// Material overrides the expense/income choice when choosing the Ctype list.
			if (Material.Checked)
				DataBase.FillType(Ctype, "2");
			else
			{
				if (Radio1.Checked)
					DataBase.FillType(Ctype, "7");
				if (Radio2.Checked)
					DataBase.FillType(Ctype, "8");
			}
		}
		// Ptype SelectedIndexChanged
		private void Ptype_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Cheque fields in panel3 show only for cheque; Material_CheckedChanged can hide them
			// again.
			panel3.Visible = false;
			if (Ptype.SelectedIndex == 1)
				panel3.Visible = true;
		}
		// New 
		private void New_Click(object sender, System.EventArgs e)
		{
			Clear();
		}
		// Clear
		private void Clear()
		{
			// An empty Refy marks the form as a new record, so the next save allocates a fresh
			// refy.
			Refy.Text = "";
			Edate.Text = System.DateTime.Now.ToShortDateString();
			Description.Text = "";
			Material.Checked = false;
			Ctype.SelectedIndex = -1;
			Qty.Text = "";
			Price.Text = "";
			Total.Text = "";
			Radio1.Checked = true;
			(Ptype).SelectedIndex = 0;
			chkno.Text = "";
			Cbank.SelectedIndex = -1;
			// Radio1 is set a second time after Ptype; its CheckedChanged refills Ctype only when
			// the state actually changes.
			Radio1.Checked = true;
		}
		// Delete
		private void Delete_Click(object sender, System.EventArgs e)
		{
			// Acts only when a record is loaded, then refreshes the grid for the current node.
			if (this.Refy.Text != "")
			{
				DelRec();
				Clear();
				GetAll();
			}
		}
		// DelRec
		private void DelRec()
		{
			// SaveRec stores agr in column cid and the payment or note Ref in cref; both are read
			// back here to remove the linked record.
			List<List<string>> rs =
				 DataAccess.ExecQuary("select cid,cref,typed,material from objsevents where refy=" + (Refy).Text, App.DataName);
			if (rs.Count > 1)
			{
				// typed is parsed only when a row exists; a non-numeric stored value would throw
				// here.
				int typed = int.Parse(rs[1][2]);
				if (rs[1][0] != "" & rs[1][1] != "")
				{
					if (rs[1][3] == "0")
						Business.DeletePayment(rs[1][1], rs[1][0], typed, 1);
					else
					{
						// Maps the event type to the note type SaveRec used: expense 1 becomes 3
						// and income 2 becomes 1. The second test runs on the updated value, but 3
						// never matches it.
						if (typed == 1)
							typed = 3;
						if (typed == 2)
							typed = 1;
						Business.DeleteNote(rs[1][1], rs[1][0], typed.ToString(), 1);
					}
				}
			}
			// The event row is deleted whether or not a linked payment or note was found.
			DataAccess.Exec("delete from objsevents where refy=" + Refy.Text, App.DataName);
		}
		// Save
		private void Save_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// SaveRec runs only when every CheckData test passes.
			if (CheckData())
				SaveRec();
			this.Cursor = Cursors.Default;
		}
		// SaveRec
		private void SaveRec()
		{
			string id;
			if (Refy.Text == "")
			{
				// A new key is max(refy) + 1, or 1 when the table is empty: max 41 gives 42.
				Refy.Text = "1";
				id = DataAccess.ExecVal("select max(refy) from objsevents", App.DataName);
				if (id != "" & id != "0")
				{
					Refy.Text = (int.Parse(id) + 1).ToString();
				}
			}
			// Removing the old row and its linked record first makes saving a loaded record a
			// replace; for a new refy only the delete statement runs.
			DelRec();
			string typed = "1";
			if (Radio2.Checked)
				typed = "2";
			string mat = "0";
			if (Material.Checked)
				mat = "1";
			// Empty numeric fields become "0" so the values written later are never empty.
			if (Price.Text == "")
				Price.Text = "0";
			if (Qty.Text == "")
				Qty.Text = "0";
			if (Total.Text == "")
				Total.Text = "0";
			string Exp = "0";
			string Inc = "0";
			if (Radio1.Checked)
				Exp = Total.Text;
			if (Radio2.Checked)
				Inc = Total.Text;
			string agr = "0";
			string cid = "0";
			// A material event is saved as an ItemNote with one line for the chosen item; tp "3"
			// for expense and "1" for income is what DelRec maps back to.
			if (Material.Checked)
			{
				string tp = "3";
				if (typed == "2")
					tp = "1";
				agr = DataAccess.ExecVal("select serial from enterprise where type=52", App.DataName);
				ItemNote inv = new ItemNote(agr, tp);
				inv.Date = Edate.Text;
				inv.Store = App.CurStoreId;
				inv.Tox = this.CurPart;
				inv.Total = Total.Text;
				if (rf != "0")
					inv.Tox = rf;
				TransItemDets itms = new TransItemDets();
				itms.Item = DataBase.GetComboSelection(Ctype);
				itms.Descx = DataAccess.ExecVal("select descx from enterprise where serial=" + itms.Item, App.DataName);
				itms.Price = Price.Text;
				itms.Qty = Qty.Text;
				itms.Total = Total.Text;
				inv.Items.Add(itms);
				inv.Save();
				cid = inv.Ref;
			}
			else
			{
				// A money event is saved as a Pay whose payee is the chosen Ctype entry and whose
				// Payeex is the part, or rf when a level-1 or deeper node is selected.
				agr = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
				Pay pay = new Pay(int.Parse(typed), App.TransName);
				pay.Amount = Total.Text;
				pay.Date = Edate.Text;
				pay.Payee = DataBase.GetComboSelection(Ctype);
				pay.Payeex = this.CurPart;
				if (rf != "0")
					pay.Payeex = rf;
				pay.Ptype = (Ptype).SelectedIndex.ToString();
				// A cheque adds one ChkDets for the full amount, with today's date when Ddate is
				// empty.
				if ((Ptype).SelectedIndex == 1)
				{
					if (Ddate.Text == "")
						Ddate.Text = DateTime.Now.ToShortDateString();
					ChkDets chk = new ChkDets();
					chk.Amount = Total.Text;
					chk.Chkno = chkno.Text;
					chk.Ddate = Ddate.Text;
					chk.Bank = DataBase.GetComboSelection(Cbank);
					pay.Cheques.Add(chk);
				}
				pay.Save();
				cid = pay.Ref;
			}
			// Text fields pass through SqlText and numbers through SqlNum; column cid receives agr
			// and cref receives the saved note or payment Ref.
			string Sql = "insert into objsevents(serial,serx,ref,refx,refy,descx,payee,typed,material,edate,qty,price,expense,income,ptype,bank,chkno,cid,cref) values(" +
				CurPart + "," + serx + "," + rf + "," + rfx + "," + Refy.Text + ",'" + SqlText(Description.Text) + "'," +
				DataBase.GetComboSelection(Ctype) + "," + typed + "," + mat + ",'" + SqlText(App.GetDate(Edate.Text)) + "'," + SqlNum(Qty.Text) + "," + SqlNum(Price.Text) + "," + SqlNum(Exp) + "," + SqlNum(Inc) + "," +
				Ptype.SelectedIndex.ToString() + "," + DataBase.GetComboSelection(Cbank) + ",'" +
				SqlText(chkno.Text) + "'," + agr + "," + cid + ")";
			DataAccess.Exec(Sql, App.DataName);
		}
		// Sql Text
		private static string SqlText(string txt)
		{
			// Doubles each single quote, so O'Neil becomes O''Neil; null gives an empty string.
			if (txt == null)
				return "";
			return txt.Replace("'", "''");
		}
		// Sql Num
		private static string SqlNum(string txt)
		{
			double val;
			// Parses with the current culture and writes invariant text; under a comma-decimal
			// culture "2,5" becomes "2.5". Unparseable text gives "0".
			if (double.TryParse(txt, out val))
				return val.ToString(System.Globalization.CultureInfo.InvariantCulture);
			return "0";
		}
		// CheckData
		private bool CheckData()
		{
			// Every test runs and shows its own message, so one save can raise several. English is
			// used unless App.Lang is 0.
			bool ck = true;
			string strmsg;
			if (Desc.Text == "")
			{
				strmsg = "You Showld Choose Node";
				if (App.Lang == 0)
					strmsg = "يجب تحديد عنصر من الشجرة";
				MessageBox.Show(strmsg);
				ck = false;
			}
			if (this.Ctype.SelectedIndex == -1)
			{
				strmsg = "Item Not Defined";
				if (App.Lang == 0)
					strmsg = "يجب تحديد البند";
				MessageBox.Show(strmsg);
				ck = false;
			}
			if (Ptype.SelectedIndex == 1)
			{
				if ((Ddate.Text == "" || Cbank.SelectedIndex == -1 || chkno.Text == ""))
				{
					strmsg = "Cheque Data Showd Be Defined";
					if (App.Lang == 0)
						strmsg = "يجب تحديد بيانات الشيك";
					MessageBox.Show(strmsg);
						// Today's date is filled into Ddate but the save still fails, so a retry
						// passes this test once bank and cheque number are set.
						if (Ddate.Text == "")
							Ddate.Text = DateTime.Now.ToShortDateString();
					ck = false;
				}
			}
			return ck;
		}
		// Material_CheckedChanged
		private void Material_CheckedChanged(object sender, EventArgs e)
		{
			// Material hides both payment panels; unchecking brings back panel3 only when cheque
			// is selected.
			if (Material.Checked)
			{
				panel4.Visible = false;
				panel3.Visible = false;
			}
			else
			{
				panel4.Visible = true;
				if (Ptype.SelectedIndex == 1)
					panel3.Visible = true;
			}
		}
		// Qty_TextChanged
		private void Qty_TextChanged(object sender, EventArgs e)
		{
			Calc();
		}
		// calc
		private void Calc()
		{
			try
			{
				// Total = Qty × Price in App.Format, e.g. 3 × 2.5 gives 7.5; empty or non-numeric
				// input throws, the exception is swallowed and Total keeps what was typed.
				Total.Text = (double.Parse(Qty.Text) * double.Parse(Price.Text)).ToString(App.Format);
			}
			catch (Exception)
			{
			}
		}
		// Price_TextChanged
		private void Price_TextChanged(object sender, EventArgs e)
		{
			Calc();
		}
		#region windowsFormDesigner
		// Windows Form Designer 
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.panel5 = new System.Windows.Forms.Panel();
			this.Income = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.Expense = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.Cpart = new System.Windows.Forms.ComboBox();
			this.Tree1 = new System.Windows.Forms.TreeView();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.Ptype = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.Material = new System.Windows.Forms.CheckBox();
			this.Refy = new System.Windows.Forms.Label();
			this.Radio2 = new System.Windows.Forms.RadioButton();
			this.Radio1 = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.Total = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Price = new System.Windows.Forms.TextBox();
			this.button3 = new System.Windows.Forms.Button();
			this.Ctype = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.Qty = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Description = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.Edate = new System.Windows.Forms.TextBox();
			this.Desc = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.Ddate = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.Cbank = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.chkno = new System.Windows.Forms.TextBox();
			this.Save = new System.Windows.Forms.Button();
			this.Delete = new System.Windows.Forms.Button();
			this.New = new System.Windows.Forms.Button();
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.Cap.SuspendLayout();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.Grid1);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.Income);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.Expense);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.Cpart);
			this.panel1.Controls.Add(this.Tree1);
			this.panel1.Location = new System.Drawing.Point(26, 85);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(932, 269);
			this.panel1.TabIndex = 468;
			// 
			// Grid1
			// 
			this.Grid1.BackgroundColor = System.Drawing.Color.White;
			this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
			gridCellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
			gridCellStyle.ForeColor = System.Drawing.Color.White;
			gridCellStyle.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			gridCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = gridCellStyle;
			this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
			this.Grid1.Location = new System.Drawing.Point(246, 9);
			this.Grid1.Name = "Grid1";
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.Grid1.Size = new System.Drawing.Size(677, 253);
			this.Grid1.TabIndex = 627;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
			this.panel5.Location = new System.Drawing.Point(247, 10);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(677, 253);
			this.panel5.TabIndex = 628;
			// 
			// Income
			// 
			this.Income.BackColor = System.Drawing.Color.White;
			this.Income.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Income.ForeColor = System.Drawing.Color.Black;
			this.Income.Location = new System.Drawing.Point(655, 304);
			this.Income.Name = "Income";
			this.Income.Size = new System.Drawing.Size(101, 22);
			this.Income.TabIndex = 626;
			this.Income.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.ForeColor = System.Drawing.Color.Navy;
			this.label12.Location = new System.Drawing.Point(568, 308);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(100, 17);
			this.label12.TabIndex = 625;
			this.label12.Tag = "دخل";
			this.label12.Text = "Income";
			// 
			// Expense
			// 
			this.Expense.BackColor = System.Drawing.Color.White;
			this.Expense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Expense.ForeColor = System.Drawing.Color.Black;
			this.Expense.Location = new System.Drawing.Point(441, 304);
			this.Expense.Name = "Expense";
			this.Expense.Size = new System.Drawing.Size(101, 22);
			this.Expense.TabIndex = 624;
			this.Expense.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.ForeColor = System.Drawing.Color.Navy;
			this.label9.Location = new System.Drawing.Point(354, 308);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(100, 17);
			this.label9.TabIndex = 623;
			this.label9.Tag = "مصروف";
			this.label9.Text = "Expense";
			// 
			// Cpart
			// 
			this.Cpart.FormattingEnabled = true;
			this.Cpart.Location = new System.Drawing.Point(6, 9);
			this.Cpart.Name = "Cpart";
			this.Cpart.Size = new System.Drawing.Size(234, 21);
			this.Cpart.TabIndex = 1;
			this.Cpart.SelectedIndexChanged += new System.EventHandler(this.Cpart_SelectedIndexChanged);
			// 
			// Tree1
			// 
			this.Tree1.Location = new System.Drawing.Point(5, 34);
			this.Tree1.Name = "Tree1";
			this.Tree1.Size = new System.Drawing.Size(235, 228);
			this.Tree1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.Material);
			this.panel2.Controls.Add(this.Refy);
			this.panel2.Controls.Add(this.Radio2);
			this.panel2.Controls.Add(this.Radio1);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.Description);
			this.panel2.Controls.Add(this.label11);
			this.panel2.Controls.Add(this.Edate);
			this.panel2.Controls.Add(this.Desc);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Enabled = false;
			this.panel2.Location = new System.Drawing.Point(26, 360);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(932, 212);
			this.panel2.TabIndex = 469;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.Transparent;
			this.panel4.Controls.Add(this.Ptype);
			this.panel4.Controls.Add(this.label6);
			this.panel4.Location = new System.Drawing.Point(11, 151);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(243, 29);
			this.panel4.TabIndex = 651;
			// 
			// Ptype
			// 
			this.Ptype.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Ptype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ptype.FormattingEnabled = true;
			this.Ptype.Location = new System.Drawing.Point(114, 3);
			this.Ptype.Name = "Ptype";
			this.Ptype.Size = new System.Drawing.Size(92, 21);
			this.Ptype.TabIndex = 643;
			this.Ptype.SelectedIndexChanged += new System.EventHandler(this.Ptype_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.ForeColor = System.Drawing.Color.Navy;
			this.label6.Location = new System.Drawing.Point(3, 6);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 17);
			this.label6.TabIndex = 642;
			this.label6.Tag = "النوع";
			this.label6.Text = "type";
			// 
			// Material
			// 
			this.Material.ForeColor = System.Drawing.Color.Maroon;
			this.Material.Location = new System.Drawing.Point(373, 63);
			this.Material.Name = "Material";
			this.Material.Size = new System.Drawing.Size(100, 18);
			this.Material.TabIndex = 653;
			this.Material.Tag = "صنف";
			this.Material.Text = "material";
			this.Material.UseVisualStyleBackColor = true;
			this.Material.CheckedChanged += new System.EventHandler(this.Material_CheckedChanged);
			// 
			// Refy
			// 
			this.Refy.BackColor = System.Drawing.Color.Transparent;
			this.Refy.ForeColor = System.Drawing.Color.White;
			this.Refy.Location = new System.Drawing.Point(255, 10);
			this.Refy.Name = "Refy";
			this.Refy.Size = new System.Drawing.Size(68, 16);
			this.Refy.TabIndex = 652;
			this.Refy.Tag = "";
			this.Refy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Radio2
			// 
			this.Radio2.BackColor = System.Drawing.Color.Transparent;
			this.Radio2.ForeColor = System.Drawing.Color.Maroon;
			this.Radio2.Location = new System.Drawing.Point(251, 63);
			this.Radio2.Name = "Radio2";
			this.Radio2.Size = new System.Drawing.Size(100, 18);
			this.Radio2.TabIndex = 641;
			this.Radio2.Tag = "دخل";
			this.Radio2.Text = "income";
			this.Radio2.UseVisualStyleBackColor = false;
			// 
			// Radio1
			// 
			this.Radio1.BackColor = System.Drawing.Color.Transparent;
			this.Radio1.Checked = true;
			this.Radio1.ForeColor = System.Drawing.Color.Maroon;
			this.Radio1.Location = new System.Drawing.Point(127, 63);
			this.Radio1.Name = "Radio1";
			this.Radio1.Size = new System.Drawing.Size(100, 18);
			this.Radio1.TabIndex = 640;
			this.Radio1.TabStop = true;
			this.Radio1.Tag = "مصروف";
			this.Radio1.Text = "expense";
			this.Radio1.UseVisualStyleBackColor = false;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.ForeColor = System.Drawing.Color.Navy;
			this.label5.Location = new System.Drawing.Point(14, 37);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 17);
			this.label5.TabIndex = 639;
			this.label5.Tag = "القيمة";
			this.label5.Text = "value";
			// 
			// Total
			// 
			this.Total.Location = new System.Drawing.Point(127, 31);
			this.Total.Name = "Total";
			this.Total.Size = new System.Drawing.Size(92, 20);
			this.Total.TabIndex = 637;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(675, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 17);
			this.label1.TabIndex = 636;
			this.label1.Tag = "السعر";
			this.label1.Text = "price";
			// 
			// Price
			// 
			this.Price.Location = new System.Drawing.Point(779, 32);
			this.Price.Name = "Price";
			this.Price.Size = new System.Drawing.Size(83, 20);
			this.Price.TabIndex = 634;
			this.Price.TextChanged += new System.EventHandler(this.Price_TextChanged);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.MidnightBlue;
			this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button3.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button3.ForeColor = System.Drawing.Color.White;
			this.button3.Location = new System.Drawing.Point(403, 4);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(28, 22);
			this.button3.TabIndex = 633;
			this.button3.Tag = "+";
			this.button3.Text = "+";
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// Ctype
			// 
			this.Ctype.BackColor = System.Drawing.Color.White;
			this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Ctype.FormattingEnabled = true;
			this.Ctype.Location = new System.Drawing.Point(124, 8);
			this.Ctype.Name = "Ctype";
			this.Ctype.Size = new System.Drawing.Size(273, 21);
			this.Ctype.TabIndex = 632;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.ForeColor = System.Drawing.Color.Navy;
			this.label4.Location = new System.Drawing.Point(13, 9);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 17);
			this.label4.TabIndex = 630;
			this.label4.Tag = "البند";
			this.label4.Text = "item";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ForeColor = System.Drawing.Color.Navy;
			this.label3.Location = new System.Drawing.Point(675, 10);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 17);
			this.label3.TabIndex = 629;
			this.label3.Tag = "الكمية";
			this.label3.Text = "qty";
			// 
			// Qty
			// 
			this.Qty.Location = new System.Drawing.Point(779, 8);
			this.Qty.Name = "Qty";
			this.Qty.Size = new System.Drawing.Size(83, 20);
			this.Qty.TabIndex = 627;
			this.Qty.TextChanged += new System.EventHandler(this.Qty_TextChanged);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Navy;
			this.label2.Location = new System.Drawing.Point(13, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 17);
			this.label2.TabIndex = 626;
			this.label2.Tag = "وصف";
			this.label2.Text = "desc";
			// 
			// Description
			// 
			this.Description.Location = new System.Drawing.Point(124, 35);
			this.Description.Multiline = true;
			this.Description.Name = "Description";
			this.Description.Size = new System.Drawing.Size(742, 19);
			this.Description.TabIndex = 624;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.ForeColor = System.Drawing.Color.Navy;
			this.label11.Location = new System.Drawing.Point(13, 12);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(100, 17);
			this.label11.TabIndex = 622;
			this.label11.Tag = "تاريخ";
			this.label11.Text = "date";
			// 
			// Edate
			// 
			this.Edate.Location = new System.Drawing.Point(124, 10);
			this.Edate.Name = "Edate";
			this.Edate.Size = new System.Drawing.Size(92, 20);
			this.Edate.TabIndex = 620;
			// 
			// Desc
			// 
			this.Desc.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Desc.ForeColor = System.Drawing.Color.Black;
			this.Desc.Location = new System.Drawing.Point(433, 9);
			this.Desc.Name = "Desc";
			this.Desc.Size = new System.Drawing.Size(433, 22);
			this.Desc.TabIndex = 2;
			this.Desc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.Ddate);
			this.panel3.Controls.Add(this.label8);
			this.panel3.Controls.Add(this.Cbank);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.chkno);
			this.panel3.Location = new System.Drawing.Point(10, 152);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(913, 58);
			this.panel3.TabIndex = 651;
			// 
			// Ddate
			// 
			this.Ddate.Location = new System.Drawing.Point(319, 30);
			this.Ddate.Name = "Ddate";
			this.Ddate.Size = new System.Drawing.Size(111, 20);
			this.Ddate.TabIndex = 651;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.ForeColor = System.Drawing.Color.Navy;
			this.label8.Location = new System.Drawing.Point(4, 33);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(100, 17);
			this.label8.TabIndex = 648;
			this.label8.Tag = "البنك";
			this.label8.Text = "bank";
			// 
			// Cbank
			// 
			this.Cbank.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Cbank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cbank.FormattingEnabled = true;
			this.Cbank.Location = new System.Drawing.Point(114, 30);
			this.Cbank.Name = "Cbank";
			this.Cbank.Size = new System.Drawing.Size(166, 21);
			this.Cbank.TabIndex = 649;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.ForeColor = System.Drawing.Color.Navy;
			this.label7.Location = new System.Drawing.Point(663, 32);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 17);
			this.label7.TabIndex = 647;
			this.label7.Tag = "شيك رقم";
			this.label7.Text = "cheque";
			// 
			// chkno
			// 
			this.chkno.Location = new System.Drawing.Point(769, 30);
			this.chkno.Name = "chkno";
			this.chkno.Size = new System.Drawing.Size(111, 20);
			this.chkno.TabIndex = 645;
			// 
			// Save
			// 
			this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Save.FlatAppearance.BorderSize = 0;
			this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Save.ForeColor = System.Drawing.Color.White;
			this.Save.Location = new System.Drawing.Point(758, 5);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(83, 46);
			this.Save.TabIndex = 598;
			this.Save.Tag = "حفظ";
			this.Save.Text = "save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// Delete
			// 
			this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Delete.FlatAppearance.BorderSize = 0;
			this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Delete.ForeColor = System.Drawing.Color.White;
			this.Delete.Location = new System.Drawing.Point(842, 5);
			this.Delete.Name = "Delete";
			this.Delete.Size = new System.Drawing.Size(83, 46);
			this.Delete.TabIndex = 599;
			this.Delete.Tag = "حذف";
			this.Delete.Text = "delete";
			this.Delete.UseVisualStyleBackColor = false;
			this.Delete.Click += new System.EventHandler(this.Delete_Click);
			// 
			// New
			// 
			this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.New.FlatAppearance.BorderSize = 0;
			this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.New.ForeColor = System.Drawing.Color.White;
			this.New.Location = new System.Drawing.Point(674, 5);
			this.New.Name = "New";
			this.New.Size = new System.Drawing.Size(83, 46);
			this.New.TabIndex = 623;
			this.New.Tag = "جديد";
			this.New.Text = "new";
			this.New.UseVisualStyleBackColor = false;
			this.New.Click += new System.EventHandler(this.New_Click);
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.New);
			this.Cap.Controls.Add(this.Save);
			this.Cap.Controls.Add(this.Delete);
			this.Cap.Location = new System.Drawing.Point(26, 23);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(932, 56);
			this.Cap.TabIndex = 592;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.PowderBlue;
			this.Head.Location = new System.Drawing.Point(3, 1);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(240, 51);
			this.Head.TabIndex = 449;
			this.Head.Tag = "font";
			this.Head.Text = "farmevents";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(958, 1);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(40, 33);
			this.Cls.TabIndex = 591;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel6.Controls.Add(this.label5);
			this.panel6.Controls.Add(this.label1);
			this.panel6.Controls.Add(this.Price);
			this.panel6.Controls.Add(this.button3);
			this.panel6.Controls.Add(this.Ctype);
			this.panel6.Controls.Add(this.label4);
			this.panel6.Controls.Add(this.Total);
			this.panel6.Controls.Add(this.label3);
			this.panel6.Controls.Add(this.Qty);
			this.panel6.Location = new System.Drawing.Point(0, 84);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(931, 58);
			this.panel6.TabIndex = 654;
			// 
			// Event
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Controls.Add(this.Cap);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Event";
			this.Text = "Event";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.Cap.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label Income;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label Expense;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox Cpart;
		private System.Windows.Forms.TreeView Tree1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.ComboBox Ptype;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox Material;
		/// <summary>
		/// Holds the refy of the loaded record; the empty string means a new one.
		/// </summary>
		private System.Windows.Forms.Label Refy;
		private System.Windows.Forms.RadioButton Radio2;
		private System.Windows.Forms.RadioButton Radio1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Total;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox Price;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.ComboBox Ctype;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox Qty;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox Description;
		private System.Windows.Forms.Button New;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox Edate;
		private System.Windows.Forms.Button Delete;
		public System.Windows.Forms.Button Save;
		private System.Windows.Forms.Label Desc;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TextBox Ddate;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox Cbank;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox chkno;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.LinkLabel Cls;
		public System.Windows.Forms.DataGridView Grid1;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;

	}
}
