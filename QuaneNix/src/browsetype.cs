using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Lists the records of one enterprise type (for example "1" stores, "2" items) and hands the
    /// one picked by double click or Go back in App.Choices as Item(serial, ref, descx). Closing
    /// without a pick leaves App.Choices empty.
    /// </summary>
    public class browsetype : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private DataGridView grid1;
        private Button Go;
        private IContainer components = null;
        private string Type;

        public browsetype(string type)
        {
            Type = type;
            InitializeComponent();
            App.Rtl(this);
            App.Choices = new List<Item>();
            int c = grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            grid1.Columns[c].Width = 100;
            c = grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            grid1.Columns[c].Width = 300;
            DataItem Group = DataItem.GetTypeItem(int.Parse(Type));
            if (Group.Description != null) Head.Text = Group.Description;
            List<List<string>> Recs = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + int.Parse(Type) + " order by descx", App.DataName);
            for (int i = 1; i < Recs.Count; i++)
            {
                int r = grid1.Rows.Add();
                grid1.Rows[r].Tag = Recs[i][0];
                grid1.Rows[r].Cells[0].Value = Recs[i][1];
                grid1.Rows[r].Cells[1].Value = Recs[i][2];
            }
            grid1.DoubleClick += new EventHandler(Go_Click);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                App.Choices = new List<Item>();
                App.Choices.Add(new Item(grid1.CurrentRow.Tag.ToString(), grid1.CurrentRow.Cells[0].Value.ToString(),
                    grid1.CurrentRow.Cells[1].Value.ToString()));
                Close();
            }
        }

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
            this.Cap = new Panel();
            this.Head = new Label();
            this.Go = new Button();
            this.Cls = new LinkLabel();
            this.grid1 = new DataGridView();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DimGray;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(21, 29);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(442, 49);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(3, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(250, 42);
            this.Head.TabIndex = 0;
            this.Head.Text = "choose";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Go
            // 
            this.Go.BackColor = Color.WhiteSmoke;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(356, 4);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 41);
            this.Go.TabIndex = 1;
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(466, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(36, 26);
            this.Cls.TabIndex = 2;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.GridColor = Color.Gainsboro;
            this.grid1.Location = new Point(22, 84);
            this.grid1.MultiSelect = false;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersVisible = false;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.Size = new Size(440, 374);
            this.grid1.TabIndex = 3;
            // 
            // browsetype
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(505, 480);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "browsetype";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "browsetype";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
