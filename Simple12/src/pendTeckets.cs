/*
 * Shows a read-only list of tecketd records whose flag is 0, one grid row per record with date,
 * employee, name and memo columns. All loading happens once in the constructor.
 */
using QuaneNix;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace Simple12
{
	public class pendTeckets : Form
	{
		private LinkLabel Cls;
		private Panel Cap;
		private Label Head;
		private Panel panel6;
		private DataGridView Grid1;
		private Panel panel4;
		private IContainer components = null;
		public pendTeckets()
		{
			this.InitializeComponent();
			App.Rtl(this);
			int index = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
			this.Grid1.Columns[index].Width = 90;
			index = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("employee"));
			this.Grid1.Columns[index].Width = 190;
			index = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
			this.Grid1.Columns[index].Width = 220;
			index = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("memo"));
			this.Grid1.Columns[index].Width = 300;
			List<List<string>> list = DataAccess.ExecQuary("select edate,emp,phone,descx,serial from tecketd where flag=0", App.TransName);
			// Starts at 1 to skip the first inner list of the result; fields are read by position
			// in the select list edate, emp, phone, descx, serial.
			for (int i = 1; i < list.Count; i++)
			{
				index = this.Grid1.Rows.Add();
				this.Grid1.Rows[index].Cells[0].Value = App.AdjustDate(list[i][0]);
				// Employee name and memo each cost a separate query per row, keyed by that
				// record's emp and serial values.
				this.Grid1.Rows[index].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][1], App.DataName);
				this.Grid1.Rows[index].Cells[2].Value = list[i][3];
				this.Grid1.Rows[index].Cells[3].Value = DataAccess.ExecVal("select memo from tecket where serial=" + list[i][4], App.TransName);
			}
		}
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
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.Cls = new LinkLabel();
			this.Cap = new Panel();
			this.Head = new Label();
			this.panel6 = new Panel();
			this.Grid1 = new DataGridView();
			this.panel4 = new Panel();
			this.Cap.SuspendLayout();
			((ISupportInitialize)this.Grid1).BeginInit();
			base.SuspendLayout();
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.ForeColor = System.Drawing.Color.Maroon;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(959, 3);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(36, 29);
			this.Cls.TabIndex = 425;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Cap.BackColor = System.Drawing.Color.MidnightBlue;
			this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.panel6);
			this.Cap.Location = new System.Drawing.Point(32, 28);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(926, 57);
			this.Cap.TabIndex = 424;
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
			this.Head.ForeColor = System.Drawing.Color.PowderBlue;
			this.Head.Location = new System.Drawing.Point(3, 3);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(240, 51);
			this.Head.TabIndex = 452;
			this.Head.Tag = "font";
			this.Head.Text = "pend";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel6.Location = new System.Drawing.Point(954, 5);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(32, 24);
			this.panel6.TabIndex = 13;
			this.Grid1.AllowUserToAddRows = false;
			this.Grid1.BackgroundColor = System.Drawing.Color.White;
			this.Grid1.BorderStyle = BorderStyle.None;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8f);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
			this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
			this.Grid1.Location = new System.Drawing.Point(35, 99);
			this.Grid1.Name = "Grid1";
			this.Grid1.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.Grid1.Size = new System.Drawing.Size(918, 460);
			this.Grid1.TabIndex = 581;
			this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
			this.panel4.Location = new System.Drawing.Point(36, 100);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(918, 460);
			this.panel4.TabIndex = 582;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1000, 600);
			base.Controls.Add(this.Grid1);
			base.Controls.Add(this.panel4);
			base.Controls.Add(this.Cls);
			base.Controls.Add(this.Cap);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "pendTeckets";
			this.Text = "pendTeckets";
			this.Cap.ResumeLayout(false);
			((ISupportInitialize)this.Grid1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
