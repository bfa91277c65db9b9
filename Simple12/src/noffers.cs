/*
 * Lists open requests, opens one, and builds a priced offer for it. Grid2 shows requests whose
 * status is 0. Double-clicking a request loads its header, any saved offer and that offer's lines
 * into the fields and Grid1, and opens the request's stored file. Grid1 rows come from a reference
 * lookup or a search dialog, and Calc recomputes each row total and the Net sum. Saving writes the
 * noffers header keyed by the request serial held in the Serial label, rewrites the noffersd
 * lines, and sets the request's status to 1.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Simple12;
using QuaneNix;

using System.IO;
using System.Data.OleDb;
using System.Globalization;



namespace Simple12
{
    /// <summary>
    /// Description of noffers.
    /// </summary>
	public partial class noffers : Form
	{
        /// <summary>
        /// ShapGrid must run before loadReq, because loadReq writes Cells[0] and Cells[1] of Grid2
        /// rows, and those columns only exist once ShapGrid has added them.
        /// </summary>
        public noffers()
        {
            InitializeComponent();
            App.Rtl(this);        
            ShapGrid();
            
            
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new EventHandler(GridDblClick);
            
			Edate.Text = DateTime.Now.ToShortDateString();
			
            loadReq();
            Grid2.DoubleClick += new EventHandler(reqit);
            

		}
		
		/// <summary>
		/// The row Tag is the Item built in loadReq, and its Serial is the request serial. GetRec
		/// calls Clear but leaves Serial alone, so Save_Click can still use it as reqser
		/// afterwards.
		/// </summary>
		void reqit(object sender,EventArgs e)
		{
				
			Serial.Text = "";
			if (Grid2.CurrentRow != null) {
				Item f = (Item)Grid2.CurrentRow.Tag;
				Pcode.Text = f.Ref;
				Pdescription.Text = f.Type;
				Serial.Text = f.Serial;
				GetRec (f.Serial);
				LoadFile(f.Serial);
			}
		}
		
		/// <summary>
		/// Writes the request's fileobj column to tmpfile.png in the working directory, then opens
		/// that file. The old copy is deleted first so that a request with no stored data does not
		/// reopen the previous request's file. A DbType other than the two cases only performs the
		/// delete.
		/// </summary>
		void LoadFile(string serial)
		{
			string file = "tmpfile.png";
			if (File.Exists(file)) File.Delete(file);
			
			int error=0;
			
			
			switch (DataAccess.DbType) {
				case "Access":
					OleDbConnection conx = new OleDbConnection();
					conx.ConnectionString = DataAccess.GetConnectionString("requests"+App.TransName,DataAccess.DbType);
					conx.Open();
					string comx = "select fileobj from nrequests where serial=?";
					OleDbCommand cmx = new OleDbCommand(comx,conx);
					cmx.Parameters.AddWithValue("@serial", serial);
					OleDbDataReader rdr2 = cmx.ExecuteReader();
					if (rdr2.Read())
					{
						if (rdr2[0] != null)
						{
							try {
								byte[] byt;
								// GetBytes with a null buffer returns the field's total length,
								// which sizes the array. The second call then copies the bytes
								// into it.
								byt = new byte[rdr2.GetBytes(0, 0, null, 0, int.MaxValue)];
								int read = (int) rdr2.GetBytes(0, 0, byt, 0, byt.Length);
								FileStream efile = new FileStream(file, FileMode.Create, FileAccess.Write);
								efile.Write(byt, 0, byt.Length);
								efile.Close();
							} catch (Exception e) {
								error = 1;
							}
						}
					}
					rdr2.Close();
					conx.Close();
					
					break;
				case "SqlServer":
					
					System.Data.SqlClient.SqlConnection conx2 = new System.Data.SqlClient.SqlConnection();
					conx2.ConnectionString = DataAccess.GetConnectionString("requests"+App.TransName,DataAccess.DbType);
					conx2.Open();
					string comx2 = "select fileobj from nrequests where serial=@serial";
					
					System.Data.SqlClient.SqlCommand cmx2 = new System.Data.SqlClient.SqlCommand(comx2,conx2);
					cmx2.Parameters.AddWithValue("@serial", serial);
					System.Data.SqlClient.SqlDataReader rdr22 = cmx2.ExecuteReader();
					if (rdr22.Read())
					{
						if (rdr22[0] != null)
						{
							try {
								byte[] byt;
								byt = new byte[rdr22.GetBytes(0, 0, null, 0, int.MaxValue)];
								int read = (int) rdr22.GetBytes(0, 0, byt, 0, byt.Length);
								FileStream efile = new FileStream(file, FileMode.Create, FileAccess.Write);
								efile.Write(byt, 0, byt.Length);
								efile.Close();
							} catch (Exception e) {
								error = 1;
							}
						}
					}
					rdr22.Close();
					conx2.Close();
					
					break;
			}
			
			// Process.Start on a file path hands it to the shell, which opens it with the program
			// associated with that file type.
			if (File.Exists(file)) System.Diagnostics.Process.Start(file);
		}


		
		/// <summary>
		/// Row 0 of the ExecQuary result is skipped here, and GetRec also reads data from index 1.
		/// Columns are used by position: 0 serial, 1 descx, 2 edate, 4 phone. Dates keep only the
		/// text before the first space, so any time part is dropped.
		/// </summary>
		void loadReq()
		{
			string bs = "requests"+App.TransName;
			Grid2.Rows.Clear();
			List<List<string>> arc = DataAccess.ExecQuary("select serial,descx,edate,etime,phone from nrequests where status=0 order by serial desc",bs);
			
			for (int i=1;i<arc.Count;i++) {
				
				string serial = arc[i][0];
				string pcode = arc[i][4];
				string pdescription = arc[i][1];
				string edate = arc[i][2];
				Item itm = new Item(serial, pcode, pdescription+":" + edate.Split(char.Parse(" "))[0]);
				
				int n = Grid2.Rows.Add();
				Grid2.Rows[n].Tag = itm;
				Grid2.Rows[n].Cells[0].Value = arc[i][1];
				Grid2.Rows[n].Cells[1].Value = arc[i][2].Split(char.Parse(" "))[0];
				String test = DataAccess.ExecVal("select count(*) from noffers where reqser=" +itm.Serial,bs);
				// A nonzero count means an offer with this reqser already exists, so the row is
				// shaded SkyBlue.
				if (test != "0") Grid2.Rows[n].DefaultCellStyle.BackColor = Color.SkyBlue;
			}
		}

		/// <summary>
		/// When AfterNewRow returns true, the rest of this handler is skipped. An edit in column 0
		/// looks the item up by reference with argument 3 and stores its Serial in the row Tag,
		/// which Save_Click later writes as noffersd.item. It also fills description and price,
		/// sets qty to 1, and sets total equal to price. Calc runs after every edit.
		/// </summary>
		void GridEdit(object sender,DataGridViewCellEventArgs e)
		{
			if (DataBase.AfterNewRow(Grid1, e, GridEdit)) return;
			if (e.ColumnIndex == 0) {
				string reference = Grid1.CurrentCell.Value.ToString();
				Item itm = Item.GetByRef(reference,3);
				Grid1.CurrentRow.Tag = itm.Serial;
				Grid1.CurrentRow.Cells[1].Value = itm.Descx;
				Grid1.CurrentRow.Cells[2].Value = itm.Price;
				Grid1.CurrentRow.Cells[3].Value = "1";
				Grid1.CurrentRow.Cells[4].Value = itm.Price;
			}
			Calc();
		}


		/// <summary>
		/// Only a double-click on column 1 opens the search dialog. Each chosen entry is appended
		/// as a new row, not written into the clicked row. Totals are left for Calc to fill in.
		/// </summary>
		void GridDblClick(object sender,EventArgs e)
		{
			if (Grid1.CurrentCell.ColumnIndex != 1) return;
			
			SearchObj frm = new SearchObj(2);
			frm.ShowDialog();
			
			
			for (int i = 0; i < App.Choices.Count; i++) {
				int n = Grid1.Rows.Add();
				Grid1.Rows[n].Tag = App.Choices[i].Serial;
				Grid1.Rows[n].Cells[0].Value = App.Choices[i].Ref;
				Grid1.Rows[n].Cells[1].Value = App.Choices[i].Descx;
				Grid1.Rows[n].Cells[2].Value = Item.GetPrice(App.Choices[i],3);
				Grid1.Rows[n].Cells[3].Value = 1;
			}
			Calc();
		}
		
		
		/// <summary>
		/// The loop stops at Count-1 to skip the grid's trailing new row. An empty price becomes 0
		/// and an empty qty becomes 1. Text that does not parse counts as 0. Example: qty "2" and
		/// price "12.5" give a total of 25, formatted with App.Format and added into Net.
		/// </summary>
		public void Calc()
		{
			double sumnet =0;
			for (int i=0;i<Grid1.Rows.Count-1;i++) {
				if (Grid1.Rows[i].Cells["price"].Value  == null) Grid1.Rows[i].Cells["price"].Value = "0";
				if (Grid1.Rows[i].Cells["price"].Value.ToString() == "") Grid1.Rows[i].Cells["price"].Value = "0";
				if (Grid1.Rows[i].Cells["qty"].Value  == null) Grid1.Rows[i].Cells["qty"].Value = "1";
				if (Grid1.Rows[i].Cells["qty"].Value.ToString() == "") Grid1.Rows[i].Cells["qty"].Value = "1";
				
				double qtyValue, priceValue;
				double.TryParse(Grid1.Rows[i].Cells["qty"].Value.ToString(), out qtyValue);
				double.TryParse(Grid1.Rows[i].Cells["price"].Value.ToString(), out priceValue);
				double total = qtyValue*priceValue;
				
				
				Grid1.Rows[i].Cells["total"].Value = total.ToString(App.Format);
				sumnet += total;
			}
			Net.Text = sumnet.ToString(App.Format);
		}
		
		
		
		/// <summary>
		/// Calc reads the columns by the names price, qty and total. Save_Click and GetRec use the
		/// positions 0 to 4, so the order of these Add calls must not change.
		/// </summary>
		private void ShapGrid()
		{
			
			
			int ls = Grid1.Columns.Add("ref",Dictionary.GetProgLabell("ref"));
			Grid1.Columns[ls].Width = 90;
			ls = Grid1.Columns.Add("descx",Dictionary.GetProgLabell("name"));
			Grid1.Columns[ls].Width = 250;
			ls = Grid1.Columns.Add("price",Dictionary.GetProgLabell("price"));
			Grid1.Columns[ls].Width = 80;
			ls = Grid1.Columns.Add("qty",Dictionary.GetProgLabell("qty"));
			Grid1.Columns[ls].Width = 60;
			ls = Grid1.Columns.Add("total",Dictionary.GetProgLabell("total"));
			Grid1.Columns[ls].Width = 80;
			Grid1.Columns[ls].ReadOnly=true;
			
			//grid2
			ls = Grid2.Columns.Add("descx",Dictionary.GetProgLabell("name"));
			Grid2.Columns[ls].Width = 200;
			ls = Grid2.Columns.Add("date",Dictionary.GetProgLabell("date"));
			Grid2.Columns[ls].Width = 90;
			
		}
		
		/// <summary>
		/// Returns true when the input is valid. Both messages can appear on one call.
		/// </summary>
		private bool CheckData()
		{
			bool error=true;
			if (Pcode.Text=="") {
				MessageBox.Show("Choose Customer Or Supplier");
				error=false;
			}
			if (Grid1.Rows.Count == 0 ) {
					MessageBox.Show("No Items Entered");
					error=false;
			}else{
				if (Grid1.Rows[0].Cells[0] == null ) {
					MessageBox.Show("No Items Entered");
					error=false;
				}
			}
			return error;
		}
		
		/// <summary>
		/// Serial and the visibility of panel12 are left as they are.
		/// </summary>
		void Clear()
		{
			Reference.Text="";
			Net.Text="";
			Pcode.Text="";
			Pdescription.Text="";
			Pcode.Tag = null;
			Edate.Text = DateTime.Now.ToShortDateString();
			
			Grid1.Rows.Clear();
		}
		
		/// <summary>
		/// With no Reference, a new header is inserted with reqser set to Serial.Text. Otherwise
		/// only amount is updated. Old lines are deleted only for an existing offer. Reference is
		/// then reread by reqser, so the detail rows attach to the offer of the current request.
		/// </summary>
		void Save_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			if (CheckData() == true) {
				string comm;
				string bs = "requests"+App.TransName;
				
				//save mast
				if (Reference.Text == "") {
					comm = "insert into noffers(edate,etime,phone,descx,amount,flag,reqser) values('"+Edate.Value.ToString(App.DateFormat) +"','" + DateTime.Now.ToShortTimeString() + "','"+ Pcode.Text.Replace("'", "''")+ "','"+Pdescription.Text.Replace("'", "''")+"',"+SqlNumber(Net.Text)+",0," + Serial.Text +")";
					DataAccess.Exec(comm,bs);
				}else{
					comm =
						"update noffers set amount=" + SqlNumber(Net.Text) + " where serial="+Reference.Text;
					DataAccess.Exec(comm,bs);
					
				}

				//delete old details
				comm = "delete from noffersd where serial=" + Reference.Text;
				if (Reference.Text != "") DataAccess.Exec(comm,bs);
				
				Reference.Text = DataAccess.ExecVal("select serial from noffers where reqser=" +Serial.Text,bs);
				
				
				// Count-1 skips the grid's new row. Each cell is read with ToString, so a row with
				// an empty cell or no Tag throws here.
				for(int i=0;i<Grid1.Rows.Count-1;i++)
				{
					string pcode = Grid1.Rows[i].Cells[0].Value.ToString();
					string productDescription = Grid1.Rows[i].Cells[1].Value.ToString();
					string currprice = SqlNumber(Grid1.Rows[i].Cells[2].Value.ToString());
					string quantity = SqlNumber(Grid1.Rows[i].Cells[3].Value.ToString());
					string total = SqlNumber(Grid1.Rows[i].Cells[4].Value.ToString());
					string pitem = Grid1.Rows[i].Tag.ToString();
					comm =
						"insert into noffersd(serial,icode,descx,item,price,qty,total) values(" +
						Reference.Text + ",'" + pcode.Replace("'", "''") + "','" + productDescription.Replace("'", "''") + "',"+
						pitem+"," + currprice + "," + quantity + "," + total + ")";
					DataAccess.Exec(comm,bs);
				}
				
				//cahnge request flag
				comm = "update nrequests set status=1 where serial=" + Serial.Text;
				// Status 1 removes the request from loadReq's status=0 list the next time that
				// list is loaded. Grid2 is not refreshed here.
				DataAccess.Exec(comm,bs);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Parses with the current culture and writes with the invariant culture, so SQL always
		/// gets a dot as the decimal separator. Under a comma-decimal culture, "12,5" becomes
		/// "12.5". Unparsable text becomes "0".
		/// </summary>
		private static string SqlNumber(string value)
		{
			double number;
			double.TryParse(value, out number);
			return number.ToString(CultureInfo.InvariantCulture);
		}

         /// <summary>
         /// Loads the request's phone, description, comment and address into the fields. Comment
         /// and address go into hidden labels that Add_Click uses. If no enterprise in the
         /// App.DataName database has this phone as ref, panel12 is shown so the contact can be
         /// added.
         /// </summary>
         public void GetRec(string rf)
		{
        	Clear();
        	
        	string bs = "requests"+App.TransName;
			//get request head
			List<List<string>> arc = DataAccess.ExecQuary("select phone,descx,comment,address from nrequests where serial=" + rf ,bs);
			if (arc.Count > 1) {
				Pcode.Text = arc[1][0];
				Pdescription.Text = arc[1][1];
				Pass.Text = arc[1][2];
				Address.Text = arc[1][3];
				
				string test = DataAccess.ExecVal("select serial from enterprise where ref='" + (arc[1][0] ?? "").Replace("'", "''") + "'",App.DataName);
				if (test != "")  Pcode.Tag = test;
				else panel12.Visible = true;
				
			}
			
			// A saved offer for this request overrides Pcode and Pdescription and refills Grid1
			// with its lines. Calc then recomputes totals from the loaded price and qty.
			arc = DataAccess.ExecQuary("select serial,edate,phone,descx,amount,flag from noffers where reqser=" + rf ,bs);
			if (arc.Count > 1) {
				Reference.Text = arc[1][0];
				// DateTime.Parse uses the current culture, so the stored edate text must match it.
				Edate.Value = DateTime.Parse(arc[1][1]);
				Pcode.Text = arc[1][2];
				Pdescription.Text = arc[1][3];
				
				arc = DataAccess.ExecQuary("select icode,descx,item,price,qty,total from noffersd where serial=" + Reference.Text,bs);
				for (int i = 1; i < arc.Count; i++) {
					int n = Grid1.Rows.Add();
					Grid1.Rows[n].Tag = arc[i][2];
					Grid1.Rows[n].Cells[0].Value = arc[i][0];
					Grid1.Rows[n].Cells[1].Value = arc[i][1];
					Grid1.Rows[n].Cells[2].Value = arc[i][3];
					Grid1.Rows[n].Cells[3].Value = arc[i][4];
					Grid1.Rows[n].Cells[4].Value = arc[i][5];
				}
			}
			Calc();
        }
         
         /// <summary>
         /// Opens the "05" entry form pre-filled with phone, description and comment. After the
         /// form closes, the enterprise is looked up again by phone. Only when it is found does the
         /// code set Pcode.Tag, hide panel12 and save a non-empty Address under that enterprise
         /// serial. Otherwise nothing changes and panel12 stays visible.
         /// </summary>
         void Add_Click(object sender, EventArgs e)
         {
         	DataEntry frm = new DataEntry("05");
         	
         	frm.Ref.Text = Pcode.Text;
         	frm.Descx.Text = Pdescription.Text;
         	frm.Bind.Text = Pass.Text;
         	
         	frm.StartPosition = FormStartPosition.CenterScreen;
         	
			frm.ShowDialog();
			string test = DataAccess.ExecVal("select serial from enterprise where ref='" + Pcode.Text.Replace("'", "''") + "'",App.DataName);
			if (test != "") {
				List<string> adres = new List<string>();
				adres.Add(Address.Text);
				Pcode.Tag = test;
				panel12.Visible = false;
				if (Address.Text !="") Item.SaveAddress(Pcode.Tag.ToString(),adres);
			}
         	//lookup customer supplier
         }
	}
}
