/*
 * Builds a financial-position screen. When Go is clicked, it runs a series of SQL sums through
 * DataAccess against the App.TransName, App.DataName and App.UserName databases, then fills an
 * income-statement panel and a balance-sheet panel with totals up to the date in Edate. Several
 * buttons next to those totals open listfrm grids. Double-clicking a row in one grid opens a
 * deeper one: month to item, group to member, or item to purchase history, and some levels end in
 * a Stat statement through ShowState. Grid and row Tags carry the type, month, pid or serial from
 * one level to the next. The CurType field carries an account type from the detail grids into
 * ShowState. The Get helpers read Edate.Value when they run, so their figures follow the picker at
 * that moment.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using QuaneNix;
using System.Collections.Generic;
using Excel=Microsoft.Office.Interop.Excel;
namespace Simple12
{
	/// <summary>
	/// Summary description for sheet.
	/// </summary>
	public class sheet : System.Windows.Forms.Form
	{
		/// <summary>
		/// Account type that ShowState hands to Stat. ShowBalType sets it to 5 and ShowStartType to
		/// the parsed type. ShowMonthDets and ShowDets overwrite it once per listed item. Its value
		/// at double-click time therefore depends on which grid was filled last, not on the row
		/// clicked.
		/// </summary>
		public int CurType;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label StartStock;
		private System.Windows.Forms.Button StartStockx;
		private System.Windows.Forms.Button CurStockb;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button Purchaseb;
		private System.Windows.Forms.Button Salesb;
		private System.Windows.Forms.Button SalesCost;
		private System.Windows.Forms.Button GrossProfit;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button Expensesb;
		private System.Windows.Forms.Label Expenses;
		private System.Windows.Forms.Label GProfit;
		private System.Windows.Forms.Label Sales;
		private System.Windows.Forms.Label Cost;
		private System.Windows.Forms.Label CurStock;
		private System.Windows.Forms.Label PurchaseDisc;
		private System.Windows.Forms.Label Purchases;
		private System.Windows.Forms.Label NProfit;
		private System.Windows.Forms.Label Fassets;
		private System.Windows.Forms.Button FixedAssets;
		private System.Windows.Forms.Label Profit;
		private System.Windows.Forms.Button NetProfit;
		private System.Windows.Forms.Button BankAccounts;
		private System.Windows.Forms.Label Banks;
		private System.Windows.Forms.Button button15;
		private System.Windows.Forms.Label Debitors;
		private System.Windows.Forms.Button button14;
		private System.Windows.Forms.Label Customers;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Label Treasury;
		private System.Windows.Forms.Button button16;
		private System.Windows.Forms.Label Fund;
		private System.Windows.Forms.Button Suppliersb;
		private System.Windows.Forms.Label Suppliers;
		private System.Windows.Forms.Button button18;
		private System.Windows.Forms.Label Creditors;
		private System.Windows.Forms.Button button19;
		private System.Windows.Forms.Label Dep;
		private System.Windows.Forms.Label Stock;
		private System.Windows.Forms.Button button20;
		private System.Windows.Forms.Label Debit;
		private System.Windows.Forms.Button button22;
		private System.Windows.Forms.Label Credit;
		private System.Windows.Forms.Button button21;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Button Go;
		private System.Windows.Forms.DateTimePicker Edate;
		private System.Windows.Forms.Label StStock;
		private System.Windows.Forms.Button Starts;
		private System.Windows.Forms.Button Configure;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Label SalesDisc;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label PapOut;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label PapIn;
		private System.Windows.Forms.Label Headx;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel4;
        private Button Parten;
        private Button button5;
        private Label Parteners;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the form. No figures are loaded until Go is clicked, so the value labels
		/// keep their designer text "-" until then.
		/// </summary>
		public sheet()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Applies the app's right-to-left layout after the designer has built the controls.
			App.Rtl(this);
			// Clears the Tag the designer set on the form.
			Tag=null;
		}

		/// <summary>
		/// Fills every total label in one pass on the UI thread. The order matters: All must be
		/// complete before the cost line, the closing-stock value feeds both the cost and DAmount,
		/// and profit is computed before it is added to CAmount. double.Parse throws on any
		/// non-empty result that is not a number, and nothing in this handler catches it.
		/// </summary>
		private void Go_Click(object sender, EventArgs e)
		{
			// Progress window for the steps below. All work runs on the UI thread, so each label
			// change is followed by Refresh to get painted before the next query blocks.
			Monitor mon=new Monitor ();
			mon.Show();
			// TopMost is set after Show so the progress window stays above the sheet while the
			// queries run.
			mon.TopMost=true;
			// Whole units only, rounded: 1234.6 shows as "1235". A value of exactly zero shows as
			// an empty string, not "0".
			string Format="#########";
			// Set before the first query and set back to Default only at the end of this handler.
			Cursor=Cursors.WaitCursor;
			// DAmount is the debit (asset) side of the balance sheet and CAmount the credit side.
			// Each ends up in the Debit and Credit labels.
			double DAmount=0;
			double CAmount=0;
			// Scratch holder reused for one figure after another. It is reset to zero before each
			// new sum, so an empty result reads as zero rather than leaving the previous figure in
			// place.
			double Value=0;
			// All builds goods available: opening stock + purchases - purchase returns - purchase
			// discount. Cost of sales is then All minus closing stock. Example: 1000 + 5000 - 200
			// - 300 = 5500; with closing stock 1500, cost is 4000.
			double All=0;
			mon.label1.Text="Processing Stock";
			mon.Refresh();
			// Opening stock is start quantity times sprice over bal rows of typed 2. It has no
			// date filter. ExecVal gives "" when there is no value, and that counts as zero here
			// and below.
			string ExecVal=DataAccess.ExecVal("select sum(start*sprice) from bal where typed=2",App.TransName);
			if(ExecVal!="") Value=double.Parse(ExecVal);
			StartStock.Text=Value.ToString(Format);
			All+=Value;
			Value=0;
			mon.label1.Text="Processing Purchases";
			mon.Refresh();
			// Purchase invoices with lc=0 are converted by rate. If the rate sum comes back empty,
			// the unconverted amount sum is used instead.
			ExecVal=DataAccess.ExecVal("select sum(amount*rate) from pinv where lc=0 and date<="+App.PrepDate(Edate.Value),App.TransName);
			if(ExecVal=="") ExecVal=DataAccess.ExecVal("select sum(amount) from pinv where lc=0 and date<="+App.PrepDate(Edate.Value),App.TransName);
			if(ExecVal!="") Value=double.Parse(ExecVal);
			// For lc=1 purchases, the detail lines (price*qty) are added rather than the invoice
			// headers.
			ExecVal=DataAccess.ExecVal("select sum(price*qty) from pinvd where lc=1 and date<="+App.PrepDate(Edate.Value),App.TransName);
			if(ExecVal!="") Value+=double.Parse(ExecVal);
			Purchases.Text=Value.ToString(Format);
			All+=Value;
			Value=0;
			// Purchase returns up to Edate, converted by rate, are taken off goods available. In
			// the All example above this is the 200.
			ExecVal=DataAccess.ExecVal("select sum(amount*rate) from rpinv where date<="+App.PrepDate(Edate.Value),App.TransName);
			if(ExecVal!="") Value=double.Parse(ExecVal);
			All-=Value;
			// The purchase discount reduces goods available and is also shown on its own.
			Value=GetPurchaseDisc();
			All-=Value;
			PurchaseDisc.Text=Value.ToString(Format);
			mon.label1.Text="Processing Stock";
			mon.Refresh();
			Value=0;
			// Closing stock is both the income statement's current stock and a balance sheet
			// asset, so it goes into DAmount.
			Value=Item.GetStockValue();
			CurStock.Text=Value.ToString(Format);
			Stock.Text=Value.ToString(Format);
			DAmount+=Value;
			// CostAmount depends on All being complete at this point. Any later change to All will
			// not reach the cost.
			double CostAmount=All-Value;;
			Cost.Text=CostAmount.ToString(Format);
			mon.label1.Text="Processing Sales";
			mon.Refresh();
			double SalesAmount=0;
			Value=0;
			// Sales are net of sales returns. These two sums use amount without rate, unlike the
			// purchase sums.
			ExecVal=DataAccess.ExecVal("select sum(amount) from sinv where date<="+App.PrepDate(Edate.Value),App.TransName);
			if(ExecVal!="") Value=double.Parse(ExecVal);
			SalesAmount=Value;
			Value=0;
			ExecVal=DataAccess.ExecVal("select sum(amount) from rsinv where date<="+App.PrepDate(Edate.Value),App.TransName);
			if(ExecVal!="") Value=double.Parse(ExecVal);
			SalesAmount-=Value;
			Sales.Text=SalesAmount.ToString(Format);
			// Value now holds the sales discount until GProfit is computed just below.
			Value=GetSalesDisc();
			SalesDisc.Text=Value.ToString(Format);
			// Gross profit here is sales - cost - sales discount. NProfit below is sales - cost -
			// expenses, without the sales discount.
			GProfit.Text=(SalesAmount-CostAmount-Value).ToString(Format);
			// GetExpenses values each account over all dates, so this figure ignores Edate.
			double Expense=GetExpenses();
			Expenses.Text=Expense.ToString(Format);
			// Example: sales 9000, cost 4000 and expenses 1500 give 3500. That figure is shown as
			// NProfit and again as Profit on the balance-sheet side.
			double GrossAmount=SalesAmount-CostAmount-Expense;
			NProfit.Text=GrossAmount.ToString(Format);
			// Profit for the period sits on the credit side.
			CAmount+=GrossAmount;
			Profit.Text=GrossAmount.ToString(Format);
			mon.label1.Text="Processing Assets";
			mon.Refresh();
			double Fasset=0;
			// Fassets gets this asset-table sum first. It is then overwritten by the asset-list
			// total further down, and only that later total is added to DAmount.
			ExecVal=DataAccess.ExecVal("select sum(price) from asset",App.DataName);
			if(ExecVal!="")Fasset+=double.Parse(ExecVal);
			// assetd amounts are added to the same running total as the asset prices.
			ExecVal=DataAccess.ExecVal("select sum(amount) from assetd",App.DataName);
			if(ExecVal!="")Fasset+=double.Parse(ExecVal);
			Fassets.Text=Fasset.ToString(Format);
			mon.label1.Text="Processing Banks";
			mon.Refresh();
			double BAmount=0;
			// Bank balances are the bal column of typed 6 rows, taken as they stand, with no date
			// filter.
			ExecVal=DataAccess.ExecVal("select sum(bal) from bal where typed=6",App.TransName);
			if(ExecVal!="")BAmount=double.Parse(ExecVal);
			Banks.Text=BAmount.ToString(Format);
			DAmount+=BAmount;
			mon.label1.Text="Processing Treasury";
			mon.Refresh();
			// Opening balances of the type 54 accounts plus ptype 0 receipts less ptype 0
			// payments; it is added to the debit side as is.
			double Treasuryvalue=GetTreasury();
			Treasury.Text=Treasuryvalue.ToString(Format);
			DAmount+=Treasuryvalue;
			// Cheques to receive (PapIn) are debit. Cheques to pay (PapOut) are credit.
			double PPVal=GetPapIn();
			PapIn.Text=PPVal.ToString(Format);
			DAmount+=PPVal;
			PPVal=GetPapOut();
			PapOut.Text=PPVal.ToString(Format);
			CAmount+=PPVal;
			mon.label1.Text="Processing Assets";
			mon.Refresh();
			// The list is kept on the FixedAssets button's Tag. Accumulated depreciation is
			// PrevYears + CurYear per asset. It is shown in Dep but not added to either side.
			List<Asset>AssetList=Asset.GetAllAssets(Edate.Value);
			FixedAssets.Tag=AssetList;
			double AssetsValue=0;
			double AssetsDep=0;
			// Adds up CurValue for the net value and PrevYears plus CurYear for depreciation. An
			// empty list leaves both at zero.
			for(int r=0;r<AssetList.Count;r++)
			{
				AssetsValue+=AssetList[r].CurValue;
				AssetsDep+=AssetList[r].PrevYears+AssetList[r].CurYear;
			}
			// These two labels, and Debitors and Creditors below, are formatted with App.Format
			// instead of the local Format string.
			Fassets.Text=AssetsValue.ToString(App.Format);
			Dep.Text=AssetsDep.ToString(App.Format);
			DAmount+=AssetsValue;
			mon.label1.Text="Processing Debitors";
			mon.Refresh();
			double Debitor=0;
			// Customer balances (typed 5) count on the debit side with their sign as stored.
			ExecVal=DataAccess.ExecVal("select sum(bal) from bal where typed=5",App.TransName);
			if(ExecVal!="")Debitor=double.Parse(ExecVal);
			Customers.Text=Debitor.ToString(Format);
			DAmount+=Debitor;
			// Unpaid receivable cheques up to Edate plus the configured income accounts. The
			// result is added to the debit side unchanged.
			double TDebitor=GetDebitors();
			Debitors.Text=TDebitor.ToString(App.Format);
			DAmount+=TDebitor;
			mon.label1.Text="Processing Creditors";
			mon.Refresh();
			double Creditor=0;
			// Supplier (typed 4) and partner (typed 30) balances are negated for display and for
			// the credit total. Example: a stored bal of -800 shows as 800 and adds 800 to
			// CAmount.
			ExecVal=DataAccess.ExecVal("select sum(bal) from bal where typed=4",App.TransName);
			if(ExecVal!="")Creditor=double.Parse(ExecVal);
			Suppliers.Text=(-Creditor).ToString(Format);
			CAmount+=-Creditor;

            double Partner = 0;
            ExecVal = DataAccess.ExecVal("select sum(bal) from bal where typed=30", App.TransName);
            if (ExecVal != "") Partner = double.Parse(ExecVal);
            Parteners.Text = (-Partner).ToString(Format);
            CAmount += -Partner;

			// Unpaid payable cheques up to Edate plus the balexpense type 3 accounts, credited
			// without a sign change, unlike the supplier and partner balances above.
			double TCreditor=GetCreditors();
			Creditors.Text=TCreditor.ToString(App.Format);
			CAmount+=TCreditor;
			// Debit and Credit are only displayed. Nothing here checks that they agree.
			Debit.Text=DAmount.ToString(Format);
			Credit.Text=CAmount.ToString(Format);
			// The cursor is restored only after every label has been written, and mon.Close then
			// removes the progress window.
			Cursor=Cursors.Default;
			mon.Close();
		}

		/// <summary>
		/// Only Go_Click calls this. ShowPurchaseDisc repeats the same query and type test to list
		/// the payees behind this total.
		/// </summary>
		private double GetPurchaseDisc()
		{
			double Disc=0;
			// Payments with ptype 2 grouped by payee. A payee counts as a purchase discount only
			// when its enterprise type is "4", the type listed as suppliers by ShowBalType. Any
			// other type is ignored.
			List<List<string>>Accounts=DataAccess.ExecQuary("select payee,sum(amount*rate) from cashout where ptype=2 and date<="+App.PrepDate(Edate.Value)+" group by payee",App.TransName);
			// Every result loop in this class starts at 1, so the first row ExecQuary returns is
			// never read as data.
			for(int r=1;r<Accounts.Count;r++)
			{
				// One lookup per payee in App.DataName. A payee that is not in enterprise gives
				// "", which fails the "4" test, so it is skipped.
				string type=DataAccess.ExecVal("select type from enterprise where serial="+Accounts[r][0],App.DataName);
				// Cell 1 is the grouped amount*rate sum for that payee.
				if(type=="4") Disc+=double.Parse(Accounts[r][1]);
			}
			return Disc;
		}
		/// <summary>
		/// Its result lowers gross profit only. It does not change goods available or the cost.
		/// </summary>
		private double GetSalesDisc()
		{
			double Disc=0;
			// Same as GetPurchaseDisc, but for receipts (cashin) whose payee has enterprise type
			// "5", the customers type.
			List<List<string>>Accounts=DataAccess.ExecQuary("select payee,sum(amount*rate) from cashin where ptype=2 and date<="+App.PrepDate(Edate.Value)+" group by payee",App.TransName);
			for(int r=1;r<Accounts.Count;r++)
			{
				string type=DataAccess.ExecVal("select type from enterprise where serial="+Accounts[r][0],App.DataName);
				if(type=="5")Disc+=double.Parse(Accounts[r][1]);
			}
			return Disc;
		}
		/// <summary>
		/// Cash on hand: the start balance of every enterprise of type 54, plus cash receipts
		/// (ptype 0) minus cash payments (ptype 0) up to Edate. Example: 200 + 900 - 400 = 700.
		/// </summary>
		public double GetTreasury()
		{
			double Value=0;
			string ExecVal;
			// The account list comes from App.DataName, while the start balances are read from
			// App.TransName by serial.
			List<List<string>>Accounts=DataAccess.ExecQuary("select serial from enterprise where type=54",App.DataName);
			for(int r=1;r<Accounts.Count;r++)
			{
				ExecVal=DataAccess.ExecVal("select start from bal where serial="+Accounts[r][0],App.TransName);
				if(ExecVal!="")Value+=double.Parse(ExecVal);
			}
			// ptype 0 movements count here, unlike the ptype 2 rows used for the discounts.
			ExecVal=DataAccess.ExecVal("select sum(amount*rate) from cashin where ptype=0 and date<="+App.PrepDate(Edate.Value),App.TransName);
			if(ExecVal!="")Value+=double.Parse(ExecVal);
			ExecVal=DataAccess.ExecVal("select sum(amount*rate) from cashout where ptype=0 and date<="+App.PrepDate(Edate.Value),App.TransName);
			if(ExecVal!="")Value-=double.Parse(ExecVal);
			return Value;
		}
		/// <summary>
		/// The outstanding part of each cheque is amount - payed, summed over all rows with no date
		/// filter. GetPapOut does the same for papout.
		/// </summary>
		public double GetPapIn()
		{
			double Value=0;
			// Covers every cheque, including those dated after Edate, so this figure does not
			// change with the picker.
			string ExecVal=DataAccess.ExecVal("select sum(amount-payed) from papin",App.TransName);
			if(ExecVal!="")Value+=double.Parse(ExecVal);
			return Value;
		}
		public double GetPapOut()
		{
			double Value=0;
			string ExecVal=DataAccess.ExecVal("select sum(amount-payed) from papout",App.TransName);
			if(ExecVal!="")Value+=double.Parse(ExecVal);
			return Value;
		}
		/// <summary>
		/// Receivable cheques plus the income accounts listed in balexpense type 2. That list is
		/// read from the App.UserName database, not from App.TransName.
		/// </summary>
		public double GetDebitors()
		{
			double Debitors=0;
			// Only cheques with paid=0 dated up to Edate count here, at full amount*rate. GetPapIn
			// instead uses amount-payed with no date filter.
			string ExecVal=DataAccess.ExecVal("select sum(amount*rate) from papin where paid=0 and date<="+App.PrepDate(Edate.Value),App.TransName);
			if(ExecVal!="")Debitors+=double.Parse(ExecVal);
			// GetIncomeItem values each listed serial as receipts minus payments over all dates.
			List<List<string>>Debitor=DataAccess.ExecQuary("select serial from balexpense where type=2",App.UserName);
			for(int r=1;r<Debitor.Count;r++)
			{
				Debitors+=GetIncomeItem(Debitor[r][0]);
			}
			return Debitors;
		}
		/// <summary>
		/// Mirror of GetDebitors. It uses papout and the balexpense type 3 accounts, valued with
		/// GetExpenseItem, where payments count as positive.
		/// </summary>
		public double GetCreditors()
		{
			double Creditors=0;
			string ExecVal=DataAccess.ExecVal("select sum(amount*rate) from papout where paid=0 and date<="+App.PrepDate(Edate.Value),App.TransName);
			if(ExecVal!="")Creditors+=double.Parse(ExecVal);
			// Read from App.UserName like the debtor list. An empty list leaves only the cheque
			// sum.
			List<List<string>>Creditor=DataAccess.ExecQuary("select serial from balexpense where type=3",App.UserName);
			for(int r=1;r<Creditor.Count;r++)
			{
				Creditors+=GetExpenseItem(Creditor[r][0]);
			}
			return Creditors;
		}

		/// <summary>
		/// Expense accounts come from the configured balexpense type 1 list. When that query
		/// returns no rows at all, every enterprise of type 7 is used instead.
		/// </summary>
		public double GetExpenses()
		{
			List<List<string>>Expenses=DataAccess.ExecQuary("select serial from balexpense where type=1",App.UserName);
			// The fallback runs only when the list has no rows at all. Loops here start at index
			// 1, so a list with exactly one row yields no accounts and no fallback, and the
			// expense total stays zero.
			if(Expenses.Count==0)
			{
			Expenses=DataAccess.ExecQuary("select serial from enterprise where type=7",App.DataName);
			}
			double Expense=0;
			// Each account is valued over all dates, so the Expenses figure is not limited by
			// Edate.
			for(int r=1;r<Expenses.Count;r++)
			{
				Expense+=GetExpenseItem(Expenses[r][0]);
			}
			return Expense;
		}
		/// <summary>
		/// The net paid to an account: payments out minus receipts back, over all dates. Example:
		/// 700 paid and 50 refunded gives 650. GetIncomeItem is the same with the signs swapped.
		/// </summary>
		private double GetExpenseItem(string item)
		{
			double Past=0;
			// Both sums filter on payee only, with no ptype or date condition, so discount and
			// cash movements to the account all count.
			string ExecVal=DataAccess.ExecVal("select sum(amount*rate) from cashout where payee="+item,App.TransName);
			if(ExecVal!="")Past+=double.Parse(ExecVal);
			ExecVal=DataAccess.ExecVal("select sum(amount*rate) from cashin where payee="+item,App.TransName);
			if(ExecVal!="")Past-=double.Parse(ExecVal);
			return Past;
		}
		private double GetIncomeItem(string item)
		{
			double Past=0;
			string ExecVal=DataAccess.ExecVal("select sum(amount*rate) from cashin where payee="+item,App.TransName);
			if(ExecVal!="")Past+=double.Parse(ExecVal);
			ExecVal=DataAccess.ExecVal("select sum(amount*rate) from cashout where payee="+item,App.TransName);
			if(ExecVal!="")Past-=double.Parse(ExecVal);
			return Past;
		}

		/// <summary>
		/// Customers button. It opens the customer balances grouped by pid.
		/// </summary>
		private void button14_Click(object sender, EventArgs e)
		{
			ShowBalType("5");
		}

		/// <summary>
		/// Type picks the table: 1 pinv, 2 rpinv, 3 sinv, 4 rsinv, 5 cashin, 6 cashout. Only 1 to 3
		/// get their own title; the others keep the purchases title.
		/// </summary>
		private void ShowTransMonthly(string Type)
		{
			Cursor=Cursors.WaitCursor;
			listfrm frm=new listfrm(1,0);
			// App.Lang 1 selects the English titles; any other value keeps the Arabic ones.
			string BTitle="المشتريات";
			if(App.Lang==1) BTitle="Purchases";
			if(Type=="2")
			{
				BTitle="مرتجع المشتريات ";
				if(App.Lang==1) BTitle="Purchases Ret. ";
			}
			if(Type=="3")
			{
				BTitle="المبيعات ";
				if(App.Lang==1) BTitle="Sales ";
			}
			string MBy=" بالشهر";
			if(App.Lang==1)  MBy="By Month";
			MBy=BTitle+MBy;
			frm.Head.Text=MBy;
			frm.MdiParent=App.Parent;
			// ShapGrid adds the three columns that the row loop below fills by index.
			ShapGrid(frm.grid1);
			int Pos;
			List <List<string>>result=new List<List<string>>();
			// A Type outside 1 to 6 leaves result empty, so the window opens with no rows.
			switch (Type)
			{
				case "1":
					// Grouping is by month number only, so the same month in different years is
					// merged into one row.
					result=DataAccess.ExecQuary("select month(date),sum(amount*rate) from pinv group by month(date) order by month(date)",App.TransName);
					break;
				case "2":
					result=DataAccess.ExecQuary("select month(date),sum(amount*rate) from rpinv group by month(date) order by month(date)",App.TransName);
					break;
				case "3":
					result=DataAccess.ExecQuary("select month(date),sum(amount*rate) from sinv group by month(date) order by month(date)",App.TransName);
					break;
				case "4":
					result=DataAccess.ExecQuary("select month(date),sum(amount*rate) from rsinv group by month(date) order by month(date)",App.TransName);
					break;
				case "5":
					result=DataAccess.ExecQuary("select month(date),sum(amount*rate) from cashin group by month(date) order by month(date)",App.TransName);
					break;
				case "6":
					result=DataAccess.ExecQuary("select month(date),sum(amount*rate) from cashout group by month(date) order by month(date)",App.TransName);
					break;
			}
			for(int r=1;r<result.Count;r++)
			{
				double Amount=double.Parse(result[r][1]);
				// Rows with a zero total or no month are left out. Cell 0 keeps the month number,
				// which ShowMonthDets reads back.
				if(Amount!=0&result[r][0]!="")
				{
					// Rows.Add returns the new row's index, and Pos uses it to fill the cells. The
					// row Tag and cell 0 both hold the month number.
					Pos=frm.grid1.Rows.Add();	
					frm.grid1.Rows[Pos].Tag=result[r][0];
					frm.grid1.Rows[Pos].Cells[0].Value=result[r][0];
					// App.GetlMonthDesc gives the month's display name. int.Parse here relies on
					// the non-empty check above.
					frm.grid1.Rows[Pos].Cells[1].Value=App.GetlMonthDesc(int.Parse(result[r][0]));
					frm.grid1.Rows[Pos].Cells[2].Value=Amount.ToString("#########");
				}
			}
			// The grid Tag carries Type to ShowMonthDets, because the handler gets only the grid.
			frm.grid1.Tag=Type;
			// The handler is attached only to this new grid, so each window opens details for its
			// own rows.
			frm.grid1.DoubleClick+=new System.EventHandler(ShowMonthDets);
			frm.Show();
			Cursor=Cursors.Default;
		}
		/// <summary>
		/// Second level of the monthly lists. For the clicked month it shows per-item totals from
		/// the detail tables (types 1 to 4) or per-payee totals (types 5 and 6), and hands each row
		/// on to ShowState.
		/// </summary>
		private void ShowMonthDets(object sender,EventArgs e)
		{
			Cursor=Cursors.WaitCursor;
			DataGridView current=(DataGridView)sender;
			// Type and month come from the parent grid's Tag and from cell 0 of the row that was
			// double-clicked.
			string Type=current.Tag.ToString();
			string Month=current.CurrentRow.Cells[0].Value.ToString();
			listfrm frm=new listfrm(1,1);
			string BTitle="المشتريات";
			if(App.Lang==1) BTitle="Purchases";
			if(Type=="2")
			{
				BTitle="مرتجع المشتريات ";
				if(App.Lang==1) BTitle="Purchases Ret. ";
			}
			if(Type=="3")
			{
				BTitle="المبيعات ";
				if(App.Lang==1) BTitle="Sales ";
			}
			string MBy=" بالصنف";
			if(App.Lang==1)  MBy="By Item";
			MBy=BTitle+MBy;
			frm.Head.Text=MBy;
			frm.MdiParent=App.Parent;
			ShapGrid(frm.grid1);
			int Pos;
			List <List<string>>result=new List<List<string>>();
			switch (Type)
			{
				case "1":
					// Month is the cell text from the month grid. month(date) ignores the year, as
					// the monthly grouping did.
					result=DataAccess.ExecQuary("select item,sum(total*rate) from pinvd where month(date)="+Month+" group by item",App.TransName);
					break;
				case "2":
					result=DataAccess.ExecQuary("select item,sum(total*rate) from rpinvd where month(date)="+Month+" group by item",App.TransName);
					break;
				case "3":
					result=DataAccess.ExecQuary("select item,sum(total*rate) from sinvd where month(date)="+Month+" group by item",App.TransName);
					break;
				case "4":
					result=DataAccess.ExecQuary("select item,sum(total*rate) from rsinvd where month(date)="+Month+" group by item",App.TransName);
					break;
				case "5":
					result=DataAccess.ExecQuary("select payee,sum(amount*rate) from cashin where month(date)="+Month+" group by payee",App.TransName);
					break;
				case "6":
					result=DataAccess.ExecQuary("select payee,sum(amount*rate) from cashout where month(date)="+Month+" group by payee",App.TransName);
					break;
			}
			for(int r=1;r<result.Count;r++)
			{
				double Amount=0;
				// An empty sum counts as zero, and zero rows are left out.
				if(result[r][1]!="")Amount=double.Parse(result[r][1]);
				if(Amount!=0)
				{
					Pos=frm.grid1.Rows.Add();	
					// Item.GetBySerial is used for both items and payees. Cells 0 and 1 take its
					// Ref and Descx.
					Item itm=Item.GetBySerial(result[r][0]);
					// CurType ends up holding the type of the last item added. ShowState uses it
					// for whichever row is opened next.
					CurType=int.Parse(itm.Type);
					frm.grid1.Rows[Pos].Tag=result[r][0];
					frm.grid1.Rows[Pos].Cells[0].Value=itm.Ref;
					frm.grid1.Rows[Pos].Cells[1].Value=itm.Descx;
					frm.grid1.Rows[Pos].Cells[2].Value=Amount.ToString("#########");
				}
			}
			frm.grid1.DoubleClick+=new System.EventHandler(ShowState);
			frm.Show();
			Cursor=Cursors.Default;
		}

		/// <summary>
		/// Lists balances grouped by pid for one bal type (2 stock, 4 suppliers, 5 customers, 6
		/// banks). The row Tag keeps the pid for ShowDets.
		/// </summary>
		private void ShowBalType(string Type)
		{
			Cursor=Cursors.WaitCursor;
			listfrm frm=new listfrm(1,0);
			string BTitle="الأصناف";
			if(App.Lang==1) BTitle="Products";
			if(Type=="4")
			{
				BTitle="الموردين ";
				if(App.Lang==1) BTitle="Suppliers ";
			}
			if(Type=="5")
			{
				BTitle="العملاء ";
				if(App.Lang==1) BTitle="Customers ";
			}
			if(Type=="6")
			{
				BTitle="البنوك ";
				if(App.Lang==1) BTitle="Banks ";
			}
			string MBy="أرصدة "+BTitle+" بالمجاميع";
			if(App.Lang==1)  MBy=BTitle+" Balances by Group";
			frm.Head.Text=MBy;
			frm.MdiParent=App.Parent;
			ShapGrid(frm.grid1);
			// Reset here. ShowDets replaces it with the type of each item it lists.
			CurType=5;
			int Pos;
			List <List<string>>result=new List<List<string>>();
			// Stock is valued with balv, while the other types use bal.
			if(Type=="2")
				result=DataAccess.ExecQuary("select pid,sum(balv) from bal where typed="+Type+" and bal<>0 group by pid",App.TransName);
			else
				result=DataAccess.ExecQuary("select pid,sum(bal) from bal where typed="+Type+" and bal<>0 group by pid",App.TransName);
			for(int r=1;r<result.Count;r++)
			{
				// An empty sum and a zero total both skip the row. A group whose members net to
				// zero is hidden even though each member passed bal<>0.
				if(result[r][1]!="")
				{
					double Amount=double.Parse(result[r][1]);
					if(Amount!=0)
					{
						Pos=frm.grid1.Rows.Add();	
						frm.grid1.Rows[Pos].Tag=result[r][0];
						// Groups are looked up with GetByCode because the key is a pid. The member
						// grids use GetBySerial.
						Item itm=Item.GetByCode(result[r][0]);
						frm.grid1.Rows[Pos].Cells[0].Value=itm.Ref;
						frm.grid1.Rows[Pos].Cells[1].Value=itm.Descx;
						frm.grid1.Rows[Pos].Cells[2].Value=Amount.ToString("#########");
					}
				}
			}
			// Double-clicking opens the group's members through ShowDets, which reads the pid from
			// the row Tag.
			frm.grid1.DoubleClick+=new System.EventHandler(ShowDets);
			frm.Show();
			Cursor=Cursors.Default;
		}
		/// <summary>
		/// Opening-stock list by group, used by both the Starts and StartStockx buttons. Unlike
		/// ShowBalType it sets no heading, and its rows lead to ShowStartDets.
		/// </summary>
		private void ShowStartType(string Type)
		{
			Cursor=Cursors.WaitCursor;
			listfrm frm=new listfrm(1,0);
			frm.MdiParent=App.Parent;
			ShapGrid(frm.grid1);
			// Type is parsed as an int here, so it must be numeric. For both stock buttons CurType
			// becomes 2.
			CurType=int.Parse(Type);
			int Pos;
			// Opening value per group is start*sprice. Only rows whose current bal is not zero are
			// included, so an item with an opening balance that is now at zero is left out.
			List <List<string>>result=DataAccess.ExecQuary("select pid,sum(start*sprice) from bal where typed="+Type+" and bal<>0 group by pid",App.TransName);
			for(int r=1;r<result.Count;r++)
			{
				if(result[r][1]!="")
				{
					double Amount=double.Parse(result[r][1]);
					if(Amount!=0)
					{
						Pos=frm.grid1.Rows.Add();	
						frm.grid1.Rows[Pos].Tag=result[r][0];
						Item itm=Item.GetByCode(result[r][0]);
						frm.grid1.Rows[Pos].Cells[0].Value=itm.Ref;
						frm.grid1.Rows[Pos].Cells[1].Value=itm.Descx;
						frm.grid1.Rows[Pos].Cells[2].Value=Amount.ToString("#########");
					}
				}
			}
			frm.grid1.DoubleClick+=new System.EventHandler(ShowStartDets);
			frm.Show();
			Cursor=Cursors.Default;
		}

		/// <summary>
		/// Three columns: code, name and value. The row handlers fill cells 0 to 2 on that basis,
		/// so the column order has to stay.
		/// </summary>
		public void ShapGrid(DataGridView grid1)
		{
			int Pos;
			// App.Lang 0 gives Arabic headers and any other value English ones. The widths are the
			// same in both.
			if(App.Lang==0)
			{
			  Pos=grid1.Columns.Add("","كود");
				grid1.Columns[Pos].Width=80;
			  Pos=grid1.Columns.Add("","الإسم");
				grid1.Columns[Pos].Width=280;
			  Pos=grid1.Columns.Add("","قيمة");
				grid1.Columns[Pos].Width=80;
			}
			else
			{
			  Pos=grid1.Columns.Add("","Ref");
				grid1.Columns[Pos].Width=80;
			  Pos=grid1.Columns.Add("","Name");
				grid1.Columns[Pos].Width=280;
			  Pos=grid1.Columns.Add("","Value");
				grid1.Columns[Pos].Width=80;
			}
		}
		/// <summary>
		/// Column layout for ItemPur: reference, date, quantity, price.
		/// </summary>
		public void ShapItem(DataGridView grid1)
		{
			int Pos;
			if(App.Lang==0)
			{
			  Pos=grid1.Columns.Add("","رقم");
				grid1.Columns[Pos].Width=80;
			  Pos=grid1.Columns.Add("","تاريخ");
				grid1.Columns[Pos].Width=180;
			  Pos=grid1.Columns.Add("","كمية");
				grid1.Columns[Pos].Width=80;
			  Pos=grid1.Columns.Add("","سعر");
				grid1.Columns[Pos].Width=80;
			}
			else
			{
			  Pos=grid1.Columns.Add("","Ref");
				grid1.Columns[Pos].Width=80;
			  Pos=grid1.Columns.Add("","Date");
				grid1.Columns[Pos].Width=180;
			  Pos=grid1.Columns.Add("","Qty");
				grid1.Columns[Pos].Width=80;
			  Pos=grid1.Columns.Add("","Price");
				grid1.Columns[Pos].Width=80;
			}
		}
		/// <summary>
		/// Column layout for GrossProfit_Click: code, name, quantity, sales, cost, profit.
		/// </summary>
		public void ShapGridx(DataGridView grid1)
		{
			int Pos;
			// Both languages use the same six column positions, which match the cell indexes 0 to
			// 5 written by GrossProfit_Click.
			if(App.Lang==0)
			{
			  Pos=grid1.Columns.Add("","كود");
				grid1.Columns[Pos].Width=80;
			  Pos=grid1.Columns.Add("","الإسم");
				grid1.Columns[Pos].Width=180;
			  Pos=grid1.Columns.Add("","كمية");
				grid1.Columns[Pos].Width=60;
			  Pos=grid1.Columns.Add("","بيع");
				grid1.Columns[Pos].Width=60;
			  Pos=grid1.Columns.Add("","تكلفة");
				grid1.Columns[Pos].Width=60;
			  Pos=grid1.Columns.Add("","ربح");
				grid1.Columns[Pos].Width=60;
			}
			else
			{
			  Pos=grid1.Columns.Add("","Ref");
				grid1.Columns[Pos].Width=80;
			  Pos=grid1.Columns.Add("","Name");
				grid1.Columns[Pos].Width=180;
			  Pos=grid1.Columns.Add("","Qty");
				grid1.Columns[Pos].Width=60;
			  Pos=grid1.Columns.Add("","Value");
				grid1.Columns[Pos].Width=60;
			  Pos=grid1.Columns.Add("","Cost");
				grid1.Columns[Pos].Width=60;
			  Pos=grid1.Columns.Add("","Profit");
				grid1.Columns[Pos].Width=60;
			}
		}
		/// <summary>
		/// Lists each bal serial under the clicked pid that has a non-zero bal, and sends its rows
		/// on to ShowState. The window heading is the clicked row's name cell.
		/// </summary>
		public void ShowDets(object sender,EventArgs e)
		{
			DataGridView current=(DataGridView)sender;
			string pid=current.CurrentRow.Tag.ToString();
			listfrm frm=new listfrm(1,1);
			frm.Head.Text=current.CurrentRow.Cells[1].Value.ToString();
			frm.MdiParent=App.Parent;
			ShapGrid(frm.grid1);
			int Pos;
			// The pid is put inside quotes with single quotes doubled, so a pid containing a quote
			// stays one literal.
			List <List<string>>result=DataAccess.ExecQuary("select serial,bal from bal where pid='"+pid.Replace("'","''")+"' and bal<>0",App.TransName);
			for(int r=1;r<result.Count;r++)
			{
				if(result[r][1]!="")
				{
					double Amount=double.Parse(result[r][1]);
					if(Amount!=0)
					{
						Item itm=Item.GetBySerial(result[r][0]);
						// The type is only parsed when the item has one, so CurType keeps its
						// earlier value for items without a type.
						if(itm.Type!=null)CurType=int.Parse(itm.Type);
						Pos=frm.grid1.Rows.Add();	
						frm.grid1.Rows[Pos].Tag=result[r][0];
						frm.grid1.Rows[Pos].Cells[0].Value=itm.Ref;
						frm.grid1.Rows[Pos].Cells[1].Value=itm.Descx;
						frm.grid1.Rows[Pos].Cells[2].Value=Amount.ToString("#########");
					}
				}
			}
			frm.grid1.DoubleClick+=new System.EventHandler(ShowState);
			frm.Show();
		}
		/// <summary>
		/// Member level of the opening-stock list: start*sprice per serial under the clicked pid.
		/// No double-click handler is attached, so this is the last level.
		/// </summary>
		public void ShowStartDets(object sender,EventArgs e)
		{
			DataGridView current=(DataGridView)sender;
			string pid=current.CurrentRow.Tag.ToString();
			listfrm frm=new listfrm(1,1);
			frm.MdiParent=App.Parent;
			ShapGrid(frm.grid1);
			int Pos;
			// The bal<>0 filter matches ShowStartType, so members whose current balance is zero
			// are absent here too.
			List <List<string>>result=DataAccess.ExecQuary("select serial,sum(start*sprice) from bal where pid='"+pid.Replace("'","''")+"' and bal<>0 group by serial",App.TransName);
			for(int r=1;r<result.Count;r++)
			{
				if(result[r][1]!="")
				{
					double Amount=double.Parse(result[r][1]);
					if(Amount!=0)
					{
						Pos=frm.grid1.Rows.Add();	
						frm.grid1.Rows[Pos].Tag=result[r][0];
						Item itm=Item.GetBySerial(result[r][0]);
						frm.grid1.Rows[Pos].Cells[0].Value=itm.Ref;
						frm.grid1.Rows[Pos].Cells[1].Value=itm.Descx;
						frm.grid1.Rows[Pos].Cells[2].Value=Amount.ToString("#########");
					}
				}
			}
			frm.Show();
		}

		/// <summary>
		/// Lists the payees behind GetPurchaseDisc's total with the same query and the same type
		/// "4" test. With Edate unchanged, the rows add up to the PurchaseDisc label.
		/// </summary>
		private void ShowPurchaseDisc()
		{
			listfrm frm=new listfrm(1,1);
			frm.MdiParent=App.Parent;
			ShapGrid(frm.grid1);
			List<List<string>>Accounts=DataAccess.ExecQuary("select payee,sum(amount*rate) from cashout where ptype=2 and date<="+App.PrepDate(Edate.Value)+" group by payee",App.TransName);
			for(int r=1;r<Accounts.Count;r++)
			{
				string type=DataAccess.ExecVal("select type from enterprise where serial="+Accounts[r][0],App.DataName);
				if(type=="4")
				{
					int Pos=frm.grid1.Rows.Add();
					Item itm=Item.GetBySerial(Accounts[r][0]);
					frm.grid1.Rows[Pos].Cells[0].Value=itm.Ref;
					frm.grid1.Rows[Pos].Cells[1].Value=itm.Descx;
					// The amount is shown as the raw query text, not formatted like the other
					// grids.
					frm.grid1.Rows[Pos].Cells[2].Value=Accounts[r][1];
				}
			}
			frm.Show();
		}
		/// <summary>
		/// Customer-side counterpart of ShowPurchaseDisc, matching GetSalesDisc with type "5".
		/// </summary>
		private void ShowSalesDisc()
		{
			listfrm frm=new listfrm(1,1);
			frm.MdiParent=App.Parent;
			ShapGrid(frm.grid1);
			List<List<string>>Accounts=DataAccess.ExecQuary("select payee,sum(amount*rate) from cashin where ptype=2 and date<="+App.PrepDate(Edate.Value)+" group by payee",App.TransName);
			for(int r=1;r<Accounts.Count;r++)
			{
				string type=DataAccess.ExecVal("select type from enterprise where serial="+Accounts[r][0],App.DataName);
				if(type=="5")
				{
					int Pos=frm.grid1.Rows.Add();
					Item itm=Item.GetBySerial(Accounts[r][0]);
					frm.grid1.Rows[Pos].Cells[0].Value=itm.Ref;
					frm.grid1.Rows[Pos].Cells[1].Value=itm.Descx;
					frm.grid1.Rows[Pos].Cells[2].Value=Accounts[r][1];
				}
			}
			frm.Show();
		}
		/// <summary>
		/// Opens a statement for the code in cell 0, using CurType as the account type. The period
		/// starts on 01/01/ followed by App.TransName and ends on Edate. RepGo_Click fills it
		/// before Show.
		/// </summary>
		public void ShowState(object sender,EventArgs e)
		{
			DataGridView current=(DataGridView)sender;
			// The code comes from cell 0, which holds the item Ref in the detail grids, not the
			// serial kept in the row Tag.
			string code=current.CurrentRow.Cells[0].Value.ToString();
			Stat frm=new Stat(CurType.ToString());
			frm.StartPosition=FormStartPosition.CenterScreen;
			frm.Pcode.Text=code;
			frm.Sdate.Text="01/01/"+App.TransName;
			frm.Edate.Text=Edate.Value.ToShortDateString();
			frm.MdiParent=App.Parent;
			frm.RepGo_Click(new object(),new EventArgs());
			frm.Show();
		}

		/// <summary>
		/// Opened by the NetProfit button. The window gets no heading text, and its rows open
		/// ShowProfitDets.
		/// </summary>
		private void ShowProfit()
		{
			Cursor=Cursors.WaitCursor;
			listfrm frm=new listfrm(1,0);
			frm.MdiParent=App.Parent;
			ShapGrid(frm.grid1);
			int Pos;
			// Profit per item is total minus cost over all sales lines, with no date filter.
			List <List<string>>result=DataAccess.ExecQuary("select item,sum(total)-sum(cost) from sinvd group by item",App.TransName);
			for(int r=1;r<result.Count;r++)
			{
				if(result[r][1]!="")
				{
					double Amount=double.Parse(result[r][1]);
					if(Amount!=0)
					{
						Pos=frm.grid1.Rows.Add();	
						frm.grid1.Rows[Pos].Tag=result[r][0];
						Item itm=Item.GetBySerial(result[r][0]);
						frm.grid1.Rows[Pos].Cells[0].Value=itm.Ref;
						frm.grid1.Rows[Pos].Cells[1].Value=itm.Descx;
						frm.grid1.Rows[Pos].Cells[2].Value=Amount.ToString("#########");
					}
				}
			}
			frm.grid1.DoubleClick+=new System.EventHandler(ShowProfitDets);
			frm.Show();
			Cursor=Cursors.Default;
		}
		
		private void ShowProfitDets(object sender,EventArgs e)
		{
			Cursor=Cursors.WaitCursor;
			listfrm frm=new listfrm(1,1);
			frm.MdiParent=App.Parent;
			ShapGrid(frm.grid1);
			int Pos;
			// Grouped by payee, not by the item of the row that was clicked, so every row opens
			// the same list.
			List <List<string>>result=DataAccess.ExecQuary("select payee,sum(total-cost) from sinvd group by payee",App.TransName);
			for(int r=1;r<result.Count;r++)
			{
				double Amount=double.Parse(result[r][1]);
				if(Amount!=0)
				{
					Pos=frm.grid1.Rows.Add();	
					frm.grid1.Rows[Pos].Tag=result[r][0];
					Item itm=Item.GetBySerial(result[r][0]);
					frm.grid1.Rows[Pos].Cells[0].Value=itm.Ref;
					frm.grid1.Rows[Pos].Cells[1].Value=itm.Descx;
					frm.grid1.Rows[Pos].Cells[2].Value=Amount.ToString("#########");
				}
			}
			frm.Show();
			Cursor=Cursors.Default;
		}

		/// <summary>
		/// Purchase history for one item, opened from the GrossProfit grid. The serial from the
		/// clicked row's Tag is matched against both bal.serial and pinvd.item.
		/// </summary>
		public void ItemPur(object sender,EventArgs e)
		{
			Cursor=Cursors.WaitCursor;
			DataGridView current=(DataGridView)sender;
			string code=current.CurrentRow.Tag.ToString();
			listfrm frm=new listfrm(1,1);
			frm.MdiParent=App.Parent;
			ShapItem(frm.grid1);
			int Pos;
			// The opening quantity and price go in first as rows with no reference or date.
			// Purchase lines follow in date order.
			List <List<string>>res=DataAccess.ExecQuary("select start,sprice from bal where serial="+code,App.TransName);
			for(int r=1;r<res.Count;r++)
			{
				Pos=frm.grid1.Rows.Add();	
				frm.grid1.Rows[Pos].Cells[2].Value=res[r][0];
				frm.grid1.Rows[Pos].Cells[3].Value=res[r][1];
			}
			List <List<string>>result=DataAccess.ExecQuary("select ref,date,qty,price from pinvd where item="+code+" order by date",App.TransName);
			for(int r=1;r<result.Count;r++)
			{
				Pos=frm.grid1.Rows.Add();	
				frm.grid1.Rows[Pos].Cells[0].Value=result[r][0];
				frm.grid1.Rows[Pos].Cells[1].Value=result[r][1];
				frm.grid1.Rows[Pos].Cells[2].Value=result[r][2];
				frm.grid1.Rows[Pos].Cells[3].Value=result[r][3];
			}
			frm.Show();
			Cursor=Cursors.Default;
		}

		private void Salesb_Click(object sender, EventArgs e)
		{
			ShowTransMonthly("3");
		}

		/// <summary>
		/// Per-item sales summary from sinvd with no date filter: quantity, sales value, cost and
		/// profit. Money cells use App.Format.
		/// </summary>
		private void GrossProfit_Click(object sender, EventArgs e)
		{
			Cursor=Cursors.WaitCursor;
			listfrm frm=new listfrm(1,0);
			string BTitle="الأرباح بالأصناف";
			if(App.Lang==1) BTitle="Profit By Item";
			frm.Head.Text=BTitle;

			frm.MdiParent=App.Parent;
			ShapGridx(frm.grid1);
			int Pos;
			// Rows with zero total quantity are skipped. Cost and profit cells stay blank when
			// their sum is empty, while the total cell is always parsed.
			List <List<string>>result=DataAccess.ExecQuary("select item,sum(qty),sum(total),sum(cost),sum(total-cost) from sinvd group by item order by item",App.TransName);
			for(int r=1;r<result.Count;r++)
			{
				double Qty=double.Parse(result[r][1]);
				if(Qty!=0)
				{
					Pos=frm.grid1.Rows.Add();	
					frm.grid1.Rows[Pos].Tag=result[r][0];
					// Uses DataItem rather than Item, so the names come from its Reference and
					// Description fields.
					DataItem itm=DataItem.GetBySerial(result[r][0]);
					frm.grid1.Rows[Pos].Cells[0].Value=itm.Reference;
					frm.grid1.Rows[Pos].Cells[1].Value=itm.Description;
					// Quantity is shown as the query text, without formatting.
					frm.grid1.Rows[Pos].Cells[2].Value=result[r][1];
					frm.grid1.Rows[Pos].Cells[3].Value=double.Parse(result[r][2]).ToString(App.Format);
					if(result[r][3]!="")frm.grid1.Rows[Pos].Cells[4].Value=double.Parse(result[r][3]).ToString(App.Format);
					if(result[r][4]!="")frm.grid1.Rows[Pos].Cells[5].Value=double.Parse(result[r][4]).ToString(App.Format);
				}
			}
			// Double-clicking an item shows its purchase history through ItemPur, using the serial
			// kept in the row Tag.
			frm.grid1.DoubleClick+=new System.EventHandler(ItemPur);
			frm.Show();
			Cursor=Cursors.Default;
		}

		/// <summary>
		/// Per-account expense list. Each amount is computed inline as cashout minus cashin over
		/// all dates, the same way GetExpenseItem does it, and accounts that net to zero are
		/// dropped.
		/// </summary>
		private void Expensesb_Click(object sender, EventArgs e)
		{
			Cursor=Cursors.WaitCursor;
			listfrm frm=new listfrm(1,0);
			string BTitle="بيان المصروفات";
			if(App.Lang==1) BTitle="Expenses List";
			frm.Head.Text=BTitle;
			frm.MdiParent=App.Parent;
			ShapGrid(frm.grid1);
			int Pos;
			// Always lists every enterprise of type 7. It ignores the balexpense list that
			// GetExpenses may use, so the total here can differ from the Expenses figure.
			List <List<string>>Accounts=DataAccess.ExecQuary("select serial from enterprise where type=7",App.DataName);
			for(int r=1;r<Accounts.Count;r++)
			{
			double Expense=0;
			string ExecVal=DataAccess.ExecVal("select sum(amount*rate) from cashout where payee="+Accounts[r][0],App.TransName);
			if(ExecVal!="")Expense+=double.Parse(ExecVal);
			ExecVal=DataAccess.ExecVal("select sum(amount*rate) from cashin where payee="+Accounts[r][0],App.TransName);
			if(ExecVal!="")Expense-=double.Parse(ExecVal);
				if(Expense!=0)
				{
					Pos=frm.grid1.Rows.Add();	
					frm.grid1.Rows[Pos].Tag=Accounts[r][0];
					Item itm=Item.GetBySerial(Accounts[r][0]);
					frm.grid1.Rows[Pos].Cells[0].Value=itm.Ref;
					frm.grid1.Rows[Pos].Cells[1].Value=itm.Descx;
					frm.grid1.Rows[Pos].Cells[2].Value=Expense.ToString("#########");
				}
			}
			frm.Show();
			Cursor=Cursors.Default;
		}

		private void NetProfit_Click(object sender, EventArgs e)
		{
			ShowProfit();
		}

		private void BankAccounts_Click(object sender, EventArgs e)
		{
			ShowBalType("6");
		}

		private void Starts_Click(object sender, EventArgs e)
		{
			ShowStartType("2");
		}

		private void CurStockb_Click(object sender, EventArgs e)
		{
			ShowBalType("2");
		}

		/// <summary>
		/// Opens sheetcfg as an MDI child. Nothing here reloads the figures afterwards; they change
		/// only on the next Go click.
		/// </summary>
		private void Configure_Click(object sender, EventArgs e)
		{
			sheetcfg frm=new sheetcfg();
			frm.MdiParent=QuaneNix.App.Parent;
			frm.Show();
		}

		private void Suppliersb_Click(object sender, EventArgs e)
		{
			ShowBalType("4");
		}

		private void Purchaseb_Click(object sender, EventArgs e)
		{
			ShowTransMonthly("1");
		}

		/// <summary>
		/// Same list as the Starts button, which is hidden in the designer.
		/// </summary>
		private void StartStockx_Click(object sender, EventArgs e)
		{
			ShowStartType("2");
		}

		/// <summary>
		/// GetRec is called after Show on the new assetrep window, which shares this sheet's MDI
		/// parent. The asset list that Go_Click keeps in FixedAssets.Tag is not passed to it.
		/// </summary>
		private void FixedAssets_Click(object sender, EventArgs e)
		{
			assetrep frm=new assetrep();
			frm.MdiParent=MdiParent;
			frm.Show();
			frm.GetRec();
		}

		/// <summary>
		/// Uses this form's MdiParent, while the grid windows use App.Parent.
		/// </summary>
		private void SalesCost_Click(object sender, EventArgs e)
		{
			itemcost frm=new itemcost();
			frm.MdiParent=MdiParent;
			frm.Show();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			ShowPurchaseDisc();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			ShowSalesDisc();
		}

        /// <summary>
        /// The Parten button that raises this is hidden in the designer. The "30" argument matches
        /// the bal type that Go_Click sums for partners.
        /// </summary>
        private void Parten_Click(object sender, EventArgs e)
        {
            Partenerx prt = new Partenerx("30");
            // Shown modally, so the sheet waits until the partners dialog is closed.
            prt.ShowDialog();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container, then lets the base form release its own
			// resources.
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.SalesDisc = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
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
			this.button3 = new System.Windows.Forms.Button();
			this.Purchaseb = new System.Windows.Forms.Button();
			this.StartStock = new System.Windows.Forms.Label();
			this.StartStockx = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Debit = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button22 = new System.Windows.Forms.Button();
			this.Credit = new System.Windows.Forms.Label();
			this.PapOut = new System.Windows.Forms.Label();
			this.button21 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.PapIn = new System.Windows.Forms.Label();
			this.StStock = new System.Windows.Forms.Label();
			this.Starts = new System.Windows.Forms.Button();
			this.Stock = new System.Windows.Forms.Label();
			this.button20 = new System.Windows.Forms.Button();
			this.button19 = new System.Windows.Forms.Button();
			this.Dep = new System.Windows.Forms.Label();
			this.button18 = new System.Windows.Forms.Button();
			this.Creditors = new System.Windows.Forms.Label();
			this.Suppliersb = new System.Windows.Forms.Button();
			this.Suppliers = new System.Windows.Forms.Label();
			this.button16 = new System.Windows.Forms.Button();
			this.Fund = new System.Windows.Forms.Label();
			this.button15 = new System.Windows.Forms.Button();
			this.Debitors = new System.Windows.Forms.Label();
			this.button14 = new System.Windows.Forms.Button();
			this.Customers = new System.Windows.Forms.Label();
			this.button13 = new System.Windows.Forms.Button();
			this.Treasury = new System.Windows.Forms.Label();
			this.BankAccounts = new System.Windows.Forms.Button();
			this.Banks = new System.Windows.Forms.Label();
			this.FixedAssets = new System.Windows.Forms.Button();
			this.Fassets = new System.Windows.Forms.Label();
			this.Profit = new System.Windows.Forms.Label();
			this.NetProfit = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.Configure = new System.Windows.Forms.Button();
			this.Go = new System.Windows.Forms.Button();
			this.Edate = new System.Windows.Forms.DateTimePicker();
			this.label25 = new System.Windows.Forms.Label();
			this.Cap = new System.Windows.Forms.Panel();
			this.Parten = new System.Windows.Forms.Button();
			this.Headx = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.button5 = new System.Windows.Forms.Button();
			this.Parteners = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.Cap.SuspendLayout();
			this.SuspendLayout();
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
			this.panel1.Controls.Add(this.button3);
			this.panel1.Controls.Add(this.Purchaseb);
			this.panel1.Controls.Add(this.StartStock);
			this.panel1.Controls.Add(this.StartStockx);
			this.panel1.Controls.Add(this.label17);
			this.panel1.Location = new System.Drawing.Point(23, 84);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(290, 491);
			this.panel1.TabIndex = 0;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.White;
			this.panel5.Controls.Add(this.SalesDisc);
			this.panel5.Controls.Add(this.button1);
			this.panel5.Controls.Add(this.Sales);
			this.panel5.Controls.Add(this.Cost);
			this.panel5.Controls.Add(this.Salesb);
			this.panel5.Controls.Add(this.SalesCost);
			this.panel5.Location = new System.Drawing.Point(10, 205);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(272, 139);
			this.panel5.TabIndex = 410;
			// 
			// SalesDisc
			// 
			this.SalesDisc.BackColor = System.Drawing.Color.White;
			this.SalesDisc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.SalesDisc.ForeColor = System.Drawing.Color.Navy;
			this.SalesDisc.Location = new System.Drawing.Point(145, 48);
			this.SalesDisc.Name = "SalesDisc";
			this.SalesDisc.Size = new System.Drawing.Size(120, 41);
			this.SalesDisc.TabIndex = 409;
			this.SalesDisc.Tag = "-";
			this.SalesDisc.Text = "-";
			this.SalesDisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button1.ForeColor = System.Drawing.Color.Black;
			this.button1.Location = new System.Drawing.Point(6, 48);
			this.button1.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(128, 41);
			this.button1.TabIndex = 408;
			this.button1.Tag = "";
			this.button1.Text = "salesdiscount";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Sales
			// 
			this.Sales.BackColor = System.Drawing.Color.White;
			this.Sales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
			this.Cost.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
			this.Salesb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
			this.SalesCost.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
			this.NProfit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.NProfit.ForeColor = System.Drawing.Color.Maroon;
			this.NProfit.Location = new System.Drawing.Point(155, 442);
			this.NProfit.Name = "NProfit";
			this.NProfit.Size = new System.Drawing.Size(120, 41);
			this.NProfit.TabIndex = 407;
			this.NProfit.Tag = "-";
			this.NProfit.Text = "-";
			this.NProfit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Expenses
			// 
			this.Expenses.BackColor = System.Drawing.Color.White;
			this.Expenses.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Expenses.ForeColor = System.Drawing.Color.Navy;
			this.Expenses.Location = new System.Drawing.Point(155, 392);
			this.Expenses.Name = "Expenses";
			this.Expenses.Size = new System.Drawing.Size(120, 41);
			this.Expenses.TabIndex = 406;
			this.Expenses.Tag = "-";
			this.Expenses.Text = "-";
			this.Expenses.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// GProfit
			// 
			this.GProfit.BackColor = System.Drawing.Color.White;
			this.GProfit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.GProfit.ForeColor = System.Drawing.Color.Navy;
			this.GProfit.Location = new System.Drawing.Point(155, 348);
			this.GProfit.Name = "GProfit";
			this.GProfit.Size = new System.Drawing.Size(120, 41);
			this.GProfit.TabIndex = 405;
			this.GProfit.Tag = "-";
			this.GProfit.Text = "-";
			this.GProfit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CurStock
			// 
			this.CurStock.BackColor = System.Drawing.Color.White;
			this.CurStock.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.CurStock.ForeColor = System.Drawing.Color.Navy;
			this.CurStock.Location = new System.Drawing.Point(155, 160);
			this.CurStock.Name = "CurStock";
			this.CurStock.Size = new System.Drawing.Size(120, 41);
			this.CurStock.TabIndex = 402;
			this.CurStock.Tag = "-";
			this.CurStock.Text = "-";
			this.CurStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PurchaseDisc
			// 
			this.PurchaseDisc.BackColor = System.Drawing.Color.White;
			this.PurchaseDisc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.PurchaseDisc.ForeColor = System.Drawing.Color.Navy;
			this.PurchaseDisc.Location = new System.Drawing.Point(155, 117);
			this.PurchaseDisc.Name = "PurchaseDisc";
			this.PurchaseDisc.Size = new System.Drawing.Size(120, 41);
			this.PurchaseDisc.TabIndex = 401;
			this.PurchaseDisc.Tag = "-";
			this.PurchaseDisc.Text = "-";
			this.PurchaseDisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Purchases
			// 
			this.Purchases.BackColor = System.Drawing.Color.White;
			this.Purchases.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Purchases.ForeColor = System.Drawing.Color.Navy;
			this.Purchases.Location = new System.Drawing.Point(155, 74);
			this.Purchases.Name = "Purchases";
			this.Purchases.Size = new System.Drawing.Size(120, 41);
			this.Purchases.TabIndex = 400;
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
			this.button9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button9.ForeColor = System.Drawing.Color.Black;
			this.button9.Location = new System.Drawing.Point(16, 440);
			this.button9.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(128, 44);
			this.button9.TabIndex = 399;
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
			this.Expensesb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Expensesb.ForeColor = System.Drawing.Color.Black;
			this.Expensesb.Location = new System.Drawing.Point(16, 392);
			this.Expensesb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.Expensesb.Name = "Expensesb";
			this.Expensesb.Size = new System.Drawing.Size(128, 41);
			this.Expensesb.TabIndex = 397;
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
			this.GrossProfit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.GrossProfit.ForeColor = System.Drawing.Color.Black;
			this.GrossProfit.Location = new System.Drawing.Point(16, 348);
			this.GrossProfit.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.GrossProfit.Name = "GrossProfit";
			this.GrossProfit.Size = new System.Drawing.Size(128, 41);
			this.GrossProfit.TabIndex = 395;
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
			this.CurStockb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.CurStockb.ForeColor = System.Drawing.Color.Black;
			this.CurStockb.Location = new System.Drawing.Point(16, 160);
			this.CurStockb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.CurStockb.Name = "CurStockb";
			this.CurStockb.Size = new System.Drawing.Size(128, 41);
			this.CurStockb.TabIndex = 389;
			this.CurStockb.Tag = "الرصيد الحالي";
			this.CurStockb.Text = "cstock";
			this.CurStockb.UseVisualStyleBackColor = false;
			this.CurStockb.Click += new System.EventHandler(this.CurStockb_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button3.ForeColor = System.Drawing.Color.Black;
			this.button3.Location = new System.Drawing.Point(16, 117);
			this.button3.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(128, 41);
			this.button3.TabIndex = 387;
			this.button3.Tag = "خصم مشتريات";
			this.button3.Text = "purdiscount";
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// Purchaseb
			// 
			this.Purchaseb.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Purchaseb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Purchaseb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.Purchaseb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.Purchaseb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Purchaseb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Purchaseb.ForeColor = System.Drawing.Color.Black;
			this.Purchaseb.Location = new System.Drawing.Point(16, 74);
			this.Purchaseb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.Purchaseb.Name = "Purchaseb";
			this.Purchaseb.Size = new System.Drawing.Size(128, 41);
			this.Purchaseb.TabIndex = 385;
			this.Purchaseb.Tag = "المشتريات";
			this.Purchaseb.Text = "pinv";
			this.Purchaseb.UseVisualStyleBackColor = false;
			this.Purchaseb.Click += new System.EventHandler(this.Purchaseb_Click);
			// 
			// StartStock
			// 
			this.StartStock.BackColor = System.Drawing.Color.White;
			this.StartStock.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.StartStock.ForeColor = System.Drawing.Color.Navy;
			this.StartStock.Location = new System.Drawing.Point(155, 31);
			this.StartStock.Name = "StartStock";
			this.StartStock.Size = new System.Drawing.Size(120, 41);
			this.StartStock.TabIndex = 384;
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
			this.StartStockx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.StartStockx.ForeColor = System.Drawing.Color.Black;
			this.StartStockx.Location = new System.Drawing.Point(16, 31);
			this.StartStockx.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.StartStockx.Name = "StartStockx";
			this.StartStockx.Size = new System.Drawing.Size(128, 41);
			this.StartStockx.TabIndex = 383;
			this.StartStockx.Tag = "رصيد الإفتتاح";
			this.StartStockx.Text = "sstock";
			this.StartStockx.UseVisualStyleBackColor = false;
			this.StartStockx.Click += new System.EventHandler(this.StartStockx_Click);
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.WhiteSmoke;
			this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label17.ForeColor = System.Drawing.Color.Maroon;
			this.label17.Location = new System.Drawing.Point(85, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(121, 21);
			this.label17.TabIndex = 382;
			this.label17.Tag = "قائمة الدخل";
			this.label17.Text = "incomesheet";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel2.Controls.Add(this.button5);
			this.panel2.Controls.Add(this.Parteners);
			this.panel2.Controls.Add(this.Debit);
			this.panel2.Controls.Add(this.button2);
			this.panel2.Controls.Add(this.button22);
			this.panel2.Controls.Add(this.Credit);
			this.panel2.Controls.Add(this.PapOut);
			this.panel2.Controls.Add(this.button21);
			this.panel2.Controls.Add(this.button4);
			this.panel2.Controls.Add(this.PapIn);
			this.panel2.Controls.Add(this.Stock);
			this.panel2.Controls.Add(this.button20);
			this.panel2.Controls.Add(this.button19);
			this.panel2.Controls.Add(this.Dep);
			this.panel2.Controls.Add(this.button18);
			this.panel2.Controls.Add(this.Creditors);
			this.panel2.Controls.Add(this.Suppliersb);
			this.panel2.Controls.Add(this.Suppliers);
			this.panel2.Controls.Add(this.button16);
			this.panel2.Controls.Add(this.Fund);
			this.panel2.Controls.Add(this.button15);
			this.panel2.Controls.Add(this.Debitors);
			this.panel2.Controls.Add(this.button14);
			this.panel2.Controls.Add(this.Customers);
			this.panel2.Controls.Add(this.button13);
			this.panel2.Controls.Add(this.Treasury);
			this.panel2.Controls.Add(this.BankAccounts);
			this.panel2.Controls.Add(this.Banks);
			this.panel2.Controls.Add(this.FixedAssets);
			this.panel2.Controls.Add(this.Fassets);
			this.panel2.Controls.Add(this.Profit);
			this.panel2.Controls.Add(this.NetProfit);
			this.panel2.Controls.Add(this.label1);
			this.panel2.ForeColor = System.Drawing.Color.White;
			this.panel2.Location = new System.Drawing.Point(350, 84);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(609, 423);
			this.panel2.TabIndex = 1;
			// 
			// Debit
			// 
			this.Debit.BackColor = System.Drawing.Color.AliceBlue;
			this.Debit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Debit.ForeColor = System.Drawing.Color.Maroon;
			this.Debit.Location = new System.Drawing.Point(155, 379);
			this.Debit.Name = "Debit";
			this.Debit.Size = new System.Drawing.Size(120, 36);
			this.Debit.TabIndex = 433;
			this.Debit.Tag = "-";
			this.Debit.Text = "-";
			this.Debit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button2.FlatAppearance.BorderSize = 0;
			this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button2.ForeColor = System.Drawing.Color.Black;
			this.button2.Location = new System.Drawing.Point(330, 177);
			this.button2.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(128, 44);
			this.button2.TabIndex = 439;
			this.button2.Tag = "أوراق دفع";
			this.button2.Text = "pcheques";
			this.button2.UseVisualStyleBackColor = false;
			// 
			// button22
			// 
			this.button22.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.button22.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button22.FlatAppearance.BorderSize = 0;
			this.button22.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button22.ForeColor = System.Drawing.Color.Black;
			this.button22.Location = new System.Drawing.Point(16, 377);
			this.button22.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button22.Name = "button22";
			this.button22.Size = new System.Drawing.Size(128, 39);
			this.button22.TabIndex = 432;
			this.button22.Tag = "إجمالي مدين";
			this.button22.Text = "tdebit";
			this.button22.UseVisualStyleBackColor = false;
			// 
			// Credit
			// 
			this.Credit.BackColor = System.Drawing.Color.AliceBlue;
			this.Credit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Credit.ForeColor = System.Drawing.Color.Maroon;
			this.Credit.Location = new System.Drawing.Point(468, 378);
			this.Credit.Name = "Credit";
			this.Credit.Size = new System.Drawing.Size(120, 36);
			this.Credit.TabIndex = 431;
			this.Credit.Tag = "-";
			this.Credit.Text = "-";
			this.Credit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PapOut
			// 
			this.PapOut.BackColor = System.Drawing.Color.White;
			this.PapOut.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.PapOut.ForeColor = System.Drawing.Color.Navy;
			this.PapOut.Location = new System.Drawing.Point(469, 179);
			this.PapOut.Name = "PapOut";
			this.PapOut.Size = new System.Drawing.Size(120, 41);
			this.PapOut.TabIndex = 440;
			this.PapOut.Tag = "-";
			this.PapOut.Text = "-";
			this.PapOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button21
			// 
			this.button21.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.button21.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button21.FlatAppearance.BorderSize = 0;
			this.button21.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button21.ForeColor = System.Drawing.Color.Black;
			this.button21.Location = new System.Drawing.Point(329, 376);
			this.button21.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button21.Name = "button21";
			this.button21.Size = new System.Drawing.Size(128, 39);
			this.button21.TabIndex = 430;
			this.button21.Tag = "إجمالي دائن";
			this.button21.Text = "tcredit";
			this.button21.UseVisualStyleBackColor = false;
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button4.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button4.FlatAppearance.BorderSize = 0;
			this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button4.ForeColor = System.Drawing.Color.Black;
			this.button4.Location = new System.Drawing.Point(16, 179);
			this.button4.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(128, 44);
			this.button4.TabIndex = 437;
			this.button4.Tag = "أوراق قبض";
			this.button4.Text = "rcheques";
			this.button4.UseVisualStyleBackColor = false;
			// 
			// PapIn
			// 
			this.PapIn.BackColor = System.Drawing.Color.White;
			this.PapIn.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.PapIn.ForeColor = System.Drawing.Color.Navy;
			this.PapIn.Location = new System.Drawing.Point(155, 181);
			this.PapIn.Name = "PapIn";
			this.PapIn.Size = new System.Drawing.Size(120, 41);
			this.PapIn.TabIndex = 438;
			this.PapIn.Tag = "-";
			this.PapIn.Text = "-";
			this.PapIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// StStock
			// 
			this.StStock.BackColor = System.Drawing.Color.White;
			this.StStock.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.StStock.ForeColor = System.Drawing.Color.Navy;
			this.StStock.Location = new System.Drawing.Point(767, 570);
			this.StStock.Name = "StStock";
			this.StStock.Size = new System.Drawing.Size(120, 41);
			this.StStock.TabIndex = 435;
			this.StStock.Tag = "-";
			this.StStock.Text = "-";
			this.StStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.StStock.Visible = false;
			// 
			// Starts
			// 
			this.Starts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Starts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Starts.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.Starts.FlatAppearance.BorderSize = 0;
			this.Starts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.Starts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Starts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Starts.ForeColor = System.Drawing.Color.Black;
			this.Starts.Location = new System.Drawing.Point(628, 568);
			this.Starts.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.Starts.Name = "Starts";
			this.Starts.Size = new System.Drawing.Size(128, 44);
			this.Starts.TabIndex = 434;
			this.Starts.Tag = "بضاعة أول المدة";
			this.Starts.Text = "sstock";
			this.Starts.UseVisualStyleBackColor = false;
			this.Starts.Visible = false;
			this.Starts.Click += new System.EventHandler(this.Starts_Click);
			// 
			// Stock
			// 
			this.Stock.BackColor = System.Drawing.Color.White;
			this.Stock.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Stock.ForeColor = System.Drawing.Color.Navy;
			this.Stock.Location = new System.Drawing.Point(155, 329);
			this.Stock.Name = "Stock";
			this.Stock.Size = new System.Drawing.Size(120, 41);
			this.Stock.TabIndex = 429;
			this.Stock.Tag = "-";
			this.Stock.Text = "-";
			this.Stock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button20
			// 
			this.button20.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button20.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button20.FlatAppearance.BorderSize = 0;
			this.button20.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button20.ForeColor = System.Drawing.Color.Black;
			this.button20.Location = new System.Drawing.Point(16, 327);
			this.button20.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button20.Name = "button20";
			this.button20.Size = new System.Drawing.Size(128, 44);
			this.button20.TabIndex = 428;
			this.button20.Tag = "البضاعة";
			this.button20.Text = "stock";
			this.button20.UseVisualStyleBackColor = false;
			// 
			// button19
			// 
			this.button19.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button19.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button19.FlatAppearance.BorderSize = 0;
			this.button19.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button19.ForeColor = System.Drawing.Color.Black;
			this.button19.Location = new System.Drawing.Point(330, 276);
			this.button19.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button19.Name = "button19";
			this.button19.Size = new System.Drawing.Size(128, 44);
			this.button19.TabIndex = 426;
			this.button19.Tag = "الإهلاكات";
			this.button19.Text = "depreciation";
			this.button19.UseVisualStyleBackColor = false;
			// 
			// Dep
			// 
			this.Dep.BackColor = System.Drawing.Color.White;
			this.Dep.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Dep.ForeColor = System.Drawing.Color.Navy;
			this.Dep.Location = new System.Drawing.Point(469, 278);
			this.Dep.Name = "Dep";
			this.Dep.Size = new System.Drawing.Size(120, 41);
			this.Dep.TabIndex = 427;
			this.Dep.Tag = "-";
			this.Dep.Text = "-";
			this.Dep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button18
			// 
			this.button18.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button18.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button18.FlatAppearance.BorderSize = 0;
			this.button18.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button18.ForeColor = System.Drawing.Color.Black;
			this.button18.Location = new System.Drawing.Point(330, 227);
			this.button18.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button18.Name = "button18";
			this.button18.Size = new System.Drawing.Size(128, 44);
			this.button18.TabIndex = 424;
			this.button18.Tag = "دائنون";
			this.button18.Text = "creditors";
			this.button18.UseVisualStyleBackColor = false;
			// 
			// Creditors
			// 
			this.Creditors.BackColor = System.Drawing.Color.White;
			this.Creditors.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Creditors.ForeColor = System.Drawing.Color.Navy;
			this.Creditors.Location = new System.Drawing.Point(469, 229);
			this.Creditors.Name = "Creditors";
			this.Creditors.Size = new System.Drawing.Size(120, 41);
			this.Creditors.TabIndex = 425;
			this.Creditors.Tag = "-";
			this.Creditors.Text = "-";
			this.Creditors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Suppliersb
			// 
			this.Suppliersb.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Suppliersb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Suppliersb.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.Suppliersb.FlatAppearance.BorderSize = 0;
			this.Suppliersb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.Suppliersb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Suppliersb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Suppliersb.ForeColor = System.Drawing.Color.Black;
			this.Suppliersb.Location = new System.Drawing.Point(330, 127);
			this.Suppliersb.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.Suppliersb.Name = "Suppliersb";
			this.Suppliersb.Size = new System.Drawing.Size(128, 44);
			this.Suppliersb.TabIndex = 422;
			this.Suppliersb.Tag = "الموردين";
			this.Suppliersb.Text = "suppliers";
			this.Suppliersb.UseVisualStyleBackColor = false;
			this.Suppliersb.Click += new System.EventHandler(this.Suppliersb_Click);
			// 
			// Suppliers
			// 
			this.Suppliers.BackColor = System.Drawing.Color.White;
			this.Suppliers.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Suppliers.ForeColor = System.Drawing.Color.Navy;
			this.Suppliers.Location = new System.Drawing.Point(469, 129);
			this.Suppliers.Name = "Suppliers";
			this.Suppliers.Size = new System.Drawing.Size(120, 41);
			this.Suppliers.TabIndex = 423;
			this.Suppliers.Tag = "-";
			this.Suppliers.Text = "-";
			this.Suppliers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button16
			// 
			this.button16.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button16.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button16.FlatAppearance.BorderSize = 0;
			this.button16.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button16.ForeColor = System.Drawing.Color.Black;
			this.button16.Location = new System.Drawing.Point(330, 78);
			this.button16.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button16.Name = "button16";
			this.button16.Size = new System.Drawing.Size(128, 44);
			this.button16.TabIndex = 420;
			this.button16.Tag = "رأس المال";
			this.button16.Text = "Fund";
			this.button16.UseVisualStyleBackColor = false;
			// 
			// Fund
			// 
			this.Fund.BackColor = System.Drawing.Color.White;
			this.Fund.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Fund.ForeColor = System.Drawing.Color.Navy;
			this.Fund.Location = new System.Drawing.Point(469, 80);
			this.Fund.Name = "Fund";
			this.Fund.Size = new System.Drawing.Size(120, 41);
			this.Fund.TabIndex = 421;
			this.Fund.Tag = "-";
			this.Fund.Text = "-";
			this.Fund.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button15
			// 
			this.button15.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button15.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button15.FlatAppearance.BorderSize = 0;
			this.button15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button15.ForeColor = System.Drawing.Color.Black;
			this.button15.Location = new System.Drawing.Point(16, 278);
			this.button15.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button15.Name = "button15";
			this.button15.Size = new System.Drawing.Size(128, 44);
			this.button15.TabIndex = 418;
			this.button15.Tag = "مدينون";
			this.button15.Text = "debitors";
			this.button15.UseVisualStyleBackColor = false;
			// 
			// Debitors
			// 
			this.Debitors.BackColor = System.Drawing.Color.White;
			this.Debitors.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Debitors.ForeColor = System.Drawing.Color.Navy;
			this.Debitors.Location = new System.Drawing.Point(155, 280);
			this.Debitors.Name = "Debitors";
			this.Debitors.Size = new System.Drawing.Size(120, 41);
			this.Debitors.TabIndex = 419;
			this.Debitors.Tag = "-";
			this.Debitors.Text = "-";
			this.Debitors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button14
			// 
			this.button14.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button14.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button14.FlatAppearance.BorderSize = 0;
			this.button14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button14.ForeColor = System.Drawing.Color.Black;
			this.button14.Location = new System.Drawing.Point(16, 229);
			this.button14.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(128, 44);
			this.button14.TabIndex = 416;
			this.button14.Tag = "العملاء";
			this.button14.Text = "clients";
			this.button14.UseVisualStyleBackColor = false;
			this.button14.Click += new System.EventHandler(this.button14_Click);
			// 
			// Customers
			// 
			this.Customers.BackColor = System.Drawing.Color.White;
			this.Customers.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Customers.ForeColor = System.Drawing.Color.Navy;
			this.Customers.Location = new System.Drawing.Point(155, 231);
			this.Customers.Name = "Customers";
			this.Customers.Size = new System.Drawing.Size(120, 41);
			this.Customers.TabIndex = 417;
			this.Customers.Tag = "-";
			this.Customers.Text = "-";
			this.Customers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button13
			// 
			this.button13.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button13.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button13.FlatAppearance.BorderSize = 0;
			this.button13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button13.ForeColor = System.Drawing.Color.Black;
			this.button13.Location = new System.Drawing.Point(16, 129);
			this.button13.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(128, 44);
			this.button13.TabIndex = 414;
			this.button13.Tag = "الخزينة";
			this.button13.Text = "treasury";
			this.button13.UseVisualStyleBackColor = false;
			// 
			// Treasury
			// 
			this.Treasury.BackColor = System.Drawing.Color.White;
			this.Treasury.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Treasury.ForeColor = System.Drawing.Color.Navy;
			this.Treasury.Location = new System.Drawing.Point(155, 131);
			this.Treasury.Name = "Treasury";
			this.Treasury.Size = new System.Drawing.Size(120, 41);
			this.Treasury.TabIndex = 415;
			this.Treasury.Tag = "-";
			this.Treasury.Text = "-";
			this.Treasury.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// BankAccounts
			// 
			this.BankAccounts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.BankAccounts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.BankAccounts.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.BankAccounts.FlatAppearance.BorderSize = 0;
			this.BankAccounts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.BankAccounts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BankAccounts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.BankAccounts.ForeColor = System.Drawing.Color.Black;
			this.BankAccounts.Location = new System.Drawing.Point(16, 80);
			this.BankAccounts.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.BankAccounts.Name = "BankAccounts";
			this.BankAccounts.Size = new System.Drawing.Size(128, 44);
			this.BankAccounts.TabIndex = 412;
			this.BankAccounts.Tag = "حسابات البنوك";
			this.BankAccounts.Text = "banks";
			this.BankAccounts.UseVisualStyleBackColor = false;
			this.BankAccounts.Click += new System.EventHandler(this.BankAccounts_Click);
			// 
			// Banks
			// 
			this.Banks.BackColor = System.Drawing.Color.White;
			this.Banks.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Banks.ForeColor = System.Drawing.Color.Navy;
			this.Banks.Location = new System.Drawing.Point(155, 82);
			this.Banks.Name = "Banks";
			this.Banks.Size = new System.Drawing.Size(120, 41);
			this.Banks.TabIndex = 413;
			this.Banks.Tag = "-";
			this.Banks.Text = "-";
			this.Banks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FixedAssets
			// 
			this.FixedAssets.BackColor = System.Drawing.Color.WhiteSmoke;
			this.FixedAssets.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.FixedAssets.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.FixedAssets.FlatAppearance.BorderSize = 0;
			this.FixedAssets.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.FixedAssets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.FixedAssets.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.FixedAssets.ForeColor = System.Drawing.Color.Black;
			this.FixedAssets.Location = new System.Drawing.Point(16, 26);
			this.FixedAssets.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.FixedAssets.Name = "FixedAssets";
			this.FixedAssets.Size = new System.Drawing.Size(128, 44);
			this.FixedAssets.TabIndex = 410;
			this.FixedAssets.Tag = "الأصول الثابتة";
			this.FixedAssets.Text = "assets";
			this.FixedAssets.UseVisualStyleBackColor = false;
			this.FixedAssets.Click += new System.EventHandler(this.FixedAssets_Click);
			// 
			// Fassets
			// 
			this.Fassets.BackColor = System.Drawing.Color.White;
			this.Fassets.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Fassets.ForeColor = System.Drawing.Color.Navy;
			this.Fassets.Location = new System.Drawing.Point(155, 27);
			this.Fassets.Name = "Fassets";
			this.Fassets.Size = new System.Drawing.Size(120, 41);
			this.Fassets.TabIndex = 411;
			this.Fassets.Tag = "-";
			this.Fassets.Text = "-";
			this.Fassets.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Profit
			// 
			this.Profit.BackColor = System.Drawing.Color.AliceBlue;
			this.Profit.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Profit.ForeColor = System.Drawing.Color.Maroon;
			this.Profit.Location = new System.Drawing.Point(469, 30);
			this.Profit.Name = "Profit";
			this.Profit.Size = new System.Drawing.Size(120, 41);
			this.Profit.TabIndex = 409;
			this.Profit.Tag = "-";
			this.Profit.Text = "-";
			this.Profit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// NetProfit
			// 
			this.NetProfit.BackColor = System.Drawing.Color.WhiteSmoke;
			this.NetProfit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.NetProfit.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.NetProfit.FlatAppearance.BorderSize = 0;
			this.NetProfit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.NetProfit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NetProfit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.NetProfit.ForeColor = System.Drawing.Color.Black;
			this.NetProfit.Location = new System.Drawing.Point(330, 28);
			this.NetProfit.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.NetProfit.Name = "NetProfit";
			this.NetProfit.Size = new System.Drawing.Size(128, 44);
			this.NetProfit.TabIndex = 408;
			this.NetProfit.Tag = "صافي الربح";
			this.NetProfit.Text = "netprofit";
			this.NetProfit.UseVisualStyleBackColor = false;
			this.NetProfit.Click += new System.EventHandler(this.NetProfit_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label1.ForeColor = System.Drawing.Color.DarkRed;
			this.label1.Location = new System.Drawing.Point(228, 1);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(121, 21);
			this.label1.TabIndex = 383;
			this.label1.Tag = "الميزانية";
			this.label1.Text = "balsheet";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel3.Controls.Add(this.Configure);
			this.panel3.Controls.Add(this.Go);
			this.panel3.Controls.Add(this.Edate);
			this.panel3.Controls.Add(this.label25);
			this.panel3.Location = new System.Drawing.Point(350, 515);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(610, 59);
			this.panel3.TabIndex = 355;
			// 
			// Configure
			// 
			this.Configure.BackColor = System.Drawing.Color.DimGray;
			this.Configure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Configure.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.Configure.FlatAppearance.BorderSize = 0;
			this.Configure.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.Configure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Configure.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Configure.ForeColor = System.Drawing.Color.White;
			this.Configure.Location = new System.Drawing.Point(504, 7);
			this.Configure.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.Configure.Name = "Configure";
			this.Configure.Size = new System.Drawing.Size(88, 45);
			this.Configure.TabIndex = 401;
			this.Configure.Tag = "توصيف";
			this.Configure.Text = "configure";
			this.Configure.UseVisualStyleBackColor = false;
			this.Configure.Click += new System.EventHandler(this.Configure_Click);
			// 
			// Go
			// 
			this.Go.BackColor = System.Drawing.Color.DimGray;
			this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.Go.FlatAppearance.BorderSize = 0;
			this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Go.ForeColor = System.Drawing.Color.White;
			this.Go.Location = new System.Drawing.Point(412, 7);
			this.Go.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.Go.Name = "Go";
			this.Go.Size = new System.Drawing.Size(88, 45);
			this.Go.TabIndex = 400;
			this.Go.Tag = "موافق";
			this.Go.Text = "go";
			this.Go.UseVisualStyleBackColor = false;
			this.Go.Click += new System.EventHandler(this.Go_Click);
			// 
			// Edate
			// 
			this.Edate.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.Edate.Location = new System.Drawing.Point(120, 18);
			this.Edate.Name = "Edate";
			this.Edate.RightToLeftLayout = true;
			this.Edate.Size = new System.Drawing.Size(114, 22);
			this.Edate.TabIndex = 368;
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.Color.Transparent;
			this.label25.ForeColor = System.Drawing.Color.Maroon;
			this.label25.Location = new System.Drawing.Point(14, 21);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(100, 16);
			this.label25.TabIndex = 0;
			this.label25.Tag = "في تاريخ";
			this.label25.Text = "date";
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Parten);
			this.Cap.Controls.Add(this.Headx);
			this.Cap.Controls.Add(this.panel6);
			this.Cap.Location = new System.Drawing.Point(22, 22);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(937, 58);
			this.Cap.TabIndex = 350;
			// 
			// Parten
			// 
			this.Parten.BackColor = System.Drawing.Color.DimGray;
			this.Parten.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Parten.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.Parten.FlatAppearance.BorderSize = 0;
			this.Parten.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.Parten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Parten.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Parten.ForeColor = System.Drawing.Color.White;
			this.Parten.Location = new System.Drawing.Point(840, 7);
			this.Parten.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.Parten.Name = "Parten";
			this.Parten.Size = new System.Drawing.Size(88, 45);
			this.Parten.TabIndex = 402;
			this.Parten.Tag = "توصيف";
			this.Parten.Text = "partners";
			this.Parten.UseVisualStyleBackColor = false;
			this.Parten.Visible = false;
			this.Parten.Click += new System.EventHandler(this.Parten_Click);
			// 
			// Headx
			// 
			this.Headx.BackColor = System.Drawing.Color.Transparent;
			this.Headx.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
			this.Headx.ForeColor = System.Drawing.Color.LightSkyBlue;
			this.Headx.Location = new System.Drawing.Point(7, 4);
			this.Headx.Name = "Headx";
			this.Headx.Size = new System.Drawing.Size(240, 51);
			this.Headx.TabIndex = 14;
			this.Headx.Tag = "font";
			this.Headx.Text = "sheet";
			this.Headx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(961, 2);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(37, 27);
			this.Cls.TabIndex = 279;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.DimGray;
			this.panel7.Location = new System.Drawing.Point(349, 85);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(609, 423);
			this.panel7.TabIndex = 356;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.DimGray;
			this.panel8.Location = new System.Drawing.Point(22, 85);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(290, 491);
			this.panel8.TabIndex = 357;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.DimGray;
			this.panel4.Location = new System.Drawing.Point(349, 516);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(610, 59);
			this.panel4.TabIndex = 358;
			// 
			// button5
			// 
			this.button5.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button5.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.button5.FlatAppearance.BorderSize = 0;
			this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.button5.ForeColor = System.Drawing.Color.Black;
			this.button5.Location = new System.Drawing.Point(329, 326);
			this.button5.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(128, 44);
			this.button5.TabIndex = 441;
			this.button5.Tag = "دائنون";
			this.button5.Text = "partners";
			this.button5.UseVisualStyleBackColor = false;
			// 
			// Parteners
			// 
			this.Parteners.BackColor = System.Drawing.Color.White;
			this.Parteners.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Parteners.ForeColor = System.Drawing.Color.Navy;
			this.Parteners.Location = new System.Drawing.Point(468, 328);
			this.Parteners.Name = "Parteners";
			this.Parteners.Size = new System.Drawing.Size(120, 41);
			this.Parteners.TabIndex = 442;
			this.Parteners.Tag = "-";
			this.Parteners.Text = "-";
			this.Parteners.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// sheet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Cap);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.StStock);
			this.Controls.Add(this.Starts);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "sheet";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Tag = "الموقف المالي";
			this.Text = "Financial  Situation";
			this.panel1.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.Cap.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
