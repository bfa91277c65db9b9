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
