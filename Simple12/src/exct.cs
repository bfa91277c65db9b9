/*
 * Records work on one operf row, identified by serial and line, in one of two ways: execution adds
 * the entered quantity to the row's done amount, while transfer moves done quantity to the item's
 * next-row record for a chosen person. The constructor loads the row, the current and next-row
 * iphase costs, and the people for the next phase. Radio switches the quantity and price between
 * the two modes, and Calc keeps Total equal to quantity times price. Save_Click validates the
 * input, updates operf, logs an operfd row, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;
using Excel = Microsoft.Office.Interop.Excel; 

namespace Simple12
{
	public partial class exct : Form
	{   public string Serial,Ref,Id,Phase,Itemx,Person,Row,Qtyx,Done;
	    public string Tphase, Tperson, Line, TLine, prc, tprc;
	    public exct(string serial,string line,string txt)
	    {
            InitializeComponent();

            App.Rtl(this); 
    	    Radio1.CheckedChanged+=new EventHandler(Radio);
    	    Radio2.CheckedChanged+=new EventHandler(Radio);

    	    Serial = serial;
    	    label1.Text = txt;
            
    	    Edate.Text=DateTime.Now.ToShortDateString();
    	    Line = line;

    	    // R[1] is read as the first data row, matching the loop from index 1 below; if no row
    	    // comes back, the indexing throws.
    	    List<List<string>> R = DataAccess.ExecQuary("select id,ref,phase,item,person,row,qty,done from operf where serial=" + Serial+" and line="+line,App.TransName);
    	    Id = R[1][0];Ref=R[1][1];Phase=R[1][2];Itemx=R[1][3];
    	    Person=R[1][4];Row=R[1][5];Qtyx=R[1][6];Done=R[1][7];

    	    Price.Text=DataAccess.ExecVal("select cost from iphase where serial="+Itemx+" and row="+Row,App.DataName);
    	    prc = Price.Text;
    	    // The next step is row+1 of the same item; if it is missing, Tphase, tprc and TLine
    	    // stay null and Cperson stays empty.
    	    R = DataAccess.ExecQuary("select serx,descx,cost,line from iphase where serial="+Itemx+" and row="+(int.Parse(Row)+1).ToString(),App.DataName);
    	    
    	     
    	    if(R.Count>1)
    	    {
                tprc = R[1][2];
    	    	Tphase=R[1][0];label2.Text=R[1][1];TLine=R[1][3];
    	    	R = DataAccess.ExecQuary("select person,descx from pphase where phase=" + Tphase,App.DataName);
    	    	for(int i=1;i<R.Count;i++)
    	        {
    	    		Item Cd = new Item(R[i][0], R[i][0], R[i][1]);
    	    		Cperson.Items.Add(Cd);
    	    	}
    	    }
    	    // The remaining quantity is Qtyx minus Done, e.g. 10 - 4 gives 6. With nothing done,
    	    // transfer is disabled; when everything is done, only transfer is allowed.
    	    double x= double.Parse(Qtyx);if(Done!="0")x= x-double.Parse(Done);
    	    Qty.Text=x.ToString();
    	    if(Done=="0"){Qty.Text=Qtyx;Radio2.Enabled=false;}
    	    if(double.Parse(Done)==double.Parse(Qtyx)){Qty.Text=Qtyx;Radio2.Checked=true;Radio1.Enabled=false;}
	    }
	     
	    /// <summary>
	    /// Transfer mode offers the done quantity at the next-row price, and execution mode
	    /// restores the remaining quantity and current price.
	    /// </summary>
	    void Radio(object sender, EventArgs e)
        {if(Radio2.Checked){Qty.Text=Done;panel2.Visible=true;Price.Text=tprc;}
                else{panel2.Visible=false;double x= double.Parse(Qtyx);if(Done!="0")x= x-double.Parse(Done);Qty.Text=x.ToString();Price.Text=prc;}}
	    void Save_Click(object sender, EventArgs e)
	    {Cursor=Cursors.WaitCursor;
	        string s;
	        double qv;
	        
	        if(Radio2.Checked & Cperson.SelectedIndex==-1)
	        	{s="يجب تحديد المسئول";if(App.Lang==1)s="Should Define a Person To Transfere"; MessageBox.Show(s);}
	    	else if((Qty.Text=="" || Qty.Text=="0" || !double.TryParse(Qty.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out qv) || double.IsNaN(qv) || double.IsInfinity(qv)))
                 { s = "يجب تحديد الكمية"; if (App.Lang == 1) s = "Should Define Qty"; MessageBox.Show(s); }
	        
	        else
	        	{
	        	Tperson= DataBase.GetComboSelection(Cperson);
	        	string qs=SqlNum(qv);
	        	  // Execution adds the quantity to done on the row with this serial.
	        	  if(Radio1.Checked){DataAccess.Exec("update operf set done=done+"+qs+" where serial="+Serial,App.TransName);}
	        	if(Radio2.Checked)
	        	{
	        		 // The transfer is capped at Done, e.g. typing 8 with 5 done moves 5.
	        		 if(double.Parse(Qty.Text)> double.Parse(Done)){Qty.Text=Done;qs=SqlNum(double.Parse(Done));}
	        		 DataAccess.Exec("update operf set qty=qty-"+qs+",done=done-"+ qs+" where serial="+Serial,App.TransName);
	        	     // If the next row has no record for this person and phase (ExecVal gives ""),
	        	     // one is inserted with done 0; otherwise the quantity is added to its qty.
	        	     string ser= DataAccess.ExecVal("select serial from operf where item="+Itemx+" and person="+ Tperson +" and phase="+Tphase+" and row="+(int.Parse(Row)+1).ToString(),App.TransName);
	        	     
	        	     if(ser==""){string q;
	        	        q = "insert into operf(ref,id,item,line,phase,person,row,qty,done) values("+Ref+","+Id+","+Itemx+","+ TLine +","+ Tphase+","+ Tperson + ","+ (int.Parse(Row)+1).ToString()+","+ qs+",0)"; 
	        	    	DataAccess.Exec(q,App.TransName);
	        	     }
	        	     else DataAccess.Exec("update operf set qty=qty+"+qs+" where serial="+ser,App.TransName);
	        	}
	        	// Type 0 marks execution and 1 marks transfer in the operfd log.
	        	string type="0";if(Radio2.Checked)type="1";
	    	    
	        	// Tphase falls back to "0" so the insert still has a value when no next phase was
	        	// found.
	        	if(string.IsNullOrEmpty(Tphase))Tphase="0";
	        	double v;
	        	// Price and Total are parsed in the current culture but written in invariant form
	        	// for the SQL text.
	        	string cost="0";if(Price.Text!="" && double.TryParse(Price.Text, out v))cost=v.ToString(CultureInfo.InvariantCulture);
	        	string total="0";if(Total.Text!="" && double.TryParse(Total.Text, out v))total=v.ToString(CultureInfo.InvariantCulture);
	        	
	        	string qua="insert into operfd(serial,[type],qty,[date],line,phase,person,item,tphase,tperson,price,total,id,ref) values(";
	        	qua=qua+Serial+","+type+","+qs+",'"+DateTime.Now.ToString(App.DateFormat)+"',"+Line+","+Phase+","+Person+","+Itemx+","+Tphase+
	        		","+Tperson+
	        		","+cost+","+total+","+Id+","+Ref+")";
	        	DataAccess.Exec(qua,App.TransName);
	        	

	            Close();
	        	}
	        Cursor=Cursors.Default;
	    }
	    /// <summary>
	    /// Invariant "R" formatting keeps a dot separator and full precision, and the parentheses
	    /// keep a negative value intact inside the arithmetic.
	    /// </summary>
	    private static string SqlNum(double d)
	    {return "("+d.ToString("R", CultureInfo.InvariantCulture)+")";}
	    void Qty_TextChanged(object sender, EventArgs e)
	    {Calc();}
	    /// <summary>
	    /// Total is quantity times price in App.Format, e.g. 3 × 2.5 gives 7.5; any parse failure
	    /// blanks Total.
	    /// </summary>
	    void Calc()
	    {try{
			Total.Text=(double.Parse(Qty.Text)*double.Parse(Price.Text)).ToString(App.Format);	
	     	}
	    catch(Exception){Total.Text="";}}
	    void Price_TextChanged(object sender, EventArgs e)
	    {Calc();}
	}
}
