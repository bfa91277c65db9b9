/*
 * A form for building a set of items for one client, identified by the payee serial. The
 * constructor loads that client's saved clientitem rows into clist. A word search fills alist with
 * type 2 enterprise rows. Double-clicking in clist or alist copies an item into slist, and
 * double-clicking in slist removes it. button2 scans sinvd in the current and the previous
 * transaction databases for items sold to the payee, then saves and lists any the client lacks. OK
 * copies slist into App.Choices and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class ClientItem : Form
    {
        private String Payee = "";

        public ClientItem(String payee)
        {
            InitializeComponent();
            App.Rtl(this);
            Payee = payee;
            // label4 shows the descx of the enterprise row whose serial equals the payee. The
            // payee goes into the SQL unquoted, so it must be numeric text.
            label4.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + payee, App.DataName);
            #region Client List
            var arr = DataAccess.ExecQuary("select serial,ref,descx from clientitem where client=" + Payee, App.DataName);
            // Row 0 of every ExecQuary result is skipped here and throughout, and columns are read
            // by their position in the select list.
            for (int i = 1; i < arr.Count; i++)
            {
                clist.Items.Add(new Item(arr[i][0], arr[i][1], arr[i][2]));
            }
            clist.DoubleClick += cadd;
            #endregion Client List

            alist.DoubleClick += aadd;
            slist.DoubleClick += sadd;
            Word.KeyPress += wordk;
            // Choices is replaced each time the form opens, so earlier picks are dropped before
            // button1 fills it again.
            App.Choices = new List<Item>();
        }

        private static String Quote(String value)
        {
            // Doubles single quotes so the text can sit inside a SQL string literal, e.g. it's
            // becomes it''s. Null becomes empty.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void wordk(object sender, KeyPressEventArgs e)
        {
            // Enter in the word box runs the same search as the search button.
            if (e.KeyChar == '\r')
                showList();
        }

        private void sadd(object sender, EventArgs e)
        {
            if (slist.SelectedItem != null)
                slist.Items.RemoveAt(slist.SelectedIndex);
        }

        private void cadd(object sender, EventArgs e)
        {
            if (clist.SelectedItem != null)
            {
                Int32 fnd = 0;
                Item it = (Item)clist.SelectedItem;
                // Duplicates are judged by Serial alone, so an item already in slist is not added
                // a second time, whichever list it came from.
                for (int i = 0; i < slist.Items.Count; i++)
                {
                    Item si = (Item)slist.Items[i];
                    if (si.Serial == it.Serial)
                    {
                        fnd = 1; break;
                    }
                }
                if (fnd == 0)
                    slist.Items.Add(it);
            }
        }

        private void aadd(object sender, EventArgs e)
        {
            if (alist.SelectedItem != null)
            {
                Int32 fnd = 0;
                Item it = (Item)alist.SelectedItem;
                for (int i = 0; i < slist.Items.Count; i++)
                {
                    Item si = (Item)slist.Items[i];
                    if (si.Serial == it.Serial)
                    {
                        fnd = 1; break;
                    }
                }
                if (fnd == 0)
                    slist.Items.Add(it);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            var part = DataAccess.ExecQuary("select distinct item,descx from sinvd where payee=" + Payee, App.TransName);
            for (int i = 1; i < part.Count; i++)
            {
                var cnt = DataAccess.ExecVal("select count(*) from clientitem where serial=" + part[i][0] + " and client=" + Payee, App.DataName);
                // A count of "0" or "" means this client has no clientitem row for the item serial
                // yet.
                if ((cnt == "0") || (cnt == ""))
                {
                    var l2 = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + part[i][0], App.DataName);
                    // More than one row means a data row exists. Items with no enterprise row are
                    // skipped and never saved.
                    if (l2.Count > 1)
                    {
                        clist.Items.Add(new Item(part[i][0], l2[1][0], l2[1][1]));
                        DataAccess.Exec("insert into clientitem(serial,ref,descx,client) values(" + part[i][0] + ",'" + Quote(l2[1][0]) + "','" + Quote(l2[1][1]) + "'," + Payee + ")", App.DataName);
                    }
                }
                // Lets the form repaint and handle input while the queries run.
                Application.DoEvents();
            }

            // The previous database is named by the current transaction name minus one, e.g. 12
            // gives 11. Parse throws if TransName is not an integer.
            var yr = (Int32.Parse(App.TransName) - 1).ToString();
            part = DataAccess.ExecQuary("select distinct item,descx from sinvd where payee=" + Payee, yr);
            for (int i = 1; i < part.Count; i++)
            {
                var cnt = DataAccess.ExecVal("select count(*) from clientitem where serial=" + part[i][0] + " and client=" + Payee, App.DataName);
                if ((cnt == "0") || (cnt == ""))
                {
                    var l2 = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + part[i][0], App.DataName);
                    if (l2.Count > 1)
                    {
                        clist.Items.Add(new Item(part[i][0], l2[1][0], l2[1][1]));
                        DataAccess.Exec("insert into clientitem(serial,ref,descx,client) values(" + part[i][0] + ",'" + Quote(l2[1][0]) + "','" + Quote(l2[1][1]) + "'," + Payee + ")", App.DataName);
                    }
                }
                Application.DoEvents();
            }

            Cursor = Cursors.Default;
        }

        private void Byname_Click(object sender, EventArgs e)
        {
            showList();
        }

        private void showList()
        {
            alist.Items.Clear();
            // Matches any descx containing the word. An empty word lists every type 2 row.
            var arr = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2 and descx like '%" + Quote(Word.Text) + "%'", App.DataName);
            for (int i = 1; i < arr.Count; i++)
            {
                alist.Items.Add(new Item(arr[i][0], arr[i][1], arr[i][2]));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Items are copied in slist's sorted display order.
            for (int i = 0; i < slist.Items.Count; i++)
            {
                Item it = (Item)slist.Items[i];
                App.Choices.Add(it);
            }
            this.Close();
        }
    }
}
