/*
 * Carries one year's closing data into the next. The user picks a source year and a target year,
 * and the target is reset to source plus one whenever the source changes. Each button copies one
 * kind of record: it reads from the source with DataAccess, passing the Yearf text as the database
 * argument, and builds a list of SQL statements. That list first deletes the target's earlier
 * carried rows, then inserts new ones, and runs in one DataAccess.Exec call against the Yeart
 * text. Item, customer, supplier and bank balances share Transfere, while ledger balances, pending
 * cheques, serial numbers and batches have their own handlers. The batch handler reads starting
 * quantities from the target, so items must be carried before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace QuaneNix
{
	public class yeartr : Form
	{
		private IContainer components = null;
		private Panel Cap;
		private Panel panel1;
		private Label label1;
		private Label label3;
		private Label label2;
		/// <summary>
		/// Target year; its text is the database argument for every write and for the
		/// existing-balance check in Transfere.
		/// </summary>
		private TextBox Yeart;
		/// <summary>
		/// Source year; its text is the database argument for the reads, and editing it resets
		/// Yeart to the next year.
		/// </summary>
		private TextBox Yearf;
		private Button Lefta;
		private Button Righta;
		private Button Tr15;
		private Button Tr6;
		private Button Tr4;
		private Button Tr5;
		private Button Tr2;
		private Button Serials;
		private Button Cheques;
		private LinkLabel Cls;
		private Button Barch;
		/// <summary>
		/// Transfere serves all four balance buttons because it reads the type from the button
		/// name. Setting Yearf after InitializeComponent fires Yearf_TextChanged, so with the clock
		/// in 2024 the boxes open at 2023 and 2024.
		/// </summary>
		public yeartr()
		{
			this.InitializeComponent();
			App.Rtl(this);
			this.Tr2.Click += new EventHandler(this.Transfere);
			this.Tr4.Click += new EventHandler(this.Transfere);
			this.Tr5.Click += new EventHandler(this.Transfere);
			this.Tr6.Click += new EventHandler(this.Transfere);
			this.Yearf.Text = (DateTime.Now.Year - 1).ToString();
		}
		/// <summary>
		/// Doubles single quotes so a text value can sit inside a '...' SQL literal, e.g. O'Neil
		/// becomes O''Neil; null is returned as is.
		/// </summary>
		private static string Esc(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}
		/// <summary>
		/// The balance type is the button name after its two-letter prefix, parsed and reprinted,
		/// so Tr5 gives 5. Each source row's closing bal goes into both start and bal of the new
		/// row, so the new year opens where the old one closed.
		/// </summary>
		public void Transfere(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Button button = (Button)sender;
			string key = button.Name.Substring(2);
			key = int.Parse(key).ToString();
			// A count that is empty or 0 means the target holds no rows of this type, and the copy
			// goes ahead without asking.
			string count = DataAccess.ExecVal("select count(*) from bal where typed=" + key, this.Yeart.Text);
			int declined = 0;
			if (count != "" && count != "0")
			{
				string msg = "توجد أرصدة في الملف الجديد هل تريد الإستمرار";
				if (App.Lang == 1)
				{
					msg = "New File Contain Balance Records Do You Want To Continue";
				}
				if (!Wind.Assert(msg))
				{
					// The user said no, so nothing is deleted or inserted.
					declined = 1;
				}
			}
			if (declined == 0)
			{
				List<string> list = new List<string>();
				// The delete comes first in the list, so running a transfer again replaces the
				// earlier carried rows instead of adding to them.
				list.Add("delete from bal where typed=" + key);
				// Items with properties or units also need the prop and unit columns and a price
				// looked up per property.
				if (int.Parse(key) == 2 && (App.UseProp == 1 || App.UseUnit == 1))
				{
					List<List<string>> rows = DataAccess.ExecQuary("select serial,typed,pid,code,bal,store,prop,unit from bal where typed=2", this.Yearf.Text);
					// Index 0 of the query result is not copied; reading starts at 1.
					for (int i = 1; i < rows.Count; i++)
					{
						string price = Item.GetYearPrice(rows[i][0], rows[i][6], int.Parse(this.Yearf.Text)).ToString();
						// An empty price is written as 0 so the values list keeps all its fields.
						if (price == "")
						{
							price = "0";
						}
						list.Add(string.Concat(new string[]
						{
							"insert into bal(serial,typed,pid,code,start,bal,store,prop,unit,sprice) values(",
							rows[i][0],
							",",
							rows[i][1],
							",'",
							Esc(rows[i][2]),
							"','",
							Esc(rows[i][3]),
							"',",
							rows[i][4],
							",",
							rows[i][4],
							",",
							rows[i][5],
							",",
							rows[i][6],
							",",
							rows[i][7],
							",",
							price,
							")"
						}));
					}
				}
				else
				{
					List<List<string>> rows = DataAccess.ExecQuary("select serial,typed,pid,code,bal,store from bal where typed=" + key, this.Yearf.Text);
					for (int j = 1; j < rows.Count; j++)
					{
						// Rows with no store are inserted without store and sprice; the rest get a
						// price looked up by serial and source year.
						if (rows[j][5] == "")
						{
							list.Add(string.Concat(new string[]
							{
								"insert into bal(serial,typed,pid,code,start,bal,prop) values(",
								rows[j][0],
								",",
								rows[j][1],
								",'",
								Esc(rows[j][2]),
								"','",
								Esc(rows[j][3]),
								"',",
								rows[j][4],
								",",
								rows[j][4],
								",0)"
							}));
						}
						else
						{
							string price = Item.GetYearPrice(rows[j][0], int.Parse(this.Yearf.Text)).ToString();
							if (price == "")
							{
								price = "0";
							}
							list.Add(string.Concat(new string[]
							{
								"insert into bal(serial,typed,pid,code,start,bal,store,sprice,prop) values(",
								rows[j][0],
								",",
								rows[j][1],
								",'",
								Esc(rows[j][2]),
								"','",
								Esc(rows[j][3]),
								"',",
								rows[j][4],
								",",
								rows[j][4],
								",",
								rows[j][5],
								",",
								price,
								",0)"
							}));
						}
					}
				}
				// All deletes and inserts go to the target in one call, after every source read is
				// done.
				DataAccess.Exec(list, this.Yeart.Text);
				// Only after the type 2 rows are written are start prices refreshed.
				if (int.Parse(key) == 2)
				{
					App.UpdateStartPrice();
				}
				// Supplier transfers are followed by TransferOwners, which carries type 30 rows
				// the same way but without asking first.
				if (int.Parse(key) == 4)
				{
					this.TransferOwners();
				}
			}
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Replaces the target's type 30 balances with the source's, using the same row handling as
		/// Transfere; here rows without a store are inserted without a prop column.
		/// </summary>
		private void TransferOwners()
		{
			string key = "30";
			List<string> list = new List<string>();
			list.Add("delete from bal where typed=" + key);
			if (int.Parse(key) == 2 && (App.UseProp == 1 || App.UseUnit == 1))
			{
				List<List<string>> rows = DataAccess.ExecQuary("select serial,typed,pid,code,bal,store,prop,unit from bal where typed=2", this.Yearf.Text);
				for (int i = 1; i < rows.Count; i++)
				{
					string price = Item.GetYearPrice(rows[i][0], rows[i][6], int.Parse(this.Yearf.Text)).ToString();
					if (price == "")
					{
						price = "0";
					}
					list.Add(string.Concat(new string[]
					{
						"insert into bal(serial,typed,pid,code,start,bal,store,prop,unit,sprice) values(",
						rows[i][0],
						",",
						rows[i][1],
						",'",
						Esc(rows[i][2]),
						"','",
						Esc(rows[i][3]),
						"',",
						rows[i][4],
						",",
						rows[i][4],
						",",
						rows[i][5],
						",",
						rows[i][6],
						",",
						rows[i][7],
						",",
						price,
						")"
					}));
				}
			}
			else
			{
				List<List<string>> rows = DataAccess.ExecQuary("select serial,typed,pid,code,bal,store from bal where typed=" + key, this.Yearf.Text);
				for (int j = 1; j < rows.Count; j++)
				{
					if (rows[j][5] == "")
					{
						list.Add(string.Concat(new string[]
						{
							"insert into bal(serial,typed,pid,code,start,bal) values(",
							rows[j][0],
							",",
							rows[j][1],
							",'",
							Esc(rows[j][2]),
							"','",
							Esc(rows[j][3]),
							"',",
							rows[j][4],
							",",
							rows[j][4],
							")"
						}));
					}
					else
					{
						string price = Item.GetYearPrice(rows[j][0], int.Parse(this.Yearf.Text)).ToString();
						if (price == "")
						{
							price = "0";
						}
						list.Add(string.Concat(new string[]
						{
							"insert into bal(serial,typed,pid,code,start,bal,store,sprice) values(",
							rows[j][0],
							",",
							rows[j][1],
							",'",
							Esc(rows[j][2]),
							"','",
							Esc(rows[j][3]),
							"',",
							rows[j][4],
							",",
							rows[j][4],
							",",
							rows[j][5],
							",",
							price,
							")"
						}));
					}
				}
			}
			DataAccess.Exec(list, this.Yeart.Text);
		}
		/// <summary>
		/// Moves both years one step. Setting Yearf also fires Yearf_TextChanged, so the next line
		/// repeats its result: source 2023 becomes 2024 and target 2025. Yearf must hold an integer
		/// here, or int.Parse throws.
		/// </summary>
		private void Right_Click(object sender, EventArgs e)
		{
			this.Yearf.Text = (int.Parse(this.Yearf.Text) + 1).ToString();
			this.Yeart.Text = (int.Parse(this.Yearf.Text) + 1).ToString();
		}
		private void Left_Click(object sender, EventArgs e)
		{
			this.Yearf.Text = (int.Parse(this.Yearf.Text) - 1).ToString();
			this.Yeart.Text = (int.Parse(this.Yearf.Text) + 1).ToString();
		}
		/// <summary>
		/// TryParse lets a half-typed year leave Yeart unchanged instead of throwing.
		/// </summary>
		private void Yearf_TextChanged(object sender, EventArgs e)
		{
			int year;
			if (int.TryParse(this.Yearf.Text, out year))
			{
				this.Yeart.Text = (year + 1).ToString();
			}
		}
		/// <summary>
		/// Carries cheques that are neither returned (ret=0) nor fully paid (payed&lt;amount).
		/// Incoming ones from papin go first, then outgoing ones from papout, each table with its
		/// own delete-then-insert list and Exec call.
		/// </summary>
		private void Cheques_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			List<List<string>> list = DataAccess.ExecQuary("select chkno,amount,date,bank,bdesc,comment,payee,edate,curr,rate,expense,place,ret,payed,paid,day,month,std,serial from papin where ret=0 and payed<amount", this.Yearf.Text);
			List<string> statements = new List<string>();
			// Carried list are marked ref=0, id=0. Only those are cleared, so list entered
			// in the new year stay.
			statements.Add("delete from papin where ref=0 and id=0");
			for (int i = 1; i < list.Count; i++)
			{
				// A row with an empty date is skipped; expense and place fall back to 0 so the
				// numeric fields stay filled.
				if (list[i][2] != "")
				{
					if (list[i][10] == "")
					{
						list[i][10] = "0";
					}
					if (list[i][11] == "")
					{
						list[i][11] = "0";
					}
					string item = "insert into papin(ref,id,chkno,amount,[date],bank,bdesc,comment,payee,edate,curr,rate,expense,place,ret,payed,paid,[day],[month],std,serial) values(";
					// Dates are reprinted in App.DateFormat before they go into the quoted
					// literals.
					string date = DateTime.Parse(list[i][2]).ToString(App.DateFormat);
					string edate = DateTime.Parse(list[i][7]).ToString(App.DateFormat);
					// Values follow the selected columns in order after ref=0,id=0, which the next
					// run's delete matches; serial is written as 0 rather than copied.
					item = string.Concat(new string[]
					{
						item,
						"0,0,'",
						Esc(list[i][0]),
						"',",
						list[i][1],
						",'",
						date,
						"',",
						list[i][3],
						",'",
						Esc(list[i][4]),
						"','",
						Esc(list[i][5]),
						"',",
						list[i][6],
						",'",
						edate,
						"',",
						list[i][8],
						",",
						list[i][9],
						",",
						list[i][10],
						",",
						list[i][11],
						",",
						list[i][12],
						",",
						list[i][13],
						",",
						list[i][14],
						",",
						list[i][15],
						",",
						list[i][16],
						",'",
						Esc(list[i][17]),
						"',0)"
					});
					statements.Add(item);
				}
			}
			DataAccess.Exec(statements, this.Yeart.Text);
			list = DataAccess.ExecQuary("select chkno,amount,date,bank,bdesc,comment,payee,edate,curr,rate,expense,place,ret,payed,paid,day,month,std,serial from papout where ret=0 and payed<amount", this.Yearf.Text);
			statements = new List<string>();
			statements.Add("delete from papout where ref=0 and id=0");
			for (int i = 1; i < list.Count; i++)
			{
				if (list[i][2] != "")
				{
					if (list[i][10] == "")
					{
						list[i][10] = "0";
					}
					if (list[i][11] == "")
					{
						list[i][11] = "0";
					}
					string item = "insert into papout(ref,id,chkno,amount,[date],bank,bdesc,comment,payee,edate,curr,rate,expense,place,ret,payed,paid,[day],[month],std,serial) values(";
					string date = DateTime.Parse(list[i][2]).ToString(App.DateFormat);
					string edate = DateTime.Parse(list[i][7]).ToString(App.DateFormat);
					item = string.Concat(new string[]
					{
						item,
						"0,0,'",
						Esc(list[i][0]),
						"',",
						list[i][1],
						",'",
						date,
						"',",
						list[i][3],
						",'",
						Esc(list[i][4]),
						"','",
						Esc(list[i][5]),
						"',",
						list[i][6],
						",'",
						edate,
						"',",
						list[i][8],
						",",
						list[i][9],
						",",
						list[i][10],
						",",
						list[i][11],
						",",
						list[i][12],
						",",
						list[i][13],
						",",
						list[i][14],
						",",
						list[i][15],
						",",
						list[i][16],
						",'",
						Esc(list[i][17]),
						"',0)"
					});
					statements.Add(item);
				}
			}
			DataAccess.Exec(statements, this.Yeart.Text);
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Rebuilds ledger balances for each type 15 account listed in App.DataName. An account
		/// whose acc.[year] value is 1 gets no row, and since all type 15 rows are deleted first,
		/// it has no balance row in the target.
		/// </summary>
		private void Tr15_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			List<string> list = new List<string>();
			list.Add("delete from bal where typed=15");
			List<List<string>> accounts = DataAccess.ExecQuary("select serial,type,pid,code from enterprise where type=15", App.DataName);
			for (int i = 1; i < accounts.Count; i++)
			{
				string yearFlag = DataAccess.ExecVal("select [year] from acc where serial=" + accounts[i][0], App.DataName);
				if (yearFlag != "1")
				{
					// The closing balance is the source start plus debits minus credits, each
					// times its rate. Start 1000, debit 500 at rate 1 and credit 100 at rate 2
					// give 1000 + 500 - 200 = 1300. An empty or 0 result leaves the balance
					// unchanged.
					double balance = 0.0;
					string value = DataAccess.ExecVal("select start from bal where serial=" + accounts[i][0], this.Yearf.Text);
					if (value != "" && value != "0")
					{
						balance = double.Parse(value);
					}
					value = DataAccess.ExecVal("select sum(debit*rate)-sum(credit*rate) from daily where code='" + Esc(accounts[i][3]) + "'", this.Yearf.Text);
					if (value != "" && value != "0")
					{
						balance += double.Parse(value);
					}
					// The balance fills both start and bal; store and sprice are 0.
					string item = "insert into bal(serial,typed,pid,code,start,bal,store,sprice) values(";
					item = string.Concat(new string[]
					{
						item,
						accounts[i][0],
						",",
						accounts[i][1],
						",'",
						Esc(accounts[i][2]),
						"','",
						Esc(accounts[i][3]),
						"',",
						balance.ToString(App.Format),
						",",
						balance.ToString(App.Format),
						",0,0)"
					});
					list.Add(item);
				}
			}
			DataAccess.Exec(list, this.Yeart.Text);
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Rebuilds the target's batch and expiry table. Starting quantities come from the target's
		/// type 2 balances, so Tr2 must run first or no item has start&gt;0.
		/// </summary>
		private void Barch_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			if (DataAccess.DbType == "Access")
			{
				// The table is created with Access syntax or with the other server's syntax, then
				// emptied by the first statement in the list.
				DataAccess.Exec("create table batch(serial autoincrement,item long,store long,qty double,batch text(50),expire datetime,price double)", this.Yeart.Text);
			}
			else
			{
				DataAccess.Exec("create table batch(serial int identity,item int,store int,qty float,batch nvarchar(50),expire datetime,price float)", this.Yeart.Text);
			}
			List<string> list = new List<string>();
			list.Add("delete from batch");
			List<List<string>> items = DataAccess.ExecQuary("select serial,start from bal where start>0 and typed=2", this.Yeart.Text);
			for (int i = 1; i < items.Count; i++)
			{
				double remaining = double.Parse(items[i][1]);
				// Purchase lines are taken newest first, and each one covers part of the starting
				// quantity until it is used up.
				List<List<string>> lines = DataAccess.ExecQuary("select batch,date,qty,expire,store,price from pinvd where item=" + items[i][0] + " order by date desc", this.Yearf.Text);
				for (int j = 1; j < lines.Count; j++)
				{
					// A missing expiry gets today's date.
					if (lines[j][3] != "")
					{
						lines[j][3] = DateTime.Parse(lines[j][3]).ToString(App.DateFormat);
					}
					else
					{
						lines[j][3] = DateTime.Now.ToString(App.DateFormat);
					}
					double qty = double.Parse(lines[j][2]);
					// The line that covers the rest gives only the remainder and ends the walk: a
					// start of 30 with lines of 20 and 15 writes 20, then 10.
					if (remaining <= qty)
					{
						list.Add(string.Concat(new string[]
						{
							"insert into batch(item,store,qty,batch,expire,price) values(",
							items[i][0],
							",",
							lines[j][4],
							",",
							remaining.ToString(),
							",'",
							Esc(lines[j][0]),
							"','",
							lines[j][3],
							"',",
							lines[j][5],
							")"
						}));
						remaining = 0.0;
						break;
					}
					list.Add(string.Concat(new string[]
					{
						"insert into batch(item,store,qty,batch,expire,price) values(",
						items[i][0],
						",",
						lines[j][4],
						",",
						qty.ToString(),
						",'",
						Esc(lines[j][0]),
						"','",
						lines[j][3],
						"',",
						lines[j][5],
						")"
					}));
					remaining -= qty;
				}
				// Quantity not covered by purchases is taken from the source year's batch rows,
				// latest serial first, in the same way; anything still left after them gets no
				// row.
				if (remaining != 0.0)
				{
					lines = DataAccess.ExecQuary("select batch,serial,qty,expire,store,price from batch where item=" + items[i][0] + " order by serial desc", this.Yearf.Text);
					for (int j = 1; j < lines.Count; j++)
					{
						double qty = double.Parse(lines[j][2]);
						if (remaining <= qty)
						{
							list.Add(string.Concat(new string[]
							{
								"insert into batch(item,store,qty,batch,expire,price) values(",
								items[i][0],
								",",
								lines[j][4],
								",",
								remaining.ToString(),
								",'",
								Esc(lines[j][0]),
								"','",
								lines[j][3],
								"',",
								lines[j][5],
								")"
							}));
							remaining = 0.0;
							break;
						}
						list.Add(string.Concat(new string[]
						{
							"insert into batch(item,store,qty,batch,expire,price) values(",
							items[i][0],
							",",
							lines[j][4],
							",",
							qty.ToString(),
							",'",
							Esc(lines[j][0]),
							"','",
							lines[j][3],
							"',",
							lines[j][5],
							")"
						}));
						remaining -= qty;
					}
				}
			}
			DataAccess.Exec(list, this.Yeart.Text);
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Carries type 1 serial numbers with flag 0 from source to target, replacing the target's
		/// type 1 rows whose id and ref are 0. Each copy is written with id, ref and flag 0 and its
		/// date in App.DateFormat.
		/// </summary>
		private void Serials_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			List<string> list = new List<string>();
			list.Add("delete from sery where ref=0 and id=0 and type=1");
			List<List<string>> serials = DataAccess.ExecQuary("select serial,item,date,price,rate,supp from sery where type=1 and flag=0", this.Yearf.Text);
			for (int i = 1; i < serials.Count; i++)
			{
				string item = "insert into sery(id,ref,[type],serial,item,[date],price,rate,supp,flag) values(";
				item = string.Concat(new string[]
				{
					item,
					"0,0,1,'",
					Esc(serials[i][0]),
					"',",
					serials[i][1],
					",'",
					DateTime.Parse(serials[i][2]).ToString(App.DateFormat),
					"',",
					serials[i][3],
					",",
					serials[i][4],
					",",
					serials[i][5],
					",0)"
				});
				list.Add(item);
			}
			DataAccess.Exec(list, this.Yeart.Text);
			this.Cursor = Cursors.Default;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout, with the Arabic text in each Tag beside the English Text. Tr2, Tr4,
		/// Tr5 and Tr6 get no handler here because the constructor wires them to Transfere.
		/// </summary>
		private void InitializeComponent()
		{
			this.Cap = new Panel();
			this.label1 = new Label();
			this.Cls = new LinkLabel();
			this.panel1 = new Panel();
			this.Barch = new Button();
			this.Serials = new Button();
			this.Cheques = new Button();
			this.Tr15 = new Button();
			this.Tr6 = new Button();
			this.Tr4 = new Button();
			this.Tr5 = new Button();
			this.Tr2 = new Button();
			this.Lefta = new Button();
			this.Righta = new Button();
			this.Yeart = new TextBox();
			this.Yearf = new TextBox();
			this.label3 = new Label();
			this.label2 = new Label();
			this.Cap.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.Cap.BackColor = Color.DimGray;
			this.Cap.Controls.Add(this.label1);
			this.Cap.Location = new Point(21, 18);
			this.Cap.Name = "Cap";
			this.Cap.Size = new Size(463, 46);
			this.Cap.TabIndex = 0;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Tahoma", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(3, 1);
			this.label1.Name = "label1";
			this.label1.Size = new Size(244, 41);
			this.label1.TabIndex = 205;
			this.label1.Tag = "الترحيل السنوي";
			this.label1.Text = "yeartransfere";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			this.Cls.BackColor = Color.Transparent;
			this.Cls.ForeColor = Color.Maroon;
			this.Cls.LinkColor = Color.Maroon;
			this.Cls.Location = new Point(490, 1);
			this.Cls.Name = "Cls";
			this.Cls.Size = new Size(38, 28);
			this.Cls.TabIndex = 282;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = ContentAlignment.MiddleCenter;
			this.panel1.Controls.Add(this.Barch);
			this.panel1.Controls.Add(this.Serials);
			this.panel1.Controls.Add(this.Cheques);
			this.panel1.Controls.Add(this.Tr15);
			this.panel1.Controls.Add(this.Tr6);
			this.panel1.Controls.Add(this.Tr4);
			this.panel1.Controls.Add(this.Tr5);
			this.panel1.Controls.Add(this.Tr2);
			this.panel1.Location = new Point(126, 124);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(360, 377);
			this.panel1.TabIndex = 0;
			this.Barch.BackColor = Color.Gray;
			this.Barch.BackgroundImageLayout = ImageLayout.Stretch;
			this.Barch.FlatAppearance.BorderColor = Color.White;
			this.Barch.FlatStyle = FlatStyle.Flat;
			this.Barch.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Barch.ForeColor = Color.White;
			this.Barch.Location = new Point(8, 327);
			this.Barch.Name = "Barch";
			this.Barch.Size = new Size(345, 46);
			this.Barch.TabIndex = 655;
			this.Barch.Tag = "ترحيل الباتش والصلاحية";
			this.Barch.Text = "Transfere Batch and Expiry";
			this.Barch.UseVisualStyleBackColor = false;
			this.Barch.Click += new EventHandler(this.Barch_Click);
			this.Serials.BackColor = Color.Gray;
			this.Serials.BackgroundImageLayout = ImageLayout.Stretch;
			this.Serials.FlatAppearance.BorderColor = Color.White;
			this.Serials.FlatStyle = FlatStyle.Flat;
			this.Serials.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Serials.ForeColor = Color.White;
			this.Serials.Location = new Point(7, 281);
			this.Serials.Name = "Serials";
			this.Serials.Size = new Size(345, 46);
			this.Serials.TabIndex = 654;
			this.Serials.Tag = "ترحيل المسلسلات";
			this.Serials.Text = "Transfere Serial Numbers";
			this.Serials.UseVisualStyleBackColor = false;
			this.Serials.Click += new EventHandler(this.Serials_Click);
			this.Cheques.BackColor = Color.Gray;
			this.Cheques.BackgroundImageLayout = ImageLayout.Stretch;
			this.Cheques.FlatAppearance.BorderColor = Color.White;
			this.Cheques.FlatStyle = FlatStyle.Flat;
			this.Cheques.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Cheques.ForeColor = Color.White;
			this.Cheques.Location = new Point(7, 235);
			this.Cheques.Name = "Cheques";
			this.Cheques.Size = new Size(345, 46);
			this.Cheques.TabIndex = 653;
			this.Cheques.Tag = "ترحيل الشيكات";
			this.Cheques.Text = "Transfere Pending Cheques";
			this.Cheques.UseVisualStyleBackColor = false;
			this.Cheques.Click += new EventHandler(this.Cheques_Click);
			this.Tr15.BackColor = Color.Gray;
			this.Tr15.BackgroundImageLayout = ImageLayout.Stretch;
			this.Tr15.FlatAppearance.BorderColor = Color.White;
			this.Tr15.FlatStyle = FlatStyle.Flat;
			this.Tr15.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Tr15.ForeColor = Color.White;
			this.Tr15.Location = new Point(7, 189);
			this.Tr15.Name = "Tr15";
			this.Tr15.Size = new Size(345, 46);
			this.Tr15.TabIndex = 652;
			this.Tr15.Tag = "ترحيل أرصدة الحسابات";
			this.Tr15.Text = "Transfere Ledger Balances";
			this.Tr15.UseVisualStyleBackColor = false;
			this.Tr15.Click += new EventHandler(this.Tr15_Click);
			this.Tr6.BackColor = Color.Gray;
			this.Tr6.BackgroundImageLayout = ImageLayout.Stretch;
			this.Tr6.FlatAppearance.BorderColor = Color.White;
			this.Tr6.FlatStyle = FlatStyle.Flat;
			this.Tr6.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Tr6.ForeColor = Color.White;
			this.Tr6.Location = new Point(7, 143);
			this.Tr6.Name = "Tr6";
			this.Tr6.Size = new Size(345, 46);
			this.Tr6.TabIndex = 651;
			this.Tr6.Tag = "ترحيل أرصدة البنوك";
			this.Tr6.Text = "Transfere Banks Balances";
			this.Tr6.UseVisualStyleBackColor = false;
			this.Tr4.BackColor = Color.Gray;
			this.Tr4.BackgroundImageLayout = ImageLayout.Stretch;
			this.Tr4.FlatAppearance.BorderColor = Color.White;
			this.Tr4.FlatStyle = FlatStyle.Flat;
			this.Tr4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Tr4.ForeColor = Color.White;
			this.Tr4.Location = new Point(8, 97);
			this.Tr4.Name = "Tr4";
			this.Tr4.Size = new Size(345, 46);
			this.Tr4.TabIndex = 650;
			this.Tr4.Tag = "ترحيل أرصدة الموردين";
			this.Tr4.Text = "Transfere Suppliers Balances";
			this.Tr4.UseVisualStyleBackColor = false;
			this.Tr5.BackColor = Color.Gray;
			this.Tr5.BackgroundImageLayout = ImageLayout.Stretch;
			this.Tr5.FlatAppearance.BorderColor = Color.White;
			this.Tr5.FlatStyle = FlatStyle.Flat;
			this.Tr5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Tr5.ForeColor = Color.White;
			this.Tr5.Location = new Point(8, 51);
			this.Tr5.Name = "Tr5";
			this.Tr5.Size = new Size(345, 46);
			this.Tr5.TabIndex = 649;
			this.Tr5.Tag = "ترحيل أرصدة  العملاء";
			this.Tr5.Text = "Transfere Customers Balances";
			this.Tr5.UseVisualStyleBackColor = false;
			this.Tr2.BackColor = Color.Gray;
			this.Tr2.BackgroundImageLayout = ImageLayout.Stretch;
			this.Tr2.FlatAppearance.BorderColor = Color.White;
			this.Tr2.FlatStyle = FlatStyle.Flat;
			this.Tr2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Tr2.ForeColor = Color.White;
			this.Tr2.Location = new Point(9, 5);
			this.Tr2.Name = "Tr2";
			this.Tr2.Size = new Size(345, 46);
			this.Tr2.TabIndex = 648;
			this.Tr2.Tag = "ترحيل أرصدة الأصناف";
			this.Tr2.Text = "Transfere Items Balances";
			this.Tr2.UseVisualStyleBackColor = false;
			this.Lefta.BackColor = Color.FromArgb(3, 94, 162);
			this.Lefta.BackgroundImageLayout = ImageLayout.Stretch;
			this.Lefta.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Lefta.FlatStyle = FlatStyle.Flat;
			this.Lefta.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Lefta.ForeColor = Color.White;
			this.Lefta.Location = new Point(232, 74);
			this.Lefta.Name = "Lefta";
			this.Lefta.Size = new Size(67, 46);
			this.Lefta.TabIndex = 647;
			this.Lefta.Tag = "<";
			this.Lefta.Text = "<";
			this.Lefta.UseVisualStyleBackColor = false;
			this.Lefta.Click += new EventHandler(this.Left_Click);
			this.Righta.BackColor = Color.FromArgb(3, 94, 162);
			this.Righta.BackgroundImageLayout = ImageLayout.Stretch;
			this.Righta.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Righta.FlatStyle = FlatStyle.Flat;
			this.Righta.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Righta.ForeColor = Color.White;
			this.Righta.Location = new Point(304, 74);
			this.Righta.Name = "Righta";
			this.Righta.Size = new Size(67, 46);
			this.Righta.TabIndex = 646;
			this.Righta.Tag = ">";
			this.Righta.Text = ">";
			this.Righta.UseVisualStyleBackColor = false;
			this.Righta.Click += new EventHandler(this.Right_Click);
			this.Yeart.Location = new Point(126, 100);
			this.Yeart.Name = "Yeart";
			this.Yeart.Size = new Size(100, 20);
			this.Yeart.TabIndex = 209;
			this.Yearf.Location = new Point(126, 74);
			this.Yearf.Name = "Yearf";
			this.Yearf.Size = new Size(100, 20);
			this.Yearf.TabIndex = 208;
			this.Yearf.TextChanged += new EventHandler(this.Yearf_TextChanged);
			this.label3.BackColor = Color.Transparent;
			this.label3.ForeColor = Color.Navy;
			this.label3.Location = new Point(31, 102);
			this.label3.Name = "label3";
			this.label3.Size = new Size(89, 19);
			this.label3.TabIndex = 207;
			this.label3.Tag = "إلي عام";
			this.label3.Text = "to";
			this.label3.TextAlign = ContentAlignment.MiddleLeft;
			this.label2.BackColor = Color.Transparent;
			this.label2.ForeColor = Color.Navy;
			this.label2.Location = new Point(31, 74);
			this.label2.Name = "label2";
			this.label2.Size = new Size(89, 19);
			this.label2.TabIndex = 206;
			this.label2.Tag = "من عام";
			this.label2.Text = "from";
			this.label2.TextAlign = ContentAlignment.MiddleLeft;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(531, 529);
			base.Controls.Add(this.Cls);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.Cap);
			base.Controls.Add(this.Righta);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.Yearf);
			base.Controls.Add(this.Lefta);
			base.Controls.Add(this.Yeart);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "yeartr";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "yeartr";
			this.Cap.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
