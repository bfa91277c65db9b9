/*
 * Builds a packing report for one container and one customer. The constructor fills the container
 * and customer combos and lays out nine grid columns. Go_Click reads the container's boxes for
 * that customer, groups boxes whose item lists match, and writes one grid row per item per group.
 * The Curr and Rate fields carry the currency and rate of the first box's order from Go_Click to
 * button1_Click. button1_Click copies the grid into a new invd form, merging rows for the same
 * item, and shows it modally, so printing reflects the last Go run. Each ExecQuary result is read
 * from index 1 onward.
 */
using System ;
using System.Windows.Forms ;
using System.Drawing ;
using System.Drawing.Printing ;
using System.Collections.Generic ;
using QuaneNix ;

namespace Simple12
{
    public class pkllist : Form
    {
        private ComboBox Conts ;
        private ComboBox Custs ;
        private Button Print ;
        private Button Go ;
        private Label label1 ;
        private Label label3 ;
        private Panel Cap ;
        private Label Head ;
        private LinkLabel Cls ;
        private DataGridView Grid1 ;
        private Panel panel4 ;

        private System.ComponentModel.IContainer components = null ;

        protected override void Dispose (bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose () ;
            }
            base.Dispose (disposing) ;
        }

        private void InitializeComponent ()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle () ;
            Conts = new ComboBox () ;
            Custs = new ComboBox () ;
            Print = new Button () ;
            Go = new Button () ;
            label1 = new Label () ;
            label3 = new Label () ;
            Cap = new Panel () ;
            Head = new Label () ;
            Cls = new LinkLabel () ;
            Grid1 = new DataGridView () ;
            panel4 = new Panel () ;
            // Layout is suspended while properties are set and resumed at the end so the form lays
            // out once; BeginInit/EndInit on Grid1 likewise defers the grid's initialization until
            // all its settings are in place.
            Cap.SuspendLayout () ;
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit () ;
            this.SuspendLayout () ;
            //
            // Conts
            //
            Conts.BackColor = Color.WhiteSmoke ;
            Conts.FlatStyle = FlatStyle.Flat ;
            Conts.FormattingEnabled = true ;
            Conts.Location = new Point (458 , 102) ;
            Conts.Name = "Conts" ;
            Conts.Size = new Size (191 , 21) ;
            Conts.Sorted = true ;
            Conts.TabIndex = 361 ;
            //
            // Custs
            //
            Custs.BackColor = Color.WhiteSmoke ;
            Custs.FlatStyle = FlatStyle.Flat ;
            Custs.FormattingEnabled = true ;
            Custs.Location = new Point (138 , 101) ;
            Custs.Name = "Custs" ;
            Custs.Size = new Size (195 , 21) ;
            Custs.Sorted = true ;
            Custs.TabIndex = 359 ;
            //
            // Print
            //
            Print.BackColor = Color.FromArgb (3 , 94 , 162) ;
            Print.FlatAppearance.BorderColor = Color.LightSteelBlue ;
            Print.FlatAppearance.BorderSize = 0 ;
            Print.FlatStyle = FlatStyle.Flat ;
            Print.ForeColor = Color.White ;
            Print.Location = new Point (844 , 5) ;
            Print.Name = "Print" ;
            Print.Size = new Size (83 , 46) ;
            Print.TabIndex = 406 ;
            Print.Tag = "طباعة" ;
            Print.Text = "print" ;
            // The Print button is wired to button1_Click, which builds and shows the invd form
            // from the current grid contents.
            Print.Click += new EventHandler (button1_Click) ;
            Print.UseVisualStyleBackColor = false ;
            //
            // Go
            //
            Go.BackColor = Color.FromArgb (3 , 94 , 162) ;
            Go.BackgroundImageLayout = ImageLayout.Stretch ;
            Go.FlatAppearance.BorderColor = Color.LightSteelBlue ;
            Go.FlatAppearance.BorderSize = 0 ;
            Go.FlatStyle = FlatStyle.Flat ;
            Go.ForeColor = Color.White ;
            Go.Location = new Point (760 , 5) ;
            Go.Name = "Go" ;
            Go.Size = new Size (83 , 46) ;
            Go.TabIndex = 405 ;
            Go.Tag = "موافق" ;
            Go.Text = "go" ;
            Go.UseVisualStyleBackColor = false ;
            Go.Click += new EventHandler (Go_Click) ;
            //
            // label1
            //
            label1.BackColor = Color.Transparent ;
            label1.Font = new Font ("Tahoma" , 8.25f , FontStyle.Regular , GraphicsUnit.Point , (byte)0) ;
            label1.ForeColor = Color.Navy ;
            label1.Location = new Point (353 , 104) ;
            label1.Name = "label1" ;
            label1.Size = new Size (100 , 17) ;
            label1.TabIndex = 356 ;
            label1.Tag = "العميل" ;
            label1.Text = "customer" ;
            //
            // label3
            //
            label3.BackColor = Color.Transparent ;
            label3.Font = new Font ("Tahoma" , 8.25f , FontStyle.Regular , GraphicsUnit.Point , (byte)0) ;
            label3.ForeColor = Color.Navy ;
            label3.Location = new Point (35 , 104) ;
            label3.Name = "label3" ;
            label3.Size = new Size (100 , 17) ;
            label3.TabIndex = 360 ;
            label3.Tag = "الحاوية" ;
            label3.Text = "container" ;
            //
            // Cap
            //
            Cap.BackColor = Color.FromArgb (0 , 113 , 197) ;
            Cap.Controls.Add (Head) ;
            Cap.Controls.Add (Go) ;
            Cap.Controls.Add (Print) ;
            Cap.Location = new Point (25 , 24) ;
            Cap.Name = "Cap" ;
            Cap.Size = new Size (932 , 56) ;
            Cap.TabIndex = 592 ;
            //
            // Head
            //
            Head.BackColor = Color.Transparent ;
            Head.Font = new Font ("Tahoma" , 15.75f , FontStyle.Bold | FontStyle.Italic , GraphicsUnit.Point , (byte)0) ;
            Head.ForeColor = Color.PowderBlue ;
            Head.Location = new Point (3 , 1) ;
            Head.Name = "Head" ;
            Head.Size = new Size (240 , 51) ;
            Head.TabIndex = 449 ;
            Head.Tag = "font" ;
            Head.Text = "packingrep" ;
            Head.TextAlign = ContentAlignment.MiddleCenter ;
            //
            // Cls
            //
            Cls.BackColor = Color.Transparent ;
            Cls.LinkColor = Color.Maroon ;
            Cls.Location = new Point (957 , 2) ;
            Cls.Name = "Cls" ;
            Cls.Size = new Size (40 , 33) ;
            Cls.TabIndex = 591 ;
            Cls.TabStop = true ;
            Cls.Text = "x" ;
            Cls.TextAlign = ContentAlignment.MiddleCenter ;
            //
            // Grid1
            //
            Grid1.AllowUserToDeleteRows = false ;
            Grid1.BackgroundColor = Color.White ;
            Grid1.BorderStyle = BorderStyle.None ;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize ;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft ;
            cellStyle.BackColor = SystemColors.Window ;
            cellStyle.Font = new Font ("Tahoma" , 8f) ;
            cellStyle.ForeColor = Color.White ;
            cellStyle.SelectionBackColor = Color.WhiteSmoke ;
            cellStyle.SelectionForeColor = Color.Black ;
            cellStyle.WrapMode = DataGridViewTriState.False ;
            Grid1.DefaultCellStyle = cellStyle ;
            Grid1.GridColor = Color.Gainsboro ;
            Grid1.Location = new Point (25 , 154) ;
            Grid1.Name = "Grid1" ;
            Grid1.RowHeadersVisible = false ;
            // Styles on the row template take precedence over the grid's DefaultCellStyle, so rows
            // added later show black text despite the white ForeColor set above.
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black ;
            Grid1.Size = new Size (932 , 420) ;
            Grid1.TabIndex = 593 ;
            //
            // panel4
            //
            panel4.BackColor = Color.FromArgb (0 , 113 , 197) ;
            // panel4 is Grid1's size shifted one pixel right and down. It is added to Controls
            // after Grid1, so it sits behind the grid in z-order and shows as a one-pixel blue
            // edge on the grid's right and bottom.
            panel4.Location = new Point (26 , 155) ;
            panel4.Name = "panel4" ;
            panel4.Size = new Size (932 , 420) ;
            panel4.TabIndex = 594 ;
            //
            // pkllist
            //
            this.AutoScaleDimensions = new SizeF (6f , 13f) ;
            this.AutoScaleMode = AutoScaleMode.Font ;
            this.BackColor = Color.White ;
            this.ClientSize = new Size (1000 , 600) ;
            this.Controls.Add (Grid1) ;
            this.Controls.Add (panel4) ;
            this.Controls.Add (Cap) ;
            this.Controls.Add (Cls) ;
            this.Controls.Add (label3) ;
            this.Controls.Add (label1) ;
            this.Controls.Add (Conts) ;
            this.Controls.Add (Custs) ;
            this.FormBorderStyle = FormBorderStyle.None ;
            this.Name = "pkllist" ;
            this.Text = "pkllist" ;
            Cap.ResumeLayout (false) ;
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit () ;
            this.ResumeLayout (false) ;
        }

        public pkllist () {

            InitializeComponent () ;

            App.Rtl (this) ;

            ShapGrid () ;

            // Go_Click and button1_Click cast Custs.SelectedItem to Item, so whatever FillType
            // adds must be Item objects.
            DataBase.FillType (Custs , "5") ;
            // Only containers with flag=0 are listed. Row 0 of the result is skipped and data
            // starts at index 1. Each Item gets the reference as both its first and second
            // argument and the description as its third.
            List<List<string>> dt = DataAccess.ExecQuary ("select reference,description from cont where flag=0 order by reference desc" , App.TransName) ;
            for (int i = 1 ; i < dt.Count ; i++)
            {
                Item item = new Item (dt[i][0] , dt[i][0] , dt[i][1]) ;
                Conts.Items.Add (item) ;
            }
            // Conts is Sorted, so index 0 is the first entry in the combo's own text order, not
            // necessarily the first query row.
            if (Conts.Items.Count > 0) Conts.SelectedIndex = 0 ;
        }

        private void ShapGrid ()
        {
            // The column order fixes the cell indices Go_Click writes: 0 box range, 1 box type, 2
            // item description, 3 ordered quantity, 4 balance, 5 summed qty-done-cqty, 6 quantity
            // per box, 7 box count, 8 total. button1_Click reads cells 0, 3 and 6, so reordering
            // columns here changes both methods.
            int i = Grid1.Columns.Add ("" , Dictionary.GetProgLabell ("boxno")) ;
            Grid1.Columns [i].Width = 80 ;

            i = Grid1.Columns.Add ("" , Dictionary.GetProgLabell ("boxtype")) ;
            Grid1.Columns [i].Width = 80 ;

            i = Grid1.Columns.Add ("" , Dictionary.GetProgLabell ("prodcut")) ;
            Grid1.Columns [i].Width = 180 ;

            i = Grid1.Columns.Add ("" , Dictionary.GetProgLabell ("sorders")) ;
            Grid1.Columns [i].Width = 70 ;

            i = Grid1.Columns.Add ("" , Dictionary.GetProgLabell ("bal")) ;
            Grid1.Columns [i].Width = 70 ;

            i = Grid1.Columns.Add ("" , Dictionary.GetProgLabell ("porders")) ;
            Grid1.Columns [i].Width = 70 ;

            i = Grid1.Columns.Add ("" , Dictionary.GetProgLabell ("qty")) ;
            Grid1.Columns [i].Width = 70 ;

            i = Grid1.Columns.Add ("" , Dictionary.GetProgLabell ("noofboxs")) ;
            Grid1.Columns [i].Width = 80 ;

            i = Grid1.Columns.Add ("" , Dictionary.GetProgLabell ("total")) ;
            Grid1.Columns [i].Width = 80 ;
        }

        /// <summary>
        /// Set by Go_Click from the first box's order and read by button1_Click. They stay null
        /// until a run finds that order, and they keep their old values when a later run does not.
        /// </summary>
        public string Curr ;
        public string Rate ;

        //--------------------------------------------------------------
        private bool Compare (List<packitem> src , List<packitem> dst)
        {
            // Lists are equal only with the same length and, position by position, the same Item
            // and Qty, so the same items in another order count as different. Two empty lists
            // compare equal.
            bool ret = true ;

            if (src.Count != dst.Count) ret = false ;
            else
            {
                for (int i = 0 ; i < src.Count ; i++)
                {
                    if (src [i].Item != dst [i].Item || src [i].Qty != dst [i].Qty)
                    {
                        ret = false ;
                        break ;
                    }
                }
            }

            return ret ;
        }
        //----------------------------------------------------------------
        private void Go_Click (object sender , EventArgs e)
        {

            this.Cursor = Cursors.WaitCursor ;

            // The grid is cleared before the selection check, so an incomplete selection leaves it
            // empty.
            Grid1.Rows.Clear () ;

            // Both sides of & are evaluated. The container is tested by its text rather than by a
            // selected index.
            if (Conts.Text != "" & Custs.SelectedIndex != -1)
            {

                List<Pack> Packs = new List<Pack> () ;

                string cont = DataBase.GetComboSelection (Conts) ;
                Item item = (Item)Custs.SelectedItem ;
                // Boxes come in ref order, so each group's Refs grows in ascending order and its
                // last entry is the highest ref seen so far.
                List<List<string>> rs = DataAccess.ExecQuary ("select ref,reference,pack,ordref from packs where cont=" + cont + " and payee=" + item.Serial + " order by ref" , App.TransName) ;
                for (int i = 1 ; i < rs.Count ; i++)
                {
                    if (i == 1)
                    {
                        // Currency and rate come only from the order of the first box (rs[1][3]).
                        // If that order has no typed=3 row, Curr and Rate are left unchanged.
                        List<List<string>> cr = DataAccess.ExecQuary ("select curr,rate from orders where typed=3 and reference=" + rs [1] [3] , App.TransName) ;
                        if (cr.Count > 1)
                        {
                            Curr = cr [1] [0] ;
                            Rate = cr [1] [1] ;
                        }
                    }

                    int flag = 0 ;

                    List<packitem> its = new List<packitem> () ;
                    // This box's contents, one packitem per packsd row, in the order the query
                    // returns them, which matters to Compare.
                    List<List<string>> itms = DataAccess.ExecQuary ("select item,qty from packsd where reference=" + rs [i] [1] , App.TransName) ;
                    for (int j = 1 ; j < itms.Count ; j++)
                    {
                        its.Add (new packitem (itms [j] [0] , itms [j] [1])) ;
                    }

                    // A group is created only when no existing group matches, and Compare is exact
                    // equality, so at most one group can match. Example: boxes 1, 2, 3 where 1 and
                    // 3 hold the same items and 2 holds others give a group with Refs 1,3 and Boxs
                    // 2 and a group with Refs 2 and Boxs 1.
                    for (int j = 0 ; j < Packs.Count ; j++)
                    {
                        if (Compare (Packs [j].Items , its))
                        {
                            Packs [j].Boxs = Packs [j].Boxs + 1 ;

                            // A ref equal to the group's last one is not added again, but Boxs
                            // still counts the row, so Boxs can exceed Refs.Count.
                            if(Packs[j].Refs[Packs[j].Refs.Count-1]!=rs[i][0])Packs [j].Refs.Add (rs [i] [0]) ;
                            flag = 1 ;
                        }
                    }

                    if (flag == 0)
                    {
                        // A new group takes its order reference and box type from this first box
                        // only. Later matching boxes raise Boxs but never change OrdRef or Type.
                        Pack p = new Pack (rs [i] [0]) ;
                        p.Boxs = 1 ;
                        p.Items = its ;
                        p.OrdRef = rs [i] [3] ;
                        // The box type is read from App.DataName, while box and order rows come
                        // from App.TransName.
                        p.Type = DataAccess.ExecVal ("select description from packd where reference=" + rs [i] [2] , App.DataName) ;
                        Packs.Add (p) ;
                    }
                }

                for (int i = 0 ; i < Packs.Count ; i++)
                {

                    for (int j = 0 ; j < Packs[i].Items.Count ; j++)
                    {
                        // Row Tag holds the item serial that button1_Click looks up in accounts.
                        // Cells[0].Tag holds the ordered quantity for the group's order and item
                        // (the same query as Cells[3]), which button1_Click copies into the
                        // invoice.
                        int k = Grid1.Rows.Add () ;
                        Grid1.Rows [k].Tag = Packs [i].Items [j].Item ;
                        Grid1.Rows [k].Cells [0].Tag = DataAccess.ExecVal ("select qty from ordersd where typed=3 and reference=" + Packs [i].OrdRef + " and item=" + Packs [i].Items [j].Item , App.TransName) ;

                        string s = "" ;

                        // The label shows the first and last ref of the group. Refs 1 and 3 give
                        // "1-3" even though box 2 belongs elsewhere, and a single ref 2 gives "2".
                        s += Packs [i].Refs [0] ;
                        if (Packs [i].Refs.Count > 1) s = s + "-" + Packs [i].Refs [Packs [i].Refs.Count - 1] ;

                        // Only the group's first item row carries the label, so each group reads
                        // as one block of rows.
                        if (j==0)  Grid1.Rows [k].Cells [0].Value = s ;

                        Grid1.Rows [k].Cells [1].Value = Packs [i].Type ;

                        Grid1.Rows [k].Cells [2].Value = DataAccess.ExecVal ("select description from accounts where serial=" + Packs [i].Items [j].Item , App.DataName) ;

                        Grid1.Rows [k].Cells [3].Value = DataAccess.ExecVal ("select qty from ordersd where typed=3 and reference=" + Packs [i].OrdRef + " and item=" + Packs [i].Items [j].Item , App.TransName) ;
                        Grid1.Rows [k].Cells [4].Value = Item.GetBal(Packs [i].Items [j].Item) ;
                        // The sum covers every typed=1 order line for the item, not only this
                        // customer or this order.
                        Grid1.Rows [k].Cells [5].Value = DataAccess.ExecVal ("select sum(qty-done-cqty) from ordersd where typed=1 and item=" + Packs [i].Items [j].Item , App.TransName) ;

                        Grid1.Rows [k].Cells [6].Value = Packs [i].Items [j].Qty ;
                        Grid1.Rows [k].Cells [7].Value = Packs [i].Boxs.ToString () ;
                        // Total is the box count times the per-box quantity, for example Boxs 2
                        // and Qty "5" give "10". double.Parse uses the current culture and throws
                        // on a non-numeric Qty.
                        Grid1.Rows [k].Cells [8].Value = (Packs [i].Boxs * double.Parse (Packs [i].Items [j].Qty)).ToString () ;
                    }
                }
            }

            this.Cursor = Cursors.Default ;
        }
        //------------------------------------------------------------------------
        private void button1_Click (object sender , EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor ;

            invd frm = new invd(3,0 , "" ) ;
            // The cast needs an Item in Custs. The customer's Ref goes into the invoice's Pcode
            // box.
            Item cust = (Item)Custs.SelectedItem ;
            frm.Pcode.Text = cust.Ref ;

            // Curr and Rate are whatever the last Go_Click left, or null if Go has not found an
            // order yet.
            DataBase.SetComboSelection (frm.Curr , Curr) ;
            frm.Rate.Text = Rate ;

            // Count - 1 leaves out the last row, the new-row placeholder Grid1 shows because
            // AllowUserToAddRows keeps its default true. The same bound is applied to frm.Grid1.
            for (int i = 0 ; i < Grid1.Rows.Count - 1 ; i++)
            {
                List<List<string>> r = DataAccess.ExecQuary ("select reference,description from accounts where serial=" + Grid1.Rows [i].Tag.ToString () , App.DataName) ;
                // Report rows whose serial has no accounts row are not carried into the invoice.
                if (r.Count > 1)
                {
                    int flg=0 ;
                    // A match is an invoice row whose Cells[0].Tag holds the same serial, and rows
                    // added below set only Cells[0].Value. A match adds this row's Cells[6], the
                    // per-box quantity rather than the Cells[8] total, to the invoice's Cells[3];
                    // for example "5" plus "3" gives "8".
                    for (int j = 0 ; j < frm.Grid1.Rows.Count - 1 ; j++)
                    {
                        if (Grid1.Rows [i].Tag.ToString () == frm.Grid1.Rows [j].Cells[0].Tag.ToString ())
                        {
                            flg = 1 ;
                            frm.Grid1.Rows [j].Cells [3].Value= (double.Parse(frm.Grid1.Rows [j].Cells [3].Value.ToString ()) + double.Parse (Grid1.Rows [i].Cells [6].Value.ToString ())).ToString() ;
                        }
                    }

                    if (flg == 0)
                    {
                        // The new invoice row gets the account reference in Cells[0], which is
                        // made current before the other cells are set. The ordered quantity from
                        // Cells[3] goes in Cells[2], the per-box quantity in Cells[3], and the
                        // ordered quantity kept in Cells[0].Tag in Cells[5].
                        int j = frm.Grid1.Rows.Add () ;
                        frm.Grid1.Rows [j].Cells [0].Value = r[1][0] ;
                        frm.Grid1.CurrentCell = frm.Grid1.Rows [j].Cells[0] ;
                        frm.Grid1.Rows [j].Cells [2].Value = Grid1.Rows [i].Cells[3].Value.ToString() ;
                        frm.Grid1.Rows [j].Cells [3].Value = Grid1.Rows [i].Cells [6].Value.ToString () ;
                        frm.Grid1.Rows [j].Cells [5].Value = Grid1.Rows [i].Cells [0].Tag.ToString () ;
                    }
                }
            }

            // Totals are calculated once, after all rows are filled.
            frm.CalcTot () ;

            // ShowDialog blocks until the invoice form closes, so the wait cursor stays on this
            // form until then.
            frm.ShowDialog();

            this.Cursor = Cursors.Default ;
        }
        //------------------------------------------------------------------------
    }
}
