/*
 * Records and edits stock adjustment transactions, in which each grid row is an item with a
 * quantity and, when App.UseProp is 1, a property. The constructor builds the grid columns,
 * resolves the transaction-type Id, fills the lookup combos and the hidden Cref list of existing
 * references. Entering a reference, searching, or stepping with the navigation buttons all go
 * through GetRec, which clears the form and reloads one Adjust record. Save_Click turns the grid
 * back into an Adjust with one AdjustDets per row, and Prep feeds the same fields to the print
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace QuaneNix
{
    public partial class itemadj : Form
    {
        /// <summary>
        /// Stays "0" when the caller passes an empty id; the constructor then looks up a real
        /// serial. LoadRef and GetRec both query with this value.
        /// </summary>
        public string Id = "0";
        public itemadj(string id,List<Item> Items)
        {
            if(id!="")
              Id = id;
            InitializeComponent();
            App.Rtl(this);
            // Columns must exist before rows are added below, because the rows are filled by cell
            // index.
            ShapGrid();
            // Each preloaded row keeps the item serial in its Tag, and Save_Click reads the serial
            // back from there.
            for (int i = 0; i < Items.Count; i++)
            {
                int x = Grid1.Rows.Add();
                Grid1.Rows[x].Tag = Items[i].Serial;
                Grid1.Rows[x].Cells[0].Value = Items[i].Qty;
                Grid1.Rows[x].Cells[1].Value = Items[i].Descx;
                Grid1.Rows[x].Cells[2].Value = "1";

            }
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new EventHandler(GridDblClick);
            Edate.Text = DateTime.Now.ToShortDateString();
            DataBase.FillType(Store, "1");
            Ctype.Items.Add(Dictionary.GetProgLabel("decrease"));
            Ctype.Items.Add(Dictionary.GetProgLabel("increase"));
            Ctype.SelectedIndex = 0;
            // Must run before LoadRef, whose query filters on Id.
            if (Id == "" || Id == "0")
                Id = DataAccess.ExecVal("select serial from enterprise where type=62", App.DataName);

            List<List<string>> dt = DataAccess.ExecQuary("select ref,descx from pdatad order by descx", App.DataName);
            // Starts at 1, so the first row returned by ExecQuary is skipped; the loops below and
            // in LoadRef do the same.
            for (int i = 1; i < dt.Count; i++)
            {

                Item itm = new Item(dt[i][0], dt[i][0], dt[i][1]);
                Cprop.Items.Add(itm);
            }
            dt = DataAccess.ExecQuary("select ref,descx from udatad order by descx", App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {

                Item itm = new Item(dt[i][0], dt[i][0], dt[i][1]);
                Cunit.Items.Add(itm);
            }
            Reference.LostFocus += new EventHandler(getref);
            LoadRef();
            Grid1.Scroll += new ScrollEventHandler(mmove);

            Grid1.SelectionChanged += new EventHandler(Gridc);

        
        }
        /// <summary>
        /// Shows the current row's item balance for the selected store in the Balp panel, which
        /// sits over the lower part of the grid; rows without a Tag show nothing.
        /// </summary>
        void Gridc(object sender, System.EventArgs e)

        {

            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Tag != null)
            {
                Ibal.Text = Item.GetBal(Grid1.CurrentRow.Tag.ToString(),DataBase.GetComboSelection(Store));
                Balp.Visible = true;
            }



        }

        /// <summary>
        /// Hides the balance panel on scroll, so it is never left beside a row it no longer belongs
        /// to.
        /// </summary>
        private void mmove(object sender, ScrollEventArgs e)
        {
            Balp.Visible = false;
        }
        /// <summary>
        /// Refills the hidden Cref list with this Id's distinct references, highest first, so index
        /// 0 is the highest reference and the last index is the lowest.
        /// </summary>
        private void LoadRef()
        {
            Cref.Text = "";
            Cref.Items.Clear();
            List<List<string>> ls = DataAccess.ExecQuary("select distinct ref from iteme" + " where id=" + Id + " order by ref desc", App.TransName);
            for (int i = 1; i < ls.Count; i++)
                Cref.Items.Add(ls[i][0]);

        }
        /// <summary>
        /// GetRec starts by clearing Reference, so the typed text is put back afterwards; when no
        /// record matches, the user keeps what they entered.
        /// </summary>
        private void getref(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                string tm = Reference.Text;

                GetRec(tm);
                Reference.Text = tm;

            }
        }
        /// <summary>
        /// When AfterNewRow returns true, nothing further is done. Otherwise, only edits in column
        /// 0 trigger the item lookup.
        /// </summary>
        private void GridEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid1, e, GridEdit)) return;
            if (e.ColumnIndex == 0)
            {
                string val = Grid1.CurrentCell.Value.ToString();
                // With properties on, a code longer than 5 characters carries a 3-digit property
                // prefix. For example, "007AB12" gives prop "7" (int.Parse drops the zeros) and
                // item code "AB12". A non-numeric prefix makes int.Parse throw.
                if (App.UseProp == 1 & val.Length > 5)
                {
                    string prop = val.Substring(0, 3);
                    prop = int.Parse(prop).ToString();
                    val = val.Substring(3, val.Length - 3);
                    DataBase.SetComboSelection(Cprop, prop);
                    Item itmp = (Item)Cprop.SelectedItem;
                    Grid1.CurrentRow.Cells["prop"].Tag = itmp.Serial;
                    Grid1.CurrentRow.Cells["prop"].Value = itmp.Descx;
                    Grid1.CurrentCell.Value = val;

                }

                Item itm = Item.GetByRef(val, 0);



                // The row Tag is set to the serial of whatever item GetByRef returns for this
                // code.
                Grid1.CurrentRow.Tag = itm.Serial;

                Grid1.CurrentRow.Cells[1].Value = itm.Descx;
                Grid1.CurrentRow.Cells[2].Value = "1";


            }
        }

        private void GridDblClick(object sender, EventArgs e)
        {
            // Column 1 adds one new row per item picked in the search dialog, each with quantity
            // "1".
            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                SearchObj srchrep = new SearchObj(2);
                srchrep.ShowDialog();
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    int x = Grid1.Rows.Add();
                    Grid1.Rows[x].Tag = App.Choices[i].Serial;

                    Grid1.Rows[x].Cells[0].Value = App.Choices[i].Ref;

                    Grid1.Rows[x].Cells[1].Value = App.Choices[i].Descx;
                    Grid1.Rows[x].Cells[2].Value = "1";
                }
            }
            else if (Grid1.CurrentCell.ColumnIndex == 3)
            {
                // Resetting the index first means that a -1 after the dialog closes shows no
                // property was chosen, so an earlier selection is never copied by mistake.
                Cprop.SelectedIndex = -1;


                bigcombo big = new bigcombo(Cprop);
                big.ShowDialog();
                if (Cprop.SelectedIndex != -1)
                {
                    Item itmp = (Item)Cprop.SelectedItem;
                    Grid1.CurrentRow.Cells["prop"].Tag = itmp.Serial;
                    Grid1.CurrentRow.Cells["prop"].Value = itmp.Descx;



                }
            }

            else
            {
                numbers num = new numbers(Grid1);
                num.ShowDialog();
                // Commits the value the numbers dialog put in the current cell.
                Grid1.EndEdit();
            }
        }
        private void ShapGrid()
        {
            int x = Grid1.Columns.Add("ref", Dictionary.GetProgLabell("code"));
            Grid1.Columns[x].Width = 90;

            x = Grid1.Columns.Add("descx", Dictionary.GetProgLabell("name"));
            Grid1.Columns[x].Width = 350;

            x = Grid1.Columns.Add("qty", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[x].Width = 60;

            // The "prop" column, index 3, exists only in this mode. Any code that touches Cells[3]
            // or Cells["prop"] is guarded by the same check.
            if (App.UseProp == 1)
            {
                x = Grid1.Columns.Add("prop", Dictionary.GetProgLabell("property"));
                Grid1.Columns[x].Width = 100;

            }
        }
        private void Clear()
        {
            Reference.Text = "";
            Edate.Text = DateTime.Now.ToShortDateString();
            Store.SelectedIndex = -1;
            Ctype.SelectedIndex = 0;
            Grid1.Rows.Clear();
        }
        /// <summary>
        /// Clears the form and then loads the adjustment with reference rf under this Id. If
        /// trans.Ref comes back null or empty, the form stays cleared.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            Adjust trans = new Adjust();
            trans.GetTrans(rf,Id);

            if (trans.Ref != "" & trans.Ref != null)
            {
                Reference.Text = trans.Ref;
                // Type is stored one-based, so "1" selects index 0 and "2" selects index 1, which
                // reverses the +1 in Save_Click.
                if (trans.Type != "")
                    Ctype.SelectedIndex = int.Parse(trans.Type)-1;
               
                Edate.Text = App.AdjustDate(trans.Date);
                
                DataBase.SetComboSelection(Store, trans.Store);

                for (int i = 0; i < trans.Items.Count; i++)
                {
                    
                    int x = Grid1.Rows.Add();
                    Grid1.Rows[x].Tag = trans.Items[i].Item;
                    // Code and name are looked up from the stored item serial on each load; the
                    // quantity comes from the transaction line.
                    Item itm = Item.GetBySerial(trans.Items[i].Item);
                    Grid1.Rows[x].Cells[0].Value = itm.Ref;

                    Grid1.Rows[x].Cells[1].Value = itm.Descx;
                    Grid1.Rows[x].Cells[2].Value = trans.Items[i].Qty;

                    if (App.UseProp == 1)
                    {
                        Grid1.Rows[x].Cells[3].Tag = trans.Items[i].Prop;
                        Grid1.Rows[x].Cells[3].Value = DataAccess.ExecVal("select descx from pdatad where ref=" + trans.Items[i].Prop, App.DataName);

                    }
                }
            }

        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();

        }


        private void InvSearch_Click(object sender, EventArgs e)
        {
            // The TextBox is only a carrier: the Search dialog writes the chosen reference into
            // it, and an empty result loads nothing.
            TextBox rf = new TextBox();
            Search srh = new Search(62,Id, rf);
            srh.ShowDialog();
            if (rf.Text != "") GetRec(rf.Text);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            bigcombo big = new bigcombo(Store);
            big.ShowDialog();
        }

    

        private void button1_Click(object sender, EventArgs e)
        {


        }
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                // The adjustment is deleted only when Wind.Assert returns true.
                if (Wind.Assert() == true)
                {
                    Business.DeleteAdjust(Reference.Text,Id,0);
                    Clear();
                }

            }
        }
        private void Save_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The grid keeps an uncommitted new-row placeholder at the end, so a count below 2
            // means there are no item lines.
            if (Store.SelectedIndex == -1 || Grid1.Rows.Count < 2)
            {
                MessageBox.Show("Incomplete Data");
                Cursor = Cursors.Default;
                return;

            }
            if (Ctype.SelectedIndex == -1)
                Ctype.SelectedIndex =0;

            
            Adjust trans = new Adjust();
            trans.Id = Id;
            trans.Ref = Reference.Text;
            // Edate is parsed with the current culture and stored in App.DateFormat. Text that
            // cannot be parsed throws here, before anything is saved.
            trans.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
            trans.Store = DataBase.GetComboSelection(Store);
            // Index 0 (decrease) is stored as "1" and index 1 (increase) as "2".
            trans.Type = (Ctype.SelectedIndex + 1).ToString();
            
            // Stops at Count - 1 to leave out the placeholder row. A row without a Tag would make
            // ToString throw.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                AdjustDets det = new AdjustDets();
                det.Item = Grid1.Rows[i].Tag.ToString();
                det.Descx = Grid1.Rows[i].Cells[1].Value.ToString();
                det.Qty = Grid1.Rows[i].Cells[2].Value.ToString();
                if(App.UseProp==1 && Grid1.Rows[i].Cells[3].Tag != null)
                   det.Prop = Grid1.Rows[i].Cells[3].Tag.ToString();
                
                trans.Items.Add(det);
            }
            
            trans.Save();
            // trans.Ref is read back after Save, so a reference assigned during Save is shown on
            // the form.
            Reference.Text = trans.Ref;
            Cursor = Cursors.Default;
        }

       
       
            /// <summary>
            /// Picks the layout file by RtlFlag and hands Prep to the print window as the callback
            /// that fills it.
            /// </summary>
            private void Print_Click(object sender, EventArgs e)
        {
            string formn = "adjust.xml";
            if (App.RtlFlag == 1)
                formn = "eadjust.xml";
            
            prnt m1 = new prnt(formn,new adddata(Prep));



            m1.MdiParent = this.MdiParent;
            m1.Show();

        }


        /// <summary>
        /// Fills the header from the form's controls, adds one value list per grid row (code, name,
        /// qty, skipping the placeholder), then fills the footer from App settings.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            string  head = "Adjust Note";
            if (App.Lang == 0)
                head = "أذن تسوية";

            pr.SetVal("RepHeader", "Store", Store.Text);
            pr.SetVal("RepHeader", "RepHead", head);
            pr.SetVal("RepHeader", "Reference", Reference.Text);
            pr.SetVal("RepHeader", "Date", Edate.Text);
            pr.SetVal("RepHeader", "Type", Ctype.Text);
         
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);


            for (int i = 0; i < Grid1.Rows.Count - 1; i++)

            {
                List<string> ls = new List<string>();
                ls.Add(Grid1.Rows[i].Cells["ref"].Value.ToString());
                ls.Add(Grid1.Rows[i].Cells["descx"].Value.ToString());
                ls.Add(Grid1.Rows[i].Cells["qty"].Value.ToString());


                pr.Dvalues.Add(ls);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
           

        }

        /// <summary>
        /// Swaps type 1 and type 2 on every iteme row, using 3 as a temporary value. For example, a
        /// row with type 1 becomes 3 and then 2, and a row with type 2 becomes 1. The order of the
        /// three updates is what stops the two groups from merging.
        /// </summary>
        private void Repl_Click(object sender, EventArgs e)
        {
            if (Wind.Assert() == true)
            {
                Cursor = Cursors.WaitCursor;
                DataAccess.Exec("update iteme set [type]=3 where [type]=1", App.TransName);
                DataAccess.Exec("update iteme set [type]=1 where [type]=2", App.TransName);
                DataAccess.Exec("update iteme set [type]=2 where [type]=3", App.TransName);
                Cursor = Cursors.Default;
            }

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            Calender cal = new Calender(Edate);
            cal.ShowDialog();
        }

        /// <summary>
        /// Cref is sorted highest reference first, so index 0 is the highest reference. Each index
        /// change loads a record through Cref_SelectedIndexChanged.
        /// </summary>
        private void Last_Click(object sender, EventArgs e)
        {
            Cref.SelectedIndex = 0;
        }

        /// <summary>
        /// Moves toward index 0, which means toward higher references.
        /// </summary>
        private void Next_Click(object sender, EventArgs e)
        {
            if (Cref.SelectedIndex > 0)
                Cref.SelectedIndex -= 1;
        }

        /// <summary>
        /// Moves toward the end of the list, which means toward lower references.
        /// </summary>
        private void Prev_Click(object sender, EventArgs e)
        {
            if (Cref.SelectedIndex < Cref.Items.Count - 1)
                Cref.SelectedIndex += 1;
        }

        private void First_Click(object sender, EventArgs e)
        {
            Cref.SelectedIndex = Cref.Items.Count - 1;
        }

        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cref.Text != "") GetRec(Cref.Text);
        }

        /// <summary>
        /// Sets id to 43 on every row of iteme, whatever its current value.
        /// </summary>
        private void Head_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            DataAccess.Exec("update iteme set id=43", App.TransName);
            Cursor = Cursors.Default;
        }

        
    }
}
