/*
 * Edits the fee items, each a description and an amount, for one combination of certificate,
 * semister and class. Choosing a certificate refills the semister list. Go loads the matching rows
 * into the grid and sums them. Save replaces every row of that combination with the grid's current
 * contents and then reloads. Where builds the filter that loading and saving share, so both
 * address the same set of rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// The fees of a class of a certificate and semister (fees in App.TransName): one amount per fee item.
    /// The dashboard and the fees report add them to what each student of that class owes.
    /// </summary>
    public class fees : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lCertificate;
        private ComboBox Certificate;
        private Label lSemister;
        private ComboBox Semister;
        private Label lCclass;
        private TextBox Cclass;
        private Label lTotal;
        private Label Total;
        private DataGridView Grid1;
        private Button Go;
        private Button Save;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Only Go and Save get click handlers here; the certificate handler is
        /// attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.lCertificate = new Label();
            this.Certificate = new ComboBox();
            this.lSemister = new Label();
            this.Semister = new ComboBox();
            this.lCclass = new Label();
            this.Cclass = new TextBox();
            this.lTotal = new Label();
            this.Total = new Label();
            this.Grid1 = new DataGridView();
            this.Go = new Button();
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
            this.Head.Text = "feesdata";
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
            // lCertificate
            // 
            this.lCertificate.BackColor = System.Drawing.Color.Transparent;
            this.lCertificate.Location = new System.Drawing.Point(30, 99);
            this.lCertificate.Name = "lCertificate";
            this.lCertificate.Size = new System.Drawing.Size(110, 20);
            this.lCertificate.Text = "certificate";
            // 
            // Certificate
            // 
            this.Certificate.Location = new System.Drawing.Point(145, 96);
            this.Certificate.Name = "Certificate";
            this.Certificate.Size = new System.Drawing.Size(220, 21);
            this.Certificate.TabIndex = 1;
            this.Certificate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Certificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Certificate.FormattingEnabled = true;
            // 
            // lSemister
            // 
            this.lSemister.BackColor = System.Drawing.Color.Transparent;
            this.lSemister.Location = new System.Drawing.Point(400, 99);
            this.lSemister.Name = "lSemister";
            this.lSemister.Size = new System.Drawing.Size(110, 20);
            this.lSemister.Text = "semister";
            // 
            // Semister
            // 
            this.Semister.Location = new System.Drawing.Point(515, 96);
            this.Semister.Name = "Semister";
            this.Semister.Size = new System.Drawing.Size(220, 21);
            this.Semister.TabIndex = 2;
            this.Semister.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Semister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Semister.FormattingEnabled = true;
            // 
            // lCclass
            // 
            this.lCclass.BackColor = System.Drawing.Color.Transparent;
            this.lCclass.Location = new System.Drawing.Point(30, 129);
            this.lCclass.Name = "lCclass";
            this.lCclass.Size = new System.Drawing.Size(110, 20);
            this.lCclass.Text = "class";
            // 
            // Cclass
            // 
            this.Cclass.Location = new System.Drawing.Point(145, 126);
            this.Cclass.Name = "Cclass";
            this.Cclass.Size = new System.Drawing.Size(220, 21);
            this.Cclass.TabIndex = 3;
            this.Cclass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lTotal
            // 
            this.lTotal.BackColor = System.Drawing.Color.Transparent;
            this.lTotal.Location = new System.Drawing.Point(400, 129);
            this.lTotal.Name = "lTotal";
            this.lTotal.Size = new System.Drawing.Size(110, 20);
            this.lTotal.Text = "total";
            // 
            // Total
            // 
            this.Total.Location = new System.Drawing.Point(515, 126);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(220, 21);
            this.Total.TabIndex = 4;
            this.Total.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(30, 166);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(930, 379);
            this.Grid1.TabIndex = 50;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Location = new System.Drawing.Point(30, 558);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(90, 30);
            this.Go.TabIndex = 60;
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(130, 558);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(90, 30);
            this.Save.TabIndex = 61;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // fees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lCertificate);
            this.Controls.Add(this.Certificate);
            this.Controls.Add(this.lSemister);
            this.Controls.Add(this.Semister);
            this.Controls.Add(this.lCclass);
            this.Controls.Add(this.Cclass);
            this.Controls.Add(this.lTotal);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fees";
            this.Text = "fees";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public fees()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            // The semister list stays empty until a certificate is picked.
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            Certificate.SelectedIndexChanged += new EventHandler(Certificate_SelectedIndexChanged);
        }

        /// <summary>
        /// Normalises a number for SQL text: " 12.50 " becomes "12.5", and null or non-numeric
        /// input becomes "0".
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal.
        /// </summary>
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// An empty selection is sent as 0 so the SQL comparison stays valid.
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }

        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old semister does not belong to the new certificate, so the list and its text
            // are emptied before being refilled with that certificate's semisters.
            Semister.Items.Clear();
            Semister.Text = "";
            if (Certificate.SelectedItem != null)
                App.FillCombo(Semister, "semisters", App.SchoolName, " where certificate=" + Sel(Certificate));
        }
        /// <summary>
        /// Unlike Num, this parses with the current culture; a failure gives 0.
        /// </summary>
        private static double Dbl(string s)
        {
            double d;
            double.TryParse(s, out d);
            return d;
        }private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("description"));
            Grid1.Columns[c].Width = 300;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("amount"));
            Grid1.Columns[c].Width = 100;
        }
        private string Where()
        {
            // A non-numeric class text becomes class=0.
            return " where certificate=" + Sel(Certificate) + " and semister=" + Sel(Semister) + " and class=" + Num(Cclass.Text);
        }
        public void GetRec()
        {
            Grid1.Rows.Clear();
            double t = 0;
            List<List<string>> rs = DataAccess.ExecQuary("select description,amount from fees" + Where(), App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                t += Dbl(rs[i][1]);
            }
            Total.Text = t.ToString(App.Format);
        }
        public void SaveRec()
        {
            List<string> sql = new List<string>();
            // The delete and the inserts go through a single Exec call, so grid rows the user
            // removed also disappear from the table.
            sql.Add("delete from fees" + Where());
            for (int k = 0; k < Grid1.Rows.Count; k++)
            {
                DataGridViewRow row = Grid1.Rows[k];
                // The grid's blank new-entry row and rows without a description are not saved. An
                // empty amount is stored as 0.
                if (row.IsNewRow || Convert.ToString(row.Cells[0].Value) == "") continue;
                sql.Add("insert into fees(certificate,semister,class,description,amount,curr,rate) values(" + Sel(Certificate) + "," + Sel(Semister) + "," + Num(Cclass.Text) + ",'" +
                    Quote(Convert.ToString(row.Cells[0].Value)) + "'," + Num(Convert.ToString(row.Cells[1].Value)) + ",0,1)");
            }
            DataAccess.Exec(sql, App.TransName);
            // Reloading shows the values as stored, for example amounts as Num normalised them.
            GetRec();
        }
        private void Go_Click(object sender, EventArgs e)
        {
            if (Certificate.SelectedItem != null) GetRec();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // Saving needs a certificate; a semister left unselected is stored as 0.
            if (Certificate.SelectedItem != null) SaveRec(); else MessageBox.Show(App.Lang == 0 ? "يجب تحديد الشهادة" : "Certificate Should Be Defined");
        }
    }
}
