/*
 * Tests the program's settings dialog, logging folder, About links, tray menu and user settings
 * file checks. Each test starts the program with App.Start, acts on its UI thread through App.Run
 * and App.Get, and ends it with App.Close in a finally block. Private members are reached by
 * reflection: F reads fields through StartTests.Field, and Call invokes non-public instance
 * methods such as menu click handlers. The Settings helper pairs App.Answer with the menu handler,
 * so the timer that answers modal windows fills the dialog and presses its button. The tests share
 * the per-user settings store and config folder, so most reset the store before starting.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ElnoDex;
using Krypton.Ribbon;
using Krypton.Toolkit;
using PridaLio.PridaLioUI;
using Xunit;
using S = PridaLio.PridaLioCS.PridaLioSettingsUtility;

namespace PridaLio.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Reads a public or non-public instance field by name and casts it to T; a name with no
        /// matching field makes GetValue throw a NullReferenceException.
        /// </summary>
        private static T F<T>(object owner, string name)
        {
            return StartTests.Field<T>(owner, name);
        }

        private static void Call(object owner, string method, params object[] args)
        {
            // Only non-public instance methods are searched, so a public or static handler name
            // gives null and the call throws; exceptions raised by the handler come back wrapped
            // in TargetInvocationException.
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>
        /// Opens the settings dialog through the application menu's handler; act fills it and names
        /// the button to press. Other windows are answered OK; a dialog still open after that is
        /// cancelled.
        /// </summary>
        private static void Settings(Main main, Func<frmSettings, string> act)
        {
            // acted lets act run only once: if the settings dialog is still open on a later tick
            // (after a refused OK whose message box was answered), btnCancel is pressed instead.
            bool acted = false;
            App.Answer(form =>
            {
                frmSettings settings = form as frmSettings;
                // Any other modal window, such as a validation message box, is answered OK, which
                // also records its texts in App.Shown.
                if (settings == null) return DialogResult.OK;
                string button = acted ? "btnCancel" : act(settings);
                acted = true;
                F<KryptonButton>(settings, button).PerformClick();
                // Returning null means AnswerModals neither records the form nor sets its
                // DialogResult, so the clicked button alone closes the dialog.
                return null;
            });
            // The answerer only handles modal forms, so the dialog must be shown modally; Run then
            // returns once that dialog has closed.
            App.Run(() => Call(main, "menuSettings_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void TheSettingsDialogShowsTheStoreAndOkSavesUnderTheKeysTheProgramReadsWhileCancelKeeps()
        {
            Fixture.FreshSettingsStore();
            Fixture.Scanner(0, "Alpha");
            Main main = App.Start();
            try
            {
                App.Run(() =>
                {
                    // Seeded straight into the store, so the dialog's deskew spinner and TWAIN
                    // checkbox can be checked against 20 and true.
                    S.SetIntCS(PridaLioConstants.LBL_DESKEW_ANGLE, 20);
                    S.SetBoolCS(PridaLioConstants.LBL_SKIP_TWAIN_CHECK, true);
                });
                decimal deskew = 0;
                bool skip = false;
                // A unique folder name, so the path the dialog shows can be compared exactly.
                string customFolder = Path.Combine(Path.GetTempPath(), "custom" + Guid.NewGuid().ToString("N")), shownFolder = null;
                Directory.CreateDirectory(customFolder);
                App.Run(() => S.SetPridaLioCustomSettingsFileLocation(customFolder));
                Settings(main, s =>
                {
                    shownFolder = F<KryptonTextBox>(s, "txtCustomSettingsPath").Text;
                    deskew = F<KryptonNumericUpDown>(s, "spnDeskewAngle").Value;
                    skip = F<KryptonCheckBox>(s, "chkSkipTwainCheck").Checked;
                    F<KryptonCheckBox>(s, "chkShowImage").Checked = true;
                    F<KryptonNumericUpDown>(s, "spnJPEGCompression").Value = 80;
                    F<KryptonNumericUpDown>(s, "spnAutoScan").Value = 5;
                    F<KryptonCheckBox>(s, "chkStartKiosk").Checked = true;
                    F<KryptonRadioButton>(s, "rbPrintOneistoOne").Checked = true;
                    F<KryptonCheckBox>(s, "chkCacheToDisk").Checked = true;
                    F<KryptonCheckBox>(s, "chkAllowWriteRestrictedDirectories").Checked = false;
                    F<KryptonCheckBox>(s, "chkNoScannerFloatingLicenseExits").Checked = true;
                    F<KryptonCheckBox>(s, "kryptonChkBoxFuncKeys").Checked = true;
                    return "btnOK";
                });
                App.Run(() =>
                {
                    // Clears the custom location in the Properties settings and saves it, so later
                    // starts do not point at the folder removed next.
                    Properties.Settings.Default.PridaLioCustomSettingsFileLocation = "";
                    Properties.Settings.Default.Save();
                });
                // Directory.Delete without recursion throws on a non-empty folder, so the test
                // also fails if anything was written into it.
                Directory.Delete(customFolder);
                Assert.Equal(20, deskew);
                Assert.True(skip);
                Assert.Equal(customFolder, shownFolder);
                // Saved under the keys the scanning code reads.
                Assert.True(App.Get(() => S.GetBoolCS("PREVIEW_FINAL_IMAGES")));
                // The values entered in the dialog come back under the keys named here: 80 from
                // the JPEG compression spinner, 20 from the deskew angle the dialog showed, and 5
                // from the auto-scan spinner.
                Assert.Equal(80, App.Get(() => S.GetIntCS("ROTATE_IMAGE_BY")));
                Assert.Equal(20, App.Get(() => S.GetIntCS("FLIP_IMAGE")));
                Assert.Equal(5, App.Get(() => S.GetIntCS("DELAY_SCANNING")));
                Assert.True(App.Get(() => S.GetBoolCS("KIOSK_ON_STARTUP")));
                Assert.True(App.Get(() => S.GetBoolCS("SIMULATE_SCANNER")));
                Assert.False(App.Get(() => S.GetBoolCS("AUTO_DESKEW_IMAGE")));
                Assert.True(App.Get(() => S.GetBoolCS(PridaLioConstants.BUFFER_IMAGES)));
                Assert.False(App.Get(() => S.GetBoolCS(PridaLioConstants.ALLOW_SERVICE_TO_WRITE)));
                Assert.True(App.Get(() => S.GetBoolCS(PridaLioConstants.UI_OPEN_METERING_LICENSE)));
                Assert.True(App.Get(() => S.GetBoolCS(PridaLioConstants.SETTING_ENABLE_QS_HOTKEYS)));
                // Checks that the live scanner object took the unchecked restricted-directories
                // box on OK, not only the store.
                Assert.False(App.Get(() => main.Scanner.AllowServiceToWrite));

                // Cancel keeps what is stored; the next opening shows it.
                bool shown = false;
                Settings(main, s =>
                {
                    shown = F<KryptonCheckBox>(s, "chkShowImage").Checked;
                    F<KryptonCheckBox>(s, "chkShowImage").Checked = false;
                    // ^= true flips whatever the box showed, so the stored false must survive
                    // Cancel whichever way the box ended up.
                    F<KryptonCheckBox>(s, "chkAllowWriteRestrictedDirectories").Checked ^= true;
                    return "btnCancel";
                });
                Assert.True(shown);
                Assert.True(App.Get(() => S.GetBoolCS(PridaLioConstants.LBL_SHOW_IMAGE_WINDOW)));
                Assert.False(App.Get(() => S.GetBoolCS(PridaLioConstants.ALLOW_SERVICE_TO_WRITE)));

                // A list of one item comes back as that list.
                App.Run(() => S.SetMixedCS(Helper.GetString(17696), new System.Collections.Generic.List<string> { "120" }));
                // The cast throws if GetMixedCS returns a bare string or another type, so the type
                // is checked as well as the contents.
                Assert.Equal(new[] { "120" }, App.Get(() => (System.Collections.Generic.List<string>)S.GetMixedCS(Helper.GetString(17696))));

                // A local document log without its path is refused with a message, and nothing is saved.
                Settings(main, s =>
                {
                    F<KryptonCheckBox>(s, "chkLogLocally").Checked = true;
                    F<KryptonNumericUpDown>(s, "spnJPEGCompression").Value = 90;
                    return "btnOK";
                });
                // Answer inside Settings cleared Shown, and the settings dialog itself is closed
                // by a button rather than recorded, so the refusal message is the only entry.
                Assert.Single(App.Shown);
                // 80 is what the first OK saved, so the 90 entered here must not have reached the
                // store.
                Assert.Equal(80, App.Get(() => S.GetIntCS(PridaLioConstants.LBL_JPEG_COMPRESSION)));

                // The auto-scan spinner clamps a stored value to its range.
                foreach (int[] stored in new[] { new[] { 0, 1 }, new[] { 45, 30 } })
                {
                    // Each pair holds a stored value and the value the spinner should show: 0
                    // comes back as 1 and 45 as 30, clamped to the spinner's limits.
                    App.Run(() => S.SetIntCS(PridaLioConstants.LBL_AUTO_SCAN, stored[0]));
                    decimal value = 0;
                    Settings(main, s =>
                    {
                        value = F<KryptonNumericUpDown>(s, "spnAutoScan").Value;
                        return "btnCancel";
                    });
                    Assert.Equal(stored[1], value);
                }
            }
            finally
            {
                // Closing in finally lets the next test start the program even after a failed
                // assertion.
                App.Close();
            }
        }

        [Fact]
        public void ErrorsGoToTheLogFolderChosenInTheSettingsTheDebugConsoleShowsThemAndTheAboutTabOpensItsLinks()
        {
            Fixture.FreshSettingsStore();
            Fixture.Scanner(0, "Alpha");
            string folder = Path.Combine(Path.GetTempPath(), "logs" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Main main = App.Start();
            try
            {
                // The program is closed and started again, so the second start reads the logging
                // settings that OK saved.
                Settings(main, s =>
                {
                    F<KryptonCheckBox>(s, "chkPerformLogging").Checked = true;
                    F<KryptonTextBox>(s, "txtLoggingFilePath").Text = folder;
                    return "btnOK";
                });
                App.Close();
                main = App.Start();

                // Every modal window from here on is answered OK and recorded, so the About box
                // becomes the single entry in Shown.
                App.Answer(form => DialogResult.OK);
                App.Run(() => Call(main, "btnAbout_Click", null, EventArgs.Empty));
                Assert.Contains(Application.ProductVersion, Assert.Single(App.Shown));
                App.Run(() => Call(main, "btnSupport_Click", null, EventArgs.Empty));
                App.Run(() => Call(main, "btnNewFeature_Click", null, EventArgs.Empty));
                string log = File.ReadAllText(Path.Combine(folder, DrateVik.LogHandler.LOG_FILE_NAME));
                // Splitting gives one more piece than there are matches, so two logged link
                // openings (support and new feature) give three pieces, and Length - 1 is 2.
                Assert.Equal(2, log.Split(new[] { "GlobalFunctions.OpenLink" }, StringSplitOptions.None).Length - 1);

                Settings(main, s =>
                {
                    // The message raised by the console button is answered OK through the Settings
                    // answer handler and recorded in Shown; the dialog is then cancelled.
                    F<KryptonButton>(s, "btnDebugConsole").PerformClick();
                    return "btnCancel";
                });
                Assert.Contains(App.Shown, text => text.Contains("debug console"));
                string console = App.Get(() =>
                {
                    // The console window stays open after the dialog closes; its first control's
                    // text is taken and the window is closed on the UI thread before App.Close
                    // runs.
                    DebugConsole form = Application.OpenForms.OfType<DebugConsole>().Single();
                    string text = form.Controls[0].Text;
                    form.Close();
                    return text;
                });
                Assert.Contains("GlobalFunctions.OpenLink", console);
            }
            finally
            {
                App.Close();
                // Resets the static log folder that the settings changed, so later tests log to
                // the default file that Fixture.LogFile reads.
                DrateVik.LogHandler.LogFolder = DrateVik.LogHandler.DefaultLogFolder;
            }
        }

        [Fact]
        public void TheCacheToDiskAdviceShowsOnceAndTheTrayHidesShowsAndExitsSavingTheWindowForTheNextStart()
        {
            Fixture.FreshSettingsStore();
            Fixture.Scanner(0, "Alpha", "Beta");
            Main main = App.Start();
            try
            {
                App.Answer(form => DialogResult.OK);
                // Called twice with every window answered OK; Single shows that the advice
                // appeared only on the first call.
                App.Run(() => Call(main, "ShowRecommendationFormIfNotCacheToDisk"));
                App.Run(() => Call(main, "ShowRecommendationFormIfNotCacheToDisk"));
                Assert.Single(App.Shown);

                Assert.Equal(CommonResource.LBL_APP_NAME_ATHENA, App.Get(() => main.Text));
                Assert.Equal(CommonResource.LBL_APP_NAME_ATHENA, App.Get(() => F<NotifyIcon>(main, "trayIcon").Text));
                // Tray menu entries are taken by position: index 2 toggles visibility and index 4
                // exits.
                MenuItem showHide = main.TrayMenu.MenuItems[2];
                App.Run(showHide.PerformClick);
                Assert.False(App.Get(() => main.Visible));
                App.Run(showHide.PerformClick);
                Assert.True(App.Get(() => main.Visible));

                App.Run(() =>
                {
                    // Window bounds, splitter, and quick scan source are set before exit, so the
                    // restart can check that each was saved.
                    main.Location = new Point(60, 50);
                    main.Size = new Size(900, 650);
                    F<KryptonSplitContainer>(main, "WorkspaceContainer").SplitterDistance = 150;
                    F<KryptonRibbonGroupComboBox>(main, "cmbQuickScanSources").Text = "Beta";
                });
                // Any window raised by the exit entry is answered No.
                App.Answer(form => DialogResult.No);
                App.Run(main.TrayMenu.MenuItems[4].PerformClick);
                // The exit entry ends the program without App.Close, so App's private thread field
                // is read by reflection and joined for up to 60 s; a timeout makes Join return
                // false.
                Assert.True(((Thread)typeof(App).GetField("m_Thread", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Join(60000));
                System.Collections.Generic.List<string> presets = new System.Collections.Generic.List<string>();
                // FreshSettingsStore removed the .qsp files at the start, so the list read from
                // the Personal folder after exit must be non-empty.
                CustomSettings.GetQsList(ref presets, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                Assert.NotEmpty(presets);

                main = App.Start();
                // Bounds combines Location and Size: 60,50 with 900 by 650.
                Assert.Equal(new Rectangle(60, 50, 900, 650), App.Get(() => main.Bounds));
                Assert.Equal(150, App.Get(() => F<KryptonSplitContainer>(main, "WorkspaceContainer").SplitterDistance));
                Assert.Equal("Beta", App.Get(() => F<KryptonRibbonGroupComboBox>(main, "cmbQuickScanSources").Text));
            }
            finally
            {
                App.Close();
            }
        }

        /// <summary>
        /// Minimal well-formed XML, used as the known content of user.config and of its expected
        /// copy.
        /// </summary>
        private const string CONFIG = "<configuration />";

        private static string ConfigFolder
        {
            // Where the tests expect the program's user.config and its Backup folder, under the
            // Personal folder.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".local/share/PridaLio_evidencehere/1.0.0.0"); }
        }

        [Fact]
        public void AStartOnAFreshStoreBacksUpTheUserSettingsFile()
        {
            Fixture.FreshSettingsStore();
            Directory.CreateDirectory(ConfigFolder);
            File.WriteAllText(Path.Combine(ConfigFolder, "user.config"), CONFIG);
            // Removing any earlier backup means the copy checked afterwards was made by this
            // start.
            File.Delete(Path.Combine(ConfigFolder, "Backup", "user.config"));
            Assert.NotNull(App.Start());
            App.Close();
            Assert.Equal(CONFIG, File.ReadAllText(Path.Combine(ConfigFolder, "Backup", "user.config")));
        }

        /// <summary>
        /// A corrupt user settings file ends the program (Environment.Exit), so the built program
        /// runs as a process of its own; its message box, its only window, is answered with Enter.
        /// </summary>
        [Fact]
        public void ACorruptUserSettingsFileIsReplacedByItsBackupOrRemovedWithAMessageAndTheProgramEnds()
        {
            string config = Path.Combine(ConfigFolder, "user.config");
            string backup = Path.Combine(ConfigFolder, "Backup", "user.config");
            Directory.CreateDirectory(Path.GetDirectoryName(backup));
            // One backup is written before the loop: the first pass expects it to replace the
            // corrupt file, and the second pass, with no backup left, expects the file to be
            // removed.
            File.WriteAllText(backup, CONFIG);
            foreach (string restored in new[] { CONFIG, null })
            {
                Fixture.FreshSettingsStore();
                // Unclosed elements make the file unreadable as XML.
                File.WriteAllText(config, "<configuration><userSettings>");
                using (Process program = Process.Start(new ProcessStartInfo("mono", "PridaLio.exe") { WorkingDirectory = App.Folder, UseShellExecute = false }))
                {
                    bool answered = false;
                    DateTime end = DateTime.Now.AddSeconds(60);
                    // Polls every 300 ms for up to 60 s; each round sends Return to windows titled
                    // exactly with the application name, using ^ and $ to anchor xdotool's name
                    // search.
                    while (!program.WaitForExit(300) && DateTime.Now < end)
                    {
                        using (Process key = Process.Start(new ProcessStartInfo("xdotool", "search --name ^" + CommonResource.APP_NAME + "$ key --window %@ Return") { UseShellExecute = false }))
                        {
                            key.WaitForExit();
                            // A zero exit from xdotool is taken as the message box having been
                            // found and answered at least once.
                            answered |= key.ExitCode == 0;
                        }
                    }
                    // Kill covers the timeout case; a normal end is then expected to exit with
                    // code 0.
                    if (!program.HasExited) program.Kill();
                    Assert.True(answered);
                    Assert.Equal(0, program.ExitCode);
                }
                // A missing file maps to null, which matches the second pass's expected value.
                Assert.Equal(restored, File.Exists(config) ? File.ReadAllText(config) : null);
                Assert.False(File.Exists(backup));
            }
        }
    }
}
