/*
 * Edits one delivery record, stored as a header row in dinv, description/weight/cost lines in
 * dinvd and dated status lines in dinvs, all keyed by Id plus a numeric reference. Choosing a
 * sales invoice in Cref either loads the delivery already linked to it through GetRec or prefills
 * the form from the invoice lines. Saving runs CheckData, then SaveRec, which first removes any
 * record with the same reference through DelRec and then inserts the header, detail and status
 * rows again. SaveRec adds the sale price to the linked invoice's amount and DelRec subtracts it,
 * so a resave leaves the invoice balanced. InvId and InvRef carry the invoice link between these
 * steps, and Clear resets both to "0".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public partial class DelivInv : Form
    {
        /// <summary>
        /// Chooses the partner column: "32" stores the Ccode serial in dinv.carrier, any other
        /// value stores it in dinv.supp, and "4" also relabels the panel. Csearch_Click passes it
        /// to int.Parse, so it must be numeric.
        /// </summary>
        string Type = "";
        /// <summary>
        /// The id key value used with the reference in every dinv, dinvd and dinvs query in this
        /// form.
        /// </summary>
        string Id = "0";

        /// <summary>
        /// Id and ref of the linked sales invoice, with "0" meaning no link; written into the dinv
        /// and dinvs rows on save.
        /// </summary>
        string InvId = "0";
        string InvRef = "0";

        public DelivInv(string type)
        {
            InitializeComponent();
            App.Rtl(this);

            Type = type;

            if (type == "4") label8.Text = Dictionary.GetProgLabel("supplier");

            // SaveRec, GetRec and the Cref handler address Grid1 cells by index, so the column
            // order must stay: 0 description, 1 weight, 2 cost.
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[i].Width = 200;

            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("weight"));
            Grid1.Columns[i].Width = 70;

            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("cost"));
            Grid1.Columns[i].Width = 70;

            // Cell 0 is read-only and is filled by grid2e instead; SaveRec parses it with
            // DateTime.Parse.
            i = Grid2.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid2.Columns[i].Width = 100;
            Grid2.Columns[i].ReadOnly = true;

            i = Grid2.Columns.Add("", Dictionary.GetProgLabel("status"));
            Grid2.Columns[i].Width = 300;

            Grid2.CellBeginEdit += grid2e;
            DataBase.FillType(Areas, "14");

            // Rows are read from index 1, as with every query result in this form. SetInv and the
            // Cref handler use each item's Serial and Ref as the invoice id and ref, and its Code
            // as the invoice payee serial.
            List<List<string>> l = DataAccess.ExecQuary("select id,ref,payee,pdesc from sinv order by ref,id desc", App.TransName);
            for (i = 1; i < l.Count; i++)
            {
                Item item = new Item(l[i][0],l[i][1],l[i][3]);
                item.Code = l[i][2];
                Cref.Items.Add(item);
            }
            
        }

        void grid2e(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The date is stamped only while the cell is still empty, so editing an existing
            // status keeps its original date.
            if (Grid2.Rows[e.RowIndex].Cells[0].Value == null) Grid2.Rows[e.RowIndex].Cells[0].Value = DateTime.Now.ToShortDateString();

        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // Tag is cleared before the lookup, so a code that resolves to nothing leaves Tag null
            // and CheckData rejects the save.
            Pcode.Tag = null;
            Pdescription.Text = "";
            if (Pcode.Text != "")
            {
                Item item = Item.GetByRef(Pcode.Text, 1);
                Pdescription.Text = item.Descx;
                Pcode.Tag = item.Serial;
            }
        }

        private void Ccode_TextChanged(object sender, EventArgs e)
        {
            // Same resolution as Pcode_TextChanged, but for the carrier or supplier panel.
            Ccode.Tag = null;
            Cdescription.Text = "";
            if (Ccode.Text != "")
            {
                Item item = Item.GetByRef(Ccode.Text, 1);
                Cdescription.Text = item.Descx;
                Ccode.Tag = item.Serial;
            }
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            // Setting Pcode.Text fires Pcode_TextChanged, which resolves the chosen ref to its
            // serial in Tag.
            SearchObj f=new SearchObj(5);
            f.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        private void Csearch_Click(object sender, EventArgs e)
        {
            SearchObj f=new SearchObj(int.Parse(Type));
            f.ShowDialog();
            if (App.Choices.Count > 0) Ccode.Text = App.Choices[0].Ref;
        }


        /// <summary>
        /// Because InvId and InvRef are reset here, callers that keep an invoice link must set them
        /// again after calling Clear.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Code.Text = "";
            Areas.SelectedIndex = -1;
            Areas.Text = "";
            Pcode.Tag = null;
            Pcode.Text = "";
            Pdescription.Text = "";
            Ccode.Tag = null;
            Ccode.Text = "";
            Cdescription.Text = "";
            Edate.Value = DateTime.Now;
            Address.Text = "";
            Pprice.Text = "";
            Sprice.Text = "";
            InvId = "0";
            InvRef = "0";

            Grid1.Rows.Clear();
            Grid2.Rows.Clear();
            Check1.Checked = false;
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal, for example a'b becomes a''b.
        /// Null becomes an empty string.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture, so "1.5" stays "1.5" and "1e2" becomes "100". An
        /// empty string or "1,5" throws FormatException.
        /// </summary>
        private static string SqlNumber(string s)
        {
            return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        private void SaveRec()
        {
            // Only the purchase price is defaulted here, because CheckData has already rejected an
            // empty sale price.
            if (Pprice.Text == "") Pprice.Text = "0";

            string pprice = SqlNumber(Pprice.Text);
            string sprice = SqlNumber(Sprice.Text);

            string clientId = "0";
            string carrierId = "0";

            if (Type=="32")
                clientId=Ccode.Tag.ToString();
            else
                carrierId = Ccode.Tag.ToString();

            // A filled reference makes this a resave: DelRec deletes the old rows and reverses the
            // invoice amount before the inserts. Otherwise the reference becomes max(ref)+1 for
            // this Id, for example 7 gives 8, or stays 1 when nothing comes back.
            if (Reference.Text != "") DelRec();
            else
            {
                Reference.Text = "1";
                string val = DataAccess.ExecVal("select max(ref) from dinv where id=" + Id, App.TransName);
                if (val != "") Reference.Text = (int.Parse(val) + 1).ToString();
            }

            string reference = SqlNumber(Reference.Text);
            // With no area selected, 0 is stored.
            string area = DataBase.GetComboSelection(Areas);
            if (area == "") area = "0";

            string sql = "insert into dinv(id,ref,code,[date],payee,carrier,supp,area,address,status,pprice,sprice,invid,invref) values(";
            sql += Id + ",";
            sql += reference + ",'";
            sql += SqlText(Code.Text) + "','";
            sql += Edate.Value.ToString(App.DateFormat) + "',";
            sql += Pcode.Tag.ToString() + ",";
            sql += clientId + ",";
            sql += carrierId+ ",";
            sql += area + ",'";
            // status: 1 once the delivery is ticked Finished (GetRec shows it from here).
            sql += SqlText(Address.Text) + "'," + (Check1.Checked ? "1" : "0") + ",";
            sql += pprice + ",";
            sql += sprice + ",";
            sql += InvId + ",";
            sql += InvRef + ")";
            DataAccess.Exec(sql,App.TransName);

            // Count-1 leaves out the grid's trailing new-row line. Rows without a description are
            // skipped, and a missing weight or cost is saved as 0.
            for (int i = 0; i < (Grid1.Rows.Count - 1); i++)
            {
                if (Grid1.Rows[i].Cells[0].Value != null)
                {
                    if (Grid1.Rows[i].Cells[0].Value.ToString() != "")
                    {
                        string weight = "0";
                        string cost = "0";

                        if (Grid1.Rows[i].Cells[1].Value != null) weight = Grid1.Rows[i].Cells[1].Value.ToString();
                        if (Grid1.Rows[i].Cells[2].Value != null) cost = Grid1.Rows[i].Cells[2].Value.ToString();

                        sql = "insert into dinvd(id,ref,descx,weight,cost,comment) values(";
                        sql += Id + ",";
                        sql += reference + ",'";
                        sql += SqlText(Grid1.Rows[i].Cells[0].Value.ToString()) + "',";
                        sql += SqlNumber(weight) + ",";
                        sql += SqlNumber(cost) + ",'')";
                        DataAccess.Exec(sql, App.TransName);

                    }
                }
            }

            // Only rows with status text are saved. Their date comes from cell 0 as filled by
            // grid2e, and each row also records the invoice link.
            for (int i = 0; i < (Grid2.Rows.Count - 1); i++)
            {
                if (Grid2.Rows[i].Cells[1].Value != null)
                {
                    if (Grid2.Rows[i].Cells[1].Value.ToString() != "")
                    {
                        DateTime mdate = DateTime.Parse(Grid2.Rows[i].Cells[0].Value.ToString());

                        sql = "insert into dinvs(id,ref,descx,edate,invid,invref) values(";
                        sql += Id + ",";
                        sql += reference + ",'";
                        sql += SqlText(Grid2.Rows[i].Cells[1].Value.ToString()) + "','";
                        sql += mdate.ToString(App.DateFormat) + "',";
                        sql += InvId + ",";
                        sql += InvRef + ")";
                        DataAccess.Exec(sql, App.TransName);

                    }
                }
            }

            if (InvId !="" & InvRef !="")
            {
                // Adds the sale price to the invoice total and sets it as the invoice freight;
                // DelRec undoes both.
                sql = "update sinv set amount=amount+"+sprice+",freight="+sprice+ " where id="+InvId+ " and ref="+InvRef;
                DataAccess.Exec(sql,App.TransName);
            }
        }

        /// <summary>
        /// Selecting the matching item fires Cref_SelectedIndexChanged, which loads or prefills the
        /// form. When nothing matches, the selection stays unchanged.
        /// </summary>
        public void SetInv(string id,string rf)
        {
            for (int i = 0; i < Cref.Items.Count; i++)
            {
                Item it = (Item)Cref.Items[i];
                if (it.Serial == id & it.Ref == rf)
                {
                    Cref.SelectedIndex = i;
                    return;
                }

            }


        }


        /// <summary>
        /// Clears the form first, and rf must be numeric because SqlNumber parses it. Setting
        /// Pcode.Text and Ccode.Text below fires their TextChanged handlers, which restore the
        /// serial Tags that SaveRec needs.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            Reference.Text = rf;
            string reference = SqlNumber(rf);
            
            List<List<string>> l= DataAccess.ExecQuary("select code,date,status,area,address,payee,carrier,supp,pprice,sprice,invid,invref from dinv where id="+Id+ " and ref=" + reference,App.TransName);
            if (l.Count>1)
            {
                Code.Text = l[1][0];
                Edate.Value = DateTime.Parse(l[1][1]);
                if (l[1][2] == "1") Check1.Checked = true;

                DataBase.SetComboSelection(Areas,l[1][3]);

                Address.Text = l[1][4];

                Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + l[1][5], App.DataName);
                
                // Mirrors SaveRec: Type "32" reads the carrier column, and other types read supp.
                if (Type == "32") Ccode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + l[1][6], App.DataName);
                else Ccode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + l[1][7], App.DataName);
                Pprice.Text = l[1][8];
                Sprice.Text = l[1][9];
                InvId = l[1][10];
                InvRef = l[1][11];
            }

            l = DataAccess.ExecQuary("select descx,weight,comment,cost from dinvd where id="+Id+" and ref="+reference,App.TransName);
            for (int i=1;i< l.Count;i++)
            {
                // The cost comes from result column 3; the comment column is fetched but not
                // shown.
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Cells[0].Value = l[i][0];
                Grid1.Rows[j].Cells[1].Value = l[i][1];
                Grid1.Rows[j].Cells[2].Value = l[i][3];

            }

            l = DataAccess.ExecQuary("select edate,descx from dinvs where id=" + Id + " and ref=" + reference, App.TransName);
            for (int i = 1; i < l.Count; i++)
            {
                int j = Grid2.Rows.Add();
                Grid2.Rows[j].Cells[0].Value = l[i][0];
                Grid2.Rows[j].Cells[1].Value = l[i][1];

            }


        }


        private void DelRec()
        {
            string reference = SqlNumber(Reference.Text);
            // Nothing is done when no header row exists. The invoice amount is reversed only when
            // both the stored invoice ref and the sale price are non-zero; after that, the header,
            // detail and status rows are deleted.
            List<List<string>> l = DataAccess.ExecQuary("select invid,invref,sprice from dinv where id=" + Id + " and ref=" + reference,App.TransName);
            if (l.Count > 1)
            {
                if (l[1][1] !="0" & l[1][2]!="0")
                {
                    DataAccess.Exec("update sinv set freight=0,amount=amount-"+l[1][2] +" where id=" + l[1][0] + " and ref=" + l[1][1], App.TransName);
                }
                DataAccess.Exec("delete from dinv where id=" + Id + " and ref=" + reference, App.TransName);
                DataAccess.Exec("delete from dinvd where id=" + Id + " and ref=" + reference, App.TransName);
                DataAccess.Exec("delete from dinvs where id=" + Id + " and ref=" + reference, App.TransName);

            }
        }


        private void Delete_Click(object sender, EventArgs e)
        {
            // Because the single & does not short-circuit, Wind.Assert() runs even when Reference
            // is empty.
            if (Wind.Assert()
                & Reference.Text != "")
            {
                DelRec();

                Clear();
            }

        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {

            if (CheckData()) SaveRec();


        }

        private bool CheckData()
        {
            bool ret = true;
            // The Tags are set only when the payee and partner codes resolved, and the sale price
            // must be non-empty.
            if (Pcode.Tag == null || Ccode.Tag==null || Sprice.Text=="")
            {
                MessageBox.Show("Complete Data");
                ret = false;
            }
            return ret;
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // Search writes the chosen reference into this temporary box; an empty box means
            // nothing was chosen.
            TextBox t=new TextBox();
            Search s = new Search(7, Id, t);
            s.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }

        private void Cref_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear wipes InvId and InvRef, so the link is taken again from the selected item.
            Clear();
            if (Cref.SelectedItem != null)
            {
                Item item=(Item)Cref.SelectedItem ;

                InvId = item.Serial;
                InvRef = item.Ref;

                // If a delivery is already linked to this invoice it is loaded; otherwise the
                // payee and lines are copied from the invoice.
                string val = DataAccess.ExecVal("select ref from dinv where invid=" + item.Serial + " and invref=" + item.Ref, App.TransName);
                if (val != "") GetRec(val);
                else
                {
                    Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + item.Code, App.DataName);

                    InvId = item.Serial;
                    InvRef = item.Ref;

                    List<List<string>> l = DataAccess.ExecQuary("select item,descx,qty from sinvd where id=" + item.Serial + " and ref=" + item.Ref, App.TransName);
                    for (int i = 1; i < l.Count; i++)
                    {
                        int j = Grid1.Rows.Add();
                        Grid1.Rows[j].Cells[0].Value = l[i][1];
                        // Each line's weight is quantity times the item's unit weight, for example
                        // 3 × 2.5 gives 7.5, formatted with App.Format. An empty or "0" weight, or
                        // a parse failure, leaves the cell blank.
                        string weight = DataAccess.ExecVal("select weight from item where serial="+l[i][0],App.DataName);
                        if (weight != "" & weight !="0")
                        {
                            try
                            {
                                Grid1.Rows[j].Cells[1].Value = (double.Parse(l[i][2]) * double.Parse(weight)).ToString(App.Format);
                            }
                            catch ( Exception) { }
                        }
                    }

                }
            }
        }
    }
}
