namespace Simple12
{
 partial class CarType
 {
  private System.ComponentModel.IContainer components = null;

  protected override void Dispose(bool disposing)
   {
    if (disposing && (components != null))
     {
      components.Dispose();
     }
    base.Dispose(disposing);
   }

  private void InitializeComponent()
   {
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
    this.Serial = new System.Windows.Forms.Label();
    this.Descx = new System.Windows.Forms.TextBox();
    this.label1 = new System.Windows.Forms.Label();
    this.Cgroup = new System.Windows.Forms.ComboBox();
    this.label4 = new System.Windows.Forms.Label();
    this.Cap = new System.Windows.Forms.Panel();
    this.Head = new System.Windows.Forms.Label();
    this.Delete = new System.Windows.Forms.Button();
    this.Save = new System.Windows.Forms.Button();
    this.Print = new System.Windows.Forms.Button();
    this.New = new System.Windows.Forms.Button();
    this.Search = new System.Windows.Forms.Button();
    this.Cls = new System.Windows.Forms.LinkLabel();
    this.Grid1 = new System.Windows.Forms.DataGridView();
    this.panel4 = new System.Windows.Forms.Panel();
    this.All = new System.Windows.Forms.ComboBox();
    this.Ref = new System.Windows.Forms.TextBox();
    this.label2 = new System.Windows.Forms.Label();
    this.button1 = new System.Windows.Forms.Button();
    this.Cap.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
    this.SuspendLayout();
    // 
    // Serial
    // 
    this.Serial.BackColor = System.Drawing.Color.Transparent;
    this.Serial.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.Serial.Location = new System.Drawing.Point(492, 148);
    this.Serial.Name = "Serial";
    this.Serial.Size = new System.Drawing.Size(147, 22);
    this.Serial.TabIndex = 355;
    this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // Descx
    // 
    this.Descx.BackColor = System.Drawing.Color.White;
    this.Descx.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.Descx.Location = new System.Drawing.Point(153, 148);
    this.Descx.Name = "Descx";
    this.Descx.Size = new System.Drawing.Size(323, 22);
    this.Descx.TabIndex = 354;
    // 
    // label1
    // 
    this.label1.BackColor = System.Drawing.Color.Transparent;
    this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label1.ForeColor = System.Drawing.Color.MediumBlue;
    this.label1.Location = new System.Drawing.Point(39, 95);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(110, 16);
    this.label1.TabIndex = 349;
    this.label1.Tag = "المجموعة";
    this.label1.Text = "Brand";
    // 
    // Cgroup
    // 
    this.Cgroup.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.Cgroup.FormattingEnabled = true;
    this.Cgroup.Location = new System.Drawing.Point(153, 92);
    this.Cgroup.Name = "Cgroup";
    this.Cgroup.Size = new System.Drawing.Size(148, 24);
    this.Cgroup.TabIndex = 350;
    // 
    // label4
    // 
    this.label4.BackColor = System.Drawing.Color.Transparent;
    this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label4.ForeColor = System.Drawing.Color.MediumBlue;
    this.label4.Location = new System.Drawing.Point(39, 150);
    this.label4.Name = "label4";
    this.label4.Size = new System.Drawing.Size(110, 16);
    this.label4.TabIndex = 352;
    this.label4.Tag = "وصف";
    this.label4.Text = "desc";
    // 
    // Cap
    // 
    this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
    this.Cap.Controls.Add(this.Head);
    this.Cap.Controls.Add(this.Delete);
    this.Cap.Controls.Add(this.Save);
    this.Cap.Controls.Add(this.Print);
    this.Cap.Controls.Add(this.New);
    this.Cap.Controls.Add(this.Search);
    this.Cap.Location = new System.Drawing.Point(23, 23);
    this.Cap.Name = "Cap";
    this.Cap.Size = new System.Drawing.Size(932, 56);
    this.Cap.TabIndex = 598;
    // 
    // Head
    // 
    this.Head.BackColor = System.Drawing.Color.Transparent;
    this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.Head.ForeColor = System.Drawing.Color.PowderBlue;
    this.Head.Location = new System.Drawing.Point(3, 1);
    this.Head.Name = "Head";
    this.Head.Size = new System.Drawing.Size(240, 51);
    this.Head.TabIndex = 449;
    this.Head.Tag = "font";
    this.Head.Text = "cartypes";
    this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // Delete
    // 
    this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
    this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
    this.Delete.FlatAppearance.BorderSize = 0;
    this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.Delete.ForeColor = System.Drawing.Color.White;
    this.Delete.Location = new System.Drawing.Point(844, 5);
    this.Delete.Name = "Delete";
    this.Delete.Size = new System.Drawing.Size(83, 46);
    this.Delete.TabIndex = 574;
    this.Delete.Tag = "حذف";
    this.Delete.Text = "delete";
    this.Delete.UseVisualStyleBackColor = false;
    // 
    // Save
    // 
    this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
    this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
    this.Save.FlatAppearance.BorderSize = 0;
    this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.Save.ForeColor = System.Drawing.Color.White;
    this.Save.Location = new System.Drawing.Point(586, 5);
    this.Save.Name = "Save";
    this.Save.Size = new System.Drawing.Size(83, 46);
    this.Save.TabIndex = 571;
    this.Save.Tag = "حغظ";
    this.Save.Text = "save";
    this.Save.UseVisualStyleBackColor = false;
    this.Save.Click += new System.EventHandler(this.Save_Click);
    // 
    // Print
    // 
    this.Print.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
    this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
    this.Print.FlatAppearance.BorderSize = 0;
    this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.Print.ForeColor = System.Drawing.Color.White;
    this.Print.Location = new System.Drawing.Point(672, 5);
    this.Print.Name = "Print";
    this.Print.Size = new System.Drawing.Size(83, 46);
    this.Print.TabIndex = 572;
    this.Print.Tag = "طباعة";
    this.Print.Text = "print";
    this.Print.UseVisualStyleBackColor = false;
    // 
    // New
    // 
    this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
    this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
    this.New.FlatAppearance.BorderSize = 0;
    this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.New.ForeColor = System.Drawing.Color.White;
    this.New.Location = new System.Drawing.Point(500, 5);
    this.New.Name = "New";
    this.New.Size = new System.Drawing.Size(83, 46);
    this.New.TabIndex = 573;
    this.New.Tag = "جديد";
    this.New.Text = "new";
    this.New.UseVisualStyleBackColor = false;
    this.New.Click += new System.EventHandler(this.New_Click);
    // 
    // Search
    // 
    this.Search.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
    this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
    this.Search.FlatAppearance.BorderSize = 0;
    this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.Search.ForeColor = System.Drawing.Color.White;
    this.Search.Location = new System.Drawing.Point(758, 5);
    this.Search.Name = "Search";
    this.Search.Size = new System.Drawing.Size(83, 46);
    this.Search.TabIndex = 575;
    this.Search.Tag = "بحث";
    this.Search.Text = "search";
    this.Search.UseVisualStyleBackColor = false;
    // 
    // Cls
    // 
    this.Cls.BackColor = System.Drawing.Color.Transparent;
    this.Cls.LinkColor = System.Drawing.Color.Maroon;
    this.Cls.Location = new System.Drawing.Point(955, 4);
    this.Cls.Name = "Cls";
    this.Cls.Size = new System.Drawing.Size(40, 33);
    this.Cls.TabIndex = 599;
    this.Cls.TabStop = true;
    this.Cls.Text = "x";
    this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // Grid1
    // 
    this.Grid1.AllowUserToAddRows = false;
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
    this.Grid1.Location = new System.Drawing.Point(30, 177);
    this.Grid1.Name = "Grid1";
    this.Grid1.RowHeadersVisible = false;
    this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
    this.Grid1.Size = new System.Drawing.Size(616, 389);
    this.Grid1.TabIndex = 627;
    // 
    // panel4
    // 
    this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
    this.panel4.Location = new System.Drawing.Point(31, 178);
    this.panel4.Name = "panel4";
    this.panel4.Size = new System.Drawing.Size(616, 389);
    this.panel4.TabIndex = 628;
    // 
    // All
    // 
    this.All.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
    this.All.FormattingEnabled = true;
    this.All.Location = new System.Drawing.Point(672, 99);
    this.All.Name = "All";
    this.All.Size = new System.Drawing.Size(280, 476);
    this.All.Sorted = true;
    this.All.TabIndex = 629;
    this.All.SelectedIndexChanged += new System.EventHandler(this.All_SelectedIndexChanged);
    // 
    // Ref
    // 
    this.Ref.BackColor = System.Drawing.Color.White;
    this.Ref.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.Ref.Location = new System.Drawing.Point(153, 122);
    this.Ref.Name = "Ref";
    this.Ref.Size = new System.Drawing.Size(145, 22);
    this.Ref.TabIndex = 631;
    // 
    // label2
    // 
    this.label2.BackColor = System.Drawing.Color.Transparent;
    this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label2.ForeColor = System.Drawing.Color.MediumBlue;
    this.label2.Location = new System.Drawing.Point(39, 124);
    this.label2.Name = "label2";
    this.label2.Size = new System.Drawing.Size(110, 16);
    this.label2.TabIndex = 630;
    this.label2.Tag = "";
    this.label2.Text = "code";
    // 
    // button1
    // 
    this.button1.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
    this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
    this.button1.FlatAppearance.BorderSize = 0;
    this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.button1.ForeColor = System.Drawing.Color.White;
    this.button1.Location = new System.Drawing.Point(307, 92);
    this.button1.Name = "button1";
    this.button1.Size = new System.Drawing.Size(60, 24);
    this.button1.TabIndex = 632;
    this.button1.Tag = "جديد";
    this.button1.Text = "new";
    this.button1.UseVisualStyleBackColor = false;
    this.button1.Click += new System.EventHandler(this.button1_Click);
    // 
    // CarType
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(1000, 600);
    this.Controls.Add(this.button1);
    this.Controls.Add(this.Ref);
    this.Controls.Add(this.label2);
    this.Controls.Add(this.All);
    this.Controls.Add(this.Grid1);
    this.Controls.Add(this.panel4);
    this.Controls.Add(this.Cls);
    this.Controls.Add(this.Cap);
    this.Controls.Add(this.Serial);
    this.Controls.Add(this.Descx);
    this.Controls.Add(this.label1);
    this.Controls.Add(this.Cgroup);
    this.Controls.Add(this.label4);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
    this.Name = "CarType";
    this.Text = "CarType";
    this.Cap.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
   }

  private System.Windows.Forms.Label Serial;
  public System.Windows.Forms.TextBox Descx;
  private System.Windows.Forms.Label label1;
  private System.Windows.Forms.ComboBox Cgroup;
  private System.Windows.Forms.Label label4;
  private System.Windows.Forms.Panel Cap;
  private System.Windows.Forms.Label Head;
  private System.Windows.Forms.Button Delete;
  private System.Windows.Forms.Button Save;
  private System.Windows.Forms.Button Print;
  private System.Windows.Forms.Button New;
  private System.Windows.Forms.Button Search;
  private System.Windows.Forms.LinkLabel Cls;
  public System.Windows.Forms.DataGridView Grid1;
  private System.Windows.Forms.Panel panel4;
  private System.Windows.Forms.ComboBox All;
  public System.Windows.Forms.TextBox Ref;
  private System.Windows.Forms.Label label2;
  private System.Windows.Forms.Button button1;
 }
}
