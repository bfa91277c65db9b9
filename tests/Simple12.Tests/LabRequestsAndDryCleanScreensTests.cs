using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The Clinic Labs / Scan Labs / Dry Clean screens, used on screen under Mono.
    [Collection("db")]
    public class LabRequestsAndDryCleanScreensTests
    {
        // Lab requests: saving a request again (after a sample of its test was taken) kept the line's "sample taken"
        // flag; it was written back as 0, so the Samples screen offered the same test for a second sample.
        [Fact]
        public void ResavingARequestKeepsItsTakenSamples()
        {
            DataAccess.Exec("insert into request(ref,lab,patient,pdesc,doctor,edate,total,discv,amount,person,flag) values(9201,0,0,'w2l pat',0,'2026-12-13',40,0,40,0,0)", App.TransName);
            DataAccess.Exec("insert into requestd(ref,lab,test,descx,price,flag,edate) values(9201,0,9205,'w2l test',40,1,'2026-12-13')", App.TransName);
            Form f = MenuUi.Open("2404026001");
            MenuUi.Call(f, "GetRec", "9201");
            MenuUi.Call(f, "SaveRec");
            f.Close();
            Assert.Equal("1", DataAccess.ExecVal("select flag from requestd where ref=9201 and test=9205", App.TransName));
        }

        // Dry clean items browser: a piece picked after the mouse passed over its button reaches the order.
        // App.LoadConfig's FlipTip swaps a button's Text and Tag on mouse-over; the buttons kept their item in
        // the Tag, so the click on "Add New" or on a piece ended in an invalid cast.
        [Fact]
        public void ACleanPiecePickedUnderTheMouseReachesTheOrder()
        {
            DataAccess.Exec("insert into cleanitem(ref,descx,descy) values(9301,'w2l coat','')", App.DataName);
            TextBox t = new TextBox();
            using (Form f = new CleanItems(t))
            {
                f.Show();
                MethodInfo enter = typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic);
                enter.Invoke(MenuUi.F<Button>(f, "Gr1"), new object[] { EventArgs.Empty });
                MenuUi.F<Button>(f, "Ccolor").Tag = "Blue";
                MenuUi.F<Button>(f, "Wayd").Tag = "1";
                MenuUi.Click(f, "Gr1");
                enter.Invoke(MenuUi.F<Button>(f, "Gs1"), new object[] { EventArgs.Empty });
                MenuUi.Click(f, "Go");
                Assert.Equal(MenuUi.F<List<Item>>(f, "CurGroups")[0].Ref, Assert.Single((List<CleanItem>)t.Tag).Item);
            }
        }
    }
}
