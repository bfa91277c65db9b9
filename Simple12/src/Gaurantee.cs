/*
 * A Windows form for entering, finding, printing and deleting rows of the gaurantee table. Each
 * row ties a client serial, a product serial, a device serial, start and end dates, a counter and
 * condition text to a ref that is numbered within the form's Id. Client and product codes turn
 * into serials through their TextChanged handlers, which keep each serial in its box's Tag.
 * CheckData requires both Tags, and SaveRec writes them. A contract can be reached through the
 * search dialog, by picking a client in the combo and then a contract in the list, or by typing a
 * serial that already exists. GetRec fills the boxes while ChkFlag is raised, so the Serial
 * handler it triggers stays quiet.
 */
namespace Simple12
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;
   using QuaneNix;
   using System.Data.OleDb;


   public class Gaurantee : Form
   {

      private System.Windows.Forms.Button Search;

      private System.Windows.Forms.Button Delete;

      private System.Windows.Forms.Button New;

      private System.Windows.Forms.Button Save;

      private ListBox listBox1;

      private ComboBox comboBox1;

      private Label label4;

      private Label label1;

      private Label label3;

      public TextBox Serial;

      private Button button1;

      private TextBox Idescription;

      private Label label2;

      public TextBox Icode;

      private TextBox Reference;

      private Label label17;

      private Button Psearch;

      private TextBox Pdescription;

      private Label label19;

      public TextBox Pcode;

      private Button button3;

      private Button button2;

      private Panel Cap;

      private Label Head;

      private LinkLabel Cls;

      public TextBox Count;

      private Label label12;

      public DateTimePicker Edate;

      public DateTimePicker Sdate;

      public TextBox Conditions;

      private Label label5;

      private Button Print;

      public Gaurantee() : base()
      {
         this.InitializeComponent();

         // Runs after InitializeComponent, so App.Rtl receives the form with all its controls
         // already created.
         App.Rtl(this);

         this.Save.Enabled = true;
         // Fills the client combo once at startup. SaveRec refreshes it after each save.
         this.LoadGrants();
      }
      /// <summary>
      /// Turns a value into a numeric SQL literal. Either the parsed long or the word NULL is
      /// spliced in, never the raw text. For example, "42" gives "42" and "4a" gives "NULL".
      /// </summary>
      private static string Num(string s)
      {
         long n;
         if (long.TryParse(s, out n))
         {
            return n.ToString();
         }
         return "NULL";
      }
      /// <summary>
      /// Doubles single quotes so text stays inside its SQL string literal, e.g. O'Neil becomes
      /// O''Neil. Null becomes an empty string.
      /// </summary>
      private static string Quote(string s)
      {
         return s == null ? "" : s.Replace("'", "''");
      }
      /// <summary>
      /// Fills the combo with one Item per distinct client that has a contract. The list box is
      /// emptied until a client is chosen.
      /// </summary>
      void LoadGrants()
      {
         this.listBox1.Items.Clear();
         this.comboBox1.Items.Clear();
         // Payees are read across all Ids, but the contract list under the combo is filtered by
         // this form's Id. A client whose contracts sit only under another Id therefore appears in
         // the combo and lists nothing.
         List<List<string>> col = DataAccess.ExecQuary("select distinct payee from gaurantee", App.DataName);
         checked
         {
            for (int i = 1; i < col.Count; i++)
            {
               Item client = Item.GetBySerial(col[i][0]);
               this.comboBox1.Items.Add(client);
            }
         }
      }
      /// <summary>
      /// Tag holds the client's serial only while the typed code resolves to an item with a
      /// description. CheckData treats a null Tag as "client not defined", and SaveRec writes the
      /// Tag into the insert.
      /// </summary>
      private void Pcode_TextChanged(object sender, EventArgs e)
      {
         this.Pcode.Tag = null;
         this.Pdescription.Text = "";
         if (this.Pcode.Text != "")
         {
            Item client = Item.GetByRef(this.Pcode.Text, 0);
            if (client.Descx != "")
            {
               this.Pcode.Tag = client.Serial;
               this.Pdescription.Text = client.Descx;
            }
         }
      }
      /// <summary>
      /// Same rule as Pcode: Tag is the product serial or null, and SaveRec depends on it being
      /// set.
      /// </summary>
      private void Icode_TextChanged(object sender, EventArgs e)
      {
         this.Icode.Tag = null;
         this.Idescription.Text = "";
         if (this.Icode.Text != "")
         {
            Item product = Item.GetByRef(this.Icode.Text, 0);
            if (product.Descx != "")
            {
               this.Icode.Tag = product.Serial;
               this.Idescription.Text = product.Descx;
            }
         }
      }
      private void Psearch_Click(object sender, EventArgs e)
      {
         // The same 5 is passed to newobj in button3_Click. Both paths fill Pcode.
         SearchObj searchObj = new SearchObj(5);
         searchObj.ShowDialog();
         // App.Choices is read after the modal dialog closes, and only the first choice is used.
         // Setting the code text resolves the Tag through the TextChanged handler.
         if (App.Choices.Count > 0)
         {
            this.Pcode.Text = App.Choices[0].Ref;
         }
      }
      private void button1_Click(object sender, EventArgs e)
      {
         // Uses 2, the same value button2_Click passes to newobj. Both paths fill Icode.
         SearchObj searchObj = new SearchObj(2);
         searchObj.ShowDialog();
         if (App.Choices.Count > 0)
         {
            this.Icode.Text = App.Choices[0].Ref;
         }
      }
      /// <summary>
      /// Clearing Pcode and Icode fires their handlers, which drop both Tags. Clearing Serial runs
      /// Serial_TextChanged, which empties the codes again unless ChkFlag is set. Reference is
      /// emptied, so the next save assigns a new ref.
      /// </summary>
      private void Clear()
      {
         this.Reference.Text = "";
         this.Pcode.Text = "";
         this.Icode.Text = "";
         this.Serial.Text = "";
         this.Count.Text = "";
         // Both dates go back to the current time, so a cleared form starts with equal start and
         // end dates.
         this.Sdate.Value = DateTime.Now;
         this.Edate.Value = DateTime.Now;
         this.Conditions.Text = "";
      }
      /// <summary>
      /// Loads the contract with this ref under the form's Id. The form is cleared first, so an
      /// unknown ref leaves a blank form behind the message.
      /// </summary>
      public void GetRec(string rf)
      {
         // Raised before Clear and held until the end, so every Serial change made while loading
         // is ignored by Serial_TextChanged.
         this.ChkFlag = 1;
         this.Clear();
         // Num(rf) turns a non-numeric ref into NULL. "ref = NULL" matches no row, so input like
         // "abc" ends in the not-found message.
         List<List<string>> col = DataAccess.ExecQuary("select payee,item,serial,sdate,edate,countd,visits,conditions from gaurantee where id = " + Num(this.Id) + " and ref = " + Num(rf), App.DataName);
         // Row 0 of every ExecQuary result is skipped throughout this form, so Count > 1 means at
         // least one data row.
         if (col.Count > 1)
         {
            this.Reference.Text = rf;
            // Setting the code boxes fires their TextChanged handlers, which restore the Tags and
            // descriptions from the stored serials.
            this.Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial = " + col[1][0], App.DataName);
            this.Icode.Text = DataAccess.ExecVal("select ref from enterprise where serial = " + col[1][1], App.DataName);
            this.Serial.Text = col[1][2];
            // Stored dates are read back with DateTime.Parse, which uses the current culture.
            this.Sdate.Value = DateTime.Parse(col[1][3]);
            this.Edate.Value = DateTime.Parse(col[1][4]);
            this.Count.Text = col[1][5];
            this.Conditions.Text = col[1][7];
         }
         else
         {
            string message = "Record not found.";
            // Lang 0 selects the Arabic messages throughout this form.
            if (App.Lang == 0)
            {
               message = "لا يوجد سجل بهذا الرقم";
            }
            MessageBox.Show(message);
         }
         this.ChkFlag = 0;
      }
      /// <summary>
      /// Only called after CheckData returns true, because both code Tags are dereferenced in the
      /// insert.
      /// </summary>
      private void SaveRec()
      {
         // An empty counter is stored as 0 instead of NULL.
         if (this.Count.Text == "")
         {
            this.Count.Text = "0";
         }
         // A new contract takes the highest ref for this Id plus one, e.g. max 7 gives 8. An empty
         // or "0" result starts at 1.
         if (this.Reference.Text == "")
         {
            // Only rows under this Id count, so each Id numbers its contracts from 1 on its own.
            string maxRef = DataAccess.ExecVal("select max(ref) from gaurantee where id=" + Num(this.Id), App.DataName);
            if (maxRef != "" && maxRef != "0")
            {
               this.Reference.Text = (int.Parse(maxRef) + 1).ToString();
            }
            else
            {
               this.Reference.Text = "1";
            }
         }
         // Saving is delete then insert on (id, ref), so re-saving an existing ref replaces that
         // row. The ref must be assigned above before this runs. The visits column is not in the
         // insert.
         DataAccess.Exec("delete from gaurantee where ref = " + Num(this.Reference.Text) + " and id=" + Num(this.Id), App.DataName);
         // Both Tag serials go in unquoted. The serial and conditions text go in quoted through
         // Quote. Both dates are written as text in App.DateFormat inside single quotes.
         string sql = "insert into gaurantee(id,ref,payee,item,serial,sdate,edate,countd,conditions) values(" + Num(this.Id) + "," + Num(this.Reference.Text) + "," + this.Pcode.Tag.ToString() + "," + this.Icode.Tag.ToString() + ",'" + Quote(this.Serial.Text) + "','" + this.Sdate.Value.ToString(App.DateFormat) + "','" + this.Edate.Value.ToString(App.DateFormat) + "'," + Num(this.Count.Text) + ",'" + Quote(this.Conditions.Text) + "')";
         DataAccess.Exec(sql, App.DataName);
         // Refreshes the client list so a newly used client appears in the combo.
         this.LoadGrants();
      }
      /// <summary>
      /// Leaving Reference empty makes the next Save assign a fresh ref instead of replacing the
      /// loaded row.
      /// </summary>
      private void New_Click(object sender, EventArgs e)
      {
         this.Clear();
      }
      private void Save_Click(object sender, EventArgs e)
      {
         if (this.CheckData())
         {
            this.SaveRec();
         }
      }
      /// <summary>
      /// Every check runs and shows its own message, so several failures give several boxes. The
      /// serial comparison is exact and case-sensitive, and one message appears per matching row.
      /// </summary>
      private bool CheckData()
      {
         bool result = true;
         if (this.Pcode.Tag == null)
         {
            result = false;
            string message = "Client Not Defined";
            if (App.Lang == 0)
            {
               message = "بجب تحديد العميل";
            }
            MessageBox.Show(message);
         }
         if (this.Icode.Tag == null)
         {
            result = false;
            string message = "Product Not Defined";
            if (App.Lang == 0)
            {
               message = "بجب تحديد المنتج";
            }
            MessageBox.Show(message);
         }
         if (this.Serial.Text == "")
         {
            result = false;
            string message = "Serial Not Defined";
            if (App.Lang == 0)
            {
               message = "بجب تحديد المسلسل";
            }
            MessageBox.Show(message);
         }
         if (this.Serial.Text != "" && this.Serial.Text != null)
         {
            // Every contract under every Id is scanned, so a serial used under another Id counts
            // as a repeat here. Serial_TextChanged only looks under this Id.
            List<List<string>> col = DataAccess.ExecQuary("select serial,id,ref from gaurantee", App.DataName);
            checked
            {
               for (int i = 1; i < col.Count; i++)
               {
                  if (col[i][0] != "")
                  {
                     // A row is skipped only when it is the contract being edited. Num makes "07"
                     // and "7" compare equal. For a new contract Reference is empty, so Num gives
                     // NULL, which equals no stored numeric ref, and every row with the same
                     // serial is reported. For example, id 0 ref 3 with serial X, while editing id
                     // 0 ref 3, is not reported.
                     if (col[i][0] == this.Serial.Text && !(Num(col[i][1]) == Num(this.Id) && Num(col[i][2]) == Num(this.Reference.Text)))
                     {
                        result = false;
                        string message = "This Serial is Repeated";
                        if (App.Lang == 0)
                        {
                           message = "هذا المسلسل مكرر";
                        }
                        MessageBox.Show(message);
                     }
                  }
               }
            }
         }
         return result;
      }
      private void Search_Click(object sender, EventArgs e)
      {
         // The dialog receives a throwaway TextBox, and its text is read after the modal dialog
         // closes. An empty result does nothing.
         TextBox textBox = new TextBox();
         input input = new input(textBox);
         input.ShowDialog();
         if (textBox.Text != "")
         {
            this.GetRec(textBox.Text);
         }
      }
      /// <summary>
      /// Needs a loaded or typed ref and a confirmation from Wind.Assert before the row for this Id
      /// is removed.
      /// </summary>
      private void Delete_Click(object sender, EventArgs e)
      {
         if (this.Reference.Text != "")
         {
            // A false result from Wind.Assert leaves both the row and the form untouched.
            if (Wind.Assert())
            {
               DataAccess.Exec("delete from gaurantee where ref = " + Num(this.Reference.Text) + " and id=" + Num(this.Id), App.DataName);
               this.Clear();
            }
         }
      }
      private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
      {
         this.listBox1.Items.Clear();
         if (this.comboBox1.SelectedItem != null)
         {
            Item client = (Item)this.comboBox1.SelectedItem;
            // Each item gets the contract ref, so selecting it in listBox1 can load that contract
            // through GetRec.
            List<List<string>> col = DataAccess.ExecQuary("select ref,item from gaurantee where payee=" + client.Serial + " and id=" + Num(this.Id), App.DataName);
            checked
            {
               for (int i = 1; i < col.Count; i++)
               {
                  Item product = Item.GetBySerial(col[i][1]);
                  // Ref is overwritten with the contract ref, so listBox1_SelectedIndexChanged
                  // hands the contract number, not the product code, to GetRec.
                  product.Ref = col[i][0];
                  this.listBox1.Items.Add(product);
               }
            }
         }
      }
      private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (this.listBox1.SelectedItem != null)
         {
            Item item = (Item)this.listBox1.SelectedItem;
            // GetRec clears and refills the form but leaves listBox1 and the combo as they are, so
            // the selection stays visible.
            this.GetRec(item.Ref);
         }
      }
      private void button3_Click(object sender, EventArgs e)
      {
         // Creates a new client record. Whatever it leaves in App.Choices is picked up the same
         // way as a search.
         newobj newobj = new newobj(5, DataItem.GetByCode("00010004"));
         newobj.Save.Enabled = true;
         newobj.ShowDialog();
         if (App.Choices.Count > 0)
         {
            this.Pcode.Text = App.Choices[0].Ref;
         }
      }
      private void button2_Click(object sender, EventArgs e)
      {
         // The 2 matches the value button1_Click gives SearchObj, so the new record's ref lands in
         // Icode.
         newobj newobj = new newobj(2, DataItem.GetByCode("00010002"));
         newobj.Save.Enabled = true;
         newobj.ShowDialog();
         if (App.Choices.Count > 0)
         {
            this.Icode.Text = App.Choices[0].Ref;
         }
      }

      private void Print_Click(object sender, EventArgs e)
      {
         string file = "awarantee.xml";
         // RtlFlag 0 picks the "e" layout file, any other value picks the "a" layout.
         if (App.RtlFlag == 0)
         {
            file = "ewarantee.xml";
         }
         // Prep is passed as the adddata delegate, so the print form pulls the field values from
         // this form when it builds the report.
         prnt prnt = new prnt(file, new adddata(this.Prep));
         // The print form opens as a sibling under the same MDI parent and is not modal, so this
         // form stays usable while it is open.
         prnt.MdiParent = base.MdiParent;
         prnt.Show();
      }
      /// <summary>
      /// Callback the print form uses to fill the report fields. The "Date" field shows the end
      /// date.
      /// </summary>
      private void Prep(printing.PrintReport pr)
      {
         pr.SetVal("RepHeader", "RepHead", this.Head.Text);
         pr.SetVal("RepHeader", "Ref", this.Reference.Text);
         pr.SetVal("RepHeader", "Date", this.Edate.Value.ToShortDateString());
         pr.SetVal("RepHeader", "Payee", this.Pdescription.Text);
         pr.SetVal("RepHeader", "Item", this.Idescription.Text);
         pr.SetVal("RepHeader", "Company", App.Company);
         pr.SetVal("RepHeader", "Title", App.Title);
         pr.SetVal("RepHeader", "Conditions", this.Conditions.Text);
         pr.SetVal("RepHeader", "Serial", this.Serial.Text);
         pr.SetVal("RepHeader", "Sdate", this.Sdate.Value.ToShortDateString());
         pr.SetVal("RepHeader", "Edate", this.Edate.Value.ToShortDateString());
         pr.SetVal("RepHeader", "Counter", this.Count.Text);
         pr.SetVal("Footer", "Address1", App.Add1);
         pr.SetVal("Footer", "Address2", App.Add2);
         pr.SetVal("Footer", "Phone", App.Phone);
      }

      /// <summary>
      /// Set to 1 while GetRec fills the form, so the Serial_TextChanged it triggers neither looks
      /// the serial up again (which would call GetRec again) nor clears the client and product
      /// codes.
      /// </summary>
      private int ChkFlag = 0;
      /// <summary>
      /// Runs on every keystroke. A serial already in gaurantee loads that contract. Otherwise a
      /// serhist match fills product and client. An emptied serial clears both codes unless a load
      /// is in progress.
      /// </summary>
      private void Serial_TextChanged(object sender, EventArgs e)
      {
         checked
         {
            // A non-empty serial counts only when no load is running. An empty serial, or any
            // change made inside GetRec, goes to the else branch.
            if (this.Serial.Text != "" & this.ChkFlag == 0)
            {
               // Only the ref is read here, under this form's Id, so a serial stored under another
               // Id falls through to the serhist lookup.
               string contractRef = DataAccess.ExecVal("select ref from gaurantee where serial='" + Quote(this.Serial.Text) + "' and id=" + Num(this.Id), App.DataName);
               if (contractRef != "")
               {
                  // This message has no Arabic variant, unlike the other messages here.
                  MessageBox.Show("Exists");
                  // GetRec raises ChkFlag before it clears and refills Serial, so the nested
                  // TextChanged calls do not loop back here.
                  this.GetRec(contractRef);
               }
               else
               {
                  // Column 0 is the product serial and column 1 the client serial, which is the
                  // reverse of the gaurantee row order used in GetRec.
                  List<List<string>> col = DataAccess.ExecQuary("select item,client from serhist where serial='" + Quote(this.Serial.Text) + "'", App.DataName);
                  if (col.Count > 1)
                  {
                     // Setting Icode and then Pcode fires their handlers, which resolve both Tags.
                     // Either code stays blank when the enterprise lookup returns nothing.
                     this.Icode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + col[1][0], App.DataName);
                     this.Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + col[1][1], App.DataName);
                  }
               }
            }
            else
            {
               // When ChkFlag is 1, this branch leaves the codes alone, so GetRec's own Clear and
               // refill of Serial keep the client and product it sets.
               if (this.ChkFlag == 0)
               {
                  this.Icode.Text = "";
                  this.Pcode.Text = "";
               }
            }
         }
      }

      protected override void Dispose(bool disposing)
      {
         // components is never assigned after its null start, so only base.Dispose does work here.
         if (disposing && this.components != null)
         {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }
      /// <summary>
      /// Buttons and labels carry an Arabic caption in Tag next to their English Text. Pcode and
      /// Icode get no Tag here, because their handlers use Tag for serials. Cls is placed on the
      /// form but gets no click handler in this method.
      /// </summary>
      private void InitializeComponent()
      {
         this.button3 = new System.Windows.Forms.Button();
         this.button2 = new System.Windows.Forms.Button();
         this.Search = new System.Windows.Forms.Button();
         this.Delete = new System.Windows.Forms.Button();
         this.New = new System.Windows.Forms.Button();
         this.Save = new System.Windows.Forms.Button();
         this.listBox1 = new System.Windows.Forms.ListBox();
         this.comboBox1 = new System.Windows.Forms.ComboBox();
         this.label4 = new System.Windows.Forms.Label();
         this.Edate = new System.Windows.Forms.DateTimePicker();
         this.label1 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.Serial = new System.Windows.Forms.TextBox();
         this.button1 = new System.Windows.Forms.Button();
         this.Idescription = new System.Windows.Forms.TextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.Icode = new System.Windows.Forms.TextBox();
         this.Reference = new System.Windows.Forms.TextBox();
         this.label17 = new System.Windows.Forms.Label();
         this.Psearch = new System.Windows.Forms.Button();
         this.Sdate = new System.Windows.Forms.DateTimePicker();
         this.Pdescription = new System.Windows.Forms.TextBox();
         this.label19 = new System.Windows.Forms.Label();
         this.Pcode = new System.Windows.Forms.TextBox();
         this.Cap = new System.Windows.Forms.Panel();
         this.Head = new System.Windows.Forms.Label();
         this.Cls = new System.Windows.Forms.LinkLabel();
         this.Count = new System.Windows.Forms.TextBox();
         this.label12 = new System.Windows.Forms.Label();
         this.Conditions = new System.Windows.Forms.TextBox();
         this.label5 = new System.Windows.Forms.Label();
         this.Print = new System.Windows.Forms.Button();
         this.Cap.SuspendLayout();
         base.SuspendLayout();
         this.button3.BackColor = Color.DimGray;
         this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.button3.FlatAppearance.BorderColor = Color.MediumAquamarine;
         this.button3.FlatAppearance.BorderSize = 0;
         this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.button3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.button3.ForeColor = Color.White;
         this.button3.Location = new Point(476, 152);
         this.button3.Name = "button3";
         this.button3.Size = new Size(70, 23);
         this.button3.TabIndex = 637;
         this.button3.Tag = "جديد";
         this.button3.Text = "add";
         this.button3.UseVisualStyleBackColor = false;
         this.button3.Click += new EventHandler(this.button3_Click);
         this.button2.BackColor = Color.DimGray;
         this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.button2.FlatAppearance.BorderColor = Color.MediumAquamarine;
         this.button2.FlatAppearance.BorderSize = 0;
         this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.button2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.button2.ForeColor = Color.White;
         this.button2.Location = new Point(475, 224);
         this.button2.Name = "button2";
         this.button2.Size = new Size(70, 23);
         this.button2.TabIndex = 636;
         this.button2.Tag = "جديد";
         this.button2.Text = "add";
         this.button2.UseVisualStyleBackColor = false;
         this.button2.Click += new EventHandler(this.button2_Click);
         this.Search.BackColor = Color.FromArgb(3, 94, 162);
         this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
         this.Search.FlatAppearance.BorderSize = 0;
         this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.Search.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Search.ForeColor = Color.White;
         this.Search.Location = new Point(673, 5);
         this.Search.Name = "Search";
         this.Search.Size = new Size(83, 46);
         this.Search.TabIndex = 613;
         this.Search.Tag = "بحث";
         this.Search.Text = "search";
         this.Search.UseVisualStyleBackColor = false;
         this.Search.Click += new EventHandler(this.Search_Click);
         this.Delete.BackColor = Color.FromArgb(3, 94, 162);
         this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
         this.Delete.FlatAppearance.BorderSize = 0;
         this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.Delete.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Delete.ForeColor = Color.White;
         this.Delete.Location = new Point(844, 5);
         this.Delete.Name = "Delete";
         this.Delete.Size = new Size(83, 46);
         this.Delete.TabIndex = 612;
         this.Delete.Tag = "حذف";
         this.Delete.Text = "delete";
         this.Delete.UseVisualStyleBackColor = false;
         this.Delete.Click += new EventHandler(this.Delete_Click);
         this.New.BackColor = Color.FromArgb(3, 94, 162);
         this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
         this.New.FlatAppearance.BorderSize = 0;
         this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.New.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.New.ForeColor = Color.White;
         this.New.Location = new Point(501, 5);
         this.New.Name = "New";
         this.New.Size = new Size(83, 46);
         this.New.TabIndex = 611;
         this.New.Tag = "جديد";
         this.New.Text = "new";
         this.New.UseVisualStyleBackColor = false;
         this.New.Click += new EventHandler(this.New_Click);
         this.Save.BackColor = Color.FromArgb(3, 94, 162);
         this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
         this.Save.FlatAppearance.BorderSize = 0;
         this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Save.ForeColor = Color.White;
         this.Save.Location = new Point(465, 5);
         this.Save.Name = "Save";
         this.Save.Size = new Size(83, 46);
         this.Save.TabIndex = 609;
         this.Save.Tag = "حغظ";
         this.Save.Text = "save";
         this.Save.UseVisualStyleBackColor = false;
         this.Save.Click += new EventHandler(this.Save_Click);
         this.listBox1.FormattingEnabled = true;
         this.listBox1.Location = new Point(675, 130);
         this.listBox1.Name = "listBox1";
         this.listBox1.Size = new Size(283, 420);
         this.listBox1.TabIndex = 429;
         this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
         this.comboBox1.FormattingEnabled = true;
         this.comboBox1.Location = new Point(675, 104);
         this.comboBox1.Name = "comboBox1";
         this.comboBox1.Size = new Size(283, 21);
         this.comboBox1.TabIndex = 428;
         this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
         this.label4.BackColor = Color.Transparent;
         this.label4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label4.ForeColor = Color.Navy;
         this.label4.Location = new Point(368, 345);
         this.label4.Name = "label4";
         this.label4.Size = new Size(100, 17);
         this.label4.TabIndex = 414;
         this.label4.Tag = "إنتهاء";
         this.label4.Text = "end";
         this.Edate.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Edate.Format = DateTimePickerFormat.Short;
         this.Edate.Location = new Point(476, 339);
         this.Edate.Name = "Edate";
         this.Edate.RightToLeftLayout = true;
         this.Edate.Size = new Size(108, 22);
         this.Edate.TabIndex = 413;
         this.label1.BackColor = Color.Transparent;
         this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label1.ForeColor = Color.Navy;
         this.label1.Location = new Point(46, 345);
         this.label1.Name = "label1";
         this.label1.Size = new Size(100, 17);
         this.label1.TabIndex = 412;
         this.label1.Tag = "بدء";
         this.label1.Text = "start";
         this.label3.BackColor = Color.Transparent;
         this.label3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label3.ForeColor = Color.Navy;
         this.label3.Location = new Point(46, 299);
         this.label3.Name = "label3";
         this.label3.Size = new Size(100, 17);
         this.label3.TabIndex = 410;
         this.label3.Tag = "مسلسل";
         this.label3.Text = "serial";
         this.Serial.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Serial.Location = new Point(154, 295);
         this.Serial.Name = "Serial";
         this.Serial.Size = new Size(165, 22);
         this.Serial.TabIndex = 411;
         this.Serial.TextChanged += new EventHandler(this.Serial_TextChanged);
         this.button1.BackColor = Color.DimGray;
         this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.button1.FlatAppearance.BorderColor = Color.MediumAquamarine;
         this.button1.FlatAppearance.BorderSize = 0;
         this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.button1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.button1.ForeColor = Color.White;
         this.button1.Location = new Point(548, 224);
         this.button1.Name = "button1";
         this.button1.Size = new Size(70, 23);
         this.button1.TabIndex = 409;
         this.button1.Tag = "بحث";
         this.button1.Text = "search";
         this.button1.UseVisualStyleBackColor = false;
         this.button1.Click += new EventHandler(this.button1_Click);
         this.Idescription.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Idescription.Location = new Point(154, 251);
         this.Idescription.Name = "Idescription";
         this.Idescription.Size = new Size(464, 22);
         this.Idescription.TabIndex = 408;
         this.label2.BackColor = Color.Transparent;
         this.label2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label2.ForeColor = Color.Navy;
         this.label2.Location = new Point(46, 228);
         this.label2.Name = "label2";
         this.label2.Size = new Size(100, 17);
         this.label2.TabIndex = 406;
         this.label2.Tag = "الجهاز";
         this.label2.Text = "product";
         this.Icode.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Icode.Location = new Point(154, 224);
         this.Icode.Name = "Icode";
         this.Icode.Size = new Size(95, 22);
         this.Icode.TabIndex = 407;
         this.Icode.TextChanged += new EventHandler(this.Icode_TextChanged);
         this.Reference.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Reference.Location = new Point(154, 109);
         this.Reference.Name = "Reference";
         this.Reference.Size = new Size(93, 22);
         this.Reference.TabIndex = 399;
         this.label17.BackColor = Color.Transparent;
         this.label17.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label17.ForeColor = Color.Navy;
         this.label17.Location = new Point(46, 111);
         this.label17.Name = "label17";
         this.label17.Size = new Size(100, 17);
         this.label17.TabIndex = 398;
         this.label17.Tag = "رقم";
         this.label17.Text = "num";
         this.Psearch.BackColor = Color.DimGray;
         this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.Psearch.FlatAppearance.BorderColor = Color.MediumAquamarine;
         this.Psearch.FlatAppearance.BorderSize = 0;
         this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.Psearch.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.Psearch.ForeColor = Color.White;
         this.Psearch.Location = new Point(548, 152);
         this.Psearch.Name = "Psearch";
         this.Psearch.Size = new Size(70, 23);
         this.Psearch.TabIndex = 405;
         this.Psearch.Tag = "بحث";
         this.Psearch.Text = "search";
         this.Psearch.UseVisualStyleBackColor = false;
         this.Psearch.Click += new EventHandler(this.Psearch_Click);
         this.Sdate.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Sdate.Format = DateTimePickerFormat.Short;
         this.Sdate.Location = new Point(154, 339);
         this.Sdate.Name = "Sdate";
         this.Sdate.RightToLeftLayout = true;
         this.Sdate.Size = new Size(108, 22);
         this.Sdate.TabIndex = 401;
         this.Pdescription.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Pdescription.Location = new Point(154, 180);
         this.Pdescription.Name = "Pdescription";
         this.Pdescription.Size = new Size(464, 22);
         this.Pdescription.TabIndex = 404;
         this.label19.BackColor = Color.Transparent;
         this.label19.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label19.ForeColor = Color.Navy;
         this.label19.Location = new Point(46, 157);
         this.label19.Name = "label19";
         this.label19.Size = new Size(100, 17);
         this.label19.TabIndex = 402;
         this.label19.Tag = "العميل";
         this.label19.Text = "client";
         this.Pcode.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Pcode.Location = new Point(154, 153);
         this.Pcode.Name = "Pcode";
         this.Pcode.Size = new Size(93, 22);
         this.Pcode.TabIndex = 403;
         this.Pcode.TextChanged += new EventHandler(this.Pcode_TextChanged);
         this.Cap.BackColor = Color.FromArgb(0, 113, 197);
         this.Cap.Controls.Add(this.Print);
         this.Cap.Controls.Add(this.Head);
         this.Cap.Controls.Add(this.Delete);
         this.Cap.Controls.Add(this.Save);
         this.Cap.Controls.Add(this.New);
         this.Cap.Controls.Add(this.Search);
         this.Cap.Location = new Point(26, 24);
         this.Cap.Name = "Cap";
         this.Cap.Size = new Size(932, 56);
         this.Cap.TabIndex = 639;
         this.Head.BackColor = Color.Transparent;
         this.Head.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
         this.Head.ForeColor = Color.PowderBlue;
         this.Head.Location = new Point(3, 1);
         this.Head.Name = "Head";
         this.Head.Size = new Size(240, 51);
         this.Head.TabIndex = 449;
         this.Head.Tag = "font";
         this.Head.Text = "guarantee";
         this.Head.TextAlign = ContentAlignment.MiddleCenter;
         this.Cls.BackColor = Color.Transparent;
         this.Cls.LinkColor = Color.Maroon;
         this.Cls.Location = new Point(958, 2);
         this.Cls.Name = "Cls";
         this.Cls.Size = new Size(40, 33);
         this.Cls.TabIndex = 638;
         this.Cls.TabStop = true;
         this.Cls.Text = "x";
         this.Cls.TextAlign = ContentAlignment.MiddleCenter;
         this.Count.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Count.Location = new Point(154, 367);
         this.Count.Name = "Count";
         this.Count.Size = new Size(108, 22);
         this.Count.TabIndex = 641;
         this.label12.BackColor = Color.Transparent;
         this.label12.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label12.ForeColor = Color.Navy;
         this.label12.Location = new Point(46, 371);
         this.label12.Name = "label12";
         this.label12.Size = new Size(100, 17);
         this.label12.TabIndex = 640;
         this.label12.Tag = "البداية";
         this.label12.Text = "counter";
         this.Conditions.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
         this.Conditions.Location = new Point(154, 395);
         this.Conditions.Multiline = true;
         this.Conditions.Name = "Conditions";
         this.Conditions.Size = new Size(464, 155);
         this.Conditions.TabIndex = 643;
         this.label5.BackColor = Color.Transparent;
         this.label5.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label5.ForeColor = Color.Navy;
         this.label5.Location = new Point(46, 399);
         this.label5.Name = "label5";
         this.label5.Size = new Size(100, 17);
         this.label5.TabIndex = 642;
         this.label5.Tag = "البداية";
         this.label5.Text = "conditions";
         this.Print.BackColor = Color.FromArgb(3, 94, 162);
         this.Print.FlatAppearance.BorderColor = Color.CadetBlue;
         this.Print.FlatAppearance.BorderSize = 0;
         this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.Print.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
         this.Print.ForeColor = Color.White;
         this.Print.Location = new Point(759, 5);
         this.Print.Name = "Print";
         this.Print.Size = new Size(83, 46);
         this.Print.TabIndex = 614;
         this.Print.Tag = "طباعة";
         this.Print.Text = "print";
         this.Print.UseVisualStyleBackColor = false;
         this.Print.Click += new EventHandler(this.Print_Click);
         base.AutoScaleDimensions = new SizeF(6f, 13f);
         base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = Color.White;
         base.ClientSize = new Size(1000, 600);
         base.Controls.Add(this.Conditions);
         base.Controls.Add(this.label5);
         base.Controls.Add(this.Count);
         base.Controls.Add(this.label12);
         base.Controls.Add(this.Cap);
         base.Controls.Add(this.Cls);
         base.Controls.Add(this.button3);
         base.Controls.Add(this.button2);
         base.Controls.Add(this.comboBox1);
         base.Controls.Add(this.Pcode);
         base.Controls.Add(this.label19);
         base.Controls.Add(this.Pdescription);
         base.Controls.Add(this.Sdate);
         base.Controls.Add(this.listBox1);
         base.Controls.Add(this.Psearch);
         base.Controls.Add(this.label17);
         base.Controls.Add(this.label4);
         base.Controls.Add(this.Reference);
         base.Controls.Add(this.Edate);
         base.Controls.Add(this.Icode);
         base.Controls.Add(this.label1);
         base.Controls.Add(this.label2);
         base.Controls.Add(this.label3);
         base.Controls.Add(this.Idescription);
         base.Controls.Add(this.Serial);
         base.Controls.Add(this.button1);
         this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
         base.Name = "Gaurantee";
         this.Text = "Gaurantee";
         this.Cap.ResumeLayout(false);
         base.ResumeLayout(false);
         base.PerformLayout();
      }
      private IContainer components = null;
      /// <summary>
      /// Scopes every query that reads or writes refs, so contracts under different Ids keep
      /// separate numbering.
      /// </summary>
      public string Id = "0";
   }
}
