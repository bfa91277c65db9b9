/*
 * Shows stock balances on a form. The constructor fills the store, group, size and colour lists
 * and builds five grid columns. Picking a group loads its items, and picking an item or pressing
 * Go fills the grid from the bal and pnoted tables. Each row keeps the item serial in its Tag, and
 * the Excel export reads that serial to find the row's picture. The Excel button copies the grid
 * to a new worksheet that has an extra picture column, and Print passes the grid rows and the
 * group, item and store captions to a print window through PrepBal. All three outputs read cells
 * by position, so ShapGrid must add the columns before any row is added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Globalization;

namespace Simple12.jallaria
{
        /// <summary>
        /// A borderless form whose grid is the only state its handlers share: Go and the item combo
        /// write rows into it, and the export and print code read those rows back by column
        /// position.
        /// </summary>
        public class Bal : Form
        {
            System.Windows.Forms.Label Head;
            System.Windows.Forms.Button Go, Excell;
            System.Windows.Forms.Label label1;
            ComboBox Cgroup;
            System.Windows.Forms.Label label5;
            /// <summary>
            /// Stores supplies the store condition that every balance query appends through
            /// GetComboSelection.
            /// </summary>
            ComboBox Stores;
            System.Windows.Forms.Label label3, label4;
            /// <summary>
            /// Sizes and Colors are filled by LoadProps, and their entries are read back as
            /// QuaneNix.Item, whose Serial values feed the prop and unit conditions.
            /// </summary>
            ComboBox Colors, Sizes;
            ComboBox Citem;
            System.Windows.Forms.Label label2;
            Panel panel10;
            System.Windows.Forms.Label label6;
            /// <summary>
            /// Ccar sits inside panel10, which InitializeComponent creates hidden.
            /// </summary>
            public System.Windows.Forms.ComboBox Ccar;
            LinkLabel Cls;
            Panel Cap;
            Panel panel1;
            System.Windows.Forms.Button Print;
            /// <summary>
            /// Grid1 gets its columns at run time from ShapGrid, not from InitializeComponent.
            /// AllowUserToAddRows is off, so Rows.Count counts only rows that the handlers added.
            /// </summary>
            DataGridView Grid1;
            Panel panel2;
            /// <summary>
            /// InitializeComponent must create the controls before anything fills them, and
            /// ShapGrid must add the columns before a handler can add rows.
            /// </summary>
            public Bal()
            {
                InitializeComponent();
                QuaneNix.App.Rtl(this);
                QuaneNix.DataBase.FillType(Stores, "1");
                LoadGroup();
                LoadProps();
                ShapGrid();
                // Leaving Stores unselected after filling means no store is preselected when the
                // form opens.
                if (Stores.Items.Count > 0)
                    Stores.SelectedIndex = -1;
            }

            /// <summary>
            /// Column order is fixed by position. The export, the print data and the row-filling
            /// code all index cells 0 to 4 in this order: code, description, size, quantity, value.
            /// </summary>
            void ShapGrid()
            {
                // Columns.Add(name, header) returns the new column's index. Every column gets an
                // empty name, so columns are reached by index only.
                int i = Grid1.Columns.Add("",QuaneNix.Dictionary.GetProgLabel("code"));
                Grid1.Columns[i].Width = 80;
                 i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("desc"));
                Grid1.Columns[i].Width = 300;
                 i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("size"));
                Grid1.Columns[i].Width = 80;
                 i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("qty"));
                Grid1.Columns[i].Width = 80;
                 i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("value"));
                Grid1.Columns[i].Width = 80;
            }

            void LoadProps()
            {
                // Each result row lists serial, typed and descx in that order, so index 0 is the
                // serial, 1 the typed flag and 2 the caption.
                List<List<string>> data = QuaneNix.DataAccess.ExecQuary("select serial,typed,descx from sizecolor order by serial,typed", QuaneNix.App.DataName);
                // Entry 0 of the query result is never read as data, here and in the other result
                // loops of this form.
                for (int i = 1; i < data.Count; i++)
                {
                    // A typed value of "1" marks a size. Every other value is treated as a colour.
                    if (data[i][1] == "1")
                        Sizes.Items.Add(new QuaneNix.Item(data[i][0], data[i][1], data[i][2]));
                    else
                        Colors.Items.Add(new QuaneNix.Item(data[i][0], data[i][1], data[i][2]));
                }
            }

            void LoadGroup()
            {
                // Clearing first keeps the list from doubling if LoadGroup runs a second time.
                Cgroup.Items.Clear();
                // Only type 0 entries whose code starts with the given prefix are offered as
                // groups.
                List<List<string>> data = QuaneNix.DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '00010002%' order by code", QuaneNix.App.DataName);
                for (int i = 1; i < data.Count; i++)
                {
                    QuaneNix.DataItem dataItem = new QuaneNix.DataItem();
                    // The five fields are copied in the order of the select list: code, ref,
                    // descx, type, serial.
                    dataItem.Code = data[i][0];
                    dataItem.Reference = data[i][1];
                    dataItem.Description = data[i][2];
                    dataItem.Type = data[i][3];
                    dataItem.Serial = data[i][4];
                    Cgroup.Items.Add(dataItem);
                }
            }

            private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
            {
                // The old items and rows are dropped first, so a cleared group selection leaves
                // both the item list and the grid empty.
                Citem.Items.Clear();
                Grid1.Rows.Clear();
                if (Cgroup.SelectedItem != null)
                {
                    // Setting SelectedIndex to 0 needs at least one entry in the combo. That entry
                    // then becomes the default size or colour filter used by Go.
                    if (Sizes.SelectedIndex == -1 && Sizes.Items.Count > 0)
                        Sizes.SelectedIndex = 0;
                     // Colors is created hidden, so the user cannot change this default, and Go
                     // then filters by the first colour.
                     if (Colors.SelectedIndex == -1 && Colors.Items.Count > 0)
                        Colors.SelectedIndex = 0;
                    // Cgroup only ever holds the DataItem objects added by LoadGroup, so this cast
                    // matches any selection.
                    QuaneNix.DataItem finac = (QuaneNix.DataItem)Cgroup.SelectedItem;
                    // Single quotes in the group code are doubled so the code stays inside its SQL
                    // string literal.
                    List<List<string>> data = QuaneNix.DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2 and pid='" + (finac.Code ?? "").Replace("'", "''") + "'", QuaneNix.App.DataName);
                    // Each item is built from the serial, ref and descx of a type 2 entry whose
                    // pid is the chosen group's code.
                    for (int i = 1; i < data.Count; i++)
                        Citem.Items.Add(new QuaneNix.Item(data[i][0], data[i][1], data[i][2]));
                }
            }

            private void Citem_SelectedIndexChanged(object sender, EventArgs e)
            {
                Grid1.Rows.Clear();
                if (Citem.SelectedItem != null)
                {
                    // Unlike Go, this lists every size and colour pair whether or not it has a
                    // balance, and it ignores the Sizes and Colors selections.
                    QuaneNix.Item finac = (QuaneNix.Item)Citem.SelectedItem;
                    // This adds one row for every size and colour pair. Each row runs two queries,
                    // so 10 sizes and 5 colours give 50 rows and 100 queries.
                    for (int s = 0; s < Sizes.Items.Count; s++)
                        for (int c = 0; c < Colors.Items.Count; c++)
                        {
                            // The colour is not shown in any column. It only enters the unit
                            // condition of the balance query, so rows for the same size differ
                            // only in quantity and value.
                            int i = Grid1.Rows.Add();
                            QuaneNix.Item siz = (QuaneNix.Item)Sizes.Items[s];
                            QuaneNix.Item col = (QuaneNix.Item)Colors.Items[c];
                            Grid1.Rows[i].Tag = finac.Serial;
                            Grid1.Rows[i].Cells[0].Value = finac.Ref;
                            Grid1.Rows[i].Cells[1].Value = finac.Descx;
                            Grid1.Rows[i].Cells[2].Tag = siz.Serial;
                            Grid1.Rows[i].Cells[2].Value = siz.Descx;
                            // ExecVal returns one value as text, and an empty result leaves the
                            // value cell below blank.
                            string qty = QuaneNix.DataAccess.ExecVal("select bal from bal where serial=" + finac.Serial + " and prop=" + siz.Serial + " and unit=" + col.Serial + " and store=" + QuaneNix.DataBase.GetComboSelection(Stores), QuaneNix.App.TransName);
                            Grid1.Rows[i].Cells[3].Value = qty;
                            string val = QuaneNix.DataAccess.ExecVal("select price from pnoted where item=" + finac.Serial, QuaneNix.App.TransName);
                            // The value is only filled when both the price and the quantity came
                            // back non-empty. For example, a price of 12.5 and a quantity of 4
                            // give 50.
                            if (val != "" & qty != "")
                            {
                                val = (double.Parse(val) * double.Parse(qty)).ToString();
                                Grid1.Rows[i].Cells[4].Value = val;
                            }
                        }

                }
            }

            /// <summary>
            /// Go adds one row for each bal row of each matching item. For example, an item with
            /// three bal rows, one of them "0", gets two grid rows, and each of those rows runs its
            /// own size lookup and price lookup.
            /// </summary>
            private void Go_Click(object sender, EventArgs e)
            {
                this.Cursor = Cursors.WaitCursor;
                Grid1.Rows.Clear();
                // Each filter is added only when something is selected. With no group chosen,
                // items from every group are listed.
                string finac = "";
                if (Cgroup.SelectedItem != null)
                {
                    QuaneNix.DataItem fi = (QuaneNix.DataItem)Cgroup.SelectedItem;
                    finac = " and pid='" + (fi.Code ?? "").Replace("'", "''") + "'";
                }
                // For example, if the size selection gives 3 and the colour selection gives 7,
                // wsiz becomes " and prop=3 and unit=7", which narrows each bal query to that one
                // pair.
                string wsiz = "";
                if (Sizes.SelectedIndex != -1)
                    wsiz += " and prop=" + QuaneNix.DataBase.GetComboSelection(Sizes);
                if (Colors.SelectedIndex != -1)
                    wsiz += " and unit=" + QuaneNix.DataBase.GetComboSelection(Colors);

                // Type 2 entries are the listed items. finac is either empty or an extra pid
                // condition for the chosen group.
                List<List<string>> data = QuaneNix.DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2" + finac, QuaneNix.App.DataName);
                for (int i = 1; i < data.Count; i++)
                {
                    // The bal columns come back as bal, balv, prop, unit. Below, only index 0 (the
                    // quantity) and index 2 (the size serial) are read.
                    List<List<string>> dataBal = QuaneNix.DataAccess.ExecQuary("select bal,balv,prop,unit from bal where serial=" + data[i][0] + " and store=" + QuaneNix.DataBase.GetComboSelection(Stores) + wsiz, QuaneNix.App.TransName);
                    for (int j = 1; j < dataBal.Count; j++)
                    {
                        // Only the exact text "0" is skipped. Any other spelling of a zero balance
                        // still produces a row.
                        if (dataBal[j][0] != "0")
                        {
                            int k = Grid1.Rows.Add();
                            // The row Tag keeps the item serial for the picture lookup in the
                            // export, and Cells[2].Tag keeps the size serial.
                            Grid1.Rows[k].Tag = data[i][0];
                            Grid1.Rows[k].Cells[0].Value = data[i][1];
                            Grid1.Rows[k].Cells[1].Value = data[i][2];
                            Grid1.Rows[k].Cells[2].Tag = dataBal[j][2];
                            // The size caption comes from sizecolor in the DataName database,
                            // while balances and prices come from TransName.
                            Grid1.Rows[k].Cells[2].Value = QuaneNix.DataAccess.ExecVal("select descx from sizecolor where serial=" + dataBal[j][2], QuaneNix.App.DataName);
                            Grid1.Rows[k].Cells[3].Value = dataBal[j][0];
                            string val = QuaneNix.DataAccess.ExecVal("select price from pnoted where item=" + data[i][0], QuaneNix.App.TransName);
                            if (val != "" & dataBal[j][0] != "")
                            {
                                // The value rule is the same as in the item handler: price times
                                // quantity, left blank if either one is empty.
                                val = (double.Parse(val) * double.Parse(dataBal[j][0])).ToString();
                                Grid1.Rows[k].Cells[4].Value = val;
                            }
                        }
                    }
                }
                this.Cursor = Cursors.Default;
            }


            /// <summary>
            /// Builds the sheet with headers in row 1 and one row per grid row below it. Sheet
            /// column 3 holds each row's picture.
            /// </summary>
            private void Excel_Click(object sender, EventArgs e)
            {
                this.Cursor = Cursors.WaitCursor;
                // The thread culture is switched to en-US while Excel is driven through interop.
                // It is put back only when the export reaches its end.
                CultureInfo crrentCulture = Thread.CurrentThread.CurrentCulture;
                CultureInfo culture = CultureInfo.CreateSpecificCulture("en-US");
                Thread.CurrentThread.CurrentCulture = culture;
                // Each click starts a new Excel instance. xlWBATWorksheet gives a workbook with a
                // single worksheet, and Sheets is indexed from 1.
                ApplicationClass objExcel = new ApplicationClass();
                Workbook objBook = null;
                objBook = objExcel.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
                Worksheet objSheet = (Worksheet)objBook.Sheets[1];

                // The sheet is forced left-to-right even though the form itself is laid out
                // right-to-left by App.Rtl.
                objSheet.DisplayRightToLeft = false;
                objSheet.Cells.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                objSheet.Cells.VerticalAlignment = XlHAlign.xlHAlignCenter;
                // The font and alignment settings apply to every cell of the sheet, headers and
                // data alike.
                objSheet.Cells.Font.Name = "Tahoma";
                objSheet.Cells.Font.Bold = true;
                objSheet.Cells.Font.Size = "11";
                 Microsoft.Office.Interop.Excel.Pictures picts =  objSheet.Pictures(System.Reflection.Missing.Value) as Microsoft.Office.Interop.Excel.Pictures; 
                
                Microsoft.Office.Interop.Excel.Range oRange = null;
                int i = 0;
                float cellW;
                // Grid columns 0 and 1 map straight onto sheet columns 1 and 2, for both width and
                // header.
                for (i = 0; i < 2; i++)
                {
                    cellW = float.Parse(Grid1.Columns[i].Width.ToString());
                    oRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[1, i + 1];
                    oRange.RowHeight = 40;
                    // Grid pixel widths are scaled by 0.2 into Excel column-width units. For
                    // example, 300 becomes 60 and 80 becomes 16.
                    oRange.ColumnWidth = cellW * 0.2;
                    objSheet.Cells[1, i + 1] = Grid1.Columns[i].HeaderText;
                }
                // From the third grid column on, headers go one sheet column to the right, so
                // sheet column 3 stays free for the picture. Sizes go to column 4, quantities to 5
                // and values to 6.
                for (i = 2; i < Grid1.Columns.Count; i++)
                {
                    cellW = float.Parse(Grid1.Columns[i].Width.ToString());
                    // Widths are still set on column i + 1, one to the left of the header. So
                    // sheet column 3 takes the size column's width (80 gives 16), and sheet
                    // columns 4 and 5 take the quantity and value widths.
                    oRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[1, i + 1];
                    oRange.RowHeight = 40;
                    oRange.ColumnWidth = cellW * 0.2;
                    objSheet.Cells[1, i + 2] = Grid1.Columns[i].HeaderText;
                }
                // After the loop, i equals Columns.Count, which is 5 with the grid built by
                // ShapGrid. This sets a width on sheet column 6 from the last grid column's width.
                cellW = float.Parse(Grid1.Columns[i - 1].Width.ToString());
                oRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[1, i + 1];
                oRange.RowHeight = 40;
                oRange.ColumnWidth = cellW * 0.2;


                for (i = 0; i < Grid1.Rows.Count; i++)
                {
                     // The row Tag holds the item serial, so each row's picture is looked up as
                     // pics\<serial>0.jpg under the startup folder.
                     string img = System.Windows.Forms.Application.StartupPath + "\\pics\\" + Grid1.Rows[i].Tag.ToString() + "0.jpg";
                     oRange = (Microsoft.Office.Interop.Excel.Range)objSheet.Cells[i + 2, 3];
                     // Row height 100 leaves room for the 80x80 picture drawn 10 points in from
                     // the cell's top-left corner.
                     oRange.RowHeight = 100;
                     // Left and Top come back as boxed doubles in points, so they are unboxed to
                     // double before being narrowed to float.
                     float newLeft = (float)(double)oRange.Left;
                     float newTop = (float)(double)oRange.Top;
                     // A missing or unreadable picture is ignored, and the row is exported without
                     // one.
                     try 
                     { 
                     // msoFalse for LinkToFile and msoCTrue for SaveWithDocument embed the picture
                     // in the workbook instead of linking to the file.
                     objSheet.Shapes.AddPicture(img, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, newLeft + 10, newTop + 10, 80, 80);
                     }
                     catch (Exception)
                     {
                     }
                    // Sheet rows start at 2 because row 1 holds the headers.
                    objSheet.Cells[i + 2, 1] = Grid1.Rows[i].Cells[0].Value.ToString();
                    objSheet.Cells[i + 2, 2] = Grid1.Rows[i].Cells[1].Value.ToString();
                    objSheet.Cells[i + 2, 4] = Grid1.Rows[i].Cells[2].Value.ToString();
                    objSheet.Cells[i + 2, 5] = Grid1.Rows[i].Cells[3].Value.ToString();
                    // Convert.ToString gives an empty string for a value cell that was never
                    // filled, which happens when the price or the quantity was empty.
                    objSheet.Cells[i + 2, 6] = Convert.ToString(Grid1.Rows[i].Cells[4].Value);
                }
                
                // Making Excel visible hands the unsaved workbook to the user. Nothing here saves
                // or closes it.
                objExcel.Visible = true;
                Thread.CurrentThread.CurrentCulture = crrentCulture;
                this.Cursor = Cursors.Default;
            }

            private void Print_Click(object sender, EventArgs e)
            {
                string docName = "ubal.xml";
                // The print window loads the ubal.xml layout and calls PrepBal to supply its
                // header fields and rows.
                QuaneNix.prnt pr = new QuaneNix.prnt(docName, new QuaneNix.adddata(PrepBal));
                // The print window is given the same MDI parent as this form.
                pr.MdiParent = this.MdiParent;
                pr.Show();
            }

            /// <summary>
            /// Reads the combos' Text and the grid at the time it runs, so the printout reflects
            /// whatever the form shows at that moment.
            /// </summary>
            private void PrepBal(printing.PrintReport pr)
            {
                pr.SetVal("RepHeader", "Group", Cgroup.Text);
                pr.SetVal("RepHeader", "Item", Citem.Text);
                pr.SetVal("RepHeader", "Store", Stores.Text);
                // Each grid row becomes one list of five strings in ShapGrid's column order: code,
                // description, size, quantity, value.
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    List<string> dataVal = new List<string>();
                    for (int j = 0; j < Grid1.Columns.Count; j++)
                    {
                        // Empty cells become "" so that every printed row has one value per grid
                        // column.
                        if (Grid1.Rows[i].Cells[j].Value != null)
                            dataVal.Add(Grid1.Rows[i].Cells[j].Value.ToString());
                        else
                            dataVal.Add("");
                    }
                    pr.Dvalues.Add(dataVal);
                }

            }

            protected override void Dispose(bool disposing)
            {
                // InitializeComponent never assigns components, so it stays null, and the work
                // here is done by base.Dispose, which also disposes the child controls.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            private IContainer components = null;

            #region Windows Form Designer generated code
            /// <summary>
            /// Lays out the form. Handlers are wired only to the Go, Excell and Print clicks and to
            /// the Cgroup and Citem selection changes, so changing Stores or Sizes refreshes
            /// nothing until Go is pressed or the item is picked again. Colors, label3 and panel10
            /// (with Ccar) start hidden.
            /// </summary>
            private void InitializeComponent()
            {
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1=new System.Windows.Forms.DataGridViewCellStyle();
                this.Cls=new System.Windows.Forms.LinkLabel();
                this.Cap=new System.Windows.Forms.Panel();
                this.Go=new System.Windows.Forms.Button();
                this.Excell=new System.Windows.Forms.Button();
                this.Head=new System.Windows.Forms.Label();
                this.panel1=new System.Windows.Forms.Panel();
                this.Print=new System.Windows.Forms.Button();
                this.label5=new System.Windows.Forms.Label();
                this.Stores=new System.Windows.Forms.ComboBox();
                this.label3=new System.Windows.Forms.Label();
                this.label4=new System.Windows.Forms.Label();
                this.Colors=new System.Windows.Forms.ComboBox();
                this.Sizes=new System.Windows.Forms.ComboBox();
                this.Citem=new System.Windows.Forms.ComboBox();
                this.label2=new System.Windows.Forms.Label();
                this.Cgroup=new System.Windows.Forms.ComboBox();
                this.label1=new System.Windows.Forms.Label();
                this.Grid1=new System.Windows.Forms.DataGridView();
                this.panel2=new System.Windows.Forms.Panel();
                this.panel10=new System.Windows.Forms.Panel();
                this.label6=new System.Windows.Forms.Label();
                this.Ccar=new System.Windows.Forms.ComboBox();
                this.Cap.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
                this.panel2.SuspendLayout();
                this.panel10.SuspendLayout();
                this.SuspendLayout();
                // 
                // Cls
                // 
                this.Cls.BackColor=System.Drawing.Color.Transparent;
                this.Cls.ForeColor=System.Drawing.Color.Maroon;
                this.Cls.LinkColor=System.Drawing.Color.Maroon;
                this.Cls.Location=new System.Drawing.Point(964,5);
                this.Cls.Name="Cls";
                this.Cls.Size=new System.Drawing.Size(31,28);
                this.Cls.TabIndex=601;
                this.Cls.TabStop=true;
                this.Cls.Text="x";
                this.Cls.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // Cap
                // 
                this.Cap.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(113)))),((int)(((byte)(197)))));
                this.Cap.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Stretch;
                this.Cap.Controls.Add(this.Go);
                this.Cap.Controls.Add(this.Excell);
                this.Cap.Controls.Add(this.Head);
                this.Cap.Controls.Add(this.panel1);
                this.Cap.Controls.Add(this.Print);
                this.Cap.Location=new System.Drawing.Point(22,23);
                this.Cap.Name="Cap";
                this.Cap.Size=new System.Drawing.Size(938,58);
                this.Cap.TabIndex=600;
                // 
                // Go
                // 
                this.Go.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(3)))),((int)(((byte)(94)))),((int)(((byte)(162)))));
                this.Go.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Stretch;
                this.Go.FlatAppearance.BorderColor=System.Drawing.Color.DimGray;
                this.Go.FlatAppearance.MouseOverBackColor=System.Drawing.Color.Black;
                this.Go.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
                this.Go.Font=new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
                this.Go.ForeColor=System.Drawing.Color.White;
                this.Go.Location=new System.Drawing.Point(678,6);
                this.Go.Name="Go";
                this.Go.Size=new System.Drawing.Size(80,46);
                this.Go.TabIndex=678;
                this.Go.Tag="موافق";
                this.Go.Text="go";
                this.Go.UseVisualStyleBackColor=false;
                this.Go.Click+=new System.EventHandler(this.Go_Click);
                // 
                // Excell
                // 
                this.Excell.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(3)))),((int)(((byte)(94)))),((int)(((byte)(162)))));
                this.Excell.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Stretch;
                this.Excell.FlatAppearance.BorderColor=System.Drawing.Color.DimGray;
                this.Excell.FlatAppearance.BorderSize=0;
                this.Excell.FlatAppearance.MouseOverBackColor=System.Drawing.Color.Black;
                this.Excell.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
                this.Excell.Font=new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
                this.Excell.ForeColor=System.Drawing.Color.White;
                this.Excell.Location=new System.Drawing.Point(851,6);
                this.Excell.Name="Excell";
                this.Excell.Size=new System.Drawing.Size(80,46);
                this.Excell.TabIndex=677;
                this.Excell.Tag="إكسيل";
                this.Excell.Text="excel";
                this.Excell.UseVisualStyleBackColor=false;
                this.Excell.Click+=new System.EventHandler(this.Excel_Click);
                // 
                // Head
                // 
                this.Head.BackColor=System.Drawing.Color.Transparent;
                this.Head.Font=new System.Drawing.Font("Tahoma",15.75F,((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold|System.Drawing.FontStyle.Italic))),System.Drawing.GraphicsUnit.Point,((byte)(0)));
                this.Head.ForeColor=System.Drawing.Color.LightCyan;
                this.Head.Location=new System.Drawing.Point(8,4);
                this.Head.Name="Head";
                this.Head.Size=new System.Drawing.Size(217,51);
                this.Head.TabIndex=338;
                this.Head.Tag="font";
                this.Head.Text="itembal";
                this.Head.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
                //  
                // panel1
                // 
                this.panel1.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Stretch;
                this.panel1.Location=new System.Drawing.Point(954,5);
                this.panel1.Name="panel1";
                this.panel1.Size=new System.Drawing.Size(32,24);
                this.panel1.TabIndex=13;
                // 
                // Print
                // 
                this.Print.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(3)))),((int)(((byte)(94)))),((int)(((byte)(162)))));
                this.Print.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Stretch;
                this.Print.FlatAppearance.BorderColor=System.Drawing.Color.LightSteelBlue;
                this.Print.FlatAppearance.BorderSize=0;
                this.Print.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
                this.Print.Font=new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
                this.Print.ForeColor=System.Drawing.Color.White;
                this.Print.Location=new System.Drawing.Point(764,5);
                this.Print.Name="Print";
                this.Print.Size=new System.Drawing.Size(83,46);
                this.Print.TabIndex=473;
                this.Print.Tag="طباعة";
                this.Print.Text="print";
                this.Print.UseVisualStyleBackColor=false;
                this.Print.Click+=new System.EventHandler(this.Print_Click);
                // 
                // label5
                // 
                this.label5.ForeColor=System.Drawing.Color.Navy;
                this.label5.Location=new System.Drawing.Point(736,119);
                this.label5.Name="label5";
                this.label5.Size=new System.Drawing.Size(60,16);
                this.label5.TabIndex=653;
                this.label5.Tag="من مخزن";
                this.label5.Text="store";
                // 
                // Stores
                // 
                this.Stores.BackColor=System.Drawing.Color.WhiteSmoke;
                this.Stores.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
                this.Stores.FormattingEnabled=true;
                this.Stores.Location=new System.Drawing.Point(803,114);
                this.Stores.Name="Stores";
                this.Stores.Size=new System.Drawing.Size(160,21);
                this.Stores.TabIndex=654;
                // 
                // label3
                // 
                this.label3.ForeColor=System.Drawing.Color.Navy;
                this.label3.Location=new System.Drawing.Point(466,117);
                this.label3.Name="label3";
                this.label3.Size=new System.Drawing.Size(100,16);
                this.label3.TabIndex=652;
                this.label3.Tag="الإسم";
                this.label3.Text="color";
                this.label3.Visible=false;
                // 
                // label4
                // 
                this.label4.ForeColor=System.Drawing.Color.Navy;
                this.label4.Location=new System.Drawing.Point(466,91);
                this.label4.Name="label4";
                this.label4.Size=new System.Drawing.Size(100,16);
                this.label4.TabIndex=651;
                this.label4.Tag="الإسم";
                this.label4.Text="size";
                // 
                // Colors
                // 
                this.Colors.BackColor=System.Drawing.Color.WhiteSmoke;
                this.Colors.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
                this.Colors.FormattingEnabled=true;
                this.Colors.Location=new System.Drawing.Point(574,114);
                this.Colors.Name="Colors";
                this.Colors.Size=new System.Drawing.Size(147,21);
                this.Colors.TabIndex=650;
                this.Colors.Visible=false;
                // 
                // Sizes
                // 
                this.Sizes.BackColor=System.Drawing.Color.WhiteSmoke;
                this.Sizes.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
                this.Sizes.FormattingEnabled=true;
                this.Sizes.Location=new System.Drawing.Point(574,87);
                this.Sizes.Name="Sizes";
                this.Sizes.Size=new System.Drawing.Size(146,21);
                this.Sizes.TabIndex=649;
                // 
                // Citem
                // 
                this.Citem.BackColor=System.Drawing.Color.WhiteSmoke;
                this.Citem.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
                this.Citem.FormattingEnabled=true;
                this.Citem.Location=new System.Drawing.Point(159,116);
                this.Citem.Name="Citem";
                this.Citem.Size=new System.Drawing.Size(259,21);
                this.Citem.TabIndex=648;
                this.Citem.SelectedIndexChanged+=new System.EventHandler(this.Citem_SelectedIndexChanged);
                // 
                // label2
                // 
                this.label2.ForeColor=System.Drawing.Color.Navy;
                this.label2.Location=new System.Drawing.Point(34,119);
                this.label2.Name="label2";
                this.label2.Size=new System.Drawing.Size(100,16);
                this.label2.TabIndex=647;
                this.label2.Tag="الإسم";
                this.label2.Text="item";
                // 
                // Cgroup
                // 
                this.Cgroup.BackColor=System.Drawing.Color.WhiteSmoke;
                this.Cgroup.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
                this.Cgroup.FormattingEnabled=true;
                this.Cgroup.Location=new System.Drawing.Point(159,90);
                this.Cgroup.Name="Cgroup";
                this.Cgroup.Size=new System.Drawing.Size(259,21);
                this.Cgroup.TabIndex=646;
                this.Cgroup.SelectedIndexChanged+=new System.EventHandler(this.Cgroup_SelectedIndexChanged);
                // 
                // label1
                // 
                this.label1.ForeColor=System.Drawing.Color.Navy;
                this.label1.Location=new System.Drawing.Point(34,93);
                this.label1.Name="label1";
                this.label1.Size=new System.Drawing.Size(100,16);
                this.label1.TabIndex=645;
                this.label1.Tag="الإسم";
                this.label1.Text="group";
                // 
                // Grid1
                // 
                this.Grid1.AllowUserToAddRows=false;
                this.Grid1.BackgroundColor=System.Drawing.Color.White;
                this.Grid1.BorderStyle=System.Windows.Forms.BorderStyle.None;
                this.Grid1.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dataGridViewCellStyle1.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle1.BackColor=System.Drawing.SystemColors.Window;
                dataGridViewCellStyle1.Font=new System.Drawing.Font("Tahoma",8F);
                dataGridViewCellStyle1.ForeColor=System.Drawing.Color.White;
                dataGridViewCellStyle1.SelectionBackColor=System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle1.SelectionForeColor=System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle1.WrapMode=System.Windows.Forms.DataGridViewTriState.False;
                this.Grid1.DefaultCellStyle=dataGridViewCellStyle1;
                this.Grid1.GridColor=System.Drawing.Color.Gainsboro;
                this.Grid1.Location=new System.Drawing.Point(25,148);
                this.Grid1.Name="Grid1";
                this.Grid1.RowHeadersVisible=false;
                this.Grid1.RowTemplate.DefaultCellStyle.ForeColor=System.Drawing.Color.Black;
                this.Grid1.Size=new System.Drawing.Size(938,422);
                this.Grid1.TabIndex=643;
                // 
                // panel2
                // 
                this.panel2.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(113)))),((int)(((byte)(197)))));
                this.panel2.Controls.Add(this.panel10);
                this.panel2.Location=new System.Drawing.Point(26,149);
                this.panel2.Name="panel2";
                this.panel2.Size=new System.Drawing.Size(938,422);
                this.panel2.TabIndex=644;
                // 
                // panel10
                // 
                this.panel10.BackColor=System.Drawing.Color.WhiteSmoke;
                this.panel10.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Center;
                this.panel10.Controls.Add(this.label6);
                this.panel10.Controls.Add(this.Ccar);
                this.panel10.Location=new System.Drawing.Point(501,41);
                this.panel10.Name="panel10";
                this.panel10.Size=new System.Drawing.Size(424,34);
                this.panel10.TabIndex=592;
                this.panel10.Visible=false;
                // 
                // label6
                // 
                this.label6.BackColor=System.Drawing.Color.Transparent;
                this.label6.Font=new System.Drawing.Font("Courier New",9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
                this.label6.ForeColor=System.Drawing.Color.Navy;
                this.label6.Location=new System.Drawing.Point(7,9);
                this.label6.Name="label6";
                this.label6.Size=new System.Drawing.Size(100,16);
                this.label6.TabIndex=180;
                this.label6.Tag="سيارة";
                this.label6.Text="car";
                // 
                // Ccar
                // 
                this.Ccar.BackColor=System.Drawing.Color.White;
                this.Ccar.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
                this.Ccar.FormattingEnabled=true;
                this.Ccar.Location=new System.Drawing.Point(163,7);
                this.Ccar.Name="Ccar";
                this.Ccar.Size=new System.Drawing.Size(243,21);
                this.Ccar.TabIndex=181;
                // 
                // Bal
                // 
                this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
                this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor=System.Drawing.Color.White;
                this.ClientSize=new System.Drawing.Size(1000,600);
                this.Controls.Add(this.label5);
                this.Controls.Add(this.Stores);
                this.Controls.Add(this.label3);
                this.Controls.Add(this.label4);
                this.Controls.Add(this.Colors);
                this.Controls.Add(this.Sizes);
                this.Controls.Add(this.Citem);
                this.Controls.Add(this.label2);
                this.Controls.Add(this.Cgroup);
                this.Controls.Add(this.label1);
                this.Controls.Add(this.Grid1);
                this.Controls.Add(this.panel2);
                this.Controls.Add(this.Cls);
                this.Controls.Add(this.Cap);
                this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.None;
                this.Name="Bal";
                this.Text="Bal";
                this.Cap.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
                this.panel2.ResumeLayout(false);
                this.panel10.ResumeLayout(false);
                this.ResumeLayout(false);

            }
            #endregion
            
        }
}
