using System.Windows.Forms;
using NUnit.Framework;

namespace WOTLauncher.Tests
{
    [TestFixture]
    public class LauncherTests
    {
        private WOTLauncherMain form;

        [TestFixtureSetUp]
        public void StartAsProgramMainDoes()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        [SetUp]
        public void ShowLauncher()
        {
            form = new WOTLauncherMain();
            form.Show();
        }

        [TearDown]
        public void CloseLauncher()
        {
            form.Dispose();
        }

        [Test]
        public void StartShowsButtonsAndSelectsFirstArchitecture()
        {
            foreach (string name in new[] { "buttonPlayWOT", "buttonVeldaLioURL", "buttonCheckIntegrity", "buttonCheckUpdate" })
            {
                Assert.IsInstanceOf<Button>(form.Controls[name], name);
            }
            ListBox architecture = (ListBox)form.Controls["listBoxArchitecture"];
            Assert.AreEqual(3, architecture.Items.Count);
            Assert.AreEqual(0, architecture.SelectedIndex);
            Assert.AreEqual(new System.Drawing.Size(960, 450), form.ClientSize);
            Assert.IsNotNull(form.BackgroundImage);
            Assert.IsFalse(form.Controls["progressBarUpdate"].Visible);
        }
    }
}
