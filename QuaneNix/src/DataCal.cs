/*
 * A borderless form that shows sixteen consecutive days as a 4x4 grid of panels, starting at
 * CurDate. LoadAll builds every control once and gives it a name ("D", "Day" and "Data" plus 1 to
 * 16), and ShapCal finds those controls by name on every redraw, so the names in both methods must
 * match. The side buttons move CurDate by four days and the month buttons jump to a month, and
 * each one redraws the grid. Each day's text comes from the Calc delegate when it is set, or
 * otherwise from GetCal, which reads a logged description and due-item warnings. Clicking a day
 * opens warn or BigCal, and closing the modal BigCal triggers a redraw.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace QuaneNix
{
	public class DataCal : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// When set, ShapCal uses the string this returns for each date as the day's text, and the
		/// database lookup in the GetCal method is skipped.
		/// </summary>
		public GetCal Calc;
		public Form Frm;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Label Head;
		private int H = 40;
		private int W = 40;
		/// <summary>
		/// First date shown in the grid. At start it is the current date and time, and Month
		/// replaces it with midnight on the 1st.
		/// </summary>
		private DateTime CurDate = DateTime.Now;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.IContainer components = null;

		public DataCal(GetCal calc)
		{
			Calc = calc;
			Init();
		}

		public DataCal(GetCal calc, Form frm)
		{
			Calc = calc;
			Frm = frm;
			Init();
		}

		
		private void Init()
		{
			
			InitializeComponent();
			// LoadAll must run before ShapCal, because ShapCal indexes Controls by the panel names
			// that LoadAll creates, and a missing name would give null.
			this.LoadAll();
			App.Rtl(this);
			ShapCal();
			this.SendToBack();
			Head.Top = 5;
			Head.Height = 23;
			// When App.Lang is 0, the footer labels show the alternative text kept in their Tag
			// instead of the designer text.
			if (App.Lang == 0)
			{
				label1.Text = label1.Tag.ToString();
				label2.Text = label2.Tag.ToString();
			}

			
		}

		private void Shift(object sender, EventArgs e)
		{
			Button b = (Button)sender;
			// "<" moves back four days and any other text moves forward, which scrolls the
			// sixteen-day grid by one row. For example, if the grid starts on the 10th, "<" makes
			// it start on the 6th.
			if (b.Text == "<")
				CurDate = CurDate.AddDays(-4);
			else
				CurDate = CurDate.AddDays(4);

			ShapCal();
		}

		private void Month(object sender, EventArgs e)
		{
			Button b = (Button)sender;
			string mx = b.Text;
			// The month buttons set both Text and Tag to the month number, so the Tag is only read
			// if the Text has been emptied.
			if (mx == "")
				mx = b.Tag.ToString();

			// The date is built from the month number as the first day of that month; the year is
			// always the current one.
			CurDate = new DateTime(DateTime.Now.Year, int.Parse(mx), 1);
			ShapCal();
		}
		private void LoadAll()
		{
			Panel p;
			Button bt;
			int cnt = 1;
			int x = 0;
			int y = 33;

			int wx = 160;
			int hx = 130;
			
			// Hidden overlay label named "Big". mleave hides it again when the mouse leaves it.
			Label lbl = new Label();
			lbl.Size = new Size(250, 200);
			lbl.BackColor = System.Drawing.Color.White;
			lbl.ForeColor = System.Drawing.Color.Maroon;
			lbl.Name = "Big";
			lbl.TextAlign = ContentAlignment.MiddleCenter;
			lbl.MouseLeave += new EventHandler(this.mleave);
			lbl.Visible = false;
			Controls.Add(lbl);


			// Two tall side buttons, at x=30 and x=765, both wired to Shift. Their Text, "<" or
			// ">", picks the direction.
			Button bb = new Button();
			bb.Size = new Size(75, 536);
			bb.Location = new Point(30, 32);
			bb.FlatStyle = FlatStyle.Flat;
			bb.BackColor = Color.WhiteSmoke;
			bb.FlatAppearance.BorderColor = Color.Gainsboro;
			bb.Text = "<";
			bb.Click += new EventHandler(this.Shift);
			this.Controls.Add(bb);

			bb = new Button();
			bb.Size = new Size(75, 536);
			bb.Location = new Point(765, 32);
			bb.FlatStyle = FlatStyle.Flat;
			bb.BackColor = Color.WhiteSmoke;
			bb.FlatAppearance.BorderColor = Color.Gainsboro;
			bb.Text = ">";
			bb.Click += new EventHandler(this.Shift);
			this.Controls.Add(bb);



			int bwx = 55;
			int bhx = 40;
			int bcx = 50;

			W = wx;
			H = hx - 20;

			// Twelve month buttons, each 55 wide and stepping 65 along y=575. Month 1 sits at x=50
			// and month 12 at 50+11*65=765.
			for(int i = 1; i < 13; i++)
			{
				bb = new Button();
				bb.Size = new Size(bwx, bhx);
				bb.Location = new Point(bcx, 575);
				bb.FlatStyle = FlatStyle.Flat;
				bb.BackColor = Color.Gainsboro;
				bb.FlatAppearance.BorderSize = 2;
				bb.FlatAppearance.BorderColor = Color.DimGray;
				bb.Click += new EventHandler(this.Month);
				bcx = bcx + bwx + 10;
				bb.Text = i.ToString();
				bb.Tag = i.ToString();
				this.Controls.Add(bb);
			}




			// Panel n is at row*4+col+1, with x starting at 107 and stepping 165, and y starting
			// at 33 and stepping 135. For example, D6 (row 1, column 1) lands at (272,168).
			for(int i = 0; i < 4; i++)
			{
				x = 107;
				for(int j = 0; j < 4; j++)
				{
					
					p = new Panel();
					p.Size = new Size(wx, hx);
					p.Location = new Point(x, y);
					p.Name = "D" + cnt.ToString();
					p.BackColor = Color.White;

					bt = new Button();
					bt.FlatStyle = FlatStyle.Flat;
					bt.Size = new Size(wx, 25);
					bt.Location = new Point(0, 0);
					bt.Name = "Day" + cnt.ToString();
					bt.BackColor = Color.White;
					bt.ForeColor = Color.Navy;
					bt.TextAlign = ContentAlignment.MiddleCenter;
					bt.FlatAppearance.BorderSize = 0;
					p.Controls.Add(bt);
					
					
					
					// Data button, 110 high at y=20, so it overlaps the 25-high header by 5
					// pixels. ShapCal stores its date in Tag, and both click handlers parse the
					// date back from there.
					bt = new Button();
					bt.FlatStyle = FlatStyle.Flat;
					bt.Size = new Size(wx, hx - 20);
					bt.Location = new Point(0, 20);
					bt.Name = "Data" + cnt.ToString();
					bt.FlatAppearance.BorderSize = 0;
					bt.Click += new EventHandler(this.DateClick);

					bt.MouseDown += new MouseEventHandler(this.DateClickx);

					bt.BackColor = Color.Transparent;
					bt.TextAlign = ContentAlignment.MiddleCenter;
					p.Controls.Add(bt);

					p.Tag = "*";
					this.Controls.Add(p);
					x = x + wx + 5;

					cnt++;
				}
				y = y + hx + 5;
			}
		}
		private void DateClickx(object sender, MouseEventArgs e)
		{
			// Right-click acts only on days whose cursor is Hand, which GetCal sets only when
			// there are warnings. It opens BigCal with empty text and then redraws.
			if (e.Button != System.Windows.Forms.MouseButtons.Right) return;
			Button b = (Button)sender;
			if (b.Cursor != Cursors.Hand) return;

			BigCal c = new BigCal(DateTime.Parse(b.Tag.ToString()), "",1);
			c.ShowDialog();
			ShapCal();

			
		}

		private void DateClick(object sender, EventArgs e)
		{
			Button b = (Button)sender;
			// A Hand cursor marks a day with warnings. For such a day, a non-modal warn form opens
			// under this form's MDI parent. Any other day opens the modal BigCal with the day's
			// text, and the grid is redrawn afterwards.
			if (b.Cursor == Cursors.Hand)
			{
				warn x = new warn(DateTime.Parse(b.Tag.ToString()));
				x.MdiParent = this.MdiParent;
				x.Show();
				return;
			}

			BigCal c = new BigCal(DateTime.Parse(b.Tag.ToString()), b.Text,1);
			c.ShowDialog();
			ShapCal();
		}

		private void mleave(object sender, EventArgs e)
		{
			this.Controls["Big"].Visible = false;
		}
		private void mmove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Button b = (Button) sender;
			Panel pnl = (Panel) b.Parent;
			Label lbl = (Label)this.Controls["Big"];
			lbl.Top = pnl.Top - (lbl.Height - b.Height)/2;
			lbl.Left = pnl.Left - (lbl.Width - b.Width)/2;
			lbl.Text = b.Text;
			lbl.Visible = true;

			
		}
		private void ShapCal()
		{
			DateTime cur = CurDate;
			for (int i = 1; i < 17; i++)
			{
				string d = "D" + i.ToString();
				string dn = "Day" + i.ToString();
				string dt = "Data" + i.ToString();
				// Header text is the English DayOfWeek name, converted by App.GetArabicDay when
				// Lang is 0, then the day number and the month description, e.g. "Monday 5 " plus
				// the month text.
				string s = cur.DayOfWeek.ToString();
				if (App.Lang == 0)
					s = App.GetArabicDay(s);
				s = s + " " + cur.Day.ToString();
				s = s + " " + App.GetlMonthDesc(cur.Month);
				Controls[d].Controls[dn].Text = s;
				Controls[d].Controls[dt].Tag = cur;

				// Colours and the background image are reset on every pass, because the same
				// panels are reused for different dates.
				Controls[d].ForeColor = Color.Maroon;
				Controls[d].BackgroundImage = null;
				if (((int)cur.DayOfWeek) == 6 || ((int)cur.DayOfWeek) == 5) // friday or saturday
					Controls[d].BackColor = Color.WhiteSmoke;
				else
					Controls[d].BackColor = Color.White;

				Controls[d].BackgroundImageLayout = ImageLayout.Stretch;
				if (Calc != null)
					Controls[d].Controls[dt].Text = Calc(cur);
				else
					GetCal(cur, Controls[d].Controls[dt]);

				cur = cur.AddDays(1);
			}
		}

		private void GetCal(DateTime dt, Control crl )
		{
			// The cursor is reset to Arrow first, so a day that no longer has warnings stops
			// opening the warn form.
			crl.Cursor = Cursors.Arrow;
			// "0" is used as the serial when no user is logged in.
			string s4 = "0";
            if (App.CurUser != null)
			    s4 = App.CurUser.Serial;

			string s1= DataAccess.ExecVal("select descx from objlog where serial=" + s4 +" and date=" + App.PrepDate(dt),App.TransName);
			string s2 = "";
			if (App.Demo == 0)
				s2= GetWarn(dt);
			if (s2 != "")
				crl.Cursor = Cursors.Hand;

			// The day text is the logged description, a carriage return, then the warning lines.
			// The warnings are empty when App.Demo is not 0.
			crl.Text = s1 + "\r" + s2;
		}

		private string GetWarn(DateTime dt)
		{
			string s = "";
			// Only applications 0 and 1 produce warnings. Any other value returns an empty string.
			switch (App.CurApplication)
			{
				case 0:
				case 1:
			        {
				        string q = "شيك دفع";
						if (App.Lang == 1)
							q = "R Cheque";
						string r="";


						List<List<string>> papout = DataAccess.ExecQuary("select amount from papout where date=" + App.PrepDate(dt),App.TransName);
						// Row 0 of the ExecQuary result is skipped, here and in ibonus, because
						// data rows start at index 1. Each amount is bracketed, so amounts 100 and
						// 250 give "[100][250]", and the line is added only if there is at least
						// one amount.
						for (int i = 1; i < papout.Count; i++)
						{
							r = r + "[" + papout[i][0] + "]";
				        }
				        if (r != "")
					        s = s + q + r + "\r";


				        q = "شيك قبض";
						if (App.Lang == 1)
							q = "P Cheque";
						r="";
						papout = DataAccess.ExecQuary("select amount from papin where date=" + App.PrepDate(dt),App.TransName);
						for (int i = 1; i < papout.Count; i++)
						{
							r = r + "[" + papout[i][0] + "]";
				        }
				        if (r != "")
					        s = s + q + r + "\r";

				        q = "ف مبيعات";
						if (App.Lang == 1)
							q = "S Invoice";
						r="";
						// Invoices with credit above zero are listed on the day their date plus
						// credit reaches.
						papout = DataAccess.ExecQuary("select amount from sinv where credit>0 and date+credit=" + App.PrepDate(dt),App.TransName);
						for (int i = 1; i < papout.Count; i++)
						{
							r = r + "[" + papout[i][0] + "]";
				        }
				        if (r != "")
					        s = s + q + r + "\r";

				        q = "ف مشتريات";
						if (App.Lang == 1)
							q = "P Invoice";
						r="";
						papout = DataAccess.ExecQuary("select amount from pinv where credit>0 and date+credit=" + App.PrepDate(dt),App.TransName);
						for (int i = 1; i < papout.Count; i++)
						{
							r = r + "[" + papout[i][0] + "]";
				        }
				        if (r != "")
					        s = s + q + r + "\r";

			        }
					break;

			}
			return s;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(289, 619);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(533, 21);
            this.label1.TabIndex = 287;
            this.label1.Tag = "أنقر أو أضغط مفتاح اليمين للماوس لأي يوم للتكبير أو الإدخال";
            this.label1.Text = "Click Or Right Click Any Date To Enlarge Or Modify ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(2, 620);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(251, 21);
            this.label2.TabIndex = 285;
            this.label2.Tag = "أنقر أي شهر لإظهاره";
            this.label2.Text = "Click Any Month To Display";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(330, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(224, 23);
            this.Head.TabIndex = 283;
            this.Head.Tag = "نتيجة";
            this.Head.Text = "calender";
            this.Head.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(833, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 25);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DataCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(85)))), ((int)(((byte)(138)))));
            this.ClientSize = new System.Drawing.Size(870, 650);
            this.Controls.Add(this.Head);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DataCal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DataCal";
            this.ResumeLayout(false);

        }
		#endregion
	}
}
