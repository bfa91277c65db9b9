/*
 * Edits one enterprise record of type "26" and its price rows in the agentd table, with a group
 * picked from type-0 enterprise rows. The constructor sets up the grid, the group combo and the
 * record list, and choosing a list entry or searching by reference runs GetRec. GetRec clears the
 * form, fills the header fields, status and group, then reloads the grid. Save_Click inserts or
 * updates the header and then rewrites every grid row. Serial.Text holds the record key shared by
 * all these methods, and an empty value marks an unsaved record.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using System.Collections.Generic;
using System.Globalization;

namespace Simple12
{
	public class Agents : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label Code;
		private System.Windows.Forms.Button Search;
		private System.Windows.Forms.Button Delete;
		private System.Windows.Forms.Button New;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.ComboBox Cgroup;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Description;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel Capx;
		private System.Windows.Forms.Label Serial;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.TextBox Reference;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.LinkLabel Cls;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView grid1;
		private System.Windows.Forms.Panel panel4;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Code = new System.Windows.Forms.Label();
            this.Search = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Capx = new System.Windows.Forms.Panel();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.Serial = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Code
            // 
            this.Code.BackColor = System.Drawing.Color.DarkGray;
            this.Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Code.Location = new System.Drawing.Point(529, 88);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(129, 22);
            this.Code.TabIndex = 591;
            this.Code.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Code.Visible = false;
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(755, 5);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 590;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(841, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 589;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(583, 5);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 588;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(30, 148);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 567;
            this.label2.Tag = "الإسم";
            this.label2.Text = "name";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(669, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 586;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cgroup
            // 
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(148, 172);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(207, 21);
            this.Cgroup.TabIndex = 585;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(30, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 566;
            this.label4.Tag = "الكود";
            this.label4.Text = "code";
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(148, 145);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(314, 20);
            this.Description.TabIndex = 583;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(655, 113);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(302, 433);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 570;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(31, 175);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 569;
            this.label3.Tag = "المجموعة";
            this.label3.Text = "group";
            // 
            // Capx
            // 
            this.Capx.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Capx.Controls.Add(this.grid1);
            this.Capx.Controls.Add(this.panel4);
            this.Capx.Location = new System.Drawing.Point(34, 208);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(605, 353);
            this.Capx.TabIndex = 581;
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(10, 8);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.Size = new System.Drawing.Size(584, 335);
            this.grid1.TabIndex = 459;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(11, 9);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(584, 335);
            this.panel4.TabIndex = 460;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.DimGray;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(362, 170);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 26);
            this.button1.TabIndex = 591;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Serial
            // 
            this.Serial.ForeColor = System.Drawing.Color.White;
            this.Serial.Location = new System.Drawing.Point(145, 91);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(94, 17);
            this.Serial.TabIndex = 576;
            this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox1.Location = new System.Drawing.Point(362, 119);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 18);
            this.checkBox1.TabIndex = 577;
            this.checkBox1.Tag = "متوقف";
            this.checkBox1.Text = "stoped";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(148, 117);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 584;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(25, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 58);
            this.Cap.TabIndex = 593;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "agents";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(957, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 592;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Agents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Agents";
            this.Text = "Agents";
            this.Capx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		/// <summary>
		/// Passed as the type code to FillType and SaveNew, and through DataItem.GetTypeCode it
		/// gives the code prefix for groups.
		/// </summary>
		public string Type="26";
		/// <summary>
		/// InitializeComponent must run first because every later call uses its controls. ShapGrid
		/// must come before any row is added, because rows are written by column index 0 to 3.
		/// </summary>
		public Agents()
		{
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            LoadGroup();
            DataBase.FillType(listBox1, Type);
            // A double-click on the grid opens the service picker through gridclick.
            grid1.DoubleClick += new EventHandler(gridclick);
        }

		private void gridclick(object sender,EventArgs e)
		{
            // Mono begins an edit of the new row on the double-click and adds it as a blank row when that edit ends.
            grid1.CancelEdit();
            Serbro f = new Serbro(1);
            f.ShowDialog();
            // Appends one row per entry in App.Choices. The Tags on columns 0 and 1 carry the
            // service serial and kind id that SaveAgentDets writes, and the Values carry the
            // display names.
            for (int i = 0; i < App.Choices.Count; i++)
            {
                int k = grid1.Rows.Add();
                grid1.Rows[k].Cells[0].Tag = App.Choices[i].Serial;
                grid1.Rows[k].Cells[0].Value = App.Choices[i].Descx;
                grid1.Rows[k].Cells[1].Tag = App.Choices[i].Ref;
                grid1.Rows[k].Cells[1].Value = App.Choices[i].Code;
            }
                                   
        }

		/// <summary>
		/// Column order is fixed: service, kind, purchase price, sale price. Index 0 to 3 in
		/// gridclick, GetAgentDets and SaveAgentDets depend on it.
		/// </summary>
		private void ShapGrid()
		{
			int i=0;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("service"));
            grid1.Columns[i].Width = 220;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("type"));
            grid1.Columns[i].Width = 150;
            // The service and its kind come from the picker only: a click on the current cell there begins no edit, so a second double-click opens it again (Mono).
            grid1.Columns[0].ReadOnly = grid1.Columns[1].ReadOnly = true;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("pprice"));
            grid1.Columns[i].Width = 80;            
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("sprice"));
            grid1.Columns[i].Width = 80;
        }
		private void LoadGroup()
		{
			Cgroup.Items.Clear();
            Application.DoEvents();
            List<List<string>> qq = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '" + DataItem.GetTypeCode(Type) + "%' order by code", "Data");
            // Index 0 of an ExecQuary result is never read as data, here or elsewhere, so qq.Count
            // > 1 means at least one row came back.
            for (int i = 1; i < qq.Count; i++)
            {
                DataItem s = new DataItem();
                s.Code = qq[i][0];
                s.Reference = qq[i][1];
                s.Description = qq[i][2];
                s.Type = qq[i][3];
                s.Serial = qq[i][4];
                Cgroup.Items.Add(s);
            }
		}

		/// <summary>
		/// Adds a group named through the input dialog, which writes into tx. Empty text saves
		/// nothing. The type "0" matches the type=0 filter in LoadGroup, so the new group shows up
		/// after the reload.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			TextBox tx=new TextBox();
			input f=new input(tx);			
			f.ShowDialog();
			if (tx.Text!="")
			{
                Item.SaveNew(DataItem.GetTypeCode(Type), tx.Text, "0", "", "enterprise", App.DataName);
			}
			LoadGroup();
		}	

		private void New_Click(object sender, System.EventArgs e)
		{
            Clear();
				
		}
		/// <summary>
		/// checkBox1 and Cgroup keep their values here. GetRec sets both after it calls this.
		/// </summary>
		private void Clear()
		{
			Serial.Text="";
			Reference.Text="";			
			Description.Text="";
            grid1.Rows.Clear();                                    
		}

		private void Search_Click(object sender, System.EventArgs e)
		{
			TextBox tx=new TextBox();			
			input f=new input(tx);
			f.ShowDialog();			
			if (tx.Text!="") GetRec(tx.Text);			
		}

		private void GetRec(string rf)
		{
			Clear();
            DataItem y = DataItem.GetByRef(rf);
            Reference.Text = y.Reference;            
			Description.Text = y.Description;
			Serial.Text = y.Serial;
            string ss = "";
            // pid holds the code of the record's group and status "1" marks it stopped. With no
            // row, ss stays empty.
            List<List<string>> qq = DataAccess.ExecQuary("select pid,edate,profile,status from enterprise where serial=" + y.Serial, App.DataName);
            if (qq.Count > 1)
            {
                ss = qq[1][0];
            }
            // The && short-circuits, so qq[1] is read only when a row exists.
            checkBox1.Checked = qq.Count > 1 && qq[1][3] == "1";
			// Selects the group whose Code equals pid. If none matches, the combo keeps its
			// earlier selection.
			for (int i=0;i<Cgroup.Items.Count;i++)
			{
				DataItem j=(DataItem)Cgroup.Items[i];
				if (j.Code==ss)
				{	
					Cgroup.SelectedIndex=i;
					break;
				}
			}
            GetAgentDets();
        }
        private void GetAgentDets()
        {
            // Needs Serial.Text to be set, so it runs only after GetRec has filled it.
            List<List<string>> qq = DataAccess.ExecQuary("select service,id,pprice,sprice from agentd where serial=" + Serial.Text + " order by id" , App.DataName);
            for (int i = 1; i < qq.Count; i++)
            {
                int k = grid1.Rows.Add();
                grid1.Rows[k].Cells[0].Tag = qq[i][0];                
                // Each row costs two more queries: the service name by serial from enterprise, and
                // the kind name by serial and id from servicesd.
                grid1.Rows[k].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + qq[i][0],App.DataName);
                grid1.Rows[k].Cells[1].Tag = qq[i][1];
                grid1.Rows[k].Cells[1].Value = DataAccess.ExecVal("select descx from servicesd where serial=" + qq[i][0] + " and id=" + qq[i][1],App.DataName);
                grid1.Rows[k].Cells[2].Value = qq[i][2];
                grid1.Rows[k].Cells[3].Value = qq[i][3];                
            }            
        }
		private void Save_Click(object sender, System.EventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;
			// When groups exist but none is picked, the first is used. With no groups, g is null
			// and a new record is not saved.
			if (Cgroup.SelectedIndex==-1 && Cgroup.Items.Count>0) Cgroup.SelectedIndex=0;
			DataItem g=(DataItem)Cgroup.SelectedItem;
			if (Serial.Text=="")
			{
                if (g == null) { this.Cursor = Cursors.Default; return; }
                // SaveNew returns the new serial, and the reference is read back from the database
                // by that serial.
                Serial.Text = Item.SaveNew(g.Code, Description.Text, Type, Reference.Text, "enterprise", App.DataName);
                Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, App.DataName);
            }
			else 
			{
				string ss="0";
				if (checkBox1.Checked) ss="1";
                DataAccess.Exec("update enterprise set pid='" + g.Code.Replace("'", "''") + "',status=" + ss + ",descx='" + Description.Text.Replace("'", "''") + "' where serial=" + Serial.Text, App.DataName);
            }
            // Runs in both branches, once Serial.Text holds a key.
            SaveAgentDets();
			listBox1.Items.Clear();
			DataBase.FillType(listBox1,Type);
			this.Cursor=Cursors.Default;
		}
        private void SaveAgentDets()
        {
            // Builds one batch: the delete of all old rows first, then one insert per valid grid
            // row. Exec gets the whole batch at once.
            List<string> ff = new List<string>();
            ff.Add("delete from agentd where serial=" + Serial.Text);
            // Count - 1 leaves out the grid's trailing new-entry row.
            for (int i = 0; i < grid1.Rows.Count - 1; i++ )
            {
                // Rows without both picker Tags are skipped, so a row typed in by hand is not
                // saved.
                if (grid1.Rows[i].Cells[0].Value != null && grid1.Rows[i].Cells[0].Tag != null && grid1.Rows[i].Cells[1].Tag != null)
                {
                    string ser = grid1.Rows[i].Cells[0].Tag.ToString();
                    string id = grid1.Rows[i].Cells[1].Tag.ToString();
                    // Empty cells default to "1". A row with a blank sale price is stored with
                    // sprice 1.
                    if (grid1.Rows[i].Cells[1].Value == null) grid1.Rows[i].Cells[1].Value="1";
                    if (grid1.Rows[i].Cells[2].Value == null) grid1.Rows[i].Cells[2].Value = "1";
                    if (grid1.Rows[i].Cells[3].Value == null) grid1.Rows[i].Cells[3].Value = "1";
                    string pprice;
                    string sprice;
                    // One bad price stops the method before Exec, so neither the delete nor any
                    // insert runs. The header saved by Save_Click stays.
                    if (!TryFormatPrice(grid1.Rows[i].Cells[2].Value, out pprice) || !TryFormatPrice(grid1.Rows[i].Cells[3].Value, out sprice))
                    {
                        MessageBox.Show("Invalid price in row " + (i + 1));
                        return;
                    }
                    // descx is stored as the service name, a space and the kind name, with single
                    // quotes doubled.
                    string insstr = "insert into agentd(serial,service,id,descx,pprice,sprice) values(" + Serial.Text + "," + ser + "," + id + ",'"
                        + (grid1.Rows[i].Cells[0].Value.ToString() + " " + grid1.Rows[i].Cells[1].Value.ToString()).Replace("'", "''") + "',"
                        + pprice + "," + sprice + ")";
                    ff.Add(insstr);
                }
            }
            DataAccess.Exec(ff, App.DataName);
        }
        /// <summary>
        /// Parses with the invariant culture and Float style. For example, " 12.50 " becomes
        /// "12.50" and "1e3" becomes "1000", while "12,50" fails because thousands separators are
        /// not allowed.
        /// </summary>
        private static bool TryFormatPrice(object value, out string price)
        {
            decimal d;
            if (decimal.TryParse(value.ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                price = d.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            price = null;
            return false;
        }
        /// <summary>
        /// Rows are deleted only on Yes. With a serial set, the form is cleared and the list
        /// refilled on either answer.
        /// </summary>
        private void Delete_Click(object sender, System.EventArgs e)
		{
			this.Cursor=Cursors.WaitCursor;			
			if (Serial.Text!="")
			{
				DialogResult result; 
				result  = MessageBox.Show("Are You Sure","Delete",MessageBoxButtons.YesNo);
				if (result.ToString()=="Yes")
				{
                    DataAccess.Exec("delete from enterprise where serial=" + Serial.Text, App.DataName);
                    DataAccess.Exec("delete from agentd where serial=" + Serial.Text, App.DataName);
                }
                Clear();
                listBox1.Items.Clear();
                DataBase.FillType(listBox1, Type);
            }
			this.Cursor=Cursors.Default;
		}

		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listBox1.SelectedItem!=null)
			{
				// Entries in the list are Item objects, and their Ref is the reference GetRec
				// looks up.
				Item g=(Item)listBox1.SelectedItem;
				GetRec(g.Ref);
			}
		}
	}
}
