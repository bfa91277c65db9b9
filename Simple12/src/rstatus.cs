/*
 * Shows the rooms of a chosen unit type, optionally filtered by status, in a grid where each row's
 * status can be changed and saved back to the rooms table. The constructor loads the status and
 * unit-type lists, and ShapGrid builds the five columns. The Unit and Status buttons open a
 * Choices dialog that writes the selection into the button's Tag, then reload the grid through
 * GetRec. Column positions 0 to 4 are shared by ShapGrid, GetRec and both grid handlers. Rev_Click
 * rebuilds room occupancy from the open check-in and rental records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
	public class rstatus : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			this.Status = new Button();
			this.Unit = new Button();
			this.Cls = new LinkLabel();
			this.label1 = new Label();
			this.label3 = new Label();
			this.grid1 = new DataGridView();
			this.panel4 = new Panel();
			this.Head = new Panel();
			this.Plan = new Button();
			this.Rev = new Button();
			this.Headx = new Label();
			((ISupportInitialize)this.grid1).BeginInit();
			this.Head.SuspendLayout();
			base.SuspendLayout();
			this.Status.BackColor = Color.SlateGray;
			this.Status.BackgroundImageLayout = ImageLayout.Stretch;
			this.Status.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Status.FlatStyle = FlatStyle.Flat;
			this.Status.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Status.ForeColor = Color.White;
			this.Status.Location = new Point(398, 90);
			this.Status.Name = "Status";
			this.Status.Size = new Size(177, 30);
			this.Status.TabIndex = 635;
			this.Status.Tag = "";
			this.Status.UseVisualStyleBackColor = false;
			this.Status.Click += this.Status_Click;
			this.Unit.BackColor = Color.SlateGray;
			this.Unit.BackgroundImageLayout = ImageLayout.Stretch;
			this.Unit.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Unit.FlatStyle = FlatStyle.Flat;
			this.Unit.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Unit.ForeColor = Color.White;
			this.Unit.Location = new Point(147, 90);
			this.Unit.Name = "Unit";
			this.Unit.Size = new Size(132, 30);
			this.Unit.TabIndex = 634;
			this.Unit.Tag = "";
			this.Unit.UseVisualStyleBackColor = false;
			this.Unit.Click += this.Unit_Click;
			this.Cls.BackColor = Color.Transparent;
			this.Cls.LinkColor = Color.Maroon;
			this.Cls.Location = new Point(960, 4);
			this.Cls.Name = "Cls";
			this.Cls.Size = new Size(36, 27);
			this.Cls.TabIndex = 441;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = ContentAlignment.MiddleCenter;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.ForeColor = SystemColors.Desktop;
			this.label1.Location = new Point(289, 97);
			this.label1.Name = "label1";
			this.label1.Size = new Size(100, 16);
			this.label1.TabIndex = 153;
			this.label1.Tag = "الحالة";
			this.label1.Text = "status";
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label3.ForeColor = SystemColors.Desktop;
			this.label3.Location = new Point(38, 97);
			this.label3.Name = "label3";
			this.label3.Size = new Size(100, 16);
			this.label3.TabIndex = 151;
			this.label3.Tag = "نوع الوحدة";
			this.label3.Text = "rtype";
			this.grid1.AllowUserToAddRows = false;
			this.grid1.BackgroundColor = Color.White;
			this.grid1.BorderStyle = BorderStyle.None;
			this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Window;
			dataGridViewCellStyle.Font = new Font("Tahoma", 8f);
			dataGridViewCellStyle.ForeColor = Color.White;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
			this.grid1.DefaultCellStyle = dataGridViewCellStyle;
			this.grid1.GridColor = Color.Gainsboro;
			this.grid1.Location = new Point(32, 132);
			this.grid1.Name = "grid1";
			this.grid1.RowHeadersVisible = false;
			this.grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
			this.grid1.Size = new Size(927, 442);
			this.grid1.TabIndex = 636;
			this.panel4.BackColor = Color.FromArgb(0, 113, 197);
			this.panel4.Location = new Point(33, 133);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(927, 442);
			this.panel4.TabIndex = 637;
			this.Head.BackColor = Color.FromArgb(0, 113, 197);
			this.Head.Controls.Add(this.Plan);
			this.Head.Controls.Add(this.Rev);
			this.Head.Controls.Add(this.Headx);
			this.Head.Location = new Point(25, 19);
			this.Head.Name = "Head";
			this.Head.Size = new Size(937, 58);
			this.Head.TabIndex = 638;
			this.Plan.BackColor = Color.FromArgb(3, 94, 162);
			this.Plan.BackgroundImageLayout = ImageLayout.Stretch;
			this.Plan.FlatAppearance.BorderColor = Color.White;
			this.Plan.FlatAppearance.BorderSize = 0;
			this.Plan.FlatStyle = FlatStyle.Flat;
			this.Plan.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.Plan.ForeColor = Color.White;
			this.Plan.Location = new Point(519, 6);
			this.Plan.Name = "Plan";
			this.Plan.Size = new Size(285, 46);
			this.Plan.TabIndex = 639;
			this.Plan.Tag = "مخطط";
			this.Plan.Text = "planner";
			this.Plan.UseVisualStyleBackColor = false;
			this.Plan.Click += this.Plan_Click;
			this.Rev.BackColor = Color.FromArgb(3, 94, 162);
			this.Rev.BackgroundImageLayout = ImageLayout.Stretch;
			this.Rev.FlatAppearance.BorderColor = Color.White;
			this.Rev.FlatAppearance.BorderSize = 0;
			this.Rev.FlatStyle = FlatStyle.Flat;
			this.Rev.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.Rev.ForeColor = Color.White;
			this.Rev.Location = new Point(807, 6);
			this.Rev.Margin = new Padding(0);
			this.Rev.Name = "Rev";
			this.Rev.Size = new Size(122, 46);
			this.Rev.TabIndex = 612;
			this.Rev.Tag = "جديد";
			this.Rev.Text = "review";
			this.Rev.UseVisualStyleBackColor = false;
			this.Rev.Click += this.Rev_Click;
			this.Headx.BackColor = Color.Transparent;
			this.Headx.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
			this.Headx.ForeColor = Color.LightSkyBlue;
			this.Headx.Location = new Point(2, 3);
			this.Headx.Name = "Headx";
			this.Headx.Size = new Size(240, 51);
			this.Headx.TabIndex = 13;
			this.Headx.Tag = "font";
			this.Headx.Text = "roomstatus";
			this.Headx.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(1000, 600);
			base.Controls.Add(this.Head);
			base.Controls.Add(this.grid1);
			base.Controls.Add(this.panel4);
			base.Controls.Add(this.Status);
			base.Controls.Add(this.Unit);
			base.Controls.Add(this.Cls);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.label3);
			this.FormBorderStyle = FormBorderStyle.None;
			base.Name = "rstatus";
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "rstatus";
			((ISupportInitialize)this.grid1).EndInit();
			this.Head.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		public rstatus()
		{
			this.InitializeComponent();
			App.Rtl(this);
			// Statuss feeds both the Status filter button and the per-cell status picker in
			// griddclick.
			this.Statuss = hotel.GetStatus();
			this.Utypes = App.GetIdsr("utypes", App.AlDataName);
			this.ShapGrid();
			this.grid1.DoubleClick += this.griddclick;
			this.grid1.Click += this.gridclick;
		}

		/// <summary>
		/// Only acts on the status column. Choices fills a throwaway button, and if its Tag stays
		/// null the cell is left unchanged. The cell keeps the status code in Tag and the display
		/// text in Value, and gets today's date when its date cell is null or empty.
		/// </summary>
		private void griddclick(object sender, EventArgs e)
		{
			if (this.grid1.CurrentCell != null && this.grid1.CurrentCell.ColumnIndex == 1)
			{
				Button button = new Button();
				new Choices(this.Statuss, button).ShowDialog();
				if (button.Tag != null)
				{
					this.grid1.CurrentCell.Tag = button.Tag.ToString();
					this.grid1.CurrentCell.Value = button.Text;
					if (this.grid1.CurrentRow.Cells[2].Value == null)
					{
						this.grid1.CurrentRow.Cells[2].Value = System.DateTime.Now.ToShortDateString();
					}
					if (this.grid1.CurrentRow.Cells[2].Value.ToString() == "")
					{
						this.grid1.CurrentRow.Cells[2].Value = System.DateTime.Now.ToShortDateString();
					}
				}
			}
		}

		private void gridclick(object sender, EventArgs e)
		{
			if (this.grid1.CurrentCell != null && this.grid1.CurrentCell.ColumnIndex == 4)
			{
				// The saved status is the code held in the cell's Tag, not the text shown.
				if (this.grid1.CurrentRow.Cells[1].Value != null & (this.grid1.CurrentRow.Cells[0].Value != null))
				{
					string room = this.grid1.CurrentRow.Cells[0].Value.ToString();
					string status = this.grid1.CurrentRow.Cells[1].Tag.ToString();
					string comment = "";
					if (this.grid1.CurrentRow.Cells[3].Value != null)
					{
						// Single quotes are doubled so the comment stays one SQL string literal,
						// e.g. it's becomes it''s.
						comment = this.grid1.CurrentRow.Cells[3].Value.ToString().Replace("'", "''");
					}
					DataAccess.Exec(string.Concat(new string[]
					{
						"update rooms set [status]=",
						status,
						",comment='",
						comment,
						"',sdate='",
						System.DateTime.Now.ToString(App.DateFormat),
						"' where ref=",
						room
					}), App.AlDataName);
				}
				// Reloading rebuilds every row, so unsaved edits in other rows are lost.
				this.GetRec();
			}
		}

		/// <summary>
		/// Sets the column order that GetRec and the click handlers depend on: 0 room, 1 status, 2
		/// date, 3 comments, 4 save button. Room and status are read-only, so status changes only
		/// through the double-click dialog.
		/// </summary>
		private void ShapGrid()
		{
			DataGridViewButtonColumn orderColumn = new DataGridViewButtonColumn();
			orderColumn.Width = 60;
			orderColumn.FlatStyle = FlatStyle.Popup;
			orderColumn.DefaultCellStyle.ForeColor = Color.Blue;
			orderColumn.DefaultCellStyle.BackColor = Color.LightSteelBlue;
			int index = this.grid1.Columns.Add("", Dictionary.GetProgLabell("room"));
			this.grid1.Columns[index].Width = 80;
			this.grid1.Columns[index].ReadOnly = true;
			index = this.grid1.Columns.Add("", Dictionary.GetProgLabell("status"));
			this.grid1.Columns[index].Width = 120;
			this.grid1.Columns[index].ReadOnly = true;
			index = this.grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
			this.grid1.Columns[index].Width = 90;
			index = this.grid1.Columns.Add("", Dictionary.GetProgLabell("comments"));
			this.grid1.Columns[index].Width = 220;
			this.grid1.Columns[index].ReadOnly = false;
			orderColumn.HeaderText = Dictionary.GetProgLabel("order");
			this.grid1.Columns.Add(orderColumn);
		}

		/// <summary>
		/// The grid stays empty until a unit type is chosen. An empty status Tag adds no status
		/// filter.
		/// </summary>
		private void GetRec()
		{
			this.grid1.Rows.Clear();
			if (this.Unit.Tag != null)
			{
				string unitType = this.Unit.Tag.ToString();
				string status = "";
				if (this.Status.Tag != null)
				{
					status = this.Status.Tag.ToString();
				}
				string statusFilter = "";
				if (status != "")
				{
					statusFilter = " and status=" + status;
				}
				List<List<string>> list = DataAccess.ExecQuary("select ref,status,sdate,comment,chkin,rentref from rooms where utype=" + unitType + statusFilter, App.AlDataName);
				// Index 0 of the query result is skipped, and data rows start at 1.
				for (int i = 1; i < list.Count; i++)
				{
					int index = this.grid1.Rows.Add();
					this.grid1.Rows[index].Cells[0].Value = list[i][0];
					this.grid1.Rows[index].Cells[1].Value = hotel.ParseStatusCode(list[i][1]);
					this.grid1.Rows[index].Cells[1].Tag = list[i][1];
					this.grid1.Rows[index].Cells[2].Value = App.AdjustDate(list[i][2]);
					this.grid1.Rows[index].Cells[3].Value = list[i][3];
					// For status 0 rows, the date and comment are replaced by the arrival date and
					// name from the linked check-in. If no check-in row is found, the comment
					// becomes the linked rental's description.
					if (list[i][1] == "0")
					{
						List<List<string>> checkIn = DataAccess.ExecQuary("select name,arr from chkin where ref=" + list[i][4], App.AlDataName);
						if (checkIn.Count > 1)
						{
							this.grid1.Rows[index].Cells[2].Value = App.AdjustDate(checkIn[1][1]);
							this.grid1.Rows[index].Cells[3].Value = checkIn[1][0];
						}
						else
						{
							this.grid1.Rows[index].Cells[3].Value = DataAccess.ExecVal("select descx from rrent where ref=" + list[i][5], App.AlDataName);
						}
					}
					string value = Dictionary.GetProgLabel("save");
					this.grid1.Rows[index].Cells[4].Value = value;
				}
			}
		}

		private void Unit_Click(object sender, EventArgs e)
		{
			new Choices(this.Utypes, this.Unit).ShowDialog();
			this.GetRec();
		}

		private void Status_Click(object sender, EventArgs e)
		{
			new Choices(this.Statuss, this.Status).ShowDialog();
			this.GetRec();
		}

		/// <summary>
		/// Clears all occupancy first: status 0 rooms become 1, and chkin and rentref are zeroed.
		/// Each open check-in, room check-in and rental then marks its room as status 0 with its
		/// arrival and departure dates. Because the rental pass runs last, it wins when it touches
		/// the same room as a check-in. The grid is not reloaded afterwards.
		/// </summary>
		private void Rev_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			DataAccess.Exec("update rooms set status=1,chkin=0,rentref=0 where status=0", App.AlDataName);
			DataAccess.Exec("update rooms set chkin=0,rentref=0 where status=1", App.AlDataName);
			List<List<string>> list = DataAccess.ExecQuary("select unit,ref,arr,dep from chkin where leave=0", App.AlDataName);
			for (int i = 1; i < list.Count; i++)
			{
				DataAccess.Exec(string.Concat(new string[]
				{
					"update rooms set status=0,chkin=",
					list[i][1],
					",arr='",
					list[i][2].Replace("'", "''"),
					"',dep='",
					list[i][3].Replace("'", "''"),
					"' where ref=",
					list[i][0]
				}), App.AlDataName);
			}
			list = DataAccess.ExecQuary("select unit,ref,arr,dep from roomchkin where leave=0", App.AlDataName);
			for (int j = 1; j < list.Count; j++)
			{
				DataAccess.Exec(string.Concat(new string[]
				{
					"update rooms set status=0,chkin=",
					list[j][1],
					",arr='",
					list[j][2].Replace("'", "''"),
					"',dep='",
					list[j][3].Replace("'", "''"),
					"' where ref=",
					list[j][0]
				}), App.AlDataName);
			}
			list = DataAccess.ExecQuary("select unit,ref,arr,dep from rrent where flag=0", App.AlDataName);
			for (int k = 1; k < list.Count; k++)
			{
				DataAccess.Exec(string.Concat(new string[]
				{
					"update rooms set status=0,rentref=",
					list[k][1],
					",arr='",
					list[k][2].Replace("'", "''"),
					"',dep='",
					list[k][3].Replace("'", "''"),
					"' where ref=",
					list[k][0]
				}), App.AlDataName);
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Opens the room chart as a modal dialog.
		/// </summary>
		private void Plan_Click(object sender, EventArgs e)
		{
			new roomchart("0", 0).ShowDialog();
		}

		private IContainer components = null;

		private Label label1;

		private Label label3;

		private LinkLabel Cls;

		private Button Status;

		private Button Unit;

		private DataGridView grid1;

		private Panel panel4;

		private Panel Head;

		private Label Headx;

		private Button Rev;

		private Button Plan;

		public List<Item> Statuss;

		public List<Item> Utypes;
	}
}
