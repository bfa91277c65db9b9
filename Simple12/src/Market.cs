/*
 * Builds a window with two trees, one of requests and one of offers, and fills them when the
 * window is created. The constructor fetches both lists from the remote service through
 * DataAccess.GetRemote, using Base location and group fields. Each reply is split into '@'
 * records, and each record may carry '#'-separated child entries. Nodes whose owner field matches
 * Base.Uid are drawn green. Double-clicking a request node opens a dialog, and the node colour
 * decides which dialog is used.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using QuaneNix;

namespace Simple12
{
	public class Market : System.Windows.Forms.Form
	{
		private LinkLabel Cls;
		private Panel Cap;
		public Label Head;
		private TreeView Rtree;
		private TreeView Otree;
		private Label label13;
		private Label label1;
		private Button Rdel;
		private Button Rnew;
		private Button Odel;
		private Button Onew;
		private Label label2;
		private Label label3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The container is disposed only on an explicit Dispose (disposing true), not during
		/// finalization.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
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
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.Rtree = new System.Windows.Forms.TreeView();
			this.Otree = new System.Windows.Forms.TreeView();
			this.label13 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Rdel = new System.Windows.Forms.Button();
			this.Rnew = new System.Windows.Forms.Button();
			this.Odel = new System.Windows.Forms.Button();
			this.Onew = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.Cap.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(960, 2);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(36, 28);
			this.Cls.TabIndex = 286;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(113)), ((System.Byte)(197)));
			this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Head);
			this.Cap.Location = new System.Drawing.Point(22, 19);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(932, 53);
			this.Cap.TabIndex = 285;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(15, 4);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(311, 34);
			this.Head.TabIndex = 285;
			this.Head.Tag = "";
			this.Head.Text = "market";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Rtree
			// 

			this.Rtree.Location = new System.Drawing.Point(22, 130);
			this.Rtree.Name = "Rtree";
			this.Rtree.Size = new System.Drawing.Size(461, 410);
			this.Rtree.TabIndex = 287;
			// 
			// Otree
			// 
			this.Otree.Location = new System.Drawing.Point(493, 130);
			this.Otree.Name = "Otree";
			this.Otree.Size = new System.Drawing.Size(461, 410);
			this.Otree.TabIndex = 288;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.label13.ForeColor = System.Drawing.Color.Navy;
			this.label13.Location = new System.Drawing.Point(29, 111);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(114, 16);
			this.label13.TabIndex = 527;
			this.label13.Tag = "";
			this.label13.Text = "requests";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(504, 111);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(114, 16);
			this.label1.TabIndex = 528;
			this.label1.Tag = "";
			this.label1.Text = "offers";
			// 
			// Rdel
			// 
			this.Rdel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(113)), ((System.Byte)(197)));
			this.Rdel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Rdel.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.Rdel.FlatAppearance.BorderSize = 0;
			this.Rdel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rdel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
			this.Rdel.ForeColor = System.Drawing.Color.White;
			this.Rdel.Location = new System.Drawing.Point(404, 500);
			this.Rdel.Name = "Rdel";
			this.Rdel.Size = new System.Drawing.Size(72, 35);
			this.Rdel.TabIndex = 530;
			this.Rdel.Tag = "حذف";
			this.Rdel.Text = "delete";
			this.Rdel.UseVisualStyleBackColor = false;

			
			// 
			// Rnew
			// 
			this.Rnew.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(113)), ((System.Byte)(197)));
			this.Rnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Rnew.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.Rnew.FlatAppearance.BorderSize = 0;
			this.Rnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Rnew.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
			this.Rnew.ForeColor = System.Drawing.Color.White;
			this.Rnew.Location = new System.Drawing.Point(404, 461);
			this.Rnew.Name = "Rnew";
			this.Rnew.Size = new System.Drawing.Size(72, 35);
			this.Rnew.TabIndex = 529;
			this.Rnew.Tag = "جديد";
			this.Rnew.Text = "new";
			this.Rnew.UseVisualStyleBackColor = false;
			this.Rnew.Click += new System.EventHandler(this.Rnew_Click);
			// 
			// Odel
			// 
			this.Odel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(113)), ((System.Byte)(197)));
			this.Odel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Odel.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.Odel.FlatAppearance.BorderSize = 0;
			this.Odel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Odel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
			this.Odel.ForeColor = System.Drawing.Color.White;
			this.Odel.Location = new System.Drawing.Point(873, 500);
			this.Odel.Name = "Odel";
			this.Odel.Size = new System.Drawing.Size(72, 35);
			this.Odel.TabIndex = 532;
			this.Odel.Tag = "حذف";
			this.Odel.Text = "delete";
			this.Odel.UseVisualStyleBackColor = false;
			// 
			// Onew
			// 
			this.Onew.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(113)), ((System.Byte)(197)));
			this.Onew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Onew.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.Onew.FlatAppearance.BorderSize = 0;
			this.Onew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Onew.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
			this.Onew.ForeColor = System.Drawing.Color.White;
			this.Onew.Location = new System.Drawing.Point(873, 461);
			this.Onew.Name = "Onew";
			this.Onew.Size = new System.Drawing.Size(72, 35);
			this.Onew.TabIndex = 531;
			this.Onew.Tag = "جديد";
			this.Onew.Text = "new";
			this.Onew.UseVisualStyleBackColor = false;
			this.Onew.Click += new System.EventHandler(this.Onew_Click);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.label2.ForeColor = System.Drawing.Color.Navy;
			this.label2.Location = new System.Drawing.Point(29, 543);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(369, 16);
			this.label2.TabIndex = 533;
			this.label2.Tag = "";
			this.label2.Text = "doubleclicktoopen";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.label3.ForeColor = System.Drawing.Color.Navy;
			this.label3.Location = new System.Drawing.Point(504, 543);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(369, 16);
			this.label3.TabIndex = 534;
			this.label3.Tag = "";
			this.label3.Text = "doubleclicktoopen";
			this.label3.Visible = false;
			// 
			// Market
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Odel);
			this.Controls.Add(this.Onew);
			this.Controls.Add(this.Rdel);
			this.Controls.Add(this.Rnew);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.Otree);
			this.Controls.Add(this.Rtree);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Market";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Market";
			this.Cap.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitializeComponent must run first, because Rtl and both loaders work on controls it
		/// creates.
		/// </summary>
		public Market()
		{
			InitializeComponent();
			QuaneNix.App.Rtl(this);
			LoadRequests();
			LoadOffers();
			
			// A flag value of 1 also mirrors the two tree layouts, which Rtl on the form does not
			// do for them.
			if (QuaneNix.App.RtlFlag==1)
			{
				Rtree.RightToLeftLayout=true;
				Otree.RightToLeftLayout=true;
			
			}
			
			Rtree.DoubleClick+=new System.EventHandler(rpro);
			
		}
		

		/// <summary>
		/// Passes the clicked node's Tag, which is the record text stored by LoadRequests, to the
		/// chosen dialog.
		/// </summary>
		private void rpro(object sender, System.EventArgs e)
		{
			if (Rtree.SelectedNode!=null)
			{
				// Only request child entries are maroon, so they open ProfBro; top-level nodes
				// open Brequest whether they are green or plain.
				if (Rtree.SelectedNode.ForeColor!=System.Drawing.Color.Maroon)
				{
					Brequest fn=new Brequest(Rtree.SelectedNode.Tag.ToString());
					fn.ShowDialog();
				}
				else
				{
					ProfBro fn=new ProfBro(Rtree.SelectedNode.Tag.ToString());
					fn.ShowDialog();
				}
			}
		}
		
		private void LoadRequests()
		{
		   string ss=DataAccess.GetRemote(Base.Url+"@GetRequests@"+Base.CountryId+"@"+Base.CityId+"@"+Base.BusinessId+"@"+Base.GroupId, 0);
					// A reply of "No" leaves the tree empty.
					if (ss!="No")
					{
						String[] spl=ss.Split("@".ToCharArray());
						for(int i=0;i<spl.Length;i++)
						{
							if(spl[i]!="")
							{
								String[] spl2=null;
								int index=spl[i].IndexOf(char.Parse("#"));
								// For a record "h!u1!t>n!x#c1#c2", the head becomes "h!u1!t>n!x"
								// and the children are "c1" and "c2". The node text is "n:t".
								// Testing index>0 ignores a '#' in first place.
								if(index>0)
								{
									spl2=spl[i].Substring(index+1).Split("#".ToCharArray());
									spl[i]=spl[i].Substring(0,index);
								}
								// Each head must contain '>', and its first half must have at
								// least three '!' fields, or indexing throws.
								string[] spl3= spl[i].Split(">".ToCharArray())[0].Split("!".ToCharArray());
								string[] spl4= spl[i].Split(">".ToCharArray())[1].Split("!".ToCharArray());	
								TreeNode nd=new TreeNode(spl4[0]+":"+spl3[2]);
								if(spl3[1]==Base.Uid)
									nd.ForeColor=System.Drawing.Color.Green;
								nd.Tag=spl[i];
								if(spl2!=null)
								{
									for(int j=0;j<spl2.Length;j++)
									{
										 
										string[] spl5=spl2[j].Split("!".ToCharArray());
										// Each child needs at least ten '!' fields.
										TreeNode subnd=new TreeNode(spl5[7]+"->"+spl5[8]+":"+spl5[9]);
										subnd.Tag=spl2[j];
										subnd.ForeColor=System.Drawing.Color.Maroon; 
										nd.Nodes.Add(subnd);
									}
								}
																                                                                       
								Rtree.Nodes.Add(nd);
							}
							
						}
               }
			}

		
		private void LoadOffers()
		{
			string ss=DataAccess.GetRemote(Base.Url+"@GetOffers@"+Base.CountryId+"@"+Base.CityId+"@"+Base.BusinessId+"@"+Base.GroupId, 0);
			if (ss!="No")
			{
				String[] spl=ss.Split("@".ToCharArray());
				for(int i=0;i<spl.Length;i++)
				{
					if(spl[i]!="")
					{
						String[] spl2=null;
						int index=spl[i].IndexOf(char.Parse("#"));
						if(index>0)
						{
							spl2=spl[i].Substring(index+1).Split("#".ToCharArray());
							spl[i]=spl[i].Substring(0,index);
						}
						string[] spl3= spl[i].Split(">".ToCharArray())[0].Split("!".ToCharArray());
						string[] spl4= spl[i].Split(">".ToCharArray())[1].Split("!".ToCharArray());	
						// Offer nodes show three fields of the head's second half. Offer children
						// get no Tag and are red, not maroon.
						TreeNode nd=new TreeNode(spl4[0]+":"+spl4[1]+"-"+spl4[2]);
						if(spl3[1]==Base.Uid)
							nd.ForeColor=System.Drawing.Color.Green;
						nd.Tag=spl[i];
						
						if(spl2!=null)
						{
							for(int j=0;j<spl2.Length;j++)
							{
								 
								string[] spl5=spl2[j].Split("!".ToCharArray());
								TreeNode subnd=new TreeNode(spl5[3]+":"+spl5[4]);
								subnd.ForeColor=System.Drawing.Color.Red; 
								nd.Nodes.Add(subnd);
							}
						}

						Otree.Nodes.Add(nd);
					}
						
				}
			}

		}
		

		private void Rnew_Click(object sender, System.EventArgs e)
		{
			Brequest fn=new Brequest();
			fn.ShowDialog();
		}

		private void Onew_Click(object sender, System.EventArgs e)
		{
			Brequest fn=new Brequest("");
			fn.ShowDialog();
		}
	}
}
