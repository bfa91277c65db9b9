/*
 * Fills a DataGridView handed in by the caller from the first worksheet of an Excel workbook,
 * driving Excel through COM interop. The user picks a file, then presses either Load or LoadAll.
 * Load writes batch, quantity and expiry from the sheet into grid rows whose first cell matches
 * the sheet's first column. LoadAll adds a new grid row for each sheet row whose item code a
 * database query finds. Both paths switch the thread culture to en-US while parsing, show a
 * Monitor window with the current row number, close the workbook, quit Excel and then restore the
 * culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
namespace QuaneNix
{
    public class ExLoad : Form
    {
        /// <summary>
        /// The three indexes are grid column positions, not sheet columns; passing 0 for one of
        /// them turns off writing that value in ProcessExcel.
        /// </summary>
        public ExLoad(DataGridView grid, int bcol,int ecol,int qcol)
        {
            InitializeComponent();
            Grid = grid;
            Bcol = bcol; Ecol = ecol; Qcol = qcol; 

        }
        /// <summary>
        /// Zero means "not mapped", which costs nothing because grid column 0 holds the item code
        /// that rows are matched on.
        /// </summary>
        int Bcol = 0; int Ecol = 0; int Qcol = 0; 
        private void Browse_Click(object sender, EventArgs e)
        {
            // The result of ShowDialog is not checked, so the text box gets whatever fi.FileName
            // holds when the dialog closes, whichever button closed it.
            OpenFileDialog fi = new OpenFileDialog();
            fi.DefaultExt = "*.xlsx";
            fi.FileName = "*.xlsx";
            fi.ShowDialog();
            FileName.Text = fi.FileName;

        }

        private void ProcessExcel()
        {
            // The caller's culture is kept in cInfo1 and put back at the end. While en-US is in
            // force, double.Parse reads a '.' decimal point and ToShortDateString writes the en-US
            // short date pattern.
            CultureInfo cInfo1 = System.Threading.Thread.CurrentThread.CurrentCulture;
            CultureInfo cInfo2 = CultureInfo.CreateSpecificCulture("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = cInfo2;
            Excel.Application excelApp = new Excel.ApplicationClass();
            excelApp.Visible = true;
            Excel.Workbook woorkbook = excelApp.Workbooks.Open(FileName.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            // Only the first sheet is read, across its UsedRange; Sheets is indexed from 1, as in
            // Excel.
            Excel._Worksheet worksheet = (Excel.Worksheet)woorkbook.Sheets[1];
            Excel.Range range = worksheet.UsedRange;
            Monitor M = new Monitor();
            M.Show();
            M.TopMost = true;
            int batchCol = 0; int expireCol = 0; int qtyCol = 0; 
            // These are sheet column numbers typed by the user. A blank box leaves 0, which skips
            // that value; non-numeric text makes int.Parse throw before the row loop starts.
            if (Batch.Text != "") batchCol = int.Parse(Batch.Text);
            if (Expire.Text != "") expireCol = int.Parse(Expire.Text);
            if (Qty.Text != "") qtyCol = int.Parse(Qty.Text);

            // range.Count is the number of cells in the used range, so the bound is larger than
            // the row count whenever more than one column is used. The row > 5000 check below caps
            // the work.
            for (int row = 1; row <= range.Count; row++)
            {
                M.label1.Text = row.ToString(); M.label1.Refresh(); 
                try
                {
                    // An empty cell has a null Value2, so this line throws and the outer catch
                    // moves on to the next row. The break below fires only for a cell that holds
                    // an empty string.
                    string code = (range.Cells[row, 1] as Microsoft.Office.Interop.Excel.Range).Value2.ToString();

                    if (code == "")
                    {
                        break;
                    }
                    // Grid rows are scanned up to, but not including, the last one, and the scan
                    // stops at the first row with a null or empty code. Every matching row above
                    // that point is updated, since the loop does not stop after a hit.
                    for (int r = 0; r < Grid.Rows.Count - 1; r++)
                    {
                        if (Grid.Rows[r].Cells[0].Value == null)
                            break;
                        if (Grid.Rows[r].Cells[0].Value.ToString() == "")
                            break;

                        if (Grid.Rows[r].Cells[0].Value.ToString() == code)
                        {
                            try
                            {
                                // Each field is written only when both its grid column and its
                                // sheet column are non-zero. A failure on one field skips the
                                // fields after it in this row through the inner catch.
                                if (Bcol != 0 & batchCol != 0) Grid.Rows[r].Cells[Bcol].Value = (range.Cells[row, batchCol] as Microsoft.Office.Interop.Excel.Range).Value2.ToString();
                                if (Qcol != 0 & qtyCol != 0) Grid.Rows[r].Cells[Qcol].Value = (range.Cells[row, qtyCol] as Microsoft.Office.Interop.Excel.Range).Value2.ToString();
                                if (Ecol != 0 & expireCol != 0)
                                {
                                    string txt = (range.Cells[row, expireCol] as Microsoft.Office.Interop.Excel.Range).Value2.ToString();
                                    // The expiry cell is read as an OLE Automation date serial:
                                    // whole days plus a fraction for the time of day. For example,
                                    // "1.5" becomes the base day plus one day and twelve hours.
                                    DateTime ddd = DateTime.FromOADate(double.Parse(txt));
                                    Grid.Rows[r].Cells[Ecol].Value = ddd.ToShortDateString();
                                }
                            }
                            catch (Exception ex) { }

                        }
                    }
                }
                catch (Exception ex)
                { }
                // The check runs after the row is handled, so at most 5001 rows are read.
                if (row > 5000) break; 

            }
            M.Close(); 

            try
            {
                // Close and Quit run inside their own catch, so a COM failure here still lets the
                // culture be restored.
                woorkbook.Close(null, null, null);
                excelApp.Quit();
            }
            catch (Exception e)
            { }
            System.Threading.Thread.CurrentThread.CurrentCulture = cInfo1;

        }
        private void ProcessAll()
        {
            CultureInfo cInfo1 = System.Threading.Thread.CurrentThread.CurrentCulture;
            CultureInfo cInfo2 = CultureInfo.CreateSpecificCulture("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = cInfo2;
            Excel.Application excelApp = new Excel.ApplicationClass();
            excelApp.Visible = true;
            Excel.Workbook woorkbook = excelApp.Workbooks.Open(FileName.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            Excel._Worksheet worksheet = (Excel.Worksheet)woorkbook.Sheets[1];
            Excel.Range range = worksheet.UsedRange;
            Monitor M = new Monitor();
            M.Show();
            M.TopMost = true;
            for (int row = 1; row <= range.Count; row++)
            {
                M.label1.Text = row.ToString(); M.label1.Refresh(); 
                try
                {
                    // ProcessAll uses fixed sheet columns: 7 for the item code, 4 for grid column
                    // 2, 3 for quantity, 2 for batch and 6 for expiry. Any blank one throws and
                    // skips the row.
                    string itemCode = (range.Cells[row, 7] as Microsoft.Office.Interop.Excel.Range).Value2.ToString();
                    string itemdata  = (range.Cells[row, 4] as Microsoft.Office.Interop.Excel.Range).Value2.ToString();
                    string itemqty = (range.Cells[row, 3] as Microsoft.Office.Interop.Excel.Range).Value2.ToString();
                    string itembatch = (range.Cells[row, 2] as Microsoft.Office.Interop.Excel.Range).Value2.ToString();
                    string itemexpire = (range.Cells[row, 6] as Microsoft.Office.Interop.Excel.Range).Value2.ToString();

                    if (itemCode == "")
                    {
                        break;
                    }
                    // Single quotes are doubled before the code goes into the SQL text. Entry 0 of
                    // the result is not read; a match needs Count above 1, entry 1 supplies serial
                    // and descx, and further entries are ignored.
                    List<List<string>> ItemsList = DataAccess.ExecQuary("select serial,descx from enterprise where ref='" + itemCode.Replace("'", "''") + "'", App.DataName);
                    if (ItemsList.Count > 1)
                    {
                        // The row is added before its cells are filled. If DateTime.Parse of the
                        // expiry fails, the row stays in the grid with the earlier cells set and
                        // no expiry.
                        int idx = Grid.Rows.Add();
                        // The serial from the query is kept in the row Tag, not in a cell.
                        Grid.Rows[idx].Tag= ItemsList[1][0]; 
                        Grid.Rows[idx].Cells[0].Value = itemCode;
                        Grid.Rows[idx].Cells[1].Value = ItemsList[1][1]; 
                        Grid.Rows[idx].Cells[2].Value = itemdata;
                        Grid.Rows[idx].Cells["qty"].Value = itemqty; 
                        Grid.Rows[idx].Cells["batch"].Value = itembatch;
                        // Unlike in ProcessExcel, the expiry here is parsed as date text under
                        // en-US rather than converted from a serial number.
                        Grid.Rows[idx].Cells["expire"].Value = DateTime.Parse(itemexpire).ToShortDateString(); 
                    }

                }
                catch (Exception ex)
                { }
                // Caps LoadAll at 2001 rows.
                if (row > 2000) break; 

            }
            M.Close(); 

            try
            {
                woorkbook.Close(null, null, null);
                excelApp.Quit();
            }
            catch (Exception e)
            { }
            System.Threading.Thread.CurrentThread.CurrentCulture = cInfo1;

        }
        private void Search_Click(object sender, EventArgs e)
        {
            // Load closes the form after one pass, while LoadAll leaves it open.
            ProcessExcel();
            this.Close();
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        private void LoadAll_Click(object sender, EventArgs e)
        {
            ProcessAll(); 

        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the borderless, centred form. The button captioned "Load" is Search and calls
        /// Search_Click, and "B" opens the file dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.FileName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Batch = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Expire = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Search = new System.Windows.Forms.Button();
            this.Browse = new System.Windows.Forms.Button();
            this.Frow = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Qty = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.LoadAll = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(477, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 26);
            this.Cls.TabIndex = 361;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(27, 31);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(441, 49);
            this.Cap.TabIndex = 362;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(3, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(179, 42);
            this.Head.TabIndex = 12;
            this.Head.Tag = "";
            this.Head.Text = "Excel Load";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FileName
            // 
            this.FileName.Location = new System.Drawing.Point(138, 100);
            this.FileName.Name = "FileName";
            this.FileName.Size = new System.Drawing.Size(272, 20);
            this.FileName.TabIndex = 364;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(32, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 363;
            this.label1.Tag = "الكود";
            this.label1.Text = "File Name";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(308, 131);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(41, 20);
            this.Code.TabIndex = 366;
            this.Code.Text = "1";
            this.Code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(156, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 16);
            this.label2.TabIndex = 365;
            this.label2.Tag = "الكود";
            this.label2.Text = "Part Number Column";
            // 
            // Batch
            // 
            this.Batch.Location = new System.Drawing.Point(308, 157);
            this.Batch.Name = "Batch";
            this.Batch.Size = new System.Drawing.Size(41, 20);
            this.Batch.TabIndex = 368;
            this.Batch.Text = "2";
            this.Batch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(156, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 16);
            this.label3.TabIndex = 367;
            this.label3.Tag = "الكود";
            this.label3.Text = "Batch Number Column";
            // 
            // Expire
            // 
            this.Expire.Location = new System.Drawing.Point(308, 183);
            this.Expire.Name = "Expire";
            this.Expire.Size = new System.Drawing.Size(41, 20);
            this.Expire.TabIndex = 370;
            this.Expire.Text = "3";
            this.Expire.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(156, 185);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 16);
            this.label4.TabIndex = 369;
            this.label4.Tag = "الكود";
            this.label4.Text = "Expire Date Column";
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.DimGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(373, 194);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(109, 35);
            this.Search.TabIndex = 371;
            this.Search.Tag = "";
            this.Search.Text = "Load";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Browse
            // 
            this.Browse.BackColor = System.Drawing.Color.DimGray;
            this.Browse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Browse.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Browse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Browse.ForeColor = System.Drawing.Color.White;
            this.Browse.Location = new System.Drawing.Point(420, 98);
            this.Browse.Name = "Browse";
            this.Browse.Size = new System.Drawing.Size(28, 22);
            this.Browse.TabIndex = 372;
            this.Browse.Tag = "";
            this.Browse.Text = "B";
            this.Browse.UseVisualStyleBackColor = false;
            this.Browse.Click += new System.EventHandler(this.Browse_Click);
            // 
            // Frow
            // 
            this.Frow.Location = new System.Drawing.Point(308, 249);
            this.Frow.Name = "Frow";
            this.Frow.Size = new System.Drawing.Size(41, 20);
            this.Frow.TabIndex = 374;
            this.Frow.Text = "1";
            this.Frow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(156, 251);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 16);
            this.label5.TabIndex = 373;
            this.label5.Tag = "";
            this.label5.Text = "First Row";
            // 
            // Qty
            // 
            this.Qty.Location = new System.Drawing.Point(308, 209);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(41, 20);
            this.Qty.TabIndex = 376;
            this.Qty.Text = "4";
            this.Qty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(156, 211);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(141, 16);
            this.label6.TabIndex = 375;
            this.label6.Tag = "الكود";
            this.label6.Text = "Expire Quantity Column";
            // 
            // LoadAll
            // 
            this.LoadAll.BackColor = System.Drawing.Color.DimGray;
            this.LoadAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LoadAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.LoadAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LoadAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadAll.ForeColor = System.Drawing.Color.White;
            this.LoadAll.Location = new System.Drawing.Point(373, 234);
            this.LoadAll.Name = "LoadAll";
            this.LoadAll.Size = new System.Drawing.Size(110, 35);
            this.LoadAll.TabIndex = 377;
            this.LoadAll.Tag = "";
            this.LoadAll.Text = "LoadAll";
            this.LoadAll.UseVisualStyleBackColor = false;
            this.LoadAll.Click += new System.EventHandler(this.LoadAll_Click);
            // 
            // ExLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 298);
            this.Controls.Add(this.LoadAll);
            this.Controls.Add(this.Qty);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Frow);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Browse);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.Expire);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Batch);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.FileName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ExLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ExLoad";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Label Head;
        public System.Windows.Forms.TextBox FileName;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox Code;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox Batch;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox Expire;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Button Browse;
        public System.Windows.Forms.TextBox Frow;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox Qty;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button LoadAll;
        /// <summary>
        /// This field is not created by InitializeComponent; it is the caller's grid from the
        /// constructor, so rows are read and written in place.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid;

    }
}
