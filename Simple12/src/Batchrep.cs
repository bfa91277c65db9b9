/*
 * Builds a read-only report form that runs in one of three modes picked by the constructor flag:
 * batch tracking, a pending-balance report (ShowHonst) and a gifts summary (ShowGifts). The flag
 * picks both the grid layout built at construction and the query run when the go button is
 * clicked. Entering a product code resolves it through the enterprise table into Pcode.Tag (its
 * serial) and the Type field, and the Shap methods read Type to choose columns. So a code change
 * only reshapes the grid on the next go, when each Show method rebuilds the columns, fills rows
 * from the transaction tables and writes a total to Nox.
 */
using System;
using System.Windows.Forms;

using QuaneNix;
using System.Collections.Generic;

namespace Simple12
{
	public partial class Batchrep : Form
	{
		/// <summary>
		/// Report mode, set once by the constructor: 0 batch, 1 ShowHonst, 2 ShowGifts; any other
		/// value leaves the grid without columns and Go does nothing.
		/// </summary>
		int Flag=0;
	  /// <summary>
	  /// Type code of the resolved enterprise entry, empty when none is resolved; for columns,
	  /// empty is handled like "5" and "2" gets its own layout, while any other value adds no
	  /// columns in ShapHonst or ShapGifts.
	  /// </summary>
	  string Type="";
		
		public Batchrep(int flag)
		{
			InitializeComponent();
			App.Rtl(this);
			
			Flag=flag;
			switch (Flag)
			{
				// Batch mode shapes its grid here while the batch box is still empty, so it starts
				// with the eight-column list layout.
				case 0: ShapBatch();break;
				case 1: 
					panel2.Visible=false;
					ShapHonst();
					Head.Text=Dictionary.GetProgLabel("honestyrep");
					break;
				case 2: panel2.Visible=false;
					ShapGifts();
					Head.Text=Dictionary.GetProgLabel("giftsrep");
					panel3.Visible=true;
					break;
			}
			
			// ShowGifts turns the selected index into the stored type number, so this order makes
			// the first item type 1, the second 2 and the third 3.
			Ctype.Items.Add(Dictionary.GetProgLabel("presents"));
			Ctype.Items.Add(Dictionary.GetProgLabel("samples"));
			Ctype.Items.Add(Dictionary.GetProgLabel("bonus"));
		}//constructor
		
		void Psearch_Click(object sender, EventArgs e)
		{
			// Clearing first makes the later assignment fire TextChanged even when the same code
			// is picked again, and resets Tag and Type if the search returns nothing.
			Pcode.Text="";
			SearchObj Form=new SearchObj(2);
			Form.ShowDialog();
			
			// Only the first choice is used; setting Text runs Pcode_TextChanged, which resolves
			// the code.
			if (App.Choices.Count>0) Pcode.Text=App.Choices[0].Ref;
		}//Psearch_Click 
		
		void Pcode_TextChanged(object sender, EventArgs e)
		{
			// Everything derived from the code is reset before the lookup, so an unknown or empty
			// code leaves Tag null and Type empty.
			Pcode.Tag=null;
			Pdescription.Text="";
			Type="";
			if (Pcode.Text!="")
			{
				// Quotes are doubled to keep the code inside the SQL literal. Results are read
				// from index 1 on, so Count>1 means at least one match, and only that first match
				// is used.
				List<List<string>> R0=DataAccess.ExecQuary("select serial,descx,type from enterprise where ref='"+Pcode.Text.Replace("'","''")+"'",App.DataName);
				if (R0.Count>1)
				{
					Pcode.Tag=R0[1][0];
					Pdescription.Text=R0[1][1];
					Type=R0[1][2];
				}
			}
		}//Pcode_TextChanged

		void Excel_Click(object sender, EventArgs e)
		{
			App.ShowExcel(Grid1);
		}//Excel_Click
		
