/*
 * Computes monthly maintenance charges from contract meter readings, then lists, posts or prints
 * them on a borderless Windows Forms screen. Go_Click reads contracts from the App.DataName
 * database and meter readings from the App.TransName database, fills one grid row per billable
 * contract and sums the row totals into the Total label. Transfere_Click writes each grid row as a
 * debit for the selected month. Print_Click opens a report that Prep fills from the same grid and
 * labels. Changing the month clears the grid, so Go must run again before posting or printing.
 */
namespace Simple12
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using QuaneNix;
  using printing;
  using Excel = Microsoft.Office.Interop.Excel;

  public class Mdebit : System.Windows.Forms.Form
  {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.Windows.Forms.Label label3;
    /// <summary>
    /// The month number used everywhere is SelectedIndex + 1, so the list is read as months in
    /// calendar order from index 0.
    /// </summary>
    public System.Windows.Forms.ComboBox Cmonth;
    private System.Windows.Forms.Button Go;
    private System.Windows.Forms.Button Print;
    private System.Windows.Forms.Button Excel;
    private System.Windows.Forms.Label Total;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Button Counter;
    private System.Windows.Forms.Button Transfere;
    private System.Windows.Forms.Panel Cap;
    private System.Windows.Forms.Label Head;
    private System.Windows.Forms.LinkLabel Cls;
    /// <summary>
    /// Other code reads cells by column position, so the column order set in ShapGrid must not
    /// change.
    /// </summary>
    public System.Windows.Forms.DataGridView Grid1;
    private System.Windows.Forms.Panel panel4;
    private System.ComponentModel.IContainer components = null;

    public Mdebit()
    {
      // Controls are created here, so the month list and grid columns can only be set up after
      // this call.
      InitializeComponent();
      App.Rtl(this);
      App.FillMonth(Cmonth);        
      // Builds the columns before any code adds rows to the grid.
      ShapGrid();          
    }          

    protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) components.Dispose();			
			base.Dispose( disposing );
		}
		
		private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Transfere = new System.Windows.Forms.Button();
            this.Counter = new System.Windows.Forms.Button();
            this.Total = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Transfere
            // 
            this.Transfere.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Transfere.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Transfere.FlatAppearance.BorderSize = 0;
            this.Transfere.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Transfere.ForeColor = System.Drawing.Color.White;
            this.Transfere.Location = new System.Drawing.Point(789, 529);
            this.Transfere.Name = "Transfere";
            this.Transfere.Size = new System.Drawing.Size(169, 46);
            this.Transfere.TabIndex = 645;
            this.Transfere.Tag = "ترحيل";
            this.Transfere.Text = "transfering";
            this.Transfere.UseVisualStyleBackColor = false;
            this.Transfere.Click += new System.EventHandler(this.Transfere_Click);
            // 
            // Counter
            // 
            this.Counter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Counter.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Counter.FlatAppearance.BorderSize = 0;
            this.Counter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Counter.ForeColor = System.Drawing.Color.White;
            this.Counter.Location = new System.Drawing.Point(844, 5);
            this.Counter.Name = "Counter";
            this.Counter.Size = new System.Drawing.Size(83, 46);
            this.Counter.TabIndex = 644;
            this.Counter.Tag = "العدادات";
            this.Counter.Text = "counters";
            this.Counter.UseVisualStyleBackColor = false;
            this.Counter.Click += new System.EventHandler(this.Counter_Click);
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Total.ForeColor = System.Drawing.Color.Black;
            this.Total.Location = new System.Drawing.Point(386, 102);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(92, 21);
            this.Total.TabIndex = 643;
            this.Total.Tag = "";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(284, 104);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 642;
            this.label7.Tag = "المجموع";
            this.label7.Text = "total";
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(589, 5);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 634;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(674, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 633;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(759, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 632;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(143, 102);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(125, 21);
            this.Cmonth.TabIndex = 7;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(41, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 8;
            this.label3.Tag = "الشهر";
            this.label3.Text = "month";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Counter);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 647;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "debits";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 646;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(26, 140);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(932, 382);
            this.Grid1.TabIndex = 648;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(27, 141);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(932, 382);
            this.panel4.TabIndex = 649;
            // 
            // Mdebit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Transfere);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Cmonth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Mdebit";
            this.Text = "Mdebit";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

    }

    /// <summary>
    /// Adds seven unnamed columns whose headers come from Dictionary.GetProgLabell; columns 0 and 3
    /// both use the "num" label.
    /// </summary>
    private void ShapGrid()
    {
      // Later code reads cells by these positions: 1 is the client with its serial in Tag, 3 the
      // quantity, 6 the row total.
      var num = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
      Grid1.Columns[num].Width = 70;
      num = Grid1.Columns.Add("", Dictionary.GetProgLabell("client"));
      Grid1.Columns[num].Width = 180;
      num = Grid1.Columns.Add("", Dictionary.GetProgLabell("product"));
      Grid1.Columns[num].Width = 180;
      num = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
      Grid1.Columns[num].Width = 70;
      num = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
      Grid1.Columns[num].Width = 70;
      num = Grid1.Columns.Add("", Dictionary.GetProgLabell("add"));
      Grid1.Columns[num].Width = 70;
      num = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
      Grid1.Columns[num].Width = 80;
    }

    /// <summary>
    /// Rebuilds the grid for the selected month and totals column 6 into the Total label.
    /// </summary>
    private void Go_Click(object sender, System.EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      // With nothing chosen, the first month in the list is billed.
      if (Cmonth.SelectedIndex == -1) Cmonth.SelectedIndex = 0;
      var month = Cmonth.SelectedIndex + 1;
      Grid1.Rows.Clear();

      //حساب المطالبات
      double total = 0;
      // Each result row is read by position: 0 ref, 1 payee, 2 item, 3 start reading, 4 fcount, 5
      // fees, 6 id, 7 price, 8 start date.
      var dt = DataAccess.ExecQuary("select ref,payee,item,start,fcount,fees,id,price,sdate,edate from mcontract where ftype=0 order by ref", App.DataName);
      // Starts at index 1, so dt[0] is never billed.
      for (int i = 1; i < dt.Count; i++)
      {        
        //الاستلام قبل فترة المطالبة
        var sdate = DateTime.Parse(dt[i][8]);
        // The first of the billed month, with App.TransName used as the year. It is parsed with
        // the current culture's day/month order.
        var mdate = DateTime.Parse("01/" + month + "/" + App.TransName);
        // Contracts that start after the first of the billed month get no row; a start on exactly
        // that day gives daymonth 0.
        if (mdate >= sdate)
        {
          //تحديد عدد الدفعات
          int daymonth = 0;
          // Counts whole months from the contract start to the first of the billed month, stepping
          // the start date forward. Example: start 15/01, bill date 01/03 gives 15/02, then 15/03,
          // so daymonth = 2.
          while (mdate > sdate)
          {
            sdate = sdate.AddMonths(1);
            daymonth++;
          }
          int row = Grid1.Rows.Add();
          Grid1.Rows[row].Cells[0].Value = dt[i][0];
          // The client name is looked up by the payee serial and the product name by the item
          // serial, both in the enterprise table.
          Grid1.Rows[row].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][1], App.DataName);
          Grid1.Rows[row].Cells[1].Tag = dt[i][1];
          Grid1.Rows[row].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][2], App.DataName);

          //قراءة بداية العداد
          int counter = int.Parse(dt[i][3]);
          int sc = 0;
          // The free allowance is fcount for each elapsed month. An empty fcount gives no
          // allowance.
          if (dt[i][4] != "") sc = daymonth * int.Parse(dt[i][4]);
          // For months after January the previous reading is last month's stored counter. January,
          // or a month with no stored row, keeps the contract's start reading.
          if (month != 1)
          {          
            // Last month's reading is matched on ref, id and the previous month number. When it is
            // found, the allowance drops to a single month: fcount 100 with daymonth 3 gives sc
            // 100 instead of 300.
            var it = DataAccess.ExecVal("select counterd from counters where ref=" + dt[i][0] + " and id=" + dt[i][6] +" and cmonth=" + (month-1), App.TransName);
            if (it != "")
            {
              counter = int.Parse(it);
              if (dt[i][4] != "") sc = int.Parse(dt[i][4]);
            }
          }

          //قراءة العداد
          int new_counter = 0;
          // This month's stored reading for the same contract.
          var new_ctr = DataAccess.ExecVal("select counterd from counters where ref=" + dt[i][0] + " and id=" + dt[i][6] + " and cmonth=" + month, App.TransName);
          // With no reading stored for this month the new reading stays 0; d is kept from going
          // below zero.
          if (new_ctr != "") new_counter = int.Parse(new_ctr);

          //حساب الفرق
          int d = Math.Max(0, new_counter - counter - sc);
          // Example: previous reading 1200, new reading 1500, sc 100 gives d = 200.
          Grid1.Rows[row].Cells[3].Value = d.ToString();
          // Column 4 holds the contract fees, which are added to the usage charge below.
          Grid1.Rows[row].Cells[4].Value = dt[i][5];

          //القيمة
          Grid1.Rows[row].Cells[5].Value = (double.Parse(dt[i][7]) * d).ToString();

          //حساب الإضافي
          Grid1.Rows[row].Cells[6].Value = dt[i][5];

          //الاجمالي
          try
          {
            // The row total is fees plus price × d, and it overwrites the fees copied into this
            // cell just above. If parsing fails the cell keeps the fees, and the row is not added
            // to the grand total.
            Grid1.Rows[row].Cells[6].Value = (double.Parse(Grid1.Rows[row].Cells[4].Value.ToString()) + double.Parse(Grid1.Rows[row].Cells[5].Value.ToString())).ToString(App.Format);
            // Example: price 0.5 and d 200 put 100 in column 5; with fees 50 the row total is 150,
            // which is added here.
            total += double.Parse(Grid1.Rows[row].Cells[6].Value.ToString());
          }
          catch (Exception)
          {
          }
        }
      }

      // Printing takes this text as it stands, without summing the grid again.
      Total.Text = total.ToString(App.Format);
      Cursor = Cursors.Default;
    }

    private void Cmonth_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Changing the month clears rows computed for the previous month, so they cannot be posted
      // under the new one.
      Grid1.Rows.Clear();      
    }

    private void Counter_Click(object sender, System.EventArgs e)
    {
      // Each click opens a new Counters form in this form's MDI parent.
      Counters fr = new Counters();
      fr.MdiParent = MdiParent;
      fr.Show();
    }

    private void Transfere_Click(object sender, System.EventArgs e)
    {
      // Nothing is posted unless Wind.Assert() returns true.
      if (Wind.Assert())
      {
        Cursor = Cursors.WaitCursor;
        //تسجيل المطالبة
        var mon = (Cmonth.SelectedIndex + 1).ToString();
        // Debits are dated the first of the selected month, with App.TransName as the year, and
        // formatted with App.DateFormat.
        var d = DateTime.Parse("01/" + mon + "/" + App.TransName);
        var date = d.ToString(App.DateFormat);
        // Removes every debit already posted for this month before re-adding the grid rows, so
        // posting again replaces the month rather than duplicating it.
        DataAccess.Exec("delete from debits where month=" + mon, App.TransName);
        var txt = "مطالبة صيانة شهرية " + Cmonth.Text;
        // The comment text is Arabic unless App.Lang is 1.
        if (App.Lang == 1) txt = " Debit For Maintenance " + Cmonth.Text;
        for (int i = 0; i < Grid1.Rows.Count; i++)
        {
          // Skips the grid's blank entry row, which has no payee tag.
          if (Grid1.Rows[i].IsNewRow) continue;
          var debit = new DebitsCredits(3, "0", App.TransName);
          debit.Date = date;
          debit.Month = mon;
          // The payee serial comes from the client cell's Tag, set when the row was built.
          debit.Payee = Grid1.Rows[i].Cells[1].Tag.ToString();
          // Total and Amount both take the row total from column 6.
          debit.Total = Grid1.Rows[i].Cells[6].Value.ToString();
          debit.Amount = Grid1.Rows[i].Cells[6].Value.ToString();
          debit.Comment = txt;
          // Each row is saved as its own record.
          debit.Save();
        }
        Cursor = Cursors.Default;
			}
    }

    private void Print_Click(object sender, System.EventArgs e)
    {
      string repname = "amdebit.xml";
      // App.RtlFlag 0 selects the emdebit.xml layout; any other value selects amdebit.xml.
      if (App.RtlFlag == 0)
        repname = "emdebit.xml";
      // Prep is handed to the print form as the adddata delegate that fills the report.
      prnt pr = new prnt(repname, new adddata(Prep));
      pr.MdiParent = MdiParent;
      pr.Show();
    }

    private void Prep(PrintReport pr)
    {
      // The report header takes the form's heading text with the company name and title.
      pr.SetVal("RepHeader", "RepHead", Head.Text);
      pr.SetVal("RepHeader", "Company", App.Company);
      pr.SetVal("RepHeader", "Title", App.Title);
      // The last row is the grid's blank entry row, so it is left out.
      for (int i = 0; i < Grid1.Rows.Count - 1; i++)
      {
        var l = new List<string>();
        l.Add(Grid1.Rows[i].Cells[0].Value.ToString());
        l.Add(Grid1.Rows[i].Cells[1].Value.ToString());
        l.Add(Grid1.Rows[i].Cells[4].Value.ToString());
        // The report row lists fees before quantity, which is the reverse of the grid's column
        // order.
        l.Add(Grid1.Rows[i].Cells[3].Value.ToString());

        // Column 5, the usage charge, is not printed; only the row total is.
        l.Add(Grid1.Rows[i].Cells[6].Value.ToString());
        pr.Dvalues.Add(l);
      }
      // The summary and footer sections both receive the month name and the Total label text.
      pr.SetVal("Sumery", "Month", Cmonth.Text);
      pr.SetVal("Sumery", "Total", Total.Text);
      pr.SetVal("Footer", "Month", Cmonth.Text);
      pr.SetVal("Footer", "Total", Total.Text);
      pr.SetVal("Footer", "Address1", App.Add1);
      pr.SetVal("Footer", "Address2", App.Add2);
      pr.SetVal("Footer", "Phone", App.Phone);
    }

  }
}
