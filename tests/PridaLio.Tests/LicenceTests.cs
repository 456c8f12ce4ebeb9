using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Krypton.Ribbon;
using Microsoft.Win32;
using PridaLio.PridaLioCS;
using PridaLio.PridaLioUI;
using Xunit;

namespace PridaLio.Tests
{
    /// <summary>
    /// The grace period, the per-batch check, deactivation, a new serial, the registration form and
    /// the floating licence, against the licence server stand-in, which refuses everything.
    /// </summary>
    public class LicenceTests
    {
        private readonly List<string> m_Messages = new List<string>();

        private static DateTime Expired
        {
            get { return DateTime.Now.AddDays(-PridaLioConstants.GRACE_PERIOD); }
        }

        /// <summary>
        /// Writes the first-run date where the program reads it (null removes it).
        /// </summary>
        private static void FirstRun(DateTime? date)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(PridaLioConstants.REGISTRY_PATH))
            {
                if (date == null) key.DeleteValue(PridaLioConstants.FIRST_RUN_DATE, false);
                else key.SetValue(PridaLioConstants.FIRST_RUN_DATE, date.Value.ToString("o"));
                key.Flush();
            }
        }

        /// <summary>
        /// Answers every message box, a question with Yes, and records its text; the function
        /// answers the other windows.
        /// </summary>
        private void Answer(Func<Form, DialogResult?> other)
        {
            App.Answer(form =>
            {
                string text = App.MessageText(form);
                if (text == null) return other(form);
                lock (m_Messages) m_Messages.Add(text);
                return StartTests.Field<MessageBoxButtons>(form, "msgbox_buttons") == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            });
        }

        /// <summary>
        /// Types the serial into the licence code's input box; an empty one cancels it.
        /// </summary>
        private static DialogResult? Serial(Form form, string serial)
        {
            TextBox box = form.Controls.OfType<TextBox>().FirstOrDefault();
            if (box == null) return null;
            box.Text = serial;
            return serial.Length > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>
        /// A fresh settings store made as the start makes it, for settings a test gives the
        /// program's process.
        /// </summary>
        private static void Store()
        {
            Fixture.FreshSettingsStore();
            ElnoDex.CustomSettings.SetFileName(PridaLioConstants.PRIDALIO_SDF);
            ElnoDex.CustomSettings.SetupSettingsDatabase();
            ElnoDex.CustomSettings.IsUserInDatabase();
            PridaLioSettingsOperations.CreatePridaLioSettings();
        }

        /// <summary>
        /// The program as a process of its own, for the paths that end the process.
        /// </summary>
        private static Process Exe(string scanner)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "PridaLio.exe") { WorkingDirectory = App.Folder, UseShellExecute = false };
            info.EnvironmentVariables["PRIDALIO_SCANNER_DIR"] = scanner;
            return Process.Start(info);
        }

        [Fact]
        public void TheFirstStartRecordsTheDateAndRunsInTheGracePeriodWithItsWatchdog()
        {
            Fixture.FreshSettingsStore();
            Fixture.Scanner(0, "Alpha");
            FirstRun(null);
            DateTime start = DateTime.Now;
            Main main = App.Start();
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(PridaLioConstants.REGISTRY_PATH))
                {
                    DateTime recorded = DateTime.Parse((string)key.GetValue(PridaLioConstants.FIRST_RUN_DATE), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                    Assert.InRange(recorded, start, DateTime.Now);
                    Assert.Equal(recorded, GlobalFunctions.dtFirstRunTime);
                }
                Assert.True(GlobalFunctions.blnRunningInGrace);
                Assert.True(StartTests.Field<BackgroundWorker>(main, "backgroundCheckGracePeriodWorker").IsBusy);
            }
            finally
            {
                App.Close();
            }
        }

        /// <summary>
        /// Past the grace period, and with a first-run date ahead of the clock, the start shows
        /// its message, asks for a serial, and ends without a window.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AStartOutsideTheGracePeriodEndsWithItsMessage(bool dateAhead)
        {
            FirstRun(dateAhead ? DateTime.Now.AddDays(2) : Expired);
            string prompt = null;
            Answer(form =>
            {
                prompt = form.Controls.OfType<Label>().Single().Text;
                return Serial(form, string.Empty);
            });
            try
            {
                Assert.Null(App.Start());
                Assert.Equal(new[] { CommonResource.TXT_GRACE_PERIOD_EXPIRED }, m_Messages);
                Assert.Equal(CommonResource.MSG_ENTER_SERIAL, prompt);
                Assert.False(GlobalFunctions.blnRunningInGrace);
            }
            finally
            {
                App.Answer(null);
                FirstRun(DateTime.Now);
            }
        }

        /// <summary>
        /// Auto scan starts with the window. On the grace period's last day the batch is saved;
        /// once it has run out, the next batch ends the program unsaved.
        /// </summary>
        [Fact]
        public void AScanBatchIsSavedInsideTheGracePeriodAndEndsTheProgramAfterIt()
        {
            Store();
            string scanner = Fixture.Scanner(1, "Alpha");
            string feeder = Path.Combine(scanner, "Alpha");
            string spare = scanner + ".png";
            File.Copy(Path.Combine(feeder, "sheet0.png"), spare);
            PridaLioSettingsUtility.SetBoolCS("AUTO_START_SCAN", true);
            PridaLioSettingsUtility.SetStringCS(Helper.GetString(15302), "Alpha");
            // The presets' folder, which saving a batch needs.
            string scans = Directory.CreateDirectory(Path.Combine(App.Folder, "Scans")).FullName;
            Func<int> saved = () => Directory.GetFiles(scans).Length;
            int before = saved();
            FirstRun(DateTime.Now.AddDays(1 - PridaLioConstants.GRACE_PERIOD).AddMinutes(-1));
            Process program = Exe(scanner);
            try
            {
                Assert.True(App.WaitFor(() => saved() == before + 1, 60), "the batch was not saved");
                FirstRun(Expired);
                File.Move(spare, Path.Combine(feeder, "sheet1.png"));
                Assert.True(program.WaitForExit(60000), "the program did not end");
                Assert.Equal(0, program.ExitCode);
                Assert.Empty(Directory.GetFiles(feeder));
                Assert.Equal(before + 1, saved());
            }
            finally
            {
                if (!program.HasExited) program.Kill();
                FirstRun(DateTime.Now);
                Fixture.FreshSettingsStore();
            }
        }

        [Fact]
        public void DeactivateAsksAndFindsNoLicenceAndIsRefusedWhileAutoScanRuns()
        {
            Fixture.FreshSettingsStore();
            Fixture.Scanner(0, "Alpha");
            Main main = App.Start();
            try
            {
                ResourceManager texts = StartTests.Field<ResourceManager>(main, "ResourceManager");
                KryptonRibbon ribbon = StartTests.Field<KryptonRibbon>(main, "MainRibbon");
                KryptonRibbonGroupButton deactivate = StartTests.Field<KryptonRibbonGroupButton>(main, "btnDeactivateLicense");
                Answer(form => null);
                App.Run(deactivate.PerformClick);
                Assert.Equal(new[] { texts.GetString("TXT_REMOVE_LICENSE"), texts.GetString("TXT_LICENSE_NOT_EXIST") }, m_Messages);

                // Auto scan runs: the flag launchQuickScan sets and Deactivate reads.
                App.Run(() => ribbon.SelectedTab = StartTests.Field<KryptonRibbonTab>(main, "TabAbout"));
                main.Scanner.AutoScan = true;
                m_Messages.Clear();
                try
                {
                    App.Run(deactivate.PerformClick);
                }
                finally
                {
                    main.Scanner.AutoScan = false;
                }
                Assert.Equal(new[] { texts.GetString("TXT_SCAN_CANCEL_TO_DEACTIVATE") }, m_Messages);
                Assert.Same(StartTests.Field<KryptonRibbonTab>(main, "TabQuickScan"), App.Get(() => ribbon.SelectedTab));
            }
            finally
            {
                App.Close();
            }
        }

        /// <summary>
        /// New serial asks, takes the serial, and opens the registration form, which shows the
        /// saved details, refuses each bad field with its message and stores nothing until every
        /// field is right. The server refuses the serial: the invalid-licence message, and the
        /// program ends.
        /// </summary>
        [Fact]
        public void NewSerialTakesTheSerialAndTheCustomersDetailsAndEndsOnTheRefusal()
        {
            Fixture.FreshSettingsStore();
            Fixture.Scanner(0, "Alpha");
            Main main = App.Start();
            ResourceManager texts = StartTests.Field<ResourceManager>(main, "ResourceManager");
            App.Run(() => PridaLioSettingsUtility.SetStringCS(PridaLioSettingsConstants.City, "Leeds"));
            RegistrationForm registration = null;
            string loadedCity = null, storedEarly = null, country = null;
            string[] states = null;
            Answer(form =>
            {
                if (!(form is RegistrationForm)) return Serial(form, "SERIAL-0001");
                if (registration != null) return null;
                registration = (RegistrationForm)form;
                Func<string, TextBox> box = name => StartTests.Field<TextBox>(form, name);
                loadedCity = box("txtCity").Text;
                box("txtFirstName").Text = "Ada";
                box("txtLastName").Text = "Lovelace";
                box("txtEmailId").Text = "ada@example.info";
                box("txtPhone").Text = "0123456789";
                box("txtAddress1").Text = "1 Main Street";
                box("txtZip").Text = "12345";
                ComboBox countries = StartTests.Field<ComboBox>(form, "cmbCountryName");
                countries.SelectedItem = "Australia";
                states = StartTests.Field<ComboBox>(form, "cmbState").Items.Cast<string>().ToArray();
                countries.SelectedIndex = 1;
                country = (string)countries.SelectedItem;
                StartTests.Field<CheckedListBox>(form, "lbchIndustry").SetItemChecked(0, true);
                Button submit = StartTests.Field<Button>(form, "btnSubmit");
                foreach (var bad in new[] { new[] { "txtAddress1", " " }, new[] { "txtEmailId", "ada@example" }, new[] { "txtPhone", "555-123-4567" }, new[] { "txtZip", "1234" } })
                {
                    string good = box(bad[0]).Text;
                    box(bad[0]).Text = bad[1];
                    submit.PerformClick();
                    box(bad[0]).Text = good;
                }
                storedEarly = PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.FirstName);
                submit.PerformClick();
                return null;
            });
            try
            {
                App.Run(StartTests.Field<KryptonRibbonGroupButton>(main, "btnNewSerial").PerformClick);
                Assert.True(((Thread)typeof(App).GetField("m_Thread", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Join(30000), "the program did not end");
            }
            finally
            {
                App.Close();
            }
            Assert.Equal(new[]
            {
                texts.GetString("TXT_ENTER_NEW_LICENSE"),
                CommonResource.TXT_REQUIRED_TEXT,
                CommonResource.TXT_VALID_EMAIL, CommonResource.TXT_REQUIRED_TEXT,
                CommonResource.TXT_VALID_PHONE_NUMBER, CommonResource.TXT_REQUIRED_TEXT,
                CommonResource.TXT_VALID_ZIP_CODE, CommonResource.TXT_REQUIRED_TEXT,
                texts.GetString("TXT_REGISTERED_INVALID")
            }, m_Messages);
            Assert.Equal("Leeds", loadedCity);
            Assert.Equal(string.Empty, storedEarly);
            Assert.Equal(",Ada,Lovelace,ada@example.info,0123456789,Leeds," + country + ",12345,Commerical Business", registration.strUserData);
            Assert.Equal("ada@example.info", PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.Email));
            Assert.Contains("Western Australia", states);
            Assert.Equal("1 Main Street", PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.Address1));
            Assert.Equal(country, PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.RegriCountryName));
            Assert.Equal("Commerical Business", PridaLioSettingsUtility.GetStringCS(PridaLioSettingsConstants.RegriIndustry));
            Assert.False(File.Exists(Path.Combine(App.Folder, "Dependencies", "serialnumber.dat")));
        }

        /// <summary>
        /// With the open metering setting on, a floating licence and no scanner to choose, the
        /// start ends the process.
        /// </summary>
        [Fact]
        public void AFloatingLicenceWithNoScannerEndsTheStart()
        {
            Store();
            string scanner = Fixture.Scanner(0);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.UI_OPEN_METERING_LICENSE, true);
            // A floating licence first recommends caching to disk, in a window of its own.
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.SETTING_SHOW_CACHETODISK_RECOMMENDATION, false);
            string floating = Path.Combine(App.Folder, "Dependencies", "activationfile.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(floating));
            File.WriteAllText(floating, "FLOATING-0001");
            Process program = Exe(scanner);
            try
            {
                Assert.True(program.WaitForExit(60000), "the program did not end");
                Assert.Equal(0, program.ExitCode);
            }
            finally
            {
                if (!program.HasExited) program.Kill();
                File.Delete(floating);
                Fixture.FreshSettingsStore();
            }
        }
    }
}
