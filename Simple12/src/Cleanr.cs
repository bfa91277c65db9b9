/*
 * Edits the records of the cleanr table that belong to the form's Id, and lists the pending ones
 * (status 1) so that one can be picked, changed, saved or deleted. Picking a list entry runs
 * GetRec, which fills the fields and sets Pcode; Pcode's change handler then looks up the payee
 * and address. Save and Delete are allowed only while the status is 1. Saving replaces the row by
 * deleting it and inserting it again under the same ref. Choosing status 2 writes that status
 * straight to the table, opens a Cleand form and refreshes the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
	public partial class Cleanr : Form
	{
		/// <summary>
		/// Candidates offered by the Sales choice dialog.
		/// </summary>
		public List <Item> Users;
		/// <summary>
		/// Each entry's index is its status minus one, which is how GetRec finds the status text.
		/// </summary>
		public List <Item> States;
		/// <summary>
		/// Every query on cleanr is limited to this Id, together with ref.
		/// </summary>
		public string Id="0";
		public Cleanr()
		{
			InitializeComponent();
			App.Rtl (this);
			
			Users =App.GetIds("13");
			Sales.Tag =null;

            Payee.Tag = null;
            States = new List<Item>();
            States.Add(new Item("1", "1", Dictionary.GetProgLabell("pending")));
            States.Add(new Item("2", "2", Dictionary.GetProgLabell("Done")));
            // New records start pending, the only status that Save and Delete accept.
            Status.Tag = States[0].Ref;
            Status.Text = States[0].Descx;
            LoadAll();

            Edate.Text = DateTime.Now.ToShortDateString();
        }

		/// <summary>
		/// Runs on every change to Pcode, including those made by Clear, GetRec and Search_Click.
		/// It wipes the payee first, so a code that matches nothing leaves Payee.Tag null and
		/// saving is refused.
		/// </summary>
		private void Pcode_TextChanged(object sender, EventArgs e)
		{
            Payee.Tag = null;
            Payee.Text = "";
			Address.Text ="";
            if (Pcode.Text != "")
            {
                Item F = Item.GetByRef(Pcode.Text, 0);
                // An empty Descx means the code matched nothing.
                if (F.Descx != "")
                {
                    Payee.Text = F.Descx;
                    Payee.Tag = F.Serial;
					Address.Text=DataAccess.ExecVal ("select address from custb where serial="+Payee.Tag.ToString(),App.DataName);
                }
            }
            
        }
		
		/// <summary>
		/// Emptying Reference makes the next save allocate a new ref; emptying Pcode also fires its
		/// handler.
		/// </summary>
		private void Clear ()
		{
			Reference.Text ="";
			Pcode.Text ="";
			Payee.Tag =null;
			Payee.Text ="";
			Address.Text ="";
			Comment.Text ="";
			Sales.Text="";
			Sales.Tag=null;
            Status.Tag = States[0].Ref;
            Status.Text = States[0].Descx;
            Edate.Text = DateTime.Now.ToShortDateString();
		}

        private void Save_Click(object sender, EventArgs e)
        {
        	string st;
	        // Payee.Tag is set only once a payee code resolves or a payee is chosen in the search.
	        if (Payee.Tag != null)
	        	{
	        		if (Status.Tag.ToString ()!="1")
	        			{
	        			 st="لا يمكن التعديل";
		        		if (App.Lang==1) st="Can Not Be Changed";
		        		MessageBox.Show (st);
	        		}else
	        		{
		        		SaveRec ();
		        		Clear ();
		        		LoadAll ();
	        		}
	        	}
	        else
	        	{
	        		st="Incomplete Data";
	        		if (App.Lang==0) st="يجب إستكمال البيانات";
	        		MessageBox.Show (st);
	        	}
	    }

		
		private void LoadAll ()
		{
			listBox1.Items.Clear ();
			// The loop starts at 1, and GetRec reads T[1], so the code treats data rows as
			// starting at index 1.
			List <List<string >> T=DataAccess.ExecQuary("select ref,payee from cleanr where status=1",App.TransName);
			for (int i = 1; i <T.Count; i++) {
				string name=DataAccess.ExecVal ("select descx from enterprise where serial="+(T[i])[1],App.DataName);
				// The selection handler passes this entry's Ref to GetRec.
				Item itm = new Item(T[i][1],(T[i])[0],name);
				listBox1.Items.Add(itm);
			}
		}

        private void SaveRec()
        {
	String stno="0";
	// "0" stands for no sales choice, and GetRec reads a stored "0" the same way.
	if (Sales.Tag!=null) stno=Sales.Tag.ToString ();
	// A new record takes the next ref for this Id: if max(ref) is 7 the new ref is 8, and an empty
	// or "0" result gives 1.
	if (Reference.Text =="")
	{
		String srf=DataAccess.ExecVal ("select max(ref) from cleanr where id="+Id,App.TransName);
	        if (srf!="" & srf!= "0")
	        	Reference.Text =((int.Parse (srf)+1).ToString ());
	        else 
	        	Reference.Text ="1";
	}
	        List <string> L=new List<string> ();
	        // The delete and the insert go to DataAccess.Exec as one list, so saving an existing
	        // ref replaces its row instead of adding a second one.
	        L.Add("delete from cleanr where ref="+Reference.Text +" and id="+Id);
            String strSql = "insert into cleanr(ref,id,[date],[time],payee,sales,status,comment) values(";

            strSql = strSql + Reference.Text;
            strSql = strSql + "," + Id;
            strSql = strSql + ",'" + DateTime.Parse (Edate.Text).ToString(App.DateFormat);
            strSql = strSql + "','" + DateTime.Now.ToShortTimeString();
            strSql = strSql + "'," + Payee.Tag.ToString();
            strSql = strSql + "," + stno;
            strSql = strSql + "," + Status.Tag.ToString();
            // Doubling single quotes keeps the comment text inside its SQL string literal.
            strSql = strSql + ",'" + Comment.Text.Replace("'", "''") + "')";
            L.Add(strSql);
            DataAccess.Exec(L, App.TransName);
        }
		
		private void GetRec (string rf)
		{
			Clear ();
			List <List<string >> T=DataAccess.ExecQuary("select [date],payee,status,comment,sales from cleanr where ref="+rf+" and id="+Id,App.TransName);
			// Fewer than two rows means no match, and the form stays cleared.
			if (T.Count >1) 
			{
				Reference.Text =rf;
				Edate.Text =(App.AdjustDate (T[1][0]));
				// Setting Pcode fires Pcode_TextChanged, which fills Payee and Address from the
				// code.
				Pcode.Text =(DataAccess.ExecVal ("select ref from enterprise where serial="+( T[1])[1],App.DataName));
				Status.Tag=T[1][2];
				int ssts=(int.Parse(T[1][2]));
                Status.Tag = T[1][2];
                // Status 1 gives States[0] and status 2 gives States[1].
                Status.Text = States[ssts-1].Descx;
                Comment.Text =T[1][3];
                if (T[1][4] != "0") {
                    Sales.Tag = T[1][4];
                    Sales.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + T[1][4], App.DataName);
                }
            }
		}

        private void Delete_Click(object sender, EventArgs e)
        {
        	if(Status.Tag.ToString()!="1")
        	{
        		string s="لا يمكن حذف";
		        if (App.Lang==1) s="Can Not Be deleted";
		        MessageBox.Show (s);
        	}else
        	{
	            // Needs Wind.Assert() to return true and a record that has a ref.
	            if (Wind.Assert() && Reference.Text  != "")
	            {
	                DataAccess.Exec("delete from cleanr where ref=" + Reference.Text  +" and id="+Id, App.TransName);
	                Clear();
	                LoadAll();
	            }
            }
        }

        private void NewInv_Click(object sender, EventArgs e)
        {
        	Clear ();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                Item itm = (Item)listBox1.SelectedItem;
                GetRec(itm.Ref );
            }
        }   

        private void Search_Click(object sender, EventArgs e)
        {
          
	            Custd O = new Custd();
	            O.ShowDialog();
	            // Pcode is set first because its handler clears Payee and Address; the lines after
	            // it then refill them from the chosen entry.
	            if (App.Choices.Count > 0)
	            {
	                Pcode.Text = App.Choices[0].Ref;
	                Payee.Tag =App.Choices[0].Serial ;
	                Payee.Text = App.Choices[0].Descx;
	                Address.Text =App.Choices[0].Code ;
	            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
            numbers num = new numbers(Pcode);
            num.ShowDialog();
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            Calender cal = new Calender(Edate);
            cal.ShowDialog();
        }

        private void Status_Click(object sender, EventArgs e)
        {
            
            // The update below targets this ref, so a record without one cannot change status.
            if (Reference.Text != "")
            {
            	// A status of 4 can be changed only when there is no current user, or when the
            	// current user's Serial is "99999".
            	if (Status.Tag.ToString ()=="4")
	        		{
		        		if (App.CurUser != null)
		        			{
		        				if (App.CurUser.Serial !="99999" )
		        					{
		        						string mesg="لا يمكن التعديل";
		        						if (App.Lang==1) mesg="Can Not Be Changed";
		        						MessageBox.Show (mesg);
		        						Application.DoEvents();
		        						return;
		        					}
		        			}
	        		}
            	
                int flag = 0;
                Choices O = new Choices(States, Status);
                O.ShowDialog();

                // If the dialog leaves Status.Tag null, the status falls back to pending.
                if (Status.Tag == null) {
                    Status.Tag = States[0].Ref;
                    Status.Text = States[0].Descx;

                }
                // Only status 2 is written here, together with the completion date and time.
                // Choosing 1 changes only the form until the next save.
                switch (Status.Tag.ToString()) {
                    case "2":
                        flag = 1;
                        DataAccess.Exec("update cleanr set status=2,xdate='" + System.DateTime.Now.ToString(App.DateFormat) + "',xtime='" + System.DateTime.Now.ToShortTimeString() + "' where ref=" + Reference.Text  +" and id="+Id, App.TransName);
                      break;
                }
                if (flag == 1) {
                    string stm = "Done";
                    if (App.Lang == 0) stm = "تم";
                    // The new form gets the payee code and the sales choice and shares this form's
                    // MDI parent. LoadAll then removes the finished record from the pending list.
                    Cleand X = new Cleand();
                    if (Sales.Tag != null) {
                        X.Sales.Tag = Sales.Tag.ToString();
                        X.Sales.Text = Sales.Text;
                    }
                    X.Pcode.Text = Pcode.Text;
                    X.MdiParent = this.MdiParent;
                    X.Show();
                    LoadAll();
                }
                Application.DoEvents();
            }
        }


        private void Sales_Click(object sender, EventArgs e)
        {
            // Sales is handed to the dialog; SaveRec later reads Sales.Tag, storing 0 when it is
            // null.
            Choices O = new Choices(Users, Sales);
            O.ShowDialog();
            
        }
    }
}
