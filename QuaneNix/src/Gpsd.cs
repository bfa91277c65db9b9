/*
 * Edits the gpsd table of codes and descriptions in a two-column grid. The constructor builds the
 * two columns and calls LoadGrid, which fills the grid from the table ordered by code. Save_Click
 * builds one batch for DataAccess.Exec that first deletes every stored row and then inserts one
 * row for each grid line whose first cell parses as an int. It then reloads the grid, so the grid
 * shows what was actually stored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The GPS interval codes (gpsd: gpint, gpdesc) that logger rows carry. The grid holds the
    /// whole list; Save replaces the table with the rows whose code is a whole number.
    /// </summary>
    public class Gpsd : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Button Save;

        public Gpsd()
        {
            InitializeComponent();
            App.Rtl(this);
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[c].Width = 330;
            LoadGrid();
        }

        void LoadGrid()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select gpint,gpdesc from gpsd order by gpint", App.DataName);
            // Index 0 of the returned list is not read as data; the table rows start at index 1.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            List<string> sqls = new List<string>();
            // The delete comes first in the batch, so the inserts that follow rebuild the table
            // from the grid alone, and any line skipped below drops out of the table.
            sqls.Add("delete from gpsd");
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].IsNewRow || Grid1.Rows[i].Cells[0].Value == null) continue;
                int code;
                // A code such as "7" is kept, while "7a" or "2.5" fails TryParse and the whole
                // line is left out.
                if (!int.TryParse(Grid1.Rows[i].Cells[0].Value.ToString(), out code)) continue;
                string desc = "";
                if (Grid1.Rows[i].Cells[1].Value != null) desc = Grid1.Rows[i].Cells[1].Value.ToString();
                // Single quotes in the description are doubled, so it's is written as it''s inside
                // the SQL literal.
                sqls.Add("insert into gpsd(gpint,gpdesc) values(" + code + ",'" + desc.Replace("'", "''") + "')");
            }
            DataAccess.Exec(sqls, App.DataName);
            // Reloading sorts the rows by code and drops the lines that were skipped.
            LoadGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Save = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(470, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 38);
            this.Head.TabIndex = 0;
            this.Head.Text = "GPS";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(488, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = true;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.Location = new System.Drawing.Point(12, 72);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(470, 300);
            this.Grid1.TabIndex = 2;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(399, 380);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 3;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Gpsd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(524, 440);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Gpsd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gpsd";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
