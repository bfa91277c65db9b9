/*
 * Shows a borderless Windows Forms report on conference registrations. The constructor fills the
 * conference and sponsor lists, builds the grid columns, selects the first conference and calls
 * getConf. Choosing another conference runs getConf again, which reloads the type list into Ctype
 * and fills Grid2 with daily on-site and internet counts. Go_Click uses that Ctype list to turn
 * each registrant's reg serial into a description, so it relies on getConf having run for the
 * current conference. Every loop over a query result starts at index 1, so row 0 of each result is
 * skipped.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Collections.Generic;

using QuaneNix;
using Excel = Microsoft.Office.Interop.Excel;

namespace Simple12 {
    //==========================================
    public class RegRep : Form
    {
        private Panel Cap;
        private Label Head;
        private Button Print;
        private Panel panel6;
        private Button Excel;
        private Button Go;
        private LinkLabel Cls;
        private DataGridView Grid2;
        private Panel panel1;
        private Label label12;
        public ComboBox Conf;
        private Label label13;
        private DateTimePicker Sdate;
        private DataGridView Grid1;
        private Panel panel4;
        private Label label1;
        private DateTimePicker Edate;
        private Label label2;
        public ComboBox Ccompany;
        private Label label3;
        public ComboBox Ctype;
        private Panel panel2;
        /// <summary>
        /// Totle and Totusd hold the on-site and internet sums from getConf, while Total holds the
        /// row count from Go_Click.
        /// </summary>
        private Label Totle;
        private Label Totusd;
        private Label Total;
        private System.ComponentModel.IContainer components = null;
        //-------------------------------------
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //-------------------------------------
        private void InitializeComponent() {
            DataGridViewCellStyle grid2HeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grid2CellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grid1HeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grid1CellStyle = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Print = new Button();
            this.panel6 = new Panel();
            this.Excel = new Button();
            this.Go = new Button();
            this.Cls = new LinkLabel();
            this.Grid2 = new DataGridView();
            this.panel1 = new Panel();
            this.label12 = new Label();
            this.Conf = new ComboBox();
            this.label13 = new Label();
            this.Sdate = new DateTimePicker();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.label1 = new Label();
            this.Edate = new DateTimePicker();
            this.label2 = new Label();
            this.Ccompany = new ComboBox();
            this.label3 = new Label();
            this.Ctype = new ComboBox();
            this.panel2 = new Panel();
            this.Totle = new Label();
            this.Totusd = new Label();
            this.Total = new Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            //
            // Cap
            //
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Location = new Point(22, 21);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(930, 58);
            this.Cap.TabIndex = 373;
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
            this.Head.Text = "report";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            //
            // Print
            //
            this.Print.BackColor = Color.FromArgb(3, 94, 162);
            this.Print.FlatAppearance.BorderColor = Color.Olive;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(755, 6);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 364;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            //
            // panel6
            //
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            //
            // Excel
            //
            this.Excel.BackColor = Color.FromArgb(3, 94, 162);
            this.Excel.FlatAppearance.BorderColor = Color.Olive;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = FlatStyle.Flat;
            this.Excel.ForeColor = Color.White;
            this.Excel.Location = new Point(840, 6);
            this.Excel.Name = "Excel";
            this.Excel.Size = new Size(83, 46);
            this.Excel.TabIndex = 363;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            //
            // Go
            //
            this.Go.BackColor = Color.FromArgb(3, 94, 162);
            this.Go.FlatAppearance.BorderColor = Color.Navy;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(670, 6);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 46);
            this.Go.TabIndex = 362;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            //
            // Cls
            //
            this.Cls.BackColor = Color.Transparent;
            this.Cls.ForeColor = Color.Maroon;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(959, 6);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(35, 28);
            this.Cls.TabIndex = 374;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            //
            // Grid2
            //
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.BackgroundColor = Color.White;
            this.Grid2.BorderStyle = BorderStyle.None;
            grid2HeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid2HeaderStyle.BackColor = Color.WhiteSmoke;
            grid2HeaderStyle.Font = new Font("Tahoma", 8F);
            grid2HeaderStyle.ForeColor = SystemColors.WindowText;
            grid2HeaderStyle.SelectionBackColor = Color.WhiteSmoke;
            grid2HeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            grid2HeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Grid2.ColumnHeadersDefaultCellStyle = grid2HeaderStyle;
            this.Grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid2CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid2CellStyle.BackColor = SystemColors.Window;
            grid2CellStyle.Font = new Font("Tahoma", 8F);
            grid2CellStyle.ForeColor = Color.White;
            grid2CellStyle.SelectionBackColor = Color.WhiteSmoke;
            grid2CellStyle.SelectionForeColor = Color.Black;
            grid2CellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = grid2CellStyle;
            this.Grid2.GridColor = Color.Gainsboro;
            this.Grid2.Location = new Point(699, 147);
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid2.Size = new Size(248, 374);
            this.Grid2.TabIndex = 739;
            //
            // panel1
            //
            this.panel1.BackColor = Color.FromArgb(0, 113, 197);
            this.panel1.Location = new Point(700, 148);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(248, 374);
            this.panel1.TabIndex = 740;
            //
            // label12
            //
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(263, 90);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 16);
            this.label12.TabIndex = 738;
            this.label12.Tag = "";
            this.label12.Text = "conference";
            //
            // Conf
            //
            this.Conf.BackColor = Color.White;
            this.Conf.FlatStyle = FlatStyle.Flat;
            this.Conf.FormattingEnabled = true;
            this.Conf.Location = new Point(373, 87);
            this.Conf.Name = "Conf";
            this.Conf.Size = new Size(309, 21);
            this.Conf.TabIndex = 737;
            this.Conf.SelectedIndexChanged += new EventHandler(this.Conf_SelectedIndexChanged);
            //
            // label13
            //
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Navy;
            this.label13.Location = new Point(29, 89);
            this.label13.Name = "label13";
            this.label13.Size = new Size(105, 16);
            this.label13.TabIndex = 736;
            this.label13.Tag = "";
            this.label13.Text = "from";
            //
            // Sdate
            //
            this.Sdate.Format = DateTimePickerFormat.Short;
            this.Sdate.Location = new Point(140, 87);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(109, 20);
            this.Sdate.TabIndex = 735;
            //
            // Grid1
            //
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            grid1HeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid1HeaderStyle.BackColor = Color.WhiteSmoke;
            grid1HeaderStyle.Font = new Font("Tahoma", 8F);
            grid1HeaderStyle.ForeColor = SystemColors.WindowText;
            grid1HeaderStyle.SelectionBackColor = Color.WhiteSmoke;
            grid1HeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            grid1HeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = grid1HeaderStyle;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid1CellStyle.BackColor = SystemColors.Window;
            grid1CellStyle.Font = new Font("Tahoma", 8F);
            grid1CellStyle.ForeColor = Color.White;
            grid1CellStyle.SelectionBackColor = Color.WhiteSmoke;
            grid1CellStyle.SelectionForeColor = Color.Black;
            grid1CellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = grid1CellStyle;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(23, 147);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new Size(670, 375);
            this.Grid1.TabIndex = 733;
            //
            // panel4
            //
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(24, 148);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(670, 375);
            this.panel4.TabIndex = 734;
            //
            // label1
            //
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(29, 118);
            this.label1.Name = "label1";
            this.label1.Size = new Size(105, 16);
            this.label1.TabIndex = 742;
            this.label1.Tag = "";
            this.label1.Text = "to";
            //
            // Edate
            //
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(140, 116);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(109, 20);
            this.Edate.TabIndex = 741;
            //
            // label2
            //
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(262, 119);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 744;
            this.label2.Tag = "";
            this.label2.Text = "sponsor";
            //
            // Ccompany
            //
            this.Ccompany.BackColor = Color.White;
            this.Ccompany.FlatStyle = FlatStyle.Flat;
            this.Ccompany.FormattingEnabled = true;
            this.Ccompany.Location = new Point(373, 116);
            this.Ccompany.Name = "Ccompany";
            this.Ccompany.Size = new Size(309, 21);
            this.Ccompany.TabIndex = 743;
            //
            // label3
            //
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(696, 116);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 746;
            this.label3.Tag = "";
            this.label3.Text = "type";
            //
            // Ctype
            //
            this.Ctype.BackColor = Color.White;
            this.Ctype.FlatStyle = FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new Point(807, 113);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new Size(140, 21);
            this.Ctype.TabIndex = 745;
            //
            // panel2
            //
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Totle);
            this.panel2.Controls.Add(this.Totusd);
            this.panel2.Location = new Point(699, 526);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(249, 35);
            this.panel2.TabIndex = 747;
            //
            // Totle
            //
            this.Totle.BackColor = Color.White;
            this.Totle.ForeColor = Color.Navy;
            this.Totle.Location = new Point(15, 6);
            this.Totle.Name = "Totle";
            this.Totle.Size = new Size(103, 21);
            this.Totle.TabIndex = 734;
            this.Totle.Tag = "";
            //
            // Totusd
            //
            this.Totusd.BackColor = Color.White;
            this.Totusd.ForeColor = Color.Navy;
            this.Totusd.Location = new Point(139, 6);
            this.Totusd.Name = "Totusd";
            this.Totusd.Size = new Size(97, 21);
            this.Totusd.TabIndex = 735;
            this.Totusd.Tag = "";
            //
            // Total
            //
            this.Total.BackColor = Color.White;
            this.Total.ForeColor = Color.Navy;
            this.Total.Location = new Point(579, 533);
            this.Total.Name = "Total";
            this.Total.Size = new Size(103, 21);
            this.Total.TabIndex = 748;
            this.Total.Tag = "";
            //
            // RegRep
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Ccompany);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Grid2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Conf);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "RegRep";
            this.Text = "RegRep";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        //-------------------------------------
        public RegRep() {
            InitializeComponent();
            App.Rtl(this);
            //---------------------
            List< List<string> > Data = DataAccess.ExecQuary(
                "select serial,descx,sdate,edate from conferences where status=1 order by sdate",App.AlDataName);
            // Each Item receives the serial twice plus the description, and the first conference
            // becomes the default selection further down.
            for(int i=1;i<Data.Count;i++){
                Item It = new Item(Data[i][0],Data[i][0],Data[i][1]);
                Conf.Items.Add(It);
            }
            DataBase.FillType(Ccompany,"37");
            //------------------------------------
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabel("num"));
            Grid1.Columns[n].Width = 80;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabel("visitor"));
            Grid1.Columns[n].Width = 250;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabel("type"));
            Grid1.Columns[n].Width = 100;
            n = Grid1.Columns.Add("", Dictionary.GetProgLabel("company"));
            Grid1.Columns[n].Width = 150;
            //------------------------------------
            n = Grid2.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid2.Columns[n].Width = 90;
            n = Grid2.Columns.Add("", Dictionary.GetProgLabel("onsite"));
            Grid2.Columns[n].Width = 80;
            n = Grid2.Columns.Add("", Dictionary.GetProgLabel("internet"));
            Grid2.Columns[n].Width = 80;
            // Setting SelectedIndex from -1 to 0 raises SelectedIndexChanged, which already calls
            // getConf, so with any conference loaded the next call reloads the same data a second
            // time; with none loaded it only clears the grids and labels.
            if (Conf.Items.Count > 0) Conf.SelectedIndex = 0;
            getConf();
        }
        //------------------------------------------
        void getConf() {
            //--------------------------
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();
            Totle.Text = "";
            Totusd.Text = "";
            // Clearing Ctype here keeps the type list tied to the selected conference, which
            // Go_Click depends on for its lookups.
            Ctype.Items.Clear();
            Ctype.Text = "";
            Totusd.Text = "";
            //-----------------------------
            if (Conf.SelectedItem != null) {
                List< List<string> > Data = DataAccess.ExecQuary("select serx,descx,price from confreg where conf=" + DataBase.GetComboSelection(Conf), App.AlDataName);
                for (int i = 1; i < Data.Count; i++) {
                    // The visible text joins description and price with a colon, so a type named
                    // Student priced 50 shows as "Student:50".
                    Item It = new Item(Data[i][0], Data[i][0], Data[i][1] + ":" + Data[i][2]);
                    Ctype.Items.Add(It);
                }
                //----------------------------
                double TotleA = 0, UsaA = 0;
                // Each distinct edate, in ascending order, becomes one Grid2 row, and each row
                // runs two more count queries split by net=0 for the on-site column and net=1 for
                // the internet column.
                Data = DataAccess.ExecQuary("select distinct edate from confsub where conf=" + DataBase.GetComboSelection(Conf) + " order by edate", App.AlDataName);
                for (int i = 1; i < Data.Count; i++) {
                    int n = Grid2.Rows.Add();
                    Grid2.Rows[n].Cells[0].Value = App.AdjustDate(Data[i][0]);
                    Grid2.Rows[n].Cells[1].Value = DataAccess.ExecVal("select count(*) from confsub where net=0 and conf=" + DataBase.GetComboSelection(Conf) + " and edate=" + App.PrepDate(DateTime.Parse(Data[i][0])), App.AlDataName);
                    Grid2.Rows[n].Cells[2].Value = DataAccess.ExecVal("select count(*) from confsub where net=1 and conf=" + DataBase.GetComboSelection(Conf) + " and edate=" + App.PrepDate(DateTime.Parse(Data[i][0])), App.AlDataName);
                    // Empty results are skipped rather than parsed, so two days with on-site
                    // counts of 3 and 5 give TotleA 8.
                    if (Grid2.Rows[n].Cells[1].Value.ToString() != "") TotleA += double.Parse(Grid2.Rows[n].Cells[1].Value.ToString());
                    if (Grid2.Rows[n].Cells[2].Value.ToString() != "") UsaA += double.Parse(Grid2.Rows[n].Cells[2].Value.ToString());
                }
                Totle.Text = TotleA.ToString(App.Format);
                Totusd.Text = UsaA.ToString(App.Format);
            }
        }
        //--------------------------------------
        private void Conf_SelectedIndexChanged(object sender, EventArgs e) {
            getConf();
        }
        //--------------------------------
        private void Go_Click(object sender, EventArgs e) {
            //--------------------------
            Grid1.Rows.Clear();
            Total.Text = "";
            this.Cursor = Cursors.WaitCursor;
            //--------------------------
            string W = DataBase.GetComboSelection(Conf);
            string H = "";
            //------------------------------
            if (Ccompany.SelectedItem != null) H = H + " and company=" + DataBase.GetComboSelection(Ccompany);
            if (Ctype.SelectedItem != null) H = H + " and reg=" + DataBase.GetComboSelection(Ctype);
            //------------------------------
            List< List<string> > Data = DataAccess.ExecQuary("select serx,descx,reg,company from confsub where conf="+W+" and edate>="+App.PrepDate(Sdate.Value) +" and edate<="+App.PrepDate(Edate.Value)+H, App.AlDataName);
            int S = 0;
            for (int i = 1; i < Data.Count; i++) {
                int n = Grid1.Rows.Add();
                Grid1.Rows[n].Cells[0].Value = Data[i][0];
                Grid1.Rows[n].Cells[1].Value = Data[i][1];
                string T = "";
                // This is a linear search through the loaded types, and when no serial matches,
                // the type cell stays empty.
                for (int j = 0; j < Ctype.Items.Count; j++) {
                    Item It = (Item)Ctype.Items[j];
                    if (It.Serial == Data[i][2]) {T = It.Descx; break;}
                }
                Grid1.Rows[n].Cells[2].Value = T;
                // A company value of "0" leaves the company cell blank, and the name lookup goes
                // to App.DataName rather than App.AlDataName.
                if (Data[i][3] != "0") Grid1.Rows[n].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial="+Data[i][3],App.DataName);
                S++;
            }
            // S counts the rows added, so it always equals Data.Count minus one (or zero when the
            // result is empty).
            Total.Text = S.ToString();
            this.Cursor = Cursors.Default;
        }
    }
}
