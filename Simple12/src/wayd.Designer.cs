using System;
using System.Drawing;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
	public class wayd : Form
	{
        private TextBox Description;
        private TextBox Reference;
        private TextBox KM;
        private TextBox Time;
        private Button Search;
        private Button Delete;
        private Button New;
        private Button Save;
        private ListBox listBox1;
        private Label label3;
        private Label label1;
        private Label label4;
        private Label label2;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
		private System.ComponentModel.IContainer components = null;

		public wayd()
		{
			InitializeComponent();
			App.Rtl(this);
			FillAll();
		}
		static bool IsSerial(string s)
		{
			int n;
			return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out n);
		}
		static bool IsNumber(string s)
		{
			double d;
			return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
		}
		void Clear()
		{
			Reference.Text="";
			Description.Text="";  
			KM.Text = "";
			Time.Text = "";
		}
		void GetRec(string rf)
		{
			Clear();
			if(!IsSerial(rf)) return;
			List<List<string>> dt = DataAccess.ExecQuary("select descx,km,period from way where serial="+rf,App.DataName);
			if(dt.Count>1)
			{
				Reference.Text = rf;
				Description.Text = dt[1][0];
				KM.Text = dt[1][1];
				Time.Text = dt[1][2];
			}
		}
		void Save_Click(object sender, EventArgs e)
		{
			if(Description.Text=="")
			{
				string msg = "Name Not Defined";
				if(App.Lang==0)
					msg = "يجب تحديد الإسم";
				MessageBox.Show(msg);
				return;
			}
			this.Cursor =Cursors.WaitCursor;
			if(KM.Text=="") KM.Text = "0";
			if(Time.Text=="") Time.Text = "0";
			if(!IsNumber(KM.Text) || !IsNumber(Time.Text) || (Reference.Text!="" && !IsSerial(Reference.Text)))
			{
				this.Cursor =Cursors.Default;
				MessageBox.Show("Invalid Number");
				return;
			}
			if (Reference.Text=="")
			{
				Reference.Text="1";
				string maxs = DataAccess.ExecVal("select max(serial) from way",App.DataName);
				if(maxs!=""&maxs!="0")
					Reference.Text = (int.Parse(maxs)+1).ToString();
			}
			DataAccess.Exec("delete from way where serial="+Reference.Text,App.DataName);
			string q="insert into way(serial,descx,km,period) values("+Reference.Text+",'"+Description.Text.Replace("'","''")+"',"+KM.Text+","+Time.Text+")";	
			DataAccess.Exec(q,App.DataName);
			FillAll();
			this.Cursor =Cursors.Default;
		}
		void New_Click(object sender, EventArgs e)
		{
			Clear();
		}
		void FillAll()
		{
			listBox1.Items.Clear();
			List<List<string>> dt = DataAccess.ExecQuary("select serial,descx from way",App.DataName);
			for(int i=1;i<dt.Count;i++)
			{
				Item it1 = new Item(dt[i][0],dt[i][0],dt[i][1]);
				listBox1.Items.Add(it1);
			}		
		}

		void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(listBox1.SelectedItem!=null)
			{
				Item it = (Item)listBox1.SelectedItem;
				GetRec(it.Ref);
			}
		}
		void Search_Click(object sender, EventArgs e)
		{
			TextBox t = new TextBox();
			input i = new input(t);
			i.ShowDialog();
			if(t.Text!="")
				GetRec(t.Text);
		}
		void Delete_Click(object sender, EventArgs e)
		{
			if(Reference.Text=="" || !IsSerial(Reference.Text)) return;
			if(Wind.Assert())
			{
				DataAccess.Exec("delete from way where serial="+Reference.Text,App.DataName);
				Clear();
				FillAll();
			}
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		void InitializeComponent()
		{
			this.Description = new System.Windows.Forms.TextBox();
			this.Reference = new System.Windows.Forms.TextBox();
			this.KM = new System.Windows.Forms.TextBox();
			this.Time = new System.Windows.Forms.TextBox();
			this.Search = new System.Windows.Forms.Button();
			this.Delete = new System.Windows.Forms.Button();
			this.New = new System.Windows.Forms.Button();
			this.Save = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.Cap.SuspendLayout();
			this.SuspendLayout();
			// 
			// Description
			// 
			this.Description.Location = new System.Drawing.Point(144, 140);
			this.Description.Name = "Description";
			this.Description.Size = new System.Drawing.Size(222, 20);
			this.Description.TabIndex = 220;
			// 
			// Reference
			// 
			this.Reference.Location = new System.Drawing.Point(144, 110);
			this.Reference.Name = "Reference";
			this.Reference.Size = new System.Drawing.Size(93, 20);
			this.Reference.TabIndex = 223;
			// 
			// KM
			// 
			this.KM.Location = new System.Drawing.Point(144, 169);
			this.KM.Name = "KM";
			this.KM.Size = new System.Drawing.Size(93, 20);
			this.KM.TabIndex = 226;
			// 
			// Time
			// 
			this.Time.Location = new System.Drawing.Point(144, 198);
			this.Time.Name = "Time";
			this.Time.Size = new System.Drawing.Size(93, 20);
			this.Time.TabIndex = 228;
			// 
			// Search
			// 
			this.Search.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(94)), ((System.Byte)(162)));
			this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Search.FlatAppearance.BorderSize = 0;
			this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Search.ForeColor = System.Drawing.Color.White;
			this.Search.Location = new System.Drawing.Point(756, 5);
			this.Search.Name = "Search";
			this.Search.Size = new System.Drawing.Size(83, 46);
			this.Search.TabIndex = 560;
			this.Search.Tag = "بحث";
			this.Search.Text = "search";
			this.Search.UseVisualStyleBackColor = false;
			this.Search.Click += new System.EventHandler(this.Search_Click);
			// 
			// Delete
			// 
			this.Delete.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(94)), ((System.Byte)(162)));
			this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Delete.FlatAppearance.BorderSize = 0;
			this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Delete.ForeColor = System.Drawing.Color.White;
			this.Delete.Location = new System.Drawing.Point(843, 5);
			this.Delete.Name = "Delete";
			this.Delete.Size = new System.Drawing.Size(83, 46);
			this.Delete.TabIndex = 559;
			this.Delete.Tag = "حذف";
			this.Delete.Text = "delete";
			this.Delete.UseVisualStyleBackColor = false;
			this.Delete.Click += new System.EventHandler(this.Delete_Click);
			// 
			// New
			// 
			this.New.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(94)), ((System.Byte)(162)));
			this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.New.FlatAppearance.BorderSize = 0;
			this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.New.ForeColor = System.Drawing.Color.White;
			this.New.Location = new System.Drawing.Point(582, 5);
			this.New.Name = "New";
			this.New.Size = new System.Drawing.Size(83, 46);
			this.New.TabIndex = 558;
			this.New.Tag = "جديد";
			this.New.Text = "new";
			this.New.UseVisualStyleBackColor = false;
			this.New.Click += new System.EventHandler(this.New_Click);
			// 
			// Save
			// 
			this.Save.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(94)), ((System.Byte)(162)));
			this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.Save.FlatAppearance.BorderSize = 0;
			this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Save.ForeColor = System.Drawing.Color.White;
			this.Save.Location = new System.Drawing.Point(669, 5);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(83, 46);
			this.Save.TabIndex = 556;
			this.Save.Tag = "حغظ";
			this.Save.Text = "save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(634, 89);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(324, 485);
			this.listBox1.TabIndex = 562;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Navy;
			this.label3.Location = new System.Drawing.Point(39, 199);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 17);
			this.label3.TabIndex = 227;
			this.label3.Tag = "الزمن";
			this.label3.Text = "period";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(39, 171);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 17);
			this.label1.TabIndex = 225;
			this.label1.Tag = "الكيلومترات";
			this.label1.Text = "km";
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.Navy;
			this.label4.Location = new System.Drawing.Point(39, 110);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 17);
			this.label4.TabIndex = 221;
			this.label4.Tag = "الرقم";
			this.label4.Text = "num";
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.Navy;
			this.label2.Location = new System.Drawing.Point(39, 143);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 17);
			this.label2.TabIndex = 222;
			this.label2.Tag = "الوصف";
			this.label2.Text = "name";
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(113)), ((System.Byte)(197)));
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.Search);
			this.Cap.Controls.Add(this.Save);
			this.Cap.Controls.Add(this.New);
			this.Cap.Controls.Add(this.Delete);
			this.Cap.Location = new System.Drawing.Point(26, 24);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(932, 56);
			this.Cap.TabIndex = 592;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.PowderBlue;
			this.Head.Location = new System.Drawing.Point(3, 1);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(240, 51);
			this.Head.TabIndex = 449;
			this.Head.Tag = "font";
			this.Head.Text = "trips";
			this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(958, 2);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(40, 33);
			this.Cls.TabIndex = 591;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// wayd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Controls.Add(this.Cap);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Time);
			this.Controls.Add(this.KM);
			this.Controls.Add(this.Description);
			this.Controls.Add(this.Reference);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "wayd";
			this.Text = "wayd";
			this.Cap.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
