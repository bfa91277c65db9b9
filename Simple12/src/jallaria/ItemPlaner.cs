/*
 * Builds a stock grid for one product group, with one row per item and colour that has stock and
 * one column per size, and sends that grid to a print report or to an Excel sheet with product
 * pictures. The constructor fills the group list, builds the size columns and splits the size and
 * colour table into two lists. Choosing a group queries every item under it against every colour
 * and fills the size cells. The size serial on each column's Tag, the item serial on each row's
 * Tag and the colour serial on each first cell's Tag are the shared state that the fill, print and
 * Excel paths read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12.jallaria
{
    /// <summary>
    /// Form that holds the group selector, the stock grid and the print and Excel buttons.
    /// </summary>
    public class ItemPlaner : Form 
    {
        ComboBox Cgroup;
        Label label1;
        LinkLabel Cls;
        Panel Cap;
        Button Go;
        Button Excell;
        Label Head;
        Panel panel1;
        Button Print;
        DataGridView Grid1;
        Panel panel2;
        Panel panel10;
        Label label6;
        public ComboBox Ccar;

        /// <summary>
        /// Both lists are filled once, in the constructor. The selection handler loops over Colors
        /// to decide which rows to try for each item.
        /// </summary>
        private List<Item> Sizes = new List<Item>();
        private List<Item> Colors = new List<Item>();

        private System.ComponentModel.IContainer components = null;

        public ItemPlaner()
        {
            // InitializeComponent has to run first, because LoadGroup and ShapGrid fill controls
            // that it creates.
            InitializeComponent();
            App.Rtl(this);

            // The groups and size columns must be in place before any selection fills the grid.
            LoadGroup();
            ShapGrid();

            List<List<string>> li = DataAccess.ExecQuary("select serial,typed,descx from sizecolor " +
                "order by serial,typed", App.DataName);
            // Row 0 of every query result is skipped here and in the other loops over query
            // results.
            for (int i = 1; i < li.Count; i++)
            {
                // Rows with typed "1" are sizes; every other value is treated as a colour.
                if (li[i][1] == "1")
                {
                    Sizes.Add(new Item(li[i][0], li[i][1], li[i][2]));
                }
                else
                {
                    Colors.Add(new Item(li[i][0], li[i][1], li[i][2]));
                }
            }
        }

        /// <summary>
        /// Size columns are added only once, when the form is built, so sizes added to the table
        /// later appear only in a newly opened form.
        /// </summary>
        private void ShapGrid()
        {
            // The first two columns hold the item and the colour; every column after them is one
            // size, in serial order.
            int index = Grid1.Columns.Add("", "الصنف");
            Grid1.Columns[index].Width = 300;
            index = Grid1.Columns.Add("", "اللون");
            Grid1.Columns[index].Width = 80;

            List<List<string>> li = DataAccess.ExecQuary("select serial,descx from sizecolor " +
                "where typed=1 order by serial", App.DataName);
            for (int i = 1; i < li.Count; i++)
            {
                // For example, sizes with serials 3 and 7 become grid columns 2 and 3, with Tags
                // "3" and "7" and their descriptions as headers.
                index = Grid1.Columns.Add("", li[i][1]);
                Grid1.Columns[index].Width = 80;
                // The size serial is stored on the column so that each cell can query its own size
                // later.
                Grid1.Columns[index].Tag = li[i][0];
            }
        }

        /// <summary>
        /// Lists the enterprise rows with type 0 whose code starts with the fixed prefix, in code
        /// order. Each row becomes a DataItem, and the selection handler later reads its Code.
        /// </summary>
        private void LoadGroup()
        {
            // Clearing first stops a repeated call from listing the same groups twice.
            Cgroup.Items.Clear();
            List<List<string>> li=DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '00010002%' order by code",App.DataName);
            for(int i=1;i<li.Count;i++)
            {
                DataItem item=new DataItem();
                item.Code=li[i][0];
                item.Reference=li[i][1];
                item.Description=li[i][2];
                item.Type=li[i][3];
                item.Serial=li[i][4];
                Cgroup.Items.Add(item);
            }
        }

        /// <summary>
        /// Items are the type 2 enterprise rows whose pid equals the group code. Each item and
        /// colour pair costs one stock query, and each row that is shown costs one more query plus
        /// one per size. For example, 3 items and 4 colours give 12 stock queries, and every row
        /// shown with 2 sizes adds 3 more.
        /// </summary>
        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is emptied even when no group is selected.
            Grid1.Rows.Clear();
            if (Cgroup.SelectedItem!=null)
            {
                DataItem gr = (DataItem)Cgroup.SelectedItem;
                // Single quotes are doubled because the code is placed inside a quoted SQL
                // literal.
                string code = gr.Code == null ? null : gr.Code.Replace("'", "''");
                List<List<string>> li = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2 and pid='"+code+"'", App.DataName);
                for (int i = 1; i < li.Count; i++)
                {
                    for (int l = 0; l < Colors.Count; l++)
                    {
                        // Stock comes from the transaction database, with the colour serial
                        // matched against unit. The size serial is matched against prop further
                        // down.
                        string stock = DataAccess.ExecVal("select sum(qty) " +
                            "from pnoted where item=" + li[i][0] + " and unit=" + Colors[l].Serial, App.TransName);
                        // Colours with no stock are left out, both when the sum is zero and when
                        // it comes back empty because no rows match.
                        if (stock != "0" & stock != "")
                        {
                            int nrow = Grid1.Rows.Add();
                            // The row Tag keeps the item serial, which the Excel export uses to
                            // name the picture file.
                            Grid1.Rows[nrow].Tag = li[i][0];
                            Grid1.Rows[nrow].Cells[0].Value = li[i][2];
                            // The colour serial is kept on the first cell so the export can build
                            // the picture file name.
                            Grid1.Rows[nrow].Cells[0].Tag = Colors[l].Serial;
                            // The colour name is looked up by its serial in the data database.
                            Grid1.Rows[nrow].Cells[1].Value = DataAccess.ExecVal("select descx from " +
                                "sizecolor where serial=" + Colors[l].Serial, App.DataName);
                            for (int j = 2; j < Grid1.Columns.Count; j++)
                            {
                                // Each size column's Tag holds the size serial set in ShapGrid,
                                // which selects the quantity for that size.
                                Grid1.Rows[nrow].Cells[j].Value = DataAccess.ExecVal("select sum(qty) " +
                                    "from pnoted where item=" + li[i][0] + " and unit=" + Colors[l].Serial +
                                    " and prop=" + Grid1.Columns[j].Tag.ToString(), App.TransName);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the report viewer with the uitem.xml layout and passes PrepBal as the callback
        /// that supplies the data. The viewer shares this form's MDI parent.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string rn = "uitem.xml";
            prnt pr = new prnt(rn, new adddata(PrepBal));
            pr.MdiParent = this.MdiParent;
            pr.Show();
        }

        /// <summary>
        /// Each grid row is passed to the report as strings, with empty cells sent as "".
        /// </summary>
        private void PrepBal(printing.PrintReport pr)
        {
            // The report header shows the group text as it appears in the combo box.
            pr.SetVal("RepHeader", "Group", Cgroup.Text);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> li = new List<string>();
                for (int j = 0; j < Grid1.Columns.Count; j++)
                {
                    if (Grid1.Rows[i].Cells[j].Value!=null)
                        li.Add(Grid1.Rows[i].Cells[j].Value.ToString());
                    else
                        li.Add("");
                }
                // Values are added in grid column order, so the report columns match the grid by
                // position.
                pr.Dvalues.Add(li);
            }
        }

        private void Excell_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on until the sheet is built and shown.
            this.Cursor = Cursors.WaitCursor;

            // The current culture is kept here so it can be put back at the end.
            System.Globalization.CultureInfo me = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            // The thread runs under en-US while the sheet is built, and the earlier culture is put
            // back at the end.
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;

            Microsoft.Office.Interop.Excel.ApplicationClass app = new Microsoft.Office.Interop.Excel.ApplicationClass();
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            object oMissing = null;
            object missing = "badpassword";
            object isReadOnly = true;
            object isVisible = false;
            object start = 0;
            object end = 0;
            object Unknown = null;
            // The workbook starts with a single worksheet. Its sheets are numbered from 1.
            workbook = app.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
            Microsoft.Office.Interop.Excel.Worksheet sheet1 = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];
            sheet1.DisplayRightToLeft = false;
            sheet1.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            sheet1.Cells.VerticalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            sheet1.Cells.Font.Name = "Tahoma";
            sheet1.Cells.Font.Bold = true;
            sheet1.Cells.Font.Size = "11";

            Microsoft.Office.Interop.Excel.Pictures pics = sheet1.Pictures(System.Reflection.Missing.Value) as Microsoft.Office.Interop.Excel.Pictures;
            Microsoft.Office.Interop.Excel.Range c = null;
            int i = 0;

            float Width = 0;
            
            // Grid columns 0 and 1 map straight to sheet columns 1 and 2 in the header row.
            for (i = 0; i < 2; i++)
            {
                Width = float.Parse(Grid1.Columns[i].Width.ToString());
                c = sheet1.Cells[1, i + 1];
                c.RowHeight = 40;
                // Grid pixel widths are scaled by 0.2 into sheet column widths, so a 300 pixel
                // item column becomes 60 and an 80 pixel column becomes 16.
                c.ColumnWidth = Width * (float)0.2;
                sheet1.Cells[1, i + 1] = Grid1.Columns[i].HeaderText;
            }
            for (i = 2; i < Grid1.Columns.Count; i++)
            {
                Width = float.Parse(Grid1.Columns[i].Width.ToString());
                // The width goes to sheet column i+1 while the header goes to i+2. As a result,
                // picture column 3 takes the first size column's width, 16 for an 80 pixel column.
                c = sheet1.Cells[1, i + 1];
                c.RowHeight = 40;
                c.ColumnWidth = Width * (float)0.2;
                // Size headers are written one column to the right of the grid column (grid column
                // 2 goes to sheet column 4), because sheet column 3 holds the product picture.
                sheet1.Cells[1, i+2] = Grid1.Columns[i].HeaderText;
            }
            // After the loop, i equals the grid column count, so this sizes the last sheet column,
            // which the shift above has left without a width.
            Width = float.Parse(Grid1.Columns[i - 1].Width.ToString());
            c = sheet1.Cells[1, i + 1];
            c.RowHeight = 40;
            c.ColumnWidth = Width * (float)0.2;

            // Data rows start at sheet row 2, below the headers.
            for (int j = 0; j < Grid1.Rows.Count; j++)
            {
                // The picture file name joins the item serial (row Tag) and the colour serial
                // (first cell Tag) with no separator, so item 12 in colour 5 loads "pics\125.jpg".
                string img = Application.StartupPath + @"\pics\" + Grid1.Rows[j].Tag.ToString()+ Grid1.Rows[j].Cells[0].Tag.ToString()+".jpg";
                c = sheet1.Cells[j + 2, 3];
                c.RowHeight = 100;
                // Cell positions come back as doubles in points and are narrowed to float for
                // AddPicture.
                float left = (float)(double)c.Left;
                float top = (float)(double)c.Top;
                // If a picture file is absent or cannot be loaded, the row is still written, just
                // without an image.
                try
                {
                    // The picture is 80 by 80 points, inset 10 from the cell corner, so it fits
                    // inside the 100 point row height set above.
                    sheet1.Shapes.AddPicture(img, Microsoft.Office.Core.MsoTriState.msoFalse,
                        Microsoft.Office.Core.MsoTriState.msoTrue, left + 10, top + 10, 80, 80);
                }
                catch(Exception)
                {}
                // Sheet column 3 is skipped here because it holds the picture.
                sheet1.Cells[j + 2, 1] = Grid1.Rows[j].Cells[0].Value.ToString();
                sheet1.Cells[j + 2, 2] = Grid1.Rows[j].Cells[1].Value.ToString();
                for (int k = 2; k < Grid1.Columns.Count; k++)
                {
                    // Grid column k lands in sheet column k+2, the same shift as the headers, so
                    // grid column 2 goes to sheet column 4.
                    sheet1.Cells[j + 2, k + 2] = Grid1.Rows[j].Cells[k].Value.ToString();
                }
            }

            // Excel is shown only after every cell and picture is written. The workbook is left
            // open for the user and is not saved.
            app.Visible = true;
            System.Threading.Thread.CurrentThread.CurrentCulture = me;
            this.Cursor = Cursors.Default;
        }

        #region Designer

        /// <summary>
        /// Releases the designer's component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, and wires the group selection handler and the Print
        /// and Excel click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Go = new System.Windows.Forms.Button();
            this.Excell = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Print = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.Ccar = new System.Windows.Forms.ComboBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cgroup
            // 
            this.Cgroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cgroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(159, 90);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(259, 21);
            this.Cgroup.TabIndex = 650;
            this.Cgroup.SelectedIndexChanged += new System.EventHandler(this.Cgroup_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(34, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 649;
            this.label1.Tag = "الإسم";
            this.label1.Text = "group";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(964, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 648;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Excell);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Location = new System.Drawing.Point(22, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(938, 58);
            this.Cap.TabIndex = 647;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(678, 6);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(80, 46);
            this.Go.TabIndex = 678;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            // 
            // Excell
            // 
            this.Excell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excell.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excell.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Excell.FlatAppearance.BorderSize = 0;
            this.Excell.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Excell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Excell.ForeColor = System.Drawing.Color.White;
            this.Excell.Location = new System.Drawing.Point(851, 6);
            this.Excell.Name = "Excell";
            this.Excell.Size = new System.Drawing.Size(80, 46);
            this.Excell.TabIndex = 677;
            this.Excell.Tag = "إكسيل";
            this.Excell.Text = "excel";
            this.Excell.UseVisualStyleBackColor = false;
            this.Excell.Click += new System.EventHandler(this.Excell_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(8, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(217, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "itemrep";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(954, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(32, 24);
            this.panel1.TabIndex = 13;
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(764, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 473;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(21, 142);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(938, 422);
            this.Grid1.TabIndex = 651;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Location = new System.Drawing.Point(22, 143);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(938, 422);
            this.panel2.TabIndex = 652;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel10.Controls.Add(this.label6);
            this.panel10.Controls.Add(this.Ccar);
            this.panel10.Location = new System.Drawing.Point(501, 41);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(424, 34);
            this.panel10.TabIndex = 592;
            this.panel10.Visible = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(7, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 180;
            this.label6.Tag = "سيارة";
            this.label6.Text = "car";
            // 
            // Ccar
            // 
            this.Ccar.BackColor = System.Drawing.Color.White;
            this.Ccar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccar.FormattingEnabled = true;
            this.Ccar.Location = new System.Drawing.Point(163, 7);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new System.Drawing.Size(243, 21);
            this.Ccar.TabIndex = 181;
            // 
            // ItemPlaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ItemPlaner";
            this.Text = "ItemPlaner";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
