using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Edits one guest line of a reservation in place: package (prices), room type, use, room,
    /// persons and the day rates. Choosing a package copies its rates; the total is the day
    /// rates times the nights between arrival and departure.
    /// </summary>
    public partial class ChkResDets : Form
    {
        /// <summary>
        /// The guest line being edited. Save writes straight into this object and nothing reaches
        /// the database from this form.
        /// </summary>
        Guest G;

        public ChkResDets(Guest g)
        {
            G = g;
            InitializeComponent();
            App.Rtl(this);
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from prices order by ref", App.AlDataName);
            // Row 0 of every ExecQuary result is skipped, so data rows start at index 1.
            for (int i = 1; i < rs.Count; i++) Cpackage.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            rs = DataAccess.ExecQuary("select ref,descx from utypes order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) Rtype.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            Cuse.Items.Add(new Item("0", "0", Dictionary.GetProgLabel("night")));
            Cuse.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("dayuse")));
            Cuse.Items.Add(new Item("3", "3", Dictionary.GetProgLabel("trip")));
            Gname.Text = G.ToString();
            Select(Cpackage, G.Package);
            Select(Rtype, G.Rtype);
            Select(Cuse, G.Use);
            Room.Text = G.Room;
            Adults.Text = G.Adults;
            Children.Text = G.Children;
            Stay.Text = G.Stay;
            Breakfast.Text = G.Breakfast;
            Lunch.Text = G.Lunch;
            Dinner.Text = G.Dinner;
            Calc();
        }

        /// <summary>
        /// Selects the first item whose Serial equals serial. If none matches, the current
        /// selection is left as it is.
        /// </summary>
        static void Select(ComboBox c, string serial)
        {
            for (int i = 0; i < c.Items.Count; i++)
                if (((Item)c.Items[i]).Serial == serial) { c.SelectedIndex = i; return; }
        }

        /// <summary>
        /// Empty or unparseable text counts as 0, because TryParse leaves d at 0 when it fails.
        /// Parsing uses the current culture.
        /// </summary>
        static double Num(string s)
        {
            double d;
            double.TryParse(s, out d);
            return d;
        }

        public int NightCount()
        {
            // Only the dates count, not the times. A departure on or before the arrival day still
            // bills 1 night. Example: arrival on the 10th at 23:00 and departure on the 12th at
            // 08:00 give 2 nights.
            int n = (G.Ddate.Date - G.Adate.Date).Days;
            return n < 1 ? 1 : n;
        }

        /// <summary>
        /// (stay + breakfast + lunch + dinner) x nights.
        /// </summary>
        public double Calc()
        {
            // Example: stay 100, breakfast 10, empty lunch and dinner, 3 nights gives (100 + 10) x
            // 3 = 330.
            double t = (Num(Stay.Text) + Num(Breakfast.Text) + Num(Lunch.Text) + Num(Dinner.Text)) * NightCount();
            Nights.Text = NightCount().ToString();
            Total.Text = t.ToString();
            return t;
        }

        void Calc_Changed(object sender, EventArgs e)
        {
            Calc();
        }

        void Cpackage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cpackage.SelectedItem == null) return;
            Item p = (Item)Cpackage.SelectedItem;
            List<List<string>> rs = DataAccess.ExecQuary("select rtype,adults,childs,stay,breakfast,luunch,dinner from prices where ref=" + p.Serial, App.AlDataName);
            // If no prices row exists for the chosen ref, the fields keep what they had.
            if (rs.Count < 2) return;
            Select(Rtype, rs[1][0]);
            Adults.Text = rs[1][1];
            Children.Text = rs[1][2];
            Stay.Text = rs[1][3];
            Breakfast.Text = rs[1][4];
            Lunch.Text = rs[1][5];
            Dinner.Text = rs[1][6];
            Calc();
        }

        static string Val(string s)
        {
            // Empty text is stored as "0". Other text is normalised through Num, so text that does
            // not parse is also stored as "0".
            return s == "" ? "0" : Num(s).ToString();
        }

        void Save_Click(object sender, EventArgs e)
        {
            if (Cpackage.SelectedItem != null) G.Package = ((Item)Cpackage.SelectedItem).Serial;
            if (Rtype.SelectedItem != null) G.Rtype = ((Item)Rtype.SelectedItem).Serial;
            if (Cuse.SelectedItem != null) G.Use = ((Item)Cuse.SelectedItem).Serial;
            G.Room = Room.Text;
            G.Adults = Val(Adults.Text);
            G.Children = Val(Children.Text);
            G.Stay = Val(Stay.Text);
            G.Breakfast = Val(Breakfast.Text);
            G.Lunch = Val(Lunch.Text);
            G.Dinner = Val(Dinner.Text);
            // The total is recomputed from the fields, not copied from the Total label.
            G.Total = Calc().ToString();
            Close();
        }
    }
}
