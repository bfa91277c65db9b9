/*
 * Shows a small borderless form for picking a drug and one of its doses, then adds them as a row
 * to a grid supplied by the caller. The constructor fills the drug list from the drugs table.
 * Choosing a drug reloads its doses from drugsd. Go appends a row unless a row with the same drug
 * name is already in column 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
{
    public class drugbro : Form
    {
        /// <summary>
        /// The caller owns this grid and rows are added to it directly. It needs at least two
        /// columns, and every row's column 0 must hold a value, because Go calls ToString on it.
        /// </summary>
        public DataGridView Grid;
        private Button Go;
        private ComboBox Cdose;
        private Label label1;
        private ComboBox Cdrugs;
        private Label label9;
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private System.ComponentModel.IContainer components = null;
        public drugbro(DataGridView grid)
        {
          
            Grid = grid;
            InitializeComponent();
            App.Rtl(this);
            List<List<string>> l = DataAccess.ExecQuary("select ref,descx from drugs", App.AlDataName);
            // The loop starts at index 1, so the first row of the query result is never added as a
            // drug.
            for (int i = 1; i < l.Count; i++)
            {
                QuaneNix.Item o = new QuaneNix.Item();
                o.Ref = l[i][0]; o.Descx = l[i][1];
                Cdrugs.Items.Add(o);
            }

        }
        private void Cdrugs_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cdose.Items.Clear();
            if (Cdrugs.SelectedItem != null)
            {
                QuaneNix.Item o = (QuaneNix.Item)Cdrugs.SelectedItem;
                long r;
                // Doses are looked up only when Ref parses as a long. Otherwise the dose list
                // stays empty.
                if (long.TryParse(o.Ref, out r))
                {
                    List<List<string>> l = DataAccess.ExecQuary("select dose from drugsd where ref=" + r, App.AlDataName);
                    for (int i = 1; i < l.Count; i++) Cdose.Items.Add(l[i][0]);
                }
                // Selecting the first dose fills Cdose.Text, so Go stores that dose unless the
                // user picks another.
                if (Cdose.Items.Count > 0) Cdose.SelectedIndex = 0;
            }
        }
        private void Go_Click(object sender, EventArgs e)
        {
            if (Cdrugs.SelectedItem != null)
            {
                QuaneNix.Item o = (QuaneNix.Item)Cdrugs.SelectedItem;
                int x = 0;
                // Duplicates are matched on the drug's displayed name, not on its ref.
                for (int i = 0; i < Grid.Rows.Count; i++)
                {
                    if (Grid.Rows[i].Cells[0].Value.ToString() == o.Descx) { x = 1; break; }
                }
                if (x == 0)
                {
                    int j = Grid.Rows.Add();
                    Grid.Rows[j].Cells[0].Value = o.Descx;
                    Grid.Rows[j].Cells[1].Value = Cdose.Text;
                    Grid.Rows[j].Tag = o.Ref;
                }
            }
            else
            {
                // Covers text typed into the drug box without selecting a list item. Its row's Tag
                // is "0" because it has no ref.
                if (Cdrugs.Text != "")
                {
                    int x = 0;
                    for (int i = 0; i < Grid.Rows.Count; i++)
                    {
                        if (Grid.Rows[i].Cells[0].Value.ToString() == Cdrugs.Text)
                        { x = 1; break; }
                    }
                    if (x == 0)
                    {
                        int j = Grid.Rows.Add();
                        Grid.Rows[j].Cells[0].Value = Cdrugs.Text;
                        Grid.Rows[j].Cells[1].Value = Cdose.Text;
                        Grid.Rows[j].Tag = "0";
                    }
                }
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
            this.Cdose = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cdrugs = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cdose
            // 
            this.Cdose.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cdose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cdose.FormattingEnabled = true;
            this.Cdose.Location = new System.Drawing.Point(150, 120);
            this.Cdose.Name = "Cdose";
            this.Cdose.Size = new System.Drawing.Size(256, 21);
            this.Cdose.TabIndex = 463;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(44, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 462;
            this.label1.Tag = "الجرعة";
            this.label1.Text = "dose";
            // 
            // Cdrugs
            // 
            this.Cdrugs.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cdrugs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cdrugs.FormattingEnabled = true;
            this.Cdrugs.Location = new System.Drawing.Point(150, 93);
            this.Cdrugs.Name = "Cdrugs";
            this.Cdrugs.Size = new System.Drawing.Size(256, 21);
            this.Cdrugs.Sorted = true;
            this.Cdrugs.TabIndex = 461;
            this.Cdrugs.SelectedIndexChanged += new System.EventHandler(this.Cdrugs_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(44, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 460;
            this.label9.Tag = "الدواء";
            this.label9.Text = "drug";
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.Lavender;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.Black;
            this.Go.Location = new System.Drawing.Point(335, 161);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 464;
            this.Go.Tag = "موافق";
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(30, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(388, 52);
            this.Cap.TabIndex = 621;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(8, 7);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(144, 39);
            this.Head.TabIndex = 286;
            this.Head.Tag = "الدواء والجرعة";
            this.Head.Text = "drugdose";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(424, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 29);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // drugbro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(467, 231);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cdose);
            this.Controls.Add(this.Cdrugs);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "drugbro";
            this.Text = "drugbro";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
