/*
 * Lets the user register or edit a business profile and, once one exists, opens the
 * business-to-business tools. The constructor reads the stored profile string from Base.Profile.
 * If a profile exists, it fills the form from the profile and asks the remote btob.aspx service
 * for the seller's balance and delivery settings. If no profile exists, it builds a tree of
 * business types from the service, and clicking a subtype sets the 4-character CurSpec. Save
 * validates the fields with CheckData, and SaveRec writes them back as one '@'-separated string.
 * Later handlers send further btob.aspx requests that reuse the fields loaded here.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Simple12
{
	public partial class company : System.Windows.Forms.Form
	{

    	/// <summary>
    	/// Two-digit parent tag plus two-digit child tag, so for example "0403"; SaveRec writes it
    	/// in front of the phone number.
    	/// </summary>
    	string CurSpec="";
		/// <summary>
		/// Set to 1 while PhoneSelect is running its lookup, so a LostFocus raised during the
		/// lookup is ignored.
		/// </summary>
		int ChkFlag=0;
		string BusinessType="";
		string comment="";
		/// <summary>
		/// fromx, tox and comment keep the values from the GetSeller reply so
		/// Delivery_CheckedChanged can send them back unchanged.
		/// </summary>
		string fromx="";
		string tox="";
		/// <summary>
		/// Set to 1 while the constructor sets Delivery.Checked, so Delivery_CheckedChanged does
		/// not send a SaveSeller request for a value that only came from the server.
		/// </summary>
		int Flag=0;

		public company()
		{
			InitializeComponent();
			Program.PFlag = 1;
			QuaneNix.App.Rtl (this);
			// The button starts with the enable prompt; OrdEnable_Click switches the text each
			// time the timer changes state.
			OrdEnable.Text = QuaneNix.Dictionary.GetProgLabel("rod") + " : Click To Enable";
			OrdEnable.Tag  = OrdEnable.Text;
			OrdEnable.BackgroundImage = null;
			OrdEnable.ForeColor = Color.Maroon;
			OrdEnable.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			if(QuaneNix.App.Lang == 0)Tree1.RightToLeftLayout = true;

			// Restyles every button inside panel5; other control types are skipped.
			for(int i=0;i<panel5.Controls.Count;i++)
			{
				if(panel5.Controls[i] is Button)
				{
					Button B = (Button)panel5.Controls[i];
					B.BackgroundImage = null;
					B.ForeColor = Color.Navy;
					B.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
				}
			}		
			Save.Enabled = true;

			Program.LoadProfile();

			string sql = "select status from enterprise where serial=2";

			// A status of "1" locks the Bin and phone fields further down; SaveRec resets it to 0.
			string status = QuaneNix.DataAccess.ExecVal(sql,QuaneNix.App.DataName);

			if(Base.Profile==null)Base.Profile="";
			// Only a non-empty profile that contains '@' and has a geo directory is loaded;
			// otherwise the business-type tree is shown.
			if(Base.Profile!="" & Base.Profile.Contains("@") & Program.CurDir != "")
			{

				try
				{
					// Field layout matches SaveRec: [0] directory, [1] lat!lon, [2] CurSpec+phone,
					// [3] address, [4] name, [5] Bin, [6] fixed code, [7] picture, [8] notice. Any
					// exception in this block skips the remaining steps and is discarded.
					string [] Fields = Base.Profile.Split(char.Parse("@"));
					Phone.Text = Fields[2].Substring(4);
					
					if(Phone.Text!="")
					    Phone.Enabled=false;

					// The first four characters are the business code; for "0403555123", CurSpec
					// is "0403" and the phone is "555123".
					CurSpec = Fields[2].Substring(0,4);
					panel2.Enabled=true;panel3.Visible=true;

					Address.Text =  Fields[3];
					Sname.Text = Fields[4];

					// SaveRec turns '@' into '#' so the value cannot split the profile; this
					// undoes it.
					Bin.Text = Fields[5].Replace("#","@");

					if(Fields.Length > 6)
					{
						Pic.BackgroundImage =  Base.Base64ToImage(Fields[7]);
					}
					if(Fields.Length > 7)Notice.Text = Fields[8].Replace("+","@");

					string s = "GetSeller@"+Program.CurDir+"@"+Program.CurSpec+Program.CurPhone;

					string Res = QuaneNix.DataAccess.GetRemote(s,"btob.aspx");

					if(Res!="")
					{
						Flag=1;
						// The reply fields are balance!from!to!comment!deliveryFlag.
						string [] r = Res.Split(char.Parse("!"));
						Bal.Text = r[0];

						// Deliveries can be switched on only when the balance is neither blank nor
						// "0".
						if(Bal.Text!="" & Bal.Text!="0")
						    Delivery.Enabled=true;

						if(r[4] == "1")Delivery.Checked=true;else Delivery.Checked=false;

						fromx = r[1];
						tox = r[2];
						comment = r[3];

						Flag=0;
					}
				}
				catch(Exception ex){}
				if(status=="1")
				{
					if(Bin.Text!="")
						Bin.Enabled=false;

					if(Phone.Text!="")
						Phone.Enabled=false;
				}
				// The B2B tool panel is shown only for an existing profile.
				panel5.Visible=true;
			}
			else LoadMarkets();

			Phone.LostFocus += new EventHandler(PhoneSelect);  
			Radio1.CheckedChanged += new EventHandler(Radio);  
			Radio2.CheckedChanged += new EventHandler(Radio);  
			Tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(nodeselect);
			Pic.Click += new EventHandler(pclick);

			ll0.Font = new Font(QuaneNix.Draw.FontName,10,FontStyle.Bold);
			ll1.Font = new Font(QuaneNix.Draw.FontName,10,FontStyle.Regular);
			ll2.Font = new Font(QuaneNix.Draw.FontName,10,FontStyle.Regular);
			ll3.Font = new Font(QuaneNix.Draw.FontName,10,FontStyle.Regular);
			ll4.Font = new Font(QuaneNix.Draw.FontName,10,FontStyle.Regular);
			ll5.Font = new Font(QuaneNix.Draw.FontName,10,FontStyle.Regular);
			ll6.Font = new Font(QuaneNix.Draw.FontName,10,FontStyle.Regular);
			ll7.Font = new Font(QuaneNix.Draw.FontName,10,FontStyle.Bold);

			label12.Text = Program.GeoDir;

		}

		void ShowAll()
		{
			string s = "GetMarketOrders@" + Program.CurDir+"/sd"+Program.CurSpec+Program.CurPhone;
			string Res = QuaneNix.DataAccess.GetRemote(s,"btob.aspx");

			if(Res!="")
			{
			}

		}

        void pclick(object sender, EventArgs e)
        {
           OpenFileDialog o = new OpenFileDialog();
           o.ShowDialog();
			if(o.FileName!="")
			{
				System.IO.FileInfo fInfo = new System.IO.FileInfo(o.FileName);
				// Integer division rounds down, so a 15,999-byte file gives 15 and is accepted,
				// while 16,384 bytes gives 16 and is rejected.
				int pSize = (int)fInfo.Length /1024;

				if(pSize > 15)
				{
					MessageBox.Show("File size should be less than 15k");
				}
				else
				{
					try
					{
						if(o.FileName != "*.jpg")
						{
							// The file path goes into Pic.Tag. An image that fails to load is
							// ignored, and the previous picture stays.
							Pic.BackgroundImage = Image.FromFile(o.FileName);
							Pic.Tag = o.FileName;
						}
					}
					catch(Exception ex){}
				}			
	
			}
			
        }

		/// <summary>
		/// Both radio buttons call this handler, so a switch reloads the tree once for the button
		/// that is unchecked and once for the one that is checked.
		/// </summary>
		void Radio (object sender,EventArgs e)
        {

			LoadMarkets();
		
        }

		void PhoneSelect (object sender,EventArgs e)
        {
			if(ChkFlag==0)
			{
				ChkFlag=1;

				string s = "GetsAddress@"+Program.CurDir + "@" + CurSpec+"@"+Phone.Text;

				string Res = QuaneNix.DataAccess.GetRemote(s,"btob.aspx");

				// A reply of "no" marks the phone as new. A reply without '!' leaves the fields as
				// they are.
				if(Res=="no")
				{
					Lab.Text = QuaneNix.Dictionary.GetProgLabel("new");
				}
				else if(Res.Contains("!"))
				{
					Lab.Text="";
					// A reply other than "no" that contains '!' is read as "name!address".
					Address.Text = Res.Split(char.Parse("!"))[1];
					Sname.Text = Res.Split(char.Parse("!"))[0];
				}

				Sname.Focus();
				ChkFlag=0;
			}
        }

		void LoadMarkets()
		{
			if(QuaneNix.DataAccess.isConnectionAvailable())
			{
				// Shop mode only clears the tree, because LoadShops adds no nodes.
				Tree1.Nodes.Clear();
				if(Radio1.Checked)LoadShops();
				else LoadComp();
			}
			else MessageBox.Show("You Need To Be Connected To The Internet");
		}


		bool CheckData()
		{
			// Each check runs and shows its own message, so several messages can appear before
			// false is returned; for example, an empty phone fails both the completeness check and
			// the number check.
			bool ch = true;

			if(Program.CurDir=="")
			{
				ch = false;
				MessageBox.Show("Your GeoLocation Not Defined");
			}

			if(Phone.Text=="" || Address.Text =="" || Sname.Text=="" || Bin.Text=="")
			{
				ch = false;
				MessageBox.Show ("Complete Data");
			}
			long x=0;
			// The phone must parse as a long integer, so a value with non-digit characters
			// is rejected.
			bool tst = long.TryParse(Phone.Text,out x);
			if(!tst)
			{
				ch = false;
				MessageBox.Show("Invalid Phone Number");
			}
			if(CurSpec=="")
			{
				ch = false;
				MessageBox.Show("Choose Business Type");
			}
			return ch;
		}

		void  SaveRec()
		{

			string p="";
			if(Pic.BackgroundImage!=null)
			{
				byte[] b = Program.imageToByteArray(Pic.BackgroundImage);
				if(b!=null)p=Convert.ToBase64String(b, Base64FormattingOptions.InsertLineBreaks);
			}
			string s5 = "54321";

			QuaneNix.DataAccess.Exec("update enterprise set status=0 where serial=2",QuaneNix.App.DataName);

			// The resulting record is read back by the constructor by index, so the order of
			// fields must not change. Base64 text contains no '@', so the picture stays a single
			// field.
			string s = 
			Program.CurDir 
			+ "@" + Program.Lat + 
			"!" + Program.Lon +
			"@" +
			CurSpec +
			Phone.Text + 
			"@" +
			Address.Text + 
			"@" +
			Sname.Text + 
			"@" +
			Bin.Text.Replace("@","#") +
			"@" +
			s5 + 
			"@"+p +
			"@" + Notice.Text.Replace("@","+")
			;

			QuaneNix.App.Company = Sname.Text;
			QuaneNix.App.Add1 = Address.Text;
			QuaneNix.App.Phone = Phone.Text;
			string RecId = QuaneNix.App.CurApplication.ToString();
			QuaneNix.App.SaveMemo("-1",s);
		
			Base.Profile = s;

			QuaneNix.DataAccess.Exec("update enterprise set status=0 where serial=2",QuaneNix.App.DataName);
			Base.Profile = s;
			
			Program.LoadProfile();

			Close();

		}

        void button1_Click(object sender, EventArgs e)
        {
           QuaneNix.Fixx F3 = new QuaneNix.Fixx();
			F3.MdiParent = this.MdiParent;			
			F3.Show();
        }

		void MailData_Click(object sender, EventArgs e)
		{
			Mail F = new Mail();
			F.ShowDialog();
		}

		void Save_Click(object sender, EventArgs e)
		{			
			this.Cursor = Cursors.WaitCursor;
			if (CheckData())
		    {
		         SaveRec();
                 // Pumps pending window messages many times before the form closes.
                 for (int i = 0; i < 1000000; i++) Application.DoEvents(); 
				 Close();
			}
			this.Cursor = Cursors.Default;
		}


// Comp

		void LoadComp()
		{

			string s = "Read@specs";


			string Ret = QuaneNix.DataAccess.GetRemote(s,"btob.aspx");

			// Each specs entry is parentKey!?!name0!name1; each mspecs entry is key!name0!name1.
			// Language 0 uses the earlier name column.
			string [] R = Ret.Split(char.Parse("@"));

			s = "Read@mspecs";
			Ret = QuaneNix.DataAccess.GetRemote(s,"btob.aspx");

			if(Ret!="")
			{
				string [] BT = Ret.Split(char.Parse("@"));

				for(int i=0;i<BT.Length;i++)
				{
					string [] TT = BT[i].Split(char.Parse("!"));

					string t = TT[2];

					if(QuaneNix.App.Lang==0)t=TT[1];

					TreeNode N1 = new TreeNode(t);

					// Parent tags count from 4 and are padded to two digits, so the first parent
					// gets "04" and the seventh gets "10".
					string k = (i+4).ToString();if(k.Length==1)k="0"+k;
					N1.Tag = k;

					Tree1.Nodes.Add(N1);


					for(int j=0;j<R.Length;j++)
					{
						string [] T = R[j].Split(char.Parse("!"));

						if(T[0]==TT[0])
						{
							t = T[3];

							if(QuaneNix.App.Lang==0)t=T[2];

							TreeNode N2 = new TreeNode(t);
							// The child tag comes from the entry's position in the whole specs
							// list, not within its parent; the ninth entry gets "09".
							k = (j+1).ToString();if(k.Length==1)k="0"+k;
							N2.Tag = k;

							N1.Nodes.Add(N2);

						}
					}
				
				}

			}


			Tree1.ExpandAll();
			// No top node is set if the tree is empty, for example when the mspecs reply is blank.
			if(Tree1.Nodes.Count > 0)Tree1.TopNode = Tree1.Nodes[0];

		}

		void LoadShops()
		{

		    Application.DoEvents();


			return;
		}

		void nodeselect(object sender,TreeNodeMouseClickEventArgs e)
		{
			CurSpec="";

			// Clicking a top-level node leaves CurSpec empty, so CheckData asks for a business
			// type.
			if(e.Node.Parent!=null)
			{
				panel2.Enabled=true;
				label1.Text = e.Node.Text;
				CurSpec = e.Node.Parent.Tag.ToString() + e.Node.Tag.ToString();
			}
		}
		void Fnet_Click(object sender, EventArgs e)
		{
			FromNet F = new FromNet();
			F.StartPosition = FormStartPosition.CenterScreen;
			F.ShowDialog();
		}

		void ToNet_Click(object sender, EventArgs e)
		{
		   ToNet F = new ToNet();
			F.StartPosition = FormStartPosition.CenterScreen;
		    F.ShowDialog();
		}

		void Parts_Click(object sender, EventArgs e)
		{
			if(Cphone.Text!="")
			{
				// The displayed balance is not changed after sending; only the remote
				// UpdateSellerBal request is sent.
				if(Bal.Text=="0" || Bal.Text=="")MessageBox.Show("No Balance");
				else
				{
					string s = "Send@supplier@"+Cphone.Text+"@"+Program.Key+"!"+Sname.Text+"@";
					string Res = QuaneNix.DataAccess.GetRemote(s,"btob.aspx");
					//save bal

					s = "UpdateSellerBal@"+Program.CurDir+"@"+Program.CurSpec+Program.CurPhone+"@1";
					Res = QuaneNix.DataAccess.GetRemote(s,"btob.aspx");

					Cphone.Text="";

					MessageBox.Show("Done");
				}
			}
		}

		void Delivery_CheckedChanged(object sender, EventArgs e)
		{
			if(Flag==0)
			{
				string s="";
				string fr="0";

				string t="0";
				if(Delivery.Checked)t = "1";

				// The field order sent is from!to!flag!fr!comment, which is not the order of the
				// GetSeller reply.
				s = "SaveSeller@"+Program.CurDir+"@"+Program.CurSpec+Program.CurPhone+
						"@"+
						fromx+"!"+tox+"!"+t+"!"+fr+"!"+comment;

				string Res = QuaneNix.DataAccess.GetRemote(s,"btob.aspx");

				MessageBox.Show("Done");

			}
		}

		void sord_Click(object sender, EventArgs e)
		{
			QuaneNix.order F = new QuaneNix.order(3, new System.Collections.Generic.List<QuaneNix.Item>(), "", "");
			F.ShowDialog();
		}

		void pord_Click(object sender, EventArgs e)
		{
			Parteners F = new Parteners();
			F.ShowDialog();
		}

		void reports_Click(object sender, EventArgs e)
		{
			SendReports F = new SendReports();
			F.ShowDialog();
		}

		void OrdEnable_Click(object sender, EventArgs e)
		{
			// Program.OrdTimer is shared with the rest of the program; when it is null, clicking
			// does nothing.
			if(Program.OrdTimer != null)
			{
				if(!Program.OrdTimer.Enabled)
				{
					Program.OrdTimer.Enabled = true;
					OrdEnable.Text = QuaneNix.Dictionary.GetProgLabel("roe") + " : Click To Disable";
					OrdEnable.Tag  = OrdEnable.Text;
				}
				else
				{
					Program.OrdTimer.Enabled = false;
					OrdEnable.Text = QuaneNix.Dictionary.GetProgLabel("rod") + " : Click To Enable";
					OrdEnable.Tag  = OrdEnable.Text;
				}

			}
		}

		/// <summary>
		/// Does the same as button1_Click: it opens Fixx without blocking, as a child of this
		/// form's MDI parent.
		/// </summary>
		void Fixx_Click(object sender, EventArgs e)
		{
			QuaneNix.Fixx F3 = new QuaneNix.Fixx();
			F3.MdiParent = this.MdiParent;			
			F3.Show();
		}

		void ll7_Click(object sender, EventArgs e)
		{
		}
	
	}
}
