/*
 * A dialog that records a settlement against a received or an issued cheque and keeps the cheque
 * tables, bank or till balances and the daily ledger in step. The radio buttons choose the table
 * pair held in Table and Tabled. Every query, delete and insert below reads that pair, so it must
 * be set before any other action. Choosing or searching a cheque runs GetRec, which fills the form
 * and sets Id. Save_Click first undoes any earlier payment through DelChk, then writes the new
 * payment, an optional fee transaction and a ledger record. The returned box and the bank combo
 * write to the database as soon as they change, and chkflag stops them doing so while GetRec fills
 * the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;
using System.Collections.Generic;

namespace Simple12
{
    /// <summary>
    /// The form runs on the UI thread. Every database call is synchronous and blocks the form until
    /// it returns.
    /// </summary>
    public class chkpay : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label label1;
        private Label label2;
        private Label Amount;
        private Label Ddate;
        private Label label5;
        /// <summary>
        /// Payee shows the drawer's name, and its Tag holds that drawer's enterprise serial as
        /// GetRec read it.
        /// </summary>
        private Label Payee;
        private Label label7;
        private Label label8;
        private TextBox Paid;
        private Label label9;
        private DateTimePicker Pdate;
        private Label label15;
        public TextBox Rate;
        public ComboBox Curr;
        public ComboBox Ccash;
        private Label label10;
        private TextBox Expense;
        private Label label11;
        private Label label12;
        public ComboBox Cbank;
        public ComboBox Chkno;
        private Button Delete;
        private Button Search;
        private CheckBox checkBox1;
        public Button Save;
        public RadioButton radioButton1;
        public RadioButton radioButton2;
        public ComboBox Cexpense;

        /// <summary>
        /// Table holds one payment row per settlement, and Tabled holds the cheque itself with its
        /// amount, payed total, bank and ret flag. The two are switched together, to ppayin and
        /// papin or to ppayout and papout.
        /// </summary>
        public string Table = "ppayin";
        public string Tabled = "papin";
        /// <summary>
        /// chkflag is 1 only while GetRec runs. The checkbox and bank handlers test it for 0 before
        /// they write anything.
        /// </summary>
        public int chkflag = 0;
        /// <summary>
        /// Id stays a string because it is pasted straight into the insert in Save_Click. It stays
        /// "0" until GetRec loads a cheque, and Clear does not reset it.
        /// </summary>
        public string Id= "0";

        private IContainer components = null;
        
        /// <summary>
        /// type selects the direction, and the combo boxes are filled from DataBase before anything
        /// is shown.
        /// </summary>
        public chkpay(int type)
        {
            InitializeComponent();
            App.Rtl(this);
            radioButton1.Click += new EventHandler(Radio);
            radioButton2.Click += new EventHandler(Radio);
            DataBase.FillType(Cbank, "6");
            DataBase.FillType(Ccash, "54");
            DataBase.FillCurr(Curr);
            // A type of 0 opens the form for receipts, and any other value opens it for payments.
            // Setting Checked here does not fire the Click handler, so the table names are set
            // again below, and the cheque list is not filled until a radio button is clicked.
            if (type == 0)
                radioButton1.Checked = true;
            else
                radioButton2.Checked = true;

            if (radioButton2.Checked)
            {
                Table = "ppayout";
                Tabled = "papout";
            }
            // The expense-account combo is filled last. Only the fee booking in Save_Click reads
            // it.
            DataBase.FillType(Cexpense, "7");
        }

        /// <summary>
        /// This doubles single quotes so the cheque number can sit inside a quoted SQL literal.
        /// Null becomes an empty string.
        /// </summary>
        static string Quote(string s)
        {
            if (s == null)
                return "";
            return s.Replace("'", "''");
        }

        /// <summary>
        /// This returns the text unchanged when it parses as an invariant-culture number, and "0"
        /// otherwise.
        /// </summary>
        static string Number(string s)
        {
            // Under the invariant culture, "12.5" comes back unchanged, while "12,5", "" and null
            // all give "0", because Float style allows no group separators.
            double v;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                return s;
            return "0";
        }

        /// <summary>
        /// Both radio buttons share this handler. It runs only on a user click, so each switch of
        /// direction resets the tables and reloads the cheque list.
        /// </summary>
        void Radio(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                Table = "ppayin";
                Tabled = "papin";
            }
            else
            {
                Table = "ppayout";
                Tabled = "papout";
            }
            // The list is cleared first, so cheques of the other direction never stay listed
            // beside the new ones.
            Chkno.Items.Clear();
            // Only cheques that are not fully paid are listed. Row 0 of the result is skipped as
            // the header.
            List<List<string>> a = DataAccess.ExecQuary("select chkno from " + Tabled + " where payed<amount", App.TransName);

            for (int i = 1; i < a.Count; i++)
            {
                Chkno.Items.Add(a[i][0]);
            }
        }

        /// <summary>
        /// Clear empties only the cheque fields. Curr, Rate, Ccash and Cexpense keep their values,
        /// as does Id, so the next payment can reuse them.
        /// </summary>
        void Clear()
        {
            Chkno.Text = "";
            checkBox1.Checked = false;
            Amount.Text = "";
            Ddate.Text = "";
            Payee.Tag = null;
            Payee.Text = "";
            Cbank.Text = "";
            Cbank.SelectedIndex = -1;
            Paid.Text = "";
            Pdate.Value = DateTime.Now;
            Expense.Text = "";
        }
        public void GetRec(string chk)
        {
            // chkflag is 1 while the record loads, so setting the returned box and the bank here
            // does not write back to the database or show a message.
            chkflag = 1;
            Clear();
            // The columns are read by position below: 0 payee serial, 1 date, 2 bank, 3 amount, 4
            // currency, 5 rate, 6 ret flag and 7 id. Changing this list means changing every index
            // after it.
            string[] sql = { "select payee,date,bank,amount,curr,rate,ret,id from ",Tabled," where chkno='"+Quote(chk)+"'" };
            List<List<string>> a = DataAccess.ExecQuary(string.Concat(sql), App.TransName);

            // Row 0 is skipped as the header, and only the first matching cheque is read. When
            // nothing matches, the form stays cleared.
            if (a.Count > 1)
            {
                Chkno.Text = chk;
                Payee.Tag = a[1][0];
                // The payee name comes from the enterprise table in App.DataName, not from the
                // transaction database the cheque tables live in.
                Payee.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + a[1][0], App.DataName);
                Ddate.Text = a[1][1];
                DataBase.SetComboSelection(Cbank, a[1][2]);

                double pay = 0.0;
                // The remaining amount is the face amount less the sum of all payments so far,
                // e.g. 1000 with 400 paid shows 600. An empty or 0 sum leaves pay at 0.
                sql = new string[] { "select sum(amount) from ", Table, " where chkno='" + Quote(chk) + "'" };
                string Spay = DataAccess.ExecVal(string.Concat( sql), App.TransName);
                if (Spay != "" & Spay != "0")
                    pay = double.Parse(Spay);

                Amount.Text = (double.Parse(a[1][3]) - pay).ToString(App.Format);
                DataBase.SetComboSelection(Curr, a[1][4]);
                Rate.Text = a[1][5];
                if (a[1][6] == "1")
                    checkBox1.Checked = true;
                // Save_Click inserts this Id on the payment row, which keeps the payment tied to
                // the cheque that was loaded.
                Id = a[1][7];
            }
            // chkflag is reset only after all assignments, so changes caused by setting the
            // checkbox and bank combo above are ignored.
            chkflag = 0;
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picking a cheque from the list loads it. Typing a number does not, unless it is chosen
        /// or searched.
        /// </summary>
        private void Chkno_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec(Chkno.Text);
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The dialog is handed this unshown TextBox, and its Text is read once the modal
            // dialog closes. Empty text loads nothing.
            TextBox tx = new TextBox();
            input box = new input(tx);
            box.ShowDialog();
            if (tx.Text != "")
                GetRec(tx.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Chkno.Text != "")
            {
                // DelChk runs before Clear because it reads Chkno.Text to find the rows, and Clear
                // empties it.
                DelChk();
                Clear();
            }
        }

        private void DelChk()
        {
            // This removes every payment row for the cheque, the ledger rows of the current
            // direction, and resets the payed total to 0. The balance change of each earlier
            // payment is reversed before its row is removed.
            List<List<string>> rows = DataAccess.ExecQuary("select payee,amount,expense from " + Table + " where chkno='" + Quote(Chkno.Text) + "'", App.TransName);
            // The sign is the opposite of the one Save_Click used. A receipt added to the balance,
            // so its reversal subtracts, and a payment is added back.
            string back = "-";
            if (radioButton2.Checked)
                back = "+";
            for (int i = 1; i < rows.Count; i++)
            {
                // Each row is reversed by its net amount. For example, amount 1000 with expense 25
                // moves the balance back by 975, matching what Save_Click applied.
                double amt = double.Parse(rows[i][1]);
                if (rows[i][2] != "")
                    amt -= double.Parse(rows[i][2]);
                // The invariant culture keeps the decimal point as "." inside the SQL, whatever
                // the machine's locale is.
                DataAccess.Exec("update bal set bal=bal" + back + amt.ToString(CultureInfo.InvariantCulture) + " where serial=" + rows[i][0], App.TransName);
            }
            string[] sql = { "delete from ",Table," where chkno='" + Quote(Chkno.Text) + "'" };
            DataAccess.Exec(string.Concat( sql), App.TransName);

            sql = new string[] { "update ", Tabled, " set payed=0 where chkno='" + Quote(Chkno.Text) + "'" };
            DataAccess.Exec(string.Concat( sql), App.TransName);
            int type = 13;
            // The direction comes from the radio buttons at the time of the call. Switching
            // direction before deleting would target the other pair of tables.
            if (radioButton1.Checked)
                type = 14;
            int tid = -type;
            // For a payment this becomes "delete from daily where tid=-13 and chkno='…' and
            // ttype=13". For a receipt it uses -14 and 14.
            sql = new string[] { "delete from daily where tid=", tid.ToString(), " and chkno='" + Quote(Chkno.Text) + "' and ttype=", type.ToString() };
            DataAccess.Exec(string.Concat( sql), App.TransName);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Chkno.Text != "")
            {
                string message;
                // Only an empty box or the exact text "0" is rejected here. Other text is checked
                // later, by Number and double.Parse.
                if (Paid.Text == "" || Paid.Text == "0")
                {
                    message = "خطأ بالمبلغ المسدد";
                    if (App.Lang==1)
                        message = "Invslid Psid Amount";
                    MessageBox.Show(message);
                }
                else {
                    // At least one source of money must be chosen, so temp below is never left at
                    // "0" when the insert runs.
                    if (Cbank.SelectedIndex == -1 & Ccash.SelectedIndex == -1)
                    {
                        message = "يجب تحديد بنك أو خزينة";
                        if (App.Lang == 1)
                            message = "Bank Or Trasury Should Be Defined";
                        MessageBox.Show(message);
                    }
                    else
                    {
                        // Any earlier payment for this cheque is removed first, so saving again
                        // replaces it instead of adding a second payment.
                        DelChk();
                        if (Expense.Text == "")
                            Expense.Text = "0";

                        // Day and month are kept unpadded for the month and day columns, and
                        // padded copies build stdt.
                        string day = Pdate.Value.Day.ToString();
                        string mon = Pdate.Value.Month.ToString();
                        string d = day;
                        if (d.Length == 1)
                            d = "0" + d;
                        string m = mon;
                        if (m.Length == 1)
                            m = "0" + m;

                        // stdt is month then day, each padded to two digits, e.g. 5 March gives
                        // "0305". Month and day are also stored separately without padding.
                        string stdt = m + d;

                        string temp = "0";
                        if (Cbank.SelectedIndex != -1)
                            temp = DataBase.GetComboSelection(Cbank);
                        // When both a bank and a till are chosen, the till wins because its
                        // selection is read last.
                        if (Ccash.SelectedIndex != -1)
                            temp = DataBase.GetComboSelection(Ccash);

                        // The currency serial defaults to "0" when none is chosen. That same value
                        // is passed to Business.Drecord below.
                        string curr = "0";
                        if (Curr.SelectedIndex != -1)
                            curr = DataBase.GetComboSelection(Curr);

                        List<string> sql = new List<string>();

                        // Paid, Expense and Rate pass through Number, so non-numeric text is
                        // written as 0 rather than breaking the statement. Id comes from the last
                        // GetRec and stays "0" if no record was loaded. temp holds the bank or
                        // till serial and is stored in the payee column.
                        string sql1 = "insert into " + Table + "(id,chkno,[date],payee,amount,expense,curr,rate,std,[month],[day]) values(" + Id + ",'" + Quote(Chkno.Text) + "','" + Pdate.Value.ToString(App.DateFormat) + "'," + temp + "," + Number(Paid.Text) + "," + Number(Expense.Text) + "," + curr + "," + Number(Rate.Text) + ",'" + stdt + "'," + mon + "," + day + ")";

                        sql.Add(sql1);

                        // payed is raised by the paid amount, so the next GetRec shows a smaller
                        // remaining amount. DelChk sets it back to 0.
                        sql1 = "update " +Tabled + " set payed=payed+" + Number(Paid.Text) + " where chkno='" + Quote(Chkno.Text) + "'";
                        sql.Add(sql1);

                        // These parse with the invariant culture, as Number checks. Text that is
                        // not a number throws here after the SQL above has already run.
                        double Trans = double.Parse(Paid.Text, CultureInfo.InvariantCulture);
                        if (Expense.Text != "" & Expense.Text !="0")
                            Trans -= double.Parse(Expense.Text, CultureInfo.InvariantCulture);
                        string sign = "+";
                        if(radioButton2.Checked)
                            sign="-";

                        // Trans is the paid amount less fees, e.g. Paid 1000 and Expense 25 move
                        // the balance by 975. Receiving adds to the bank or till balance and
                        // paying subtracts from it.
                        sql1 = "update bal set bal=bal" + sign + Trans.ToString(CultureInfo.InvariantCulture) + " where serial=" + temp;
                        sql.Add(sql1);
                        // The payment insert, the running total on the cheque and the balance
                        // change go out together in one Exec call.
                        DataAccess.Exec(sql, App.TransName);

                        // The fee is booked as a separate money transaction only when there is a
                        // fee amount, an expense account and a bank. A till-only payment never
                        // books it.
                        if (Expense.Text != "0" & Cexpense.SelectedIndex != -1 & Cbank.SelectedIndex != -1)
                        {
                            // The enterprise row with type 94 gives the id stored on the fee
                            // transaction. It is then written as tid on the payment row.
                            string tid = DataAccess.ExecVal("select serial from enterprise where type=94", App.DataName);
                            MonyTrans mt = new MonyTrans(App.TransName);
                            mt.Amount = Expense.Text;
                            mt.Id = tid;
                            mt.Date = Pdate.Value.ToString(App.DateFormat);
                            mt.Payee = DataBase.GetComboSelection(Cbank);
                            mt.Payeex = DataBase.GetComboSelection(Cexpense);
                            // Currency and rate are set on the fee transaction only when the form
                            // has them. Otherwise those properties are left untouched.
                            if(Curr.SelectedIndex !=-1)
                                mt.Curr = DataBase.GetComboSelection(Curr);
                            if (Rate.Text != "")
                                mt.Rate = Rate.Text;

                            mt.Desc = Cbank.Text;
                            mt.Pdesc = Cexpense.Text;
                            // The fee's comment text comes from Dictionary under the key "fees".
                            mt.Comment = Dictionary.GetProgLabel("fees");
                            mt.Save();
                            // mt.Ref is read after Save, so the reference it carries is the one
                            // Save produced.
                            string tref = mt.Ref;

                            // The reference of the fee transaction is written back on the payment
                            // row, which links the two.
                            DataAccess.Exec("update " + Table + " set tref=" + tref + ",tid=" + tid + " where chkno='" + Quote(Chkno.Text) + "'", App.TransName);
                        }

                        // Receipts use ledger type 14 and payments use 13, with tid as the
                        // negative type. DelChk uses the same pair to find these daily rows again.
                        int Type = 13;
                        if (radioButton1.Checked)
                            Type = 14;
                        int Tid = -Type;

                        // The ledger record gets the same currency serial and rate text that were
                        // stored on the payment.
                        Business.Drecord(Type, Chkno.Text, Tid.ToString(), curr, Rate.Text);

                        // The message is Arabic when App.Lang is 0 and English otherwise.
                        message = "Done";
                        if (App.Lang == 0)
                            message = "تم";
                        MessageBox.Show(message);
                        // The form closes after a successful save, so a second payment needs the
                        // dialog opened again.
                        Close();
                    }
                }
            }
            // The wait cursor is restored on every path that returns normally, including both
            // validation messages.
            Cursor = Cursors.Default;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Returned receipts use ledger type 25 and returned payments use 24, with tid as the
            // negative type.
            int type = 24;
            if (radioButton1.Checked)
                type = 25;

            int tid = -type;
            string curr = "0";
            if (Curr.SelectedIndex != -1)
                curr = DataBase.GetComboSelection(Curr);

            // Nothing is written while GetRec is filling the form, or when no cheque is chosen.
            if (Chkno.Text != "" & chkflag == 0)
            {
                // The stored ret flag is read, not the box. The box already shows the new state,
                // and only the database says whether a ledger entry exists to remove.
                string[] sql = { "select ret from ",Tabled," where chkno='" + Quote(Chkno.Text) + "'" };
                string ret = DataAccess.ExecVal(string.Concat( sql), App.TransName);
                // Any existing returned-cheque ledger entry is dropped first, so toggling the box
                // never leaves two of them. A new entry is written only when the box is checked.
                if (ret == "1")
                {
                    Business.DelRecord(type, Chkno.Text, tid.ToString());
                }

                string chk = "0";
                if (checkBox1.Checked)
                    chk = "1";
                // The flag is stored as 1 or 0, the same value GetRec compares against "1" when it
                // loads the cheque.
                sql = new string[] { "update ", Tabled, " set ret=" + chk + " where chkno='" + Quote(Chkno.Text) + "'" };
                DataAccess.Exec(string.Concat(sql), App.TransName);

                // Unchecking only removes the entry and clears the flag, and no new ledger entry
                // is written.
                if(chk=="1")
                    Business.Drecord(type, Chkno.Text, tid.ToString(), curr, Rate.Text);

                string message = "تم";
                if (App.Lang == 1)
                    message = "Done";
                MessageBox.Show(message);

            }
        }

        private void Cbank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a bank for a loaded cheque saves it on the cheque at once. It does not wait
            // for the Save button.
            if (chkflag == 0 & Chkno.Text != "" & Cbank.SelectedIndex != -1)
            {
                // The bank is stored by its combo selection serial, the value GetRec passes back
                // to SetComboSelection.
                string[] sql = { "update ", Tabled, " set bank=" + DataBase.GetComboSelection(Cbank) + " where chkno='" + Quote(Chkno.Text) + "'" };
                DataAccess.Exec(string.Concat(sql), App.TransName);
                string message = "تم";
                if (App.Lang == 1)
                    message = "Done";
                MessageBox.Show(message);
            }


        }

        /// <summary>
        /// Clicking the remaining amount copies it into the paid box to settle the cheque in full.
        /// </summary>
        private void Amount_Click(object sender, EventArgs e)
        {
            // The text is copied as formatted by App.Format. Save_Click then passes it through
            // Number and double.Parse like typed input.
            Paid.Text = Amount.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class disposes the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each label and button carries an Arabic caption in Tag and an English one in Text. The
        /// event handlers the code relies on are wired here, next to the controls they belong to.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.Amount = new Label();
            this.Ddate = new Label();
            this.label5 = new Label();
            this.Payee = new Label();
            this.label7 = new Label();
            this.label12 = new Label();
            this.Cbank = new ComboBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.Chkno = new ComboBox();
            this.checkBox1 = new CheckBox();
            this.Search = new Button();
            this.Delete = new Button();
            this.Save = new Button();
            this.Expense = new TextBox();
            this.label11 = new Label();
            this.label10 = new Label();
            this.Ccash = new ComboBox();
            this.label15 = new Label();
            this.Rate = new TextBox();
            this.Curr = new ComboBox();
            this.Pdate = new DateTimePicker();
            this.label9 = new Label();
            this.Paid = new TextBox();
            this.label8 = new Label();
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Cexpense = new ComboBox();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(25, 104);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 210;
            this.label1.Tag = "رقم الشيك";
            this.label1.Text = "chkno";
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(25, 138);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 212;
            this.label2.Tag = "القيمة";
            this.label2.Text = "value";
            // 
            // Amount
            // 
            this.Amount.BackColor = Color.White;
            this.Amount.BorderStyle = BorderStyle.FixedSingle;
            this.Amount.Location = new Point(132, 137);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(93, 20);
            this.Amount.TabIndex = 213;
            this.Amount.TextAlign = ContentAlignment.MiddleCenter;
            this.Amount.Click += new EventHandler(this.Amount_Click);
            // 
            // Ddate
            // 
            this.Ddate.BackColor = Color.White;
            this.Ddate.BorderStyle = BorderStyle.FixedSingle;
            this.Ddate.Location = new Point(132, 173);
            this.Ddate.Name = "Ddate";
            this.Ddate.Size = new Size(93, 20);
            this.Ddate.TabIndex = 215;
            this.Ddate.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(25, 175);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 214;
            this.label5.Tag = "إستحقاق";
            this.label5.Text = "due";
            // 
            // Payee
            // 
            this.Payee.BackColor = Color.White;
            this.Payee.BorderStyle = BorderStyle.FixedSingle;
            this.Payee.Location = new Point(132, 197);
            this.Payee.Name = "Payee";
            this.Payee.Size = new Size(243, 20);
            this.Payee.TabIndex = 217;
            this.Payee.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(25, 198);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 216;
            this.label7.Tag = "الإسم";
            this.label7.Text = "name";
            // 
            // label12
            // 
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(25, 223);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 16);
            this.label12.TabIndex = 396;
            this.label12.Tag = "البنك";
            this.label12.Text = "bank";
            // 
            // Cbank
            // 
            this.Cbank.BackColor = Color.White;
            this.Cbank.FlatStyle = FlatStyle.Flat;
            this.Cbank.FormattingEnabled = true;
            this.Cbank.Location = new Point(132, 222);
            this.Cbank.Name = "Cbank";
            this.Cbank.Size = new Size(243, 21);
            this.Cbank.TabIndex = 397;
            this.Cbank.SelectedIndexChanged += new EventHandler(this.Cbank_SelectedIndexChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.BackColor = Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.ForeColor = Color.White;
            this.radioButton1.Location = new Point(27, 17);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(150, 20);
            this.radioButton1.TabIndex = 398;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "قبض";
            this.radioButton1.Text = "recieve";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.BackColor = Color.Transparent;
            this.radioButton2.ForeColor = Color.White;
            this.radioButton2.Location = new Point(221, 17);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(151, 20);
            this.radioButton2.TabIndex = 399;
            this.radioButton2.Tag = "دفع";
            this.radioButton2.Text = "pay";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // Chkno
            // 
            this.Chkno.BackColor = Color.White;
            this.Chkno.FlatStyle = FlatStyle.Flat;
            this.Chkno.FormattingEnabled = true;
            this.Chkno.Location = new Point(132, 104);
            this.Chkno.Name = "Chkno";
            this.Chkno.Size = new Size(244, 21);
            this.Chkno.TabIndex = 400;
            this.Chkno.SelectedIndexChanged += new EventHandler(this.Chkno_SelectedIndexChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = Color.Maroon;
            this.checkBox1.Location = new Point(272, 136);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(100, 18);
            this.checkBox1.TabIndex = 406;
            this.checkBox1.Tag = "مرتد";
            this.checkBox1.Text = "ret";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Search
            // 
            this.Search.BackColor = Color.DimGray;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightGray;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(423, 374);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 403;
            this.Search.Tag = "بحث برقم الشيك";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.DimGray;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightGray;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(334, 374);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 402;
            this.Delete.Tag = "حذف سداد";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.DimGray;
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightGray;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(247, 374);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 401;
            this.Save.Tag = "حفظ سداد";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Expense
            // 
            this.Expense.Location = new Point(132, 338);
            this.Expense.Name = "Expense";
            this.Expense.Size = new Size(91, 20);
            this.Expense.TabIndex = 396;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(25, 342);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 16);
            this.label11.TabIndex = 395;
            this.label11.Tag = "مصروفات";
            this.label11.Text = "fees";
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(294, 311);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 16);
            this.label10.TabIndex = 394;
            this.label10.Tag = "خزنة";
            this.label10.Text = "treasury";
            // 
            // Ccash
            // 
            this.Ccash.BackColor = Color.White;
            this.Ccash.FlatStyle = FlatStyle.Flat;
            this.Ccash.FormattingEnabled = true;
            this.Ccash.Location = new Point(400, 310);
            this.Ccash.Name = "Ccash";
            this.Ccash.Size = new Size(104, 21);
            this.Ccash.TabIndex = 393;
            // 
            // label15
            // 
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.Navy;
            this.label15.Location = new Point(294, 283);
            this.label15.Name = "label15";
            this.label15.Size = new Size(100, 16);
            this.label15.TabIndex = 347;
            this.label15.Tag = "العملة";
            this.label15.Text = "curr";
            // 
            // Rate
            // 
            this.Rate.BorderStyle = BorderStyle.FixedSingle;
            this.Rate.Location = new Point(473, 283);
            this.Rate.Name = "Rate";
            this.Rate.Size = new Size(31, 20);
            this.Rate.TabIndex = 346;
            this.Rate.Text = "1";
            // 
            // Curr
            // 
            this.Curr.BackColor = Color.White;
            this.Curr.FlatStyle = FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(400, 282);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(68, 21);
            this.Curr.TabIndex = 345;
            this.Curr.SelectedIndexChanged += new EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // Pdate
            // 
            this.Pdate.Location = new Point(132, 311);
            this.Pdate.Name = "Pdate";
            this.Pdate.Size = new Size(91, 20);
            this.Pdate.TabIndex = 221;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(25, 318);
            this.label9.Name = "label9";
            this.label9.Size = new Size(100, 16);
            this.label9.TabIndex = 220;
            this.label9.Tag = "بتاريخ";
            this.label9.Text = "date";
            // 
            // Paid
            // 
            this.Paid.Location = new Point(132, 283);
            this.Paid.Name = "Paid";
            this.Paid.Size = new Size(91, 20);
            this.Paid.TabIndex = 219;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(25, 287);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 16);
            this.label8.TabIndex = 218;
            this.label8.Tag = "المسدد";
            this.label8.Text = "paid";
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DimGray;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.radioButton1);
            this.Cap.Controls.Add(this.radioButton2);
            this.Cap.Location = new Point(22, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(487, 56);
            this.Cap.TabIndex = 206;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(513, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 31);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cexpense
            // 
            this.Cexpense.BackColor = Color.White;
            this.Cexpense.FlatStyle = FlatStyle.Flat;
            this.Cexpense.FormattingEnabled = true;
            this.Cexpense.Location = new Point(297, 337);
            this.Cexpense.Name = "Cexpense";
            this.Cexpense.Size = new Size(207, 21);
            this.Cexpense.TabIndex = 407;
            // 
            // chkpay
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(555, 463);
            this.Controls.Add(this.Cexpense);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Chkno);
            this.Controls.Add(this.Cbank);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Expense);
            this.Controls.Add(this.Ccash);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Rate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.Ddate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Payee);
            this.Controls.Add(this.Pdate);
            this.Controls.Add(this.Paid);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "chkpay";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "chkpay";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
