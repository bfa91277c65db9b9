/*
 * Choosing an applicant rebuilds the grid with one row per evaluation item from App.SchoolName.
 * Each row keeps the item's reference in its Tag and shows any degree and comments already stored
 * for that applicant in App.TransName. Saving writes the applicant's item rows and the acceptance
 * flag in one batch: all old rows are deleted, then only rows with a degree are inserted. After
 * the items editor closes, the grid is rebuilt the same way for the applicant still selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Evaluation of an applicant (evals in App.TransName): a degree and a comment for each evaluation item
    /// (sevald), and whether the applicant is accepted (applicant.status 1). The applicants report reads
    /// both.
    /// </summary>
    public class eval : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lCapplicant;
        private ComboBox Capplicant;
        private Label lAccept;
        private CheckBox Accept;
        private DataGridView Grid1;
        private Button Save;
        private Button Items;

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
            this.lCapplicant = new Label();
            this.Capplicant = new ComboBox();
            this.lAccept = new Label();
            this.Accept = new CheckBox();
            this.Grid1 = new DataGridView();
            this.Save = new Button();
            this.Items = new Button();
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
            this.Head.Text = "applicanteval";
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
            // lCapplicant
            // 
            this.lCapplicant.BackColor = System.Drawing.Color.Transparent;
            this.lCapplicant.Location = new System.Drawing.Point(30, 99);
            this.lCapplicant.Name = "lCapplicant";
            this.lCapplicant.Size = new System.Drawing.Size(110, 20);
            this.lCapplicant.Text = "applicant";
            // 
            // Capplicant
            // 
            this.Capplicant.Location = new System.Drawing.Point(145, 96);
            this.Capplicant.Name = "Capplicant";
            this.Capplicant.Size = new System.Drawing.Size(220, 21);
            this.Capplicant.TabIndex = 1;
            this.Capplicant.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Capplicant.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Capplicant.FormattingEnabled = true;
            // 
            // lAccept
            // 
            this.lAccept.BackColor = System.Drawing.Color.Transparent;
            this.lAccept.Location = new System.Drawing.Point(400, 99);
            this.lAccept.Name = "lAccept";
            this.lAccept.Size = new System.Drawing.Size(110, 20);
            this.lAccept.Text = "accepted";
            // 
            // Accept
            // 
            this.Accept.Location = new System.Drawing.Point(515, 96);
            this.Accept.Name = "Accept";
            this.Accept.Size = new System.Drawing.Size(220, 21);
            this.Accept.TabIndex = 2;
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
            // Items
            // 
            this.Items.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Items.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Items.Location = new System.Drawing.Point(126, 558);
            this.Items.Name = "Items";
            this.Items.Size = new System.Drawing.Size(90, 30);
            this.Items.TabIndex = 61;
            this.Items.Text = "definitions";
            this.Items.UseVisualStyleBackColor = false;
            this.Items.Click += new System.EventHandler(this.Items_Click);
            // 
            // eval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lCapplicant);
            this.Controls.Add(this.Capplicant);
            this.Controls.Add(this.lAccept);
            this.Controls.Add(this.Accept);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Items);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "eval";
            this.Text = "eval";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public eval()
        {
            InitializeComponent();
            App.Rtl(this);
            // The columns are created before any applicant can be chosen, because the loader
            // writes to cells 0 to 2.
            ShapGrid();
            DataBase.FillData("reference", "description", "applicant", App.TransName, Capplicant);
            // The handler is attached after FillData, so filling the combo does not start a load.
            Capplicant.SelectedIndexChanged += new EventHandler(Capplicant_SelectedIndexChanged);
        }

        /// <summary>
        /// Gives back the number re-formatted in invariant culture rather than the raw text, so "
        /// 7.50 " gives "7.5". Null or unparsable text gives "0".
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        private static string Quote(string s)
        {
            // Doubles single quotes for the comments literal; null becomes an empty string.
            return s == null ? "" : s.Replace("'", "''");
        }
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            // An empty selection becomes "0", so the applicant filter in the SQL still gets a
            // number.
            return s == "" ? "0" : s;
        }
        /// <summary>
        /// Column 0 is the read-only item description, column 1 the degree and column 2 the
        /// comments. The loader and SaveRec address cells by these indexes.
        /// </summary>
        private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("description"));
            Grid1.Columns[c].Width = 250;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("degree"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("comments"));
            Grid1.Columns[c].Width = 300;
        }
        private void Capplicant_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid and checkbox are reset first, so a null selection leaves them empty and
            // unchecked.
            Grid1.Rows.Clear();
            Accept.Checked = false;
            if (Capplicant.SelectedItem == null) return;
            string ap = Sel(Capplicant);
            // Accepted is ticked only when status reads exactly "1".
            Accept.Checked = DataAccess.ExecVal("select status from applicant where reference=" + ap, App.TransName) == "1";
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from sevald order by reference", App.SchoolName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The Tag keeps the item reference that SaveRec writes to evals.reference.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                // One query runs per item; more than one row in the result means a saved
                // evaluation exists, and only its first row is shown.
                List<List<string>> v = DataAccess.ExecQuary("select degree,comments from evals where applicant=" + ap + " and reference=" + rs[i][0], App.TransName);
                if (v.Count > 1)
                {
                    Grid1.Rows[r].Cells[1].Value = v[1][0];
                    Grid1.Rows[r].Cells[2].Value = v[1][1];
                }
            }
        }
        public void SaveRec()
        {
            string ap = Sel(Capplicant);
            List<string> sql = new List<string>();
            // The applicant's old rows are all deleted and then rewritten from the grid.
            sql.Add("delete from evals where applicant=" + ap);
            for (int k = 0; k < Grid1.Rows.Count; k++)
            {
                DataGridViewRow row = Grid1.Rows[k];
                // Rows with an empty degree are skipped along with their comment, so a blank
                // degree with the comment "late" leaves no evals row after saving.
                if (row.IsNewRow || row.Tag == null || Convert.ToString(row.Cells[1].Value) == "") continue;
                // A degree such as "abc" is stored as 0 by Num.
                sql.Add("insert into evals(applicant,reference,degree,comments) values(" + ap + "," + row.Tag.ToString() + "," +
                    Num(Convert.ToString(row.Cells[1].Value)) + ",'" + Quote(Convert.ToString(row.Cells[2].Value)) + "')");
            }
            // The acceptance flag goes in the same Exec batch as the evaluation rows.
            sql.Add("update applicant set status=" + (Accept.Checked ? "1" : "0") + " where reference=" + ap);
            DataAccess.Exec(sql, App.TransName);
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // With no applicant selected, nothing is written.
            if (Capplicant.SelectedItem != null) SaveRec();
        }
        // The evaluation items (sevald), which no other screen enters; the grid is refilled after.
        private void Items_Click(object sender, EventArgs e)
        {
            QuaneNix.data d = new QuaneNix.data("reference", "description", "sevald", App.SchoolName, 0);
            d.StartPosition = FormStartPosition.CenterScreen;
            d.ShowDialog();
            // Calling the handler directly rebuilds the grid from the edited sevald list for the
            // current applicant.
            Capplicant_SelectedIndexChanged(null, EventArgs.Empty);
        }
    }
}
