/*
 * Builds a borderless form that lists the owner of every unit row and sends the text typed in the
 * message box to them by SMS or e-mail. The constructor fills both grids once from the database.
 * Owners with a phone go to Grid1 (name, two phones, e-mail), and the others go to Grid2 (name,
 * e-mail). Each button then walks the grids and sends to one column. The row background colour is
 * the shared state between steps: White marks a row as eligible, another colour marks it as sent
 * in the current pass, and every pass ends by setting all rows back to White.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using QuaneNix;

namespace Simple12{
public class smsAll:Form{
private Panel Cap;
private Label Head;
private Panel panel1;
private LinkLabel Cls;
private DataGridView Grid1;
private Panel panel2;
private Panel panel10;
private Label label6;
public ComboBox Ccar;
private DataGridView Grid2;
private Panel panel3;
private Panel panel4;
private Label label1;
public ComboBox comboBox1;
private TextBox smsText;
private Label label24;
private Button ph1;
private Button ph2;
private Button Ma;
private System.ComponentModel.IContainer components=null;
protected override void Dispose(bool disposing){
if(disposing && components!=null)components.Dispose();
base.Dispose(disposing);
}
/// <summary>
/// Creates and places the controls. panel2 and panel3 have the same size as Grid1 and Grid2 and sit
/// one pixel right of and below them. The inner panels holding the combo boxes start hidden. Only
/// the three send buttons get Click handlers here.
/// </summary>
private void InitializeComponent(){
DataGridViewCellStyle style1=new DataGridViewCellStyle();
DataGridViewCellStyle style2=new DataGridViewCellStyle();
Cap=new Panel();
Head=new Label();
panel1=new Panel();
Cls=new LinkLabel();
Grid1=new DataGridView();
panel2=new Panel();
panel10=new Panel();
label6=new Label();
Ccar=new ComboBox();
Grid2=new DataGridView();
panel3=new Panel();
panel4=new Panel();
label1=new Label();
comboBox1=new ComboBox();
smsText=new TextBox();
label24=new Label();
ph1=new Button();
ph2=new Button();
Ma=new Button();
Cap.SuspendLayout();
((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
panel2.SuspendLayout();
panel10.SuspendLayout();
((System.ComponentModel.ISupportInitialize)Grid2).BeginInit();
panel3.SuspendLayout();
panel4.SuspendLayout();
SuspendLayout();
//Cap
Cap.BackColor=Color.FromArgb(0,113,197);
Cap.BackgroundImageLayout=ImageLayout.Stretch;
Cap.Controls.Add(Head);
Cap.Controls.Add(panel1);
Cap.Location=new Point(21,25);
Cap.Name="Cap";
Cap.Size=new Size(938,58);
Cap.TabIndex=656;
//Head
Head.BackColor=Color.Transparent;
Head.Font=new Font("Tahoma",15.75f,FontStyle.Bold|FontStyle.Italic,GraphicsUnit.Point,0);
Head.ForeColor=Color.LightCyan;
Head.Location=new Point(8,4);
Head.Name="Head";
Head.Size=new Size(217,51);
Head.TabIndex=338;
Head.Tag="font";
Head.Text="SMS";
Head.TextAlign=ContentAlignment.MiddleCenter;
//panel1
panel1.BackgroundImageLayout=ImageLayout.Stretch;
panel1.Location=new Point(954,5);
panel1.Name="panel1";
panel1.Size=new Size(32,24);
panel1.TabIndex=13;
//Cls
Cls.BackColor=Color.Transparent;
Cls.ForeColor=Color.Maroon;
Cls.LinkColor=Color.Maroon;
Cls.Location=new Point(962,3);
Cls.Name="Cls";
Cls.Size=new Size(31,28);
Cls.TabIndex=657;
Cls.TabStop=true;
Cls.Text="x";
Cls.TextAlign=ContentAlignment.MiddleCenter;
//Grid1
Grid1.AllowUserToAddRows=false;
Grid1.BackgroundColor=Color.White;
Grid1.BorderStyle=BorderStyle.None;
Grid1.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
style1.Alignment=DataGridViewContentAlignment.MiddleLeft;
style1.BackColor=SystemColors.Window;
style1.Font=new Font("Tahoma",8f);
style1.ForeColor=Color.White;
style1.SelectionBackColor=SystemColors.Highlight;
style1.SelectionForeColor=SystemColors.HighlightText;
style1.WrapMode=DataGridViewTriState.False;
Grid1.DefaultCellStyle=style1;
Grid1.GridColor=Color.Gainsboro;
Grid1.Location=new Point(22,89);
Grid1.Name="Grid1";
Grid1.RowHeadersVisible=false;
Grid1.RowTemplate.DefaultCellStyle.ForeColor=Color.Black;
Grid1.Size=new Size(513,376);
Grid1.TabIndex=659;
//panel2
panel2.BackColor=Color.FromArgb(0,113,197);
panel2.Controls.Add(panel10);
panel2.Location=new Point(23,90);
panel2.Name="panel2";
panel2.Size=new Size(513,376);
panel2.TabIndex=660;
//panel10
panel10.BackColor=Color.WhiteSmoke;
panel10.BackgroundImageLayout=ImageLayout.Center;
panel10.Controls.Add(label6);
panel10.Controls.Add(Ccar);
panel10.Location=new Point(501,41);
panel10.Name="panel10";
panel10.Size=new Size(424,34);
panel10.TabIndex=592;
panel10.Visible=false;
//label6
label6.BackColor=Color.Transparent;
label6.Font=new Font("Courier New",9.75f,FontStyle.Regular,GraphicsUnit.Point,0);
label6.ForeColor=Color.Navy;
label6.Location=new Point(7,9);
label6.Name="label6";
label6.Size=new Size(100,16);
label6.TabIndex=180;
label6.Tag="سيارة";
label6.Text="car";
//Ccar
Ccar.BackColor=Color.White;
Ccar.FlatStyle=FlatStyle.Flat;
Ccar.FormattingEnabled=true;
Ccar.Location=new Point(163,7);
Ccar.Name="Ccar";
Ccar.Size=new Size(243,21);
Ccar.TabIndex=181;
//Grid2
Grid2.AllowUserToAddRows=false;
Grid2.BackgroundColor=Color.White;
Grid2.BorderStyle=BorderStyle.None;
Grid2.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
style2.Alignment=DataGridViewContentAlignment.MiddleLeft;
style2.BackColor=SystemColors.Window;
style2.Font=new Font("Tahoma",8f);
style2.ForeColor=Color.White;
style2.SelectionBackColor=SystemColors.Highlight;
style2.SelectionForeColor=SystemColors.HighlightText;
style2.WrapMode=DataGridViewTriState.False;
Grid2.DefaultCellStyle=style2;
Grid2.GridColor=Color.Gainsboro;
Grid2.Location=new Point(550,90);
Grid2.Name="Grid2";
Grid2.RowHeadersVisible=false;
Grid2.RowTemplate.DefaultCellStyle.ForeColor=Color.Black;
Grid2.Size=new Size(405,376);
Grid2.TabIndex=661;
//panel3
panel3.BackColor=Color.FromArgb(0,113,197);
panel3.Controls.Add(panel4);
panel3.Location=new Point(551,91);
panel3.Name="panel3";
panel3.Size=new Size(405,376);
panel3.TabIndex=662;
//panel4
panel4.BackColor=Color.WhiteSmoke;
panel4.BackgroundImageLayout=ImageLayout.Center;
panel4.Controls.Add(label1);
panel4.Controls.Add(comboBox1);
panel4.Location=new Point(501,41);
panel4.Name="panel4";
panel4.Size=new Size(424,34);
panel4.TabIndex=592;
panel4.Visible=false;
//label1
label1.BackColor=Color.Transparent;
label1.Font=new Font("Courier New",9.75f,FontStyle.Regular,GraphicsUnit.Point,0);
label1.ForeColor=Color.Navy;
label1.Location=new Point(7,9);
label1.Name="label1";
label1.Size=new Size(100,16);
label1.TabIndex=180;
label1.Tag="سيارة";
label1.Text="car";
//comboBox1
comboBox1.BackColor=Color.White;
comboBox1.FlatStyle=FlatStyle.Flat;
comboBox1.FormattingEnabled=true;
comboBox1.Location=new Point(163,7);
comboBox1.Name="comboBox1";
comboBox1.Size=new Size(243,21);
comboBox1.TabIndex=181;
//smsText
smsText.Location=new Point(134,490);
smsText.Multiline=true;
smsText.Name="smsText";
smsText.Size=new Size(476,75);
smsText.TabIndex=663;
//label24
label24.BackColor=Color.Transparent;
label24.Font=new Font("Courier New",9.75f,FontStyle.Regular,GraphicsUnit.Point,0);
label24.ForeColor=Color.Maroon;
label24.Location=new Point(31,491);
label24.Name="label24";
label24.Size=new Size(96,16);
label24.TabIndex=664;
label24.Tag="المندوب";
label24.Text="message";
label24.TextAlign=ContentAlignment.MiddleLeft;
label24.UseMnemonic=false;
//ph1
ph1.BackColor=Color.FromArgb(3,94,162);
ph1.FlatAppearance.BorderColor=Color.LightSteelBlue;
ph1.FlatAppearance.BorderSize=0;
ph1.FlatStyle=FlatStyle.Flat;
ph1.Font=new Font("Courier New",9.75f,FontStyle.Bold,GraphicsUnit.Point,0);
ph1.ForeColor=Color.White;
ph1.Location=new Point(616,491);
ph1.Name="ph1";
ph1.Size=new Size(104,73);
ph1.TabIndex=665;
ph1.Tag="إدارة المجموعات";
ph1.Text="Send Phone_1";
ph1.UseVisualStyleBackColor=false;
ph1.Click+=new EventHandler(ph1_Click);
//ph2
ph2.BackColor=Color.FromArgb(3,94,162);
ph2.FlatAppearance.BorderColor=Color.LightSteelBlue;
ph2.FlatAppearance.BorderSize=0;
ph2.FlatStyle=FlatStyle.Flat;
ph2.Font=new Font("Courier New",9.75f,FontStyle.Bold,GraphicsUnit.Point,0);
ph2.ForeColor=Color.White;
ph2.Location=new Point(735,490);
ph2.Name="ph2";
ph2.Size=new Size(104,73);
ph2.TabIndex=666;
ph2.Tag="إدارة المجموعات";
ph2.Text="Send Phone_2";
ph2.UseVisualStyleBackColor=false;
ph2.Click+=new EventHandler(ph2_Click);
//Ma
Ma.BackColor=Color.FromArgb(3,94,162);
Ma.FlatAppearance.BorderColor=Color.LightSteelBlue;
Ma.FlatAppearance.BorderSize=0;
Ma.FlatStyle=FlatStyle.Flat;
Ma.Font=new Font("Courier New",9.75f,FontStyle.Bold,GraphicsUnit.Point,0);
Ma.ForeColor=Color.White;
Ma.Location=new Point(863,490);
Ma.Name="Ma";
Ma.Size=new Size(94,73);
Ma.TabIndex=667;
Ma.Tag="إدارة المجموعات";
Ma.Text="Send Mails";
Ma.UseVisualStyleBackColor=false;
Ma.Click+=new EventHandler(Ma_Click);
//smsAll
AutoScaleDimensions=new SizeF(6f,13f);
AutoScaleMode=AutoScaleMode.Font;
ClientSize=new Size(1000,600);
Controls.Add(Ma);
Controls.Add(ph2);
Controls.Add(ph1);
Controls.Add(label24);
Controls.Add(smsText);
Controls.Add(Grid2);
Controls.Add(panel3);
Controls.Add(Grid1);
Controls.Add(panel2);
Controls.Add(Cls);
Controls.Add(Cap);
FormBorderStyle=FormBorderStyle.None;
Name="smsAll";
Text="smsAll";
Cap.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
panel2.ResumeLayout(false);
panel10.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)Grid2).EndInit();
panel3.ResumeLayout(false);
panel4.ResumeLayout(false);
ResumeLayout(false);
PerformLayout();
}
//---------------------------------------------------------------------
public smsAll(){
InitializeComponent();
App.Rtl(this);
int ind;
// Columns are added in code, so the cell indexes used later follow this add order: Grid1 is 0
// name, 1 phone 1, 2 phone 2, 3 e-mail, and Grid2 is 0 name, 1 e-mail.
ind=Grid1.Columns.Add("",Dictionary.GetProgLabel("name"));
Grid1.Columns[ind].Width=210;
ind=Grid1.Columns.Add("",Dictionary.GetProgLabel("phone")+" 1");
Grid1.Columns[ind].Width=90;
ind=Grid1.Columns.Add("",Dictionary.GetProgLabel("phone")+" 2");
Grid1.Columns[ind].Width=90;
ind=Grid1.Columns.Add("",Dictionary.GetProgLabel("email"));
Grid1.Columns[ind].Width=150;
ind=Grid2.Columns.Add("",Dictionary.GetProgLabel("name"));
Grid2.Columns[ind].Width=250;
ind=Grid2.Columns.Add("",Dictionary.GetProgLabel("email"));
Grid2.Columns[ind].Width=150;
List<List<string>> q=DataAccess.ExecQuary("select owner from runits",App.DataName);
// Row 0 of each query result is never read as data; owners start at index 1, and only the first
// matching customer row is used.
for(int i=1;i<q.Count;i++){
// Each owner value is used as the customer serial.
List<List<string>> w=DataAccess.ExecQuary("select descx,phone1,phone2,email from custb where serial="+q[i][0],App.DataName);
if(w.Count>1){
// Columns of w follow the select order: name, phone1, phone2, email. Phones are trimmed before the
// empty test, so a phone of only spaces counts as missing.
string p=w[1][1].Trim();
string m=w[1][2].Trim();
// An owner with at least one phone goes to Grid1; an owner with neither phone goes to Grid2, which
// keeps only the name and e-mail.
if(p!="" || m!=""){
// Colons are removed and then all leading zeros are stripped, so "0:0501" becomes "00501" and then
// "501".
p=p.Replace(":","");
while(p.StartsWith("0"))p=p.Substring(1);
m=m.Replace(":","");
while(m.StartsWith("0"))m=m.Substring(1);
ind=Grid1.Rows.Add();
// Each row its own style, white, as the sends expect (Mono's rows share the template's style).
Grid1.Rows[ind].DefaultCellStyle=new DataGridViewCellStyle(Grid1.RowTemplate.DefaultCellStyle){BackColor=Color.White};
Grid1.Rows[ind].Cells[0].Value=w[1][0];
Grid1.Rows[ind].Cells[1].Value=p;
Grid1.Rows[ind].Cells[2].Value=m;
Grid1.Rows[ind].Cells[3].Value=w[1][3];
}else{
ind=Grid2.Rows.Add();
Grid2.Rows[ind].DefaultCellStyle=new DataGridViewCellStyle(Grid2.RowTemplate.DefaultCellStyle){BackColor=Color.White};
Grid2.Rows[ind].Cells[0].Value=w[1][0];
Grid2.Rows[ind].Cells[1].Value=w[1][3];
}
}
}
}
/// <summary>
/// Sends one SMS request per eligible Grid1 row to the first-phone column, passing the escaped
/// request body to DataAccess.ExecAll.
/// </summary>
private void ph1_Click(object sender,EventArgs e){
string m=smsText.Text;
for(int i=0;i<Grid1.Rows.Count;i++){
// Only rows whose style colour is White and whose first phone is not empty are sent. The row is
// coloured before the send and set back to White if the send throws, so one failure never stops
// the loop.
if(Grid1.Rows[i].DefaultCellStyle.BackColor==Color.White & Grid1.Rows[i].Cells[1].Value.ToString()!=""){
Grid1.Rows[i].DefaultCellStyle.BackColor=Color.LightSteelBlue;
try{
// Uri.EscapeDataString percent-encodes the message and the number as UTF-8, so spaces and
// non-ASCII text survive in the request body.
string p="userid=info@sender.example&password=YOUR_SMS_PASSWORD&msg="+Uri.EscapeDataString(m)+"&encoding=utf8&sender=Tower Homes&to="+Uri.EscapeDataString(Grid1.Rows[i].Cells[1].Value.ToString());
DataAccess.ExecAll("https://api.unifonic.com/wrapper/sendSMS.php?",p);
}catch(Exception){
Grid1.Rows[i].DefaultCellStyle.BackColor=Color.White;
continue;
}
}
}
// The box appears while sent rows still show their colour and failed rows are White again, so the
// user can see which numbers failed before the reset below.
MessageBox.Show("done");
// After the message box, every row is set back to White so the next send can select the rows
// again.
for(int i=0;i<Grid1.Rows.Count;i++){
Grid1.Rows[i].DefaultCellStyle.BackColor=Color.White;
}
}
private void ph2_Click(object sender,EventArgs e){
string m=smsText.Text;
for(int i=0;i<Grid1.Rows.Count;i++){
// This is the same pass as for the first phone, but it reads the second-phone column and marks
// rows in pink.
if(Grid1.Rows[i].DefaultCellStyle.BackColor==Color.White & Grid1.Rows[i].Cells[2].Value.ToString()!=""){
Grid1.Rows[i].DefaultCellStyle.BackColor=Color.Pink;
try{
string n="userid=info@sender.example&password=YOUR_SMS_PASSWORD&msg="+Uri.EscapeDataString(m)+"&encoding=utf8&sender=Tower Homes&to="+Uri.EscapeDataString(Grid1.Rows[i].Cells[2].Value.ToString());
DataAccess.ExecAll("https://api.unifonic.com/wrapper/sendSMS.php?",n);
}catch(Exception){
Grid1.Rows[i].DefaultCellStyle.BackColor=Color.White;
continue;
}
}
}
// As with the first phone, the colours are reset only after the box is closed.
MessageBox.Show("done");
for(int i=0;i<Grid1.Rows.Count;i++){
Grid1.Rows[i].DefaultCellStyle.BackColor=Color.White;
}
}
/// <summary>
/// The same text is mailed through SMTP on port 465, first to the owners in Grid1 and then to the
/// owners in Grid2.
/// </summary>
private void Ma_Click(object sender,EventArgs e){
// These settings are shared by every mail in both passes, with a fixed subject and no attachments.
string sv="smtpout.secureserver.net";
string u="info@sender.example";
string pa="YOUR_MAIL_PASSWORD";
string m=smsText.Text;
// Grid1 keeps the e-mail in column 3.
for(int i=0;i<Grid1.Rows.Count;i++){
if(Grid1.Rows[i].DefaultCellStyle.BackColor==Color.White & Grid1.Rows[i].Cells[3].Value.ToString()!=""){
Grid1.Rows[i].DefaultCellStyle.BackColor=Color.Blue;
try{
Program.SendMail(sv,u,pa,u,Grid1.Rows[i].Cells[3].Value.ToString(),"Payment Notification",m,"","465",new List<string>());
}catch(Exception){
Grid1.Rows[i].DefaultCellStyle.BackColor=Color.White;
continue;
}
}
}
// Owners without phones still get the e-mail notice.
for(int i=0;i<Grid2.Rows.Count;i++){
// Grid2 keeps the e-mail in column 1.
if(Grid2.Rows[i].DefaultCellStyle.BackColor==Color.White & Grid2.Rows[i].Cells[1].Value.ToString()!=""){
Grid2.Rows[i].DefaultCellStyle.BackColor=Color.Blue;
try{
Program.SendMail(sv,u,pa,u,Grid2.Rows[i].Cells[1].Value.ToString(),"Payment Notification",m,"","465",new List<string>());
}catch(Exception){
Grid2.Rows[i].DefaultCellStyle.BackColor=Color.White;
continue;
}
}
}
// Unlike the SMS buttons, rows are reset before the Done box, so failed mails are no longer
// visible when it appears.
for(int i=0;i<Grid1.Rows.Count;i++){
Grid1.Rows[i].DefaultCellStyle.BackColor=Color.White;
}
for(int i=0;i<Grid2.Rows.Count;i++){
Grid2.Rows[i].DefaultCellStyle.BackColor=Color.White;
}
MessageBox.Show("Done");
}
}
}
