/*
 * Loads the bookings (confsub rows) for one conference into an editable grid, optionally filtered
 * by hotel and sponsor, and writes edits back. The constructor fills the filter combos and builds
 * nine grid columns whose positions every other method reads by index. Double-clicking the hotel
 * column fills a hidden combo with accommodation options (ShowHotels) and copies the chosen option
 * into the row. Calc recomputes nights, row totals and two currency totals after each load,
 * double-click or cell edit. Save_Click writes rows back and reloads; Send_Click turns the two
 * totals into credit records payable to the selected hotel.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Collections.Generic;
using QuaneNix;

namespace Simple12
{
    public partial class Hosting : Form
    {
        public Hosting()
        {
            InitializeComponent();
            QuaneNix.App.Rtl(this);
            // Every loop over an ExecQuary result starts at index 1, so row 0 is always skipped;
            // only active conferences (status=1) are listed, earliest start first.
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx,sdate,edate from conferences where status=1 order by sdate", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                Item fItem = new Item(rs[i][0], rs[i][0], rs[i][1]);
                Conf.Items.Add(fItem);
            }
            // Selecting the first conference raises Conf_SelectedIndexChanged, which fills the
            // date pickers but does not load the grid.
            if (Conf.Items.Count > 0)
                Conf.SelectedIndex = 0;
            rs = DataAccess.ExecQuary("select serial,descx from hotels", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                Item fItem = new Item(rs[i][0], rs[i][0], rs[i][1]);
                Chotel.Items.Add(fItem);
            }
            DataBase.FillType(Ccompany, "37");
            // Column order is 0 phone, 1 name, 2 hotel, 3 value, 4 arrival, 5 departure, 6 nights,
            // 7 total, 8 room. Only phone, arrival, departure and room are editable; the hotel
            // cell changes only through the double-click picker.
            int fid = Grid1.Columns.Add("", Dictionary.GetProgLabel("phone"));
            Grid1.Columns[fid].Width = 100;
            fid = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid1.Columns[fid].Width = 250;
            Grid1.Columns[fid].ReadOnly = true;
            fid = Grid1.Columns.Add("", Dictionary.GetProgLabel("hotel"));
            Grid1.Columns[fid].Width = 150;
            Grid1.Columns[fid].ReadOnly = true;
            fid = Grid1.Columns.Add("", Dictionary.GetProgLabel("value"));
            Grid1.Columns[fid].Width = 70;
            Grid1.Columns[fid].ReadOnly = true;

            fid = Grid1.Columns.Add("", Dictionary.GetProgLabel("arrival"));
            Grid1.Columns[fid].Width = 90;
            fid = Grid1.Columns.Add("", Dictionary.GetProgLabel("departure"));
            Grid1.Columns[fid].Width = 90;
            fid = Grid1.Columns.Add("", Dictionary.GetProgLabel("nights"));
            Grid1.Columns[fid].Width = 70;
            Grid1.Columns[fid].ReadOnly = true;
            fid = Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
            Grid1.Columns[fid].Width = 70;
            Grid1.Columns[fid].ReadOnly = true;
            fid = Grid1.Columns.Add("", Dictionary.GetProgLabel("room"));
            Grid1.Columns[fid].Width = 70;
            Grid1.DoubleClick += new EventHandler(gridclick);
            // Recomputing on CellEndEdit makes typed arrival or departure changes update nights
            // and totals at once.
            Grid1.CellEndEdit += gride;
            // The names of currency codes 1 and 2 label the totals and are also embedded in the
            // credit comments built by Send_Click.
            labelle.Text = DataAccess.ExecVal("select descx from curr where code=1", App.DataName);
            labelusd.Text = DataAccess.ExecVal("select descx from curr where code=2", App.DataName);

        }
        private void gride(Object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }
        /// <summary>
        /// Only the hotel column (index 2) opens the picker; Cacc is a hidden combo used as the
        /// list for the bigcombo dialog. The chosen item's Serial goes to the hotel cell Tag, Price
        /// to the value cell, Ref to the value Tag (saved as hotel) and Way to the nights Tag
        /// (saved as room type).
        /// </summary>
        private void gridclick(Object sender, EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex == 2)
            {
                Cacc.Items.Clear();
                Creg.Items.Clear();
                ShowHotels();
                QuaneNix.bigcombo fCombo = new QuaneNix.bigcombo(Cacc);
                fCombo.ShowDialog();
                // ShowHotels preselects the first option, so the row stays unchanged only when no
                // option exists or the dialog leaves nothing selected.
                if (Cacc.SelectedIndex != -1)
                {
                    QuaneNix.Item fItem = (QuaneNix.Item)Cacc.SelectedItem;
                    Grid1.CurrentCell.Value = fItem.Descx;
                    Grid1.CurrentCell.Tag = fItem.Serial;
                    Grid1.CurrentRow.Cells[3].Value = fItem.Price;
                    Grid1.CurrentRow.Cells[3].Tag = fItem.Ref;
                    Grid1.CurrentRow.Cells[6].Tag = fItem.Way;
                }
            }
            Calc();
        }
        /// <summary>
        /// Recomputes every row and both totals. Example: 3 nights at value 50 sets nights "3" and
        /// total "150"; if the room-type Tag is "2", pprice2 for that accommodation is multiplied
        /// by 3 and added to the USD total when the total cell Tag is "0", otherwise to Amount.
        /// </summary>
        private void Calc()
        {
            double rooms = 0;
            double amount = 0;
            double usd = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // A blank value is set to "0" so the parse below cannot fail on null.
                if (Grid1.Rows[i].Cells[3].Value == null)
                    Grid1.Rows[i].Cells[3].Value = "0";
                int nights = 0;
                if (Grid1.Rows[i].Cells[4].Value != null & Grid1.Rows[i].Cells[5].Value != null)
                {
                    nights = DateDiff(Grid1.Rows[i].Cells[4].Value.ToString(), Grid1.Rows[i].Cells[5].Value.ToString());
                }
                Grid1.Rows[i].Cells[6].Value = nights.ToString();

                rooms += nights * double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
                Grid1.Rows[i].Cells[7].Value = (nights * double.Parse(Grid1.Rows[i].Cells[3].Value.ToString())).ToString();
                String fe="0";
                // A missing Tag, a failed lookup or an unparsable price drops the row from both
                // currency totals, though its nights and total cells were already updated above.
                try
                {
                    String type = "pprice1";
                    if (Grid1.Rows[i].Cells[6].Tag.ToString() == "2")
                        type = "pprice2";
                    fe = DataAccess.ExecVal("select " + type + " from confacc where conf=" + DataBase.GetComboSelection(Conf) + " and serx=" + Grid1.Rows[i].Cells[2].Tag.ToString(), App.AlDataName);
                    if (Grid1.Rows[i].Cells[7].Tag.ToString() == "0")
                        usd += double.Parse(fe) * nights;
                    else
                        amount += double.Parse(fe) * nights;
                }
                catch (Exception)
                {
                }
            }
            // Both totals are formatted with App.Format; Send_Click parses these texts back.
            Amount.Text = amount.ToString(App.Format);
            USD.Text = usd.ToString(App.Format);
        }
        /// <summary>
        /// Counts whole-day steps from arrival while still before departure. Arrival 10:00 and
        /// departure three days later at 14:00 gives 4, because the third step lands at 10:00,
        /// still earlier; with the times swapped it gives 3. Departure on or before arrival, or an
        /// unparsable date, gives 0.
        /// </summary>
        private int DateDiff(string arr, string dep)
        {
            int nights = 0;
            try
            {
                DateTime fdep = DateTime.Parse(dep);
                for (DateTime farr = DateTime.Parse(arr); farr < fdep; farr = farr.AddDays(1))
                {
                    nights++;
                }
            }
            catch (Exception)
            {
            }
            return nights;
        }
        /// <summary>
        /// Needs a current row whose name cell carries a Tag (confsub column 12); otherwise nothing
        /// is added to Cacc.
        /// </summary>
        private void ShowHotels()
        {
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Cells[1].Tag == null)
                return;
            string ffield = Grid1.CurrentRow.Cells[1].Tag.ToString();
            QuaneNix.Item fitem;
            string conf = DataBase.GetComboSelection(Conf);
            string curr = "1";
            // Tag "1" selects currency 1; any other value selects currency 2.
            if (ffield != "1")
                curr = "2";
           string frate = DataAccess.ExecVal("select rate from curr where code=" + curr, App.DataName);
            if (frate == "")
            frate = "1";

            // Each accommodation yields two options: single priced from sprice1 with Way "1", and
            // double priced from sprice2 with Way "2".
            List<List<string>> rs = DataAccess.ExecQuary("select serx,hotel,descx,sprice1,sprice2,rooms from confacc where serial=" + conf + " and curr=" + curr, App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                fitem = new QuaneNix.Item(rs[i][0], rs[i][1], rs[i][2]+"_"+Dictionary.GetProgLabel("single"));
                fitem.Price = rs[i][3];
                fitem.Way = "1";
                Cacc.Items.Add(fitem);
                fitem = new QuaneNix.Item(rs[i][0], rs[i][1], rs[i][2] + "_" + Dictionary.GetProgLabel("double"));
                fitem.Price = rs[i][4];
                fitem.Way = "2";
                Cacc.Items.Add(fitem);
            }
            if (Cacc.Items.Count > 0)
                Cacc.SelectedIndex = 0;

            // fees2 is used only for Tag "0", so a Tag other than "0" or "1" gets currency 2 but
            // fees1.
            string fref = "fees1";
            if (ffield == "0")
                fref = "fees2";
            rs = DataAccess.ExecQuary("select serial,descx," + fref + " from confact where conf=" + conf, App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                fitem = new QuaneNix.Item(rs[i][0], rs[i][0], rs[i][1]);
                fitem.Price = rs[i][2];
                Cworkshops.Items.Add(fitem);
            }
        }
        /// <summary>
        /// Changing the sponsor reloads the grid with the new filter.
        /// </summary>
        private void Ccompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetAll();
        }
        /// <summary>
        /// The grid starts disabled and is enabled only here, so it becomes editable once a sponsor
        /// or hotel has been chosen.
        /// </summary>
        private void GetAll()
        {
            Grid1.Enabled = false;
            Grid1.Rows.Clear();
            GetRec();
            Grid1.Enabled = true;
        }
        /// <summary>
        /// Always filters by the selected conference; hotel and company conditions are appended
        /// only when those combos have a selection.
        /// </summary>
        private void GetRec()
        {
            string mcompany = "";
            string mhotel = "";
            if (Chotel.SelectedItem != null)
                mhotel = " and hotel=" + DataBase.GetComboSelection(Chotel);
            if (Ccompany.SelectedItem != null)
                mcompany = " and company=" + DataBase.GetComboSelection(Ccompany);
            Grid1.Rows.Clear();
            // Column 13 is nights*accfees as stored; Calc overwrites the total cell with its own
            // recomputation at the end.
            List<List<string>> MyData = DataAccess.ExecQuary("select serx,edate,serial,descx,hotel,acc,accfees,atype,arrival,departure,nights,roomd,nationality,nights*accfees from confsub where conf=" + DataBase.GetComboSelection(Conf) + mcompany + mhotel, App.AlDataName);
            for (int i = 1; i < MyData.Count; i++)
            {
                int fid = Grid1.Rows.Add();
                Grid1.Rows[fid].Tag = MyData[i][0];
                // Two extra lookups run per row: the phone from enterprise and the accommodation
                // description from confacc.
                Grid1.Rows[fid].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + MyData[i][2], App.DataName);
                Grid1.Rows[fid].Cells[0].Tag = MyData[i][2];
                Grid1.Rows[fid].Cells[1].Tag = MyData[i][12];
                Grid1.Rows[fid].Cells[1].Value = MyData[i][3];
                Grid1.Rows[fid].Cells[2].Tag = MyData[i][5];
                Grid1.Rows[fid].Cells[2].Value = DataAccess.ExecVal("select descx from confacc where serial=" + DataBase.GetComboSelection(Conf) + " and serx=" + MyData[i][5], App.AlDataName);
                string roomtype = "_" + Dictionary.GetProgLabel("single");
                // Atype "2" marks a double room, anything else single; the suffix is added only
                // when a description was found.
                if (MyData[i][7] == "2")
                        roomtype = "_" + Dictionary.GetProgLabel("double");
                if(Grid1.Rows[fid].Cells[2].Value.ToString()!="")
                    Grid1.Rows[fid].Cells[2].Value = Grid1.Rows[fid].Cells[2].Value.ToString() + roomtype;
                Grid1.Rows[fid].Cells[3].Tag = MyData[i][4];
                Grid1.Rows[fid].Cells[3].Value = MyData[i][6];
                if(MyData[i][8]!="")
                    Grid1.Rows[fid].Cells[4].Value = App.AdjustDate(MyData[i][8]);
                if(MyData[i][9]!="")
                    Grid1.Rows[fid].Cells[5].Value = App.AdjustDate(MyData[i][9]);
                // The Tags carry the ids that SaveRec and Calc need: row Tag serx (update key),
                // cell 0 the person serial, cells 1 and 7 column 12, cell 2 the accommodation,
                // cell 3 the hotel, cell 6 the room type.
                Grid1.Rows[fid].Cells[6].Tag = MyData[i][7];
                Grid1.Rows[fid].Cells[6].Value = (MyData[i][10]);
                Grid1.Rows[fid].Cells[7].Value = MyData[i][13];
                Grid1.Rows[fid].Cells[8].Value = MyData[i][11];
                Grid1.Rows[fid].Cells[7].Tag = MyData[i][12];
                
            }
            Calc();
        }
        /// <summary>
        /// Writes each row back to confsub by serx. A missing Tag or value throws and that row
        /// alone is skipped silently; later rows are still saved.
        /// </summary>
        private void SaveRec()
        {
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                try
                {
                    string fserial = Grid1.Rows[i].Tag.ToString();
                    string programe = Grid1.Rows[i].Cells[0].Tag.ToString();
                    string hotel = Grid1.Rows[i].Cells[3].Tag.ToString();
                    string acc = Grid1.Rows[i].Cells[2].Tag.ToString();
                    string atype = Grid1.Rows[i].Cells[6].Tag.ToString();
                    string accfe = (Grid1.Rows[i].Cells[3].Value.ToString());
                    string arrival = "";
                    string departure = "";
                    if (Grid1.Rows[i].Cells[4].Value != null & Grid1.Rows[i].Cells[5].Value != null)
                    {
                        try
                        {
                            // Dates are re-parsed and stored in App.DateFormat; if either fails,
                            // both stay empty and the date update below is skipped, leaving stored
                            // dates unchanged.
                            arrival = DateTime.Parse(Grid1.Rows[i].Cells[4].Value.ToString()).ToString(QuaneNix.App.DateFormat);
                            departure = DateTime.Parse(Grid1.Rows[i].Cells[5].Value.ToString()).ToString(QuaneNix.App.DateFormat);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    string roomd = "";
                    string nights="0";
                    if (Grid1.Rows[i].Cells[6].Value != null)
                        nights = (Grid1.Rows[i].Cells[6].Value.ToString());
                    if (Grid1.Rows[i].Cells[8].Value != null)
                        roomd = (Grid1.Rows[i].Cells[8].Value.ToString());

                    // Nights saved is the value Calc last displayed; single quotes in the room
                    // text are doubled.
                    DataAccess.Exec("update confsub set hotel=" + hotel + ",acc=" + acc + ",accfees=" + accfe + ",atype=" + atype + ",nights="+nights+",roomd='"+roomd.Replace("'", "''")+"' where serx=" + fserial , App.AlDataName);

                    if (arrival != "" & departure != "")
                        DataAccess.Exec("update confsub set arrival='" + arrival + "',departure='" + departure + "' where serx=" + fserial, App.AlDataName);
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Reloading after the save shows what was stored and reruns Calc.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            SaveRec();
            GetAll();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Only updates the disabled date pickers for the chosen conference; the grid keeps its
        /// rows until a sponsor or hotel change or a save.
        /// </summary>
        private void Conf_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Conf.SelectedItem != null)
            {
                QuaneNix.Item fitem = (QuaneNix.Item)Conf.SelectedItem;
                List<List<string>> rs = DataAccess.ExecQuary("select sdate,edate from conferences where serial=" + fitem.Serial , App.AlDataName);
                if (rs.Count > 1)
                {
                    Sdate.Value = DateTime.Parse(rs[1][0]);
                    Edate.Value = DateTime.Parse(rs[1][1]);

                }
            }
        }
        private void Chotel_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetAll();
        }

        /// <summary>
        /// Check1, checked by default, chooses between one credit per currency and a single
        /// combined credit in currency 1; the payee is always the selected hotel.
        /// </summary>
        private void Send_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string comment = "";
            
            // Empty totals become "0" so the comparisons and parses below see a number.
            if (Amount.Text == "")
                Amount.Text = "0";
            if (USD.Text == "")
                USD.Text = "0";
            if (Check1.Checked)
            {
                // A credit is written only when the label text differs from "0".
                if (Amount.Text != "0")
                {
                    comment = Conf.Text + ":" + labelle.Text;
                    // The comment is "conference:currency name"; the ref of an existing credit
                    // with that same comment, if found, is set on the new record.
                    string fref = DataAccess.ExecVal("select ref from credits where comment='" + comment.Replace("'", "''") + "'", App.TransName);
                    QuaneNix.DebitsCredits fcred = new DebitsCredits(1, "0", App.TransName);
                    fcred.Ref = fref;
                    fcred.Total = Amount.Text;
                    fcred.Amount = Amount.Text;
                    fcred.Curr = "1";
                    fcred.Rate = "1";
                    fcred.Date = DateTime.Now.ToString(App.DateFormat);
                    fcred.Payee = DataBase.GetComboSelection(Chotel);
                    fcred.Comment = comment;
                    fcred.Save();
                }
                if (USD.Text != "0")
                {
                    comment = Conf.Text + ":" + labelusd.Text;
                    string fref = DataAccess.ExecVal("select ref from credits where comment='" + comment.Replace("'", "''") + "'", App.TransName);
                    QuaneNix.DebitsCredits fcred = new DebitsCredits(1, "0", App.TransName);
                    fcred.Ref = fref;
                    fcred.Total = USD.Text;
                    fcred.Amount = USD.Text;
                    fcred.Curr = "2";
                    // The USD credit stores the rate of currency code 2 read at send time.
                    fcred.Rate = DataAccess.ExecVal("select rate from curr where code=2", App.DataName);
                    fcred.Date = DateTime.Now.ToString(App.DateFormat);
                    fcred.Payee = DataBase.GetComboSelection(Chotel);
                    fcred.Comment = comment;
                    fcred.Save();
                }
            }
            else
            {
                string curr = DataAccess.ExecVal("select rate from curr where code=2", App.DataName);
                // Converts the USD total with the code 2 rate: Amount 100, USD 20 and rate 3.75
                // give 175, credited in currency 1 at rate 1.
                double total = double.Parse(Amount.Text) + (double.Parse(curr) * double.Parse(USD.Text));

                if (total != 0)
                {
                    // The extra label makes this comment differ from the per-currency comments, so
                    // the ref lookup finds only combined credits.
                    comment = Conf.Text + ":" + labelle.Text + ":" + Dictionary.GetProgLabel("curr");
                    string fref = DataAccess.ExecVal("select ref from credits where comment='" + comment.Replace("'", "''") + "'", App.TransName);
                    QuaneNix.DebitsCredits fcred = new DebitsCredits(1, "0", App.TransName);
                    fcred.Ref = fref;
                    fcred.Total = total.ToString(App.Format);
                    fcred.Amount = total.ToString(App.Format);
                    fcred.Curr = "1";
                    fcred.Rate = "1";
                    fcred.Date = DateTime.Now.ToString(App.DateFormat);
                    fcred.Payee = DataBase.GetComboSelection(Chotel);
                    fcred.Comment = comment;
                    fcred.Save();
                }
            }
            Cursor = Cursors.Default;
        }

    }
}
