using System.Windows.Forms; using System.Collections.Generic; using System.Drawing; using System.Data;
namespace QuaneNix
{

    public partial class bor : Form
    {
      ComboBox Formula; Label label1; TextBox Description; Label label7; public TextBox Itemd; Label label14;
        ComboBox Cprod; Label label2; Button Save; Panel panel1; LinkLabel Cls; Button Search;
       
        ComboBox Cphase;
        
        Panel Cap; Label Head; DataGridView Grid1;
         Panel panel4;
        ListBox listBox1;
        CheckBox checkBox1;
        Button New; Button Psearch;
		
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Releases the designer container along with the form; runs once per disposal, and
        /// components is left null if nothing needed tracking.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
		
        /// <summary>
        /// Designer layout. Grid1 is placed over panel4 offset by one pixel, so the blue panel
        /// shows as a border edge.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Formula = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Itemd = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Cprod = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Search = new System.Windows.Forms.Button();
            this.Cphase = new System.Windows.Forms.ComboBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.New = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Psearch = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Formula
            // 
            this.Formula.FormattingEnabled = true;
            this.Formula.Location = new System.Drawing.Point(514, 6);
            this.Formula.Name = "Formula";
            this.Formula.Size = new System.Drawing.Size(148, 21);
            this.Formula.TabIndex = 329;
            this.Formula.SelectedIndexChanged += new System.EventHandler(this.Formula_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(406, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 328;
            this.label1.Tag = "التركيبة";
            this.label1.Text = "formula";
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(119, 32);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(276, 20);
            this.Description.TabIndex = 326;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(13, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 325;
            this.label7.Tag = "وصف";
            this.label7.Text = "desc";
            // 
            // Itemd
            // 
            this.Itemd.Location = new System.Drawing.Point(119, 5);
            this.Itemd.Name = "Itemd";
            this.Itemd.Size = new System.Drawing.Size(83, 20);
            this.Itemd.TabIndex = 323;
            this.Itemd.TextChanged += new System.EventHandler(this.Itemd_TextChanged);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(13, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 324;
            this.label14.Tag = "كود";
            this.label14.Text = "code";
            // 
            // Cprod
            // 
            this.Cprod.FormattingEnabled = true;
            this.Cprod.Location = new System.Drawing.Point(514, 30);
            this.Cprod.Name = "Cprod";
            this.Cprod.Size = new System.Drawing.Size(148, 21);
            this.Cprod.TabIndex = 332;
            this.Cprod.SelectedIndexChanged += new System.EventHandler(this.Cprod_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(406, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 331;
            this.label2.Tag = "خط اللإنتاج";
            this.label2.Text = "prodline";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(844, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 386;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.Cprod);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Formula);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Description);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Itemd);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Location = new System.Drawing.Point(27, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(932, 57);
            this.panel1.TabIndex = 388;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(673, 33);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(95, 16);
            this.checkBox1.TabIndex = 592;
            this.checkBox1.Text = "all";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(759, 6);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 591;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Cphase
            // 
            this.Cphase.FormattingEnabled = true;
            this.Cphase.Location = new System.Drawing.Point(448, 21);
            this.Cphase.Name = "Cphase";
            this.Cphase.Size = new System.Drawing.Size(155, 21);
            this.Cphase.TabIndex = 592;
            this.Cphase.Visible = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(960, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(37, 28);
            this.Cls.TabIndex = 279;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Cphase);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(27, 25);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 58);
            this.Cap.TabIndex = 591;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(671, 6);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 679;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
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
            this.Head.Text = "bor";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(29, 152);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(668, 366);
            this.Grid1.TabIndex = 593;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(30, 153);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(668, 366);
            this.panel4.TabIndex = 594;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(704, 150);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(255, 368);
            this.listBox1.TabIndex = 595;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(340, 3);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(56, 25);
            this.Psearch.TabIndex = 596;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click_1);
            // 
            // bor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "bor";
            this.Tag = "مراحل إنتاج";
            this.Text = "Bill Of Resources";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
