/*
 * Runs a Windows Forms screen that edits tour files. Each file has a header (customer, branch,
 * salesperson, date, currency, rate and totals) and a grid of service lines, where each line total
 * is price times count times nights. Service lines come from the picker opened by a double-click.
 * Calc recomputes the line totals, Total and Amount after each cell edit and after each change to
 * the discount or tax text. Save runs CheckData before SaveRec, which replaces any stored header
 * and lines for the same Id and reference. GetRec reads a file back while ChkFlag holds Calc off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using System.Collections.Generic;

namespace Simple12{
/// <summary>
/// Database keys are kept in control Tags and display text in Text or Value. Pcode.Tag holds the
/// customer serial, Cells[1].Tag the service serial, Cells[2].Tag the type key, and Cells[8].Tag
/// the agent serial.
/// </summary>
public class ToursFile : Form
{
    /// <summary>
    /// Nothing in InitializeComponent assigns it, so it stays null and Dispose skips it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Id keys both file and filed rows together with ref.
    /// </summary>
    public string Id = "0";
    /// <summary>
    /// Calc returns at once while this is nonzero. Only 0 and 1 are assigned here, and GetRec is
    /// what changes it.
    /// </summary>
    public int ChkFlag = 0;
    /// <summary>
    /// The grid columns are built before the handlers are attached. Every handler indexes cells 0
    /// to 8 in this column order: code, name, type, price, count, nights, total, date, agent.
    /// </summary>
    public ToursFile()
    {
        InitializeComponent();
        App.Rtl(this);
        ShapGrid();
        DataBase.FillType(csales,"13");
        DataBase.FillCurr(Curr);
        Grid1.DoubleClick += new System.EventHandler(gridclick);
        // Column 6 is rewritten from price, count and nights after every finished edit. A value
        // typed into column 6 itself is therefore overwritten.
        Grid1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(gride);
        Disc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(disck);
        Stax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(staxk);
    }
    
    /// <summary>
    /// Pressing Enter treats the typed value as a rate of Total and replaces it with the amount.
    /// For example, 0.1 with Total 500 becomes 50. Each further Enter scales the current text
    /// again.
    /// </summary>
    void disck(object sender, KeyPressEventArgs e)
    {
        // If the text does not parse, it is left as typed and Calc still runs.
        if (e.KeyChar=='\r'){
           try{
           // Assigning Disc.Text already raises Disc_TextChanged, which runs Calc. The explicit
           // Calc below still runs when parsing fails and the text stays unchanged. An empty Total
           // also makes the parse fail.
           Disc.Text =(double.Parse(Disc.Text)*double.Parse(Total.Text)).ToString(App.Format);
           }catch (Exception){}  
           Calc();
        }
        
    }
    /// <summary>
    /// Pressing Enter treats the typed value as a rate of the discounted total. For example, 0.14
    /// with Total 500 and Disc 50 becomes 63.
    /// </summary>
    void staxk(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar=='\r'){
           // An empty discount is set to 0 first, so the parse below does not fail on it.
           if(Disc.Text=="") Disc.Text="0";
           try{
           // Setting Disc to "0" above has already raised a Calc through Disc_TextChanged. This
           // assignment raises another one through Stax_TextChanged.
           Stax.Text =(double.Parse(Stax.Text)*(double.Parse(Total.Text)-double.Parse(Disc.Text))).ToString(App.Format);
           }catch (Exception){} 
           Calc();
        }
        
    }
    void gride(object sender, DataGridViewCellEventArgs e)
    {
        // The handler is attached to every column, so it also runs after edits to the code, date
        // or agent cells.
        Calc(); 
    }
    void gridclick(object sender, System.EventArgs e)
    {
       // Only the service-name and type columns open the service picker. Double-clicking any other
       // column does nothing.
       if(Grid1.CurrentCell.ColumnIndex==1 || Grid1.CurrentCell.ColumnIndex==2)
         {
        // Mono begins an edit of the new row on the double-click and adds it as a blank row when that edit ends.
        Grid1.CancelEdit();
        // The picker returns its selection through the shared list App.Choices, which is read
        // after the modal dialog closes. If that list holds nothing, no row is added.
        Serbro f=new Serbro(0);
        f.ShowDialog();
        for(int i=0;i<App.Choices.Count;i++)
            {
            // One row is appended per picked choice. Rows already in the grid are kept, so picking
            // again adds more rows.
            int k=Grid1.Rows.Add();
            // This Tag is the service serial. CheckData demands it and SaveRec writes it as the
            // service column.
            Grid1.Rows[k].Cells[1].Tag=App.Choices[i].Serial;
            // The service record gives the code shown in column 0 and the name shown in column 1.
            Item s=Item.GetBySerial(App.Choices[i].Serial);
            Grid1.Rows[k].Cells[0].Value=s.Ref;
            Grid1.Rows[k].Cells[1].Value=s.Descx;
            Grid1.Rows[k].Cells[2].Value=App.Choices[i].Code;
            // The choice Ref is stored as the type key and saved as sid. Column 2 shows only the
            // choice Code.
            Grid1.Rows[k].Cells[2].Tag=App.Choices[i].Ref;
            Grid1.Rows[k].Cells[3].Value=App.Choices[i].Price;
            Grid1.Rows[k].Cells[4].Value="1";
            Grid1.Rows[k].Cells[5].Value="1";
            // The date defaults to today. Price comes from the choice, and count and nights both
            // start at 1.
            Grid1.Rows[k].Cells[7].Value=System.DateTime.Now.ToShortDateString();
            // The agent serial goes into the Tag and the agent name comes from a lookup in the
            // enterprise table by that serial.
            Grid1.Rows[k].Cells[8].Tag=App.Choices[i].Flag;
            Grid1.Rows[k].Cells[8].Value=DataAccess.ExecVal("select descx from enterprise where serial="+App.Choices[i].Flag,App.DataName);
            }
        // For a new row with price 120, Calc writes 120 × 1 × 1 = 120 into column 6 and adds it to
        // Total.
        Calc();   
        } 
     }
    /// <summary>
    /// Adds the nine columns in the fixed order listed above. The headers depend on the language,
    /// but the widths are the same in both branches.
    /// </summary>
    void ShapGrid()
    {
        // Columns.Add returns the index of the new column, which is then used to set its width.
        int j;
        // App.Lang 0 selects Arabic headers. Any other value falls to the English branch.
        if (App.Lang==0){
            j=Grid1.Columns.Add("","كود");
            Grid1.Columns[j].Width=70;
            j=Grid1.Columns.Add("","إسم الخدمة");
            Grid1.Columns[j].Width=200;
            j=Grid1.Columns.Add("","النوع");
            Grid1.Columns[j].Width=160;
            j=Grid1.Columns.Add("","السعر");
            Grid1.Columns[j].Width=70;
            j=Grid1.Columns.Add("","العدد");
            Grid1.Columns[j].Width=70;
            j=Grid1.Columns.Add("","ليالي");
            Grid1.Columns[j].Width=50;
            j=Grid1.Columns.Add("","إجمالي");
            Grid1.Columns[j].Width=70;
            j=Grid1.Columns.Add("","التاريخ");
            Grid1.Columns[j].Width=90;
            j=Grid1.Columns.Add("","الوكيل");
            Grid1.Columns[j].Width=200;
        }
        else{
            j=Grid1.Columns.Add("","Code");
            Grid1.Columns[j].Width=70;
            j=Grid1.Columns.Add("","Service Name");
            Grid1.Columns[j].Width=200;
            j=Grid1.Columns.Add("","Type");
            Grid1.Columns[j].Width=160;
            j=Grid1.Columns.Add("","Price");
            Grid1.Columns[j].Width=70;
            j=Grid1.Columns.Add("","Number");
            Grid1.Columns[j].Width=70;
            j=Grid1.Columns.Add("","Nights");
            Grid1.Columns[j].Width=50;
            j=Grid1.Columns.Add("","Total");
            Grid1.Columns[j].Width=70;
            j=Grid1.Columns.Add("","Date");
            Grid1.Columns[j].Width=90;
            j=Grid1.Columns.Add("","Agent");
            Grid1.Columns[j].Width=200;

        }
    }
    /// <summary>
    /// The Tag is cleared first, so an empty, unknown or stopped customer leaves Tag null.
    /// CheckData then refuses to save.
    /// </summary>
    void Pcode_TextChanged(object sender, EventArgs e)
    {
        Pdescription.Text="";
        Pcode.Tag=null;
        if(Pcode.Text!=""){
            // A new lookup runs on every keystroke, so partial codes are looked up too.
            Item b=Item.GetByRef(Pcode.Text,1);
            // A customer flagged "1" is stopped. It is not accepted, and its branches are not
            // loaded.
            if(b.Flag=="1"){
                string messag="هذا الحساب متوقف";
                if(App.Lang==1) messag="This Account is Stopped";
                 MessageBox.Show(messag);
                }
            else
                {
                Pcode.Tag=b.Serial;
                Pdescription.Text=b.Descx;
                // The branch list is refilled only for an accepted customer. On empty or stopped
                // input it keeps its previous items.
                cbranch.Items.Clear();
                List<Branch> k=Item.GetBranches(b.Serial);
                for(int i=0;i<k.Count;i++){
                    cbranch.Items.Add(k[i]);
                }
                // The first branch is selected by default when the customer has any.
                if(cbranch.Items.Count > 0) cbranch.SelectedIndex=0;
                // The customer's stored salesperson becomes the default selection. GetRec
                // overrides it afterwards with the file's own value.
                string t=DataAccess.ExecVal("select sales from cust where serial="+b.Serial,App.DataName);
                DataBase.SetComboSelection(csales,t);
                }
         }
    }
    void Psearch_Click(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        // The cursor is switched back only after the modal dialog and the customer lookup it
        // triggers have finished.
        SearchObj f=new SearchObj(5);
        f.ShowDialog();
        // Only the first choice is used. Setting Pcode.Text runs the customer lookup.
        if(App.Choices.Count > 0) Pcode.Text=App.Choices[0].Ref;
        this.Cursor = Cursors.Default;
    }
    void New_Click(object sender, EventArgs e)
    {
        Clear();
    }
    /// <summary>
    /// Clearing Pcode also clears its Tag through Pcode_TextChanged.
    /// </summary>
    void Clear()
    {
        // Rows.Clear keeps the grid's new-row placeholder, so the row counts used elsewhere still
        // include one extra row.
        Reference.Text=""; Grid1.Rows.Clear(); Pcode.Text="";csales.SelectedIndex=-1;
        Edate.Value=System.DateTime.Now;
        // Disc and Stax are emptied before Total and Amount. If either change raises Calc, the
        // zeros that Calc writes are then cleared.
        Comment.Text=""; Disc.Text=""; Stax.Text=""; Total.Text=""; Amount.Text=""; File.Text="";
        // Rate is not cleared. It changes only if selecting index 0 alters the selection and
        // raises Curr_SelectedIndexChanged.
        if(Curr.Items.Count > 0) Curr.SelectedIndex=0;
         
    }
    
    void Search_Click(object sender, EventArgs e)
    {
        // This textbox is never shown. It only carries the dialog's result back.
        TextBox t=new TextBox();
        Search s=new Search(666,Id,t);
        s.ShowDialog();
        // The search dialog writes the chosen reference into this textbox. An empty result means
        // nothing was picked.
        if(t.Text!="")  GetRec(t.Text);
    }
    /// <summary>
    /// Writes numbers with the invariant culture and round-trip format, so SQL text always uses '.'
    /// as the decimal mark whatever the user locale is. Input that does not parse throws.
    /// </summary>
    private static string Num(string s)
    {
        // Parsing uses the current culture and output uses the invariant culture. Under a
        // comma-decimal locale, "12,5" therefore becomes "12.5".
        return double.Parse(s).ToString("R", System.Globalization.CultureInfo.InvariantCulture);
    }
    void SaveRec()
    {
        // A new file gets the next reference after the highest one stored for this Id, starting at
        // 1.
        if(Reference.Text=="")
            {
            // For example, a stored maximum of 41 gives reference 42.
            string mx=DataAccess.ExecVal("select max(ref) from file where id="+Id,App.TransName);
            if(mx=="") Reference.Text="1";
            else Reference.Text=(int.Parse(mx)+1).ToString();
            }
        // Empty discount and tax are stored as 0, so Num does not throw on them.
        if(Disc.Text=="") Disc.Text="0";
        if(Stax.Text=="") Stax.Text="0";
        // The reference is normalized once and reused in both deletes and in every insert.
        string rf=Num(Reference.Text);
        // The old header and lines are deleted before inserting. Saving an existing reference
        // therefore replaces it instead of adding duplicates.
        List<String> sq=new List<string>();
        sq.Add("delete from file where id="+Id+" and ref="+rf );
        sq.Add("delete from filed where id="+Id+" and ref="+rf );
        // The columns listed here must stay in the same order as the values appended below.
        string qq="insert into file(id,ref,[date],payee,branch,sales,comment,total,discv,staxv,amount,curr,rate,fileno) values(";
        qq=qq+Id+","+rf+",";
        qq=qq+"'"+Edate.Value.ToString(App.DateFormat)+"',";
        // Pcode.Tag is non-null here only because CheckData ran first.
        qq=qq+Pcode.Tag.ToString()+",";
        qq=qq+DataBase.GetComboSelection(cbranch)+",";
        qq=qq+DataBase.GetComboSelection(csales)+",";
        // Single quotes are doubled so that a comment containing an apostrophe stays inside the
        // SQL string literal.
        qq=qq+"'"+Comment.Text.Replace("'","''")+"',";
        // Total, Amount and Rate are passed to Num without checks, so an empty or non-numeric
        // value throws here. No statement has run by then, because all of them execute together at
        // the end. Reference, Disc and Stax may already have been rewritten on screen.
        qq=qq+Num(Total.Text)+",";
        qq=qq+Num(Disc.Text)+",";
        qq=qq+Num(Stax.Text)+",";
        qq=qq+Num(Amount.Text)+",";
        qq=qq+DataBase.GetComboSelection(Curr)+",";
        qq=qq+Num(Rate.Text)+",'";
        qq=qq+File.Text.Replace("'","''")+"')";
        // From here on, i walks the grid rows and qq is reused for each line insert.
        sq.Add(qq); int i;
        // Rows.Count - 1 leaves out the new-row placeholder.
        for(i=0;i<Grid1.Rows.Count-1;i++){
        string dt=System.DateTime.Now.ToString(App.DateFormat);
        // A row without a date is saved with today's date.
        if(Grid1.Rows[i].Cells[7].Value!=null) dt=System.DateTime.Parse(Grid1.Rows[i].Cells[7].Value.ToString()).ToString(App.DateFormat);
        // Each line repeats the header's customer and branch alongside its own service data.
        qq="insert into filed(flag,id,ref,payee,branch,service,sid,price,qty,nights,total,[date],supp) values(0,";
        qq=qq+Id+","+rf+",";
        qq=qq+Pcode.Tag.ToString()+",";
        qq=qq+DataBase.GetComboSelection(cbranch)+",";
        qq=qq+Grid1.Rows[i].Cells[1].Tag.ToString()+",";
        qq=qq+Grid1.Rows[i].Cells[2].Tag.ToString()+",";
        // Calc has already replaced null price, count and nights, so these Value reads see text.
        // Column 6 holds Calc's formatted total.
        qq=qq+Num(Grid1.Rows[i].Cells[3].Value.ToString())+",";
        qq=qq+Num(Grid1.Rows[i].Cells[4].Value.ToString())+",";
        qq=qq+Num(Grid1.Rows[i].Cells[5].Value.ToString())+",";
        qq=qq+Num(Grid1.Rows[i].Cells[6].Value.ToString())+",'";
        qq=qq+dt+"',";
        qq=qq+Grid1.Rows[i].Cells[8].Tag.ToString()+")";
        sq.Add(qq);
        }
        // All deletes and inserts are passed together in one list.
        DataAccess.Exec(sq,App.TransName);
    }
    /// <summary>
    /// Loads a file by reference. It sets ChkFlag so that Calc ignores the text and cell changes
    /// made while filling.
    /// </summary>
    void GetRec(string rf)
    {
        // The flag is raised before Clear, so the TextChanged events raised by clearing and
        // filling do not trigger Calc.
        ChkFlag=1;
        Clear();
        // A reference that does not parse as a number throws here, before any query runs.
        string rn=Num(rf);
        // Results are read from index 1 onward, so Count > 1 means at least one record was found.
        List<List<string>> Dt=DataAccess.ExecQuary("select payee,branch,sales,comment,total,discv,staxv,amount,curr,rate,fileno,date from file where ref="+rn+" and id="+Id,App.TransName);
        if(Dt.Count > 1)
            {
            Reference.Text=rf;
            // Setting Pcode raises Pcode_TextChanged, which refills the branch list and sets a
            // default salesperson. The stored branch and salesperson must therefore be applied
            // after this line.
            Pcode.Text=DataAccess.ExecVal("select ref from enterprise where serial="+Dt[1][0],App.DataName);
            DataBase.SetComboSelection(cbranch,Dt[1][1]);
            // The stored branch and salesperson overwrite the defaults that were just set by the
            // customer lookup.
            DataBase.SetComboSelection(csales,Dt[1][2]);
            Comment.Text=Dt[1][3]; Total.Text=Dt[1][4]; Disc.Text=Dt[1][5]; Stax.Text=Dt[1][6]; Amount.Text=Dt[1][7];
            // Rate is assigned after the currency. If selecting the currency raises
            // Curr_SelectedIndexChanged and fetches a current rate, the stored rate replaces it.
            DataBase.SetComboSelection(Curr,Dt[1][8]); Rate.Text=Dt[1][9]; File.Text=Dt[1][10];
            // The stored date text is parsed with the current culture.
            Edate.Value=System.DateTime.Parse(Dt[1][11]);
            Dt=DataAccess.ExecQuary("select service,sid,price,qty,nights,total,date,supp from filed where ref="+rn+" and id="+Id,App.TransName);
            // Each line needs up to four lookups in the data database to rebuild its code, name,
            // type and agent text from the stored keys.
            for (int i=1;i<Dt.Count;i++)
            {
            int k=Grid1.Rows.Add();
            Grid1.Rows[k].Cells[0].Value=DataAccess.ExecVal("select ref from enterprise where serial="+Dt[i][0],App.DataName);
            Grid1.Rows[k].Cells[1].Tag=Dt[i][0];
            Grid1.Rows[k].Cells[1].Value=DataAccess.ExecVal("select descx from enterprise where serial="+Dt[i][0],App.DataName);
            Grid1.Rows[k].Cells[2].Tag=Dt[i][1];
            // The type name is found by the service serial together with the stored sid.
            Grid1.Rows[k].Cells[2].Value=DataAccess.ExecVal("select descx from servicesd where serial="+Dt[i][0]+" and id="+Dt[i][1],App.DataName);
            Grid1.Rows[k].Cells[3].Value=Dt[i][2];
            Grid1.Rows[k].Cells[4].Value=Dt[i][3];
            Grid1.Rows[k].Cells[5].Value=Dt[i][4];
            Grid1.Rows[k].Cells[6].Value=Dt[i][5];
            Grid1.Rows[k].Cells[7].Value=App.AdjustDate(Dt[i][6]);
            Grid1.Rows[k].Cells[8].Value=DataAccess.ExecVal("select descx from enterprise where serial="+Dt[i][7],App.DataName);
            Grid1.Rows[k].Cells[8].Tag=Dt[i][7];
            }
            }
        // Calc is not rerun after loading, so the stored totals stay on screen until the next
        // edit.
        ChkFlag=0;
    }
    /// <summary>
    /// Changing the currency replaces the rate with the one looked up for it.
    /// </summary>
    void Curr_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The rate lookup depends only on the selected currency, not on the file's date.
        Rate.Text=DataBase.GetCurrRate(Curr);
    }
    /// <summary>
    /// Recomputes the line totals, Total and Amount. It does nothing while ChkFlag is nonzero, so
    /// values loaded by GetRec are shown as stored.
    /// </summary>
    void Calc()
    {
        if(ChkFlag==0)
            {
            // z accumulates the line totals and then becomes Amount.
            double z=0.0; 
            // The last grid row is the empty new-row placeholder, so it is skipped.
            for(int i=0;i<Grid1.Rows.Count-1;i++)
                {
                // Missing price and count count as 0, and missing nights count as 1. This keeps a
                // half-filled row from blocking the sum.
                if(Grid1.Rows[i].Cells[3].Value==null) Grid1.Rows[i].Cells[3].Value="0";
                if(Grid1.Rows[i].Cells[4].Value==null) Grid1.Rows[i].Cells[4].Value="0";
                if(Grid1.Rows[i].Cells[5].Value==null) Grid1.Rows[i].Cells[5].Value="1";

            // A row whose values do not parse counts as 0 toward the total.
            double j=0.0;
            try{
                // Example: price 120, count 2 and nights 3 give 720.
                j=(double.Parse(Grid1.Rows[i].Cells[3].Value.ToString())*double.Parse(Grid1.Rows[i].Cells[4].Value.ToString())*double.Parse(Grid1.Rows[i].Cells[5].Value.ToString()));
               }catch (Exception){}
               // Column 6 is written even when the product is 0, so a row that fails to parse
               // visibly shows 0.
               Grid1.Rows[i].Cells[6].Value=j.ToString(App.Format);
                z=z+j;
                }
            // Amount = Total - discount + tax. For example, 500 - 50 + 63 = 513. A discount or tax
            // that does not parse is ignored.
            Total.Text=z.ToString(App.Format);
            if(Disc.Text !="")
                {
                try{
                   z=z-double.Parse(Disc.Text);
                    }catch (Exception){}
                }
            if(Stax.Text !="")
                {
                try{
                   z=z+double.Parse(Stax.Text);
                    }catch (Exception){}
                }
            Amount.Text=z.ToString(App.Format);
           }
    }
    void Save_Click(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        // SaveRec reads Pcode.Tag and the row Tags without null checks, so it must run only after
        // CheckData passes.
        if(CheckData())  SaveRec();
        this.Cursor = Cursors.Default;
    }
    /// <summary>
    /// Shows a message for each failed check and returns false if any fails.
    /// </summary>
    bool CheckData()
    {
        // Every check runs even after one fails, so up to three messages may appear.
        bool u=true;
        string txt="Customer Not Defined";
        if(App.Lang==0) txt="يجب تجديد العميل";
        string msg="Complete Data";
        if (App.Lang==0) msg="أكمل البيانات";
        if(Pcode.Tag==null){ MessageBox.Show(txt);u=false;}
        // A count under 2 means only the new-row placeholder exists, so there are no service
        // lines.
        if(Grid1.Rows.Count < 2) {MessageBox.Show(msg);u=false;}
        // Every service line must come from the service picker, which sets the service, type and
        // agent keys.
        for(int r=0;r<Grid1.Rows.Count-1;r++){
            // The loop stops at the first incomplete row, so it shows at most one message.
            if(Grid1.Rows[r].Cells[1].Tag==null || Grid1.Rows[r].Cells[2].Tag==null || Grid1.Rows[r].Cells[8].Tag==null){
                MessageBox.Show(msg);u=false;break;
            }
        }
        return u; 
    }
    /// <summary>
    /// Only a file that has a reference is deleted. Header and lines are removed together, then the
    /// form is cleared.
    /// </summary>
    void Delete_Click(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        if(Reference.Text!="")
              {
              // A non-numeric reference throws here, before any delete is sent.
              string rf=Num(Reference.Text);
              List<string> sql=new List<string>();
              sql.Add("delete from file where id="+Id+" and ref="+rf);
              sql.Add("delete from filed where id="+Id+" and ref="+rf);
              DataAccess.Exec(sql,App.TransName);
              Clear();
             }
        this.Cursor = Cursors.Default;
    }
    /// <summary>
    /// Typing into Disc recomputes Amount at once. Only Enter converts the text as a rate.
    /// </summary>
    void Disc_TextChanged(object sender, EventArgs e)
    {
        Calc();
    }
    /// <summary>
    /// Typing into Stax recomputes Amount at once. Only Enter converts the text as a rate.
    /// </summary>
    void Stax_TextChanged(object sender, EventArgs e)
    {
        Calc();
    }
    
    
    private System.Windows.Forms.DateTimePicker Edate;
    /// <summary>
    /// Empty means the file has not been saved. SaveRec then assigns the next reference.
    /// </summary>
    private System.Windows.Forms.TextBox Reference;
    private System.Windows.Forms.TextBox Pdescription;
    /// <summary>
    /// It holds Branch objects added by Pcode_TextChanged. The saved branch comes from
    /// DataBase.GetComboSelection.
    /// </summary>
    public System.Windows.Forms.ComboBox cbranch;
    /// <summary>
    /// Text is the customer code typed or chosen. Tag is the accepted customer serial, or null.
    /// </summary>
    public System.Windows.Forms.TextBox Pcode;
    public System.Windows.Forms.ComboBox csales;
    public System.Windows.Forms.TextBox Comment;
    private System.Windows.Forms.Button Search;
    private System.Windows.Forms.Button Delete;
    private System.Windows.Forms.Button New;
    private System.Windows.Forms.Button Print;
    private System.Windows.Forms.Button Save;
    private System.Windows.Forms.TextBox Amount;
    private System.Windows.Forms.Button Psearch;
    private System.Windows.Forms.TextBox File;
    private System.Windows.Forms.TextBox Total;
    /// <summary>
    /// Its selection drives Rate through Curr_SelectedIndexChanged.
    /// </summary>
    public System.Windows.Forms.ComboBox Curr;
    /// <summary>
    /// It starts as "1" from InitializeComponent and is saved through Num, so it must hold a number
    /// when saving.
    /// </summary>
    public System.Windows.Forms.TextBox Rate;
    private System.Windows.Forms.TextBox Stax;
    private System.Windows.Forms.TextBox Disc;
    private System.Windows.Forms.Panel Cap;
    private System.Windows.Forms.Label Head;
    private System.Windows.Forms.LinkLabel Cls;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    /// <summary>
    /// Its columns are not defined here; ShapGrid adds them after InitializeComponent returns.
    /// </summary>
    private System.Windows.Forms.DataGridView Grid1;
    private System.Windows.Forms.Panel panel4;
    protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
    /// <summary>
    /// Builds the controls and attaches the handlers for Pcode, Disc, Stax, Curr and the buttons.
    /// The grid handlers and the KeyPress handlers are attached in the constructor instead. panel4
    /// has Grid1's size, sits one pixel right and below it, and is added to Controls after Grid1,
    /// so it lies behind the grid with a strip showing.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        this.Total = new System.Windows.Forms.TextBox();
        this.Curr = new System.Windows.Forms.ComboBox();
        this.Rate = new System.Windows.Forms.TextBox();
        this.Stax = new System.Windows.Forms.TextBox();
        this.Disc = new System.Windows.Forms.TextBox();
        this.File = new System.Windows.Forms.TextBox();
        this.Psearch = new System.Windows.Forms.Button();
        this.Amount = new System.Windows.Forms.TextBox();
        this.Search = new System.Windows.Forms.Button();
        this.Delete = new System.Windows.Forms.Button();
        this.New = new System.Windows.Forms.Button();
        this.Comment = new System.Windows.Forms.TextBox();
        this.Print = new System.Windows.Forms.Button();
        this.csales = new System.Windows.Forms.ComboBox();
        this.Save = new System.Windows.Forms.Button();
        this.Pdescription = new System.Windows.Forms.TextBox();
        this.cbranch = new System.Windows.Forms.ComboBox();
        this.Pcode = new System.Windows.Forms.TextBox();
        this.Edate = new System.Windows.Forms.DateTimePicker();
        this.Reference = new System.Windows.Forms.TextBox();
        this.Cap = new System.Windows.Forms.Panel();
        this.Head = new System.Windows.Forms.Label();
        this.Cls = new System.Windows.Forms.LinkLabel();
        this.label6 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label20 = new System.Windows.Forms.Label();
        this.label19 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.Grid1 = new System.Windows.Forms.DataGridView();
        this.panel4 = new System.Windows.Forms.Panel();
        this.Cap.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
        this.SuspendLayout();
        // 
        // Total
        // 
        this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Total.Location = new System.Drawing.Point(149, 533);
        this.Total.Name = "Total";
        this.Total.Size = new System.Drawing.Size(89, 20);
        this.Total.TabIndex = 638;
        // 
        // Curr
        // 
        this.Curr.BackColor = System.Drawing.Color.WhiteSmoke;
        this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Curr.FormattingEnabled = true;
        this.Curr.Location = new System.Drawing.Point(455, 557);
        this.Curr.Name = "Curr";
        this.Curr.Size = new System.Drawing.Size(77, 21);
        this.Curr.TabIndex = 634;
        this.Curr.SelectedIndexChanged += new System.EventHandler(this.Curr_SelectedIndexChanged);
        // 
        // Rate
        // 
        this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Rate.Location = new System.Drawing.Point(539, 557);
        this.Rate.Name = "Rate";
        this.Rate.Size = new System.Drawing.Size(41, 20);
        this.Rate.TabIndex = 635;
        this.Rate.Text = "1";
        // 
        // Stax
        // 
        this.Stax.Location = new System.Drawing.Point(746, 530);
        this.Stax.Name = "Stax";
        this.Stax.Size = new System.Drawing.Size(68, 20);
        this.Stax.TabIndex = 633;
        this.Stax.TextChanged += new System.EventHandler(this.Stax_TextChanged);
        // 
        // Disc
        // 
        this.Disc.Location = new System.Drawing.Point(455, 531);
        this.Disc.Name = "Disc";
        this.Disc.Size = new System.Drawing.Size(77, 20);
        this.Disc.TabIndex = 631;
        this.Disc.TextChanged += new System.EventHandler(this.Disc_TextChanged);
        // 
        // File
        // 
        this.File.Location = new System.Drawing.Point(780, 142);
        this.File.Name = "File";
        this.File.Size = new System.Drawing.Size(172, 20);
        this.File.TabIndex = 618;
        // 
        // Psearch
        // 
        this.Psearch.BackColor = System.Drawing.Color.DimGray;
        this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
        this.Psearch.FlatAppearance.BorderSize = 0;
        this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Psearch.ForeColor = System.Drawing.Color.White;
        this.Psearch.Location = new System.Drawing.Point(393, 90);
        this.Psearch.Name = "Psearch";
        this.Psearch.Size = new System.Drawing.Size(70, 26);
        this.Psearch.TabIndex = 616;
        this.Psearch.Tag = "بحث";
        this.Psearch.Text = "Search";
        this.Psearch.UseVisualStyleBackColor = false;
        this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
        // 
        // Amount
        // 
        this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Amount.Location = new System.Drawing.Point(149, 557);
        this.Amount.Name = "Amount";
        this.Amount.Size = new System.Drawing.Size(89, 20);
        this.Amount.TabIndex = 615;
        // 
        // Search
        // 
        this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
        this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        this.Search.FlatAppearance.BorderSize = 0;
        this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Search.ForeColor = System.Drawing.Color.White;
        this.Search.Location = new System.Drawing.Point(757, 6);
        this.Search.Name = "Search";
        this.Search.Size = new System.Drawing.Size(83, 46);
        this.Search.TabIndex = 613;
        this.Search.Tag = "بحث";
        this.Search.Text = "search";
        this.Search.UseVisualStyleBackColor = false;
        this.Search.Click += new System.EventHandler(this.Search_Click);
        // 
        // Delete
        // 
        this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
        this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        this.Delete.FlatAppearance.BorderSize = 0;
        this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Delete.ForeColor = System.Drawing.Color.White;
        this.Delete.Location = new System.Drawing.Point(843, 6);
        this.Delete.Name = "Delete";
        this.Delete.Size = new System.Drawing.Size(83, 46);
        this.Delete.TabIndex = 612;
        this.Delete.Tag = "حذف";
        this.Delete.Text = "delete";
        this.Delete.UseVisualStyleBackColor = false;
        this.Delete.Click += new System.EventHandler(this.Delete_Click);
        // 
        // New
        // 
        this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
        this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        this.New.FlatAppearance.BorderSize = 0;
        this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.New.ForeColor = System.Drawing.Color.White;
        this.New.Location = new System.Drawing.Point(497, 6);
        this.New.Name = "New";
        this.New.Size = new System.Drawing.Size(83, 46);
        this.New.TabIndex = 611;
        this.New.Tag = "جديد";
        this.New.Text = "new";
        this.New.UseVisualStyleBackColor = false;
        this.New.Click += new System.EventHandler(this.New_Click);
        // 
        // Comment
        // 
        this.Comment.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Comment.Location = new System.Drawing.Point(149, 172);
        this.Comment.Name = "Comment";
        this.Comment.Size = new System.Drawing.Size(802, 22);
        this.Comment.TabIndex = 598;
        // 
        // Print
        // 
        this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
        this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        this.Print.FlatAppearance.BorderSize = 0;
        this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Print.ForeColor = System.Drawing.Color.White;
        this.Print.Location = new System.Drawing.Point(671, 6);
        this.Print.Name = "Print";
        this.Print.Size = new System.Drawing.Size(83, 46);
        this.Print.TabIndex = 610;
        this.Print.Tag = "طباعة";
        this.Print.Text = "print";
        this.Print.UseVisualStyleBackColor = false;
        // 
        // csales
        // 
        this.csales.BackColor = System.Drawing.Color.WhiteSmoke;
        this.csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.csales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.csales.FormattingEnabled = true;
        this.csales.Location = new System.Drawing.Point(779, 113);
        this.csales.Name = "csales";
        this.csales.Size = new System.Drawing.Size(172, 24);
        this.csales.TabIndex = 595;
        // 
        // Save
        // 
        this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
        this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        this.Save.FlatAppearance.BorderSize = 0;
        this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Save.ForeColor = System.Drawing.Color.White;
        this.Save.Location = new System.Drawing.Point(584, 6);
        this.Save.Name = "Save";
        this.Save.Size = new System.Drawing.Size(83, 46);
        this.Save.TabIndex = 609;
        this.Save.Tag = "حغظ";
        this.Save.Text = "save";
        this.Save.UseVisualStyleBackColor = false;
        this.Save.Click += new System.EventHandler(this.Save_Click);
        // 
        // Pdescription
        // 
        this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Pdescription.Location = new System.Drawing.Point(225, 117);
        this.Pdescription.Name = "Pdescription";
        this.Pdescription.Size = new System.Drawing.Size(239, 22);
        this.Pdescription.TabIndex = 592;
        // 
        // cbranch
        // 
        this.cbranch.BackColor = System.Drawing.Color.WhiteSmoke;
        this.cbranch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cbranch.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbranch.FormattingEnabled = true;
        this.cbranch.Location = new System.Drawing.Point(149, 145);
        this.cbranch.Name = "cbranch";
        this.cbranch.Size = new System.Drawing.Size(173, 24);
        this.cbranch.TabIndex = 594;
        // 
        // Pcode
        // 
        this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Pcode.Location = new System.Drawing.Point(149, 117);
        this.Pcode.Name = "Pcode";
        this.Pcode.Size = new System.Drawing.Size(73, 22);
        this.Pcode.TabIndex = 591;
        this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
        // 
        // Edate
        // 
        this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.Edate.Location = new System.Drawing.Point(780, 88);
        this.Edate.Name = "Edate";
        this.Edate.Size = new System.Drawing.Size(99, 20);
        this.Edate.TabIndex = 589;
        // 
        // Reference
        // 
        this.Reference.Location = new System.Drawing.Point(149, 92);
        this.Reference.Name = "Reference";
        this.Reference.Size = new System.Drawing.Size(93, 20);
        this.Reference.TabIndex = 465;
        // 
        // Cap
        // 
        this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
        this.Cap.Controls.Add(this.Head);
        this.Cap.Controls.Add(this.Delete);
        this.Cap.Controls.Add(this.Save);
        this.Cap.Controls.Add(this.Print);
        this.Cap.Controls.Add(this.New);
        this.Cap.Controls.Add(this.Search);
        this.Cap.Location = new System.Drawing.Point(26, 25);
        this.Cap.Name = "Cap";
        this.Cap.Size = new System.Drawing.Size(932, 58);
        this.Cap.TabIndex = 616;
        // 
        // Head
        // 
        this.Head.BackColor = System.Drawing.Color.Transparent;
        this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Head.ForeColor = System.Drawing.Color.PowderBlue;
        this.Head.Location = new System.Drawing.Point(3, 1);
        this.Head.Name = "Head";
        this.Head.Size = new System.Drawing.Size(240, 51);
        this.Head.TabIndex = 449;
        this.Head.Tag = "font";
        this.Head.Text = "toursfiles";
        this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Cls
        // 
        this.Cls.BackColor = System.Drawing.Color.Transparent;
        this.Cls.LinkColor = System.Drawing.Color.Maroon;
        this.Cls.Location = new System.Drawing.Point(958, 3);
        this.Cls.Name = "Cls";
        this.Cls.Size = new System.Drawing.Size(40, 33);
        this.Cls.TabIndex = 615;
        this.Cls.TabStop = true;
        this.Cls.Text = "x";
        this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label6
        // 
        this.label6.BackColor = System.Drawing.Color.Transparent;
        this.label6.ForeColor = System.Drawing.Color.Navy;
        this.label6.Location = new System.Drawing.Point(31, 536);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(100, 16);
        this.label6.TabIndex = 632;
        this.label6.Tag = "المجموع";
        this.label6.Text = "stotal";
        // 
        // label7
        // 
        this.label7.BackColor = System.Drawing.Color.Transparent;
        this.label7.ForeColor = System.Drawing.Color.Navy;
        this.label7.Location = new System.Drawing.Point(349, 534);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(100, 16);
        this.label7.TabIndex = 630;
        this.label7.Tag = "خصم";
        this.label7.Text = "discount";
        // 
        // label10
        // 
        this.label10.BackColor = System.Drawing.Color.Transparent;
        this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label10.ForeColor = System.Drawing.Color.Navy;
        this.label10.Location = new System.Drawing.Point(349, 561);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(100, 16);
        this.label10.TabIndex = 634;
        this.label10.Tag = "العملة";
        this.label10.Text = "curr";
        // 
        // label8
        // 
        this.label8.BackColor = System.Drawing.Color.Transparent;
        this.label8.ForeColor = System.Drawing.Color.Navy;
        this.label8.Location = new System.Drawing.Point(640, 533);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(100, 16);
        this.label8.TabIndex = 631;
        this.label8.Tag = "ض بيع";
        this.label8.Text = "stax";
        // 
        // label9
        // 
        this.label9.BackColor = System.Drawing.Color.Transparent;
        this.label9.ForeColor = System.Drawing.Color.Navy;
        this.label9.Location = new System.Drawing.Point(31, 561);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(100, 16);
        this.label9.TabIndex = 633;
        this.label9.Tag = "إجمالي";
        this.label9.Text = "total";
        // 
        // label1
        // 
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = System.Drawing.Color.Navy;
        this.label1.Location = new System.Drawing.Point(674, 147);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(100, 16);
        this.label1.TabIndex = 645;
        this.label1.Tag = "ملف";
        this.label1.Text = "file";
        // 
        // label3
        // 
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.ForeColor = System.Drawing.Color.Navy;
        this.label3.Location = new System.Drawing.Point(29, 179);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(100, 16);
        this.label3.TabIndex = 644;
        this.label3.Tag = "ملاحظات";
        this.label3.Text = "comment";
        // 
        // label20
        // 
        this.label20.BackColor = System.Drawing.Color.Transparent;
        this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label20.ForeColor = System.Drawing.Color.Navy;
        this.label20.Location = new System.Drawing.Point(674, 120);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(100, 16);
        this.label20.TabIndex = 643;
        this.label20.Tag = "المندوب";
        this.label20.Text = "sales";
        // 
        // label19
        // 
        this.label19.BackColor = System.Drawing.Color.Transparent;
        this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label19.ForeColor = System.Drawing.Color.Navy;
        this.label19.Location = new System.Drawing.Point(29, 121);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(100, 16);
        this.label19.TabIndex = 641;
        this.label19.Tag = "العميل";
        this.label19.Text = "client";
        // 
        // label2
        // 
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.ForeColor = System.Drawing.Color.Navy;
        this.label2.Location = new System.Drawing.Point(29, 149);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(100, 16);
        this.label2.TabIndex = 642;
        this.label2.Tag = "الفرع";
        this.label2.Text = "branch";
        // 
        // label4
        // 
        this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label4.ForeColor = System.Drawing.Color.Navy;
        this.label4.Location = new System.Drawing.Point(29, 95);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(100, 16);
        this.label4.TabIndex = 639;
        this.label4.Tag = "رقم";
        this.label4.Text = "num";
        // 
        // label5
        // 
        this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label5.ForeColor = System.Drawing.Color.Navy;
        this.label5.Location = new System.Drawing.Point(674, 94);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(100, 16);
        this.label5.TabIndex = 640;
        this.label5.Tag = "تاريخ";
        this.label5.Text = "date";
        // 
        // Grid1
        // 
        this.Grid1.BackgroundColor = System.Drawing.Color.White;
        this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
        dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
        dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.Grid1.DefaultCellStyle = dataGridViewCellStyle5;
        this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
        this.Grid1.Location = new System.Drawing.Point(26, 209);
        this.Grid1.Name = "Grid1";
        this.Grid1.RowHeadersVisible = false;
        this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        this.Grid1.Size = new System.Drawing.Size(932, 308);
        this.Grid1.TabIndex = 646;
        // 
        // panel4
        // 
        this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
        this.panel4.Location = new System.Drawing.Point(27, 210);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(932, 308);
        this.panel4.TabIndex = 647;
        // 
        // ToursFile
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1000, 600);
        this.Controls.Add(this.Grid1);
        this.Controls.Add(this.panel4);
        this.Controls.Add(this.Psearch);
        this.Controls.Add(this.File);
        this.Controls.Add(this.Edate);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.csales);
        this.Controls.Add(this.Comment);
        this.Controls.Add(this.label20);
        this.Controls.Add(this.label19);
        this.Controls.Add(this.cbranch);
        this.Controls.Add(this.Pdescription);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.Pcode);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.Stax);
        this.Controls.Add(this.Reference);
        this.Controls.Add(this.Curr);
        this.Controls.Add(this.Rate);
        this.Controls.Add(this.Total);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.Disc);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.label8);
        this.Controls.Add(this.label9);
        this.Controls.Add(this.Cap);
        this.Controls.Add(this.Cls);
        this.Controls.Add(this.Amount);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "ToursFile";
        this.Text = "ToursFile";
        this.Cap.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    
    }
}
