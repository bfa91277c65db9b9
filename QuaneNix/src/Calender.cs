/*
 * A borderless popup form that lets the user pick a date from a six-week grid of 42 day buttons
 * and writes that date back to whichever control it was opened for. Each constructor stores one
 * target (a text box, a button or a grid whose current cell is filled) and then calls Init. Init
 * builds the controls, starts the grid on the current month and wires every day button to Finish.
 * The displayed year lives in Year.Text and the month number in Month.Tag. The navigation handlers
 * change those two values and then call ShapMonth, which reads them back to redraw the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using static QuaneNix.App;

namespace QuaneNix
{
    public class Calender : System.Windows.Forms.Form
    {
        /// <summary>
        /// Day buttons D1..D42 form a 7-column by 6-row grid inside panel1, numbered left to right
        /// and top to bottom; D1 is always the Saturday cell of the first row.
        /// </summary>
        private System.Windows.Forms.Button D1;
        private System.Windows.Forms.Button D2;
        private System.Windows.Forms.Button D3;
        private System.Windows.Forms.Button D4;
        private System.Windows.Forms.Button D5;
        private System.Windows.Forms.Button D6;
        private System.Windows.Forms.Button D7;
        private System.Windows.Forms.Button D13;
        private System.Windows.Forms.Button D12;
        private System.Windows.Forms.Button D11;
        private System.Windows.Forms.Button D10;
        private System.Windows.Forms.Button D9;
        private System.Windows.Forms.Button D8;
        private System.Windows.Forms.Button D21;
        private System.Windows.Forms.Button D20;
        private System.Windows.Forms.Button D19;
        private System.Windows.Forms.Button D18;
        private System.Windows.Forms.Button D17;
        private System.Windows.Forms.Button D16;
        private System.Windows.Forms.Button D15;
        private System.Windows.Forms.Button D28;
        private System.Windows.Forms.Button D27;
        private System.Windows.Forms.Button D26;
        private System.Windows.Forms.Button D25;
        private System.Windows.Forms.Button D24;
        private System.Windows.Forms.Button D23;
        private System.Windows.Forms.Button D22;
        private System.Windows.Forms.Button D35;
        private System.Windows.Forms.Button D34;
        private System.Windows.Forms.Button D33;
        private System.Windows.Forms.Button D32;
        private System.Windows.Forms.Button D31;
        private System.Windows.Forms.Button D30;
        private System.Windows.Forms.Button D29;
        private System.Windows.Forms.Button D42;
        private System.Windows.Forms.Button D41;
        private System.Windows.Forms.Button D40;
        private System.Windows.Forms.Button D39;
        private System.Windows.Forms.Button D38;
        private System.Windows.Forms.Button D37;
        private System.Windows.Forms.Button D36;
        /// <summary>
        /// Weekday headers from Saturday to Friday; each Tag holds the alternative caption that
        /// Init shows when App.Lang is 0.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Its Text is the year that ShapMonth and the navigation handlers parse, so it must always
        /// hold a valid integer.
        /// </summary>
        private System.Windows.Forms.Label Year;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.Button button45;
        /// <summary>
        /// Text shows the month name and Tag holds the month number from 1 to 12 that ShapMonth
        /// parses.
        /// </summary>
        private System.Windows.Forms.Label Month;
        private System.Windows.Forms.Button D14;
        Panel Cap;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.D42 = new System.Windows.Forms.Button();
            this.D41 = new System.Windows.Forms.Button();
            this.D40 = new System.Windows.Forms.Button();
            this.D39 = new System.Windows.Forms.Button();
            this.D38 = new System.Windows.Forms.Button();
            this.D37 = new System.Windows.Forms.Button();
            this.D36 = new System.Windows.Forms.Button();
            this.D35 = new System.Windows.Forms.Button();
            this.D34 = new System.Windows.Forms.Button();
            this.D33 = new System.Windows.Forms.Button();
            this.D32 = new System.Windows.Forms.Button();
            this.D31 = new System.Windows.Forms.Button();
            this.D30 = new System.Windows.Forms.Button();
            this.D29 = new System.Windows.Forms.Button();
            this.D28 = new System.Windows.Forms.Button();
            this.D27 = new System.Windows.Forms.Button();
            this.D26 = new System.Windows.Forms.Button();
            this.D25 = new System.Windows.Forms.Button();
            this.D24 = new System.Windows.Forms.Button();
            this.D23 = new System.Windows.Forms.Button();
            this.D22 = new System.Windows.Forms.Button();
            this.D21 = new System.Windows.Forms.Button();
            this.D20 = new System.Windows.Forms.Button();
            this.D19 = new System.Windows.Forms.Button();
            this.D18 = new System.Windows.Forms.Button();
            this.D17 = new System.Windows.Forms.Button();
            this.D16 = new System.Windows.Forms.Button();
            this.D15 = new System.Windows.Forms.Button();
            this.D14 = new System.Windows.Forms.Button();
            this.D13 = new System.Windows.Forms.Button();
            this.D12 = new System.Windows.Forms.Button();
            this.D11 = new System.Windows.Forms.Button();
            this.D10 = new System.Windows.Forms.Button();
            this.D9 = new System.Windows.Forms.Button();
            this.D8 = new System.Windows.Forms.Button();
            this.D7 = new System.Windows.Forms.Button();
            this.D6 = new System.Windows.Forms.Button();
            this.D5 = new System.Windows.Forms.Button();
            this.D4 = new System.Windows.Forms.Button();
            this.D3 = new System.Windows.Forms.Button();
            this.D2 = new System.Windows.Forms.Button();
            this.D1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Year = new System.Windows.Forms.Label();
            this.button44 = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.Month = new System.Windows.Forms.Label();
            this.button43 = new System.Windows.Forms.Button();
            this.button42 = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 19);
            this.label1.TabIndex = 406;
            this.label1.Tag = "سبت";
            this.label1.Text = "Sat";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(63, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 19);
            this.label2.TabIndex = 407;
            this.label2.Tag = "أحد";
            this.label2.Text = "Sun";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(108, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 19);
            this.label3.TabIndex = 408;
            this.label3.Tag = "إثنين";
            this.label3.Text = "Mon";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(153, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 19);
            this.label4.TabIndex = 409;
            this.label4.Tag = "ثلاثاء";
            this.label4.Text = "Tus";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(198, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 19);
            this.label5.TabIndex = 410;
            this.label5.Tag = "أربع";
            this.label5.Text = "Wed";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(243, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 19);
            this.label6.TabIndex = 411;
            this.label6.Tag = "خميس";
            this.label6.Text = "Thr";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(288, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 19);
            this.label7.TabIndex = 412;
            this.label7.Tag = "جمعة";
            this.label7.Text = "Fri";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.D42);
            this.panel1.Controls.Add(this.D41);
            this.panel1.Controls.Add(this.D40);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.D39);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.D38);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.D37);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.D36);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.D35);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.D34);
            this.panel1.Controls.Add(this.D33);
            this.panel1.Controls.Add(this.D32);
            this.panel1.Controls.Add(this.D31);
            this.panel1.Controls.Add(this.D30);
            this.panel1.Controls.Add(this.D29);
            this.panel1.Controls.Add(this.D28);
            this.panel1.Controls.Add(this.D27);
            this.panel1.Controls.Add(this.D26);
            this.panel1.Controls.Add(this.D25);
            this.panel1.Controls.Add(this.D24);
            this.panel1.Controls.Add(this.D23);
            this.panel1.Controls.Add(this.D22);
            this.panel1.Controls.Add(this.D21);
            this.panel1.Controls.Add(this.D20);
            this.panel1.Controls.Add(this.D19);
            this.panel1.Controls.Add(this.D18);
            this.panel1.Controls.Add(this.D17);
            this.panel1.Controls.Add(this.D16);
            this.panel1.Controls.Add(this.D15);
            this.panel1.Controls.Add(this.D14);
            this.panel1.Controls.Add(this.D13);
            this.panel1.Controls.Add(this.D12);
            this.panel1.Controls.Add(this.D11);
            this.panel1.Controls.Add(this.D10);
            this.panel1.Controls.Add(this.D9);
            this.panel1.Controls.Add(this.D8);
            this.panel1.Controls.Add(this.D7);
            this.panel1.Controls.Add(this.D6);
            this.panel1.Controls.Add(this.D5);
            this.panel1.Controls.Add(this.D4);
            this.panel1.Controls.Add(this.D3);
            this.panel1.Controls.Add(this.D2);
            this.panel1.Controls.Add(this.D1);
            this.panel1.Location = new System.Drawing.Point(19, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 282);
            this.panel1.TabIndex = 415;
            // 
            // D42
            // 
            this.D42.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D42.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D42.ForeColor = System.Drawing.Color.Black;
            this.D42.Location = new System.Drawing.Point(288, 236);
            this.D42.Name = "D42";
            this.D42.Size = new System.Drawing.Size(39, 35);
            this.D42.TabIndex = 405;
            this.D42.Tag = "";
            this.D42.UseVisualStyleBackColor = false;
            // 
            // D41
            // 
            this.D41.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D41.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D41.ForeColor = System.Drawing.Color.Black;
            this.D41.Location = new System.Drawing.Point(243, 236);
            this.D41.Name = "D41";
            this.D41.Size = new System.Drawing.Size(39, 35);
            this.D41.TabIndex = 404;
            this.D41.Tag = "";
            this.D41.UseVisualStyleBackColor = false;
            // 
            // D40
            // 
            this.D40.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D40.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D40.ForeColor = System.Drawing.Color.Black;
            this.D40.Location = new System.Drawing.Point(198, 236);
            this.D40.Name = "D40";
            this.D40.Size = new System.Drawing.Size(39, 35);
            this.D40.TabIndex = 403;
            this.D40.Tag = "";
            this.D40.UseVisualStyleBackColor = false;
            // 
            // D39
            // 
            this.D39.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D39.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D39.ForeColor = System.Drawing.Color.Black;
            this.D39.Location = new System.Drawing.Point(153, 236);
            this.D39.Name = "D39";
            this.D39.Size = new System.Drawing.Size(39, 35);
            this.D39.TabIndex = 402;
            this.D39.Tag = "";
            this.D39.UseVisualStyleBackColor = false;
            // 
            // D38
            // 
            this.D38.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D38.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D38.ForeColor = System.Drawing.Color.Black;
            this.D38.Location = new System.Drawing.Point(108, 236);
            this.D38.Name = "D38";
            this.D38.Size = new System.Drawing.Size(39, 35);
            this.D38.TabIndex = 401;
            this.D38.Tag = "";
            this.D38.UseVisualStyleBackColor = false;
            // 
            // D37
            // 
            this.D37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D37.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D37.ForeColor = System.Drawing.Color.Black;
            this.D37.Location = new System.Drawing.Point(63, 236);
            this.D37.Name = "D37";
            this.D37.Size = new System.Drawing.Size(39, 35);
            this.D37.TabIndex = 400;
            this.D37.Tag = "";
            this.D37.UseVisualStyleBackColor = false;
            // 
            // D36
            // 
            this.D36.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D36.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D36.ForeColor = System.Drawing.Color.Black;
            this.D36.Location = new System.Drawing.Point(18, 236);
            this.D36.Name = "D36";
            this.D36.Size = new System.Drawing.Size(39, 35);
            this.D36.TabIndex = 399;
            this.D36.Tag = "";
            this.D36.UseVisualStyleBackColor = false;
            // 
            // D35
            // 
            this.D35.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D35.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D35.ForeColor = System.Drawing.Color.Black;
            this.D35.Location = new System.Drawing.Point(288, 195);
            this.D35.Name = "D35";
            this.D35.Size = new System.Drawing.Size(39, 35);
            this.D35.TabIndex = 398;
            this.D35.Tag = "";
            this.D35.UseVisualStyleBackColor = false;
            // 
            // D34
            // 
            this.D34.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D34.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D34.ForeColor = System.Drawing.Color.Black;
            this.D34.Location = new System.Drawing.Point(243, 195);
            this.D34.Name = "D34";
            this.D34.Size = new System.Drawing.Size(39, 35);
            this.D34.TabIndex = 397;
            this.D34.Tag = "";
            this.D34.UseVisualStyleBackColor = false;
            // 
            // D33
            // 
            this.D33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D33.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D33.ForeColor = System.Drawing.Color.Black;
            this.D33.Location = new System.Drawing.Point(198, 195);
            this.D33.Name = "D33";
            this.D33.Size = new System.Drawing.Size(39, 35);
            this.D33.TabIndex = 396;
            this.D33.Tag = "";
            this.D33.UseVisualStyleBackColor = false;
            // 
            // D32
            // 
            this.D32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D32.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D32.ForeColor = System.Drawing.Color.Black;
            this.D32.Location = new System.Drawing.Point(153, 195);
            this.D32.Name = "D32";
            this.D32.Size = new System.Drawing.Size(39, 35);
            this.D32.TabIndex = 395;
            this.D32.Tag = "";
            this.D32.UseVisualStyleBackColor = false;
            // 
            // D31
            // 
            this.D31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D31.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D31.ForeColor = System.Drawing.Color.Black;
            this.D31.Location = new System.Drawing.Point(108, 195);
            this.D31.Name = "D31";
            this.D31.Size = new System.Drawing.Size(39, 35);
            this.D31.TabIndex = 394;
            this.D31.Tag = "";
            this.D31.UseVisualStyleBackColor = false;
            // 
            // D30
            // 
            this.D30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D30.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D30.ForeColor = System.Drawing.Color.Black;
            this.D30.Location = new System.Drawing.Point(63, 195);
            this.D30.Name = "D30";
            this.D30.Size = new System.Drawing.Size(39, 35);
            this.D30.TabIndex = 393;
            this.D30.Tag = "";
            this.D30.UseVisualStyleBackColor = false;
            // 
            // D29
            // 
            this.D29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D29.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D29.ForeColor = System.Drawing.Color.Black;
            this.D29.Location = new System.Drawing.Point(18, 195);
            this.D29.Name = "D29";
            this.D29.Size = new System.Drawing.Size(39, 35);
            this.D29.TabIndex = 392;
            this.D29.Tag = "";
            this.D29.UseVisualStyleBackColor = false;
            // 
            // D28
            // 
            this.D28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D28.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D28.ForeColor = System.Drawing.Color.Black;
            this.D28.Location = new System.Drawing.Point(288, 154);
            this.D28.Name = "D28";
            this.D28.Size = new System.Drawing.Size(39, 35);
            this.D28.TabIndex = 391;
            this.D28.Tag = "";
            this.D28.UseVisualStyleBackColor = false;
            // 
            // D27
            // 
            this.D27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D27.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D27.ForeColor = System.Drawing.Color.Black;
            this.D27.Location = new System.Drawing.Point(243, 154);
            this.D27.Name = "D27";
            this.D27.Size = new System.Drawing.Size(39, 35);
            this.D27.TabIndex = 390;
            this.D27.Tag = "";
            this.D27.UseVisualStyleBackColor = false;
            // 
            // D26
            // 
            this.D26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D26.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D26.ForeColor = System.Drawing.Color.Black;
            this.D26.Location = new System.Drawing.Point(198, 154);
            this.D26.Name = "D26";
            this.D26.Size = new System.Drawing.Size(39, 35);
            this.D26.TabIndex = 389;
            this.D26.Tag = "";
            this.D26.UseVisualStyleBackColor = false;
            // 
            // D25
            // 
            this.D25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D25.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D25.ForeColor = System.Drawing.Color.Black;
            this.D25.Location = new System.Drawing.Point(153, 154);
            this.D25.Name = "D25";
            this.D25.Size = new System.Drawing.Size(39, 35);
            this.D25.TabIndex = 388;
            this.D25.Tag = "";
            this.D25.UseVisualStyleBackColor = false;
            // 
            // D24
            // 
            this.D24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D24.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D24.ForeColor = System.Drawing.Color.Black;
            this.D24.Location = new System.Drawing.Point(108, 154);
            this.D24.Name = "D24";
            this.D24.Size = new System.Drawing.Size(39, 35);
            this.D24.TabIndex = 387;
            this.D24.Tag = "";
            this.D24.UseVisualStyleBackColor = false;
            // 
            // D23
            // 
            this.D23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D23.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D23.ForeColor = System.Drawing.Color.Black;
            this.D23.Location = new System.Drawing.Point(63, 154);
            this.D23.Name = "D23";
            this.D23.Size = new System.Drawing.Size(39, 35);
            this.D23.TabIndex = 386;
            this.D23.Tag = "";
            this.D23.UseVisualStyleBackColor = false;
            // 
            // D22
            // 
            this.D22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D22.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D22.ForeColor = System.Drawing.Color.Black;
            this.D22.Location = new System.Drawing.Point(18, 154);
            this.D22.Name = "D22";
            this.D22.Size = new System.Drawing.Size(39, 35);
            this.D22.TabIndex = 385;
            this.D22.Tag = "";
            this.D22.UseVisualStyleBackColor = false;
            // 
            // D21
            // 
            this.D21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D21.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D21.ForeColor = System.Drawing.Color.Black;
            this.D21.Location = new System.Drawing.Point(288, 113);
            this.D21.Name = "D21";
            this.D21.Size = new System.Drawing.Size(39, 35);
            this.D21.TabIndex = 384;
            this.D21.Tag = "";
            this.D21.UseVisualStyleBackColor = false;
            // 
            // D20
            // 
            this.D20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D20.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D20.ForeColor = System.Drawing.Color.Black;
            this.D20.Location = new System.Drawing.Point(243, 113);
            this.D20.Name = "D20";
            this.D20.Size = new System.Drawing.Size(39, 35);
            this.D20.TabIndex = 383;
            this.D20.Tag = "";
            this.D20.UseVisualStyleBackColor = false;
            // 
            // D19
            // 
            this.D19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D19.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D19.ForeColor = System.Drawing.Color.Black;
            this.D19.Location = new System.Drawing.Point(198, 113);
            this.D19.Name = "D19";
            this.D19.Size = new System.Drawing.Size(39, 35);
            this.D19.TabIndex = 382;
            this.D19.Tag = "";
            this.D19.UseVisualStyleBackColor = false;
            // 
            // D18
            // 
            this.D18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D18.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D18.ForeColor = System.Drawing.Color.Black;
            this.D18.Location = new System.Drawing.Point(153, 113);
            this.D18.Name = "D18";
            this.D18.Size = new System.Drawing.Size(39, 35);
            this.D18.TabIndex = 381;
            this.D18.Tag = "";
            this.D18.UseVisualStyleBackColor = false;
            // 
            // D17
            // 
            this.D17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D17.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D17.ForeColor = System.Drawing.Color.Black;
            this.D17.Location = new System.Drawing.Point(108, 113);
            this.D17.Name = "D17";
            this.D17.Size = new System.Drawing.Size(39, 35);
            this.D17.TabIndex = 380;
            this.D17.Tag = "";
            this.D17.UseVisualStyleBackColor = false;
            // 
            // D16
            // 
            this.D16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D16.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D16.ForeColor = System.Drawing.Color.Black;
            this.D16.Location = new System.Drawing.Point(63, 113);
            this.D16.Name = "D16";
            this.D16.Size = new System.Drawing.Size(39, 35);
            this.D16.TabIndex = 379;
            this.D16.Tag = "";
            this.D16.UseVisualStyleBackColor = false;
            // 
            // D15
            // 
            this.D15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D15.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D15.ForeColor = System.Drawing.Color.Black;
            this.D15.Location = new System.Drawing.Point(18, 113);
            this.D15.Name = "D15";
            this.D15.Size = new System.Drawing.Size(39, 35);
            this.D15.TabIndex = 378;
            this.D15.Tag = "";
            this.D15.UseVisualStyleBackColor = false;
            // 
            // D14
            // 
            this.D14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D14.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D14.ForeColor = System.Drawing.Color.Black;
            this.D14.Location = new System.Drawing.Point(288, 72);
            this.D14.Name = "D14";
            this.D14.Size = new System.Drawing.Size(39, 35);
            this.D14.TabIndex = 377;
            this.D14.Tag = "";
            this.D14.UseVisualStyleBackColor = false;
            // 
            // D13
            // 
            this.D13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D13.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D13.ForeColor = System.Drawing.Color.Black;
            this.D13.Location = new System.Drawing.Point(243, 72);
            this.D13.Name = "D13";
            this.D13.Size = new System.Drawing.Size(39, 35);
            this.D13.TabIndex = 376;
            this.D13.Tag = "";
            this.D13.UseVisualStyleBackColor = false;
            // 
            // D12
            // 
            this.D12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D12.ForeColor = System.Drawing.Color.Black;
            this.D12.Location = new System.Drawing.Point(198, 72);
            this.D12.Name = "D12";
            this.D12.Size = new System.Drawing.Size(39, 35);
            this.D12.TabIndex = 375;
            this.D12.Tag = "";
            this.D12.UseVisualStyleBackColor = false;
            // 
            // D11
            // 
            this.D11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D11.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D11.ForeColor = System.Drawing.Color.Black;
            this.D11.Location = new System.Drawing.Point(153, 72);
            this.D11.Name = "D11";
            this.D11.Size = new System.Drawing.Size(39, 35);
            this.D11.TabIndex = 374;
            this.D11.Tag = "";
            this.D11.UseVisualStyleBackColor = false;
            // 
            // D10
            // 
            this.D10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D10.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D10.ForeColor = System.Drawing.Color.Black;
            this.D10.Location = new System.Drawing.Point(108, 72);
            this.D10.Name = "D10";
            this.D10.Size = new System.Drawing.Size(39, 35);
            this.D10.TabIndex = 373;
            this.D10.Tag = "";
            this.D10.UseVisualStyleBackColor = false;
            // 
            // D9
            // 
            this.D9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D9.ForeColor = System.Drawing.Color.Black;
            this.D9.Location = new System.Drawing.Point(63, 72);
            this.D9.Name = "D9";
            this.D9.Size = new System.Drawing.Size(39, 35);
            this.D9.TabIndex = 372;
            this.D9.Tag = "";
            this.D9.UseVisualStyleBackColor = false;
            // 
            // D8
            // 
            this.D8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D8.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D8.ForeColor = System.Drawing.Color.Black;
            this.D8.Location = new System.Drawing.Point(18, 72);
            this.D8.Name = "D8";
            this.D8.Size = new System.Drawing.Size(39, 35);
            this.D8.TabIndex = 371;
            this.D8.Tag = "";
            this.D8.UseVisualStyleBackColor = false;
            // 
            // D7
            // 
            this.D7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D7.ForeColor = System.Drawing.Color.Black;
            this.D7.Location = new System.Drawing.Point(288, 31);
            this.D7.Name = "D7";
            this.D7.Size = new System.Drawing.Size(39, 35);
            this.D7.TabIndex = 370;
            this.D7.Tag = "";
            this.D7.UseVisualStyleBackColor = false;
            // 
            // D6
            // 
            this.D6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D6.ForeColor = System.Drawing.Color.Black;
            this.D6.Location = new System.Drawing.Point(243, 31);
            this.D6.Name = "D6";
            this.D6.Size = new System.Drawing.Size(39, 35);
            this.D6.TabIndex = 369;
            this.D6.Tag = "";
            this.D6.UseVisualStyleBackColor = false;
            // 
            // D5
            // 
            this.D5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D5.ForeColor = System.Drawing.Color.Black;
            this.D5.Location = new System.Drawing.Point(198, 31);
            this.D5.Name = "D5";
            this.D5.Size = new System.Drawing.Size(39, 35);
            this.D5.TabIndex = 368;
            this.D5.Tag = "";
            this.D5.UseVisualStyleBackColor = false;
            // 
            // D4
            // 
            this.D4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D4.ForeColor = System.Drawing.Color.Black;
            this.D4.Location = new System.Drawing.Point(153, 31);
            this.D4.Name = "D4";
            this.D4.Size = new System.Drawing.Size(39, 35);
            this.D4.TabIndex = 367;
            this.D4.Tag = "";
            this.D4.UseVisualStyleBackColor = false;
            // 
            // D3
            // 
            this.D3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D3.ForeColor = System.Drawing.Color.Black;
            this.D3.Location = new System.Drawing.Point(108, 31);
            this.D3.Name = "D3";
            this.D3.Size = new System.Drawing.Size(39, 35);
            this.D3.TabIndex = 366;
            this.D3.Tag = "";
            this.D3.UseVisualStyleBackColor = false;
            // 
            // D2
            // 
            this.D2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D2.ForeColor = System.Drawing.Color.Black;
            this.D2.Location = new System.Drawing.Point(63, 31);
            this.D2.Name = "D2";
            this.D2.Size = new System.Drawing.Size(39, 35);
            this.D2.TabIndex = 365;
            this.D2.Tag = "";
            this.D2.UseVisualStyleBackColor = false;
            // 
            // D1
            // 
            this.D1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.D1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.D1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.D1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.D1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D1.ForeColor = System.Drawing.Color.Black;
            this.D1.Location = new System.Drawing.Point(18, 31);
            this.D1.Name = "D1";
            this.D1.Size = new System.Drawing.Size(39, 35);
            this.D1.TabIndex = 364;
            this.D1.Tag = "";
            this.D1.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.Year);
            this.panel2.Controls.Add(this.button44);
            this.panel2.Controls.Add(this.button45);
            this.panel2.Controls.Add(this.Month);
            this.panel2.Controls.Add(this.button43);
            this.panel2.Controls.Add(this.button42);
            this.panel2.Location = new System.Drawing.Point(20, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(347, 46);
            this.panel2.TabIndex = 416;
            // 
            // Year
            // 
            this.Year.BackColor = System.Drawing.Color.White;
            this.Year.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Year.Location = new System.Drawing.Point(44, 6);
            this.Year.Name = "Year";
            this.Year.Size = new System.Drawing.Size(74, 35);
            this.Year.TabIndex = 418;
            this.Year.Tag = "";
            this.Year.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button44
            // 
            this.button44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.button44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button44.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button44.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button44.ForeColor = System.Drawing.Color.White;
            this.button44.Location = new System.Drawing.Point(5, 6);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(39, 35);
            this.button44.TabIndex = 417;
            this.button44.Tag = ">";
            this.button44.Text = "<";
            this.button44.UseVisualStyleBackColor = false;
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // button45
            // 
            this.button45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.button45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button45.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button45.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button45.ForeColor = System.Drawing.Color.White;
            this.button45.Location = new System.Drawing.Point(118, 6);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(39, 35);
            this.button45.TabIndex = 416;
            this.button45.Tag = "<";
            this.button45.Text = ">";
            this.button45.UseVisualStyleBackColor = false;
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // Month
            // 
            this.Month.BackColor = System.Drawing.Color.White;
            this.Month.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Month.Location = new System.Drawing.Point(217, 6);
            this.Month.Name = "Month";
            this.Month.Size = new System.Drawing.Size(84, 35);
            this.Month.TabIndex = 415;
            this.Month.Tag = "";
            this.Month.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button43
            // 
            this.button43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.button43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button43.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button43.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button43.ForeColor = System.Drawing.Color.White;
            this.button43.Location = new System.Drawing.Point(177, 6);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(39, 35);
            this.button43.TabIndex = 414;
            this.button43.Tag = ">";
            this.button43.Text = "<";
            this.button43.UseVisualStyleBackColor = false;
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // button42
            // 
            this.button42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.button42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button42.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.button42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button42.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button42.ForeColor = System.Drawing.Color.White;
            this.button42.Location = new System.Drawing.Point(302, 6);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(39, 35);
            this.button42.TabIndex = 413;
            this.button42.Tag = "<";
            this.button42.Text = ">";
            this.button42.UseVisualStyleBackColor = false;
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // Cap
            // 
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Location = new System.Drawing.Point(0, -1);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(406, 379);
            this.Cap.TabIndex = 417;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(373, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 570;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);

            // Calender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(406, 379);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Calender";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calender";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private LinkLabel Cls;
        /// <summary>
        /// Only the target passed to the constructor is set; the other two stay null and Finish
        /// skips them.
        /// </summary>
        public Button Bt;
        public TextBox Tx;
        public DataGridView Dgv;


        public Calender(DataGridView dgv)
        {
            Dgv = dgv;
            Init();
        }
        public Calender(Button b)
        {
            Bt = b;
            Init();
        }
        public Calender(TextBox tx)
        {
            Tx = tx;
            Init();
        }
        /// <summary>
        /// InitializeComponent must run first, because the later steps read the labels and look up
        /// the buttons in panel1.Controls.
        /// </summary>
        void Init()
        {
            InitializeComponent();
            if (App.Lang == 0)
            {
                label1.Text = label1.Tag.ToString();
                label2.Text = label2.Tag.ToString();
                label3.Text = label3.Tag.ToString();
                label4.Text = label4.Tag.ToString();
                label5.Text = label5.Tag.ToString();
                label6.Text = label6.Tag.ToString();
                label7.Text = label7.Tag.ToString();
            }
            this.Year.Text = DateTime.Now.Year.ToString();
            Month.Text = App.GetlMonthDesc(DateTime.Now.Month);
            // Month.Tag has to be set before ShapMonth runs, since ShapMonth parses it to build
            // the first date.
            this.Month.Tag = DateTime.Now.Month.ToString();
            ShapMonth();
            int i = 1;
            string name;
            // Finds each button through its Name in panel1, so renaming D1..D42 would make this
            // lookup return null.
            for (; i < 43; i++)
            {
                name = "D" + i.ToString();
                panel1.Controls[name].Click += new System.EventHandler(Finish);
            }  
        }
        void Finish(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The Tag that ShapMonth stored is the culture's short date string for that cell,
            // including cells that fall in the neighbouring months.
            if (Tx != null) Tx.Text = btn.Tag.ToString();
            if (Bt != null) Bt.Text = btn.Tag.ToString();
            if (Dgv != null) Dgv.CurrentCell.Value = btn.Tag.ToString();
            Close();
        }
        /// <summary>
        /// Walks back from the 1st of the shown month to the previous Saturday and then fills all
        /// 42 cells with consecutive days.
        /// </summary>
        void ShapMonth()
        {
            // DateTime throws if the year is outside 1..9999.
            DateTime temp = new DateTime(int.Parse(Year.Text), int.Parse(Month.Tag.ToString()), 1);
            // The hash code of DayOfWeek is its enum value (Sunday 0 through Saturday 6). For
            // example, if the 1st is a Wednesday (3), st is 5 and the loop steps back 4 days to a
            // Saturday. If the 1st is already a Saturday, it steps back 7 days, so the grid always
            // opens with 1 to 7 days of the previous month.
            int st = temp.DayOfWeek.GetHashCode() + 2;
            int i = 1;
            for (; i < st; i++) temp = temp.AddDays(-1);
            int s = 0;
          
            i = 1;

            // There are at most 7 leading days plus 31 days in a month, which makes 38, so 42
            // cells always reach past the month's end.
            for (; i < 43; i++)
            {
                string n = "D" + i.ToString();
                panel1.Controls[n].Text = temp.Day.ToString();
                panel1.Controls[n].Tag = temp.ToShortDateString();
                // s becomes 1 at the month's own 1st and 2 at the next month's 1st, so only cells
                // of the shown month get the AliceBlue highlight.
                if (temp.Day == 1) s++;
                if (s == 1)
                {
                    panel1.Controls[n].BackColor = Color.AliceBlue;
                }
                else
                {
                    panel1.Controls[n].BackColor = Color.WhiteSmoke;
                }
                temp = temp.AddDays(1);
            }
        }

        /// <summary>
        /// Moves forward one month; after December, M becomes 1 and the year rises by one.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            int Y = int.Parse(Year.Text);
            int M = int.Parse(Month.Tag.ToString());
            M++;
            if (M > 12)
            {
                M = 1;
                Y++;
            }
            // Month.Tag now holds a boxed int instead of a string; ShapMonth and these handlers
            // read it through ToString, so both forms parse the same way.
            Month.Tag = M;
            Month.Text = App.GetlMonthDesc(M);
            Year.Text = Y.ToString();
            ShapMonth();
        }

        /// <summary>
        /// Moves back one month; before January, M becomes 12 and the year drops by one.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            int Y = int.Parse(Year.Text);
            int M = int.Parse(Month.Tag.ToString());
            M--;
            if (M < 1)
            {
                M = 12;
                Y--;
            }
            Month.Tag = M;
            Month.Text = App.GetlMonthDesc(M);
            Year.Text = Y.ToString();
            ShapMonth();
        }

        /// <summary>
        /// Moves to the next year and keeps the same month.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            int Y = int.Parse(Year.Text) + 1;
            Year.Text = Y.ToString();
            ShapMonth();
        }

        /// <summary>
        /// Moves to the previous year and keeps the same month.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            int Y = int.Parse(Year.Text) - 1;
            Year.Text = Y.ToString();
            ShapMonth();
        }

        /// <summary>
        /// The "x" link closes the form without writing anything to the target.
        /// </summary>
        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }
    }
}
