/*
 * Builds and evaluates financial statements kept as enterprise records of type "23". LoadMenu
 * fills a 51-row grid with the line descriptions from the sheet table. Go_Click then asks GetMenu
 * for the value of each described line. GetMenu either sums account balances through GetBal or
 * pulls a whole other statement's balance through GetSubMenu. Edate's text is the cutoff date that
 * GetBal parses on every calculation. Print and Excel take the grid and total labels as they
 * currently stand, so values appear there only after Go has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using QuaneNix;
using printing;

namespace Simple12
{
	/// <summary>
	/// Statement screen. Grid1 holds debit rows on the left (columns 0 and 1) and credit rows on
	/// the right (columns 2 and 3). The grid row index is the stored rowd of each line.
	/// </summary>
	public class fmenu : Form
	{
		Panel Cap;
		LinkLabel Cls;
		Panel Capx;
		ComboBox Cmenu;
		Label label3;
		Button Go;
		Button Print;
		Button button1;
		Label label1;
		/// <summary>
		/// Its Text is the cutoff date. It is parsed back with DateTime.Parse in GetBal, so it must
		/// stay in a form the current culture can parse.
		/// </summary>
		Button Edate;
		Label Net;
		Label label11;
		Label Credit;
		Label label8;
		Label Debit;
		Label label2;
		Button Excel,Delete;
		Label Head;
		DataGridView Grid1;
		Panel panel2;
		DataGridView dataGridView1;
		Panel panel1;
		private System.ComponentModel.IContainer components = null;

		public fmenu()
		{
			InitializeComponent();
			QuaneNix.App.Rtl(this);	
			// Columns are added before FillType runs, so LoadMenu already finds cells 1 and 3 if
			// filling the list changes the selection.
			ShapGrid();
			Grid1.DoubleClick+=new EventHandler(gridclick);
			// Statements are enterprise records of type "23". Every reload of Cmenu uses this same
			// type code.
			DataBase.FillType(Cmenu,"23");
			// The short date string written here is the same culture format that GetBal later
			// parses.
			Edate.Text=DateTime.Now.ToShortDateString();
			Cmenu.MouseDown+=new MouseEventHandler(cmenu);
		}



		/// <summary>
		/// Right-clicking a selected statement renames it. An empty answer leaves the name
		/// unchanged, and single quotes are doubled to keep the SQL literal intact.
		/// </summary>
		private void cmenu(object sender,MouseEventArgs e) 
		{
			// Left clicks keep the normal dropdown behaviour. Without a selection, nothing
			// happens.
			if(e.Button==MouseButtons.Right & Cmenu.SelectedItem!=null)
			{
				TextBox x=new TextBox();
				input fi=new input(x);
				// The dialog's own textBox1 is only prefilled with the current name. The answer is
				// read from x after the modal dialog closes.
				fi.textBox1.Text=Cmenu.Text;
				fi.ShowDialog();
				if (x.Text!="")
				{
				  Item ix=(Item) Cmenu.SelectedItem;		
				  DataAccess.Exec("update enterprise set descx='"+x.Text.Replace("'","''")+"' where serial="+ix.Serial,App.DataName);
				  Cmenu.Items.Clear();
				  DataBase.FillType(Cmenu,"23");
				}
				
			}
		}

		/// <summary>
		/// Double-clicking a description cell opens the editor for that line. Column 1 is passed as
		/// side "1" (debit) and column 3 as side "2" (credit). The row index becomes rowd. The grid
		/// is reloaded afterwards so edits show at once.
		/// </summary>
		private void gridclick(object sender, EventArgs e)
		{
			if (Cmenu.SelectedItem!=null)
			{
				Item x=(Item) Cmenu.SelectedItem;
				// Clicks on the value columns 0 and 2 do nothing. Only the description columns
				// open the editor.
				if (Grid1.CurrentCell.ColumnIndex==1)
				{
					fmenud fxx=new fmenud("1",Grid1.CurrentCell.RowIndex.ToString(),x.Serial);
					// The editor's Save button is enabled here only when App.Demo is 0.
					if(App.Demo==0)fxx.Save.Enabled=true;
					fxx.ShowDialog();
					// Reloading rewrites all 51 rows, so computed values in columns 0 and 2
					// disappear until Go is pressed again.
					LoadMenu();
				}
				if (Grid1.CurrentCell.ColumnIndex==3)
				{
					fmenud fxx=new fmenud("2",Grid1.CurrentCell.RowIndex.ToString(),x.Serial);
					if(App.Demo==0)fxx.Save.Enabled=true;
					fxx.ShowDialog();
					LoadMenu();
				}
			}
			else MessageBox.Show("No Menu Selected");
		}
		
		/// <summary>
		/// Rebuilds the grid from the sheet table. typed=1 fills column 1 and typed=2 fills column
		/// 3, for rowd 0 to 50.
		/// </summary>
		public void LoadMenu()
		{ 
		   // Rows are added before the null check, so with no selection the grid still shows 51
		   // empty rows.
		   Grid1.Rows.Clear();
		   for(int i=0;i<51;i++)
		   {
		    Grid1.Rows.Add();
		   }
		   Item x=(Item) Cmenu.SelectedItem;
		   if (x==null) return;
		    for(int i=0;i<51;i++)
		    {
				// Each row costs two ExecVal calls, which makes 102 queries per reload.
				Grid1.Rows[i].Cells[1].Value=DataAccess.ExecVal("select descx from sheet where rowd="+i.ToString()+" and typed=1 and serial="+x.Serial,App.DataName);
				Grid1.Rows[i].Cells[3].Value=DataAccess.ExecVal("select descx from sheet where rowd="+i.ToString()+" and typed=2 and serial="+x.Serial,App.DataName);
			}
		}

		/// <summary>
		/// Column order is fixed. Other methods read cells by index: 0 debit value, 1 debit
		/// description, 2 credit value, 3 credit description.
		/// </summary>
		private void ShapGrid()
		{
			// Columns.Add returns the new column's index, and x reuses it to set each width.
			int x=Grid1.Columns.Add("",Dictionary.GetProgLabell("debit"));
			Grid1.Columns[x].Width=90;
			x=Grid1.Columns.Add("",Dictionary.GetProgLabell("desc"));
			Grid1.Columns[x].Width=200;
			x=Grid1.Columns.Add("",Dictionary.GetProgLabell("credit"));
			Grid1.Columns[x].Width=90;
			x=Grid1.Columns.Add("",Dictionary.GetProgLabell("desc"));
			Grid1.Columns[x].Width=200;
		}

		
		/// <summary>
		/// Prompts for a name and saves a new type "23" enterprise record. An empty answer creates
		/// nothing.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			TextBox f=new TextBox();
			input fi=new input(f);
			string lg="أدخل الإسم";
			// When App.Lang is 1, the default prompt is replaced by the English one.
			if(App.Lang==1)lg="Enter Name";
			fi.label1.Text=lg;
			fi.ShowDialog();
			if (f.Text!="") 
			{
				// After refilling the list, the last entry is selected.
				Item.SaveNew("0001",f.Text,"23","","enterprise",App.DataName);
				Cmenu.Items.Clear();
				DataBase.FillType(Cmenu,"23");
				if(Cmenu.Items.Count>0)Cmenu.SelectedIndex=Cmenu.Items.Count-1;
			}
		}
	
		/// <summary>
		/// Only rows with a description are computed. The totals then sum whatever numbers are in
		/// columns 0 and 2.
		/// </summary>
		private void Go_Click(object sender, EventArgs e)
		{
			Cursor=Cursors.WaitCursor;  
			App.SetStock();
			// Any exception, such as a failed double.Parse, is shown in a message box. The cursor
			// reset after the catch still runs.
			try
			{
			 if (Cmenu.SelectedItem!=null)
			 {
			   Item x=(Item) Cmenu.SelectedItem;
			   for(int j=0;j<Grid1.Rows.Count;j++)
			   {
				  // A row with no description keeps whatever is in its value cell.
				  if(Grid1.Rows[j].Cells[1].Value!=null)
				   {
					 if (Grid1.Rows[j].Cells[1].Value.ToString()!="")
					 {
					  Grid1.Rows[j].Cells[0].Value=GetMenu(x.Serial,"1",j.ToString());
					 } 
				   }
				  if(Grid1.Rows[j].Cells[3].Value!=null)
				   {
					 if (Grid1.Rows[j].Cells[3].Value.ToString()!="")
					 {
					  Grid1.Rows[j].Cells[2].Value=GetMenu(x.Serial,"2",j.ToString());
					 } 
				   }
			   }
			  } 
			  // Totals run even when no statement is selected, and then sum whatever the grid
			  // holds. Rows.Count can include the grid's blank new-row, whose null cells are
			  // skipped.
			  double debit=0;
			  double credit=0;
			  for(int j=0;j<Grid1.Rows.Count;j++)
			  {
			    if (Grid1.Rows[j].Cells[0].Value!=null) 
			    {
			     if (Grid1.Rows[j].Cells[0].Value.ToString()!="") 
			      {
					// GetMenu builds its values with ToString in the same culture, so double.Parse
					// reads them back.
					debit+=double.Parse(Grid1.Rows[j].Cells[0].Value.ToString());
			      }
			    }
			     if (Grid1.Rows[j].Cells[2].Value!=null) 
			    {
			     if (Grid1.Rows[j].Cells[2].Value.ToString()!="") 
			      {
					credit+=double.Parse(Grid1.Rows[j].Cells[2].Value.ToString());
			      }
			    }
			  }
			   Debit.Text=debit.ToString(App.Format);
			   Credit.Text=credit.ToString(App.Format);
			  // Net is shown without sign. For example, debit 1000 and credit 1500 give net 500.
			  double net=debit-credit;
			  // GetSubMenu returns signed values, but GetMenu strips the sign before the value
			  // reaches the grid.
			  if (net<0) net=-net;
			  Net.Text=net.ToString(App.Format);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		 Cursor=Cursors.Default;  
		}

		
		/// <summary>
		/// Balance of a whole statement used as a single line of another statement. It returns the
		/// credit total minus the debit total, so it can be negative. GetMenu strips the sign.
		/// </summary>
		public string GetSubMenu(string Serial)
		{
		 double val=0;
		 double cr=0;
		 double cred=0;
		 // val collects debit lines and cred collects credit lines.
		 List<List<string>> AA=DataAccess.ExecQuary("select [typed],[rowd] from sheet where typed=1 and serial="+Serial,App.DataName);
		 // Index 0 of an ExecQuary result is skipped, as everywhere here, and data starts at index
		 // 1.
		 for (int i=1;i<AA.Count;i++)
		 {
			string lineTotal=GetMenu(Serial,AA[i][0],AA[i][1]);
			if (lineTotal!="") val+=double.Parse(lineTotal);
		 }
		 AA=DataAccess.ExecQuary("select [typed],[rowd] from sheet where typed=2 and serial="+Serial,App.DataName);
		 for (int i=1;i<AA.Count;i++)
		 {
			string lineTotal=GetMenu(Serial,AA[i][0],AA[i][1]);
			if (lineTotal!="") cred+=double.Parse(lineTotal);
		 }
		 cr=cred-val;
		 return cr.ToString(App.Format);  
		}

		
		private void Cmenu_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadMenu();
		}

				 
		/// <summary>
		/// Value of one line. When calc is "-1", bal holds the serial of another statement and that
		/// statement's balance is used. Otherwise the line's accounts in sheetd are summed. A debit
		/// line gives debit minus credit, a credit line gives credit minus debit. The result is
		/// always returned unsigned, so 300 debit against 450 credit shows "150". It is empty when
		/// no sheet row exists.
		/// </summary>
		private  string GetMenu(string Serial,string Type,string Row)
		{
			double dval=0;
			double cval=0;
			string dat="";
            string dx="";
            // Only the first data row, A[1], is used. Its bal is read into dat, but dat matters
            // only in the "-1" branch.
            List<List<string>> A = DataAccess.ExecQuary("select [calc],[bal] from sheet where serial="+Serial+" and typed="+Type+" and rowd="+Row,App.DataName);
			if (A.Count>1)
			{
			 dat=A[1][1];
			 if (A[1][0]=="-1")
			 {  
			  // This branch returns text already formatted with App.Format. The account branch
			  // uses plain ToString.
			  dx=GetSubMenu(dat);
			 }
			 else
			 {                                                                                                          
		    // Each sheetd row links one account (acc) to this line, with its calc mode and cons
		    // flag.
		    List<List<string>> AA=DataAccess.ExecQuary("select [acc],[calc],[cons] from sheetd where serial="+Serial+" and typed="+Type+" and rowd="+Row,App.DataName);
		    for (int i=1;i<AA.Count;i++)
		    {
		     // Empty calc or cons count as 0.
		     if (AA[i][1]=="") AA[i][1]="0";
		     if (AA[i][2]=="") AA[i][2]="0";
		     // GetBal returns a two-element list: index 0 is debit, index 1 is credit.
		     List<double> val=GetBal(AA[i][0],int.Parse(AA[i][2]));
		     // calc 0 takes both sides, 1 only the debit side, 2 only the credit side.
		     switch (AA[i][1])
		     {
			   case "0":
			     dval+=val[0];
			     cval+=val[1];
			   break;
			 case "1":
			     dval+=val[0];
			   break;
			 case "2":
			    cval+=val[1];
			   break;
		     }
		    }
			// For example, a debit line with one calc 0 account at debit 1200 and credit 500 gives
			// "700". A Type other than "1" or "2" leaves dx empty.
			if (Type=="1") dx=(dval-cval).ToString() ; 
			if (Type=="2") dx=(cval-dval).ToString() ;
			 } 
			}
		    // Removing the leading "-" makes the result unsigned. A credit line whose account has
		    // debit 450 and credit 300 gives "-150", which becomes "150".
		    if(dx.StartsWith("-"))dx=dx.Substring(1);
		   return dx;
		}
		
		
		
		/// <summary>
		/// Returns [debit, credit] for one account up to the Edate date. The opening balance goes
		/// to debit when positive and to credit when negative: start -250 adds 250 to credit.
		/// Journal amounts are converted by rate before summing.
		/// </summary>
		private List<double> GetBal(string Acc,int cons)
		{
		 double dval=0;
		 double cval=0;
		 // The date is converted by App.PrepStd and compared against the std column of daily.
		 string dt=App.PrepStd(DateTime.Parse(Edate.Text));
		 string std="";
		 // Acc is an enterprise serial, so its code is looked up first. The code comes from
		 // App.DataName, while balances and journal come from App.TransName.
		 string code=DataAccess.ExecVal("select code from enterprise where serial="+Acc,App.DataName);
		 // cons 1 matches the exact code only. Any other value matches every code starting with
		 // it, so sub-accounts are included.
		 if (cons==1) std=DataAccess.ExecVal("select start from bal where code ='"+code+"'",App.TransName);
		 else    std=DataAccess.ExecVal("select sum(start) from bal where code like '"+code+"%'",App.TransName);
		 // An empty or "0" start adds nothing to either side.
		 if (std!="" & std!="0")
		 {
		  double val=double.Parse(std);
		  if (val>0) dval=val;
		  else cval=-val;
		 } 
		 List<List<string>> A=new List<List<string>>();
		 if (cons==1) A=DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code ='"+code+"' and std<="+dt,App.TransName);
		 else         A=DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '"+code+"%' and std<="+dt,App.TransName);
		 // When the sums come back empty (no journal rows) or "0", nothing is added. For example,
		 // start 100 plus debit 50 at rate 2 and credit 30 at rate 1 gives [200, 30].
		 if (A.Count>1)
		 {
		  if(A[1][0]!="" & A[1][0]!="0")dval+=double.Parse(A[1][0]);
		  if(A[1][1]!="" & A[1][1]!="0")cval+=double.Parse(A[1][1]);
		 }
		 List<double> vals=new List<double>();
		 vals.Add(dval);
		 vals.Add(cval);
		 return vals;

		}

		
		private void Print_Click(object sender, EventArgs e)
		{
		 string xml="amenu.xml";
		 // RtlFlag 0 picks the left-to-right layout.
		 if(App.RtlFlag==0)xml="emenu.xml";
		 // Prep is passed as the adddata callback that fills the report.
		 prnt f=new prnt(xml,new adddata(Prep));
		 // The print form opens non-modally under the same MDI parent as this screen.
		 f.MdiParent=this.MdiParent;
		 f.Show();

		}
		

		private void Prep(PrintReport pr)
		{

		 // The selected statement name is used both as Payee and as the report heading.
		 string parr=Cmenu.Text;

		  pr.SetVal("RepHeader","Payee",parr);
		  pr.SetVal("RepHeader","Sdate",Edate.Text);
		  pr.SetVal("RepHeader","RepHead",parr);
		  pr.SetVal("RepHeader","Company",App.Company);
		  pr.SetVal("RepHeader","Title",App.Title);

		 // Every grid row is copied, blank ones included, as the text currently shown. Values
		 // therefore reflect the last Go run.
		 for(int j=0;j<Grid1.Rows.Count;j++)
		 {
		 List<string> xx=new List<string>();
		  for(int k=0;k<Grid1.Columns.Count;k++)
		  {
		   if(Grid1.Rows[j].Cells[k].Value!=null)  xx.Add(Grid1.Rows[j].Cells[k].Value.ToString()) ;
		   else xx.Add("") ;
		  }
		 pr.Dvalues.Add(xx);
		 }

		 // The totals come from the labels. They stay empty if Go has not run.
		 pr.SetVal("Footer","Debit",Debit.Text);
		 pr.SetVal("Footer","Credit",Credit.Text);
		 pr.SetVal("Footer","Net",Net.Text);
		 pr.SetVal("Footer","Address1",App.Add1);
		 pr.SetVal("Footer","Address2",App.Add2);
		 pr.SetVal("Footer","Phone",App.Phone);
		}

		
		private void Edate_Click(object sender, EventArgs e)
		{
			// The Calender dialog receives the Edate button itself.
			Calender fd=new Calender(Edate);
			fd.ShowDialog();
		}

		
		private void Excel_Click(object sender, EventArgs e)
		{
			// The export takes the grid as currently displayed.
			App.ShowExcel(Grid1);
		}

		
		/// <summary>
		/// Removing a statement also removes its lines (sheet) and their account links (sheetd), so
		/// no orphan rows remain.
		/// </summary>
		private void Delete_Click(object sender, EventArgs e)
		{
		   // Nothing is deleted unless Wind.Assert returns true.
		   if (Wind.Assert())
		   {
			 if (Cmenu.SelectedItem!=null)
			 {
			  Item ix=(Item) Cmenu.SelectedItem;		
			  DataAccess.Exec("delete from enterprise where serial="+ix.Serial,App.DataName);
			  DataAccess.Exec("delete from sheet where serial="+ix.Serial,App.DataName);
			  DataAccess.Exec("delete from sheetd where serial="+ix.Serial,App.DataName);
			  Cmenu.Items.Clear();
			  DataBase.FillType(Cmenu,"23");
			  // After a delete the grid is left with no rows, rather than 51 blank ones, until
			  // LoadMenu runs again.
			  Grid1.Rows.Clear();
			  dataGridView1.Rows.Clear();
			 }
		   }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and positions every control. It also attaches the handlers for Go, Print, Excel,
		/// Edate, button1, Delete and the Cmenu selection change. The grid double-click and the
		/// Cmenu right-click are wired in the constructor instead.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle gridStyle=new DataGridViewCellStyle();
			DataGridViewCellStyle gridStyle2=new DataGridViewCellStyle();
			Cap=new Panel();
			Head=new Label();
			Go=new Button();
			Excel=new Button();
			Print=new Button();
			Cls=new LinkLabel();
			Capx=new Panel();
			Edate=new Button();
			button1=new Button();
			label1=new Label();
			Cmenu=new ComboBox();
			label3=new Label();
			Net=new Label();
			label11=new Label();
			label2=new Label();
			Credit=new Label();
			Debit=new Label();
			label8=new Label();
			Grid1=new DataGridView();
			panel2=new Panel();
			dataGridView1=new DataGridView();
			panel1=new Panel();
			Delete=new Button();
			Cap.SuspendLayout();
			Capx.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
			((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
			this.SuspendLayout();
			// Cap
			Cap.BackColor=Color.FromArgb(0,113,197);
			Cap.BackgroundImageLayout=ImageLayout.Stretch;
			Cap.Controls.Add(Head);
			Cap.Controls.Add(Go);
			Cap.Controls.Add(Excel);
			Cap.Controls.Add(Print);
			Cap.Location=new Point(20,18);
			Cap.Name="Cap";
			Cap.Size=new Size(940,57);
			Cap.TabIndex=204;
			// Head
			Head.BackColor=Color.Transparent;
			Head.Font=new Font("Tahoma",15.75f,FontStyle.Bold|FontStyle.Italic,GraphicsUnit.Point,(byte)0);
			Head.ForeColor=Color.LightCyan;
			Head.Location=new Point(3,3);
			Head.Name="Head";
			Head.Size=new Size(240,51);
			Head.TabIndex=385;
			Head.Tag="font";
			Head.Text="fmenu";
			Head.TextAlign=ContentAlignment.MiddleCenter;
			// Go
			Go.BackColor=Color.FromArgb(3,94,162);
			Go.FlatAppearance.BorderColor=Color.PowderBlue;
			Go.FlatAppearance.BorderSize=0;
			Go.FlatStyle=FlatStyle.Flat;
			Go.ForeColor=Color.White;
			Go.Location=new Point(682,5);
			Go.Name="Go";
			Go.Size=new Size(83,46);
			Go.TabIndex=444;
			Go.Tag="موافق";
			Go.Text="go";
			Go.UseVisualStyleBackColor=false;
			Go.Click+=new EventHandler(Go_Click);
			// Excel
			Excel.BackColor=Color.FromArgb(3,94,162);
			Excel.BackgroundImageLayout=ImageLayout.Stretch;
			Excel.FlatAppearance.BorderColor=Color.White;
			Excel.FlatAppearance.BorderSize=0;
			Excel.FlatStyle=FlatStyle.Flat;
			Excel.ForeColor=Color.White;
			Excel.Location=new Point(851,5);
			Excel.Name="Excel";
			Excel.Size=new Size(83,46);
			Excel.TabIndex=454;
			Excel.Tag="أكسيل";
			Excel.Text="excel";
			Excel.UseVisualStyleBackColor=false;
			Excel.Click+=new EventHandler(Excel_Click);
			// Print
			Print.BackColor=Color.FromArgb(3,94,162);
			Print.FlatAppearance.BorderColor=Color.PowderBlue;
			Print.FlatAppearance.BorderSize=0;
			Print.FlatStyle=FlatStyle.Flat;
			Print.ForeColor=Color.White;
			Print.Location=new Point(766,5);
			Print.Name="Print";
			Print.Size=new Size(83,46);
			Print.TabIndex=443;
			Print.Tag="طباعة";
			Print.Text="print";
			Print.UseVisualStyleBackColor=false;
			Print.Click+=new EventHandler(Print_Click);
			// Cls
			Cls.BackColor=Color.Transparent;
			Cls.LinkColor=Color.Maroon;
			Cls.Location=new Point(963,1);
			Cls.Name="Cls";
			Cls.Size=new Size(35,29);
			Cls.TabIndex=280;
			Cls.TabStop=true;
			Cls.Text="x";
			Cls.TextAlign=ContentAlignment.MiddleCenter;
			// Capx
			Capx.BackColor=Color.WhiteSmoke;
			Capx.Controls.Add(Delete);
			Capx.Controls.Add(Edate);
			Capx.Controls.Add(button1);
			Capx.Controls.Add(label1);
			Capx.Controls.Add(Cmenu);
			Capx.Controls.Add(label3);
			Capx.Location=new Point(22,79);
			Capx.Name="Capx";
			Capx.Size=new Size(938,39);
			Capx.TabIndex=207;
			// Edate
			Edate.BackColor=Color.DarkGray;
			Edate.BackgroundImageLayout=ImageLayout.Stretch;
			Edate.FlatAppearance.BorderColor=Color.DimGray;
			Edate.FlatAppearance.MouseOverBackColor=Color.Black;
			Edate.FlatStyle=FlatStyle.Flat;
			Edate.Font=new Font("Tahoma",8.25f,FontStyle.Bold,GraphicsUnit.Point,(byte)0);
			Edate.ForeColor=Color.Black;
			Edate.Location=new Point(723,7);
			Edate.Name="Edate";
			Edate.Size=new Size(121,25);
			Edate.TabIndex=447;
			Edate.Tag="";
			Edate.UseVisualStyleBackColor=false;
			Edate.Click+=new EventHandler(Edate_Click);
			// button1
			button1.BackColor=Color.DimGray;
			button1.BackgroundImageLayout=ImageLayout.Stretch;
			button1.ForeColor=Color.White;
			button1.Location=new Point(326,7);
			button1.Name="button1";
			button1.Size=new Size(27,26);
			button1.TabIndex=445;
			button1.Text="+";
			button1.UseVisualStyleBackColor=false;
			button1.Click+=new EventHandler(button1_Click);
			// label1
			label1.ForeColor=Color.Navy;
			label1.Location=new Point(617,11);
			label1.Name="label1";
			label1.Size=new Size(100,16);
			label1.TabIndex=446;
			label1.Tag="القائمة";
			label1.Text="date";
			label1.TextAlign=ContentAlignment.MiddleLeft;
			// Cmenu
			Cmenu.FormattingEnabled=true;
			Cmenu.Location=new Point(128,9);
			Cmenu.Name="Cmenu";
			Cmenu.Size=new Size(191,21);
			Cmenu.TabIndex=440;
			Cmenu.SelectedIndexChanged+=new EventHandler(Cmenu_SelectedIndexChanged);
			// label3
			label3.ForeColor=Color.Navy;
			label3.Location=new Point(16,11);
			label3.Name="label3";
			label3.Size=new Size(100,16);
			label3.TabIndex=441;
			label3.Tag="القائمة";
			label3.Text="menu";
			label3.TextAlign=ContentAlignment.MiddleLeft;
			// Net
			Net.BackColor=Color.White;
			Net.BorderStyle=BorderStyle.FixedSingle;
			Net.ForeColor=Color.Black;
			Net.Location=new Point(535,563);
			Net.Name="Net";
			Net.Size=new Size(95,22);
			Net.TabIndex=453;
			// label11
			label11.BackColor=Color.Transparent;
			label11.Font=new Font("Courier New",9.75f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label11.ForeColor=Color.Navy;
			label11.Location=new Point(429,565);
			label11.Name="label11";
			label11.Size=new Size(100,16);
			label11.TabIndex=452;
			label11.Tag="صافي";
			label11.Text="net";
			// label2
			label2.BackColor=Color.Transparent;
			label2.Font=new Font("Courier New",9.75f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label2.ForeColor=Color.Navy;
			label2.Location=new Point(15,565);
			label2.Name="label2";
			label2.Size=new Size(100,16);
			label2.TabIndex=448;
			label2.Tag="إجمالي مدين";
			label2.Text="debit";
			// Credit
			Credit.BackColor=Color.White;
			Credit.BorderStyle=BorderStyle.FixedSingle;
			Credit.ForeColor=Color.Black;
			Credit.Location=new Point(328,563);
			Credit.Name="Credit";
			Credit.Size=new Size(95,22);
			Credit.TabIndex=451;
			// Debit
			Debit.BackColor=Color.White;
			Debit.BorderStyle=BorderStyle.FixedSingle;
			Debit.ForeColor=Color.Black;
			Debit.Location=new Point(123,563);
			Debit.Name="Debit";
			Debit.Size=new Size(95,22);
			Debit.TabIndex=449;
			// label8
			label8.BackColor=Color.Transparent;
			label8.Font=new Font("Courier New",9.75f,FontStyle.Regular,GraphicsUnit.Point,(byte)0);
			label8.ForeColor=Color.Navy;
			label8.Location=new Point(222,565);
			label8.Name="label8";
			label8.Size=new Size(100,16);
			label8.TabIndex=450;
			label8.Tag="إجمالي دائن";
			label8.Text="credit";
			// Grid1
			Grid1.BackgroundColor=Color.White;
			Grid1.BorderStyle=BorderStyle.None;
			Grid1.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			gridStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
			gridStyle.BackColor=SystemColors.Window;
			gridStyle.Font=new Font("Tahoma",8f);
			gridStyle.ForeColor=Color.White;
			gridStyle.SelectionBackColor=Color.WhiteSmoke;
			gridStyle.SelectionForeColor=Color.Black;
			gridStyle.WrapMode=DataGridViewTriState.False;
			Grid1.DefaultCellStyle=gridStyle;
			Grid1.GridColor=Color.Gainsboro;
			Grid1.Location=new Point(21,124);
			Grid1.Name="Grid1";
			Grid1.RowHeadersVisible=false;
			Grid1.RowTemplate.DefaultCellStyle.ForeColor=Color.Black;
			Grid1.Size=new Size(613,430);
			Grid1.TabIndex=472;
			// panel2
			panel2.BackColor=Color.FromArgb(0,113,197);
			panel2.Location=new Point(22,125);
			panel2.Name="panel2";
			panel2.Size=new Size(613,430);
			panel2.TabIndex=473;
			// dataGridView1
			dataGridView1.BackgroundColor=Color.White;
			dataGridView1.BorderStyle=BorderStyle.None;
			dataGridView1.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			gridStyle2.Alignment=DataGridViewContentAlignment.MiddleLeft;
			gridStyle2.BackColor=SystemColors.Window;
			gridStyle2.Font=new Font("Tahoma",8f);
			gridStyle2.ForeColor=Color.White;
			gridStyle2.SelectionBackColor=Color.WhiteSmoke;
			gridStyle2.SelectionForeColor=Color.Black;
			gridStyle2.WrapMode=DataGridViewTriState.False;
			dataGridView1.DefaultCellStyle=gridStyle2;
			dataGridView1.GridColor=Color.Gainsboro;
			dataGridView1.Location=new Point(641,124);
			dataGridView1.Name="dataGridView1";
			dataGridView1.RowHeadersVisible=false;
			dataGridView1.RowTemplate.DefaultCellStyle.ForeColor=Color.Black;
			dataGridView1.Size=new Size(319,430);
			dataGridView1.TabIndex=474;
			// panel1
			panel1.BackColor=Color.FromArgb(0,113,197);
			panel1.Location=new Point(642,125);
			panel1.Name="panel1";
			panel1.Size=new Size(319,430);
			panel1.TabIndex=475;
			// Delete
			Delete.BackColor=Color.FromArgb(3,94,162);
			Delete.BackgroundImageLayout=ImageLayout.Stretch;
			Delete.FlatAppearance.BorderColor=Color.White;
			Delete.FlatAppearance.BorderSize=0;
			Delete.FlatStyle=FlatStyle.Flat;
			Delete.Font=new Font("Tahoma",8.25f,FontStyle.Regular,GraphicsUnit.Point,(byte)178);
			Delete.ForeColor=Color.White;
			Delete.Location=new Point(369,4);
			Delete.Name="Delete";
			Delete.Size=new Size(83,30);
			Delete.TabIndex=448;
			Delete.Tag="حذف";
			Delete.Text="delete";
			Delete.UseVisualStyleBackColor=false;
			Delete.Click+=new EventHandler(Delete_Click);
			// fmenu
			this.AutoScaleDimensions=new SizeF(6f,13f);
			this.AutoScaleMode=AutoScaleMode.Font;
			this.BackColor=Color.WhiteSmoke;
			this.ClientSize=new Size(1000,600);
			this.Controls.Add(dataGridView1);
			this.Controls.Add(panel1);
			this.Controls.Add(Grid1);
			this.Controls.Add(panel2);
			this.Controls.Add(Cls);
			this.Controls.Add(Capx);
			this.Controls.Add(Net);
			this.Controls.Add(Cap);
			this.Controls.Add(label8);
			this.Controls.Add(label11);
			this.Controls.Add(Debit);
			this.Controls.Add(label2);
			this.Controls.Add(Credit);
			this.FormBorderStyle=FormBorderStyle.None;
			this.Name="fmenu";
			this.StartPosition=FormStartPosition.Manual;
			this.Text="fmenu";
			Cap.ResumeLayout(false);
			Capx.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
			((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
			this.ResumeLayout(false);
		}
	}
}
