/*
 * Tests the program against a fresh embedded Firebird database per test, which the constructor
 * builds through Program.CreateDatabase and seeds with two tweets. Calls that might show an error
 * box run inside WindowsClosedDuring. Its timer closes each open form and records the title, so a
 * test expects either no title or exactly one equal to AppState.productName. Settings come from
 * the program assembly's config, which Main reads. One test starts the program under mono and
 * waits for its window with xdotool, and another needs a Firebird server at the configured
 * address.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace EditTwitter.Tests
{
    public class JobTests
    {
        public JobTests()
        {
            AppState.password = Setting("password");
            // A GUID file name gives each test its own database, so no test sees another's
            // changes.
            AppState.conString = Func.GetConnectionString(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".fdb"));
            Assert.Empty(WindowsClosedDuring(() =>
            {
                Program.CreateDatabase(AppState.conString);
                // Row 1 (taro) has IINECOUNT 10 and row 2 (hanako) has IINECOUNT 2, and later
                // assertions rely on these numbers.
                Func.Commit(AppState.conString, "INSERT INTO tweetTable VALUES (1, '2026-12-01', 'おはよう', 'taro', 3, 10)");
                Func.Commit(AppState.conString, "INSERT INTO tweetTable VALUES (2, '2026-12-02', 'こんばんは', 'hanako', 0, 2)");
            }));
        }

        /// <summary>
        /// Runs the action while a timer closes every window that opens; returns their titles.
        /// </summary>
        private static List<string> WindowsClosedDuring(Action action)
        {
            List<string> titles = new List<string>();
            // A Windows Forms timer ticks through the message loop, so it fires while a modal box
            // blocks the action, every 300 ms.
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    // The forms are copied to a list first, because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        titles.Add(form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return titles;
        }

        private static DataTable Query(string conString, string sql)
        {
            DataTable dt = null;
            Assert.Empty(WindowsClosedDuring(() => dt = Func.DataDisplaya(conString, sql)));
            return dt;
        }

        private static readonly string ProgramPath = typeof(FormMain).Assembly.Location;

        /// <summary>
        /// Reads the program's config rather than the test assembly's, and throws if the key is
        /// absent.
        /// </summary>
        private static string Setting(string key) => ConfigurationManager.OpenExeConfiguration(ProgramPath).AppSettings.Settings[key].Value;

        /// <summary>
        /// The cast works because the GcMultiRow used here derives from DataGridView.
        /// </summary>
        private static DataGridView Grid(FormMain form) => (DataGridView)form.Controls["gcMultiRow1"];

        [Fact]
        public void StartCreatesAndOpensNewEmbeddedDatabase()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // The program runs in an empty folder, so a relative dbPath makes it create a new
            // database there; xdotool blocks until a visible window titled exactly EditTwitter
            // appears, or until 60 seconds pass.
            using (Process program = Process.Start(new ProcessStartInfo("mono", "\"" + ProgramPath + "\"") { WorkingDirectory = folder, UseShellExecute = false }))
            using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", "search --sync --onlyvisible --name ^EditTwitter$") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // The main window shows only once its load has read the tweet table without an error box.
                bool shown = xdotool.WaitForExit(60000);
                program.Kill();
                program.WaitForExit();
                Assert.True(shown);
            }
            string dbPath = Path.Combine(folder, Setting("dbPath"));
            // An empty xTable in that folder's database shows that startup created the file from
            // schema.sql.
            Assert.Empty(Query(Func.GetConnectionString(dbPath), "SELECT * FROM xTable").Rows);
        }

        [Fact]
        public void MainWindowShowsTweets()
        {
            using (FormMain form = new FormMain())
            {
                Assert.Empty(WindowsClosedDuring(form.Show));
                DataGridView grid = Grid(form);
                // The new-row placeholder is excluded, leaving the two seeded tweets.
                Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.Equal("こんばんは", grid.Rows[1].Cells["cell_tweetNaiyou"].Value);
                // TWEETID comes back as a long, so it is compared with 2L, because a boxed int 2
                // would not be equal.
                Assert.Equal(2L, grid.Rows[1].Cells["cell_tweetID"].Value);
            }
        }

        [Fact]
        public void SaveWritesGridEdit()
        {
            using (FormMain form = new FormMain())
            {
                Assert.Empty(WindowsClosedDuring(form.Show));
                Grid(form).Rows[0].Cells["cell_IineCount"].Value = 42;
                ((Button)form.Controls["button_Save"]).PerformClick();
            }
            // The form is already disposed here, so a fresh query proves that the value 42 reached
            // the database.
            Assert.Equal(42, Query(AppState.conString, "SELECT * FROM tweetTable WHERE TWEETID = 1").Rows[0]["IINECOUNT"]);
        }

        [Fact]
        public void DataInputImageStoresRow()
        {
            Assert.Empty(WindowsClosedDuring(() => Func.DataInputImage("ねこ", true, new byte[] { 1, 2, 3 })));
            DataRow row = Query(AppState.conString, "SELECT * FROM xTable").Rows.Cast<DataRow>().Single();
            Assert.Equal("ねこ", row["TANGO"]);
            Assert.Equal(true, row["ISTA"]);
            Assert.Equal(new byte[] { 1, 2, 3 }, row["IMGBODY"]);
        }

        [Fact]
        public void CommitAppliesStatement()
        {
            Assert.Empty(WindowsClosedDuring(() => Func.Commit(AppState.conString, "DELETE FROM tweetTable WHERE TWEETID = 1")));
            Assert.Single(Query(AppState.conString, "SELECT * FROM tweetTable").Rows);
        }

        [Fact]
        public void NetworkedDatabaseIsReadFromLocalServer()
        {
            // Every ".fdb" in the address becomes "-test.fdb", for example a.fdb becomes
            // a-test.fdb, which keeps the test away from the configured database.
            string conString = Func.GetConnectionString(Setting("serverAddress").Replace(".fdb", "-test.fdb"), Setting("serverIP"));
            Assert.Empty(WindowsClosedDuring(() =>
            {
                Program.CreateDatabase(conString);
                Func.Commit(conString, "INSERT INTO tweetTable (TWEETID, USERNAME) VALUES (7, 'jiro')");
            }));
            try
            {
                Assert.Equal("jiro", Query(conString, "SELECT * FROM tweetTable").Rows[0]["USERNAME"]);
            }
            finally
            {
                // Pooled connections left by Query are closed first, so that the drop does not
                // find the database still attached.
                FbConnection.ClearPool(new FbConnection(conString));
                FbConnection.DropDatabase(conString);
            }
        }

        [Fact]
        public void FailuresShowMessageAndChangeNothing()
        {
            DataTable dt = null;
            Assert.Equal(AppState.productName, WindowsClosedDuring(() => dt = Func.DataDisplaya(AppState.conString, "SELECT * FROM noTable")).Single());
            // A failed read still returns a table, with no columns, rather than null.
            Assert.Empty(dt.Columns);

            // The second row's new id collides with the first's after the first row has changed.
            Assert.Equal(AppState.productName, WindowsClosedDuring(() => Func.Commit(AppState.conString, "UPDATE tweetTable SET IINECOUNT = 0, TWEETID = 3")).Single());
            // IINECOUNT stays 10 and 2, so the failed UPDATE left the first row's change unapplied
            // as well.
            Assert.Equal(new object[] { 10, 2 }, Query(AppState.conString, "SELECT IINECOUNT FROM tweetTable ORDER BY TWEETID").Rows.Cast<DataRow>().Select(r => r[0]));

            DataTable tweets = Query(AppState.conString, "SELECT * FROM tweetTable");
            tweets.Rows[1]["USERNAME"] = "jiro";
            // This path is never created, so Update has no database to write row 2's change to.
            string lostDatabase = Func.GetConnectionString(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".fdb"));
            Assert.Equal(AppState.productName, WindowsClosedDuring(() => Func.Update(lostDatabase, "SELECT * FROM tweetTable", tweets)).Single());

            // The test expects a 101-character word to be rejected with one box and no row stored.
            Assert.Equal(AppState.productName, WindowsClosedDuring(() => Func.DataInputImage(new string('あ', 101), false, new byte[] { 1 })).Single());
            Assert.Empty(Query(AppState.conString, "SELECT * FROM xTable").Rows);
        }
    }
}
