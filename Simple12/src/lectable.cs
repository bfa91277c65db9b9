/*
 * Builds and edits a weekly lesson timetable for the term chosen in Terms. grid1 has a lesson
 * caption column, then one column per chosen day, and one row per room and lesson slot; each
 * filled cell holds a Lect. Choosing a term runs ShapGrid to lay out and load the grid, GetRec to
 * refresh names, and Calc to fill subject totals in grid2, teacher counts in grid3 and cell
 * colours. Save and Delete rewrite or clear the stored rows. ShapGrid sets Rooms and DayCount,
 * which Calc and the suggest button read, so it must run before them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
 {public class lectable:Form
  {private int DayCount=0;
   /// <summary>
   /// Filled once in the constructor and read only by Calc when it colours grid1 cells.
   /// </summary>
   List<List<Color>> Colors;
   /// <summary>
   /// Wires the handlers not set in InitializeComponent, builds the columns of grid2, grid3 and
   /// grid4, loads every terms row into the Terms list as an Item, and fills the colour table.
   /// </summary>
   public lectable()
    {InitializeComponent();
     QuaneNix.App.Rtl(this);
     Print.Click+=new EventHandler(Print_Click);
     Excel.Click+=new EventHandler(Excel_Click);     
     grid1.DoubleClick+=new EventHandler(grid);
     grid1.KeyDown+=new KeyEventHandler(gridk);
     // ShapGrid pairs Days[i] with the label named "D"+(i+1), so the order of this list must match
     // the D1 to D7 labels.
     Days=QuaneNix.Dictionary.GetWeekDays();
     int c;
     // Calc writes grid2 cells by position, so these four columns must stay in this order:
     // subject, target, allocated, available.
     c=grid2.Columns.Add("",QuaneNix.Dictionary.GetProgLabell("subject"));grid2.Columns[c].Width=90;
     c=grid2.Columns.Add("",QuaneNix.Dictionary.GetProgLabell("target"));grid2.Columns[c].Width=60;
     c=grid2.Columns.Add("",QuaneNix.Dictionary.GetProgLabell("allocated"));grid2.Columns[c].Width=60;
     c=grid2.Columns.Add("",QuaneNix.Dictionary.GetProgLabell("available"));grid2.Columns[c].Width=60;
     // Column 2 of grid3 is the only editable one; Calc uses it as a running count of lessons
     // placed per teacher.
     c=grid3.Columns.Add("",QuaneNix.Dictionary.GetProgLabell("teacher"));
     grid3.Columns[c].Width=130;grid3.Columns[c].ReadOnly=true;
     c=grid3.Columns.Add("",QuaneNix.Dictionary.GetProgLabell("available"));
     grid3.Columns[c].Width=70;grid3.Columns[c].ReadOnly=true;
     c=grid3.Columns.Add("",QuaneNix.Dictionary.GetProgLabell("assign"));
     grid3.Columns[c].Width=70;grid3.Columns[c].ReadOnly=false;
     // grid4 is cleared here, in ShapGrid and by button2, and is handed to the suggestion dialog
     // to fill.
     c=grid4.Columns.Add("",QuaneNix.Dictionary.GetProgLabell("serial"));
     grid4.Columns[c].Width=50;
     c=grid4.Columns.Add("",QuaneNix.Dictionary.GetProgLabell("lectures"));
     grid4.Columns[c].Width=150;
     List<List<string>> Sem=QuaneNix.DataAccess.ExecQuary("select certificate,reference,description,semister,lects,serial,typed from terms order by reference",QuaneNix.App.TransName);
     // Row 0 of an ExecQuary result is skipped here and everywhere else, so real data starts at
     // index 1.
     for(int i=1;i<Sem.Count;i++)
        {QuaneNix.Item it=new QuaneNix.Item();
         // Item fields are reused by position: Type carries lessons per day, Qty the typed value,
         // Price the serial stored with each lesson, and Code the semester.
         it.Ref=Sem[i][0];it.Serial=Sem[i][1];it.Descx=Sem[i][2];it.Code=Sem[i][3];
         it.Type=Sem[i][4];it.Price=Sem[i][5];it.Qty=Sem[i][6];
         Terms.Items.Add(it);
        }
     Colors=new List<List<Color>>();
     // Random.Next has an exclusive upper bound, so each colour channel falls between 1 and 254.
     Random r=new Random();
     // The table is 100 by 100, indexed by subject then teacher reference, with random colours
     // that change on every opening of the form.
     for(int i=0;i<100;i++)
        {List<Color> cl=new List<Color>();
         for(int x=0;x<100;x++)
             {cl.Add(Color.FromArgb(r.Next(1,255),r.Next(1,255),r.Next(1,255)));
             }
         Colors.Add(cl);
        }
     // All seven day labels share one handler, which works on whichever label sent the click.
     D6.Click+=new EventHandler(DayChg);
     D7.Click+=new EventHandler(DayChg);
     D1.Click+=new EventHandler(DayChg);
     D2.Click+=new EventHandler(DayChg);
     D3.Click+=new EventHandler(DayChg);
     D4.Click+=new EventHandler(DayChg);
     D5.Click+=new EventHandler(DayChg);
     
     
    // Clears the Tag that InitializeComponent set on the form.
    Tag=null;
    }
   private void DayChg(object sender,EventArgs e)
    {Label l=(Label)sender;
     // Each click toggles the day between chosen (White) and not chosen (Gainsboro); the grid
     // layout changes only on the next ShapGrid.
     if(l.BackColor==Color.White)l.BackColor=Color.Gainsboro;else l.BackColor=Color.White;
    }
   /// <summary>
   /// Calc is not called after the cell is cleared, so totals and colours stay as they were until
   /// the next Calc.
   /// </summary>
   private void gridk(object sender,KeyEventArgs e)
    {if(e.KeyData==Keys.Delete & grid1.CurrentCell!=null)
        {DialogResult r=MessageBox.Show("Are You Sure?","Delete Lecture",MessageBoxButtons.YesNo);
         // Only the grid cell is cleared; the stored row stays until Save rewrites the table.
         if(r.ToString()=="Yes")grid1.CurrentCell.Value=null;
        
        }
    }
   /// <summary>
   /// Works from the Lect objects now in grid1 as well as the database, so it reflects unsaved
   /// edits. For each subject of the term it fills a grid2 row with target, allocated and available
   /// counts and lists that subject's teachers in grid3. It then counts placed lessons per teacher
   /// into grid3 column 2 and sets Rtot and Wtot.
   /// </summary>
   private void Calc()
    {//حساب المجموعات
     // Both grids are emptied first, so nothing shows when no term is selected.
     grid2.Rows.Clear();
     grid3.Rows.Clear();
     if(Terms.SelectedItem!=null)
        {QuaneNix.Item Sem=(QuaneNix.Item)Terms.SelectedItem;
         // Serial and Qty are the term's reference and typed values, which together pick its rows
         // in termsd.
         string Ser=Sem.Serial;string Typ=Sem.Qty;
         string Cert="";string SemCode="";
         int Total=0;
         List<List<string>> irs=QuaneNix.DataAccess.ExecQuary("select certificate,semister from terms where reference="
	                      +Ser+" and typed="+Typ,QuaneNix.App.TransName);
         if(irs.Count>1)
            {Cert=irs[1][0];SemCode=irs[1][1];}
         // Cert and SemCode stay empty when the term row is not found, so this query then has no
         // value after "=" in its condition.
         string rooms=QuaneNix.DataAccess.ExecVal("select rooms from semisters where certificate="
	                         +Cert+" and serial="+SemCode,QuaneNix.App.SchoolName);
         // With no rooms value the subject and teacher grids stay empty and Rtot and Wtot keep
         // their last text.
         if(rooms!="")
            {irs=QuaneNix.DataAccess.ExecQuary("select subject,lecture from termsd where reference="
 	                                 +Ser+" and typed="+Typ,QuaneNix.App.TransName);
             for(int K=1;K<irs.Count;K++)
               {int kk=0;
                int MyRow=grid2.Rows.Add();
                // The row Tag holds the subject reference.
                grid2.Rows[MyRow].Tag=irs[K][0];
                string Subj=QuaneNix.DataAccess.ExecVal("select description from subjects where reference="+irs[K][0],QuaneNix.App.SchoolName);
                grid2.Rows[MyRow].Cells[0].Value=Subj;
                // Target lessons for a subject are rooms times weekly lessons per room, e.g. 3
                // rooms and 4 lessons give 12.
                grid2.Rows[MyRow].Cells[1].Value=(int.Parse(rooms)*(int.Parse(irs[K][1]))).ToString();
                // Total sums the targets of all subjects, e.g. targets 12 and 9 give 21, and ends
                // up in Rtot.
                Total+=(int.Parse(rooms)*(int.Parse(irs[K][1])));
                // Only teachers marked include=1 for this certificate and subject are read.
                List<List<string>> rr=QuaneNix.DataAccess.ExecQuary("select reference,lecture from teachsubj where include=1 and certificate="
	                                                                +Sem.Ref+" and subject="+irs[K][0],QuaneNix.App.SchoolName);
                int C=0;
                List<List<string>> TL=new List<List<string>>();
                for(int x=1;x<rr.Count;x++)
                   {if(rr[x][1]!="0")
                       {C=0;
                        // This count filters only on flag, teacher and subject, so it covers
                        // stored rows of every term.
                        string tt=QuaneNix.DataAccess.ExecVal("select count(*) from lects where flag=0 and teacher="
	                                                   + rr[x][0]+" and subject="+irs[K][0],QuaneNix.App.TransName);
                        // Available lessons for a teacher are the assigned count minus lessons
                        // already stored with flag 0, e.g. 10 assigned and 6 stored leave 4.
                        if(tt=="")C+=int.Parse(rr[x][1]); else C=C+int.Parse(rr[x][1])-int.Parse(tt);
                        List<string> uu=new List<string>();uu.Add(rr[x][0]);uu.Add(C.ToString());uu.Add(C.ToString());
                        TL.Add(uu);
                        int RowAdd=grid3.Rows.Add();
                        // The row Tag holds the teacher reference, which the second pass over
                        // grid1 compares with Lect.Teacher.
                        grid3.Rows[RowAdd].Tag=rr[x][0];
                        string Tch=QuaneNix.DataAccess.ExecVal("select description from teachers where reference="+rr[x][0],QuaneNix.App.SchoolName);
                        // The caption shows the teacher followed by the subject in brackets, so a
                        // teacher of two subjects gets two rows.
                        grid3.Rows[RowAdd].Cells[0].Value=Tch+"("+Subj+")";
                        grid3.Rows[RowAdd].Cells[1].Value=C.ToString();
                       }
                   }
                // This pass over grid1 runs once per subject row; kk counts only cells of the
                // current subject, while the colouring is repeated each time.
                for(int h=0;h<grid1.Rows.Count;h++)
                   {for(int x=1;x<grid1.ColumnCount;x++)
                       {if(grid1.Rows[h].Cells[x].Value!=null)
                           {Lect Le=(Lect)grid1.Rows[h].Cells[x].Value;
                            // Subjects are compared as reference strings.
                            if(Le.Subject==irs[K][0])kk++;
                            // Colours are picked by subject and teacher reference, wrapped into
                            // the 100 by 100 table.
                            grid1.Rows[h].Cells[x].Style.BackColor=Colors[int.Parse(Le.Subject)%Colors.Count][int.Parse(Le.Teacher)%Colors[0].Count];
                            grid1.Rows[h].Cells[x].Style.Alignment=DataGridViewContentAlignment.MiddleCenter;
                           }
                       }
                   }
                // Allocated is the number of grid1 cells holding this subject.
                grid2.Rows[MyRow].Cells[2].Value=kk.ToString();
                // C holds the value from the last teacher row whose lecture count is not "0", not
                // a sum over all teachers of the subject.
                grid2.Rows[MyRow].Cells[3].Value=C.ToString();
                // Each TL entry is teacher reference, then the available count twice.
                grid2.Rows[MyRow].Cells[3].Tag=TL;
               }
             Rtot.Text=Total.ToString();
             // Weekly capacity is lessons per day times rooms times checked days, e.g. 7 by 3 by 5
             // gives 105; Rooms must already be set by ShapGrid.
             Wtot.Text=(int.Parse(Lects.Text)*(int.Parse(Rooms))*DayCount).ToString();
             // A second pass over grid1, after all grid3 rows exist, fills the placed count per
             // teacher.
             for(int t=0;t<grid1.Rows.Count;t++)
                {for(int x=1;x<grid1.ColumnCount;x++)
                    {if(grid1.Rows[t].Cells[x].Value!=null)
                        {Lect l=(Lect)grid1.Rows[t].Cells[x].Value;
                         // A lesson adds one to every grid3 row of its teacher, so a teacher
                         // listed under several subjects is counted on each of those rows.
                         for(int f=0;f<grid3.Rows.Count;f++)
                             {if(grid3.Rows[f].Tag.ToString()==l.Teacher)
                                  {int ci=0;if(grid3.Rows[f].Cells[2].Value!=null)ci=int.Parse(grid3.Rows[f].Cells[2].Value.ToString());
                                   grid3.Rows[f].Cells[2].Value=(ci+1).ToString();
                                  }
                             }
                        }
                     }
                }
            }
        }
   }
   /// <summary>
   /// For each grid1 row with a room Tag and each day column, looks up the stored lesson for the
   /// term, typed value, room, lesson and day. It replaces the cell with a new Lect whose
   /// descriptions are read fresh from the subjects and teachers tables. It relies on the row and
   /// cell Tags set by ShapGrid and on a selected term.
   /// </summary>
   private void GetRec()
    {QuaneNix.Item Sem=(QuaneNix.Item)Terms.SelectedItem;
     for(int i=0;i<grid1.Rows.Count;i++)
        {if(grid1.Rows[i].Tag!=null)
            {for(int x=1;x<grid1.Columns.Count;x++)
                {List<List<string>> rqq=QuaneNix.DataAccess.ExecQuary("select subject,teacher from lects where term="
	                          +Sem.Serial+" and typed="+Sem.Qty+" and room="+grid1.Rows[i].Tag.ToString()+" and lect="
	                          +grid1.Rows[i].Cells[0].Tag.ToString()+" and wday="+grid1.Columns[x].Tag.ToString(),QuaneNix.App.TransName);
                 // Only the first matching row is used; cells with no stored row keep whatever
                 // ShapGrid put there.
                 if(rqq.Count>1)
                     {Lect ld=new Lect();
                      ld.Subject=rqq[1][0];
                      ld.Sdesc=QuaneNix.DataAccess.ExecVal("select description from subjects where reference="+rqq[1][0],QuaneNix.App.SchoolName);
                      ld.Teacher=rqq[1][1];
                      ld.Tdesc=QuaneNix.DataAccess.ExecVal("select description from teachers where reference="+rqq[1][1],QuaneNix.App.SchoolName);
                      grid1.Rows[i].Cells[x].Value=ld;
                     }
                }
           }
        }
    }
   /// <summary>
   /// The dialog is modal, so Calc runs only after it closes.
   /// </summary>
   private void grid(object sender,EventArgs e)
    {lecdec dc=new lecdec();
     dc.grid=grid1;dc.Display();dc.ShowDialog();
     // Calc redraws totals and colours after the edit dialog has changed grid1.
     Calc();
    }     
   /// <summary>
   /// Rebuilds grid1: one column per day label now White, and rooms times lessons-per-day rows for
   /// the selected term, each filled from the stored lects rows. It also sets Lects.Text, Rooms,
   /// Room.Text and DayCount, which Calc and the suggest button read later.
   /// </summary>
   private void ShapGrid()
    {//رسم الجدول
     this.Cursor=Cursors.WaitCursor;
     grid1.Columns.Clear();grid1.Rows.Clear();
     grid4.Rows.Clear();
     int c;
     // Column 0 gets no Tag, which is why every loop over day columns starts at 1.
     if(QuaneNix.App.Lang==0){c=grid1.Columns.Add("","الحصص");grid1.Columns[c].Width=60;}
     else {c=grid1.Columns.Add("","Lecture");grid1.Columns[c].Width=60;}
     // DayCount is recounted on every rebuild; Calc multiplies it into Wtot.
     DayCount=0;
     for(int i=0;i<Days.Count;i++)
        {string Dy="D"+(i+1).ToString();
         // A day label counts as chosen while its back colour is White; DayChg toggles it between
         // White and Gainsboro.
         if(panel2.Controls[Dy].BackColor==Color.White)
             {c=grid1.Columns.Add(Days[i],Days[i]);grid1.Columns[c].Tag=(i+1).ToString();DayCount++;}
        }
     if(Terms.SelectedIndex!=-1)
        {QuaneNix.Item it=(QuaneNix.Item)Terms.SelectedItem;
         // The term's lessons-per-day value replaces whatever is in the Lects box.
         Lects.Text=it.Type;
         string rooms=QuaneNix.DataAccess.ExecVal("select rooms from semisters where certificate="
 	                           +it.Ref+" and serial="+it.Code,QuaneNix.App.SchoolName);
         // Rooms stays a string and is parsed in Calc and button1_Click; it is empty when no
         // semester row matches.
         Rooms=rooms;
         Room.Text=rooms;
         // With no rooms, zero rooms or no lesson count, the grid keeps its columns but has no
         // rows.
         if(rooms!="" & rooms!="0" & Lects.Text!="")
            {for(int i=1;i<=int.Parse(rooms);i++)
                {for(int x=1;x<=int.Parse(Lects.Text);x++)
                    {c=grid1.Rows.Add();
                     // Row Tag holds the room number and the first cell's Tag the lesson number;
                     // Save and GetRec both read them.
                     grid1.Rows[c].Tag=i.ToString();
                     grid1.Rows[c].Cells[0].Tag=x.ToString();
                     grid1.Rows[c].Height=50;
                     // The caption joins room and lesson digits with no separator, so room 1
                     // lesson 12 and room 11 lesson 2 both show "112".
                     grid1.Rows[c].Cells[0].Value=i.ToString()+x.ToString();
                     // One query runs per cell, e.g. 3 rooms, 7 lessons and 5 days make 105
                     // queries.
                     for(int t=1;t<grid1.Columns.Count;t++)
                        {List<List<string>> rqq=QuaneNix.DataAccess.ExecQuary("select subject,teacher,sdesc,tdesc from lects where term="
		                           +it.Serial+" and typed="+it.Qty+" and room="+i.ToString()+" and lect="+x.ToString()
		                           +" and wday="+grid1.Columns[t].Tag.ToString(),QuaneNix.App.TransName);
                         // Here the descriptions come from the sdesc and tdesc stored with the
                         // lesson; GetRec later replaces them.
                         if(rqq.Count>1)
                             {Lect l=new Lect();
                              l.Subject=rqq[1][0];
                              l.Teacher=rqq[1][1];l.Sdesc=rqq[1][2];l.Tdesc=rqq[1][3];
                              grid1.Rows[c].Cells[t].Value=l;
                             }
                        }
                     }
                }
            }
        }
     this.Cursor=Cursors.Default;
    }
   /// <summary>
   /// The order matters: GetRec needs the rows ShapGrid builds, and Calc needs the Lects, Rooms and
   /// DayCount it leaves.
   /// </summary>
   private void Terms_SelectedIndexChanged(object sender, EventArgs e)
    {ShapGrid();
     GetRec();
     Calc();
    }
   /// <summary>
   /// Exports grid1 through QuaneNix.App.ShowWord with the wait cursor shown during the call.
   /// </summary>
   private void Word_Click(object sender, EventArgs e)
    {Cursor=Cursors.WaitCursor;
     QuaneNix.App.ShowWord(grid1);
     Cursor=Cursors.Default;
    }
   private void Excel_Click(object sender,EventArgs e)
    {Cursor=Cursors.WaitCursor;
     QuaneNix.App.ShowExcel(grid1);
     Cursor=Cursors.Default;
    }
   /// <summary>
   /// The report layout file depends on RtlFlag, and Prep is passed as the callback that fills it.
   /// </summary>
   private void Print_Click(object sender, EventArgs e)
    {string fi="alectable.xml";
     if(QuaneNix.App.RtlFlag==0)fi="electable.xml";
     QuaneNix.prnt prt=new QuaneNix.prnt(fi,new QuaneNix.adddata(Prep));
     prt.MdiParent=MdiParent;
     prt.Show();
    }
   /// <summary>
   /// Fills the report header with the form heading, term text and company details, then the column
   /// heads and the grid1 rows, and the footer with address and phone.
   /// </summary>
   private void Prep(printing.PrintReport pr)
    {pr.SetVal("RepHeader","RepHead",Head.Text);
     pr.SetVal("RepHeader","Term",Terms.Text);
     pr.SetVal("RepHeader","Company",QuaneNix.App.Company);
     pr.SetVal("RepHeader","Title",QuaneNix.App.Title);
     // The chosen days make the columns, so the print heads are the grid's own and only its
     // columns print; a lesson cell prints as its subject over its teacher.
     for(int j=0;j<grid1.Columns.Count;j++)pr.SetVal("Header","C"+j,grid1.Columns[j].HeaderText);
     while(pr.Details.Count>grid1.Columns.Count)pr.Details.RemoveAt(pr.Details.Count-1);
     pr.AddRows(grid1);
     pr.SetVal("Footer","Address1",QuaneNix.App.Add1);
     pr.SetVal("Footer","Address2",QuaneNix.App.Add2);
     pr.SetVal("Footer","Phone",QuaneNix.App.Phone);
    }
   /// <summary>
   /// Writes the current grid1 as the stored table for the selected term. Each insert carries
   /// certificate, semester code, term, typed value, room, lesson, day, subject, teacher, both
   /// descriptions, the term serial and flag 0. Single quotes in descriptions are doubled so the
   /// text fits inside the quoted values.
   /// </summary>
   private void Save_Click(object sender, EventArgs e)
    {Cursor=Cursors.WaitCursor;
     if(Terms.SelectedItem!=null)
        {QuaneNix.Item itm=(QuaneNix.Item)Terms.SelectedItem;
         // All saved lessons of this certificate, term and typed value are removed first, so the insert batch
         // replaces the whole stored table.
         QuaneNix.DataAccess.Exec("delete from lects where certificate="+itm.Ref
	                           +" and term="+itm.Serial+" and typed="+itm.Qty,QuaneNix.App.TransName);
         List<string> mqs=new List<string>();
         for(int i=0;i<grid1.Rows.Count;i++)
            {for(int x=1;x<grid1.Columns.Count;x++)
                {if(grid1.Rows[i].Cells[x].Value!=null)
                     {try {Lect l=(Lect)grid1.Rows[i].Cells[x].Value;
                           string qq="insert into lects(certificate,semister,term,typed,room,lect,wday,subject,teacher"
                                +",sdesc,tdesc,serial,flag) values("+itm.Ref+","+itm.Code+","+itm.Serial+","+itm.Qty+","
                                +grid1.Rows[i].Tag.ToString()+","+grid1.Rows[i].Cells[0].Tag.ToString()+","
                                +grid1.Columns[x].Tag.ToString()+","+l.Subject+","+l.Teacher+",'"+(l.Sdesc??"").Replace("'","''")+"','"
                                +(l.Tdesc??"").Replace("'","''")+"',"+itm.Price+",0)";
                           mqs.Add(qq);
                          }
                      catch(Exception){}
                     }
                }
            }
         // The whole batch goes out in one call after the delete.
         QuaneNix.DataAccess.Exec(mqs,QuaneNix.App.TransName);
        }
     Cursor=Cursors.Default;
    }
   /// <summary>
   /// Refuses when required lessons exceed weekly capacity, e.g. Rtot 110 against Wtot 105 shows
   /// the message. Otherwise it reloads the grid and opens the suggestion dialog on it.
   /// </summary>
   private void button1_Click(object sender, EventArgs e)//مقترح
    {if(Terms.SelectedItem!=null)      
        {if(Rtot.Text==""||Wtot.Text=="")return;
         if(int.Parse(Rtot.Text)>int.Parse(Wtot.Text))
            {string ms="هدد الحصص المطلوبة أكبر من المتوفرة";
             if(QuaneNix.App.Lang==1)ms="Required Lectures Bigger than Available";
             MessageBox.Show(ms);
            }
         else {Cursor=Cursors.WaitCursor;
               // ShapGrid reloads stored lessons from the database, so unsaved edits are dropped
               // before the suggestion runs.
               ShapGrid();
               grid4.Rows.Clear();
               //تجهيز مصفوفة غير مسندين:
               List<string> l=new List<string>();
               // Teacher references from grid3 are the ones offered to the suggestion dialog.
               for(int i=0;i<grid3.Rows.Count;i++)
                  {l.Add(grid3.Rows[i].Tag.ToString());}
                 QuaneNix.Item It=(QuaneNix.Item)Terms.SelectedItem;
               // The dialog gets the term serial and the teacher references of the current grid3
               // rows.
               sugest sg=new sugest(It.Serial,l);
               sg.Grid=grid1;sg.Grid4=grid4;
               // Rooms and Lects.Text were just set by ShapGrid, so they match the freshly built
               // grid.
               sg.Rooms=int.Parse(Rooms);sg.Lects=int.Parse(Lects.Text);
               sg.ShowDialog();
               // Calc runs again so the subject and teacher counts match the cells the dialog
               // wrote.
               Calc();//لكي تظهر حصص المجموعات
               // The side panel opens only when the dialog left rows in grid4.
               if(grid4.Rows.Count>0)panel1.Visible=true;
              }
         Cursor=Cursors.Default;
        }
    }
   /// <summary>
   /// After confirmation it removes every stored lesson of the term and rebuilds grid1, which then
   /// holds no lessons; Calc is not run, so grid2 and grid3 keep their old values.
   /// </summary>
   private void Delete_Click(object sender, EventArgs e)
    {if(Terms.SelectedItem!=null)
	{DialogResult r=MessageBox.Show("Are You Sure","Delete Table",MessageBoxButtons.YesNo);
         if(r.ToString()=="Yes")
             {QuaneNix.Item itm=(QuaneNix.Item)Terms.SelectedItem;
              // This delete filters on certificate, term and typed as Save does.
              QuaneNix.DataAccess.Exec("delete from lects where certificate="+itm.Ref+" and term="+itm.Serial+" and typed="+itm.Qty,QuaneNix.App.TransName);
              ShapGrid();GetRec();
             }
	}
     }

   /// <summary>
   /// Hides the side panel and empties the list of lessons the suggestion dialog left.
   /// </summary>
   private void button2_Click(object sender, EventArgs e)
    {panel1.Visible=false;
     grid4.Rows.Clear();
    }
   /// <summary>
   /// Moves the selected grid2 row up one place by moving the row above it below it. With idx 3,
   /// row 2 is removed, the selected row shifts to 2, and the removed row is inserted back at 3.
   /// </summary>
   private void Sup_Click(object sender, EventArgs e)
    {if(grid2.RowCount>0)
        {if(grid2.SelectedRows.Count>0)
            {int cnt = grid2.Rows.Count;
             // The first selected cell decides the row; row 0 has nothing above it and is left
             // alone.
             int idx = grid2.SelectedCells[0].OwningRow.Index;//the selected row index
             if (idx == 0)
                  {return;}
             DataGridViewRowCollection rows = grid2.Rows;
             // The row above is taken out and put back below the selection, so the selected row
             // moves up by one.
             DataGridViewRow current_row = rows[idx - 1];
             rows.Remove(current_row);
             // The row is unfrozen before insertion so the grid accepts it at its new place.
             current_row.Frozen = false;
             rows.Insert(idx, current_row);
             grid2.ClearSelection();
             // After the move the selected row sits at idx-1, so the selection follows it.
             grid2.Rows[idx-1].Selected = true;
            }
        }
    }
   #region code
   /// <summary>
   /// Holds QuaneNix.Item objects, one per terms row, loaded in the constructor.
   /// </summary>
   private System.Windows.Forms.ComboBox Terms;
   private System.Windows.Forms.Label label2;
   private System.Windows.Forms.Button Print;
   private System.Windows.Forms.Button Excel;
   private System.Windows.Forms.Button Save;
   private System.Windows.Forms.Label label1;
   /// <summary>
   /// Lessons per day; ShapGrid overwrites it from the selected term.
   /// </summary>
   private System.Windows.Forms.TextBox Lects;
   private System.Windows.Forms.Button button1;
   private System.Windows.Forms.Button Delete;
   private System.Windows.Forms.Panel panel1;
   private System.Windows.Forms.Label label3;
   private System.Windows.Forms.Button button2;
   private System.Windows.Forms.LinkLabel Cls;
   private System.Windows.Forms.Label label4;
   /// <summary>
   /// Weekly capacity set by Calc; button1_Click compares it with Rtot.
   /// </summary>
   private System.Windows.Forms.Label Wtot;
   private System.Windows.Forms.Label label7;
   /// <summary>
   /// Total required lessons set by Calc.
   /// </summary>
   private System.Windows.Forms.Label Rtot;
   private System.Windows.Forms.Label Room;
   private System.Windows.Forms.Label label6;
   private System.Windows.Forms.Label D2;
   private System.Windows.Forms.Label D1;
   private System.Windows.Forms.Label D7;
   private System.Windows.Forms.Label D3;
   private System.Windows.Forms.Label D6;
   private System.Windows.Forms.Label D5;
   private System.Windows.Forms.Label D4;
   /// <summary>
   /// Holds the day labels that ShapGrid looks up by name.
   /// </summary>
   private System.Windows.Forms.Panel panel2;
   private System.Windows.Forms.Panel Cap;
   private System.Windows.Forms.Label Head;
   private System.Windows.Forms.Panel panel6;
   /// <summary>
   /// The timetable; each filled cell Value is a Lect, the row Tag is the room and the first cell's
   /// Tag is the lesson number.
   /// </summary>
   private System.Windows.Forms.DataGridView grid1;
   private System.Windows.Forms.Panel panel4;
   private System.Windows.Forms.DataGridView grid2;
   private System.Windows.Forms.Panel panel3;
   private System.Windows.Forms.DataGridView grid3;
   private System.Windows.Forms.Panel panel5;
   private System.Windows.Forms.DataGridView grid4;
   /// <summary>
   /// Week-day names set in the constructor and used as day column headers.
   /// </summary>
   List<string> Days;
   /// <summary>
   /// Room count as text, set by ShapGrid and parsed in Calc and button1_Click.
   /// </summary>
   public string Rooms;
   /// <summary>
   /// Disposes the designer components container along with the form.
   /// </summary>
   protected override void Dispose(bool disposing)
    {if(disposing&&components!=null) {components.Dispose();}
     base.Dispose(disposing);
    }

   private System.ComponentModel.IContainer components=null;
   /// <summary>
   /// Lays out the form. D1 to D5 start White and D6 and D7 start Gainsboro, so five days are
   /// chosen when the form opens, and Lects starts at 7. Terms, Save, Delete, button1 and button2
   /// get their handlers here, while the constructor wires Print, Excel, the grid events and the
   /// day labels.
   /// </summary>
   private void InitializeComponent()
    {System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
   System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
   this.Terms = new System.Windows.Forms.ComboBox();
   this.label2 = new System.Windows.Forms.Label();
   this.Print = new System.Windows.Forms.Button();
   this.Excel = new System.Windows.Forms.Button();
   this.Save = new System.Windows.Forms.Button();
   this.label1 = new System.Windows.Forms.Label();
   this.Lects = new System.Windows.Forms.TextBox();
   this.button1 = new System.Windows.Forms.Button();
   this.Delete = new System.Windows.Forms.Button();
   this.panel1 = new System.Windows.Forms.Panel();
   this.grid4 = new System.Windows.Forms.DataGridView();
   this.label3 = new System.Windows.Forms.Label();
   this.button2 = new System.Windows.Forms.Button();
   this.panel2 = new System.Windows.Forms.Panel();
   this.D6 = new System.Windows.Forms.Label();
   this.D7 = new System.Windows.Forms.Label();
   this.D5 = new System.Windows.Forms.Label();
   this.D1 = new System.Windows.Forms.Label();
   this.D4 = new System.Windows.Forms.Label();
   this.D2 = new System.Windows.Forms.Label();
   this.D3 = new System.Windows.Forms.Label();
   this.Room = new System.Windows.Forms.Label();
   this.label6 = new System.Windows.Forms.Label();
   this.Wtot = new System.Windows.Forms.Label();
   this.label7 = new System.Windows.Forms.Label();
   this.Rtot = new System.Windows.Forms.Label();
   this.label4 = new System.Windows.Forms.Label();
   this.Cls = new System.Windows.Forms.LinkLabel();
   this.Cap = new System.Windows.Forms.Panel();
   this.Head = new System.Windows.Forms.Label();
   this.panel6 = new System.Windows.Forms.Panel();
   this.grid1 = new System.Windows.Forms.DataGridView();
   this.panel4 = new System.Windows.Forms.Panel();
   this.grid2 = new System.Windows.Forms.DataGridView();
   this.panel3 = new System.Windows.Forms.Panel();
   this.grid3 = new System.Windows.Forms.DataGridView();
   this.panel5 = new System.Windows.Forms.Panel();
   this.panel1.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.grid4)).BeginInit();
   this.panel2.SuspendLayout();
   this.Cap.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.grid3)).BeginInit();
   this.SuspendLayout();
   // 
   // Terms
   // 
   this.Terms.BackColor = System.Drawing.Color.WhiteSmoke;
   this.Terms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Terms.FormattingEnabled = true;
   this.Terms.Location = new System.Drawing.Point(138, 88);
   this.Terms.Name = "Terms";
   this.Terms.Size = new System.Drawing.Size(203, 21);
   this.Terms.TabIndex = 214;
   this.Terms.SelectedIndexChanged += new System.EventHandler(this.Terms_SelectedIndexChanged);
   // 
   // label2
   // 
   this.label2.BackColor = System.Drawing.Color.Transparent;
   this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label2.ForeColor = System.Drawing.Color.Navy;
   this.label2.Location = new System.Drawing.Point(28, 90);
   this.label2.Name = "label2";
   this.label2.Size = new System.Drawing.Size(104, 16);
   this.label2.TabIndex = 213;
   this.label2.Tag = "الفصل الدراسي";
   this.label2.Text = "term";
   // 
   // Print
   // 
   this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
   this.Print.FlatAppearance.BorderSize = 0;
   this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Print.ForeColor = System.Drawing.Color.White;
   this.Print.Location = new System.Drawing.Point(762, 6);
   this.Print.Name = "Print";
   this.Print.Size = new System.Drawing.Size(83, 46);
   this.Print.TabIndex = 219;
   this.Print.Tag = "طباعة";
   this.Print.Text = "print";
   this.Print.UseVisualStyleBackColor = false;
   // 
   // Excel
   // 
   this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
   this.Excel.FlatAppearance.BorderSize = 0;
   this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Excel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Excel.ForeColor = System.Drawing.Color.White;
   this.Excel.Location = new System.Drawing.Point(847, 6);
   this.Excel.Name = "Excel";
   this.Excel.Size = new System.Drawing.Size(83, 46);
   this.Excel.TabIndex = 218;
   this.Excel.Tag = "أكسيل";
   this.Excel.Text = "excel";
   this.Excel.UseVisualStyleBackColor = false;
   // 
   // Save
   // 
   this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Save.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
   this.Save.FlatAppearance.BorderSize = 0;
   this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Save.ForeColor = System.Drawing.Color.White;
   this.Save.Location = new System.Drawing.Point(677, 6);
   this.Save.Name = "Save";
   this.Save.Size = new System.Drawing.Size(83, 46);
   this.Save.TabIndex = 216;
   this.Save.Tag = "حفظ";
   this.Save.Text = "save";
   this.Save.UseVisualStyleBackColor = false;
   this.Save.Click += new System.EventHandler(this.Save_Click);
   // 
   // label1
   // 
   this.label1.BackColor = System.Drawing.Color.Transparent;
   this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label1.ForeColor = System.Drawing.Color.White;
   this.label1.Location = new System.Drawing.Point(307, 21);
   this.label1.Name = "label1";
   this.label1.Size = new System.Drawing.Size(104, 16);
   this.label1.TabIndex = 220;
   this.label1.Tag = "عدد الحصص";
   this.label1.Text = "lectsday";
   // 
   // Lects
   // 
   this.Lects.Location = new System.Drawing.Point(419, 19);
   this.Lects.Name = "Lects";
   this.Lects.Size = new System.Drawing.Size(23, 20);
   this.Lects.TabIndex = 221;
   this.Lects.Text = "7";
   // 
   // button1
   // 
   this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
   this.button1.FlatAppearance.BorderSize = 0;
   this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.button1.ForeColor = System.Drawing.Color.White;
   this.button1.Location = new System.Drawing.Point(507, 6);
   this.button1.Name = "button1";
   this.button1.Size = new System.Drawing.Size(83, 46);
   this.button1.TabIndex = 222;
   this.button1.Tag = "مقترح";
   this.button1.Text = "suggest";
   this.button1.UseVisualStyleBackColor = false;
   this.button1.Click += new System.EventHandler(this.button1_Click);
   // 
   // Delete
   // 
   this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
   this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
   this.Delete.FlatAppearance.BorderSize = 0;
   this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Delete.ForeColor = System.Drawing.Color.White;
   this.Delete.Location = new System.Drawing.Point(592, 6);
   this.Delete.Name = "Delete";
   this.Delete.Size = new System.Drawing.Size(83, 46);
   this.Delete.TabIndex = 399;
   this.Delete.Tag = "حذف";
   this.Delete.Text = "delete";
   this.Delete.UseVisualStyleBackColor = false;
   this.Delete.Click += new System.EventHandler(this.Delete_Click);
   // 
   // panel1
   // 
   this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
   this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.panel1.Controls.Add(this.grid4);
   this.panel1.Controls.Add(this.label3);
   this.panel1.Controls.Add(this.button2);
   this.panel1.Location = new System.Drawing.Point(666, 120);
   this.panel1.Name = "panel1";
   this.panel1.Size = new System.Drawing.Size(295, 464);
   this.panel1.TabIndex = 400;
   this.panel1.Tag = "**";
   this.panel1.Visible = false;
   // 
   // grid4
   // 
   this.grid4.AllowUserToAddRows = false;
   this.grid4.AllowUserToDeleteRows = false;
   this.grid4.BackgroundColor = System.Drawing.Color.White;
   this.grid4.BorderStyle = System.Windows.Forms.BorderStyle.None;
   this.grid4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
   dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
   dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
   dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
   dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
   dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
   dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
   dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
   this.grid4.DefaultCellStyle = dataGridViewCellStyle1;
   this.grid4.GridColor = System.Drawing.Color.Gainsboro;
   this.grid4.Location = new System.Drawing.Point(16, 37);
   this.grid4.Name = "grid4";
   this.grid4.ReadOnly = true;
   this.grid4.RowHeadersVisible = false;
   this.grid4.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
   this.grid4.Size = new System.Drawing.Size(261, 415);
   this.grid4.TabIndex = 592;
   // 
   // label3
   // 
   this.label3.BackColor = System.Drawing.Color.Transparent;
   this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label3.ForeColor = System.Drawing.Color.Maroon;
   this.label3.Location = new System.Drawing.Point(13, 11);
   this.label3.Name = "label3";
   this.label3.Size = new System.Drawing.Size(168, 16);
   this.label3.TabIndex = 227;
   this.label3.Tag = "حصص لم تدرح";
   this.label3.Text = "unallocated";
   // 
   // button2
   // 
   this.button2.BackColor = System.Drawing.Color.DimGray;
   this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
   this.button2.FlatAppearance.BorderSize = 0;
   this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
   this.button2.ForeColor = System.Drawing.Color.White;
   this.button2.Location = new System.Drawing.Point(205, 5);
   this.button2.Name = "button2";
   this.button2.Size = new System.Drawing.Size(72, 27);
   this.button2.TabIndex = 226;
   this.button2.Tag = "إخفاء";
   this.button2.Text = "hide";
   this.button2.UseVisualStyleBackColor = false;
   this.button2.Click += new System.EventHandler(this.button2_Click);
   // 
   // panel2
   // 
   this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
   this.panel2.Controls.Add(this.D6);
   this.panel2.Controls.Add(this.D7);
   this.panel2.Controls.Add(this.D5);
   this.panel2.Controls.Add(this.D1);
   this.panel2.Controls.Add(this.D4);
   this.panel2.Controls.Add(this.D2);
   this.panel2.Controls.Add(this.D3);
   this.panel2.Location = new System.Drawing.Point(347, 83);
   this.panel2.Name = "panel2";
   this.panel2.Size = new System.Drawing.Size(614, 31);
   this.panel2.TabIndex = 414;
   // 
   // D6
   // 
   this.D6.BackColor = System.Drawing.Color.Gainsboro;
   this.D6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.D6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.D6.ForeColor = System.Drawing.Color.Black;
   this.D6.Location = new System.Drawing.Point(537, 5);
   this.D6.Name = "D6";
   this.D6.Size = new System.Drawing.Size(70, 21);
   this.D6.TabIndex = 413;
   this.D6.Tag = "جمعة";
   this.D6.Text = "Fri";
   this.D6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // D7
   // 
   this.D7.BackColor = System.Drawing.Color.Gainsboro;
   this.D7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.D7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.D7.ForeColor = System.Drawing.Color.Black;
   this.D7.Location = new System.Drawing.Point(105, 5);
   this.D7.Name = "D7";
   this.D7.Size = new System.Drawing.Size(70, 21);
   this.D7.TabIndex = 407;
   this.D7.Tag = "سبت";
   this.D7.Text = "Sat";
   this.D7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // D5
   // 
   this.D5.BackColor = System.Drawing.Color.White;
   this.D5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.D5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.D5.ForeColor = System.Drawing.Color.Black;
   this.D5.Location = new System.Drawing.Point(465, 5);
   this.D5.Name = "D5";
   this.D5.Size = new System.Drawing.Size(70, 21);
   this.D5.TabIndex = 412;
   this.D5.Tag = "خميس";
   this.D5.Text = "Thr";
   this.D5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // D1
   // 
   this.D1.BackColor = System.Drawing.Color.White;
   this.D1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.D1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.D1.ForeColor = System.Drawing.Color.Black;
   this.D1.Location = new System.Drawing.Point(177, 5);
   this.D1.Name = "D1";
   this.D1.Size = new System.Drawing.Size(70, 21);
   this.D1.TabIndex = 408;
   this.D1.Tag = "أحد";
   this.D1.Text = "Sun";
   this.D1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // D4
   // 
   this.D4.BackColor = System.Drawing.Color.White;
   this.D4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.D4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.D4.ForeColor = System.Drawing.Color.Black;
   this.D4.Location = new System.Drawing.Point(393, 5);
   this.D4.Name = "D4";
   this.D4.Size = new System.Drawing.Size(70, 21);
   this.D4.TabIndex = 411;
   this.D4.Tag = "أربع";
   this.D4.Text = "Wed";
   this.D4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // D2
   // 
   this.D2.BackColor = System.Drawing.Color.White;
   this.D2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.D2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.D2.ForeColor = System.Drawing.Color.Black;
   this.D2.Location = new System.Drawing.Point(249, 5);
   this.D2.Name = "D2";
   this.D2.Size = new System.Drawing.Size(70, 21);
   this.D2.TabIndex = 409;
   this.D2.Tag = "أقنين";
   this.D2.Text = "Mon";
   this.D2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // D3
   // 
   this.D3.BackColor = System.Drawing.Color.White;
   this.D3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.D3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.D3.ForeColor = System.Drawing.Color.Black;
   this.D3.Location = new System.Drawing.Point(321, 5);
   this.D3.Name = "D3";
   this.D3.Size = new System.Drawing.Size(70, 21);
   this.D3.TabIndex = 410;
   this.D3.Tag = "ثلاثاء";
   this.D3.Text = "Tus";
   this.D3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // Room
   // 
   this.Room.BackColor = System.Drawing.Color.White;
   this.Room.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.Room.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Room.ForeColor = System.Drawing.Color.Black;
   this.Room.Location = new System.Drawing.Point(138, 114);
   this.Room.Name = "Room";
   this.Room.Size = new System.Drawing.Size(67, 19);
   this.Room.TabIndex = 406;
   this.Room.Tag = "";
   this.Room.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // label6
   // 
   this.label6.BackColor = System.Drawing.Color.Transparent;
   this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label6.ForeColor = System.Drawing.Color.Navy;
   this.label6.Location = new System.Drawing.Point(28, 116);
   this.label6.Name = "label6";
   this.label6.Size = new System.Drawing.Size(104, 16);
   this.label6.TabIndex = 405;
   this.label6.Tag = "الغرف";
   this.label6.Text = "rooms";
   // 
   // Wtot
   // 
   this.Wtot.BackColor = System.Drawing.Color.White;
   this.Wtot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.Wtot.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Wtot.ForeColor = System.Drawing.Color.Black;
   this.Wtot.Location = new System.Drawing.Point(570, 565);
   this.Wtot.Name = "Wtot";
   this.Wtot.Size = new System.Drawing.Size(66, 19);
   this.Wtot.TabIndex = 404;
   this.Wtot.Tag = "";
   this.Wtot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // label7
   // 
   this.label7.BackColor = System.Drawing.Color.Transparent;
   this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label7.ForeColor = System.Drawing.Color.Navy;
   this.label7.Location = new System.Drawing.Point(439, 566);
   this.label7.Name = "label7";
   this.label7.Size = new System.Drawing.Size(125, 16);
   this.label7.TabIndex = 403;
   this.label7.Tag = "إجمالي الأسبوع";
   this.label7.Text = "weektotal";
   // 
   // Rtot
   // 
   this.Rtot.BackColor = System.Drawing.Color.White;
   this.Rtot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.Rtot.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Rtot.ForeColor = System.Drawing.Color.Black;
   this.Rtot.Location = new System.Drawing.Point(371, 564);
   this.Rtot.Name = "Rtot";
   this.Rtot.Size = new System.Drawing.Size(60, 19);
   this.Rtot.TabIndex = 402;
   this.Rtot.Tag = "";
   this.Rtot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // label4
   // 
   this.label4.BackColor = System.Drawing.Color.Transparent;
   this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label4.ForeColor = System.Drawing.Color.Navy;
   this.label4.Location = new System.Drawing.Point(240, 565);
   this.label4.Name = "label4";
   this.label4.Size = new System.Drawing.Size(125, 16);
   this.label4.TabIndex = 401;
   this.label4.Tag = "إجمالي المطلوب";
   this.label4.Text = "totalrequired";
   // 
   // Cls
   // 
   this.Cls.BackColor = System.Drawing.Color.Transparent;
   this.Cls.LinkColor = System.Drawing.Color.Maroon;
   this.Cls.Location = new System.Drawing.Point(963, 3);
   this.Cls.Name = "Cls";
   this.Cls.Size = new System.Drawing.Size(38, 31);
   this.Cls.TabIndex = 285;
   this.Cls.TabStop = true;
   this.Cls.Text = "x";
   this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // Cap
   // 
   this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
   this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.Cap.Controls.Add(this.Head);
   this.Cap.Controls.Add(this.panel6);
   this.Cap.Controls.Add(this.button1);
   this.Cap.Controls.Add(this.Excel);
   this.Cap.Controls.Add(this.Lects);
   this.Cap.Controls.Add(this.Save);
   this.Cap.Controls.Add(this.Print);
   this.Cap.Controls.Add(this.label1);
   this.Cap.Controls.Add(this.Delete);
   this.Cap.Location = new System.Drawing.Point(23, 21);
   this.Cap.Name = "Cap";
   this.Cap.Size = new System.Drawing.Size(938, 57);
   this.Cap.TabIndex = 418;
   // 
   // Head
   // 
   this.Head.BackColor = System.Drawing.Color.Transparent;
   this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.Head.ForeColor = System.Drawing.Color.PowderBlue;
   this.Head.Location = new System.Drawing.Point(3, 3);
   this.Head.Name = "Head";
   this.Head.Size = new System.Drawing.Size(240, 51);
   this.Head.TabIndex = 452;
   this.Head.Tag = "font";
   this.Head.Text = "lecttable";
   this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   // 
   // panel6
   // 
   this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
   this.panel6.Location = new System.Drawing.Point(954, 5);
   this.panel6.Name = "panel6";
   this.panel6.Size = new System.Drawing.Size(32, 24);
   this.panel6.TabIndex = 13;
   // 
   // grid1
   // 
   this.grid1.AllowUserToAddRows = false;
   this.grid1.AllowUserToDeleteRows = false;
   this.grid1.BackgroundColor = System.Drawing.Color.White;
   this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
   this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
   dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
   dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
   dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
   dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
   dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
   dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
   dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
   this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
   this.grid1.GridColor = System.Drawing.Color.Gainsboro;
   this.grid1.Location = new System.Drawing.Point(23, 157);
   this.grid1.Name = "grid1";
   this.grid1.ReadOnly = true;
   this.grid1.RowHeadersVisible = false;
   this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
   this.grid1.Size = new System.Drawing.Size(635, 402);
   this.grid1.TabIndex = 591;
   // 
   // panel4
   // 
   this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
   this.panel4.Location = new System.Drawing.Point(24, 158);
   this.panel4.Name = "panel4";
   this.panel4.Size = new System.Drawing.Size(635, 402);
   this.panel4.TabIndex = 592;
   // 
   // grid2
   // 
   this.grid2.AllowUserToAddRows = false;
   this.grid2.AllowUserToDeleteRows = false;
   this.grid2.BackgroundColor = System.Drawing.Color.White;
   this.grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
   this.grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
   dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
   dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
   dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
   dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
   dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
   dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
   dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
   this.grid2.DefaultCellStyle = dataGridViewCellStyle3;
   this.grid2.GridColor = System.Drawing.Color.Gainsboro;
   this.grid2.Location = new System.Drawing.Point(664, 121);
   this.grid2.Name = "grid2";
   this.grid2.ReadOnly = true;
   this.grid2.RowHeadersVisible = false;
   this.grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
   this.grid2.Size = new System.Drawing.Size(296, 234);
   this.grid2.TabIndex = 593;
   // 
   // panel3
   // 
   this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
   this.panel3.Location = new System.Drawing.Point(665, 122);
   this.panel3.Name = "panel3";
   this.panel3.Size = new System.Drawing.Size(296, 234);
   this.panel3.TabIndex = 594;
   // 
   // grid3
   // 
   this.grid3.AllowUserToAddRows = false;
   this.grid3.AllowUserToDeleteRows = false;
   this.grid3.BackgroundColor = System.Drawing.Color.White;
   this.grid3.BorderStyle = System.Windows.Forms.BorderStyle.None;
   this.grid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
   dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
   dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
   dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
   dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
   dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
   dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
   dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
   this.grid3.DefaultCellStyle = dataGridViewCellStyle4;
   this.grid3.GridColor = System.Drawing.Color.Gainsboro;
   this.grid3.Location = new System.Drawing.Point(664, 361);
   this.grid3.Name = "grid3";
   this.grid3.ReadOnly = true;
   this.grid3.RowHeadersVisible = false;
   this.grid3.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
   this.grid3.Size = new System.Drawing.Size(296, 222);
   this.grid3.TabIndex = 595;
   // 
   // panel5
   // 
   this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
   this.panel5.Location = new System.Drawing.Point(665, 362);
   this.panel5.Name = "panel5";
   this.panel5.Size = new System.Drawing.Size(296, 222);
   this.panel5.TabIndex = 596;
   // 
   // lectable
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.BackColor = System.Drawing.Color.White;
   this.ClientSize = new System.Drawing.Size(1000, 600);
   this.Controls.Add(this.panel1);
   this.Controls.Add(this.grid3);
   this.Controls.Add(this.panel5);
   this.Controls.Add(this.grid2);
   this.Controls.Add(this.panel3);
   this.Controls.Add(this.grid1);
   this.Controls.Add(this.Room);
   this.Controls.Add(this.label6);
   this.Controls.Add(this.panel4);
   this.Controls.Add(this.Cap);
   this.Controls.Add(this.panel2);
   this.Controls.Add(this.Cls);
   this.Controls.Add(this.Rtot);
   this.Controls.Add(this.label4);
   this.Controls.Add(this.label2);
   this.Controls.Add(this.Terms);
   this.Controls.Add(this.Wtot);
   this.Controls.Add(this.label7);
   this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
   this.Name = "lectable";
   this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
   this.Tag = "جدول الحصص";
   this.Text = "Lecture Table";
   this.panel1.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.grid4)).EndInit();
   this.panel2.ResumeLayout(false);
   this.Cap.ResumeLayout(false);
   this.Cap.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.grid3)).EndInit();
   this.ResumeLayout(false);

  }
  #endregion
 }
}
