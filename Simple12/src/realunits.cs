/*
 * Lists the sale units of one chosen project from phased in App.DataName and lets the user edit
 * their meters and price. The constructor builds the six grid columns, fills the project combo
 * from projectd, and then attaches the selection handler. Choosing a project reloads the grid and
 * keeps each row's phased serial in its Tag. Save turns the two editable cells of every row into
 * one update per row, keyed by that Tag, and sends them all in one batch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// The units of a real-estate project, as the project screen made them (phased in App.DataName: code,
    /// name, kind, meters), with the area and the price per meter that a sales contract starts from, and
    /// the client who bought each.
    /// </summary>
    public class realunits : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lCproj;
        private ComboBox Cproj;
        private Label lCount;
        private Label Count;
        private DataGridView Grid1;
        private Button Save;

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
            this.Cls = new LinkLabel();
            this.lCproj = new Label();
            this.Cproj = new ComboBox();
            this.lCount = new Label();
            this.Count = new Label();
            this.Grid1 = new DataGridView();
            this.Save = new Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(400, 51);
            this.Head.Tag = "font";
            this.Head.Text = "units";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lCproj
            // 
            this.lCproj.BackColor = System.Drawing.Color.Transparent;
            this.lCproj.Location = new System.Drawing.Point(30, 99);
            this.lCproj.Name = "lCproj";
            this.lCproj.Size = new System.Drawing.Size(110, 20);
            this.lCproj.Text = "project";
            // 
            // Cproj
            // 
            this.Cproj.Location = new System.Drawing.Point(145, 96);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new System.Drawing.Size(220, 21);
            this.Cproj.TabIndex = 1;
            this.Cproj.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cproj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cproj.FormattingEnabled = true;
            // 
            // lCount
            // 
            this.lCount.BackColor = System.Drawing.Color.Transparent;
            this.lCount.Location = new System.Drawing.Point(400, 99);
            this.lCount.Name = "lCount";
            this.lCount.Size = new System.Drawing.Size(110, 20);
            this.lCount.Text = "count";
            // 
            // Count
            // 
            this.Count.Location = new System.Drawing.Point(515, 96);
            this.Count.Name = "Count";
            this.Count.Size = new System.Drawing.Size(220, 21);
            this.Count.TabIndex = 2;
            this.Count.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(30, 136);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(930, 409);
            this.Grid1.TabIndex = 50;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(30, 558);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(90, 30);
            this.Save.TabIndex = 60;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // realunits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lCproj);
            this.Controls.Add(this.Cproj);
            this.Controls.Add(this.lCount);
            this.Controls.Add(this.Count);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "realunits";
            this.Text = "realunits";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public realunits()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            // Rows come only from the query, so every row carries the serial Tag that SaveRec keys
            // its updates on.
            Grid1.AllowUserToAddRows = false;
            FillProj(Cproj);
            // Attached only after the combo is filled and the columns exist, because the handler
            // writes into cells 0 to 5.
            Cproj.SelectedIndexChanged += new EventHandler(Cproj_SelectedIndexChanged);
        }

        private static string Num(string s)
        {
            double d;
            // Parses with the invariant culture and the Float style, so " 12.5 " gives "12.5". A
            // value of "12,5", null or plain text gives "0", because Float allows no thousands
            // separator. The result is always a bare number that can go straight into SQL.
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        private static string Quote(string s)
        {
            // Doubles each single quote so the text stays inside its SQL string literal; null
            // becomes an empty string.
            return s == null ? "" : s.Replace("'", "''");
        }
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            // An empty selection becomes "0", so the numeric comparison it feeds still gets a
            // value.
            return s == "" ? "0" : s;
        }

        private void FillProj(ComboBox c)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from projectd where id=0 order by ref", App.DataName);
            // Starts at 1 and skips row 0 of the result, as every query loop in these files does;
            // the project ref fills both of the first two Item arguments.
            for (int i = 1; i < rs.Count; i++) c.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }
        // The units that the project screen made for sale: its apartments and parking places (phased rows).
        private string UnitsOf(string proj)
        {
            // proj goes in unquoted, so it must be numeric; the two type labels come from
            // Dictionary and are quoted.
            return " where ref=" + proj + " and (typed='" + Quote(Dictionary.GetProgLabel("apart")) + "' or typed='" + Quote(Dictionary.GetProgLabel("park")) + "')";
        }private void ShapGrid()
        {
            // Columns 0 to 2 and 5 are read-only, so meters (3) and price (4) are the only
            // editable cells, and SaveRec reads exactly those two indexes.
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 120;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("description"));
            Grid1.Columns[c].Width = 200;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("type"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("meters"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("client"));
            Grid1.Columns[c].Width = 200;
            Grid1.Columns[c].ReadOnly = true;
        }
        private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first, so a cleared selection leaves an empty grid; in that case Count keeps
            // its old value.
            Grid1.Rows.Clear();
            if (Cproj.SelectedItem == null) return;
            List<List<string>> rs = DataAccess.ExecQuary("select serial,uref,descx,typed,meters,price,payee from phased" + UnitsOf(Sel(Cproj)) + " order by uref", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                // Cells 0 to 4 take query fields 1 to 5 (uref, descx, typed, meters, price); field
                // 0, the serial, goes only into the Tag.
                for (int c = 0; c < 5; c++) Grid1.Rows[r].Cells[c].Value = rs[i][c + 1];
                // A payee of "" or "0" leaves the client cell empty. Otherwise the name is fetched
                // from enterprise, with one query per sold unit.
                if (rs[i][6] != "" && rs[i][6] != "0")
                    Grid1.Rows[r].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + rs[i][6], App.DataName);
            }
            // Max keeps an empty result from showing -1.
            Count.Text = Math.Max(rs.Count - 1, 0).ToString();
        }
        public void SaveRec()
        {
            List<string> sql = new List<string>();
            // Every row is written, changed or not, and a cell holding "abc" is stored as 0
            // through Num.
            for (int k = 0; k < Grid1.Rows.Count; k++)
                sql.Add("update phased set meters=" + Num(Convert.ToString(Grid1.Rows[k].Cells[3].Value)) + ",price=" + Num(Convert.ToString(Grid1.Rows[k].Cells[4].Value)) +
                    " where serial=" + Grid1.Rows[k].Tag.ToString());
            // All the updates go to the database in one Exec call.
            DataAccess.Exec(sql, App.DataName);
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // With no project selected the grid is empty, so there is nothing to save.
            if (Cproj.SelectedItem != null) SaveRec();
        }
    }
}