		void ShapBatch() //Shap grid1
		{
			Grid1.Columns.Clear();

			int i;
			// The empty-batch layout has eight columns with sold and pend; the single-batch layout
			// has seven, with payee and item instead. ShowBatch fills cells by index, so each
			// layout must match its branch there.
			if (Batch.Text=="")
			{
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));	Grid1.Columns[i].Width=80;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));	Grid1.Columns[i].Width=90;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("product"));Grid1.Columns[i].Width=250;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("batch"));	Grid1.Columns[i].Width=100;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));	Grid1.Columns[i].Width=80;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("sold"));	Grid1.Columns[i].Width=80;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("pend"));	Grid1.Columns[i].Width=80;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("expire"));	Grid1.Columns[i].Width=90;
			}
			else
			{
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));	Grid1.Columns[i].Width=80;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));	Grid1.Columns[i].Width=90;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("payee"));	Grid1.Columns[i].Width=250;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("batch"));	Grid1.Columns[i].Width=100;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("qty")); Grid1.Columns[i].Width=80;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("item"));	Grid1.Columns[i].Width=250;
				i=Grid1.Columns.Add("", Dictionary.GetProgLabel("expire"));	Grid1.Columns[i].Width=90;
			}
		}//ShapBatch
		
		void ShapHonst() //Shap grid1
		{
			Grid1.Columns.Clear();

			int i;
		  // Empty or "5" gives one row per item, "2" one row per payee; ShowHonst writes five
		  // cells in this order.
		  switch (Type)
			{
		  	case "":
		  	case "5":
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));	Grid1.Columns[i].Width=80;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("product"));	Grid1.Columns[i].Width=350;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));	Grid1.Columns[i].Width=80;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("sold")); Grid1.Columns[i].Width=80;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("pend")); Grid1.Columns[i].Width=80;
					break;
				case "2":
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));	Grid1.Columns[i].Width=80;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("payee"));	Grid1.Columns[i].Width=350;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));	Grid1.Columns[i].Width=80;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("sold")); Grid1.Columns[i].Width=80;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("pend")); Grid1.Columns[i].Width=80;
					break;
			}
		}//ShapHonst
		
		void ShapGifts() //Shap grid1
		{
			Grid1.Columns.Clear();

			int i;
		  // Same split as ShapHonst, but with four columns ending in the summed total.
		  switch (Type)
			{
		  	case "":
		  	case "5":
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));	Grid1.Columns[i].Width=80;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("product"));	Grid1.Columns[i].Width=350;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));	Grid1.Columns[i].Width=80;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("total")); Grid1.Columns[i].Width=80;
					break;
				case "2":
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));	Grid1.Columns[i].Width=80;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("payee"));	Grid1.Columns[i].Width=350;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));	Grid1.Columns[i].Width=80;
					i=Grid1.Columns.Add("", Dictionary.GetProgLabel("total")); Grid1.Columns[i].Width=80;
					break;
			}
		}//ShapGifts

		void ShowGifts()
		{
			double N;
			int i;
			string st,sc;
			
			N=0;
			st="";
			sc="";
			// The filter follows the resolved entry: type 2 restricts to that item, type 5 to that
			// payee, and empty applies none. The category filter joins with "and" or "where"
			// depending on whether a filter exists; e.g. type 5 with the second category gives "
			// where payee=<serial> and type=2".
			if (Type=="2") sc=" where item="+Pcode.Tag.ToString();
			if (Type=="5") sc=" where payee="+Pcode.Tag.ToString();
			if (Ctype.SelectedIndex!=-1&&sc!="") st=" and type="+(Ctype.SelectedIndex+1).ToString();
			if (Ctype.SelectedIndex!=-1&&sc=="") st=" where type="+(Ctype.SelectedIndex+1).ToString();
			
			ShapGifts();
			List<List<string>> R0; int j;
		  List<List<string>> R1;
			
			// Rows are grouped by item for empty or type 5, and by payee otherwise. A row is added
			// before the enterprise lookup, so an unmatched serial leaves a blank row. N sums the
			// quantity column.
			if (Type==""||Type=="5")
			{
			  R0=DataAccess.ExecQuary("select item,sum(qty),sum(total) from ginvd "+sc+st+" group by item",App.TransName);
			  for (j=1;j<R0.Count;j++)
			  {
					i=Grid1.Rows.Add();
					R1=DataAccess.ExecQuary("select ref,descx from enterprise where serial="+R0[j][0],App.DataName);
					if (R1.Count>1)
					{
						Grid1.Rows[i].Cells[0].Value=R1[1][0];
						Grid1.Rows[i].Cells[1].Value=R1[1][1];
						Grid1.Rows[i].Cells[2].Value=R0[j][1];
						Grid1.Rows[i].Cells[3].Value=R0[j][2];
						if (R0[j][1]!="")N=N+double.Parse(R0[j][1]);
					}
			  }
			}
			else
			{
			  R0=DataAccess.ExecQuary("select payee,sum(qty),sum(total) from ginvd "+sc+st+" group by payee",App.TransName);
			  for (j=1;j<R0.Count;j++)
			  {
					i=Grid1.Rows.Add();
					R1=DataAccess.ExecQuary("select ref,descx from enterprise where serial="+R0[j][0],App.DataName);
					if (R1.Count>1)
					{
						Grid1.Rows[i].Cells[0].Value=R1[1][0];
						Grid1.Rows[i].Cells[1].Value=R1[1][1];
						Grid1.Rows[i].Cells[2].Value=R0[j][1];
						Grid1.Rows[i].Cells[3].Value=R0[j][2];
						if (R0[j][1]!="")N=N+double.Parse(R0[j][1]);
					}
			  }
			}
		  
		  
		  Nox.Text=N.ToString();
		}//ShowGifts		
		
		void Go_Click(object sender, EventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;
			Nox.Text="";
			switch (Flag)
			{
				case 0: ShowBatch();break;
				case 1: ShowHonst();break;
				case 2: ShowGifts();break;
			}
			this.Cursor=Cursors.Default;
		}//Go_Click
		
		void ShowHonst()
		{
			double N=0;
			int i;
			string sc="";
			ShapHonst();
			 List<List<string>> R0;
		 List<List<string>> R1;
			 
			double x;
			string y;
			string r0,r1;
			// Quantity is snoted minus rsnoted, sold is sinvd minus rsinvd at store 0, and pending
			// is quantity minus sold. For example, 10 noted and 2 returned give 8; 5 sold and 1
			// returned give 4 sold, leaving 4 pending, which is what N adds up.
			if (Type==""||Type=="5")
			{
			 if(Pcode.Tag!=null) sc=" where payee="+Pcode.Tag.ToString();
			 // Repeats the payee filter in "and" form for the per-item queries that already have a
			 // where clause.
			 string sp=(Pcode.Tag!=null)?" and payee="+Pcode.Tag.ToString():"";
			 R0=DataAccess.ExecQuary("select item,sum(qty) from snoted "+sc+" group by item",App.TransName);
			 for(int j=1;j<R0.Count;j++)
			 {
			  x=double.Parse(R0[j][1]);
			  y=DataAccess.ExecVal("select sum(qty) from rsnoted where item="+R0[j][0]+sp,App.TransName);
			  if (y!="") x=x-double.Parse(y);
			  R1=DataAccess.ExecQuary("select ref,descx from enterprise where serial="+R0[j][0],App.DataName);
			  if (R1.Count>1)
			  {
				i=Grid1.Rows.Add();
				Grid1.Rows[i].Cells[0].Value=R1[1][0];
				Grid1.Rows[i].Cells[1].Value=R1[1][1];
				Grid1.Rows[i].Cells[2].Value=x.ToString(App.Format);
				r0=DataAccess.ExecVal("select sum(qty) from sinvd where store=0 and item="+R0[j][0]+sp,App.TransName);
				r1=DataAccess.ExecVal("select sum(qty) from rsinvd where store=0 and item="+R0[j][0]+sp,App.TransName);
				// An empty sum from ExecVal is read as zero so the subtraction below can parse it.
				if (r0=="") r0="0";
				if (r1=="") r1="0";
				Grid1.Rows[i].Cells[3].Value=(double.Parse(r0)-double.Parse(r1)).ToString(App.Format);
				x=x-double.Parse(r0)+double.Parse(r1);
				Grid1.Rows[i].Cells[4].Value=x.ToString(App.Format);
				N=N+x;
			  }
			 }
			}
			else
			{
			  // Otherwise rows are grouped by payee and every follow-up query is narrowed to the
			  // item serial held in Pcode.Tag.
			  if(Pcode.Tag!=null) sc=" where item="+Pcode.Tag.ToString();
			  R0=DataAccess.ExecQuary("select payee,sum(qty) from snoted "+sc+" group by payee",App.TransName);
			  for(int j=1;j<R0.Count;j++)
			  {
			  	x=double.Parse(R0[j][1]);
			  	y=DataAccess.ExecVal("select sum(qty) from rsnoted where payee="+R0[j][0]+" and item="+Pcode.Tag.ToString(),App.TransName);
			  	if (y!="") x=x-double.Parse(y);
			    R1=DataAccess.ExecQuary("select ref,descx from enterprise where serial="+R0[j][0],App.DataName);
			    if (R1.Count>1)
			    {
					i=Grid1.Rows.Add();
					Grid1.Rows[i].Cells[0].Value=R1[1][0];
					Grid1.Rows[i].Cells[1].Value=R1[1][1];
					Grid1.Rows[i].Cells[2].Value=x.ToString(App.Format);
					r0=DataAccess.ExecVal("select sum(qty) from sinvd where store=0 and payee="+R0[j][0]+" and item="+Pcode.Tag.ToString(),App.TransName);
					r1=DataAccess.ExecVal("select sum(qty) from rsinvd where store=0 and payee="+R0[j][0]+" and item="+Pcode.Tag.ToString(),App.TransName);
					if (r0=="") r0="0";
					if (r1=="") r1="0";
					Grid1.Rows[i].Cells[3].Value=(double.Parse(r0)-double.Parse(r1)).ToString(App.Format);
					x=x-double.Parse(r0)+double.Parse(r1);
					Grid1.Rows[i].Cells[4].Value=x.ToString(App.Format);
					N=N+x;
			    }
			  }
			}
		  Nox.Text=N.ToString();
		}//ShowHonst
		
		void ShowBatch()
		{
			double N=0;
			int i;
			ShapBatch();
			 List<List<string>> R0;
		 int j;
			
			// With a batch given, purchase lines from pinvd come first, then sales lines from
			// sinvd, in the seven-column layout; N adds the quantity of each line whose ref is not
			// empty.
			if (Batch.Text!="")
			{
				R0=DataAccess.ExecQuary("select id,ref,date,payee,item,qty,expire from pinvd where batch='"+Batch.Text.Replace("'","''")+"'",App.TransName);
				for (j=1;j<R0.Count;j++)
				{
					i=Grid1.Rows.Add();
					Grid1.Rows[i].Tag=R0[j][0];
					Grid1.Rows[i].Cells[0].Value=R0[j][1];
					Grid1.Rows[i].Cells[1].Value=App.AdjustDate(R0[j][2]);
					Grid1.Rows[i].Cells[2].Value=DataAccess.ExecVal("select descx from enterprise where serial="+R0[j][3],App.DataName);
					Grid1.Rows[i].Cells[3].Value=Batch.Text;
					Grid1.Rows[i].Cells[4].Value=R0[j][5];
					Grid1.Rows[i].Cells[5].Value=DataAccess.ExecVal("select descx from enterprise where serial="+R0[j][4],App.DataName);
					Grid1.Rows[i].Cells[6].Value=App.AdjustDate(R0[j][6]);
					if (R0[j][1]!="") N=N+double.Parse(R0[j][5]);
				}
				
				// Leaves one empty row between the purchase lines and the sales lines.
				i=Grid1.Rows.Add();
				
				R0=DataAccess.ExecQuary("select id,ref,date,payee,item,qty,expire from sinvd where batch='"+Batch.Text.Replace("'","''")+"'",App.TransName);
				for (j=1;j<R0.Count;j++)
				{
					i=Grid1.Rows.Add();
					Grid1.Rows[i].Tag=R0[j][0];
					Grid1.Rows[i].Cells[0].Value=R0[j][1];
					Grid1.Rows[i].Cells[1].Value=App.AdjustDate(R0[j][2]);
					Grid1.Rows[i].Cells[2].Value=DataAccess.ExecVal("select descx from enterprise where serial="+R0[j][3],App.DataName);
					Grid1.Rows[i].Cells[3].Value=Batch.Text;
					Grid1.Rows[i].Cells[4].Value=R0[j][5];
					Grid1.Rows[i].Cells[5].Value=DataAccess.ExecVal("select descx from enterprise where serial="+R0[j][4],App.DataName);
					Grid1.Rows[i].Cells[6].Value=App.AdjustDate(R0[j][6]);
					if (R0[j][1]!="") N=N+double.Parse(R0[j][5]);
				}
			}
			else
			{
				// Without a batch, every purchase line, limited to the selected product when one
				// is resolved, gets sold and pending figures for its own item and batch pair.
				string sc="";
				if(Pcode.Tag!=null) sc=" where item="+Pcode.Tag.ToString();
				R0=DataAccess.ExecQuary("select id,ref,date,descx,batch,qty,item,expire from pinvd"+sc,App.TransName);
				for (j=1;j<R0.Count;j++)
				{
					i=Grid1.Rows.Add();
					Grid1.Rows[i].Tag=R0[j][0];
					Grid1.Rows[i].Cells[0].Value=R0[j][1];
					Grid1.Rows[i].Cells[1].Value=App.AdjustDate(R0[j][2]);
					Grid1.Rows[i].Cells[2].Value=R0[j][3];
					Grid1.Rows[i].Cells[3].Value=R0[j][4];
					Grid1.Rows[i].Cells[4].Value=R0[j][5];
					string sa,sb;
					sa=DataAccess.ExecVal("select sum(qty) from sinvd where item="+R0[j][6]+" and batch='"+R0[j][4].Replace("'","''")+"'",App.TransName);
					if (sa=="") sa="0";
					sb=DataAccess.ExecVal("select sum(qty) from rsinvd where item="+R0[j][6]+" and batch='"+R0[j][4].Replace("'","''")+"'",App.TransName);
					if (sb=="") sb="0";
					// Sold is sales minus sales returns; pending is purchased minus sold. For
					// example, 100 bought, 30 sold and 5 returned show 25 sold and 75 pending. If
					// the purchase qty is empty, sa keeps the raw sales sum, and that is shown and
					// totalled.
					Grid1.Rows[i].Cells[5].Value=(double.Parse(sa)-double.Parse(sb)).ToString();
					if (R0[j][5]!="") sa=(double.Parse(R0[j][5])-double.Parse(sa)+double.Parse(sb)).ToString();
					Grid1.Rows[i].Cells[6].Value=sa;
					Grid1.Rows[i].Cells[7].Value=App.AdjustDate(R0[j][7]);
					N+=double.Parse(sa);
				}
			}	  
		  Nox.Text=N.ToString();
		}//ShowBatch

		void Batch_TextChanged(object sender, EventArgs e)
		{
			// Runs on every keystroke and puts the pinvd description for the typed batch into
			// bname, which the designer keeps hidden.
			bname.Text=DataAccess.ExecVal("select descx from pinvd where batch='"+Batch.Text.Replace("'","''")+"'",App.TransName);
		}//Batch_TextChanged
	}//class
}//namespace
