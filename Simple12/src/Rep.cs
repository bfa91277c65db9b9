/*
 * Builds a report form over the application's database: the user picks a report type, a date
 * range, a currency and optionally a client or tax station, then RepGo_Click fills Grid1 with
 * transactions, cheques, clients or stations. The constructor fills the filter combo boxes from
 * the curr, taxs and clients tables, and the Ctype index it sets up drives both the grid builders
 * and the printable layout chosen in RepPrint_Click. Printing hands Prep to a prnt window, which
 * copies the current grid rows and totals into the report. The hidden transfer button copies the
 * transh rows in the chosen date range from an olddata source into the current database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Data.OleDb;
using printing;
using System.IO;

namespace Simple12
{
    public partial class Rep : Form
  {
		/// <summary>
		/// Set while a report is being built. GetTrans calls Application.DoEvents, so a second
		/// click on RepGo could otherwise start a new build that clears Grid1 while the first loop
		/// is still writing to it.
		/// </summary>
		bool busy;
		public Rep(){
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// The four report types are added in the order 0 transactions, 1 cheques, 2 clients, 3
			// stations. RepGo_Click and RepPrint_Click switch on these same indices, so reordering
			// them here changes which report runs and which layout prints.
			QuaneNix.App.Rtl(this);
			Ctype.Items.Add(Dictionary.GetProgLabel("transactions"));
			Ctype.Items.Add(Dictionary.GetProgLabel("cheques"));
			Ctype.Items.Add(Dictionary.GetProgLabel("clients"));
			Ctype.Items.Add(Dictionary.GetProgLabel("stations"));
			// The date pickers default to the whole current year, from 1 January to 31 December;
			// the strings are written day first.
			Sdate.Value=DateTime.Parse("01/01/"+ DateTime.Now.Year.ToString());
			Edate.Value=DateTime.Parse("31/12/"+ DateTime.Now.Year.ToString());
			List<List<string>> curr=DataAccess.ExecQuary("select code,descx from curr",App.DataName);
			// Every loop over a query result starts at index 1, so the first list in the result is
			// never used as data.
			for(int c=1;c<curr.Count;c++){
				Item itt=new Item(curr[c][0],curr[c][0],curr[c][1]);
				Curr.Items.Add(itt);
			}
			// Each station item also carries its address in Disc1, and each client item below
			// carries the stat and activ columns in Disc1 and Disc2.
			List<List<string>> states=DataAccess.ExecQuary("select ref,descx,address from taxs",App.DataName);
			for(int c=1;c<states.Count;c++){
				Item itt=new Item(states[c][0],states[c][0],states[c][1]);
				itt.Disc1=states[c][2];
				Cstate.Items.Add(itt);
			}
			List<List<string>> data=DataAccess.ExecQuary("select ref,descx,stat,activ from clients",App.DataName);
			for(int c=1;c<data.Count;c++){
				Item itt=new Item(data[c][0],data[c][0],data[c][1]);
				itt.Disc1=data[c][2];
				itt.Disc2=data[c][3];
				Client.Items.Add(itt);
			}
			// The transfer button is shown only when an olddata.mdb file exists under App.Path.
			if(File.Exists(App.Path+"olddata.mdb"))button1.Visible=true;
		}
		void RepGo_Click(object sender, EventArgs e){
			// With no currency chosen, the first one is picked so that the currency filter in
			// GetTrans and GetChecks has a value. This runs even while a build is busy.
			if(Curr.SelectedIndex==-1&Curr.Items.Count>0)Curr.SelectedIndex=0;
			if(busy)return;
			busy=true;
			try{
			// If no report type is selected, the index is -1, no case matches, and the grid is
			// left unchanged.
			switch(Ctype.SelectedIndex){
				case 0:
					GetTrans();
					break;
				case 1:
					GetChecks();
					break;
				case 2:
					GetClients();
					break;
				case 3:
					GetStations();
					break;
			}
			}finally{busy=false;}
		}
		void GetStations(){
			Grid1.Columns.Clear();
			int cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("code"));
			Grid1.Columns[cl].Width=250;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("name"));
			Grid1.Columns[cl].Width=220;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("address"));
			Grid1.Columns[cl].Width=250;
			List<List<string>> data=DataAccess.ExecQuary("select ref,descx,address from taxs",App.DataName);
			for(int c=1;c<data.Count;c++){
				cl=Grid1.Rows.Add();
				Grid1.Rows[cl].Cells[0].Value=data[c][0];
				Grid1.Rows[cl].Cells[1].Value=data[c][1];
				Grid1.Rows[cl].Cells[2].Value=data[c][2];
			}
		}
		/// <summary>
		/// Lists clients, narrowed to the chosen tax station when one is selected. The station and
		/// activity columns are filled by one extra lookup query per row.
		/// </summary>
		void GetClients(){
			string extxt="";
			if(Cstate.SelectedItem!=null)extxt=" where stat="+DataBase.GetComboSelection(Cstate);
			Grid1.Columns.Clear();
			int cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("name"));
			Grid1.Columns[cl].Width=250;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("address"));
			Grid1.Columns[cl].Width=250;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("taxstation"));
			Grid1.Columns[cl].Width=120;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("fileno"));
			Grid1.Columns[cl].Width=120;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("regno"));
			Grid1.Columns[cl].Width=120;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("activity"));
			Grid1.Columns[cl].Width=100;
			List<List<string>> data=DataAccess.ExecQuary("select descx,address,stat,fileno,regno,activ from clients"+extxt,App.DataName);
			for(int c=1;c<data.Count;c++){
				cl=Grid1.Rows.Add();
				Grid1.Rows[cl].Cells[0].Value=data[c][0];
				Grid1.Rows[cl].Cells[1].Value=data[c][1];
				Grid1.Rows[cl].Cells[2].Value=DataAccess.ExecVal("select descx from taxs where ref="+data[c][2],App.DataName);
				Grid1.Rows[cl].Cells[3].Value=data[c][3];
				Grid1.Rows[cl].Cells[4].Value=data[c][4];
				Grid1.Rows[cl].Cells[5].Value=DataAccess.ExecVal("select descx from activ where ref="+data[c][5],App.DataName);
			}
		}
		/// <summary>
		/// Lists transactions for the date range, currency and current company, plus the client
		/// when one is chosen. While reading rows it adds up the amount and tax value into Total
		/// and Tax. When checkBox1 is checked, the history tables transh and checksh are read
		/// instead of transactions and checks.
		/// </summary>
		void GetTrans(){
			Grid1.Columns.Clear();
			int cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("ref"));
			Grid1.Columns[cl].Width=70;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("date"));
			Grid1.Columns[cl].Width=90;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("code"));
			Grid1.Columns[cl].Width=70;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("name"));
			Grid1.Columns[cl].Width=220;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("curr"));
			Grid1.Columns[cl].Width=70;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("total"));
			Grid1.Columns[cl].Width=70;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("taxp"));
			Grid1.Columns[cl].Width=70;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("tax"));
			Grid1.Columns[cl].Width=70;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("chkno"));
			Grid1.Columns[cl].Width=100;
			List<List<string>> data=new List<List<string>>();
			string want="";
			if(Client.SelectedIndex!=-1)want=" and client="+DataBase.GetComboSelection(Client);
			if(checkBox1.Checked) data=DataAccess.ExecQuary("select ref,edate,client,curr,amount,taxp,taxv from transh where edate>="+QuaneNix.App.PrepDate(Sdate.Value)+" and edate<="+QuaneNix.App.PrepDate(Edate.Value)+" and curr="+DataBase.GetComboSelection(Curr)+" and company="+App.CurComp+want+" order by edate",App.DataName);
			else data=DataAccess.ExecQuary("select ref,edate,client,curr,amount,taxp,taxv from transactions where edate>="+QuaneNix.App.PrepDate(Sdate.Value)+" and edate<="+QuaneNix.App.PrepDate(Edate.Value)+" and curr="+DataBase.GetComboSelection(Curr)+" and company="+App.CurComp+want+" order by edate",App.DataName);
			double tt=0;
			double ttx=0;
			for(int c=1;c<data.Count;c++){
				cl=Grid1.Rows.Add();
				Grid1.Rows[cl].Cells[0].Value=data[c][0];
				Grid1.Rows[cl].Cells[1].Value=App.AdjustDate(data[c][1]);
				Grid1.Rows[cl].Cells[2].Value=data[c][2];
				Grid1.Rows[cl].Cells[3].Value=DataAccess.ExecVal("select descx from clients where ref="+data[c][2],App.DataName);
				Grid1.Rows[cl].Cells[4].Value=DataAccess.ExecVal("select descx from curr where code="+data[c][3],App.DataName);
				// With the format "#,###,###.##", 1234.5 is shown as "1,234.5" and 0 is shown as
				// an empty string, because "#" prints no digit for zero.
				Grid1.Rows[cl].Cells[5].Value=(double.Parse(data[c][4])).ToString("#,###,###.##");
				Grid1.Rows[cl].Cells[6].Value="% "+data[c][5];
				Grid1.Rows[cl].Cells[7].Value=(double.Parse(data[c][6])).ToString("#,###,###.##");
				// Each transaction is matched to a cheque by its quarter and year. For example, a
				// transaction dated 15/05/2023 looks up the cheque table of the same company where tt=2 and year=2023.
				string tmpr=getPeriod(DateTime.Parse(data[c][1]));
				string chktbl=checkBox1.Checked?"checksh":"checks";
				Grid1.Rows[cl].Cells[8].Value=DataAccess.ExecVal("select chkno from "+chktbl+" where tt="+tmpr+" and year="+DateTime.Parse(data[c][1]).Year.ToString()+" and company="+App.CurComp,App.DataName);
				// The totals add up the unformatted values from the query, not the rounded text
				// shown in the grid.
				tt+=double.Parse(data[c][4]);
				ttx+=double.Parse(data[c][6]);
				Application.DoEvents();
			}
			Tax.Text=(ttx).ToString("#,###,###.##");
			Total.Text=(tt).ToString("#,###,###.##");
		}
		/// <summary>
		/// Returns the calendar quarter of dt as "1" to "4" by comparing it with the quarter bounds
		/// of its own year. For example, 15/08 falls between 01/07 and 30/09 and gives "3". If no
		/// range matches, the result is an empty string.
		/// </summary>
		string getPeriod(DateTime dt){
			string period="";
			string year=dt.Year.ToString();
			if(dt>=DateTime.Parse("01/01/"+year)&dt<=DateTime.Parse("31/03/"+year))period="1";
			if(dt>=DateTime.Parse("01/04/"+year)&dt<=DateTime.Parse("30/06/"+year))period="2";
			if(dt>=DateTime.Parse("01/07/"+year)&dt<=DateTime.Parse("30/09/"+year))period="3";
			if(dt>=DateTime.Parse("01/10/"+year)&dt<=DateTime.Parse("31/12/"+year))period="4";
			return period;
		}
		/// <summary>
		/// Lists cheques for the date range, currency and company. Bank, branch, currency and
		/// period names are looked up once per row. Only Total is updated here; the Tax label is
		/// not touched.
		/// </summary>
		void GetChecks(){
			Grid1.Columns.Clear();
			int cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("chkno"));
			Grid1.Columns[cl].Width=90;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("year"));
			Grid1.Columns[cl].Width=70;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("value"));
			Grid1.Columns[cl].Width=70;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("date"));
			Grid1.Columns[cl].Width=90;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("due"));
			Grid1.Columns[cl].Width=90;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("bank"));
			Grid1.Columns[cl].Width=170;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("branch"));
			Grid1.Columns[cl].Width=120;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("curr"));
			Grid1.Columns[cl].Width=70;
			cl=Grid1.Columns.Add("",Dictionary.GetProgLabel("period"));
			Grid1.Columns[cl].Width=100;
			List<List<string>> data=new List<List<string>>();
			if(checkBox1.Checked) data=DataAccess.ExecQuary("select chkno,year,amount,edate,ddate,bank,bankb,curr,tt from checksh where edate>="+QuaneNix.App.PrepDate(Sdate.Value)+" and edate<="+QuaneNix.App.PrepDate(Edate.Value)+" and curr="+DataBase.GetComboSelection(Curr)+" and company="+App.CurComp,App.DataName);
			else data=DataAccess.ExecQuary("select chkno,year,amount,edate,ddate,bank,bankb,curr,tt from checks where edate>="+QuaneNix.App.PrepDate(Sdate.Value)+" and edate<="+QuaneNix.App.PrepDate(Edate.Value)+" and curr="+DataBase.GetComboSelection(Curr)+" and company="+App.CurComp,App.DataName);
			double tt=0;
			for(int c=1;c<data.Count;c++){
				cl=Grid1.Rows.Add();
				Grid1.Rows[cl].Cells[0].Value=data[c][0];
				Grid1.Rows[cl].Cells[1].Value=data[c][1];
				Grid1.Rows[cl].Cells[2].Value=data[c][2];
				Grid1.Rows[cl].Cells[3].Value=App.AdjustDate(data[c][3]);
				Grid1.Rows[cl].Cells[4].Value=App.AdjustDate(data[c][4]);
				Grid1.Rows[cl].Cells[5].Value=DataAccess.ExecVal("select descx from banks where ref="+data[c][5],App.DataName);
				Grid1.Rows[cl].Cells[6].Value=DataAccess.ExecVal("select descx from bankb where ref="+data[c][6],App.DataName);
				Grid1.Rows[cl].Cells[7].Value=DataAccess.ExecVal("select descx from curr where code="+data[c][7],App.DataName);
				Grid1.Rows[cl].Cells[8].Value=DataAccess.ExecVal("select descx from periods where ref="+data[c][8],App.DataName);
				tt+=double.Parse(data[c][2]);
			}
			Total.Text=tt.ToString(App.Format);
		}
		void RepPrint_Click(object sender, EventArgs e){
			// The transaction layout is the default and is also used when no type is selected. An
			// RtlFlag of 0 switches each layout from its "a" file to its "e" file.
			string repname="ataxrep.xml";if(QuaneNix.App.RtlFlag==0)repname="etaxrep.xml";
			switch(Ctype.SelectedIndex){
				case 1:
					repname="ataxcheck.xml";if(QuaneNix.App.RtlFlag==0)repname="etaxcheck.xml";
					break;
				case 2:
					repname="acustomer.xml";if(QuaneNix.App.RtlFlag==0)repname="ecustomer.xml";
					break;
				case 3:
					repname="ataxstat.xml";if(QuaneNix.App.RtlFlag==0)repname="etaxstat.xml";
					break;
			}
			// The prnt window receives Prep as its data callback, so the report reflects whatever
			// Grid1 holds when Prep runs.
			prnt pr=new prnt(repname,new adddata(Prep));
			pr.MdiParent=this.MdiParent;
			pr.Show();
		}
		/// <summary>
		/// Copies the header fields, every grid row and the summary and footer values into pr. Only
		/// the transaction report puts a 1-based serial number before each row. Empty cells become
		/// "".
		/// </summary>
		void Prep(PrintReport pr){
			int c=0;
			pr.SetVal("RepHeader","Company",QuaneNix.App.Company);
			pr.SetVal("RepHeader","Title",QuaneNix.App.Title);
			pr.SetVal("RepHeader","Sdate",Sdate.Value.ToShortDateString());
			pr.SetVal("RepHeader","Edate",Edate.Value.ToShortDateString());
			pr.SetVal("RepHeader","Curr",Curr.Text);
			pr.SetVal("RepHeader","Client",Client.Text);
			for(c=0;c<Grid1.Rows.Count;c++){
				List<string> val=new List<string>();
				if(Ctype.SelectedIndex==0)val.Add((c+1).ToString());
				for(int d=0;d<Grid1.Columns.Count;d++){
					if(Grid1.Rows[c].Cells[d].Value!=null)val.Add((Grid1.Rows[c].Cells[d].Value).ToString());
					else val.Add("");
				}
				pr.Dvalues.Add(val);
			}
			pr.SetVal("Sumery","Total",Total.Text);
			pr.SetVal("Sumery","Tax",Tax.Text);
			pr.SetVal("Footer","Address1",QuaneNix.App.Add1);
			pr.SetVal("Footer","Address2",QuaneNix.App.Add2);
			pr.SetVal("Footer","Phone",QuaneNix.App.Phone);
		}
		void Excel_Click(object sender, EventArgs e){
			App.ShowExcel(Grid1);
		}
		/// <summary>
		/// Doubles each apostrophe so the text can be placed inside a single-quoted SQL literal. A
		/// null value becomes "".
		/// </summary>
		static string SqlText(string s){
			return s==null?"":s.Replace("'","''");
		}
		/// <summary>
		/// Deletes the current database's transh rows in the date range first, so that running the
		/// transfer again does not duplicate them. It then copies the same range from olddata.
		/// Client references are remapped by matching the client name. When no match is found, the
		/// name is shown and 0 is stored.
		/// </summary>
		void button1_Click(object sender, EventArgs e){
			Cursor=Cursors.WaitCursor;
			string d1=QuaneNix.App.PrepDate(Sdate.Value);
			string d2=QuaneNix.App.PrepDate(Edate.Value);
			DataAccess.Exec("delete from transh where edate>="+d1+" and edate<="+d2,App.DataName);
			List<List<string>> data=DataAccess.ExecQuary("select ref,edate,client,stat,total,disc,disct,taxp,taxv,amount,curr,net,ttype,xxx,company,invoice from transh where edate>="+d1+" and edate<="+d2,"olddata");
			for(int c=1;c<data.Count;c++){
				string clname=DataAccess.ExecVal("select descx from clients where ref="+data[c][2],"olddata");
				data[c][2]=DataAccess.ExecVal("select ref from clients where descx='"+SqlText(clname)+"'",App.DataName);
				if(data[c][2]==""){MessageBox.Show(clname);data[c][2]="0";}
				// An empty xxx value is replaced by 0 so that the unquoted value in the insert
				// statement is not blank.
				if(data[c][13]=="")data[c][13]="0";
				// The date is rewritten in App.DateFormat, and the disct and invoice text fields
				// are quoted through SqlText.
				string COM="insert into transh(ref,edate,client,stat,total,disc,disct,taxp,taxv,amount,curr,net,ttype,xxx,company,invoice) values("+data[c][0]+",'"+DateTime.Parse(data[c][1]).ToString(App.DateFormat)+"',"+data[c][2]+","+data[c][3]+","+data[c][4]+","+data[c][5]+",'"+SqlText(data[c][6])+"',"+data[c][7]+","+data[c][8]+","+data[c][9]+","+data[c][10]+","+data[c][11]+","+data[c][12]+","+data[c][13]+","+data[c][14]+",'"+SqlText(data[c][15])+"')";
				DataAccess.Exec(COM,App.DataName);
			}
			// Hiding the button means the transfer can run only once while the form is open.
			button1.Visible=false;
			Cursor=Cursors.Default;
		}
	}
}
