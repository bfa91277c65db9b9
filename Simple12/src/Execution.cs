/*
 * Builds, loads, saves and deletes one record made of a header row in Tb and line rows in Tb plus
 * "d", and posts its amount to a party's balance with the sign chosen by Mode. Typing a file
 * number in grid column 0 pulls that file's unexecuted lines from filed. Double-clicking columns 1
 * or 2 picks a party or a sub-service by hand. Calc keeps the line totals, Total and Amount in
 * step with the grid, Disc and Stax. Pcode.Tag and Scode.Tag carry the resolved serials that
 * lookups and saving rely on. ChkFlag stops Calc from running while GetRec fills the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
  public partial class Execution : Form
  {
    /// <summary>
    /// While this is 1, Calc does nothing. GetRec sets it because Clear and the stored Disc and
    /// Stax texts fire TextChanged, and a Calc then would recompute Total from a grid whose lines
    /// are not loaded yet.
    /// </summary>
    public int ChkFlag = 0;
    /// <summary>
    /// Written into the id column of every header and line row, and used to filter their reads and
    /// deletes; also handed to the Search form.
    /// </summary>
    public string Id = "0";
    // Mode 1 is the tours' client invoice: the client's lines (filed.payee) at the file's price,
    // kept in tinv/tinvd and added to the client's balance. Mode 0 executes the agent's lines
    // (filed.supp) at the agent's price in serexec/serexecd, taken off the agent's balance.
    int Mode = 0;
    /// <summary>
    /// Tb names the header table, and Tb plus "d" its lines. Col is the filed column matched
    /// against the chosen party. Sg is the sign used to post a new amount, and Back the opposite
    /// sign, used to undo a stored one.
    /// </summary>
    string Tb = "serexec", Col = "supp", Sg = "-", Back = "+";
    /// <summary>
    /// The parameterless constructor opens the form in mode 0.
    /// </summary>
    public Execution() : this(0) { }
    public Execution(int mode)
    {
      // Must come first, because the mode 1 branch changes label1 and Head, which are created
      // here.
      InitializeComponent();
      Mode = mode;
      if (Mode == 1)
      {
        Tb = "tinv"; Col = "payee"; Sg = "+"; Back = "-";
        label1.Tag = "العميل"; label1.Text = "client"; Head.Text = "toursinv";
      }
      App.Rtl(this);
      // The grid's seven columns must exist before any handler addresses cells 0 to 6 by index.
      ShapGrid();
      DataBase.FillType(Cservices, "24");
      // The party list loaded into Cpayee depends on Mode, so it matches the filed column named by
      // Col.
      DataBase.FillType(Cpayee, Mode == 1 ? "5" : "26");
      DataBase.FillCurr(Curr);
      // Selecting the first currency fires Curr_SelectedIndexChanged, which fills Rate.
      if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
      Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
      Grid1.DoubleClick += new EventHandler(gridclick);
      Disc.KeyPress += new KeyPressEventHandler(disck);
      Stax.KeyPress += new KeyPressEventHandler(staxk);
    }
    /// <summary>
    /// Pressing Enter in Disc turns a rate into an amount: 0.1 with Total 500 becomes 50. If either
    /// text does not parse, Disc keeps its text, and Calc runs either way.
    /// </summary>
    private void disck(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == 13)
      {
        try
        {
          Disc.Text = (double.Parse(Disc.Text) * double.Parse(Total.Text)).ToString(App.Format);
        }
        catch (Exception e1) { }
        Calc();
      }
    }
    /// <summary>
    /// Pressing Enter in Stax applies it as a rate to Total minus the discount: 0.14 with Total 500
    /// and Disc 50 becomes 63. An empty Disc is set to "0" first so the subtraction can parse.
    /// </summary>
    private void staxk(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == 13)
      {
        if (Disc.Text == "") Disc.Text = "0";
        try
        {
          Stax.Text = (double.Parse(Stax.Text) * (double.Parse(Total.Text)
            - double.Parse(Disc.Text))).ToString(App.Format);
        }
        catch (Exception e1) { }
        Calc();
      }
    }
    /// <summary>
    /// Columns 1 and 2 are read-only, so a double-click is the only manual way to set them. The Tag
    /// holds the serial or id that saving uses, and Value holds the text shown.
    /// </summary>
    private void gridclick(object sender, EventArgs e)
    {
      switch (Grid1.CurrentCell.ColumnIndex)
      {
        case 1:
          SearchObj frm = new SearchObj(5); frm.ShowDialog();
          if (App.Choices.Count > 0)
          {
            int i = Grid1.CurrentRow.Index;
            // The last row is the grid's new-row placeholder. A real row is added so the choice is
            // not written into it.
            if (i == Grid1.Rows.Count - 1) i = Grid1.Rows.Add();
            Grid1.Rows[i].Cells[1].Tag = App.Choices[0].Serial;
            Grid1.Rows[i].Cells[1].Value = App.Choices[0].Descx;
          }
          break;
        case 2:
          // Ctype is hidden. Scode_TextChanged fills it with the chosen service's sub-items, and
          // bigcombo lets the user pick one of them.
          bigcombo frm1 = new bigcombo(Ctype); frm1.ShowDialog();
          if (Ctype.SelectedItem != null)
          {
            Item it = (Item)Ctype.SelectedItem;
            Grid1.CurrentCell.Tag = it.Serial;
            Grid1.CurrentCell.Value = it.Descx;
          }
          break;
      }
    }
    /// <summary>
    /// When DataBase.AfterNewRow returns true, the handler stops before the lookup and Calc.
    /// Otherwise an edit in column 0 loads matching file lines, and Calc runs after any edit.
    /// </summary>
    private void gride(object sender, DataGridViewCellEventArgs e)
    {
      if (DataBase.AfterNewRow(Grid1, e, gride)) return;
      #region offer1
      if (e.ColumnIndex == 0)
      {
        // Convert.ToString gives "" for an empty cell, and IsNum rejects that before rf is placed
        // in the query.
        string rf = Convert.ToString(Grid1.CurrentCell.Value);
        string ser = "0"; if (Scode.Tag != null) ser = Scode.Tag.ToString();
        string sup = "0"; if (Pcode.Tag != null) sup = Pcode.Tag.ToString();
        // Becomes 1 once the current row has been filled, so later matches go into added rows
        // instead.
        int chk = 0;
        // The query result includes a leading header row, so data starts at index 1 and Count > 1
        // means at least one match. Lines whose filed flag is 0 and that match the current service
        // and supplier (the client in mode 1) are the only ones fetched.
        List<List<string>> QR = IsNum(rf) ?
          DataAccess.ExecQuary("select payee,sid,price,qty,nights,total from filed where flag=0 and ref=" + rf + " and service=" + ser + " and " + Col + "=" + sup, App.TransName)
          : new List<List<string>>();
        if (QR.Count > 1)
        {
          // A line is skipped if serexecd (tinvd) already holds this file number, service and sid.
          // This keeps the same line from being executed (invoiced) twice.
          string QR1 = DataAccess.ExecVal("select ref from " + Tb + "d where fileno='" + rf.Replace("'", "''") + "' and service=" + ser + " and sid=" + QR[1][1], App.TransName);
          if (QR1 == "")
          {
            chk = 1;
            // The price lookup tries the agent-specific price first and falls back to the
            // service's list price. If neither exists it uses 1, so the line total is never
            // multiplied by an empty value.
            // In mode 1 the client is invoiced at the price the file holds for the line.
            string pric = QR[1][2];
            if (Mode == 0)
            {
            pric = DataAccess.ExecVal("select pprice from agentd where serial=" + sup + " and service=" + ser + " and id=" + QR[1][1], App.DataName);
            if (pric == "" || pric == "0")
              pric = DataAccess.ExecVal("select pprice from servicesd where serial=" + ser + " and id=" + QR[1][1], App.DataName);
            if (pric == "") pric = "1";
            }
            // The party serial goes in Tag on cell 1 and the sub-service id in Tag on cell 2.
            // SaveRec only saves rows with both Tags set.
            Grid1.CurrentRow.Cells[1].Tag = QR[1][0];
            Grid1.CurrentRow.Cells[2].Tag = QR[1][1];
            Grid1.CurrentRow.Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + QR[1][0], App.DataName);
            Grid1.CurrentRow.Cells[2].Value = DataAccess.ExecVal("select descx from servicesd where serial=" + ser + " and id=" + QR[1][1], App.DataName);
            Grid1.CurrentRow.Cells[3].Value = pric;
            Grid1.CurrentRow.Cells[4].Value = QR[1][3];
            Grid1.CurrentRow.Cells[5].Value = QR[1][4];
            Grid1.CurrentRow.Cells[6].Value = QR[1][5];
          }
        }
        // Matches after the first one are handled here. Example: three matches where the first is
        // already executed. The second fills the current row, because chk is still 0, and the
        // third gets a new row.
        if (QR.Count > 2)
        {
          for (int i = 2; i < QR.Count; i++)
          {
            string QR1 = DataAccess.ExecVal("select ref from " + Tb + "d where fileno='" + rf.Replace("'", "''") + "' and service=" + ser + " and sid=" + QR[i][1], App.TransName);
            if (QR1 == "")
            {
              string pric = QR[i][2];
              if (Mode == 0)
              {
              pric = DataAccess.ExecVal("select pprice from agentd where serial=" + sup + " and service=" + ser + " and id=" + QR[i][1], App.DataName);
              if (pric == "" || pric == "0")
                pric = DataAccess.ExecVal("select pprice from servicesd where serial=" + ser + " and id=" + QR[i][1], App.DataName);
              if (pric == "") pric = "1";
              }
              int i1 = Grid1.CurrentRow.Index; if (chk == 1) i1 = Grid1.Rows.Add(); else chk = 1;
              // Rows added here need the file number copied in. The current row already holds it,
              // because the user typed it.
              Grid1.Rows[i1].Cells[0].Value = rf;
              Grid1.Rows[i1].Cells[1].Tag = QR[i][0];
              Grid1.Rows[i1].Cells[2].Tag = QR[i][1];
              Grid1.Rows[i1].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + QR[i][0], App.DataName);
              Grid1.Rows[i1].Cells[2].Value = DataAccess.ExecVal("select descx from servicesd where serial=" + ser + " and id=" + QR[i][1], App.DataName);
              Grid1.Rows[i1].Cells[3].Value = pric;
              Grid1.Rows[i1].Cells[4].Value = QR[i][3];
              Grid1.Rows[i1].Cells[5].Value = QR[i][4];
              Grid1.Rows[i1].Cells[6].Value = QR[i][5];
            }
          }
        }
      }
      #endregion
      Calc();
    }
    /// <summary>
    /// Only text that parses as a finite number under the invariant culture passes. Null, "" and
    /// "NaN" all fail. Every value placed unquoted into SQL in this form is checked with it first.
    /// </summary>
    private static bool IsNum(string s)
    {
      double d;
      return s != null && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)
        && !double.IsNaN(d) && !double.IsInfinity(d);
    }
    /// <summary>
    /// Column order is fixed: 0 file, 1 party, 2 type, 3 price, 4 quantity, 5 nights, 6 total.
    /// Every handler reads the cells by these indices.
    /// </summary>
    private void ShapGrid()
    {
      int i = Grid1.Columns.Add("", Dictionary.GetProgLabell("file"));
      Grid1.Columns[i].Width = 70;
      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("client"));
      Grid1.Columns[i].Width = 180; Grid1.Columns[i].ReadOnly = true;  
      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("type"));
      Grid1.Columns[i].Width = 160; Grid1.Columns[i].ReadOnly = true;
      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
      Grid1.Columns[i].Width = 60;
      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("number"));
      Grid1.Columns[i].Width = 60;
      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("nights"));
      Grid1.Columns[i].Width = 50;
      i = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
      Grid1.Columns[i].Width = 70; 
    }
    /// <summary>
    /// Each line total is price times quantity times nights. For example 100 times 2 times 3 gives
    /// 600. Amount is the sum of the line totals, minus Disc, plus Stax.
    /// </summary>
    private void Calc()
    {
      if (ChkFlag == 0)
      {
        double d = 0;
        // Stops one row short so the new-row placeholder is skipped.
        for (int i = 0; i < Grid1.Rows.Count - 1; i++)
        {
          if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "0";
          if (Grid1.Rows[i].Cells[4].Value == null) Grid1.Rows[i].Cells[4].Value = "0";
          double d1 = 0;
          // If any of the three cells fails to parse, including an empty nights cell whose
          // ToString throws, the line counts as 0 instead of stopping the loop.
          try
          {
            d1 = double.Parse(Grid1.Rows[i].Cells[3].Value.ToString()) *
            double.Parse(Grid1.Rows[i].Cells[4].Value.ToString()) *
            double.Parse(Grid1.Rows[i].Cells[5].Value.ToString());
          }
          catch (Exception e1) { }
          Grid1.Rows[i].Cells[6].Value = d1.ToString(App.Format);
          d = d + d1;
        }
        Total.Text = d.ToString(App.Format);
        if (Disc.Text != "")
        {
          // A Disc or Stax text that does not parse is ignored, so Amount is left at the running
          // value.
          try { d = d - double.Parse(Disc.Text); }
          catch (Exception e1) { }
        }
        if (Stax.Text != "")
        {
          try { d = d + double.Parse(Stax.Text); }
          catch (Exception e1) { }
        }
        Amount.Text = d.ToString(App.Format);
      }
    }
    /// <summary>
    /// Emptying Scode fires Scode_TextChanged, which clears Scode.Tag. The text resets also fire
    /// Calc unless ChkFlag is set.
    /// </summary>
    private void Clear()
    {
      Grid1.Rows.Clear();
      Reference.Text = "";
      Scode.Text = ""; Cservices.SelectedIndex = -1;
      Cpayee.SelectedIndex = -1;
      Total.Text = ""; Disc.Text = ""; Stax.Text = ""; Amount.Text = "";
      Comment.Text = ""; Edate.Value = DateTime.Now;
      if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
    }

    private void Curr_SelectedIndexChanged(object sender, EventArgs e)
    {
      Rate.Text = DataBase.GetCurrRate(Curr);
    }
    #region actions
    private void NewInv_Click(object sender, EventArgs e)
    {
      Clear();
    }
    private void InvSearch_Click(object sender, EventArgs e)
    {
      // The Search form hands the chosen reference back through this unseen TextBox. Empty text
      // means nothing was chosen.
      TextBox t = new TextBox();
      Search frm = new Search(Mode == 1 ? 6662 : 6661, Id, t); frm.ShowDialog();
      if (t.Text != "") GetRec(t.Text);
    }
    #endregion
    /// <summary>
    /// If no header matches rf, the form is left cleared.
    /// </summary>
    private void GetRec(string rf)
    {
      ChkFlag = 1;
      Clear();
      List<List<string>> QR = IsNum(rf) ?
        DataAccess.ExecQuary("select payee,service,comment,total,discv,staxv,amount,curr,rate,date from " + Tb + " where ref=" + rf + " and id=" + Id, App.TransName)
        : new List<List<string>>();
      if (QR.Count > 1)
      {
        Reference.Text = rf;
        // Setting the code texts fires their TextChanged handlers. These turn the stored refs back
        // into Pcode.Tag and Scode.Tag and refill Ctype, so a re-save has serials to use.
        Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + QR[1][0], App.DataName);
        Scode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + QR[1][1], App.DataName);
        Comment.Text = QR[1][2];
        Total.Text = QR[1][3];
        Disc.Text = QR[1][4];
        Stax.Text = QR[1][5];
        Amount.Text = QR[1][6];
        DataBase.SetComboSelection(Curr, QR[1][7]);
        Rate.Text = QR[1][8];
        Edate.Value = DateTime.Parse(QR[1][9]);
        
        // Row 0 of the result is the header, so the loop starts at 1. Rows are added explicitly,
        // which keeps the placeholder last.
        QR =
           DataAccess.ExecQuary("select fileno,payee,service,sid,price,qty,nights,total from " + Tb + "d where ref=" + rf + " and id=" + Id, App.TransName);
        for (int i89 = 1; i89 < QR.Count; i89++)
        {
          int i = Grid1.Rows.Add();
          Grid1.Rows[i].Cells[0].Value = QR[i89][0];
          Grid1.Rows[i].Cells[1].Tag = QR[i89][1];
          Grid1.Rows[i].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + QR[i89][1], App.DataName);
          Grid1.Rows[i].Cells[2].Tag = QR[i89][3];
          Grid1.Rows[i].Cells[2].Value = DataAccess.ExecVal("select descx from servicesd where serial=" + QR[i89][2] + " and id=" + QR[i89][3], App.DataName);
          Grid1.Rows[i].Cells[3].Value = QR[i89][4];
          Grid1.Rows[i].Cells[4].Value = QR[i89][5];
          Grid1.Rows[i].Cells[5].Value = QR[i89][6];
          Grid1.Rows[i].Cells[6].Value = QR[i89][7];
        }
      }
      ChkFlag = 0;
    }

    #region save
    private void Save_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      // CheckData shows every failing message before SaveRec is allowed to run.
      if (CheckData()) SaveRec();
      this.Cursor = Cursors.Default;
    }

    private void SaveRec()
    {
      List<string> SQ = new List<string>();
      if (Reference.Text == "")
      {
        // A new record takes the highest ref under this Id plus one, for example 41 gives 42, or 1
        // when none exists.
        string rf = DataAccess.ExecVal("select max(ref) from " + Tb + " where id=" + Id, App.TransName);
        if (rf == "") Reference.Text = "1"; else Reference.Text = (int.Parse(rf) + 1).ToString();
      }
      else
      {
        string am = DataAccess.ExecVal("select amount from " + Tb + "  where id=" + Id +" and ref=" + Reference.Text, App.TransName);
        // When an existing record is re-saved, its old amount is added back to the agent's balance
        // (taken off the client's in mode 1) before the record is deleted and rewritten. The new
        // amount is then posted with the opposite sign, so the
        // balance moves only by the difference.
        if (am != "" && am != "0") SQ.Add(Item.GetUpdateBal(Pcode.Tag.ToString(), am, Back));
      }
      // Empty Disc and Stax become "0" so the insert gets numeric literals.
      if (Disc.Text == "") Disc.Text = "0";
      if (Stax.Text == "") Stax.Text = "0";
      // An existing ref is rewritten by deleting and reinserting under the same number. For a new
      // ref the deletes match nothing.
      SQ.Add("delete from " + Tb + " where id=" + Id +" and ref=" + Reference.Text);
      SQ.Add("delete from " + Tb + "d where id=" + Id +" and ref=" + Reference.Text);
      string SS = "insert into " + Tb + "(id,ref,payee,[date],service,comment,total,discv,staxv,amount,curr,rate) values(" 
        + Id + "," + Reference.Text + "," +
      Pcode.Tag.ToString() + ",'" + Edate.Value.ToString(App.DateFormat) + "'," +
      Scode.Tag.ToString() + ",'" + Comment.Text.Replace("'", "''") + "'," + Total.Text + "," + Disc.Text + "," + Stax.Text + "," + Amount.Text + "," +
        DataBase.GetComboSelection(Curr) + "," + Rate.Text + ")";
      SQ.Add(SS);
      for (int i = 0; i < Grid1.Rows.Count - 1; i++)
      {
        // Rows missing either Tag are not saved, matching the rows that CheckData validates.
        if (Grid1.Rows[i].Cells[1].Tag != null && Grid1.Rows[i].Cells[2].Tag != null)
        {
          if (Grid1.Rows[i].Cells[0].Value == null) Grid1.Rows[i].Cells[0].Value = "0";
          SS = "insert into " + Tb + "d(id,ref,fileno,payee,service,sid,price,qty,nights,total) values("
            + Id + "," + Reference.Text + "," +
          "'" + Grid1.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "'," + Grid1.Rows[i].Cells[1].Tag.ToString() + "," +
            DataBase.GetComboSelection(Cservices) + "," + Grid1.Rows[i].Cells[2].Tag.ToString() + "," +
          Grid1.Rows[i].Cells[3].Value.ToString() + "," + Grid1.Rows[i].Cells[4].Value.ToString() + "," +
            Grid1.Rows[i].Cells[5].Value.ToString() + "," + Grid1.Rows[i].Cells[6].Value.ToString() + ")";
          SQ.Add(SS);
        }
      }
      // Example in mode 0: an old amount of 300 is restored with "+" and the new 350 is posted
      // with "-", a net change of -50.
      SQ.Add(Item.GetUpdateBal(Pcode.Tag.ToString(), Amount.Text, Sg));
      // All statements go to the database in one call, in this order: balance restore, deletes,
      // header insert, line inserts, balance posting.
      DataAccess.Exec(SQ, App.TransName);
    }

    /// <summary>
    /// Every check runs even after one fails, so several message boxes can appear in turn.
    /// </summary>
    private bool CheckData()
    {
      bool chk = true;
      string mass;
      if (Pcode.Tag == null)
      { mass = "Agent Not Defined"; if (App.Lang == 0) mass = "يجب تجديد الوكيل";
        if (Mode == 1) { mass = "Client Not Defined"; if (App.Lang == 0) mass = "يجب تجديد العميل"; }
        MessageBox.Show(mass); chk = false; }
      if (Scode.Tag == null)
      { mass = "Service Not Defined"; if (App.Lang == 0) mass = "يجب تجديد الخدمة"; MessageBox.Show(mass); chk = false; }
      // A count below 2 means only the placeholder row exists.
      if (Grid1.Rows.Count < 2)
      {
        mass = "Complete Data"; if (App.Lang == 0) mass = "أكمل البيانات"; MessageBox.Show(mass); chk = false;
      }
      // Rate must be numeric, while Reference, Disc and Stax may be empty because SaveRec fills or
      // defaults them.
      bool numbersValid = IsNum(Rate.Text) && (Reference.Text == "" || IsNum(Reference.Text))
        && (Disc.Text == "" || IsNum(Disc.Text)) && (Stax.Text == "" || IsNum(Stax.Text));
      // Cells 3 to 6 go into the line insert unquoted, so each must be numeric.
      for (int i = 0; i < Grid1.Rows.Count - 1; i++)
        if (Grid1.Rows[i].Cells[1].Tag != null && Grid1.Rows[i].Cells[2].Tag != null)
          for (int c = 3; c <= 6; c++)
            if (!IsNum(Convert.ToString(Grid1.Rows[i].Cells[c].Value))) numbersValid = false;
      if (!numbersValid)
      {
        mass = "Complete Data"; if (App.Lang == 0) mass = "أكمل البيانات"; MessageBox.Show(mass); chk = false;
      }
      return chk;
    }
    #endregion
    /// <summary>
    /// The Tag is cleared first, so a code that resolves to nothing leaves no stale serial behind.
    /// A null Descx from Item.GetByRef means no match.
    /// </summary>
    private void Pcode_TextChanged(object sender, EventArgs e)
    {
      Pcode.Tag = null;
      if (Pcode.Text != "")
      {
        Item it = Item.GetByRef(Pcode.Text, 0);
        if (it.Descx != null) { Cpayee.Text = it.Descx; Pcode.Tag = it.Serial; }
      }
    }

    /// <summary>
    /// Besides resolving the service serial, this reloads Ctype with the service's sub-items. Both
    /// Serial and Ref of each item hold its id.
    /// </summary>
    private void Scode_TextChanged(object sender, EventArgs e)
    {
      Scode.Tag = null;
      if (Scode.Text != "")
      {
        Item it = Item.GetByRef(Scode.Text, 0);
        if (it.Descx != null)
        {
          Ctype.Items.Clear();
          Cservices.Text = it.Descx; Scode.Tag = it.Serial;
          List<List<string>> QR =
            DataAccess.ExecQuary("select id,descx from servicesd where serial=" + it.Serial, App.DataName);
          for (int i = 1; i < QR.Count; i++)
          {
            Item itx = new Item(QR[i][0], QR[i][0], QR[i][1]);
            Ctype.Items.Add(itx);
          }
        }
      }
    }

    /// <summary>
    /// Choosing from the list writes the ref into Scode, whose TextChanged handler then resolves
    /// Scode.Tag.
    /// </summary>
    private void Cservices_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (Cservices.SelectedItem != null)
      {
        Item it = (Item)Cservices.SelectedItem;
        Scode.Text = it.Ref;
      }
    }

    /// <summary>
    /// Works the same way through Pcode, so choosing a name or typing a code both end with
    /// Pcode.Tag set.
    /// </summary>
    private void Cpayee_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (Cpayee.SelectedItem != null)
      {
        Item it = (Item)Cpayee.SelectedItem;
        Pcode.Text = it.Ref;
      }
    }

    private void Delete_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      // The numeric check guards the unquoted Reference in the queries, and with an empty
      // Reference nothing is deleted.
      if (Reference.Text != "" && IsNum(Reference.Text))
      {
        List<string> SQ = new List<string>();
        string am = DataAccess.ExecVal("select amount from " + Tb + "  where id=" + Id +" and ref=" + Reference.Text, App.TransName);
        // The stored amount is put back on the agent's balance (taken off the client's in mode 1)
        // before the header and its lines are removed.
        if (am != "" && am != "0") SQ.Add(Item.GetUpdateBal(Pcode.Tag.ToString(), am, Back));
        SQ.Add("delete from " + Tb + " where id=" + Id +" and ref=" + Reference.Text);
        SQ.Add("delete from " + Tb + "d where id=" + Id +" and ref=" + Reference.Text);
        DataAccess.Exec(SQ, App.TransName);
        Clear();
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Each keystroke recomputes Amount. The Enter handler separately converts a rate into an
    /// amount.
    /// </summary>
    private void Disc_TextChanged(object sender, EventArgs e)
    {
      Calc();
    }

    private void Stax_TextChanged(object sender, EventArgs e)
    {
      Calc();
    }
  }
}
