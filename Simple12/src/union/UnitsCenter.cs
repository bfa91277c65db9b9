/*
 * Edits comunit records: each groups member units under a renter, activity, rent, insurance, brand
 * and date range, with a payment schedule. Picking an entry in listBox1 clears the form, and
 * getRec then fills the header fields, puts member units from comunitd into Grid1 and puts
 * payments from comunitdd into Grid2. Editing a Grid1 cell looks the unit up in runits and keeps
 * its owner in the row Tag, and Calc totals the area into Meters. Save_Click writes the header and
 * rewrites both detail tables from the grids. Update then copies the contract onto each unit's
 * unitr row, and LoadAll refreshes the lists. An empty Serial.Text marks an unsaved record, which
 * makes Save insert instead of update.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using QuaneNix;
using System.Drawing;

#endregion
namespace Simple12.union
{
    /// <summary>
    /// The form's controls are its only state. Serial.Text holds the current record key, and each
    /// Grid1 row Tag holds the owner found for that unit.
    /// </summary>
    public class UnitsCenter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Grid columns are added without names, so every other method addresses cells by index. In
        /// Grid1, 0 is the unit ref, 1 the owner description and 2 the area. In Grid2, 0 is the
        /// date, 1 the amount and 2 the period. Changing this order breaks getRec, gride, Calc and
        /// Save_Click.
        /// </summary>
        public UnitsCenter()
        {
            InitializeComponent();
            App.Rtl(this);
            int id = Grid1.Columns.Add("", Dictionary.GetProgLabel("unit"));
            Grid1.Columns[id].Width = 90;
            id = Grid1.Columns.Add("", Dictionary.GetProgLabel("owner"));
            Grid1.Columns[id].Width = 290;
            id = Grid1.Columns.Add("", Dictionary.GetProgLabel("meters"));
            Grid1.Columns[id].Width = 90;
            id = Grid2.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid2.Columns[id].Width = 100;
            id = Grid2.Columns.Add("", Dictionary.GetProgLabel("value"));
            Grid2.Columns[id].Width = 100;
            id = Grid2.Columns.Add("", Dictionary.GetProgLabel("duration"));
            Grid2.Columns[id].Width = 100;

            // Renter is filled from type "40", the same type button1_Click saves new renters
            // under.
            DataBase.FillType(Renter, "40");
            LoadAll();
            Grid1.CellEndEdit += gride;
            // After this loop, Activity holds plain strings from comunit.actd as well as Item
            // objects from types. The rest of the form reads only Activity.Text, so either kind
            // works.
            List<List<string>> dt = DataAccess.ExecQuary("select ref,descx from types where type=1", App.DataName);
            // Every query result here is read from index 1, so row 0 of the list returned by
            // ExecQuary is skipped. This loop runs after LoadAll because LoadAll clears
            // Activity.Items. Run it earlier and these entries would be wiped.
            for (int i = 1; i < dt.Count; i++)
            {
                Activity.Items.Add(new Item(dt[i][0], dt[i][0], dt[i][1]));
            }
        }
        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal. A null input is
        /// returned as null.
        /// </summary>
        static string Esc(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        /// <summary>
        /// Parses with the current culture and writes with the invariant culture, so SQL always
        /// gets a '.' decimal point. For example, "1,250.5" under en-US becomes "1250.5". Empty or
        /// non-numeric text throws FormatException, which is why Save_Click turns empty fields into
        /// "0" first.
        /// </summary>
        static string Num(object v)
        {
            return decimal.Parse(Convert.ToString(v), NumberStyles.Number).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Runs after a member-unit cell is edited. If the typed ref matches a row in runits, the
        /// owner goes into the row Tag and the description and area fill columns 1 and 2.
        /// Save_Click later writes the Tag into comunitd.owner. An unknown ref leaves the row
        /// unchanged. The total is recalculated either way.
        /// </summary>
        void gride(object sender, DataGridViewCellEventArgs e)
        {
            // When DataBase.AfterNewRow returns true, the handler stops here without a lookup or a
            // recalculation.
            if (DataBase.AfterNewRow(Grid1, e, gride)) return;
            // Convert.ToString turns a null cell into "", so an emptied cell skips the lookup and
            // only recalculates.
            string cod = Convert.ToString(Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            if (cod != "")
            {
                // The lookup uses the text of whichever cell was edited, not only column 0.
                List<List<string>> dt = DataAccess.ExecQuary("select owner,descx,meters from runits where ref='" + Esc(cod) + "'", App.DataName);
                // Row 0 of the result is skipped as elsewhere, so Count > 1 means at least one
                // match. Only the first match is used.
                if (dt.Count > 1)
                {
                    Grid1.Rows[e.RowIndex].Tag = dt[1][0];
                    Grid1.Rows[e.RowIndex].Cells[1].Value = dt[1][1];
                    Grid1.Rows[e.RowIndex].Cells[2].Value = dt[1][2];
                }
            }
            Calc();
        }
        /// <summary>
        /// Sums column 2 over all rows except the last one, which is the grid's new-row
        /// placeholder. Empty or non-numeric cells are skipped by the empty catch instead of
        /// stopping the sum. For example, cells 120, "", 80.5 give 200.5.
        /// </summary>
        void Calc()
        {
            double meters = 0;
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                try
                {
                    meters += double.Parse(Grid1.Rows[i].Cells[2].Value.ToString());
                }
                catch (Exception) { }
            }
            // Meters is a label, so the user sees only this computed total. Save_Click stores that
            // text in comunit.meters.
            Meters.Text = meters.ToString(App.Format);
        }
        /// <summary>
        /// Resets the form to an unsaved record. Clearing Serial.Text makes the next Save insert.
        /// Renter gets both SelectedIndex -1 and empty Text so no typed name is left behind.
        /// </summary>
        void Clear()
        {
            Serial.Text = "";
            Ctype.Text = "";
            Descx.Text = "";
            Meters.Text = "";
            Renter.SelectedIndex = -1;
            Renter.Text = "";
            Activity.Text = "";
            Value.Text = "";
            Insure.Text = "";
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now;
            Bname.Text = "";
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();
        }
        /// <summary>
        /// Rebuilds listBox1 from comunit and the Ctype and Activity suggestions from the distinct
        /// non-empty typed and actd values. listBox1 holds Item objects, which
        /// listBox1_SelectedIndexChanged casts back to read the Serial.
        /// </summary>
        void LoadAll()
        {
            listBox1.Items.Clear();
            Ctype.Items.Clear();
            Activity.Items.Clear();


            List<List<string>> dt = DataAccess.ExecQuary("select serial,descx from comunit", App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                listBox1.Items.Add(new Item(dt[i][0], dt[i][0], dt[i][1]));
            }

            dt = DataAccess.ExecQuary("select distinct typed from comunit", App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                if (dt[i][0] != "")
                    Ctype.Items.Add(dt[i][0]);
            }
            dt = DataAccess.ExecQuary("select distinct actd from comunit", App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                if (dt[i][0] != "")
                    Activity.Items.Add(dt[i][0]);
            }
        }
        /// <summary>
        /// Fills the form from one comunit record, then appends its member units and payment rows.
        /// The caller must clear the grids first, as listBox1_SelectedIndexChanged does, or rows
        /// from a previous record remain.
        /// </summary>
        void getRec(string ser)
        {
            // ser is placed unquoted, so serial is compared as a number. comunit.meters is not
            // read, because the total is recomputed by Calc.
            List<List<string>> dt = DataAccess.ExecQuary("select descx,typed,renter,actd,price,sdate,edate,insure,bname from comunit where serial=" + ser, App.DataName);
            if (dt.Count > 1)
            {
                panel3.Visible = true;
                Serial.Text = ser;
                Descx.Text = dt[1][0];
                Ctype.Text = dt[1][1];
                DataBase.SetComboSelection(Renter, dt[1][2]);
                Activity.Text = dt[1][3];
                Value.Text = dt[1][4];
                // DateTime.Parse uses the current culture and throws on an empty or unparsable
                // date.
                Sdate.Value = DateTime.Parse(dt[1][5]);
                Edate.Value = DateTime.Parse(dt[1][6]);
                Insure.Text = dt[1][7];
                Bname.Text = dt[1][8];
                dt = DataAccess.ExecQuary("select ref,owner,descx,meters from comunitd where serial=" + Serial.Text, App.DataName);
                for (int i = 1; i < dt.Count; i++)
                {
                    int r = Grid1.Rows.Add();
                    // Keeping the owner in Tag matters because Save_Click and Update skip rows
                    // whose Tag is null.
                    Grid1.Rows[r].Tag = dt[i][1];
                    Grid1.Rows[r].Cells[0].Value = dt[i][0];
                    Grid1.Rows[r].Cells[1].Value = dt[i][2];
                    Grid1.Rows[r].Cells[2].Value = dt[i][3];
                }
                dt = DataAccess.ExecQuary("select edate,amount,ptype from comunitdd where serial=" + Serial.Text, App.DataName);
                for (int i = 1; i < dt.Count; i++)
                {
                    int r = Grid2.Rows.Add();
                    Grid2.Rows[r].Cells[0].Value = App.AdjustDate(dt[i][0]);
                    Grid2.Rows[r].Cells[1].Value = dt[i][1];
                    // ptype is the period length in months (1, 3, 6 or 12). It uses the same
                    // colours that button2_Click gives. Any other value leaves the period cell
                    // empty.
                    if (dt[i][2] != "")
                    {
                        switch(int.Parse(dt[i][2]))
                        {
                            case 1:Grid2.Rows[r].Cells[2].Value = dt[i][2];break;
                            case 3:Grid2.Rows[r].DefaultCellStyle.BackColor = Color.AliceBlue;Grid2.Rows[r].Cells[2].Value = dt[i][2];break;
                            case 6:Grid2.Rows[r].DefaultCellStyle.BackColor = Color.LightSlateGray;Grid2.Rows[r].Cells[2].Value = dt[i][2];break;
                            case 12:Grid2.Rows[r].DefaultCellStyle.BackColor = Color.LightYellow;Grid2.Rows[r].Cells[2].Value = dt[i][2];break;
                        }
                    }
                }
                // Recomputes Meters from the loaded rows instead of showing a stored total.
                Calc();
            }
        }
        void Save_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the whole chain of queries and is reset at the end of the
            // method.
            this.Cursor = Cursors.WaitCursor;
            // Because of '&', the save is refused only when there is no renter and no description
            // together. Either one on its own is enough to continue.
            if (Renter.SelectedIndex == -1 & Descx.Text == "")
                MessageBox.Show("Complete Data");
            else
            {


                if (Meters.Text == "") Meters.Text = "0";
                if (Value.Text == "") Value.Text = "0";
                if (Insure.Text == "") Insure.Text = "0";
                // With no description, the renter name becomes the description.
                if (Descx.Text == "") Descx.Text = Renter.Text;
                string sql = "";
                // A new record takes max(serial)+1, or 1 when the table is empty.
                if (Serial.Text == "")
                {
                    string ser = DataAccess.ExecVal("select max(serial) from comunit", App.DataName);
                    if (ser == "") Serial.Text = "1"; else Serial.Text = (int.Parse(ser) + 1).ToString();
                    sql = "insert into comunit(serial,descx,typed,meters,renter,price,insure,actd,sdate,edate,bname) values(" + Serial.Text + ",'" + Esc(Descx.Text) + "','" + Esc(Ctype.Text) + "'," + Num(Meters.Text)
                        + "," + DataBase.GetComboSelection(Renter) + "," + Num(Value.Text) + "," + Num(Insure.Text) + ",'" + Esc(Activity.Text) + "','" + Sdate.Value.ToString(App.DateFormat)
                        + "','" + Edate.Value.ToString(App.DateFormat) + "','" + Esc(Bname.Text) + "')";
                }
                else
                {
                    sql = "update comunit set typed='" + Esc(Ctype.Text) + "',descx='" + Esc(Descx.Text) + "',renter=" + DataBase.GetComboSelection(Renter) + ",meters=" + Num(Meters.Text)
                        + ",actd='" + Esc(Activity.Text) + "',price=" + Num(Value.Text) + ",insure=" + Num(Insure.Text) + ",sdate='" + Sdate.Value.ToString(App.DateFormat)
                        + "',edate='" + Edate.Value.ToString(App.DateFormat) + "',bname='" + Esc(Bname.Text) + "' where serial=" + Serial.Text;
                }
                // The header is written first, so the serial exists before any detail rows refer
                // to it.
                DataAccess.Exec(sql, App.DataName);
                // Member units and payments are deleted and re-inserted on every save. The two
                // grids are therefore the complete source for comunitd and comunitdd, and a row
                // removed from a grid is removed from the database.
                DataAccess.Exec("delete from comunitd where serial=" + Serial.Text, App.DataName);
                // Count - 1 skips the grid's new-row placeholder, here and in the loop below.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    // A row whose ref never matched runits has no Tag. It is not written, so it
                    // disappears the next time the record loads.
                    if (Grid1.Rows[i].Tag == null) continue;
                    sql = "insert into comunitd(serial,ref,owner,descx,meters) values(" + Serial.Text + ",'" + Esc(Grid1.Rows[i].Cells[0].Value.ToString()) + "'," + Grid1.Rows[i].Tag.ToString() + ",'"
                        + Esc(Grid1.Rows[i].Cells[1].Value.ToString()) + "'," + Num(Grid1.Rows[i].Cells[2].Value.ToString()) + ")";
                    DataAccess.Exec(sql, App.DataName);
                }
                DataAccess.Exec("delete from comunitdd where serial=" + Serial.Text, App.DataName);
                for (int i = 0; i < Grid2.Rows.Count - 1; i++)
                {
                    // Each payment row repeats the header description and the renter id and name
                    // as they are at save time. Changing the renter and saving rewrites every
                    // payment with the new renter.
                    sql = "insert into comunitdd(serial,descx,payee,pdesc,amount,edate,ptype) values(" + Serial.Text + ",'" + Esc(Descx.Text) + "'," + DataBase.GetComboSelection(Renter)
                        + ",'" + Esc(Renter.Text) + "'," + Num(Grid2.Rows[i].Cells[1].Value) + ",'" + DateTime.Parse(Grid2.Rows[i].Cells[0].Value.ToString()).ToString(App.DateFormat) + "'," + Num(Grid2.Rows[i].Cells[2].Value.ToString()) + ")";
                    DataAccess.Exec(sql, App.DataName);
                }

                // Update runs after the detail rows are written and uses Serial.Text. For a new
                // record, Serial.Text was assigned above, so this order matters.
                Update();
                // LoadAll refreshes the list so a new serial appears. The form keeps its fields,
                // and Serial.Text is now set, so a second Save updates the record.
                LoadAll();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Copies the contract's renter, activity, start date, rent and brand onto each member
        /// unit's unitr row. If a unit has no unitr row, a new row pointing at this serial is
        /// inserted. Otherwise, when its rentser is a different contract, the old values are copied
        /// to unitrd, and the existing row is updated in place to this serial. Rows with an empty
        /// or unknown ref are skipped.
        /// </summary>
        void Update()
        {
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Tag == null) continue;
                if (Grid1.Rows[i].Cells[0].Value != null)
                    if (Grid1.Rows[i].Cells[0].Value.ToString() != "")
                    {
                        string sql = "";
                        string cod = Grid1.Rows[i].Cells[0].Value.ToString();
                        // An empty result, whether no unitr row exists or its rentser is empty,
                        // takes the insert branch.
                        string c = DataAccess.ExecVal("select rentser from unitr where ref='" + Esc(cod) + "'", App.DataName);
                        if (c == "")
                        {
                            sql = "insert into unitr(ref,sdate,actd,renter,descx,amount,rentser,bname) values('" + Esc(cod) + "','" + Sdate.Value.ToString(App.DateFormat) + "','" + Esc(Activity.Text) + "'," + DataBase.GetComboSelection(Renter) + ",'" + Esc(Renter.Text) + "'," + Num(Value.Text) + "," + Serial.Text + ",'" + Esc(Bname.Text) + "')";
                        }
                        else
                        {
                            List<List<string>> dt = DataAccess.ExecQuary("select sdate,actd,renter,descx,amount,rentser from unitr where ref='" + Esc(cod) + "'", App.DataName);
                            if (dt.Count > 1)
                            {
                                // History is written only when the unit moves from another
                                // contract, so saving the same contract again adds no unitrd row.
                                if (dt[1][5] != Serial.Text)
                                {
                                    sql = "insert into unitrd(ref,sdate,actd,renter,descx,amount,rentser) values('" + Esc(cod) + "','" + DateTime.Parse(dt[1][0]).ToString(App.DateFormat) + "','" + Esc(dt[1][1]) + "'," + dt[1][2] + ",'" + Esc(dt[1][3]) + "'," + dt[1][4] + "," + dt[1][5] + ")";
                                    DataAccess.Exec(sql, App.DataName);
                                }
                            }
                            // The update runs whether or not history was written. It reassigns the
                            // unit to this serial with the current header values.
                            sql = "update unitr set sdate='" + Sdate.Value.ToString(App.DateFormat) + "',actd='" + Esc(Activity.Text) + "',renter=" + DataBase.GetComboSelection(Renter) + ",descx='" + Esc(Renter.Text) + "',amount=" + Num(Value.Text) + ",rentser=" + Serial.Text + ",bname='" + Esc(Bname.Text) + "' where ref='" + Esc(cod) + "'";
                        }
                        DataAccess.Exec(sql, App.DataName);
                    }
            }

        }
        /// <summary>
        /// Asks for a name in a dialog and saves it as a new entry of type "40". It then reloads
        /// Renter from that same type. An empty name saves nothing.
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            // The dialog writes into the TextBox passed to it, so tb.Text is read after ShowDialog
            // returns.
            TextBox tb = new TextBox();
            input inp = new input(tb);
            inp.ShowDialog();
            if (tb.Text != "")
            {
                Item.SaveNew("0001", tb.Text, "40", "", "enterprise", App.DataName);
                // The combo is emptied before it is refilled, so existing renters are not listed
                // twice.
                Renter.Items.Clear();
                DataBase.FillType(Renter, "40");
            }
        }
        void New_Click(object sender, EventArgs e)
        {
            // The listBox1 selection is kept. Clear empties Serial.Text, so the next Save creates
            // a new record.
            Clear();

        }
        /// <summary>
        /// Clear runs before loading, so the grids never mix two records. It also runs when the
        /// selection becomes null.
        /// </summary>
        void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            if (listBox1.SelectedItem != null)
            {
                Item it = (Item)(listBox1.SelectedItem);
                getRec(it.Serial);
            }
        }
        void Delete_Click(object sender, EventArgs e)
        {
            if (Wind.Assert())
            {
                // Only comunit and comunitd are removed here. Payment rows in comunitdd and the
                // unitr assignments are left as they are.
                DataAccess.Exec("delete from comunit where serial=" + Serial.Text, App.DataName);
                DataAccess.Exec("delete from comunitd where serial=" + Serial.Text, App.DataName);
                Clear();
                LoadAll();
            }
        }
        void Head_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Appends one payment row per period, starting at Sdate and stepping cno months while the
        /// date is before Edate. Edate itself is excluded. For example, Jan 1 to Jul 1 on quarterly
        /// gives Jan 1 and Apr 1. Nothing is added when Edate is on or before Sdate. Each row
        /// carries the current rent text and the period length. Existing rows are kept, so ClearGrd
        /// is needed to rebuild the schedule.
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
            // The default of 1 covers the Month option.
            int cno = 1;
            // The first checked option wins. Month is checked in the designer, and when no option
            // is checked cno stays 1.
            if (Quarter.Checked)
            {
                cno = 3;
            }
            else if (Half.Checked)
            {
                cno = 6;
            }
            else if (Year.Checked)
            {
                cno = 12;
            }
            DateTime dt = Sdate.Value;
            while (dt < Edate.Value)
            {
                int r = Grid2.Rows.Add();
                // ToShortDateString uses the current culture, matching the DateTime.Parse in
                // Save_Click.
                Grid2.Rows[r].Cells[0].Value = dt.ToShortDateString();
                // The rent text is copied as it stands now. Changing Value later does not update
                // rows that were already generated.
                Grid2.Rows[r].Cells[1].Value = Value.Text;
                // The period is stored as an int, and Save_Click reads it back through ToString
                // and Num.
                Grid2.Rows[r].Cells[2].Value = cno;
                switch (cno)
                {
                    case 3: Grid2.Rows[r].DefaultCellStyle.BackColor = Color.AliceBlue; break;
                    case 6: Grid2.Rows[r].DefaultCellStyle.BackColor = Color.LightSlateGray; break;
                    case 12: Grid2.Rows[r].DefaultCellStyle.BackColor = Color.LightYellow; break;
                }
                // AddMonths clamps to the last day of the month, so a Jan 31 start gives Feb 28 or
                // 29. Later steps continue from that clamped date.
                dt = dt.AddMonths(cno);
            }
        }
        void ClearGrd_Click(object sender, EventArgs e)
        {
            // Only the grid is emptied. The stored payments go on the next Save, which deletes and
            // re-inserts comunitdd from this grid.
            Grid2.Rows.Clear();
        }
        /// <summary>
        /// Shows or hides the payment panel. getRec always makes it visible.
        /// </summary>
        void Search_Click(object sender, EventArgs e)
        {
            // Hidden or shown, Grid2 keeps its rows, and Save_Click writes them either way.
            if (!panel3.Visible)
                panel3.Visible = true;
            else
                panel3.Visible = false;
        }

        #region Designer

        /// <summary>
        /// Designer container for components. Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the button and list handlers.
        /// Grid1.CellEndEdit is wired in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Serial = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Descx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.Ccar = new System.Windows.Forms.ComboBox();
            this.Renter = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Activity = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Value = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.Insure = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Meters = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.ClearGrd = new System.Windows.Forms.Button();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Year = new System.Windows.Forms.RadioButton();
            this.Quarter = new System.Windows.Forms.RadioButton();
            this.Half = new System.Windows.Forms.RadioButton();
            this.Month = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.Bname = new System.Windows.Forms.TextBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ctype
            // 
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(165, 188);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(313, 21);
            this.Ctype.TabIndex = 680;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(41, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 679;
            this.label1.Tag = "الإسم";
            this.label1.Text = "type";
            // 
            // Serial
            // 
            this.Serial.ForeColor = System.Drawing.Color.Navy;
            this.Serial.Location = new System.Drawing.Point(357, 115);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(115, 16);
            this.Serial.TabIndex = 678;
            this.Serial.Tag = "";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(633, 112);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(319, 459);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 677;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(165, 157);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(308, 20);
            this.Descx.TabIndex = 673;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(41, 160);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 675;
            this.label2.Tag = "الإسم";
            this.label2.Text = "desc";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(960, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 28);
            this.Cls.TabIndex = 672;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(25, 25);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 54);
            this.Cap.TabIndex = 671;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "comunits";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Head.Click += new System.EventHandler(this.Head_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(844, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 594;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(672, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 592;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(585, 4);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 593;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(758, 4);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 595;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(33, 222);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(529, 158);
            this.Grid1.TabIndex = 681;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Location = new System.Drawing.Point(34, 223);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(529, 158);
            this.panel2.TabIndex = 682;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel10.Controls.Add(this.label6);
            this.panel10.Controls.Add(this.Ccar);
            this.panel10.Location = new System.Drawing.Point(501, 41);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(424, 34);
            this.panel10.TabIndex = 592;
            this.panel10.Visible = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(7, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 180;
            this.label6.Tag = "سيارة";
            this.label6.Text = "car";
            // 
            // Ccar
            // 
            this.Ccar.BackColor = System.Drawing.Color.White;
            this.Ccar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccar.FormattingEnabled = true;
            this.Ccar.Location = new System.Drawing.Point(163, 7);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new System.Drawing.Size(243, 21);
            this.Ccar.TabIndex = 181;
            // 
            // Renter
            // 
            this.Renter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Renter.FormattingEnabled = true;
            this.Renter.Location = new System.Drawing.Point(138, 13);
            this.Renter.Name = "Renter";
            this.Renter.Size = new System.Drawing.Size(322, 21);
            this.Renter.TabIndex = 684;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(14, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 683;
            this.label3.Tag = "الإسم";
            this.label3.Text = "renter";
            // 
            // Activity
            // 
            this.Activity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Activity.FormattingEnabled = true;
            this.Activity.Location = new System.Drawing.Point(138, 45);
            this.Activity.Name = "Activity";
            this.Activity.Size = new System.Drawing.Size(253, 21);
            this.Activity.TabIndex = 686;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(14, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 685;
            this.label5.Tag = "الإسم";
            this.label5.Text = "activity";
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(15, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 687;
            this.label7.Tag = "الكود";
            this.label7.Text = "value";
            // 
            // Value
            // 
            this.Value.Location = new System.Drawing.Point(137, 77);
            this.Value.Name = "Value";
            this.Value.Size = new System.Drawing.Size(93, 20);
            this.Value.TabIndex = 688;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(14, 109);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 689;
            this.label8.Tag = "الإسم";
            this.label8.Text = "from";
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(139, 106);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(128, 20);
            this.Sdate.TabIndex = 690;
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(395, 105);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(115, 20);
            this.Edate.TabIndex = 692;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(291, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 16);
            this.label9.TabIndex = 691;
            this.label9.Tag = "الإسم";
            this.label9.Text = "to";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Bname);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Insure);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Value);
            this.panel1.Controls.Add(this.Activity);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Renter);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(34, 408);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(528, 166);
            this.panel1.TabIndex = 693;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(291, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 16);
            this.label10.TabIndex = 694;
            this.label10.Tag = "الكود";
            this.label10.Text = "insurance";
            // 
            // Insure
            // 
            this.Insure.Location = new System.Drawing.Point(395, 75);
            this.Insure.Name = "Insure";
            this.Insure.Size = new System.Drawing.Size(93, 20);
            this.Insure.TabIndex = 695;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(472, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(36, 21);
            this.button1.TabIndex = 693;
            this.button1.Tag = "جديد";
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(352, 384);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 694;
            this.label4.Tag = "الإسم";
            this.label4.Text = "meters";
            // 
            // Meters
            // 
            this.Meters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Meters.ForeColor = System.Drawing.Color.Navy;
            this.Meters.Location = new System.Drawing.Point(463, 382);
            this.Meters.Name = "Meters";
            this.Meters.Size = new System.Drawing.Size(100, 21);
            this.Meters.TabIndex = 695;
            this.Meters.Tag = "الإسم";
            this.Meters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.ClearGrd);
            this.panel3.Controls.Add(this.Grid2);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new System.Drawing.Point(568, 111);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(386, 462);
            this.panel3.TabIndex = 696;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(299, 46);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(70, 28);
            this.button2.TabIndex = 701;
            this.button2.Tag = "جديد";
            this.button2.Text = "+";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ClearGrd
            // 
            this.ClearGrd.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.ClearGrd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClearGrd.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.ClearGrd.FlatAppearance.BorderSize = 0;
            this.ClearGrd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearGrd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClearGrd.ForeColor = System.Drawing.Color.White;
            this.ClearGrd.Location = new System.Drawing.Point(299, 14);
            this.ClearGrd.Name = "ClearGrd";
            this.ClearGrd.Size = new System.Drawing.Size(70, 28);
            this.ClearGrd.TabIndex = 700;
            this.ClearGrd.Tag = "جديد";
            this.ClearGrd.Text = "clear";
            this.ClearGrd.UseVisualStyleBackColor = false;
            this.ClearGrd.Click += new System.EventHandler(this.ClearGrd_Click);
            // 
            // Grid2
            // 
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(9, 84);
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.Size = new System.Drawing.Size(366, 367);
            this.Grid2.TabIndex = 698;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel5.Location = new System.Drawing.Point(10, 85);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(366, 367);
            this.panel5.TabIndex = 699;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.Year);
            this.panel4.Controls.Add(this.Quarter);
            this.panel4.Controls.Add(this.Half);
            this.panel4.Controls.Add(this.Month);
            this.panel4.Location = new System.Drawing.Point(8, 8);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 70);
            this.panel4.TabIndex = 697;
            // 
            // Year
            // 
            this.Year.ForeColor = System.Drawing.Color.Maroon;
            this.Year.Location = new System.Drawing.Point(123, 34);
            this.Year.Name = "Year";
            this.Year.Size = new System.Drawing.Size(100, 19);
            this.Year.TabIndex = 651;
            this.Year.Tag = "دخول";
            this.Year.Text = "yearly";
            this.Year.UseVisualStyleBackColor = true;
            // 
            // Quarter
            // 
            this.Quarter.ForeColor = System.Drawing.Color.Maroon;
            this.Quarter.Location = new System.Drawing.Point(123, 9);
            this.Quarter.Name = "Quarter";
            this.Quarter.Size = new System.Drawing.Size(100, 17);
            this.Quarter.TabIndex = 649;
            this.Quarter.Tag = "دخول";
            this.Quarter.Text = "3month";
            this.Quarter.UseVisualStyleBackColor = true;
            // 
            // Half
            // 
            this.Half.ForeColor = System.Drawing.Color.Maroon;
            this.Half.Location = new System.Drawing.Point(10, 36);
            this.Half.Name = "Half";
            this.Half.Size = new System.Drawing.Size(100, 19);
            this.Half.TabIndex = 650;
            this.Half.Tag = "إتصال";
            this.Half.Text = "6month";
            this.Half.UseVisualStyleBackColor = true;
            // 
            // Month
            // 
            this.Month.Checked = true;
            this.Month.ForeColor = System.Drawing.Color.Maroon;
            this.Month.Location = new System.Drawing.Point(9, 9);
            this.Month.Name = "Month";
            this.Month.Size = new System.Drawing.Size(100, 17);
            this.Month.TabIndex = 648;
            this.Month.TabStop = true;
            this.Month.Tag = "إتصال";
            this.Month.Text = "monthly";
            this.Month.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(14, 138);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 696;
            this.label11.Tag = "الإسم";
            this.label11.Text = "brand";
            // 
            // Bname
            // 
            this.Bname.Location = new System.Drawing.Point(139, 134);
            this.Bname.Name = "Bname";
            this.Bname.Size = new System.Drawing.Size(244, 20);
            this.Bname.TabIndex = 697;
            // 
            // UnitsCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Meters);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UnitsCenter";
            this.Text = "UnitsCenter";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the record key as well as showing it. An empty Text means the record has not been
        /// saved yet.
        /// </summary>
        private System.Windows.Forms.Label Serial;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Search;
        /// <summary>
        /// Member units, with the owner kept in each row Tag. The last row is the new-row
        /// placeholder, which every loop skips.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox Ccar;
        private System.Windows.Forms.ComboBox Renter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Activity;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Rent amount text. It is saved to comunit.price, copied into generated payments and
        /// written to unitr.amount.
        /// </summary>
        private System.Windows.Forms.TextBox Value;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Shows the area total that Calc computes. Save_Click writes this text as comunit.meters.
        /// </summary>
        private System.Windows.Forms.Label Meters;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox Insure;
        /// <summary>
        /// Payment panel. Search_Click toggles it, and getRec always shows it.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// The four period options share panel4, so only one can be checked at a time.
        /// button2_Click maps them to 12, 3, 6 and 1 months.
        /// </summary>
        private System.Windows.Forms.RadioButton Year;
        private System.Windows.Forms.RadioButton Quarter;
        private System.Windows.Forms.RadioButton Half;
        private System.Windows.Forms.RadioButton Month;
        /// <summary>
        /// Payment schedule. Column 2 holds the period in months, and the row colour marks 3, 6 and
        /// 12.
        /// </summary>
        public System.Windows.Forms.DataGridView Grid2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button ClearGrd;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Brand text, saved to comunit.bname and copied into unitr.bname by Update.
        /// </summary>
        private System.Windows.Forms.TextBox Bname;
        private System.Windows.Forms.Label label11;

        #endregion
    }
}
