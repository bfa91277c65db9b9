/*
 * Shows, in one read-only grid, the records tied to a single date from four transaction tables, or
 * the sales-order lines that still have stock to fill them. The constructor picks the mode: a type
 * code drives ShowWarn's switch, while the date constructor leaves the code empty, so ShowWarn
 * falls through to ShowAll. Every Show method clears and rebuilds Grid1's columns and rows, so
 * only the last one called stays visible. The four buttons share state through their
 * BackgroundImageLayout, which marks the category being shown, and each click handler resets all
 * four before redrawing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class warn : Form
    {
        /// <summary>
        /// Mode code read by ShowWarn; the empty default sends it to ShowAll.
        /// </summary>
        private string Type = "";
        /// <summary>
        /// Date every query filters on; it keeps the moment of construction unless the date
        /// constructor replaces it.
        /// </summary>
        DateTime Date = DateTime.Now;
        /// <summary>
        /// Type must be set before ShowWarn runs, since the switch reads it; the caption is applied
        /// afterwards, overwriting the designer text.
        /// </summary>
        public warn(string warn, string cap)
        {
            InitializeComponent();
            App.Rtl(this);
            Type = warn;
            ShowWarn();
            Head.Text = cap;
        }

        /// <summary>
        /// Date is assigned before ShowWarn so the queries use dt, and Type stays empty, which
        /// makes ShowWarn call ShowAll.
        /// </summary>
        public warn(DateTime dt)
        {
            InitializeComponent();
            Date = dt;
            App.Rtl(this);
            Head.Text = dt.ToShortDateString();
            ShowWarn();
        }

        /// <summary>
        /// Clears every button's highlight first, then dispatches on Type; for example "Dpc" goes
        /// straight to ShowDpc, while any unlisted code, including the empty one, runs ShowAll.
        /// </summary>
        void ShowWarn()
        {
            Duesi.BackgroundImageLayout = ImageLayout.None;
            Duepi.BackgroundImageLayout = ImageLayout.None;
            Duepc.BackgroundImageLayout = ImageLayout.None;
            Duerc.BackgroundImageLayout = ImageLayout.None;
            switch (Type)
            {
                case "Rso":
                    ShowRso();
                    break;
                case "Dsi":
                    ShowDsi();
                    break;
                case "Dpi":
                    ShowDpi();
                    break;
                case "Dpc":
                    ShowDpc();
                    break;
                case "Drc":
                    ShowDrc();
                    break;
                default:
                    ShowAll();
                    break;
            }
        }

        /// <summary>
        /// Runs each category's query and calls its Show method only when a data row exists; row 0
        /// of a result is skipped everywhere, so Count &gt; 1 means at least one record. Each Show
        /// call clears the grid, so if papout and pinv both have rows, the grid ends with the pinv
        /// list while both matching buttons stay highlighted. Each matching query is run again
        /// inside its Show method.
        /// </summary>
        void ShowAll()
        {
            List<List<string>> Data;
            Data = DataAccess.ExecQuary("select ref,amount,payee,date,chkno from papout where date=" + App.PrepDate(Date),App.TransName);
            if (Data.Count > 1) ShowDpc();
            Data = DataAccess.ExecQuary("select ref,amount,payee,date,chkno from papin where date=" + App.PrepDate(Date), App.TransName);
            if (Data.Count > 1) ShowDrc();
            Data = DataAccess.ExecQuary("select ref,amount,payee,date from sinv where credit>0 and date+credit=" + App.PrepDate(Date), App.TransName);
            if (Data.Count > 1) ShowDsi();
            Data = DataAccess.ExecQuary("select ref,amount,payee,date from pinv where credit>0 and date+credit=" + App.PrepDate(Date), App.TransName);
            if (Data.Count > 1) ShowDpi();
        }

        /// <summary>
        /// Highlights Duepc and lists papout rows whose date equals Date, in five columns whose
        /// captions come from Dictionary.GetProgLabell.
        /// </summary>
        void ShowDpc()
        {
            Duepc.BackgroundImageLayout = ImageLayout.Stretch;
            Grid1.Columns.Clear();
            int r = Grid1.Columns.Add("", Dictionary.GetProgLabell("ref"));
            Grid1.Columns[r].Width = 90;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[r].Width = 80;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[r].Width = 250;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[r].Width = 90;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("chkno"));
            Grid1.Columns[r].Width = 90;
            List<List<string>> Data;
            Data = DataAccess.ExecQuary("select ref,amount,payee,date,chkno from papout where date=" + App.PrepDate(Date), App.TransName);
            // Index 0 of the query result is skipped, so data starts at row 1; an empty or
            // single-row result adds no rows.
            for (int i = 1; i < Data.Count; i++)
            {
                r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = Data[i][0];
                Grid1.Rows[r].Cells[1].Value = Data[i][1];
                // The payee serial is resolved to a description by a separate query against
                // App.DataName, one query per row, while the records themselves come from
                // App.TransName.
                Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Data[i][2], App.DataName);
                // Stored dates pass through App.AdjustDate before display.
                Grid1.Rows[r].Cells[3].Value = App.AdjustDate(Data[i][3]);
                Grid1.Rows[r].Cells[4].Value = Data[i][4];
            }
        }

        /// <summary>
        /// Same columns, widths and payee lookup as ShowDpc, but reads papin and marks Duerc.
        /// </summary>
        void ShowDrc()
        {
            Duerc.BackgroundImageLayout = ImageLayout.Stretch;
            Grid1.Columns.Clear();
            int r = Grid1.Columns.Add("", Dictionary.GetProgLabell("ref"));
            Grid1.Columns[r].Width = 90;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[r].Width = 80;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[r].Width = 250;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[r].Width = 90;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("chkno"));
            Grid1.Columns[r].Width = 90;
            List<List<string>> Data;
            Data = DataAccess.ExecQuary("select ref,amount,payee,date,chkno from papin where date=" + App.PrepDate(Date), App.TransName);
            for (int i = 1; i < Data.Count; i++)
            {
                r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = Data[i][0];
                Grid1.Rows[r].Cells[1].Value = Data[i][1];
                Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Data[i][2], App.DataName);
                Grid1.Rows[r].Cells[3].Value = App.AdjustDate(Data[i][3]);
                Grid1.Rows[r].Cells[4].Value = Data[i][4];
            }
        }

        /// <summary>
        /// Lists sinv rows with a positive credit whose date plus credit equals Date, so only
        /// invoices whose credit term ends on that day appear; four columns, with no cheque number.
        /// </summary>
        void ShowDsi()
        {
            Duesi.BackgroundImageLayout = ImageLayout.Stretch;

            Grid1.Columns.Clear();
            int r = Grid1.Columns.Add("", Dictionary.GetProgLabell("ref"));
            Grid1.Columns[r].Width = 90;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[r].Width = 80;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[r].Width = 250;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[r].Width = 90;
            List<List<string>> Data;
            // Rows with zero or negative credit are excluded by the query itself, not by the loop.
            Data = DataAccess.ExecQuary("select ref,amount,payee,date from sinv where credit>0 and date+credit=" + App.PrepDate(Date), App.TransName);
            for (int i = 1; i < Data.Count; i++)
            {
                r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = Data[i][0];
                Grid1.Rows[r].Cells[1].Value = Data[i][1];
                Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Data[i][2], App.DataName);
                Grid1.Rows[r].Cells[3].Value = App.AdjustDate(Data[i][3]);
            }
        }

        /// <summary>
        /// Mirror of ShowDsi for the pinv table, marking Duepi instead.
        /// </summary>
        void ShowDpi()
        {
            Duepi.BackgroundImageLayout = ImageLayout.Stretch;
            Grid1.Columns.Clear();
            int r = Grid1.Columns.Add("", Dictionary.GetProgLabell("ref"));
            Grid1.Columns[r].Width = 90;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[r].Width = 80;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[r].Width = 250;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[r].Width = 90;
            List<List<string>> Data;
            Data = DataAccess.ExecQuary("select ref,amount,payee,date from pinv where credit>0 and date+credit=" + App.PrepDate(Date), App.TransName);
            for (int i = 1; i < Data.Count; i++)
            {
                r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = Data[i][0];
                Grid1.Rows[r].Cells[1].Value = Data[i][1];
                Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Data[i][2], App.DataName);
                Grid1.Rows[r].Cells[3].Value = App.AdjustDate(Data[i][3]);
            }
        }

        /// <summary>
        /// Ignores Date and leaves the buttons untouched; lists sales-order lines with an
        /// outstanding quantity, meaning qty minus done minus cqty above zero, ordered by item.
        /// </summary>
        void ShowRso()
        {
            Grid1.Columns.Clear();
            int c;
            // Headers are fixed strings rather than dictionary labels: Arabic when App.Lang is 0,
            // English for any other value.
            if (App.Lang == 0)
            {
                c = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[c].Width = 90;
                c = Grid1.Columns.Add("", "وصف");
                Grid1.Columns[c].Width = 190;
                c = Grid1.Columns.Add("", "كمية");
                Grid1.Columns[c].Width = 60;
                c = Grid1.Columns.Add("", "رصيد");
                Grid1.Columns[c].Width = 60;
                c = Grid1.Columns.Add("", "العميل");
                Grid1.Columns[c].Width = 200;
            }
            else
            {
                c = Grid1.Columns.Add("", "Ref");
                Grid1.Columns[c].Width = 90;
                c = Grid1.Columns.Add("", "Name");
                Grid1.Columns[c].Width = 190;
                c = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[c].Width = 60;
                c = Grid1.Columns.Add("", "Stock");
                Grid1.Columns[c].Width = 60;
                c = Grid1.Columns.Add("", "Customer");
                Grid1.Columns[c].Width = 200;
            }
            List<List<string>> Data;
            // Column 2 of each row is the computed remaining quantity and column 3 the customer
            // serial.
            Data = DataAccess.ExecQuary("select ref,item,qty-done-cqty,payee from sorderd where qty-done-cqty>0 order by item", App.TransName);
            for (int i = 1; i < Data.Count; i++)
            {
                // The item balance comes back as a string, and empty or "0" counts as zero. A line
                // is kept only when the balance is positive: outstanding 5 with a balance of 3 is
                // shown, while a balance of 0 drops the line.
                string s = Item.GetBalA(Data[i][1]);
                double d = 0;
                if (s != "" & s != "0") d = double.Parse(s);
                if (d > 0)
                {
                    c = Grid1.Rows.Add();
                    // The row Tag keeps the order ref alongside the visible cell.
                    Grid1.Rows[c].Tag = Data[i][0];
                    // The item description is loaded through GetBySerial, using the item serial
                    // from result column 1.
                    Item it = Item.GetBySerial(Data[i][1]);
                    Grid1.Rows[c].Cells[0].Value = Data[i][0];
                    Grid1.Rows[c].Cells[1].Value = it.Descx;
                    Grid1.Rows[c].Cells[2].Value = Data[i][2];
                    Grid1.Rows[c].Cells[3].Value = s;
                    // The customer serial is resolved against App.DataName, as in the other views.
                    Grid1.Rows[c].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Data[i][3], App.DataName);
                }
            }
        }

        /// <summary>
        /// Each handler clears all four highlights, then the chosen Show method sets its own,
        /// leaving exactly one button marked.
        /// </summary>
        private void Duesi_Click(object sender, EventArgs e)
        {
            Duesi.BackgroundImageLayout = ImageLayout.None;
            Duepi.BackgroundImageLayout = ImageLayout.None;
            Duepc.BackgroundImageLayout = ImageLayout.None;
            Duerc.BackgroundImageLayout = ImageLayout.None;
            ShowDsi();
        }

        private void Duepi_Click(object sender, EventArgs e)
        {
            Duesi.BackgroundImageLayout = ImageLayout.None;
            Duepi.BackgroundImageLayout = ImageLayout.None;
            Duepc.BackgroundImageLayout = ImageLayout.None;
            Duerc.BackgroundImageLayout = ImageLayout.None;
            ShowDpi();
        }

        private void Duepc_Click(object sender, EventArgs e)
        {
            Duesi.BackgroundImageLayout = ImageLayout.None;
            Duepi.BackgroundImageLayout = ImageLayout.None;
            Duepc.BackgroundImageLayout = ImageLayout.None;
            Duerc.BackgroundImageLayout = ImageLayout.None;
            ShowDpc();
        }

        private void Duerc_Click(object sender, EventArgs e)
        {
            Duesi.BackgroundImageLayout = ImageLayout.None;
            Duepi.BackgroundImageLayout = ImageLayout.None;
            Duepc.BackgroundImageLayout = ImageLayout.None;
            Duerc.BackgroundImageLayout = ImageLayout.None;
            ShowDrc();
        }
    }
}
