/*
 * A form for recording how much quantity an employee carried out on a project phase on a given
 * date. The constructor fills the project and employee lists. Choosing a project reloads the phase
 * list. Choosing a phase shows its original quantity and the quantity done so far. Changes to the
 * employee or phase reload the grid of matching empact rows. Serx holds the key of the record
 * being edited, and Save, Delete, Clear and GetRec all read or reset it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using QuaneNix;

namespace  Simple12
{
	///**************************************************
	/// 	
	/// 	اليوم اليومي للموظف على مرحلة
	/// 
	///**************************************************
    public class EmpAct : Form
    {
    	private Label label1;
    	public ComboBox Cperson;
    	private ComboBox Cproj;
    	private Label label2;
    	private Panel panel1;
    	private ComboBox Cphase;
    	private Label label3;
    	private Label Pqty;
    	private Label label7;
    	private Label Cqty;
    	private Label label4;
    	private Label label9;
    	private Label label8;
    	private TextBox Qty;
    	private DateTimePicker Edate;
    	private Button Save;
    	private Button Delete;
    	private Button Browse;
    	private Button New;
    	private Panel Cap;
    	private Label Head;
    	private LinkLabel Cls;
    	private DataGridView Grid1;
    	private Panel panel4;
    	IContainer components = null;
    	/// <summary>
    	/// Key (serx) of the loaded empact record; an empty string means no record is loaded, so
    	/// Save creates a new key and Delete does nothing.
    	/// </summary>
    	public string Serx="";
    	
    	protected override void Dispose(bool disposing)
    	{
    		if(disposing && components!=null)
    		{
    			components.Dispose();
    		}
    		base.Dispose(disposing);
    	}
    	
    	private void InitializeComponent()
    	{
    		DataGridViewCellStyle dataGridViewCellStyle1=new DataGridViewCellStyle();
    		New=new Button();
    		Browse=new Button();
    		Delete=new Button();
    		Save=new Button();
    		Edate=new DateTimePicker();
    		panel1=new Panel();
    		Qty=new TextBox();
    		label9=new Label();
    		Pqty=new Label();
    		label7=new Label();
    		Cqty=new Label();
    		label4=new Label();
    		Cphase=new ComboBox();
    		label3=new Label();
    		Cperson=new ComboBox();
    		Cproj=new ComboBox();
    		label8=new Label();
    		label1=new Label();
    		label2=new Label();
    		Cap=new Panel();
    		Head=new Label();
    		Cls=new LinkLabel();
    		Grid1=new DataGridView();
    		panel4=new Panel();
    		panel1.SuspendLayout();
    		Cap.SuspendLayout();
    		((ISupportInitialize)Grid1).BeginInit();
    		SuspendLayout();
    		// 
    		// New
    		// 
    		New.BackColor=Color.FromArgb(3,94,162);
    		New.BackgroundImageLayout=ImageLayout.Stretch;
    		New.FlatAppearance.BorderColor=Color.FromArgb(3,94,162);
    		New.FlatAppearance.BorderSize=0;
    		New.FlatStyle=FlatStyle.Flat;
    		New.Font=new Font("Tahoma",8.25F,FontStyle.Bold,GraphicsUnit.Point,((byte)(0)));
    		New.ForeColor=Color.White;
    		New.Location=new Point(668,6);
    		New.Name="New";
    		New.Size=new Size(83,46);
    		New.TabIndex=611;
    		New.Tag="جديد";
    		New.Text="new";
    		New.UseVisualStyleBackColor=false;
    		New.Click+=New_Click;
    		// 
    		// Browse
    		// 
    		Browse.BackColor=Color.FromArgb(3,94,162);
    		Browse.BackgroundImageLayout=ImageLayout.Stretch;
    		Browse.FlatAppearance.BorderColor=Color.FromArgb(3,94,162);
    		Browse.FlatAppearance.BorderSize=0;
    		Browse.FlatStyle=FlatStyle.Flat;
    		Browse.Font=new Font("Tahoma",8.25F,FontStyle.Bold,GraphicsUnit.Point,((byte)(0)));
    		Browse.ForeColor=Color.White;
    		Browse.Location=new Point(490,6);
    		Browse.Name="Browse";
    		Browse.Size=new Size(83,46);
    		Browse.TabIndex=610;
    		Browse.Tag="بحث مرحلة";
    		Browse.Text="browse";
    		Browse.UseVisualStyleBackColor=false;
    		Browse.Visible=false;
    		Browse.Click+=Browse_Click;
    		// 
    		// Delete
    		// 
    		Delete.BackColor=Color.FromArgb(3,94,162);
    		Delete.BackgroundImageLayout=ImageLayout.Stretch;
    		Delete.FlatAppearance.BorderColor=Color.FromArgb(3,94,162);
    		Delete.FlatAppearance.BorderSize=0;
    		Delete.FlatStyle=FlatStyle.Flat;
    		Delete.Font=new Font("Tahoma",8.25F,FontStyle.Bold,GraphicsUnit.Point,((byte)(0)));
    		Delete.ForeColor=Color.White;
    		Delete.Location=new Point(756,6);
    		Delete.Name="Delete";
    		Delete.Size=new Size(83,46);
    		Delete.TabIndex=609;
    		Delete.Tag="حذف";
    		Delete.Text="delete";
    		Delete.UseVisualStyleBackColor=false;
    		Delete.Click+=Delete_Click;
    		// 
    		// Save
    		// 
    		Save.BackColor=Color.FromArgb(3,94,162);
    		Save.BackgroundImageLayout=ImageLayout.Stretch;
    		Save.FlatAppearance.BorderColor=Color.FromArgb(3,94,162);
    		Save.FlatAppearance.BorderSize=0;
    		Save.FlatStyle=FlatStyle.Flat;
    		Save.Font=new Font("Tahoma",8.25F,FontStyle.Bold,GraphicsUnit.Point,((byte)(0)));
    		Save.ForeColor=Color.White;
    		Save.Location=new Point(840,6);
    		Save.Name="Save";
    		Save.Size=new Size(83,46);
    		Save.TabIndex=608;
    		Save.Tag="حفظ";
    		Save.Text="save";
    		Save.UseVisualStyleBackColor=false;
    		Save.Click+=Save_Click;
    		// 
    		// Edate
    		// 
    		Edate.Location=new Point(150,155);
    		Edate.Name="Edate";
    		Edate.Size=new Size(129,20);
    		Edate.TabIndex=504;
    		// 
    		// panel1
    		// 
    		panel1.BackColor=Color.WhiteSmoke;
    		panel1.Controls.Add(Qty);
    		panel1.Controls.Add(label9);
    		panel1.Controls.Add(Pqty);
    		panel1.Controls.Add(label7);
    		panel1.Controls.Add(Cqty);
    		panel1.Controls.Add(label4);
    		panel1.Controls.Add(Cphase);
    		panel1.Controls.Add(label3);
    		panel1.Location=new Point(32,206);
    		panel1.Name="panel1";
    		panel1.Size=new Size(392,181);
    		panel1.TabIndex=502;
    		// 
    		// Qty
    		// 
    		Qty.Location=new Point(250,124);
    		Qty.Name="Qty";
    		Qty.Size=new Size(92,20);
    		Qty.TabIndex=207;
    		// 
    		// label9
    		// 
    		label9.ForeColor=Color.Navy;
    		label9.Location=new Point(36,126);
    		label9.Name="label9";
    		label9.Size=new Size(110,16);
    		label9.TabIndex=206;
    		label9.Tag="التنفيذ";
    		label9.Text="currexxec";
    		// 
    		// Pqty
    		// 
    		Pqty.BackColor=Color.White;
    		Pqty.BorderStyle=BorderStyle.FixedSingle;
    		Pqty.ForeColor=Color.Black;
    		Pqty.Location=new Point(250,97);
    		Pqty.Name="Pqty";
    		Pqty.Size=new Size(92,20);
    		Pqty.TabIndex=205;
    		Pqty.Tag="";
    		// 
    		// label7
    		// 
    		label7.ForeColor=Color.Navy;
    		label7.Location=new Point(36,100);
    		label7.Name="label7";
    		label7.Size=new Size(110,16);
    		label7.TabIndex=204;
    		label7.Tag="المنفذ من قبل";
    		label7.Text="prevexec";
    		// 
    		// Cqty
    		// 
    		Cqty.BackColor=Color.White;
    		Cqty.BorderStyle=BorderStyle.FixedSingle;
    		Cqty.ForeColor=Color.Black;
    		Cqty.Location=new Point(250,71);
    		Cqty.Name="Cqty";
    		Cqty.Size=new Size(92,20);
    		Cqty.TabIndex=203;
    		Cqty.Tag="";
    		// 
    		// label4
    		// 
    		label4.ForeColor=Color.Navy;
    		label4.Location=new Point(36,74);
    		label4.Name="label4";
    		label4.Size=new Size(110,16);
    		label4.TabIndex=202;
    		label4.Tag="الكمية الأصلية";
    		label4.Text="orgqty";
    		// 
    		// Cphase
    		// 
    		Cphase.FormattingEnabled=true;
    		Cphase.Location=new Point(131,19);
    		Cphase.Name="Cphase";
    		Cphase.Size=new Size(244,21);
    		Cphase.TabIndex=201;
    		Cphase.SelectedIndexChanged+=Cphase_SelectedIndexChanged;
    		// 
    		// label3
    		// 
    		label3.ForeColor=Color.Navy;
    		label3.Location=new Point(18,21);
    		label3.Name="label3";
    		label3.Size=new Size(110,16);
    		label3.TabIndex=200;
    		label3.Tag="المرحلة";
    		label3.Text="Phase";
    		// 
    		// Cperson
    		// 
    		Cperson.BackColor=Color.WhiteSmoke;
    		Cperson.FlatStyle=FlatStyle.Flat;
    		Cperson.Font=new Font("Courier New",9.75F,FontStyle.Bold,GraphicsUnit.Point,((byte)(0)));
    		Cperson.FormattingEnabled=true;
    		Cperson.Location=new Point(150,93);
    		Cperson.Name="Cperson";
    		Cperson.Size=new Size(242,24);
    		Cperson.TabIndex=500;
    		Cperson.SelectedIndexChanged+=Cperson_SelectedIndexChanged;
    		// 
    		// Cproj
    		// 
    		Cproj.BackColor=Color.WhiteSmoke;
    		Cproj.FormattingEnabled=true;
    		Cproj.Location=new Point(150,128);
    		Cproj.Name="Cproj";
    		Cproj.Size=new Size(243,21);
    		Cproj.TabIndex=199;
    		Cproj.SelectedIndexChanged+=Cproj_SelectedIndexChanged;
    		// 
    		// label8
    		// 
    		label8.ForeColor=Color.Navy;
    		label8.Location=new Point(29,159);
    		label8.Name="label8";
    		label8.Size=new Size(100,16);
    		label8.TabIndex=503;
    		label8.Tag="التاريخ";
    		label8.Text="date";
    		// 
    		// label1
    		// 
    		label1.ForeColor=Color.Navy;
    		label1.Location=new Point(29,97);
    		label1.Name="label1";
    		label1.Size=new Size(100,16);
    		label1.TabIndex=501;
    		label1.Tag="الموظف";
    		label1.Text="employee";
    		// 
    		// label2
    		// 
    		label2.ForeColor=Color.Navy;
    		label2.Location=new Point(29,130);
    		label2.Name="label2";
    		label2.Size=new Size(100,16);
    		label2.TabIndex=198;
    		label2.Tag="المشروع";
    		label2.Text="project";
    		// 
    		// Cap
    		// 
    		Cap.BackColor=Color.FromArgb(0,113,197);
    		Cap.Controls.Add(Head);
    		Cap.Controls.Add(New);
    		Cap.Controls.Add(Save);
    		Cap.Controls.Add(Browse);
    		Cap.Controls.Add(Delete);
    		Cap.Location=new Point(24,25);
    		Cap.Name="Cap";
    		Cap.Size=new Size(932,57);
    		Cap.TabIndex=613;
    		// 
    		// Head
    		// 
    		Head.BackColor=Color.Transparent;
    		Head.Font=new Font("Tahoma",15.75F,FontStyle.Bold|FontStyle.Italic,GraphicsUnit.Point,((byte)(0)));
    		Head.ForeColor=Color.PowderBlue;
    		Head.Location=new Point(3,1);
    		Head.Name="Head";
    		Head.Size=new Size(240,51);
    		Head.TabIndex=449;
    		Head.Tag="font";
    		Head.Text="phaseexec";
    		Head.TextAlign=ContentAlignment.MiddleCenter;
    		// 
    		// Cls
    		// 
    		Cls.BackColor=Color.Transparent;
    		Cls.LinkColor=Color.Maroon;
    		Cls.Location=new Point(956,3);
    		Cls.Name="Cls";
    		Cls.Size=new Size(40,33);
    		Cls.TabIndex=612;
    		Cls.TabStop=true;
    		Cls.Text="x";
    		Cls.TextAlign=ContentAlignment.MiddleCenter;
    		// 
    		// Grid1
    		// 
    		Grid1.BackgroundColor=Color.White;
    		Grid1.BorderStyle=BorderStyle.None;
    		Grid1.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    		dataGridViewCellStyle1.Alignment=DataGridViewContentAlignment.MiddleLeft;
    		dataGridViewCellStyle1.BackColor=SystemColors.Window;
    		dataGridViewCellStyle1.Font=new Font("Tahoma",8F);
    		dataGridViewCellStyle1.ForeColor=Color.White;
    		dataGridViewCellStyle1.SelectionBackColor=Color.WhiteSmoke;
    		dataGridViewCellStyle1.SelectionForeColor=Color.Black;
    		dataGridViewCellStyle1.WrapMode=DataGridViewTriState.False;
    		Grid1.DefaultCellStyle=dataGridViewCellStyle1;
    		Grid1.GridColor=Color.Gainsboro;
    		Grid1.Location=new Point(513,126);
    		Grid1.Name="Grid1";
    		Grid1.ReadOnly=true;
    		Grid1.RowHeadersVisible=false;
    		Grid1.RowTemplate.DefaultCellStyle.ForeColor=Color.Black;
    		Grid1.Size=new Size(443,438);
    		Grid1.TabIndex=614;
    		// 
    		// panel4
    		// 
    		panel4.BackColor=Color.FromArgb(0,113,197);
    		panel4.Location=new Point(514,127);
    		panel4.Name="panel4";
    		panel4.Size=new Size(443,438);
    		panel4.TabIndex=615;
    		// 
    		// EmpAct
    		// 
    		AutoScaleDimensions=new SizeF(6F,13F);
    		AutoScaleMode=AutoScaleMode.Font;
    		BackColor=Color.White;
    		ClientSize=new Size(1000,600);
    		Controls.Add(Grid1);
    		Controls.Add(panel4);
    		Controls.Add(panel1);
    		Controls.Add(Edate);
    		Controls.Add(Cap);
    		Controls.Add(label8);
    		Controls.Add(Cproj);
    		Controls.Add(Cperson);
    		Controls.Add(Cls);
    		Controls.Add(label1);
    		Controls.Add(label2);
    		FormBorderStyle=FormBorderStyle.None;
    		Name="EmpAct";
    		Text="EmpAct";
    		panel1.ResumeLayout(false);
    		panel1.PerformLayout();
    		Cap.ResumeLayout(false);
    		((ISupportInitialize)Grid1).EndInit();
    		ResumeLayout(false);
    	}
    	
        public EmpAct(string serx)
        {
        	InitializeComponent();
        	Serx=serx;
            App.Rtl(this);
            DataBase.LoadProj(Cproj);
            DataBase.FillType(Cperson,"13");
            // Unless the current user's serial is "99999", the employee list is fixed to that user
            // and disabled, so Clear leaves it alone.
            if(App.CurUser.Serial!="99999")
            {
            	DataBase.SetComboSelection(Cperson,App.CurUser.Serial);
            	Cperson.Enabled=false;
            }
            Grid1.DoubleClick+=gridclick;
            ShapGrid();
        }
        void gridclick(object sender, EventArgs e)
        {
        	// The row tag is read before Clear, because Clear resets the combo selections, which
        	// can fire handlers that rebuild the grid and drop the current row.
        	string tag=(Grid1.CurrentRow!=null && Grid1.CurrentRow.Tag!=null)?Grid1.CurrentRow.Tag.ToString():null;
        	Clear();
        	if(tag!=null)
        		GetRec(tag);
        }
        void Browse_Click(object sender, EventArgs e)
        {
        	if(Cproj.SelectedIndex!=-1)
        	{
        		ProjBro f=new ProjBro(DataBase.GetComboSelection(Cproj),"");
        		f.ShowDialog();
        		// The first entry in App.Choices, if any, after the ProjBro dialog closes is taken
        		// as the phase to select.
        		if(App.Choices.Count>0)
        		{
        			DataBase.SetComboSelection(Cphase,App.Choices[0].Serial);
        		}
        	}
        	else
        	{
        		string s="يجب تحديد المشروع";
				if(App.Lang==1)
					s="Define a Project";
				MessageBox.Show(s);
              	return;
        	}
        }
        
        void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
        	// Replaces the phase list with the phases of the selected project.
        	DataBase.LoadPhase(Cphase,DataBase.GetComboSelection(Cproj));
        }
        void Delete_Click(object sender, EventArgs e)
        {
        	if(Wind.Assert()&&Serx!="")
        	{
        		DataAccess.Exec("delete from empact where serx="+Serx,App.TransName);
        		Clear();
        		GetAll();
        	}
        }
        void Save_Click(object sender, EventArgs e)
        {
        	Cursor=Cursors.WaitCursor;
        	if(CheckData())
        	{
        		// An existing record is saved by deleting it and inserting it again under the same
        		// serx.
        		if(Serx!="")
        			DataAccess.Exec("delete from empact where serx="+Serx,App.TransName);
        		else
        		{
        			// A new key is the largest serx plus one. It stays "1" when the max query
        			// returns an empty string, as for an empty table. For example, a max of 41
        			// gives 42.
        			Serx="1";
        			string x=DataAccess.ExecVal("select max(serx) from empact",App.TransName);
        			if(x!="")
        				Serx=(int.Parse(x)+1).ToString();
        		}
        		// Price and total are always written as 0 here.
        		string s="insert into empact(serx,serial,proj,phase,[date],qty,price,total) values(";
        		s=s+Serx+","+DataBase.GetComboSelection(Cperson);
        		s=s+","+DataBase.GetComboSelection(Cproj)+","+DataBase.GetComboSelection(Cphase);
        		s=s+",'"+Edate.Value.ToString(App.DateFormat)+"',"+Qty.Text+",0,0)";
        		DataAccess.Exec(s,App.TransName);
        	}
        	Cursor=Cursors.Default;
        }
        bool CheckData()
        {
        	// Every failed check shows its own message, so several can appear in one call. An
        	// empty quantity returns at once and skips the number check.
        	bool res=true;
        	if(Cperson.SelectedIndex==-1)
        	{
        		string s="إختار موظف";
				if(App.Lang==1)
					s="Choose Employee";
				MessageBox.Show(s);
              	res=false;
        	}
        	if(Cproj.SelectedIndex==-1 || Cphase.SelectedIndex==-1)
        	{
        		string s="إختار مشروع ومرحلة";
				if(App.Lang==1)
					s="Choose Project & Phase";
				MessageBox.Show(s);
              	res=false;
        	}
        	if(Qty.Text=="")
        	{
        		string s="يجب تحديد الكمية";
				if(App.Lang==1)
					s="Quantity Not Defined";
				MessageBox.Show(s);
              	return res=false;
        	}
        	double q;
        	// The invariant culture with NumberStyles.Float accepts "2.5" but rejects "2,5",
        	// because thousands separators are not allowed.
        	if(!double.TryParse(Qty.Text,NumberStyles.Float,CultureInfo.InvariantCulture,out q))
        	{
        		string s="الكمية غير صحيحة";
				if(App.Lang==1)
					s="Invalid Quantity";
				MessageBox.Show(s);
              	res=false;
        	}
        	return res;
        }
        void Cphase_SelectedIndexChanged(object sender, EventArgs e)
        {
        	Qty.Text="";
        	Cqty.Text="";
        	Pqty.Text="";
        	if(Cphase.SelectedIndex!=-1)
        	{
        		string s=DataBase.GetComboSelection(Cphase);
        		Cqty.Text=DataAccess.ExecVal("select cqty from phased where serial="+s,App.DataName);
        		// Pqty sums the quantity over all employees for the phase, not just the selected
        		// one.
        		Pqty.Text=DataAccess.ExecVal("select sum(qty) from empact where phase="+s,App.TransName);
        	}
        	GetAll();
        }
        void New_Click(object sender, EventArgs e)
        {
        	Clear();
        }
        void Clear()
        {
        	Serx="";
        	Qty.Text="";
        	Cqty.Text="";
        	Pqty.Text="";
        	// A disabled (locked) employee list keeps its selection.
        	if(Cperson.Enabled)
        	{
        		Cperson.SelectedIndex=-1;
        		Cperson.Text="";
        	}
        	Cphase.SelectedIndex=-1;
        	Cphase.Text="";
        }
        void ShapGrid()
        {
        	// The four columns must match the cell indices 0 to 3 that GetAll fills.
        	int j=Grid1.Columns.Add("",Dictionary.GetProgLabell("date"));
    		Grid1.Columns[j].Width=90;
    		j=Grid1.Columns.Add("",Dictionary.GetProgLabell("executed"));
    		Grid1.Columns[j].Width=70;
    		j=Grid1.Columns.Add("",Dictionary.GetProgLabell("employee"));
    		Grid1.Columns[j].Width=150;
    		j=Grid1.Columns.Add("",Dictionary.GetProgLabell("phase"));
    		Grid1.Columns[j].Width=150;
        }
        void GetAll()
        {
        	Grid1.Rows.Clear();
        	string s="";
        	// The filter depends on which lists have a selection: employee only, phase only, or
        	// both. With neither selected, every empact row is listed.
        	if(Cperson.SelectedIndex!=-1 && Cphase.SelectedIndex==-1)
        	{
        		s=" where serial="+DataBase.GetComboSelection(Cperson);
        	}
        	if(Cperson.SelectedIndex==-1 && Cphase.SelectedIndex!=-1)
        	{
        		s=" where phase="+DataBase.GetComboSelection(Cphase);
        	}
        	if(Cperson.SelectedIndex!=-1 && Cphase.SelectedIndex!=-1)
        	{
        		s=" where serial="+DataBase.GetComboSelection(Cperson)+" and phase="+DataBase.GetComboSelection(Cphase);
        	}
        	List<List<string>> li=DataAccess.ExecQuary("select serx,date,qty,serial,phase from empact"+s,App.TransName);
        	// The loop starts at index 1, so the first entry of the query result never becomes a
        	// grid row.
        	for(int i=1;i<li.Count;i++)
        	{
        		int j=Grid1.Rows.Add();
        		// Each row's tag holds its serx, which gridclick passes to GetRec.
        		Grid1.Rows[j].Tag=li[i][0];
        		Grid1.Rows[j].Cells[0].Value=App.AdjustDate(li[i][1]);
        		Grid1.Rows[j].Cells[1].Value=li[i][2];
        		// The employee and phase names are looked up with a separate query for each row.
        		Grid1.Rows[j].Cells[2].Value=DataAccess.ExecVal("select descx from enterprise where serial="+li[i][3],App.DataName);
        		Grid1.Rows[j].Cells[3].Value=DataAccess.ExecVal("select descx from phased where serial="+li[i][4],App.DataName);
        	}
        }
       void GetRec(string srx)
       {
       		Clear();
       		List<List<string>> li=DataAccess.ExecQuary("select serial,date,proj,phase,qty from empact where serx="+srx,App.TransName);
       		// As in GetAll, the data row is read at index 1, so a result with one entry or none
       		// loads nothing.
       		if(li.Count>1)
       		{
       			Serx=srx;
       			DataBase.SetComboSelection(Cperson,li[1][0]);
       			Edate.Value=DateTime.Parse(li[1][1]);
       			// The project is set before the phase because selecting a project reloads the
       			// phase list. The quantity is set last because selecting a phase clears Qty.
       			DataBase.SetComboSelection(Cproj,li[1][2]);
       			DataBase.SetComboSelection(Cphase,li[1][3]);
       			Qty.Text=li[1][4];
       		}
       }
       void Cperson_SelectedIndexChanged(object sender, EventArgs e)
       {
       		GetAll();
       }
    }
}
