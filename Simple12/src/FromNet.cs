/*
 * Fetches a '#'-separated list of '!'-separated product records from a remote page, shows them as
 * a tree grouped by the first field, and on request writes one group or every group into the local
 * enterprise, item and pictures tables. LoadAll runs from the constructor and stores each raw
 * record in a child node's Tag. SaveGroup later re-splits that Tag, so field positions must agree
 * between the two. Both save buttons call Wind.Assert before writing anything.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

using QuaneNix;

namespace Simple12
{
public class FromNet : System.Windows.Forms.Form
{
	private System.Windows.Forms.Panel panel1;
	private System.Windows.Forms.LinkLabel Cls;
	private System.Windows.Forms.TreeView Tree1;
	private System.Windows.Forms.Label Head;
	private System.Windows.Forms.Button SaveGrp;
	private System.Windows.Forms.Button SaveAll;
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	public FromNet()
	{
		InitializeComponent();
		App.Rtl(this);
		if(App.RtlFlag==1) Tree1.RightToLeftLayout=true;
		LoadAll();
	}


	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
				components.Dispose();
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
		this.panel1 = new System.Windows.Forms.Panel();
		this.Head = new System.Windows.Forms.Label();
		this.Cls = new System.Windows.Forms.LinkLabel();
		this.Tree1 = new System.Windows.Forms.TreeView();
		this.SaveGrp = new System.Windows.Forms.Button();
		this.SaveAll = new System.Windows.Forms.Button();
		this.panel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// panel1
		// 
		this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
		this.panel1.Controls.Add(this.Head);
		this.panel1.Location = new System.Drawing.Point(23, 17);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(579, 46);
		this.panel1.TabIndex = 0;
		// 
		// Head
		// 
		this.Head.BackColor = System.Drawing.Color.Transparent;
		this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.Head.ForeColor = System.Drawing.Color.Black;
		this.Head.Location = new System.Drawing.Point(4, 0);
		this.Head.Name = "Head";
		this.Head.Size = new System.Drawing.Size(439, 38);
		this.Head.TabIndex = 339;
		this.Head.Tag = "font";
		this.Head.Text = "fromnet";
		this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Cls
		// 
		this.Cls.BackColor = System.Drawing.Color.Transparent;
		this.Cls.LinkColor = System.Drawing.Color.Maroon;
		this.Cls.Location = new System.Drawing.Point(606, 2);
		this.Cls.Name = "Cls";
		this.Cls.Size = new System.Drawing.Size(36, 28);
		this.Cls.TabIndex = 281;
		this.Cls.TabStop = true;
		this.Cls.Text = "x";
		this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// Tree1
		// 
		this.Tree1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.Tree1.Location = new System.Drawing.Point(24, 73);
		this.Tree1.Name = "Tree1";
		this.Tree1.Size = new System.Drawing.Size(577, 328);
		this.Tree1.TabIndex = 282;
		// 
		// SaveGrp
		// 
		this.SaveGrp.BackColor = System.Drawing.Color.WhiteSmoke;
		this.SaveGrp.FlatAppearance.BorderSize = 0;
		this.SaveGrp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.SaveGrp.Location = new System.Drawing.Point(381, 407);
		this.SaveGrp.Name = "SaveGrp";
		this.SaveGrp.Size = new System.Drawing.Size(107, 36);
		this.SaveGrp.TabIndex = 317;
		this.SaveGrp.Text = "savegrp";
		this.SaveGrp.UseVisualStyleBackColor = false;
		this.SaveGrp.Click += new System.EventHandler(this.SaveGrp_Click);
		// 
		// SaveAll
		// 
		this.SaveAll.BackColor = System.Drawing.Color.WhiteSmoke;
		this.SaveAll.FlatAppearance.BorderSize = 0;
		this.SaveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.SaveAll.Location = new System.Drawing.Point(494, 407);
		this.SaveAll.Name = "SaveAll";
		this.SaveAll.Size = new System.Drawing.Size(107, 36);
		this.SaveAll.TabIndex = 318;
		this.SaveAll.Text = "saveall";
		this.SaveAll.UseVisualStyleBackColor = false;
		this.SaveAll.Click += new System.EventHandler(this.SaveAll_Click);
		// 
		// FromNet
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.Gainsboro;
		this.ClientSize = new System.Drawing.Size(646, 457);
		this.Controls.Add(this.SaveAll);
		this.Controls.Add(this.SaveGrp);
		this.Controls.Add(this.Tree1);
		this.Controls.Add(this.Cls);
		this.Controls.Add(this.panel1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "FromNet";
		this.Text = "FromNet";
		this.panel1.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	#endregion

	private void LoadAll()
	{
	string r;
	// The reply is one string of records; for example "G!R1!Pen!1.5!2!" becomes a node "Pen" under
	// group "G", with the whole record kept as its Tag.
	string tab=QuaneNix.DataAccess.GetRemote("Read@"+Program.CurSpec,"btob.aspx");
	r=tab;
	string[] b=r.Split('#');
	for(int i=0;i<b.Length;i++)
	{
	 // Empty segments, such as the one after a trailing '#', are skipped; every other record needs
	 // at least three fields.
	 if(b[i]!="")
	 {
	  string sv=b[i];
	  string[] a=sv.Split('!');
	  System.Windows.Forms.TreeNode Nd=GetNode(a[0]);
	  System.Windows.Forms.TreeNode Ndn=new System.Windows.Forms.TreeNode(a[2]);
	  Ndn.Tag=b[i];
	  Nd.Nodes.Add(Ndn);
	 }
	}

	}

	/// <summary>
	/// Searches only the top-level nodes, comparing their text exactly; if none matches, it creates
	/// and appends a new group, so records that share field 0 end up under one node.
	/// </summary>
	private System.Windows.Forms.TreeNode GetNode(string grptxt)
	{
	 System.Windows.Forms.TreeNode Nd=null;
	 for(int i=0;i<Tree1.Nodes.Count;i++)
	  if(Tree1.Nodes[i].Text==grptxt) 
	  {
	   Nd=Tree1.Nodes[i];
	   break;
	  }
	 if(Nd==null)
	 {
      Nd=new System.Windows.Forms.TreeNode(grptxt);
	  Tree1.Nodes.Add(Nd);
	 }
	  return Nd;
	}	

	private void SaveGrp_Click(object sender, System.EventArgs e)
	{

	 // The else binds to the Parent check, so the message appears when a child item is selected;
	 // when nothing is selected, nothing happens.
	 if(Tree1.SelectedNode !=null)
	 if(Tree1.SelectedNode.Parent==null)  // Group Selected
	 {
	  if(Wind.Assert())
	  {
	  Cursor=Cursors.WaitCursor;
      SaveGroup(Tree1.SelectedNode);
	  Cursor=Cursors.Default;
      }
     }
	  else MessageBox.Show("NO Group Selected");
	}

	private static string Sq(string s)
	{
	 // Doubles single quotes so the text can sit inside a SQL string literal; null is returned
	 // unchanged.
	 return s==null ? s : s.Replace("'","''");
	}

	private static string Num(string s)
	{
	 double v;
	 // Parses with the invariant culture and without thousands separators, so "2.50" gives "2.5"
	 // while "1,5" or "" gives "0".
	 if(double.TryParse(s,NumberStyles.Float,CultureInfo.InvariantCulture,out v))
	  return v.ToString(CultureInfo.InvariantCulture);
	 return "0";
	}

	private void SaveGroup(System.Windows.Forms.TreeNode tr)
	{
     string ent=DataAccess.ExecVal("select code from enterprise where descx='"+Sq(tr.Text)+"'",App.DataName); 
     // A missing group is created under parent code "00010002" and then read back to get its new
     // code.
     if(ent=="")  //insert group
	 {
	  Item.SaveNew("00010002",tr.Text,"0","","enterprise",App.DataName);
	  ent=DataAccess.ExecVal("select code from enterprise where descx='"+Sq(tr.Text)+"'",App.DataName); 
     }
	 if(ent!="")
	 {
	  for(int i=0;i<tr.Nodes.Count;i++)
	  {
	   string[] b=tr.Nodes[i].Tag.ToString().Split('!');
       if(b[2]!="")
       {
	     string prexist=DataAccess.ExecVal("select code from enterprise where descx='"+Sq(b[2])+"'",App.DataName); 
	     string qoexist=DataAccess.ExecVal("select code from enterprise where ref='"+Sq(b[1])+"'",App.DataName); 
         // An item is skipped when its description or its ref already exists, so saving the same
         // group again adds nothing.
         if(prexist=="" && qoexist=="" ) // no such record
	     {
          string prn=Item.SaveNew(ent,b[2],"2",b[1],"enterprise",App.DataName);
	      // Any item row already holding the new serial is removed first, so the insert leaves one
	      // row per serial.
	      DataAccess.Exec("delete from item where serial="+prn,App.DataName);
	      string sqltr="insert into item(serial,code,descx,pprice,sprice,prod) values("
	         +prn+",'"+Sq(b[1])+"','"+Sq(b[2])+"',"+Num(b[3])+","+Num(b[4])+",0)";
	      DataAccess.Exec(sqltr,App.DataName);
		  // Field 5, when present, holds a base64 picture stored under reference = the new serial.
		  if(b[5]!="")
		   SaveImage("pictures","pictures","reference",prn,Convert.FromBase64String(b[5]));
	     }
        }
       }
      }
     }

    public void SaveImage(string DbName, string Table, string Field,string Value,byte[] img)
    {
        string prn=Value;
        string sql="";
        // The row count picks between insert and update. Field is used only in the insert; the
        // update and the count always match on reference.
        string check=DataAccess.ExecVal("select count(*) from "+Table+" where reference="+Value,DbName);
        if (check == "" || check=="0")
            sql = "insert into " +Table + "(" + Field + ",memo,picture) values(" + Value + ",'pic',?)";
        else
            sql = "update " + Table + " set picture=?  where reference=" + Value;

        // With a null image, or a DbType other than these two, no statement runs.
        switch (QuaneNix.DataAccess.DbType)
        {
            case "Access":
            {
                OleDbConnection dbcon = new OleDbConnection();
                dbcon.ConnectionString=DataAccess.GetConnectionString(DbName,DataAccess.DbType); ;

                dbcon.Open();

                OleDbCommand insertCommand = new OleDbCommand(sql, dbcon);

                // Create parameter for picture and add it
                if (img != null)
                {
                    OleDbParameter pictureParameter = new OleDbParameter("@Picture", OleDbType.LongVarBinary, 
                        img.Length, ParameterDirection.Input, false, (byte)0, (byte)0, null, DataRowVersion.Current, img);
                    insertCommand.Parameters.Add(pictureParameter);

                    // Execute the query
                    insertCommand.ExecuteNonQuery();
                }

                insertCommand.Dispose();
                dbcon.Close();
                return;
            }
            case "SqlServer":
            {
                // SqlClient needs a named parameter in place of OleDb's positional '?'.
                sql = sql.Replace("?", "@picture");

                SqlConnection dbcon = new SqlConnection();
                dbcon.ConnectionString=DataAccess.GetConnectionString(DbName,DataAccess.DbType); ;

                dbcon.Open();

                SqlCommand insertCommand = new SqlCommand(sql, dbcon);

                // Create parameter for picture and add it
                if (img != null)
                {
                    SqlParameter pictureParameter = new SqlParameter("@Picture", img);
                    insertCommand.Parameters.Add(pictureParameter);

                    insertCommand.ExecuteNonQuery();
                }

                insertCommand.Dispose();
                dbcon.Close();

                return;
            }
        }
    }


	private void SaveAll_Click(object sender, System.EventArgs e)
	{
	  // Saves every top-level group in tree order.
	  if(Wind.Assert())
	  {
	  Cursor=Cursors.WaitCursor;
	  for(int i=0;i<Tree1.Nodes.Count;i++)
	  SaveGroup(Tree1.Nodes[i]);
	  Cursor=Cursors.Default;
      }
	}
}


}
