/*
 * Shows the products quoted in the tender chosen in the Coffer combo box, each with a text summary
 * of its components. The constructor fills the combo box with tenders. The search button and the
 * code box can narrow the view to one product, whose serial is kept in Icode.Tag. Go rebuilds the
 * grid through ShowProducts, which runs one query for the tender's product lines and further
 * queries for each line. ShowItems builds a similar grid from tender detail lines filtered to part
 * 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuaneNix;

namespace Simple12
{
    public partial class comparison : Form
    {
        public comparison()
        {
            InitializeComponent();

            App.Rtl(this);
            // The loop starts at index 1, so entry 0 of the result never becomes a tender entry.
            // Each entry's text joins the ref and the payee's enterprise description; for example,
            // ref 15 gives "15:" followed by that description.
            var da = DataAccess.ExecQuary("select id,ref,payee from tender where id=0 order by date desc", App.TransName);
            for (int i = 1; i < da.Count; i++)
            {
                string nm = DataAccess.ExecVal("select descx from enterprise where serial=" + da[i][2], App.DataName);
                Item it = new Item(da[i][0], da[i][1], da[i][1]+":"+nm );
                this.Coffer.Items.Add(it);
            }

        }
        private void button1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            var f = new SearchObj(2);
            f.ShowDialog();
            // Setting Icode.Text raises Icode_TextChanged, which resolves the description and
            // serial. If nothing was chosen, the code box is left as it was.
            if (App.Choices.Count > 0) Icode.Text = App.Choices[0].Ref;
            Cursor = Cursors.Default;
        }
        private void Icode_TextChanged(object sender, EventArgs e)
        {
            // Both are reset first so a cleared or unknown code leaves no stale description or
            // product filter.
            Idescription.Text = "";
            Icode.Tag = null;

            if (Icode.Text != "")
            {
                Item i = Item.GetByRef(Icode.Text, 0);
                if (i.Descx != "")
                {
                    Idescription.Text = i.Descx;
                    // ShowProducts later reads this serial from Tag to limit the grid to this one
                    // product.
                    Icode.Tag = i.Serial;
                }
            }
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // Clearing the columns before each rebuild gives ShowProducts' four columns indices 0
            // to 3 and stops columns piling up across clicks.
            Grid1.Columns.Clear();
            ShowProducts();
        }
        private void ShowItems()
        {
            string sel = "1";

            // This returns before any column is added, so no columns are built without a selected
            // tender.
            if (Coffer.SelectedItem == null) return;
            Item item = (Item)Coffer.SelectedItem;

            int col = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[col].Width = 300;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid1.Columns[col].Width = 80;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
            Grid1.Columns[col].Width = 80;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabel("comparison"));
            Grid1.Columns[col].Width = 380;

            var dt = DataAccess.ExecQuary("select ser,item,descx,total from tenderd where id=" + item.Serial + " and ref="+item.Ref , App.TransName);

            for (int i = 1; i < dt.Count; i++)
            {

                // Parts are fixed to 1 through sel.
                var compt = DataAccess.ExecQuary("select product,qty from tenderdd where ref=" + item.Ref + " and id=" + item.Serial + " and ser=" + dt[i][0] + " and part="+sel, App.TransName);

                col = Grid1.Rows.Add();
                Grid1.Rows[col].Tag = dt[i][0];
                Grid1.Rows[col].Cells[0].Value = dt[i][2];
                Grid1.Rows[col].Cells[1].Value = dt[i][3];
            }

        }
        private void ShowProducts()
        {
            string prd = "";
            // With no resolved product, prd stays empty and every product line of the tender is
            // listed.
            if (Icode.Tag != null) prd = " and product=" + Icode.Tag.ToString();
            
            string sel = "1";

            // Because Go_Click has already cleared the columns, the grid stays empty when no
            // tender is selected.
            if (Coffer.SelectedItem == null) return;
            Item item = (Item)Coffer.SelectedItem;

            int col = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[col].Width = 300;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid1.Columns[col].Width = 80;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabel("final"));
            Grid1.Columns[col].Width = 80;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabel("comparison"));
            Grid1.Columns[col].Width = 380;

            var dt = DataAccess.ExecQuary("select product,price,netprice,ser,part from tenderdd where ref=" + item.Ref + " and id=" + item.Serial + prd, App.TransName);

            for (int i = 1; i < dt.Count; i++)
            {
                col = Grid1.Rows.Add();
                // Tall, wrapping rows let cell 3 show several component lines.
                Grid1.Rows[col].Height = 90;
                Grid1.Rows[col].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid1.Rows[col].Tag = dt[i][0];
                Grid1.Rows[col].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][0], App.DataName);
                Grid1.Rows[col].Cells[1].Value = dt[i][1];
                Grid1.Rows[col].Cells[2].Value = dt[i][2];
                string s = "";
                // Component rows are matched on the tender, the detail line's ser and the product.
                var ct = DataAccess.ExecQuary("select compt,model from tenderdc where ref=" + item.Ref + " and id=" + item.Serial + " and ser=" + dt[i][3] + " and product=" + dt[i][0], App.TransName);
                for (int j = 1; j < ct.Count; j++)
                {
                    // Each component adds a line "description -> model : price"; for example,
                    // description "Screen", model "X1" and price 40 give "Screen -> X1 : 40". The
                    // model and price come from their own queries keyed on the component.
                    s += DataAccess.ExecVal("select descx from enterprise where serial=" + ct[j][0], App.DataName);
                    s += " -> " +
                         DataAccess.ExecVal("select model from tenderdc where compt=" + ct[j][0] + " and ref=" + item.Ref + " and id=" + item.Serial + " and ser=" + dt[i][3] + " and product=" + dt[i][0], App.TransName);
                    s += " : " + DataAccess.ExecVal("select price from tenderdc where compt=" + ct[j][0] + " and ref=" + item.Ref + " and id=" + item.Serial + " and ser=" + dt[i][3] + " and product=" + dt[i][0], App.TransName);
                    s += "\r\n";
                }
                // A product with no component rows gets an empty comparison cell.
                Grid1.Rows[col].Cells[3].Value = s;
            }
        }
    }
}
