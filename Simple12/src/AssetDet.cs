/*
 * Edits one row of the assetd table belonging to the asset whose serial is passed to the
 * constructor, and loads that row first when a serx key is given. A supplier ref, typed in or
 * picked through the search dialog, is looked up in the enterprise table, and the matching serial
 * is kept in Pcode.Tag, which Save stores as supp. The Serx label holds the row key: when it is
 * empty the next save inserts a row, and otherwise it updates. After a save or delete whose date
 * year matches App.TransName, Business.ProcessPurInv is called with the id, serial and serx.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using QuaneNix;

namespace Simple12
{
    public partial class AssetDet : Form
    {

        /// <summary>
        /// Serial of the parent asset; it is written to the serial column on insert and passed to
        /// ProcessPurInv.
        /// </summary>
        string Serial;
        string Id="0";
        public AssetDet(string id, string desc, string serial,string serx,string acc)
        {
            InitializeComponent();
            App.Rtl(this);
            Id = id;
            Head.Text = desc;
            Serial = serial;
            DataBase.FillType(Cacc, "15");
            DataBase.SetComboSelection(Cacc, acc);
            
            if (serx != "")
            {
                Serx.Text = serx;
                List<List<string>> rdr = DataAccess.ExecQuary("select [date],amount,[desc],supp,acc,dtax from assetd where serx=" + serx, App.DataName);
                // Row 0 of the result is never read as data and the first record sits at index 1,
                // so more than one row means a match.
                if (rdr .Count>1)
                {
                    Edate.Value = DateTime.Parse(rdr[1][0]);
                    Price.Text = rdr[1][1];
                    Description.Text = rdr[1][2];
                    // Setting Pcode.Text fires Pcode_TextChanged, which fills Pcode.Tag and
                    // Pdescription from the enterprise row.
                    Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + rdr[1][3], App.DataName);
                    DataBase.SetComboSelection(Cacc, rdr[1][4]);
                    Dtax.Text=rdr[1][5];
                }

            }
        }

        static string Quote(string s)
        {
            // Doubles single quotes for SQL string literals, so O'Neil becomes O''Neil; null gives
            // an empty string.
            return s == null ? "" : s.Replace("'", "''");
        }

        static bool IsNumber(string s)
        {
            decimal d;
            // With the invariant culture and NumberStyles.Number, "1,250.50" passes and means
            // 1250.50.
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d);
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // Tag is reset before the lookup, so a ref with no match leaves no supplier, and Save
            // then stores supp as 0.
            Pcode.Tag = null;
            Pdescription.Text = "";
            if (Pcode.Text != "")
            {
                List<List<string>> rdr = DataAccess.ExecQuary("select serial,descx from enterprise where ref='" + Quote(Pcode.Text) + "'", App.DataName);
                if (rdr.Count>1)
                {
                    Pcode.Tag = rdr[1][0];
                    Pdescription.Text = rdr[1][1];
                }
            }
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            // Clearing first makes TextChanged fire even when the same ref is chosen again; if
            // nothing is chosen, the field stays empty.
            Pcode.Text = "";
            SearchObj s = new SearchObj(4);
            s.ShowDialog();
            if (App.Choices.Count > 0)
                Pcode.Text = App.Choices[0].Ref;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        void Clear()
        {
            Description.Text = "";
              Price.Text = "";
            Edate.Value = DateTime.Now;
            // This also fires Pcode_TextChanged, which clears Tag and Pdescription a second time.
            Pcode.Text = "";
            Pcode.Tag = null;
            Pdescription.Text = "";
            Serx.Text = "";
            Dtax.Text = "";
            Cacc.SelectedIndex = -1;
            Cacc.Text = "";
        }
        private void Save_Click(object sender, EventArgs e)
        {
            
            // Every check must pass; Dtax may be empty, and it is then saved as 0.
            if (Price.Text != "" & Description.Text != "" & Cacc.SelectedIndex != -1 & IsNumber(Price.Text) & (Dtax.Text == "" || IsNumber(Dtax.Text)))
            {
                string sp = "0";
                if (Dtax.Text == "")
                    Dtax.Text = "0";
                if (Pcode.Tag != null)
                    sp = Pcode.Tag.ToString();
                // Re-emitted in invariant form so the SQL gets a plain literal, for example
                // "1,250.50" becomes 1250.50.
                string amount = decimal.Parse(Price.Text, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                string dtax = decimal.Parse(Dtax.Text, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);

                if (Serx.Text == "")
                {
                    DataAccess.Exec("insert into assetd(serial,typed,[date],amount,[desc],supp,acc,dtax) values(" + Serial
                            + ",0,'" + Edate.Value.ToString(App.DateFormat) + "'," + amount + ",'" + Quote(Description.Text) + "'," + sp
                            + "," + DataBase.GetComboSelection(Cacc) + "," + dtax + ")", App.DataName);
                    // Takes the largest serx as the new row's key, so later saves from this form
                    // update that row instead of inserting.
                    Serx.Text = DataAccess.ExecVal("select max(serx) from assetd", App.DataName);
                }
                else
                {

                    DataAccess.Exec("update assetd set typed=0,[date]='" + Edate.Value.ToString(App.DateFormat) + "',amount=" + amount + ",[desc]='" + Quote(Description.Text) + "',supp=" + sp
                    + ",acc=" + DataBase.GetComboSelection(Cacc) + ",dtax=" + dtax + " where serx=" + Serx.Text, App.DataName);
                }

                //update trans also
               if( Edate.Value.Year.ToString() ==  App.TransName) Business.ProcessPurInv(Id, Serial, Serx.Text);

            }
           else MessageBox.Show("Complete Data");
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // The single & evaluates both sides, so Wind.Assert() runs even when Serx is empty.
            if (Serx.Text != "" & Wind.Assert())
            {
                DataAccess.Exec("delete from assetd where serx=" + Serx.Text, App.DataName);
                //update trans also
                if (Edate.Value.Year.ToString() == App.TransName) Business.ProcessPurInv(Id, Serial, Serx.Text);
                // Clear runs only after the year check because it resets Edate to the current
                // date.
                Clear();
            }
        }





    }
}
