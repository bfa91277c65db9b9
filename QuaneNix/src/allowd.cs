/*
 * Edits the allowance or deduction table named by Table as one grid and saves it back as a whole.
 * The constructor picks the table from its type argument, adds eight columns and calls LoadGrid.
 * Edits and row removals stay in the grid until Save rewrites the table from the rows shown and
 * reloads it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The list of payroll allowances (type 0, table allowd) or deductions (type 1, table discd)
    /// that the employee screen offers. A row keeps its ref, because salaryd and salarydd point at
    /// it; new rows take the next ref. Rows marked "all" apply to every employee and are not
    /// offered for assignment one by one. Value (below 1 a share of the basic salary, else an
    /// amount), the lower and upper limits and the taxed part are the rule Payroll.Init reads.
    /// </summary>
    public class allowd : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Button Save;
        private Button Delete;
        /// <summary>
        /// Set once in the constructor. LoadGrid and Save read and write only this table, passing
        /// App.UserName as the database.
        /// </summary>
        private string Table = "allowd";

        public allowd(int type)
        {
            InitializeComponent();
            if (type == 1)
            {
                Table = "discd";
                Head.Text = "deductions";
            }
            App.Rtl(this);
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("ref"));
            Grid1.Columns[c].Width = 60;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[c].Width = 250;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("type"));
            Grid1.Columns[c].Width = 60;
            DataGridViewCheckBoxColumn all = new DataGridViewCheckBoxColumn();
            all.HeaderText = Dictionary.GetProgLabell("all");
            all.Width = 60;
            Grid1.Columns.Add(all);
            // These four columns take cell indices 4 to 7, the same positions as value, llimit,
            // ulimit and taxv in the LoadGrid query.
            foreach (string n in new string[] { "value", "min", "max", "tax" })
                Grid1.Columns[Grid1.Columns.Add("", Dictionary.GetProgLabell(n))].Width = 70;
            LoadGrid();
        }

        void LoadGrid()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx,typex,[all],[value],llimit,ulimit,taxv from " + Table + " order by ref", App.UserName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                // The box is ticked when the stored all value reads either "1" or "True".
                Grid1.Rows[r].Cells[3].Value = rs[i][3] == "1" || rs[i][3] == "True";
                for (int c = 4; c < 8; c++) Grid1.Rows[r].Cells[c].Value = rs[i][c];
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // This first pass finds the highest whole-number ref in the grid so that rows without
            // one are numbered after it. For example, refs 1, 2 and 5 with two new rows give the
            // new rows 6 and 7.
            int max = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                int n;
                if (Grid1.Rows[i].Cells[0].Value != null && int.TryParse(Grid1.Rows[i].Cells[0].Value.ToString(), out n) && n > max) max = n;
            }
            List<string> sqls = new List<string>();
            // The table is emptied and every kept row is inserted again, and all the statements
            // are passed together to Exec. A row with an empty or missing description is dropped,
            // so clearing a description deletes that line.
            sqls.Add("delete from " + Table);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].IsNewRow || Grid1.Rows[i].Cells[1].Value == null) continue;
                string desc = Grid1.Rows[i].Cells[1].Value.ToString();
                if (desc == "") continue;
                int rf;
                if (Grid1.Rows[i].Cells[0].Value == null || !int.TryParse(Grid1.Rows[i].Cells[0].Value.ToString(), out rf))
                {
                    max++;
                    rf = max;
                }
                int typex = 0;
                // A type that does not parse is saved as 0.
                if (Grid1.Rows[i].Cells[2].Value != null) int.TryParse(Grid1.Rows[i].Cells[2].Value.ToString(), out typex);
                string all = "0";
                if (Grid1.Rows[i].Cells[3].Value is bool && (bool)Grid1.Rows[i].Cells[3].Value) all = "1";
                string[] rule = new string[4];
                for (int c = 4; c < 8; c++)
                {
                    double v = 0;
                    if (Grid1.Rows[i].Cells[c].Value != null) double.TryParse(Grid1.Rows[i].Cells[c].Value.ToString(), out v);
                    // Each number is written with the invariant culture so the SQL gets a point as
                    // its decimal mark, e.g. 0.25, whatever the user's locale. Blank or unreadable
                    // cells become 0.
                    rule[c - 4] = v.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                sqls.Add("insert into " + Table + "(ref,descx,typex,[all],[value],llimit,ulimit,taxv) values(" + rf + ",'" + desc.Replace("'", "''") + "'," + typex + "," + all + "," + string.Join(",", rule) + ")");
            }
            DataAccess.Exec(sqls, App.UserName);
            LoadGrid();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Removes only the grid row, after Wind.Assert returns true; the table changes when
            // Save runs.
            if (Grid1.CurrentRow != null && !Grid1.CurrentRow.IsNewRow)
                if (Wind.Assert())
                    Grid1.Rows.Remove(Grid1.CurrentRow);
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
            this.Delete = new System.Windows.Forms.Button();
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
            this.Cap.Size = new System.Drawing.Size(720, 52);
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
            this.Head.Text = "allowd";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(738, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.Location = new System.Drawing.Point(12, 72);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(720, 320);
            this.Grid1.TabIndex = 2;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(649, 400);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 3;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.DimGray;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(560, 400);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 4;
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // allowd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(774, 460);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "allowd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "allowd";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
