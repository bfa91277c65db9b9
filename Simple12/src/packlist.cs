/*
 * Builds a packing list for one customer in one container and can turn it into a sales
 * transaction. The constructor lays out the grid and fills the customer and container pickers;
 * Go_Click reads every pack for the chosen pair, groups packs whose item lines match exactly, and
 * writes one grid row per item of each group. button1_Click then copies those rows, by column
 * position, into a new Trans form. The column order set in ShapGrid is shared by both handlers, so
 * adding or moving a column means changing all three methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using QuaneNix;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
namespace Simple12
{
    public partial class packlist : Form
    {
        /// <summary>
        /// Currency and rate passed to the Trans form by button1_Click; nothing in this class
        /// assigns them.
        /// </summary>
        public string Curr;
        public string Rate;
        public packlist()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            DataBase.FillType(Custs, "5");
            List<List<string>> Conts1 = DataAccess.ExecQuary("select reference,description from cont where flag=0 order by reference desc", App.TransName);
            // Index 0 of the query result is skipped, as in every query loop here, so data starts
            // at 1; only containers with flag 0 are listed, newest reference first.
            for (int i = 1; i < Conts1.Count; i++)
            {
                QuaneNix.Item item = new QuaneNix.Item(Conts1[i][0], Conts1[i][0], Conts1[i][1]);
                Conts.Items.Add(item);
            }
            // With no open containers the picker stays empty and Go_Click does nothing.
            if (Conts.Items.Count > 0) Conts.SelectedIndex = 0;

        }
        void ShapGrid()
        {

            // Nine columns in fixed order; Go_Click and button1_Click address cells by these
            // positions (0 box numbers, 6 quantity per box, 7 box count, 8 total).
            int ind = grid1.Columns.Add("", Dictionary.GetProgLabell("boxno"));
            grid1.Columns[ind].Width = 80;
            ind = grid1.Columns.Add("", Dictionary.GetProgLabell("boxtype"));
            grid1.Columns[ind].Width = 80;
            ind = grid1.Columns.Add("", Dictionary.GetProgLabell("product"));
            grid1.Columns[ind].Width = 180;
            ind = grid1.Columns.Add("", Dictionary.GetProgLabell("sorders"));
            grid1.Columns[ind].Width = 70;
            ind = grid1.Columns.Add("", Dictionary.GetProgLabell("bal"));
            grid1.Columns[ind].Width = 70;
            ind = grid1.Columns.Add("", Dictionary.GetProgLabell("porders"));
            grid1.Columns[ind].Width = 70;
            ind = grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            grid1.Columns[ind].Width = 70;
            ind = grid1.Columns.Add("", Dictionary.GetProgLabell("noofboxes"));
            grid1.Columns[ind].Width = 80;
            ind = grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            grid1.Columns[ind].Width = 80;
        }
        /// <summary>
        /// True only when both lists hold the same item and quantity pairs in the same order;
        /// values are compared as strings, so the same lines in a different order or "5" against
        /// "5.0" count as different contents.
        /// </summary>
        bool Compare(List<packitem> src, List<packitem> dst)
        {
            bool ret = true;
            if (src.Count != dst.Count)
            {
                ret = false;
            }
            else
            {
                for (int i = 0; i < src.Count; i++)
                {
                    if (src[i].Item != dst[i].Item || src[i].Qty != dst[i].Qty)
                    {
                        ret = false;
                        break;
                    }
                }
            }
            return ret;
        }
        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            grid1.Rows.Clear();

            // Both a container and a customer are needed; otherwise the grid is just left cleared.
            if (Conts.Text != "" & Custs.SelectedIndex != -1)
            {
                List<Pack> allpack = new List<Pack>();
                string contref = DataBase.GetComboSelection(Conts);
                Item custitem = (Item)Custs.SelectedItem;
                List<List<string>> Packs = DataAccess.ExecQuary("select ref,reference,pack,ordref from packs where cont="+contref+" and payee="+custitem.Serial+" order by ref", App.TransName);
                for (int i = 1; i < Packs.Count; i++)
                {
                    int yes = 0;
                    List<packitem> packdetaild = new List<packitem>();
                    // Lines of a pack are looked up by its reference column, while its ref column
                    // is what gets shown as a box number.
                    List<List<string>> PackDetail = DataAccess.ExecQuary("select item,qty from packsd where reference=" + Packs[i][1], App.TransName);
                    for (int c = 1; c < PackDetail.Count; c++)
                    {
                        packdetaild.Add(new packitem(PackDetail[c][0], PackDetail[c][1]));
                    }
                    // Groups are only created when nothing matches, so at most one group can match
                    // here and the missing break does not double-count.
                    for (int c = 0; c < allpack.Count; c++)
                    {
                        if (Compare(allpack[c].Items, packdetaild))
                        {
                            allpack[c].Boxs = allpack[c].Boxs + 1;
                            // Packs come sorted by ref, so a repeated ref can only equal the last
                            // one recorded; checking the last entry is enough to avoid duplicates.
                            if(allpack[c].Refs[allpack[c].Refs.Count-1] !=Packs[i][0]) allpack[c].Refs.Add(Packs[i][0]);
                            yes = 1;
                        }
                    }
                    if (yes == 0)
                    {
                        // A new group keeps the order reference and box type of its first pack;
                        // later matching packs only add to the box count and refs.
                        Pack p = new Pack(Packs[i][0]);
                        p.Boxs = 1;
                        p.Items = packdetaild;
                        p.OrdRef = Packs[i][3];
                        p.Type = DataAccess.ExecVal("select description from packd where reference=" + Packs[i][2], App.DataName);
                        allpack.Add(p);
                    }
                }
                for (int i = 0; i < allpack.Count; i++)
                {
                    for (int d = 0; d < allpack[i].Items.Count; d++)
                    {
                        // The row tag keeps the item serial so button1_Click can look the account
                        // up again.
                        int row = grid1.Rows.Add();
                        grid1.Rows[row].Tag = allpack[i].Items[d].Item;
                        // Price from the group's order is stored as a hidden tag and later copied
                        // as the invoice price.
                        grid1.Rows[row].Cells[0].Tag = DataAccess.ExecVal("select price from ordersd where typed=3 and reference=" + allpack[i].OrdRef + " and item=" + allpack[i].Items[d].Item, App.TransName);
                        string remember = "";
                        // Only the first and last refs are shown, as "first-last" when there are
                        // several, so refs in between are not listed.
                        remember=remember + allpack[i].Refs[0];
                        if (allpack[i].Refs.Count > 1)
                            remember = remember + "-" + allpack[i].Refs[allpack[i].Refs.Count - 1];
                        // The box range is written on the group's first item row only, marking
                        // where each group starts.
                        if (d == 0) grid1.Rows[row].Cells[0].Value = remember;

                        grid1.Rows[row].Cells[1].Value = allpack[i].Type;
                        grid1.Rows[row].Cells[2].Value = DataAccess.ExecVal("select description from accounts where serial=" + allpack[i].Items[d].Item, App.DataName);;
                        grid1.Rows[row].Cells[3].Value = DataAccess.ExecVal("select qty from ordersd where typed=3 and reference=" + allpack[i].OrdRef + " and item=" + allpack[i].Items[d].Item, App.TransName);
                        grid1.Rows[row].Cells[4].Value = Item.GetBal(allpack[i].Items[d].Item);
                        // Open ordered quantity: the sum of qty minus done minus cqty over all
                        // typed 1 order lines for the item.
                        grid1.Rows[row].Cells[5].Value = DataAccess.ExecVal("select sum(qty-done-cqty) from ordersd where typed=1 and item=" + allpack[i].Items[d].Item, App.TransName);
                        grid1.Rows[row].Cells[6].Value = allpack[i].Items[d].Qty;
                        grid1.Rows[row].Cells[7].Value = allpack[i].Boxs.ToString();
                        // Total is box count times quantity per box, e.g. 4 boxes of 25 give 100.
                        grid1.Rows[row].Cells[8].Value = (allpack[i].Boxs * double.Parse(allpack[i].Items[d].Qty)).ToString();
                    }

                }
                
            }
            this.Cursor = Cursors.Default;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Custs.SelectedItem != null)
            {
                Item custitem = (Item)Custs.SelectedItem;
                Trans TForm = new Trans(3, "", Dictionary.GetProgLabel("sales"));
                TForm.Pcode.Text = custitem.Ref;
                DataBase.SetComboSelection(TForm.Curr, Curr);
                TForm.Rate.Text = Rate;
                // The last grid row is skipped because it is the empty new-row placeholder the
                // grid shows by default.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    List<List<string>> _Item = DataAccess.ExecQuary("select reference,description from accounts where serial=" + grid1.Rows[i].Tag.ToString(), App.DataName);
                    // Rows whose item serial has no account are left out of the transaction.
                    if (_Item.Count > 1)
                    {
                        int rIndex = TForm.Grid1.Rows.Add();
                        TForm.Grid1.Rows[rIndex].Cells[0].Value = _Item[1][0];
                        // Cell 8 holds the packed total and cell 7 the box count; both are
                        // copied as shown in the list.
                        TForm.Grid1.Rows[rIndex].Cells[2].Value = grid1.Rows[i].Cells[8].Value.ToString(); //Qty
                        TForm.Grid1.Rows[rIndex].Cells[3].Value = grid1.Rows[i].Cells[7].Value.ToString(); //Qty
                        TForm.Grid1.Rows[rIndex].Cells[5].Value = grid1.Rows[i].Cells[0].Tag.ToString(); //price
                    }
                }
                // Calc runs after every row is filled and before the form is shown modally, which
                // blocks until it closes.
                TForm.Calc();
                TForm.ShowDialog();
            }
            this.Cursor = Cursors.Default;
        }
         
    }
    /// <summary>
    /// One item line of a pack; both values stay strings, and Qty must parse as a number when the
    /// total is computed.
    /// </summary>
    public class packitem
    {
        public string Item, Qty;
        public packitem(string item, string qty)
        {
            this.Item = item;
            this.Qty = qty;
        }
    }
    /// <summary>
    /// A group of packs with identical contents; the constructor seeds Refs with the first pack, so
    /// Refs[0] and the last entry always exist.
    /// </summary>
    public class Pack
    {
        public List<string> Refs;
        public int Boxs;
        public string Type;
        public string OrdRef;
        public List<packitem> Items;
        public Pack(string rf)
        {
            Refs = new List<string>();
            Refs.Add(rf);
            Items = new List<packitem>();

        }

    }
}
