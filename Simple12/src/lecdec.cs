/*
 * A borderless dialog that assigns a subject and a teacher to the currently selected cell of a
 * caller-supplied grid. Picking a subject reloads the teacher list from teachsubj. Picking a
 * teacher shows its counts and checks whether that teacher is already booked in the same lecture
 * slot, either in the lects table or elsewhere in the grid, putting any warning in label5. Go
 * stores a new Lect in the current cell only while label5 is empty. The caller must set grid, with
 * a current cell, before teacher selection, Display or Go run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using System.Collections.Generic;

namespace Simple12
{
	public class lecdec : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox Csubject;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox Cteacher;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label Lects;
		private System.Windows.Forms.Label Lassign;
		private System.Windows.Forms.Button Go;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Never assigned in this class; every handler dereferences grid.CurrentCell, so the caller
		/// must set it first.
		/// </summary>
		public System.Windows.Forms.DataGridView grid;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.Csubject = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Cteacher = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Lects = new System.Windows.Forms.Label();
			this.Lassign = new System.Windows.Forms.Label();
			this.Go = new System.Windows.Forms.Button();
			this.Cap = new System.Windows.Forms.Panel();
			this.Head = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.Cls = new System.Windows.Forms.LinkLabel();
			this.label5 = new System.Windows.Forms.Label();
			this.Cap.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.Navy;
			this.label2.Location = new System.Drawing.Point(42, 102);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 16);
			this.label2.TabIndex = 214;
			this.label2.Tag = "المادة";
			this.label2.Text = "subject";
			// 
			// Csubject
			// 
			this.Csubject.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Csubject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Csubject.FormattingEnabled = true;
			this.Csubject.Location = new System.Drawing.Point(162, 99);
			this.Csubject.Name = "Csubject";
			this.Csubject.Size = new System.Drawing.Size(189, 21);
			this.Csubject.TabIndex = 215;
			this.Csubject.SelectedIndexChanged += new System.EventHandler(this.Csubject_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Navy;
			this.label1.Location = new System.Drawing.Point(42, 135);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 16);
			this.label1.TabIndex = 216;
			this.label1.Tag = "المدرس";
			this.label1.Text = "teacher";
			// 
			// Cteacher
			// 
			this.Cteacher.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Cteacher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cteacher.FormattingEnabled = true;
			this.Cteacher.Location = new System.Drawing.Point(162, 133);
			this.Cteacher.Name = "Cteacher";
			this.Cteacher.Size = new System.Drawing.Size(189, 21);
			this.Cteacher.TabIndex = 217;
			this.Cteacher.SelectedIndexChanged += new System.EventHandler(this.Cteacher_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.Navy;
			this.label3.Location = new System.Drawing.Point(42, 169);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(104, 16);
			this.label3.TabIndex = 218;
			this.label3.Tag = "عدد الحصص";
			this.label3.Text = "nolect";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Navy;
			this.label4.Location = new System.Drawing.Point(42, 204);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 16);
			this.label4.TabIndex = 219;
			this.label4.Tag = "معطي";
			this.label4.Text = "assigned";
			// 
			// Lects
			// 
			this.Lects.BackColor = System.Drawing.Color.White;
			this.Lects.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lects.Location = new System.Drawing.Point(162, 170);
			this.Lects.Name = "Lects";
			this.Lects.Size = new System.Drawing.Size(103, 20);
			this.Lects.TabIndex = 220;
			this.Lects.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lassign
			// 
			this.Lassign.BackColor = System.Drawing.Color.White;
			this.Lassign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lassign.Location = new System.Drawing.Point(162, 202);
			this.Lassign.Name = "Lassign";
			this.Lassign.Size = new System.Drawing.Size(103, 20);
			this.Lassign.TabIndex = 221;
			this.Lassign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Go
			// 
			this.Go.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(94)), ((System.Byte)(162)));
			this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
			this.Go.FlatAppearance.BorderSize = 0;
			this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Go.ForeColor = System.Drawing.Color.White;
			this.Go.Location = new System.Drawing.Point(338, 234);
			this.Go.Name = "Go";
			this.Go.Size = new System.Drawing.Size(83, 46);
			this.Go.TabIndex = 222;
			this.Go.Tag = "موافق";
			this.Go.Text = "go";
			this.Go.UseVisualStyleBackColor = false;
			this.Go.Click += new System.EventHandler(this.Go_Click);
			// 
			// Cap
			// 
			this.Cap.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(113)), ((System.Byte)(197)));
			this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Cap.Controls.Add(this.Head);
			this.Cap.Controls.Add(this.panel6);
			this.Cap.Location = new System.Drawing.Point(26, 23);
			this.Cap.Name = "Cap";
			this.Cap.Size = new System.Drawing.Size(398, 59);
			this.Cap.TabIndex = 403;
			// 
			// Head
			// 
			this.Head.BackColor = System.Drawing.Color.Transparent;
			this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Head.ForeColor = System.Drawing.Color.PowderBlue;
			this.Head.Location = new System.Drawing.Point(4, 4);
			this.Head.Name = "Head";
			this.Head.Size = new System.Drawing.Size(240, 51);
			this.Head.TabIndex = 453;
			this.Head.Tag = "font";
			this.Head.Text = "lecturedefine";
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
			// Cls
			// 
			this.Cls.BackColor = System.Drawing.Color.Transparent;
			this.Cls.ForeColor = System.Drawing.Color.Maroon;
			this.Cls.LinkColor = System.Drawing.Color.Maroon;
			this.Cls.Location = new System.Drawing.Point(425, 1);
			this.Cls.Name = "Cls";
			this.Cls.Size = new System.Drawing.Size(44, 33);
			this.Cls.TabIndex = 285;
			this.Cls.TabStop = true;
			this.Cls.Text = "x";
			this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.Maroon;
			this.label5.Location = new System.Drawing.Point(42, 235);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(282, 46);
			this.label5.TabIndex = 404;
			this.label5.Tag = "";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lecdec
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(471, 323);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.Cls);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Go);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Lassign);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Lects);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Cteacher);
			this.Controls.Add(this.Csubject);
			this.Controls.Add(this.Cap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "lecdec";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "lectuer Define";
			this.Cap.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

        private System.ComponentModel.IContainer components = null;

        public lecdec()
		{
            InitializeComponent();

            App.Rtl(this);
            // Only subjects are filled here; teachers are loaded later, when a subject is chosen.
            App.FillCombo(Csubject, "subjects",App.SchoolName);
        }

        private void Csubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Results and the teacher list are cleared first so a teacher from the previous
            // subject cannot stay selected.
            Lects.Text = "";
            Lassign.Text = "";
            Cteacher.Items.Clear();
            if (Csubject.SelectedItem != null)
            {
                string Sid;
                Item Obj;

                Sid = DataBase.GetComboSelection(Csubject);

                List<List<string>> LL = DataAccess.ExecQuary("select distinct reference,lecture from teachsubj where include=1 and subject=" + Sid,App.SchoolName);
                // Row 0 of the ExecQuary result is skipped. Each later row supplies reference and
                // lecture, and the description costs one extra query per teacher.
                for (int i = 1; i < LL.Count; i++)
                {
                    Obj = new Item();
                    Obj.Ref = LL[i][0];
                    Obj.Serial = LL[i][1];
                    Obj.Descx = DataAccess.ExecVal("select description from teachers where reference=" + LL[i][0],App.SchoolName);
                    Cteacher.Items.Add(Obj);
                }
            }
        }

        private void Cteacher_SelectedIndexChanged(object sender, EventArgs e)
        {
            Lects.Text = "";
            Lassign.Text = "";
            label5.Text = "";

            if (Cteacher.SelectedItem != null)
            {
                string X;
                Item Obj;
                int XIs = 0;

                Obj = (Item)Cteacher.SelectedItem;
                Lects.Text = Obj.Serial;

                // Drops the first character of the row's first cell, e.g. "L3" gives "3"; a null
                // value there throws.
                string lect = grid.Rows[grid.CurrentCell.RowIndex].Cells[0].Value.ToString().Substring(1);


                Lassign.Text = DataAccess.ExecVal("select count(*) from lects where flag=0 and teacher=" + Obj.Ref,App.TransName);

                // The current column index is used as wday; an empty result means no stored row
                // for this teacher in that slot.
                X = DataAccess.ExecVal("select room from lects where teacher=" + Obj.Ref + " and wday=" + grid.CurrentCell.ColumnIndex.ToString() + " and lect=" + lect, App.TransName);
                if (X != "") XIs = 1;


                // Any row with the same lect whose cell in the current column holds this teacher's
                // Lect marks a clash, including the current cell itself.
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                   if (grid.Rows[i].Cells[0].Value.ToString().Substring(1) == lect  & grid.Rows[i].Cells[grid.CurrentCell.ColumnIndex].Value != null)
                   {
                       Lect l=(Lect)grid.Rows[i].Cells[grid.CurrentCell.ColumnIndex].Value;
                       if (l.Teacher == Obj.Ref)
                       {
                           XIs = 1;
                           break;
                       }
                   }

                }

                // App.Lang 0 selects the Arabic message, any other value the English one.
                if (XIs == 1)
                {
                    if(App.Lang==0)
                        label5.Text = "غير متاح في هذه الحصة";
                     else
                        label5.Text = "Already Allocated";
                }

            }

        }

        public void Display()
        {
             if (grid.CurrentCell.Value != null)
            {
                // Subject is set before teacher because the subject handler rebuilds Cteacher when
                // its selection changes. label5 is cleared afterwards, since the teacher check
                // would flag the cell's own Lect.
                Lect Obj = (Lect)grid.CurrentCell.Value;
                DataBase.SetComboSelection(Csubject,Obj.Subject);
                DataBase.SetComboSelection(Cteacher,Obj.Teacher);
                label5.Text = "";
            }



        }

        private void Go_Click(object sender, EventArgs e)
        {
            // While a warning is shown, Go only repeats it and leaves the form open.
            if (label5.Text != "")
            {
                MessageBox.Show(label5.Text);
            }
            else
            {
                if (Csubject.SelectedItem != null & Cteacher.SelectedItem != null)
                {
                    Lect Obj = new Lect();

                    Item I = (Item)Csubject.SelectedItem;
                    Obj.Subject = I.Ref;
                    Obj.Sdesc = I.Descx;

                    I = (Item)Cteacher.SelectedItem;
                    Obj.Teacher = I.Ref;
                    Obj.Tdesc = I.Descx;

                    // The new Lect replaces the cell's value, copying reference and description
                    // from both selected items.
                    grid.CurrentCell.Value = Obj;
                }
                // Closes even when a combo is empty, leaving the cell unchanged.
                this.Close();
            }
        }
	}
}
