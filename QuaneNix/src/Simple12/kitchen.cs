/*
 * A kitchen display form that lists pending items in one grid, drawn from two sources: print-queue
 * rows from invd with id=0, and today's unfinished lines of the current order from sorderd.
 * GetList rebuilds the grid from both queries, at construction and then on each timer tick. Pause
 * switches that timer off and on. Up and Down move the selected row. Done_Click marks the current
 * row finished in its own table and removes it from the grid. Column 3 tells the two row kinds
 * apart, and OrdId links the order query with the order update.
 */
using QuaneNix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Simple12
{
	public class kitchen : Form
	{
		/// <summary>
		/// Copied from App.CurOrdId in the constructor. GetList and Done_Click use it only after
		/// IsNumber accepts it, so a non-numeric value leaves only the invd rows on screen.
		/// </summary>
		public string OrdId;

		private Button Down;

		private Button Up;

		private System.Windows.Forms.Timer timer1;

		private Button Pause;

		private Button Done;

		private Panel Cap;

		private Label Head;

		private LinkLabel Cls;

		private DataGridView Grid1;

		private Panel panel4;

		private IContainer components = null;

		public kitchen()
		{
			InitializeComponent();
			App.Rtl(this);
			Grid1.DefaultCellStyle.Font=new Font("Courier New",14,FontStyle.Bold);
			// Lang 0 picks the Arabic face and any other value picks Tahoma. Both are 14-point
			// bold, so the height lines below fit either font.
			if(App.Lang==0)
			{
				Grid1.ColumnHeadersDefaultCellStyle.Font=new Font("Simplifed Arabic",14,FontStyle.Bold);
				Grid1.DefaultCellStyle.Font=new Font("Simplifed Arabic",14,FontStyle.Bold);
			}
			else
			{
				Grid1.ColumnHeadersDefaultCellStyle.Font=new Font("Tahoma",14,FontStyle.Bold);
				Grid1.DefaultCellStyle.Font=new Font("Tahoma",14,FontStyle.Bold);
			}
			// Rows and headers as high as the 14-point font: Mono draws no text in a cell lower than its font.
			Grid1.RowTemplate.Height=Grid1.DefaultCellStyle.Font.Height+8;
			Grid1.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			Grid1.ColumnHeadersHeight=Grid1.ColumnHeadersDefaultCellStyle.Font.Height+8;
			// ShapGrid must run before GetList, because GetList writes into cells 0 to 3 of each
			// new row.
			ShapGrid();
			OrdId=App.CurOrdId;
			GetList();
		}

		private void ShapGrid()
		{
			// Column 2 is filled only for invd rows, from userd, and column 3 only for order rows,
			// from ref. Widths are in pixels.
			int index=Grid1.Columns.Add("",Dictionary.GetProgLabell("desc"));
			Grid1.Columns[index].Width=300;
			index=Grid1.Columns.Add("",Dictionary.GetProgLabell("qty"));
			Grid1.Columns[index].Width=100;
			index=Grid1.Columns.Add("",Dictionary.GetProgLabell("table"));
			Grid1.Columns[index].Width=100;
			index=Grid1.Columns.Add("",Dictionary.GetProgLabell("delivery"));
			Grid1.Columns[index].Width=70;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			GetList();
		}

		/// <summary>
		/// Accepts an invariant-culture decimal with an optional sign, a decimal point and
		/// surrounding spaces. For example, " -12.5 " passes, while "1,000", "1e3" and null fail.
		/// </summary>
		private static bool IsNumber(string value)
		{
			decimal number;
			return value != null && decimal.TryParse(value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number);
		}

		private void GetList()
		{
			// Clears and rebuilds the grid on every tick, so the current selection resets every
			// five seconds while the timer runs.
			Grid1.Rows.Clear();
			List<List<string>> dt=DataAccess.ExecQuary(string.Concat("select serial,descx,qty,userd from invd where id=0"),App.PrnName);
            // Starts at 1 because row 0 of the ExecQuary result is skipped as a header row;
            // starting at 0 would add a bogus row. An empty result adds nothing.
            for (int i = 1; i < dt.Count; i++)
			{
				int rr=Grid1.Rows.Add();
				// The row Tag keeps serial, which Done_Click puts into the invd update.
				Grid1.Rows[rr].Tag=dt[i][0];
				Grid1.Rows[rr].Cells[0].Value=dt[i][1];
				Grid1.Rows[rr].Cells[1].Value=dt[i][2];
				Grid1.Rows[rr].Cells[2].Value=dt[i][3];
			}
			if (!IsNumber(OrdId))
			{
				return;
			}
			// OrdId is checked as a number before being concatenated into the SQL text. Only
			// today's lines with qty not yet equal to done are listed.
			dt=DataAccess.ExecQuary(string.Concat("select item,descx,qty,ref from sorderd where id=",OrdId," and Date=",App.PrepDate(DateTime.Now)," and qty<>done"),App.TransName);
            for (int i = 1; i < dt.Count; i++)
			{
				int rr=Grid1.Rows.Add();
				// Here Tag keeps item, and column 2 stays empty while column 3 gets ref.
				Grid1.Rows[rr].Tag=dt[i][0];
				Grid1.Rows[rr].Cells[0].Value=dt[i][1];
				Grid1.Rows[rr].Cells[1].Value=dt[i][2];
				Grid1.Rows[rr].Cells[3].Value=dt[i][3];
			}
		}

		private void Up_Click(object sender, EventArgs e)
		{
			// Index 0 has no row above it, so the move is skipped at the top.
			if (Grid1.SelectedRows.Count > 0 && Grid1.SelectedRows[0].Index > 0)
			{
				int idx=Grid1.SelectedRows[0].Index - 1;
				// CurrentCell is set as well as Selected, so CurrentRow, which Done_Click reads,
				// follows the moved selection.
				Grid1.CurrentCell=Grid1.Rows[idx].Cells[0];
				Grid1.Rows[idx].Selected=true;
			}
		}

		private void Down_Click(object sender, EventArgs e)
		{
			// The mirror of Up_Click. With 5 rows, index 4 is Rows.Count - 1 and has no row below
			// it.
			if (Grid1.SelectedRows.Count > 0 && Grid1.SelectedRows[0].Index < Grid1.Rows.Count - 1)
			{
				int idx=Grid1.SelectedRows[0].Index + 1;
				Grid1.CurrentCell=Grid1.Rows[idx].Cells[0];
				Grid1.Rows[idx].Selected=true;
			}
		}

		private void Done_Click(object sender, EventArgs e)
		{
			if (Grid1.CurrentRow == null)
			{
				return;
			}
			// Print-queue rows leave column 3 empty while order rows fill it with ref, so a null
			// there marks the row as coming from invd.
			if(Grid1.CurrentRow.Cells[3].Value==null)
			{
				if (Grid1.CurrentRow.Tag == null || !IsNumber(Grid1.CurrentRow.Tag.ToString()))
				{
					return;
				}
				// The table cell is quote-doubled before being embedded in SQL; the serial is only
				// used after IsNumber passes. Setting id to 1 drops the row from the id=0 list on
				// the next refresh.
				DataAccess.Exec(string.Concat("update invd set id=1,etime='",DateTime.Now.ToShortTimeString(),"' where serial=",Grid1.CurrentRow.Tag.ToString()," and userd='",Grid1.Rows[Grid1.CurrentRow.Index].Cells[2].Value.ToString().Replace("'","''"),"'"),App.PrnName);
				Grid1.Rows.Remove(Grid1.CurrentRow);
			}
			else
			{
				// Column 3 holds ref here. It is number-checked together with item and OrdId
				// because all three go into the SQL without quotes.
				if (Grid1.CurrentRow.Tag == null || !IsNumber(Grid1.CurrentRow.Tag.ToString()) || !IsNumber(Grid1.CurrentRow.Cells[3].Value.ToString()) || !IsNumber(OrdId))
				{
					return;
				}
				// Setting done equal to qty drops the line from the qty<>done list, so the next
				// refresh also keeps it hidden.
				DataAccess.Exec(string.Concat("update sorderd set done=qty where ref=",Grid1.CurrentRow.Cells[3].Value.ToString()," and id=",OrdId," and item=",Grid1.CurrentRow.Tag.ToString()),App.TransName);
				Grid1.Rows.Remove(Grid1.CurrentRow);
			}
		}

		private void Stop_Click(object sender, EventArgs e)
		{
			// Pausing stops the refresh, and the button caption shows the action that the next
			// click will perform.
			if (timer1.Enabled)
			{
				timer1.Enabled=false;
				Pause.Text=Dictionary.GetProgLabel("resume");
			}
			else
			{
				timer1.Enabled=true;
				Pause.Text=Dictionary.GetProgLabel("pause");
			}
		}

		/// <summary>
		/// timer1 was created in components, so disposing components also stops the refresh.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// timer1 starts enabled with a 5000 ms interval, so refreshing runs from the moment the
		/// form is shown. panel4 is added after Grid1, so it sits behind the grid, offset by one
		/// pixel, and shows as a blue edge on the grid's right and bottom.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Down = new System.Windows.Forms.Button();
            this.Up = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Pause = new System.Windows.Forms.Button();
            this.Done = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Down
            // 
            this.Down.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Down.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Down.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Down.ForeColor = System.Drawing.Color.White;
            this.Down.Location = new System.Drawing.Point(874, 210);
            this.Down.Name = "Down";
            this.Down.Size = new System.Drawing.Size(83, 84);
            this.Down.TabIndex = 438;
            this.Down.Tag = "";
            this.Down.Text = "<";
            this.Down.UseVisualStyleBackColor = false;
            this.Down.Click += new System.EventHandler(this.Down_Click);
            // 
            // Up
            // 
            this.Up.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Up.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Up.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Up.ForeColor = System.Drawing.Color.White;
            this.Up.Location = new System.Drawing.Point(874, 120);
            this.Up.Name = "Up";
            this.Up.Size = new System.Drawing.Size(83, 84);
            this.Up.TabIndex = 439;
            this.Up.Tag = "";
            this.Up.Text = ">";
            this.Up.UseVisualStyleBackColor = false;
            this.Up.Click += new System.EventHandler(this.Up_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Pause
            // 
            this.Pause.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Pause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pause.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Pause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pause.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pause.ForeColor = System.Drawing.Color.White;
            this.Pause.Location = new System.Drawing.Point(874, 390);
            this.Pause.Name = "Pause";
            this.Pause.Size = new System.Drawing.Size(83, 84);
            this.Pause.TabIndex = 441;
            this.Pause.Tag = "إيقاف";
            this.Pause.Text = "stop";
            this.Pause.UseVisualStyleBackColor = false;
            this.Pause.Click += new System.EventHandler(this.Stop_Click);
            // 
            // Done
            // 
            this.Done.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Done.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Done.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Done.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Done.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Done.ForeColor = System.Drawing.Color.White;
            this.Done.Location = new System.Drawing.Point(874, 300);
            this.Done.Name = "Done";
            this.Done.Size = new System.Drawing.Size(83, 84);
            this.Done.TabIndex = 440;
            this.Done.Tag = "تم";
            this.Done.Text = "finish";
            this.Done.UseVisualStyleBackColor = false;
            this.Done.Click += new System.EventHandler(this.Done_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(25, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 58);
            this.Cap.TabIndex = 592;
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
            this.Head.Text = "kittchen";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(957, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 591;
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
            this.Grid1.Location = new System.Drawing.Point(28, 88);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(825, 459);
            this.Grid1.TabIndex = 593;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(29, 89);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(825, 459);
            this.panel4.TabIndex = 594;
            // 
            // kitchen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Pause);
            this.Controls.Add(this.Done);
            this.Controls.Add(this.Up);
            this.Controls.Add(this.Down);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "kitchen";
            this.Text = "kitchen";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
