/*
 * A borderless WinForms screen that shows a twelve-month cash-flow grid: receipt rows, payment
 * rows, two totals and a net line. The tb1 and tb2 buttons switch between two modes. In entry mode
 * (Function 0) the editable grid loads and saves monthly forecast figures in the forecost table,
 * using the grid row index as serial. In report mode (Function 1) Go fills the rows from
 * QuaneNix.Twelve.GetCashFlow and computes totals, net and opening balances. ShapGrid builds the
 * fixed row layout, and every data method addresses rows by fixed index, so the layout and those
 * indices must change together.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;

namespace Simple12
{
    public class cashflow : Form
    {
        private System.Windows.Forms.Button tb2;
        private System.Windows.Forms.Button tb1;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Disposes the designer component container before the base form's own cleanup.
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
    /// <summary>
    /// Designer layout. panel4 sits one pixel outside grid1 on every side and is added after it, so
    /// it lies behind the grid as a blue frame. Save starts hidden because the form opens in report
    /// mode.
    /// </summary>
    private void InitializeComponent()
    {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.tb2 = new System.Windows.Forms.Button();
            this.tb1 = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(23, 123);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.Size = new System.Drawing.Size(939, 441);
            this.grid1.TabIndex = 493;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(22, 122);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(941, 443);
            this.panel4.TabIndex = 494;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "cashflow";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(968, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 491;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb2
            // 
            this.tb2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.tb2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tb2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.tb2.FlatAppearance.BorderSize = 0;
            this.tb2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.tb2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.tb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb2.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb2.ForeColor = System.Drawing.Color.SkyBlue;
            this.tb2.Location = new System.Drawing.Point(146, 81);
            this.tb2.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(119, 41);
            this.tb2.TabIndex = 485;
            this.tb2.Tag = "تقرير";
            this.tb2.Text = "report";
            this.tb2.UseVisualStyleBackColor = false;
            // 
            // tb1
            // 
            this.tb1.BackColor = System.Drawing.Color.White;
            this.tb1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tb1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.tb1.FlatAppearance.BorderSize = 0;
            this.tb1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.tb1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.tb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tb1.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb1.ForeColor = System.Drawing.Color.SkyBlue;
            this.tb1.Location = new System.Drawing.Point(22, 81);
            this.tb1.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(119, 41);
            this.tb1.TabIndex = 484;
            this.tb1.Tag = "تسجيل";
            this.tb1.Text = "entry";
            this.tb1.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(677, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 486;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Visible = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(762, 6);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 487;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(847, 6);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 488;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Honeydew;
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(718, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 30);
            this.label1.TabIndex = 489;
            this.label1.Tag = "مخطط";
            this.label1.Text = "forecost";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LavenderBlush;
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(839, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 30);
            this.label2.TabIndex = 490;
            this.label2.Tag = "العام الماضي";
            this.label2.Text = "prevyear";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Location = new System.Drawing.Point(23, 17);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(939, 58);
            this.Cap.TabIndex = 492;
            // 
            // cashflow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb2);
            this.Controls.Add(this.tb1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "cashflow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "cashflow";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

    }
    private System.ComponentModel.IContainer components = null;
      /// <summary>
      /// 1 means report mode and 0 means entry mode; Go_Click reads it to choose between loading
      /// forecasts and building the report. The default of 1 matches Save being hidden and the grid
      /// being read-only.
      /// </summary>
      public int Function = 1;
      public cashflow()
      {
            InitializeComponent();
            QuaneNix.App.Rtl(this);
            // The grid must have its columns and rows before any mode button or Go is used, since
            // every data method indexes rows directly.
            ShapGrid();
            tb1.Click += new System.EventHandler(tbclick);
            tb2.Click += new System.EventHandler(tbclick);
      }
      /// <summary>
      /// Shared handler for both mode buttons. It rebuilds the grid first, which drops all values
      /// and any cell colours from a previous report. It then highlights the clicked button and
      /// sets mode, Save visibility and grid editability. Entry mode reloads stored forecasts at
      /// once, while report mode leaves the grid empty until Go is pressed.
      /// </summary>
      void tbclick(object sender,System.EventArgs e)
      {
          ShapGrid();
          tb1.BackColor = Color.White;
          tb2.BackColor = Color.White;
          Button b1 = (Button)sender;
          b1.BackColor = Cap.BackColor;
          if (b1.Name == "tb1")
          {
              Function=0;Save.Visible=true;grid1.ReadOnly=false;GetForecost(); 
          }
          else
          {
              Function = 1;Save.Visible = false;grid1.ReadOnly = true;
          }
          b1.BackgroundImageLayout = ImageLayout.Stretch;
      }
      private void ShapGrid()
      {
          // Clearing all columns of this unbound grid also removes its rows, so each call starts
          // from an empty grid rather than appending another 15 rows.
          grid1.Columns.Clear();
          int i;
          // Column 0 holds the row label, and columns 1 to 12 are months, so month j is always
          // column j.
          i = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("desc"));
          grid1.Columns[i].Width = 200;
          for (int j = 1; j < 13; j++)
          {
              i = grid1.Columns.Add("", QuaneNix.App.GetlMonthDesc(j));
              grid1.Columns[i].Width = 70;
          }

          // Row 0 gets the opening balance in reports and is locked even when the grid is
          // editable.
          i= grid1.Rows.Add();
          grid1.Rows[i].Cells[0].Value=QuaneNix.Dictionary.GetProgLabel("eecievables");
          grid1.Rows[i].ReadOnly = true;
          i = grid1.Rows.Add();
          grid1.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("cashsales");
          i = grid1.Rows.Add();
          grid1.Rows[i].Cells[0].Value=QuaneNix.Dictionary.GetProgLabel("creditsales");
          i= grid1.Rows.Add();
          grid1.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("income");
          i= grid1.Rows.Add();
          grid1.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("recievablecheques");
          i= grid1.Rows.Add();
          // Row 5 holds the receipts total (rows 1 to 4) and stays locked in entry mode.
          grid1.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("total");
          grid1.Rows[i].ReadOnly = true;
          // Row 6 is an unlabeled grey separator between receipts and payments.
          i = grid1.Rows.Add();
          grid1.Rows[i].DefaultCellStyle.BackColor = Color.SlateGray;
          i = grid1.Rows.Add();
          // Row 7 is a locked heading for the payment section. Rows 8 to 11 below it are the
          // editable payment lines.
          grid1.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("payables");
          grid1.Rows[i].ReadOnly = true;

          i = grid1.Rows.Add();
          grid1.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("cashpurchases");
          i = grid1.Rows.Add();
          grid1.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("creditpurchases");
          i = grid1.Rows.Add();
          grid1.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("expenses");
          i = grid1.Rows.Add();
          grid1.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("payablecheques");
          i = grid1.Rows.Add();
          grid1.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("total");
          grid1.Rows[i].ReadOnly = true;

          i = grid1.Rows.Add();
          grid1.Rows[i].DefaultCellStyle.BackColor = Color.SlateGray;
          i = grid1.Rows.Add();
          // Row 14 is the net line; row 13 above it is the second grey separator.
          grid1.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("net");
          grid1.Rows[i].ReadOnly = true;
      }
      /// <summary>
      /// Loads rows 1 to 4 and 8 to 11, querying forecost with serial equal to the row index. For
      /// example, serial 9 fills the credit-purchases row with m1 to m12 in columns 1 to 12. The
      /// first record is read from element 1 of the result. When fewer than two elements come back,
      /// that row's cells are left as they are.
      /// </summary>
      public void  GetForecost()
      {
        int i = 1;
            while (i < 5)
        {
            List<List<string>> ls = QuaneNix.DataAccess.ExecQuary("select m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12 from forecost where serial=" + i.ToString(), QuaneNix.App.TransName);
            if (ls.Count > 1)
            {
                for (int j = 0; j < 12; j++)
                {
                    grid1.Rows[i].Cells[j + 1].Value = ls[1][j];
                }
            }
            i++;
        }
            i = 8;
            while (i < 12)
            {
                List<List<string>> ls = QuaneNix.DataAccess.ExecQuary("select m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12 from forecost where serial=" + i.ToString(), QuaneNix.App.TransName);
                if (ls.Count > 1)
                {
                    for (int j = 0; j < 12; j++)
                    {
                        grid1.Rows[i].Cells[j + 1].Value = ls[1][j];
                    }
                }
                i++;
            }
      }
      /// <summary>
      /// Builds a delete-then-insert pair for each of the same eight rows, giving 16 statements,
      /// and passes them together to Exec. An empty or unparsable cell is stored as 0. Parsing uses
      /// the invariant culture with NumberStyles.Any, so "1,250.5" becomes 1250.5. Writing back
      /// with the invariant culture keeps '.' as the decimal point in the SQL literal.
      /// </summary>
      public void  SaveForecost()
      {
        List<string> str = new List<string>();
        int i = 1;
            while(i<5)
            {
                str.Add("delete from forecost where serial=" + i.ToString());
                string st = "insert into forecost(serial,m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12) values(" + i.ToString();
                for (int j = 0; j < 12; j++)
                {
                    string v = "0";
                    if (grid1.Rows[i].Cells[j + 1].Value != null)
                    {
                        double d;
                        if (double.TryParse(grid1.Rows[i].Cells[j + 1].Value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) v = d.ToString(CultureInfo.InvariantCulture);
                    }
                    st = st + "," + v;
                }
                st += ")";
                str.Add(st);
                i++;
            }
            i = 8;
            while (i < 12)
            {
                str.Add("delete from forecost where serial=" + i.ToString());
                string st = "insert into forecost(serial,m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12) values(" + i.ToString();
                for (int j = 0; j < 12; j++)
                {
                    string v = "0";
                    if (grid1.Rows[i].Cells[j + 1].Value != null)
                    {
                        double d;
                        if (double.TryParse(grid1.Rows[i].Cells[j + 1].Value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) v = d.ToString(CultureInfo.InvariantCulture);
                    }
                    st = st + "," + v;
                }
                st += ")";
                str.Add(st);
                i++;
            }
        QuaneNix.DataAccess.Exec(str,QuaneNix.App.TransName);
      }
      /// <summary>
      /// For each receipt or payment row, each month takes its value from the first non-zero of
      /// three series, in this order. The ct[1] value is shown uncoloured; otherwise ct[0] is shown
      /// on light green; otherwise ct[2] is shown on light pink. If all three are zero, the cell
      /// stays empty. The chosen values are summed into r (receipts, written to row 5) or e
      /// (payments, written to row 12).
      /// </summary>
      public void GetRep()
      {
          List<double> r = new List<double>();
          int i = 0;
          for (; i < 12; i++)r.Add(0);
          i = 1;
          while(i<5)
          {
              // The code expects GetCashFlow to return at least three series, each with twelve
              // monthly values in Months.
              List<QuaneNix.Twelve> ct= QuaneNix.Twelve.GetCashFlow(i.ToString());
              for(int j=1;j<13;j++)
              {
                  if (ct[1].Months[j-1]!=0)
                  {
                      grid1.Rows[i].Cells[j].Value = ct[1].Months[j-1].ToString(QuaneNix.App.Format);
                      r[j-1] += ct[1].Months[j-1];
                  }
                  else
                  {
                      if(ct[0].Months[j-1]!=0)
                      {
                          grid1.Rows[i].Cells[j].Value = ct[0].Months[j-1].ToString(QuaneNix.App.Format);
                          r[j-1] += ct[0].Months[j-1];
                          grid1.Rows[i].Cells[j].Style.BackColor = Color.LightGreen;
                      }
                      else
                      {
                          if (ct[2].Months[j-1] != 0)
                          {
                              grid1.Rows[i].Cells[j].Value = ct[2].Months[j-1].ToString(QuaneNix.App.Format);
                              r[j-1] += ct[2].Months[j-1];
                              grid1.Rows[i].Cells[j].Style.BackColor = Color.LightPink;
                          }

                      }
                  }
              }
              i++;
          }
          for (int j = 1; j < 13;j++)
          {
              grid1.Rows[5].Cells[j].Value = r[j-1].ToString(QuaneNix.App.Format);
          }
          List<double> e = new List<double>();
          i = 0;
          for (; i < 12; i++) e.Add(0);
          i = 8;
          while (i < 12)
          {
              List<QuaneNix.Twelve> ct = QuaneNix.Twelve.GetCashFlow(i.ToString());
              for (int j = 1; j < 13; j++)
              {
                  if (ct[1].Months[j - 1] != 0)
                  {
                      grid1.Rows[i].Cells[j].Value = ct[1].Months[j - 1].ToString(QuaneNix.App.Format);
                      e[j - 1] += ct[1].Months[j - 1];
                  }
                  else
                  {
                      if (ct[0].Months[j - 1] != 0)
                      {
                          grid1.Rows[i].Cells[j].Value = ct[0].Months[j - 1].ToString(QuaneNix.App.Format);
                          e[j - 1] += ct[0].Months[j - 1];
                          grid1.Rows[i].Cells[j].Style.BackColor = Color.LightGreen;
                      }
                      else
                      {
                          if (ct[2].Months[j - 1] != 0)
                          {
                              grid1.Rows[i].Cells[j].Value = ct[2].Months[j - 1].ToString(QuaneNix.App.Format);
                              e[j - 1] += ct[2].Months[j - 1];
                              grid1.Rows[i].Cells[j].Style.BackColor = Color.LightPink;
                          }

                      }
                  }
              }
              i++;
          }
          for (int j = 1; j < 13; j++)
          {
              grid1.Rows[12].Cells[j].Value = e[j - 1].ToString(QuaneNix.App.Format);
          }
          // Row 0 shows each month's balance before that month's net, starting at 0. For example,
          // r = 100, 80 and e = 40, 90 for the first two months give opening balances 0 and 60,
          // and nets 60 and -10.
          double s = 0;
          for (int j = 1; j < 13; j++)
          {
              grid1.Rows[0].Cells[j].Value = s.ToString(QuaneNix.App.Format);
              s = s + r[j-1] - e[j-1] ;
              grid1.Rows[14].Cells[j].Value = (r[j-1] - e[j-1]).ToString(QuaneNix.App.Format);
          }
        

      }
      /// <summary>
      /// The wait cursor is shown only while the synchronous load or report runs on the UI thread.
      /// </summary>
      void Go_Click(object sender,EventArgs e)
      {
          this.Cursor = Cursors.WaitCursor;
          if (Function == 0)
              GetForecost();
          else
              GetRep();
          this.Cursor = Cursors.Default;
      }
      /// <summary>
      /// Saves whatever the grid currently holds for the eight data rows. The button is visible
      /// only in entry mode.
      /// </summary>
      void Save_Click(object sender,EventArgs e)
      {
          this.Cursor = Cursors.WaitCursor;
          SaveForecost();
          this.Cursor = Cursors.Default;
      }
      void Print_Click(object sender,EventArgs e)
      {
          // Chooses the print layout file by RtlFlag: "ecashflow.xml" when it is 0, and
          // "acashflow.xml" otherwise.
          string fn = "acashflow.xml"; if (QuaneNix.App.RtlFlag == 0) fn = "ecashflow.xml";
          // Opens the print form as an MDI child of this form's parent, with Prep supplying the
          // data.
          QuaneNix.prnt p = new QuaneNix.prnt(fn, new QuaneNix.adddata(Prep));p.MdiParent = this.MdiParent;p.Show();
      }
      /// <summary>
      /// Called back by the print form. It copies the grid row by row, including labels and the
      /// blank separator rows, into Dvalues as lists of cell text, using an empty string for null
      /// cells. Header and footer fields come from the application's settings.
      /// </summary>
      private void Prep(printing.PrintReport pr)
      {
          int i = 0;
          pr.SetVal("RepHeader", "Company", QuaneNix.App.Company);
          pr.SetVal("RepHeader", "Title", QuaneNix.App.Title);
          for (i = 0; i < grid1.Rows.Count; i++)
          {
              List<string> s = new List<string>();
              for (int j = 0; j < grid1.Columns.Count; j++)
              {
                  if (grid1.Rows[i].Cells[j].Value != null)
                      s.Add(grid1.Rows[i].Cells[j].Value.ToString());
                  else
                      s.Add("");
              }
              pr.Dvalues.Add(s);
          }
          pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
          pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
          pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);
      }
  }
}
