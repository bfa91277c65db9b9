/*
 * Edits the list of competitors linked to one tender record, identified by the Ref, Id and Ser
 * strings passed to the constructor. The constructor fills the combo box with type "49" entries
 * and loads the stored tenderc rows into Grid1, keeping each competitor's serial in the row Tag.
 * Add and Remove change only the grid, matching rows by serial, and ncomp creates a new entry and
 * reloads the combo box. Nothing reaches the database until Save, which replaces the stored set
 * with the grid contents and closes the form.
 */
using QuaneNix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace Simple12
{
	public class Compt : Form
	{
		public Label Head;
		private Button Save;
		public ComboBox Competetors;
		private LinkLabel Cls;
		public DataGridView Grid1;
		private Panel panel4;
		private Button Add;
		private Button ncomp;
		/// <summary>
		/// Ref, Id and Ser are placed unquoted into the SQL text of every query and statement this
		/// form runs.
		/// </summary>
		public string Ref = "";
		public string Id = "";
		public string Ser = "";
		private IContainer components = null;
		public Compt(string id, string rf, string ser)
		{
			this.InitializeComponent();
			App.Rtl(this);
			this.Ref = rf;
			this.Id = id;
			this.Ser = ser;
			DataBase.FillType(this.Competetors, "49");
			int index = this.Grid1.Columns.Add("", Dictionary.GetProgLabell("competitors"));
			this.Grid1.Columns[index].Width = 260;
			List<List<string>> list = DataAccess.ExecQuary("select compt from tenderc where ref=" + this.Ref + " and id=" + this.Id + " and ser=" + this.Ser, App.TransName);
			// Starts at 1, skipping the first inner list of the result; each later row's serial
			// goes into the Tag and its name costs one extra query.
			for (int i = 1; i < list.Count; i++)
			{
				int rowIndex = this.Grid1.Rows.Add();
				this.Grid1.Rows[rowIndex].Tag = list[i][0];
				this.Grid1.Rows[rowIndex].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][0], App.DataName);
			}
		}
		private void Save_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			List<string> statements = new List<string>();
			// Deleting first and then inserting one row per grid row makes removals stick; an
			// empty grid leaves the tender with no competitors.
			statements.Add("delete from tenderc where id=" + this.Id + " and ref=" + this.Ref + " and ser=" + this.Ser);
			for (int i = 0; i < this.Grid1.Rows.Count; i++)
			{
				statements.Add("insert into tenderc(ref,id,compt,ser) values(" + this.Ref + "," + this.Id + "," + this.Grid1.Rows[i].Tag.ToString() + "," + this.Ser + ")");
			}
			DataAccess.Exec(statements, App.TransName);
			this.Cursor = Cursors.Default;
			base.Close();
		}
		private void Add_Click(object sender, EventArgs e)
		{
			if (this.Competetors.SelectedItem != null)
			{
				int inGrid = 0;
				Item item = (Item)this.Competetors.SelectedItem;
				for (int i = 0; i < this.Grid1.Rows.Count; i++)
				{
					// Comparing the row Tag with the item's Serial keeps a competitor from being
					// listed twice.
					if (this.Grid1.Rows[i].Tag.ToString() == item.Serial)
					{
						inGrid = 1;
						break;
					}
				}
				if (inGrid == 0)
				{
					int index = this.Grid1.Rows.Add();
					this.Grid1.Rows[index].Tag = item.Serial;
					this.Grid1.Rows[index].Cells[0].Value = item.Descx;
				}
			}
		}
		private void Remove_Click(object sender, EventArgs e)
		{
			if (this.Competetors.SelectedItem != null)
			{
				Item item = (Item)this.Competetors.SelectedItem;
				for (int i = 0; i < this.Grid1.Rows.Count; i++)
				{
					if (this.Grid1.Rows[i].Tag.ToString() == item.Serial)
					{
						// Only the first matching row goes; an item not in the grid changes
						// nothing.
						this.Grid1.Rows.RemoveAt(i);
						break;
					}
				}
			}
		}
		private void ncomp_Click(object sender, EventArgs e)
		{
			TextBox textBox = new TextBox();
			new input(textBox).ShowDialog();
			// The input dialog writes into textBox, so empty text skips saving and the reload.
			if (textBox.Text != "")
			{
				Item.SaveNew("0001", textBox.Text, "49", "", "enterprise", App.DataName);
				this.Competetors.Items.Clear();
				DataBase.FillType(this.Competetors, "49");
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
			this.Head = new Label();
			this.Save = new Button();
			this.Competetors = new ComboBox();
			this.Cls = new LinkLabel();
			this.Grid1 = new DataGridView();
			this.panel4 = new Panel();
			this.Add = new Button();
			this.ncomp = new Button();
			((ISupportInitialize)this.Grid1).BeginInit();
			base.SuspendLayout();
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.FlatStyle = FlatStyle.Flat;
			this.Head.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Head.ForeColor = System.Drawing.Color.Navy;
			this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Head.Location = new System.Drawing.Point(38, 7);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(297, 45);
			this.Head.TabIndex = 285;
			this.Head.Tag = "منافسين مناقصة";
			this.Head.Text = "competitors";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Save.BackgroundImageLayout = ImageLayout.Stretch;
			this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Save.FlatAppearance.BorderSize = 0;
			this.Save.FlatStyle = FlatStyle.Flat;
			this.Save.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Save.ForeColor = System.Drawing.Color.White;
			this.Save.Location = new System.Drawing.Point(252, 361);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(99, 46);
			this.Save.TabIndex = 475;
			this.Save.Tag = "حفظ";
			this.Save.Text = "Save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new EventHandler(this.Save_Click);
			this.Competetors.BackColor = System.Drawing.Color.White;
			this.Competetors.FlatStyle = FlatStyle.Flat;
			this.Competetors.FormattingEnabled = true;
			this.Competetors.Location = new System.Drawing.Point(35, 55);
			this.Competetors.Name = "Competetors";
			this.Competetors.Size = new System.Drawing.Size(214, 21);
			this.Competetors.TabIndex = 476;
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(341, 2);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(40, 33);
			this.Cls.TabIndex = 592;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Grid1.AllowUserToAddRows = false;
			this.Grid1.BackgroundColor = System.Drawing.Color.White;
			this.Grid1.BorderStyle = BorderStyle.None;
			this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8f);
			dataGridViewCellStyle.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle;
			this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
			this.Grid1.Location = new System.Drawing.Point(35, 86);
			this.Grid1.Name = "Grid1";
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.Grid1.Size = new System.Drawing.Size(316, 266);
			this.Grid1.TabIndex = 670;
			this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
			this.panel4.Location = new System.Drawing.Point(36, 87);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(316, 266);
			this.panel4.TabIndex = 671;
			this.Add.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
			this.Add.BackgroundImageLayout = ImageLayout.Stretch;
			this.Add.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.Add.FlatStyle = FlatStyle.Flat;
			this.Add.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Add.ForeColor = System.Drawing.Color.White;
			this.Add.Location = new System.Drawing.Point(255, 54);
			this.Add.Name = "Add";
			this.Add.Size = new System.Drawing.Size(45, 24);
			this.Add.TabIndex = 672;
			this.Add.Tag = "جديد";
			this.Add.Text = "add";
			this.Add.UseVisualStyleBackColor = false;
			this.Add.Click += new EventHandler(this.Add_Click);
			this.ncomp.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
			this.ncomp.BackgroundImageLayout = ImageLayout.Stretch;
			this.ncomp.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
			this.ncomp.FlatStyle = FlatStyle.Flat;
			this.ncomp.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ncomp.ForeColor = System.Drawing.Color.White;
			this.ncomp.Location = new System.Drawing.Point(306, 54);
			this.ncomp.Name = "ncomp";
			this.ncomp.Size = new System.Drawing.Size(45, 24);
			this.ncomp.TabIndex = 673;
			this.ncomp.Tag = "جديد";
			this.ncomp.Text = "new";
			this.ncomp.UseVisualStyleBackColor = false;
			this.ncomp.Click += new EventHandler(this.ncomp_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			base.ClientSize = new System.Drawing.Size(383, 433);
			base.Controls.Add(this.ncomp);
			base.Controls.Add(this.Add);
			base.Controls.Add(this.Grid1);
			base.Controls.Add(this.panel4);
			base.Controls.Add(this.Cls);
			base.Controls.Add(this.Competetors);
			base.Controls.Add(this.Save);
			base.Controls.Add(this.Head);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "Compt";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Compt";
			((ISupportInitialize)this.Grid1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
