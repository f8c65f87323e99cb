using System.Reflection;
using Microsoft.EntityFrameworkCore;
using TordaFen.Config;
using TordaFen.DataAccess.Context;
using TordaFen.DataAccess.Models;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The screens and the database context are one per process and Mono queues a window's messages to
// the thread that made it, so the tests run one at a time, on one thread, in the order of their names.
[assembly: CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = 1)]
[assembly: TestCaseOrderer("TordaFen.Tests.ByName", "TordaFen.Tests")]

namespace TordaFen.Tests
{
    /// <summary>
    /// Sorting by method name runs Job1 before Job2. The two Job4 tests run as "Job4_AddingAn…"
    /// before "Job4_AnEmpty…", because 'd' sorts before 'n'.
    /// </summary>
    public class ByName : ITestCaseOrderer
    {
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
            => testCases.OrderBy(t => t.TestMethod.Method.Name);
    }

    /// <summary>
    /// One test a job of the program, under Xvfb, against the signature server stand-in
    /// (stubs/signature-server with its own data) on the port that App.config names.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// This is the same shared instance the screens use, so resetting it here also resets
        /// theirs.
        /// </summary>
        private static readonly ApplicationDbContext db = ApplicationDbContext.Instance;

        public JobTests()
        {
            // Awaits inside the handlers resume through this context, which lets PumpUntil's
            // DoEvents run their continuations on this thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Detaching every tracked entry keeps rows from an earlier test from being saved again
            // by the next SaveChanges. ToList copies the entries first because detaching changes
            // the tracker.
            foreach (var entry in db.ChangeTracker.Entries().ToList())
            {
                entry.State = EntityState.Detached;
            }
            // Deleting and recreating the database gives each test an empty schema.
            db.Database.EnsureDeleted();
            db.Database.EnsureCreated();
        }

        [Fact]
        public void Job1_FirstStartCreatesTheSchemaAndTheAddScreenOwnsTheTrayIcon()
        {
            Assert.True(File.Exists(AppSettings.DatabaseFile));
            Assert.Equal(0, db.Tbl_Emails.Count());
            // The runtime reads the apartment off the entry point it calls; an async Main's is a generated one.
            Assert.NotNull(typeof(MyEmailsScreen).Assembly.EntryPoint.GetCustomAttribute<STAThreadAttribute>());

            // The add screen is set as launcher, so its Load handler makes the tray icon visible.
            Global.LAUNCHER_INSTANCE = AddEmailScreen.Instance;
            AddEmailScreen.Instance.Show();
            PumpUntil(() => Field<NotifyIcon>(AddEmailScreen.Instance, "notifyIcon").Visible);
        }

