/*
 * Shows the payments taken for an active conference and posts them as cash-in entries. The
 * constructor fills the conference list, builds the grid columns and selects the first conference,
 * which triggers GetRec. GetRec runs again on a conference change, a Go click or a Sdate change.
 * It refills both grids, the two pairs of total labels and the Send enabled state. Send_Click
 * reads the Amount and USD label text that GetRec last wrote, so it posts the range that was
 * loaded, not the one now shown in the pickers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Resources;
using Microsoft.Office.Interop.Excel;
using QuaneNix;
using App = QuaneNix.App;
namespace Simple12
{
	/// <summary>
	/// Summary description for PayList.
	/// </summary>
	public class PayList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.Button Print;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Button Excel;
		private System.Windows.Forms.Button Go;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.DataGridView Grid1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.DateTimePicker Sdate;
		private System.Windows.Forms.Label label12;
		public System.Windows.Forms.ComboBox Conf;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.CheckBox Check1;
		private System.Windows.Forms.Label labelusd;
		private System.Windows.Forms.Button Send;
		private System.Windows.Forms.Label labelle;
		private System.Windows.Forms.DataGridView Grid2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label USD;
		/// <summary>
		/// Holds the range total that GetRec wrote. Send_Click parses this text back with
		/// double.Parse, so it must stay numeric or blank.
		/// </summary>
		private System.Windows.Forms.Label Amount;
		/// <summary>
		/// Whole-conference sum of the per-day currency 1 totals in Grid2, unlike Amount, which
		/// covers only the picked range.
		/// </summary>
		private System.Windows.Forms.Label Totle;
		private System.Windows.Forms.Label Totusd;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker Edate;
		private System.ComponentModel.IContainer components = null;

		public PayList()
		{
			InitializeComponent();
			App.Rtl(this);
			// Lists only conferences with status 1, ordered by start date; each combo item is
			// built from the serial, passed twice, and the description.
			List<List<string>>Reader=DataAccess.ExecQuary("select serial,descx,sdate,edate from conferences where status=1 order by sdate",App.AlDataName);
			// Index 0 of the query result is skipped, so data rows start at 1.
			for (int i=1;i<Reader.Count;i++)
			{
				Item item = new Item(Reader[i][0],Reader[i][0], Reader[i][1]);
				Conf.Items.Add(item);
			}
			// Column order must match the cell indices written in GetRec: 0 num, 1 visitor, 2
			// value, 3 local amount, 4 date.
			int x=Grid1.Columns.Add("",Dictionary.GetProgLabel("num"));
			Grid1.Columns[x].Width=80;
			x=Grid1.Columns.Add("",Dictionary.GetProgLabel("visitor"));
			Grid1.Columns[x].Width=400;
			x=Grid1.Columns.Add("",Dictionary.GetProgLabel("value"));
			Grid1.Columns[x].Width=80;
			// This header comes from the curr table's code 1 description, the same text shown in
			// labelle.
			x=Grid1.Columns.Add("",DataAccess.ExecVal("select descx from curr where code=1",App.DataName));
			Grid1.Columns[x].Width=80;
			x=Grid1.Columns.Add("",Dictionary.GetProgLabel("date"));
			Grid1.Columns[x].Width=90;
			x=Grid2.Columns.Add("",Dictionary.GetProgLabel("date"));
			Grid2.Columns[x].Width=90;
			x=Grid2.Columns.Add("",Dictionary.GetProgLabel("pricele"));
			Grid2.Columns[x].Width=80;
			x=Grid2.Columns.Add("",Dictionary.GetProgLabel("USD"));
			Grid2.Columns[x].Width=80;
			labelle.Text=DataAccess.ExecVal("select descx from curr where code=1",App.DataName);
			labelusd.Text=DataAccess.ExecVal("select descx from curr where code=2",App.DataName);
			// Selecting the first conference fires SelectedIndexChanged, which loads the grids.
			if (Conf.Items.Count>0)Conf.SelectedIndex=0;

		}
		/// <summary>
		/// Refills the per-day sums for the whole conference, then the visitor rows and totals for
		/// the chosen date range.
		/// </summary>
		private void GetRec()
		{
			// Grid2 and its totals are rebuilt from scratch on each call, so repeated calls do not
			// accumulate rows.
			Grid2.Rows.Clear();
			double totle=0;
			double totusd=0;
			int i;
			// These per-day sums cover every date of the conference and ignore the Sdate/Edate
			// range.
			List<List<string>>Reader=DataAccess.ExecQuary("select distinct edate from confpay where conf="+DataBase.GetComboSelection(Conf)+" order by edate",App.AlDataName);
			// As in the constructor, row 0 of the result is skipped.
			for (int j=1;j<Reader.Count;j++)
			{
				i=Grid2.Rows.Add();
				// The raw edate text is reformatted for display, while the two queries below parse
				// it with DateTime.Parse to rebuild the day filter.
				Grid2.Rows[i].Cells[0].Value=App.AdjustDate(Reader[j][0]);
				// Each day costs two extra queries, one per currency code. For example, a
				// conference with 5 paying days issues 10 sum queries.
				Grid2.Rows[i].Cells[1].Value=DataAccess.ExecVal("select sum(total) from confpay where conf="+DataBase.GetComboSelection(Conf)+" and curr=1 and edate="+App.PrepDate(DateTime.Parse(Reader[j][0])),App.AlDataName);
				Grid2.Rows[i].Cells[2].Value=DataAccess.ExecVal("select sum(total) from confpay where conf="+DataBase.GetComboSelection(Conf)+" and curr=2 and edate="+App.PrepDate(DateTime.Parse(Reader[j][0])),App.AlDataName);
				// An empty sum means that day had no rows in that currency, so it is skipped
				// rather than parsed.
				if (Grid2.Rows[i].Cells[1].Value.ToString()!="")  totle+=double.Parse(Grid2.Rows[i].Cells[1].Value.ToString()); 
				if (Grid2.Rows[i].Cells[2].Value.ToString()!="")  totusd+=double.Parse(Grid2.Rows[i].Cells[2].Value.ToString());
			}
			Totle.Text=totle.ToString(App.Format);
			Totusd.Text=totusd.ToString(App.Format);
			Amount.Text="";
			USD.Text="";
			Grid1.Rows.Clear();
			// The accumulators are reused for the range totals, so they must be reset here.
			totle=0;totusd=0;
			// The range is inclusive at both ends. Picking the same day in Sdate and Edate loads
			// only that day's rows.
			Reader=DataAccess.ExecQuary("select serial,visitor,total,amount,edate,curr from confpay where conf="+DataBase.GetComboSelection(Conf)+" and edate>="+App.PrepDate(Sdate.Value)+" and edate<="+App.PrepDate(Edate.Value),App.AlDataName);
			for (int j=1;j<Reader.Count;j++)
			{
				i=Grid1.Rows.Add();
				Grid1.Rows[i].Cells[0].Value=Reader[j][0];
				// One lookup per row turns the stored visitor serial into the enterprise
				// description.
				Grid1.Rows[i].Cells[1].Value=DataAccess.ExecVal("select descx from enterprise where serial="+Reader[j][1],App.DataName);
				Grid1.Rows[i].Cells[2].Value=Reader[j][2];
				Grid1.Rows[i].Cells[3].Value=Reader[j][3];
				Grid1.Rows[i].Cells[4].Value=App.AdjustDate(Reader[j][4]);
				// For currency 1 the local total sums the amount column; every other currency adds
				// its total column to the foreign sum instead.
				if (Reader[j][5]=="1")  totle+=double.Parse(Reader[j][3]);else totusd+=double.Parse(Reader[j][2]);
			}
			Amount.Text=totle.ToString(App.Format);
			USD.Text=totusd.ToString(App.Format);
			// Posting is allowed only when start and end fall on the same calendar day, because
			// Send_Click uses Sdate alone as the date of every entry.
			if (Sdate.Value.ToShortDateString()==Edate.Value.ToShortDateString())Send.Enabled=true;else Send.Enabled=false;
		}

		/// <summary>
		/// Edate has no change handler of its own, so after editing the end date, Go is what
		/// reloads the lists.
		/// </summary>
		private void Go_Click(object sender, System.EventArgs e)
		{
			GetRec();
		}

		/// <summary>
		/// Posts the day's takings for the selected conference, either one entry per currency or
		/// one combined entry in currency 1.
		/// </summary>
		private void Send_Click(object sender, System.EventArgs e)
		{
			// The wait cursor stays until the last post below has been saved.
			Cursor=Cursors.WaitCursor;
			string comment="";
			// Blank totals become "0" so the checks below skip them and double.Parse does not
			// fail.
			if (Amount.Text=="")Amount.Text="0";
			if (USD.Text=="")USD.Text="0";
			string Ref;
			Pay pay;
			// Check1 starts checked in the designer, so posting one entry per currency is the
			// default.
			if (Check1.Checked)
			{
				if (Amount.Text!="0")
				{
					comment=Conf.Text+":"+labelle.Text+":"+Sdate.Value.ToShortDateString();
					// The comment string, built from conference, currency label and day, is the
					// key used to look up an existing ref in cashin. Changing its format breaks
					// that match.
					Ref=DataAccess.ExecVal("select ref from cashin where comment='"+comment.Replace("'","''")+"'",App.TransName);
					// A ref found for the same comment is handed to the new Pay. A second post for
					// the same day therefore carries the earlier entry's ref.
					pay=new Pay(2,App.TransName);
					pay.Ref=Ref;
					pay.Amount=Amount.Text;
					// Local currency entries always carry a rate of 1.
					pay.Curr="1";
					pay.Rate="1";
					pay.Date=Sdate.Value.ToString(App.DateFormat);
					pay.Payee=DataBase.GetComboSelection(Conf);
					pay.Pdescx=Conf.Text;
					pay.Comment=comment;
					pay.Save();}
				if (USD.Text!="0")
				{
					comment=Conf.Text+":"+labelusd.Text+":"+Sdate.Value.ToShortDateString();
					Ref=DataAccess.ExecVal("select ref from cashin where comment='"+comment.Replace("'","''")+"'",App.TransName);
					pay=new Pay(2,App.TransName);
					pay.Ref=Ref;
					pay.Amount=USD.Text;
					pay.Curr="2";
					// The foreign entry uses the code 2 rate as stored at the moment of posting,
					// not a rate tied to the day.
					pay.Rate=DataAccess.ExecVal("select rate from curr where code=2",App.DataName);
					pay.Date=Sdate.Value.ToString(App.DateFormat);
					pay.Payee=DataBase.GetComboSelection(Conf);
					pay.Pdescx=Conf.Text;
					pay.Comment=comment;
					pay.Save();
				}
			}
			else
			{
				// The rate is read once and reused in the combined value below. A blank or
				// non-numeric rate makes double.Parse throw before anything is posted.
				string rate=DataAccess.ExecVal("select rate from curr where code=2",App.DataName);
				// Combined mode converts the foreign takings at the stored code 2 rate, e.g.
				// Amount 500, USD 20, rate 15 gives 500 + 20 × 15 = 800 in currency 1.
				double value=double.Parse(Amount.Text)+(double.Parse(rate)*double.Parse(USD.Text));
				// Nothing is posted when the combined value is zero.
				if (value!=0)
				{
					// The extra curr label keeps the combined entry's key distinct from the
					// per-currency keys for the same day.
					comment=Conf.Text+":"+labelle.Text+":"+Dictionary.GetProgLabel("curr")+":"+Sdate.Value.ToShortDateString();
					Ref=DataAccess.ExecVal("select ref from cashin where comment='"+comment.Replace("'","''")+"'",App.TransName);
					pay=new Pay(2,App.TransName);
					pay.Ref=Ref;
					pay.Amount=value.ToString(App.Format);
					pay.Curr="1";
					pay.Rate="1";
					pay.Date=Sdate.Value.ToString(App.DateFormat);
					pay.Payee=DataBase.GetComboSelection(Conf);
					pay.Pdescx=Conf.Text;
					pay.Comment=comment;
					pay.Save();
				}
			}
			Cursor=Cursors.Default;
		}

		/// <summary>
		/// This handler is attached to Sdate, so changing the start date reloads the lists.
		/// </summary>
		private void Edate_ValueChanged(object sender, System.EventArgs e)
		{
			GetRec();
		}

		private void Conf_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// This also runs from the constructor when the first conference is selected.
			GetRec();
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Lays out the form and wires the Go, Send, Conf and Sdate handlers. AllowUserToAddRows is
		/// off on both grids, so the index returned by Rows.Add is always a data row that GetRec
		/// can fill.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.Print = new System.Windows.Forms.Button();
			this.panel6 = new System.Windows.Forms.Panel();
			this.Excel = new System.Windows.Forms.Button();
			this.Go = new System.Windows.Forms.Button();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label13 = new System.Windows.Forms.Label();
			this.Sdate = new System.Windows.Forms.DateTimePicker();
			this.label12 = new System.Windows.Forms.Label();
			this.Conf = new System.Windows.Forms.ComboBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.USD = new System.Windows.Forms.Label();
			this.Amount = new System.Windows.Forms.Label();
			this.Check1 = new System.Windows.Forms.CheckBox();
			this.labelusd = new System.Windows.Forms.Label();
			this.Send = new System.Windows.Forms.Button();
			this.labelle = new System.Windows.Forms.Label();
			this.Grid2 = new System.Windows.Forms.DataGridView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.Totle = new System.Windows.Forms.Label();
			this.Totusd = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Edate = new System.Windows.Forms.DateTimePicker();
			this.Cap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
			this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.Print);
			this.Cap.Controls.Add(this.panel6);
			this.Cap.Controls.Add(this.Excel);
			this.Cap.Controls.Add(this.Go);
			this.Cap.Location = new System.Drawing.Point(23, 20);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(930, 58);
			this.Cap.TabIndex = 372;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.LightCyan;
			this.Head.Location = new System.Drawing.Point(7, 4);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(240, 51);
			this.Head.TabIndex = 338;
			this.Head.Tag = "font";
			this.Head.Text = "cashin";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Print
			// 
			this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
			this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
			this.Print.FlatAppearance.BorderSize = 0;
			this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Print.ForeColor = System.Drawing.Color.White;
			this.Print.Location = new System.Drawing.Point(755, 6);
			this.Print.Name = "Print";
			this.Print.Size = new System.Drawing.Size(83, 46);
			this.Print.TabIndex = 364;
			this.Print.Tag = "طباعة";
			this.Print.Text = "print";
			this.Print.UseVisualStyleBackColor = false;
			// 
			// panel6
			// 
			this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel6.Location = new System.Drawing.Point(954, 5);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(32, 24);
			this.panel6.TabIndex = 13;
			// 
			// Excel
			// 
			this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
			this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
			this.Excel.FlatAppearance.BorderSize = 0;
			this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Excel.ForeColor = System.Drawing.Color.White;
			this.Excel.Location = new System.Drawing.Point(840, 6);
			this.Excel.Name = "Excel";
			this.Excel.Size = new System.Drawing.Size(83, 46);
			this.Excel.TabIndex = 363;
			this.Excel.Tag = "أكسيل";
			this.Excel.Text = "excel";
			this.Excel.UseVisualStyleBackColor = false;
			// 
			// Go
			// 
			this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
			this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
			this.Go.FlatAppearance.BorderSize = 0;
			this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Go.ForeColor = System.Drawing.Color.White;
			this.Go.Location = new System.Drawing.Point(670, 6);
			this.Go.Name = "Go";
			this.Go.Size = new System.Drawing.Size(83, 46);
			this.Go.TabIndex = 362;
			this.Go.Tag = "موافق";
			this.Go.Text = "go";
			this.Go.UseVisualStyleBackColor = false;
			this.Go.Click += new System.EventHandler(this.Go_Click);
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.ForeColor = System.Drawing.Color.Maroon;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(960, 5);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(35, 28);
			this.Cls.TabIndex = 373;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Grid1
			// 
			this.Grid1.AllowUserToAddRows = false;
			this.Grid1.BackgroundColor = System.Drawing.Color.White;
			this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
			this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
			this.Grid1.Location = new System.Drawing.Point(26, 115);
			this.Grid1.Name = "Grid1";
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid1.Size = new System.Drawing.Size(670, 397);
			this.Grid1.TabIndex = 562;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
			this.panel4.Location = new System.Drawing.Point(27, 116);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(670, 397);
			this.panel4.TabIndex = 563;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.ForeColor = System.Drawing.Color.Navy;
			this.label13.Location = new System.Drawing.Point(32, 89);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(71, 16);
			this.label13.TabIndex = 718;
			this.label13.Tag = "";
			this.label13.Text = "from";
			// 
			// Sdate
			// 
			this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.Sdate.Location = new System.Drawing.Point(109, 87);
			this.Sdate.Name = "Sdate";
			this.Sdate.Size = new System.Drawing.Size(95, 20);
			this.Sdate.TabIndex = 717;
			this.Sdate.ValueChanged += new System.EventHandler(this.Edate_ValueChanged);
			// 
			// label12
			// 
			this.label12.ForeColor = System.Drawing.Color.Navy;
			this.label12.Location = new System.Drawing.Point(531, 90);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(100, 16);
			this.label12.TabIndex = 729;
			this.label12.Tag = "";
			this.label12.Text = "conference";
			// 
			// Conf
			// 
			this.Conf.BackColor = System.Drawing.Color.White;
			this.Conf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Conf.FormattingEnabled = true;
			this.Conf.Location = new System.Drawing.Point(641, 87);
			this.Conf.Name = "Conf";
			this.Conf.Size = new System.Drawing.Size(309, 21);
			this.Conf.TabIndex = 728;
			this.Conf.SelectedIndexChanged += new System.EventHandler(this.Conf_SelectedIndexChanged);
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.USD);
			this.panel3.Controls.Add(this.Amount);
			this.panel3.Controls.Add(this.Check1);
			this.panel3.Controls.Add(this.labelusd);
			this.panel3.Controls.Add(this.Send);
			this.panel3.Controls.Add(this.labelle);
			this.panel3.Location = new System.Drawing.Point(27, 519);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(668, 39);
			this.panel3.TabIndex = 730;
			// 
			// USD
			// 
			this.USD.BackColor = System.Drawing.Color.White;
			this.USD.ForeColor = System.Drawing.Color.Navy;
			this.USD.Location = new System.Drawing.Point(370, 8);
			this.USD.Name = "USD";
			this.USD.Size = new System.Drawing.Size(97, 21);
			this.USD.TabIndex = 664;
			this.USD.Tag = "";
			// 
			// Amount
			// 
			this.Amount.BackColor = System.Drawing.Color.White;
			this.Amount.ForeColor = System.Drawing.Color.Navy;
			this.Amount.Location = new System.Drawing.Point(124, 8);
			this.Amount.Name = "Amount";
			this.Amount.Size = new System.Drawing.Size(103, 21);
			this.Amount.TabIndex = 663;
			this.Amount.Tag = "";
			// 
			// Check1
			// 
			this.Check1.AutoSize = true;
			this.Check1.Checked = true;
			this.Check1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Check1.Location = new System.Drawing.Point(480, 11);
			this.Check1.Name = "Check1";
			this.Check1.Size = new System.Drawing.Size(15, 14);
			this.Check1.TabIndex = 662;
			this.Check1.UseVisualStyleBackColor = true;
			// 
			// labelusd
			// 
			this.labelusd.ForeColor = System.Drawing.Color.Navy;
			this.labelusd.Location = new System.Drawing.Point(269, 9);
			this.labelusd.Name = "labelusd";
			this.labelusd.Size = new System.Drawing.Size(100, 16);
			this.labelusd.TabIndex = 659;
			this.labelusd.Tag = "";
			this.labelusd.Text = "amount";
			// 
			// Send
			// 
			this.Send.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
			this.Send.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Send.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Send.FlatAppearance.BorderSize = 0;
			this.Send.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Send.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Send.ForeColor = System.Drawing.Color.White;
			this.Send.Location = new System.Drawing.Point(552, 3);
			this.Send.Name = "Send";
			this.Send.Size = new System.Drawing.Size(108, 31);
			this.Send.TabIndex = 658;
			this.Send.Tag = "";
			this.Send.Text = "send";
			this.Send.UseVisualStyleBackColor = false;
			this.Send.Click += new System.EventHandler(this.Send_Click);
			// 
			// labelle
			// 
			this.labelle.ForeColor = System.Drawing.Color.Navy;
			this.labelle.Location = new System.Drawing.Point(14, 9);
			this.labelle.Name = "labelle";
			this.labelle.Size = new System.Drawing.Size(100, 16);
			this.labelle.TabIndex = 656;
			this.labelle.Tag = "";
			this.labelle.Text = "amount";
			// 
			// Grid2
			// 
			this.Grid2.AllowUserToAddRows = false;
			this.Grid2.BackgroundColor = System.Drawing.Color.White;
			this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grid2.DefaultCellStyle = dataGridViewCellStyle4;
			this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
			this.Grid2.Location = new System.Drawing.Point(702, 115);
			this.Grid2.Name = "Grid2";
			this.Grid2.RowHeadersVisible = false;
			this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.Grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid2.Size = new System.Drawing.Size(248, 397);
			this.Grid2.TabIndex = 731;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
			this.panel1.Location = new System.Drawing.Point(703, 116);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(248, 397);
			this.panel1.TabIndex = 732;
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.Totle);
			this.panel2.Controls.Add(this.Totusd);
			this.panel2.Location = new System.Drawing.Point(703, 519);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(249, 35);
			this.panel2.TabIndex = 733;
			// 
			// Totle
			// 
			this.Totle.BackColor = System.Drawing.Color.White;
			this.Totle.ForeColor = System.Drawing.Color.Navy;
			this.Totle.Location = new System.Drawing.Point(15, 6);
			this.Totle.Name = "Totle";
			this.Totle.Size = new System.Drawing.Size(103, 21);
			this.Totle.TabIndex = 734;
			this.Totle.Tag = "";
			// 
			// Totusd
			// 
			this.Totusd.BackColor = System.Drawing.Color.White;
			this.Totusd.ForeColor = System.Drawing.Color.Navy;
			this.Totusd.Location = new System.Drawing.Point(139, 6);
			this.Totusd.Name = "Totusd";
			this.Totusd.Size = new System.Drawing.Size(97, 21);
			this.Totusd.TabIndex = 735;
			this.Totusd.Tag = "";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(230, 90);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 16);
			this.label1.TabIndex = 735;
			this.label1.Tag = "";
			this.label1.Text = "to";
			// 
			// Edate
			// 
			this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.Edate.Location = new System.Drawing.Point(307, 88);
			this.Edate.Name = "Edate";
			this.Edate.Size = new System.Drawing.Size(95, 20);
			this.Edate.TabIndex = 734;
			// 
			// PayList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Edate);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.Grid2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.Conf);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.Sdate);
			this.Controls.Add(this.Grid1);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "PayList";
			this.Text = "PayList";
			this.Cap.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
