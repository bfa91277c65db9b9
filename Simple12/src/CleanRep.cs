/*
 * Shows a date-bounded report over rows of the clean and cleand tables in a borderless form. The
 * constructor builds the lookup lists and the default date range. Each filter button opens a
 * dialog tied to that one button, and the button's Tag then holds the chosen key, or null for no
 * filter. RepGo_Click collapses the filter panel and dispatches on Type.Tag to one of four Show
 * methods. Each Show method rebuilds Grid1's columns, queries App.TransName, looks up names in
 * App.DataName for each row, and writes running sums into Quantity and Total.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using QuaneNix;
using System.Drawing.Printing;

namespace Simple12
{
	/// <summary>
	/// All report inputs live in controls: every run reads the date buttons' Text and the filter
	/// buttons' Tag afresh. Between runs nothing is kept except the lookup lists filled once in the
	/// constructor.
	/// </summary>
	public class CleanRep : Form
	{

		/// <summary>
		/// Choice lists filled once in the constructor and handed to the selection dialogs; other
		/// code here reads Serial and Descx from their entries.
		/// </summary>
		List<Item> Users, Stats, Items, Services, Types;

		/// <summary>
		/// Receives the first running sum of a report; ShowAll blanks it because its layout has no
		/// quantity column.
		/// </summary>
		Label Quantity;
		Label label13;
		Button RepExcel;
		Button Options;
		Button RepPrint;
		Button RepGo;
		Button Type;
		Label label5;
		/// <summary>
		/// Receives the second running sum of a report, or, for ShowAll, the sum of the amount
		/// column.
		/// </summary>
		Label Total;
		Label label4;
		Button Month;
		Label label11;
		Button Edate;
		Label label10;
		Button Sdate;
		Panel Cap;
		Label Head;
		LinkLabel Cls;
		/// <summary>
		/// Its column layout changes with each report, so a cell index only has meaning together
		/// with the ShapGrid variant applied last.
		/// </summary>
		public DataGridView Grid1;
		Panel panel4;
		/// <summary>
		/// Filter panel that starts 3 pixels tall. Options_Click animates it open and RepGo_Click
		/// animates it shut. It holds the Payee, User, Service, Itemd and Status buttons.
		/// </summary>
		Panel Chop;
		Label label1;
		Button Status;
		Label label12;
		Button Itemd;
		Label label3;
		Button Service;
		Label label6;
		Button User;
		Label label2;
		Button Payee;
		System.ComponentModel.IContainer components = null;
		public CleanRep ()
		{

			// Must run first, because every later step reads or writes the controls it creates.
			InitializeComponent();
			App.Rtl(this);
			// The grid starts in the seven-column layout of report type 1, which is also the
			// default type set at the end of the constructor.
			ShapGrid();

            // InitializeComponent leaves these Tags as empty strings. They are reset to null
            // because the Show methods test Tag != null, and an empty Tag would add a clause such
            // as " and payee=" with no value after it.
            Payee.Tag = null;
            Itemd.Tag = null;
			Service.Tag = null;

			// Fills Sdate and Edate with a starting range. The Show methods later parse those
			// buttons' Text with DateTime.Parse, so they must always hold a parsable date.
			App.SetDates (Sdate, Edate, Month, DateTime.Now.Month );

			Services = new List <Item> ();
			// Service choices come from the cleanway table in App.DataName; the query itself forms
			// the caption from descx+descy.
			List <List <string>> L1=DataAccess.ExecQuary	 ("select ref,descx+descy from cleanway", App.DataName);
			// The loop starts at 1, so element 0 of the returned list is never turned into an
			// item. Every query loop in this form reads its result the same way.
			for (int j=1;j<L1.Count;j++ ) {
				Item I=
					new Item (L1[j][0],L1[j][0],L1[j][1]);
				Services.Add (I);
			}


			Items = new List <Item> ();
			// Item choices for the Itemd filter, read the same way from cleanitem.
			L1=DataAccess.ExecQuary	 ("select ref,descx+descy from cleanitem", App.DataName);
			for (int j=1;j<L1.Count;j++ ) {
				Item I=
					new Item (L1[j][0],L1[j][0],L1[j][1]);
				Items.Add (I);
			}

			Status.Tag = null;
			// Order matters here: ShowAll maps a stored status s to Stats[s - 1]. A row with
			// status 2 shows the caption looked up for "executed". A status outside 1 to 4 makes
			// that lookup throw.
			Stats = new List <Item> ();
			Stats.Add (new Item ("1","1",
				Dictionary.GetProgLabell("recieve")));

			Stats.Add (new Item ("2","2",
				Dictionary.GetProgLabell("executed")));

			Stats.Add (new Item ("3","3",
				Dictionary.GetProgLabell("delivery")));
			Stats.Add (new Item ("4","3",
				Dictionary.GetProgLabell("paid")));

			User.Tag = null;
			// The chosen user key filters the technican column in ShowAlldd and ShowAlld, and the
			// sales column in ShowAll.
			Users = App.GetIds ("13");

			// The four report types; their Serial values "1" to "4" are the cases RepGo_Click
			// switches on.
			Types = new List <Item> ();
			Item I1;

			I1 = new Item ("1", "1",
				Dictionary.GetProgLabell("invoices"));
			Types.Add (I1);

			I1 = new Item ("2", "2",
				Dictionary.GetProgLabell("clothes"));
			Types.Add (I1);

			I1 = new Item ("3", "3",
				Dictionary.GetProgLabell("clients"));
			Types.Add (I1);

			I1 = new Item ("4", "4",
				Dictionary.GetProgLabell("details"));
			Types.Add (I1);

			// Unlike the filter buttons, Type.Tag is never null after this. RepGo_Click depends on
			// that, because it calls Type.Tag.ToString() without a check.
			Type.Tag = Types [0].Serial;
			Type.Text =Types [0].Descx;
			// When App.AllUse is 0 the filter panel is disabled. Its buttons then keep the null
			// Tags set above, and every report runs on the date range alone.
			if (App.AllUse == 0)
				Chop.Enabled = false;
		}


		/// <summary>
		/// Four-column layout shared by the per-item and per-payee reports. Columns are cleared
		/// first, and Columns.Add returns the new column's index, which is then used to set its
		/// width.
		/// </summary>
		void ShapGridd ()
		{
			Grid1.Columns.Clear ();
		int h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("num"));
		Grid1.Columns [h].Width = 70;

		h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("name"));
		Grid1.Columns [h].Width = 250;

		h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("qty"));
		Grid1.Columns [h].Width = 70;

		h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("value"));
		Grid1.Columns [h].Width = 80;

		}

		/// <summary>
		/// Seven-column layout for ShowAll; the cell indexes 0 to 6 written there follow this
		/// order.
		/// </summary>
		void ShapGrid ()
		{
			Grid1.Columns.Clear ();
			int h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("num"));
			Grid1.Columns [h].Width = 70;

			h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("date"));
			Grid1.Columns [h].Width = 100;

			h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("name"));
			Grid1.Columns [h].Width = 250;

			h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("value"));
			Grid1.Columns [h].Width = 70;

			h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("status"));
			Grid1.Columns [h].Width = 120;

			h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("paid"));
			Grid1.Columns [h].Width = 70;

			h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("technican"));
			Grid1.Columns [h].Width = 200;

		}

		/// <summary>
		/// Six-column layout for ShowAlldd, matching its cell indexes 0 to 5.
		/// </summary>
		void ShapGriddd ()
		{
			Grid1.Columns.Clear ();
			int h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("num"));
			Grid1.Columns [h].Width = 70;

			h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("name"));
			Grid1.Columns [h].Width = 250;

			h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("qty"));
			Grid1.Columns [h].Width = 70;

			h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("service"));
			Grid1.Columns [h].Width = 120;

			h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("value"));
			Grid1.Columns [h].Width = 80;

			h=	Grid1.Columns.Add ("", Dictionary.GetProgLabell("technican"));
			Grid1.Columns [h].Width = 200;

		}

		/// <summary>
		/// Grows the filter panel by 2 pixels per step until it is at least 105 tall.
		/// Application.DoEvents runs on each step so the form repaints inside the loop. From the
		/// initial height of 3 it stops at exactly 105 after 51 steps. After RepGo_Click has shrunk
		/// it to 0, it stops at 106.
		/// </summary>
		void Options_Click (object sender, EventArgs e)
		{

			while (Chop.Height < 105) {
				Chop.Height = Chop.Height + 2;
				Application.DoEvents ();
			}




		}

		void RepGo_Click (object sender, EventArgs e)
		{
			// Shrinks by 3 while taller than 2. From 105 it passes 3 and ends at 0, and from the
			// initial 3 it also ends at 0. On a panel already at 0 the loop does not run.
			while (Chop.Height > 2) {
				Chop.Height = Chop.Height - 3;
				Application.DoEvents ();
			}

			// A Tag other than "1" to "4" matches no case and leaves the grid as it was.
			switch (Type.Tag.ToString()) {
			case "1":
				ShowAll ();
				break;
			case "2":
				ShowAlld ();
				break;
			case "3":
				ShowAllc ();
				break;
			case "4":
				ShowAlldd ();
				break;
			}


		}

		/// <summary>
		/// Line-level report with one grid row per cleand row in the date range. It applies
		/// whichever of the Payee, Service, Itemd and User filters have a non-null Tag. Item and
		/// technician names are fetched by one ExecVal query each, so a report of n rows runs 2n
		/// extra lookups.
		/// </summary>
		void ShowAlldd ()
		{
			ShapGriddd ();
			double d = 0;
			double Qty = 0;
			string Date1, Date2,P,W,It,Ss,Us;
			// Both bounds are inclusive (>= and <=). The strings from App.PrepDate are placed into
			// the SQL text as they are.
			Date1 = App.PrepDate (DateTime.Parse(Sdate.Text));
			Date2 = App.PrepDate (DateTime.Parse (Edate.Text));
			P ="";
			W ="";
			It ="";
			Ss ="";
			Us ="";

			if (Payee.Tag != null)
				P =		" and payee=" + Payee.Tag.ToString ();

			if (Service.Tag != null)
				W =			" and work=" + Service.Tag.ToString ();

			if (Itemd.Tag != null)
				It =			" and item=" + Itemd.Tag.ToString ();

			if (Service.Tag != null)
				Ss=" and work=" + Service.Tag.ToString ();
			if (User.Tag != null)
				Us=" and technican=" + User.Tag.ToString ();

			List<List <string>> L1;

			// Clauses are appended in the order P, W, It, Ss, Us. Each empty one adds nothing, so
			// with no filters the query keeps only the two date conditions.
			L1 = DataAccess.ExecQuary (
				"select item,qty,work,workd,total,technican from cleand where date>=" +
				Date1 + " and date<=" + Date2 +
				P + W + It + Ss + Us,App.TransName);
			for (int j = 1; j < L1.Count; j++) {
				int i = Grid1.Rows.Add ();
				Grid1.Rows [i].Cells [0].Value = L1 [j][0];
				Grid1.Rows [i].Cells [1].Value = DataAccess.ExecVal ("select descx from cleanitem where ref=" +   L1 [j][0],
					App.DataName);
				Grid1.Rows [i].Cells [2].Value = L1 [j][1];

				// Column 3 shows workd, at index 3 of the result; the work key at index 2 is not
				// displayed.
				Grid1.Rows [i].Cells [3].Value = L1 [j][3];
				Grid1.Rows [i].Cells [4].Value = L1 [j][4];
				Grid1.Rows [i].Cells [5].Value = DataAccess.ExecVal ("select descx from enterprise where serial=" +   L1 [j][5],
					App.DataName);
				// d sums the qty field and Qty sums the total field. If qty fails to parse, the
				// row adds nothing. If qty parses but total does not, the quantity is still
				// counted. Example: rows (qty 2, total 10.5) and (qty 3, total 4) give Quantity 5
				// and Total 14.5.
				try {
					d += double.Parse (L1 [j][1]);
					Qty += double.Parse (L1 [j][4]);

				} catch (Exception ) {}
			}

			Quantity.Text = d.ToString ();
			;
			Total.Text =  Qty.ToString ();
			;


		}
		/// <summary>
		/// Per-item summary with the same filters as ShowAlldd. It groups by item, so each row
		/// holds an item key with its summed qty and total.
		/// </summary>
		void ShowAlld ()
		{
			ShapGridd ();
			double d = 0;
			double Qty = 0;
			string Date1, Date2,P,W,It,Ss,Us;
			Date1 = App.PrepDate (DateTime.Parse(Sdate.Text));
			Date2 = App.PrepDate (DateTime.Parse (Edate.Text));
			P ="";
			W ="";
			It ="";
			Ss ="";
			Us ="";

			if (Payee.Tag != null)
				P =		" and payee=" + Payee.Tag.ToString ();

			if (Service.Tag != null)
				W =			" and work=" + Service.Tag.ToString ();

			if (Itemd.Tag != null)
				It =			" and item=" + Itemd.Tag.ToString ();

			if (Service.Tag != null)
				Ss=" and work=" + Service.Tag.ToString ();
			if (User.Tag != null)
				Us=" and technican=" + User.Tag.ToString ();

			List<List <string>> L1;

			// The filter clauses must come before " group by item", since the date and filter
			// conditions belong to the where part of the query.
			L1 = DataAccess.ExecQuary (
				"select item,sum(qty),sum(total) from cleand where date>=" +
				Date1 + " and date<=" + Date2 +
				P + W + It + Ss + Us+ " group by item",App.TransName);
			for (int j = 1; j < L1.Count; j++) {
				int i = Grid1.Rows.Add ();
				Grid1.Rows [i].Cells [0].Value = L1 [j][0];
				Grid1.Rows [i].Cells [1].Value = DataAccess.ExecVal ("select descx from cleanitem where ref=" +   L1 [j][0],
					App.DataName);
				Grid1.Rows [i].Cells [2].Value = L1 [j][1];

				Grid1.Rows [i].Cells [3].Value = L1 [j][2];
				// Same rule as in the detail report: d takes the summed quantity, Qty the summed
				// total, and a failed parse drops the rest of that row's contribution.
				try {
					d += double.Parse (L1 [j][1]);
					Qty += double.Parse (L1 [j][2]);

				} catch (Exception ) {}
			}

			Quantity.Text = d.ToString ();
			;
			Total.Text =  Qty.ToString ();
			;


		}

		/// <summary>
		/// Per-payee summary grouped by payee. Only the Payee filter is applied, so the User,
		/// Service, Itemd and Status choices have no effect on it. It reuses the four-column layout
		/// and fills the name column from the enterprise table.
		/// </summary>
		void ShowAllc ()
		{
			ShapGridd ();
			double d = 0;
			double Qty = 0;
			string Date1, Date2,P;
			Date1 = App.PrepDate (DateTime.Parse(Sdate.Text));
			Date2 = App.PrepDate (DateTime.Parse (Edate.Text));
			P ="";

			if (Payee.Tag != null)
				P =		" and payee=" + Payee.Tag.ToString ();

			List<List <string>> L1;

			L1 = DataAccess.ExecQuary (
				"select payee,sum(qty),sum(total) from cleand where date>=" +
				Date1 + " and date<=" + Date2 +
				P + " group by payee",App.TransName);
			for (int j = 1; j < L1.Count; j++) {
				int i = Grid1.Rows.Add ();
				Grid1.Rows [i].Cells [0].Value = L1 [j][0];
				Grid1.Rows [i].Cells [1].Value = DataAccess.ExecVal ("select descx from enterprise where serial=" +   L1 [j][0],
					App.DataName);
				Grid1.Rows [i].Cells [2].Value = L1 [j][1];

				Grid1.Rows [i].Cells [3].Value = L1 [j][2];
				try {
					d += double.Parse (L1 [j][1]);
					Qty += double.Parse (L1 [j][2]);

				} catch (Exception ) {}
			}

			Quantity.Text = d.ToString ();
			;
			Total.Text =  Qty.ToString ();
			;


		}
		/// <summary>
		/// Order-level report over the clean table, filtered by Payee, Status and User. Here the
		/// User key is matched against the sales column, not technican.
		/// </summary>
		void ShowAll ()
		{
			ShapGrid ();
			double d = 0;
			string Date1, Date2,P,St,Us;
			Date1 = App.PrepDate (DateTime.Parse(Sdate.Text));
			Date2 = App.PrepDate (DateTime.Parse (Edate.Text));
			P ="";
			St ="";
			Us ="";

	

			if (Payee.Tag != null)
				P =		" and payee=" + Payee.Tag.ToString ();

			if (Status.Tag != null)
				St=" and status=" + Status.Tag.ToString ();

			if (User.Tag != null)
				Us=" and sales=" + User.Tag.ToString ();



			List<List <string>> L1;

			L1 = DataAccess.ExecQuary (
				"select id,ref,date,payee,amount,status,deposit,technican from clean where date>=" +
				Date1 + " and date<=" + Date2 +
				P + St+Us,App.TransName);
			for (int j = 1; j < L1.Count; j++) {
				int i = Grid1.Rows.Add ();
				// The row's Tag keeps the id field, which has no visible column; the number shown
				// in column 0 is ref.
				Grid1.Rows [i].Tag=L1[j][0];
				Grid1.Rows [i].Cells [0].Value = L1 [j][1];
				Grid1.Rows [i].Cells [1].Value = App.AdjustDate (L1 [j][2]);
				;
				Grid1.Rows [i].Cells [2].Value = DataAccess.ExecVal ("select descx from enterprise where serial=" +   L1 [j][3],
					App.DataName);
				Grid1.Rows [i].Cells [3].Value = L1 [j][4];

				// This int.Parse is outside the try below. A status that does not parse throws
				// here and stops the report part-way.
				int s = int.Parse (L1 [j][5]);
				Grid1.Rows [i].Cells [4].Value = Stats [s - 1].Descx;
				Grid1.Rows [i].Cells [5].Value = L1 [j][6];

				Grid1.Rows [i].Cells [6].Value = DataAccess.ExecVal ("select descx from enterprise where serial=" +   L1 [j][7],
					App.DataName);
				// Only amount is summed: for amounts 100 and 50.5 Total shows 150.5, and Quantity
				// is blanked because this layout has no quantity column.
				try {
					d += double.Parse (L1 [j][4]);

				} catch(Exception  ){}
			}
			Quantity.Text =  "";
			;
			Total.Text =  d.ToString ();
			;
		}

		void Month_Click (object sender, EventArgs e)
		{
			// The dialog receives Sdate, Edate and Month together. The reports read the range only
			// from Sdate.Text and Edate.Text, and only when RepGo is clicked.
			Months M = new Months (Sdate, Edate, Month);
			M.ShowDialog ();
		}

		void Payee_Click (object sender, EventArgs e)
		{
			// Clears the filter before the search opens, so choosing nothing leaves Payee
			// unfiltered. A choice is taken from the first entry of App.Choices.
			Payee.Text = "";
			Payee.Tag = null;
			SearchObj S = new SearchObj (5);
			S.ShowDialog ();
			if (App.Choices.Count > 0) {
				Payee.Tag = App.Choices [0].Serial;
				Payee.Text = App.Choices [0].Descx;
			}

		}

		void Itemd_Click (object sender, EventArgs e)
		{

			// Unlike Payee_Click, this does not reset Itemd.Tag first; the dialog receives the
			// item list and the button itself.
			bigcombo Bc=new bigcombo(Items,Itemd);
			Bc.ShowDialog ();

		}

		void Status_Click (object sender, EventArgs e)
		{

			// The dialog gets the same Stats list whose order ShowAll relies on for its status
			// captions.
			Choices Ch = new Choices (Stats, Status);
			Ch.ShowDialog ();

		}

		void Type_Click (object sender, EventArgs e)
		{


			// Nothing here rebuilds the grid; a new type takes effect on the next RepGo click,
			// when Type.Tag is read.
			Choices Ch = new Choices (Types, Type);
			Ch.ShowDialog ();
		}

		void User_Click (object sender, EventArgs e)
		{

			// ShowAll, ShowAlld and ShowAlldd read whatever is left in User.Tag when they next
			// run.
			Choices Ch = new Choices (Users, User);
			Ch.ShowDialog ();


		}

		void Service_Click (object sender, EventArgs e)
		{
			// ShowAlld and ShowAlldd read Service.Tag on their next run.
			Choices Ch = new Choices (Services, Service);
			Ch.ShowDialog ();


		}

		void Edate_Click (object sender, EventArgs e)
		{
			// The dialog is given the end-date button, whose Text the Show methods parse as the
			// inclusive upper bound.
			Calender C = new Calender (Edate);
			C.ShowDialog ();
		}

		void Sdate_Click (object sender, EventArgs e)
		{

			// The dialog is given the start-date button, whose Text the Show methods parse as the
			// inclusive lower bound.
			Calender C = new Calender (Sdate);
			C.ShowDialog ();

		}

		void RepExcel_Click (object sender, EventArgs e)
		{
			// Hands the grid in its current layout to App.ShowExcel, so the last report run
			// decides which columns it holds.
			App.ShowExcel (Grid1);

		}

		protected override void Dispose (bool disposing)
		{
			// components is disposed only on an explicit Dispose and only when it was created; the
			// base Form then releases its own controls.
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Creates and lays out every control. Layout is suspended on Cap, Chop and the form, and
		/// Grid1 is wrapped in BeginInit/EndInit, so the property changes take effect together when
		/// ResumeLayout and EndInit run at the end.
		/// </summary>
		void InitializeComponent ()
		{
			DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle ();
			Quantity = new Label ();
			label13 = new Label ();
			RepExcel = new Button ();
			Options = new Button ();
			RepPrint = new Button ();
			RepGo = new Button ();
			Type = new Button ();
			label5 = new Label ();
			Total = new Label ();
			label4 = new Label ();
			Month = new Button ();
			label11 = new Label ();
			Edate = new Button ();
			label10 = new Label ();
			Sdate = new Button ();
			Cap = new Panel ();
			Head = new Label ();
			Cls = new LinkLabel ();
			Grid1 = new DataGridView ();
			panel4 = new Panel ();
			Chop = new Panel ();
			label1 = new Label ();
			Status = new Button ();
			label12 = new Label ();
			Itemd = new Button ();
			label3 = new Label ();
			Service = new Button ();
			label6 = new Label ();
			User = new Button ();
			label2 = new Label ();
			Payee = new Button ();
			Cap.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)Grid1).BeginInit ();
			Chop.SuspendLayout ();
			SuspendLayout ();

			Quantity.BackColor = Color.White;
			Quantity.BorderStyle = BorderStyle.FixedSingle;
			Quantity.ForeColor = Color.Black;
			Quantity.Location = new Point (642, 545);
			Quantity.Name = "Quantity";
			Quantity.Size = new Size (94, 24);
			Quantity.TabIndex = 500;
			Quantity.TextAlign = ContentAlignment.MiddleCenter;

			label13.BackColor = Color.Transparent;
			label13.Font = new Font ("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label13.ForeColor = Color.Navy;
			label13.Location = new Point (537, 549);
			label13.Name = "label13";
			label13.Size = new Size (100, 17);
			label13.TabIndex = 499;
			// Labels and buttons here hold a caption in Text and a second string in Tag.
			label13.Tag = "كمية";
			label13.Text = "qty";

			RepExcel.BackColor = Color.FromArgb (3, 94, 162);
			RepExcel.BackgroundImageLayout = ImageLayout.Stretch;
			RepExcel.FlatAppearance.BorderColor = Color.DimGray;
			RepExcel.FlatAppearance.BorderSize = 0;
			RepExcel.FlatAppearance.MouseOverBackColor = Color.Black;
			RepExcel.FlatStyle = FlatStyle.Flat;
			RepExcel.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			RepExcel.ForeColor = Color.White;
			RepExcel.Location = new Point (762, 5);
			RepExcel.Name = "RepExcel";
			RepExcel.Size = new Size (80, 46);
			RepExcel.TabIndex = 478;
			RepExcel.Tag = "إكسيل";
			RepExcel.Text = "excel";
			RepExcel.UseVisualStyleBackColor = false;
			RepExcel.Click += new EventHandler (RepExcel_Click);

			Options.BackColor = Color.FromArgb (3, 94, 162);
			Options.BackgroundImageLayout = ImageLayout.Stretch;
			Options.FlatAppearance.BorderColor = Color.DimGray;
			Options.FlatAppearance.BorderSize = 0;
			Options.FlatAppearance.MouseOverBackColor = Color.Black;
			Options.FlatStyle = FlatStyle.Flat;
			Options.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Options.ForeColor = Color.White;
			Options.Location = new Point (846, 5);
			Options.Name = "Options";
			Options.Size = new Size (80, 46);
			Options.TabIndex = 497;
			Options.Tag = "إختيار";
			Options.Text = "options";
			Options.UseVisualStyleBackColor = false;
			Options.Click += new EventHandler (Options_Click);

			RepPrint.BackColor = Color.FromArgb (3, 94, 162);
			RepPrint.BackgroundImageLayout = ImageLayout.Stretch;
			RepPrint.FlatAppearance.BorderColor = Color.DimGray;
			RepPrint.FlatAppearance.BorderSize = 0;
			RepPrint.FlatAppearance.MouseOverBackColor = Color.Black;
			RepPrint.FlatStyle = FlatStyle.Flat;
			RepPrint.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			RepPrint.ForeColor = Color.White;
			RepPrint.Location = new Point (678, 5);
			RepPrint.Name = "RepPrint";
			RepPrint.Size = new Size (80, 46);
			RepPrint.TabIndex = 477;
			RepPrint.Tag = "طباعة";
			RepPrint.Text = "print";
			RepPrint.UseVisualStyleBackColor = false;

			RepGo.BackColor = Color.FromArgb (3, 94, 162);
			RepGo.BackgroundImageLayout = ImageLayout.Stretch;
			RepGo.FlatAppearance.BorderColor = Color.DimGray;
			RepGo.FlatAppearance.BorderSize = 0;
			RepGo.FlatAppearance.MouseOverBackColor = Color.Black;
			RepGo.FlatStyle = FlatStyle.Flat;
			RepGo.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			RepGo.ForeColor = Color.White;
			RepGo.Location = new Point (594, 5);
			RepGo.Name = "RepGo";
			RepGo.Size = new Size (80, 46);
			RepGo.TabIndex = 476;
			RepGo.Tag = "موافق";
			RepGo.Text = "go";
			RepGo.UseVisualStyleBackColor = false;
			RepGo.Click += new EventHandler (RepGo_Click);

			Type.BackColor = Color.DimGray;
			Type.BackgroundImageLayout = ImageLayout.Stretch;
			Type.FlatAppearance.BorderColor = Color.DimGray;
			Type.FlatAppearance.MouseOverBackColor = Color.Black;
			Type.FlatStyle = FlatStyle.Flat;
			Type.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Type.ForeColor = Color.White;
			Type.Location = new Point (157, 132);
			Type.Name = "Type";
			Type.Size = new Size (150, 29);
			Type.TabIndex = 490;
			// The constructor replaces this with the first report type's Serial.
			Type.Tag = "";
			Type.UseVisualStyleBackColor = false;
			Type.Click += new EventHandler (Type_Click);

			label5.Font = new Font ("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label5.ForeColor = Color.Navy;
			label5.Location = new Point (53, 138);
			label5.Name = "label5";
			label5.Size = new Size (100, 17);
			label5.TabIndex = 489;
			label5.Tag = "النوع";
			label5.Text = "type";

			Total.BackColor = Color.White;
			Total.BorderStyle = BorderStyle.FixedSingle;
			Total.ForeColor = Color.Black;
			Total.Location = new Point (862, 543);
			Total.Name = "Total";
			Total.Size = new Size (94, 24);
			Total.TabIndex = 488;
			Total.TextAlign = ContentAlignment.MiddleCenter;

			label4.BackColor = Color.Transparent;
			label4.Font = new Font ("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label4.ForeColor = Color.Navy;
			label4.Location = new Point (757, 547);
			label4.Name = "label4";
			label4.Size = new Size (100, 17);
			label4.TabIndex = 487;
			label4.Tag = "إجمالي";
			label4.Text = "total";

			Month.BackColor = Color.DimGray;
			Month.BackgroundImageLayout = ImageLayout.Stretch;
			Month.FlatAppearance.BorderColor = Color.DimGray;
			Month.FlatAppearance.MouseOverBackColor = Color.Black;
			Month.FlatStyle = FlatStyle.Flat;
			Month.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Month.ForeColor = Color.White;
			Month.Location = new Point (424, 132);
			Month.Name = "Month";
			Month.Size = new Size (121, 29);
			Month.TabIndex = 482;
			Month.Tag = "الشهر";
			Month.Text = "Month";
			Month.UseVisualStyleBackColor = false;
			Month.Click += new EventHandler (Month_Click);

			label11.Font = new Font ("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label11.ForeColor = Color.Navy;
			label11.Location = new Point (318, 106);
			label11.Name = "label11";
			label11.Size = new Size (100, 17);
			label11.TabIndex = 469;
			label11.Tag = "إلي";
			label11.Text = "to";

			Edate.BackColor = Color.DimGray;
			Edate.BackgroundImageLayout = ImageLayout.Stretch;
			Edate.FlatAppearance.BorderColor = Color.DimGray;
			Edate.FlatAppearance.MouseOverBackColor = Color.Black;
			Edate.FlatStyle = FlatStyle.Flat;
			Edate.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Edate.ForeColor = Color.White;
			Edate.Location = new Point (424, 98);
			Edate.Name = "Edate";
			Edate.Size = new Size (121, 29);
			Edate.TabIndex = 468;
			Edate.Tag = "";
			Edate.UseVisualStyleBackColor = false;
			Edate.Click += new EventHandler (Edate_Click);

			label10.Font = new Font ("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label10.ForeColor = Color.Navy;
			label10.Location = new Point (53, 104);
			label10.Name = "label10";
			label10.Size = new Size (100, 17);
			label10.TabIndex = 467;
			label10.Tag = "من";
			label10.Text = "from";

			Sdate.BackColor = Color.DimGray;
			Sdate.BackgroundImageLayout = ImageLayout.Stretch;
			Sdate.FlatAppearance.BorderColor = Color.DimGray;
			Sdate.FlatAppearance.MouseOverBackColor = Color.Black;
			Sdate.FlatStyle = FlatStyle.Flat;
			Sdate.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Sdate.ForeColor = Color.White;
			Sdate.Location = new Point (157, 98);
			Sdate.Name = "Sdate";
			Sdate.Size = new Size (121, 29);
			Sdate.TabIndex = 466;
			Sdate.Tag = "";
			Sdate.UseVisualStyleBackColor = false;
			Sdate.Click += new EventHandler (Sdate_Click);

			Cap.BackColor = Color.FromArgb (0, 113, 197);
			Cap.Controls.Add (RepExcel);
			Cap.Controls.Add (Head);
			Cap.Controls.Add (Options);
			Cap.Controls.Add (RepGo);
			Cap.Controls.Add (RepPrint);
			Cap.Location = new Point (26, 24);
			Cap.Name = "Cap";
			Cap.Size = new Size (932, 56);
			Cap.TabIndex = 592;

			Head.BackColor = Color.Transparent;
			Head.Font = new Font ("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
			Head.ForeColor = Color.PowderBlue;
			Head.Location = new Point (3, 1);
			Head.Name = "Head";
			Head.Size = new Size (240, 51);
			Head.TabIndex = 449;
			Head.Tag = "font";
			Head.Text = "cleanreport";
			Head.TextAlign = ContentAlignment.MiddleCenter;

			Cls.BackColor = Color.Transparent;
			Cls.LinkColor = Color.Maroon;
			Cls.Location = new Point (958, 2);
			Cls.Name = "Cls";
			Cls.Size = new Size (40, 33);
			Cls.TabIndex = 591;
			Cls.TabStop = true;
			Cls.Text = "x";
			Cls.TextAlign = ContentAlignment.MiddleCenter;

			Grid1.BackgroundColor = Color.White;
			Grid1.BorderStyle = BorderStyle.None;
			Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			cellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle1.BackColor = SystemColors.Window;
			cellStyle1.Font = new Font ("Tahoma", 8f);
			cellStyle1.ForeColor = Color.White;
			cellStyle1.SelectionBackColor = Color.WhiteSmoke;
			cellStyle1.SelectionForeColor = Color.Black;
			cellStyle1.WrapMode = DataGridViewTriState.False;
			Grid1.DefaultCellStyle = cellStyle1;
			Grid1.GridColor = Color.Gainsboro;
			Grid1.Location = new Point (26, 186);
			Grid1.Name = "Grid1";
			Grid1.RowHeadersVisible = false;
			// The grid's default cell ForeColor is white, but a row's own style takes precedence
			// over the grid default. This row template setting is what makes the cell text black.
			Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
			Grid1.Size = new Size (932, 350);
			Grid1.TabIndex = 595;

			panel4.BackColor = Color.FromArgb (0, 113, 197);
			// One pixel right of and below Grid1 at the same size, so only its right and bottom
			// edges show past the grid.
			panel4.Location = new Point (27, 187);
			panel4.Name = "panel4";
			panel4.Size = new Size (932, 350);
			panel4.TabIndex = 596;

			Chop.BackColor = Color.WhiteSmoke;
			Chop.Controls.Add (label1);
			Chop.Controls.Add (Status);
			Chop.Controls.Add (label12);
			Chop.Controls.Add (Itemd);
			Chop.Controls.Add (label3);
			Chop.Controls.Add (Service);
			Chop.Controls.Add (label6);
			Chop.Controls.Add (User);
			Chop.Controls.Add (label2);
			Chop.Controls.Add (Payee);
			Chop.Location = new Point (26, 168);
			Chop.Name = "Chop";
			// Height 3 keeps the filter panel almost hidden until Options_Click grows it.
			Chop.Size = new Size (933, 3);
			Chop.TabIndex = 597;

			label1.ForeColor = Color.Navy;
			label1.Location = new Point (292, 43);
			label1.Name = "label1";
			label1.Size = new Size (100, 17);
			label1.TabIndex = 503;
			label1.Tag = "الحالة";
			label1.Text = "status";

			Status.BackColor = Color.DarkGray;
			Status.BackgroundImageLayout = ImageLayout.Stretch;
			Status.FlatAppearance.BorderColor = Color.DimGray;
			Status.FlatAppearance.MouseOverBackColor = Color.Black;
			Status.FlatStyle = FlatStyle.Flat;
			Status.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Status.ForeColor = Color.White;
			Status.Location = new Point (397, 38);
			Status.Name = "Status";
			Status.Size = new Size (152, 29);
			Status.TabIndex = 502;
			Status.Tag = "";
			Status.UseVisualStyleBackColor = false;
			Status.Click += new EventHandler (Status_Click);

			label12.ForeColor = Color.Navy;
			label12.Location = new Point (7, 43);
			label12.Name = "label12";
			label12.Size = new Size (100, 17);
			label12.TabIndex = 501;
			label12.Tag = "الصنف";
			label12.Text = "item";

			Itemd.BackColor = Color.DarkGray;
			Itemd.BackgroundImageLayout = ImageLayout.Stretch;
			Itemd.FlatAppearance.BorderColor = Color.DimGray;
			Itemd.FlatAppearance.MouseOverBackColor = Color.Black;
			Itemd.FlatStyle = FlatStyle.Flat;
			Itemd.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Itemd.ForeColor = Color.White;
			Itemd.Location = new Point (116, 37);
			Itemd.Name = "Itemd";
			Itemd.Size = new Size (170, 29);
			Itemd.TabIndex = 500;
			Itemd.Tag = "";
			Itemd.UseVisualStyleBackColor = false;
			Itemd.Click += new EventHandler (Itemd_Click);

			label3.ForeColor = Color.Navy;
			label3.Location = new Point (569, 12);
			label3.Name = "label3";
			label3.Size = new Size (100, 17);
			label3.TabIndex = 498;
			label3.Tag = "الخدمة";
			label3.Text = "services";

			Service.BackColor = Color.DarkGray;
			Service.BackgroundImageLayout = ImageLayout.Stretch;
			Service.FlatAppearance.BorderColor = Color.DimGray;
			Service.FlatAppearance.MouseOverBackColor = Color.Black;
			Service.FlatStyle = FlatStyle.Flat;
			Service.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Service.ForeColor = Color.White;
			Service.Location = new Point (672, 5);
			Service.Name = "Service";
			Service.Size = new Size (146, 29);
			Service.TabIndex = 499;
			Service.Tag = "";
			Service.UseVisualStyleBackColor = false;
			Service.Click += new EventHandler (Service_Click);

			label6.ForeColor = Color.Navy;
			label6.Location = new Point (292, 10);
			label6.Name = "label6";
			label6.Size = new Size (100, 17);
			label6.TabIndex = 492;
			label6.Tag = "المندوب";
			label6.Text = "sales";

			User.BackColor = Color.DarkGray;
			User.BackgroundImageLayout = ImageLayout.Stretch;
			User.FlatAppearance.BorderColor = Color.DimGray;
			User.FlatAppearance.MouseOverBackColor = Color.Black;
			User.FlatStyle = FlatStyle.Flat;
			User.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			User.ForeColor = Color.White;
			User.Location = new Point (397, 5);
			User.Name = "User";
			User.Size = new Size (152, 29);
			User.TabIndex = 491;
			User.Tag = "";
			User.UseVisualStyleBackColor = false;
			User.Click += new EventHandler (User_Click);

			label2.ForeColor = Color.Navy;
			label2.Location = new Point (7, 10);
			label2.Name = "label2";
			label2.Size = new Size (100, 17);
			label2.TabIndex = 480;
			label2.Tag = "كود";
			label2.Text = "code";

			Payee.BackColor = Color.DarkGray;
			Payee.BackgroundImageLayout = ImageLayout.Stretch;
			Payee.FlatAppearance.BorderColor = Color.DimGray;
			Payee.FlatAppearance.MouseOverBackColor = Color.Black;
			Payee.FlatStyle = FlatStyle.Flat;
			Payee.Font = new Font ("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Payee.ForeColor = Color.White;
			Payee.Location = new Point (116, 4);
			Payee.Name = "Payee";
			Payee.Size = new Size (170, 29);
			Payee.TabIndex = 475;
			// Set to an empty string here, then replaced by null in the constructor, as are Itemd,
			// Service, Status and User.
			Payee.Tag = "";
			Payee.UseVisualStyleBackColor = false;
			Payee.Click += new EventHandler (Payee_Click);

			AutoScaleDimensions = new SizeF (6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size (1000, 600);
			// Chop is added first, which puts it at the top of the z-order, so when expanded it
			// covers the top of the grid. Grid1 is added before panel4, so the grid sits above
			// that panel, whose offset edges then read as a blue border.
			Controls.Add (Chop);
			Controls.Add (Grid1);
			Controls.Add (panel4);
			Controls.Add (Cap);
			Controls.Add (Cls);
			Controls.Add (Quantity);
			Controls.Add (label13);
			Controls.Add (Edate);
			Controls.Add (Total);
			Controls.Add (label4);
			Controls.Add (Sdate);
			Controls.Add (label10);
			Controls.Add (Type);
			Controls.Add (label11);
			Controls.Add (label5);
			Controls.Add (Month);
			FormBorderStyle = FormBorderStyle.None;
			Name = "CleanRep";
			Text = "CleanRep";
			Cap.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize)Grid1).EndInit ();
			Chop.ResumeLayout (false);
			ResumeLayout (false);
		}


	}
}
