using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Grids rebuilt, and rows styled, under Mono.
    [Collection("db")]
    public class GridRebuildTests
    {
        // A mark typed and Enter pressed on the last student leaves the current cell on the new row; the room listed
        // again (as on switching room) shows every student (Mono lost a row added while the current cell was there).
        [Fact]
        public void SwitchingRoomAfterAMarkListsEveryStudent()
        {
            DataAccess.Exec("insert into sevald(reference,description) values(9201,'grb mark')", App.SchoolName);
            for (int i = 1; i <= 3; i++)
                DataAccess.Exec("insert into assign(certificate,semister,room,reference,description) values(92,1,7," + i + ",'grb student " + i + "')", App.TransName);
            Form f = MenuUi.Open("1812024001");
            f.GetType().GetField("Certificate").SetValue(f, "92");
            f.GetType().GetField("Semister").SetValue(f, "1");
            f.GetType().GetField("Room").SetValue(f, "7");
            MenuUi.Call(f, "GetRec");
            DataGridView g = MenuUi.F<DataGridView>(f, "grid1");
            g.Focus();
            g.CurrentCell = g.Rows[2].Cells[2];
            g.BeginEdit(true);
            g.EditingControl.Text = "9";
            g.EndEdit();
            g.CurrentCell = g.Rows[g.NewRowIndex].Cells[2];
            MenuUi.Call(f, "GetRec");
            Assert.Equal(new[] { "grb student 1", "grb student 2", "grb student 3" }, g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value));
            f.Close();
        }

        // Marks typed and saved before a week is picked are saved as typed, for week 1 (picking it reloaded the grid).
        [Fact]
        public void MarksSavedBeforeAWeekIsPickedAreKept()
        {
            DataAccess.Exec("insert into sevald(reference,description) values(9301,'grb effort')", App.SchoolName);
            DataAccess.Exec("insert into assign(certificate,semister,room,reference,description) values(93,1,7,9301,'grb pupil')", App.TransName);
            Form f = MenuUi.Open("1812024001");
            foreach (string[] v in new[] { new[] { "Certificate", "93" }, new[] { "Semister", "1" }, new[] { "Room", "7" }, new[] { "Teacher", "9302" }, new[] { "Subject", "9303" } })
                f.GetType().GetField(v[0]).SetValue(f, v[1]);
            MenuUi.Call(f, "GetRec");
            DataGridView g = MenuUi.F<DataGridView>(f, "grid1");
            g.Rows[0].Cells[g.Columns.Cast<DataGridViewColumn>().Single(c => Convert.ToString(c.Tag) == "9301").Index].Value = "A";
            MenuUi.Click(f, "Save");
            f.Close();
            Assert.Equal("A", DataAccess.ExecVal("select valued from sevals where week=1 and teacher=9302 and subject=9303 and student=9301 and reference=9301", App.TransName));
        }

        // Union SMS: each Send reaches every owner's first phone once (the rows shared one style under Mono).
        [Fact]
        public void EachSendReachesEveryOwnerOnce()
        {
            for (int i = 1; i <= 3; i++)
            {
                DataAccess.Exec("insert into custb(serial,descx,phone1,phone2,email) values(920" + i + ",'grb owner " + i + "','050920" + i + "','','')", App.DataName);
                DataAccess.Exec("insert into runits(serial,ref,owner) values(920" + i + ",'GRB" + i + "',920" + i + ")", App.DataName);
            }
            TcpListener t = new TcpListener(IPAddress.Loopback, 0);
            t.Start();
            int port = ((IPEndPoint)t.LocalEndpoint).Port;
            t.Stop();
            File.WriteAllText("services.txt", "api.unifonic.com=http://127.0.0.1:" + port);
            DataAccess.ReadServices();
            RemoteServer server = new RemoteServer(port);
            server.Start();
            try
            {
                Form f = MenuUi.Open("3909038001");
                MenuUi.F<TextBox>(f, "smsText").Text = "grb notice";
                MenuUi.Answer("OK", () => MenuUi.Click(f, "ph1"));
                MenuUi.Answer("OK", () => MenuUi.Click(f, "ph1"));
                f.Close();
            }
            finally
            {
                server.Stop();
                File.Delete("services.txt");
                DataAccess.ReadServices();
            }
            // the leading zero is dropped from each phone
            Assert.Equal(new[] { "509201", "509201", "509202", "509202", "509203", "509203" },
                server.Sent.Where(s => s.EndsWith("\tgrb notice")).Select(s => s.Split('\t')[1]).OrderBy(p => p));
        }
    }
}
