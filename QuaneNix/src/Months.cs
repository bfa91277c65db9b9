/*
 * A picker form with twelve month buttons and four quarter buttons: a click writes a
 * day/month/year start and end date into the caller's Sd and Ed buttons, copies the clicked
 * caption into Month, then closes the form. The year comes from App.TransName unless the
 * four-argument constructor supplies one. Fill must run after InitializeComponent, because it sets
 * captions on and attaches handlers to the designer-created buttons.
 */
using System;
using System.Windows.Forms;
namespace QuaneNix {
    public partial class Months : Form {
        Button Sd;
        Button Ed;
        Button Month;
        /// <summary>
        /// Finish reads this with int.Parse, so it must hold a plain integer year or a click throws
        /// FormatException.
        /// </summary>
        string Year = App.TransName;
        public Months(Button sd,Button ed,Button month) {
            InitializeComponent();
            // Unlike the four-argument constructor, this one calls App.Rtl whatever App.Lang is.
            App.Rtl(this);
            Fill();
            Sd = sd;
            Ed = ed;
            Month = month;
        }
        public Months(Button sd, Button ed, Button month,string year) {
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            Fill();
            Sd = sd;
            Ed = ed;
            Month = month;
            Year = year;
        }
        /// <summary>
        /// Lang 0 gives Arabic captions and any other value English ones. All sixteen buttons share
        /// the Finish handler. Each constructor calls this once, so each handler is attached once.
        /// </summary>
        void Fill() {
            if (App.Lang == 0) {
                M1.Text = "يناير";
                M2.Text = "فبراير";
                M3.Text = "مارس";
                M4.Text = "أبريل";
                M5.Text = "مايو";
                M6.Text = "يونيو";
                M7.Text = "يوليو";
                M8.Text = "أغسطس";
                M9.Text = "سبتمبر";
                M10.Text = "أكتوبر";
                M11.Text = "نوفمبر";
                M12.Text = "ديسمبر";
                Q1.Text = "الربع الأول";
                Q2.Text = "الربع الثاني";
                Q3.Text = "الربع الثالث";
                Q4.Text = "الربع الرابع";
            } else {
                M1.Text = "Jan.";
                M2.Text = "Feb.";
                M3.Text = "Mar.";
                M4.Text = "Apr.";
                M5.Text = "May";
                M6.Text = "Jun.";
                M7.Text = "Jul.";
                M8.Text = "Aug.";
                M9.Text = "Sep.";
                M10.Text = "Oct.";
                M11.Text = "Nov.";
                M12.Text = "Dec.";
                Q1.Text = "First Quarter";
                Q2.Text = "Second Quarter";
                Q3.Text = "Third Quarter";
                Q4.Text = "Fourth Quarter";
            }
            M1.Click += new EventHandler(Finish);
            M2.Click += new EventHandler(Finish);
            M3.Click += new EventHandler(Finish);
            M4.Click += new EventHandler(Finish);
            M5.Click += new EventHandler(Finish);
            M6.Click += new EventHandler(Finish);
            M7.Click += new EventHandler(Finish);
            M8.Click += new EventHandler(Finish);
            M9.Click += new EventHandler(Finish);
            M10.Click += new EventHandler(Finish);
            M11.Click += new EventHandler(Finish);
            M12.Click += new EventHandler(Finish);
            Q1.Click += new EventHandler(Finish);
            Q2.Click += new EventHandler(Finish);
            Q3.Click += new EventHandler(Finish);
            Q4.Click += new EventHandler(Finish);
        }
        /// <summary>
        /// The button is told apart by its Name, not its Text, because Text is localized by Fill.
        /// </summary>
        void Finish(object sender, EventArgs e) {
            Button b = (Button)sender;
            if (b.Name.StartsWith("M")) {
                // The digits after the "M" are the month number. For example, M2 with year 2024
                // gives "1/2/2024" to "29/2/2024", since DaysInMonth accounts for leap years.
                int m = int.Parse(b.Name.Substring(1));
                int y = int.Parse(Year);
                Sd.Text = "1/" + m.ToString() + "/" + y.ToString();
                Ed.Text = DateTime.DaysInMonth(y, m).ToString() + "/" + m.ToString()+"/" + y.ToString();
            }
            if (b.Name.StartsWith("Q")) {
                int m = int.Parse(b.Name.Substring(1));
                int y = int.Parse(Year);
                // em is the quarter's first month and me its last. For example, Q3 with year 2023
                // gives "1/7/2023" to "30/9/2023".
                int em = 1;
                int me = 1;
                switch (m) {
                    case 1:
                        em = 1;
                        me = 3;
                        break;
                    case 2:
                        em = 4;
                        me = 6;
                        break;
                    case 3:
                        em = 7;
                        me= 9;
                        break;
                    case 4:
                        em = 10;
                        me = 12;
                        break;
                }
                Sd.Text = "1/" + em.ToString() + "/" + y.ToString();
                Ed.Text = DateTime.DaysInMonth(y,me).ToString() + "/" + me.ToString() + "/" + y.ToString();
            }
            // Month gets the localized caption of the clicked button, not a number.
            Month.Text = b.Text;
            Close();
        }
    }
}
