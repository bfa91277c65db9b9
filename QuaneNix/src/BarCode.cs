/*
 * A label-printing form. Items go into Grid1, from the references passed in, from typed codes or
 * from a search dialog. Grid2 holds an X/Y position for each label field, and the barcode and text
 * fonts are kept as Font objects in the Tag of the CurFont and CurTfont labels. DoPrev draws one
 * label for the selected row into the Stick panel. Print_Click copies the grid into CurItems and
 * starts a print job whose page handler walks CurItems with CurIndex and CurQty, calling
 * PrintStick for each label. Fonts, positions and sizes are saved to barcfg.cfg and reloaded in
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QuaneNix
{
    public class BarCode : Form
    {
        /// <summary>
        /// Snapshot of Grid1 taken by Print_Click. Each Item carries the quantity, code, name and
        /// price as strings, plus the property text in Disc1. The page handlers and PrintStick read
        /// it only through CurIndex.
        /// </summary>
        private List<Item> CurItems;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Shows the barcode font's name; its Tag holds the Font that DoPrev, PrintStick and
        /// SaveSettings cast and use. CurTfont plays the same role for all the text fields.
        /// </summary>
        private System.Windows.Forms.Label CurFont;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox Ln;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Wd;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Preview surface whose size follows Wd and Ln at 5 pixels per millimetre. DoPrev replaces
        /// its BackgroundImage with a freshly drawn bitmap.
        /// </summary>
        private System.Windows.Forms.Panel Stick;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label CurTfont;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Sett;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Property list. Its text is written into Grid1 column 4, and in gridclick its selected
        /// Ref becomes a prefix on each item code.
        /// </summary>
        private System.Windows.Forms.ComboBox Cprop;
        /// <summary>
        /// Hidden list of installed font families whose names start with "ID". Only button1's test
        /// print reads it.
        /// </summary>
        private System.Windows.Forms.ComboBox CF;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Cols;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Rows;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Currency text that PrintStick appends after the price on printed labels. The on-screen
        /// preview does not append it.
        /// </summary>
        public System.Windows.Forms.ComboBox Curr;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Field layout grid: one row per label field, with the X position in cell 1 and the Y
        /// position in cell 2, both as text.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Index into CurItems of the item now being printed. It survives between PrintPage calls,
        /// so each page resumes where the previous one stopped.
        /// </summary>
        private int CurIndex = 0;
        /// <summary>
        /// Copies of CurItems[CurIndex] printed so far. It goes back to 0 when the item changes;
        /// comparing it with the parsed Qty tells when the item is finished.
        /// </summary>
        private int CurQty = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each inner list of Refs gives an item reference at [0] and its label quantity at [1].
        /// Both are used as strings.
        /// </summary>
        public BarCode(List<List<string>> Refs)
        {
            InitializeComponent();
            App.Rtl(this); 
            
            // Columns must exist before the loop below fills cells by index.
            ShapGrid();
            
            for (int i=0;i<Refs.Count;i++)
            {               
                // Looks the reference up with mode 3. The row's Tag keeps the serial, and the
                // price cell takes x.Price directly.
                Item x = Item.GetByRef(Refs[i][0], 3);
                int nr = Grid1.Rows.Add();
                Grid1.Rows[nr].Tag = x.Serial;
                Grid1.Rows[nr].Cells[0].Value = x.Ref;
                Grid1.Rows[nr].Cells[1].Value = x.Descx;
                Grid1.Rows[nr].Cells[2].Value = x.Price;
                Grid1.Rows[nr].Cells[3].Value = Refs[i][1];
            }
            
            // Editing a layout position re-renders the preview. Editing any Grid1 cell stamps the
            // current property into column 4. Clicking a row previews it.
            Grid2.CellEndEdit += new DataGridViewCellEventHandler(grid2e);
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(grid1e);
            Grid1.Click += new EventHandler(gridc);

            // The barcode font is checked only at this fixed path. The warning appears, but the
            // form still opens, and drawing falls back to whatever font GDI+ picks.
            if (!File.Exists("c:\\windows\\fonts\\code39u.ttf"))
            {
                string s="يجب تنصيب ملف الخط المسمي";
                s += " code39u.ttf"; s += " الموجود بفهرس البرنامج وذلك بالنقر المزدوج عليه";
                if (App.Lang == 1) s=" You Should Install Font Named code39u.ttf exists in your program folder by doubleclicking it";
                MessageBox.Show(s);
            }
            // Default barcode font at 8 points. If the family is not installed, GDI+ substitutes
            // another family, and the label shows that substitute's name.
            Font f1 = new Font("Bar-Code 39 lesbar", 8, FontStyle.Regular);
            CurFont.Tag = f1;
            CurFont.Text = f1.Name;
            Font f2 = new Font("Courier New", 10, FontStyle.Regular);
            // The text font defaults to Courier New, or to Traditional Arabic when App.Lang is 0.
            if (App.Lang == 0) f2 = new Font("Traditional Arabic", 10, FontStyle.Regular); 
            CurTfont.Tag = f2;
            CurTfont.Text = f2.Name;
            CurFont.Click += new EventHandler(NewFont);
            CurTfont.Click += new EventHandler(NewTfont);

            // Starts the preview blank until a row is clicked or a position is edited.
            Stick.BackgroundImage = null;
            Stick.BackColor = Color.White;
            // Double-clicking Grid1 opens the item search and appends every item that was picked.
            Grid1.DoubleClick += new EventHandler(gridclick);
            // Saved settings load after the default fonts are set, so a saved configuration
            // overrides them.
            LoadSettings();
            // Each result row becomes an Item that uses ref for both of its first two constructor
            // arguments and descx as the third. gridclick later reads the Ref back from the
            // selected Item.
            List<List<string>> parents = DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
            // Starts at 1, which skips the first row of the query result.
            for (int i = 1; i < parents.Count; i++)
            {
                Item x = new Item(parents[i][0], parents[i][0], parents[i][1]);
                Cprop.Items.Add(x);
                
            }
            // The designer leaves the property label and list hidden; they appear only when
            // App.UseProp is 1.
            if (App.UseProp == 1)
            {
                label5.Visible = true;
                Cprop.Visible = true;
            }
            // CreateGraphics supplies the device context that GetFamilies needs to enumerate the
            // installed families.
            FontFamily[] fms = FontFamily.GetFamilies(CreateGraphics());
            for (int i = 0; i < fms.Length; i++)
            {
                // Only families whose names start with "ID" are listed. button1's test print draws
                // the first code in each of them.
                if(fms[i].Name.StartsWith("ID"))
                    CF.Items.Add(fms[i]);
            }

            // Uses the first currency as the default, or the literal "L.E" when FillCurr adds
            // nothing.
            DataBase.FillCurr(Curr);
            if (Curr.Items.Count > 0)
                Curr.SelectedIndex = 0;
            else
                Curr.Text = "L.E";
            // A second CellEndEdit handler on Grid1. On column 0 it replaces the row with the
            // looked-up item, fills column 2 with its price and sets column 3, the quantity, to "1".
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
        }
        /// <summary>
        /// Handles a code typed into column 0 of Grid1. It fills in the name, the price and a
        /// quantity of 1 for the current row.
        /// </summary>
        void gride(object sender, DataGridViewCellEventArgs e)
        {
            // When DataBase.AfterNewRow returns true, the handler returns before any lookup. The
            // handler passes itself to that call.
            if (DataBase.AfterNewRow(Grid1, e, gride)) return;
            if (e.ColumnIndex == 0)
            {
                if (Grid1.CurrentCell.Value != null)
                {
                    // Looks the typed code up with mode 0. Unlike the constructor, it takes the
                    // price from Item.GetSPrice for the serial, not from x.Price.
                    Item x = Item.GetByRef(Grid1.CurrentCell.Value.ToString(), 0);
                    Grid1.CurrentRow.Tag = x.Serial;
                    Grid1.CurrentRow.Cells[1].Value = x.Descx;
                    Grid1.CurrentRow.Cells[2].Value = Item.GetSPrice(x.Serial);
                    Grid1.CurrentRow.Cells[3].Value = "1";
                }
            }
        }
        /// <summary>
        /// Shows SearchObj modally and then reads App.Choices. Every chosen item becomes a new row
        /// with quantity "1" and the current property text in column 4.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            SearchObj s = new SearchObj(2);
            s.ShowDialog();

            for (int i = 0; i < App.Choices.Count; i++)
            {
                // Without a selected property, x stays empty, so the code is just the item's Ref.
                string x = "";
                if (Cprop.SelectedItem != null)
                {
                    Item z = (Item)Cprop.SelectedItem;
                    x = z.Ref;
                    // Pads the property reference to three digits and puts it before the item
                    // reference: property "7" and ref "123" give code "007123".
                    while (x.Length < 3)
                        x = "0" + x;
                }
                int nr = Grid1.Rows.Add();
                Grid1.Rows[nr].Tag = App.Choices[i].Serial;
                Grid1.Rows[nr].Cells[0].Value = x+App.Choices[i].Ref;
                Grid1.Rows[nr].Cells[1].Value = App.Choices[i].Descx;
                Grid1.Rows[nr].Cells[2].Value = Item.GetSPrice(App.Choices[i].Serial);
                Grid1.Rows[nr].Cells[3].Value = "1";
                Grid1.Rows[nr].Cells[4].Value = Cprop.Text;
            }
           
        }

        private void grid2e(object sender, DataGridViewCellEventArgs e)
        {
            // Assumes Grid1 has at least one row. Grid2 edits re-render the preview immediately.
            Grid1.Rows[0].Selected = true;
            DoPrev();

        }
        /// <summary>
        /// Runs on every Grid1 cell edit. Any exception, such as one from a null CurrentRow, is
        /// swallowed, so the edit still completes.
        /// </summary>
        private void grid1e(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Grid1.CurrentRow.Cells[4].Value = Cprop.Text;
                Grid1.CurrentRow.Cells[4].Tag = DataBase.GetComboSelection(Cprop);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Opens the dialog preset to the current barcode font. The dialog result is ignored; on
        /// Cancel, fd.Font still returns the preset font, so the choice stays the same.
        /// </summary>
        private void NewFont(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            Font f = (System.Drawing.Font)CurFont.Tag;
            fd.Font = f;
            fd.ShowDialog();
            CurFont.Tag = fd.Font;
            CurFont.Text = fd.Font.Name;
        }
        /// <summary>
        /// This dialog opens without the current text font. Whatever Font it holds when it closes
        /// replaces the Tag and the label text.
        /// </summary>
        private void NewTfont(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.ShowDialog();
            CurTfont.Tag = fd.Font;
            CurTfont.Text = fd.Font.Name;
        }
        private void gridc(object sender, EventArgs e)
        {           
            DoPrev();
        }

       
        /// <summary>
        /// Builds Grid1's columns and Grid2's fixed field rows. Column headers use
        /// Dictionary.GetProgLabell; Grid2 row captions use Dictionary.GetProgLabel.
        /// </summary>
        private void ShapGrid()
        {
            // Column order sets the indexes used everywhere: 0 code, 1 name, 2 price, 3 quantity,
            // 4 property.
            int nr = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[nr].Width = 70;
            nr = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[nr].Width = 170;
            nr = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[nr].Width = 70;
            nr = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[nr].Width = 70;
            nr = Grid1.Columns.Add("", Dictionary.GetProgLabell("property"));
            Grid1.Columns[nr].Width = 90;

            nr = Grid2.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid2.Columns[nr].Width = 170;
            nr = Grid2.Columns.Add("", "X");
            Grid2.Columns[nr].Width = 70;
            nr = Grid2.Columns.Add("", "Y");
            Grid2.Columns[nr].Width = 70;
            // Grid2 row order is fixed: 0 code, 1 name, 2 price, 3 company, 4 property. The
            // printing and saving code reads these rows by index.
            nr = Grid2.Rows.Add();
            Grid2.Rows[nr].Cells[0].Value = Dictionary.GetProgLabel("code");
            nr = Grid2.Rows.Add();
            Grid2.Rows[nr].Cells[0].Value = Dictionary.GetProgLabel("name");
            nr = Grid2.Rows.Add();
            Grid2.Rows[nr].Cells[0].Value = Dictionary.GetProgLabel("price");
            nr = Grid2.Rows.Add();
            // The company row's caption is App.Company itself. DoPrev and PrintStick print that
            // caption, so the text on the label is the company name.
            Grid2.Rows[nr].Cells[0].Value = App.Company;
            // Only the company and property rows get default positions (20, 2). The code, name and
            // price rows stay empty until LoadSettings or the user fills them, and until then the
            // drawing code skips them.
            Grid2.Rows[nr].Cells[1].Value = "20";
            Grid2.Rows[nr].Cells[2].Value = "2";
            nr = Grid2.Rows.Add();
            Grid2.Rows[nr].Cells[0].Value = Dictionary.GetProgLabel("color");
            Grid2.Rows[nr].Cells[1].Value = "20";
            Grid2.Rows[nr].Cells[2].Value = "2";
            
        }

        private void Print_Click(object sender, EventArgs e)
        {
            // CurIndex is reset here for both print modes. PrintPaper relies on this, because it
            // does not reset CurIndex itself.
            CurIndex = 0;
            CurItems = new List<Item>();
           
            // Count-1 skips the new-row placeholder at the end of the grid. Empty quantity, code,
            // name or price cells throw here.
            for (int i = 0; i < Grid1.Rows.Count-1; i++)
            {
                Item x = new Item();
                x.Qty = Grid1.Rows[i].Cells[3].Value.ToString();
                x.Ref=Grid1.Rows[i].Cells[0].Value.ToString();
                x.Descx = Grid1.Rows[i].Cells[1].Value.ToString();
                x.Price = Grid1.Rows[i].Cells[2].Value.ToString();
                // A blank property cell leaves Disc1 unset on the new Item.
                if (Grid1.Rows[i].Cells[4].Value != null)
                    x.Disc1 = Grid1.Rows[i].Cells[4].Value.ToString();
                CurItems.Add(x);
            }

            // Sheet mode is used only when both rows and columns are filled in; otherwise one
            // label is printed per page.
            if (Rows.Text != "" & Cols.Text != "")
                PrintPaper();
            else
                PrintItemSingle();
        }
        /// <summary>
        /// Starts a job on the default printer with one label per page at the page origin. Print
        /// raises PrintSinglePage again for as long as the handler leaves HasMorePages true.
        /// </summary>
        private void PrintItemSingle()
        {
            CurIndex=0;
            CurQty = 0;
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(PrintSinglePage);
            pd.Print();

        }

        /// <summary>
        /// Test page that draws the first grid row's code, in asterisks, in every family in CF at 8
        /// points, with the family name 80 units below it. Items are spaced 200 units across and
        /// 150 down, three to a row.
        /// </summary>
        public void PrintMultiple(object sender, PrintPageEventArgs e)
        {
            Graphics MyGraphics = e.Graphics;

            int PX = 100;
            int PY = 10;
            string code = Grid1.Rows[0].Cells[0].Value.ToString();
            for (int i = 0; i < CF.Items.Count; i++)
            {
                FontFamily fm = (FontFamily)CF.Items[i];
                Font myF = new Font(fm.Name, 8, FontStyle.Regular);
                
                MyGraphics.DrawString("*" + code + "*", myF, Brushes.Black, new Point(PX, PY));
                MyGraphics.DrawString(fm.Name, new Font("Tahoma",10,FontStyle.Bold), Brushes.Black, new Point(PX, PY + 80));
                PX += 200;
                // Positions 100, 300 and 500 stay on a row; the next would be 700, so it wraps
                // back to 100 and moves down 150.
                if (PX > 500)
                {
                    PX = 100;
                    PY += 150;
                }
            }

            // Everything is drawn in this one call, so the job is always a single page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Prints at most one label per call. With A of quantity 2 and B of quantity 1, the pages
        /// are A, A, B. On the third call CurIndex reaches 2 and CurQty is 0, so the test inside
        /// the loop sets HasMorePages to true, and the check after the loop sets it to false.
        /// </summary>
        public void PrintSinglePage(object sender, PrintPageEventArgs e)
        {
            float w = float.Parse(Wd.Text) ;
            // w is the label width used for right-to-left mirroring in PrintStick. Here it is the
            // width of the whole label, because the label sits at x = 0.
            w *= 5;
           
            // Items whose quantity is zero or less are skipped here without printing anything. If
            // the list ends while skipping, the check after the loop stops the job.
            while (CurItems.Count > CurIndex)
            {
                // Qty is the grid's quantity cell as text. A blank or non-numeric cell throws
                // here, in the middle of the print job.
                int qty = int.Parse(CurItems[CurIndex].Qty);
                if (qty > CurQty)
                {
                    string cprice = "Price :";
                    if (App.Lang == 0)
                        cprice = "السعر :";
                    Font MyFont = (System.Drawing.Font)CurFont.Tag;
                    Font TFont = (System.Drawing.Font)CurTfont.Tag;
                    PrintStick(e.Graphics, 0, 0, w);
                    CurQty++;
                    if (CurQty >= qty)
                    {
                        CurIndex++;
                        CurQty = 0;
                    }
                    // After the last copy of the last item, CurIndex has already moved past the
                    // end and CurQty was reset to 0. So in that case this test is false, and the
                    // check after the loop is what turns HasMorePages off.
                    if (CurIndex >= CurItems.Count & CurQty >= qty)
                        e.HasMorePages = false;
                    else
                        e.HasMorePages = true;
                    break;
                }
                else
                {
                    CurIndex++;
                    CurQty = 0;
                }
            }
            if (CurIndex >= CurItems.Count)
                e.HasMorePages = false;
        }
        /// <summary>
        /// Renders the current Grid1 row as a label into a new bitmap the size of Stick. A field is
        /// drawn only when both its X and Y cells are set, and a field whose position does not
        /// parse is left out.
        /// </summary>
        public void DoPrev()
        {
            // Width in millimetres times 5, the same scale used for the Stick panel size, so
            // preview positions match the panel. A non-numeric width throws here, before any
            // drawing.
            float w = float.Parse(Wd.Text);
            w *= 5;
            if (Grid1.CurrentRow != null)
            {
                if (Grid1.CurrentRow.Cells[0].Value != null)
                {
                    string cprice = "Price :";
                    if (App.Lang == 0)
                        cprice = "السعر :";

                    Font MyFont = (System.Drawing.Font)CurFont.Tag;
                    Font TFont = (System.Drawing.Font)CurTfont.Tag;
                    // The new bitmap is drawn off-screen and only assigned to Stick at the end, so
                    // a half-drawn preview never shows.
                    Bitmap bm = new Bitmap(Stick.Width, Stick.Height);
                    Graphics gr = Graphics.FromImage(bm);
                    gr.Clear(Color.White);
                    // The single & evaluates both sides, but since both are null checks on
                    // separate cells, the result is the same as &&.
                    if (Grid2.Rows[0].Cells[1].Value != null & Grid2.Rows[0].Cells[2].Value != null)
                    {
                        try
                        {
                            int X = int.Parse(Grid2.Rows[0].Cells[1].Value.ToString());
                            int Y = int.Parse(Grid2.Rows[0].Cells[2].Value.ToString());
                            // The preview draws the code exactly as it is in the cell, while
                            // PrintStick wraps it in asterisks. The two can differ in the barcode
                            // font.
                            gr.DrawString(Grid1.CurrentRow.Cells[0].Value.ToString(), MyFont, Brushes.Black, new Point(X, Y));
                        }
                        catch (Exception ex) { }
                    }
                    if (Grid2.Rows[1].Cells[1].Value != null & Grid2.Rows[1].Cells[2].Value != null)
                    {
                        try
                        {
                            // Positions are parsed as integers and then widened to float, so a
                            // value like "20.5" is skipped along with this field.
                            float X = int.Parse(Grid2.Rows[1].Cells[1].Value.ToString());
                            float Y = int.Parse(Grid2.Rows[1].Cells[2].Value.ToString());
                            if (App.Lang == 0)
                            {
                                // In Arabic mode X is measured from the right edge, so the text
                                // ends X units from the right. For example, with w = 200, X = 20
                                // and text 60 wide, drawing starts at 120.
                                X = w - X - gr.MeasureString(Grid1.CurrentRow.Cells[1].Value.ToString(), TFont).Width;
                            }
                            gr.DrawString(Grid1.CurrentRow.Cells[1].Value.ToString(), TFont, Brushes.Black, new PointF(X, Y));
                        }
                        catch (Exception ex) { }
                    }
                    if (Grid2.Rows[2].Cells[1].Value != null & Grid2.Rows[2].Cells[2].Value != null)
                    {
                        try
                        {
                            float X = int.Parse(Grid2.Rows[2].Cells[1].Value.ToString());
                            float Y = int.Parse(Grid2.Rows[2].Cells[2].Value.ToString());
                            if (App.Lang == 0)
                            {
                                // Mirrors the whole "Price :" string plus the price. The preview
                                // omits the currency that PrintStick appends, so the printed text
                                // can be wider.
                                X = w - X - gr.MeasureString(cprice+Grid1.CurrentRow.Cells[2].Value.ToString(), TFont).Width;
                            }
                            gr.DrawString(cprice+Grid1.CurrentRow.Cells[2].Value.ToString(), TFont, Brushes.Black, new PointF(X, Y));
                        }
                        catch (Exception ex) { }
                    }
                    if (Grid2.Rows[3].Cells[1].Value != null & Grid2.Rows[3].Cells[2].Value != null)
                    {
                        try
                        {
                            float X = int.Parse(Grid2.Rows[3].Cells[1].Value.ToString());
                            float Y = int.Parse(Grid2.Rows[3].Cells[2].Value.ToString());
                            // The company row prints its own caption from cell 0 of Grid2.
                            string z = Grid2.Rows[3].Cells[0].Value.ToString();
                            if (App.Lang == 0)
                            {
                                X = w - X - gr.MeasureString(z, TFont).Width-10;
                            }
                            gr.DrawString(z, TFont, Brushes.Black, new PointF(X, Y));
                        }
                        catch (Exception ex) { }
                    }
                    if (Grid2.Rows[4].Cells[1].Value != null & Grid2.Rows[4].Cells[2].Value != null)
                    {
                        try
                        {
                            float X = int.Parse(Grid2.Rows[4].Cells[1].Value.ToString());
                            float Y = int.Parse(Grid2.Rows[4].Cells[2].Value.ToString());
                            // The preview shows the property currently selected in Cprop. Printing
                            // uses each row's own column 4 value instead.
                            string z = Cprop.Text;
                            if (App.Lang == 0)
                            {
                                X = w - X - gr.MeasureString(z, TFont).Width-10;
                            }
                            gr.DrawString(z, TFont, Brushes.Black, new PointF(X, Y));
                        }
                        catch (Exception ex) { }
                    }

                    
                    Stick.BackgroundImage = bm;

                }
            }

        }
        private void Wd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The preview panel uses 5 pixels per millimetre: 40 mm gives a 200-pixel-wide
                // panel. Text that does not parse leaves the size unchanged.
                Stick.Width = int.Parse(Wd.Text) * 5;                
            }
            catch (Exception) { }
        }

        private void Ln_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Stick.Height = int.Parse(Ln.Text)*5;                
            }
            catch (Exception) { }   

        }

        private void Sett_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            SaveSettings(); 
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Writes nine ';'-separated pairs joined by ':'. In order: barcode font name:size, text
        /// font name:size, then the code, name and price X:Y, width:length, rows:cols, company X:Y
        /// and property X:Y. LoadSettings reads them back by these same positions.
        /// </summary>
        private void SaveSettings()
        {
            Font f1 = (System.Drawing.Font)CurFont.Tag;
            Font f2 = (System.Drawing.Font)CurTfont.Tag;
            string s = "";
            // Font sizes are written with the current culture's decimal separator, for example
            // "8.25" or "8,25". LoadSettings parses them the same way.
            s = f1.Name + ":" + f1.Size + ";";
            s += f2.Name + ":" + f2.Size + ";";
            // Every position cell must be non-null, or ToString throws and nothing is saved.
            s += Grid2.Rows[0].Cells[1].Value.ToString() + ":" + Grid2.Rows[0].Cells[2].Value.ToString() + ";";
            s += Grid2.Rows[1].Cells[1].Value.ToString() + ":" + Grid2.Rows[1].Cells[2].Value.ToString() +";";
            s += Grid2.Rows[2].Cells[1].Value.ToString() + ":" + Grid2.Rows[2].Cells[2].Value.ToString()+";";
            s += Wd.Text + ":" + Ln.Text + ";";
            s += Rows.Text + ":" + Cols.Text+";";
            s += Grid2.Rows[3].Cells[1].Value.ToString() + ":" + Grid2.Rows[3].Cells[2].Value.ToString()+";";
            s += Grid2.Rows[4].Cells[1].Value.ToString() + ":" + Grid2.Rows[4].Cells[2].Value.ToString();

            // Relative path, so the file lands in the process's current directory.
            File.WriteAllText("barcfg.cfg", s);

        }
        /// <summary>
        /// Restores the layout written by SaveSettings, reading fields by position. The first six
        /// fields are required; rows/cols, the company position and the property position are read
        /// only when the file has them. This keeps shorter files loadable, with the defaults left
        /// in place for the missing fields.
        /// </summary>
        private void LoadSettings()
        {
            if (File.Exists("barcfg.cfg"))
            {
                string s=File.ReadAllText("barcfg.cfg");
                string[] ds = s.Split(char.Parse(";"));
                string[] d;
                d = ds[0].Split(char.Parse(":"));
                 
                // Loaded fonts are always created bold, whatever style was saved. The size is
                // parsed with the current culture, matching how SaveSettings wrote it.
                Font f1 = new Font(d[0], (float)double.Parse(d[1]), FontStyle.Bold);
                CurFont.Text = f1.Name;
                CurFont.Tag = f1;

                d = ds[1].Split(char.Parse(":"));
                Font f2 = new Font(d[0], (float)double.Parse(d[1]), FontStyle.Bold);
                
                CurTfont.Text = f2.Name;
                CurTfont.Tag = f2;

                d = ds[2].Split(char.Parse(":"));
                Grid2.Rows[0].Cells[1].Value = d[0];
                Grid2.Rows[0].Cells[2].Value = d[1];

                d = ds[3].Split(char.Parse(":"));
                Grid2.Rows[1].Cells[1].Value = d[0];
                Grid2.Rows[1].Cells[2].Value = d[1];

                d = ds[4].Split(char.Parse(":"));
                Grid2.Rows[2].Cells[1].Value = d[0];
                Grid2.Rows[2].Cells[2].Value = d[1];

                d = ds[5].Split(char.Parse(":"));
                // Setting Wd.Text and Ln.Text raises their TextChanged handlers, so the preview
                // panel is resized to the saved label size.
                Wd.Text = d[0];
                Ln.Text = d[1];
                if (ds.Length > 6)
                {
                    d = ds[6].Split(char.Parse(":"));
                    Rows.Text = d[0];
                    Cols.Text = d[1];
                }
                if (ds.Length > 7)
                {
                    d = ds[7].Split(char.Parse(":"));
                    Grid2.Rows[3].Cells[1].Value = d[0];
                    Grid2.Rows[3].Cells[2].Value = d[1];
                }

                if (ds.Length > 8)
                {
                    d = ds[8].Split(char.Parse(":"));
                    Grid2.Rows[4].Cells[1].Value = d[0];
                    Grid2.Rows[4].Cells[2].Value = d[1];
                }
            }


        }

        /// <summary>
        /// Prints the CF test page, drawing the first Grid1 row's code in every "ID" font family.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(PrintMultiple);
            pd.Print();
        }

        /// <summary>
        /// Sheet mode resets only CurQty. CurIndex still holds the 0 set by Print_Click.
        /// </summary>
        private void PrintPaper()
        {
            CurQty = 0;
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(PrintSheet);
            pd.Print();
        }
        /// <summary>
        /// Fills a grid of label cells on each page, with cell (vr, vc) at (vc·W, vr·L). With width
        /// 40, length 10, 2 rows and 3 columns, W = 200 and L = 50; the six cells start at x 0,
        /// 200, 400 and y 0, 50, and cell (1, 2) sits at (400, 50).
        /// </summary>
        public void PrintSheet(object sender, PrintPageEventArgs e)
        {
            int W = int.Parse(Wd.Text)*5;
            // This w is one label's width. PrintStick uses it to mirror the text fields within
            // each label when App.Lang is 0.
            float w = W;
            int L = int.Parse(Ln.Text)*5;
            float ox = 0;
            float oy = 0;
            int wnr = int.Parse(Rows.Text);
            int wnc = int.Parse(Cols.Text);
                      
            // CurIndex and CurQty carry across pages, so the next page continues from the next
            // copy of the current item. CurIndex is set to 0 in Print_Click and is not reset in
            // PrintPaper.
            while (CurItems.Count > CurIndex)
            {
                int qty = int.Parse(CurItems[CurIndex].Qty);
                // Trace with one row of three columns, A of quantity 4 and B of quantity 1. Page 1
                // fills three cells with A, and CurQty reaches 3. Page 2 prints the last A, moves
                // to B in the next cell, prints it, and stops, with HasMorePages false.
                if (qty > CurQty)
                {
                    for (int vr = 0; vr < wnr; vr++)
                    {

                        for (int vc = 0; vc < wnc; vc++)
                        {
                           
                            int ox1 = vc * W;
                            int oy1 = vr * L;
                            PrintStick(e.Graphics, ox1, oy1, w);
                            CurQty++;
                            // When one item's copies run out partway through a page, the next item
                            // continues in the next free cell of the same page.
                            if (CurQty >= qty)
                            {
                                CurIndex++;
                                // This break only leaves the column loop; the check after the
                                // column loop then ends the row loop too.
                                if (CurIndex >= CurItems.Count)
                                    break;
                                
                                
                                CurQty = 0;
                                // The new item's quantity replaces qty, so the CurQty >= qty test
                                // in the next cell counts against that item.
                                qty = int.Parse(CurItems[CurIndex].Qty);
                            }
                        }
                        if (CurIndex >= CurItems.Count)
                            break;
                    }
                    // When the last item ends mid-page, CurIndex is past the end, so the check
                    // after the loop is what clears HasMorePages.
                    if (CurIndex >= CurItems.Count & CurQty >= qty)
                        e.HasMorePages = false;
                    else
                        e.HasMorePages = true;
                    break;
                }
                else
                {
                    CurIndex++;
                    CurQty = 0;
                }
            }
            if (CurIndex >= CurItems.Count)
                e.HasMorePages = false;
       }


        /// <summary>
        /// Draws one label for CurItems[CurIndex] with its top-left at (ox, oy), adding that offset
        /// to every Grid2 position. Each field is drawn only when both its position cells are set,
        /// and an exception skips just that field.
        /// </summary>
        private void PrintStick(Graphics gr, int ox, int oy,float w)
        {
            string cprice = "Price :";
            if (App.Lang == 0)
                cprice = "السعر :";
           
            Font MyFont = (System.Drawing.Font)CurFont.Tag;
            Font TFont = (System.Drawing.Font)CurTfont.Tag;
            
          
            if (Grid2.Rows[0].Cells[1].Value != null & Grid2.Rows[0].Cells[2].Value != null)
            {
                try
                {
                    // The barcode field is never mirrored, even when App.Lang is 0.
                    int X = ox+int.Parse(Grid2.Rows[0].Cells[1].Value.ToString());
                    int Y = oy+int.Parse(Grid2.Rows[0].Cells[2].Value.ToString());
                    // Code 39 barcodes start and end with an asterisk, so the code is wrapped in
                    // '*' for the barcode font.
                    gr.DrawString( "*"+CurItems[CurIndex].Ref+"*", MyFont, Brushes.Black, new Point(X, Y));
                }
                catch (Exception ex1)
                { }
            }
            if (Grid2.Rows[1].Cells[1].Value != null & Grid2.Rows[1].Cells[2].Value != null)
            {
                try
                {
                    float X = ox+int.Parse(Grid2.Rows[1].Cells[1].Value.ToString());
                    float Y = oy+int.Parse(Grid2.Rows[1].Cells[2].Value.ToString());
                    if (App.Lang == 0)
                    {
                        // X − ox recovers the configured offset, and the text is placed so it ends
                        // that far from the label's right edge. With ox 200, w 200, offset 20 and
                        // text 60 wide, X = 200 + 200 − 20 − 60 = 320, so the text ends at 380.
                        X = ox + w - (X - ox) - gr.MeasureString(CurItems[CurIndex].Descx, TFont).Width;
                    }
                    gr.DrawString(CurItems[CurIndex].Descx, TFont, Brushes.Black, new PointF(X, Y));
                }
                catch (Exception ex1)
                { }
            }
            if (Grid2.Rows[2].Cells[1].Value != null & Grid2.Rows[2].Cells[2].Value != null)
            {
                try
                {
                    float X =ox+int.Parse(Grid2.Rows[2].Cells[1].Value.ToString());
                    float Y =oy+int.Parse(Grid2.Rows[2].Cells[2].Value.ToString());
                    if (App.Lang == 0)
                    {
                        // The measured string includes the price, a space and the currency, so the
                        // mirrored text lines up exactly as it is drawn below.
                        X = ox + w - (X - ox) - gr.MeasureString(cprice + CurItems[CurIndex].Price + " " + Curr.Text, TFont).Width;
                    }
                    gr.DrawString(cprice + CurItems[CurIndex].Price +" "+Curr.Text, TFont, Brushes.Black, new PointF(X, Y));
                }
                catch (Exception ex1)
                { }
            }
            if (Grid2.Rows[3].Cells[1].Value != null & Grid2.Rows[3].Cells[2].Value != null)
            {
                try
                {
                    float X =ox+ int.Parse(Grid2.Rows[3].Cells[1].Value.ToString());
                    float Y =oy+ int.Parse(Grid2.Rows[3].Cells[2].Value.ToString());
                    string z = Grid2.Rows[3].Cells[0].Value.ToString();
                    if (App.Lang == 0)
                    {
                        // In Arabic mode the X offset is counted from the right edge of the label
                        // (ox plus w), minus the text width and a 10-unit margin.
                        X = ox + w - (X - ox) - gr.MeasureString(z, TFont).Width - 10;
                    }
                    gr.DrawString(z, TFont, Brushes.Black, new PointF(X, Y));
                }
                catch (Exception ex) { }
            }
            if (Grid2.Rows[4].Cells[1].Value != null & Grid2.Rows[4].Cells[2].Value != null)
            {
                try
                {
                    float X = ox+int.Parse(Grid2.Rows[4].Cells[1].Value.ToString());
                    float Y = oy+int.Parse(Grid2.Rows[4].Cells[2].Value.ToString());
                    // Disc1 carries the row's property text copied from Grid1 column 4 by
                    // Print_Click.
                    string z = CurItems[CurIndex].Disc1;
                    if (App.Lang == 0)
                    {
                        X = ox + w - (X - ox) - gr.MeasureString(z, TFont).Width - 10;
                    }
                    gr.DrawString(z, TFont, Brushes.Black, new PointF(X, Y));
                }
                catch (Exception ex) { }
            }
        }

        private void CurFont_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container before the base form releases its controls.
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
        /// Designer layout. CF, Cprop and label5 start hidden. Wd and Ln are given "40" and "10"
        /// before their TextChanged handlers are attached, so Stick keeps its designed 304×88 size
        /// until one of them changes. Many labels carry one string in Tag and a short key in Text,
        /// and the constructor calls App.Rtl(this) right after this method.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Cols = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Rows = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.CF = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Cprop = new System.Windows.Forms.ComboBox();
            this.Sett = new System.Windows.Forms.Button();
            this.CurTfont = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Ln = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Wd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Stick = new System.Windows.Forms.Panel();
            this.Print = new System.Windows.Forms.Button();
            this.CurFont = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(21, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(739, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(15, 7);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(144, 35);
            this.Head.TabIndex = 280;
            this.Head.Tag = "طباعة باركود";
            this.Head.Text = "bcodeprint";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(567, 238);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(98, 21);
            this.Curr.TabIndex = 476;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(446, 241);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 16);
            this.label10.TabIndex = 477;
            this.label10.Tag = "العملة";
            this.label10.Text = "curr";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(512, 310);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 16);
            this.label9.TabIndex = 412;
            this.label9.Tag = "صفوف";
            this.label9.Text = "rows";
            // 
            // Cols
            // 
            this.Cols.Location = new System.Drawing.Point(633, 330);
            this.Cols.Name = "Cols";
            this.Cols.Size = new System.Drawing.Size(56, 20);
            this.Cols.TabIndex = 411;
            this.Cols.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(512, 331);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 16);
            this.label7.TabIndex = 410;
            this.label7.Tag = "أعمدة";
            this.label7.Text = "cols";
            // 
            // Rows
            // 
            this.Rows.Location = new System.Drawing.Point(633, 305);
            this.Rows.Name = "Rows";
            this.Rows.Size = new System.Drawing.Size(56, 20);
            this.Rows.TabIndex = 409;
            this.Rows.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Maroon;
            this.label8.Location = new System.Drawing.Point(513, 281);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(176, 16);
            this.label8.TabIndex = 408;
            this.label8.Tag = "الصفحة";
            this.label8.Text = "page";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.DimGray;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(670, 491);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 46);
            this.button1.TabIndex = 407;
            this.button1.Tag = "إختبار";
            this.button1.Text = "preview";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CF
            // 
            this.CF.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CF.FormattingEnabled = true;
            this.CF.Location = new System.Drawing.Point(283, 78);
            this.CF.Name = "CF";
            this.CF.Size = new System.Drawing.Size(186, 24);
            this.CF.TabIndex = 406;
            this.CF.Visible = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(446, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 16);
            this.label5.TabIndex = 405;
            this.label5.Tag = "الخاصية";
            this.label5.Text = "property";
            this.label5.Visible = false;
            // 
            // Cprop
            // 
            this.Cprop.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cprop.FormattingEnabled = true;
            this.Cprop.Location = new System.Drawing.Point(567, 91);
            this.Cprop.Name = "Cprop";
            this.Cprop.Size = new System.Drawing.Size(192, 24);
            this.Cprop.TabIndex = 404;
            this.Cprop.Visible = false;
            // 
            // Sett
            // 
            this.Sett.BackColor = System.Drawing.Color.DimGray;
            this.Sett.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sett.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Sett.FlatAppearance.BorderSize = 0;
            this.Sett.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sett.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sett.ForeColor = System.Drawing.Color.White;
            this.Sett.Location = new System.Drawing.Point(536, 491);
            this.Sett.Name = "Sett";
            this.Sett.Size = new System.Drawing.Size(128, 46);
            this.Sett.TabIndex = 403;
            this.Sett.Tag = "حفظ الإعدادات";
            this.Sett.Text = "save";
            this.Sett.UseVisualStyleBackColor = false;
            this.Sett.Click += new System.EventHandler(this.Sett_Click);
            // 
            // CurTfont
            // 
            this.CurTfont.BackColor = System.Drawing.Color.White;
            this.CurTfont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CurTfont.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurTfont.ForeColor = System.Drawing.Color.Black;
            this.CurTfont.Location = new System.Drawing.Point(567, 152);
            this.CurTfont.Name = "CurTfont";
            this.CurTfont.Size = new System.Drawing.Size(192, 25);
            this.CurTfont.TabIndex = 402;
            this.CurTfont.Tag = "";
            this.CurTfont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(446, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 16);
            this.label6.TabIndex = 401;
            this.label6.Tag = "خط النص";
            this.label6.Text = "textfont";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(640, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 43);
            this.label4.TabIndex = 399;
            this.label4.Tag = "بالملليمتر";
            this.label4.Text = "inmilly";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ln
            // 
            this.Ln.Location = new System.Drawing.Point(567, 212);
            this.Ln.Name = "Ln";
            this.Ln.Size = new System.Drawing.Size(56, 20);
            this.Ln.TabIndex = 398;
            this.Ln.Text = "10";
            this.Ln.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ln.TextChanged += new System.EventHandler(this.Ln_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(446, 215);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 16);
            this.label3.TabIndex = 397;
            this.label3.Tag = "الطول";
            this.label3.Text = "length";
            // 
            // Wd
            // 
            this.Wd.Location = new System.Drawing.Point(567, 188);
            this.Wd.Name = "Wd";
            this.Wd.Size = new System.Drawing.Size(56, 20);
            this.Wd.TabIndex = 396;
            this.Wd.Text = "40";
            this.Wd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Wd.TextChanged += new System.EventHandler(this.Wd_TextChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(446, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.TabIndex = 395;
            this.label2.Tag = "عرض";
            this.label2.Text = "width";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.Stick);
            this.panel1.Location = new System.Drawing.Point(442, 356);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(318, 129);
            this.panel1.TabIndex = 394;
            // 
            // Stick
            // 
            this.Stick.BackColor = System.Drawing.Color.White;
            this.Stick.Location = new System.Drawing.Point(7, 8);
            this.Stick.Name = "Stick";
            this.Stick.Size = new System.Drawing.Size(304, 88);
            this.Stick.TabIndex = 0;
            this.Stick.Tag = "";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.DimGray;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(442, 491);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(88, 46);
            this.Print.TabIndex = 393;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // CurFont
            // 
            this.CurFont.BackColor = System.Drawing.Color.White;
            this.CurFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CurFont.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurFont.ForeColor = System.Drawing.Color.Black;
            this.CurFont.Location = new System.Drawing.Point(567, 121);
            this.CurFont.Name = "CurFont";
            this.CurFont.Size = new System.Drawing.Size(192, 25);
            this.CurFont.TabIndex = 391;
            this.CurFont.Tag = "";
            this.CurFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CurFont.Click += new System.EventHandler(this.CurFont_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(446, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 390;
            this.label1.Tag = "خط الكود";
            this.label1.Text = "barfont";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.DarkRed;
            this.Cls.Location = new System.Drawing.Point(759, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(37, 28);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid2
            // 
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(22, 310);
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.Size = new System.Drawing.Size(413, 226);
            this.Grid2.TabIndex = 478;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(23, 311);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(413, 226);
            this.panel4.TabIndex = 479;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(21, 80);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(413, 226);
            this.Grid1.TabIndex = 480;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel2.Location = new System.Drawing.Point(22, 81);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(413, 226);
            this.panel2.TabIndex = 481;
            // 
            // BarCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 557);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Sett);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.Grid2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cols);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Rows);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.CF);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cprop);
            this.Controls.Add(this.CurFont);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CurTfont);
            this.Controls.Add(this.Wd);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Ln);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BarCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BarCode";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       

    }
}
