/*
 * UI tests drive the launcher form end to end: each test clears a per-user registry entry, points
 * an environment variable at a fresh temporary log, and shows a new form. A test clicks buttons
 * through Click, which answers the modal dialogs from a timer. ReadLog then waits for the log
 * lines that each started program should add, and AssertStarted checks each line's path, arguments
 * and working directory. SetUp and TearDown bracket every test, so no registry value, log or form
 * carries over into the next one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace WOTLauncher.Tests
{
    [TestFixture]
    public class LauncherTests
    {
        /// <summary>
        /// Tests write InstallLocation under this HKCU key to choose where the launcher looks.
        /// SetUp and TearDown delete the whole tree, so each test starts with no install location.
        /// </summary>
        private const string UninstallKey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\WOT.EU.PRODUCTION";
        // The launcher's own folder for its fallbacks: the build copies the stand-ins here.
        private static readonly string OutputFolder = Path.GetDirectoryName(typeof(LauncherTests).Assembly.Location);
        /// <summary>
        /// GetFullPath resolves the ".." segments, so expected paths built from this folder have no
        /// relative parts.
        /// </summary>
        private static readonly string InstallFolder = Path.GetFullPath(Path.Combine(OutputFolder, "../../../stubs/install"));
        // tests/bin: holds neither the game nor the game center.
        private static readonly string FolderWithoutGame = Path.GetDirectoryName(OutputFolder);
        private WOTLauncherMain form;
        private string log;

        /// <summary>
        /// Runs once before any test. SetCompatibleTextRenderingDefault throws if a window already
        /// exists, so it must run before the first form is created.
        /// </summary>
        [TestFixtureSetUp]
        public void StartAsProgramMainDoes()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        [SetUp]
        public void ShowLauncher()
        {
            // Passing false means a missing key raises no exception.
            Registry.CurrentUser.DeleteSubKeyTree(UninstallKey, false);
            // A GUID gives every test its own file, so lines from an earlier test can't inflate
            // the count.
            log = Path.Combine(Path.GetTempPath(), "wot-stub-" + Guid.NewGuid() + ".log");
            // This is set on the test process, so processes the launcher starts inherit it.
            Environment.SetEnvironmentVariable("WOT_STUB_LOG", log);
            form = ShowNewLauncher();
        }

        [TearDown]
        public void CloseLauncher()
        {
            form.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(UninstallKey, false);
            // File.Delete does not throw when a test started nothing and no log exists.
            File.Delete(log);
        }

        [Test]
        public void StartShowsButtonsAndSelectsFirstArchitecture()
        {
            foreach (string name in new[] { "buttonPlayWOT", "buttonVeldaLioURL", "buttonCheckIntegrity", "buttonCheckUpdate" })
            {
                // The Controls indexer returns null for an unknown name, and IsInstanceOf fails on
                // null, so this checks both presence and type.
                Assert.IsInstanceOf<Button>(form.Controls[name], name);
            }
            ListBox architecture = (ListBox)form.Controls["listBoxArchitecture"];
            Assert.AreEqual(3, architecture.Items.Count);
            Assert.AreEqual(0, architecture.SelectedIndex);
            Assert.AreEqual(new Size(960, 450), form.ClientSize);
            Assert.IsNotNull(form.BackgroundImage);
            Assert.IsFalse(form.Controls["progressBarUpdate"].Visible);
        }

        [Test]
        public void PlayStartsChosenArchitectureFromInstallFolderAndCloses()
        {
            // A missing executable is reported and the launcher stays open.
            SetInstallLocation(FolderWithoutGame);
            Click(form, "buttonPlayWOT", DialogResult.OK);
            Assert.IsFalse(form.IsDisposed);

            SetInstallLocation(InstallFolder);
            ((ListBox)form.Controls["listBoxArchitecture"]).SelectedIndex = 1;
            Click(form, "buttonPlayWOT");
            Assert.IsTrue(form.IsDisposed);

            // A second form is needed because the successful start disposed the first.
            WOTLauncherMain second = ShowNewLauncher();
            ((ListBox)second.Controls["listBoxArchitecture"]).SelectedIndex = 2;
            Click(second, "buttonPlayWOT");
            Assert.IsTrue(second.IsDisposed);

            // Exactly two lines also proves that the failed first click started nothing.
            string[] lines = ReadLog(2);
            AssertStarted(lines[0], Path.Combine(InstallFolder, "win64/WorldOfTanks.exe"), "", InstallFolder);
            AssertStarted(lines[1], Path.Combine(InstallFolder, "WorldOfTanks.exe"), "", InstallFolder);
        }

        [Test]
        public void PlayWithoutInstallLocationAsksAndStartsLocalGame()
        {
            Click(form, "buttonPlayWOT", DialogResult.No);
            Assert.IsFalse(form.IsDisposed);

            string local = Path.Combine(OutputFolder, "WorldOfTanks.exe");
            // With the local exe moved aside, the Yes answer leads to an error dialog answered
            // with OK. The finally block restores the file even if Click's assertion fails, so
            // later tests still find it.
            File.Move(local, local + ".aside");
            try
            {
                Click(form, "buttonPlayWOT", DialogResult.Yes, DialogResult.OK);
            }
            finally
            {
                File.Move(local + ".aside", local);
            }
            Assert.IsFalse(form.IsDisposed);

            Click(form, "buttonPlayWOT", DialogResult.Yes);
            Assert.IsTrue(form.IsDisposed);
            string[] lines = ReadLog(1);
            // null skips the working-directory check.
            AssertStarted(lines[0], Path.Combine(OutputFolder, "WorldOfTanks.exe"), "", null);
        }

        [Test]
        public void CheckIntegrityStartsGameCenterOnlyAfterYes()
        {
            // Answers No, then Yes and No, then Yes twice. A single log line proves that only the
            // last click started anything.
            Click(form, "buttonCheckIntegrity", DialogResult.No);
            Click(form, "buttonCheckIntegrity", DialogResult.Yes, DialogResult.No);
            Click(form, "buttonCheckIntegrity", DialogResult.Yes, DialogResult.Yes);
            string[] lines = ReadLog(1);
            AssertStarted(lines[0], Path.Combine(OutputFolder, "wgc_api.exe"), "--verify-integrity", null);

            SetInstallLocation(InstallFolder);
            // With an install location set, only one question is asked.
            Click(form, "buttonCheckIntegrity", DialogResult.Yes);
            lines = ReadLog(2);
            AssertStarted(lines[1], Path.Combine(InstallFolder, "wgc_api.exe"), "--verify-integrity", InstallFolder);
            Assert.IsFalse(form.IsDisposed);

            SetInstallLocation(FolderWithoutGame);
            // That folder lacks the program, so an error dialog follows the Yes and is answered
            // with OK.
            Click(form, "buttonCheckIntegrity", DialogResult.Yes, DialogResult.OK);
            Assert.IsFalse(form.IsDisposed);
        }

        [Test]
        public void CheckUpdateStartsGameCenterWithUpdate()
        {
            SetInstallLocation(FolderWithoutGame);
            Click(form, "buttonCheckUpdate", DialogResult.Yes, DialogResult.OK);
            Assert.IsFalse(form.IsDisposed);

            SetInstallLocation(InstallFolder);
            Click(form, "buttonCheckUpdate", DialogResult.Yes);
            AssertStarted(ReadLog(1)[0], Path.Combine(InstallFolder, "wgc_api.exe"), "--update", InstallFolder);
            Assert.IsFalse(form.IsDisposed);
        }

        [Test]
        public void PlayHoverSwapsBackgroundImage()
        {
            Control play = form.Controls["buttonPlayWOT"];
            // Loads the same embedded images the launcher uses. Bitmaps differ by reference, so
            // the first pixel serves as the comparison, and AreNotEqual makes sure the two images
            // can be told apart.
            ResourceManager resources = new ResourceManager("WOTLauncher.Properties.Resources", typeof(WOTLauncherMain).Assembly);
            Color normal = ((Bitmap)resources.GetObject("play")).GetPixel(0, 0);
            Color hover = ((Bitmap)resources.GetObject("playHover")).GetPixel(0, 0);
            Assert.AreNotEqual(normal, hover);

            // OnMouseEnter is protected, so it is invoked by reflection to raise the event without
            // a real cursor.
            Raise(play, "OnMouseEnter");
            Assert.AreEqual(hover, ((Bitmap)play.BackgroundImage).GetPixel(0, 0));
            Raise(play, "OnMouseLeave");
            Assert.AreEqual(normal, ((Bitmap)play.BackgroundImage).GetPixel(0, 0));
        }

        private static WOTLauncherMain ShowNewLauncher()
        {
            WOTLauncherMain launcher = new WOTLauncherMain();
            // Show, not Application.Run: each dialog's modal loop pumps the messages these tests
            // need.
            launcher.Show();
            return launcher;
        }

        private static void SetInstallLocation(string folder)
        {
            // SetValue creates the key if it is absent.
            Registry.SetValue(@"HKEY_CURRENT_USER\" + UninstallKey, "InstallLocation", folder);
        }

        private static void Raise(Control control, string method)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Clicks the button and answers the dialogs it opens, in order, from a timer that ticks
        /// inside each dialog's message loop.
        /// </summary>
        private static void Click(Form launcher, string button, params DialogResult[] answers)
        {
            // Answers are consumed in the order the dialogs appear.
            Queue<DialogResult> pending = new Queue<DialogResult>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            // This WinForms timer ticks on the UI thread through the message pump. PerformClick
            // runs synchronously, and while a dialog is shown its modal loop pumps messages, so
            // ticks still fire every 50 ms.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        // answered.Add stops a dialog that hasn't closed yet from taking a second
                        // answer on a later tick. The return limits each tick to one answer, and
                        // setting DialogResult on a modal form closes it.
                        if (open.Modal && pending.Count > 0 && answered.Add(open))
                        {
                            open.DialogResult = pending.Dequeue();
                            return;
                        }
                    }
                };
                timer.Start();
                ((Button)launcher.Controls[button]).PerformClick();
            }
            // Fails if the click opened fewer dialogs than answers were given.
            Assert.AreEqual(0, pending.Count, "dialogs left unanswered");
        }

        /// <summary>
        /// Waits for the stand-ins' log to hold the expected number of lines, then gives a late
        /// extra start time to show up, so that the count is exact.
        /// </summary>
        private string[] ReadLog(int expected)
        {
            // Polls every 50 ms for about 10 seconds, until the file exists with at least the
            // expected number of lines.
            for (int waited = 0; waited < 10000 && (!File.Exists(log) || File.ReadAllLines(log).Length < expected); waited += 50)
            {
                Thread.Sleep(50);
            }
            // The extra pause lets a late, unexpected start be written, so it makes the count too
            // high instead of going unnoticed.
            Thread.Sleep(300);
            Assert.IsTrue(File.Exists(log), "nothing was started");
            string[] lines = File.ReadAllLines(log);
            // The message lists every line, which helps show what was actually started.
            Assert.AreEqual(expected, lines.Length, string.Join("\n", lines));
            return lines;
        }

        private static void AssertStarted(string line, string path, string arguments, string workingDirectory)
        {
            // Each line holds tab-separated fields: path, arguments, working directory. For
            // example, "X\t--update\tY" gives fields X, "--update" and Y.
            string[] fields = line.Split('\t');
            Assert.AreEqual(path, fields[0]);
            Assert.AreEqual(arguments, fields[1]);
            if (workingDirectory != null)
            {
                Assert.AreEqual(workingDirectory, fields[2]);
            }
        }
    }
}
