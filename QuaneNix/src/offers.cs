/*
 * Edits, saves, loads, deletes, prints and archives purchase or sales offers made to one customer
 * or supplier. The grid holds one item per row, with the item serial in the row Tag and named
 * price, qty and total columns; Calc turns these into line totals, the subtotal and the net amount
 * after discount and tax. Save_Click copies the form into an Offer and saves it, GetRec loads one
 * back by reference, and Delete_Click asks CheckDone first whether any line was invoiced. Type
 * chooses the caption, the search kind and the detail table CheckDone reads, and Id goes with
 * every offer lookup, save, delete and archive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix.Properties;

namespace QuaneNix
{
	public class offers : Form
	{
		private Label label7;
		private TextBox Edate;
		private Panel panel6;
		private Button New;
		private Button Ordsearch;
		private TextBox Pdescription;
		private TextBox Pcode;
		private Label label1;
		private Button Search;
		private Button Save;
		private Button Delete;
		private Button NewOffer;
		private Button Print;
		private Label Net;
		private Panel Cap;
		private LinkLabel Cls;
		private Panel panel1;
		private Label label9;
		private Label Stotal;
		private Label label5;
		private TextBox Stax;
		private Label label4;
		private TextBox Disc;
		private Label label3;
		private Button Cancel;
		private Label label11;
		private Label Reference;
		private Label Head;
		private Label label2;
		private DataGridView Grid1;
		private Panel panel4;
		private Button Arcb;

		/// <summary>
		/// 1 for purchase offers and 3 for sales offers, as the caption switch shows; CheckDone
		/// treats any value above 2 as sales.
		/// </summary>
		public int Type;

		/// <summary>
		/// Public, so a caller can change the search kind Search_Click opens before the user picks
		/// a counterparty.
		/// </summary>
		public int SType = 5;

		/// <summary>
		/// The book id. It comes from the constructor or the type 99 enterprise row, and is never
		/// empty after construction.
		/// </summary>
		public string Id;

		/// <summary>
		/// Copied from App.CurId when the form is built and passed only to the Archive dialog.
		/// </summary>
		public string CurId;

		/// <summary>
		/// type is the offer kind stored in Type, Items are rows to preload, and id is the book,
		/// which may be "" or "0" to fall back to the default.
		/// </summary>
		public offers(int type, List<Item> Items, string id)
		{
			this.Id = id;
			// An empty or "0" id falls back to the serial of the enterprise row with type 99, and
			// then to "0" if there is none.
			if (id == "" || id == "0")
			{
				this.Id = DataAccess.ExecVal("select serial from enterprise where type=99", App.DataName);
			}
			if (this.Id == "")
			{
				this.Id = "0";
			}
			this.InitializeComponent();
			App.Rtl(this);
			this.ShapGrid();
			// Preloaded items get quantity 1, and cell 0 holds Items[i].Ref, which GridEdit treats
			// as an item reference.
			for (int i = 0; i < Items.Count; i++)
			{
				int row = this.Grid1.Rows.Add();
				this.Grid1.Rows[row].Tag = Items[i].Serial;
				this.Grid1.Rows[row].Cells[0].Value = Items[i].Ref;
				this.Grid1.Rows[row].Cells[1].Value = Items[i].Descx;
				// The constructor's type argument is used for the price because this.Type is not
				// assigned until after the loop.
				this.Grid1.Rows[row].Cells[2].Value = Item.GetPrice(Items[i], type);
				this.Grid1.Rows[row].Cells[3].Value = "1";
			}
			this.Calc();
			// The handlers are attached after the preload and the first Calc, so filling the grid
			// does not trigger them.
			this.Grid1.CellEndEdit += new DataGridViewCellEventHandler(this.GridEdit);
			this.Grid1.DoubleClick += new EventHandler(this.GridDblClick);
			// Filled with the current culture's short date, which the DateTime.Parse in Save_Click
			// reads back in that same culture.
			this.Edate.Text = DateTime.Now.ToShortDateString();
			// When either offer table has rows, the grid is brought in front of panel4, which has
			// the same size and place as the grid and holds the New button.
			string count = DataAccess.ExecVal("select count(*) from soffer", App.TransName);
			if (count != "" && count != "0")
			{
				this.Grid1.BringToFront();
			}
			count = DataAccess.ExecVal("select count(*) from poffer", App.TransName);
			if (count != "" && count != "0")
			{
				this.Grid1.BringToFront();
			}
			this.Type = type;
			switch (this.Type)
			{
			case 1:
				this.Head.Text = Dictionary.GetProgLabel("poffers");
				break;
			case 3:
				this.Head.Text = Dictionary.GetProgLabel("soffers");
				break;
			}
			// Read once here, so later changes to App.CurId do not reach this form.
			this.CurId = App.CurId;
		}

		private void GridEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (DataBase.AfterNewRow(Grid1, e, GridEdit)) return;
			// Editing the reference column looks the item up and resets price and quantity, so
			// prices typed earlier on that row are lost.
			if (e.ColumnIndex == 0)
			{
				string reference = this.Grid1.CurrentCell.Value.ToString();
				Item item = Item.GetByRef(reference, this.Type);
				this.Grid1.CurrentRow.Tag = item.Serial;
				this.Grid1.CurrentRow.Cells[1].Value = item.Descx;
				this.Grid1.CurrentRow.Cells[2].Value = item.Price;
				this.Grid1.CurrentRow.Cells[3].Value = "1";
				// Quantity is 1, so the total equals the price; the Calc call below rewrites it
				// anyway.
				this.Grid1.CurrentRow.Cells[4].Value = item.Price;
			}
			this.Calc();
		}

		private void GridDblClick(object sender, EventArgs e)
		{
			if (this.Grid1.CurrentCell.ColumnIndex == 1)
			{
				SearchObj search = new SearchObj(2);
				search.ShowDialog();
				// Every choice is appended as a new row; choices left over from an earlier dialog
				// are added again if the dialog did not reset them.
				for (int i = 0; i < App.Choices.Count; i++)
				{
					int row = this.Grid1.Rows.Add();
					this.Grid1.Rows[row].Tag = App.Choices[i].Serial;
					this.Grid1.Rows[row].Cells[0].Value = App.Choices[i].Ref;
					this.Grid1.Rows[row].Cells[1].Value = App.Choices[i].Descx;
					this.Grid1.Rows[row].Cells[2].Value = Item.GetPrice(App.Choices[i], this.Type);
					this.Grid1.Rows[row].Cells[3].Value = 1;
				}
				this.Calc();
			}
		}

		/// <summary>
		/// Recomputes every line total, the subtotal (Stotal) and the net amount (Net) from the
		/// grid and the discount and tax boxes. Each edit, each picker choice and the discount and
		/// tax handlers call it, and it overwrites any totals loaded earlier.
		/// </summary>
		public void Calc()
		{
			double sum = 0.0;
			for (int i = 0; i < this.Grid1.Rows.Count - 1; i++)
			{
				// Rows.Count - 1 skips the grid's trailing new-row placeholder; looping to
				// Rows.Count would read a row whose cells are all null.
				DataGridViewRow row = this.Grid1.Rows[i];
				// Blank price becomes 0 and blank quantity becomes 1, so double.Parse never sees
				// null or "". Any other non-numeric text still throws.
				if (row.Cells["price"].Value == null)
				{
					row.Cells["price"].Value = "0";
				}
				if (row.Cells["price"].Value.ToString() == "")
				{
					row.Cells["price"].Value = "0";
				}
				if (row.Cells["qty"].Value == null)
				{
					row.Cells["qty"].Value = "1";
				}
				if (row.Cells["qty"].Value.ToString() == "")
				{
					row.Cells["qty"].Value = "1";
				}
				// Worked example: qty 3 and price 12.5 give a line total of 37.5, which is
				// formatted with App.Format and added to the subtotal.
				double lineTotal = double.Parse(row.Cells["qty"].Value.ToString()) * double.Parse(row.Cells["price"].Value.ToString());
				row.Cells["total"].Value = lineTotal.ToString(App.Format);
				sum += lineTotal;
			}
			this.Stotal.Text = sum.ToString(App.Format);
			// Net = subtotal - discount + tax. Disc and Stax hold amounts here, because their
			// TextChanged handlers have already turned any fraction into an amount.
			if (this.Disc.Text != "")
			{
				sum -= double.Parse(this.Disc.Text);
			}
			if (this.Stax.Text != "")
			{
				sum += double.Parse(this.Stax.Text);
			}
			this.Net.Text = sum.ToString(App.Format);
		}

		/// <summary>
		/// Column positions are fixed: 0 ref, 1 name, 2 price, 3 qty, 4 total, 5 done, 6 cancel.
		/// Calc and Prep use the names price, qty and total, while Save_Click and GetRec use the
		/// indexes. The last two columns are read-only and are filled only by GetRec.
		/// </summary>
		private void ShapGrid()
		{
			int column = this.Grid1.Columns.Add("ref", Dictionary.GetProgLabell("ref"));
			this.Grid1.Columns[column].Width = 90;
			column = this.Grid1.Columns.Add("descx", Dictionary.GetProgLabell("name"));
			this.Grid1.Columns[column].Width = 250;
			column = this.Grid1.Columns.Add("price", Dictionary.GetProgLabell("price"));
			this.Grid1.Columns[column].Width = 80;
			column = this.Grid1.Columns.Add("qty", Dictionary.GetProgLabell("qty"));
			this.Grid1.Columns[column].Width = 60;
			column = this.Grid1.Columns.Add("total", Dictionary.GetProgLabell("total"));
			this.Grid1.Columns[column].Width = 80;
			this.Grid1.Columns[column].ReadOnly = true;
			column = this.Grid1.Columns.Add("", Dictionary.GetProgLabell("done"));
			this.Grid1.Columns[column].Width = 80;
			this.Grid1.Columns[column].ReadOnly = true;
			column = this.Grid1.Columns.Add("", Dictionary.GetProgLabell("cancel"));
			this.Grid1.Columns[column].Width = 80;
			this.Grid1.Columns[column].ReadOnly = true;
		}

		/// <summary>
		/// Both checks run, so both messages can appear; the result is false if either fails.
		/// </summary>
		private bool CheckData()
		{
			bool valid = true;
			if (this.Pcode.Text == "")
			{
				MessageBox.Show("Choose Customer Or Supplier");
				valid = false;
			}
			// The grid always holds the placeholder row, so the count check alone never fails. A
			// null first cell is what detects an empty offer.
			if (this.Grid1.Rows.Count == 0)
			{
				MessageBox.Show("No Items Entered");
				valid = false;
			}
			else if (this.Grid1.Rows[0].Cells[0].Value == null)
			{
				MessageBox.Show("No Items Entered");
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Pcode.Text is cleared before Pcode.Tag is set to null because the text change runs
		/// Pcode_TextChanged, which writes a Tag of its own; nulling it afterwards leaves no
		/// counterparty. Clearing Disc and Stax runs their handlers, which do nothing on empty
		/// text.
		/// </summary>
		private void Clear()
		{
			this.Reference.Text = "";
			this.Stotal.Text = "";
			this.Disc.Text = "";
			this.Stax.Text = "";
			this.Net.Text = "";
			this.Pcode.Text = "";
			this.Pdescription.Text = "";
			this.Pcode.Tag = null;
			this.Edate.Text = DateTime.Now.ToShortDateString();
			this.Grid1.Rows.Clear();
		}

		private void NewOffer_Click(object sender, EventArgs e)
		{
			this.Clear();
		}

		/// <summary>
		/// The whole form is copied into a new Offer, not into the loaded one. Details keep the
		/// grid order, and Done and Cqty are set only when their cells hold text.
		/// </summary>
		private void Save_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			if (this.CheckData())
			{
				Offer offer = new Offer(this.Type, App.TransName);
				// Every non-placeholder row needs a Tag and non-null cells 1 to 4. Calc fills
				// price and quantity, but a row never given an item has a null Tag, and ToString
				// on it throws.
				for (int i = 0; i < this.Grid1.Rows.Count - 1; i++)
				{
					DataGridViewRow row = this.Grid1.Rows[i];
					OfrDets detail = new OfrDets();
					detail.Item = row.Tag.ToString();
					detail.Descx = row.Cells[1].Value.ToString();
					detail.Price = row.Cells[2].Value.ToString();
					detail.Qty = row.Cells[3].Value.ToString();
					detail.Total = row.Cells[4].Value.ToString();
					if (row.Cells[5].Value != null && row.Cells[5].Value.ToString() != "")
					{
						detail.Done = row.Cells[5].Value.ToString();
					}
					if (row.Cells[6].Value != null && row.Cells[6].Value.ToString() != "")
					{
						detail.Cqty = row.Cells[6].Value.ToString();
					}
					offer.Items.Add(detail);
				}
				// The date is typed freely and DateTime.Parse uses the current culture, so text
				// the culture cannot read throws here.
				offer.Date = DateTime.Parse(this.Edate.Text).ToString(App.DateFormat);
				offer.Ref = this.Reference.Text;
				offer.Id = this.Id;
				// Pcode.Tag is set by Pcode_TextChanged. CheckData has already rejected an empty
				// code, so Tag holds whatever Item.GetByRef returned for the typed text.
				offer.Payee = this.Pcode.Tag.ToString();
				offer.Total = this.Stotal.Text;
				if (this.Disc.Text != "")
				{
					offer.Discv = this.Disc.Text;
				}
				if (this.Stax.Text != "")
				{
					offer.Staxv = this.Stax.Text;
				}
				offer.Amount = this.Net.Text;
				offer.Save("", "");
				// Save may assign the reference, so it is read back; later Delete, Archive and
				// Print use this value.
				this.Reference.Text = offer.Ref;
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Opens the offer search for this Type and Id and loads the chosen offer into the form.
		/// </summary>
		private void OfrSearch_Click(object sender, EventArgs e)
		{
			// The search kind is 30 plus the offer type, which keeps purchase and sales offer
			// searches apart.
			int searchType = 30 + this.Type;
			// A throwaway TextBox carries the chosen reference back from the dialog; empty means
			// nothing was chosen.
			TextBox result = new TextBox();
			Search search = new Search(searchType, this.Id, result);
			search.ShowDialog();
			if (result.Text != "")
			{
				this.GetRec(result.Text);
			}
		}

		/// <summary>
		/// Loads the offer with reference rf in book Id. Setting Pcode.Text runs Pcode_TextChanged,
		/// which restores the payee Tag and description.
		/// </summary>
		public void GetRec(string rf)
		{
			// Clear comes first so that a reference with no match leaves an empty form, not the
			// previous offer.
			this.Clear();
			Offer offer = new Offer(this.Type, App.TransName);
			offer.GetTrans(rf, this.Id);
			if (offer.Ref != "" && offer.Ref != null)
			{
				this.Reference.Text = offer.Ref;
				this.Edate.Text = offer.Date;
				// The payee serial stored with the offer is turned back into its code for the
				// Pcode box.
				Item payee = Item.GetBySerial(offer.Payee);
				this.Pcode.Text = payee.Ref;
				for (int i = 0; i < offer.Items.Count; i++)
				{
					int row = this.Grid1.Rows.Add();
					string itemRef = "";
					long serial;
					// Only numeric item serials are looked up, so the value put into the SQL text
					// is always a number.
					if (long.TryParse(offer.Items[i].Item, out serial))
					{
						itemRef = DataAccess.ExecVal("select ref from enterprise where serial=" + serial, App.DataName);
					}
					this.Grid1.Rows[row].Tag = offer.Items[i].Item;
					this.Grid1.Rows[row].Cells[0].Value = itemRef;
					this.Grid1.Rows[row].Cells[1].Value = offer.Items[i].Descx;
					this.Grid1.Rows[row].Cells[2].Value = offer.Items[i].Price;
					this.Grid1.Rows[row].Cells[3].Value = offer.Items[i].Qty;
					this.Grid1.Rows[row].Cells[4].Value = offer.Items[i].Total;
					this.Grid1.Rows[row].Cells[5].Value = offer.Items[i].Done;
					this.Grid1.Rows[row].Cells[6].Value = offer.Items[i].Cqty;
				}
				// Stotal is set before Disc and Stax because their handlers do nothing without a
				// subtotal. Once it is set, each handler calls Calc, which rebuilds the line
				// totals and Stotal from the grid, and Net is written last from the stored amount.
				this.Stotal.Text = offer.Total;
				this.Disc.Text = offer.Discv;
				this.Stax.Text = offer.Staxv;
				this.Net.Text = offer.Amount;
			}
		}

		private void Delete_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// The non-short-circuit & means Wind.Assert runs even when no offer is loaded.
			if (this.Reference.Text != "" & Wind.Assert())
			{
				if (this.CheckDone())
				{
					// The button is disabled while the delete runs so a second click cannot start
					// another delete.
					this.Delete.Enabled = false;
					Business.DeleteOffer(this.Reference.Text, this.Id, this.Type, 0);
					this.Clear();
					this.Delete.Enabled = true;
				}
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Returns true when the offer may be deleted; a false result has already shown the
		/// message.
		/// </summary>
		private bool CheckDone()
		{
			string table = "pofferd";
			// Type 1 uses the purchase detail table and type 3 the sales one; any type above 2
			// counts as sales.
			if (this.Type > 2)
			{
				table = "sofferd";
			}
			bool canDelete = true;
			string done = "";
			long reference;
			long id;
			// Both values must parse as longs before they go into the SQL text; otherwise done
			// stays "" and deletion is allowed.
			if (long.TryParse(this.Reference.Text, out reference) && long.TryParse(this.Id, out id))
			{
				done = DataAccess.ExecVal("select sum(done) from " + table + " where ref=" + reference + " and id=" + id, App.TransName);
			}
			// A non-zero sum of done across the offer's lines means some were invoiced, which
			// blocks deletion.
			if (done != "0" && done != "")
			{
				canDelete = false;
				string message = "Order Have Invoices";
				// App.Lang 0 selects the Arabic message, and any other value the English one.
				if (App.Lang == 0)
				{
					message = "لا يمكن حذف أمر له فواتير";
				}
				MessageBox.Show(message);
			}
			return canDelete;
		}

		private void Pcode_TextChanged(object sender, EventArgs e)
		{
			// The lookup runs on every keystroke, so Tag and the description follow partial codes
			// until typing stops.
			Item item = Item.GetByRef(this.Pcode.Text, 0);
			this.Pcode.Tag = item.Serial;
			this.Pdescription.Text = item.Descx;
		}

		private void Search_Click(object sender, EventArgs e)
		{
			// SType 5 is the search kind used to pick the counterparty.
			SearchObj search = new SearchObj(this.SType);
			search.ShowDialog();
			if (App.Choices.Count > 0)
			{
				this.Pcode.Text = App.Choices[0].Ref;
			}
		}

		private void Disc_TextChanged(object sender, EventArgs e)
		{
			// Without a subtotal there is nothing to scale against, so the entry is left as typed
			// and no recalculation happens.
			if (this.Disc.Text != "" && this.Stotal.Text != "")
			{
				double discount;
				if (!double.TryParse(this.Disc.Text, out discount))
				{
					return;
				}
				// A value above 0 and below 1 is read as a fraction of the subtotal and replaced by the
				// amount. With subtotal 200 and entry 0.1, the box becomes 20. Setting Text fires
				// this handler again; the new value is 1 or more unless the subtotal is tiny, so
				// the recursion usually stops after one pass.
				if (discount > 0.0 && discount < 1.0)
				{
					this.Disc.Text = (discount * double.Parse(this.Stotal.Text)).ToString(App.Format);
				}
				this.Calc();
			}
		}

		private void Stax_TextChanged(object sender, EventArgs e)
		{
			if (this.Stax.Text != "" && this.Stotal.Text != "")
			{
				double tax;
				if (!double.TryParse(this.Stax.Text, out tax))
				{
					return;
				}
				// A value above 0 and below 1 is a rate on the subtotal after discount. With subtotal 200,
				// discount 20 and entry 0.05, the tax becomes 9. Disc must already hold an amount,
				// not a fraction.
				if (tax > 0.0 && tax < 1.0)
				{
					double discount = 0.0;
					if (this.Disc.Text != "")
					{
						discount = double.Parse(this.Disc.Text);
					}
					double taxable = double.Parse(this.Stotal.Text) - discount;
					this.Stax.Text = (tax * taxable).ToString(App.Format);
				}
				this.Calc();
			}
		}

		/// <summary>
		/// App.RtlFlag 0 selects eoffer.xml, and any other value aoffer.xml. In demo mode (App.Demo
		/// 1) only the licence text is shown. Otherwise a preview opens in the same MDI parent,
		/// with Prep supplying the values.
		/// </summary>
		private void Print_Click(object sender, EventArgs e)
		{
			string layout = "aoffer.xml";
			if (App.RtlFlag == 0)
			{
				layout = "eoffer.xml";
			}
			if (App.Demo == 1)
			{
				MessageBox.Show(App.LicenseTxt);
			}
			else
			{
				prnt preview = new prnt(layout, new adddata(this.Prep));
				preview.MdiParent = base.MdiParent;
				preview.Show();
			}
		}

		/// <summary>
		/// Fills the layout's RepHeader, detail rows, Sumery and Footer sections from the form as
		/// shown, so unsaved edits are printed too. Each detail row is a list in the order ref,
		/// name, price, qty, total.
		/// </summary>
		private void Prep(printing.PrintReport pr)
		{
			pr.SetVal("RepHeader", "RepHead", this.Head.Text);
			pr.SetVal("RepHeader", "Reference", this.Reference.Text);
			pr.SetVal("RepHeader", "Date", this.Edate.Text);
			pr.SetVal("RepHeader", "Payee", this.Pdescription.Text);
			pr.SetVal("RepHeader", "Company", App.Company);
			pr.SetVal("RepHeader", "Title", App.Title);
			// The label is Arabic unless App.Lang is 1. The layout file, by contrast, is picked
			// from App.RtlFlag.
			string to = "إلي";
			if (App.Lang == 1)
			{
				to = "To";
			}
			// With code C12 and English labels, the bill reads "  To : C12" and then, on its own
			// line, two spaces and the payee description.
			string bill = "  " + to + " : " + this.Pcode.Text + "\r\n  " + this.Pdescription.Text;
			pr.SetVal("RepHeader", "Bill", bill);
			// The placeholder row is skipped as in Calc, and column 0 must be non-null or ToString
			// throws.
			for (int i = 0; i < this.Grid1.Rows.Count - 1; i++)
			{
				List<string> values = new List<string>();
				values.Add(this.Grid1.Rows[i].Cells[0].Value.ToString());
				values.Add(this.Grid1.Rows[i].Cells[1].Value.ToString());
				values.Add(this.Grid1.Rows[i].Cells["price"].Value.ToString());
				values.Add(this.Grid1.Rows[i].Cells["qty"].Value.ToString());
				values.Add(this.Grid1.Rows[i].Cells["total"].Value.ToString());
				pr.Dvalues.Add(values);
			}
			// Sumery and Footer get the same four totals, taken from the labels and boxes rather
			// than recomputed.
			pr.SetVal("Sumery", "Total", this.Stotal.Text);
			pr.SetVal("Sumery", "Disc", this.Disc.Text);
			pr.SetVal("Sumery", "Tax", this.Stax.Text);
			pr.SetVal("Sumery", "Amount", this.Net.Text);
			pr.SetVal("Footer", "Total", this.Stotal.Text);
			pr.SetVal("Footer", "Disc", this.Disc.Text);
			pr.SetVal("Footer", "Tax", this.Stax.Text);
			pr.SetVal("Footer", "Amount", this.Net.Text);
			pr.SetVal("Footer", "Address1", App.Add1);
			pr.SetVal("Footer", "Address2", App.Add2);
			pr.SetVal("Footer", "Phone", App.Phone);
		}

		/// <summary>
		/// Does nothing until an offer has a reference, that is, after a save or a load. The form's
		/// caption goes with the reference, book and currency id.
		/// </summary>
		private void Arcb_Click(object sender, EventArgs e)
		{
			if (this.Reference.Text != "")
			{
				Archive archive = new Archive(this.Reference.Text, this.Id, this.Head.Text, this.CurId);
				archive.ShowDialog();
			}
		}

		/// <summary>
		/// components is disposed only when it is not null and Dispose was called with disposing
		/// true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places the controls and wires the events: Ordsearch opens the counterparty
		/// search, Search opens the offer search, and Save, Delete, NewOffer, Print and Arcb have
		/// their own handlers. Pcode, Disc and Stax get TextChanged handlers. Each label and button
		/// Tag holds an Arabic caption alongside its English Text.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			this.label7 = new Label();
			this.Edate = new TextBox();
			this.panel6 = new Panel();
			this.label11 = new Label();
			this.Reference = new Label();
			this.label2 = new Label();
			this.Ordsearch = new Button();
			this.Pdescription = new TextBox();
			this.Pcode = new TextBox();
			this.label1 = new Label();
			this.New = new Button();
			this.Search = new Button();
			this.Save = new Button();
			this.Delete = new Button();
			this.NewOffer = new Button();
			this.Print = new Button();
			this.Cap = new Panel();
			this.Head = new Label();
			this.Cancel = new Button();
			this.Cls = new LinkLabel();
			this.panel1 = new Panel();
			this.Net = new Label();
			this.label9 = new Label();
			this.Stotal = new Label();
			this.label5 = new Label();
			this.Stax = new TextBox();
			this.label4 = new Label();
			this.Disc = new TextBox();
			this.label3 = new Label();
			this.Grid1 = new DataGridView();
			this.panel4 = new Panel();
			this.Arcb = new Button();
			this.panel6.SuspendLayout();
			this.Cap.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.Grid1).BeginInit();
			this.panel4.SuspendLayout();
			base.SuspendLayout();
			this.label7.ForeColor = Color.MidnightBlue;
			this.label7.Location = new Point(723, 33);
			this.label7.Name = "label7";
			this.label7.Size = new Size(81, 16);
			this.label7.TabIndex = 485;
			this.label7.Tag = "تاريخ";
			this.label7.Text = "date";
			this.Edate.Location = new Point(808, 32);
			this.Edate.Name = "Edate";
			this.Edate.Size = new Size(101, 20);
			this.Edate.TabIndex = 483;
			this.panel6.BackColor = Color.WhiteSmoke;
			this.panel6.Controls.Add(this.label11);
			this.panel6.Controls.Add(this.label7);
			this.panel6.Controls.Add(this.Reference);
			this.panel6.Controls.Add(this.label2);
			this.panel6.Controls.Add(this.Ordsearch);
			this.panel6.Controls.Add(this.Pdescription);
			this.panel6.Controls.Add(this.Edate);
			this.panel6.Controls.Add(this.Pcode);
			this.panel6.Controls.Add(this.label1);
			this.panel6.Location = new Point(28, 84);
			this.panel6.Name = "panel6";
			this.panel6.Size = new Size(934, 62);
			this.panel6.TabIndex = 479;
			this.label11.BackColor = Color.Transparent;
			this.label11.ForeColor = Color.MidnightBlue;
			this.label11.Location = new Point(723, 10);
			this.label11.Name = "label11";
			this.label11.Size = new Size(81, 17);
			this.label11.TabIndex = 492;
			this.label11.Tag = "رقم";
			this.label11.Text = "ref";
			this.Reference.BackColor = Color.White;
			this.Reference.BorderStyle = BorderStyle.FixedSingle;
			this.Reference.Location = new Point(807, 7);
			this.Reference.Name = "Reference";
			this.Reference.Size = new Size(102, 21);
			this.Reference.TabIndex = 493;
			this.Reference.TextAlign = ContentAlignment.MiddleCenter;
			this.label2.ForeColor = Color.MidnightBlue;
			this.label2.Location = new Point(9, 35);
			this.label2.Name = "label2";
			this.label2.Size = new Size(81, 16);
			this.label2.TabIndex = 196;
			this.label2.Tag = "الكود";
			this.label2.Text = "name";
			this.Ordsearch.BackColor = Color.FromArgb(3, 94, 162);
			this.Ordsearch.BackgroundImageLayout = ImageLayout.Stretch;
			this.Ordsearch.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Ordsearch.FlatStyle = FlatStyle.Flat;
			this.Ordsearch.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Ordsearch.ForeColor = Color.White;
			this.Ordsearch.Location = new Point(410, 10);
			this.Ordsearch.Name = "Ordsearch";
			this.Ordsearch.Size = new Size(83, 41);
			this.Ordsearch.TabIndex = 194;
			this.Ordsearch.Tag = "بحث";
			this.Ordsearch.Text = "search";
			this.Ordsearch.UseVisualStyleBackColor = false;
			this.Ordsearch.Click += new EventHandler(this.Search_Click);
			this.Pdescription.Location = new Point(96, 32);
			this.Pdescription.Name = "Pdescription";
			this.Pdescription.Size = new Size(308, 20);
			this.Pdescription.TabIndex = 3;
			this.Pcode.Location = new Point(96, 7);
			this.Pcode.Name = "Pcode";
			this.Pcode.Size = new Size(93, 20);
			this.Pcode.TabIndex = 2;
			this.Pcode.TextChanged += new EventHandler(this.Pcode_TextChanged);
			this.label1.ForeColor = Color.MidnightBlue;
			this.label1.Location = new Point(9, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(81, 16);
			this.label1.TabIndex = 0;
			this.label1.Tag = "الكود";
			this.label1.Text = "code";
			this.New.BackColor = Color.FromArgb(3, 94, 162);
			this.New.BackgroundImageLayout = ImageLayout.Stretch;
			this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.New.FlatStyle = FlatStyle.Flat;
			this.New.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.New.ForeColor = Color.White;
			this.New.Location = new Point(604, 65);
			this.New.Name = "New";
			this.New.Size = new Size(83, 41);
			this.New.TabIndex = 195;
			this.New.Tag = "جديد";
			this.New.Text = "new";
			this.New.UseVisualStyleBackColor = false;
			this.Search.BackColor = Color.FromArgb(3, 94, 162);
			this.Search.BackgroundImageLayout = ImageLayout.Stretch;
			this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Search.FlatAppearance.BorderSize = 0;
			this.Search.FlatStyle = FlatStyle.Flat;
			this.Search.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Search.ForeColor = Color.White;
			this.Search.Location = new Point(674, 7);
			this.Search.Name = "Search";
			this.Search.Size = new Size(83, 46);
			this.Search.TabIndex = 478;
			this.Search.Tag = "بحث";
			this.Search.Text = "search";
			this.Search.UseVisualStyleBackColor = false;
			this.Search.Click += new EventHandler(this.OfrSearch_Click);
			this.Save.BackColor = Color.FromArgb(3, 94, 162);
			this.Save.BackgroundImageLayout = ImageLayout.Stretch;
			this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Save.FlatAppearance.BorderSize = 0;
			this.Save.FlatStyle = FlatStyle.Flat;
			this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Save.ForeColor = Color.White;
			this.Save.Location = new Point(501, 7);
			this.Save.Name = "Save";
			this.Save.Size = new Size(83, 46);
			this.Save.TabIndex = 469;
			this.Save.Tag = "حغظ";
			this.Save.Text = "save";
			this.Save.UseVisualStyleBackColor = false;
			this.Save.Click += new EventHandler(this.Save_Click);
			this.Delete.BackColor = Color.FromArgb(3, 94, 162);
			this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
			this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Delete.FlatAppearance.BorderSize = 0;
			this.Delete.FlatStyle = FlatStyle.Flat;
			this.Delete.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Delete.ForeColor = Color.White;
			this.Delete.Location = new Point(760, 7);
			this.Delete.Name = "Delete";
			this.Delete.Size = new Size(83, 46);
			this.Delete.TabIndex = 477;
			this.Delete.Tag = "حذف";
			this.Delete.Text = "delete";
			this.Delete.UseVisualStyleBackColor = false;
			this.Delete.Click += new EventHandler(this.Delete_Click);
			this.NewOffer.BackColor = Color.FromArgb(3, 94, 162);
			this.NewOffer.BackgroundImageLayout = ImageLayout.Stretch;
			this.NewOffer.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.NewOffer.FlatAppearance.BorderSize = 0;
			this.NewOffer.FlatStyle = FlatStyle.Flat;
			this.NewOffer.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NewOffer.ForeColor = Color.White;
			this.NewOffer.Location = new Point(414, 7);
			this.NewOffer.Name = "NewOffer";
			this.NewOffer.Size = new Size(83, 46);
			this.NewOffer.TabIndex = 476;
			this.NewOffer.Tag = "جديد";
			this.NewOffer.Text = "new";
			this.NewOffer.UseVisualStyleBackColor = false;
			this.NewOffer.Click += new EventHandler(this.NewOffer_Click);
			this.Print.BackColor = Color.FromArgb(3, 94, 162);
			this.Print.BackgroundImageLayout = ImageLayout.Stretch;
			this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Print.FlatAppearance.BorderSize = 0;
			this.Print.FlatStyle = FlatStyle.Flat;
			this.Print.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Print.ForeColor = Color.White;
			this.Print.Location = new Point(588, 7);
			this.Print.Name = "Print";
			this.Print.Size = new Size(83, 46);
			this.Print.TabIndex = 475;
			this.Print.Tag = "طباعة";
			this.Print.Text = "print";
			this.Print.UseVisualStyleBackColor = false;
			this.Print.Click += new EventHandler(this.Print_Click);
			this.Cap.BackColor = Color.FromArgb(0, 113, 197);
			this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Arcb);
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.NewOffer);
			this.Cap.Controls.Add(this.Cancel);
			this.Cap.Controls.Add(this.Print);
			this.Cap.Controls.Add(this.Delete);
			this.Cap.Controls.Add(this.Save);
			this.Cap.Controls.Add(this.Search);
			this.Cap.Location = new Point(23, 22);
			this.Cap.Name = "Cap";
			this.Cap.Size = new Size(937, 58);
			this.Cap.TabIndex = 471;
			this.Head.BackColor = Color.Transparent;
			this.Head.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
			this.Head.ForeColor = Color.PowderBlue;
			this.Head.Location = new Point(110, 4);
			this.Head.Name = "Head";
			this.Head.Size = new Size(220, 51);
			this.Head.TabIndex = 14;
			this.Head.Tag = "font";
			this.Head.Text = "orders";
			this.Head.TextAlign = ContentAlignment.MiddleCenter;
			this.Cancel.BackColor = Color.FromArgb(3, 94, 162);
			this.Cancel.BackgroundImageLayout = ImageLayout.Stretch;
			this.Cancel.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Cancel.FlatAppearance.BorderSize = 0;
			this.Cancel.FlatStyle = FlatStyle.Flat;
			this.Cancel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Cancel.ForeColor = Color.White;
			this.Cancel.Location = new Point(847, 7);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new Size(83, 46);
			this.Cancel.TabIndex = 491;
			this.Cancel.Tag = "إلغاء";
			this.Cancel.Text = "cancel";
			this.Cancel.UseVisualStyleBackColor = false;
			this.Cls.BackColor = Color.Transparent;
			this.Cls.LinkColor = Color.Maroon;
			this.Cls.Location = new Point(966, 3);
			this.Cls.Name = "Cls";
			this.Cls.Size = new Size(33, 25);
			this.Cls.TabIndex = 278;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = ContentAlignment.MiddleCenter;
			this.panel1.BackColor = Color.WhiteSmoke;
			this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel1.Controls.Add(this.Net);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.Stotal);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.Stax);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.Disc);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Location = new Point(31, 497);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(931, 74);
			this.panel1.TabIndex = 470;
			this.Net.BackColor = Color.White;
			this.Net.BorderStyle = BorderStyle.FixedSingle;
			this.Net.Location = new Point(110, 39);
			this.Net.Name = "Net";
			this.Net.Size = new Size(93, 21);
			this.Net.TabIndex = 204;
			this.Net.TextAlign = ContentAlignment.MiddleCenter;
			this.label9.BackColor = Color.Transparent;
			this.label9.ForeColor = Color.MidnightBlue;
			this.label9.Location = new Point(10, 41);
			this.label9.Name = "label9";
			this.label9.Size = new Size(81, 17);
			this.label9.TabIndex = 203;
			this.label9.Tag = "إجمالي";
			this.label9.Text = "total";
			this.Stotal.BackColor = Color.White;
			this.Stotal.BorderStyle = BorderStyle.FixedSingle;
			this.Stotal.Location = new Point(110, 12);
			this.Stotal.Name = "Stotal";
			this.Stotal.Size = new Size(93, 21);
			this.Stotal.TabIndex = 202;
			this.Stotal.TextAlign = ContentAlignment.MiddleCenter;
			this.label5.BackColor = Color.Transparent;
			this.label5.ForeColor = Color.MidnightBlue;
			this.label5.Location = new Point(10, 14);
			this.label5.Name = "label5";
			this.label5.Size = new Size(81, 17);
			this.label5.TabIndex = 201;
			this.label5.Tag = "المجموع";
			this.label5.Text = "stotal";
			this.Stax.Location = new Point(364, 38);
			this.Stax.Name = "Stax";
			this.Stax.Size = new Size(93, 20);
			this.Stax.TabIndex = 200;
			this.Stax.TextChanged += new EventHandler(this.Stax_TextChanged);
			this.label4.BackColor = Color.Transparent;
			this.label4.ForeColor = Color.MidnightBlue;
			this.label4.Location = new Point(277, 42);
			this.label4.Name = "label4";
			this.label4.Size = new Size(81, 17);
			this.label4.TabIndex = 199;
			this.label4.Tag = "ض بيع";
			this.label4.Text = "stax";
			this.Disc.Location = new Point(364, 12);
			this.Disc.Name = "Disc";
			this.Disc.Size = new Size(93, 20);
			this.Disc.TabIndex = 198;
			this.Disc.TextChanged += new EventHandler(this.Disc_TextChanged);
			this.label3.BackColor = Color.Transparent;
			this.label3.ForeColor = Color.MidnightBlue;
			this.label3.Location = new Point(277, 14);
			this.label3.Name = "label3";
			this.label3.Size = new Size(81, 17);
			this.label3.TabIndex = 197;
			this.label3.Tag = "خصم";
			this.label3.Text = "discount";
			this.Grid1.BackgroundColor = Color.White;
			this.Grid1.BorderStyle = BorderStyle.None;
			this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Window;
			dataGridViewCellStyle.Font = new Font("Tahoma", 8f);
			dataGridViewCellStyle.ForeColor = Color.White;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
			this.Grid1.DefaultCellStyle = dataGridViewCellStyle;
			this.Grid1.GridColor = Color.Gainsboro;
			this.Grid1.Location = new Point(28, 156);
			this.Grid1.Name = "Grid1";
			this.Grid1.RowHeadersVisible = false;
			this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
			this.Grid1.Size = new Size(933, 335);
			this.Grid1.TabIndex = 490;
			this.panel4.BackColor = Color.FromArgb(0, 113, 197);
			this.panel4.Controls.Add(this.New);
			this.panel4.Location = new Point(29, 157);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(933, 335);
			this.panel4.TabIndex = 491;
			this.Arcb.BackColor = Color.Transparent;
			this.Arcb.BackgroundImage = Resources.archive;
			this.Arcb.BackgroundImageLayout = ImageLayout.Stretch;
			this.Arcb.FlatAppearance.BorderColor = Color.LightSteelBlue;
			this.Arcb.FlatAppearance.BorderSize = 0;
			this.Arcb.FlatStyle = FlatStyle.Flat;
			this.Arcb.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Arcb.ForeColor = Color.White;
			this.Arcb.Location = new Point(8, 10);
			this.Arcb.Name = "Arcb";
			this.Arcb.Size = new Size(54, 38);
			this.Arcb.TabIndex = 677;
			this.Arcb.Tag = "";
			this.Arcb.UseVisualStyleBackColor = false;
			this.Arcb.Click += new EventHandler(this.Arcb_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(1000, 600);
			base.Controls.Add(this.Grid1);
			base.Controls.Add(this.panel4);
			base.Controls.Add(this.Cap);
			base.Controls.Add(this.Cls);
			base.Controls.Add(this.panel6);
			base.Controls.Add(this.panel1);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "offers";
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "offers";
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.Cap.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.Grid1).EndInit();
			this.panel4.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Nothing in this class assigns it, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
