/*
 * Keeps conference subscription records. The user picks a conference and a visitor code, then
 * chooses registration, accommodation and workshops; the form prices them and saves one confsub
 * row plus one confsubd row per checked workshop. Choosing a conference or entering a code sets
 * off a chain through Clear, ShowConf, ShowPayee and ShowHotels, which reset the controls and
 * refill the price lists in the visitor's currency. Each selection or date change ends in Calc,
 * which writes the totals. Saved records are reached from Slist, a serial prompt or a visitor
 * lookup, and GetRec loads them while ChkFlag keeps the change handlers from reloading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public partial class ConfSub : Form
    {
        /// <summary>
        /// Null in the code shown, so the designer's Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Passed to DocSearch when it opens; nothing here changes it.
        /// </summary>
        private String Speciality = "0";
        /// <summary>
        /// Serial of the selected conference. It is spliced into every confsub, confsubd and Slist
        /// query, so it must change together with Conf. It stays "0" when no conference is loaded.
        /// </summary>
        private String CurConf = "0";
        /// <summary>
        /// Currency code written on save: "1" when Egyptian is checked, "2" otherwise.
        /// </summary>
        private String Cur = "";
        /// <summary>
        /// Exchange rate as text, read in ShowHotels. Calc multiplies Total by it to get Amount,
        /// and it is stored with the record.
        /// </summary>
        private String Curv = "0";
        /// <summary>
        /// Sum of the checked workshop prices from the last Calc, saved as workshopfees.
        /// </summary>
        Double Wshops = 0;
        /// <summary>
        /// 1 only while GetRec runs; handlers that would reload Slist or look the visitor up again
        /// test it and do nothing.
        /// </summary>
        int ChkFlag = 0;
        /// <summary>
        /// Night count from the last Calc or from a loaded record, saved as nights.
        /// </summary>
        int Days = 0;

        public ConfSub()
        {
            InitializeComponent();
            App.Rtl(this);

            // ExecQuary results are read from row 1 on, both in this loop and in every later check
            // of Data.Count > 1, so row 0 is never used as data.
            List<List<String>> Data = DataAccess.ExecQuary("select serial,descx,sdate,edate from conferences where status=1 order by sdate",App.AlDataName);
            for (int i = 1; i < Data.Count; i++)
            {
                Item itm = new Item(Data[i][0], Data[i][0], Data[i][1]);
                Conf.Items.Add(itm);
            }
            // Selecting index 0 raises Conf_SelectedIndexChanged, which sets CurConf and the date
            // range before Ccompany is filled and LoadAll runs.
            if (Conf.Items.Count > 0)
                Conf.SelectedIndex = 0;

            DataBase.FillType(Ccompany, "37");

            // ItemCheck lets chk recalculate with the new check state. The three selection events
            // also run Calc; Cacc and Creg already do so from their designer handlers.
            Workshops.ItemCheck += new ItemCheckEventHandler(chk);
            Workshops.SelectedIndexChanged += new EventHandler(select);
            Cacc.SelectedIndexChanged += new EventHandler(select);
            Creg.SelectedIndexChanged += new EventHandler(select);
            LoadAll();
        }
        private static String Esc(String s)
        {
            // Doubles single quotes so the text can sit inside a '...' SQL literal, for example
            // it's becomes it''s. Null becomes an empty string.
            return s == null ? "" : s.Replace("'", "''");
        }
        private static bool IsNumber(String s)
        {
            double d;
            // An empty string counts as a number, because SaveRec replaces it with "0". Otherwise
            // the text must parse as an invariant-culture float: "1.5" passes, while "1,5" fails
            // because thousands separators are not allowed.
            return s == "" || Double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }
        private void select(Object sender, EventArgs e)
        {
            Calc();
        }
        /// <summary>
        /// ItemCheck fires before the item's state changes, so CheckedItems would still show the
        /// old state. The handler sets the new state itself, detaching first so SetItemCheckState
        /// does not call chk again, and only then runs Calc.
        /// </summary>
        private void chk(object sender, ItemCheckEventArgs e)
        {
            Workshops.ItemCheck -= new ItemCheckEventHandler(chk);
            Workshops.SetItemCheckState(e.Index, e.NewValue);
            Workshops.ItemCheck += new ItemCheckEventHandler(chk);

            Calc();
        }
        private void Search_Click(object sender, EventArgs e)
        {
           
            // Clearing Ref raises Ref_TextChanged, which resets the visitor fields before the
            // dialog opens.
            Serial.Text = "";
            Ref.Text = "";
            
            DocSearch Ds = new DocSearch(Speciality);
            Ds.ShowDialog();
            // The first entry of App.Choices is taken once the dialog closes; setting Ref.Text
            // then starts the visitor lookup.
            if (App.Choices.Count > 0)
                Ref.Text = App.Choices[0].Ref;
        }
        private void Ref_TextChanged(object sender, EventArgs e)
        {
            // Skipped while GetRec loads a record, since GetRec sets Ref.Text and calls ShowPayee
            // itself.
            if (ChkFlag == 0)
            {
                ShowPayee();
                // Ref.Tag holds the visitor serial only when ShowPayee found the code. When this
                // conference already has a confsub row for that visitor, it is loaded, so the same
                // pair is edited rather than inserted twice.
                if (Ref.Tag != null & ChkFlag == 0)
                {
                    String Ser = DataAccess.ExecVal("select serx from confsub where conf=" + CurConf + " and serial=" + Ref.Tag.ToString(), App.AlDataName);
                    if (Ser != "")
                        GetRec(Ser);
                }
            }
        }
        void Clear()
        {
            // Emptying Serial makes the next save insert a new row instead of updating one.
            Serial.Text = "";
            Total.Text = "";
            Amount.Text = "";
            Wstotal.Text = "";
            if (Conf.SelectedItem != null)
            {
                // CurConf is re-read from the current selection before ShowConf, so LoadAll lists
                // the subscriptions of that conference.
                Item itm = (Item)Conf.SelectedItem;
                CurConf = itm.Serial;
                ShowConf();
            }

        }
        private void ShowPayee()
        {
            // Tag is reset first, so a code that matches no visitor leaves Tag null and CheckData
            // refuses to save.
            Ref.Tag = null;
            Descx.Text = "";
            ShowConf();
            if (Ref.Text != "")
            {
                List<List<String>> Data = DataAccess.ExecQuary("select serial,descx,nationality from visitors where ref='" + Esc(Ref.Text) + "'", App.AlDataName);
                if (Data.Count > 1)
                {
                    Ref.Tag = Data[1][0];
                    Descx.Text = Data[1][1];
                    // ShowConf has just unchecked Egyptian, so "1" checks it again and raises
                    // Egyptian_CheckedChanged. Any other value keeps the foreign currency.
                    if (Data[1][2] == "1")
                        Egyptian.Checked = true;
                    // Loads the price lists only after a visitor is found; an unknown code leaves
                    // them empty.
                    ShowHotels();
                }
            }
        }


        private void Conf_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear runs first, so the old visitor and lists are gone before the new conference's
            // dates are loaded.
            Clear();
            if (Conf.SelectedItem != null)
            {
                Item itm = (Item)Conf.SelectedItem;
                CurConf = itm.Serial;
                List<List<String>> Data = DataAccess.ExecQuary("select sdate,edate from conferences where serial="+itm.Serial,App.AlDataName);
                if (Data.Count > 1)
                {
                    // Sdate and Edate are disabled in the designer and only display the conference
                    // range. ShowHotels copies them into Arrival and Departure as defaults.
                    Sdate.Value = DateTime.Parse (Data[1][0]);
                    Edate.Value = DateTime.Parse(Data[1][1]);
                }
            }
        }
        void ShowConf()
        {
            String Conference=DataBase.GetComboSelection(Conf);
            Descx.Text = "";
            Ref.Tag = null;
            Total.Text = "";
            Cover.Text = "";
            // If Egyptian was checked and a code is entered, this raises Egyptian_CheckedChanged,
            // which refills the lists before the clears below empty them again.
            Egyptian.Checked = false;

            if (ChkFlag == 0)
                LoadAll();

            Workshops.Items.Clear();

            Creg.Items.Clear();
            Creg.Text = "";
            Rprice.Text = "";

            Cacc.Items.Clear();
            Cacc.Text = "";
            Aprice.Text = "";

            Workshops.Items.Clear();

            // Index -1 with empty text leaves no company, so SaveRec writes company 0.
            Ccompany.SelectedIndex = -1;
            Ccompany.Text = "";

            if (!Rdate.Enabled)
                Rdate.Value = DateTime.Now;
        }
        void ShowHotels()
        {
            Cacc.Items.Clear();
            Creg.Items.Clear();
            Workshops.Items.Clear();

            // Arrival and Departure default to the full conference range, and each assignment
            // raises a Calc.
            Arrival.Value = Sdate.Value;
            Departure.Value = Edate.Value;

            Item itm;
            String Conference = DataBase.GetComboSelection(Conf);
            // Currency "1" goes with Egyptian and "2" with everyone else. The same split chooses
            // the confacc, confreg and fees columns below.
            String Currency = "1";
            if (Egyptian.Checked == false)
                Currency = "2";
            // The rate is read from App.DataName, not App.AlDataName like the other queries. An
            // empty result falls back to a rate of 1.
            Curv = DataAccess.ExecVal("select rate from curr where code=" + Currency, App.DataName);
            if (Curv == "")
                Curv = "1";
            


            // Accom********************************************

            List<List<String>> Data = DataAccess.ExecQuary("select serx,hotel,descx,sprice1,sprice2,rooms from confacc where serial=" + Conference+" and curr="+Currency, App.AlDataName);
            for (int i = 1; i < Data.Count; i++)
            {
                // Each confacc row gives two items with the same Serial: single priced at sprice1
                // with Way "1", and double at sprice2 with Way "2". GetRec therefore matches both
                // Serial and Way.
                itm = new Item(Data[i][0], Data[i][1], Data[i][2]+"_"+ Dictionary.GetProgLabel("single") );
                itm.Price = Data[i][3];
                itm.Way = "1";
                Cacc.Items.Add(itm);
                
                itm = new Item(Data[i][0], Data[i][1], Data[i][2]+"_"+Dictionary.GetProgLabel("double") );
                itm.Price = Data[i][4];
                itm.Way = "2";
                Cacc.Items.Add(itm);
                
            }

            // Reg***********************************
            Data = DataAccess.ExecQuary("select serx,descx,price from confreg where serial=" + Conference+ " and curr="+Currency+" and sdate<="+App.PrepDate(Rdate.Value)+" and edate>="+App.PrepDate(Rdate.Value), App.AlDataName);
            for (int i = 1; i < Data.Count; i++)
            {
                itm = new Item(Data[i][0], Data[i][0], Data[i][1]);
                itm.Price = Data[i][2];
                Creg.Items.Add(itm);
            }
            // Only registration tiers whose sdate to edate window contains Rdate are listed. The
            // first one is selected, which fills Rprice and runs Calc.
            if (Creg.Items.Count > 0)
                Creg.SelectedIndex = 0;


            // W. shop***********************************
            String Fees = "fees1";
            if (Egyptian.Checked == false)
                Fees = "fees2";
            Data = DataAccess.ExecQuary("select serial,descx," + Fees + " from confact where typed=4 and conf=" + Conference, App.AlDataName);
            for (int i = 1; i < Data.Count; i++)
            {
                itm = new Item(Data[i][0], Data[i][0], Data[i][1]);
                itm.Price = Data[i][2];
                Workshops.Items.Add(itm);
            }
            Calc();
        }
        void Calc()
        {
            Double Sum = 0;
            Wshops = 0;

            // Work shops*********************************
            for (int i = 0; i < Workshops.CheckedItems.Count; i++)
            {
                Item itm = (Item)Workshops.CheckedItems[i];
                Sum += Double.Parse(itm.Price);
                Wshops += Double.Parse(itm.Price);
            }

            // Accommendation*********************************
            if (Cacc.SelectedItem != null)
            {
                Days = 0;
                // Counts whole steps of one day while still before Departure, so the time of day
                // matters. Arrival at 10:00 and Departure three days later at 09:00 give 3; at
                // 11:00 they give 4. If Departure is not after Arrival, the count is 0.
                for (DateTime i = Arrival.Value; i < Departure.Value; i = i.AddDays(1)) 
                {
                    Days ++;
                }
                Item itm = (Item)Cacc.SelectedItem;
                // Days is recounted only while an accommodation is selected; otherwise it keeps
                // its last value, which is still saved as nights.
                Sum += Days * Double.Parse(itm.Price);
            }


            // Registration*********************************
            if (Creg.SelectedItem != null)
            {
                Item itm = (Item)Creg.SelectedItem;
                Sum += Double.Parse(itm.Price);
            }

            Wstotal.Text = Wshops.ToString(App.Format);
            Total.Text = Sum.ToString(App.Format);
            Amount.Text = (Sum * Double.Parse(Curv)).ToString(App.Format);
        }
        
        void SaveRec()
        {
            if (CheckData())
            {

                // CheckData accepts empty totals, and they are stored as 0.
                if (Total.Text == "")
                    Total.Text = "0";
                if (Amount.Text == "")
                    Amount.Text = "0";
                if (Cover.Text == "")
                    Cover.Text = "0";
                List<String> Sql = new List<string>(); ;

                // CheckData has already ensured a registration is selected and Ref.Tag is set, so
                // Reg and Ref.Tag are not null here.
                Item Reg = (Item)Creg.SelectedItem;

                String Acc = "0";
                String Hotel = "0";
                String Atype = "0";
                String Accfees = "0";
                if (Cacc.SelectedItem != null)
                {
                    Item itm = (Item)Cacc.SelectedItem;
                    Acc = itm.Serial;
                    Atype = "1";
                    // The room type comes from the description containing the translated "double"
                    // label, not from Way.
                    if (itm.Descx.Contains(Dictionary.GetProgLabel("double")))
                        Atype = "2";
                    Accfees = itm.Price;
                    Hotel = itm.Ref;
                }
                Cur = "1";
                String nation = "1";

                if (Egyptian.Checked == false)
                {
                    Cur = "2";
                    nation = "0";
                }

                String Company = DataBase.GetComboSelection(Ccompany);
                if (Company == "")
                    Company = "0";
                String Ss = "";
                // An empty Serial means no record is loaded, so this inserts; otherwise the row
                // whose serx equals Serial is updated.
                if (Serial.Text == "")
                {
                    Ss = "insert into confsub(" +
                                  "edate,serial,descx,nationality,conf,curr,rate,reg,rtype,regfees,hotel,acc,atype,accfees,workshopfees,total,staxv,amount,company,cover,arrival,departure,nights,net,nametag) values(" +
                                   "'" + Rdate.Value.ToString(App.DateFormat) + "'," + Ref.Tag.ToString() + ",'" +
                                  Esc(Descx.Text) + "'," + nation + "," + CurConf + "," + Cur + "," + Curv + "," + Reg.Serial + ",0," + Reg.Price + "," + Hotel + "," + Acc + "," +
                                  Atype + "," + Accfees + "," + Wshops + "," + Total.Text + ",0," + Amount.Text+","+
                                  Company + "," + Cover.Text + ",'" + Arrival.Value.ToString (App.DateFormat) + "','" + Departure.Value.ToString (App.DateFormat) + "'," + Days.ToString () + ",0,0)";
                    DataAccess.Exec(Ss, App.AlDataName);
                    // The new serx is found by conference and visitor, the same pair
                    // Ref_TextChanged uses, and is needed as the key of the detail rows below.
                    Serial.Text = DataAccess.ExecVal("select serx from confsub where conf=" + CurConf + " and serial=" + Ref.Tag.ToString(), App.AlDataName);
                }
                else
                {
                    Ss = "update confsub set serial=" + Ref.Tag.ToString() + ",descx='" + Esc(Descx.Text) + "',nationality=" + nation + ",curr=" + Cur + ",rate=" + Curv + ",reg=" + Reg.Serial + ",rtype=0,regfees=" + Reg.Price + ",hotel=" + Hotel +
                        ",acc=" + Acc + ",atype=" + Atype + ",accfees=" + Accfees + ",workshopfees=" + Wshops + ",total=" + Total.Text + "" +
                        ",amount=" + Amount.Text + ",company="+Company+",cover="+Cover.Text+",arrival='" + Arrival.Value.ToString (App.DateFormat) + "',departure='" + Departure.Value.ToString (App.DateFormat) + "',nights=" + Days.ToString () + " where serx=" + Serial.Text;

                    DataAccess.Exec(Ss, App.AlDataName);
                }
                // The workshop rows are replaced as a whole: every confsubd row of this record is
                // deleted, then one row is inserted per checked workshop, all in one batch.
                Sql.Add("delete from confsubd where serx=" + Serial.Text);
                for (int i = 0; i < Workshops.CheckedItems.Count; i++)
                {
                    Item itm = (Item)Workshops.CheckedItems[i];
                    Sql.Add("insert into confsubd(serx,serial,conf,descx,visitor,price,curr,rate) values(" +
                        Serial.Text + "," + itm.Serial + "," + CurConf + ",'" + Esc(itm.Descx) + "'," + Ref.Tag.ToString() + "," + itm.Price + "," + Cur + "," + Curv + ")");
                }

                DataAccess.Exec(Sql, App.AlDataName);
                // Refreshes Slist so a new record appears there.
                LoadAll();
            }
        }
        bool CheckData()
        {
            bool Value = true;
            // Both failures show the same message: no visitor found, no registration chosen, or a
            // total that is not numeric.
            if (Ref.Tag == null  || Creg.SelectedIndex == -1)
            {
                Value = false;
                MessageBox.Show("Complete Data");
            }
            else if (!IsNumber(Total.Text) || !IsNumber(Amount.Text) || !IsNumber(Cover.Text))
            {
                Value = false;
                MessageBox.Show("Complete Data");
            }
            return Value;
        }

        private void New_Click(object sender, EventArgs e)
        {
            // Clearing Ref already resets the form through Ref_TextChanged; emptying Serial makes
            // the next save an insert.
            Ref.Text= "";
            Serial.Text = "";
            ShowConf();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            SaveRec();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Serial.Text = "";
            // The input dialog writes into Tx. Its text is treated as a serx, and GetRec ignores
            // anything that is not an integer.
            TextBox Tx = new TextBox();
            input f = new input(Tx);
            f.ShowDialog();
            if (Tx.Text != "")
                GetRec(Tx.Text);
        }

        private void Slist_SelectedIndexChanged(object sender, EventArgs e)
        {
            Serial.Text = "";
            if (Slist.SelectedItem != null)
            {
                // Slist items carry the confsub serx as Serial, so selecting one loads that
                // record. Slist is sorted by its text.
                Item itm = (Item)Slist.SelectedItem;
                GetRec(itm.Serial);              
            }
        }

        private void Egyptian_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when a visitor code is entered; without one there are no lists to reprice.
            if (Ref.Text != "")
            {
                String Conference = DataBase.GetComboSelection(Conf);
                Cacc.Items.Clear();
                Workshops.Items.Clear();
                String Curr = " and curr=1";
                if (Egyptian.Checked == false)
                    Curr = " and curr=2";

                // Unlike ShowHotels, this rebuilds the lists without Way; ShowHotels then reloads
                // them for the chosen currency.
                List<List<String>> Data = DataAccess.ExecQuary("select serx,descx,sroom,droom from confacc where serial=" + Conference+Curr, App.AlDataName);
                Item itm;
                for (int i = 1; i < Data.Count; i++)
                {
                    itm = new Item(Data[i][0], Data[i][0], Data[i][1]+":"+ Dictionary.GetProgLabel("single"));
                    itm.Price = Data[i][2];
                    Cacc.Items.Add(itm);

                    itm = new Item(Data[i][0], Data[i][0], Data[i][1] + ":" + Dictionary.GetProgLabel("double"));
                    itm.Price = Data[i][3];
                    Cacc.Items.Add(itm);

                }

                Data = DataAccess.ExecQuary("select serial,descx,fees1,fees2 from confact where typed=4 and conf=" + Conference+Curr, App.AlDataName);
                for (int i = 1; i < Data.Count; i++)
                {
                    itm = new Item(Data[i][0], Data[i][0], Data[i][1]);
                    // Picks fees1 or fees2 by nationality. ShowHotels then clears and rebuilds
                    // these same lists.
                    itm.Price = Egyptian.Checked ? Data[i][2] : Data[i][3];
                    Workshops.Items.Add(itm);
                }
                ShowHotels();

            }
        }
        void LoadAll()
        {
            // Not run during GetRec, where clearing Slist would drop the selection that led to the
            // load.
            if (ChkFlag == 0)
            {
                Slist.Items.Clear();
                List<List<String>> Data = DataAccess.ExecQuary("select serx,descx from confsub where conf=" + CurConf, App.AlDataName);
                for (int i = 1; i < Data.Count; i++)
                {
                    Item itm = new Item(Data[i][0], Data[i][0], Data[i][1]);
                    Slist.Items.Add(itm);
                }
            }
        }
        void GetRec(String ser)
        {
            long Num;
            // A blank or non-numeric serial returns before ChkFlag is set, leaving the form
            // unchanged.
            if (!Int64.TryParse(ser, out Num))
                return;
            // Set before any control is changed, so that the change events raised below skip
            // reloading Slist and re-entering GetRec. It is cleared at the end, also when an
            // exception is thrown in between.
            ChkFlag = 1;
            try
            {
            List<List<String>> Data = DataAccess.ExecQuary("select edate,serial,descx,conf,reg,acc,atype,company,cover,arrival,departure,nights from confsub where serx=" + ser, App.AlDataName);
            if (Data.Count > 1)
            {
                // The record's own conference is selected first, so the lists below are those of
                // that conference and saving writes under it.
                DataBase.SetComboSelection(Conf, Data[1][3]);
                Serial.Text = ser;
                Rdate.Value = DateTime.Parse(Data[1][0]);
                // The visitor code is read from visitors in App.AlDataName, the same table
                // ShowPayee searches.
                Ref.Text = DataAccess.ExecVal("select ref from visitors where serial=" + Data[1][1],App.AlDataName);
                // Ref_TextChanged does nothing while ChkFlag is 1, so the visitor and price lists
                // are loaded here instead.
                ShowPayee();
                // Clears any accommodation left selected, so no selection remains when the stored
                // one is not found below.
                Cacc.SelectedIndex = -1;
                Cacc.Text = "";

                DataBase.SetComboSelection(Creg, Data[1][4]);
                DataBase.SetComboSelection(Ccompany, Data[1][7]);
                for (int i = 0; i < Cacc.Items.Count; i++)
                {
                    Item itm = (Item)Cacc.Items[i];
                    // Matches hotel serial and room type, since each hotel appears twice in Cacc.
                    if (itm.Serial == Data[1][5] & itm.Way == Data[1][6])
                    {
                        Cacc.SelectedIndex = i;
                        break;
                    }
                }
                Cover.Text = Data[1][8];
                if (Data[1][9] != "")
                    Arrival.Value = DateTime.Parse (Data[1][9]);
                if (Data[1][10] != "")
                    Departure.Value = DateTime.Parse(Data[1][10]);
                // The stored night count is assigned after the dates. A later Calc, such as one
                // raised by checking workshops below, counts Days again from Arrival and Departure
                // while an accommodation is selected.
                Days = Int32.Parse( Data[1][11]);
                Data = DataAccess.ExecQuary("select serial from confsubd where serx=" + Serial.Text, App.AlDataName);
                // For each stored workshop serial, every Workshops item with that serial is
                // checked. Each check raises chk and so Calc, which brings Wstotal and Total up to
                // date.
                for (int j=1;j<Data.Count; j++) {
                    for (int i = 0; i < Workshops.Items.Count; i++)
                    {
                        Item itm = (Item)Workshops.Items[i];
                        if (itm.Serial == Data[j][0])
                        {
                            Workshops.SetItemChecked(i, true);
                        }
                    }
                }
            }
            }
            finally
            {
                ChkFlag = 0;
            }
        }

        private void Creg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the chosen tier's price in Rprice, or blank when nothing is selected, before
            // recalculating.
            Rprice.Text = "";
            if (Creg.SelectedItem != null)
            {
                Item itm = (Item)Creg.SelectedItem;
                Rprice.Text = itm.Price;
            }
            Calc();
        }

        private void Cacc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the chosen room's nightly price in Aprice, or blank when nothing is selected,
            // before recalculating.
            Aprice.Text = "";
            if (Cacc.SelectedItem != null)
            {
                Item itm = (Item)Cacc.SelectedItem;
                Aprice.Text = itm.Price;
            }
            Calc();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Needs a loaded record and Wind.Assert() to return true.
            if (Serial.Text != "" & Wind.Assert())
            {
                // Deletes the header row and then its workshop rows, both by the same serx.
                DataAccess.Exec("delete from confsub where serx="+Serial.Text,App.AlDataName);
                DataAccess.Exec("delete from confsubd where serx="+Serial.Text,App.AlDataName);
                // ShowConf reloads Slist without the deleted record; Clear then empties Serial so
                // the next save inserts.
                ShowConf();
                Clear();
            } 
        }

        private void Pay_Click(object sender, EventArgs e)
        {
            ConfPay f = new ConfPay();
            // Serial is passed as it stands and may be empty when no record is loaded; ShowVisitor
            // runs before the dialog opens.
            f.Serial = Serial.Text;
            f.ShowVisitor();
            f.ShowDialog();
        }

        private void Arrival_ValueChanged(object sender, EventArgs e)
        {
            // A new arrival date changes the night count and so the accommodation part of the
            // total.
            Calc();
        }

        private void Departure_ValueChanged(object sender, EventArgs e)
        {
            // A new departure date changes the night count and so the accommodation part of the
            // total.
            Calc();
        }
    }
}
