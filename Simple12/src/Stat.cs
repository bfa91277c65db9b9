/*
 * Builds a statement screen for one account, or an item card when the form's type is "2", over a
 * date range, with totals, a top-ten breakdown and two charts. The constructor sets up pickers
 * according to the form type and the current user. The user picks an account through Pcode or the
 * Payee search. RepGo_Click then fills RepGrid through ProcessStat, ProcessCard or DoTrans, and
 * afterwards runs Get10 and GetBonus. Those fill methods store transaction type, id and link
 * values in row and cell Tags, which gridclick and ShowDets read to open the source document.
 * Payee.Tag (the selected account serial), Type, CurType and the shared App.Choices list carry
 * state between the handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using printing;
namespace Simple12
{
	public partial class Stat : Form
	{
		/// <summary>
		/// These controls are created and wired in InitializeComponent, but their fields are
		/// declared in this half of the partial class.
		/// </summary>
		Button      Excel;
		Button      Print;
		Label label3;
		Label label6;
		Label label7;
		Button Curr;
		Button User;
		Label Net;
		Label label4;
		Label Debit;
		Label label8;
		Label Credit;
		Label label14;
		Button Month;
		private Label label11;
		private Label label10;
		private LinkLabel Cls;

		/// <summary>
		/// Users is loaded from GetIds("13") and Props from the pdatad rows. Stores is filled only
		/// in card mode (Type "2") and otherwise stays null.
		/// </summary>
		List<QuaneNix.Item> Users;
		List<QuaneNix.Item> Props;
		List<QuaneNix.Item> Stores;
		/// <summary>
		/// This is the form's type code from the constructor. It must parse as an integer, because
		/// the constructor, RepGo_Click and Adj_Click call int.Parse on it. "2" switches every
		/// method to the item card layout.
		/// </summary>
		string                Type="";
		/// <summary>
		/// Type of the currently selected account. Pcode_TextChanged, Payee_Click and RepGo_Click
		/// set it. RepPrint_Click picks the card print layout when it equals 2.
		/// </summary>
		public int CurType=0;
		private Panel Opan;
		private Label label2;
		private CheckBox Check1;
		private Label label1;
		private Button Cheques;
		/// <summary>
		/// Disposed in Dispose when not null. Nothing in the shown code adds to it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public Stat(string type)
		      {
          
		      	InitializeComponent();
		      	QuaneNix.App.Rtl(this);
		      	// The default range is the whole year named by App.TransName. Both texts are later
		      	// read with DateTime.Parse, so they must form parseable dates.
		      	Sdate.Text="01/01/"+QuaneNix.App.TransName;
		      	Edate.Text="31/12/"+QuaneNix.App.TransName;
			
		      	Type=type;
		      	// Card mode shows the store picker, relabels the captions for item movements and
		      	// hides the cheque summary. The store defaults to the first entry of GetIds("1"),
		      	// which must therefore return at least one store.
		      	if(type=="2")
		      	  {
		      	  	label3.Visible=true;
		      	  	xStore.Visible=true;
		      	  	label2.Text=QuaneNix.Dictionary.GetProgLabel("item");
		      	  	label6.Text=QuaneNix.Dictionary.GetProgLabel("prop");
		      	  	label8.Text=QuaneNix.Dictionary.GetProgLabel("recieved");
		      	  	label14.Text=QuaneNix.Dictionary.GetProgLabel("deliverd");
		      	  	Head.Text=QuaneNix.Dictionary.GetProgLabel("istate");
		      	  	label1.Visible=false;
		      	  	Cheques.Visible=false;
		      		Stores=QuaneNix.App.GetIds("1");
		      		xStore.Text=Stores[0].Descx;
		      		xStore.Tag=Stores[0].Serial;
		      		// store.txt can override the default store, but only when its trimmed content
		      		// parses as a long. Otherwise the first store is kept.
		      		if(System.IO.File.Exists("store.txt"))
		      		  {
		      		  	string storeId=System.IO.File.ReadAllText("store.txt").Trim();
		      		  	long storeNo;
		      		  	if(long.TryParse(storeId,out storeNo))
		      		  	{
		      		  	xStore.Tag=storeId;
		      		  	xStore.Text=QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial="+xStore.Tag.ToString(),QuaneNix.App.DataName);
		      		  	}
		      		  }
		      	  }
		      	// The currency picker appears only for account statements and only when App.AllUse
		      	// is 1.
		      	if(Type!="2" && QuaneNix.App.AllUse==1)
		      	  {
		      	  	label7.Visible=true;
		      	  	Curr.Visible=true;
		      	  }

		      	// Every user except serial 99999 is pinned to their own store and to themselves as
		      	// user. If the store lookup returns empty text, the button stays enabled and falls
		      	// back to the first loaded store.
		      	User.Tag=null;
		      	if(QuaneNix.App.CurUser!=null)
		      	  {
		      	  	if(QuaneNix.App.CurUser.Serial!="99999")
		      	  	  {
		      	  	  	xStore.Tag=QuaneNix.App.CurStoreId;
		      	  	  	xStore.Text=QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial="+QuaneNix.App.CurStoreId,QuaneNix.App.DataName);
		      	  	  	if(xStore.Text!="")
				  	 xStore.Enabled=false;
				else
				{
				if(Stores!=null)
		      					{
		      						xStore.Tag=Stores[0].Serial;
		      						xStore.Text=Stores[0].Descx;
		      					}
				}
		      	  	  	User.Tag=QuaneNix.App.CurUser.Serial;
		      	  	  	User.Text=QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial="+QuaneNix.App.CurUser.Serial,QuaneNix.App.DataName);
		      	  	  	User.Enabled=false;
		      	  	  }
		      	  }
		      	if(QuaneNix.App.AllUse==1)
		      	  {
		      	  	label6.Visible=true;
		      	  	User.Visible=true;
		      	  }
		      	// Row 0 of the query result is skipped here, as in every other loop in this class
		      	// that reads ExecQuary results. Each property item uses ref as serial and descx
		      	// for both text fields.
		      	Users=QuaneNix.App.GetIds("13");
		      	Props=new List<QuaneNix.Item>();
		      	List<List<string>> Par=QuaneNix.DataAccess.ExecQuary("select ref,descx from pdatad",QuaneNix.App.DataName);
		      	for(int i=1;i<Par.Count;i++)
		      	  {
		      	  	QuaneNix.Item pitem=new QuaneNix.Item(Par[i][0],Par[i][1],Par[i][1]);
		      	  	Props.Add(pitem);
		      	  }

		     RepGrid.DoubleClick+=new EventHandler(gridclick);
		      
		      Payee.Tag=null;
		      
		      	Group.Tag=null;
		      	// Hovering over the options panel grows it through Showp. RepGo_Click shrinks it
		      	// back before it fills the grid.
		      	Opan.MouseHover+=new EventHandler(Showp);
		      	// Grid10 gets two columns, name and value, which Get10 fills with the top partners
		      	// or items.
		      	int z=Grid10.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("name"));
		      	Grid10.Columns[z].Width=180;
		      	z=Grid10.Columns.Add("",QuaneNix.Dictionary.GetProgLabell("value"));
		      	Grid10.Columns[z].Width=80;
		      	// Pic is drawn over the lower part of the RepGrid area, so scrolling or clicking
		      	// the grid hides it.
		      	RepGrid.Scroll+=new ScrollEventHandler(scrol);
		      	RepGrid.Click+=new EventHandler(scrol1);
		      	// Types without a case here keep the heading set in the designer. For type "2"
		      	// this repeats the heading already set above.
		      	switch(int.Parse(Type))
		      	{
		      		case 2:Head.Text=QuaneNix.Dictionary.GetProgLabel("istate");break;
		      		case 4:Head.Text=QuaneNix.Dictionary.GetProgLabel("sstate");break;
		      		case 5:Head.Text=QuaneNix.Dictionary.GetProgLabel("cstate");break;
		      		case 6:Head.Text=QuaneNix.Dictionary.GetProgLabel("bstate");break;
		      	}
		      	
		      	
		      	// In demo mode the range is locked to today and cannot be changed.
		      	if(QuaneNix.App.Demo==1)
		      	  {
		      	  	Sdate.Text=DateTime.Now.ToShortDateString();
		      	  	Edate.Text=DateTime.Now.ToShortDateString();
		      	  	Sdate.Enabled=false;
		      	  	Edate.Enabled=false;
		      	  }

		      }
		      
		      /// <summary>
		      /// Hides the balance chart once the user scrolls, so the chart does not cover the
		      /// rows.
		      /// </summary>
		      void scrol(object sender,ScrollEventArgs e)
		      {
		      	Pic.Visible=false;
		      }
		      
		      void scrol1(object sender,EventArgs e)
		      {
		      	Pic.Visible=false;
		      }
		      
		      /// <summary>
		      /// Grows the panel one pixel at a time up to 365 and calls DoEvents between steps to
		      /// animate it. Other queued events can run during the loop.
		      /// </summary>
		      void Showp(object sender,EventArgs e)
		      {
		      	while(Opan.Height<365)
		      	{
		      		Opan.Height+=1;
		      	 Application.DoEvents();
		      	}
		      }
		      
		      /// <summary>
		      /// Picks the dialog for the double-clicked row from what the fill methods left on it.
		      /// LightGreen rows come from GetBonus and open Gifts, using the typed value in
		      /// Cells[4].Tag and the ref in Cells[4].Value. Other rows with a type Tag open
		      /// through ShowDets, but only outside demo mode and only for user 99999 or an admin.
		      /// Opening-balance rows have no Tag, so nothing opens for them.
		      /// </summary>
		      void gridclick(object sender,EventArgs e)
		      {
		      	if(QuaneNix.App.CurUser!=null)
		      	{
		      	 if(QuaneNix.App.CurUser.Serial=="99999" && QuaneNix.App.UseProp==1)
		      	 {
		      	 if(RepGrid.CurrentRow.Index==0)
		      	 {
		      	 	
		      	 }
		      	 }
		      	}
		      	this.Cursor=Cursors.WaitCursor;
		      if(RepGrid.CurrentRow.DefaultCellStyle.BackColor==Color.LightGreen)
		      	{
		      		Gifts f=new Gifts(RepGrid.CurrentRow.Cells[4].Tag.ToString());
		      		f.GetRec(RepGrid.CurrentRow.Cells[4].Value.ToString());
		      		f.StartPosition=FormStartPosition.CenterScreen;
		      		f.ShowDialog();
		      	}
		      	else
		      	if(RepGrid.CurrentRow.Tag!=null && QuaneNix.App.Demo==0)
		      	{
		      		if(QuaneNix.App.CurUser.Serial=="99999" || QuaneNix.App.Adminf==1)
		      		{
		      	  	if(RepGrid.CurrentRow.Tag!=null)
		      	  	ShowDets();
		      		}
		      	}
		      	this.Cursor=Cursors.Default;
		      }

		      /// <summary>
		      /// Opens the document behind the current row. Shift is 2 when a group is selected,
		      /// because DoTrans layouts start with two extra columns (code and name). In the stat
		      /// layout, for example, ref sits at column 4, or at column 6 under a group.
		      /// </summary>
		      void ShowDets()
		      {
		      	int Shift=0;
		      	if(Group.Tag!=null)
		      	 Shift=2;
		      	// The row Tag is the transaction type that ProcessStat, ProcessCard or DoTrans
		      	// stored. Cells[0].Tag holds that transaction's Id, and it is passed on below as
		      	// the store argument.
		      	int type=int.Parse(RepGrid.CurrentRow.Tag.ToString());

		      	// With type 1 and a user other than 99999, nothing opens.
		      	if(type==1 & QuaneNix.App.CurUser.Serial!="99999")
		      	 {
		      	 }
		      	else
		      	{
		      	string store=RepGrid.CurrentRow.Cells[0].Tag.ToString();
		      	int Lcx=0;
		      	// Lcx comes from Cells[3].Tag. DoTrans never sets that Tag, so the parse fails and
		      	// Lcx stays 0 for group rows.
		      	try
		      	{
		      		Lcx=int.Parse(RepGrid.CurrentRow.Cells[3].Tag.ToString());
		      	}
		      	catch(Exception err){}
		      	string Ref="";
		      	if(Type=="2")
		      	 Ref=RepGrid.CurrentRow.Cells[3+Shift].Value.ToString();
		      	else
		      	 Ref=RepGrid.CurrentRow.Cells[4+Shift].Value.ToString();

		      	// Each supported transaction type opens its own editor dialog loaded with
		      	// GetRec(Ref). Types without a case open nothing.
		      	switch(type)
		      	  {
		      	  	case 1:
		      	  	case 2:
		      	  	case 3:
		      	  	case 4:
			      	{
			      		// toexit makes sure that only one of the three invoice dialogs below
			      		// opens.
			      		int toexit=0;

			      		string stype="";
			      	  	// stype is the row's description column, at card column 5 or stat column
			      	  	// 6, plus Shift.
			      	  	if(Type=="2")
			      	  	  stype=RepGrid.CurrentRow.Cells[5+Shift].Value.ToString();
			      		else
			      		  {
			      	  	     if(RepGrid.CurrentRow.Cells[6+Shift].Value!=null)
			      			stype=RepGrid.CurrentRow.Cells[6+Shift].Value.ToString();
			      		  }
			      	  	// A description containing neither the "minv" nor the "mexec" label opens
			      	  	// invd. One with the "minv" label opens minv. The rest (those with the
			      	  	// "mexec" label) open Mexec.
			      	  	if(!stype.Contains(QuaneNix.Dictionary.GetProgLabel("minv"))
				  && !stype.Contains(QuaneNix.Dictionary.GetProgLabel("mexec")))
				  {
				  	toexit=1;
				  invd f=new invd(type,Lcx,store);
					f.GetRec(Ref);
					f.StartPosition=FormStartPosition.CenterScreen;
					f.ShowDialog();
				  }
				
					if(stype.Contains(QuaneNix.Dictionary.GetProgLabel("minv")) && toexit==0)
					  {
					  	
					  	minv  f=new minv(type,0,store);
						f.GetRec(Ref);
						f.StartPosition=FormStartPosition.CenterScreen;
						f.ShowDialog();
					  }
					if(!stype.Contains(QuaneNix.Dictionary.GetProgLabel("minv")) && toexit==0)
					  {
					  	
						Mexec f=new Mexec();
						f.GetRec(Ref);
						f.StartPosition=FormStartPosition.CenterScreen;
						f.ShowDialog();
					  }
					
			      	  }
			      		break;
			      
			      	// Card mode opens notes with type-4 as text, so type 6 gives "2". Statement
			      	// mode opens payments with type-4 as a number.
			      	case 5:
			      	case 6:
			      		         if(Type=="2")
			      	{
			      		QuaneNix.notes f=new QuaneNix.notes((type-4).ToString(),new List<QuaneNix.Item>(),store,0);
			      		f.GetRec(Ref);
					f.StartPosition=FormStartPosition.CenterScreen;
					f.ShowDialog();
			      	}
			      		else
			      		  {
			      			payments f=new payments(store,type-4);
					f.GetRec(Ref);
					f.StartPosition=FormStartPosition.CenterScreen;
					f.ShowDialog();
			      	}
			      		
			      		
			      		break;
			      	// Types 7 and 8 open a dialog only in card mode, as notes of kind "3" or "4".
			      	case 7:
			      	case 8:
			      		if(Type=="2")
				  {
				  	QuaneNix.notes f=new QuaneNix.notes((type-4).ToString(),new List<QuaneNix.Item>(),store,0);
					f.GetRec(Ref);
					f.StartPosition=FormStartPosition.CenterScreen;
					f.ShowDialog();
				  }
				  
			      		break;
			      		
			      		//Money Transfere
			      	case 9:
			      		QuaneNix.monytrans mt=new QuaneNix.monytrans(store);
			      		mt.GetRec(Ref);
					mt.StartPosition=FormStartPosition.CenterScreen;
					mt.ShowDialog();
			      		break;
			      	case 10:
			      		QuaneNix.transfere tr=new QuaneNix.transfere(new List<QuaneNix.Item>(),store);
			      		tr.GetRec(Ref);
					tr.StartPosition=FormStartPosition.CenterScreen;
					tr.ShowDialog();
			      		break;
			      	// Types 11 and 12 both open DebitCreditfrm, with mode 1 and mode 3
			      	// respectively.
			      	case 11:
			      	DebitCreditfrm ff=new DebitCreditfrm(1,QuaneNix.App.TransName);
			      	ff.GetRec(Ref);
			      	ff.StartPosition=FormStartPosition.CenterScreen;
					ff.ShowDialog();
			      		break;
			      	case 12:
			      	DebitCreditfrm fff=new DebitCreditfrm(3,QuaneNix.App.TransName);
			      	fff.GetRec(Ref);
			      	fff.StartPosition=FormStartPosition.CenterScreen;
					fff.ShowDialog();
			      		break;
			      	case 13:
			      	QuaneNix.ItemTrans item=new QuaneNix.ItemTrans();
			      	item.GetRec(Ref);
			      	item.StartPosition=FormStartPosition.CenterScreen;
					item.ShowDialog();
			      		break;
			      		//Contracts
			      		case 21:
			      		Contracts fz=new Contracts();
			      		fz.GetRec(Ref);
					fz.StartPosition=FormStartPosition.CenterScreen;
					fz.ShowDialog();
			      		break;
			      	}
		      	}
		      	Application.DoEvents();
		      }
		      
		      /// <summary>
		      /// Clears the current account and runs the search, restricted to the form's type when
		      /// one is set. The pick comes back through the shared App.Choices list. Writing its
		      /// Ref into Pcode lets Pcode_TextChanged resolve Payee.Tag and Payee.Text. CurType is
		      /// then taken from the pick's Price field.
		      /// </summary>
		      void Payee_Click(object sender, EventArgs e)
		      {
		      	Payee.Tag=null;
		      	Payee.Text="";
		      	QuaneNix.SearchObj f=new QuaneNix.SearchObj();
		      	if(Type!="")
		      	 f=new QuaneNix.SearchObj(int.Parse(Type));
		      	f.ShowDialog();
		      	if(QuaneNix.App.Choices.Count>0)
		      	{
		      		Pcode.Text=QuaneNix.App.Choices[0].Ref;
		      		CurType=int.Parse(QuaneNix.App.Choices[0].Price);
		      	}
		      }
		      
		      /// <summary>
		      /// In card mode the picker lists item properties, and only if any were loaded.
		      /// Otherwise it lists users. In both cases the User button is passed as the target of
		      /// the choice.
		      /// </summary>
		      void User_Click(object sender, EventArgs e)
		      {
		      	if(Type=="2")
		    	{
		    		if(Props.Count>0)
		    		{
		    		QuaneNix.bigcombo f=new QuaneNix.bigcombo(Props,User);
		    		f.ShowDialog();
		    		}
		    	}
		    	else
		    	{
		  			QuaneNix.Choices f=new QuaneNix.Choices(Users,User);
		  			f.ShowDialog();
		    	}
		      }
		      /// <summary>
		      /// Collapses the options panel back to 69 pixels, then fills the grid. With an
		      /// account selected, its type is read again from enterprise. A user other than 99999
		      /// is refused when that type differs from the form's type (for example, type 4 on a
		      /// form opened with "5"). Such a user is also refused for accounts whose sprice is
		      /// "1". Without an account, a selected group runs DoTrans instead.
		      /// </summary>
		      public void RepGo_Click(object sender, EventArgs e)
		      {
		      	while(Opan.Height>69)
		      	{
		      		Opan.Height-=1;
		      	 Application.DoEvents();
		      	}
		      	Pic.Visible=true;
		      	if(Payee.Tag!=null)
		      	{
		      		
		      		string ctype=QuaneNix.DataAccess.ExecVal("select type from enterprise where serial="+Payee.Tag.ToString(),QuaneNix.App.DataName);
		      		CurType=int.Parse(ctype);
		      		this.Cursor=Cursors.WaitCursor;
		      		if(int.Parse(Type)!=CurType && QuaneNix.App.CurUser.Serial!="99999")
		      		{
		      			string err="Type Not Allowd";
		      			if(QuaneNix.App.Lang==0)
		      			err="النوع غير مسموح";
		      			MessageBox.Show(err);
		      		}
		      		else
		      		{
		      		
		      		if(QuaneNix.App.CurUser.Serial=="99999")
		      		{
		      			if(Type=="2")
		      			ProcessCard();
		      			else
		      			ProcessStat();
		      		}
		      		else
		      		  {
		      		  	string sprice=QuaneNix.DataAccess.ExecVal("select sprice from enterprise where serial="+Payee.Tag.ToString(),QuaneNix.App.DataName);
		      		  	if(sprice!="1")
		      		  	{
		      		  		if(Type=="2")
				      			ProcessCard();
				      		else
				      			ProcessStat();
				      	}
		      		  	else
		      		  	  {
		      		  	  	string err="Private Account";
			      			if(QuaneNix.App.Lang==0)
			      			err="حساب خاص";
			      			MessageBox.Show(err);
		      		  	  }
				      	
		      		  }
		      		}
		      		// The cursor is reset only on the account path, because only that path sets
		      		// the wait cursor.
		      		this.Cursor=Cursors.Default;
		      	}
		      	else
		      	{
		      		if(Group.Tag!=null)
		      		  DoTrans();
		      	}
		      	// These two run on every Go, whether or not anything was filled. Each one checks
		      	// its own precondition first.
		      	Get10();
		      	GetBonus();
		      }
		      /// <summary>
		      /// Appends one LightGreen row per ginv record of the account within the date range.
		      /// Each row gets the ref in column 4, the date in column 5 and typed in Cells[4].Tag,
		      /// all of which gridclick reads. The rows are added after the totals are computed and
		      /// leave the debit and credit cells empty, so they never change the totals.
		      /// </summary>
		      public void GetBonus()
		      {
		      	if(Payee.Tag!=null)
		      	{
		      	List<List<string>> V=QuaneNix.DataAccess.ExecQuary("select ref,date,typed from ginv where payee="+Payee.Tag.ToString()+" and date>="+QuaneNix.App.PrepDate(DateTime.Parse(Sdate.Text))+" and date<="+QuaneNix.App.PrepDate(DateTime.Parse(Edate.Text)),QuaneNix.App.TransName);
		      	for(int i=1;i<V.Count;i++)
		      	  {
		      	  	int j=RepGrid.Rows.Add();
		      	  	RepGrid.Rows[j].DefaultCellStyle.BackColor=Color.LightGreen;
		      	  	RepGrid.Rows[j].Cells[4].Value=V[i][0];
		      	  	RepGrid.Rows[j].Cells[5].Value=QuaneNix.App.AdjustDate(V[i][1]);
		      	  	RepGrid.Rows[j].Cells[4].Tag=V[i][2];
		      	  }
		      	}
		      
		      }
		      /// <summary>
		      /// Runs only when an account code is entered. It lists the account's partners or
		      /// items ranked by summed total: sinvd by item for type "2", pinvd for "4" and sinvd
		      /// by payee for "5". Other types leave Vv empty, so Grid10 and the pie are just
		      /// cleared.
		      /// </summary>
		      public void Get10()
		      {
		      	if(Pcode.Text!="")
		      	{
		      		List<QuaneNix.GraphPoint> V=new List<QuaneNix.GraphPoint>();
		      		Grid10.Rows.Clear();
		      		Pie.BackgroundImage=null;

		      	List<List<string>> Vv=new List<List<string>>();

		      	//sales
		      	if(Type=="2" && Payee.Tag!=null)
		      	  Vv=QuaneNix.DataAccess.ExecQuary("select payee,sum(total) from sinvd where item="+Payee.Tag.ToString()+" group by payee order by sum(total) desc",QuaneNix.App.TransName);
		      	//purches
		      	if(Type=="4" && Payee.Tag!=null)
		      	  Vv=QuaneNix.DataAccess.ExecQuary("select item,sum(total) from pinvd where payee="+Payee.Tag.ToString()+" group by item order by sum(total) desc",QuaneNix.App.TransName);
		      	//Customer
		      	  if(Type=="5" && Payee.Tag!=null)
		      	  Vv=QuaneNix.DataAccess.ExecQuary("select item,sum(total) from sinvd where payee="+Payee.Tag.ToString()+" group by item order by sum(total) desc",QuaneNix.App.TransName);
		      	  int i=1;
		      	for(;i<Vv.Count;i++)
		      	  {
		      	  	int j=Grid10.Rows.Add();
		      	  	Grid10.Rows[j].Cells[0].Value=QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial="+Vv[i][0],QuaneNix.App.DataName);
		      	  	Grid10.Rows[j].Cells[1].Value=Vv[i][1];
		      	  	// Only result rows 1 to 10 feed the pie. With 14 result rows, for example,
		      	  	// Grid10 lists 13 entries but the pie draws 10 slices.
		      	  	if(i<11)
		      	  	V.Add(new QuaneNix.GraphPoint(float.Parse(Vv[i][1]),""));
		      	  	
		      	  }
		      	if(V.Count>0)
		      	  {
		      	Bitmap pie=QuaneNix.Draw.DrawPie(180,180,V,250);
				      	
		      	Pie.BackgroundImage=pie;
		      	  }
		
		      	// Builds the balance chart from column 0 of every RepGrid row. Empty cells plot as
		      	// 1, which includes the rows where ProcessStat wrote a credit balance into column
		      	// 1 instead.
		      	Pic.BackgroundImage=null;
		      	List<float> pic=new List<float>();
		      	for(i=0;i<RepGrid.Rows.Count;i++)
		      	{
		      		float val=1;
		      		if(RepGrid.Rows[i].Cells[0].Value!=null)
		      		{
		      		if(RepGrid.Rows[i].Cells[0].Value.ToString()!="")
				      	 val=float.Parse(RepGrid.Rows[i].Cells[0].Value.ToString());
		      		}
		      		pic.Add(val);
		      	}
		        Pic.BackgroundImage=QuaneNix.Draw.DrawVals(pic);
		      	}
		      }
		      
		      /// <summary>
		      /// Fills an account statement, using only the first Statement returned. The detailed
		      /// query and column layout apply when Check1 is checked. A user filter applies only
		      /// to non-admins who have User.Tag set, and that path always uses the summary query.
		      /// </summary>
		      public void ProcessStat()
		      {
		      	Bal.Text="";
		      	Credit.Text="";
		      	Debit.Text="";
		      	Net.Text="";

		      	string startbal=QuaneNix.Dictionary.GetProgLabel("startbal");
		      	int order=0;
		      	if(Check1.Checked)
		      	 order=1;
		        QuaneNix.Business.ShapStatGrid(RepGrid,RepGridx,order);
		      	List<QuaneNix.Statement> Ss;
		      	DateTime S=DateTime.Parse(Sdate.Text);
		      	DateTime E=DateTime.Parse(Edate.Text);
		      	string payee=Payee.Tag.ToString();
		      	string Curr="";
		      	if(this.Curr.Tag!=null)
		      	 Curr=this.Curr.Tag.ToString();

		      	 string cuser="";
		      	
		      	if(User.Tag!=null)
		      	 cuser=User.Tag.ToString();

		      	if(cuser=="" || QuaneNix.App.Adminf==1)
		      	{
		      	if(Check1.Checked)
		      	 Ss=QuaneNix.Business.GetStatementsd(S,E,QuaneNix.App.TransName,payee,Curr);
		      	else
		      	 Ss=QuaneNix.Business.GetStatements(S,E,QuaneNix.App.TransName,payee,Curr);
		      	}
		      	else
		      	 Ss=QuaneNix.Business.GetStatements(S,E,QuaneNix.App.TransName,payee,Curr,cuser);

		      	// The opening row puts a debit balance in columns 0 and 2 and a credit balance, as
		      	// a positive number, in columns 1 and 3. The totals loop therefore counts the
		      	// opening balance on the correct side.
		      	if(Ss.Count>0)
		      	  {
		      	  int j=0;
		      	  int row=RepGrid.Rows.Add();
		      	  if(Ss[j].Start>=0)
		      	  {
		      	  	RepGrid.Rows[row].Cells[0].Value=Ss[j].Start.ToString(QuaneNix.App.Format);
		      	  	RepGrid.Rows[row].Cells[2].Value=Ss[j].Start.ToString(QuaneNix.App.Format);
		      	  	Bal.Text=Ss[j].Start.ToString(QuaneNix.App.Format);
		      	  }
		      	  else
		      	  {
		      	  	RepGrid.Rows[row].Cells[1].Value=(-Ss[j].Start).ToString(QuaneNix.App.Format);
		      	  	RepGrid.Rows[row].Cells[3].Value=(-Ss[j].Start).ToString(QuaneNix.App.Format);
		      	  	Bal.Text=(-Ss[j].Start).ToString(QuaneNix.App.Format);
		      	  }

		      	  RepGrid.Rows[row].Cells[6].Value=startbal;
		      		for(int i=0;i<Ss[j].States.Count;i++)
		      	  {
		      	  	// Running balance: Start += Debit - Credit. From a start of 100, a debit of 50
		      	  	// gives 150 in column 0. A credit of 200 then gives -50, which shows as 50 in
		      	  	// column 1.
		      	  	Ss[j].Start=Ss[j].Start+Ss[j].States[i].Debit-Ss[j].States[i].Credit;
		      	  	row=RepGrid.Rows.Add();
		      	  	string ptype="";
		      	  	// Type 6 entries are looked up in cashin and type 5 entries in cashout. Their
		      	  	// ptype appends "cash", "cheque" (followed by every cheque number found) or
		      	  	// "settlement" to the description. Other entries have an empty ptype and get
		      	  	// nothing appended.
		      	  	if(Ss[j].States[i].Type==6)
		      	  	ptype=QuaneNix.DataAccess.ExecVal("select ptype from cashin where id="+Ss[j].States[i].Id+" and ref="+Ss[j].States[i].Ref,QuaneNix.App.TransName);
		      	  	if(Ss[j].States[i].Type==5)
		      	  	ptype=QuaneNix.DataAccess.ExecVal("select ptype from cashout where id="+Ss[j].States[i].Id+" and ref="+Ss[j].States[i].Ref,QuaneNix.App.TransName);
		      	  	switch(ptype)
		      	  	{
		      	  		case "0":
		      	  			Ss[j].States[i].Desc+=" "+QuaneNix.Dictionary.GetProgLabel("cash");
		      	  			break;
		      	  		case "1":
		      	  			Ss[j].States[i].Desc+=" "+QuaneNix.Dictionary.GetProgLabel("cheque");
		      	  			List<List<string>> al=new List<List<string>>();
		      	  			if(Ss[j].States[i].Type==6)
		      	  			al=QuaneNix.DataAccess.ExecQuary("select chkno from papin where  id="+Ss[j].States[i].Id+" and ref="+Ss[j].States[i].Ref,QuaneNix.App.TransName);
		      	  			if(Ss[j].States[i].Type==5)
		      	  			 al=QuaneNix.DataAccess.ExecQuary("select chkno from papout where  id="+Ss[j].States[i].Id+" and ref="+Ss[j].States[i].Ref,QuaneNix.App.TransName);
		      	  			for(int x=1;x<al.Count;x++)
		      	  			  {
		      	  			  	Ss[j].States[i].Desc+=" "+al[x][0];
		      	  			  }
		      	  			break;
		      	  		case "2":
		      	  			Ss[j].States[i].Desc+=" "+QuaneNix.Dictionary.GetProgLabel("settlement");	
		      	  			break;
		      	  	}

		      	  	// These Tags are what gridclick and ShowDets read: Lcx, the transaction type
		      	  	// and the Id.
		      	  	RepGrid.Rows[row].Cells[3].Tag=Ss[j].States[i].Lcx;
		      	  	RepGrid.Rows[row].Tag=Ss[j].States[i].Type;
		      	  	RepGrid.Rows[row].Cells[0].Tag=Ss[j].States[i].Id;
		      	  	if(Ss[j].Start>=0)
		      	  	RepGrid.Rows[row].Cells[0].Value=Ss[j].Start.ToString(QuaneNix.App.Format);
		      		else
		      	  	RepGrid.Rows[row].Cells[1].Value=(-Ss[j].Start).ToString(QuaneNix.App.Format);
		      	  	
		      	  	
		      	  	if(Ss[j].States[i].Debit>0)
		      	  	RepGrid.Rows[row].Cells[2].Value=Ss[j].States[i].Debit.ToString(QuaneNix.App.Format);
		      	  	if(Ss[j].States[i].Credit>0)
		      	  	RepGrid.Rows[row].Cells[3].Value=Ss[j].States[i].Credit.ToString(QuaneNix.App.Format);
		      	  	RepGrid.Rows[row].Cells[4].Value=Ss[j].States[i].Ref;
		      	  	RepGrid.Rows[row].Cells[5].Value=Ss[j].States[i].Date.ToShortDateString();
		      	  	if(Ss[j].States[i].Code!="")
		      	  	Ss[j].States[i].Desc=Ss[j].States[i].Desc+" : "+Ss[j].States[i].Code;
		      	  	RepGrid.Rows[row].Cells[6].Value=Ss[j].States[i].Desc;
		      	  	
		      	  	// Columns 7 to 9 (item name, quantity, price) exist only in the detailed
		      	  	// layout, so they are filled only when Check1 is checked.
		      	  	if(Check1.Checked && Ss[j].States[i].Item!="")
		      	  	{
		      	  		RepGrid.Rows[row].Cells[7].Value=QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial="+Ss[j].States[i].Item,QuaneNix.App.DataName);
		      	  		RepGrid.Rows[row].Cells[8].Value=Ss[j].States[i].Qty;
		      	  		RepGrid.Rows[row].Cells[9].Value=Ss[j].States[i].Price;
		      	  	}
		      	  		      	  	
		      	  	Bal.Text=Ss[j].Start.ToString(QuaneNix.App.Format);
		      	  	if(Bal.Text=="")
		      	  	Bal.Text="0";
		      	  	}
		      	  }

		      	  double debit=0;
		      	  double credit=0;
		      	  // Sums columns 2 and 3 over all rows, including the opening row. Empty cells
		      	  // make ToString throw, and the catch skips them. With a start of 100, a debit of
		      	  // 50 and a credit of 200, the totals are 150 and 200, and Net is -50, matching
		      	  // the final balance.
		      	  for(int i=0;i<RepGrid.Rows.Count;i++)
		      	  {
		      	  	try
		      	  	{
		      	  		debit+=double.Parse(RepGrid.Rows[i].Cells[2].Value.ToString());
		      	  	}
		      	  	catch(Exception err)
		      	  	{
		      	  		
		      	  	}
		      	  		try
		      	  	{
		      	  		credit+=double.Parse(RepGrid.Rows[i].Cells[3].Value.ToString());
		      	  	}
		      	  	catch(Exception err)
		      	  	{
		      	  		
		      	  	}
		      	  }
		      	  	Debit.Text=debit.ToString(QuaneNix.App.Format);
		      	  	Credit.Text=credit.ToString(QuaneNix.App.Format);
		      	  	Net.Text=(debit-credit).ToString(QuaneNix.App.Format);
		      	  	
		      	  	// The cheque summary depends on the account type. Type 5 sums open papin, type
		      	  	// 4 sums open papout, and type 6 shows open papout and papin as "out:in" by
		      	  	// bank.
		      	  	string z=QuaneNix.DataAccess.ExecVal("select type from enterprise where serial="+Payee.Tag.ToString(),QuaneNix.App.DataName);
		      	  	switch(z)
		      	  	{
		      	  		case "5":
		      	  		this.Cheques.Text=QuaneNix.DataAccess.ExecVal("select sum(amount*rate) from papin where payed<amount and payee="+Payee.Tag.ToString(),QuaneNix.App.TransName);
		      	  		break;
		      	  		case "4":
		      	  		this.Cheques.Text=QuaneNix.DataAccess.ExecVal("select sum(amount*rate) from papout where payed<amount and payee="+Payee.Tag.ToString(),QuaneNix.App.TransName);
		      	  		break;
		      	  		//bank
		      	  		case "6":
		      	  	string z1=QuaneNix.DataAccess.ExecVal("select sum(amount*rate) from papout where payed<amount and bank="+Payee.Tag.ToString(),QuaneNix.App.TransName);
		      	  string z2=QuaneNix.DataAccess.ExecVal("select sum(amount*rate) from papin where payed<amount and bank="+Payee.Tag.ToString(),QuaneNix.App.TransName);
		      	  this.Cheques.Text=z1+":"+z2;
		      	  		break;
		      	  	}
		      }

		      /// <summary>
		      /// Fills an item card for the selected item and store, using only the first Statement
		      /// returned. User.Tag is read only for non-admins.
		      /// </summary>
		      public void ProcessCard()
		      {
		      	string store="";
		      	if(xStore.Tag!=null)
		      	 store=xStore.Tag.ToString();
		      	DateTime S=DateTime.Parse(Sdate.Text);
		      	DateTime E=DateTime.Parse(Edate.Text);
		      	int val=0;
		      	int prop=0;
		      	string cuser="";
		      	if(User.Tag!=null && QuaneNix.App.Adminf!=1)
		      	 cuser=User.Tag.ToString();
		      	QuaneNix.Business.ShapCardGrid(RepGrid,RepGridx);
		      	List<QuaneNix.Statement> Ss;
		      	if(val==0)
		      	 Ss=QuaneNix.Business.GetCards(S,E,QuaneNix.App.TransName,Payee.Tag.ToString(),store);
		      	else
		      	 Ss=QuaneNix.Business.GetCards(S,E,QuaneNix.App.TransName,Payee.Tag.ToString(),store,val,prop);
		      	
		      	if(Ss.Count>0)
		      	  {
		      	  	// With Check2 checked and a nonzero basic value for the item, every quantity
		      	  	// is divided by it. With basic 12, for example, a movement of 24 becomes 2.
		      	  	if(Check2.Checked)
		      	  	{
		      	  		string Level=QuaneNix.DataAccess.ExecVal("select basic from item where serial="+Payee.Tag.ToString(),QuaneNix.App.DataName);
		      	  		if(Level!="" && Level!="0")
		      	  		{
		      	  			double Bas=double.Parse(Level);
		      	  			for(int i=0;i<Ss.Count;i++)
		      	  			{
		      	  				if(Ss[i].Start!=0)
		      	  					Ss[i].Start=Ss[i].Start/Bas;
		      	  				for(int k=0;k<Ss[i].States.Count;k++)
		      	  				{
		      	  					if(Ss[i].States[k].Debit!=0)
		      	  						Ss[i].States[k].Debit=Ss[i].States[k].Debit/Bas;
		      	  					if(Ss[i].States[k].Credit!=0)
		      	  						Ss[i].States[k].Credit=Ss[i].States[k].Credit/Bas;
		      	  				}
		      	  			}
		      	  		}
		      	  	}
		      	  int j=0;
				  	  		int row=RepGrid.Rows.Add();
				  	  		// The opening row writes the start only to column 0, so the totals
				  	  		// below count movements only.
				  	  		Bal.Text=Ss[j].Start.ToString(QuaneNix.App.Format);
		      	  	RepGrid.Rows[row].Cells[0].Value=Ss[j].Start.ToString(QuaneNix.App.Format);
		      	  	RepGrid.Rows[row].Cells[5].Value=QuaneNix.Dictionary.GetProgLabel("startbal");
		      	 for(int i=0;i<Ss[j].States.Count;i++)
		      	 {
		      	 	// Here the balance moves by Credit - Debit: column 1 holds Credit and column 2
		      	 	// holds Debit.
		      	 	Ss[j].Start=Ss[j].Start+Ss[j].States[i].Credit-Ss[j].States[i].Debit;
		      	 	row=RepGrid.Rows.Add();
		      	 	// Rows whose description contains this fixed marker text are coloured Pink.
		      	 	if(Ss[j].States[i].Desc.Contains("حجز"))
		      	 	  {
		      	 	  	RepGrid.Rows[row].DefaultCellStyle.BackColor=Color.Pink;
		      	 	  }
		      	 	RepGrid.Rows[row].Cells[3].Tag=Ss[j].States[i].Lcx;
		      	 	RepGrid.Rows[row].Tag=Ss[j].States[i].Type;
		      	 	RepGrid.Rows[row].Cells[0].Tag=Ss[j].States[i].Id;
		      	 	RepGrid.Rows[row].Cells[0].Value=Ss[j].Start.ToString(QuaneNix.App.Format);
					  	  		if(Ss[j].States[i].Credit>0)
					  	  		RepGrid.Rows[row].Cells[1].Value=Ss[j].States[i].Credit.ToString(QuaneNix.App.Format);
					  	  		if(Ss[j].States[i].Debit>0)
					  	  	RepGrid.Rows[row].Cells[2].Value=Ss[j].States[i].Debit.ToString(QuaneNix.App.Format);
					  	  		RepGrid.Rows[row].Cells[3].Value=Ss[j].States[i].Ref;
					  	  		RepGrid.Rows[row].Cells[4].Value=Ss[j].States[i].Date.ToShortDateString();
					  	  		RepGrid.Rows[row].Cells[5].Value=Ss[j].States[i].Desc;
		      	 	Bal.Text=Ss[j].Start.ToString(QuaneNix.App.Format);
		      	  }
		      	}
		      	
		      	double debit=0;
		      	  double credit=0;
		      	  // The Credit column total goes into the Debit label and the Debit column total
		      	  // into the Credit label. This matches the card captions set in the constructor,
		      	  // where label8 beside Debit reads "recieved". Net equals the final balance minus
		      	  // the start.
		      	  for(int i=0;i<RepGrid.Rows.Count;i++)
		      	  {
		      	  	try
		      	  	{
		      	  		
		      	  		credit+=double.Parse(RepGrid.Rows[i].Cells[1].Value.ToString());
		      	  	}
		      	  	catch(Exception err)
		      	  	{
		      	  		
		      	  	}
		      	  		try
		      	  	{
		      	  		debit+=double.Parse(RepGrid.Rows[i].Cells[2].Value.ToString());
		      	  	}
		      	  	catch(Exception err)
		      	  	{
		      	  		
		      	  	}
		      	  	
		      	  }
		      	  	Debit.Text=credit.ToString(QuaneNix.App.Format);
		      	  	Credit.Text=debit.ToString(QuaneNix.App.Format);
		      	  	Net.Text=(credit-debit).ToString(QuaneNix.App.Format);
		      }
		      /// <summary>
		      /// The Months dialog is given both date buttons and the Month button to fill.
		      /// </summary>
		      void Month_Click(object sender, EventArgs e)
		      {
		      	QuaneNix.Months f=new QuaneNix.Months(Sdate,Edate,Month);
		      	f.ShowDialog();
		      }
		      /// <summary>
		      /// The Calender dialog writes the chosen date into the button it was given, where
		      /// RepGo_Click later parses it.
		      /// </summary>
		      void Sdate_Click(object sender, EventArgs e)
		      {
		      	QuaneNix.Calender f=new QuaneNix.Calender(Sdate);
		      	f.ShowDialog();
		      }
		      void Edate_Click(object sender, EventArgs e)
		      {
		      	QuaneNix.Calender f=new QuaneNix.Calender(Edate);
		      	f.ShowDialog();
		      }
		      
		      
		      void Curr_Click(object sender, EventArgs e)
		      {
		      	QuaneNix.Choices f=new QuaneNix.Choices(QuaneNix.DataBase.GetCurr(),Curr);
		      	f.ShowDialog();
		      }
		      /// <summary>
		      /// Stores is null outside card mode, but then the store button is hidden.
		      /// </summary>
		      void Store_Click(object sender, EventArgs e)
		      {
		      	QuaneNix.Choices f=new QuaneNix.Choices(Stores,xStore);
		      	f.ShowDialog();
		      }
		      void RepExcel_Click(object sender, EventArgs e)
		      {
		      	QuaneNix.App.ShowExcel(RepGrid);
		      }
		      /// <summary>
		      /// Chooses the print layout. The "a" files are used unless RtlFlag is 0, which
		      /// selects the "e" files. Check1 picks the detailed "d" layout, and type "7" uses
		      /// astatx. CurType 2 overrides all of these with the card layout. For example,
		      /// RtlFlag 0, Check1 checked and CurType 5 give estatd.xml.
		      /// </summary>
		      void RepPrint_Click(object sender, EventArgs e)
		      {
				string f="astat.xml";
				if(QuaneNix.App.RtlFlag==0)
		    	 f="estat.xml";
		    	if(Check1.Checked)
		      	{
		      		f="astatd.xml"; 
		      	  	if(QuaneNix.App.RtlFlag==0)
		    	 	 f="estatd.xml";
		    	 	if(Type=="7")
		      	 	f="astatx.xml";
				}
		    	if(CurType==2)
		    	  {
		    	  	f="acard.xml";
		    	if(QuaneNix.App.RtlFlag==0)
		    	 f="ecard.xml";		    	  	
		    	  }
		      	// Prep is handed to the print form as its data callback. The print form opens as a
		      	// child of this form's MDI parent.
		      	QuaneNix.prnt f1=new QuaneNix.prnt(f,new QuaneNix.adddata(Prep));
		      	f1.MdiParent=this.MdiParent;
		      	f1.Show();
		      }
		      
		      void Cheques_Click(object sender, EventArgs e)
		      {
		      	if(Payee.Tag!=null)
		      	{
		      	QuaneNix.ShowStat f=new QuaneNix.ShowStat(Payee.Tag.ToString(),"Checks");
		      	f.ShowDialog();
		      	}
		      }
		      	/// <summary>
		      	/// Fills the report's header fields, then one list of cell texts per RepGrid row
		      	/// (empty string for null cells), then the same four totals into both Sumery and
		      	/// Footer.
		      	/// </summary>
		      	void Prep(printing.PrintReport pr)
			{
				string pay=Payee.Text;
				pr.SetVal("RepHeader","Payee",pay);
				pr.SetVal("RepHeader","Sdate",Sdate.Text);
				pr.SetVal("RepHeader","Edate",Edate.Text);
				pr.SetVal("RepHeader","Currency",this.Curr.Text);
				pr.SetVal("RepHeader","Company",QuaneNix.App.Company);
				pr.SetVal("RepHeader","Title",QuaneNix.App.Title);

               for(int i=0;i<RepGrid.Rows.Count;i++)
               {
               	List<string> V=new List<string>();
               	for(int j=0;j<RepGrid.Columns.Count;j++)
               	{
               		if(RepGrid.Rows[i].Cells[j].Value!=null)
               	V.Add(RepGrid.Rows[i].Cells[j].Value.ToString());
               		else
               		V.Add("");
               	}
				pr.Dvalues.Add(V);
               }
				pr.SetVal("Sumery","Debit",Debit.Text);
				pr.SetVal("Sumery","Credit",Credit.Text);
				pr.SetVal("Sumery","Balance",Bal.Text);
				pr.SetVal("Sumery","Net",Net.Text);
				
				pr.SetVal("Footer","Debit",Debit.Text);
				pr.SetVal("Footer","Credit",Credit.Text);
				pr.SetVal("Footer","Balance",Bal.Text);
				pr.SetVal("Footer","Net",Net.Text);
				
				pr.SetVal("Footer","Address1",QuaneNix.App.Add1);
				pr.SetVal("Footer","Address2",QuaneNix.App.Add2);
				pr.SetVal("Footer","Phone",QuaneNix.App.Phone);
			}
		      	
		      /// <summary>
		      /// Stores the displayed balance Bal.Text as the account's bal, scoped by store in
		      /// card mode. Bal.Text goes into the SQL as an unquoted number. With more than one
		      /// bal row whose first start is not empty or "0", all the rows are replaced by one.
		      /// That row keeps the first row's code, pid, typed and start. With more than one row
		      /// but an empty or zero start, nothing is written.
		      /// </summary>
		      void Adj_Click(object sender, EventArgs e)
		      {
		      	if(Payee.Tag!=null)
		      	{
		      	int Type1=int.Parse(Type);
		      	if(Type1!=2)
		      	{
		      		List<List<string>> V=QuaneNix.DataAccess.ExecQuary("select start,code,pid,typed from bal where serial="+Payee.Tag.ToString(),QuaneNix.App.TransName);
		      		if(V.Count>2)
		      		{
		      			if(V[1][0]!="" && V[1][0]!="0")
		      			{
		      				QuaneNix.DataAccess.Exec("delete from bal where serial="+Payee.Tag.ToString(),QuaneNix.App.TransName);
		      				QuaneNix.DataAccess.Exec("insert into bal(serial,code,pid,typed,start,bal,store) values("+Payee.Tag.ToString()+",'"+V[1][1].Replace("'","''")+"','"+V[1][2].Replace("'","''")+"',"+V[1][3]+","+V[1][0]+","+Bal.Text+",0)",QuaneNix.App.TransName);
		      			}
		      			
		      		}
		      		else
		      		QuaneNix.DataAccess.Exec("update bal set bal="+Bal.Text+" where serial="+Payee.Tag.ToString(),QuaneNix.App.TransName);
		      	}
		      	else
		      	{
		      		if(xStore.Tag!=null)
		      		{
		      		string store=xStore.Tag.ToString();
		      		List<List<string>> V=QuaneNix.DataAccess.ExecQuary("select start,code,pid,typed from bal where serial="+Payee.Tag.ToString()+" and store="+store,QuaneNix.App.TransName);
		      		if(V.Count>2)
		      		{
		      			if(V[1][0]!="" && V[1][0]!="0")
		      			{
		      				QuaneNix.DataAccess.Exec("delete from bal where serial="+Payee.Tag.ToString()+" and store="+store,QuaneNix.App.TransName);
		      			QuaneNix.DataAccess.Exec("insert into bal(serial,code,pid,typed,start,bal,store) values("+Payee.Tag.ToString()+",'"+V[1][1].Replace("'","''")+"','"+V[1][2].Replace("'","''")+"',"+V[1][3]+","+V[1][0]+","+Bal.Text+","+store+")",QuaneNix.App.TransName);
		      			}
		      			
		      		}
		      		else
		      		QuaneNix.DataAccess.Exec("update bal set bal="+Bal.Text+" where serial="+Payee.Tag.ToString()+" and store="+store,QuaneNix.App.TransName);
		      		}
		      	}
		      	}
		      }
		      
		      /// <summary>
		      /// Any edit to the code clears the selected account. The account is then looked up by
		      /// exact ref, and the first match becomes Payee.Tag and Payee.Text. If its type does
		      /// not parse, the previous CurType is kept.
		      /// </summary>
		      void Pcode_TextChanged(object sender, EventArgs e)
		      {
		      	Payee.Text="";
		      	Payee.Tag=null;
		      	if(Pcode.Text!="")
		      	{
		      		string qq="select serial,descx,type from enterprise where ref='"+Pcode.Text.Replace("'","''")+"'";
		      		List<List<string>> Teach=QuaneNix.DataAccess.ExecQuary(qq,QuaneNix.App.DataName);
      		  	
      					if(Teach.Count>1)
	      				{
	      				Payee.Tag=Teach[1][0];
	      				Payee.Text=Teach[1][1];
	      				try
	      				  {
	      				  	CurType=int.Parse(Teach[1][2]);
	      				  }
	      				catch(Exception err){}
	      				}
		      	}
		      }

		      /// <summary>
		      /// Demo mode only shows the license text. Outside demo mode, only user 99999 can pick
		      /// a group, through the enterprise dialog filtered by the form's type ("5" when Type
		      /// is empty). The whole chosen Item is kept in Group.Tag, and ShowDets checks for it
		      /// to shift its columns.
		      /// </summary>
		      void Group_Click(object sender, EventArgs e)
		      {
		      	if(QuaneNix.App.Demo==1)
		      	  {
		      	  	MessageBox.Show(QuaneNix.App.LicenseTxt);
		      	  }
		      	else
		      	{
		      	if(QuaneNix.App.CurUser.Serial=="99999")
		      	{
		      	Group.Tag=null;
		      	Group.Text="";
		      	string val="5";
		      	if(Type!="")
		      	 val=Type;
		      	 QuaneNix.enterprise f=new QuaneNix.enterprise(val);
		      	 f.ShowDialog();
		      	 if(QuaneNix.App.Choices.Count>0)
		      	 {
		      	 	Group.Text=QuaneNix.App.Choices[0].Descx;
		      	 	Group.Tag=QuaneNix.App.Choices[0];
		      	 }
		      	}
		      	}
		      }

		      /// <summary>
		      /// Lists every account of a group. DoTrans reads App.Choices[0] rather than
		      /// Group.Tag, so it relies on Choices still holding the group pick. It runs only when
		      /// Payee.Tag is null.
		      /// </summary>
		      public void DoTrans()
		      {
		      	QuaneNix.Item it=QuaneNix.App.Choices[0];
		      	string code=it.Code;
		      	DateTime S=DateTime.Parse(Sdate.Text);
		      	DateTime E=DateTime.Parse(Edate.Text);
		      	
		      	// For a card group, each card whose type matches and whose code starts with the
		      	// group code is listed. A group code of "12", for example, matches "123". Each
		      	// card gets a LightSteelBlue header row with ref, name and start, followed by its
		      	// movements.
		      	if(it.Type=="2")
		      	  {
		      	  	ShapCard();
		      	  	string startbal=QuaneNix.Dictionary.GetProgLabel("startbal");
		      	  	List<QuaneNix.Statement> Ss=QuaneNix.Business.GetCards(S,E,QuaneNix.App.TransName,"","");
		      	  	for(int i=0;i<Ss.Count;i++)
		      	  	{
		      	  		if(Ss[i].Type==it.Type && Ss[i].Code.StartsWith(code,StringComparison.Ordinal))
		      	  		{
		      	  			int row=RepGrid.Rows.Add();
		      	  			RepGrid.Rows[row].DefaultCellStyle.BackColor=Color.LightSteelBlue;
		      	  			RepGrid.Rows[row].Cells[0].Value=Ss[i].Ref;
		      	  			RepGrid.Rows[row].Cells[1].Value=Ss[i].Descx;
		      	  			RepGrid.Rows[row].Cells[2].Value=Ss[i].Start.ToString(QuaneNix.App.Format);
		      	  			
		      	  			RepGrid.Rows[row].Cells[7].Value=startbal;
		      	  			for(int j=0;j<Ss[i].States.Count;j++)
		      	  			  {
		      	  			  	// As in ProcessCard, the balance moves by Credit - Debit here.
		      	  			  	Ss[i].Start=Ss[i].Start+Ss[i].States[j].Credit-Ss[i].States[j].Debit;
				  	  			row=RepGrid.Rows.Add();
				  	  			RepGrid.Rows[row].Tag=Ss[i].States[j].Type;
				  	  			RepGrid.Rows[row].Cells[0].Tag=Ss[i].States[j].Id;
				  	  			RepGrid.Rows[row].Cells[2].Value=Ss[i].Start.ToString(QuaneNix.App.Format);
				  	  			if(Ss[i].States[j].Credit>0)
				  	  				RepGrid.Rows[row].Cells[3].Value=Ss[i].States[j].Credit.ToString(QuaneNix.App.Format);
				  	  			if(Ss[i].States[j].Debit>0)
				  	  				RepGrid.Rows[row].Cells[4].Value=Ss[i].States[j].Debit.ToString(QuaneNix.App.Format);
				  	  			RepGrid.Rows[row].Cells[5].Value=Ss[i].States[j].Ref;
				  	  			RepGrid.Rows[row].Cells[6].Value=Ss[i].States[j].Date.ToShortDateString();
				  	  			RepGrid.Rows[row].Cells[7].Value=Ss[i].States[j].Desc;
		      	  			  }
		      	  		}
		      	  	}
		      	  }
		      	else
		      	  {
		      	  	// For other groups, a statement is listed only when its Pid exactly equals the
		      	  	// group code. A statement that throws while filling is skipped, though rows
		      	  	// already added for it stay.
		      	  	ShapStat();
		      	  	string startbal=QuaneNix.Dictionary.GetProgLabel("startbal");
		      	  	List<QuaneNix.Statement> Ss=QuaneNix.Business.GetStatements(S,E,QuaneNix.App.TransName,"","");
		      	  	for(int i=0;i<Ss.Count;i++)
		      	  	{
		      	  		try
		      	  		{
		      	  		if(code==Ss[i].Pid)
		      	  		{
		      	  			int row=RepGrid.Rows.Add();
		      	  			RepGrid.Rows[row].DefaultCellStyle.BackColor=Color.LightSteelBlue;
		      	  			RepGrid.Rows[row].Cells[0].Value=Ss[i].Ref;
		      	  			RepGrid.Rows[row].Cells[1].Value=Ss[i].Descx;
		      	  			// The header and running balances are split by sign, as in
		      	  			// ProcessStat: debit balances go to column 2 and credit balances to
		      	  			// column 3.
		      	  			if(Ss[i].Start>=0)
		      	  				RepGrid.Rows[row].Cells[2].Value=Ss[i].Start.ToString(QuaneNix.App.Format);
			      			else
		      	  				RepGrid.Rows[row].Cells[3].Value=(-Ss[i].Start).ToString(QuaneNix.App.Format);
		      	  			RepGrid.Rows[row].Cells[8].Value=startbal;
		      	  	
		      	  			for(int j=0;j<Ss[i].States.Count;j++)
		      	  			  {
		      	  			  	Ss[i].Start=Ss[i].Start+Ss[i].States[j].Debit-Ss[i].States[j].Credit;
				  	  			row=RepGrid.Rows.Add();
				  	  			RepGrid.Rows[row].Tag=Ss[i].States[j].Type;
				  	  			RepGrid.Rows[row].Cells[0].Tag=Ss[i].States[j].Id;
				  	  			if(Ss[i].Start>=0)
		      	  					RepGrid.Rows[row].Cells[2].Value=Ss[i].Start.ToString(QuaneNix.App.Format);
			      				else
		      	  					RepGrid.Rows[row].Cells[3].Value=(-Ss[i].Start).ToString(QuaneNix.App.Format);
				  	  			if(Ss[i].States[j].Debit>0)
				  	  				RepGrid.Rows[row].Cells[4].Value=Ss[i].States[j].Debit.ToString(QuaneNix.App.Format);
				  	  			if(Ss[i].States[j].Credit>0)
				  	  				RepGrid.Rows[row].Cells[5].Value=Ss[i].States[j].Credit.ToString(QuaneNix.App.Format);
				  	  			RepGrid.Rows[row].Cells[6].Value=Ss[i].States[j].Ref;
				  	  			RepGrid.Rows[row].Cells[7].Value=Ss[i].States[j].Date.ToShortDateString();
				  	  			RepGrid.Rows[row].Cells[8].Value=Ss[i].States[j].Desc;
		      	  			  }
		      	  		}
		      	  	}
		      	  	catch(Exception err){}
		      	  	}
		      	  }
		      }
		      
		     
		     /// <summary>
		     /// Nine columns for group statements. Their indices must match what DoTrans writes and
		     /// the Shift of 2 in ShowDets, with ref at column 6 and desc at column 8.
		     /// </summary>
		     public void ShapStat()
		     	  {
		      		RepGrid.Columns.Clear();
		      		int z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("code"));
		      		RepGrid.Columns[z].Width=70;
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("name"));
		      	RepGrid.Columns[z].Width=220;
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("debitbal"));
		      	RepGrid.Columns[z].Width=70;
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("creditbal"));
		      	RepGrid.Columns[z].Width=70;
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("debit"));
		      	RepGrid.Columns[z].Width=80;
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("credit"));
		      	RepGrid.Columns[z].Width=80;
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("ref"));
		      	RepGrid.Columns[z].Width=60;
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("date"));
		      	RepGrid.Columns[z].Width=90;
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("desc"));
		      	RepGrid.Columns[z].Width=180;
		      }
		     /// <summary>
		     /// Eight columns for group cards, with ref at column 5 and desc at column 7, which is
		     /// card column 3 and 5 shifted by 2.
		     /// </summary>
		     public void ShapCard()
		     {
		     	RepGrid.Columns.Clear();
		      	int z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("code"));
		      		RepGrid.Columns[z].Width=70;
		      		
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("name"));
		      	RepGrid.Columns[z].Width=220;
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("bal"));
		      	RepGrid.Columns[z].Width=70;	
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("recieved"));
		      	RepGrid.Columns[z].Width=80;
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("deliverd"));
		      	RepGrid.Columns[z].Width=80;
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("ref"));
		      	RepGrid.Columns[z].Width=60;
		      		
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("date"));
		      	RepGrid.Columns[z].Width=90;
		      	
		      	z=RepGrid.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("desc"));
		      	RepGrid.Columns[z].Width=280;
		      }
		      
		      /// <summary>
		      /// Builds the aging for the selected account over the chosen range and shows it in
		      /// AgeShow. Nothing happens when no account is selected.
		      /// </summary>
		      void ShowAges()
		      {
		      	if(Payee.Tag!=null)
		      	 {
		      	 	this.Cursor=Cursors.WaitCursor;
		      	 	DateTime s=DateTime.Parse(Sdate.Text);
		      	 	DateTime e=DateTime.Parse(Edate.Text);
			      	QuaneNix.CustAge st=new QuaneNix.CustAge(Payee.Tag.ToString(),s,e,0,0,1);
			      	
			      	AgeShow f=new AgeShow(st,s,e);
			      	f.ShowDialog();
			      	this.Cursor=Cursors.Default;
		      	 }
		      }
		      void Aging_Click(object sender, EventArgs e)
		      {
		      	ShowAges();
		      }
		}
		
		
	
	
}
