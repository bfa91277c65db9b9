namespace Simple12
{
 partial class carinvrep
 {
  private System.ComponentModel.IContainer components = null;

  protected override void Dispose(bool disposing)
   {
    if (disposing && (components != null))
     {
      components.Dispose();
     }
    base.Dispose(disposing);
   }

  private void InitializeComponent()
   {
    this.Cls = new System.Windows.Forms.LinkLabel();
    this.SuspendLayout();
    // 
    // Cls
    // 
    this.Cls.BackColor = System.Drawing.Color.Transparent;
    this.Cls.LinkColor = System.Drawing.Color.Maroon;
    this.Cls.Location = new System.Drawing.Point(953, 3);
    this.Cls.Name = "Cls";
    this.Cls.Size = new System.Drawing.Size(40, 33);
    this.Cls.TabIndex = 628;
    this.Cls.TabStop = true;
    this.Cls.Text = "x";
    this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // carinvrep
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(1000, 600);
    this.Controls.Add(this.Cls);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
    this.Name = "carinvrep";
    this.Text = "carinvrep";
    this.ResumeLayout(false);
   }

  private System.Windows.Forms.LinkLabel Cls;
 }
}