        [Fact]
        public void Job2_StoredAddressesOpenTheListWhichAStartupLaunchMinimizes()
        {
            Store("ann@example.com", "Old");
            Store("bob@example.com", "B1", "B2");
            var screen = MyEmailsScreen.Instance;
            // The startup flag is expected to make the list screen start minimized and hidden from
            // the taskbar.
            Global.IS_STARTUP = true;
            Global.LAUNCHER_INSTANCE = screen;

            screen.Show();
            PumpUntil(() => screen.WindowState == FormWindowState.Minimized);

            Assert.False(screen.ShowInTaskbar);
            Assert.True(Field<NotifyIcon>(screen, "notifyIcon").Visible);
            Assert.Equal(typeof(MyEmailsScreen).Assembly.GetName().Version.ToString(), Field<Label>(screen, "labelVersion").Text);
            Assert.StartsWith("Last Sync: ", Field<Label>(screen, "labelSyncTime").Text);
            Assert.Equal(new[] { "ann@example.com", "Old", "bob@example.com", "B1, B2" }, ListedTexts());

            // A left tray click is expected to restore the normal state and the taskbar entry.
            Call(screen, "notifyIcon_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal(FormWindowState.Normal, screen.WindowState);
            Assert.True(screen.ShowInTaskbar);
        }

        [Fact]
        public void Job4_AddingAnAddressTheServerKnowsStoresItAndShowsTheList()
        {
            var screen = AddEmailScreen.Instance;
            screen.Show();
            Field<TextBox>(screen, "textBoxEmail").Text = "ann@example.com";
            Field<Button>(screen, "buttonAdd").PerformClick();
            // The add screen hides only after the save, so hiding marks the end of the handler.
            PumpUntil(() => !screen.Visible);

            Assert.True(MyEmailsScreen.Instance.Visible);
            // A fresh context reads committed rows, not the shared context's tracked entities.
            using var check = new ApplicationDbContext();
            var email = check.Tbl_Emails.Include(e => e.Templates).Single();
            Assert.Equal("ann@example.com", email.EmailAddress);
            // The names are sorted so the test does not depend on the server's order.
            Assert.Equal(new[] { "Ann Formal", "Ann Short" }, email.Templates.Select(t => t.TemplateName).OrderBy(n => n));
            Assert.Equal(email.Templates[0].Html, File.ReadAllText(Path.Combine(AppSettings.SignaturesFolder, email.Templates[0].TemplateName + ".htm")));
        }

        [Fact]
        public void Job4_AnEmptyUnknownOrUnsentAddressIsRefusedWithAMessage()
        {
            var screen = AddEmailScreen.Instance;
            screen.Show();
            var message = Field<Label>(screen, "labelMessage");
            // The helper clears the label first, so PumpUntil waits for the new message and not a
            // leftover one.
            string Add(string address)
            {
                message.Text = "";
                Field<TextBox>(screen, "textBoxEmail").Text = address;
                Field<Button>(screen, "buttonAdd").PerformClick();
                PumpUntil(() => message.Text != "");
                return message.Text;
            }

            Assert.Equal("Please enter an email address.", Add("  "));
            Assert.Equal("No signatures are set up for \"nobody@example.com\".", Add("nobody@example.com"));
            string server = AppSettings.ApiBaseUrl;
            // The request to this address is expected to fail, so ApiClient's catch supplies a
            // non-empty exception message. The finally block restores the URL for later tests.
            AppSettings.ApiBaseUrl = "http://127.0.0.1:1/";
            try
            {
                Assert.NotEmpty(Add("ann@example.com"));
            }
            finally
            {
                AppSettings.ApiBaseUrl = server;
            }
            Assert.True(screen.Visible);
            // None of the three refused attempts may store a row.
            Assert.Equal(0, new ApplicationDbContext().Tbl_Emails.Count());
        }

        [Fact]
        public void Job6_SynchronizeNowReplacesTemplatesWritesSignaturesAndMovesLastSync()
        {
            Store("ann@example.com", "Old");
            Store("nobody@example.com", "Kept");
            string signature = Path.Combine(AppSettings.SignaturesFolder, "Ann Short.htm");
            // The file is deleted first, so reading it later proves the sync wrote it.
            File.Delete(signature);
            var screen = MyEmailsScreen.Instance;
            screen.Show();

            Field<Button>(screen, "buttonSyncNow").PerformClick();
            // The wait covers both the log row and the refreshed list, whose two items give four
            // labels.
            PumpUntil(() => SyncCount() == 1 && ListedTexts().Count == 4);

            var listed = ListedTexts();
            Assert.Equal(new[] { "ann@example.com", "nobody@example.com", "Kept" }, new[] { listed[0], listed[2], listed[3] });
            // Either template order is accepted.
            Assert.Contains(listed[1], new[] { "Ann Formal, Ann Short", "Ann Short, Ann Formal" });
            Assert.Contains("Ann", File.ReadAllText(signature));
            DateTime last = db.Tbl_SyncLogs.Single().SyncDateTime;
            // The label shows the logged time in the "f" format.
            PumpUntil(() => Field<Label>(screen, "labelSyncTime").Text == "Last Sync: " + last.ToString("f"));
        }

        [Fact]
        public void Job7_TrayMenuSynchronizeAndTheTwelveHourTimerRunTheSync()
        {
            Store("ann@example.com", "Old");
            var screen = MyEmailsScreen.Instance;
            var timer = Field<System.Windows.Forms.Timer>(screen, "timer");

            Field<ToolStripMenuItem>(screen, "synchronizeToolStripMenuItem").PerformClick();
            PumpUntil(() => SyncCount() == 1);
            Assert.True(timer.Enabled);
            // Twelve hours is 12 × 60 × 60 × 1000 = 43,200,000 ms.
            Assert.Equal(12 * 60 * 60 * 1000, timer.Interval);
            // Invoking OnTick raises Tick without waiting twelve hours.
            Call(timer, "OnTick", EventArgs.Empty);
            PumpUntil(() => SyncCount() == 2);
            // After two syncs, ann holds only the server's two templates, because each sync
            // removed the earlier set.
            Assert.Equal(2, new ApplicationDbContext().Tbl_Templates.Count());
        }

        [Fact]
        public void Job9_ClosingOnlyHidesAndTheTrayIconShowsTheWindowAgain()
        {
            var screen = MyEmailsScreen.Instance;
            Global.LAUNCHER_INSTANCE = screen;
            screen.Show();
            // FormClosing cancels the close, so the form is hidden and not disposed.
            screen.Close();

            Assert.False(screen.Visible);
            Assert.False(screen.IsDisposed);
            Assert.Same(screen, Global.CURRENT_STATE_INSTANCE);
            Call(screen, "notifyIcon_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(screen.Visible);
        }

        private static void Store(string address, params string[] templateNames)
        {
            // Each template's html is its own name, so a replaced template is easy to detect.
            db.Tbl_Emails.Add(new Email { EmailAddress = address, Templates = templateNames.Select(n => new Template { TemplateName = n, Html = n }).ToList() });
            db.SaveChanges();
        }

        /// <summary>
        /// A fresh context each time makes the count reflect committed rows.
        /// </summary>
        private static int SyncCount() => new ApplicationDbContext().Tbl_SyncLogs.Count();

        private static List<string> ListedTexts() => Field<FlowLayoutPanel>(MyEmailsScreen.Instance, "flowLayoutPanel").Controls
            .OfType<EmailItem>().SelectMany(item => item.Controls.OfType<Label>().Select(label => label.Text)).ToList();

        /// <summary>
        /// Reads a non-public instance field declared on the owner's runtime type, by name.
        /// </summary>
        private static T Field<T>(object owner, string name)
            => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// Invokes a non-public instance method by name; OnTick, which is protected on Timer, is
        /// found this way.
        /// </summary>
        private static void Call(object owner, string name, params object[] args)
            => owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);

        private static void PumpUntil(Func<bool> done)
        {
            // Up to 1000 rounds of DoEvents plus a 10 ms sleep give about ten seconds. The final
            // assert then fails the test instead of letting it hang.
            for (int i = 0; i < 1000 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }
    }
}
