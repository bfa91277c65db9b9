/*
 * Shows a touch-style picker: the user drills through item groups and adds items, each with a
 * quantity, to a short list of choices, which is copied to App.Choices on finish. The constructor
 * first builds fixed grids of buttons and then fills them. LoadGroups and LoadItems hide every
 * button in a panel and reuse named slots (Gr1.., Bt1..) for query rows, storing each Item in the
 * button's Tag. GroupClick and ItemClick read those Tags back. App.PosClass decides whether the
 * hierarchy comes from itemtypes code prefixes or from enterprise pid links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
 
 
using System.Data.SqlClient;
namespace QuaneNix
{
	public class broall :System.Windows.Forms.Form 
	{ 
		private System.Windows.Forms.Panel Items;
		private System.Windows.Forms.Panel Cap;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel Choices;
		private System.Windows.Forms.Button finish;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel Groups;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button Qty; 

		/// <summary>
		/// Root group code passed to the constructor; the Return button reloads groups from it, and
		/// it is forced to "0" when App.PosClass is 1.
		/// </summary>
		public string Pid="";

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.Items = new System.Windows.Forms.Panel();
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.Qty = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.finish = new System.Windows.Forms.Button();
			this.Groups = new System.Windows.Forms.Panel();
			this.Choices = new System.Windows.Forms.Panel();
			this.Cap.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// Items
			// 
			this.Items.BackColor = System.Drawing.Color.DarkGray;
			this.Items.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Items.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Items.Location = new System.Drawing.Point(32, 63);
			this.Items.Name = "Items";
			this.Items.Size = new System.Drawing.Size(892, 530);
			this.Items.TabIndex = 220;
			this.Items.Tag = "*";
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.DimGray;
			this.Cap.Controls.Add(this.Head);
			this.Cap.Location = new System.Drawing.Point(32, 27);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(1127, 33);
			this.Cap.TabIndex = 221;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(7, -10);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(165, 26);
			this.Head.TabIndex = 354;
			this.Head.Tag = "إستعراض بيانات";
			this.Head.Text = "browse";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.White;
			this.Cls.Location = new System.Drawing.Point(1161, 1);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(32, 27);
			this.Cls.TabIndex = 363;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.Qty);
			this.panel4.Controls.Add(this.label9);
			this.panel4.Controls.Add(this.finish);
			this.panel4.Location = new System.Drawing.Point(928, 530);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(236, 63);
			this.panel4.TabIndex = 353;
			this.panel4.Tag = "";
			// 
			// Qty
			// 
			this.Qty.BackColor = System.Drawing.Color.DimGray;
			this.Qty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Qty.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Qty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Qty.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Qty.ForeColor = System.Drawing.Color.White;
			this.Qty.Location = new System.Drawing.Point(5, 28);
			this.Qty.Name = "Qty";
			this.Qty.Size = new System.Drawing.Size(90, 32);
			this.Qty.TabIndex = 673;
			this.Qty.Tag = "1";
			this.Qty.Text = "1";
			this.Qty.UseVisualStyleBackColor = false;
			this.Qty.Click += new System.EventHandler(this.Qty_Click);
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label9.Location = new System.Drawing.Point(5, 4);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(90, 18);
			this.label9.TabIndex = 672;
			this.label9.Tag = "الكمية";
			this.label9.Text = "qty";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// finish
			// 
			this.finish.BackColor = System.Drawing.Color.DimGray;
			this.finish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.finish.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.finish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.finish.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.finish.ForeColor = System.Drawing.Color.White;
			this.finish.Location = new System.Drawing.Point(101, 2);
			this.finish.Name = "finish";
			this.finish.Size = new System.Drawing.Size(132, 58);
			this.finish.TabIndex = 354;
			this.finish.Tag = "موافق";
			this.finish.Text = "finish";
			this.finish.UseVisualStyleBackColor = false;
			this.finish.Click += new System.EventHandler(this.finish_Click);
			// 
			// Groups
			// 
			this.Groups.BackColor = System.Drawing.Color.Gainsboro;
			this.Groups.Location = new System.Drawing.Point(32, 595);
			this.Groups.Name = "Groups";
			this.Groups.Size = new System.Drawing.Size(1131, 130);
			this.Groups.TabIndex = 352;
			this.Groups.Tag = "";
			// 
			// Choices
			// 
			this.Choices.BackColor = System.Drawing.Color.Silver;
			this.Choices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Choices.Location = new System.Drawing.Point(928, 64);
			this.Choices.Name = "Choices";
			this.Choices.Size = new System.Drawing.Size(236, 463);
			this.Choices.TabIndex = 351;
			this.Choices.Tag = "*";
			// 
			// broall
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(1200, 750);
			this.Controls.Add(this.Cap);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.Items);
			this.Controls.Add(this.Groups);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.Choices);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "broall";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "broall";
			this.Cap.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		public broall (string start)
		{ 
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Pid=start;
			// LoadButtons must run before LoadGroups and DoClick, since both look up or wire the
			// Gr and Bt buttons it creates; a name lookup would otherwise return null.
			LoadButtons();
			App.Rtl(this);
			if (App.PosClass==1) Pid="0";
			LoadGroups(Pid);
			// DoClick adds a handler to each button, so calling it a second time would run every
			// click handler twice.
			DoClick();
			// Reset so an earlier pick is not kept; only finish_Click fills it again.
			App.Choices =new List <Item>();
			Qty.Text="1";
		}//broall

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal; null becomes an
		/// empty string.
		/// </summary>
		static string Esc(string s)
		{
			if (s==null) return "";
			return s.Replace("'","''");
		}
 
		void LoadGroups(string code)
		{
			int x=0;
			int w=122;
			int h=67;
			for ( x=0;x<Groups.Controls.Count;x++)
			{
				Groups.Controls[x].Visible=false;
			}
			List <List <string >> li=new List <List <string >>() ;

			if (App.PosClass==1)
			{
				//البحث عن مجموعات فرعية لهذا المستوى
				int h1=code.Length+4 ; if (h1==5) h1=4;
				int yy=1 ;
				li=DataAccess.
				ExecQuary("select ref,code,descx from "+
				"itemtypes where code like '"+Esc(code)+"%' order by descx"
				,App.UserName);
	 
				// Starts at index 1, so row 0 of the result is never shown, as in the other loops
				// over query results here.
				for (x=1;x<li.Count;x++)
				{
					if (li[x][1].Length==h1)
					{	

						// Groups holds 18 buttons; stopping after 16 groups keeps a slot free for
						// Return, so yy ends at most 17.
						if (yy>Groups.Controls.Count-2) 
						{
							break ;
						}

						Item d =new Item(li[x][0],li[x][1],li[x][2]);
						d.Code=li[x][1];
						d.Qty=DataAccess.ExecVal(
						"select count(*)  from enterprise where type=0 and profile="+
						"'"+Esc(d.Code)+"'",App.DataName);
						string nm="Gr"+yy;

						Groups.Controls[nm].Tag =d;
						Groups.Controls[nm].Text=d.Descx;
						Groups.Controls[nm].Visible=true;


						Bitmap bb=new Bitmap(w,h);
						yy++;
					}
				}
 
				// x now names the first unused slot, which becomes the Return button below.
				x=yy ;
			
			} 
			else
			{
				li=DataAccess.ExecQuary("select serial,ref,code,descx from enterprise "+
				"where type=0 and pid='"+Esc(code)+"'",App.DataName);
				for (x=1;x<li.Count;x++)
				{
					// Same cap of 16 groups; x ends as li.Count, or 17 on break, and is at least
					// 1, so with no rows Gr1 becomes Return.
					if (x>Groups.Controls.Count-2) 
					{
						break ;
					}
					Item d =new Item(li[x][0],li[x][1],li[x][3]);
					d.Code=li[x][2];
					// Child-group count; when PosClass is 0, GroupClick uses it to choose between
					// listing subgroups and listing items.
					d.Qty=DataAccess.ExecVal(
					"select count(*)  from enterprise where type=0 and pid='"+
					Esc(d.Code)+"'",App.DataName);
					string nm="Gr"+x;
		
					Groups.Controls[nm].Tag =d;
					Groups.Controls[nm].Text=d.Descx;
					Groups.Controls[nm].Visible=true;
				

					Bitmap bb=new Bitmap(w,h);
					Groups.Controls[nm].BackgroundImage= bb;
					App.ReadImage(d.Serial,Groups.Controls[nm]);
				}		
			}
		
			//return
			string text="Return"; if (App.Lang==0) text="رجوع";
			string butGr="Gr"+x;
			// A null Tag marks the Return button, which GroupClick answers by reloading from Pid.
			Groups.Controls[butGr].Tag =null;
			Groups.Controls[butGr].Text=text;
			Groups.Controls[butGr].Visible=true;
		}


		
		void LoadItems(string code)
		{
			int x=0 ;
			int w=122 ;
			int h=67 ;

			for ( x=0 ;x<Items.Controls.Count ;x++)
			{
				Items.Controls[x].Visible=false ;
			}

			List <List <string >> li ;
			if (App.PosClass==1)
			{
				li=DataAccess.ExecQuary("select ref from enterprise "+
				"where type<>0 and profile='"+Esc(code)+"'",App.DataName);
			}
			else 
			{

				li=DataAccess.ExecQuary("select ref from enterprise "+
				"where type<>0 and pid='"+Esc(code)+"'",App.DataName);
			}
			for (x=1 ;x<li.Count ;x++)
			{
				// Only Bt1..Bt35 are filled; the 36th button stays hidden and later rows are
				// dropped.
				if (x>Items.Controls.Count-1) return ;
				Item d =Item.GetByRef(li[x][0],3);
				// The balance from Item.GetBalA goes in brackets on a second caption line.
				string qty="\r\n["+Item.GetBalA(d.Serial)+"]";
				string nm="Bt"+x ;

				Items.Controls[nm].Tag =d ;
				Items.Controls[nm].Text=d.Descx+qty ;
				Items.Controls[nm].Visible=true ;


				Bitmap bb=new Bitmap(w,h) ;
				Items.Controls[nm].BackgroundImage= bb ;
				App.ReadImage(d.Serial,Items.Controls[nm]);
			}		
		}
		#region "Doclick"

		void DoClick()
		{
			int x=0 ;
			for (x=0 ;x<Groups.Controls.Count ;x++)
			{
				Groups.Controls[x].Click +=new EventHandler(GroupClick);
			}
			for (x=0 ;x<Items.Controls.Count ;x++)
			{
				Items.Controls[x].Click +=new EventHandler(ItemClick);
			}
		}//DoClick

		void ItemClick(object sender,EventArgs e)
		{
			Button b=(Button) sender;
			b.BackColor=Color.White;
			Item d =(Item) b.Tag;
			// The current quantity is copied onto the item before the duplicate check.
			d.Qty=Qty.Text;

			int tt=0;
			//البحث عن الصنف في الشاشه المعروضة
			for(int x=0;x<Choices.Controls.Count;x++)
			{
				if (Choices.Controls[x].Visible==true)
				{
					// Duplicates are found by caption text against Descx, so two items with the
					// same description count as one.
					if (Choices.Controls[x].Text==d.Descx)
					{
						tt=1 ;break ;
					}
				}
			}
			//تتجاهل الصنف إذا وجد مسبقا
			if (tt==0)
			{
				// Fills the first hidden slot of the ten; if all are visible the item is not
				// added, yet the quantity still resets to 1.
				for (int x=0;x<Choices.Controls.Count;x++)
				{
					if (Choices.Controls[x].Visible==false)
					{
						Choices.Controls[x].Tag =d;
						Choices.Controls[x].Text=d.Descx;
						Choices.Controls[x].Visible=true;
						break ;
					}
				}
				Qty.Text="1";
				
			}
		}//ItemClick

		void GroupClick(object sender,EventArgs e)
		{
			Button b=(Button) sender;
			b.BackColor=Color.White;
			if (b.Tag ==null) LoadGroups(Pid);
			else
			{
			  Item d =(Item)   b.Tag;
			  if (App.PosClass==0)
			  {
				 // d.Qty is the child-group count set in LoadGroups: empty or zero lists the
				 // group's items, anything else lists its subgroups.
				 if (d.Qty=="" || d.Qty=="0") 
				 LoadItems(d.Code);
				 else LoadGroups(d.Code);
			  }
			  else 
			  {
					List <List <string >> li=	DataAccess.ExecQuary("select code from "+
					"itemtypes where code like '"+	Esc(d.Code)+"%' order by descx"
					,App.UserName);
					// LIKE code% also matches the group's own code, so a count above 2 (first row
					// included) means subgroups exist; items are loaded in either case.
					if (li.Count>2) LoadGroups(d.Code);

					LoadItems(d.Code);
			  }
			}
		}//GroupClick

		#endregion 
		#region "Load"

		void LoadButtons(){
			Button bt;

			//Items
			int x=2 ;
			int y=2;
			int dx=0 ; int dy=0;
			int cy=1;
			// 6 rows of 6 buttons, each 150x99, named Bt1..Bt36 left to right, then down.
			for (dx=0;dx<6;dx++)
			{
				for (dy=0;dy<6;dy++)
				{
					bt =new Button();
					bt.BackColor =Color.White;
					bt.Size=new Size(150,99);
					bt.Location=new Point(x,y);
					bt.Name="Bt"+cy.ToString();
					bt.Visible=false;
					
					bt.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
					bt.FlatAppearance.BorderColor =System.Drawing.Color.WhiteSmoke;
					bt.BackgroundImageLayout =System.Windows.Forms.ImageLayout.Stretch;
					this.Items.Controls.Add(bt);
					cy++;
					x=x+150;
				}
				x=2;
				y=y+99;
			}


			//Groups
			x=2;
			y=2;
			cy=1;
			// 2 rows of 9 buttons, Gr1..Gr18.
			for (dx=0;dx<2;dx++)
			{
				for (dy=0;dy<9;dy++)
				{
					bt =new Button();
					bt.Size=new Size(118,63);
					bt.Location=new Point(x,y);
					bt.Name="Gr"+cy.ToString();
					bt.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
					bt.BackColor =Color.White ;
					bt.FlatAppearance.BorderColor =System.Drawing.Color.WhiteSmoke;
					bt.BackgroundImageLayout =System.Windows.Forms.ImageLayout.Stretch;
					bt.Visible =false ;
					this.Groups.Controls.Add(bt);
					cy++;
					x=x+118;
				}
				x=2;
				y=y+63;
			}

			//Choices
			x=2;
			y=2;
			cy=1;
			// 5 rows of 2 buttons, Gs1..Gs10. Clicking one hides it, which drops it from the pick
			// because finish_Click reads only visible slots.
			for (dx=0;dx<5;dx++)
			{
				for (dy=0;dy<2;dy++)
				{
					bt =new Button();

					bt.BackColor =Color.White;
					bt.Size=new Size(115,63);
					bt.Location=new Point(x,y);
					bt.Name="Gs"+cy.ToString();
					

					bt.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
					bt.BackColor  =Color.Silver ;
					bt.FlatAppearance.BorderColor =System.Drawing.Color.WhiteSmoke;
					bt.BackgroundImageLayout =System.Windows.Forms.ImageLayout.Stretch;
					bt.Visible =false;
					bt.Click +=new EventHandler(ChoiceButton);
					this.Choices.Controls.Add(bt);
					cy++;
					x=x+115;
				}
				x=2;
				y=y+63;
			}

		}//LoadButtons
		#endregion

		void ChoiceButton(object sender,EventArgs e)
		{
			Button b=(Button) sender;
			b.Visible =false;
		}

		void finish_Click(object sender,EventArgs e)
		{
			App.Choices=new List <Item>();
			// Visible slots are taken in control order, Gs1 to Gs10, not in the order they were
			// clicked.
			for (int x=0;x<Choices.Controls.Count;x++)
			{
				if (Choices.Controls[x].Visible)
				{
					Item d=(Item) Choices.Controls[x].Tag;
  
					App.Choices.Add(d);
				}
			}		
			this.Close();
		}


		void Qty_Click(object sender,EventArgs e)
		{
			numbers n =new numbers(Qty);
			n.ShowDialog();
			// An empty entry from the number pad falls back to a quantity of 1.
			if (Qty.Text=="") Qty.Text="1";
		}
	}//Class
}//Namespace
