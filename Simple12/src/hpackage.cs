/*
 * Edits hospital package records in the package table and opens the packaged dialog for the items
 * a saved package covers. Selecting a list entry loads it through GetRec, and SaveRec stores the
 * form as delete-then-insert under the same ref, taking max+1 for a new one. The five item buttons
 * pass a kind code and the package ref to packaged, so a package must be saved before its items
 * can be opened; deleting a package also removes its packagedd rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Hospital packages (package: ref, descx, amount, curr, rate). Each package's covered items
    /// are kept per kind in packagedd through packaged: 0 stay, 2 medicines, 3 medical
    /// accessories, 4 labs, 5 tests. A check-in keeps its package in roomchkin.surgery.
    /// </summary>
    public partial class hpackage : Form
    {
        public hpackage()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCurr(Curr);
            LoadList();
            Clear();
        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture number, else "0"; "abc",
        /// "" or null give "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        void LoadList()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from package order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        /// <summary>
        /// Setting the currency can fire Curr_SelectedIndexChanged, which fills Rate from the
        /// currency; Rate is then set to 1, so a cleared form shows rate 1.
        /// </summary>
        void Clear()
        {
            Reference.Text = "";
            Descx.Text = "";
            Amount.Text = "0";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select descx,amount,curr,rate from package where ref=" + Num(rf), App.AlDataName);
            // With no matching row the form stays cleared with Reference blank, so saving makes a
            // new package.
            if (rs.Count < 2) return;
            Reference.Text = rf;
            Descx.Text = rs[1][0];
            Amount.Text = rs[1][1];
            DataBase.SetComboSelection(Curr, rs[1][2]);
            Rate.Text = rs[1][3];
        }

        public string SaveRec()
        {
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from package", App.AlDataName);
                // New refs are max+1, so 7 gives 8; an empty result gives 1.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            else
                DataAccess.Exec("delete from package where ref=" + Num(Reference.Text), App.AlDataName);
            // Quotes in the name are doubled for SQL, an unreadable amount is stored as 0 and an
            // empty Rate as 1.
            DataAccess.Exec("insert into package(ref,descx,amount,curr,rate) values(" + Num(Reference.Text) + ",'" +
                Descx.Text.Replace("'", "''") + "'," + Num(Amount.Text) + "," + Num(DataBase.GetComboSelection(Curr)) + "," +
                (Rate.Text == "" ? "1" : Num(Rate.Text)) + ")", App.AlDataName);
            LoadList();
            return Reference.Text;
        }

        void ShowItems(int item)
        {
            // Items are keyed by the package ref, so an unsaved package cannot open them; the
            // dialog is shown modally.
            if (Reference.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            packaged p = new packaged(item, Num(Reference.Text));
            p.ShowDialog();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from package where ref=" + Num(Reference.Text), App.AlDataName);
                // The package's item rows in packagedd go with it, once Wind.Assert() returns
                // true.
                DataAccess.Exec("delete from packagedd where ref=" + Num(Reference.Text), App.AlDataName);
                Clear();
                LoadList();
            }
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = List1.SelectedItem as Item;
            if (it != null) GetRec(it.Serial);
        }

        private void Accom_Click(object sender, EventArgs e) { ShowItems(0); }
        private void Drugs_Click(object sender, EventArgs e) { ShowItems(2); }
        private void Access_Click(object sender, EventArgs e) { ShowItems(3); }
        private void Labs_Click(object sender, EventArgs e) { ShowItems(4); }
        private void Tests_Click(object sender, EventArgs e) { ShowItems(5); }
    }
}
