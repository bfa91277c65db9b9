using System;
using System.IO;
using QuaneNix;
using Xunit;

// The program keeps its state in statics (App.Path, DataAccess.DbType, ...): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Simple12.Tests
{
    // Fresh shipped databases in a temporary folder, brought up as the program's first start and a login do
    // (Program.Start, AppType's start DDL, base records and chart of accounts, the start DDL again after its restart,
    // Login, LoadSession).
    // Tests that use the databases share this one state: they belong to the "db" collection.
    public class TestDb
    {
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "simple12_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public TestDb()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Dir);
            foreach (string f in Directory.GetFiles(bin, "*.mdb")) File.Copy(f, Dir + Path.GetFileName(f));
            foreach (string f in Directory.GetFiles(bin, "*.xml")) File.Copy(f, Dir + Path.GetFileName(f));
            File.WriteAllText(Dir + "dbpath.txt", Dir);
            File.WriteAllText(Dir + "CurApp.txt", "0");
            File.WriteAllText(Dir + "CurLang.txt", "1");
            Environment.CurrentDirectory = Dir;
            Program.Start();
            // The first start (AppType's Go) and the start after its restart (Program.Main).
            App.AlterDbase();
            new BasicObjects().SaveAll();
            Ledger.LoadDefaultTree();
            App.AlterDbase();
            medical.AlterDbase();
            hotel.AlterDbase();
            Assert.True(Login.LogIn(new Item("99999", "", "admin"), "1234"));
            Program.LoadSession();
            Ready = true;
        }

        public static bool Ready;

        // Puts back what a test that works elsewhere (another folder, another mode) changed.
        public static void Restore()
        {
            if (!Ready) return;
            App.Path = Dir;
            Environment.CurrentDirectory = Dir;
            DataAccess.DbType = "Access";
            Dictionary.CurDic = null;
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<TestDb> { }
}
