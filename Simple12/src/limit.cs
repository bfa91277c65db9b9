/*
 * Builds stock reports into one grid. With type 0 it lists items whose balance is below their
 * limit, or items with no sinvd quantity since a chosen date. With type 1 it shows the age of
 * stock on hand, either per purchase batch or as a quantity-weighted average. Go_Click picks one
 * of four report methods from the mode and the Ctype index. Each method rebuilds the columns, can
 * narrow items to a prefix of the chosen group's Ref, and then queries the data and transaction
 * databases item by item. Excel export and printing read whatever the grid holds, so they reflect
 * the last report run.
 */
namespace Simple12
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class limit : Form
    {
        /// <summary>
        /// type selects the report family and must be 0 or 1. Any other value adds nothing to
        /// Ctype, and setting SelectedIndex to 0 on an empty list then throws.
        /// </summary>
        public limit(int type)
        {
            this.InitializeComponent();
            QuaneNix.App.Rtl(this);
            this.Type = type;
            // The report methods cast Cgroup's selected entry to QuaneNix.Item and read its Ref,
            // so this list must hold Item objects.
            QuaneNix.DataBase.FillItemGroups("2", this.Cgroup);
            if (this.Type == 0)
            {
                this.Ctype.Items.Add(QuaneNix.Dictionary.GetProgLabel("limit"));
                this.Ctype.Items.Add(QuaneNix.Dictionary.GetProgLabel("deadstock"));
            }
            if (this.Type == 1)
            {
                this.Head.Text = QuaneNix.Dictionary.GetProgLabel("itemage");
                this.Ctype.Items.Add(QuaneNix.Dictionary.GetProgLabel("itamagebyday"));
                this.Ctype.Items.Add(QuaneNix.Dictionary.GetProgLabel("ageaverage"));
            }
            // InitializeComponent has already wired SelectedIndexChanged, so this assignment also
            // rebuilds the columns through the handler; the ShapGrid call below repeats it.
            this.Ctype.SelectedIndex = 0;
            this.ShapGrid();
            // DoDead converts this text back with Convert.ToDateTime and Prep prints it, so it
            // must stay in a form the current culture can parse.
            this.Edate.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Builds the four-column layout shared by the dead-stock report and both age reports. Only
        /// the fourth caption changes; in mode 0 it stays lasttrans, and DoDead fills that column
        /// with the last sinvd date.
        /// </summary>
        private void ShapGrid()
        {
            // Clearing the columns also removes every row, which is how each report run starts
            // from an empty grid.
            this.Grid1.Columns.Clear();
            int index = this.Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("code"));
            this.Grid1.Columns[index].Width = 70;
            index = this.Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            this.Grid1.Columns[index].Width = 350;
            index = this.Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("balance"));
            this.Grid1.Columns[index].Width = 80;
            string caption = "lasttrans";
            // For the age reports (Type 1), the caption follows the selected age report.
            if ((this.Type == 1) && (this.Ctype.SelectedIndex == 0))
            {
                caption = "agebyday";
            }
            if ((this.Type == 1) && (this.Ctype.SelectedIndex == 1))
            {
                caption = "averagebyday";
            }
            index = this.Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell(caption));
            this.Grid1.Columns[index].Width = 90;
        }

        /// <summary>
        /// Same as ShapGrid but with a narrower name column and a limit caption. DoLimit writes
        /// each item's limit text into the fourth column.
        /// </summary>
        private void ShapLimit()
        {
            this.Grid1.Columns.Clear();
            int index = this.Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("code"));
            this.Grid1.Columns[index].Width = 70;
            index = this.Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            this.Grid1.Columns[index].Width = 250;
            index = this.Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("balance"));
            this.Grid1.Columns[index].Width = 80;
            index = this.Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("limit"));
            this.Grid1.Columns[index].Width = 90;
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            // The dialog is given the Edate button itself; the report date is read back only from
            // Edate.Text.
            QuaneNix.Calender calender = new QuaneNix.Calender(this.Edate);
            calender.ShowDialog();
        }

        /// <summary>
        /// Any Type other than 0 takes the age branch. A Ctype index outside 0 and 1 runs nothing
        /// and leaves the grid as it was.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            if (this.Type == 0)
            {
                switch (this.Ctype.SelectedIndex)
                {
                    case 0:
                        this.DoLimit();
                        break;

                    case 1:
                        this.DoDead();
                        break;
                }
            }
            else
            {
                switch (this.Ctype.SelectedIndex)
                {
                    case 0:
                        this.DoAge();
                        break;

                    case 1:
                        this.DoAvarageAge();
                        break;
                }
            }
        }

        /// <summary>
        /// Lists type 2 enterprise entries that have no sinvd quantity dated on or after the Edate
        /// date, with their summed balance and their last sinvd date.
        /// </summary>
        private void DoDead()
        {
            string groupFilter = "";
            this.ShapGrid();
            if (this.Cgroup.SelectedIndex != -1)
            {
                QuaneNix.Item selectedItem = (QuaneNix.Item)this.Cgroup.SelectedItem;
                if (selectedItem.Ref != "")
                {
                    // Doubling single quotes keeps the Ref inside the SQL string literal, and the
                    // trailing % matches every code that starts with the group's Ref.
                    groupFilter = " and code like '" + selectedItem.Ref.Replace("'", "''") + "%'";
                }
            }
            List<List<string>> list = QuaneNix.DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2" + groupFilter, QuaneNix.App.DataName);
            // Every loop over an ExecQuary result in this file starts at index 1, so row 0 is
            // never read as an item.
            for (int i = 1; i < list.Count; i++)
            {
                // This runs one query per item. The date bound goes through PrepDate before it is
                // appended to the SQL.
                string str2 = QuaneNix.DataAccess.ExecVal("Select sum(qty) from sinvd where item=" + list[i][0] + " and date>=" + QuaneNix.App.PrepDate(Convert.ToDateTime(this.Edate.Text)), QuaneNix.App.TransName);
                // Only an empty result or the exact text "0" counts as unsold. A sum written as
                // "0.0", or a negative sum, does not.
                if ((str2 == "") || (str2 == "0"))
                {
                    int index = this.Grid1.Rows.Add();
                    this.Grid1.Rows[index].Cells[0].Value = list[i][1];
                    this.Grid1.Rows[index].Cells[1].Value = list[i][2];
                    this.Grid1.Rows[index].Cells[2].Value = QuaneNix.DataAccess.ExecVal("select sum(bal) from bal where serial=" + list[i][0], QuaneNix.App.TransName);
                    // str2 is reused for the latest sinvd date of any age, not only one on or
                    // after Edate.
                    str2 = QuaneNix.DataAccess.ExecVal("select max(date) from sinvd where item=" + list[i][0], QuaneNix.App.TransName);
                    // Only the first 10 characters are kept, so a date followed by a time shows
                    // just the date.
                    if (str2.Length > 10)
                    {
                        str2 = str2.Substring(0, 10);
                    }
                    this.Grid1.Rows[index].Cells[3].Value = str2;
                }
            }
        }

        /// <summary>
        /// Splits each item's positive balance across its purchase batches, newest first, and
        /// writes one row per batch with its quantity and age in days. Example: stock 25 with
        /// batches of 10 at 3 days and 40 at 20 days gives a row of 10 aged 3. Stock drops to 15,
        /// then a row of 15 aged 20 is written and the walk stops.
        /// </summary>
        private void DoAge()
        {
            string groupFilter = "";
            this.ShapGrid();
            QuaneNix.Item selectedItem;
            if (this.Cgroup.SelectedIndex != -1)
            {
                selectedItem = (QuaneNix.Item)this.Cgroup.SelectedItem;
                if (selectedItem.Ref != "")
                {
                    groupFilter = " and code like '" + selectedItem.Ref.Replace("'", "''") + "%'";
                }
            }
            // Balances come from the transaction database as one summed row per serial and code
            // pair.
            List<List<string>> list = QuaneNix.DataAccess.ExecQuary("select serial,code,sum(bal) from bal where typed=2" + groupFilter + " group by serial,code", QuaneNix.App.TransName);
            for (int i = 1; i < list.Count; i++)
            {
                double stock = 0.0;
                // An empty or "0" summed balance stays 0, and such items are skipped by the stock >
                // 0 test.
                if ((list[i][2] != "") && (list[i][2] != "0"))
                {
                    stock = double.Parse(list[i][2]);
                }
                if (stock > 0.0)
                {
                    int index;
                    // The Ref and Descx shown are looked up by serial; from here on selectedItem
                    // no longer holds the group.
                    selectedItem = QuaneNix.Item.GetBySerial(list[i][0]);
                    List<List<string>> purchases = QuaneNix.DataAccess.ExecQuary("select date,qty from pinvd where item=" + list[i][0] + " order by date desc", QuaneNix.App.TransName);
                    // An item with no pinvd rows gets one row for its whole balance, aged from
                    // "01/01/" followed by TransName. A failed conversion leaves that age cell
                    // empty.
                    if (purchases.Count == 0)
                    {
                        index = this.Grid1.Rows.Add();
                        this.Grid1.Rows[index].Cells[0].Value = selectedItem.Ref;
                        this.Grid1.Rows[index].Cells[1].Value = selectedItem.Descx;
                        this.Grid1.Rows[index].Cells[2].Value = stock.ToString();
                        try
                        {
                            int days = QuaneNix.App.DateDiff(Convert.ToDateTime("01/01/" + QuaneNix.App.TransName), DateTime.Now);
                            this.Grid1.Rows[index].Cells[3].Value = days.ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    for (int j = 1; j < purchases.Count; j++)
                    {
                        // When this batch covers what is left, the remainder takes this batch's
                        // age and the walk ends. If the batches run out first, the unmatched rest
                        // of the balance gets no row.
                        if (double.Parse(purchases[j][1]) >= stock)
                        {
                            index = this.Grid1.Rows.Add();
                            this.Grid1.Rows[index].Cells[0].Value = selectedItem.Ref;
                            this.Grid1.Rows[index].Cells[1].Value = selectedItem.Descx;
                            this.Grid1.Rows[index].Cells[2].Value = stock.ToString();
                            try
                            {
                                int days = QuaneNix.App.DateDiff(Convert.ToDateTime(purchases[j][0]), DateTime.Now);
                                this.Grid1.Rows[index].Cells[3].Value = days.ToString();
                            }
                            catch (Exception)
                            {
                            }
                            break;
                        }
                        index = this.Grid1.Rows.Add();
                        this.Grid1.Rows[index].Cells[0].Value = selectedItem.Ref;
                        this.Grid1.Rows[index].Cells[1].Value = selectedItem.Descx;
                        this.Grid1.Rows[index].Cells[2].Value = purchases[j][1];
                        try
                        {
                            int days = QuaneNix.App.DateDiff(Convert.ToDateTime(purchases[j][0]), DateTime.Now);
                            this.Grid1.Rows[index].Cells[3].Value = days.ToString();
                        }
                        catch (Exception)
                        {
                        }
                        // stock now holds only what is not yet matched to a newer batch.
                        stock -= double.Parse(purchases[j][1]);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same newest-first batch walk as DoAge, but adds to totals instead of writing a
        /// row per batch. It then writes one row per item with the aged quantity and the weighted
        /// mean age, formatted with App.Format.
        /// </summary>
        private void DoAvarageAge()
        {
            string groupFilter = "";
            this.ShapGrid();
            QuaneNix.Item selectedItem;
            if (this.Cgroup.SelectedIndex != -1)
            {
                selectedItem = (QuaneNix.Item)this.Cgroup.SelectedItem;
                if (selectedItem.Ref != "")
                {
                    groupFilter = " and ref like '" + selectedItem.Ref.Replace("'", "''") + "%'";
                }
            }
            List<List<string>> list = QuaneNix.DataAccess.ExecQuary("select serial,code,sum(bal) from bal where typed=2" + groupFilter + " group by serial,code", QuaneNix.App.TransName);
            for (int i = 1; i < list.Count; i++)
            {
                double stock = 0.0;
                if ((list[i][2] != "") && (list[i][2] != "0"))
                {
                    stock = double.Parse(list[i][2]);
                }
                if (stock > 0.0)
                {
                    selectedItem = QuaneNix.Item.GetBySerial(list[i][0]);
                    double agedQty = 0.0;
                    double qtyDays = 0.0;
                    List<List<string>> purchases = QuaneNix.DataAccess.ExecQuary("select date,qty from pinvd where item=" + list[i][0] + " order by date desc", QuaneNix.App.TransName);
                    // With no purchase rows, the whole balance is aged from "01/01/" followed by
                    // TransName. If that text does not convert to a date, the age part is skipped
                    // and qtyDays stays unchanged.
                    if (purchases.Count == 0)
                    {
                        agedQty += stock;
                        try
                        {
                            int days = QuaneNix.App.DateDiff(Convert.ToDateTime("01/01/" + QuaneNix.App.TransName), DateTime.Now);
                            qtyDays += days * stock;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    for (int j = 1; j < purchases.Count; j++)
                    {
                        // Same walk as DoAge, but each batch's age is weighted by its quantity,
                        // and only one row is written per item. For stock 30 split as 10 at 5 days
                        // and 20 at 40 days: agedQty = 30, qtyDays = 10*5 + 20*40 = 850, so the average
                        // is 850 / 30 = 28.33.
                        if (double.Parse(purchases[j][1]) >= stock)
                        {
                            agedQty += stock;
                            try
                            {
                                int days = QuaneNix.App.DateDiff(Convert.ToDateTime(purchases[j][0]), DateTime.Now);
                                qtyDays += days * stock;
                            }
                            catch (Exception)
                            {
                            }
                            break;
                        }
                        agedQty += double.Parse(purchases[j][1]);
                        try
                        {
                            int days = QuaneNix.App.DateDiff(Convert.ToDateTime(purchases[j][0]), DateTime.Now);
                            qtyDays += days * double.Parse(purchases[j][1]);
                        }
                        catch (Exception)
                        {
                        }
                        stock -= double.Parse(purchases[j][1]);
                    }
                    int index = this.Grid1.Rows.Add();
                    this.Grid1.Rows[index].Cells[0].Value = selectedItem.Ref;
                    this.Grid1.Rows[index].Cells[1].Value = selectedItem.Descx;
                    this.Grid1.Rows[index].Cells[2].Value = agedQty.ToString();
                    // agedQty is the quantity that got an age, not always the full balance. The walk
                    // can end before all of the stock is matched.
                    this.Grid1.Rows[index].Cells[3].Value = (qtyDays / agedQty).ToString(QuaneNix.App.Format);
                }
            }
        }

        /// <summary>
        /// Lists items with a positive limit whose summed balance is below that limit. Example:
        /// limit 50 and balance 12 gives a row. An empty or "0" balance counts as 0, so an item
        /// with a limit and no balance rows is listed.
        /// </summary>
        private void DoLimit()
        {
            string groupFilter = "";
            this.ShapLimit();
            if (this.Cgroup.SelectedIndex != -1)
            {
                QuaneNix.Item selectedItem = (QuaneNix.Item)this.Cgroup.SelectedItem;
                if (selectedItem.Ref != "")
                {
                    groupFilter = " and ref like '" + selectedItem.Ref.Replace("'", "''") + "%'";
                }
            }
            // Items come from the data database and balances from the transaction database. Each
            // item therefore costs one balance query, plus one name query when it is listed.
            List<List<string>> list = QuaneNix.DataAccess.ExecQuary("select serial,code,descx,limit,ref from item where limit>0" + groupFilter, QuaneNix.App.DataName);
            for (int i = 1; i < list.Count; i++)
            {
                double balance = 0.0;
                double itemLimit = 0.0;
                if ((list[i][3] != "") && (list[i][3] != "0"))
                {
                    itemLimit = double.Parse(list[i][3]);
                }
                string balanceText = QuaneNix.DataAccess.ExecVal("select sum(bal) from bal where serial=" + list[i][0], QuaneNix.App.TransName);
                if ((balanceText != "") && (balanceText != "0"))
                {
                    balance = double.Parse(balanceText);
                }
                if (balance < itemLimit)
                {
                    int index = this.Grid1.Rows.Add();
                    this.Grid1.Rows[index].Cells[0].Value = list[i][1];
                    // The name shown is read from enterprise by serial, not taken from the descx
                    // column selected above.
                    this.Grid1.Rows[index].Cells[1].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][0], QuaneNix.App.DataName);
                    this.Grid1.Rows[index].Cells[2].Value = balance.ToString();
                    // The limit is written as the raw query text, not as the parsed itemLimit.
                    this.Grid1.Rows[index].Cells[3].Value = list[i][3];
                }
            }
        }

        /// <summary>
        /// Only the fourth caption depends on Ctype, so the columns are rebuilt, which also drops
        /// the last results. In mode 0 this gives ShapGrid's layout until Go runs DoLimit, which
        /// switches to ShapLimit.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShapGrid();
        }

        /// <summary>
        /// The export reads the grid as it stands: the last report run, or nothing after a type
        /// change.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            QuaneNix.App.ShowExcel(this.Grid1);
        }

        /// <summary>
        /// The layout file depends on RtlFlag: 0 picks elimit.xml and any other value picks
        /// alimit.xml. Prep is passed as the adddata delegate that fills the report, and the
        /// preview joins this form's MDI parent.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string name = "alimit.xml";
            if (QuaneNix.App.RtlFlag == 0)
            {
                name = "elimit.xml";
            }
            new QuaneNix.prnt(name, new QuaneNix.adddata(this.Prep)) { MdiParent = this.MdiParent }.Show();
        }

        /// <summary>
        /// Copies header fields and every grid cell into pr. Each row becomes a list with one
        /// string per column, with null cells as empty text, so every list matches the grid's
        /// column count. AllowUserToAddRows is off, so Rows.Count holds only report rows.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            int index = 0;
            pr.SetVal("RepHeader", "RepHead", this.Ctype.Text);
            pr.SetVal("RepHeader", "Date", this.Edate.Text);
            pr.SetVal("RepHeader", "Group", this.Cgroup.Text);
            pr.SetVal("RepHeader", "Company", QuaneNix.App.Company);
            pr.SetVal("RepHeader", "Title", QuaneNix.App.Title);
            // Both shape methods create a fourth column, and the constructor always runs ShapGrid,
            // so Columns[3] exists here; its caption is the part that varies between reports.
            pr.SetVal("Header", "Value", this.Grid1.Columns[3].HeaderText);
            for (index = 0; index < this.Grid1.Rows.Count; index++)
            {
                List<string> item = new List<string>();
                for (int j = 0; j < this.Grid1.Columns.Count; j++)
                {
                    if (this.Grid1.Rows[index].Cells[j].Value != null)
                    {
                        item.Add(this.Grid1.Rows[index].Cells[j].Value.ToString());
                    }
                    else
                    {
                        item.Add("");
                    }
                }
                pr.Dvalues.Add(item);
            }
            pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
            pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
            pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);
        }
    }
}
