/*
 * Drives the main window through its quick-scan presets: the two ribbon groups, the tray menu, the
 * preset editor and the settings store behind them. Start resets the store, registers one scanner
 * source and starts the program. Every later helper reads private fields of whatever window
 * Main.objMain holds and runs UI work through App.Run or App.Get. Answer installs a responder that
 * answers each message box and appends its text to the shared Messages list, which Shown copies
 * out. Answer must be called before the click that raises a box, and each test closes the program
 * in its finally block so the next Start begins fresh.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using ElnoDex;
using Krypton.Ribbon;
using Krypton.Toolkit;
using PridaLio.PridaLioCS;
using PridaLio.PridaLioUI;
using PritaTra;
using Xunit;

namespace PridaLio.Tests
{
    public class PresetTests
    {
        /// <summary>
        /// The shipped presets in the order expected on both ribbon groups, in the tray submenu and
        /// in the store when the store is fresh.
        /// </summary>
        internal static readonly string[] Shipped = { "Colour PDF", "Grey multi-page PDF", "JPEG" };
        /// <summary>
        /// Names of private ribbon-group fields. A click in SCAN checks its button and makes that
        /// preset current, and a click in SETTINGS loads the preset into the editor.
        /// </summary>
        internal const string SCAN = "grpQuickScanTypes", SETTINGS = "grpQuickSettings";

        /// <summary>
        /// The source name goes to Fixture.Scanner, so a test that needs its own driver folder can
        /// pass a unique name.
        /// </summary>
        internal static Main Start(string source = "Alpha")
        {
            // A fresh store means each test starts from the three shipped presets, with nothing
            // saved by an earlier test.
            Fixture.FreshSettingsStore();
            Fixture.Scanner(0, source);
            // The folder is created before the window loads, because the first test expects the
            // folder label to read "Scans".
            Directory.CreateDirectory(Path.Combine(App.Folder, "Scans"));
            return Loaded(App.Start());
        }

        /// <summary>
        /// The window, whose load (App.Start returns at its end) kept its handle and assembled the
        /// manual preset.
        /// </summary>
        internal static Main Loaded(Main main)
        {
            // Runs on the UI thread and passes only when m_hwnd is non-zero and MSettings already
            // holds a custom (manual) preset.
            Assert.True(App.Get(() => StartTests.Field<IntPtr>(main, "m_hwnd") != IntPtr.Zero && main.MSettings.Any(s => s.IsCustom)));
            return main;
        }

        internal static T F<T>(string name)
        {
            // Reads the named private field from the current Main.objMain. It is only meaningful
            // once a window has been started.
            return StartTests.Field<T>(Main.objMain, name);
        }

        internal static LanreviaSettingButton[] Buttons(string group)
        {
            // Each group holds triples and each triple holds the buttons. They are flattened in
            // group order, so the array follows the order in which presets were added.
            return App.Get(() => F<KryptonRibbonGroup>(group).Items.Cast<KryptonRibbonGroupTriple>().SelectMany(t => t.Items.OfType<LanreviaSettingButton>()).ToArray());
        }

        internal static string[] Names(string group)
        {
            return Buttons(group).Select(b => b.TextLine1).ToArray();
        }

        internal static LanreviaSettingButton Button(string group, string name)
        {
            // Single fails the test both when no button carries the name and when two buttons
            // carry it.
            return Buttons(group).Single(b => b.TextLine1 == name);
        }

        internal static void Click(string group, string name)
        {
            // The button is found before the click, and PerformClick is then queued on the UI
            // thread, where click handlers expect to run.
            LanreviaSettingButton button = Button(group, name);
            App.Run(button.PerformClick);
        }

        internal static string Text(string key)
        {
            // Compares against the window's own localized text, so the assertions do not depend on
            // the wording of the messages.
            return F<ResourceManager>("ResourceManager").GetString(key);
        }

        /// <summary>
        /// The presets the store holds for this user, as the program loads them.
        /// </summary>
        internal static List<QuickScanSettings> Stored()
        {
            // Loads into a new list on the UI thread and drops the custom entry, leaving only the
            // presets that are actually stored.
            return App.Get(() =>
            {
                List<QuickScanSettings> list = new List<QuickScanSettings>();
                GlobalFunctions.LoadSettings(list);
                return list.Where(s => !s.IsCustom).ToList();
            });
        }

        /// <summary>
        /// Written by the responder on the UI thread and read by the test thread, so every access
        /// takes the lock.
        /// </summary>
        internal static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Answers every message box with the result and records its message; the wizard stays open.
        /// </summary>
        internal static void Answer(DialogResult result)
        {
            // Cleared first, so Shown reports only the boxes raised after this call.
            lock (Messages) Messages.Clear();
            App.Answer(form =>
            {
                if (form is LanreviaQuickScanWizardForm) return null;
                // Records the box's message text, falling back to the form caption when
                // App.MessageText finds none.
                lock (Messages) Messages.Add(App.MessageText(form) ?? form.Text);
                return result;
            });
        }

        internal static string[] Shown()
        {
            // Returns a copy taken under the lock, so later messages do not change an array the
            // test is already checking.
            lock (Messages) return Messages.ToArray();
        }

        private static void Press(Keys key)
        {
            // OnKeyDown is protected, so reflection calls it on the window directly, as a key
            // press reaching the form would.
            App.Run(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main.objMain, new object[] { new KeyEventArgs(key) }));
        }

        private static void HotKey(Keys key)
        {
            // 0x0312 is the Windows WM_HOTKEY message. The key code is shifted into the high 16
            // bits of lParam, where that message carries the virtual key.
            Send(0x0312, IntPtr.Zero, new IntPtr((int)key << 16));
        }

        /// <summary>
        /// Hands a window message to the main window's WndProc, on the UI thread.
        /// </summary>
        internal static void Send(int msg, IntPtr wParam, IntPtr lParam)
        {
            // WndProc is protected and is reached by reflection. The message is built for the
            // window's own Handle.
            App.Run(() => typeof(Main).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main.objMain,
                new object[] { Message.Create(Main.objMain.Handle, msg, wParam, lParam) }));
        }

        private static string Checked()
        {
            // Joins the names of the checked SCAN buttons with commas. For example, "" means none
            // is checked and "A,B" would mean two are checked.
            return string.Join(",", Buttons(SCAN).Where(b => App.Get(() => b.Checked)).Select(b => b.TextLine1));
        }

        [Fact]
        public void AtStartEachPresetHasItsButtonsAndTrayItemAndChoosingOneSelectsItAndShowsItsFolder()
        {
            // Start returns the loaded window, which is needed here to read its tray menu.
            Main main = Start();
            try
            {
                Assert.Equal(Shipped, Names(SCAN));
                Assert.Equal(Shipped, Names(SETTINGS));
                MenuItem tray = App.Get(() => main.TrayMenu.MenuItems[0]);
                Assert.Equal(Shipped, App.Get(() => tray.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray()));
                Assert.Equal("Colour PDF", Checked());
                KryptonLabel folder = F<KryptonLabel>("lblFilePath");
                Assert.Equal("Scans", App.Get(() => folder.Text));

                // The temp path has its trailing slash removed, so the label text can be compared
                // exactly.
                string other = Path.GetTempPath().TrimEnd('/');
                // Only the JPEG preset's folder changes. The later assertions show that each
                // preset carries its own folder.
                App.Run(() => Button(SCAN, "JPEG").Setting.Path = other);
                // Tray item 2 is the third shipped preset, JPEG. Choosing it there is expected to
                // update the ribbon, the scanner's current setting and the folder label.
                App.Run(() => tray.MenuItems[2].PerformClick());
                Assert.Equal("JPEG", Checked());
                // Only the chosen tray item is checked.
                Assert.Equal(new[] { false, false, true }, App.Get(() => tray.MenuItems.Cast<MenuItem>().Select(m => m.Checked).ToArray()));
                Assert.Equal("JPEG", main.Scanner.CurrentSetting.Name);
                Assert.Equal(other, App.Get(() => folder.Text));

                Click(SCAN, "Grey multi-page PDF");
                Assert.Equal("Grey multi-page PDF", Checked());
                // Going back to Grey multi-page PDF shows that preset's untouched "Scans" folder
                // again.
                Assert.Equal("Scans", App.Get(() => folder.Text));
            }
            finally
            {
                App.Close();
            }
        }

        [Fact]
        public void PickingAPresetFillsTheEditorAndLeavingItChangedAsksWhetherToKeepTheChange()
        {
            Start();
            try
            {
                Click(SETTINGS, "Grey multi-page PDF");
                // The expected values are the shipped Grey preset as the editor shows it: grey
                // colour, DPI list index 3, PDF with date and multi-page, name "Grey", no deskew
                // and the first angle.
                Assert.Equal("Grey multi-page PDF", App.Get(() => F<TextBox>("txtName").Text));
                Assert.True(App.Get(() => F<KryptonCheckButton>("chkGray").Checked && !F<KryptonCheckButton>("chkColor").Checked));
                Assert.Equal(3, App.Get(() => F<KryptonListBox>("lstDPI").SelectedIndex));
                Assert.True(App.Get(() => F<KryptonCheckButton>("btnPDF").Checked && F<KryptonCheckButton>("btnDate").Checked && F<KryptonCheckButton>("btnMultiPage").Checked));
                Assert.Equal("Grey", App.Get(() => F<KryptonRichTextBox>("txtImageName").Text));
                Assert.True(App.Get(() => !F<KryptonCheckButton>("btnDeskew").Checked && F<KryptonComboBox>("cboAngle").SelectedIndex == 0));

                // Switching away from an unedited preset must raise no box at all, which the empty
                // Shown checks.
                Answer(DialogResult.No);
                Click(SETTINGS, "JPEG");
                Assert.Empty(Shown());
                // The preset object is taken once and read after each round, so the assertion sees
                // whatever the prompt's answer wrote into that instance.
                QuickScanSettings grey = Button(SETTINGS, "Grey multi-page PDF").Setting;
                foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
                {
                    Click(SETTINGS, "Grey multi-page PDF");
                    // Switching colour from grey to black-and-white makes the editor differ from
                    // the stored preset.
                    App.Run(() => { F<KryptonCheckButton>("chkGray").Checked = false; F<KryptonCheckButton>("chkBW").Checked = true; });
                    // Answer is set after the edit and before leaving the preset, so the prompt
                    // raised by the switch gets this round's answer.
                    Answer(answer);
                    Click(SETTINGS, "JPEG");
                    Assert.Contains(Text("CheckSettingBoxText"), Shown());
                    // Yes writes the editor's colour (3) into the preset and No keeps its grey
                    // value (2).
                    Assert.Equal(answer == DialogResult.Yes ? 3 : 2, grey.Color);
                }
            }
            finally
            {
                App.Close();
            }
        }

        [Fact]
        public void SaveStoresTheEditedPresetAndARestartKeepsIt()
        {
            Start();
            try
            {
                // Yes answers the change prompt raised when leaving the first preset and also the
                // save confirmation.
                Answer(DialogResult.Yes);
                Click(SETTINGS, "JPEG");
                App.Run(() => { F<KryptonListBox>("lstDPI").SelectedIndex = 5; F<KryptonCheckButton>("btnDeskew").Checked = true; });
                App.Run(F<KryptonRibbonGroupButton>("btnSave").PerformClick);
                Assert.Contains(Text("SaveSettingBoxText"), Shown());
                QuickScanSettings stored = Stored().Single(s => s.Name == "JPEG");
                // The assertion reads the store, not the window, so it shows the save reached the
                // database.
                Assert.True(stored.DPI == 5 && stored.Deskew);
            }
            finally
            {
                App.Close();
            }
            // App.Start is called directly instead of Start, because Start would reset the store
            // and lose the saved preset.
            Loaded(App.Start());
            try
            {
                Click(SETTINGS, "JPEG");
                Assert.True(App.Get(() => F<KryptonListBox>("lstDPI").SelectedIndex == 5 && F<KryptonCheckButton>("btnDeskew").Checked));
                // A restart after the save still lists the shipped presets in their order.
                Assert.Equal(Shipped, Names(SCAN));
            }
            finally
            {
                App.Close();
            }
        }

        [Fact]
        public void SaveAsNewAddsAPresetUnderANewValidNameOnly()
        {
            Main main = Start();
            try
            {
                Answer(DialogResult.Yes);
                Click(SETTINGS, "JPEG");
                TextBox name = F<TextBox>("txtName");
                KryptonRibbonGroupButton saveNew = F<KryptonRibbonGroupButton>("btnSaveNew");
                // A new name typed over JPEG's editor values becomes the new preset.
                App.Run(() => name.Text = "Receipts");
                App.Run(saveNew.PerformClick);
                Assert.Contains(Text("SAVE_NEW"), Shown());
                string[] all = Shipped.Concat(new[] { "Receipts" }).ToArray();
                Assert.Equal(all, Names(SCAN));
                Assert.Equal(all, Names(SETTINGS));
                Assert.Equal(all, App.Get(() => main.TrayMenu.MenuItems[0].MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray()));
                // The new preset is appended last everywhere: in both groups, in the tray and in
                // the store.
                Assert.Equal(all, Stored().Select(s => s.Name));
                // The new preset keeps the FileExtension of the edited JPEG preset.
                Assert.Equal(2, Stored().Single(s => s.Name == "Receipts").FileExtension);

                // Each pair is a refused name and the one message expected. "jpeg" differs from
                // "JPEG" only in case, and "a/b" contains a slash.
                foreach (var refused in new[] { new[] { "jpeg", Text("NAME_IN_USE") }, new[] { "a/b", CommonResource.TXT_INVALID_CHARACTERS } })
                {
                    Answer(DialogResult.OK);
                    App.Run(() => name.Text = refused[0]);
                    App.Run(saveNew.PerformClick);
                    // Exactly one box is shown, and neither list gains an entry.
                    Assert.Equal(new[] { refused[1] }, Shown());
                    Assert.Equal(all, Names(SCAN));
                }
            }
            finally
            {
                App.Close();
            }
        }

        [Fact]
        public void DeleteAsksRemovesThePresetAndKeepsTheLastOne()
        {
            Start();
            try
            {
                Answer(DialogResult.Yes);
                Click(SETTINGS, "Grey multi-page PDF");
                App.Run(F<KryptonRibbonGroupButton>("btnDelete").PerformClick);
                // Yes confirms the deletion, and the preset leaves both groups and the store.
                Assert.Contains(Text("DELETE_QUICKSCAN"), Shown());
                Assert.Equal(new[] { "Colour PDF", "JPEG" }, Names(SCAN));
                Assert.Equal(new[] { "Colour PDF", "JPEG" }, Names(SETTINGS));
                Assert.Equal(new[] { "Colour PDF", "JPEG" }, Stored().Select(s => s.Name));

                Click(SETTINGS, "JPEG");
                App.Run(F<KryptonRibbonGroupButton>("btnDelete").PerformClick);
                // Switched only after JPEG's deletion, which Yes still confirmed. This clears the
                // list, so the check below sees only the attempt on the last remaining preset.
                Answer(DialogResult.OK);
                Click(SETTINGS, "Colour PDF");
                App.Run(F<KryptonRibbonGroupButton>("btnDelete").PerformClick);
                Assert.Contains(Text("NEED_ONE_QS"), Shown());
                // The last preset is refused deletion, so one always remains.
                Assert.Equal(new[] { "Colour PDF" }, Names(SETTINGS));
                Assert.Equal(new[] { "Colour PDF" }, Stored().Select(s => s.Name));
            }
            finally
            {
                App.Close();
            }
        }

        [Fact]
        public void FunctionKeysSelectThePresetOfTheirKeyWhileTheSettingIsOn()
        {
            Start();
            try
            {
                Answer(DialogResult.OK);
                // F3 is pressed while the function-key setting is off and changes nothing.
                Press(Keys.F3);
                Assert.Equal("Colour PDF", Checked());
                // Written on the UI thread and honoured by the next key press, without a restart.
                App.Run(() => PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.IS_ALLOW_FUNCTION_KEYS, true));
                Press(Keys.F3);
                // F3 selects the third preset. The hot-key message F2 selects the second one.
                Assert.Equal("JPEG", Checked());
                HotKey(Keys.F2);
                Assert.Equal("Grey multi-page PDF", Checked());
                // F4 has no fourth preset, so the selection stays and no box appears.
                Press(Keys.F4);
                Assert.Equal("Grey multi-page PDF", Checked());
                Assert.Empty(Shown());
            }
            finally
            {
                App.Close();
            }
        }

        [Fact]
        public void TheScannersPushButtonSelectsItsPresetWhileTheSettingIsOn()
        {
            // A unique source name gives this test a driver folder of its own under the common
            // application data folder.
            string source = "Buttons" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string driver = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LanreviaTechnology", source);
            Start(source);
            try
            {
                // A save builds the ribbon's buttons anew; the scanner's buttons choose among the new ones.
                Answer(DialogResult.Yes);
                Click(SETTINGS, "JPEG");
                App.Run(F<KryptonRibbonGroupButton>("btnSave").PerformClick);
                Directory.CreateDirectory(driver);
                // The file written in the driver folder names button 3, which the test expects to
                // choose the third preset, JPEG.
                File.WriteAllText(Path.Combine(driver, "PushButtonEventWia.ini"), "[PushButton]\nButton=3\n");
                // Selecting the source in the combo box makes the program watch that source's
                // button.
                App.Run(() => F<KryptonRibbonGroupComboBox>("cmbQuickScanSources").Text = source);
                // While the setting is off, the selection must stay on Colour PDF for the whole
                // wait, so WaitFor returns false.
                Assert.False(App.WaitFor(() => Checked() != "Colour PDF", 11));

                // After the setting is turned on, the same button file is expected to select JPEG.
                App.Run(() => PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_SCAN_BTN_IS_CONTROLS_QUICK_SCAN, true));
                Assert.True(App.WaitFor(() => Checked() == "JPEG", 12));

                // A button past the presets leaves no quick scan chosen; the edited preset's folder can still be picked.
                File.WriteAllText(Path.Combine(driver, "PushButtonEventWia.ini"), "[PushButton]\nButton=9\n");
                // Button 9 is past the three presets, so no quick scan is left checked.
                Assert.True(App.WaitFor(() => Checked() == "", 12));
                Answer(DialogResult.Cancel);
                App.Run(() =>
                {
                    F<KryptonRibbon>("MainRibbon").SelectedTab = F<KryptonRibbonTab>("TabQuickSettings");
                    F<Krypton.Docking.KryptonDockableNavigator>("tabQuickScanSettings").SelectedPage = F<Krypton.Navigator.KryptonPage>("pagOutput");
                    // The output page's folder button is expected to show one box, which Cancel
                    // answers.
                    F<KryptonButton>("btnSavePath").PerformClick();
                });
                Assert.Single(Shown());
            }
            finally
            {
                App.Close();
                // The driver folder is removed only after the window has closed.
                Directory.Delete(driver, true);
            }
        }

        [Fact]
        public void APresetRoundTripsEveryFieldTheEditorSetsAndSavingRemovesTheStoredPresetsNoLongerListed()
        {
            // Runs against the store alone, with no window: the file name is set and the database
            // is set up before any save.
            Fixture.FreshSettingsStore();
            CustomSettings.SetFileName(PridaLioConstants.PRIDALIO_SDF);
            CustomSettings.SetupSettingsDatabase();
            Dictionary<string, object> fields = new Dictionary<string, object>
            {
                { "Name", "Edited" }, { "GroupName", "Group" }, { "Icon", 7 }, { "PageLayout", 1 }, { "AutoAddPages", true },
                { "UseRowsCols", true }, { "NoLimit", true }, { "Duplex", true }, { "Color", 3 }, { "DPI", 5 }, { "Layout", 9 },
                { "ImageName", "Prefix" }, { "ColorSizeOption", false }, { "FileType", 3 }, { "FileExtension", 1 }, { "Rows", 2 },
                { "Columns", 3 }, { "Deskew", true }, { "Angle", 270 }, { "AutoPrint", true }, { "Printer", "Printer" }, { "FTP", true },
                { "Email", true }, { "EmailAddress", "a@b.c" }, { "RotateDuplex", true }, { "AutoCrop", true }, { "AutoCorrect", true },
                { "BlankPageRemoval", true }, { "Barcode2dCsv", true }, { "Barcode2dDatabase", true }, { "Barcode2dDisplay", true },
                { "Barcode2dFaceDetect", true }, { "Detect2dBarcodesOnly", true }, { "FaceImgSizeOppBarcodeSide", true },
                { "PerformBarcode2d", true }, { "Path", "/scans" }, { "UsersDocumentDirectory", true }, { "CopyToClipboard", true },
                { "DocumentClassAutomatic", true }, { "DocumentClassPrompted", false }, { "DocumentClassChosen", "Class" },
                { "LeaveInReviewNo", false }, { "LeaveInReviewPrompted", true }, { "LeaveInReviewYes", true }, { "KeepLocalCopy", true },
                { "EnableAthena", true }, { "UploadFaceImage", 3 }, { "Source", "Alpha" }, { "QuickFunctionKeyVal", "F4" }
            };
            QuickScanSettings edited = new QuickScanSettings();
            foreach (var field in fields)
            {
                // Each value must first differ from the default, so an equal value after loading
                // proves it was stored rather than defaulted.
                Assert.NotEqual(field.Value, typeof(QuickScanSettings).GetProperty(field.Key).GetValue(edited));
                typeof(QuickScanSettings).GetProperty(field.Key).SetValue(edited, field.Value);
            }
            GlobalFunctions.SaveSettings(new List<QuickScanSettings> { edited, new QuickScanSettings { Name = "Other" } });
            // An entry under an unrelated key, used to show that saving presets removes only
            // preset entries.
            CustomSettings.SetQs("<kept/>", "/elsewhere/Kept");

            List<QuickScanSettings> loaded = new List<QuickScanSettings>();
            GlobalFunctions.LoadSettings(loaded);
            // Presets load in the order they were saved.
            Assert.Equal(new[] { "Edited", "Other" }, loaded.Select(s => s.Name));
            foreach (var field in fields)
            {
                Assert.Equal(field.Value, typeof(QuickScanSettings).GetProperty(field.Key).GetValue(loaded[0]));
            }
            // A freshly loaded preset is not marked as changed.
            Assert.False(loaded[0].Dirty);

            // Saving without "Other" removes it from the store, while the unrelated entry
            // survives.
            GlobalFunctions.SaveSettings(new List<QuickScanSettings> { edited });
            loaded.Clear();
            GlobalFunctions.LoadSettings(loaded);
            Assert.Equal(new[] { "Edited" }, loaded.Select(s => s.Name));
            Assert.Equal("<kept/>", CustomSettings.GetQs("/elsewhere/Kept"));
        }
    }
}
