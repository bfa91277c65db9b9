/*
 * Imports orders and cash movements from per-shop stores into the local accounts through one form.
 * The constructor builds the grids and the type list, loads the branches and the shop row whose
 * folder and extension name the orders, refs and data stores, and finds or creates the enterprise
 * heads used as invoice and cash ids. getAll fills Grid1 for the chosen type, branch and date
 * range, coloring rows already imported or holding unknown items. Clicking a row lists its lines
 * in Grid2. saveAll then registers missing customers and hands each uncolored row's detail text to
 * saveInv or saveCash, which read the table, invType and curType fields that only getAll sets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
	public class dorlador : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shop row read in the constructor; its dird and ext values build the store names below.
		/// </summary>
		private Json thisJs;
		/// <summary>
		/// Orders store queried by getAll; it stays null when the shop query returns no row.
		/// </summary>
		private string transName;
		/// <summary>
		/// Store holding each order's full detail text, read by getAll through per-branch tables.
		/// </summary>
		private string Refs;
		/// <summary>
		/// Shop key used by both constructor queries against the shop data store.
		/// </summary>
		private string Serial="25";
		private string Data;
		/// <summary>
		/// Set by getAll from the selected type; with its first character dropped it names the
		/// local table that is checked and updated for the import marker.
		/// </summary>
		private string table ;
		/// <summary>
		/// Runs from 1 to 6, one more than the type index, and is passed to Invoice or, less 4, to
		/// Pay.
		/// </summary>
		private int invType ;
		/// <summary>
		/// Enterprise type given by saveAll to customers it registers from an order's phone.
		/// </summary>
		private string curType;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Label Head;
		public System.Windows.Forms.Button Go;
		public System.Windows.Forms.Button Sdate;
		private System.Windows.Forms.Label label10;
		public System.Windows.Forms.Button Edate;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.ComboBox Ctype;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox Cbranch;
		private System.Windows.Forms.DataGridView Grid1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.DataGridView Grid2;
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.ComboBox Cinv;
		public System.Windows.Forms.ComboBox Ccash;
		private System.Windows.Forms.Panel panel2;
		public System.Windows.Forms.Button Save;
		public System.Windows.Forms.ComboBox Cstore;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public dorlador()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			App.Rtl(this);
			// getAll parses these texts back with DateTime.Parse, so the default range covers the
			// whole working year.
			Sdate.Text = "01/01/" + App.TransName;
			Edate.Text = "31/12/" + App.TransName;
			// Cells are addressed by index elsewhere, so this column order (ref, date, amount,
			// name, then an unlabeled column that getAll fills with an unknown phone) must stay as
			// it is.
			int x = Grid1.Columns.Add("",Dictionary.GetProgLabel("ref"));
			Grid1.Columns[x].Width=70;
			x = Grid1.Columns.Add("",Dictionary.GetProgLabel("date"));
			Grid1.Columns[x].Width=90;
			x = Grid1.Columns.Add("",Dictionary.GetProgLabel("amount"));
			Grid1.Columns[x].Width=80;
			x = Grid1.Columns.Add("",Dictionary.GetProgLabel("name"));
			Grid1.Columns[x].Width=280;
			x = Grid1.Columns.Add("",Dictionary.GetProgLabel(""));
			Grid1.Columns[x].Width=80;

			x = Grid2.Columns.Add("",Dictionary.GetProgLabel("code"));
			Grid2.Columns[x].Width=70;
			x = Grid2.Columns.Add("",Dictionary.GetProgLabel("descx"));
			Grid2.Columns[x].Width=220;
			x = Grid2.Columns.Add("",Dictionary.GetProgLabel("price"));
			Grid2.Columns[x].Width=70;
			x = Grid2.Columns.Add("",Dictionary.GetProgLabel("qty"));
			Grid2.Columns[x].Width=70;
			x = Grid2.Columns.Add("",Dictionary.GetProgLabel("total"));
			Grid2.Columns[x].Width=70;

			// The item order must match the index checks in getAll and saveAll, where 0 to 3 are
			// invoices and 4 and 5 are cash movements; index 2 is selected first.
			Ctype.Items.Add(Dictionary.GetProgLabel("pinv"));
			Ctype.Items.Add(Dictionary.GetProgLabel("rpinv"));
			Ctype.Items.Add(Dictionary.GetProgLabel("sinv"));
			Ctype.Items.Add(Dictionary.GetProgLabel("rsinv"));
			Ctype.Items.Add(Dictionary.GetProgLabel("cashout"));
			Ctype.Items.Add(Dictionary.GetProgLabel("cashin"));
			Ctype.SelectedIndex=2;
			// Each branch item uses serx as both value and key, and GetComboSelection later puts
			// it unquoted into the orders query.
			Json js = Ket.ExecQuary("select serx,descx from branches where serial="+Serial,"+cairodata");
			for(int i=0;i<js.Childs.Count;i++)
				Cbranch.Items.Add(new Item(js.Childs[i].getValue("serx"),js.Childs[i].getValue("serx"),js.Childs[i].getValue("descx")));
			js = Ket.ExecQuary("select serial,typed,phone,descx,comment,latd,lond,flag,xcor,ycor,edate,pass,amount,dird,ext,branch,admin,store from shops where serial="+Serial,"+cairodata");
			if(js.Childs.Count>0)
			{
				thisJs = js.Childs[0];
				string fold = thisJs.getValue("dird")+"+";
				// The orders and refs stores are named after the working year (App.TransName), as
				// the date range is.
				transName = fold+"orders"+App.TransName+thisJs.getValue("ext");
				Refs      = fold+"refs"+App.TransName+thisJs.getValue("ext");
				Data      = fold+"cairodata"+thisJs.getValue("ext");
			}
			Grid1.Click +=new EventHandler(gridclick);

			///now take Head invoice
			string obj="-1234";
			string invHead="فواتير أنترنت";
			if(App.Lang!=0) invHead="Internet Invoice";
			// Index 0 of the result is skipped, so a match needs a count above 1 and is read from
			// lst[1].
			List<List<string>> lst = DataAccess.ExecQuary("select serial,descx from enterprise where type=53 and ref='"+obj+"'",App.DataName);
			if(lst.Count>1) Cinv.Items.Add(new Item(lst[1][0],lst[1][0],lst[1][1]));
			else
			{
				// A missing head is created and then looked up again; if that lookup still finds
				// nothing, Cinv stays empty and no item is selected.
				Item.SaveNew("0002",invHead,"53",obj,"enterprise",App.DataName);
				lst = DataAccess.ExecQuary("select serial,descx from enterprise where type=53 and ref='"+obj+"'",App.DataName);
				if(lst.Count>1) Cinv.Items.Add(new Item(lst[1][0],lst[1][0],lst[1][1]));
			}
			if(Cinv.Items.Count>0) Cinv.SelectedIndex=0;

			///now take cash head
			string cashHead = "خزينة أنترنت";
			if(App.Lang!=0) cashHead="Internet Cash";
			lst = DataAccess.ExecQuary("select serial,descx from enterprise where type=54 and ref='"+obj+"'",App.DataName);
			if(lst.Count>1) Ccash.Items.Add(new Item(lst[1][0],lst[1][0],lst[1][1]));
			else
			{
				Item.SaveNew("0002",cashHead,"54",obj,"enterprise",App.DataName);
				lst = DataAccess.ExecQuary("select serial,descx from enterprise where type=54 and ref='"+obj+"'",App.DataName);
				if(lst.Count>1) Ccash.Items.Add(new Item(lst[1][0],lst[1][0],lst[1][1]));
			}
			if(Ccash.Items.Count>0) Ccash.SelectedIndex=0;
			// Fills the store list that saveAll requires for the four invoice types.
			DataBase.FillType(Cstore,"1");
		}
		private static string Esc(string v)
		{
			// Doubles single quotes so the value can sit inside a quoted SQL string; null passes
			// through unchanged.
			return v==null ? v : v.Replace("'","''");
		}
		/// <summary>
		/// For example "0042" becomes "42" and " 7" is accepted by NumberStyles.Integer, which
		/// allows surrounding spaces, and becomes "7".
		/// </summary>
		private static string Num(string v)
		{
			// Parses with the invariant culture so the value is written back as plain digits;
			// empty or non-numeric input throws.
			return long.Parse(v,NumberStyles.Integer,CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}
		private void gridclick(object sender,EventArgs e)
		{
			// Cleared first so a click that leaves no current row also leaves Grid2 empty.
			Grid2.Rows.Clear();
			if(Grid1.CurrentRow!=null)
			{
				// Each row's Tag holds the raw detail text read by getAll; clicking a row shows
				// its lines in Grid2.
				string all= Grid1.CurrentRow.Tag.ToString();
				Json js=new Json(Ket.toJson(all));
				string name="dets";
				// Uses the same keys and the same limit of 49 lines as the scan in getAll.
				for(int i=1;i<50;i++)
				{
					Json child = js.getChild(name+i.ToString());
					if(child==null) break;
					int k = Grid2.Rows.Add();
					Grid2.Rows[k].Cells[0].Value=child.getValue("iref");
					Grid2.Rows[k].Cells[1].Value=child.getValue("descx");
					Grid2.Rows[k].Cells[2].Value=child.getValue("price");
					Grid2.Rows[k].Cells[3].Value=child.getValue("qty");
					Grid2.Rows[k].Cells[4].Value=child.getValue("total");
				}
			}
		}

		private void Sdate_Click(object sender, System.EventArgs e)
		{
			Calender cal = new Calender(Sdate);
			cal.ShowDialog();
		}

		private void Edate_Click(object sender, System.EventArgs e)
		{
			Calender cal = new Calender(Edate);
			cal.ShowDialog();
		}
		public void getAll()
		{
			// The selected type sets the source table, the invoice or payment kind passed on save,
			// and the enterprise type given to new customers. Index 0 is the default when no later
			// branch matches.
			table="npinv"; invType=1; curType="4";
			string branch = DataBase.GetComboSelection(Cbranch);
			if(Ctype.SelectedIndex==1){ table="nrpinv"; invType=2; curType="4";}
			if(Ctype.SelectedIndex==2){ table="nsinv"; invType=3; curType="5";}
			if(Ctype.SelectedIndex==3){ table="nrsinv"; invType=4; curType="5";}
			if(Ctype.SelectedIndex==4){ table="ncashout"; invType=5; curType="4";}
			if(Ctype.SelectedIndex==5){ table="ncashin"; invType=6; curType="5";}
			Grid1.Rows.Clear();
			// Both dates are parsed with the current culture, the same one that formats them for
			// display.
			DateTime sd = DateTime.Parse(Sdate.Text);
			DateTime ed = DateTime.Parse(Edate.Text);
			// Dates go into the query as #month/day/year#, e.g. 5 March 2024 becomes #3/5/2024#,
			// so the order does not depend on the culture used to show them.
			string sdt="#"+sd.Month.ToString()+"/"+sd.Day.ToString()+"/"+sd.Year.ToString()+"#";
			string edt="#"+ed.Month.ToString()+"/"+ed.Day.ToString()+"/"+ed.Year.ToString()+"#";
			Json js = Ket.ExecQuary("select ref,bref,edate,phone,descx,amount from "+table+" where branch="+branch+" and edate>="+sdt+" and edate<="+edt,transName);
			for(int i=0;i<js.Childs.Count;i++)
			{
				// Each order's full detail text is read from a per-branch table in the refs store,
				// named by appending the branch serial to the type table, e.g. "nsinv" plus branch
				// 3 gives "nsinv3". Num parses the key as a long so only digits reach the query; a
				// non-numeric key throws here.
				string alld = Ket.ExecVal("select alld from "+table+branch+" where ref="+Num(js.Childs[i].getValue("bref")),Refs);
				int j = Grid1.Rows.Add();
				Grid1.Rows[j].Tag=alld;
				Grid1.Rows[j].Cells[0].Value =js.Childs[i].getValue("bref");
				// Only the text before the first space is kept, dropping any time part of the
				// stored date.
				Grid1.Rows[j].Cells[1].Value =js.Childs[i].getValue("edate").Split(char.Parse(" "))[0];
				Grid1.Rows[j].Cells[2].Value =js.Childs[i].getValue("amount");
				Grid1.Rows[j].Cells[3].Value =js.Childs[i].getValue("descx");
				///is saved ?
				string stat = DataAccess.ExecVal("select count(*) from "+table.Substring(1)+" where proj=999999 and phase="+Num(js.Childs[i].getValue("ref")),App.TransName);
				if(stat!="0") Grid1.Rows[j].DefaultCellStyle.BackColor=Color.Pink;
				Grid1.Rows[j].Cells[4].Value="";
				stat = DataAccess.ExecVal("select count(*) from enterprise where ref='"+Esc(js.Childs[i].getValue("phone"))+"'",App.DataName);
				// The phone is shown in the last column only when no enterprise has it as its ref;
				// saveAll treats a non-empty cell there as a customer still to be registered.
				if(stat=="0") Grid1.Rows[j].Cells[4].Value=js.Childs[i].getValue("phone");
				// Lets the form repaint while many rows and lookups run on the UI thread.
				Application.DoEvents();
				Json det = new Json(Ket.toJson(alld));
				string name="dets";
				// Detail lines are keyed "dets1", "dets2" and so on; the scan stops at the first
				// missing key and never reads past "dets49".
				for(int k=1;k<50;k++)
				{
					// Red replaces pink when both apply, and one unknown item is enough to mark
					// the whole row.
					Json child = det.getChild(name+k.ToString());
					if(child==null) break;
					string iref = child.getValue("iref");
					stat = DataAccess.ExecVal("select count(*) from enterprise where ref='"+Esc(iref)+"'",App.DataName);
					if(stat=="0") 
					{Grid1.Rows[j].DefaultCellStyle.BackColor=Color.Red; break;}
				}
			}
		}

		private void Go_Click(object sender, System.EventArgs e)
		{
			// Without a branch there is no value to put into the query, so nothing is loaded.
			if(Cbranch.SelectedIndex==-1) return;
			getAll();
		}
		private void Save_Click(object sender, System.EventArgs e)
		{
			saveAll();
		}
		private void saveAll()
		{
			this.Cursor = Cursors.WaitCursor;
			// Nonzero blocks the whole save.
			int ok=0;
			// The first four types are invoices and need a store; cash movements do not.
			if(Ctype.SelectedIndex<4 && Cstore.SelectedIndex==-1)
			{
				MessageBox.Show("يجب تحديد المخزن");
				ok=1;
			}
			if(ok==0)
			for(int i=0;i<Grid1.Rows.Count;i++)
			{
				// Pink rows are already imported and red rows have unknown items; only rows with
				// neither color are saved, so the colors set by getAll carry the import state.
				Color stat = Grid1.Rows[i].DefaultCellStyle.BackColor;
				if(stat!=Color.Pink && stat!=Color.Red)
				{
					// getAll leaves this cell empty for known customers, so only new phones are
					// registered.
					if(Grid1.Rows[i].Cells[4].Value.ToString()!="")
					{
						/////add this mobile as new enterprise
						string phone = Grid1.Rows[i].Cells[4].Value.ToString();
						string name = Grid1.Rows[i].Cells[3].Value.ToString();
						// The customer is registered before the invoice or payment so that the
						// phone lookup in saveInv and saveCash finds its serial.
						Item.SaveNew("00010004",name,curType,phone,"enterprise",App.DataName);
					}
					// The row's Tag holds the raw detail text that getAll read from the refs
					// store.
					if(Ctype.SelectedIndex<4) saveInv(Grid1.Rows[i].Tag.ToString());
					else saveCash(Grid1.Rows[i].Tag.ToString());
				}
			}
			this.Cursor = Cursors.Default;
		}
		private void saveInv(string all)
		{
			Json js = new Json(Ket.toJson(all));
			// invType selects the invoice kind.
			Invoice js_inv = new Invoice(invType,App.TransName,"");
			// Every imported invoice is filed under the internet invoice head chosen in the
			// constructor.
			js_inv.Id  =(string)DataBase.GetComboSelection(Cinv);
			// The stored date is reparsed and written in the application's date format.
			js_inv.Date=(string) DateTime.Parse(js.getValue("edate")).ToString(App.DateFormat);
			js_inv.Payee=DataAccess.ExecVal("select serial from enterprise where ref='"+Esc(js.getValue("phone"))+"'",App.DataName);///select ref which is phone
			// An unknown phone leaves the payee as "0" rather than empty.
			if(js_inv.Payee=="") js_inv.Payee="0";
			js_inv.Pdesc=js.getValue("descx");///description of transaction
			js_inv.Branch  =(string)js.getValue("branch");
			js_inv.Itype ="0";
			js_inv.Curr="0";
			js_inv.Rate ="1";
			js_inv.Sales =  js.getValue("sales");
			js_inv.Store = (string)DataBase.GetComboSelection(Cstore);
			js_inv.Total =(string)js.getValue("total");
			js_inv.Amount=(string) js.getValue("amount");
			js_inv.Code="0";
			js_inv.Comment=(string) js.getValue("comment");
			// A missing comment is stored as a single space rather than null.
			if(js_inv.Comment==null) js_inv.Comment=" ";
			// Unlike the dets-keyed scans, every child of the detail text becomes an item line.
			// The item serial is looked up by iref, which getAll has already checked for every
			// dets line.
			for(int i=0;i<js.Childs.Count;i++)
			{
				Json child = js.Childs[i];
				ItemDets it_det = new ItemDets();
				it_det.Id =(string)DataBase.GetComboSelection(Cinv);
				it_det.Store = child.getValue("store");
				it_det.Payee = js_inv.Payee;
				it_det.Sales = js_inv.Sales;
				it_det.Date = js_inv.Date;
				it_det.Item = DataAccess.ExecVal("select serial from enterprise where ref='"+Esc(child.getValue("iref"))+"'",App.DataName);
				it_det.Iref = child.getValue("iref");
				it_det.Price = child.getValue("price");
				it_det.Qty = child.getValue("qty");
				it_det.Total = child.getValue("total");
				it_det.Descx=child.getValue("descx");
				js_inv.Items.Add(it_det);
			}
			// The import marker is written only after the invoice is saved, and it uses the ref
			// that Save assigned.
			js_inv.Save("",DataBase.GetComboSelection(Ccash));

			// For example, a sales order with ref 42 sets proj 999999 and phase 42 on the new row
			// in sinv, which the count in getAll then finds.
			string stat="update "+table.Substring(1)+" set proj=999999,phase="+Num(js.getValue("ref"))+" where id="+DataBase.GetComboSelection(Cinv)+" and ref="+js_inv.Ref;
			DataAccess.Exec(stat,App.TransName);
		}
		private void saveCash(string all)
		{
			// The payment is filed under the internet cash head.
			Json js = new Json(Ket.toJson(all));
			// Payment kinds run from 1 to 2 here, since cash out is invType 5 and cash in is 6.
			Pay js_pay = new Pay(invType-4,App.TransName);
			js_pay.Amount =(string) js.getValue("amount");
			js_pay.Date =(string) DateTime.Parse(js.getValue("edate")).ToString(App.DateFormat);
			js_pay.Curr="0";
			js_pay.Rate ="1";
			js_pay.Sales =  js.getValue("sales");
			js_pay.Pdescx =(string) js.getValue("descx");
			// Unlike saveInv, an unknown phone leaves the payee empty here.
			js_pay.Payee=DataAccess.ExecVal("select serial from enterprise where ref='"+Esc(js.getValue("phone"))+"'",App.DataName);///select ref which is phone
			js_pay.Id =(string) DataBase.GetComboSelection(Ccash);
			js_pay.Ptype="0";
			// proj 999999 with phase equal to the order ref is the same marker getAll checks to
			// color a row as imported.
			js_pay.Proj="999999";
			js_pay.Phase=js.getValue("ref");
			js_pay.Save();
		}
		/// <summary>
		/// Rows shown must come from the last getAll run, since that run set the table and kinds
		/// that Save uses; clearing here stops a type change from saving old rows under a new kind.
		/// </summary>
		private void Ctype_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Grid1.Rows.Clear();
			Grid2.Rows.Clear();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer-created components are disposed only on an explicit dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Places the controls. Cinv and Ccash are disabled so that the heads chosen in the
		/// constructor cannot be changed, and the blue panels sit one pixel behind each grid as a
		/// frame.
		/// </summary>
		private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.Sdate = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cbranch = new System.Windows.Forms.ComboBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Cinv = new System.Windows.Forms.ComboBox();
            this.Ccash = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Save = new System.Windows.Forms.Button();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.panel2.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Sdate);
            this.Cap.Controls.Add(this.label10);
            this.Cap.Controls.Add(this.Edate);
            this.Cap.Controls.Add(this.label11);
            this.Cap.Location = new System.Drawing.Point(22, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(940, 57);
            this.Cap.TabIndex = 5;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(198, 51);
            this.Head.TabIndex = 447;
            this.Head.Tag = "font";
            this.Head.Text = "DorlaDor";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(828, 6);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(102, 46);
            this.Go.TabIndex = 476;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Sdate
            // 
            this.Sdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Sdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sdate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Sdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Sdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sdate.ForeColor = System.Drawing.Color.White;
            this.Sdate.Location = new System.Drawing.Point(311, 15);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(123, 25);
            this.Sdate.TabIndex = 466;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            this.Sdate.Click += new System.EventHandler(this.Sdate_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Maroon;
            this.label10.Location = new System.Drawing.Point(219, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 16);
            this.label10.TabIndex = 467;
            this.label10.Tag = "من";
            this.label10.Text = "from";
            // 
            // Edate
            // 
            this.Edate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Edate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Edate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Edate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = System.Drawing.Color.White;
            this.Edate.Location = new System.Drawing.Point(543, 14);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(121, 25);
            this.Edate.TabIndex = 468;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new System.EventHandler(this.Edate_Click);
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Maroon;
            this.label11.Location = new System.Drawing.Point(453, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 16);
            this.label11.TabIndex = 469;
            this.label11.Tag = "إلي";
            this.label11.Text = "to";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(966, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 25);
            this.Cls.TabIndex = 467;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(27, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 16);
            this.label6.TabIndex = 485;
            this.label6.Tag = "مندوب";
            this.label6.Text = "type";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(113, 100);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(203, 21);
            this.Ctype.TabIndex = 484;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(330, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 487;
            this.label1.Tag = "مندوب";
            this.label1.Text = "branch";
            // 
            // Cbranch
            // 
            this.Cbranch.FormattingEnabled = true;
            this.Cbranch.Location = new System.Drawing.Point(420, 100);
            this.Cbranch.Name = "Cbranch";
            this.Cbranch.Size = new System.Drawing.Size(202, 21);
            this.Cbranch.TabIndex = 486;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(25, 136);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(596, 380);
            this.Grid1.TabIndex = 490;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(26, 137);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(596, 380);
            this.panel4.TabIndex = 491;
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(628, 136);
            this.Grid2.Name = "Grid2";
            this.Grid2.ReadOnly = true;
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.Size = new System.Drawing.Size(332, 380);
            this.Grid2.TabIndex = 492;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Location = new System.Drawing.Point(629, 137);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(332, 380);
            this.panel1.TabIndex = 493;
            // 
            // Cinv
            // 
            this.Cinv.Enabled = false;
            this.Cinv.FormattingEnabled = true;
            this.Cinv.Location = new System.Drawing.Point(21, 17);
            this.Cinv.Name = "Cinv";
            this.Cinv.Size = new System.Drawing.Size(165, 21);
            this.Cinv.TabIndex = 494;
            // 
            // Ccash
            // 
            this.Ccash.Enabled = false;
            this.Ccash.FormattingEnabled = true;
            this.Ccash.Location = new System.Drawing.Point(205, 17);
            this.Ccash.Name = "Ccash";
            this.Ccash.Size = new System.Drawing.Size(165, 21);
            this.Ccash.TabIndex = 495;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.Save);
            this.panel2.Controls.Add(this.Ccash);
            this.panel2.Controls.Add(this.Cinv);
            this.panel2.Location = new System.Drawing.Point(25, 520);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(934, 56);
            this.panel2.TabIndex = 496;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(827, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(102, 46);
            this.Save.TabIndex = 496;
            this.Save.Tag = "موافق";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cstore
            // 
            this.Cstore.BackColor = System.Drawing.Color.White;
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new System.Drawing.Point(787, 97);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(165, 21);
            this.Cstore.TabIndex = 497;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(684, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 16);
            this.label2.TabIndex = 498;
            this.label2.Tag = "مندوب";
            this.label2.Text = "store";
            // 
            // dorlador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cstore);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Grid2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cbranch);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "dorlador";
            this.Text = "dorlador";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
