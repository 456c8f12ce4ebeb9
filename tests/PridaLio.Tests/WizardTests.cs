/*
 * Drives the quick scan wizard, opened from its ribbon button, page by page on the UI thread. One
 * test walks every page in Pages order for two new presets and checks that both are listed after
 * the shipped ones and stored with the chosen folder, format, and icon. The other test checks that
 * each page refuses bad values with its message. Start, Answer, Shown, F, Names, Stored, Shipped,
 * SCAN and SETTINGS come through the static using of PresetTests. The helpers work on m_Form, so
 * Open must run before Page, Next, W, or Refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gui.Wizard;
using Krypton.Ribbon;
using PridaLio.PridaLioUI;
using Xunit;
using static PridaLio.Tests.PresetTests;

namespace PridaLio.Tests
{
    public class WizardTests
    {
        /// <summary>
        /// Page names in the order Next visits them; index 6, the finished page, is the last.
        /// </summary>
        private static readonly string[] Pages = { "wizardCreateQuickScan", "wizardScanSettings", "wizardSavingYourScans", "wizardAssemblingtheImages", "wizardProcessingtheScans", "wizardPrinting", "wizardFinished" };

        /// <summary>
        /// Set by Open once the wizard has a handle; every helper below reads the wizard through
        /// it.
        /// </summary>
        private LanreviaQuickScanWizardForm m_Form;

        /// <summary>
        /// Opens the wizard through its ribbon button; message boxes are answered with OK.
        /// </summary>
        private void Open()
        {
            Answer(DialogResult.OK);
            KryptonRibbonGroupButton button = F<KryptonRibbonGroupButton>("kryptonRibbonGroupButton6");
            // Posted with BeginInvoke so this thread does not wait on the click handler; the open
            // forms are then polled until the wizard's handle exists.
            Main.objMain.BeginInvoke((MethodInvoker)button.PerformClick);
            Assert.True(App.WaitFor(() => (m_Form = Application.OpenForms.OfType<LanreviaQuickScanWizardForm>().FirstOrDefault()) != null && m_Form.IsHandleCreated));
        }

        /// <summary>
        /// Closes the wizard, should a failed check have left it open, and then the program.
        /// </summary>
        private void Close()
        {
            // The wizard is still visible only when a failed check left it open; closing it first
            // lets App.Close close the main window.
            if (m_Form != null && m_Form.Visible)
            {
                m_Form.BeginInvoke((MethodInvoker)m_Form.Close);
                App.WaitFor(() => !m_Form.Visible);
            }
            App.Close();
        }

        private T W<T>(string name)
        {
            return StartTests.Field<T>(m_Form, name);
        }

        private void Do(Action action)
        {
            App.Run(action);
        }

        private string Page()
        {
            string page = null;
            Do(() => page = W<Wizard>("wizardQuickScanSettings").SelectedPage.Name);
            return page;
        }

        private void Next()
        {
            Do(W<Wizard>("wizardQuickScanSettings").Next);
        }

        private void Name(string name)
        {
            // Index 1 also picks an icon, since the first page refuses a missing name or icon.
            Do(() => { W<TextBox>("txtQuickScanName").Text = name; W<KryptonGallery>("galIcons").SelectedIndex = 1; });
        }

        /// <summary>
        /// Next with a bad value on the current page stays there and shows the message once.
        /// </summary>
        private void Refused(Action bad, string message)
        {
            string page = Page();
            // Answer clears Shown, so the single expected message belongs to this Next alone.
            Answer(DialogResult.OK);
            Do(bad);
            Next();
            Assert.Equal(page, Page());
            Assert.Equal(new[] { message }, Shown());
        }

        [Fact]
        public void TheWizardWalksItsPagesAndAddsEachNewPresetToTheRibbon()
        {
            // TrimEnd drops the trailing slash, because the stored Path is compared with this
            // exact string.
            string folder = Path.GetTempPath().TrimEnd('/');
            Start();
            try
            {
                Open();
                foreach (string name in new[] { "Invoices", "Contracts" })
                {
                    Assert.Equal(Pages[0], Page());
                    Name(name);
                    for (int i = 1; i < Pages.Length; i++)
                    {
                        // The folder and PDF are set while on the saving page, just before Next
                        // leaves it.
                        if (Pages[i - 1] == "wizardSavingYourScans")
                        {
                            Do(() => { W<TextBox>("txtScanFileFolderAddress").Text = folder; W<RadioButton>("rbPDF").Checked = true; });
                        }
                        Next();
                        Assert.Equal(Pages[i], Page());
                    }
                    // Back from the finished page returns to printing (index 5), and Next comes
                    // back to finished.
                    Do(W<Wizard>("wizardQuickScanSettings").Back);
                    Assert.Equal(Pages[5], Page());
                    Next();
                    if (name == "Invoices")
                    {
                        // button1 on the finished page starts another preset: the name box is
                        // emptied, and the loop's next pass expects the first page.
                        Do(W<Button>("button1").PerformClick);
                        Assert.Equal("", W<TextBox>("txtQuickScanName").Text);
                    }
                }
                // Next on the finished page after the second preset closes the wizard.
                Next();
                Assert.True(App.WaitFor(() => !m_Form.Visible));
                string[] all = Shipped.Concat(new[] { "Invoices", "Contracts" }).ToArray();
                Assert.True(App.WaitFor(() => Names(SCAN).SequenceEqual(all)));
                Assert.Equal(all, Names(SETTINGS));
                Assert.Equal(all, Stored().Select(s => s.Name));
                // Entries after the first three stored ones are the new presets, each expected
                // with FileExtension 0 after choosing PDF, the temp folder, and icon index 1.
                Assert.True(Stored().Skip(3).All(s => s.FileExtension == 0 && s.Path == folder && s.Icon == 1));
                Assert.Empty(Shown());
            }
            finally
            {
                Close();
            }
        }

        [Fact]
        public void EachPageRefusesItsBadValuesWithTheirMessage()
        {
            Start();
            try
            {
                Open();
                Refused(() => { }, CommonResource.ERR_EMPTY_WIZARD_NAME_OR_ICON);
                // jpeg is expected to clash with an existing preset name; the message comes from
                // the form's own ResourceManager field.
                Refused(() => Name("jpeg"), StartTests.Field<System.Resources.ResourceManager>(m_Form, "ResourceManager").GetString("StringNameAlreadyExists"));
                Refused(() => Name("a|b"), CommonResource.TXT_INVALID_CHARACTERS);
                Name("Invoices");
                Next();
                // SelectedIndex -1 clears the choice; a valid index is set after each refusal so
                // the page's next check can be reached.
                Refused(() => W<ComboBox>("cbDPI").SelectedIndex = -1, CommonResource.ERR_INVALID_DPI);
                Do(() => W<ComboBox>("cbDPI").SelectedIndex = 1);
                Refused(() => W<ComboBox>("cbScanSize").SelectedIndex = -1, CommonResource.ERR_INVALID_SCAN_SIZE);
                Do(() => W<ComboBox>("cbScanSize").SelectedIndex = 1);
                Next();
                Refused(() => W<TextBox>("txtScanFilePrefix").Text = "", CommonResource.ERR_EMPTY_FILE_PREFIX);
                // The prefix is set back to a valid value in the same action, so only the folder
                // is wrong.
                Refused(() => { W<TextBox>("txtScanFilePrefix").Text = "Inv"; W<TextBox>("txtScanFileFolderAddress").Text = "/no/such/folder"; }, CommonResource.ERR_INVALID_SCAN_FILE_LOCATION);
                Do(() => W<TextBox>("txtScanFileFolderAddress").Text = Path.GetTempPath());
                Next();
                Refused(() => W<ComboBox>("cmbAngle").SelectedIndex = -1, CommonResource.ERR_INVALID_ANGLE);
                Do(() => W<ComboBox>("cmbAngle").SelectedIndex = 0);
                Next();
                // The second Next passes the processing page with its defaults and reaches
                // printing.
                Next();
                Refused(() => { W<RadioButton>("rbprintScanYes").Checked = true; W<ComboBox>("cmbPrinter").SelectedIndex = -1; }, CommonResource.ERR_INVALID_PRINTER);
                Do(() => W<RadioButton>("rbPrintScanNo").Checked = true);
                Next();
                Assert.Equal(Pages[6], Page());
                // Closing from the finished page instead of pressing Next must leave only the
                // shipped presets on the ribbon.
                Do(m_Form.Close);
                Assert.True(App.WaitFor(() => !m_Form.Visible));
                Assert.Equal(Shipped, Names(SCAN));
            }
            finally
            {
                Close();
            }
        }
    }
}
