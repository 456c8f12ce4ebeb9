/*
 * Drives the scanning program end to end through its main window. Each test builds a fresh
 * settings store and a scanner folder with one subfolder per source holding sheet images, starts
 * the program, and works its ribbon, tray menu and settings dialog by reaching private fields and
 * methods through reflection. Control reads and clicks go through App.Run and App.Get, and a
 * callback registered by Answer answers modal dialogs and records message-box texts for the
 * assertions. Results are checked through the files in a per-test output folder, the ribbon's
 * recent-documents list, viewer windows, the clipboard and the lines a local Smtp listener
 * receives. Start must run before the other helpers, since it sets m_Scanner and creates the
 * output folder that Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Krypton.Ribbon;
using PridaLio.PridaLioCS;
using PridaLio.PridaLioUI;
using PritaTra;
using Xunit;

namespace PridaLio.Tests
{
    /// <summary>
    /// Scanning from the main window: the program is started through its own start, over a
    /// scanner folder of the test's own, and driven through its controls.
    /// </summary>
    public class ScanTests : IDisposable
    {
        /// <summary>
        /// Scanner folder made by Fixture.Scanner in Start. It holds one subfolder per source, and
        /// deleting such a subfolder is how the tests make a source disconnected.
        /// </summary>
        string m_Scanner;
        /// <summary>
        /// xUnit builds a new instance for each test, so the "N" Guid (32 hex digits, no hyphens)
        /// gives every test its own output folder under the temp path.
        /// </summary>
        readonly string m_Out = Path.Combine(Path.GetTempPath(), "scans" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The window is closed only while it still exists, so a test that closed the program
            // itself leaves nothing to close here. Both folders are then removed with everything
            // in them.
            if (Main.objMain != null && Main.objMain.IsHandleCreated && !Main.objMain.IsDisposed) Close();
            Directory.Delete(m_Out, true);
            Directory.Delete(m_Scanner, true);
        }

        static T Field<T>(string name)
        {
            // Reads a named field of the running main window through StartTests.Field.
            return StartTests.Field<T>(Main.objMain, name);
        }

        static void Click(string button)
        {
            // The click goes through App.Run, as every other control access in these tests does.
            App.Run(Field<KryptonRibbonGroupButton>(button).PerformClick);
        }

        /// <summary>
        /// Message-box texts recorded by the Answer callback, in the order they were answered.
        /// </summary>
        readonly List<string> m_Messages = new List<string>();

        string[] Messages()
        {
            // The copy is taken under the same lock that Answer adds under, so callers can count
            // or index it while more answers come in.
            lock (m_Messages) return m_Messages.ToArray();
        }

        /// <summary>
        /// Answers every modal with the given answer (Cancel by default), and records message
        /// boxes' texts.
        /// </summary>
        void Answer(Func<Form, DialogResult?> answer = null)
        {
            App.Answer(f =>
            {
                // A text is recorded only when App.MessageText gives one and an answer is given. A
                // null answer is handed back unchanged: the settings test uses this for
                // frmSettings and then finds that form open, and such a form's text is never kept.
                string text = App.MessageText(f);
                DialogResult? result = answer == null ? DialogResult.Cancel : answer(f);
                if (text != null && result != null) lock (m_Messages) m_Messages.Add(text);
                return result;
            });
        }

        /// <summary>
        /// A fresh store and scanner, the program started with every modal answered Cancel, and
        /// the given source chosen.
        /// </summary>
        Main Start(int sheets, string source, params string[] sources)
        {
            // The store is reset before the scanner and program exist, so the program starts from
            // empty settings. The output folder must exist before a preset is pointed at it.
            Fixture.FreshSettingsStore();
            m_Scanner = Fixture.Scanner(sheets, sources);
            Directory.CreateDirectory(m_Out);
            Main main = Restart();
            // The source is set after the start, once the program has filled its source list. An
            // empty source leaves none chosen.
            App.Run(() => Field<KryptonRibbonGroupComboBox>("cmbQuickScanSources").Text = source);
            return main;
        }

        /// <summary>
        /// Starts the program and waits for the timer that starts kiosk mode or auto scan two
        /// seconds after the window's load, so that it runs before the test goes on.
        /// </summary>
        Main Restart()
        {
            Main main = App.Start();
            // The wait succeeds once the timer has stopped. Assert.True fails the test if
            // App.WaitFor gives up first.
            Assert.True(App.WaitFor(() => !Field<System.Timers.Timer>("m_StartKioskTimer").Enabled));
            App.Run(() => { });
            // Answers are reset to Cancel after every start. A test that needs other answers must
            // call Answer after Start or Restart.
            Answer();
            return main;
        }

        /// <summary>
        /// Stops a running scan, then closes the program. (The scanner's stop waits for its worker
        /// in a loop of Application.DoEvents: a stop made while closing can leave the program's
        /// message loop running.)
        /// </summary>
        static void Close()
        {
            // The private stop method is called through reflection, and only while a scan runs,
            // before App.Close.
            if (Scanning()) App.Run(() => typeof(Main).GetMethod("myStopAutoScanning", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main.objMain, null));
            App.Close();
        }

        /// <summary>
        /// Points a quick scan at the output folder, changes it and selects it.
        /// </summary>
        QuickScanSettings Preset(int index, Action<QuickScanSettings> change = null)
        {
            // Going by the file names the tests expect, index 0 is the preset that saves colour
            // PDFs (Colour2.pdf) and index 2 the one that saves JPEGs (Photo2.jpg).
            var button = App.Get(() => Field<List<LanreviaSettingButton>>("m_QuickScanButtons")[index]);
            // The path is set before change runs, so a change can still override it. The click
            // comes last, so the preset is selected with its final settings.
            button.Setting.Path = m_Out;
            change?.Invoke(button.Setting);
            App.Run(button.PerformClick);
            return button.Setting;
        }

        void AddSheet(string source, string name)
        {
            // A 200 by 300 sheet, the size that the manual-scan test's 624 by 208 result is worked
            // out from.
            using (var sheet = new Bitmap(200, 300))
            using (var g = Graphics.FromImage(sheet))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 20, 20, 100, 30);
                sheet.Save(Path.Combine(m_Scanner, source, name + ".tmp"), ImageFormat.Png);
            }
            // The sheet is written under .tmp and only then moved to .png, so it shows up under
            // its image name only once it is complete.
            File.Move(Path.Combine(m_Scanner, source, name + ".tmp"), Path.Combine(m_Scanner, source, name + ".png"));
        }

        string[] Saved()
        {
            // Names only, sorted, so tests can compare them with a fixed array.
            return Directory.GetFiles(m_Out).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        static bool Scanning()
        {
            return App.Get(() => Main.objMain.IsScanning());
        }

        static string[] Recent()
        {
            // Texts of the ribbon's recent-document entries. The tests compare them with full
            // paths after turning backslashes into slashes.
            return App.Get(() => Field<KryptonRibbon>("MainRibbon").RibbonFileAppButton.AppButtonRecentDocs.Select(d => d.Text).ToArray());
        }

        static Form Viewer(string file)
        {
            // Null when no open form both has the file's text as its title and a PictureBox
            // holding an image.
            return App.Get(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == file && f.Controls.OfType<PictureBox>().Any(p => p.Image != null)));
        }

        static string AutoScanMenu()
        {
            // Tray item 3 is the auto-scan toggle. In these tests it reads "Stop Auto Scan" while
            // auto scan runs and "Resume Auto Scan" otherwise.
            return App.Get(() => Main.objMain.TrayMenu.MenuItems[3].Text);
        }

        static bool Busy()
        {
            // The scanner's private BackgroundWorker. IsBusy stays true while a scan waits for
            // sheets.
            return StartTests.Field<System.ComponentModel.BackgroundWorker>(Main.objMain.Scanner, "m_BackGroundWorker").IsBusy;
        }

        static void Tray(int item)
        {
            // Item 2 is the show entry that the kiosk test uses.
            App.Run(() => Main.objMain.TrayMenu.MenuItems[item].PerformClick());
        }

        [Fact]
        public void BothSourceListsShowTheScannersSourcesAndAScanNeedsAConnectedSource()
        {
            // One sheet, sources Alpha and Beta, and an empty source chosen, so the first click
            // has no source to scan.
            Start(1, "", "Alpha", "Beta");
            Assert.Equal(new object[] { "Alpha", "Beta" }, App.Get(() => Field<KryptonRibbonGroupComboBox>("cmbQuickScanSources").Items.Cast<object>().ToArray()));
            Assert.Equal(new object[] { "Alpha", "Beta" }, App.Get(() => Field<KryptonRibbonGroupComboBox>("cmbManualSources").Items.Cast<object>().ToArray()));
            Preset(0);

            Click("btnQuickScanScan");
            Assert.True(App.WaitFor(() => Messages().Length == 1));
            Assert.Equal("Choose a scanner from the list.", Messages()[0]);

            App.Run(() => Field<KryptonRibbonGroupComboBox>("cmbQuickScanSources").Text = "Beta");
            // Deleting Beta's folder after choosing it makes the second click meet a source that
            // is listed but not connected.
            Directory.Delete(Path.Combine(m_Scanner, "Beta"), true);
            Click("btnQuickScanScan");
            Assert.True(App.WaitFor(() => Messages().Length == 2));
            Assert.Equal("The scanner is not connected.", Messages()[1]);
            Assert.False(Scanning());
            Assert.Equal("Scan", App.Get(() => Field<KryptonRibbonGroupButton>("btnQuickScanScan").TextLine1));
            // Neither refused scan writes a file or leaves the button in its stop state.
            Assert.Empty(Saved());
        }

        [Fact]
        public void AQuickScanSavesThePresetsFilesListsThemAndReopensOneFromRecentFiles()
        {
            // Two sheets give two saved PDFs and two recent entries, and the Alpha folder is
            // emptied as its sheets are taken.
            Start(2, "Alpha", "Alpha");
            Preset(0);
            Click("btnQuickScanScan");
            Assert.True(App.WaitFor(() => Recent().Length == 2));
            Assert.Equal(new[] { "Colour2.pdf", "Colour3.pdf" }, Saved());
            // The recent list holds full paths in the same sorted order as the saved files.
            Assert.Equal(Saved().Select(n => Path.Combine(m_Out, n)), Recent().Select(r => r.Replace('\\', '/')));
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(m_Out, "Colour2.pdf")));
            // The explorer's private list view must list the same files.
            var explorer = StartTests.Field<ListView>(Field<PrireNia.PrireNiaCtrl>("m_Browser"), "m_Files");
            Assert.Equal(Saved(), App.Get(() => explorer.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n).ToArray()));
            Assert.False(Scanning());
            Assert.Equal("Scan", App.Get(() => Field<KryptonRibbonGroupButton>("btnQuickScanScan").TextLine1));
            Assert.Empty(Directory.GetFiles(Path.Combine(m_Scanner, "Alpha")));

            var doc = App.Get(() => Field<KryptonRibbon>("MainRibbon").RibbonFileAppButton.AppButtonRecentDocs[0]);
            // RaiseClick is non-public, so the recent entry is clicked through reflection, which
            // opens the file in a viewer.
            App.Run(() => doc.GetType().GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(doc, null));
            Form viewer = Viewer(doc.Text);
            Assert.NotNull(viewer);
            App.Run(viewer.Close);
            Assert.Empty(Messages());
        }

        [Fact]
        public void StopEndsAScanWhoseFeederIsEmpty()
        {
            // With no sheets the scan starts and waits. The second click stops it, and the checks
            // that follow at once, with no wait, show the worker has already ended.
            Start(0, "Alpha", "Alpha");
            Preset(0);
            Click("btnQuickScanScan");
            Assert.True(Scanning() && Busy());
            Click("btnQuickScanScan");
            Assert.False(Scanning() || Busy());
            Assert.Equal("Scan", App.Get(() => Field<KryptonRibbonGroupButton>("btnQuickScanScan").TextLine1));
            Assert.Empty(Saved());
            Assert.Empty(Recent());
            Assert.Empty(Messages());
        }

        [Fact]
        public void ABatchIsPreviewedMailedPrintedAndCopiedOnlyWhenItsOptionsAreOn()
        {
            Start(1, "Alpha", "Alpha");
            // The listener lives for the whole test, so the test can also check that the second
            // batch sends nothing.
            using (var smtp = new Smtp())
            {
                App.Run(() =>
                {
                    PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LBL_SMTP_SERVER_NAME, "127.0.0.1");
                    PridaLioSettingsUtility.SetIntCS(PridaLioConstants.LBL_SMTP_SERVER_USER_SECURE_PORT, smtp.Port);
                    PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LBL_SMTP_SERVER_USER_EMAIL, "scanner@example.test");
                    // The password is stored encrypted. The test expects the plain password to
                    // reach the server base64-encoded, which Decode checks.
                    PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LBL_SMTP_SERVER_USER_PASSWORD, GlobalFunctions.EncryptString("s3cret", true));
                    PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_SHOW_IMAGE_WINDOW, true);
                    Clipboard.Clear();
                });
                // The JPEG preset scans while the settings page still shows the first one.
                Preset(2, s => { s.Email = true; s.EmailAddress = "desk@example.test"; s.AutoPrint = true; s.Printer = "Nowhere"; s.CopyToClipboard = true; });
                // The preset was changed above to mail, print and copy, and the image window is
                // on, so this first batch must produce a viewer, a clipboard image and a mail.
                Click("btnQuickScanScan");
                Assert.True(App.WaitFor(() => Recent().Length == 1));
                Assert.Equal(new[] { "Photo2.jpg" }, Saved());
                Form viewer = Viewer(Recent()[0]);
                Assert.NotNull(viewer);
                Assert.True(App.Get(Clipboard.ContainsImage));
                string[] mail = smtp.Lines();
                Assert.Contains("MAIL FROM:<scanner@example.test>", mail);
                Assert.Contains("RCPT TO:<desk@example.test>", mail);
                Assert.Contains(mail, l => l.Contains("Photo2.jpg"));
                // Both an AUTH LOGIN password line and an AUTH PLAIN response decode to text
                // ending in the password.
                Assert.Contains(mail, l => Decode(l).EndsWith("s3cret"));

                App.Run(() =>
                {
                    viewer.Close();
                    Clipboard.Clear();
                    PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_SHOW_IMAGE_WINDOW, false);
                });
                // The options are now off, the clipboard is empty and the image window is off. The
                // second batch needs the new sheet added below, because Start(1) gave only one and
                // the first batch took it.
                Preset(2, s => { s.Email = false; s.AutoPrint = false; s.CopyToClipboard = false; });
                AddSheet("Alpha", "next");
                Click("btnQuickScanScan");
                Assert.True(App.WaitFor(() => Recent().Length == 2));
                Assert.Null(Viewer(Recent()[1]));
                Assert.False(App.Get(Clipboard.ContainsImage));
                // The line count taken after the first batch must not grow, so no second mail was
                // sent.
                Assert.Equal(mail.Length, smtp.Lines().Length);
                Assert.Empty(Messages());
            }
        }

        static string Decode(string line)
        {
            // Lines that are not base64, such as SMTP commands, give an empty string and so never
            // match.
            try { return Encoding.UTF8.GetString(Convert.FromBase64String(line)); }
            catch (FormatException) { return string.Empty; }
        }

        [Fact]
        public void AManualScanTakesItsOneOffSettingsRepeatsEveryNAndTheManualPresetKeepsThem()
        {
            Start(2, "Alpha", "Alpha", "Beta");
            // The manual scan saves into the folder the explorer shows.
            Preset(0);
            App.Run(() =>
            {
                Field<KryptonRibbon>("MainRibbon").SelectedTab = Field<KryptonRibbonTab>("TabManualScan");
                Field<KryptonRibbonGroupComboBox>("cmbManualSources").Text = "Beta";
                Field<KryptonRibbonGroupRadioButton>("radManualBW").Checked = true;
                Field<KryptonRibbonGroupComboBox>("cboManualDPI").SelectedIndex = QuickScanSettings.DPI_100;
                Field<KryptonRibbonGroupComboBox>("cmbManualFileNaming").SelectedIndex = QuickScanSettings.FILE_FIXED;
                Field<KryptonRibbonGroupTextBox>("txtManualFilename").Text = "Manual";
                Field<KryptonRibbonGroupComboBox>("cmbManualFileFormat").SelectedIndex = QuickScanSettings.FILE_TIF;
                Field<KryptonRibbonGroupComboBox>("cmbManualPageLayout").SelectedIndex = QuickScanSettings.PAGE_SINGLE;
                Field<KryptonRibbonGroupCheckBox>("chkManualRowsCols").Checked = true;
                Field<KryptonRibbonGroupNumericUpDown>("spnManualCols").Value = 2;
                Field<KryptonRibbonGroupComboBox>("cboManualAngle").SelectedIndex = 1;
            });
            // The manual scan reads Beta, not the quick-scan source Alpha, which still holds its
            // two sheets afterwards.
            Click("btnManualScan");
            Assert.True(App.WaitFor(() => Recent().Length == 1));
            Assert.Equal(new[] { "Manual.tif" }, Saved());
            // Two 96 dpi sheets of 200 x 300 taken at 100 dpi (208 x 312), each turned 90 degrees, side by side.
            using (var image = new Bitmap(new MemoryStream(File.ReadAllBytes(Path.Combine(m_Out, "Manual.tif")))))
            {
                // 200 × 100 / 96 ≈ 208 and 300 × 100 / 96 ≈ 312. Turning each sheet makes it 312
                // wide and 208 high, and two side by side make 624 by 208.
                Assert.Equal(new Size(624, 208), image.Size);
            }
            Assert.Equal(2, Directory.GetFiles(Path.Combine(m_Scanner, "Alpha")).Length);
            Assert.False(Scanning());

            // Repeat mode keeps the scan running and takes each new pair of sheets. Because of the
            // fixed name, each batch writes Manual.tif again, so Saved stays at one file while
            // Recent grows to 3.
            Click("chkManualEvery");
            Assert.True(Scanning() && Busy());
            for (int batch = 2; batch <= 3; batch++)
            {
                AddSheet("Beta", batch + "a");
                AddSheet("Beta", batch + "b");
                // Each wait is for the recent entry of the batch just added before the next pair
                // is written.
                Assert.True(App.WaitFor(() => Recent().Length == batch));
            }
            Click("chkManualEvery");
            Assert.False(Scanning() || Busy());
            Assert.Equal(new[] { "Manual.tif" }, Saved());

            // The close and restart show that the manual settings outlast the program, and that
            // the quick-scan source stays Alpha despite the manual choice of Beta.
            Close();
            Restart();
            Assert.Equal("Alpha", App.Get(() => Field<KryptonRibbonGroupComboBox>("cmbQuickScanSources").Text));
            Assert.True(App.Get(() => Field<KryptonRibbonGroupRadioButton>("radManualBW").Checked));
            Assert.Equal(QuickScanSettings.DPI_100, App.Get(() => Field<KryptonRibbonGroupComboBox>("cboManualDPI").SelectedIndex));
            Assert.Equal("Manual", App.Get(() => Field<KryptonRibbonGroupTextBox>("txtManualFilename").Text));
            Assert.Equal(QuickScanSettings.FILE_TIF, App.Get(() => Field<KryptonRibbonGroupComboBox>("cmbManualFileFormat").SelectedIndex));
            Assert.True(App.Get(() => Field<KryptonRibbonGroupCheckBox>("chkManualRowsCols").Checked));
            Assert.Equal(2, App.Get(() => Field<KryptonRibbonGroupNumericUpDown>("spnManualCols").Value));
            Assert.Equal(1, App.Get(() => Field<KryptonRibbonGroupComboBox>("cboManualAngle").SelectedIndex));
            Assert.Empty(Messages());
        }

        [Fact]
        public void AutoScanTakesSheetsAsTheyArriveAndTheTrayMenuStopsAndResumesIt()
        {
            Start(1, "Alpha", "Alpha");
            // Every modal is answered OK from here on. The end of the test relies on this: the OK
            // on the stop message is what tries the restart that reports the source as not
            // connected.
            Answer(f => DialogResult.OK);
            Preset(0);
            Click("chkQuickScanAuto");
            // The first sheet is taken at once, and the scan then stays running and busy, waiting
            // for more.
            Assert.True(App.WaitFor(() => Recent().Length == 1));
            Assert.True(Scanning() && Busy());
            Assert.Equal("Stop Auto Scan", AutoScanMenu());
            AddSheet("Alpha", "b");
            Assert.True(App.WaitFor(() => Recent().Length == 2));

            Tray(3);
            Assert.Equal("Resume Auto Scan", AutoScanMenu());
            Assert.False(Scanning() || Busy() || App.Get(() => Field<KryptonRibbonGroupButton>("chkQuickScanAuto").Checked));
            // A sheet added while auto scan is stopped stays until the resume, which takes it as
            // the third.
            AddSheet("Alpha", "c");
            Tray(3);
            Assert.Equal("Stop Auto Scan", AutoScanMenu());
            Assert.True(App.WaitFor(() => Recent().Length == 3));

            // The ribbon button stops and starts it too, and the tray menu follows.
            Click("chkQuickScanAuto");
            Assert.False(Scanning() || Busy());
            Assert.Equal("Resume Auto Scan", AutoScanMenu());
            Click("chkQuickScanAuto");
            Assert.Equal("Stop Auto Scan", AutoScanMenu());

            // A suspend stops it and the resume after it starts it again, the next suspend too.
            Action suspend = () => PresetTests.Send(0x0218, new IntPtr(4), IntPtr.Zero);
            suspend();
            Assert.Equal("Resume Auto Scan", AutoScanMenu());
            // The power handler is private, so it is called through reflection with a Resume event
            // and a null sender.
            App.Run(() => typeof(Main).GetMethod("OnPowerModeChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main.objMain,
                new object[] { null, new Microsoft.Win32.PowerModeChangedEventArgs(Microsoft.Win32.PowerModes.Resume) }));
            Assert.Equal("Stop Auto Scan", AutoScanMenu());
            suspend();
            Assert.Equal("Resume Auto Scan", AutoScanMenu());
            // A click after the second suspend starts auto scan again, so the source removal below
            // has a running scan to end.
            Click("chkQuickScanAuto");

            // A source that goes away ends it; starting again is refused while it stays away.
            Directory.Delete(Path.Combine(m_Scanner, "Alpha"), true);
            Assert.True(App.WaitFor(() => Messages().Length == 2));
            Assert.Equal(new[] { "Auto scan has stopped. Start it again?", "The scanner is not connected." }, Messages());
            Assert.False(Scanning() || Busy());
            Assert.Equal("Resume Auto Scan", AutoScanMenu());
            // The three batches taken before the source went away.
            Assert.Equal(3, Saved().Length);
        }

        [Fact]
        public void KioskModeHidesTheWindowAndScansAndTheSettingsStartItAndAutoScanAtLaunch()
        {
            Start(1, "Alpha", "Alpha");
            Preset(0);
            // Turning kiosk mode on hides the window and starts scanning the chosen preset's
            // source.
            Click("chkQuickScanKiosk");
            Assert.False(App.Get(() => Main.objMain.Visible));
            Assert.Equal("Show", App.Get(() => Main.objMain.TrayMenu.MenuItems[2].Text));
            Assert.True(App.WaitFor(() => Recent().Length == 1));
            Assert.True(Scanning());
            Tray(2);
            Assert.True(App.Get(() => Main.objMain.Visible));
            // Showing the window turns kiosk mode off but leaves the scan running.
            Assert.False(App.Get(() => Field<KryptonRibbonGroupButton>("chkQuickScanKiosk").Checked));
            Assert.True(Scanning());
            // Stored while the program runs and before the close, so the next start begins in
            // kiosk mode.
            App.Run(() => PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_START_KIOSK, true));
            Close();

            // Kiosk at start.
            AddSheet("Alpha", "b");
            // The sheet was added before the start, so the kiosk scan at launch has something to
            // take.
            Restart();
            Assert.True(App.WaitFor(() => !App.Get(() => Main.objMain.Visible) && Recent().Length == 1));
            Assert.True(App.Get(() => Field<KryptonRibbonGroupButton>("chkQuickScanKiosk").Checked && Field<KryptonRibbonGroupButton>("chkQuickScanAuto").Checked));
            Close();

            // Auto scan at start (Main keeps whether it was on at the close), with the window shown.
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_START_KIOSK, false);
            // These settings are written with the program closed, so the next start reads them.
            PridaLioSettingsUtility.SetBoolCS("AUTO_START_SCAN", true);
            AddSheet("Alpha", "c");
            Restart();
            Assert.True(App.WaitFor(() => Recent().Length == 1));
            Assert.True(App.Get(() => Main.objMain.Visible && Field<KryptonRibbonGroupButton>("chkQuickScanAuto").Checked));
            Assert.Equal(3, Saved().Length);
            Assert.Empty(Messages());
        }

        [Fact]
        public void TheSettingsDialogCalibratesAndCleansTheChosenSourceWhileNoScanRuns()
        {
            // No sheets, so the first click leaves a scan running while the dialog is opened.
            Start(0, "Alpha", "Alpha", "Beta");
            Preset(0);
            // frmSettings is answered null, so it stays open for the test. Every other modal, such
            // as a message box, is answered OK.
            Answer(f => f is frmSettings ? (DialogResult?)null : DialogResult.OK);
            Func<frmSettings> open = () =>
            {
                // BeginInvoke queues the private menu handler without waiting on it, so the test
                // thread can go on to poll for the visible dialog.
                Main.objMain.BeginInvoke((MethodInvoker)delegate { Main.objMain.GetType().GetMethod("menuSettings_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main.objMain, new object[] { null, EventArgs.Empty }); });
                frmSettings found = null;
                Assert.True(App.WaitFor(() => (found = App.Get(() => Application.OpenForms.OfType<frmSettings>().FirstOrDefault(f => f.Visible))) != null));
                return found;
            };
            Click("btnQuickScanScan");
            frmSettings settings = open();
            // While a scan runs, the source list and both action buttons are disabled.
            Assert.False(App.Get(() => StartTests.Field<Control>(settings, "btnGo").Enabled || StartTests.Field<Control>(settings, "btnClean").Enabled || StartTests.Field<Control>(settings, "cboSources").Enabled));
            App.Run(settings.Close);
            // The second click stops the scan before the dialog is opened again.
            Click("btnQuickScanScan");

            settings = open();
            var sources = StartTests.Field<ComboBox>(settings, "cboSources");
            Assert.Equal(new object[] { "Alpha", "Beta" }, App.Get(() => sources.Items.Cast<object>().ToArray()));
            Assert.Equal("Alpha", App.Get(() => sources.Text));
            foreach (string button in new[] { "btnGo", "btnClean" })
            {
                // With Beta chosen, each action runs and leaves the scanner's current source empty
                // afterwards. With no source chosen, it refuses with one message, which gives two
                // messages for the two buttons.
                App.Run(() => { sources.Text = "Beta"; StartTests.Field<Button>(settings, button).PerformClick(); });
                Assert.Equal("", Main.objMain.Scanner.CurrentSource);
                App.Run(() => { sources.Text = ""; StartTests.Field<Button>(settings, button).PerformClick(); });
            }
            Assert.Equal(new[] { "Choose a scanner first.", "Choose a scanner first." }, Messages());
            App.Run(settings.Close);
        }

        /// <summary>
        /// A mail server on a free local port that takes every message and keeps what it is sent.
        /// </summary>
        sealed class Smtp : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system choose a free loopback port, which Port reads back once Start
            /// has run.
            /// </summary>
            readonly TcpListener m_Listener = new TcpListener(IPAddress.Loopback, 0);
            readonly List<string> m_Lines = new List<string>();

            public Smtp()
            {
                m_Listener.Start();
                // A background thread, so the endless serve loop does not keep the test process
                // alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public int Port { get { return ((IPEndPoint)m_Listener.LocalEndpoint).Port; } }

            public string[] Lines()
            {
                lock (m_Lines) return m_Lines.ToArray();
            }

            void Serve()
            {
                try
                {
                    while (true)
                    {
                        // Clients are served one at a time: the next connection is accepted only
                        // after QUIT or after the client closes its side.
                        using (TcpClient client = m_Listener.AcceptTcpClient())
                        using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
                        using (var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
                        {
                            writer.WriteLine("220 test");
                            bool data = false;
                            int prompts = 0;
                            string line;
                            while ((line = reader.ReadLine()) != null)
                            {
                                // Every line is recorded before it is answered, including message
                                // body lines and AUTH responses.
                                lock (m_Lines) m_Lines.Add(line);
                                string[] words = line.Split(' ');
                                // In data mode only a lone "." ends the body. prompts counts AUTH
                                // replies still due: "AUTH LOGIN" sets 2, so the next line gets
                                // "334 " and the one after it "235 ok". "AUTH PLAIN" with no
                                // response sets 1, and an AUTH line with a third word is accepted
                                // at once. The EHLO answer sends two lines in one write, the first
                                // continued by "250-".
                                if (data) { if (line == ".") { data = false; writer.WriteLine("250 queued"); } }
                                else if (prompts > 0) writer.WriteLine(--prompts > 0 ? "334 " : "235 ok");
                                else if (words[0] == "EHLO") writer.WriteLine("250-test\r\n250 AUTH LOGIN PLAIN");
                                else if (words[0] == "AUTH" && words.Length < 3) { prompts = words[1] == "LOGIN" ? 2 : 1; writer.WriteLine("334 "); }
                                else if (words[0] == "AUTH") writer.WriteLine("235 ok");
                                else if (words[0] == "DATA") { data = true; writer.WriteLine("354 go on"); }
                                else if (words[0] == "QUIT") { writer.WriteLine("221 bye"); break; }
                                else writer.WriteLine("250 ok");
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // The listener was stopped.
                }
            }

            public void Dispose()
            {
                // Stopping the listener makes the blocked accept throw, and the catch then ends
                // Serve.
                m_Listener.Stop();
            }
        }
    }
}
