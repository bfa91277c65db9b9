/*
 * Shows how much of a customer's open orders (typed 3 in ordersd) has been packed, and can list
 * and delete individual packing lines. The constructor fills the customer, item and container
 * lists; Go_Click then runs either GetAll, a seven-column summary per open order line, or
 * GetItems, a five-column detail of packsd lines for one container and item. Only GetItems shows
 * the Delete button, and DelAll reads column 3 of that detail layout, so ShapGridi's column order
 * and the deletion are tied together. Every value put into SQL text passes through Num first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using QuaneNix;

namespace Simple12
{
    public partial class packpend : Form
    {
        public packpend()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            DataBase.FillType(Custs, "5");
            DataBase.FillType(Citems, "2"); 
            

            // The loop starts at index 1, so row 0 of the ExecQuary result is skipped, as in every
            // loop over ExecQuary results in this form.
            List<List<string>> v = DataAccess.ExecQuary("select ref,descx from cont where flag=0 order by reference desc", App.TransName);
            for (int i = 1; i < v.Count; i++)
            {
                // The container's ref is passed as both of the first two arguments; GetItems later
                // reads it back through the Ref property.
                Item item = new Item(v[i][0], v[i][0], v[i][1]);
                Conts.Items.Add(item); 

            }
            if (Conts.Items.Count > 0 )
                Conts.SelectedIndex = 0; 





        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture decimal, else the
        /// literal NULL, so only a number or NULL reaches the SQL text. For example " 12.5 " gives
        /// "12.5", and "abc" or null gives "NULL".
        /// </summary>
        static string Num(string s)
        {
            decimal d;
            if (s != null && decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return s.Trim();
            return "NULL";
        }

        /// <summary>
        /// Builds the summary layout whose column indexes 0 to 6 are the cells GetAll fills, with
        /// headers taken from Dictionary.GetProgLabell.
        /// </summary>
        void ShapGrid()
        {
            grid1.Columns.Clear(); 
            int r = grid1.Columns.Add("", Dictionary.GetProgLabell("item"));
            grid1.Columns[r].Width = 180;
            r = grid1.Columns.Add("", Dictionary.GetProgLabell("order"));
            grid1.Columns[r].Width = 70;
            r = grid1.Columns.Add("", Dictionary.GetProgLabell("packed"));
            grid1.Columns[r].Width = 70;
            r = grid1.Columns.Add("", Dictionary.GetProgLabell("pending"));
            grid1.Columns[r].Width = 70;
            r = grid1.Columns.Add("", Dictionary.GetProgLabell("bal"));
            grid1.Columns[r].Width = 70;
            r = grid1.Columns.Add("", Dictionary.GetProgLabell("porders"));
            grid1.Columns[r].Width = 70;
            r = grid1.Columns.Add("", Dictionary.GetProgLabell("needord"));
            grid1.Columns[r].Width = 70;
        }

        /// <summary>
        /// Builds the detail layout, with Arabic headers when App.Lang is 0 and English ones
        /// otherwise; column 3 holds the packsd reference that DelAll deletes by.
        /// </summary>
        void ShapGridi()
        {
            grid1.Columns.Clear();
            int r;

            if (App.Lang == 0)
            {
                
                r = grid1.Columns.Add("", "الصنف");
                grid1.Columns[r].Width = 180;
                r = grid1.Columns.Add("", "المطلوب");
                grid1.Columns[r].Width = 70;
                r = grid1.Columns.Add("", "معبأ");
                grid1.Columns[r].Width = 70;
                r = grid1.Columns.Add("", "مسلسل");
                grid1.Columns[r].Width = 70;
                r = grid1.Columns.Add("", "رقم");
                grid1.Columns[r].Width = 70;
            }
            else
            {
                r = grid1.Columns.Add("", "Item");
                grid1.Columns[r].Width = 180;
                r = grid1.Columns.Add("", "Order");
                grid1.Columns[r].Width = 70;
                r = grid1.Columns.Add("", "Packed");
                grid1.Columns[r].Width = 70;
                r = grid1.Columns.Add("", "Serial");
                grid1.Columns[r].Width = 70;
                r = grid1.Columns.Add("", "Reference");
                grid1.Columns[r].Width = 70;
            }
           


        }

       
        

        private void Go_Click(object sender, EventArgs e)
        {
            // Delete is hidden and the rows are cleared on every run, so Delete only shows after
            // GetItems has filled the grid. With no customer selected the grid stays empty.
            Delete.Visible = false; 
            grid1.Rows.Clear();
            this.Cursor = Cursors.WaitCursor; 
            if (Custs.SelectedItem != null)
            {
                if (checkBox1.Checked)
                    GetItems();
                else
                    GetAll(); 
            }

            this.Cursor = Cursors.Default;
             
        }
        void GetItems()
        {
            Delete.Visible = true; 
            ShapGridi(); 
            if (Conts.SelectedItem != null & Citems.SelectedItem != null & Conts.SelectedItem != null)
            {
                Item cont = (Item)Conts.SelectedItem;
                Item wh = (Item)Custs.SelectedItem;
                Item item = (Item)Citems.SelectedItem;

                string q = cont.Ref;

                // Picks the packsd lines for the chosen container, customer (payee) and item.
                List<List<string>> v = DataAccess.ExecQuary("select item,ordref,qty,reference from packsd where cont=" + Num(q) + " and payee=" + Num(wh.Serial) + " and item=" + Num(item.Serial), App.TransName);

                for (int i = 1; i < v.Count; i++)
                {
                    int r = grid1.Rows.Add(); 

                    grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select description from accounts where serial=" + Num(v[i][0]), App.DataName);
                    // The ordered quantity is looked up per row from the typed 3 order line that
                    // the packing line points to through ordref.
                    grid1.Rows[r].Cells[1].Value = DataAccess.ExecVal("select qty from ordersd where typed=3 and reference=" + Num(v[i][1]) + " and item=" + Num(v[i][0]), App.TransName); 
                    grid1.Rows[r].Cells[2].Value = v[i][2];
                    grid1.Rows[r].Cells[3].Value = v[i][3];
                    grid1.Rows[r].Cells[4].Value = DataAccess.ExecVal("select ref from packs where reference=" + Num(v[i][3]), App.TransName);
                }
            }
        }

        void GetAll()
        {
            ShapGrid();
            Item wh = (Item)Custs.SelectedItem;
            // Only order lines with quantity still open, where qty minus done minus cqty is above
            // zero, are listed.
            List<List<string>> v = DataAccess.ExecQuary("select item,qty,reference from ordersd where typed=3 and payee=" + Num(wh.Serial) + " and qty-done-cqty>0", App.TransName);

            for (int i = 1; i < v.Count; i++)
            {
                int r = grid1.Rows.Add();

                grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select description from accounts where serial=" + Num(v[i][0]), App.DataName);
                grid1.Rows[r].Cells[1].Value = v[i][1];
                // The packed quantity is the sum over all packsd lines for this item and order; an
                // empty result is shown as 0.
                String s = DataAccess.ExecVal("select sum(qty) from packsd where item=" + Num(v[i][0]) + " and ordref=" + Num(v[i][2]), App.TransName);
                if (s == "")
                    s = "0";
                grid1.Rows[r].Cells[2].Value = s; 

                // Pending is ordered minus packed, for example 100 - 30 = 70.
                double h = double.Parse(v[i][1]) - double.Parse(grid1.Rows[r].Cells[2].Value.ToString());
                grid1.Rows[r].Cells[3].Value = h.ToString();
                grid1.Rows[r].Cells[4].Value = Item.GetBal(v[i][0]);
                // Sums the open quantity of typed 1 order lines for the same item.
                grid1.Rows[r].Cells[5].Value = DataAccess.ExecVal("select sum(qty-done-cqty) from ordersd where typed=1 and item="+Num(v[i][0]), App.TransName);
                if (grid1.Rows[r].Cells[4].Value.ToString() == "")
                    grid1.Rows[r].Cells[4].Value = "0";
                if (grid1.Rows[r].Cells[5].Value.ToString() == "")
                    grid1.Rows[r].Cells[5].Value = "0";
                // Need is pending minus balance minus the typed 1 open quantity, set to zero when
                // it is negative. For example 70 - 20 - 10 = 40, while 70 - 50 - 30 gives -10,
                // which becomes 0.
                double j = h - double.Parse(grid1.Rows[r].Cells[4].Value.ToString()) - double.Parse(grid1.Rows[r].Cells[5].Value.ToString());
                if (j < 0)
                    j = 0;
                grid1.Rows[r].Cells[6].Value = j.ToString(); 
              
            }
        }

        void DelAll()
        {
            // New rows and rows with an empty reference cell are skipped.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
              if (grid1.Rows[i].IsNewRow || grid1.Rows[i].Cells[3].Value == null)
                  continue;
              string r = Num(grid1.Rows[i].Cells[3].Value.ToString());
              
                // The packsd lines are read before they are deleted, because their quantities are
                // needed to take back the done amount on each order line.
                List <List <string>> u = DataAccess.ExecQuary("select item,qty,ordref from packsd where reference="+r,App.TransName); 
                for (int j = 1; j < u.Count; j++)
                {
                    DataAccess.Exec("update ordersd set done=done-(" + Num(u[j][1]) + ") where typed=3 and item=" + Num(u[j][0]) + " and reference=" + Num(u[j][2]), App.TransName); 
                }
                // The packs header and its packsd lines are deleted only after the done counts
                // have been reduced.
                DataAccess.Exec("delete from packs where reference=" + r, App.TransName);
                DataAccess.Exec("delete from packsd where reference=" + r, App.TransName); 
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {

            DialogResult s = MessageBox.Show("Are You Sure", "", MessageBoxButtons.YesNo); 
            // Compares the name of the DialogResult value, so only the Yes button runs DelAll.
            if (s.ToString() == "Yes")
                DelAll(); 
        }
      

       

       
    }
}
