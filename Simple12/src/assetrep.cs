/*
 * Builds a fixed-asset depreciation report in a Windows form. The constructor creates nine grid
 * columns, fills the group and year lists, and sets the report date. Go runs GetRec, which reads
 * asset serials from the enterprise table, optionally narrowed by the selected group's code
 * prefix. It builds an Asset per serial for the report date and writes one grid row per asset plus
 * four totals into labels. Print and Excel work from what GetRec last left in the grid and labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
{
    public class assetrep : Form
    {
        private LinkLabel Cls;
        /// <summary>
        /// A button used as a text holder: its Text is the report date that GetRec parses and that
        /// a Cyear change overwrites.
        /// </summary>
        private Button Edate;
        private Label label1;
        private Button Go;
        private Button Print;
        private Label label3;
        private ComboBox Cgroup;
        private Label label2;
        /// <summary>
        /// CurValue, YearDep, TotalDep and TotalValue receive the totals computed by GetRec and are
        /// read back as text by Prep for the printed footer.
        /// </summary>
        private Label CurValue;
        private Label YearDep;
        private Label label5;
        private Label TotalDep;
        private Label label7;
        private Label TotalValue;
        private Label label6;
        private Button Excel;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private DataGridView Grid1;
        private Panel panel4;
        private Label label4;
        private ComboBox Cyear;
        private System.ComponentModel.IContainer components = null;

        public assetrep()
        {
            InitializeComponent();
            App.Rtl(this);
            // Must run before any GetRec, since rows are filled by cell index 0 to 8 and need
            // these nine columns to exist.
            ShapGrid();
            LoadGroup();
            Edate.Text = DateTime.Now.ToShortDateString();
            Grid1.DoubleClick += gridclick;
            // Offers the years 2015 through 2029, since the bound 2030 is exclusive.
            for (int i = 2015; i < 2030; i++) Cyear.Items.Add(i);
            Cyear.Text = DateTime.Now.Year.ToString();
        }

        private void gridclick(object sender, EventArgs e)
        {
            // Ignores double-clicks when no row is current or its first cell is empty, such as on
            // the blank new-entry row.
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Cells[0].Value == null) return;
            // Passes the Ref shown in column 0, not the serial kept in the row's Tag.
            Assetd fr = new Assetd();fr.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
            fr.Show();
        }

        private void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "رقم"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "الوصف"); Grid1.Columns[i].Width = 220;
                i = Grid1.Columns.Add("", "تاريخ شراء"); Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "سعر شراء"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "نسبة إهلاك"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "أعوام سابقة"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "العام الحالي"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "مجمع الإهلاك"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "القيمة الحالية"); Grid1.Columns[i].Width = 70;
            }
            else
            {
                i = Grid1.Columns.Add("", "Ref"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Description"); Grid1.Columns[i].Width = 220;
                i = Grid1.Columns.Add("", "Pur.Date"); Grid1.Columns[i].Width = 90;
                i = Grid1.Columns.Add("", "Pur.Price"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Dep. %"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Prev.Years"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Cur.Year"); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Total Dep."); Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Cur.Value"); Grid1.Columns[i].Width = 70;
            }
        }

        private void LoadGroup()
        {
            Cgroup.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '"
                    + DataItem.GetTypeCode("24") + "%' order by code", "Data");
            // Starts at index 1, so row 0 of the query result is never turned into a group item.
            for (int i = 1; i < rs.Count; i++)
            {
                DataItem gp = new DataItem();
                gp.Code = rs[i][0];
                gp.Reference = rs[i][1];
                gp.Description = rs[i][2];
                gp.Type = rs[i][3];
                gp.Serial = rs[i][4];
                Cgroup.Items.Add(gp);
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            GetRec();
        }

        public void GetRec()
        {
            Cursor = Cursors.WaitCursor;
            // Parsed with the current culture; text that does not parse throws before the grid is
            // cleared.
            DateTime date = DateTime.Parse(Edate.Text);
            Grid1.Rows.Clear(); List<List<string>> Groups;
            if (Cgroup.SelectedIndex != -1)
            {
                DataItem Grp = (DataItem)Cgroup.SelectedItem;
                Groups = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=24 and code like '"
                    + (Grp.Code ?? "").Replace("'", "''") + "%'", App.DataName);
            }
            else
            {
                Groups = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=24", App.DataName);
            }
            double CurrentTotal = 0, CurrentYear = 0, DepTotal = 0, ValueTotal = 0;
            for (int i = 1; i < Groups.Count; i++)
            {
                string AssetDate = DataAccess.ExecVal("select year(date) from asset where serial=" + Groups[i][0], App.DataName);
                // Skips assets bought after the chosen year, e.g. a 2024 purchase when Cyear is
                // 2023; an empty year result or empty Cyear keeps the asset. DoEvents keeps the
                // form responsive during the long loop.
                if (AssetDate!=""&&Cyear.Text!="" && int.Parse(AssetDate) >int.Parse(Cyear.Text)) { Application.DoEvents(); continue; }
                int r = Grid1.Rows.Add();
                // Tag keeps the serial, while the visible first cell shows the Ref.
                Grid1.Rows[r].Tag = Groups[i][0];
                Grid1.Rows[r].Cells[0].Value = Groups[i][1];
                Grid1.Rows[r].Cells[1].Value = Groups[i][2];
                Asset a = new Asset(Groups[i][0], date);
                CurrentTotal += a.CurValue;
                CurrentYear += a.CurYear;
                // Adds this asset's prior plus current depreciation, e.g. PrevYears 200 and
                // CurYear 100 add 300, the same value shown in column 7.
                DepTotal = DepTotal + a.PrevYears + a.CurYear;
                // Price is a string, so a non-numeric price throws here and stops the report
                // partway.
                ValueTotal += double.Parse(a.Price);
                // Only a date longer than 10 characters is shown, cut to its first 10; a shorter
                // or null date leaves the cell empty.
                if (a.Date!=null) if (a.Date.Length > 10) Grid1.Rows[r].Cells[2].Value = a.Date.Substring(0, 10);
                Grid1.Rows[r].Cells[3].Value = a.Price;
                Grid1.Rows[r].Cells[4].Value = a.Dep;
                Grid1.Rows[r].Cells[5].Value = a.PrevYears.ToString(App.Format);
                Grid1.Rows[r].Cells[6].Value = a.CurYear.ToString(App.Format);
                Grid1.Rows[r].Cells[7].Value = (a.PrevYears + a.CurYear).ToString(App.Format);
                Grid1.Rows[r].Cells[8].Value = a.CurValue.ToString(App.Format);
                Application.DoEvents();
            }
            CurValue.Text = CurrentTotal.ToString(App.Format);
            YearDep.Text = CurrentYear.ToString(App.Format);
            TotalDep.Text = DepTotal.ToString(App.Format);
            TotalValue.Text = ValueTotal.ToString(App.Format);
            Cursor = Cursors.Default;
        }
        private void Excell_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        private void Print_Click(object sender, EventArgs e)
        {
            string fn = "adaily.xml";
            // RtlFlag 0 selects the edaily.xml template; any other value keeps adaily.xml.
            if (App.RtlFlag == 0) fn = "edaily.xml";
            prnt s = new prnt(fn, Prep); s.MdiParent = this.MdiParent; s.Show();
        }
        /// <summary>
        /// Callback handed to prnt that copies the header fields, every grid cell as text (null as
        /// empty) and the footer totals into the report.
        /// </summary>
        void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);

            // Stops one short of Rows.Count, leaving out the last row, which with the default
            // AllowUserToAddRows is the empty new-entry row.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                List<string> Row = new List<string>();
                for (int j = 0; j < Grid1.Columns.Count; j++)
                {
                    if (Grid1.Rows[i].Cells[j].Value != null)
                    Row.Add(Grid1.Rows[i].Cells[j].Value.ToString());else Row.Add("");
                }
                pr.Dvalues.Add(Row);
            }
            pr.SetVal("Footer", "TotalValue", TotalValue.Text);
            pr.SetVal("Footer", "TotalDep", TotalDep.Text);
            pr.SetVal("Footer", "CurValue", CurValue.Text);
            pr.SetVal("Footer", "YearDep", YearDep.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);

        }

        private void Cyear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Sets the report date to the last day of the chosen year, e.g. 2023 gives
                // "31/12/2023" parsed by the current culture; if parsing fails the exception is
                // swallowed and Edate keeps its previous text.
                Edate.Text = DateTime.Parse("31/12/"+Cyear.Text).ToShortDateString();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Releases designer components only on an explicit dispose, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code; it also wires Go, Print, Excel and Cyear to their handlers, so
        /// renaming a handler means updating these lines.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.Cls = new LinkLabel();
            this.label5 = new Label();
            this.label2 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.Edate = new Button();
            this.Go = new Button();
            this.Print = new Button();
            this.Cgroup = new ComboBox();
            this.CurValue = new Label();
            this.YearDep = new Label();
            this.TotalDep = new Label();
            this.TotalValue = new Label();
            this.Excel = new Button();
            this.Cap = new Panel();
            this.Head = new Label();
            this.panel6 = new Panel();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.label4 = new Label();
            this.Cyear = new ComboBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(962, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(34, 27);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(34, 550);
            this.label5.Name = "label5";
            this.label5.Size = new Size(150, 16);
            this.label5.TabIndex = 456;
            this.label5.Tag = "إهلاك العام";
            this.label5.Text = "yeardep";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(34, 524);
            this.label2.Name = "label2";
            this.label2.Size = new Size(150, 16);
            this.label2.TabIndex = 454;
            this.label2.Tag = "القيمة الحالية";
            this.label2.Text = "cvalue";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(372, 524);
            this.label6.Name = "label6";
            this.label6.Size = new Size(146, 16);
            this.label6.TabIndex = 460;
            this.label6.Tag = "إجمالي القيمة";
            this.label6.Text = "totalval";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(372, 552);
            this.label7.Name = "label7";
            this.label7.Size = new Size(146, 16);
            this.label7.TabIndex = 458;
            this.label7.Tag = "مجمل الإهلاك";
            this.label7.Text = "totaldep";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(31, 88);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 449;
            this.label3.Tag = "المجموعة";
            this.label3.Text = "group";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(349, 87);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 452;
            this.label1.Tag = "القائمة";
            this.label1.Text = "date";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Edate
            // 
            this.Edate.BackColor = Color.DarkGray;
            this.Edate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = Color.DimGray;
            this.Edate.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Edate.FlatStyle = FlatStyle.Flat;
            this.Edate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = Color.White;
            this.Edate.Location = new Point(461, 79);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(121, 28);
            this.Edate.TabIndex = 453;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            // 
            // Go
            // 
            this.Go.BackColor = Color.FromArgb(3, 94, 162);
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = Color.Silver;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(678, 6);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 46);
            this.Go.TabIndex = 451;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.Silver;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(764, 6);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 450;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new EventHandler(this.Print_Click);
            // 
            // Cgroup
            // 
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new Point(144, 85);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new Size(191, 21);
            this.Cgroup.TabIndex = 448;
            // 
            // CurValue
            // 
            this.CurValue.BackColor = Color.White;
            this.CurValue.BorderStyle = BorderStyle.FixedSingle;
            this.CurValue.Location = new Point(196, 519);
            this.CurValue.Name = "CurValue";
            this.CurValue.Size = new Size(117, 23);
            this.CurValue.TabIndex = 455;
            this.CurValue.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // YearDep
            // 
            this.YearDep.BackColor = Color.White;
            this.YearDep.BorderStyle = BorderStyle.FixedSingle;
            this.YearDep.Location = new Point(196, 547);
            this.YearDep.Name = "YearDep";
            this.YearDep.Size = new Size(117, 23);
            this.YearDep.TabIndex = 457;
            this.YearDep.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TotalDep
            // 
            this.TotalDep.BackColor = Color.White;
            this.TotalDep.BorderStyle = BorderStyle.FixedSingle;
            this.TotalDep.Location = new Point(523, 548);
            this.TotalDep.Name = "TotalDep";
            this.TotalDep.Size = new Size(117, 23);
            this.TotalDep.TabIndex = 459;
            this.TotalDep.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TotalValue
            // 
            this.TotalValue.BackColor = Color.White;
            this.TotalValue.BorderStyle = BorderStyle.FixedSingle;
            this.TotalValue.Location = new Point(523, 520);
            this.TotalValue.Name = "TotalValue";
            this.TotalValue.Size = new Size(117, 23);
            this.TotalValue.TabIndex = 461;
            this.TotalValue.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Excel
            // 
            this.Excel.BackColor = Color.FromArgb(3, 94, 162);
            this.Excel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = FlatStyle.Flat;
            this.Excel.ForeColor = Color.White;
            this.Excel.Location = new Point(850, 6);
            this.Excel.Name = "Excel";
            this.Excel.RightToLeft = RightToLeft.No;
            this.Excel.Size = new Size(83, 46);
            this.Excel.TabIndex = 462;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new EventHandler(this.Excell_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Location = new Point(22, 16);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(942, 58);
            this.Cap.TabIndex = 463;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.LightCyan;
            this.Head.Location = new Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "assetrep";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = Color.WhiteSmoke;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(22, 121);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(942, 387);
            this.Grid1.TabIndex = 464;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(23, 122);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(942, 387);
            this.panel4.TabIndex = 465;
            // 
            // label4
            // 
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(735, 86);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 467;
            this.label4.Tag = "المجموعة";
            this.label4.Text = "year";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Cyear
            // 
            this.Cyear.FormattingEnabled = true;
            this.Cyear.Location = new Point(848, 83);
            this.Cyear.Name = "Cyear";
            this.Cyear.Size = new Size(114, 21);
            this.Cyear.TabIndex = 466;
            this.Cyear.SelectedIndexChanged += new EventHandler(this.Cyear_SelectedIndexChanged);
            // 
            // assetrep
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cyear);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TotalValue);
            this.Controls.Add(this.TotalDep);
            this.Controls.Add(this.YearDep);
            this.Controls.Add(this.CurValue);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Cgroup);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "assetrep";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "assetrep";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
