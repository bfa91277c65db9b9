/*
 * A Windows Forms screen that edits the component list, stored in table irow, for one parent item
 * entered in Itemd. The lines can be grouped under a named formula kept in irown. Entering or
 * picking a code in Itemd fills the description and reloads the formula list; unless Check1 is
 * ticked, it also refills Grid1 through GetRec. Grid edits and double-clicks resolve codes and
 * then call Calc to recompute prices and totals. Save_Click replaces the stored rows for the item
 * and formula, then reloads listBox1. The constructor argument F picks the layout: 0 and 1 add
 * quantity, price and total columns, 1 also adds a per-line formula column, and 2 hides the
 * formula controls and shows the normal/reverse radio buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace QuaneNix
{
    public class bom : Form
    {
        private Label label7;
        public TextBox Itemd;
        private Label label14;
        private Label label1;
        private ComboBox Formula;
        private Button button1;
        private Button Save;
        private Panel panel1;
        private LinkLabel Cls;
        private Button Search;
        private Label label2;
        private Label Total;
        private Panel Cap;
        private Label Head;
        private DataGridView Grid1;
        private Panel panel4;
        private RadioButton radio2;
        private RadioButton radio1;
        private Label Description;
        private ListBox listBox1;
		/// <summary>
		/// Mode from the constructor; ShapGrid, GetRec, Calc and Save_Click all branch on it, and
		/// only 0, 1 and 2 are handled.
		/// </summary>
		public int F = 0;
		private Button New;
		private CheckBox Check1;
		private Button Psearch;
		private System.ComponentModel.IContainer components = null;

		public bom(int f)

		{
	        // F must be set before ShapGrid runs, because the set of columns it builds depends on
	        // F.
	        F = f;
            InitializeComponent();
            App.Rtl(this);
            
        	// Runs after InitializeComponent because Grid1 only exists from then on.
        	ShapGrid();
            Itemd.KeyDown += new KeyEventHandler(itemkey);
            // Itemd.Tag is still null here, so this only empties the Formula combo.
            loadformula();
            if(F==0){ label1.Visible =  false;Formula.Visible = false; button1.Visible = false; }
            else if(F==2){ label1.Visible = false;Formula.Visible = false; button1.Visible = false; radio1.Visible = true; radio2.Visible = true;}
            button1.Text = "+";
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Grid1.DoubleClick += new EventHandler(gridclick);
            
	        this.Tag = null;
          	LoadList();
	        this.Tag = null;
        }
        /// <summary>
        /// Each row's Tag holds the component's serial, and Calc and Save_Click read it. Editing
        /// the code column fills that Tag and the description; any edit then recalculates totals.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            // Mono: the edit of the new row is handled once the row is added.
            if (DataBase.AfterNewRow(Grid1, e, gride)) return;
            if (e.ColumnIndex == 0)
            {
                if (Grid1.CurrentCell.Value != null)
                {
                    Item ob = Item.GetByRef(Grid1.CurrentCell.Value.ToString(), 0);
                    Grid1.CurrentRow.Tag = ob.Serial;
                    Grid1.CurrentRow.Cells[1].Value = ob.Descx;
                    // There is no Qty column in mode 2, so the default quantity is only set in
                    // modes 0 and 1.
                    if (F == 0 || F == 1) Grid1.CurrentRow.Cells["Qty"].Value = "1";
                }
            }
            Calc();
        }
        /// <summary>
        /// The action depends on the column: column 1 appends picked items, the Formula column
        /// picks one of the component's own formulas, and any other column opens the numbers dialog
        /// on the grid.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            int Col = Grid1.CurrentCell.ColumnIndex;
            if (Col == 1)
            {
                SearchObj S = new SearchObj(2);
                S.ShowDialog();
                // Adds one new row per choice and does not replace the current row, so picking
                // three items adds three rows.
                for (int c = 0; c < App.Choices.Count; c++)
                {
                    int i = Grid1.Rows.Add();
                    Grid1.Rows[i].Tag = App.Choices[c].Serial;
                    Grid1.Rows[i].Cells[0].Value = App.Choices[c].Ref;
                    Grid1.Rows[i].Cells[1].Value = App.Choices[c].Descx;
                    if (F == 0 || F == 1) Grid1.Rows[i].Cells["Qty"].Value = "1";
              
                }
            }
            else if (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name == "Formula")
            {
                if (Grid1.CurrentRow.Tag != null)
                {
                    // Lists the formula ids under which this component has its own lines in irow;
                    // like every result list here, index 0 is skipped.
                    List<List<string>> apg = DataAccess.ExecQuary("select distinct ref from irow where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
                    // The picker only opens when the result holds at least two entries past the
                    // skipped first one.
                    if (apg.Count > 2)
                    {
                        ComboBox C = new ComboBox();
                        for (int i = 1; i < apg.Count; i++)
                        {
                            string V = DataAccess.ExecVal("select descx from irown where serial=" + apg[i][0], App.DataName);
                            // Formula ids with no name in irown are left out of the picker.
                            if (V != "")
                            {
                                Item uu = new Item(apg[i][0], apg[i][0], V);
                                C.Items.Add(uu);
                                
                            }
                        }
                        bigcombo bg = new bigcombo(C);
                        bg.ShowDialog();
                        if (C.SelectedItem != null)
                        {
                            Item l = (Item)C.SelectedItem;
                            // The cell keeps the formula serial in Tag, but Save_Click looks the
                            // formula up again by the displayed name.
                            Grid1.CurrentCell.Tag = l.Serial;
                            Grid1.CurrentCell.Value = l.Descx;

                        }
                    }
                }
            }
            else
            {
                numbers num = new numbers(Grid1);
                num.ShowDialog();
            }
            Calc();



        }
		/// <summary>
		/// Insert in the code box opens the item search. Setting Itemd.Text to the first choice's
		/// Ref triggers Itemd_TextChanged, which loads that item.
		/// </summary>
		private void itemkey(object sender, KeyEventArgs e){

            if (e.KeyData == Keys.Insert)
            {
                SearchObj S = new SearchObj(2);
                S.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    Itemd.Text = App.Choices[0].Ref;
                }
            }
        }

        private void ShapGrid()
        {
            
            // The column names "Formula", "Qty", "Price" and "Total" are used as keys elsewhere.
            // Code that uses them checks F first, because in mode 2 they are not created.
            int c = Grid1.Columns.Add("Code",Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("Descx",Dictionary.GetProgLabell("name"));
            Grid1.Columns[c].Width = 220;

           
            if (F == 1)
            {
                c = Grid1.Columns.Add("Formula", Dictionary.GetProgLabell("formula"));
                Grid1.Columns[c].Width = 120;
                // Read-only, so its value is only set by the picker in gridclick or by GetRec.
                Grid1.Columns[c].ReadOnly = true;
            }

            if (F == 0 || F == 1)
            {
                c = Grid1.Columns.Add("Qty", Dictionary.GetProgLabell("qty"));
                Grid1.Columns[c].Width = 60;
                c = Grid1.Columns.Add("Price", Dictionary.GetProgLabell("price"));
                Grid1.Columns[c].Width = 60;

                c = Grid1.Columns.Add("Total", Dictionary.GetProgLabell("total"));
                Grid1.Columns[c].Width = 70;
            }


        }
        private void Itemd_TextChanged(object sender, EventArgs e)
        {
            Description.Text = "";
            // Tag is cleared first, so a code that matches no description leaves Tag null;
            // Save_Click then returns without saving.
            Itemd.Tag = null;
            if (Itemd.Text != "")
            {
                Item ob = Item.GetByRef(Itemd.Text, 0);
                if (ob.Descx != "")
                {
                    Itemd.Tag = ob.Serial;
                    Description.Text = ob.Descx;
                    loadformula();
                    // When Check1 is ticked the grid is not reloaded. The current lines stay, and
                    // a save writes them under the newly entered item.
                    if(!Check1.Checked) GetRec();
                }
            }
        }
        
        private void loadformula()
        {
            Formula.Items.Clear();
            Formula.Text = "";
            if (Itemd.Tag != null)
            {
                List<List<string>> lto = DataAccess.ExecQuary("select serial,descx from irown where item=" + Itemd.Tag.ToString(),App.DataName);
                for (int b = 1; b < lto.Count; b++)
                {
                    // The Item's Serial is the irown serial and its Descx is the formula name;
                    // GetRec and Save_Click read both.
                    Item ou = new Item(lto[b][0],"",lto[b][1]);
                    Formula.Items.Add(ou);

                }
            }
          
        }
		private void GetRec(){

            string Query = "";
            int rad = 0;
            // Only in mode 2 can radio2 switch to the reverse query.
            if (F == 2)
            {
                if (radio2.Checked)
                {
                    rad = 1;
                }
            }
            Grid1.Rows.Clear();
            string For = "";
            if (Formula.SelectedItem != null)
            {
                Item l = (Item)Formula.SelectedItem;
                // With a formula selected, only lines stored under that formula id are loaded.
                For = " and ref=" + l.Serial;
            }
            if (rad == 0)
            {
                // Normal view: rows whose parent is this item, so the first column (serx) is the
                // component serial.
                Query = "select serx,descx,formula,quantity from irow where serial="
                + Itemd.Tag.ToString() + For;
            }
            else if (rad == 1)
            {
                 // Reverse view: rows that use this item as a component, so the first column is
                 // each parent's serial.
                 Query = "select serial,descx,formula,quantity from irow where serx="
                + Itemd.Tag.ToString() + For;
            }
            List<List<string>> apgs = DataAccess.ExecQuary(Query, App.DataName);
                for (int c = 1; c < apgs.Count; c++)
                {
                    // Called for every loaded row, so the Formula combo ends on the last row's
                    // formula value.
                    DataBase.SetComboSelection(Formula, apgs[c][2]);
                    int i = Grid1.Rows.Add();
                    Grid1.Rows[i].Tag = apgs[c][0];
                    // Code and name come from table enterprise, keyed by the row's serial, with
                    // two queries per row.
                    Grid1.Rows[i].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + apgs[c][0], App.DataName);
                    Grid1.Rows[i].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + apgs[c][0], App.DataName);
                    if (F == 1) Grid1.Rows[i].Cells["Formula"].Value = DataAccess.ExecVal("select descx from irown where serial=" + apgs[c][2]
                        + " and item=" + Itemd.Tag.ToString(), App.DataName);
                    if (F == 0 || F == 1)
                    {
                        Grid1.Rows[i].Cells["Qty"].Value = apgs[c][3];
                    }
                }

            Calc();
	     }
        private void Calc()
        {
            if (F == 0 || F == 1)
            {
                Total.Text = "";
                double tota = 0;
                // Count - 1 skips the last row, which is the grid's empty row for new entries.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    if (Grid1.Rows[i].Tag != null)
                    {
                        // The item's pprice is the default. A non-empty Price cell overrides it.
                        // Rows without a Tag or a pprice are skipped and add nothing to the total.
                        string r = DataAccess.ExecVal("select pprice from item where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                        if (r != "")
                        {
                            double p = Double.Parse(r);
                            if (Grid1.Rows[i].Cells["Price"].Value != null)
                            {
                                if (Grid1.Rows[i].Cells["Price"].Value.ToString() != "")
                                {
                                    p = Double.Parse(Grid1.Rows[i].Cells["Price"].Value.ToString());
                                }
                            }
                            Grid1.Rows[i].Cells["Price"].Value = p.ToString(App.Format);
                            double q;
                            Double.TryParse(Convert.ToString(Grid1.Rows[i].Cells["Qty"].Value), out q);
                            // Example: pprice 2.5, empty Price cell, Qty "4" gives Price 2.5 and
                            // Total 10. A Qty that fails to parse leaves q at 0, so the line total
                            // is 0.
                            p *= q;
                            Grid1.Rows[i].Cells["Total"].Value = p.ToString(App.Format);
                            tota += p;
                        }
                    }
                }
                Total.Text = tota.ToString(App.Format);
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            if (Formula.Text != "" & Itemd.Tag != null)
            {
                // A formula with the same name for this item is deleted first, so adding a name
                // again replaces it under a new serial.
                DataAccess.Exec("delete from irown where item="+Itemd.Tag.ToString()+
                    " and descx='" +Formula.Text.Replace("'", "''") +"'", App.DataName);
                string fo = DataAccess.ExecVal("select max(serial) from irown",App.DataName);
                int FI = 1;
                // The new serial is the table-wide maximum plus one: with a maximum of 7 it
                // becomes 8, and it is 1 when irown is empty.
                if (fo != "") FI = int.Parse(fo) + 1;
                string s = "insert into irown(serial,descx,item) values(" + FI.ToString() + ",'" +
                    Formula.Text.Replace("'", "''") + "'," + Itemd.Tag.ToString() + ")";
                 DataAccess.Exec(s,App.DataName);
                Item sp = new Item(FI.ToString(), "", Formula.Text);
                Formula.Items.Add(sp);
                Formula.SelectedIndex = Formula.Items.Count - 1;

            }
        }

        /// <summary>
        /// Wired to the Search button in the header; Psearch_Click_1 does the same for the Psearch
        /// button.
        /// </summary>
        private void Psearch_Click(object sender, EventArgs e)
        {
            SearchObj S = new SearchObj(2);
            S.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Itemd.Text = App.Choices[0].Ref;
            }
        }

        /// <summary>
        /// Replaces the item's lines for the chosen formula: one delete, then one insert per row
        /// with a non-empty code, all passed to DataAccess.Exec as a single list.
        /// </summary>
        private void Save_Click(object sender,EventArgs e){
            
            this.Cursor = Cursors.WaitCursor;
			List<string> Query = new List<string>();
            if (Itemd.Tag == null) { this.Cursor = Cursors.Default; return; }
            string ItemSerial = Itemd.Tag.ToString();
            // Stored as formula id 0 when no formula is selected, so delete and insert use the
            // same key.
            string FormulaId = "0";
            if (Formula.SelectedItem != null)
            {
                Item ul = (Item)Formula.SelectedItem;
                FormulaId = ul.Serial;

            } 
            Query.Add("delete from irow where serial=" + ItemSerial +" and ref=" + FormulaId);
			for(int i=0;i<Grid1.Rows.Count;i++){
				if(Grid1.Rows[i].Cells[0].Value ==null){ continue; }
				if(Grid1.Rows[i].Cells[0].Value.ToString()==""){continue;}

                if (F == 0 || F == 1)
                {
                    // An empty quantity is written back into the grid as "1" before it is parsed
                    // below.
                    if(Grid1.Rows[i].Cells["Qty"].Value==null)Grid1.Rows[i].Cells["Qty"].Value = "1";
                    if (Grid1.Rows[i].Cells["Qty"].Value.ToString() == "") Grid1.Rows[i].Cells["Qty"].Value = "1";
                }

                // Each line's formula defaults to the combo's selection. In mode 1, a non-empty
                // Formula cell replaces it with the serial found by that name for this parent.
                string Formu = "0"; if (Formula.SelectedItem != null) Formu = DataBase.GetComboSelection(Formula);
                if (F == 1)
                {
                    if (Grid1.Rows[i].Cells["Formula"].Value != null)
                    {
                        if (Grid1.Rows[i].Cells["Formula"].Value.ToString() != "")
                        {
                            Formu = DataAccess.ExecVal("select serial from irown where descx='" + Grid1.Rows[i].Cells["Formula"].Value.ToString().Replace("'", "''")
                                + "' and item=" + ItemSerial, App.DataName);
                        }
                    }
                }
                // The row Tag holds the component serial, which is stored as serx.
                string Code = Grid1.Rows[i].Tag.ToString();
                // Parsed with the current culture and written invariant, so under a comma culture
                // "1,5" goes into the SQL as 1.5.
                string Qty = "1"; if (F == 0 || F == 1) Qty = Double.Parse(Grid1.Rows[i].Cells["Qty"].Value.ToString()).ToString(CultureInfo.InvariantCulture);
                string sty = "insert into irow(serial,ref,descx,formula,quantity,serx) values(" +
                ItemSerial + "," + FormulaId + ",'" + Grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "''") +
                "'," + Formu + "," + Qty + "," + Code + ")";
                Query.Add(sty);
            }
            DataAccess.Exec(Query,App.DataName);
            // Reloaded so a newly saved item shows up in the list.
            LoadList();
            this.Cursor = Cursors.Default;
		}
		public void clear(){
			Itemd.Text = "";
			Itemd.Tag = null;
			Description.Text = "";
			Formula.Text = "";
			// When Check1 is ticked the grid lines survive the clear.
			if(!Check1.Checked) Grid1.Rows.Clear();
			
		}
        private void radio2_CheckedChanged(object sender, EventArgs e)
        {
            clear();
            // Save stays disabled while the reverse view is selected; radio1 turns it back on.
            Save.Enabled = false;
        }

        private void radio1_CheckedChanged(object sender, EventArgs e)
        {
            Save.Enabled = true;
        }
        /// <summary>
        /// Adds one entry per distinct parent serial in irow. The list box is Sorted, so entries
        /// appear in display-text order.
        /// </summary>
        private void LoadList(){
            listBox1.Items.Clear();
            List<List<string>> jq = DataAccess.ExecQuary("select distinct serial from irow",App.DataName);
            for (int i = 1; i < jq.Count; i++)
            {
                Item kja = Item.GetBySerial(jq[i][0]);
                listBox1.Items.Add(kja);

            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Itemd.Text = "";
            if (listBox1.SelectedItem != null)
            {
                Item kle = (Item)listBox1.SelectedItem;
                // Setting the code fires Itemd_TextChanged, which loads the selected item.
                Itemd.Text = kle.Ref;
            }
        }

        private void InvNew_Click(object sender, EventArgs e)
        {
            Itemd.Text = "";
            clear();
        }

        private void Formula_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Psearch_Click_1(object sender, EventArgs e)
        {
            SearchObj S = new SearchObj(2);
            S.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Itemd.Text = App.Choices[0].Ref;
            }
        }
		/// <summary>
		/// Disposes the designer container when one was created, then the form and its controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
				if (disposing && (components != null)) {
						components.Dispose();
				}
				base.Dispose(disposing);
		}
        /// <summary>
        /// Builds and places every control and wires the event handlers. Grid1 is added to Controls
        /// before panel4, which sits one pixel offset behind it, so the grid is drawn in front.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle Di = new DataGridViewCellStyle();
            label7 = new Label();
            Itemd = new TextBox();
            label14 = new Label();
            label1 = new Label();
            Formula = new ComboBox();
            button1 = new Button();
            panel1 = new Panel();
            Psearch = new Button();
            Check1 = new CheckBox();
            Description = new Label();
            radio2 = new RadioButton();
            radio1 = new RadioButton();
            Search = new Button();
            Save = new Button();
            Total = new Label();
            label2 = new Label();
            Cls = new LinkLabel();
            Cap = new Panel();
            New = new Button();
            Head = new Label();
            Grid1 = new DataGridView();
            panel4 = new Panel();
            listBox1 = new ListBox();
            panel1.SuspendLayout();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();

            this.SuspendLayout();

            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = Color.Navy;
            label7.Location = new Point(11, 40);
            label7.Name = "label7";
            label7.Size = new Size(100, 16);
            label7.TabIndex = 316;
            label7.Tag = "وصف";
            label7.Text = "desc";

            Itemd.Location = new Point(117, 9);
            Itemd.Name = "Itemd";
            Itemd.Size = new Size(113, 20);
            Itemd.TabIndex = 314;
            Itemd.TextChanged += new EventHandler(Itemd_TextChanged);

            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = Color.Navy;
            label14.Location = new Point(11, 11);
            label14.Name = "label14";
            label14.Size = new Size(100, 16);
            label14.TabIndex = 315;
            label14.Tag = "كود";
            label14.Text = "code";

            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(642, 38);
            label1.Name = "label1";
            label1.Size = new Size(100, 16);
            label1.TabIndex = 319;
            label1.Tag = "التركيبة";
            label1.Text = "formula";

            Formula.FormattingEnabled = true;
            Formula.Location = new Point(748, 35);
            Formula.Name = "Formula";
            Formula.Size = new Size(133, 21);
            Formula.TabIndex = 320;
            Formula.SelectedIndexChanged += new EventHandler(Formula_SelectedIndexChanged);

            button1.BackColor = Color.FromArgb(3, 94, 162);
            button1.FlatAppearance.BorderColor = Color.Silver;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button1.ForeColor = Color.White;
            button1.Location = new Point(887, 34);
            button1.Name = "button1";
            button1.Size = new Size(25, 22);
            button1.TabIndex = 321;
            button1.Tag = "";
            button1.Text = "+";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new EventHandler(button1_Click);

            panel1.BackColor = Color.WhiteSmoke;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(Psearch);
            panel1.Controls.Add(Check1);
            panel1.Controls.Add(Description);
            panel1.Controls.Add(radio2);
            panel1.Controls.Add(radio1);
            panel1.Controls.Add(button1);
            panel1.Controls.Add(Formula);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(Itemd);
            panel1.Controls.Add(label14);
            panel1.Location = new Point(25, 90);
            panel1.Name = "panel1";
            panel1.Size = new Size(932, 66);
            panel1.TabIndex = 387;

            Psearch.BackColor = Color.FromArgb(3, 94, 162);
            Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            Psearch.FlatAppearance.BorderColor = Color.MediumAquamarine;
            Psearch.FlatAppearance.BorderSize = 0;
            Psearch.FlatStyle = FlatStyle.Flat;
            Psearch.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Psearch.ForeColor = Color.White;
            Psearch.Location = new Point(355, 7);
            Psearch.Name = "Psearch";
            Psearch.Size = new Size(56, 25);
            Psearch.TabIndex = 595;
            Psearch.Tag = "بحث";
            Psearch.Text = "search";
            Psearch.UseVisualStyleBackColor = false;
            Psearch.Click += new EventHandler(Psearch_Click_1);

            Check1.ForeColor = Color.Maroon;
            Check1.Location = new Point(443, 38);
            Check1.Name = "Check1";
            Check1.Size = new Size(95, 17);
            Check1.TabIndex = 594;
            Check1.Text = "keep";
            Check1.UseVisualStyleBackColor = true;

            Description.BackColor = Color.White;
            Description.BorderStyle = BorderStyle.FixedSingle;
            Description.Location = new Point(117, 35);
            Description.Name = "Description";
            Description.Size = new Size(292, 21);
            Description.TabIndex = 593;
            Description.TextAlign = ContentAlignment.MiddleLeft;

            radio2.Location = new Point(781, 10);
            radio2.Name = "radio2";
            radio2.Size = new Size(100, 17);
            radio2.TabIndex = 592;
            radio2.TabStop = true;
            radio2.Text = "reverse";
            radio2.UseVisualStyleBackColor = true;
            radio2.Visible = false;
            radio2.CheckedChanged += new EventHandler(radio2_CheckedChanged);

            radio1.Checked = true;
            radio1.Location = new Point(645, 10);
            radio1.Name = "radio1";
            radio1.Size = new Size(100, 17);
            radio1.TabIndex = 591;
            radio1.TabStop = true;
            radio1.Text = "normal";
            radio1.UseVisualStyleBackColor = true;
            radio1.Visible = false;
            radio1.CheckedChanged += new EventHandler(radio1_CheckedChanged);

            Search.BackColor = Color.FromArgb(3, 94, 162);
            Search.BackgroundImageLayout = ImageLayout.Stretch;
            Search.FlatAppearance.BorderColor = Color.Silver;
            Search.FlatAppearance.BorderSize = 0;
            Search.FlatStyle = FlatStyle.Flat;
            Search.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Search.ForeColor = Color.White;
            Search.Location = new Point(748, 5);
            Search.Name = "Search";
            Search.Size = new Size(83, 46);
            Search.TabIndex = 590;
            Search.Tag = "بحث";
            Search.Text = "search";
            Search.UseVisualStyleBackColor = false;
            Search.Click += new EventHandler(Psearch_Click);

            Save.BackColor = Color.FromArgb(3, 94, 162);
            Save.BackgroundImageLayout = ImageLayout.None;
            Save.FlatAppearance.BorderColor = Color.Navy;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            Save.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Save.ForeColor = Color.White;
            Save.Location = new Point(839, 5);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 386;
            Save.Tag = "حفظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new EventHandler(Save_Click);


            Total.BackColor = Color.White;
            Total.BorderStyle = BorderStyle.FixedSingle;
            Total.Location = new Point(599, 536);
            Total.Name = "Total";
            Total.Size = new Size(132, 23);
            Total.TabIndex = 317;
            Total.TextAlign = ContentAlignment.MiddleCenter;

            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = Color.Maroon;
            label2.Location = new Point(493, 540);
            label2.Name = "label2";
            label2.Size = new Size(100, 16);
            label2.TabIndex = 316;
            label2.Tag = "إجمالي";
            label2.Text = "total";

            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(957, 3);
            Cls.Name = "Cls";
            Cls.Size = new Size(40, 33);
            Cls.TabIndex = 279;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;

            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.Controls.Add(New);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Search);
            Cap.Controls.Add(Save);
            Cap.Location = new Point(25, 25);
            Cap.Name = "Cap";
            Cap.Size = new Size(932, 56);
            Cap.TabIndex = 590;

            New.BackColor = Color.FromArgb(3, 94, 162);
            New.BackgroundImageLayout = ImageLayout.Stretch;
            New.FlatAppearance.BorderColor = Color.White;
            New.FlatAppearance.BorderSize = 0;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            New.ForeColor = Color.White;
            New.Location = new Point(659, 5);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.TabIndex = 678;
            New.Tag = "جديد";
            New.Text = "new";
            New.UseVisualStyleBackColor = false;
            New.Click += new EventHandler(InvNew_Click);

            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = Color.PowderBlue;
            Head.Location = new Point(3, 1);
            Head.Name = "Head";
            Head.Size = new Size(240, 51);
            Head.TabIndex = 449;
            Head.Tag = "font";
            Head.Text = "bom";
            Head.TextAlign = ContentAlignment.MiddleCenter;

            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Di.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Di.BackColor = SystemColors.Window;
            Di.Font = new Font("Tahoma", 8F);
            Di.ForeColor = Color.White;
            Di.SelectionBackColor = SystemColors.Highlight;
            Di.SelectionForeColor = SystemColors.HighlightText;
            Di.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = Di;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(26, 162);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.Size = new Size(705, 361);
            Grid1.TabIndex = 591;

            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(27, 163);
            panel4.Name = "panel4";
            panel4.Size = new Size(705, 361);
            panel4.TabIndex = 592;

            listBox1.FormattingEnabled = true;
            listBox1.Location = new Point(737, 168);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(219, 355);
            listBox1.Sorted = true;
            listBox1.TabIndex = 593;
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            Controls.Add(listBox1);
            Controls.Add(Grid1);
            Controls.Add(panel4);
            Controls.Add(Cap);
            Controls.Add(panel1);
            Controls.Add(Total);
            Controls.Add(label2);
            Controls.Add(Cls);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "bom";
            Tag = "مكونات";
            Text = "Bill Of Material";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();

            this.ResumeLayout(false);
        }

    }
}
