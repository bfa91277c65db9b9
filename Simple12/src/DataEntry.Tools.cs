/*
 * Event handlers and helpers for a data-entry form that works against an enterprise table through
 * DataAccess. It looks up a manufacturer by reference, lists and deletes rows whose serial occurs
 * more than once, copies type-2 records with their prices into nenterprise, copies a stored
 * picture into a new record, and proposes the next free reference. Values are put straight into
 * SQL text, so text goes through Quote and numbers through Number first. Every loop over a query
 * result starts at row 1, and lookups test Count > 1, so data rows begin at index 1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;
using QuaneNix;

namespace Simple12
{
    public partial class DataEntry : System.Windows.Forms.Form
    {
        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string Quote(string value)
        {
            if (value == null) return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and writes it back out, so only a valid number reaches
        /// the SQL text, e.g. "1e3" becomes "1000"; empty or non-numeric input throws
        /// FormatException.
        /// </summary>
        private static string Number(string value)
        {
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture)
                .ToString(CultureInfo.InvariantCulture);
        }

        private void Manuf_TextChanged(object sender, System.EventArgs e)
        {
            // Cleared first so a serial from an earlier match does not stay on the control when
            // the new text matches nothing.
            Manuf.Tag = null;
            System.Collections.Generic.List<System.Collections.Generic.List<string>> tb
                    = DataAccess.ExecQuary("select serial,descx from enterprise where ref='"
                    + Quote(Manuf.Text) + "'", App.DataName);
            // Takes the first data row only; its serial goes into Tag and its description into
            // Manufd.
            if (tb.Count > 1)
            {
                Manufd.Text = tb[1][1];
                Manuf.Tag = tb[1][0];
            }
        }

        private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            panel5.Visible = false;
        }

        private void button1_Click_2(object sender, System.EventArgs e)
        {
            if (Gridx.CurrentRow != null)
            {
                string ser = Gridx.CurrentRow.Cells[0].Value.ToString();
                DateTime edate = DateTime.Parse(Gridx.CurrentRow.Cells[1].Value.ToString());
                string refx = Gridx.CurrentRow.Cells[2].Value.ToString();
                string descx = Gridx.CurrentRow.Cells[3].Value.ToString();
                try
                {
                    // Matches on all four columns, so only rows with this serial, ref, description
                    // and date are removed; any database error is ignored and the grid is reloaded
                    // anyway.
                    DataAccess.Exec("delete from enterprise where serial=" + Number(ser) + " and ref='" + Quote(refx)
                        + "' and descx='" + Quote(descx) + "' and edate=" + App.PrepDate(edate), App.DataName);
                }
                catch (Exception) { }
                LoadRepeat();
            }

        }

        /// <summary>
        /// Rebuilds the duplicate-serial grid from scratch, listing every row of each serial that
        /// appears more than once.
        /// </summary>
        private void LoadRepeat()
        {
            Gridx.Columns.Clear();
            int index = Gridx.Columns.Add("", "Serial");
            Gridx.Columns[index].Width = 100;
            index = Gridx.Columns.Add("", "Edate");
            Gridx.Columns[index].Width = 100;
            index = Gridx.Columns.Add("", "Ref");
            Gridx.Columns[index].Width = 100;
            index = Gridx.Columns.Add("", "Descx");
            Gridx.Columns[index].Width = 300;

            // Counts come back highest first, so once a count of 1 is reached every remaining
            // serial is unique.
            var tb = DataAccess.ExecQuary("select serial,count(*) from enterprise group by serial order by count(*) desc", App.DataName);
            for (int i = 1; i < tb.Count; i++)
            {
                // Example: counts 3, 2, 1 show the five rows of the first two serials and stop at
                // the third.
                if (tb[i][1] == "1") return;
                var tb1 = DataAccess.ExecQuary("select serial,edate,ref,descx from enterprise where serial="
                    + Number(tb[i][0]), App.DataName);
                for (int ii = 1; ii < tb1.Count; ii++)
                {
                    index = Gridx.Rows.Add();
                    Gridx.Rows[index].Cells[0].Value = tb1[ii][0];
                    // Keeps only the text before the first space, dropping the time part of the
                    // stored date.
                    Gridx.Rows[index].Cells[1].Value = tb1[ii][1].Split(char.Parse(" "))[0];
                    Gridx.Rows[index].Cells[2].Value = tb1[ii][2];
                    Gridx.Rows[index].Cells[3].Value = tb1[ii][3];
                }
            }
        }

        private void Head_Click(object sender, System.EventArgs e)
        {
            Monitor mon = new Monitor();
            mon.Show();
            mon.TopMost = true;
            var enterprise = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2",
                QuaneNix.App.DataName);
            for (int i = 1; i < enterprise.Count; i++)
            {
                try
                {
                    // Count includes row 0, so with three records the label shows 1/4, 2/4 and
                    // 3/4.
                    mon.label1.Text = i.ToString() + "/" + enterprise.Count.ToString();
                    mon.label1.Refresh();

                    string refx = enterprise[i][1];
                    string descx = enterprise[i][2];

                    var sprice = DataAccess.ExecVal("select sprice from item where serial=" + Number(enterprise[i][0]), "lastdata");
                    var pprice = DataAccess.ExecVal("select pprice from item where serial=" + Number(enterprise[i][0]), "lastdata");
                    // Missing prices become 0 so Number does not throw on an empty string.
                    if (pprice == "") pprice = "0";
                    if (sprice == "") sprice = "0";
                    string q = "insert into nenterprise(ref,descx,pprice,sprice) values('"
                        + Quote(refx) + "','" + Quote(descx) + "'," + Number(pprice) + "," + Number(sprice) + ")";
                    DataAccess.Exec(q, "cairodata28");
                    var snames = DataAccess.ExecVal("select serial from nenterprise where ref='"
                        + Quote(refx) + "' and descx='" + Quote(descx) + "'", "gdata");
                }
                catch (Exception) { }
            }
            mon.Close();
        }

        private void transfereImage(string ser, string newser)
        {
            OleDbConnection clientch = new OleDbConnection();
            clientch.ConnectionString = DataAccess.GetConnectionString("pictures",
                DataAccess.DbType);
            clientch.Open();

            OleDbConnection clientch1 = new OleDbConnection();
            clientch1.ConnectionString = DataAccess.GetConnectionString("cairodatablank",
                DataAccess.DbType);
            clientch1.Open();

            //read from pictures

            string q = "select picture from pictures where reference=" + Number(ser);
            OleDbCommand cmd = new OleDbCommand(q, clientch);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                if (dr[0].ToString() != "")
                {
                    try
                    {
                        byte[] imgx = null;
                        // GetBytes with a null buffer returns the field length, which sizes the
                        // array; the second call then fills it.
                        imgx = new byte[dr.GetBytes(0, 0, imgx, 0,
                            Int32.MaxValue)];
                        dr.GetBytes(0, 0, imgx, 0, imgx.Length);

                        //update enterprise

                        q = "update nenterprise set fileobj=? where serial=" +
                            Number(newser);
                        // OleDb binds parameters by position, so this one parameter fills the
                        // single ? placeholder.
                        OleDbCommand command =
                            new OleDbCommand(q, clientch1);
                        OleDbParameter param =
                            new OleDbParameter("@fileobj",
                            OleDbType.LongVarBinary, imgx.Length,
                            System.Data.ParameterDirection.Input, false, (byte)0, (byte)0, null,
                            System.Data.DataRowVersion.Current, imgx);
                        command.Parameters.Add(param);
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    catch (Exception) { }
                }
            }
            dr.Close();
            clientch.Close();
            clientch1.Close();
        }

        private void Gen_Click(object sender, System.EventArgs e)
        {
            if (Ref.Text == "")
            {
                // i is the numeric part to try first and k the length of the type prefix stripped
                // from the highest existing reference.
                int i = 1;
                int k = 1;
                // Types above 9 have a two-character prefix.
                if (int.Parse(Type) > 9) k = 2;
                var tb = DataAccess.ExecVal("select max(ref*1) from enterprise where type=" + Type, App.DataName);
                // Example: type 3 with highest ref 3045 gives k = 1, Substring yields 045 and the
                // search starts at 46.
                if (tb != "") i = int.Parse(tb.Substring(k)) + 1;
                string ss = ""; string ii = Item.GetType(Type);
                // Probes prefix plus counter until no enterprise row has that reference, then puts
                // it into Ref.
                for (int j = i; j < 100000000; j++)
                {
                    string xx = ii + j.ToString();
                    ss = DataAccess.ExecVal("select serial from enterprise where ref='" + xx + "'", App.DataName);
                    if (ss == "")//not found
                    {
                        Ref.Text = xx;
                        break;
                    }
                }
            }

        }

        private void Basics_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void Tree1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not from the
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
