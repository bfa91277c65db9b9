/*
 * A borderless Windows Forms dialog that lets the user pick one interface language from eleven
 * radio buttons and one application type from twenty-four. The Lang buttons sit in panel2 and the
 * App buttons in Typep, so each panel holds its own exclusive choice. The toggle button shows
 * every label in Arabic on its first click and restarts the program on its second. Go saves both
 * chosen indices as text files under App.Path, updates the shared App state, rebuilds base objects
 * and the default ledger tree, then restarts. Closing exits the whole program when no enterprise
 * row exists yet.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
  public class AppType : System.Windows.Forms.Form
  {
    private Panel panel1;
    private Label Head;
    private Panel panel2;
    private Panel Typep;
    private Label label1;
    private RadioButton Lang2;
    private RadioButton Lang1;
    private RadioButton Lang4;
    private RadioButton Lang0;
    private RadioButton Lang3;
    private RadioButton App2;
    private RadioButton App1;
    private RadioButton App0;
    private RadioButton App13;
    private RadioButton App12;
    private RadioButton App11;
    private RadioButton App10;
    private RadioButton App9;
    private RadioButton App8;
    private RadioButton App7;
    private RadioButton App6;
    private RadioButton App5;
    private RadioButton App4;
    private RadioButton App3;
    private Button RepGo;
    private LinkLabel Cls;
    private Button button1;
    private RadioButton App14;
    private RadioButton App17;
    private RadioButton App15;
    private RadioButton App18;
    private RadioButton App16;
    private RadioButton App19;
    private RadioButton App20;
    private RadioButton Lang9;
    private RadioButton Lang8;
    private RadioButton Lang7;
    private RadioButton Lang10;
    private RadioButton Lang6;
    private RadioButton Lang5;
    private RadioButton App22;
    private RadioButton App21;
    private RadioButton App23;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null) { components.Dispose(); }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      panel1 = new Panel();
      button1 = new Button();
      Head = new Label();
      panel2 = new Panel();
      Lang6 = new RadioButton();
      Lang5 = new RadioButton();
      Lang10 = new RadioButton();
      Lang9 = new RadioButton();
      Lang8 = new RadioButton();
      Lang7 = new RadioButton();
      Lang4 = new RadioButton();
      Lang0 = new RadioButton();
      Lang3 = new RadioButton();
      Lang2 = new RadioButton();
      Lang1 = new RadioButton();
      Typep = new Panel();
      App22 = new RadioButton();
      App21 = new RadioButton();
      App20 = new RadioButton();
      App19 = new RadioButton();
      App16 = new RadioButton();
      App18 = new RadioButton();
      App17 = new RadioButton();
      App15 = new RadioButton();
      App14 = new RadioButton();
      App13 = new RadioButton();
      App12 = new RadioButton();
      App11 = new RadioButton();
      App10 = new RadioButton();
      App9 = new RadioButton();
      App8 = new RadioButton();
      App7 = new RadioButton();
      App6 = new RadioButton();
      App5 = new RadioButton();
      App4 = new RadioButton();
      App3 = new RadioButton();
      App2 = new RadioButton();
      App1 = new RadioButton();
      App0 = new RadioButton();
      label1 = new Label();
      RepGo = new Button();
      Cls = new LinkLabel();
      App23 = new RadioButton();
      panel1.SuspendLayout();
      panel2.SuspendLayout();
      Typep.SuspendLayout();
      SuspendLayout();
      // panel1
      panel1.BackColor = Color.DimGray;
      panel1.Controls.Add(button1);
      panel1.Controls.Add(Head);
      panel1.Location = new Point(27, 22);
      panel1.Name = "panel1";
      panel1.Size = new Size(682, 56);
      panel1.TabIndex = 0;
      // button1
      button1.BackColor = Color.Gray;
      button1.BackgroundImageLayout = ImageLayout.Stretch;
      button1.FlatAppearance.BorderColor = Color.DimGray;
      button1.FlatAppearance.MouseOverBackColor = Color.Black;
      button1.FlatStyle = FlatStyle.Flat;
      button1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
      button1.ForeColor = Color.White;
      button1.Location = new Point(538, 4);
      button1.Name = "button1";
      button1.Size = new Size(140, 46);
      button1.TabIndex = 478;
      button1.Tag = "موافق";
      button1.Text = "عربي";
      button1.UseVisualStyleBackColor = false;
      button1.Click += new EventHandler(button1_Click);
      // Head
      Head.BackColor = Color.Transparent;
      Head.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
      Head.ForeColor = Color.LightCyan;
      Head.Location = new Point(3, 3);
      Head.Name = "Head";
      Head.Size = new Size(261, 51);
      Head.TabIndex = 339;
      Head.Tag = "font";
      Head.Text = "appsetting";
      Head.TextAlign = ContentAlignment.MiddleCenter;
      // panel2
      panel2.BackColor = Color.White;
      panel2.Controls.Add(Lang6);
      panel2.Controls.Add(Lang5);
      panel2.Controls.Add(Lang10);
      panel2.Controls.Add(Lang9);
      panel2.Controls.Add(Lang8);
      panel2.Controls.Add(Lang7);
      panel2.Controls.Add(Lang4);
      panel2.Controls.Add(Lang0);
      panel2.Controls.Add(Lang3);
      panel2.Controls.Add(Lang2);
      panel2.Controls.Add(Lang1);
      panel2.Location = new Point(31, 118);
      panel2.Name = "panel2";
      panel2.Size = new Size(167, 356);
      panel2.TabIndex = 1;
      // Lang6
      Lang6.ForeColor = Color.Maroon;
      Lang6.Location = new Point(24, 169);
      Lang6.Name = "Lang6";
      Lang6.Size = new Size(100, 18);
      Lang6.TabIndex = 606;
      Lang6.Text = "Spanish";
      Lang6.UseVisualStyleBackColor = true;
      // Lang5
      Lang5.ForeColor = Color.Maroon;
      Lang5.Location = new Point(24, 145);
      Lang5.Name = "Lang5";
      Lang5.Size = new Size(100, 18);
      Lang5.TabIndex = 605;
      Lang5.Text = "Italian";
      Lang5.UseVisualStyleBackColor = true;
      // Lang10
      Lang10.ForeColor = Color.Maroon;
      Lang10.Location = new Point(24, 289);
      Lang10.Name = "Lang10";
      Lang10.Size = new Size(100, 18);
      Lang10.TabIndex = 604;
      Lang10.Text = "Turki";
      Lang10.UseVisualStyleBackColor = true;
      // Lang9
      Lang9.ForeColor = Color.Maroon;
      Lang9.Location = new Point(24, 265);
      Lang9.Name = "Lang9";
      Lang9.Size = new Size(100, 18);
      Lang9.TabIndex = 603;
      Lang9.Text = "Farsi";
      Lang9.UseVisualStyleBackColor = true;
      // Lang8
      Lang8.ForeColor = Color.Maroon;
      Lang8.Location = new Point(24, 218);
      Lang8.Name = "Lang8";
      Lang8.Size = new Size(100, 18);
      Lang8.TabIndex = 602;
      Lang8.Text = "Chinese";
      Lang8.UseVisualStyleBackColor = true;
      // Lang7
      Lang7.ForeColor = Color.Maroon;
      Lang7.Location = new Point(24, 194);
      Lang7.Name = "Lang7";
      Lang7.Size = new Size(100, 18);
      Lang7.TabIndex = 601;
      Lang7.Text = "Indian";
      Lang7.UseVisualStyleBackColor = true;
      // Lang4
      Lang4.ForeColor = Color.Maroon;
      Lang4.Location = new Point(24, 120);
      Lang4.Name = "Lang4";
      Lang4.Size = new Size(100, 18);
      Lang4.TabIndex = 600;
      Lang4.Text = "Russian";
      Lang4.UseVisualStyleBackColor = true;
      // Lang0
      Lang0.Checked = true;
      Lang0.ForeColor = Color.Maroon;
      Lang0.Location = new Point(24, 24);
      Lang0.Name = "Lang0";
      Lang0.Size = new Size(100, 18);
      Lang0.TabIndex = 599;
      Lang0.TabStop = true;
      Lang0.Text = "Arabic";
      Lang0.UseVisualStyleBackColor = true;
      // Lang3
      Lang3.ForeColor = Color.Maroon;
      Lang3.Location = new Point(24, 96);
      Lang3.Name = "Lang3";
      Lang3.Size = new Size(100, 18);
      Lang3.TabIndex = 598;
      Lang3.Text = "French";
      Lang3.UseVisualStyleBackColor = true;
      // Lang2
      Lang2.ForeColor = Color.Maroon;
      Lang2.Location = new Point(24, 72);
      Lang2.Name = "Lang2";
      Lang2.Size = new Size(100, 18);
      Lang2.TabIndex = 597;
      Lang2.Text = "German";
      Lang2.UseVisualStyleBackColor = true;
      // Lang1
      Lang1.ForeColor = Color.Maroon;
      Lang1.Location = new Point(24, 48);
      Lang1.Name = "Lang1";
      Lang1.Size = new Size(100, 18);
      Lang1.TabIndex = 596;
      Lang1.Text = "English";
      Lang1.UseVisualStyleBackColor = true;
      // Typep
      Typep.BackColor = Color.White;
      Typep.Controls.Add(App23);
      Typep.Controls.Add(App22);
      Typep.Controls.Add(App21);
      Typep.Controls.Add(App20);
      Typep.Controls.Add(App19);
      Typep.Controls.Add(App16);
      Typep.Controls.Add(App18);
      Typep.Controls.Add(App17);
      Typep.Controls.Add(App15);
      Typep.Controls.Add(App14);
      Typep.Controls.Add(App13);
      Typep.Controls.Add(App12);
      Typep.Controls.Add(App11);
      Typep.Controls.Add(App10);
      Typep.Controls.Add(App9);
      Typep.Controls.Add(App8);
      Typep.Controls.Add(App7);
      Typep.Controls.Add(App6);
      Typep.Controls.Add(App5);
      Typep.Controls.Add(App4);
      Typep.Controls.Add(App3);
      Typep.Controls.Add(App2);
      Typep.Controls.Add(App1);
      Typep.Controls.Add(App0);
      Typep.Location = new Point(206, 118);
      Typep.Name = "Typep";
      Typep.Size = new Size(503, 356);
      Typep.TabIndex = 2;
      // App22
      App22.ForeColor = Color.Navy;
      App22.Location = new Point(178, 256);
      App22.Name = "App22";
      App22.Size = new Size(130, 18);
      App22.TabIndex = 622;
      App22.Text = "Archive";
      App22.UseVisualStyleBackColor = true;
      // App21
      App21.ForeColor = Color.Navy;
      App21.Location = new Point(24, 257);
      App21.Name = "App21";
      App21.Size = new Size(130, 18);
      App21.TabIndex = 621;
      App21.Text = "Tax";
      App21.UseVisualStyleBackColor = true;
      // App20
      App20.ForeColor = Color.Navy;
      App20.Location = new Point(345, 227);
      App20.Name = "App20";
      App20.Size = new Size(130, 18);
      App20.TabIndex = 620;
      App20.Tag = "مراكز التجميل";
      App20.Text = "Gold Shops";
      App20.UseVisualStyleBackColor = true;
      // App19
      App19.ForeColor = Color.Navy;
      App19.Location = new Point(345, 194);
      App19.Name = "App19";
      App19.Size = new Size(130, 18);
      App19.TabIndex = 619;
      App19.Tag = "محطات الوقود";
      App19.Text = "Fuel Stations";
      App19.UseVisualStyleBackColor = true;
      // App16
      App16.ForeColor = Color.Navy;
      App16.Location = new Point(345, 91);
      App16.Name = "App16";
      App16.Size = new Size(130, 18);
      App16.TabIndex = 618;
      App16.Tag = "التحطيط والمتابعة";
      App16.Text = "Scan Labs";
      App16.UseVisualStyleBackColor = true;
      // App18
      App18.ForeColor = Color.Navy;
      App18.Location = new Point(345, 159);
      App18.Name = "App18";
      App18.Size = new Size(130, 18);
      App18.TabIndex = 617;
      App18.Tag = "دراي كلين";
      App18.Text = "Dry Clean";
      App18.UseVisualStyleBackColor = true;
      // App17
      App17.ForeColor = Color.Navy;
      App17.Location = new Point(345, 125);
      App17.Name = "App17";
      App17.Size = new Size(130, 18);
      App17.TabIndex = 616;
      App17.Tag = "امراكز الصيانة";
      App17.Text = "Maintenance";
      App17.UseVisualStyleBackColor = true;
      // App15
      App15.ForeColor = Color.Navy;
      App15.Location = new Point(345, 56);
      App15.Name = "App15";
      App15.Size = new Size(130, 18);
      App15.TabIndex = 615;
      App15.Text = "Clinic Labs";
      App15.UseVisualStyleBackColor = true;
      // App14
      App14.ForeColor = Color.Navy;
      App14.Location = new Point(345, 20);
      App14.Name = "App14";
      App14.Size = new Size(130, 18);
      App14.TabIndex = 614;
      App14.Tag = "النقل";
      App14.Text = "Freight & Transport";
      App14.UseVisualStyleBackColor = true;
      // App13
      App13.ForeColor = Color.Navy;
      App13.Location = new Point(179, 227);
      App13.Name = "App13";
      App13.Size = new Size(130, 18);
      App13.TabIndex = 613;
      App13.Text = "Training Center";
      App13.UseVisualStyleBackColor = true;
      // App12
      App12.ForeColor = Color.Navy;
      App12.Location = new Point(179, 194);
      App12.Name = "App12";
      App12.Size = new Size(130, 18);
      App12.TabIndex = 612;
      App12.Text = "Tender Management";
      App12.UseVisualStyleBackColor = true;
      // App11
      App11.ForeColor = Color.Navy;
      App11.Location = new Point(179, 159);
      App11.Name = "App11";
      App11.Size = new Size(130, 18);
      App11.TabIndex = 611;
      App11.Tag = "خدمة عملاء";
      App11.Text = "CRM";
      App11.UseVisualStyleBackColor = true;
      // App10
      App10.ForeColor = Color.Navy;
      App10.Location = new Point(179, 124);
      App10.Name = "App10";
      App10.Size = new Size(130, 18);
      App10.TabIndex = 610;
      App10.Text = "Farm";
      App10.UseVisualStyleBackColor = true;
      // App9
      App9.ForeColor = Color.Navy;
      App9.Location = new Point(179, 90);
      App9.Name = "App9";
      App9.Size = new Size(130, 18);
      App9.TabIndex = 609;
      App9.Text = "Clinic";
      App9.UseVisualStyleBackColor = true;
      // App8
      App8.ForeColor = Color.Navy;
      App8.Location = new Point(179, 56);
      App8.Name = "App8";
      App8.Size = new Size(130, 18);
      App8.TabIndex = 608;
      App8.Text = "Export";
      App8.UseVisualStyleBackColor = true;
      // App7
      App7.ForeColor = Color.Navy;
      App7.Location = new Point(179, 22);
      App7.Name = "App7";
      App7.Size = new Size(130, 18);
      App7.TabIndex = 607;
      App7.Text = "Hotels";
      App7.UseVisualStyleBackColor = true;
      // App6
      App6.ForeColor = Color.Navy;
      App6.Location = new Point(25, 228);
      App6.Name = "App6";
      App6.Size = new Size(130, 18);
      App6.TabIndex = 606;
      App6.Text = "Academy";
      App6.UseVisualStyleBackColor = true;
      // App5
      App5.ForeColor = Color.Navy;
      App5.Location = new Point(25, 194);
      App5.Name = "App5";
      App5.Size = new Size(130, 18);
      App5.TabIndex = 605;
      App5.Text = "Hospital";
      App5.UseVisualStyleBackColor = true;
      // App4
      App4.ForeColor = Color.Navy;
      App4.Location = new Point(25, 159);
      App4.Name = "App4";
      App4.Size = new Size(130, 18);
      App4.TabIndex = 604;
      App4.Text = "Resturant";
      App4.UseVisualStyleBackColor = true;
      // App3
      App3.ForeColor = Color.Navy;
      App3.Location = new Point(25, 125);
      App3.Name = "App3";
      App3.Size = new Size(130, 18);
      App3.TabIndex = 603;
      App3.Text = "Tourism";
      App3.UseVisualStyleBackColor = true;
      // App2
      App2.ForeColor = Color.Navy;
      App2.Location = new Point(25, 90);
      App2.Name = "App2";
      App2.Size = new Size(130, 18);
      App2.TabIndex = 602;
      App2.Text = "Contracting";
      App2.UseVisualStyleBackColor = true;
      // App1
      App1.ForeColor = Color.Navy;
      App1.Location = new Point(25, 57);
      App1.Name = "App1";
      App1.Size = new Size(130, 18);
      App1.TabIndex = 601;
      App1.Text = "Manufacture";
      App1.UseVisualStyleBackColor = true;
      // App0
      App0.Checked = true;
      App0.ForeColor = Color.Navy;
      App0.Location = new Point(25, 23);
      App0.Name = "App0";
      App0.Size = new Size(130, 18);
      App0.TabIndex = 600;
      App0.TabStop = true;
      App0.Text = "Trading";
      App0.UseVisualStyleBackColor = true;
      // label1
      label1.BackColor = Color.Transparent;
      label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
      label1.ForeColor = Color.MidnightBlue;
      label1.Location = new Point(48, 89);
      label1.Name = "label1";
      label1.Size = new Size(136, 16);
      label1.TabIndex = 27;
      label1.Tag = "خصم";
      label1.Text = "Choose Language";
      // RepGo
      RepGo.BackColor = Color.FromArgb(3, 94, 162);
      RepGo.BackgroundImageLayout = ImageLayout.Stretch;
      RepGo.FlatAppearance.BorderColor = Color.DimGray;
      RepGo.FlatAppearance.MouseOverBackColor = Color.Black;
      RepGo.FlatStyle = FlatStyle.Flat;
      RepGo.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
      RepGo.ForeColor = Color.White;
      RepGo.Location = new Point(569, 480);
      RepGo.Name = "RepGo";
      RepGo.Size = new Size(140, 46);
      RepGo.TabIndex = 477;
      RepGo.Tag = "موافق";
      RepGo.Text = "Go";
      RepGo.UseVisualStyleBackColor = false;
      RepGo.Click += new EventHandler(RepGo_Click);
      // Cls
      Cls.BackColor = Color.Transparent;
      Cls.LinkColor = Color.Maroon;
      Cls.Location = new Point(711, 2);
      Cls.Name = "Cls";
      Cls.Size = new Size(38, 30);
      Cls.TabIndex = 586;
      Cls.TabStop = true;
      Cls.Text = "x";
      Cls.TextAlign = ContentAlignment.MiddleCenter;
      Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(Cls_LinkClicked);
      // App23
      App23.ForeColor = Color.Navy;
      App23.Location = new Point(345, 256);
      App23.Name = "App23";
      App23.Size = new Size(130, 18);
      App23.TabIndex = 623;
      App23.Text = "Real Estate";
      App23.UseVisualStyleBackColor = true;
      // AppType
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(754, 555);
      Controls.Add(Cls);
      Controls.Add(RepGo);
      Controls.Add(label1);
      Controls.Add(panel2);
      Controls.Add(panel1);
      Controls.Add(Typep);
      FormBorderStyle = FormBorderStyle.None;
      Name = "AppType";
      StartPosition = FormStartPosition.CenterScreen;
      Text = "AppType";
      panel1.ResumeLayout(false);
      panel2.ResumeLayout(false);
      Typep.ResumeLayout(false);
      ResumeLayout(false);
    }

    /// <summary>
    /// 0 until the first button1 click switches the form to Arabic labels, then 1, so the next
    /// click takes the restart branch instead.
    /// </summary>
    int flag=0;
    public AppType()
    {      
      InitializeComponent();
      Typep.BringToFront();
      // Set before the header lookup, so GetProgLabele runs while App.Lang is 1.
      App.Lang = 1;
      Head.Text = Dictionary.GetProgLabele(Head.Text);
    }
    private void button1_Click(object sender, EventArgs e)
    {
      // First click only: mirrors the layout with App.Rtl, relabels every control, and returns
      // before the restart below.
      if (flag == 0) {
        RepGo.Text = "go";
        flag = 1;
        App.Rtl(this);
        button1.Text = "English";
        Head.Text = "أختيار التطبيق";
        Lang0.Text="عربي";
        Lang1.Text="أنجليزي";
        Lang2.Text="ألماني";
        Lang3.Text="قرنساوي";
        Lang4.Text="روسي";
        Lang5.Text="إيطالي";
        Lang6.Text="أسباني";
        Lang7.Text="هندي";
        Lang8.Text="صيني";
        Lang9.Text="فارسي";
        Lang10.Text="تركي";
        App0.Text = "تجاري ونقط بيع";
        App1.Text = "مـصـاتع";
        App2.Text = "مقاولات ومشروعات";
        App3.Text = "سياحة";
        App4.Text = "مطاعم";
        App5.Text = "مستشفيات";
        App6.Text = "مدارس وجامعات";
        App7.Text = "فنادق";
        App8.Text = "تصدير";
        App9.Text = "عيادات";
        App10.Text = "مزارع";
        App11.Text = "خدمة عملاء";
        App12.Text = "مناقصات";
        App13.Text = "مراكز تدريب";
        App14.Text = "شحن ونقل";
        App15.Text = "معامل طبية";
        App16.Text = "مراكز أشعة";
        App17.Text = "مراكز صيانة";
        App18.Text = "دراي كلين";
        App19.Text = "محطات وقود";
        App20.Text = "محلات دهب";
        App21.Text = "ضرائب منبع";
        App22.Text = "أرشيف إلكتروني";
        App23.Text = "إستثمار عقاري";
        return;
      }
      Application.Restart();
    }
    private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // ExecVal returns the count as text; an empty result or "0" means no enterprise is stored,
      // so the whole application exits rather than just this form.
      string e1 = DataAccess.ExecVal("select count(*) from enterprise", App.DataName);
      if (e1 == "" || e1 == "0") { Application.Exit(); }
      else {Close();}
    }

    private void RepGo_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      App.AlterDbase();
      // Defaults to "0" for App0. Each later check overwrites j, and only one button in Typep can
      // be checked, so the checked one decides; for example App7 checked gives "7".
      string j = "0";
      if (App1.Checked) { j = "1"; }
      if (App2.Checked) { j = "2"; }
      if (App3.Checked) { j = "3"; }
      if (App4.Checked) { j = "4"; }
      if (App5.Checked) { j = "5"; }
      if (App6.Checked) { j = "6"; }
      if (App7.Checked) { j = "7"; }
      if (App8.Checked) { j = "8"; }
      if (App9.Checked) { j = "9"; }
      if (App10.Checked) { j = "10"; }
      if (App11.Checked) { j = "11"; }
      if (App12.Checked) { j = "12"; }
      if (App13.Checked) { j = "13"; }
      if (App14.Checked) { j = "14"; }
      if (App15.Checked) { j = "15"; }
      if (App16.Checked) { j = "16"; }
      if (App17.Checked) { j = "17"; }
      if (App18.Checked) { j = "18"; }
      if (App19.Checked) { j = "19"; }
      if (App20.Checked) { j = "20"; }
      if (App21.Checked) { j = "21"; }
      if (App22.Checked) { j = "22"; }
      if (App23.Checked) { j = "23"; } 
      // Overwrites CurApp.txt with just the index digits, such as "7".
      System.IO.File.WriteAllText(App.Path + "\\CurApp.txt", j);
      // Same scheme as j: "0" for Lang0 unless a later Lang button is checked.
      string l = "0";
      if (Lang1.Checked) { l = "1";}
      if (Lang2.Checked) { l = "2";}
      if (Lang3.Checked) { l = "3";}
      if (Lang4.Checked) { l = "4";}
      if (Lang5.Checked) { l = "5";}
      if (Lang6.Checked) { l = "6";}
      if (Lang7.Checked) { l = "7";}
      if (Lang8.Checked) { l = "8";}
      if (Lang9.Checked) { l = "9";}
      if (Lang10.Checked) { l = "10";} 
      System.IO.File.WriteAllText(App.Path + "\\CurLang.txt", l);

      // j and l come only from the literals above, so both parse as integers.
      App.CurApplication = int.Parse(j);
      App.Lang = int.Parse(l);
      // Only Arabic (index 0) sets RtlFlag; other choices leave its previous value as is.
      if (App.Lang == 0) { App.RtlFlag = 1;}
      // Drops the cached dictionary so later lookups use the newly chosen language.
      Dictionary.CurDic = null;
      BasicObjects v = new BasicObjects();
      v.SaveAll();
      Ledger.LoadDefaultTree();
      Application.Restart();
      Cursor = Cursors.Default;
      Close();
    }
  }
}
