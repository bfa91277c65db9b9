/*
 * Builds an income-statement window: on construction and whenever the cost-center button is used,
 * LoadData runs a chain of database sums and fills the value labels. Those labels hold starting
 * stock, purchases, purchase discount, current stock, cost, sales, sales discount, gross profit,
 * expenses and net profit. Four string fields hold SQL filter fragments built from the chosen cost
 * center, which LoadData and GetExpenseItem append to their queries. The detail buttons each
 * rebuild Grid1's columns and fill one row per item or expense account from grouped queries.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using QuaneNix;


namespace Simple12
{
	/// <summary>
	/// Summary description for SimpleSheet.
	/// </summary>
	public class SimpleSheet : System.Windows.Forms.Form
	{
		/// <summary>
		/// List from App.GetIds("13"), passed to the Choices dialog when the Cuser button is
		/// clicked.
		/// </summary>
		List<QuaneNix.Item> Users  ;

		/// <summary>
		/// Value labels such as StartStock and Sales receive LoadData's results; buttons such as
		/// Salesb refill Grid1 with the detail rows behind a figure.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button Cuser;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.DataGridView Grid1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label SalesDisc;
		private System.Windows.Forms.Button SalesDiscount;
		private System.Windows.Forms.Label Sales;
		private System.Windows.Forms.Label Cost;
		private System.Windows.Forms.Button Salesb;
		private System.Windows.Forms.Button SalesCost;
		private System.Windows.Forms.Label NProfit;
		private System.Windows.Forms.Label Expenses;
		private System.Windows.Forms.Label GProfit;
		private System.Windows.Forms.Label CurStock;
		private System.Windows.Forms.Label PurchaseDisc;
		private System.Windows.Forms.Label Purchases;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button Expensesb;
		private System.Windows.Forms.Button GrossProfit;
		private System.Windows.Forms.Button CurStockb;
		private System.Windows.Forms.Button PurDiscount;
		private System.Windows.Forms.Button Purchaseb;
		private System.Windows.Forms.Label StartStock;
		private System.Windows.Forms.Button StartStockx;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Filter fragments of the form " and id=N" or " and store=N", appended straight onto query
		/// text; they stay empty when no cost center is set or no mapping row exists.
		/// </summary>
		string store = "";
		string invid = "";
		string cashid = "";
		string posid = "";


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public SimpleSheet()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			// LoadData runs here, before Cuser's Tag is set from App.CurUser below, so this first
			// pass uses the Tag assigned in InitializeComponent.
			App.Rtl(this);
			LoadData();
			 Users = App.GetIds("13");

			if (App.CurUser!=null){
				// A user whose serial is "99999" keeps the button enabled and can pick any cost
				// center; any other user is fixed to their own serial.
				if(App.CurUser.Serial!="99999"){
					Cuser.Tag=App.CurUser.Serial;
					Cuser.Text=DataAccess.ExecVal("select descx from enterprise where serial="+App.CurUser.Serial,App.DataName);
					Cuser.Enabled=false;
				}
			}
		}
		/// <summary>
		/// Recomputes every summary label from scratch, chaining the figures: totals = start stock
		/// + purchases − purchase returns − purchase discount, cost = totals − current stock, net
		/// sales = sales − sales returns − sales discount, gross = net sales − cost, net = gross −
		/// expenses. Example: start 1000, purchases 5000, returns 200, discount 100 gives totals
		/// 4700; current stock 1500 gives cost 3200; sales 8000, returns 300, discount 200 gives
		/// 7500; gross 4300; expenses 1000 gives net 3300.
		/// </summary>
		public void LoadData()
		{
			// Filters are reset first, so a cost center that lacks one of the four mappings drops
			// that filter instead of keeping the previous selection's.
			store="";
			invid="";
			cashid="";
			posid="";
			string Cuserx,ff;
			if (Cuser.Tag!=null){
				Cuserx=Cuser.Tag.ToString();

				// Each usetypes type (53, 54, 55, 1) maps the cost-center serial to an id for one
				// filter; an empty result leaves that filter off.
				ff=DataAccess.ExecVal("select id from usetypes where type=53 and serial="+Cuserx,App.UserName);
				if(ff!=""){ invid=" and id="+ff;}

				ff=DataAccess.ExecVal("select id from usetypes where type=54 and serial="+Cuserx,App.UserName);
				if(ff!=""){ cashid=" and id="+ff;}

				ff=DataAccess.ExecVal("select id from usetypes where type=55 and serial="+Cuserx,App.UserName);
				if(ff!=""){ posid=" and id="+ff;}

				ff=DataAccess.ExecVal("select id from usetypes where type=1 and serial="+Cuserx,App.UserName);
				if(ff!=""){ store=" and store="+ff;}
			}
			// The Monitor window is kept on top and its label is refreshed between stages, because
			// all this work runs on the UI thread and would otherwise not repaint.
			Monitor M=new Monitor();
			M.Show();
			M.TopMost=true;

			// The all-'#' custom format rounds to a whole number and prints nothing for zero:
			// 1234.56 becomes "1235", 0 becomes "".
			string Format="#########";
			this.Cursor=Cursors.WaitCursor;
			double stockvalue=0,invvalue=0,total=0,totals=0;
			M.label1.Text="Processing Stock";
			M.Refresh();
			 ff=DataAccess.ExecVal("select sum(start*sprice) from bal where typed=2"+store,App.TransName);
			if(ff!="")  total=double.Parse(ff);

			//migration stock start
			if (total==0)
			{
				// Fallback when the opening stock sums to zero: each item with a nonzero start
				// quantity is valued at the pinvd price ExecVal returns for it, skipping empty or
				// "0" prices.
				List< List<string>> s=DataAccess.ExecQuary("select serial,start from bal where typed=2 and start<>0",App.TransName);
			
				// The loop starts at index 1, so the first row of the ExecQuary result is never
				// read; the other loops over query results do the same.
				for (int i=1;i<s.Count ;i++)
				{
					ff=DataAccess.ExecVal("select price from pinvd where item="+s[i][0]+" order by date",App.TransName);
					if(ff!="" & ff!="0" & s[i][1]!="")
					{
						total+=double.Parse(s[i][1])*double.Parse(ff);
					}
				}
			}			
			//migration stock start end

			StartStock.Text=total.ToString(Format);
			// Each label's formatted text is also copied into its Tag.
			StartStock.Tag=StartStock.Text;
			totals+=total;
			invvalue=total;
			total=0;
			M.label1.Text="Processing Purchases";
			M.Refresh();
			// Purchases are amount × rate from pinv; if that yields nothing, the plain amount sum
			// is used instead, and pinvd lines with lc=1 are then added as price × qty.
			ff=DataAccess.ExecVal("select sum(amount*rate) from pinv where lc=0"+invid,App.TransName);
			
			//migration purchase
			if (ff=="") ff=DataAccess.ExecVal("select sum(amount) from pinv where lc=0"+invid,App.TransName);			
			//migration purchase end
			
			if(ff!="")  total=double.Parse(ff);

			//Enterprise
			ff=DataAccess.ExecVal("select sum(price*qty) from pinvd where lc=1",App.TransName);
			if(ff!="")  total+=double.Parse(ff);

			Purchases.Text=total.ToString(Format);
			Purchases.Tag=Purchases.Text;
			totals+=total;
			total=0;
			// Purchase returns only reduce the running totals; no label shows them.
			ff=DataAccess.ExecVal("select sum(amount*rate) from rpinv"+invid,App.TransName);
			if(ff!="")  total=double.Parse(ff);
			//price refund pinv
			totals-=total;

			//discount
			total=GetPurchaseDisc();
			if(ff!="")  total=double.Parse(ff);
			totals-=total;
			PurchaseDisc.Text=total.ToString(Format);
			PurchaseDisc.Tag=PurchaseDisc.Text;
			

			M.label1.Text="Processing Stock";
			M.Refresh();
			total=0;
			// Current stock value comes from Item.GetStockValue and is subtracted from totals to
			// give cost.
			total=Item.GetStockValue();
			CurStock.Text=total.ToString(Format);
			CurStock.Tag=CurStock.Text;
			stockvalue+=total;
			double cost=totals-total;
			Cost.Text=cost.ToString(Format);
			Cost.Tag=Cost.Text;
			M.label1.Text="Processing Sales";
			M.Refresh();
			double sales=0;
			total=0;
			// Sales use amount × rate, but returns at 181 are subtracted as plain amounts.
			ff=DataAccess.ExecVal("select sum(amount*rate) from sinv"+posid,App.TransName);
			if(ff!="")  total=double.Parse(ff);
			sales=total;
			//price refund sinv
			total=0;
			ff=DataAccess.ExecVal("select sum(amount) from rsinv"+invid,App.TransName);

			if(ff!="")  total=double.Parse(ff);
			sales-=total;
			Sales.Text=sales.ToString(Format);
			Sales.Tag=Sales.Text;
			//discount
			total=GetSalesDisc();
			SalesDisc.Text=total.ToString(Format);
			SalesDisc.Tag=SalesDisc.Text;
			sales-=total;
			
			// Gross and net profit both use the discounted sales figure.
			GProfit.Text=(sales-cost).ToString(Format);
			GProfit.Tag=GProfit.Text;

			double ex=GetExpenses();
			Expenses.Text=ex.ToString(Format);
			Expenses.Tag=Expenses.Text;

			double net=sales-cost-ex;
			NProfit.Text=(sales-cost-ex).ToString(Format);
			NProfit.Tag=NProfit.Text;
			invvalue+=net;

			

			
			//Disc
			double disc=0;
			// This second discount pass overwrites the PurchaseDisc and SalesDisc text with discv
			// sums (invoices minus returns) formatted by App.Format, while their Tags keep the
			// earlier values.
			string dd="";
			dd=DataAccess.ExecVal("select sum(discv) from pinv",App.TransName);
			if(dd!="")  disc+=double.Parse(dd);
			dd=DataAccess.ExecVal("select sum(discv) from rpinv",App.TransName);
			if(dd!="")  disc-=double.Parse(dd);
			PurchaseDisc.Text=disc.ToString(App.Format);

			disc=0;
			dd="";
			dd=DataAccess.ExecVal("select sum(discv) from sinv",App.TransName);
			if(dd!="")  disc+=double.Parse(dd);
			dd=DataAccess.ExecVal("select sum(discv) from rsinv",App.TransName);
			if(dd!="")  disc-=double.Parse(dd);
			SalesDisc.Text=disc.ToString(App.Format);
			// Closing the monitor and resetting the cursor happen only when every step above
			// completes.
			M.Close();
			this.Cursor=Cursors.Default;
		}
		/// <summary>
		/// Expense accounts come from balexpense type 1; only if that query returns no rows at all
		/// are enterprise type 7 accounts used. The result is the sum of GetExpenseItem over the
		/// accounts.
		/// </summary>
		public double  GetExpenses()
		{
			List<List<string>> exAccounts=DataAccess.ExecQuary("select serial from balexpense where type=1",App.UserName);
			if(exAccounts.Count==0){exAccounts=DataAccess.ExecQuary("select serial from enterprise where type=7",App.DataName);}
			double ret=0;
			for (int i=1;i<exAccounts.Count;i++)
			{
				ret+=GetExpenseItem(exAccounts[i][0]);	
			}	
			return ret;
		}
		/// <summary>
		/// Net outflow for one payee: cashout amount × rate minus cashin amount × rate, both
		/// restricted by cashid. Example: 500 paid out and 50 received back gives 450.
		/// </summary>
		private double GetExpenseItem(string item)
		{
			double chv=0;
			string cv=DataAccess.ExecVal("select sum(amount*rate) from cashout where payee="+item+cashid,App.TransName);
			if(cv!="")  chv+=double.Parse(cv);
			//price refund
			cv=DataAccess.ExecVal("select sum(amount*rate) from cashin where payee="+item+cashid,App.TransName);
			if(cv!="")  chv-=double.Parse(cv);
			return chv;
		}
		/// <summary>
		/// Groups cashout rows with ptype 2 by payee and keeps only payees whose enterprise type is
		/// "4", issuing one extra lookup per payee.
		/// </summary>
		private double GetPurchaseDisc()
		{
			double disc=0;
			List<List<string>> rs=DataAccess.ExecQuary("select payee,sum(amount*rate) from cashout where ptype=2 group by payee",App.TransName);
			for (int i=1;i<rs.Count;i++)
			{
				string t= DataAccess.ExecVal("select type from enterprise where serial="+rs[i][0],App.DataName);
				if(t=="4") disc+=double.Parse(rs[i][1]);
			}
			return disc;
		}
		/// <summary>
		/// Mirror of GetPurchaseDisc on cashin, counting payees of enterprise type "5".
		/// </summary>
		private double GetSalesDisc()
		{
			double disc=0;
			List<List<string>> rs=DataAccess.ExecQuary("select payee,sum(amount*rate) from cashin where ptype=2 group by payee",App.TransName);
			for (int i=1;i<rs.Count;i++)
			{
				string t= DataAccess.ExecVal("select type from enterprise where serial="+rs[i][0],App.DataName);
				if(t=="5") disc+=double.Parse(rs[i][1]);
			}
			return disc;
		}
		/// <summary>
		/// Five columns with localized headers; Columns.Add returns the new column's index, used to
		/// set its width.
		/// </summary>
		private void ShapGrid()
		{
			Grid1.Columns.Clear();
			int c=Grid1.Columns.Add("",Dictionary.GetProgLabell("code"));
			Grid1.Columns[c].Width=60;
			c=Grid1.Columns.Add("",Dictionary.GetProgLabell("name"));
			Grid1.Columns[c].Width=220;
			c=Grid1.Columns.Add("",Dictionary.GetProgLabell("qty"));
			Grid1.Columns[c].Width=60;
			c=Grid1.Columns.Add("",Dictionary.GetProgLabell("price"));
			Grid1.Columns[c].Width=60;
			c=Grid1.Columns.Add("",Dictionary.GetProgLabell("total"));
			Grid1.Columns[c].Width=70;
		}
		/// <summary>
		/// Same layout as ShapGrid except the fourth header is "profit" instead of "price".
		/// </summary>
		private void ShapGridx()
		{
			Grid1.Columns.Clear();
			int c=Grid1.Columns.Add("",Dictionary.GetProgLabell("code"));
			Grid1.Columns[c].Width=60;
			c=Grid1.Columns.Add("",Dictionary.GetProgLabell("name"));
			Grid1.Columns[c].Width=220;
			c=Grid1.Columns.Add("",Dictionary.GetProgLabell("qty"));
			Grid1.Columns[c].Width=60;
			c=Grid1.Columns.Add("",Dictionary.GetProgLabell("profit"));
			Grid1.Columns[c].Width=60;
			c=Grid1.Columns.Add("",Dictionary.GetProgLabell("total"));
			Grid1.Columns[c].Width=70;
		}


		/// <summary>
		/// Lists returned purchases per item; the fourth column is the average price, sum(total) ÷
		/// sum(qty), e.g. 120 ÷ 8 = 15. A zero quantity sum gives an infinite or NaN value, since
		/// this is double division.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			//GetReturnedStock
			this.Cursor=Cursors.WaitCursor;
			ShapGrid();
			int r;
			List< List<string>> x=DataAccess.ExecQuary("select item,sum(qty),sum(total) from rpinvd group by item",App.TransName);
			for (int i=1;i<x.Count;i++)
			{
				r=Grid1.Rows.Add();
				Item I=Item.GetBySerial(x[i][0]);
				Grid1.Rows[r].Cells[0].Value=I.Ref;
				Grid1.Rows[r].Cells[1].Value=I.Descx;
				Grid1.Rows[r].Cells[2].Value=x[i][1];
				Grid1.Rows[r].Cells[3].Value=(double.Parse(x[i][2])/double.Parse(x[i][1])).ToString(App.Format);
				Grid1.Rows[r].Cells[4].Value=x[i][2];
			}
			this.Cursor=Cursors.Default;
		}

		private void Cuser_Click(object sender, System.EventArgs e)
		{
			// LoadData then recomputes every figure from whatever Tag the Cuser button holds once
			// the dialog closes.
			Choices CH=new Choices(Users,Cuser);
			CH.ShowDialog();
			LoadData();
		}

		/// <summary>
		/// Per-item opening stock with value start × sprice, e.g. 10 × 2.5 = 25; unlike LoadData it
		/// applies no store filter and no pinvd price fallback.
		/// </summary>
		private void StartStockx_Click(object sender, System.EventArgs e)
		{
			//StartStock
			this.Cursor=Cursors.WaitCursor;
			ShapGrid();
			int r;
			List< List<string>> x=DataAccess.ExecQuary("select serial,start,sprice from bal where typed=2 and start<>0",App.TransName);
			for (int i=1;i<x.Count;i++)
			{
				r=Grid1.Rows.Add();
				Item I=Item.GetBySerial(x[i][0]);
				Grid1.Rows[r].Cells[0].Value=I.Ref;
				Grid1.Rows[r].Cells[1].Value=I.Descx;
				Grid1.Rows[r].Cells[2].Value=x[i][1];
				Grid1.Rows[r].Cells[3].Value=x[i][2];
				Grid1.Rows[r].Cells[4].Value=(double.Parse(x[i][1])*double.Parse(x[i][2])).ToString(App.Format);
			}
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// Per-item purchase lines from pinvd with an average unit price, unfiltered by cost
		/// center.
		/// </summary>
		private void Purchaseb_Click(object sender, System.EventArgs e)
		{
			//Purchase
			this.Cursor=Cursors.WaitCursor;
			ShapGrid();
			int r;
			List< List<string>> x=DataAccess.ExecQuary("select item,sum(qty),sum(total) from pinvd group by item",App.TransName);
			for (int i=1;i<x.Count;i++)
			{
				r=Grid1.Rows.Add();
				Item I=Item.GetBySerial(x[i][0]);
				Grid1.Rows[r].Cells[0].Value=I.Ref;
				Grid1.Rows[r].Cells[1].Value=I.Descx;
				Grid1.Rows[r].Cells[2].Value=x[i][1];
				Grid1.Rows[r].Cells[3].Value=(double.Parse(x[i][2])/double.Parse(x[i][1])).ToString(App.Format);
				Grid1.Rows[r].Cells[4].Value=x[i][2];
			}
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// Only items with a nonzero balance are read, so the division giving the unit value never
		/// divides by zero; the line value comes from Item.GetItemValue.
		/// </summary>
		private void CurStockb_Click(object sender, System.EventArgs e)
		{
			//CurStock
			this.Cursor=Cursors.WaitCursor;
			ShapGrid();
			int r;
			List< List<string>> x=DataAccess.ExecQuary("select serial,bal from bal where typed=2 and bal<>0",App.TransName);
			for (int i=1;i<x.Count;i++)
			{
				r=Grid1.Rows.Add();
				Item I=Item.GetBySerial(x[i][0]);
				Grid1.Rows[r].Cells[0].Value=I.Ref;
				Grid1.Rows[r].Cells[1].Value=I.Descx;
				Grid1.Rows[r].Cells[2].Value=x[i][1];
				double tval=Item.GetItemValue(x[i][0],double.Parse(x[i][1]));
				Grid1.Rows[r].Cells[3].Value=(tval/double.Parse(x[i][1])).ToString(App.Format);
				Grid1.Rows[r].Cells[4].Value=tval.ToString(App.Format);
			}
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// Per-item sales from sinvd with an average selling price.
		/// </summary>
		private void Salesb_Click(object sender, System.EventArgs e)
		{
			//Sales
			this.Cursor=Cursors.WaitCursor;
			ShapGrid();
			int r;
			List< List<string>> x=DataAccess.ExecQuary("select item,sum(qty),sum(total) from sinvd group by item",App.TransName);
			for (int i=1;i<x.Count;i++)
			{
				r=Grid1.Rows.Add();
				Item I=Item.GetBySerial(x[i][0]);
				Grid1.Rows[r].Cells[0].Value=I.Ref;
				Grid1.Rows[r].Cells[1].Value=I.Descx;
				Grid1.Rows[r].Cells[2].Value=x[i][1];
				Grid1.Rows[r].Cells[3].Value=(double.Parse(x[i][2])/double.Parse(x[i][1])).ToString(App.Format);
				Grid1.Rows[r].Cells[4].Value=x[i][2];
			}
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// Same as the sales list but summing sinvd's cost column, so the fourth column is the
		/// average unit cost.
		/// </summary>
		private void SalesCost_Click(object sender, System.EventArgs e)
		{
			//SalesCost
			this.Cursor=Cursors.WaitCursor;
			ShapGrid();
			int r;
			List< List<string>> x=DataAccess.ExecQuary("select item,sum(qty),sum(cost) from sinvd group by item",App.TransName);
			for (int i=1;i<x.Count;i++)
			{
				r=Grid1.Rows.Add();
				Item I=Item.GetBySerial(x[i][0]);
				Grid1.Rows[r].Cells[0].Value=I.Ref;
				Grid1.Rows[r].Cells[1].Value=I.Descx;
				Grid1.Rows[r].Cells[2].Value=x[i][1];
				Grid1.Rows[r].Cells[3].Value=(double.Parse(x[i][2])/double.Parse(x[i][1])).ToString(App.Format);
				Grid1.Rows[r].Cells[4].Value=x[i][2];
			}
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// Sums total − cost per item; the fourth column is profit per unit, e.g. 300 profit on 20
		/// units shows 15.
		/// </summary>
		private void GrossProfit_Click(object sender, System.EventArgs e)
		{
			//GrossProfit
			this.Cursor=Cursors.WaitCursor;
			ShapGridx();
			int r;
			List< List<string>> x=DataAccess.ExecQuary("select item,sum(qty),sum(total-cost) from sinvd group by item",App.TransName);
			for (int i=1;i<x.Count;i++)
			{
				r=Grid1.Rows.Add();
				Item I=Item.GetBySerial(x[i][0]);
				Grid1.Rows[r].Cells[0].Value=I.Ref;
				Grid1.Rows[r].Cells[1].Value=I.Descx;
				Grid1.Rows[r].Cells[2].Value=x[i][1];
				Grid1.Rows[r].Cells[3].Value=(double.Parse(x[i][2])/double.Parse(x[i][1])).ToString(App.Format);
				Grid1.Rows[r].Cells[4].Value=x[i][2];
			}
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// Lists every enterprise type 7 account with cashout minus cashin; unlike GetExpenses it
		/// ignores balexpense and cashid, and a "0" result is skipped like an empty one.
		/// </summary>
		private void Expensesb_Click(object sender, System.EventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;
			//Expenses
			Grid1.Columns.Clear();
			int c=Grid1.Columns.Add("",Dictionary.GetProgLabell("code"));
			Grid1.Columns[c].Width=70;
			c=Grid1.Columns.Add("",Dictionary.GetProgLabell("name"));
			Grid1.Columns[c].Width=270;
			c=Grid1.Columns.Add("",Dictionary.GetProgLabell("value"));
			Grid1.Columns[c].Width=90;

			int r;
			double total=0;
			List< List<string>> x=DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=7",App.DataName);
			for (int i=1;i<x.Count;i++)
			{
				r=Grid1.Rows.Add();
				Grid1.Rows[r].Cells[0].Value=x[i][1];
				Grid1.Rows[r].Cells[1].Value=x[i][2];
				// total is reset for each account so one row's value never carries into the next.
				total=0;
				string cv=DataAccess.ExecVal("select sum(amount*rate) from cashout where payee="+x[i][0],App.TransName);
				if(cv!="" & cv!="0") total=double.Parse(cv);
				//price refund
				cv=DataAccess.ExecVal("select sum(amount*rate) from cashin where payee="+x[i][0],App.TransName);
				if(cv!="" & cv!="0") total-=double.Parse(cv);
				Grid1.Rows[r].Cells[2].Value=total.ToString(App.Format);
			}
			this.Cursor=Cursors.Default;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the designer container; the base form always disposes
			// its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Cuser = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.SalesDisc = new System.Windows.Forms.Label();
			this.SalesDiscount = new System.Windows.Forms.Button();
			this.Sales = new System.Windows.Forms.Label();
			this.Cost = new System.Windows.Forms.Label();
			this.Salesb = new System.Windows.Forms.Button();
			this.SalesCost = new System.Windows.Forms.Button();
			this.NProfit = new System.Windows.Forms.Label();
			this.Expenses = new System.Windows.Forms.Label();
			this.GProfit = new System.Windows.Forms.Label();
			this.CurStock = new System.Windows.Forms.Label();
			this.PurchaseDisc = new System.Windows.Forms.Label();
			this.Purchases = new System.Windows.Forms.Label();
			this.button9 = new System.Windows.Forms.Button();
			this.Expensesb = new System.Windows.Forms.Button();
			this.GrossProfit = new System.Windows.Forms.Button();
			this.CurStockb = new System.Windows.Forms.Button();
			this.PurDiscount = new System.Windows.Forms.Button();
			this.Purchaseb = new System.Windows.Forms.Button();
			this.StartStock = new System.Windows.Forms.Label();
			this.StartStockx = new System.Windows.Forms.Button();
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.Cap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.SuspendLayout();
			// 
			// Cuser
			// 
			this.Cuser.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Cuser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cuser.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.Cuser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.Cuser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cuser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cuser.ForeColor = System.Drawing.Color.Black;
			this.Cuser.Location = new System.Drawing.Point(730, 16);
			this.Cuser.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.Cuser.Name = "Cuser";
			this.Cuser.Size = new System.Drawing.Size(165, 25);
			this.Cuser.TabIndex = 443;
			this.Cuser.Tag = "";
			this.Cuser.UseVisualStyleBackColor = false;
			this.Cuser.Click += new System.EventHandler(this.Cuser_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.label1.Location = new System.Drawing.Point(621, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 442;
			this.label1.Tag = "المركز";
			this.label1.Text = "costcenter";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.NProfit);
			this.panel1.Controls.Add(this.Expenses);
			this.panel1.Controls.Add(this.GProfit);
			this.panel1.Controls.Add(this.CurStock);
			this.panel1.Controls.Add(this.PurchaseDisc);
			this.panel1.Controls.Add(this.Purchases);
			this.panel1.Controls.Add(this.button9);
			this.panel1.Controls.Add(this.Expensesb);
			this.panel1.Controls.Add(this.GrossProfit);
			this.panel1.Controls.Add(this.CurStockb);
			this.panel1.Controls.Add(this.PurDiscount);
			this.panel1.Controls.Add(this.Purchaseb);
			this.panel1.Controls.Add(this.StartStock);
			this.panel1.Controls.Add(this.StartStockx);
			this.panel1.Location = new System.Drawing.Point(22, 86);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(294, 482);
			this.panel1.TabIndex = 1;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.White;
			this.panel5.Controls.Add(this.SalesDisc);
			this.panel5.Controls.Add(this.SalesDiscount);
			this.panel5.Controls.Add(this.Sales);
			this.panel5.Controls.Add(this.Cost);
			this.panel5.Controls.Add(this.Salesb);
			this.panel5.Controls.Add(this.SalesCost);
			this.panel5.Location = new System.Drawing.Point(11, 189);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(272, 139);
			this.panel5.TabIndex = 425;
			// 
			// SalesDisc
			// 
			this.SalesDisc.BackColor = System.Drawing.Color.White;
			this.SalesDisc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SalesDisc.ForeColor = System.Drawing.Color.Navy;
			this.SalesDisc.Location = new System.Drawing.Point(145, 48);
			this.SalesDisc.Name = "SalesDisc";
			this.SalesDisc.Size = new System.Drawing.Size(120, 41);
			this.SalesDisc.TabIndex = 409;
			this.SalesDisc.Tag = "-";
			this.SalesDisc.Text = "-";
			this.SalesDisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SalesDiscount
			// 
			this.SalesDiscount.BackColor = System.Drawing.Color.WhiteSmoke;
			this.SalesDiscount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.SalesDiscount.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.SalesDiscount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.SalesDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SalesDiscount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SalesDiscount.ForeColor = System.Drawing.Color.Black;
			this.SalesDiscount.Location = new System.Drawing.Point(6, 48);
			this.SalesDiscount.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.SalesDiscount.Name = "SalesDiscount";
			this.SalesDiscount.Size = new System.Drawing.Size(128, 41);
			this.SalesDiscount.TabIndex = 408;
			this.SalesDiscount.Tag = "";
			this.SalesDiscount.Text = "salesdiscount";
			this.SalesDiscount.UseVisualStyleBackColor = false;
			// 
			// Sales
			// 
			this.Sales.BackColor = System.Drawing.Color.White;
			this.Sales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Sales.ForeColor = System.Drawing.Color.Navy;
			this.Sales.Location = new System.Drawing.Point(145, 4);
			this.Sales.Name = "Sales";
			this.Sales.Size = new System.Drawing.Size(120, 41);
			this.Sales.TabIndex = 404;
			this.Sales.Tag = "-";
			this.Sales.Text = "-";
			this.Sales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cost
			// 
			this.Cost.BackColor = System.Drawing.Color.White;
			this.Cost.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Cost.ForeColor = System.Drawing.Color.Navy;
			this.Cost.Location = new System.Drawing.Point(145, 93);
			this.Cost.Name = "Cost";
			this.Cost.Size = new System.Drawing.Size(120, 41);
			this.Cost.TabIndex = 403;
			this.Cost.Tag = "-";
			this.Cost.Text = "-";
			this.Cost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Salesb
			// 
			this.Salesb.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Salesb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Salesb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.Salesb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.Salesb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Salesb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Salesb.ForeColor = System.Drawing.Color.Black;
			this.Salesb.Location = new System.Drawing.Point(6, 4);
			this.Salesb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.Salesb.Name = "Salesb";
			this.Salesb.Size = new System.Drawing.Size(128, 41);
			this.Salesb.TabIndex = 393;
			this.Salesb.Tag = "المبيعات";
			this.Salesb.Text = "sinv";
			this.Salesb.UseVisualStyleBackColor = false;
			this.Salesb.Click += new System.EventHandler(this.Salesb_Click);
			// 
			// SalesCost
			// 
			this.SalesCost.BackColor = System.Drawing.Color.WhiteSmoke;
			this.SalesCost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.SalesCost.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.SalesCost.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.SalesCost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SalesCost.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SalesCost.ForeColor = System.Drawing.Color.Black;
			this.SalesCost.Location = new System.Drawing.Point(6, 92);
			this.SalesCost.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.SalesCost.Name = "SalesCost";
			this.SalesCost.Size = new System.Drawing.Size(128, 41);
			this.SalesCost.TabIndex = 391;
			this.SalesCost.Tag = "تكلفة المبيعات";
			this.SalesCost.Text = "salescost";
			this.SalesCost.UseVisualStyleBackColor = false;
			this.SalesCost.Click += new System.EventHandler(this.SalesCost_Click);
			// 
			// NProfit
			// 
			this.NProfit.BackColor = System.Drawing.Color.AliceBlue;
			this.NProfit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NProfit.ForeColor = System.Drawing.Color.Maroon;
			this.NProfit.Location = new System.Drawing.Point(156, 426);
			this.NProfit.Name = "NProfit";
			this.NProfit.Size = new System.Drawing.Size(120, 41);
			this.NProfit.TabIndex = 424;
			this.NProfit.Tag = "-";
			this.NProfit.Text = "-";
			this.NProfit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Expenses
			// 
			this.Expenses.BackColor = System.Drawing.Color.White;
			this.Expenses.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Expenses.ForeColor = System.Drawing.Color.Navy;
			this.Expenses.Location = new System.Drawing.Point(156, 376);
			this.Expenses.Name = "Expenses";
			this.Expenses.Size = new System.Drawing.Size(120, 41);
			this.Expenses.TabIndex = 423;
			this.Expenses.Tag = "-";
			this.Expenses.Text = "-";
			this.Expenses.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// GProfit
			// 
			this.GProfit.BackColor = System.Drawing.Color.White;
			this.GProfit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GProfit.ForeColor = System.Drawing.Color.Navy;
			this.GProfit.Location = new System.Drawing.Point(156, 332);
			this.GProfit.Name = "GProfit";
			this.GProfit.Size = new System.Drawing.Size(120, 41);
			this.GProfit.TabIndex = 422;
			this.GProfit.Tag = "-";
			this.GProfit.Text = "-";
			this.GProfit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CurStock
			// 
			this.CurStock.BackColor = System.Drawing.Color.White;
			this.CurStock.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CurStock.ForeColor = System.Drawing.Color.Navy;
			this.CurStock.Location = new System.Drawing.Point(156, 144);
			this.CurStock.Name = "CurStock";
			this.CurStock.Size = new System.Drawing.Size(120, 41);
			this.CurStock.TabIndex = 421;
			this.CurStock.Tag = "-";
			this.CurStock.Text = "-";
			this.CurStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PurchaseDisc
			// 
			this.PurchaseDisc.BackColor = System.Drawing.Color.White;
			this.PurchaseDisc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PurchaseDisc.ForeColor = System.Drawing.Color.Navy;
			this.PurchaseDisc.Location = new System.Drawing.Point(156, 101);
			this.PurchaseDisc.Name = "PurchaseDisc";
			this.PurchaseDisc.Size = new System.Drawing.Size(120, 41);
			this.PurchaseDisc.TabIndex = 420;
			this.PurchaseDisc.Tag = "-";
			this.PurchaseDisc.Text = "-";
			this.PurchaseDisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Purchases
			// 
			this.Purchases.BackColor = System.Drawing.Color.White;
			this.Purchases.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Purchases.ForeColor = System.Drawing.Color.Navy;
			this.Purchases.Location = new System.Drawing.Point(156, 58);
			this.Purchases.Name = "Purchases";
			this.Purchases.Size = new System.Drawing.Size(120, 41);
			this.Purchases.TabIndex = 419;
			this.Purchases.Tag = "-";
			this.Purchases.Text = "-";
			this.Purchases.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button9
			// 
			this.button9.BackColor = System.Drawing.Color.AliceBlue;
			this.button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button9.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button9.ForeColor = System.Drawing.Color.Black;
			this.button9.Location = new System.Drawing.Point(17, 424);
			this.button9.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(128, 44);
			this.button9.TabIndex = 418;
			this.button9.Tag = "صافي الربح";
			this.button9.Text = "netprofit";
			this.button9.UseVisualStyleBackColor = false;
			// 
			// Expensesb
			// 
			this.Expensesb.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Expensesb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Expensesb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.Expensesb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.Expensesb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Expensesb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Expensesb.ForeColor = System.Drawing.Color.Black;
			this.Expensesb.Location = new System.Drawing.Point(17, 376);
			this.Expensesb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.Expensesb.Name = "Expensesb";
			this.Expensesb.Size = new System.Drawing.Size(128, 41);
			this.Expensesb.TabIndex = 417;
			this.Expensesb.Tag = "المصروفات";
			this.Expensesb.Text = "expenses";
			this.Expensesb.UseVisualStyleBackColor = false;
			this.Expensesb.Click += new System.EventHandler(this.Expensesb_Click);
			// 
			// GrossProfit
			// 
			this.GrossProfit.BackColor = System.Drawing.Color.WhiteSmoke;
			this.GrossProfit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.GrossProfit.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.GrossProfit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.GrossProfit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.GrossProfit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GrossProfit.ForeColor = System.Drawing.Color.Black;
			this.GrossProfit.Location = new System.Drawing.Point(17, 332);
			this.GrossProfit.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.GrossProfit.Name = "GrossProfit";
			this.GrossProfit.Size = new System.Drawing.Size(128, 41);
			this.GrossProfit.TabIndex = 416;
			this.GrossProfit.Tag = "مجمل الربح";
			this.GrossProfit.Text = "grossprofit";
			this.GrossProfit.UseVisualStyleBackColor = false;
			this.GrossProfit.Click += new System.EventHandler(this.GrossProfit_Click);
			// 
			// CurStockb
			// 
			this.CurStockb.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CurStockb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.CurStockb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.CurStockb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.CurStockb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CurStockb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CurStockb.ForeColor = System.Drawing.Color.Black;
			this.CurStockb.Location = new System.Drawing.Point(17, 144);
			this.CurStockb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.CurStockb.Name = "CurStockb";
			this.CurStockb.Size = new System.Drawing.Size(128, 41);
			this.CurStockb.TabIndex = 415;
			this.CurStockb.Tag = "الرصيد الحالي";
			this.CurStockb.Text = "cstock";
			this.CurStockb.UseVisualStyleBackColor = false;
			this.CurStockb.Click += new System.EventHandler(this.CurStockb_Click);
			// 
			// PurDiscount
			// 
			this.PurDiscount.BackColor = System.Drawing.Color.WhiteSmoke;
			this.PurDiscount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.PurDiscount.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.PurDiscount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.PurDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.PurDiscount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PurDiscount.ForeColor = System.Drawing.Color.Black;
			this.PurDiscount.Location = new System.Drawing.Point(17, 101);
			this.PurDiscount.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.PurDiscount.Name = "PurDiscount";
			this.PurDiscount.Size = new System.Drawing.Size(128, 41);
			this.PurDiscount.TabIndex = 414;
			this.PurDiscount.Tag = "خصم مشتريات";
			this.PurDiscount.Text = "purdiscount";
			this.PurDiscount.UseVisualStyleBackColor = false;
			// 
			// Purchaseb
			// 
			this.Purchaseb.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Purchaseb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Purchaseb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.Purchaseb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.Purchaseb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Purchaseb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Purchaseb.ForeColor = System.Drawing.Color.Black;
			this.Purchaseb.Location = new System.Drawing.Point(17, 58);
			this.Purchaseb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.Purchaseb.Name = "Purchaseb";
			this.Purchaseb.Size = new System.Drawing.Size(128, 41);
			this.Purchaseb.TabIndex = 413;
			this.Purchaseb.Tag = "المشتريات";
			this.Purchaseb.Text = "pinv";
			this.Purchaseb.UseVisualStyleBackColor = false;
			this.Purchaseb.Click += new System.EventHandler(this.Purchaseb_Click);
			// 
			// StartStock
			// 
			this.StartStock.BackColor = System.Drawing.Color.White;
			this.StartStock.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StartStock.ForeColor = System.Drawing.Color.Navy;
			this.StartStock.Location = new System.Drawing.Point(156, 15);
			this.StartStock.Name = "StartStock";
			this.StartStock.Size = new System.Drawing.Size(120, 41);
			this.StartStock.TabIndex = 412;
			this.StartStock.Tag = "-";
			this.StartStock.Text = "-";
			this.StartStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// StartStockx
			// 
			this.StartStockx.BackColor = System.Drawing.Color.WhiteSmoke;
			this.StartStockx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.StartStockx.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.StartStockx.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.StartStockx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.StartStockx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StartStockx.ForeColor = System.Drawing.Color.Black;
			this.StartStockx.Location = new System.Drawing.Point(17, 15);
			this.StartStockx.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.StartStockx.Name = "StartStockx";
			this.StartStockx.Size = new System.Drawing.Size(128, 41);
			this.StartStockx.TabIndex = 411;
			this.StartStockx.Tag = "رصيد الإفتتاح";
			this.StartStockx.Text = "sstock";
			this.StartStockx.UseVisualStyleBackColor = false;
			this.StartStockx.Click += new System.EventHandler(this.StartStockx_Click);
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.Cuser);
			this.Cap.Controls.Add(this.label1);
			this.Cap.Location = new System.Drawing.Point(26, 24);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(932, 56);
			this.Cap.TabIndex = 592;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.PowderBlue;
			this.Head.Location = new System.Drawing.Point(3, 1);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(240, 51);
			this.Head.TabIndex = 449;
			this.Head.Tag = "font";
			this.Head.Text = "incomestate";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(958, 2);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(40, 33);
			this.Cls.TabIndex = 591;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
			this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
			this.Grid1.Location = new System.Drawing.Point(335, 101);
			this.Grid1.Name = "Grid1";
			this.Grid1.ReadOnly = true;
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.Grid1.Size = new System.Drawing.Size(623, 467);
			this.Grid1.TabIndex = 593;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
			this.panel4.Location = new System.Drawing.Point(336, 102);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(623, 467);
			this.panel4.TabIndex = 594;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
			this.panel2.Location = new System.Drawing.Point(23, 87);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(247, 482);
			this.panel2.TabIndex = 595;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Maroon;
			this.label2.Location = new System.Drawing.Point(347, 82);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(558, 17);
			this.label2.TabIndex = 596;
			this.label2.Tag = "المركز";
			this.label2.Text = "Click Any Button To See Information List";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SimpleSheet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Grid1);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.Cap);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SimpleSheet";
			this.Text = "SimpleSheet";
			this.panel1.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.Cap.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
