/*
 * Handles the launcher window's buttons, each of which starts an external executable. The game's
 * folder is read from the current user's uninstall registry entry. If that entry is empty or
 * missing, the user is asked whether to try the same file name in the launcher's own folder. Every
 * start goes through StartProcess, which reports failures in a message box, so a bad path leaves
 * the launcher open instead of crashing it. Only a successful game start closes the window.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WOTLauncher
{
    public partial class WOTLauncherMain : Form
    {
        public WOTLauncherMain()
        {
            // Hover handlers are wired here rather than by the designer, so they exist only after
            // InitializeComponent has created the button.
            InitializeComponent();
            buttonPlayWOT.MouseEnter += buttonPlayWOT_MouseEnter;
            buttonPlayWOT.MouseLeave += buttonPlayWOT_MouseLeave;
            // Selecting index 0 means a Play click with no other choice resolves to the win32
            // executable.
            listBoxArchitecture.SelectedIndex = 0;
        }

        private void WOTLauncherMain_Load(object sender, EventArgs e)
        {

        }

        private string GetWotInstallLocation()
        {
            // Registry.GetValue returns null when the key is absent and the given default "" when
            // the value is absent; the ?? turns both cases into an empty string, which every
            // caller treats as "not installed".
            return (Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\WOT.EU.PRODUCTION", "InstallLocation", "") ?? "").ToString();
        }

        /// <summary>
        /// Starts the executable, or shows why it could not be started (for example a missing
        /// file) and returns null, so that the launcher stays open.
        /// </summary>
        private Process StartProcess(ProcessStartInfo startInfo)
        {
            // Only Win32Exception is caught here; any other exception from Process.Start still
            // propagates to the caller.
            try
            {
                return Process.Start(startInfo);
            }
            catch (Win32Exception ex)
            {
                MessageBox.Show(this, ex.Message + "\n" + startInfo.FileName, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        private void buttonVeldaLioURL_Click(object sender, EventArgs e)
        {
            Process.Start("https://newsportal.example/");
        }

        private void buttonPlayWOT_Click(object sender, EventArgs e)
        {
            string ExeLocation;
            // Index 0 maps to win32 and 1 to win64; any other index, including 2 or -1 with no
            // selection, uses the root executable. For example, index 1 with install folder C:\G
            // gives C:\G\win64\WorldOfTanks.exe.
            switch (listBoxArchitecture.SelectedIndex)
            {
                case 0:
                    ExeLocation = @"\win32\WorldOfTanks.exe";
                    break;
                case 1:
                    ExeLocation = @"\win64\WorldOfTanks.exe";
                    break;
                default:
                    ExeLocation = @"\WorldOfTanks.exe";
                    break;
            }
            string InstallLocation = GetWotInstallLocation();
            if (string.IsNullOrEmpty(InstallLocation))
            {
                DialogResult drWOT = MessageBox.Show(this, "Klíč registru \"InstallLocation\" nebyl nalezen.\nZkusím spustit místní soubor \"WorldOfTanks.exe\"\n\nChcete pokračovat?", "ERROR: Složka \"World of Tanks\" nebyla nalezena!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (drWOT == DialogResult.Yes)
                {
                    // The fallback looks in the launcher's own folder and uses the root file name,
                    // so the architecture choice is not applied here.
                    string WorkPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                    WorkPath += @"\WorldOfTanks.exe";
                    Process LocalExe = StartProcess(new ProcessStartInfo(WorkPath));
                    // StartProcess returns null on failure, so the window stays open and the user
                    // can pick another option.
                    if (LocalExe != null)
                    {
                        // Closing the main form ends Application.Run in Main, which exits the
                        // launcher.
                        Close();
                    }
                }
            }
            else
            {
                // The working directory is set so the game runs with its install folder as its
                // current directory.
                ProcessStartInfo WOTexe = new ProcessStartInfo
                {
                    WorkingDirectory = InstallLocation,
                    FileName = string.Concat(InstallLocation, ExeLocation)
                };
                Process ExeProcess = StartProcess(WOTexe);

                if (ExeProcess != null)
                {
                    Close();
                }
            }
        }

        private void buttonPlayWOT_MouseLeave(object sender, EventArgs e)
        {
            buttonPlayWOT.BackgroundImage = Properties.Resources.play;
        }

        private void buttonPlayWOT_MouseEnter(object sender, EventArgs e)
        {
            buttonPlayWOT.BackgroundImage = Properties.Resources.playHover;
        }

        private void progressBarUpdate_Click(object sender, EventArgs e)
        {
            // PerformStep advances Value by the bar's Step amount.
            progressBarUpdate.PerformStep();
        }

        private void listBoxArchitecture_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A confirmation comes first; on No nothing else runs. Unlike Play, this handler leaves
        /// the launcher open whether or not the start succeeds.
        /// </summary>
        private void buttonCheckIntegrity_Click(object sender, EventArgs e)
        {
            DialogResult drCheckIntegrity = MessageBox.Show(this, "POZOR:\nTouto akcí se spustí Wargaming.net Game Center\na provede KONTROLU INTEGRITY Vaší hry.\n\nChcete i přesto v tomto kroku pokračovat?", "Upozornění před spuštěním WGC", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (drCheckIntegrity == DialogResult.Yes)
            {
                string InstallLocation = GetWotInstallLocation();
                if (string.IsNullOrEmpty(InstallLocation))
                {
                    DialogResult drInstallLocation = MessageBox.Show(this, "Klíč registru \"InstallLocation\" nebyl nalezen.\nZkusím spustit místní soubor wgc_api.exe.\n\n!! POZOR !! Může se stát, že se tento launcher spustí znovu!\nV tom případě ho zavřete a použijte přímo soubor wgc_api.exe\n\nChcete pokračovat ve spouštění \"Wargaming.net Game Center\"?", "ERROR: Složka \"World of Tanks\" nebyla nalezena!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (drInstallLocation == DialogResult.Yes)
                    {
                        string WorkPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                        WorkPath += @"\wgc_api.exe";
                        // Falls back to the launcher's own folder.
                        StartProcess(new ProcessStartInfo(WorkPath, "--verify-integrity"));
                    }
                }
                else
                {
                    // The helper executable is looked for in the root of the install folder,
                    // regardless of the architecture selection.
                    ProcessStartInfo WGCexe = new ProcessStartInfo
                    {
                        WorkingDirectory = InstallLocation,
                        FileName = InstallLocation + @"\wgc_api.exe",
                        Arguments = "--verify-integrity"
                    };
                    StartProcess(WGCexe);
                }
            }
        }

        /// <summary>
        /// Follows the same confirm, resolve and fallback sequence as the integrity check; only the
        /// argument passed to wgc_api.exe differs.
        /// </summary>
        private void buttonCheckUpdate_Click(object sender, EventArgs e)
        {
            DialogResult drCheckUpdate = MessageBox.Show(this, "POZOR:\nTouto akcí se spustí Wargaming.net Game Center\na provede KONTROLU AKTUALIZACÍ Vaší hry.\n\nChcete i přesto v tomto kroku pokračovat?", "Upozornění před spuštěním WGC", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (drCheckUpdate == DialogResult.Yes)
            {
                string InstallLocation = GetWotInstallLocation();
                if (string.IsNullOrEmpty(InstallLocation))
                {
                    DialogResult drInstallLocation = MessageBox.Show(this, "Klíč registru \"InstallLocation\" nebyl nalezen.\nZkusím spustit místní soubor wgc_api.exe.\n\n!! POZOR !! Může se stát, že se tento launcher spustí znovu!\nV tom případě ho zavřete a použijte přímo soubor wgc_api.exe\n\nChcete pokračovat ve spouštění \"Wargaming.net Game Center\"?", "ERROR: Složka \"World of Tanks\" nebyla nalezena!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (drInstallLocation == DialogResult.Yes)
                    {
                        string WorkPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                        WorkPath += @"\wgc_api.exe";
                        // The return value is ignored, because a failure has already been shown by
                        // StartProcess and the launcher stays open either way.
                        StartProcess(new ProcessStartInfo(WorkPath, "--update"));
                    }
                }
                else
                {
                    ProcessStartInfo WGCexe = new ProcessStartInfo
                    {
                        WorkingDirectory = InstallLocation,
                        FileName = InstallLocation + @"\wgc_api.exe",
                        Arguments = "--update"
                    };
                    StartProcess(WGCexe);
                }
            }
        }
    }
}
