/*
 * A form that renumbers a stored reference for one unit and document type. The constructor fills
 * Ctype with six types and selects one, which runs Ctype_SelectedIndexChanged: it loads the units
 * for that type from the enterprise table, sets the table names in Table and Tabled, and lists the
 * current refs. Psearch_Click writes the new number only when no row in that unit already has it,
 * then reloads the list.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Collections.Generic;
using QuaneNix;

namespace Simple12
{
    public partial class RefChg : Form
    {
        /// <summary>
        /// Table name for the chosen type; every query here is built from it.
        /// </summary>
        string Table = "";
        /// <summary>
        /// Second table updated alongside Table; empty for the two cash types, so only Table
        /// changes for them.
        /// </summary>
        string Tabled = "";
        public RefChg()
        {
            InitializeComponent();
            App.Rtl(this);
            Ctype.Items.Add(new Item("53","53",Dictionary.GetProgLabel("pinv")));
            Ctype.Items.Add(new Item("53","53",Dictionary.GetProgLabel("rpinv")));
            Ctype.Items.Add(new Item("53","53",Dictionary.GetProgLabel("sinv")));
            Ctype.Items.Add(new Item("53","53",Dictionary.GetProgLabel("rsinv")));
            Ctype.Items.Add(new Item("54","54",Dictionary.GetProgLabel("cashin")));
            Ctype.Items.Add(new Item("54","54",Dictionary.GetProgLabel("cashout")));
            // The handler is wired in InitializeComponent, so this assignment raises
            // Ctype_SelectedIndexChanged and sets Table before any click.
            Ctype.SelectedIndex = 2;
        }
        /// <summary>
        /// Integer style allows a sign and surrounding spaces; "12" passes, "1.5" fails, and a
        /// value past the long range fails.
        /// </summary>
        static bool IsNumber(string text)
        {
            long value;
            return long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }
        void Psearch_Click(object sender, EventArgs e)
        {
            if (Nref.Text != "" & Cref.Text != "" && IsNumber(Nref.Text) && IsNumber(Cref.Text))
            {
                // A count of rows already holding the new ref in the selected unit; an empty or
                // "0" result means the number is free.
                string ref0 = DataAccess.ExecVal("select count(*) from "+
                Table+" where ref="+Nref.Text+" and id="+DataBase.GetComboSelection(Cunit),App.TransName);
                if(ref0 == "" || ref0 == "0")
                {
                    DataAccess.Exec("update "+Table+" set ref="+Nref.Text+" where ref="+Cref.Text+
                    " and id="+DataBase.GetComboSelection(Cunit),
                    App.TransName);
                    if (Tabled != "")
                    {
                        DataAccess.Exec("update "+Tabled+" set ref="+Nref.Text+" where ref="+Cref.Text+
                        " and id="+DataBase.GetComboSelection(Cunit),
                        App.TransName);
                    }
                    // Clears both ref fields and relists the refs, so the old number is no longer
                    // offered.
                    LoadRefs();
                }
                else MessageBox.Show(@"New Number Aleardy Exists");
            }
        }
        void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cunit.Items.Clear();
            List<List<string>> lst = DataAccess.ExecQuary(
            "select serial,descx from enterprise where type="+DataBase.GetComboSelection(Ctype), App.DataName);
            // Row 0 of the result is skipped, as in LoadRefs.
            for (int r = 1; r < lst.Count; r++)
            {
                Cunit.Items.Add(new Item(lst[r][0],lst[r][0],lst[r][1]));
            }
            // These cases follow the order in which the constructor adds the items; reordering
            // those items changes which table is used.
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    Table = "pinv";
                    Tabled = "pinvd";
                    break;
                case 1:
                    Table = "rpinv";
                    Tabled = "rpinvd";
                    break;
                case 2:
                    Table = "sinv";
                    Tabled = "sinvd";
                    break;
                case 3:
                    Table = "rsinv";
                    Tabled = "rsinvd";
                    break;
                case 4:
                    Table = "cashin";
                    Tabled = "";
                    break;
                case 5:
                    Table = "cashout";
                    Tabled = "";
                    break;
            }
            // Selecting the first unit raises Cunit_SelectedIndexChanged; the call below still
            // loads refs when there are no units.
            if (Cunit.Items.Count > 0) Cunit.SelectedIndex = 0;
            LoadRefs();
        }
        
        void Cunit_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRefs();
        }
        void LoadRefs()
        {
            // Clearing Cref and Nref here keeps a ref from the previous unit or type from being
            // submitted.
            Cref.Items.Clear();
            Cref.Text = "";
            Nref.Text = "";
            List<List<string>> lst = DataAccess.ExecQuary("select ref from "+Table+" where id="+DataBase.GetComboSelection(Cunit),App.TransName);
            for (int g = 1; g < lst.Count; g++) Cref.Items.Add(lst[g][0]);
        }
    }
}
