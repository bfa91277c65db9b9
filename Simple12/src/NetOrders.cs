/*
 * Reads one delimited string of remote orders, shows each order as a row in a read-only grid, and
 * inserts one row into the orders table for each item line. The constructor does all of the work
 * in a fixed order: it extends the table, adds the grid columns, parses the string and runs the
 * inserts, and then reports a charge for the seller to a remote page. Quote, Number and Amount
 * turn raw fields into SQL literals for those inserts. Double-clicking the grid opens an order
 * form and closes this one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuaneNix;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.Globalization;

namespace Simple12
{
	public class NetOrders : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView Grid1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Label Head;
		private System.Windows.Forms.LinkLabel Cls;
		private System.ComponentModel.IContainer components = null;

		public NetOrders(string all)
		{
			InitializeComponent();			
			App.Rtl(this);

            // Runs on every opening and adds cnt and rcnt as long on Access and int elsewhere.
            if (DataAccess.DbType == "Access")
                DataAccess.Exec("alter table orders add cnt long,rcnt long", App.TransName);
            else
                DataAccess.Exec("alter table orders add cnt int,rcnt int", App.TransName);

			int rw;
			// The four columns are added in this order, so their indices 0 to 3 match the cell
			// indices filled for each order below.
			rw = Grid1.Columns.Add("" , Dictionary.GetProgLabel("name"));Grid1.Columns[rw].Width = 130;
			rw = Grid1.Columns.Add("" , Dictionary.GetProgLabel("phone"));Grid1.Columns[rw].Width = 90;
			rw = Grid1.Columns.Add("" , Dictionary.GetProgLabel("total"));Grid1.Columns[rw].Width = 70;
            rw = Grid1.Columns.Add("", Dictionary.GetProgLabel("date")); Grid1.Columns[rw].Width = 90;

			string[] orders,orderdtls,items,dtl;
			
			string order = all;
			// Orders are split by '@', order fields by '>' and items by '#'. Item fields are split
			// by '!'. Fields used: 0 date, 2 and 3 cnt and rcnt, 4 etime, 5 address, 6 name, 7
			// phone, 8 order total, 9 items.
			orders = order.Split('@');
			double total=0;
			for(int i=0;i<orders.Length;i++)
			{
				// Leading or trailing separators produce empty pieces, and those are skipped.
				if(orders[i]!="")
				{
					string ordatyp  = orders[i];
					// Each order needs at least ten '>' fields, because indices up to 9 are read,
					// and fewer throws IndexOutOfRangeException.
					orderdtls = ordatyp.Split('>');					
					rw = Grid1.Rows.Add();					
					Grid1.Rows[rw].Cells[0].Value = orderdtls[6];
					// Only the text after the first 14 characters of the phone field is shown.
					Grid1.Rows[rw].Cells[1].Value = orderdtls[7].Substring(14);
					Grid1.Rows[rw].Cells[2].Value = orderdtls[8];
					Grid1.Rows[rw].Cells[3].Value = orderdtls[0];
					string det = orderdtls[9];
					items = det.Split('#');					
					for(int y=0;y<items.Length;y++)
					{
						if(items[y]!="")
						{
							string detail = items[y];
							dtl = detail.Split('!');
							string query = "insert into orders(flag,typed,cnt,rcnt,edate,etime,address,name,phone,grpname,icode,item,price,qty,total)";
							// Flag is 0 and typed is 1 for every inserted line, and the line total
							// is price times quantity. For example, price "2.5" and quantity "4"
							// store 10 in App.Format.
							query	= query+"values(0,1,"+Number(orderdtls[2])+","+Number(orderdtls[3])+",'"+System.DateTime.Parse(orderdtls[0]).ToString(App.DateFormat)+"','"+Quote(orderdtls[4])+"','"+Quote(orderdtls[5])+"','"+Quote(orderdtls[6])+"','"+Quote(orderdtls[7])+"','"+Quote(dtl[0])+"','"+Quote(dtl[1])+"','"+Quote(dtl[2])+"',"+Amount(dtl[3])+","+Amount(dtl[4])+","+(double.Parse(dtl[3], NumberStyles.Float, CultureInfo.InvariantCulture) * double.Parse(dtl[4], NumberStyles.Float, CultureInfo.InvariantCulture)).ToString(App.Format, CultureInfo.InvariantCulture)+")";
							DataAccess.Exec(query,App.TransName);
						}
					}	
					// The commission uses the order's own total field, not the sum of its item
					// lines.
					total = total + double.Parse(orderdtls[8], NumberStyles.Float, CultureInfo.InvariantCulture);
				}			
			}
			Grid1.DoubleClick += new EventHandler(gridclick);
			// The commission is 2% of the summed order totals. Convert.ToInt16 rounds half to
			// even, so 125 gives 2.5 and then 2, and 24 gives 0.48 and then 0. A total above about
			// 1,638,375 overflows Int16 and throws.
			int per = Convert.ToInt16(total * 0.02);
			// The seller is always charged at least one unit, even when there are no orders.
			if(per == 0) per = 1;
			// The request fields are joined by '@', and CurSpec and CurPhone are joined with no
			// separator between them.
			string resp = DataAccess.GetRemote("UpdateSellerBal@"+Program.CurDir +"@"+ Program.CurSpec+Program.CurPhone +"@"+ per.ToString(),"btob.aspx");
			
			// When Program.NetOrders is 1, the form closes right after the import, so the grid is
			// never shown.
			if(Program.NetOrders==1) this.Close();

		}
		private static string Quote(string value)
		{
			// Doubles single quotes so the text can sit inside SQL quotes; null is returned
			// unchanged.
			return value == null ? value : value.Replace("'", "''");
		}
		private static string Number(string value)
		{
			long n;
			// A non-integer becomes the SQL literal null, not zero.
			return long.TryParse(value, out n) ? n.ToString() : "null";
		}
		private static string Amount(string value)
		{
			double d;
			// The "R" format prints the parsed value so that it parses back unchanged, so "2.50"
			// is stored as 2.5, and anything that fails to parse becomes null.
			return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d.ToString("R", CultureInfo.InvariantCulture) : "null";
		}
		private void gridclick(object sender, EventArgs e)
		{
			order o = new order(3, new System.Collections.Generic.List<Item>(), "", "");
			o.Show();
			// The new form is shown before this one closes.
			this.Close();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The designer components are disposed only on an explicit dispose, and the base form
			// is always disposed.
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Grid1
			// 
			this.Grid1.AllowUserToAddRows = false;
			this.Grid1.BackgroundColor = System.Drawing.Color.White;
			this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
			this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
			this.Grid1.Location = new System.Drawing.Point(33, 80);
			this.Grid1.Name = "Grid1";
			this.Grid1.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.Grid1.Size = new System.Drawing.Size(501, 337);
			this.Grid1.TabIndex = 484;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
			this.panel4.Location = new System.Drawing.Point(34, 81);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(501, 337);
			this.panel4.TabIndex = 485;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Navy;
			this.panel1.Controls.Add(this.Head);
			this.panel1.Location = new System.Drawing.Point(33, 26);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(502, 48);
			this.panel1.TabIndex = 486;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.White;
			this.Head.Location = new System.Drawing.Point(3, 8);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(284, 34);
			this.Head.TabIndex = 286;
			this.Head.Tag = "بيانات الشركة";
			this.Head.Text = "sorders";
			this.Head.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(546, 4);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(36, 28);
			this.Cls.TabIndex = 507;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// NetOrders
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 462);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Grid1);
			this.Controls.Add(this.panel4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "NetOrders";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "NetOrders";
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	
	}
}
