/*
 * Records a list of items against a room that has an open check-in, and saves, loads or deletes it
 * as an Invoice. The constructor lists only occupied rooms, and choosing a room puts its patient
 * and check-in refs into the Tags of Croom and Description. Grid rows are filled either by typing
 * a code (gride) or from the search dialog (gridclick), and Calc then rewrites the row totals and
 * Amount. Save_Click checks the store, then SaveRec runs CheckData before building the Invoice.
 * GetRec and Delete_Click work on the same Type and Id pair that SaveRec writes, so a record saved
 * under one Id is found only under that Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
	public class roomnote : Form
	{
		Button New;
		Button Save;
		private Button Print;
		private Button Search;
		private Button Delete;
		private Panel panel2;
		public RadioButton radioButton1;
		public RadioButton radioButton2;
        private Label label20;
        private TextBox Rate;
        public ComboBox Curr;
        private Label label5;
        public TextBox Amount;
        private Label label2;
        private Label label1;
        private Label label3;
        private TextBox Reference;
        private DateTimePicker Edate;
        private Label label4;
		public ComboBox Cstore;
		private Panel Cap;
		private Label Head;
		private LinkLabel Cls;
		/// <summary>
		/// Transaction series passed to every Invoice and to DeleteInvoice. The constructor
		/// replaces this default with a queried serial, and Radio sets it to "2" or "3".
		/// </summary>
		public string Id = "2";
		private DataGridView Grid1;
		private Panel panel4;
		private Label Description;
        public ComboBox Croom;
		/// <summary>
		/// Invoice type shared by SaveRec, GetRec and Delete_Click. No code on this form changes
		/// it.
		/// </summary>
		public int Type = 3;
		
		private System.ComponentModel.IContainer components = null;
		

		/// <summary>
		/// InitializeComponent must run first because every later step uses its controls.
		/// radioButton1 is already checked inside InitializeComponent, before Radio is attached, so
		/// Radio does not run at startup.
		/// </summary>
		public roomnote()		{
			InitializeComponent();
			App.Rtl(this);

			ShapGrid();
			radioButton1.CheckedChanged += new EventHandler(Radio);
			radioButton2.CheckedChanged +=new EventHandler(Radio);
			Grid1.DoubleClick +=new EventHandler(gridclick);
			Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
			// The second option is offered only when App.CurApplication is 5.
			if(App.CurApplication!= 5)radioButton2.Visible = false ;
			
			// Until the user changes the option, Id comes from this query and not from the radio
			// buttons.
			Id = DataAccess.ExecVal("select serial from enterprise where type=53" ,App.DataName);
			// The startup store list uses type "1". Radio refills it with "2" or "27".
			DataBase.FillType(Cstore ,"1");

            // Each row holds the room ref in column 0 and its description in column 1.
            List<List<string>> Li = DataAccess.ExecQuary("select ref,descx from rooms", App.AlDataName);
            // Starts at 1 because row 0 of the query result is not a room.
            // Croom_SelectedIndexChanged likewise reads its data from Li[1].
            for (int i = 1; i < Li.Count; i++)
            {
                // Only rooms with an open check-in (leave=0) are listed. Single quotes are doubled
                // so a room ref containing one stays inside the literal.
                string te = DataAccess.ExecVal("select descx from roomchkin where leave=0 and unit='" + (Li[i][0] ?? "").Replace("'", "''") + "'", App.AlDataName);
                if (te!= "")
                {
                    // The room ref is passed twice, once as each of the first two Item arguments.
                    Item it = new Item(Li[i][0], Li[i][0], Li[i][1]);
                    Croom.Items.Add(it);
                }
            }


			// Preselecting the first store lets Save_Click's store check pass without a manual
			// choice.
			if(Cstore.Items.Count>0 )Cstore.SelectedIndex = 0;
			
		}

		
		private void gride(object sender ,DataGridViewCellEventArgs e)
		{
			// When DataBase.AfterNewRow returns true, this handler stops before the lookup and
			// before Calc.
			if (DataBase.AfterNewRow(Grid1, e, gride)) return;
			// Only an edit to the code column triggers a lookup. Edits to any column still reach
			// Calc below.
			if(e.ColumnIndex  == 0)
			{
				if(Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
				{
					string sd = Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
					Item It = Item.GetByRef(sd ,3);
					// The row Tag holds the item serial that SaveRec stores as the line's item.
					Grid1.Rows[e.RowIndex].Tag = It.Serial;
					Grid1.Rows[e.RowIndex].Cells[1].Value =It.Descx;
					Grid1.Rows[e.RowIndex].Cells[2].Value = It.Price;
					// A looked-up item starts at quantity 1, so its total equals its price until
					// Calc runs.
					Grid1.Rows[e.RowIndex].Cells[3].Value = "1";
					Grid1.Rows[e.RowIndex].Cells[4].Value = It.Price;
				}
			}
			Calc();
		}
		
		/// <summary>
		/// Opens the search dialog only on a double-click in the description column. Each returned
		/// choice becomes its own new row.
		/// </summary>
		private void gridclick(object sender,EventArgs e)
		{
			if(Grid1.CurrentCell.ColumnIndex == 1)
			{
				SearchObj obj = new SearchObj(2);
				obj.ShowDialog();
				for(int i = 0 ;i<App.Choices.Count ;i++)
				{
					int r =Grid1.Rows.Add();
					Grid1.Rows[r].Tag = App.Choices[i].Serial;
					Grid1.Rows[r].Cells[0].Value = App.Choices[i].Ref;
					Grid1.Rows[r].Cells[1].Value = App.Choices[i].Descx ;
					Grid1.Rows[r].Cells[3].Value = "1";
					// The price is looked up by item serial. A serial that is not a plain integer
					// becomes NULL and matches no item.
					Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select sprice from item where serial="+SqlNumber(Convert.ToString(App.Choices[i].Serial, CultureInfo.InvariantCulture)) ,App.DataName);
				}
				Calc();
			}
		}

		

		/// <summary>
		/// Clearing the Tags makes CheckData refuse a save until a room is chosen again. Clearing
		/// Cstore makes Save_Click ask for a store. Edate, Id and the radio option are left as they
		/// are.
		/// </summary>
		private void Clear()
		{
			Reference.Text ="";

            Croom.Text = "";

            Croom.Tag = null;

            Description.Text = "";
            Description.Tag = null;


            Croom.SelectedIndex = -1;
			
			Cstore.SelectedIndex = -1;
			Grid1.Rows.Clear();
			Amount.Text = "" ;
		}
		private void SaveRec()
		{
			this.Cursor = Cursors.WaitCursor;
			if(CheckData())
			{
				
				
				
				Invoice Delivery = new Invoice(Type,App.TransName ,"");
				
				// Stops one short of the row count to skip the grid's trailing new-row
				// placeholder. Every other row must already have a Tag and cell values, or the
				// ToString calls throw.
				for(int i = 0 ;i<Grid1.Rows.Count -1 ;i++)
				{
					ItemDets It = new ItemDets();
					It.Item = Grid1.Rows[i].Tag.ToString();
					It.Descx = Grid1.Rows[i].Cells[1].Value.ToString() ;
					It.Price = Grid1.Rows[i].Cells[2].Value.ToString() ;
					It.Qty = Grid1.Rows[i].Cells[3].Value.ToString() ;
					It.Total = Grid1.Rows[i].Cells[4].Value.ToString() ;
					Delivery.Items.Add(It);
				}
				
				// Edate.Text is parsed with the current culture and stored as text in
				// App.DateFormat.
				Delivery.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
				
				Delivery.Ref = Reference.Text;

				Delivery.Id = Id ;

                // CheckData has already refused a null Croom.Tag. Description.Tag is set alongside
                // Croom.Tag in Croom_SelectedIndexChanged and in GetRec.
                Delivery.Payee = Croom.Tag.ToString();

                Delivery.Store = DataBase.GetComboSelection(Cstore);

				// Total and Amount both take the Amount box text. That is Calc's formatted sum, or
				// whatever the user typed in the box afterwards.
				Delivery.Total = Amount.Text ;
				Delivery.Amount = Amount.Text;
                Delivery.Code = DataBase.GetComboSelection(Croom);
                Delivery.Branch = Description.Tag.ToString();


				Delivery.Save("","");
				// Reads the reference back from the invoice after saving, so the value it holds
				// after Save is what the form shows.
				Reference.Text =  Delivery.Ref;
				
				
			}
			this.Cursor = Cursors.Default ;
		}
		/// <summary>
		/// Looks the record up by the given reference under the current Id.
		/// </summary>
		public void GetRec(string rf)
		{
			// Clears the form before loading, so an unknown reference leaves an empty form.
			Clear();
			
			
			Invoice Delivery = new Invoice(Type,App.TransName ,"");
			Delivery.GetTrans(rf,Id);
			if(Delivery.Ref != "" && Delivery.Ref != null)
			{
				Reference.Text = Delivery.Ref;

				// The stored date text is parsed and then shown in App.DateFormat.
				Edate.Text = DateTime.Parse(Delivery.Date).ToString(App.DateFormat);

				// If selecting the room runs Croom_SelectedIndexChanged, the Tags it sets are
				// replaced by the saved Payee and Branch on the next two lines.
				DataBase.SetComboSelection(Croom ,Delivery.Code);

                Croom.Tag = Delivery.Payee;
                Description.Tag = Delivery.Branch;
                // The label shows the description of the patient whose ref is the saved Payee.
                Description.Text = DataAccess.ExecVal("select descx from patient where ref=" + SqlNumber(Delivery.Payee), App.AlDataName);
               
				
				DataBase.SetComboSelection(Cstore ,Delivery.Store);
				
				for(int i = 0 ;i<Delivery.Items.Count ;i++)
				{
					int r =Grid1.Rows.Add();
					Grid1.Rows[r].Tag = Delivery.Items[i].Item ;
                    // Rows loaded here get their code from enterprise by serial, and not through
                    // the item lookup that gride uses.
                    Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + SqlNumber(Delivery.Items[i].Item), App.DataName);
                    Grid1.Rows[r].Cells[1].Value = Delivery.Items[i].Descx;
                    Grid1.Rows[r].Cells[2].Value = Delivery.Items[i].Price;
                    Grid1.Rows[r].Cells[3].Value = Delivery.Items[i].Qty;
                    Grid1.Rows[r].Cells[4].Value = Delivery.Items[i].Total;
				}
				// The saved total is shown as stored. Calc is not run on load.
				Amount.Text= Delivery.Total; 
			}

		}
	
		/// <summary>
		/// Returns only a plain integer or NULL. For example, "12" gives "12", while "12a" or an
		/// empty string gives NULL. A NULL comparison matches no row, so the lookup returns nothing
		/// instead of failing.
		/// </summary>
		private static string SqlNumber(string v)
		{
			long n;
			return long.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? n.ToString(CultureInfo.InvariantCulture) : "NULL";
		}

		/// <summary>
		/// Every failed check shows its own message, so one call can show several messages.
		/// </summary>
		private bool CheckData()
		{
			bool OK=true;

			// A room whose check-in was closed since the list was filled has no patient (Croom.Tag).
			if(Croom.SelectedIndex == -1 || Croom.Tag == null)
			{
				MessageBox.Show("Choose Room");
				OK = false;
			}

			if(Grid1.Rows.Count ==0)
			{
				MessageBox.Show("No Items Entered");
				OK = false;
			}
			else
			{
				// The first row needs a code, and every row before the trailing new row the item
				// its code found (its Tag), which SaveRec stores as the line's item.
				if(Grid1.Rows[0].Cells[0].Value == null)
				{
					MessageBox.Show("No Items Entered");
					OK = false;
				}
				// The loop is skipped when an earlier check has already failed. It also stops at
				// the first row with no Tag.
				for(int i = 0 ;i<Grid1.Rows.Count -1 && OK ;i++)
				{
					if(Grid1.Rows[i].Tag == null)
					{
						MessageBox.Show("No Items Entered");
						OK = false;
					}
				}
			}

			return OK;
		}
		
		/// <summary>
		/// The trailing new-row placeholder is included in the loop. Its empty cells throw, so it
		/// is skipped like any other unparsable row.
		/// </summary>
		private void Calc()
		{
			double total =0;
			
			for(int i= 0 ;i< Grid1.Rows.Count  ;i++)
			{
				try
				{
					// A row whose price or quantity is empty or not a number is skipped by the
					// catch and adds nothing. For example, price 2.5 and quantity 4 give 10.
					// Parsing uses the current culture.
					double x =Double.Parse(Grid1.Rows[i].Cells[2].Value.ToString()) *
						Double.Parse(Grid1.Rows[i].Cells[3].Value.ToString()) ;
					
					// The total cell holds a double, not formatted text. SaveRec later turns it
					// into a string with ToString.
					Grid1.Rows[i].Cells[4].Value = x;
					total += x;
				}
				catch(Exception ){}
				// Amount is rewritten on each pass, so it shows the full sum only after the last
				// row. With no rows it stays as it was.
				Amount.Text = total.ToString(App.Format);
				
			}
		}
		/// <summary>
		/// Id selects which transaction series GetRec and Delete_Click use. The store list is
		/// refilled to match the option.
		/// </summary>
		private void Radio(object sender,EventArgs e)
		{
			if(radioButton1.Checked)
			{
				Id = "2";
				// The label text changes together with the store list, so the label describes what
				// Cstore currently offers.
				label4.Text  = Dictionary.GetProgLabel("section");
				// Items are cleared before the refill so entries from the other option do not
				// remain.
				Cstore.Items.Clear();
				DataBase.FillType(Cstore ,"2");
			}
			else
			{
				Id="3";
				label4.Text  = Dictionary.GetProgLabel("store")  ;
				Cstore.Items.Clear();
				DataBase.FillType(Cstore ,"27");
				
			}
		}
		/// <summary>
		/// Columns are added in the order code, description, price, quantity, total. All grid code
		/// on this form reads them by index 0 to 4.
		/// </summary>
		private void ShapGrid()
		{
			int i = Grid1.Columns.Add("",Dictionary.GetProgLabell("code"));

					
			Grid1.Columns[i].Width = 70 ;
			i = Grid1.Columns.Add("",Dictionary.GetProgLabell("desc"));
			Grid1.Columns[i].Width = 320 ;
			
			i = Grid1.Columns.Add("",Dictionary.GetProgLabell("price"));
			Grid1.Columns[i].Width = 70 ;
			i = Grid1.Columns.Add("",Dictionary.GetProgLabell("qty"));
			Grid1.Columns[i].Width = 70 ;
			i = Grid1.Columns.Add("",Dictionary.GetProgLabell("total"));
			Grid1.Columns[i].Width = 100 ;
		}
		
		private void New_Click(object sender, EventArgs e)
		{
			Clear();
		}

		private void Save_Click(object sender, EventArgs e)
		{
			// The store is checked here and not in CheckData, so SaveRec has no guard of its own
			// for an empty store.
			if(Cstore.SelectedIndex ==-1)
			{
				MessageBox.Show("Choose Store");
				return ;
			}

			SaveRec();
		
			
		}
		
		private void Search_Click(object sender, System.EventArgs e)
		{
			TextBox Ref = new TextBox();
			input inp = new input(Ref);
			inp.ShowDialog();
			// An empty reply from the input dialog skips the lookup.
			if(Ref.Text != "")GetRec(Ref.Text);

		}

		private void Delete_Click(object sender, EventArgs e)
		{
			// Only a transaction with a reference is deleted. The form is cleared afterwards.
			if(Reference.Text !="")
			{
				// The arguments are the shown reference, the current Id and Type, and two fixed
				// values.
				Business.DeleteInvoice(Reference.Text ,Id,Type,0,"0");
				Clear();
			}			
		}

		private void Reference_TextChanged(object sender, EventArgs e)
		{
		
		}

		private void label2_Click(object sender, EventArgs e)
		{
		
		}

        private void Croom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tags are cleared first so that a room with no open check-in does not keep the
            // previous patient and check-in refs. CheckData then refuses the save on the null Tag.
            Croom.Tag = null;
            Description.Tag = null;

            // The query returns the check-in's descx, ref and patient for the selected room's open
            // check-in.
            List<List<string>> Li = DataAccess.ExecQuary("select descx,ref,patient from roomchkin where leave=0 and unit='" + (DataBase.GetComboSelection(Croom) ?? "").Replace("'", "''") + "'", App.AlDataName);
            // Row 0 is skipped here as in the constructor, so a count above 1 means at least one
            // data row came back.
            if (Li.Count > 1)
            {
                // The label shows the check-in description.
                Description.Text = Li[1][0];
                Description.Tag = Li[1][1];
                // Payee comes from the patient column and Branch (via Description.Tag) from the
                // check-in ref. SaveRec reads both from these Tags.
                Croom.Tag = Li[1][2];


            }
        }
	
	


		

		

		#region Windows Form Designer generated code


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer component container, if one was created, before the base form
			// cleans up.
			if( disposing )	{	if(components != null)		components.Dispose();		}
			
			base.Dispose( disposing );
		
			
		}

		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.label20 = new Label();
            this.Rate = new TextBox();
            this.Curr = new ComboBox();
            this.label5 = new Label();
            this.Amount = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.Reference = new TextBox();
            this.Edate = new DateTimePicker();
            this.New = new Button();
            this.Save = new Button();
            this.Print = new Button();
            this.Search = new Button();
            this.Delete = new Button();
            this.panel2 = new Panel();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.label4 = new Label();
            this.Cstore = new ComboBox();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.Description = new Label();
            this.Croom = new ComboBox();
            this.panel2.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label20
            // 
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = Color.Navy;
            this.label20.Location = new Point(265, 562);
            this.label20.Name = "label20";
            this.label20.Size = new Size(100, 16);
            this.label20.TabIndex = 624;
            this.label20.Tag = "العملة";
            this.label20.Text = "curr";
            // 
            // Rate
            // 
            this.Rate.Location = new Point(484, 560);
            this.Rate.Name = "Rate";
            this.Rate.Size = new Size(37, 20);
            this.Rate.TabIndex = 623;
            this.Rate.Text = "1";
            // 
            // Curr
            // 
            this.Curr.BackColor = Color.WhiteSmoke;
            this.Curr.FlatStyle = FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(370, 560);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(108, 21);
            this.Curr.TabIndex = 622;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(45, 562);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 617;
            this.label5.Tag = "القيمة";
            this.label5.Text = "total";
            // 
            // Amount
            // 
            this.Amount.Location = new Point(149, 561);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(74, 20);
            this.Amount.TabIndex = 618;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(44, 212);
            this.label2.Name = "label2";
            this.label2.Size = new Size(97, 16);
            this.label2.TabIndex = 615;
            this.label2.Tag = "الغرفة";
            this.label2.Text = "room";
            this.label2.Click += new EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(44, 123);
            this.label1.Name = "label1";
            this.label1.Size = new Size(97, 16);
            this.label1.TabIndex = 611;
            this.label1.Tag = "رقم";
            this.label1.Text = "num";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(44, 148);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 612;
            this.label3.Tag = "بتاريخ";
            this.label3.Text = "date";
            // 
            // Reference
            // 
            this.Reference.Location = new Point(147, 122);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(103, 20);
            this.Reference.TabIndex = 614;
            this.Reference.TextChanged += new EventHandler(this.Reference_TextChanged);
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(147, 148);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(103, 20);
            this.Edate.TabIndex = 613;
            // 
            // New
            // 
            this.New.BackColor = Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(505, 5);
            this.New.Margin = new Padding(0);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 630;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(589, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 631;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.White;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(673, 5);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 632;
            this.Print.Tag = "طباهة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Search
            // 
            this.Search.BackColor = Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.White;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(757, 5);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 633;
            this.Search.Tag = "طباهة";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.White;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(841, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 634;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.WhiteSmoke;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Location = new Point(147, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(291, 38);
            this.panel2.TabIndex = 628;
            this.panel2.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.BackColor = Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.ForeColor = Color.Maroon;
            this.radioButton1.Location = new Point(30, 9);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(100, 18);
            this.radioButton1.TabIndex = 344;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "مستهلكات";
            this.radioButton1.Text = "items";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.BackColor = Color.Transparent;
            this.radioButton2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.ForeColor = Color.Maroon;
            this.radioButton2.Location = new Point(155, 9);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(100, 18);
            this.radioButton2.TabIndex = 345;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "أدوية";
            this.radioButton2.Text = "medicines";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(44, 180);
            this.label4.Name = "label4";
            this.label4.Size = new Size(97, 16);
            this.label4.TabIndex = 636;
            this.label4.Tag = "رقم";
            this.label4.Text = "store";
            // 
            // Cstore
            // 
            this.Cstore.BackColor = Color.WhiteSmoke;
            this.Cstore.FlatStyle = FlatStyle.Flat;
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new Point(147, 177);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new Size(221, 21);
            this.Cstore.TabIndex = 637;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new Point(24, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 56);
            this.Cap.TabIndex = 639;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "delivery";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(956, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 638;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(24, 243);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(932, 281);
            this.Grid1.TabIndex = 640;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(25, 244);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(932, 281);
            this.panel4.TabIndex = 641;
            // 
            // Description
            // 
            this.Description.BorderStyle = BorderStyle.FixedSingle;
            this.Description.ForeColor = Color.Maroon;
            this.Description.Location = new Point(284, 209);
            this.Description.Name = "Description";
            this.Description.Size = new Size(268, 23);
            this.Description.TabIndex = 642;
            // 
            // Croom
            // 
            this.Croom.BackColor = Color.WhiteSmoke;
            this.Croom.FlatStyle = FlatStyle.Flat;
            this.Croom.FormattingEnabled = true;
            this.Croom.Location = new Point(147, 210);
            this.Croom.Name = "Croom";
            this.Croom.Size = new Size(130, 21);
            this.Croom.TabIndex = 643;
            this.Croom.SelectedIndexChanged += new EventHandler(this.Croom_SelectedIndexChanged);
            // 
            // roomnote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Croom);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cstore);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.Rate);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Edate);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "roomnote";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "roomnote";
            this.panel2.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
