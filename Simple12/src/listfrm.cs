/*
 * Shows a pick list in a grid. For type 0, LoadList runs on Load, so the caller must set Table,
 * DbName and Fields before showing the form. LoadList selects those fields, adds one row per
 * record and keeps the raw record in the row's Tag. Go or a double click copies that Tag into the
 * caller's Selection and closes the form. Other types hide Go and leave grid1 for the caller to
 * fill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// List window. Type 0 browses the rows of Table (database DbName) in the columns of Fields;
    /// a column with Sql shows ExecVal(Sql + value, SqlDb) instead of the stored value. A double
    /// click (or Go) adds the picked row's stored values to Selection and closes. Type 1 is a
    /// plain list whose grid1 the caller fills and shows; Level 0 is a first list, 1 a detail
    /// list opened from one.
    /// </summary>
    public class listfrm : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Button Go;
        public DataGridView grid1;
        private IContainer components = null;

        private int Type, Level;
        public List<List<string>> Selection;
        public string Table = "", DbName = "";
        public List<Column> Fields = new List<Column>();

        public listfrm(int type, int level)
        {
            Type = type;
            Level = level;
            InitializeComponent();
            App.Rtl(this);
            if (Type == 0)
            {
                Load += new EventHandler(LoadList);
                grid1.DoubleClick += new EventHandler(Go_Click);
            }
            else Go.Visible = false;
        }

        private void LoadList(object sender, EventArgs e)
        {
            Head.Text = Dictionary.GetProgLabel(Table);
            string cols = "";
            // Column names are joined with commas, so fields a and b give "select a,b from "
            // followed by Table.
            for (int i = 0; i < Fields.Count; i++)
            {
                int c = grid1.Columns.Add(Fields[i].Name, Fields[i].Caption);
                grid1.Columns[c].Width = Fields[i].Width;
                if (i > 0) cols += ",";
                cols += Fields[i].Name;
            }
            List<List<string>> Recs = DataAccess.ExecQuary("select " + cols + " from " + Table, DbName);
            for (int i = 1; i < Recs.Count; i++)
            {
                int r = grid1.Rows.Add();
                // The Tag keeps the stored values, so Selection receives them even where a cell
                // shows a lookup result.
                grid1.Rows[r].Tag = Recs[i];
                for (int j = 0; j < Fields.Count; j++)
                {
                    // The stored value is appended directly after the column's Sql text and run
                    // against SqlDb. An empty value skips the lookup and leaves the cell blank.
                    if (Fields[j].Sql != "" && Recs[i][j] != "")
                        grid1.Rows[r].Cells[j].Value = DataAccess.ExecVal(Fields[j].Sql + Recs[i][j], Fields[j].SqlDb);
                    else
                        grid1.Rows[r].Cells[j].Value = Recs[i][j];
                }
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null && grid1.CurrentRow.Tag != null)
            {
                // If Selection is null, the form still closes but records nothing.
                if (Selection != null) Selection.Add((List<string>)grid1.CurrentRow.Tag);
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
            this.Cap.Size = new Size(602, 49);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(3, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(400, 42);
            this.Head.TabIndex = 0;
            this.Head.Text = "list";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Go
            // 
            this.Go.BackColor = Color.WhiteSmoke;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(516, 4);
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
            this.Cls.Location = new Point(626, 2);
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
            this.grid1.Size = new Size(600, 420);
            this.grid1.TabIndex = 3;
            // 
            // listfrm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(665, 526);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "listfrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "listfrm";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
