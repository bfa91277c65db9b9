/*
 * Shows a stock card for one item. A code that is typed in or picked from a browse dialog is
 * resolved to an item serial kept in Ref.Tag. Go then fills the grid with an opening-balance row
 * followed by one row per movement, day by day across the Sdate–Edate range, each carrying a
 * running balance. The size and color combos, filled from the sizecolor table, narrow every
 * balance and movement query through one shared condition string. Print passes the rows already in
 * the grid, plus item and store headers, to the report viewer through the PrepBal callback, so Go
 * must run before printing.
 */
using QuaneNix;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using printing;

namespace Simple12.jallaria
{
    public partial class Istat : Form
    {
        public Istat()
        {
            InitializeComponent();

            App.Rtl(this);
            // The default range covers the whole of the year held in App.TransName, the same value
            // getStat passes as the database for balance and movement queries. getStat reads these
            // texts with DateTime.Parse, so they must stay parseable as dates.
            Sdate.Text = "01/01/" + App.TransName;
            Edate.Text = "31/12/" + App.TransName;
            LoadProps();
            ShapGrid();

            // The first store is selected by default so that the store filter in getStat has a
            // value.
            DataBase.FillType(Stores, "1");
            if (Stores.Items.Count > 0)
                Stores.SelectedIndex = 0;
        }
        /// <summary>
        /// Column order fixes the cell indexes used in getStat: 0 running balance, 1 incoming
        /// quantity, 2 outgoing quantity, 3 size description, 4 ref, 5 date, 6 payee description.
        /// PrepBal copies the columns in this same order.
        /// </summary>
        void ShapGrid()
        {
            int Cn = Grid1.Columns.Add("", "رصيد");
            Grid1.Columns[Cn].Width = 80;
            Cn = Grid1.Columns.Add("", "إضافه");
            Grid1.Columns[Cn].Width = 80;
            Cn = Grid1.Columns.Add("", "صرف");
            Grid1.Columns[Cn].Width = 80;
            Cn = Grid1.Columns.Add("", "مقاس");
            Grid1.Columns[Cn].Width = 100;
            Cn = Grid1.Columns.Add("", "رقم");
            Grid1.Columns[Cn].Width = 80;
            Cn = Grid1.Columns.Add("", "تاريخ");
            Grid1.Columns[Cn].Width = 90;
            Cn = Grid1.Columns.Add("", "ملاحظات");
            Grid1.Columns[Cn].Width = 280;
        }
        void LoadProps()
        {
            List<List<string>> DTS = DataAccess.ExecQuary("select serial,typed,descx from sizecolor order by serial,typed", App.DataName);
            // Row 0 of each query result is skipped, as everywhere in this file; data rows start
            // at index 1.
            for (int I = 1; I < DTS.Count; I++)
            {
                // A typed value of "1" marks a size; any other value goes to the color list.
                if (DTS[I][1] == "1")
                {
                    Sizes.Items.Add(new Item(DTS[I][0], DTS[I][1], DTS[I][2]));
                }
                else
                {
                    Colors.Items.Add(new Item(DTS[I][0], DTS[I][1], DTS[I][2]));
                }
            }
        }
        private void Ref_TextChanged(object sender, EventArgs e)
        {
            // Tag is cleared on every keystroke, so Go stays inactive until the current text
            // matches an enterprise ref exactly.
            Descx.Text = "";
            Ref.Tag = null;

            if (Ref.Text != "")
            {
                // Single quotes are doubled before the text is placed in the SQL string. Only the
                // first matching row is used.
                List<List<string>> Dt = DataAccess.ExecQuary("select serial,descx,type from enterprise where ref='" + Ref.Text.Replace("'", "''") + "'", App.DataName);
                if (Dt.Count > 1)
                {
                    Ref.Tag = Dt[1][0];
                    Descx.Text = Dt[1][1];
                }
            }
        }
        private void Sdate_Click(object sender, EventArgs e)
        {
            Calender C = new Calender(Sdate);
            C.ShowDialog();
        }
        private void Edate_Click(object sender, EventArgs e)
        {
            Calender C = new Calender(Edate);
            C.ShowDialog();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            browsetype BI = new browsetype("2");
            BI.ShowDialog();
            if (App.Choices.Count > 0)
            {
                // Setting Ref.Text raises Ref_TextChanged, which resolves the serial into Ref.Tag
                // and fills Descx.
                Ref.Text = App.Choices[0].Ref;
            }
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // The grid is cleared even when no item is resolved, so an earlier result never stays
            // on screen for a different code.
            Grid1.Rows.Clear();

            if (Ref.Tag != null)
                getStat();
        }
        void getStat()
        {
            string Prop = "";
            string Uni = "";
            if (Sizes.SelectedItem != null)
                Prop = DataBase.GetComboSelection(Sizes);

            if (Colors.SelectedItem != null)
                Uni = DataBase.GetComboSelection(Colors);

            // Cond is appended to the opening-balance query and to all four movement queries, so a
            // size or color choice narrows both the start value and the movements.
            string Cond = "";
            if (Prop != "")
                Cond = " and prop=" + Prop;

            if (Uni != "")
                Cond = Cond + " and unit=" + Uni;

            double BQty = 0;
            // get first bal 
            string Bal = DataAccess.ExecVal("select sum(start) from bal where serial=" + Ref.Tag.ToString() + Cond, App.TransName);
            if (Bal != "")
                BQty = double.Parse(Bal);

            int ni = Grid1.Rows.Add();
            Grid1.Rows[ni].Cells[0].Value = Bal.ToString();
            Grid1.Rows[ni].Cells[5].Value = "رصيد أغتتاح";

            // DateTime.Parse throws if either button's text is not a date.
            DateTime D1 = DateTime.Parse(Sdate.Text);
            DateTime D2 = DateTime.Parse(Edate.Text);

            List<List<string>> DTS;
            // The range includes both end days. Each day runs four movement queries plus two
            // lookups per row, so long ranges are slow. If D1 is later than D2, only the opening
            // row appears.
            for (DateTime Rdate = D1; Rdate <= D2; Rdate = Rdate.AddDays(1))
            {
                // get income
                DTS = DataAccess.ExecQuary("select qty,price,prop,unit,ref,payee from pnoted where date=" +
                    App.PrepDate(Rdate) + " and item=" + Ref.Tag.ToString() + " and store=" + DataBase.GetComboSelection(Stores) + Cond, App.TransName);
                for (int I = 1; I < DTS.Count; I++)
                {
                    // Rows from pnoted add to the balance and fill column 1. For example, an
                    // opening balance of 10, then pnoted 5, then snoted 3 on the same day gives
                    // balances 10, 15 and 12.
                    BQty = BQty + double.Parse(DTS[I][0]);
                    ni = Grid1.Rows.Add();
                    Grid1.Rows[ni].Cells[0].Value = BQty.ToString();
                    Grid1.Rows[ni].Cells[1].Value = DTS[I][0];
                    Grid1.Rows[ni].Cells[3].Value = DataAccess.ExecVal("select descx from sizecolor where serial=" + DTS[I][2], App.DataName);
                    Grid1.Rows[ni].Cells[4].Value = DTS[I][4];
                    Grid1.Rows[ni].Cells[5].Value = Rdate.ToShortDateString();
                    Grid1.Rows[ni].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + DTS[I][5], App.DataName);
                }
                // Rows from rpnoted reduce the balance and are shown as outgoing in column 2.
                DTS = DataAccess.ExecQuary("select qty,price,prop,unit,ref,payee from rpnoted where date=" +
                   App.PrepDate(Rdate) + " and item=" + Ref.Tag.ToString() + " and store=" + DataBase.GetComboSelection(Stores) + Cond, App.TransName);
                for (int I = 1; I < DTS.Count; I++)
                {
                    BQty = BQty - double.Parse(DTS[I][0]);
                    ni = Grid1.Rows.Add();
                    Grid1.Rows[ni].Cells[0].Value = BQty.ToString();
                    Grid1.Rows[ni].Cells[2].Value = DTS[I][0];
                    Grid1.Rows[ni].Cells[3].Value = DataAccess.ExecVal("select descx from sizecolor where serial=" + DTS[I][2], App.DataName);
                    Grid1.Rows[ni].Cells[4].Value = DTS[I][4];
                    Grid1.Rows[ni].Cells[5].Value = Rdate.ToShortDateString();
                    Grid1.Rows[ni].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + DTS[I][5], App.DataName);
                }
                // get outcome
                DTS = DataAccess.ExecQuary("select qty,price,prop,unit,ref,payee from snoted where date=" +
                    App.PrepDate(Rdate) + " and item=" + Ref.Tag.ToString() + " and store=" + DataBase.GetComboSelection(Stores) + Cond, App.TransName);
                for (int I = 1; I < DTS.Count; I++)
                {
                    BQty = BQty - double.Parse(DTS[I][0]);
                    ni = Grid1.Rows.Add();
                    Grid1.Rows[ni].Cells[0].Value = BQty.ToString();
                    Grid1.Rows[ni].Cells[2].Value = DTS[I][0];
                    Grid1.Rows[ni].Cells[3].Value = DataAccess.ExecVal("select descx from sizecolor where serial=" + DTS[I][2], App.DataName);
                    Grid1.Rows[ni].Cells[4].Value = DTS[I][4];
                    Grid1.Rows[ni].Cells[5].Value = Rdate.ToShortDateString();
                    Grid1.Rows[ni].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + DTS[I][5], App.DataName);
                }
                // Rows from rsnoted increase the balance and are shown as incoming in column 1.
                // Within a day, the order pnoted, rpnoted, snoted, rsnoted sets the order of the
                // running totals.
                DTS = DataAccess.ExecQuary("select qty,price,prop,unit,ref,payee from rsnoted where date=" +
                     App.PrepDate(Rdate) + " and item=" + Ref.Tag.ToString() + " and store=" + DataBase.GetComboSelection(Stores) + Cond, App.TransName);
                for (int I = 1; I < DTS.Count; I++)
                {
                    BQty = BQty + double.Parse(DTS[I][0]);
                    ni = Grid1.Rows.Add();
                    Grid1.Rows[ni].Cells[0].Value = BQty.ToString();
                    Grid1.Rows[ni].Cells[1].Value = DTS[I][0];
                    Grid1.Rows[ni].Cells[3].Value = DataAccess.ExecVal("select descx from sizecolor where serial=" + DTS[I][2], App.DataName);
                    Grid1.Rows[ni].Cells[4].Value = DTS[I][4];
                    Grid1.Rows[ni].Cells[5].Value = Rdate.ToShortDateString();
                    Grid1.Rows[ni].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + DTS[I][5], App.DataName);
                }
            }
        }
        private void Print_Click(object sender, EventArgs e)
        {
            string RepName = "ucard.xml";
            // The viewer calls PrepBal back to fetch its data, so the report reflects the grid at
            // that moment.
            prnt P1 = new prnt(RepName, new adddata(PrepBal));
            P1.MdiParent = MdiParent;
            P1.Show();
        }
        void PrepBal(PrintReport pr)
        {
            pr.SetVal("RepHeader", "Item", Ref.Text + " " + Descx.Text);
            pr.SetVal("RepHeader", "Store", Stores.Text);

            // Each grid row becomes one list with one string per column. Null cells become empty
            // strings, so every list has as many entries as there are columns.
            for (int I = 0; I < Grid1.Rows.Count; I++)
            {
                List<string> Dr = new List<string>();
                for (int J = 0; J < Grid1.Columns.Count; J++)
                {
                    if (Grid1.Rows[I].Cells[J].Value != null)
                        Dr.Add(Grid1.Rows[I].Cells[J].Value.ToString());
                    else
                        Dr.Add("");
                }
                pr.Dvalues.Add(Dr);
            }
        }
    }
}
