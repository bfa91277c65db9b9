/*
 * Opening-balance entry form: the user picks a store, a group and a size, and each item of the
 * group is shown as one grid row whose quantity and price are read from and written to the bal
 * table. Stores, groups, sizes and colors are loaded once in the constructor; changing the group,
 * item, size, color or store rebuilds or refreshes the rows, and every refresh ends in GetRec.
 * Each row carries its keys in Tags: the row Tag holds the item serial and column 2's Tag holds
 * the size serial. Those Tags, together with a unit and the selected store, form the bal key that
 * GetRec and SaveRec use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12.jallaria
{
    public partial class istart : Form
    {
        public istart()
        {
            InitializeComponent();
            App.Rtl(this);
            // Stores must be filled before any handler runs, since GetRec and SaveRec read its
            // selection for the bal key.
            DataBase.FillType(Stores, "1");
            LoadGroup();
            LoadProps();
            ShapGrid();
        }
        void ShapGrid()
        {
            // Column order is fixed: 0 code, 1 description, 2 size, 3 quantity, 4 price; the other
            // methods address cells by these indexes.
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[i].Width = 300;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("size"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid1.Columns[i].Width = 80;
        }
        void LoadProps()
        {
            List<List<string>> lst = DataAccess.ExecQuary("select serial,typed,descx from sizecolor order by serial,typed", App.DataName);
            // Like every loop over ExecQuary results here, this one starts at index 1 and skips
            // the first returned row.
            for (int i = 1; i < lst.Count; i++)
            {
                // A typed value of "1" puts the entry in Sizes; any other value, including empty,
                // puts it in Colors.
                if (lst[i][1] == "1")
                {
                    Sizes.Items.Add(new Item(lst[i][0], lst[i][1], lst[i][2]));
                }
                else
                {
                    Colors.Items.Add(new Item(lst[i][0], lst[i][1], lst[i][2]));
                }
            }
        }
        void LoadGroup()
        {
            Cgroup.Items.Clear();
            // Only type 0 records whose code starts with the fixed prefix become selectable
            // groups.
            List<List<string>> lst = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like " +
                "'00010002%' order by code", App.DataName);
            for (int i = 1; i < lst.Count; i++)
            {
                DataItem dataItem = new DataItem();
                dataItem.Code = lst[i][0];
                dataItem.Reference = lst[i][1];
                dataItem.Description = lst[i][2];
                dataItem.Type = lst[i][3];
                dataItem.Serial = lst[i][4];
                Cgroup.Items.Add(dataItem);
            }
        }
        void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            Citem.Items.Clear();
            Grid1.Rows.Clear();
            if (Cgroup.SelectedItem != null)
            {
                // Defaulting to the first size gives every new row a size Tag, which GetRec needs
                // to build its query.
                if (Sizes.SelectedIndex == -1 && Sizes.Items.Count > 0) Sizes.SelectedIndex = 0;
                if (Colors.SelectedIndex == -1 && Colors.Items.Count > 0) Colors.SelectedIndex = 0;
                DataItem d = (DataItem)Cgroup.SelectedItem;
                // Quotes are doubled because the code is placed inside a quoted SQL literal.
                string code = d.Code == null ? "" : d.Code.Replace("'", "''");
                List<List<string>> lst = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2 and pid='" + code + "'", App.DataName);
                for (int i = 1; i < lst.Count; i++)
                {
                    Citem.Items.Add(new Item(lst[i][0], lst[i][1], lst[i][2]));
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Tag = lst[i][0];
                    Grid1.Rows[j].Cells[0].Value = lst[i][1];
                    Grid1.Rows[j].Cells[1].Value = lst[i][2];
                    Grid1.Rows[j].Cells[2].Tag = DataBase.GetComboSelection(Sizes);
                    Grid1.Rows[j].Cells[2].Value = Sizes.Text;
                }
            }
            // Runs even when no group is selected; with the grid empty its loop does nothing.
            GetRec();
        }
        void GetRec()
        {
            this.Cursor = Cursors.WaitCursor;
            string store = DataBase.GetComboSelection(Stores);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                string unit = "0";
                string prop = Grid1.Rows[i].Cells[2].Tag.ToString();
                string serial = Grid1.Rows[i].Tag.ToString();
                // Unit is always "0" here, so only the item, size and store decide which bal
                // record is read.
                Grid1.Rows[i].Cells[3].Value = DataAccess.ExecVal("select start from bal where serial=" + serial + " and prop=" + prop + " and unit=" + unit + " and store=" + store, App.TransName);
                Grid1.Rows[i].Cells[4].Value = DataAccess.ExecVal("select sprice from bal where serial=" + serial + " and prop=" + prop + " and unit=" + unit + " and store=" + store, App.TransName);
            }
            this.Cursor = Cursors.Default;
        }
        static string ToSqlNumber(string value)
        {
            decimal number;
            // Anything that does not parse under the invariant culture becomes "0"; for example
            // "12,5" gives "0" because thousands separators are not allowed, while "1e3" parses
            // and becomes "1000".
            if (!decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return "0";
            return number.ToString(CultureInfo.InvariantCulture);
        }
        void SaveRec()
        {
            this.Cursor = Cursors.WaitCursor;
            string store = DataBase.GetComboSelection(Stores);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // A missing price is set to "0" in the grid itself, not only in the saved value.
                if (Grid1.Rows[i].Cells[4].Value == null) Grid1.Rows[i].Cells[4].Value = "0";
                string unit = "0";
                string prop = Grid1.Rows[i].Cells[2].Tag.ToString();
                string serial = Grid1.Rows[i].Tag.ToString();
                string qty = Grid1.Rows[i].Cells[3].Value.ToString();
                string price = Grid1.Rows[i].Cells[4].Value.ToString();
                if (qty == "") qty = "0";
                if (price == "") price = "0";
                qty = ToSqlNumber(qty);
                price = ToSqlNumber(price);
                string x = DataAccess.ExecVal("select count(*) from bal where serial=" + serial + " and prop=" + prop + " and unit=" + unit + " and store=" + store, App.TransName);
                // No matching bal record, or an empty answer, leads to an insert where start and
                // bal both get the new quantity.
                if (x == "0" || x == "")
                {
                    DataAccess.Exec("insert into bal(serial,start,bal,sprice,[prop],[unit],store) " +
                        "values(" + serial + "," + qty + "," + qty + "," + price + "," + prop + "," + unit + "," + store + ")", App.TransName);
                }
                else
                {
                    // Replacing start keeps movements already in bal: with start 10, bal 7 and a
                    // new quantity of 15, bal becomes 7 - 10 + 15 = 12 and start becomes 15.
                    DataAccess.Exec("update bal set bal=bal-start+" + qty + ",start=" + qty + ",sprice=" + price + " where serial=" + serial + " and prop=" + prop + " and unit=" + unit + " and store=" + store, App.TransName);
                }
               
            }

            this.Cursor = Cursors.Default;
        }
        void Stores_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }
        void Sizes_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {

                // Every row takes the newly chosen size, so GetRec then reads each item's record
                // for that size.
                Grid1.Rows[i].Cells[2].Tag = DataBase.GetComboSelection(Sizes);
                Grid1.Rows[i].Cells[2].Value = Sizes.Text;
            }
            GetRec();
        }
        void Colors_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // GetRec then overwrites column 3's value with the stored quantity, so only this
                // Tag remains from the color.
                Grid1.Rows[i].Cells[3].Tag = DataBase.GetComboSelection(Colors);
                Grid1.Rows[i].Cells[3].Value = Colors.Text;
            }
            GetRec();
        }
        void Save_Click(object sender, EventArgs e)
        {
            SaveRec();
        }
        void Citem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting an item replaces the group's rows with that item alone, one row for each
            // size and color pair.
            Grid1.Rows.Clear() ;
            if (Citem.SelectedItem != null)
            {
                
                Item item = (Item)Citem.SelectedItem;
                for (int i = 0; i < Sizes.Items.Count; i++)
                {
                for (int j = 0; j < Colors.Items.Count; j++)
                {
                    // For example, 3 sizes and 2 colors give 6 rows, all tagged with the same item
                    // serial.
                    int k = Grid1.Rows.Add();
                    Item size = (Item)Sizes.Items[i];
                    Item color = (Item)Colors.Items[j];
                    Grid1.Rows[k].Tag = item.Serial;
                    Grid1.Rows[k].Cells[0].Value = item.Ref;
                    Grid1.Rows[k].Cells[1].Value = item.Descx;
                    Grid1.Rows[k].Cells[2].Tag = size.Serial;
                    Grid1.Rows[k].Cells[2].Value = size.Descx;
                    Grid1.Rows[k].Cells[3].Tag = color.Serial;
                    Grid1.Rows[k].Cells[3].Value = color.Descx;
                    // In these rows the color serial is used as the unit key, and the color text
                    // put in column 3 just above is replaced by the stored quantity.
                    Grid1.Rows[k].Cells[3].Value = DataAccess.ExecVal("select start from bal where serial=" + item.Serial + " and prop=" + size.Serial + " and unit=" + color.Serial + " and store=" + DataBase.GetComboSelection(Stores), App.TransName);
                    Grid1.Rows[k].Cells[4].Value = DataAccess.ExecVal("select sprice from bal where serial=" + item.Serial + " and prop=" + size.Serial + " and unit=" + color.Serial + " and store=" + DataBase.GetComboSelection(Stores), App.TransName);
                }
                }
            }
        }
    }
}
