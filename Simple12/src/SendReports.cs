/*
 * Builds a report in a grid for a chosen payee and date range, then sends the grid's contents as
 * one delimited string to a remote endpoint, addressed by a phone number and carrying a four-digit
 * code. Picking a report type in Crep puts a fresh random code in Pass and clears the rows. Go
 * dispatches on the selected Item's Serial to invoice totals, invoice lines or a statement; for
 * statements, ShowStat reads the enterprise type to choose between a card layout and an account
 * statement. Pcode.Tag carries the resolved payee serial that Go_Click, ShowStat, ProcessStat and
 * ProcessCard all read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Security.Cryptography;
using QuaneNix;

namespace Simple12
{
	public class SendReports : Form
	{
		private DataGridView Grid1;
		private Panel panel4;
		private LinkLabel Cls;
		private Panel panel1;
		public Label Head;
		private Label label19;
		private Label Pdescription;
		/// <summary>
		/// Its Tag holds the payee serial set by Pcode_TextChanged, and is null whenever the typed
		/// code does not resolve to a description.
		/// </summary>
		private TextBox Pcode;
		private Button Psearch;
		private DateTimePicker Sdate;
		private Label label1;
		private Label label2;
		private DateTimePicker Edate;
		private Label label3;
		private TextBox Phone;
		private Button button1;
		private Label label4;
		/// <summary>
		/// Filled by Crep_SelectedIndexChanged with a random four-digit code, and sent as the first
		/// header field by SendRep.
		/// </summary>
		private TextBox Pass;
		private Panel panel2;
		private Label label5;
		/// <summary>
		/// Each entry is an Item whose Serial selects the branch in Go_Click.
		/// </summary>
		public ComboBox Crep;
		private Button Go;
		private Label Rpan;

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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Grid1 = new System.Windows.Forms.DataGridView();
			this.panel4 = new System.Windows.Forms.Panel();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Go = new System.Windows.Forms.Button();
			this.Head = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.Pdescription = new System.Windows.Forms.Label();
			this.Pcode = new System.Windows.Forms.TextBox();
			this.Psearch = new System.Windows.Forms.Button();
			this.Sdate = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Edate = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.Phone = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.Pass = new System.Windows.Forms.TextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.Crep = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.Grid1.AllowUserToAddRows = false;
			this.Grid1.AllowUserToDeleteRows = false;
			this.Grid1.BackgroundColor = System.Drawing.Color.White;
			this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8f);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8f);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
			this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
			this.Grid1.Location = new System.Drawing.Point(22, 141);
			this.Grid1.Name = "Grid1";
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid1.Size = new System.Drawing.Size(737, 391);
			this.Grid1.TabIndex = 532;
			this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
			this.panel4.Location = new System.Drawing.Point(23, 142);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(737, 391);
			this.panel4.TabIndex = 533;
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(760, 4);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(36, 28);
			this.Cls.TabIndex = 535;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.Controls.Add(this.Go);
			this.panel1.Controls.Add(this.Head);
			this.panel1.Location = new System.Drawing.Point(24, 24);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(735, 53);
			this.panel1.TabIndex = 534;
			this.Go.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
			this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
			this.Go.FlatAppearance.BorderSize = 0;
			this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Go.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Go.ForeColor = System.Drawing.Color.White;
			this.Go.Location = new System.Drawing.Point(647, 3);
			this.Go.Name = "Go";
			this.Go.Size = new System.Drawing.Size(83, 46);
			this.Go.TabIndex = 354;
			this.Go.Tag = "موافق";
			this.Go.Text = "go";
			this.Go.UseVisualStyleBackColor = false;
			this.Go.Click += new System.EventHandler(this.Go_Click);
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.Head.ForeColor = System.Drawing.Color.Maroon;
			this.Head.Location = new System.Drawing.Point(10, 0);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(284, 34);
			this.Head.TabIndex = 286;
			this.Head.Tag = "بيانات الشركة";
			this.Head.Text = "sendrep";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label19.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label19.Location = new System.Drawing.Point(20, 92);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(110, 16);
			this.label19.TabIndex = 536;
			this.label19.Tag = "كود";
			this.label19.Text = "payee";
			this.Pdescription.BackColor = System.Drawing.Color.White;
			this.Pdescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pdescription.Location = new System.Drawing.Point(23, 113);
			this.Pdescription.Name = "Pdescription";
			this.Pdescription.Size = new System.Drawing.Size(289, 22);
			this.Pdescription.TabIndex = 538;
			this.Pcode.Location = new System.Drawing.Point(136, 90);
			this.Pcode.Name = "Pcode";
			this.Pcode.Size = new System.Drawing.Size(95, 20);
			this.Pcode.TabIndex = 537;
			this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
			this.Psearch.BackColor = System.Drawing.Color.DimGray;
			this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
			this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Psearch.ForeColor = System.Drawing.Color.White;
			this.Psearch.Location = new System.Drawing.Point(250, 85);
			this.Psearch.Name = "Psearch";
			this.Psearch.Size = new System.Drawing.Size(62, 28);
			this.Psearch.TabIndex = 591;
			this.Psearch.Tag = "بحث";
			this.Psearch.Text = "search";
			this.Psearch.UseVisualStyleBackColor = false;
			this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
			this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.Sdate.Location = new System.Drawing.Point(420, 89);
			this.Sdate.Name = "Sdate";
			this.Sdate.Size = new System.Drawing.Size(106, 20);
			this.Sdate.TabIndex = 592;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label1.Location = new System.Drawing.Point(334, 92);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 593;
			this.label1.Tag = "كود";
			this.label1.Text = "from";
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label2.Location = new System.Drawing.Point(334, 114);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 16);
			this.label2.TabIndex = 594;
			this.label2.Tag = "كود";
			this.label2.Text = "to";
			this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.Edate.Location = new System.Drawing.Point(420, 113);
			this.Edate.Name = "Edate";
			this.Edate.Size = new System.Drawing.Size(106, 20);
			this.Edate.TabIndex = 595;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label3.Location = new System.Drawing.Point(10, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(91, 16);
			this.label3.TabIndex = 596;
			this.label3.Tag = "كود";
			this.label3.Text = "phone";
			this.Phone.Location = new System.Drawing.Point(110, 7);
			this.Phone.Name = "Phone";
			this.Phone.Size = new System.Drawing.Size(111, 20);
			this.Phone.TabIndex = 597;
			this.button1.BackColor = System.Drawing.Color.DimGray;
			this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button1.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.button1.ForeColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(617, 3);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(111, 28);
			this.button1.TabIndex = 598;
			this.button1.Tag = "بحث";
			this.button1.Text = "send";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label4.Location = new System.Drawing.Point(260, 9);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(126, 16);
			this.label4.TabIndex = 599;
			this.label4.Tag = "كود";
			this.label4.Text = "pass";
			this.Pass.Location = new System.Drawing.Point(393, 7);
			this.Pass.Name = "Pass";
			this.Pass.Size = new System.Drawing.Size(111, 20);
			this.Pass.TabIndex = 600;
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.button1);
			this.panel2.Controls.Add(this.Pass);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.Phone);
			this.panel2.Location = new System.Drawing.Point(22, 538);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(739, 34);
			this.panel2.TabIndex = 601;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label5.Location = new System.Drawing.Point(541, 90);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(110, 16);
			this.label5.TabIndex = 602;
			this.label5.Tag = "كود";
			this.label5.Text = "type";
			this.Crep.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Crep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Crep.FormattingEnabled = true;
			this.Crep.Location = new System.Drawing.Point(544, 109);
			this.Crep.Name = "Crep";
			this.Crep.Size = new System.Drawing.Size(206, 21);
			this.Crep.TabIndex = 603;
			this.Crep.SelectedIndexChanged += new System.EventHandler(this.Crep_SelectedIndexChanged);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			base.ClientSize = new System.Drawing.Size(800, 600);
			base.Controls.Add(this.Crep);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.Edate);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.Sdate);
			base.Controls.Add(this.Psearch);
			base.Controls.Add(this.label19);
			base.Controls.Add(this.Pdescription);
			base.Controls.Add(this.Pcode);
			base.Controls.Add(this.Cls);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.Grid1);
			base.Controls.Add(this.panel4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "SendReports";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SendReports";
			((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private System.ComponentModel.IContainer components = null;

		public SendReports()
		{
			this.InitializeComponent();
			App.Rtl(this);
			App.SetDates(this.Sdate, this.Edate);
			// Serials 5 and 7 reach detail tables through the minus-four offset in Go_Click, so 5
			// becomes type 1 (pinvd) and 7 becomes type 3 (sinvd).
			Item item = new Item("st", "st", Dictionary.GetProgLabel("statement"));
			this.Crep.Items.Add(item);
			item = new Item("1", "1", Dictionary.GetProgLabel("pinv"));
			this.Crep.Items.Add(item);
			item = new Item("3", "3", Dictionary.GetProgLabel("sinv"));
			this.Crep.Items.Add(item);
			item = new Item("5", "5", Dictionary.GetProgLabel("pinvd"));
			this.Crep.Items.Add(item);
			item = new Item("7", "7", Dictionary.GetProgLabel("sinvd"));
			this.Crep.Items.Add(item);
			// Lets the user drop columns before sending, since SendRep serializes whatever columns
			// remain.
			this.Grid1.KeyPress += this.Rem;
		}

		private void Rem(object sender, KeyPressEventArgs e)
		{
			// Character 4 is what Ctrl+D produces in KeyPress; the column under the current cell
			// is removed, and Handled stops further processing of the key.
			if (e.KeyChar == '\u0004' & this.Grid1.CurrentCell != null)
			{
				e.Handled = true;
				this.Grid1.Columns.RemoveAt(this.Grid1.CurrentCell.ColumnIndex);
			}
		}

		private void Psearch_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			var search2 = new SearchObj();
			// The search dialog is modal, so App.Choices is read only after it closes; setting
			// Pcode.Text then raises Pcode_TextChanged, which resolves the serial.
			search2.ShowDialog();
			if (App.Choices.Count > 0)
				Pcode.Text = App.Choices[0].Ref;
			this.Cursor = Cursors.Default;
		}
		private void Pcode_TextChanged(object sender, EventArgs e)
		{
			// Every edit clears the rows and the tag first, so a report or serial from the
			// previous code never outlives a change to the text.
			Grid1.Rows.Clear();
			Pdescription.Text = "";
			Pcode.Tag = null;
			if (Pcode.Text != "")
			{
				var tit = Item.GetByRef(Pcode.Text, 0);
				// The tag is set only when the lookup returns a non-empty description; otherwise
				// Pcode.Tag stays null and the payee counts as unset.
				if (tit.Descx != "")
				{
					Pcode.Tag = tit.Serial;
					Pdescription.Text = tit.Descx;
				}
			}
		}

		private void Go_Click(object sender, System.EventArgs e)
		{
			// An empty Payee means GetInvoices and GetInvoicesDets add no payee filter and list
			// every payee, while the "st" branch needs Pcode.Tag and does nothing without it.
			string Payee = "";
			if (Pcode.Tag != null)
				Payee = Pcode.Tag.ToString();
			if (Crep.SelectedItem != null)
			{
				var rep = (Item)Crep.SelectedItem;
				switch (rep.Serial)
				{
					case "1":
					case "2":
					case "3":
					case "4":
						GetInvoices(Sdate.Value, Edate.Value, int.Parse(rep.Serial), Payee, "", "", "", "", "", App.TransName, Grid1, "", "", "");
						break;
					case "5":
					case "6":
					case "7":
					case "8":
						// Subtracting 4 reuses the same table mapping as GetInvoices: serial 5
						// gives type 1 (pinvd), serial 8 gives type 4 (rsinvd).
						GetInvoicesDets(Sdate.Value, Edate.Value, int.Parse(rep.Serial) - 4, Payee, "", "", "", "", "", App.TransName, Grid1, "", "");
						break;
					case "st":
						ShowStat();
						break;
				}
			}
		}

		private void ShowStat()
		{
			if (Pcode.Tag != null)
			{
				string type = DataAccess.ExecVal("select type from enterprise where serial=" + Pcode.Tag.ToString(), App.DataName);

				// An enterprise type of 2 selects the card layout; any other number selects the
				// account statement.
				int tp = int.Parse(type);
				Cursor = Cursors.WaitCursor;
				if (tp == 2)
					ProcessCard();
				else
					ProcessStat();
				Cursor = Cursors.Default;
			}
		}
		private void SendRep()
		{
			var t = (Item)Crep.SelectedItem;
			// Header fields in order are the code, the report name, Program.CurDir, today, start
			// date, end date and payee description, each followed by a pipe.
			string hdr = Pass.Text + "|" + Crep.Text + "|" + Program.CurDir + "|" + DateTime.Now.ToShortDateString() + "|" + Sdate.Value.ToShortDateString() + "|" + Edate.Value.ToShortDateString() + "|" + Pdescription.Text + "|";
			string Det = "", Cols;
			int t1;
			for (t1 = 0; t1 < Grid1.Columns.Count; t1++)
			{
				// Only the first line of a multi-line header is kept, split at the first CR or LF.
				Cols = Grid1.Columns[t1].HeaderText.Split("\r\n".ToCharArray())[0];
				Det += Cols;
				if (t1 < Grid1.Columns.Count - 1)
					Det += "|";
			}
			// Layout of Det: column names joined by pipes, a hash, then rows separated by
			// semicolons with cells joined by pipes and null cells left empty; columns A,B with
			// rows (1,x) and (2,null) give "A|B#1|x;2|".
			Det += "#";
			int t2;
			for (t2 = 0; t2 < Grid1.Rows.Count; t2++)
			{
				Cols = "";
				for (t1 = 0; t1 < Grid1.Columns.Count; t1++)
				{
					if (Grid1.Rows[t2].Cells[t1].Value != null)
						Cols += Grid1.Rows[t2].Cells[t1].Value.ToString();
					if (t1 < Grid1.Columns.Count - 1)
						Cols += "|";
				}
				Det += Cols;
				if (t2 < Grid1.Rows.Count - 1)
					Det += ";";
			}
			hdr += Det + "|";
			// Fields of the outer message are separated by @, so the phone text becomes the third
			// field and the whole header the fourth.
			var s = DataAccess.GetRemote("Send@report@" + Phone.Text + "@" + (hdr), "btob.aspx");
			MessageBox.Show("Done");
		}
		private void Crep_SelectedIndexChanged(object sender, EventArgs e)
		{
			byte[] buf = new byte[4];
			using (var rng = new RNGCryptoServiceProvider())
				rng.GetBytes(buf);
			// Four random bytes become an unsigned integer reduced modulo 10000 and zero-padded,
			// so 42 becomes "0042" and 123456 becomes "3456".
			Pass.Text = (BitConverter.ToUInt32(buf, 0) % 10000).ToString("D4");
			// Rows are cleared so a report must be regenerated after the type changes, which
			// button1_Click enforces by requiring rows.
			Grid1.Rows.Clear();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Every condition is evaluated because & does not short-circuit; none of them can
			// throw here.
			if (Phone.Text != "" & Pass.Text != "" & Grid1.Rows.Count > 0 & Crep.SelectedItem != null)
				SendRep();
			else
				MessageBox.Show("Invalid Data");
		}

		/// <summary>
		/// Fills Grid1 from the first statement returned: a start-balance row, then one row per
		/// movement with a running balance split by sign across columns 0 and 1, the debit and
		/// credit in 2 and 3, then ref, date, description and optional item, quantity and price.
		/// </summary>
		public void ProcessStat()
		{
			string startbal = Dictionary.GetProgLabel("startbal");
			int Flag = 0;
			Business.ShapStatGrid(Grid1, (DataGridView)null, Flag);
			List<Statement> stat;
			DateTime d1 = DateTime.Parse(Sdate.Text), d2 = DateTime.Parse(Edate.Text);
			string p = Pcode.Tag.ToString();
			string prof = "";
			string sei = "";
			// sei is empty here, so the first GetStatements overload is always called.
			if (sei == "" || App.Adminf == 1)
				stat = Business.GetStatements(d1, d2, App.TransName, p, prof);
			else
				stat = Business.GetStatements(d1, d2, App.TransName, p, prof, sei);
			if (stat.Count > 0)
			{
				int j = 0;
				int r = Grid1.Rows.Add();
				if (stat[j].Start >= 0.0)
				{
					Grid1.Rows[r].Cells[0].Value = stat[j].Start.ToString(App.Format);
					Grid1.Rows[r].Cells[2].Value = stat[j].Start.ToString(App.Format);
				}
				else
				{
					Grid1.Rows[r].Cells[1].Value = (-stat[j].Start).ToString(App.Format);
					Grid1.Rows[r].Cells[3].Value = (-stat[j].Start).ToString(App.Format);
				}
				Grid1.Rows[r].Cells[6].Value = startbal;
				for (int i = 0; i < stat[j].States.Count; i++)
				{
					// The balance moves by debit minus credit before it is written; a start of 100
					// with debit 50 and credit 20 shows 130 in column 0, and a balance of -30
					// shows 30 in column 1.
					stat[j].Start = stat[j].Start + stat[j].States[i].Debit - stat[j].States[i].Credit;
					r = Grid1.Rows.Add();
					string chk = "";
					// Movements of type 6 and 5 look up their payment kind in cashin and cashout;
					// codes 0, 1 and 2 append cash, cheque or settlement wording in the language
					// set by App.Lang, and any other result leaves the description as is.
					if (stat[j].States[i].Type == 6)
						chk = DataAccess.ExecVal("select ptype from cashin where id=" + stat[j].States[i].Id + " and ref=" + stat[j].States[i].Ref, App.TransName);
					if (stat[j].States[i].Type == 5)
						chk = DataAccess.ExecVal("select ptype from cashout where id=" + stat[j].States[i].Id + " and ref=" + stat[j].States[i].Ref, App.TransName);
					switch (chk)
					{
						case "0":
							if (App.Lang == 0)
								stat[j].States[i].Desc += " نقدي";
							else
								stat[j].States[i].Desc += " Cash";
							break;
						case "1":
							if (App.Lang == 0)
								stat[j].States[i].Desc += " شيك";
							else
								stat[j].States[i].Desc += " Cheque";
							break;
						case "2":
							if (App.Lang == 0)
								stat[j].States[i].Desc += " إشعار";
							else
								stat[j].States[i].Desc += " Settlement";
							break;
					}
					Grid1.Rows[r].Tag = stat[j].States[i].Type;
					Grid1.Rows[r].Cells[0].Tag = stat[j].States[i].Id;
					if (stat[j].Start >= 0.0)
						Grid1.Rows[r].Cells[0].Value = stat[j].Start.ToString(App.Format);
					else
						Grid1.Rows[r].Cells[1].Value = (-stat[j].Start).ToString(App.Format);
					if (stat[j].States[i].Debit > 0.0)
						Grid1.Rows[r].Cells[2].Value = stat[j].States[i].Debit.ToString(App.Format);
					if (stat[j].States[i].Credit > 0.0)
						Grid1.Rows[r].Cells[3].Value = stat[j].States[i].Credit.ToString(App.Format);
					Grid1.Rows[r].Cells[4].Value = stat[j].States[i].Ref;
					Grid1.Rows[r].Cells[5].Value = stat[j].States[i].Date.ToShortDateString();
					Grid1.Rows[r].Cells[6].Value = stat[j].States[i].Desc;
					if (stat[j].States[i].Item != null)
					{
						Grid1.Rows[r].Cells[7].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + stat[j].States[i].Item, App.DataName);
						Grid1.Rows[r].Cells[8].Value = stat[j].States[i].Qty;
						Grid1.Rows[r].Cells[9].Value = stat[j].States[i].Price;
					}
				}
			}
		}
		/// <summary>
		/// Like ProcessStat, but with the card grid shape, a running balance of credit minus debit,
		/// and no item columns.
		/// </summary>
		public void ProcessCard()
		{
			string ch = "";
			DateTime d1 = DateTime.Parse(Sdate.Text), d2 = DateTime.Parse(Edate.Text);
			int Flag = 0;
			int vstore = 0;
			string filter = "";
			Business.ShapCardGrid(Grid1, (DataGridView)null);
			List<Statement> stat;
			// Flag is zero here, so the shorter GetCards overload is taken.
			if (Flag == 0)
				stat = Business.GetCards(d1, d2, App.TransName, Pcode.Tag.ToString(), ch);
			else
				stat = Business.GetCards(d1, d2, App.TransName, Pcode.Tag.ToString(), ch, Flag, vstore);
			if (stat.Count > 0)
			{
				int j = 0;
				int r = Grid1.Rows.Add();
				Grid1.Rows[r].Cells[0].Value = stat[j].Start.ToString(App.Format);
				Grid1.Rows[r].Cells[5].Value = Dictionary.GetProgLabel("startbal");
				for (int i = 0; i < stat[j].States.Count; i++)
				{
					stat[j].Start = stat[j].Start + stat[j].States[i].Credit - stat[j].States[i].Debit;
					r = Grid1.Rows.Add();
					// Rows whose description contains this marker text are tinted pink.
					if (stat[j].States[i].Desc.Contains("حجز"))
					{
						Grid1.Rows[r].DefaultCellStyle.BackColor = Color.Pink;
					}

					Grid1.Rows[r].Tag = stat[j].States[i].Type;
					Grid1.Rows[r].Cells[0].Tag = stat[j].States[i].Id;
					Grid1.Rows[r].Cells[0].Value = stat[j].Start.ToString(App.Format);
					if (stat[j].States[i].Credit > 0.0)
						Grid1.Rows[r].Cells[1].Value = stat[j].States[i].Credit.ToString(App.Format);
					if (stat[j].States[i].Debit > 0.0)
						Grid1.Rows[r].Cells[2].Value = stat[j].States[i].Debit.ToString(App.Format);
					Grid1.Rows[r].Cells[3].Value = stat[j].States[i].Ref;
					Grid1.Rows[r].Cells[4].Value = stat[j].States[i].Date.ToShortDateString();
					Grid1.Rows[r].Cells[5].Value = stat[j].States[i].Desc;
				}
			}
			double d3 = 0.0, d4 = 0.0;
			// Totals columns 1 and 2; a row with an empty or non-numeric cell adds nothing because
			// the exception from ToString or Parse is swallowed.
			for (int j = 0; j < Grid1.Rows.Count; j++)
			{
				try
				{
					d3 += double.Parse(Grid1.Rows[j].Cells[1].Value.ToString());
				}
				catch (Exception ex)
				{
				}
				try
				{
					d4 += double.Parse(Grid1.Rows[j].Cells[2].Value.ToString());
				}
				catch (Exception ex2)
				{
				}
			}
		}

		/// <summary>
		/// Rebuilds the grid's columns, then adds one row per invoice in the range; Type 2, 3 and 4
		/// pick rpinv, sinv and rsinv, and any other value keeps pinv.
		/// </summary>
		public static void GetInvoices(DateTime Sdate, DateTime Edate, int Type, string Payee, string Store, string Sales, string cur, string Id, string ptype, string DbName, DataGridView Grid, string pd, string grp, string area)
		{
			Grid.Columns.Clear();
			int i = Grid.Columns.Add("", Dictionary.GetProgLabell("num"));
			Grid.Columns[i].Width = 70;
			i = Grid.Columns.Add("", Dictionary.GetProgLabell("date"));
			Grid.Columns[i].Width = 90;
			i = Grid.Columns.Add("", Dictionary.GetProgLabell("name"));
			Grid.Columns[i].Width = 200;
			i = Grid.Columns.Add("", Dictionary.GetProgLabell("discount"));
			Grid.Columns[i].Width = 70;
			i = Grid.Columns.Add("", Dictionary.GetProgLabell("amount"));
			Grid.Columns[i].Width = 70;
			i = Grid.Columns.Add("", Dictionary.GetProgLabell("tax"));
			Grid.Columns[i].Width = 70;
			i = Grid.Columns.Add("", Dictionary.GetProgLabell("net"));
			Grid.Columns[i].Width = 70;
			string tbl = "pinv";
			switch (Type)
			{
				case 2:
					tbl = "rpinv";
					break;
				case 3:
					tbl = "sinv";
					break;
				case 4:
					tbl = "rsinv";
					break;
			}
			string flt = "";
			if (Payee != "")
				flt += " and payee=" + Payee;
			string statem = "select id,ref,date,payee,discv,total,staxv,amount*rate,paid,type,staxv,area from " + tbl + " where " + App.PrepGdate(Sdate, Edate) + flt + " order by date,ref";
			var data = DataAccess.ExecQuary(statem, DbName);
			int j;
			// The loop starts at 1, so row 0 of ExecQuary's result is skipped.
			for (j = 1; j < data.Count; j++)
			{
				i = Grid.Rows.Add();
				Grid.Rows[i].Tag = data[j][0];
				Grid.Rows[i].Cells[0].Value = data[j][1];
				Grid.Rows[i].Cells[1].Value = App.AdjustDate(data[j][2]);
				// The payee serial is replaced by its enterprise description through one extra
				// query per row.
				Grid.Rows[i].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + data[j][3], App.DataName);
				Grid.Rows[i].Cells[3].Value = data[j][4];
				Grid.Rows[i].Cells[4].Value = data[j][5];
				Grid.Rows[i].Cells[5].Value = data[j][6];
				Grid.Rows[i].Cells[6].Value = data[j][7];
			}
		}

		/// <summary>
		/// Same pattern as GetInvoices, but over the line tables, with the item's code and name
		/// looked up in enterprise.
		/// </summary>
		public static void GetInvoicesDets(DateTime Sdate, DateTime Edate, int Type, string Payee, string Sales, string Store, string Item, string cur, string Id, string DbName, DataGridView Grid, string Code, string area)
		{
			int min;
			int max;
			min = 0;
			max = 0;
			Grid.Columns.Clear();
			int i = Grid.Columns.Add("", Dictionary.GetProgLabell("num"));
			Grid.Columns[i].Width = 70;
			i = Grid.Columns.Add("", Dictionary.GetProgLabell("date"));
			Grid.Columns[i].Width = 90;
			i = Grid.Columns.Add("", Dictionary.GetProgLabell("code"));
			Grid.Columns[i].Width = 70;
			i = Grid.Columns.Add("", Dictionary.GetProgLabell("name"));
			Grid.Columns[i].Width = 200;
			i = Grid.Columns.Add("", Dictionary.GetProgLabell("price"));
			Grid.Columns[i].Width = 70;
			i = Grid.Columns.Add("", Dictionary.GetProgLabell("qty"));
			Grid.Columns[i].Width = 70;
			i = Grid.Columns.Add("", Dictionary.GetProgLabell("total"));
			Grid.Columns[i].Width = 70;
			string tbl = "pinvd";
			switch (Type)
			{
				case 2:
					tbl = "rpinvd";
					break;
				case 3:
					tbl = "sinvd";
					break;
				case 4:
					tbl = "rsinvd";
					break;
			}
			string flt = "";
			if (Payee != "")
			{
				flt += " and payee=" + Payee;
			}
			string statem = "select id,ref,date,item,price,qty,total,payee from " + tbl + " where " + App.PrepGdate(Sdate, Edate) + flt + " order by date,ref";
			var data = DataAccess.ExecQuary(statem, DbName);
			int j;
			List<List<string>> r;
			for (j = 1; j < data.Count; j++)
			{
				i = Grid.Rows.Add();
				Grid.Rows[i].Tag = data[j][0];
				Grid.Rows[i].Cells[0].Value = data[j][1];
				Grid.Rows[i].Cells[1].Value = App.AdjustDate(data[j][2]);
				r = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + data[j][3], App.DataName);

				// Row 0 of the lookup is skipped as with the main query; when no enterprise
				// matches, the code and name cells stay empty.
				if (r.Count > 1)
				{
					Grid.Rows[i].Cells[2].Value = r[1][0];
					Grid.Rows[i].Cells[3].Value = r[1][1];
				}

				Grid.Rows[i].Cells[4].Value = data[j][4];
				Grid.Rows[i].Cells[5].Value = data[j][5];
				Grid.Rows[i].Cells[6].Value = data[j][6];
			}
		}
	}
}
