/*
 * Edits the enterprise records of one kind, chosen by the Type passed to the constructor, that sit
 * under a selected group, using a grid whose extra columns depend on that Type, and writes them
 * back to the database. The constructor builds the columns and fills the group combo. Choosing a
 * group while the show box is ticked loads the existing records, and each loaded row's Tag holds
 * its serial. Save_Click first has CheckData grey out rows whose code or description clashes with
 * another record. It then updates tagged rows and inserts the others through Item.SaveNew, writes
 * the detail tables for that Type, and for types other than 2 creates or renames a linked account
 * record through UpdateAcc. Every reader and writer of the grid depends on the column positions
 * set in ShapGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using printing;

namespace QuaneNix
{
    public class datalist : Form
    {
        /// <summary>
        /// Selects the column layout, the enterprise type used in queries and inserts, the detail
        /// tables written on save and the parent code of the linked account. Types 2, 4, 5 and 13
        /// have extra columns; any other value leaves only code and description.
        /// </summary>
        public int Type;
        private Label label1;
        private LinkLabel Cls;
        public Button Save;
        public Button Grp;
        public ComboBox Cgroup;
        public Button button1;
        private Button button2;
        private Label label2;
        private Button Print;
        private Panel Cap;
        private DataGridView Grid1;
        private Panel panel1;
        public Label Head;
        private CheckBox check1;
        private IContainer components = null;

        /// <summary>
        /// The order matters. Type must be set before ShapGrid and FillGroup read it. The columns
        /// must exist before FillGroup can select group 0, because that selection raises
        /// SelectedIndexChanged, which writes cells by index. The edit and key handlers are
        /// attached only after that.
        /// </summary>
        public datalist(int type)
        {

            Type = type;
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            Save.Enabled = true;
            FillGroup();
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Grid1.KeyPress += new KeyPressEventHandler(gridk);
            Tag = null;
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Hara becomes O''Hara. A null value is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
                return value;
            return value.Replace("'", "''");
        }
        /// <summary>
        /// The KeyPress character 22 is what Ctrl+V produces, and on it the whole grid is handed to
        /// App.GetClipboardData. The label on the form tells the user to start by selecting the
        /// first target cell.
        /// </summary>
        private void gridk(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 22)
                App.GetClipboardData(Grid1);

        }
        /// <summary>
        /// Picks a modal input dialog by the current column: column 1 (description) opens keytype,
        /// and every other column opens numbers. Both dialogs receive the grid itself. This throws
        /// if no cell is current.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {

            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                keytype K = new keytype(Grid1);
                K.ShowDialog();
            }
            else
            {

                numbers K = new numbers(Grid1);
                K.ShowDialog();
            }
        }
        /// <summary>
        /// Runs after every cell edit. For Type 2 it fills in a purchase price from the selling
        /// price entered in column 3, and only while column 2 is still empty, so an existing
        /// purchase price is never overwritten.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            // When DataBase.AfterNewRow returns true, the handler stops here and the price rule is
            // skipped for this edit. The handler passes itself in as the third argument.
            if (DataBase.AfterNewRow(Grid1, e, gride)) return;
            if (Type == 2 && e.ColumnIndex == 3)
            {

                if (Grid1.CurrentCell.Value != null)
                {
                    if (Grid1.CurrentRow.Cells[2].Value == null)
                    {
                        string spric = "0";
                        try
                        {
                            // Takes 85 percent of the selling price, so 200 gives 170 formatted
                            // with App.Format. If the text does not parse, the purchase price is
                            // set to "0".
                            spric = (double.Parse(Grid1.CurrentCell.Value.ToString()) * .85).ToString(App.Format);
                        }
                        catch (Exception)
                        { }
                        Grid1.CurrentRow.Cells[2].Value = spric;
                    }

                }
            }

        }

        /// <summary>
        /// Loads the groups (type 0 records) whose code starts with the prefix returned by
        /// DataItem.GetTypeCode for this Type. Each group is added to the combo as an Item that
        /// carries its code, ref, description, type and serial. Grp_Click calls this again after
        /// clearing the combo.
        /// </summary>
        private void FillGroup()
        {
            string prefix = DataItem.GetTypeCode(Type.ToString());
            List<List<string>> L = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '" + prefix + "%' order by code", "Data");

            // Row 0 of an ExecQuary result is skipped, here and everywhere else in this form; the
            // data rows start at index 1, and a Count of 1 means no data rows.
            for (int i = 1; i < L.Count; i++)
            {
                Item I = new Item();
                I.Code = L[i][0];
                I.Ref = L[i][1];
                I.Descx = L[i][2];
                I.Type = L[i][3];
                I.Serial = L[i][4];


                Cgroup.Items.Add(I);

            }
            // With this prefix the first group is selected and the combo is locked. This needs at
            // least one group in the result, because setting SelectedIndex to 0 on an empty combo
            // throws.
            if (prefix == "0001")
            {

                Cgroup.SelectedIndex = 0;
                Cgroup.Enabled = false;

            }

        }
        /// <summary>
        /// Column 0 is the code (ref) and column 1 the description for every Type.
        /// Cgroup_SelectedIndexChanged, gride, Save_Click and Prep all address the type-specific
        /// columns by these indexes, so inserting or reordering a column here shifts every one of
        /// those cell numbers.
        /// </summary>
        public void ShapGrid()
        {
            int ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[ind].Width = 90;


            ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[ind].Width = 250;
            // Type 2 adds columns 2 to 6: purchase price, selling price, limit, reorder level and
            // barcode. Types 4 and 5 add columns 2 and 3 (address and phone). Type 13 adds columns
            // 2 to 7, where column 7 holds the enterprise acc value even though its label key is
            // finger.
            if (Type == 2)
            {
                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("pprice"));
                Grid1.Columns[ind].Width = 70;
                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("sprice"));
                Grid1.Columns[ind].Width = 70;
                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("limit"));
                Grid1.Columns[ind].Width = 70;
                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("rorder"));
                Grid1.Columns[ind].Width = 70;
                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("barcode"));
                Grid1.Columns[ind].Width = 120;


            }
            if (Type == 4 || Type == 5)
            {

                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("address"));
                Grid1.Columns[ind].Width = 250;
                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("phone"));
                Grid1.Columns[ind].Width = 100;

            }
            if (Type == 13)
            {
                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("hdate"));
                Grid1.Columns[ind].Width = 90;
                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("bdate"));
                Grid1.Columns[ind].Width = 90;
                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("salary"));
                Grid1.Columns[ind].Width = 70;
                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("phone"));
                Grid1.Columns[ind].Width = 80;
                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("email"));
                Grid1.Columns[ind].Width = 100;
                ind = Grid1.Columns.Add("", Dictionary.GetProgLabell("finger"));
                Grid1.Columns[ind].Width = 80;

            }
        }
        private void button16_Click(object sender, EventArgs e)
        {
            bigcombo buf = new bigcombo(Cgroup);
            buf.ShowDialog();
        }

        /// <summary>
        /// Clears the grid on every change of group. Records are reloaded only when check1 is
        /// ticked; otherwise the grid is left empty for new entries. Ticking the box alone does not
        /// reload, because only this handler reads it.
        /// </summary>
        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Enabled = true;
            Grid1.Rows.Clear();
            if (check1.Checked)
            {

                Item I = (Item)Cgroup.SelectedItem;
                // The like pattern matches every code that begins with the group code, so records
                // filed under deeper subgroups are loaded as well.
                var L = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=" + Type + " and code like '" + I.Code + "%'", App.DataName);
                for (int i = 1; i < L.Count; i++)
                {
                    int ind = Grid1.Rows.Add();
                    // The row Tag holds the record's serial. Save_Click treats a non-null Tag as
                    // an existing record to update and a null Tag as a row to insert.
                    Grid1.Rows[ind].Tag = L[i][0];
                    Grid1.Rows[ind].Cells[0].Value = L[i][1];
                    Grid1.Rows[ind].Cells[1].Value = L[i][2];

                    if (Type == 2)
                    {
                        // Seven columns are read, but only pprice, sprice, limit, rorder and
                        // barcode (result indexes 0, 1, 2, 3 and 6) are shown. uprice and cprice
                        // at indexes 4 and 5 are read and not used.
                        var L1 = DataAccess.ExecQuary("select pprice,sprice,limit,rorder,uprice,cprice,barcode from item where serial=" + L[i][0], App.DataName);
                        if (L1.Count > 1)
                        {
                            // Every empty field, the barcode included, is shown as "0" so that the
                            // numeric columns are never blank.
                            for (int u = 0; u < L1[1].Count; u++)
                            {
                                if (L1[1][u] == "")
                                    L1[1][u] = "0";
                            }
                            Grid1.Rows[ind].Cells[0].Tag = L[i][0];
                            Grid1.Rows[ind].Cells[2].Value = L1[1][0];
                            Grid1.Rows[ind].Cells[3].Value = L1[1][1];
                            Grid1.Rows[ind].Cells[4].Value = L1[1][2];
                            Grid1.Rows[ind].Cells[5].Value = L1[1][3];
                            Grid1.Rows[ind].Cells[6].Value = L1[1][6];
                        }
                    }
                    Grid1.Rows[ind].Cells[1].Value = L[i][2];
                    if (Type == 4 || Type == 5)
                    {
                        var L1 = DataAccess.ExecQuary("select address,phone1 from custb where branch=1 and serial=" + L[i][0], App.DataName);
                        if (L1.Count > 1)
                        {
                            Grid1.Rows[ind].Cells[0].Tag = L[i][0];
                            Grid1.Rows[ind].Cells[2].Value = L1[1][0];
                            Grid1.Rows[ind].Cells[3].Value = L1[1][1];
                        }
                    }
                    if (Type == 13)
                    {
                        // The person and insure tables are read through App.UserName, while the
                        // enterprise table uses App.DataName. Save_Click writes them through the
                        // same two arguments.
                        var L1 = DataAccess.ExecQuary("select sdate,bdate,phone,email from person where serial=" + L[i][0], App.UserName);
                        if (L1.Count > 1)
                        {
                            Grid1.Rows[ind].Cells[0].Tag = L[i][0];
                            Grid1.Rows[ind].Cells[2].Value = App.AdjustDate(L1[1][0]);
                            Grid1.Rows[ind].Cells[3].Value = App.AdjustDate(L1[1][1]);
                            Grid1.Rows[ind].Cells[4].Value = DataAccess.ExecVal("select salary from insure where serial=" + L[i][0], App.UserName);
                            Grid1.Rows[ind].Cells[5].Value = L1[1][2];
                            Grid1.Rows[ind].Cells[6].Value = L1[1][3];
                            Grid1.Rows[ind].Cells[7].Value = DataAccess.ExecVal("select acc from enterprise where serial=" + L[i][0], App.DataName);


                        }

                    }
                }
            }


        }
        /// <summary>
        /// Marks clashing rows instead of stopping the save: a clash turns the whole row Gray and
        /// the clashing cell Pink, and Save_Click skips Gray rows. Colours are reset on every pass,
        /// so a row that no longer clashes is saved on the next attempt.
        /// </summary>
        private bool CheckData()
        {
            bool r = true;

            string Serial = "";
            // Stops one row short because the last grid row is the empty entry row that the
            // DataGridView keeps when AllowUserToAddRows is left at its default of true.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                Grid1.Rows[i].DefaultCellStyle.BackColor = Color.Empty;
                Grid1.Rows[i].Cells[0].Style.BackColor = Color.Empty;
                Grid1.Rows[i].Cells[1].Style.BackColor = Color.Empty;
                if (Grid1.Rows[i].Cells[1].Value != null)
                {
                    // Replaces apostrophes in the description with ^ and writes the result back
                    // into the grid, so the saved text keeps the ^. For example, Chef's knife
                    // becomes Chef^s knife.
                    Grid1.Rows[i].Cells[1].Value = Grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "^");
                    // For an existing row, a code or description that is already stored counts as
                    // a clash only when it belongs to a different serial. A row whose stored
                    // serial is 57 and whose code is still A1 finds 57 and is not marked.
                    if ((Grid1.Rows[i].Tag != null) & (Grid1.Rows[i].Cells[0].Value != null))
                    {
                        Serial = DataAccess.ExecVal("Select serial from enterprise where ref='" + SqlText(Grid1.Rows[i].Cells[0].Value.ToString()) + "'", App.DataName);
                        if (Serial != "" & Serial != Grid1.Rows[i].Tag.ToString())
                        {
                            Grid1.Rows[i].DefaultCellStyle.BackColor = Color.Gray;

                            Grid1.Rows[i].Cells[0].Style.BackColor = Color.Pink;
                        }
                        Serial = DataAccess.ExecVal("Select serial from enterprise where descx='" + SqlText(Grid1.Rows[i].Cells[1].Value.ToString()) + "'", App.DataName);
                        if (Serial != "" && Serial != Grid1.Rows[i].Tag.ToString())
                        {
                            Grid1.Rows[i].DefaultCellStyle.BackColor = Color.Gray;
                            Grid1.Rows[i].Cells[1].Style.BackColor = Color.Pink;
                        }
                    }
                    // For a new row, any existing record with the same code or description is a
                    // clash. ExecVal returning an empty string is taken to mean that no match was
                    // found.
                    if (Grid1.Rows[i].Tag == null & (Grid1.Rows[i].Cells[1].Value != null))
                    {
                        if (Grid1.Rows[i].Cells[0].Value != null)
                        {
                            Serial = DataAccess.ExecVal("Select serial from enterprise where ref='" + SqlText(Grid1.Rows[i].Cells[0].Value.ToString()) + "'", App.DataName);
                            if (Serial != "")
                            {
                                Grid1.Rows[i].DefaultCellStyle.BackColor = Color.Gray;

                                Grid1.Rows[i].Cells[0].Style.BackColor = Color.Pink;

                            }
                        }
                        Serial = DataAccess.ExecVal("Select serial from enterprise where descx='" + SqlText(Grid1.Rows[i].Cells[1].Value.ToString()) + "'", App.DataName);
                        if (Serial != "")
                        {
                            Grid1.Rows[i].DefaultCellStyle.BackColor = Color.Gray;

                            Grid1.Rows[i].Cells[1].Style.BackColor = Color.Pink;
                        }
                    }
                }
            }
            return r;
        }
        /// <summary>
        /// Shows a Monitor window as a progress counter. The window and the wait cursor have to be
        /// reset on each exit, which is why the missing-group branch closes and resets them before
        /// returning.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Monitor M = new Monitor();
            M.Show();
            M.TopMost = true;
            if (Cgroup.SelectedItem == null)
            {
                MessageBox.Show("Choose Group");
                M.Close();
                Cursor = Cursors.Default;
                return;
            }
            if (CheckData())
            {

                Item I = (Item)Cgroup.SelectedItem;

                // Walks every row, including the trailing entry row, which the description check
                // further down skips because its description is null.
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i] != null)
                    {
                        // Gray rows are the clashes marked by CheckData, and they are not written.
                        if (Grid1.Rows[i].DefaultCellStyle.BackColor != Color.Gray)
                        {
                            M.label1.Text = i.ToString() + "/" + Grid1.Rows.Count.ToString();
                            M.label1.Refresh();
                            // Gives column 5 a "0" when it is empty. The try absorbs the
                            // out-of-range exception on grids with fewer than six columns, such as
                            // types 4 and 5 with four columns or other types with two.
                            try
                            {
                                if (Grid1.Rows[i].Cells[5].Value == null)
                                    Grid1.Rows[i].Cells[5].Value = "0";
                            }
                            catch (Exception)
                            { }
                            if (Grid1.Rows[i].Cells[1].Value != null)
                            {
                                // Update path: a row needs both a Tag and a code. Every other row
                                // with a description, including a tagged row whose code was
                                // cleared, falls to the else branch and is inserted as a new
                                // record.
                                if ((Grid1.Rows[i].Tag != null) & (Grid1.Rows[i].Cells[0].Value != null))
                                {
                                    DataAccess.Exec("update enterprise set ref='" + SqlText(Grid1.Rows[i].Cells[0].Value.ToString()) + "',descx='" + SqlText(Grid1.Rows[i].Cells[1].Value.ToString()) + "' where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                                    if (Type == 2)
                                    {
                                        string pprice = "0";
                                        if (Grid1.Rows[i].Cells[2].Value != null)
                                            pprice = Grid1.Rows[i].Cells[2].Value.ToString();
                                        string sprice = "0";
                                        if (Grid1.Rows[i].Cells[3].Value != null)
                                            sprice = Grid1.Rows[i].Cells[3].Value.ToString();
                                        string limit = "0";
                                        if (Grid1.Rows[i].Cells[4].Value != null)
                                            limit = Grid1.Rows[i].Cells[4].Value.ToString();
                                        string order = "0";
                                        if (Grid1.Rows[i].Cells[5].Value != null)
                                            order = Grid1.Rows[i].Cells[5].Value.ToString();
                                        string uprice = "0";
                                        string cprice = "0";
                                        string barcode = "";
                                        if (Grid1.Rows[i].Cells[6].Value != null)
                                            barcode = Grid1.Rows[i].Cells[6].Value.ToString();
                                        ItemData IT = new ItemData();
                                        IT.Serial = Grid1.Rows[i].Tag.ToString();
                                        IT.Pprice = pprice;
                                        IT.Sprice = sprice;
                                        IT.Cprice = cprice;
                                        IT.Limit = limit;
                                        IT.Rorder = order;
                                        IT.Uprice = uprice;
                                        // An item that has its row already gets the four listed columns only, so the
                                        // values the list does not show stay as stored.
                                        if (DataAccess.ExecVal("select count(*) from item where serial=" + IT.Serial, App.DataName) == "0") IT.Save();
                                        else DataAccess.Exec("update item set pprice=" + pprice + ",sprice=" + sprice + ",limit=" + limit + ",rorder=" + order + " where serial=" + IT.Serial, App.DataName);
                                        // Written separately after either branch above, so that
                                        // the barcode is stored both for a new item row and for an
                                        // updated one.
                                        DataAccess.Exec("update item set barcode='" + SqlText(barcode) + "' where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                                    }
                                    if (Type == 4 || Type == 5)
                                    {
                                        // An existing custb row gets only its branch 1 address and
                                        // phone changed, each only if its cell has a value. With
                                        // no custb row, a Payee holding a single Branch is saved
                                        // instead.
                                        string buf = DataAccess.ExecVal("select count(*) from custb where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                                        if (buf != "" & buf != "0")
                                        {
                                            if (Grid1.Rows[i].Cells[2].Value != null)
                                                DataAccess.Exec("update custb set address='" + SqlText(Grid1.Rows[i].Cells[2].Value.ToString()) + "' where branch=1 and serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                                            if (Grid1.Rows[i].Cells[3].Value != null)
                                                DataAccess.Exec("update custb set phone1='" + SqlText(Grid1.Rows[i].Cells[3].Value.ToString()) + "' where branch=1 and serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);

                                        }
                                        else
                                        {
                                            Payee P = new Payee(Grid1.Rows[i].Tag.ToString());
                                            P.Branches = new List<Branch>();
                                            Branch B = new Branch();
                                            if (Grid1.Rows[i].Cells[2].Value != null)
                                                B.Address = Grid1.Rows[i].Cells[2].Value.ToString();
                                            if (Grid1.Rows[i].Cells[3].Value != null)
                                                B.Phone1 = Grid1.Rows[i].Cells[3].Value.ToString();
                                            P.Branches.Add(B);
                                            P.Save();
                                        }

                                    }
                                    if (Type == 13)
                                    {
                                        // Column 7 is defaulted to "0" here but is not written on
                                        // this update path; only the insert path below stores it
                                        // as acc.
                                        if (Grid1.Rows[i].Cells[7].Value == null)
                                            Grid1.Rows[i].Cells[7].Value = "0";
                                        if (Grid1.Rows[i].Cells[7].Value.ToString() == "")
                                            Grid1.Rows[i].Cells[7].Value = "0";
                                        string sdate = "";
                                        string bdate = "";
                                        string phone = "";
                                        string email = "";
                                        string sala = "0";
                                        if (Grid1.Rows[i].Cells[2].Value != null)
                                        {
                                            try
                                            {
                                                // DateTime.Parse uses the current culture, and the
                                                // result is reformatted with App.DateFormat. Text
                                                // that does not parse leaves the date empty, and the
                                                // update for that date is then skipped.
                                                sdate = DateTime.Parse(Grid1.Rows[i].Cells[2].Value.ToString()).ToString(App.DateFormat);
                                            }
                                            catch (Exception e1)
                                            { }
                                        }
                                        if (Grid1.Rows[i].Cells[3].Value != null)
                                        {
                                            try
                                            {
                                                bdate = DateTime.Parse(Grid1.Rows[i].Cells[3].Value.ToString()).ToString(App.DateFormat);
                                            }
                                            catch (Exception e1)
                                            { }
                                        }
                                        if (Grid1.Rows[i].Cells[4].Value != null)
                                        {
                                            try
                                            {
                                                // Accepts whole numbers only: 2500 is formatted with
                                                // App.Format, but 2500.50 fails int.Parse and leaves
                                                // sala at "0", which is then written as both salary
                                                // and tsalary.
                                                sala = int.Parse(Grid1.Rows[i].Cells[4].Value.ToString()).ToString(App.Format);
                                            }
                                            catch (Exception e1)
                                            { }
                                        }
                                        string buf = DataAccess.ExecVal("select count(*) from person where serial=" + Grid1.Rows[i].Tag.ToString(), App.UserName);
                                        // Makes sure a person row exists before the field-by-field
                                        // updates below, since an update alone would change
                                        // nothing if the row were missing.
                                        if (buf == "" || buf == "0")
                                        {
                                            DataAccess.Exec("insert into person(serial,descx) values(" + Grid1.Rows[i].Tag.ToString() + ",'" + SqlText(Grid1.Rows[i].Cells[1].Value.ToString()) + "')", App.UserName);
                                        }

                                        if (Grid1.Rows[i].Cells[5].Value != null)
                                            phone = Grid1.Rows[i].Cells[5].Value.ToString();
                                        if (Grid1.Rows[i].Cells[6].Value != null)
                                            email = Grid1.Rows[i].Cells[6].Value.ToString();
                                        if (sdate != "") DataAccess.Exec("update person set sdate='" + sdate + "' where serial=" + Grid1.Rows[i].Tag.ToString(), App.UserName);
                                        if (bdate != "") DataAccess.Exec("update person set bdate='" + bdate + "' where serial=" + Grid1.Rows[i].Tag.ToString(), App.UserName);
                                        DataAccess.Exec("update person set phone='" + SqlText(phone) + "',email='" + SqlText(email) + "' where serial=" + Grid1.Rows[i].Tag.ToString(), App.UserName);

                                        DataAccess.Exec("update insure set salary=" + sala + ",tsalary=" + sala + " where serial=" + Grid1.Rows[i].Tag.ToString(), App.UserName);




                                    }
                                }
                                else
                                {
                                    string ref1 = "";
                                    if (Grid1.Rows[i].Cells[0].Value != null)
                                        ref1 = Grid1.Rows[i].Cells[0].Value.ToString();
                                    // Item.SaveNew files the record under the selected group's
                                    // code and returns its new serial. Putting that serial in the
                                    // Tag lets the UpdateAcc loop below and any later save treat
                                    // the row as existing.
                                    string Serial = Item.SaveNew(I.Code, Grid1.Rows[i].Cells[1].Value.ToString(), Type.ToString(), ref1, "enterprise", App.DataName);
                                    Grid1.Rows[i].Tag = Serial;
                                    // The code is read back from the record rather than kept as
                                    // typed, so column 0 shows what was stored, even when no code
                                    // was entered.
                                    Grid1.Rows[i].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial, App.DataName);
                                    if (Type == 2)
                                    {
                                        string pprice = "0";
                                        if (Grid1.Rows[i].Cells[2].Value != null)
                                            pprice = Grid1.Rows[i].Cells[2].Value.ToString();
                                        string sprice = "0";
                                        if (Grid1.Rows[i].Cells[3].Value != null)
                                            sprice = Grid1.Rows[i].Cells[3].Value.ToString();

                                        // A new item row gets only its two prices and description;
                                        // limit and reorder level are not passed here.
                                        ItemData IT = new ItemData();
                                        IT.Serial = Grid1.Rows[i].Tag.ToString();
                                        IT.Pprice = pprice;
                                        IT.Sprice = sprice;
                                        IT.Descx = Grid1.Rows[i].Cells[1].Value.ToString();
                                        IT.Save();
                                        string barcode = "";
                                        if (Grid1.Rows[i].Cells[6].Value != null)
                                            barcode = Grid1.Rows[i].Cells[6].Value.ToString();
                                        DataAccess.Exec("update item set barcode='" + SqlText(barcode) + "' where serial=" + Serial, App.DataName);

                                    }
                                    if (Type == 4 || Type == 5)
                                    {
                                        Payee P = new Payee(Grid1.Rows[i].Tag.ToString());
                                        Branch B = new Branch();
                                        P.Branches = new List<Branch>();
                                        if (Grid1.Rows[i].Cells[2].Value != null)
                                            B.Address = Grid1.Rows[i].Cells[2].Value.ToString();
                                        if (Grid1.Rows[i].Cells[3].Value != null)
                                            B.Phone1 = Grid1.Rows[i].Cells[3].Value.ToString();
                                        P.Branches.Add(B);
                                        P.Save();
                                    }
                                    if (Type == 13)
                                    {
                                        long acc;
                                        // acc is stored only when column 7 parses as a long, so a
                                        // blank or non-numeric value leaves acc untouched.
                                        if (Grid1.Rows[i].Cells[7].Value != null && long.TryParse(Grid1.Rows[i].Cells[7].Value.ToString(), out acc))
                                            DataAccess.Exec("update enterprise set acc=" + acc.ToString() + " where serial=" + Serial, App.DataName);
                                        string sdate = "";
                                        string bdate = "";
                                        string phone = "";
                                        string email = "";
                                        string sala = "0";
                                        // An empty date cell falls back to 01/01/2000, but a date
                                        // that does not parse leaves the field as an empty string
                                        // in the insert.
                                        if (Grid1.Rows[i].Cells[2].Value != null)
                                        {
                                            try
                                            {
                                                sdate = DateTime.Parse(Grid1.Rows[i].Cells[2].Value.ToString()).ToString(App.DateFormat);

                                            }
                                            catch (Exception e1)
                                            { }
                                        }
                                        else
                                            sdate = "01/01/2000";
                                        if (Grid1.Rows[i].Cells[3].Value != null)
                                        {
                                            try
                                            {
                                                bdate = DateTime.Parse(Grid1.Rows[i].Cells[3].Value.ToString()).ToString(App.DateFormat);
                                            }
                                            catch (Exception e1)
                                            { }
                                        }
                                        else
                                            bdate = "01/01/2000";
                                        if (Grid1.Rows[i].Cells[4].Value != null)
                                        {
                                            try
                                            {
                                                sala = int.Parse(Grid1.Rows[i].Cells[4].Value.ToString()).ToString(App.Format);
                                            }
                                            catch (Exception e1)
                                            { }
                                        }
                                        if (Grid1.Rows[i].Cells[5].Value != null)
                                            phone = Grid1.Rows[i].Cells[5].Value.ToString();
                                        if (Grid1.Rows[i].Cells[6].Value != null)
                                            email = Grid1.Rows[i].Cells[6].Value.ToString();
                                        string st = "insert into person(serial,sdate,bdate,phone,email) values(" +
                                            Grid1.Rows[i].Tag.ToString() + ",'" + sdate + "','" + bdate + "','" +
                                            SqlText(phone) + "','" + SqlText(email) + "')";


                                        DataAccess.Exec(st, App.UserName);
                                        st = "insert into insure(serial,salary,tsalary) values(" +
                                            Grid1.Rows[i].Tag.ToString() + "," + sala + "," + sala + ")";


                                        DataAccess.Exec(st, App.UserName);




                                    }
                                }
                            }

                        }

                    }
                }
            }


            // Links or renames an account for each tagged row of types other than 2, including
            // rows skipped as Gray. Column 0 must not be null here; rows loaded from the database
            // or saved above get it from enterprise.
            if (Type != 2)
            {
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    if (Grid1.Rows[i].Tag != null)
                        UpdateAcc(Grid1.Rows[i].Tag.ToString(), Type.ToString(), Grid1.Rows[i].Cells[0].Value.ToString(), Grid1.Rows[i].Cells[1].Value.ToString());
                }
            }
            M.Close();
            Cursor = Cursors.Default;

        }
        /// <summary>
        /// A linked account is found through its acc field, which points back at this record's
        /// serial. Example: type 5, serial 120, code C7. With no account yet, SaveNew creates one
        /// with type 15 and ref 015C7, say serial 900. Then account 900 gets acc=120 and record 120
        /// gets acc=900, so the next save finds 900 and only renames it.
        /// </summary>
        private void UpdateAcc(string Serial, string Type, string Ref, string Descx)
        {

            // An empty serial does nothing.
            if (Serial != "")
            {
                string Ser = DataAccess.ExecVal("select serial from enterprise where acc=" + Serial, App.DataName);
                if (Ser != "")
                {
                    // A rename refreshes the ref and description from the current code and
                    // description, using the same 015 prefix and account label as a newly created
                    // account.
                    DataAccess.Exec("update enterprise set ref='015" + SqlText(Ref) + "',descx='" + SqlText(Dictionary.GetProgLabel("account") + " " + Descx) + "' where serial=" + Ser, App.DataName);

                }
                else
                {
                    string CodeC = "000100090001000200030001";//client
                    string CodeS = "00010009000200020001";//supp
                    string CodeR = "00010009000100020002";//rev
                    string CodeEm = "00010009000400030003";//emp
                    string CodeS1 = "0001000900030003";//lab

                    string Code = "";
                    // The parameter Type hides the field. Only types 4, 5, 6, 7, 8 and 13 map to a
                    // parent code; for any other type Code stays empty and no account is created.
                    if (int.Parse(Type) == 4)
                        Code = CodeS;
                    if (int.Parse(Type) == 5)
                        Code = CodeC;
                    if (int.Parse(Type) == 6)
                        Code = CodeR;
                    if (int.Parse(Type) == 7)
                        Code = CodeEm;
                    if (int.Parse(Type) == 8)
                        Code = CodeS1;
                    if (int.Parse(Type) == 13)
                        Code = "00010009000400030004";

                    if (Code != "")
                    {
                        // Both link updates depend on the serial that SaveNew returns; they run
                        // only after the account record exists.
                        string buf2 = Item.SaveNew(Code, Dictionary.GetProgLabel("account") + " " + Descx, "15", "015" + Ref, "enterprise", App.DataName);
                        DataAccess.Exec("update enterprise set acc=" + Serial + " where serial=" + buf2, App.DataName);
                        DataAccess.Exec("update enterprise set acc=" + buf2 + " where serial=" + Serial, App.DataName);


                    }

                }
            }


        }
        /// <summary>
        /// Opens the group dialog for this Type modally, then rebuilds the combo so that groups
        /// added there show up. Clearing the combo drops the current selection.
        /// </summary>
        private void Grp_Click(object sender, EventArgs e)
        {
            DataItem DI = DataItem.GetTypeItem(Type);
            groupbro G = new groupbro(DI.Code, Type);
            G.ShowDialog();
            Cgroup.Items.Clear();
            FillGroup();
        }

        /// <summary>
        /// Opens the same input dialog as clicking a grid cell would, chosen by the current column.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            gridclick(Grid1, new EventArgs());
        }

        /// <summary>
        /// Appends one empty row for manual entry.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Grid1.RowCount++;

        }

        /// <summary>
        /// Picks the report layout by App.RtlFlag and opens the print view as a child of this
        /// form's MDI parent. The view receives Prep as the callback that supplies the data.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string rtl = "data.xml";
            if (App.RtlFlag == 0)
                rtl = "edaily.xml";
            prnt cp = new prnt(rtl, new adddata(Prep));

            cp.MdiParent = this.MdiParent;
            cp.Show();

        }
        /// <summary>
        /// Puts the selected group's text in the report header, then adds one list of strings per
        /// grid row, with the entry row left out. Each list has one entry per column and an empty
        /// string for a null cell, so a type 4 row gives four values.
        /// </summary>
        void Prep(PrintReport pr)
        {
            pr.SetVal("RepHeader", "Group", Cgroup.Text);



            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                List<string> L = new List<string>();
                for (int j = 0; j < Grid1.Columns.Count; j++)
                {
                    if (Grid1.Rows[i].Cells[j].Value != null)
                        L.Add(Grid1.Rows[i].Cells[j].Value.ToString());
                    else
                        L.Add("");
                }

                pr.Dvalues.Add(L);

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's default text colour is White, but the row template sets it to Black, which
        /// keeps cell text readable on the white background. panel1 has the same size as the grid,
        /// offset by one pixel, and is added after the grid so that it stays behind it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            Print = new Button();
            button2 = new Button();
            Cls = new LinkLabel();
            label2 = new Label();
            button1 = new Button();
            Grp = new Button();
            label1 = new Label();
            Cgroup = new ComboBox();
            Save = new Button();
            Cap = new Panel();
            Head = new Label();
            Grid1 = new DataGridView();
            panel1 = new Panel();
            check1 = new CheckBox();
            Cap.SuspendLayout();
            ((ISupportInitialize)(Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Print
            // 
            Print.BackColor = Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Print.FlatAppearance.BorderSize = 0;
            Print.FlatStyle = FlatStyle.Flat;
            Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Print.ForeColor = Color.White;
            Print.Location = new Point(737, 524);
            Print.Name = "Print";
            Print.Size = new Size(100, 44);
            Print.TabIndex = 453;
            Print.Tag = "طباعة";
            Print.Text = "print";
            Print.UseVisualStyleBackColor = false;
            Print.Click += new EventHandler(Print_Click);
            // 
            // button2
            // 
            button2.BackColor = Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            button2.BackgroundImageLayout = ImageLayout.Stretch;
            button2.FlatAppearance.BorderColor = Color.White;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button2.ForeColor = Color.White;
            button2.Location = new Point(843, 524);
            button2.Name = "button2";
            button2.Size = new Size(100, 44);
            button2.TabIndex = 415;
            button2.Tag = "إضافة سطر";
            button2.Text = "addrow";
            button2.UseVisualStyleBackColor = false;
            button2.Click += new EventHandler(button2_Click);
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(963, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(37, 30);
            Cls.TabIndex = 282;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = Color.Maroon;
            label2.Location = new Point(42, 137);
            label2.Name = "label2";
            label2.Size = new Size(650, 24);
            label2.TabIndex = 449;
            label2.Tag = "لجلب البيانات من أكسيل أختر خلية البداية ثم أكبس Crtl+V";
            label2.Text = "To Import From Excel Select The First Cell Then Press Crtl+V";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            button1.BackColor = Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            button1.BackgroundImageLayout = ImageLayout.Stretch;
            button1.FlatAppearance.BorderColor = Color.LightSteelBlue;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button1.ForeColor = Color.White;
            button1.Location = new Point(920, 165);
            button1.Name = "button1";
            button1.Size = new Size(80, 45);
            button1.TabIndex = 448;
            button1.Tag = "كتابة";
            button1.Text = "edit";
            button1.UseVisualStyleBackColor = false;
            button1.Visible = false;
            button1.Click += new EventHandler(button1_Click);
            // 
            // Grp
            // 
            Grp.BackColor = Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            Grp.BackgroundImageLayout = ImageLayout.Stretch;
            Grp.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Grp.FlatAppearance.BorderSize = 0;
            Grp.FlatStyle = FlatStyle.Flat;
            Grp.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Grp.ForeColor = Color.White;
            Grp.Location = new Point(851, 86);
            Grp.Name = "Grp";
            Grp.Size = new Size(110, 46);
            Grp.TabIndex = 447;
            Grp.Tag = "المجموعات";
            Grp.Text = "groups";
            Grp.UseVisualStyleBackColor = false;
            Grp.Click += new EventHandler(Grp_Click);
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.Maroon;
            label1.Location = new Point(44, 98);
            label1.Name = "label1";
            label1.Size = new Size(95, 16);
            label1.TabIndex = 443;
            label1.Tag = "المجموعة";
            label1.Text = "group";
            // 
            // Cgroup
            // 
            Cgroup.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Cgroup.FormattingEnabled = true;
            Cgroup.Location = new Point(145, 94);
            Cgroup.Name = "Cgroup";
            Cgroup.Size = new Size(231, 24);
            Cgroup.TabIndex = 444;
            Cgroup.SelectedIndexChanged += new EventHandler(Cgroup_SelectedIndexChanged);
            // 
            // Save
            // 
            Save.BackColor = Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Save.ForeColor = Color.White;
            Save.Location = new Point(765, 86);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 446;
            Save.Tag = "حفظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new EventHandler(Save_Click);
            // 
            // Cap
            // 
            Cap.BackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            Cap.Controls.Add(Head);
            Cap.Location = new Point(24, 21);
            Cap.Name = "Cap";
            Cap.Size = new Size(938, 53);
            Cap.TabIndex = 583;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = Color.LightSkyBlue;
            Head.Location = new Point(2, 3);
            Head.Name = "Head";
            Head.Size = new Size(240, 39);
            Head.TabIndex = 13;
            Head.Tag = "font";
            Head.Text = "listentry";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(27, 165);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.Size = new Size(934, 347);
            Grid1.TabIndex = 593;
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            panel1.Location = new Point(28, 166);
            panel1.Name = "panel1";
            panel1.Size = new Size(934, 347);
            panel1.TabIndex = 594;
            // 
            // check1
            // 
            check1.AutoSize = true;
            check1.Location = new Point(425, 99);
            check1.Name = "check1";
            check1.Size = new Size(51, 17);
            check1.TabIndex = 595;
            check1.Text = "show";
            check1.UseVisualStyleBackColor = true;
            // 
            // datalist
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            Controls.Add(check1);
            Controls.Add(Grid1);
            Controls.Add(panel1);
            Controls.Add(Cap);
            Controls.Add(label2);
            Controls.Add(Print);
            Controls.Add(button1);
            Controls.Add(button2);
            Controls.Add(Grp);
            Controls.Add(label1);
            Controls.Add(Save);
            Controls.Add(Cgroup);
            Controls.Add(Cls);
            FormBorderStyle = FormBorderStyle.None;
            Name = "datalist";
            StartPosition = FormStartPosition.Manual;
            Text = "datalist";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)(Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
