/*
 * Runs the program's remote-access code against an HTTP server started in the same process on a
 * loopback port. That covers remote queries, the owners' sync, the market portal, SMS sends and
 * topic notifications, end to end. RemoteFixture is built once for the test class and does its
 * setup in order: it creates SQLite files in a fresh temp folder, picks a port, writes
 * services.txt so each named host resolves to that port, reloads the service map and starts the
 * server. Each RemoteTests instance then sets App.Path to the fixture folder again, and
 * TestDb.Restore runs after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Mono.Data.Sqlite;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The replacement of the outside servers (stubs/RemoteServer.cs), started in-process on a free port over a folder
    // of databases; services.txt points the hosts that the code names at it, as beside the program.
    public class RemoteFixture : IDisposable
    {
        /// <summary>
        /// Tests read its Sent list, taking the last entry as the message just delivered.
        /// </summary>
        public RemoteServer Server;
        /// <summary>
        /// The AccessRemote and notification tests build their URLs from this port directly.
        /// </summary>
        public int Port;
        /// <summary>
        /// The folder name is unique and ends in a slash, because Db and App.Path join file names
        /// onto it by plain concatenation.
        /// </summary>
        public string Dir = Path.Combine(Path.GetTempPath(), "remote" + Guid.NewGuid().ToString("N")) + "/";

        public RemoteFixture()
        {
            Directory.CreateDirectory(Dir);
            // Branch 3 has an empty name, which the AccessRemote test expects back as an empty
            // row; notes starts empty for the tab round trip.
            Db("data", "create table branches(serial long,descx text(50));create table notes(descx text(50));" +
                "insert into branches values(1,'Cairo');insert into branches values(2,'Giza, West');insert into branches values(3,'');" +
                "create table custb(serial long,serv text(50),descx text(50),phone1 text(50),email text(50),address text(50),zip text(50));");
            // park starts with an empty custb table, so the first count in the owners' sync test
            // is 0.
            Db("park", "create table custb(serial long,serv text(50),descx text(50),phone1 text(50),email text(50),address text(50),zip text(50))");
            // The year database is named after App.TransName at setup time; the market test reads
            // the orders written into it.
            Db(App.TransName, "create table orders(flag long,typed long,edate datetime,etime text(50),address text(50),name text(50)," +
                "phone text(50),grpname text(50),icode text(50),item text(50),price double,qty double,total double)");
            // Port 0 lets the operating system choose a free port, and the listener is stopped so
            // that RemoteServer can bind that port.
            TcpListener T = new TcpListener(IPAddress.Loopback, 0);
            T.Start();
            Port = ((IPEndPoint)T.LocalEndpoint).Port;
            T.Stop();
            // services.txt is written here and deleted in Dispose by the full path, so the working
            // directory is set to the test binary folder first.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string To = "=http://127.0.0.1:" + Port;
            File.WriteAllLines("services.txt", new[] { "service.example" + To, "www.owners-sync.example" + To,
                "www.b2b-portal.example" + To, "www.sample-vendor.example" + To + "/www", "api.unifonic.com" + To, "smsmisr.com" + To });
            // Reloads the map from the file just written, so later calls to those hosts go to the
            // local server.
            DataAccess.ReadServices();
            App.Path = Dir;
            // The server is started last, after its databases exist.
            Server = new RemoteServer(Port);
            Server.Start();
        }

        /// <summary>
        /// Opens or creates name.mdb in the fixture folder and runs sql as one command; the setups
        /// above put several semicolon-separated statements in a single call.
        /// </summary>
        internal void Db(string name, string sql)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Dir + name + ".mdb"))
            {
                c.Open();
                using (SqliteCommand cm = new SqliteCommand(sql, c)) cm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Stops the server and removes the service map; the database files in the temp folder are
        /// left in place.
        /// </summary>
        public void Dispose()
        {
            Server.Stop();
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "services.txt"));
        }
    }

    public class RemoteTests : IClassFixture<RemoteFixture>, IDisposable
    {
        public void Dispose() { TestDb.Restore(); }

        readonly RemoteFixture F;

        /// <summary>
        /// Runs before every test, so App.Path is back on the fixture folder even after a test has
        /// moved it.
        /// </summary>
        public RemoteTests(RemoteFixture f)
        {
            F = f;
            App.Path = f.Dir;
            Dictionary.CurDic = new string[0];
            Dictionary.EngDic = new string[0];
        }

        [Fact]
        public void KetReadsTheServersDatabases()
        {
            // '+data' names the database on the remote server; rows come back ordered by serial,
            // so Childs[1] is serial 2, whose name contains a comma.
            Json js = Ket.ExecQuary("select serial,descx from branches order by serial", "+data");
            Assert.Equal(3, js.Childs.Count);
            Assert.Equal("Giza, West", js.Childs[1].getValue("descx"));
            Assert.Equal("Cairo", Ket.ExecVal("select descx from branches where serial=1", "+data"));
        }

        // The web orders screen reads the orders and refs stores of the working year, not the calendar year's.
        [Fact]
        public void WebOrdersAreReadFromTheWorkingYearsStores()
        {
            // TransName and the culture are saved here and restored in finally, because the screen
            // picks its stores by TransName.
            string year = App.TransName;
            System.Globalization.CultureInfo was = System.Threading.Thread.CurrentThread.CurrentCulture;
            App.TransName = "2019";
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");   // day first, as Program.Start sets it
            // The shop's branch row has serial 25 and serx 1, and 1 is the branch value that the
            // web order below carries.
            F.Db("cairodata", "create table shops(serial long,typed long,phone text(50),descx text(50),comment text(50),latd text(50),lond text(50),flag long," +
                "xcor long,ycor long,edate datetime,pass text(50),amount double,dird text(50),ext text(50),branch long,admin long,store long);" +
                "insert into shops(serial,dird,ext) values(25,'','');create table branches(serial long,serx long,descx text(50));insert into branches values(25,1,'Main')");
            // The orders and refs databases carry 2019, the TransName set above, in their names;
            // the order's bref 7 matches the refs row's ref 7.
            F.Db("orders2019", "create table nsinv(ref long,bref long,edate datetime,phone text(50),descx text(50),amount double,branch long);" +
                "insert into nsinv values(1,7,'2019-06-01 00:00:00','0100','web buyer',50,1)");
            F.Db("refs2019", "create table nsinv1(ref long,alld text(50));insert into nsinv1 values(7,'')");
            try
            {
                using (System.Windows.Forms.Form f = new dorlador())
                {
                    // With the first branch chosen, Go fills Grid1, and cell 3 of its first row
                    // should hold the order's descx.
                    MenuUi.F<System.Windows.Forms.ComboBox>(f, "Cbranch").SelectedIndex = 0;
                    MenuUi.Click(f, "Go");
                    Assert.Equal("web buyer", MenuUi.F<System.Windows.Forms.DataGridView>(f, "Grid1").Rows[0].Cells[3].Value);
                }
            }
            finally { App.TransName = year; System.Threading.Thread.CurrentThread.CurrentCulture = was; }
        }

        [Fact]
        public void OwnersSyncInsertsOnTheRemoteParkDatabase()
        {
            string con = "https://www.owners-sync.example/refutil.aspx";   // as Owners.Update_Click names it
            // PrepRemote sends the statement for the park database through the owners-sync host,
            // which the service map sends to the local server; the count comes back as the text 0.
            Assert.Equal("0", DataAccess.PrepRemote("ExecVal", "select count(*) from custb where serial=7", "park", con));
            DataAccess.PrepRemote("Exec", "insert into custb(serial,serv,descx) values(7,'A1','Owner')", "park", con);
            Assert.Equal("Owner", DataAccess.PrepRemote("ExecVal", "select descx from custb where serial=7", "park", con));
        }

        // The owners' sync updates an owner that the park database has already.
        [Fact]
        public void OwnersSyncUpdatesAnOwnerTheParkDatabaseHas()
        {
            string con = "https://www.owners-sync.example/refutil.aspx";
            // Serial 8 exists remotely with serv B1 and locally with B2; after Update_Click the
            // remote row must read B2.
            DataAccess.PrepRemote("Exec", "insert into custb(serial,serv,descx) values(8,'B1','Old owner')", "park", con);
            DataAccess.Exec("insert into custb(serial,serv,descx) values(8,'B2','New owner')", App.DataName);
            using (System.Windows.Forms.Form f = new Simple12.union.Owners())
                MenuUi.Call(f, "Update_Click", null, EventArgs.Empty);
            Assert.Equal("B2", DataAccess.PrepRemote("ExecVal", "select serv from custb where serial=8", "park", con));
        }

        [Fact]
        public void AccessRemoteRunsTheSqlOnTheServer()
        {
            // A URL ending in /+ leads to DbType AccessRemote, which is read into mode right
            // after.
            App.GetPath("http://127.0.0.1:" + F.Port + "/www/+");   // the dbpath.txt line
            string mode = DataAccess.DbType;
            // DbType and App.Path are reset at once, so the calls below name the AccessRemote mode
            // explicitly and later tests see the local setup.
            DataAccess.DbType = "Access";
            App.Path = F.Dir;
            Assert.Equal("AccessRemote", mode);
            // The tab inside the value must survive the trip to the server and back.
            DataAccess.Exec("insert into notes values('a\tb')", "data", "AccessRemote");
            Assert.Equal("a\tb", DataAccess.ExecVal("select descx from notes", "data", "AccessRemote"));
            // rows whose only field is empty come back too
            Assert.Equal(new[] { "Cairo", "Giza, West", "" }, DataAccess.ExecQuary("select descx from branches order by serial", "data", "AccessRemote").Skip(1).Select(r => r[0]));
        }

        [Fact]
        public void PortalListsAPutRequestBack()
        {
            string profile = "30/13/markets/30.031.2/44@30.0!31.2@0512555123@Main St@Seller@B1@54321@@";
            // The text after Base.Url is @-separated, and its first field names the call:
            // PutRequest stores the profile and product, and GetRequests lists them.
            DataAccess.GetRemote(Base.Url + "@PutRequest@" + profile + "@Pipes!2!50!", 1);
            string list = DataAccess.GetRemote(Base.Url + "@GetRequests@@@@", 1);
            // as Market.LoadRequests and Brequest read a record
            string[] rec = list.Split('@').Last().Split('>');
            // The last @ field is one record, split on '>' into profile and product parts and then
            // on '!'; the product's first field and the profile's third field should give
            // Pipes:Seller.
            Assert.Equal("Pipes:Seller", rec[1].Split('!')[0] + ":" + rec[0].Split('!')[2]);
            // The product was sent with four '!' fields, so at least eight means the listing adds
            // fields of its own.
            Assert.True(rec[1].Split('!').Length >= 8);
        }

        [Fact]
        public void MarketOrderReachesTheSellerOnce()
        {
            // The same seller path is used to send the order and to fetch it.
            string dir = "30/13/markets/30.031.2/44/sd0512555123";
            string page = DataAccess.URL + "btob.aspx?all=";
            // as Parteners.Save_Click sends it: time>time>address>name>buyer key>total>items
            DataAccess.GetRemote(page + "SaveOrder@" + dir + "@100@10:00>10:00>>PC1>30044312440512555123>100>Food!F1!Bread!50!2#@", 1);
            string orders = DataAccess.GetRemote(page + "GetMarketOrders@" + dir, 1);
            // NetOrders is set to 1 before the fetched text goes to the NetOrders constructor,
            // which should write the F1 line with qty 2 into the year's orders.
            Program.NetOrders = 1;
            new NetOrders(orders);
            Assert.Equal("2", DataAccess.ExecVal("select qty from orders where icode='F1'", App.TransName));
            // A second fetch returns empty text, so the server hands out each order only once.
            Assert.Equal("", DataAccess.GetRemote(page + "GetMarketOrders@" + dir, 1));
        }

        [Fact]
        public void SmsSendsReachTheGateway()
        {
            // The message is escaped into the query; the server records sms, the recipient and the
            // decoded text, separated by tabs.
            DataAccess.ExecAll("https://api.unifonic.com/wrapper/sendSMS.php?", "userid=u&password=p&msg=" + Uri.EscapeDataString("Rent due") + "&encoding=utf8&sender=Tower Homes&to=501234");
            Assert.Equal("sms\t501234\tRent due", F.Server.Sent.Last());
            // ExecKeys sends name/value pairs, and the '&' in the message must reach the gateway
            // as part of the text, not as a separator.
            DataAccess.ExecKeys("https://smsmisr.com/api/webapi/", new List<List<string>> { new List<string> { "mobile", "0100" }, new List<string> { "message", "Paid & thanks" } });
            Assert.Equal("sms\t0100\tPaid & thanks", F.Server.Sent.Last());
        }

        [Fact]
        public void NotificationGoesToTheTopicsSubscribers()
        {
            Program.NotifyUrl = "http://127.0.0.1:" + F.Port + "/";   // notify.txt's first line
            // t1 and t2 subscribe and t1 then leaves, so only t2 should receive the message.
            Program.Subscribe("[\"t1\",\"t2\"]", "news");
            Program.UnSubscribe("[\"t1\"]", "news");
            // The quotes must arrive unchanged, and the returned id must equal the number of Sent
            // entries, so each message gets the next number.
            string id = Program.SendNotification("/topics/news", "Say \"hi\"");
            Assert.Equal("notify\tt2\tSay \"hi\"", F.Server.Sent.Last());
            Assert.Equal(F.Server.Sent.Count.ToString(), id);
        }
    }
}
