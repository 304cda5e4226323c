/*
 * Tests sync against a local Python service. The fixture starts sync_service.py once for the class
 * and points http_proxy at its address. Each test seeds the database and Settings and opens the
 * form. It may post what another device of the same account sends, then calls the form's syncNow.
 * Finally it checks tables, tree and what the service hands back. A new account per test keeps the
 * tests' data apart on the shared service.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using EasyTask_Manager.Properties;
using Xunit;

namespace EasyTask_Manager.Tests
{
    // The sync stand-in from stubs/, on a free port of this machine; the program reaches it through http_proxy.
    public sealed class SyncService : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// Collects each stderr line of the service, with "" for a null line; a concurrent queue is
        /// used because lines arrive on a reader thread while tests read the count.
        /// </summary>
        public readonly System.Collections.Concurrent.ConcurrentQueue<String> Log = new System.Collections.Concurrent.ConcurrentQueue<String>();

        public SyncService()
        {
            // The script path is quoted so a base directory with spaces still reaches python3 as
            // one argument.
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sync_service.py") + "\" --port 0");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            process = Process.Start(start);
            process.ErrorDataReceived += (sender, e) => Log.Enqueue(e.Data ?? "");
            process.BeginErrorReadLine();
            // The first stdout line must announce the service; its last space-separated word is
            // taken as host and port for the proxy value.
            String listening = process.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("http_proxy", "http://" + listening.Substring(listening.LastIndexOf(' ') + 1));
        }

        public void Dispose()
        {
            // Kill ends the service once the class's tests are done.
            process.Kill();
        }
    }

    public class SyncTests : AppTestBase, IClassFixture<SyncService>
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own account name.
        /// </summary>
        private readonly String account = Guid.NewGuid().ToString("N") + "@example.org";
        private readonly SyncService service;

        public SyncTests(SyncService service)
        {
            this.service = service;
            Sql("INSERT INTO projects (project) VALUES ('Home|Projects')");
            Settings.Default.syncID = account;
            Settings.Default.syncPWD = "secret";
            Settings.Default.syncEnabled = CheckState.Checked;
        }

        public override void Dispose()
        {
            Settings.Default.Reset();
            base.Dispose();
        }

        // What another device of the same account posts, as curl would, and what the service answers it.
        private String postFromAnotherClient(String lines, String page = "importFileWindowsV2.php")
        {
            // Each form field is URL-escaped, so an '&' or '=' in the password or data cannot
            // split the body.
            return new WebClient().UploadString("http://sync.taskvendor.example/etmonline/" + page,
                "email=" + Uri.EscapeDataString(account) + "&password=" + Uri.EscapeDataString(Settings.Default.syncPWD) + "&data=" + Uri.EscapeDataString(lines));
        }

        private static String at(DateTime time)
        {
            // Formats a time as 24-hour text, so 2:05 pm comes out with 14:05:00 after the date.
            return time.ToString("yyyy-MM-dd HH:mm:ss");
        }

        [Fact]
        public void ATaskFromAnotherClientAppearsUnderItsNewProject()
        {
            AddAction("paint", "Home", "None", DateTime.Today);
            Open();
            // Fields are joined by '<:>': an N line is a task, an O line a project with its
            // parent. The asserts show "D:1" stored as "D1" and the all-zero due date stored as
            // DateTime.MinValue.
            postFromAnotherClient("N<:>buy milk<:>Shop<:>Errands<:>2<:>0000-00-00 00:00:00<:>" + at(DateTime.Today) + "<:>" + at(DateTime.Now) + "<:>two litres<:>D:1<:>\nO<:>Shop<:>Projects<:>\n");

            Call("syncNow");

            Assert.Equal("Projects", Node("Shop").Parent.Text);
            Assert.Equal(new[] { "buy milk" }, Pick("Shop"));
            Assert.Equal(new object[] { "Errands", "two litres", "D1", DateTime.MinValue }, Query("SELECT context, notes, extra1, dueDate FROM actions WHERE description = 'buy milk'").Rows[0].ItemArray);
            Assert.Equal(new[] { "paint" }, Pick("Home"));
        }

        [Fact]
        public void DeletedAndCompletedElsewhereAreDeletedAndCompletedHere()
        {
            AddAction("old", "Home", "None", DateTime.Today);
            AddAction("done", "Home", "None", DateTime.Today);
            AddAction("kept", "Home", "None", DateTime.Today);
            Open();
            Pick("Inbox");
            // D and C lines name a task by description and project; a second syncNow afterwards
            // must not bring old back.
            postFromAnotherClient("D<:>old<:>Home<:>\nC<:>done<:>Home<:>\n");

            Call("syncNow");

            Assert.Equal(new object[] { "kept" }, Column(Query("SELECT description FROM actions")));
            Assert.Equal(new object[] { "done" }, Column(Query("SELECT description FROM completed")));
            Call("syncNow");
            Assert.Equal(new object[] { "kept" }, Column(Query("SELECT description FROM actions")));
        }

        [Fact]
        public void DeletedAndCompletedHereStayGoneAndTheServiceNoLongerHandsThemOut()
        {
            AddAction("old", "Home", "None", DateTime.Today);
            AddAction("done", "Home", "None", DateTime.Today);
            AddAction("kept", "Home", "None", DateTime.Today);
            Open();
            Call("syncNow");
            Pick("Home");

            // Home lists old, done, kept; the Yes confirms removing old, then done is completed,
            // and the next sync reports both.
            Answer(Press(DialogResult.Yes));
            Call("removeAction");
            Call("completeAction");
            Call("syncNow");

            Assert.Equal(new object[] { "kept" }, Column(Query("SELECT description FROM actions")));
            Assert.Equal(new object[] { "done" }, Column(Query("SELECT description FROM completed")));
            // This page returns the account's tasks as '~'-separated T lines; kept must be there
            // and old and done gone.
            String handedOut = postFromAnotherClient("", "importFile2BADV2.php");
            Assert.Contains("T~kept~", handedOut);
            Assert.DoesNotContain("T~old~", handedOut);
            Assert.DoesNotContain("T~done~", handedOut);
        }

        [Fact]
        public void TasksAndPasswordReachTheServiceWholeAndThePasswordStaysOutOfTheAddress()
        {
            // A password holding '&', '=' and a non-ASCII letter checks escaping; the text "cret"
            // must then appear in no log line written during the sync.
            Settings.Default.syncPWD = "s&cret=ö";
            AddAction("café & cake", "Home", "None", DateTime.Today);
            // No due or start date is given, so both go out as the zero date, as the second
            // Contains expects.
            Sql("INSERT INTO actions (description, dateEntered, project, context, impor, extra1) VALUES ('someday', @p0, 'Home', 'None', 3, 'None')", DateTime.Now.AddHours(-1));
            Open();
            int logged = service.Log.Count;

            Call("syncNow");

            String handedOut = postFromAnotherClient("", "importFile2BADV2.php");
            Assert.Contains("T~café & cake~Home~None~3~" + at(DateTime.Today) + "~", handedOut);
            Assert.Contains("T~someday~Home~None~3~0000-00-00 00:00:00~0000-00-00 00:00:00~", handedOut);
            Assert.Equal(new object[] { "café & cake", "someday" }, Column(Query("SELECT description FROM actions")));
            // Stderr is read asynchronously, so the check waits up to 5 seconds for at least three
            // new log lines.
            Assert.True(System.Threading.SpinWait.SpinUntil(() => service.Log.Count >= logged + 3, 5000));
            Assert.DoesNotContain(service.Log.Skip(logged), line => line.Contains("cret"));
        }

        [Fact]
        public void ANewerCopyFromAnotherClientUpdatesTheTask()
        {
            AddAction("call mom", "Home", "None", DateTime.Today);
            Open();
            postFromAnotherClient("N<:>call mom<:>Family<:>Phone<:>1<:>" + at(DateTime.Today.AddDays(1)) + "<:>" + at(DateTime.Today.AddDays(1)) + "<:>" + at(DateTime.Now) + "<:>ask about Sunday<:>None<:>\n");

            Call("syncNow");

            // The newer copy replaces project, context, notes, start date and importance of the
            // local task.
            Assert.Equal(new object[] { "Family", "Phone", "ask about Sunday", DateTime.Today.AddDays(1), (short)1 },
                Query("SELECT project, context, notes, calDate, impor FROM actions").Rows[0].ItemArray);
        }

        [Fact]
        public void WithSyncDisabledSyncOnlyReloads()
        {
            // With sync off, syncNow only reloads: the action added after Open shows, the posted
            // one does not, and no onlineSyncData.txt is written.
            Settings.Default.syncEnabled = CheckState.Unchecked;
            Open();
            postFromAnotherClient("N<:>remote<:>Home<:>None<:>1<:>" + at(DateTime.Today) + "<:>" + at(DateTime.Today) + "<:>" + at(DateTime.Now) + "<:><:>None<:>\n");
            AddAction("added meanwhile", "Home", "None", DateTime.Today);

            Call("syncNow");

            Assert.Equal(new[] { "added meanwhile" }, Pick("Home"));
            Assert.False(File.Exists(Path.Combine(dir, "onlineSyncData.txt")));
        }
    }
}
