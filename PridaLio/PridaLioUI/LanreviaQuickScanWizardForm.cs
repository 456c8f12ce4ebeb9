/*
 * Builds quick-scan profiles through a seven-page wizard and hands them to the main window. Page
 * order is fixed: name and icon, scan settings, saving, assembling, processing, printing,
 * finished. The first page's CloseFromNext creates m_PridaLioQuickScanWizardSettings, and the
 * following pages' handlers check their controls and write into that shared object. A rejected
 * page sets e.Page back to itself so the wizard does not advance. The finish page adds the profile
 * to m_Settings, then merges, saves and rebuilds the quick-scan buttons, or only appends,
 * depending on the CreateScanTypeOnLaunch setting.
 */
namespace PridaLio.PridaLioUI
{
    using Gui.Wizard;
    using Krypton.Ribbon;
    using Krypton.Toolkit;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class LanreviaQuickScanWizardForm : Form
    {
        /// <summary>
        /// Group ids passed as the last argument to AssembleTypeButtons in
        /// wizardFinished_CloseFromNext: GRP_SCAN with the QuickScanTypes group, GRP_SETTINGS with
        /// the QuickSettings group.
        /// </summary>
        public const int GRP_SCAN = 1;
        public const int GRP_SETTINGS = 2;
        /// <summary>
        /// The profile currently being filled in by the wizard pages. It is replaced each time the
        /// first page is left with Next.
        /// </summary>
        private PritaTra.QuickScanSettings m_PridaLioQuickScanWizardSettings;
        /// <summary>
        /// Holds every profile finished in this session, added by the Yes button and by the finish
        /// page. Nothing in this form removes entries, so the list only grows while the form lives.
        /// </summary>
        private List<PritaTra.QuickScanSettings> m_Settings = new List<PritaTra.QuickScanSettings>();
        private IContainer components = null;
        /// <summary>
        /// Used only for localized strings (StringNameAlreadyExists, StringQuickScanTypes,
        /// StringQuickSettings); InitializeComponent creates its own resource manager for images
        /// and the form icon.
        /// </summary>
        private System.Resources.ResourceManager ResourceManager = new ComponentResourceManager(typeof(LanreviaQuickScanWizardForm));
        /// <summary>
        /// Hosts the seven WizardPage controls. Their order in Pages.AddRange is the order in which
        /// the CloseFromNext handlers run.
        /// </summary>
        private Gui.Wizard.Wizard wizardQuickScanSettings;
        private WizardPage wizardAssemblingtheImages;
        private GroupBox groupBox4;
        private KryptonNumericUpDown spinnerColumns;
        private ComboBox cmbAngle;
        private Label label11;
        private Label label12;
        private RadioButton rbMulti;
        private RadioButton rbSingle;
        private Label label13;
        private Label label15;
        private WizardPage wizardProcessingtheScans;
        private GroupBox groupBox5;
        private Label label21;
        private Label label20;
        private Label label16;
        private RadioButton rbRotateDuplexNo;
        private RadioButton rbRotateDuplexYes;
        private Label label18;
        private Label label19;
        private WizardPage wizardPrinting;
        private GroupBox groupBox6;
        /// <summary>
        /// A DropDownList combo, so its Text is either the selected printer name or empty.
        /// SetWizardValuestoDefault fills it from the printers installed on the machine.
        /// </summary>
        private ComboBox cmbPrinter;
        private Label label17;
        private RadioButton rbPrintScanNo;
        private RadioButton rbprintScanYes;
        private Label label22;
        private Panel panel4;
        private RadioButton rbAutoCorrectNo;
        private RadioButton rbAutoCorrectYes;
        private Panel panel3;
        private RadioButton rbAutoCropNo;
        private RadioButton rbAutoCropYes;
        private Panel panel2;
        private RadioButton rbDeskewNo;
        private RadioButton rbDeskewYes;
        private Panel panel1;
        private Panel panel6;
        private Panel panel5;
        private ImageList imgCards;
        private KryptonGallery galIcons;
        /// <summary>
        /// Read-only, so it changes only through the Browse button or through the default set in
        /// SetWizardValuestoDefault.
        /// </summary>
        private TextBox txtScanFileFolderAddress;
        private KryptonNumericUpDown spinnerRows;
        private Label label24;
        private Label label25;
        private Panel panel7;
        private RadioButton rbBothSides;
        private RadioButton rbOneSide;
        private Panel panel8;
        private RadioButton rbColor;
        private RadioButton rbGray;
        private RadioButton rbBandW;
        private Label label2;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label29;
        /// <summary>
        /// Hidden in InitializeComponent, yet wizardPrinting_CloseFromNext still writes its Checked
        /// state to the global FtpUpload setting.
        /// </summary>
        private KryptonCheckBox chkFTPUpload;
        /// <summary>
        /// Both image lists hold twelve bitmaps from the form's resources. They are created on the
        /// components container, so Dispose releases them with the form.
        /// </summary>
        private ImageList imgCardsWithoutAthena;
        private WizardPage wizardFinished;
        private CheckBox chkAnalyzeBarcode;
        private GroupBox groupBox1;
        private Button button1;
        private Label label30;
        private Label label32;
        private Label label31;
        private Label label23;
        private CheckBox chkFaceImgSizeOppBarcodeSide;
        private CheckBox chkDetect2dBarcodesOnly;
        private CheckBox chkFaceDetection;
        private CheckBox chkCsv;
        private CheckBox chkDisplay;
        private CheckBox chkDatabase;
        private WizardPage wizardSavingYourScans;
        private GroupBox groupBox3;
        private RadioButton rbAscending;
        private RadioButton rbTIFF;
        private Button btnSetDirectory;
        private Label label10;
        private RadioButton rbPDF;
        private RadioButton rbJPEG;
        private Label label6;
        private RadioButton rbDateStamped;
        private RadioButton rbFixed;
        private TextBox txtScanFilePrefix;
        private Label label7;
        private Label label8;
        private Label label9;
        private Panel pnlBlankPageRemoval;
        private RadioButton rbBlankPageRemovalNo;
        private RadioButton rbBlankPageRemovalYes;
        private Label lblBlankPageRemoval;
        private Panel panel9;
        private RadioButton rbDisable;
        private RadioButton rbEnable;
        private Label lblEnableDisableColourSize;
        private WizardPage wizardScanSettings;
        private GroupBox groupBox2;
        private ComboBox cbScanSize;
        private ComboBox cbDPI;
        private Label label5;
        private Label label4;
        private Label label3;
        private WizardPage wizardCreateQuickScan;
        private GroupBox grpCreateQuickScan;
        private TextBox txtQuickScanName;
        private Label label1;
        private Label label14;
        /// <summary>
        /// Returns the live list held by the form, not a copy, so the caller sees every profile
        /// added during this session.
        /// </summary>
        public List<PritaTra.QuickScanSettings> ListOfScanSettings
        {
            get { return m_Settings; }
        }

        public LanreviaQuickScanWizardForm()
        {
            // Only builds and wires the controls. The starting choices and the gallery's image
            // list are applied later, in the Load handler.
            this.InitializeComponent();
        }
        private void wizardCreateQuickScan_CloseFromNext(object sender, PageEventArgs e)
        {
            // This page runs first and creates the settings object that every later page's
            // CloseFromNext writes into, so the pages must stay in this order and no later handler
            // may run before this one.
            this.m_PridaLioQuickScanWizardSettings = new PritaTra.QuickScanSettings();
            // SelectedIndex is -1 after SetWizardValuestoDefault, so the user must click an icon
            // on every pass. The settings object above is already replaced before this check, even
            // when the page is then rejected.
            if (!string.IsNullOrEmpty(this.txtQuickScanName.Text) && (this.galIcons.SelectedIndex != -1))
            {
                // A name that already exists among the saved quick scans is rejected before the
                // app's own name validation runs.
                if (GlobalFunctions.DoesQuickScanExist(Main.objMain.MSettings, txtQuickScanName.Text))
                {
                    MessageBox.Show(ResourceManager.GetString("StringNameAlreadyExists"));
                    // Setting e.Page to the current page keeps the wizard on it instead of
                    // advancing. The later pages use the same pattern to reject input.
                    e.Page = this.wizardCreateQuickScan;
                    // The name box's TabIndex is 0 in InitializeComponent, so focus goes back to
                    // the name field for correction.
                    e.Page.FocusFirstTabIndex(this.txtQuickScanName.TabIndex);
                    return;
                }
                // When this returns false, the wizard stays on the page and this handler shows no
                // message of its own.
                if (!Main.objMain.ValidateQuickScanName(txtQuickScanName.Text))
                {
                    e.Page = this.wizardCreateQuickScan;
                    e.Page.FocusFirstTabIndex(this.txtQuickScanName.TabIndex);
                    return;
                }
                this.m_PridaLioQuickScanWizardSettings.Name = this.txtQuickScanName.Text;
                // The icon is stored as a position in whichever image list Load assigned to the
                // gallery. The two lists differ at positions 3, 6 and 7, so the same number can
                // show a different picture depending on IsAthena.
                this.m_PridaLioQuickScanWizardSettings.Icon = this.galIcons.SelectedIndex;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(CommonResource.ERR_EMPTY_WIZARD_NAME_OR_ICON, CommonResource.APP_NAME);
                // Unlike the two rejections above, this branch moves no focus. The user stays on
                // the first page with whatever control was last active.
                e.Page = this.wizardCreateQuickScan;
            }
        }

        private void btnSetDirectory_Click(object sender, EventArgs e)
        {
            // Only a confirmed dialog with a non-empty path changes the folder text. Cancel leaves
            // the current folder in place, and the dialog is disposed either way.
            System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
            if ((dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) && !string.IsNullOrEmpty(dlg.SelectedPath))
            {
                this.txtScanFileFolderAddress.Text = dlg.SelectedPath;
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Validates the prefix and folder and then stores the naming, format and path. When the
        /// prefix is set but the folder text is empty, none of these fields are written.
        /// </summary>
        private void wizardSavingYourScans_CloseFromNext(object sender, PageEventArgs e)
        {
            // The prefix is checked first. With an empty prefix the folder is not examined at all
            // and the page is kept.
            if (string.IsNullOrEmpty(this.txtScanFilePrefix.Text))
            {
                MessageBox.Show(CommonResource.ERR_EMPTY_FILE_PREFIX, CommonResource.APP_NAME);
                e.Page = this.wizardSavingYourScans;
            }
            else if (!string.IsNullOrEmpty(txtScanFileFolderAddress.Text))
            {
                // The folder must exist when Next is pressed. The default from
                // SetWizardValuestoDefault is the shared Common Documents folder, which normally
                // exists.
                if (!Directory.Exists(txtScanFileFolderAddress.Text))
                {
                    MessageBox.Show(CommonResource.ERR_INVALID_SCAN_FILE_LOCATION, CommonResource.APP_NAME);
                    e.Page = this.wizardSavingYourScans;
                    return;
                }
                // FileType codes: Fixed 0, Date Stamped 1, Ascending 2.
                this.m_PridaLioQuickScanWizardSettings.ImageName = this.txtScanFilePrefix.Text;
                // If no naming button is checked, FileType keeps whatever value the settings
                // object already had. The same holds for FileExtension below.
                if (this.rbFixed.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.FileType = 0;
                }
                else if (this.rbDateStamped.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.FileType = 1;
                }
                else if (this.rbAscending.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.FileType = 2;
                }
                // FileExtension codes do not follow the on-screen order: PDF 0, TIFF 1, JPEG 2.
                if (this.rbJPEG.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.FileExtension = 2;
                }
                else if (this.rbPDF.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.FileExtension = 0;
                }
                else if (this.rbTIFF.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.FileExtension = 1;
                }
                if (!string.IsNullOrEmpty(txtScanFileFolderAddress.Text))
                {
                    this.m_PridaLioQuickScanWizardSettings.Path = this.txtScanFileFolderAddress.Text;
                }
                else
                {
                    MessageBox.Show(CommonResource.ERR_INVALID_SCAN_FILE_LOCATION, CommonResource.APP_NAME, MessageBoxButtons.OK);
                    e.Page = this.wizardSavingYourScans;
                }
            }
        }

        /// <summary>
        /// Both combo boxes must have a selection before any scan setting is stored.
        /// </summary>
        private void wizardScanSettings_CloseFromNext(object sender, PageEventArgs e)
        {
            // DPI is checked before scan size, so when both are empty the user sees only the DPI
            // message on the first attempt.
            if (this.cbDPI.SelectedIndex == -1)
            {
                MessageBox.Show(CommonResource.ERR_INVALID_DPI, CommonResource.APP_NAME, MessageBoxButtons.OK);
                e.Page = this.wizardScanSettings;
            }
            else if (this.cbScanSize.SelectedIndex == -1)
            {
                MessageBox.Show(CommonResource.ERR_INVALID_SCAN_SIZE, CommonResource.APP_NAME, MessageBoxButtons.OK);
                e.Page = this.wizardScanSettings;
            }
            else
            {
                // Duplex comes from the two-button group in panel7; One side is checked by
                // default.
                if (this.rbOneSide.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.Duplex = false;
                }
                else if (this.rbBothSides.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.Duplex = true;
                }
                // Color codes: Colour 1, Gray 2, Black and White 3. Colour is also used when no
                // button in the group is checked.
                if (this.rbBandW.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.Color = 3;
                }
                else if (this.rbGray.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.Color = 2;
                }
                else
                {
                    this.m_PridaLioQuickScanWizardSettings.Color = 1;
                }
                // Starts from false so the saved value matches the Enable button exactly.
                this.m_PridaLioQuickScanWizardSettings.ColorSizeOption = false;
                if (this.rbEnable.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.ColorSizeOption = this.rbEnable.Checked;
                }
                if (this.cbDPI.SelectedIndex != -1)
                {
                    // DPI is stored as the list index, not the resolution. For example, index 2
                    // means "200" and index 5 means "600". Reordering the cbDPI items changes what
                    // every saved profile means.
                    this.m_PridaLioQuickScanWizardSettings.DPI = this.cbDPI.SelectedIndex;
                }
                if (this.cbScanSize.SelectedIndex != -1)
                {
                    // Layout is likewise the cbScanSize index, where 0 is "Auto". The list order
                    // must stay fixed.
                    this.m_PridaLioQuickScanWizardSettings.Layout = this.cbScanSize.SelectedIndex;
                }
            }
        }

        private void wizardAssemblingtheImages_CloseFromNext(object sender, PageEventArgs e)
        {
            if (this.cmbAngle.SelectedIndex == -1)
            {
                MessageBox.Show(CommonResource.ERR_INVALID_ANGLE, CommonResource.APP_NAME, MessageBoxButtons.OK);
                e.Page = this.wizardAssemblingtheImages;
            }
            else
            {
                // PageLayout codes: Single is 0 and Tiled (rbMulti) is 1.
                if (this.rbSingle.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.PageLayout = 0;
                }
                else if (this.rbMulti.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.PageLayout = 1;
                }
                // Both spinners are limited to 1..10 in whole steps, so the cast to int is exact.
                this.m_PridaLioQuickScanWizardSettings.Rows = (int)this.spinnerRows.Value;
                this.m_PridaLioQuickScanWizardSettings.Columns = (int)this.spinnerColumns.Value;
                // UseRowsCols is set only for Single layout with more than one row or column. For
                // example, a Single layout with 2 rows and 1 column sets it to true. Nothing here
                // sets it back to false.
                if (this.m_PridaLioQuickScanWizardSettings.PageLayout == 0)
                {
                    if ((this.m_PridaLioQuickScanWizardSettings.Rows > 1) || (this.m_PridaLioQuickScanWizardSettings.Columns > 1))
                    {
                        this.m_PridaLioQuickScanWizardSettings.UseRowsCols = true;
                    }
                }
                // The combo index maps to degrees: 0, 1, 2, 3 become 0, 90, 180, 270. The combo is
                // hidden and Load resets it to index 0, so the Angle is normally 0.
                switch (this.cmbAngle.SelectedIndex)
                {
                    case 0:
                        this.m_PridaLioQuickScanWizardSettings.Angle = 0;
                        break;

                    case 1:
                        this.m_PridaLioQuickScanWizardSettings.Angle = 90;
                        break;

                    case 2:
                        this.m_PridaLioQuickScanWizardSettings.Angle = 180;
                        break;

                    case 3:
                        this.m_PridaLioQuickScanWizardSettings.Angle = 270;
                        break;
                }
            }
        }

        /// <summary>
        /// Each processing option stores the state of its Yes button. Options whose panels are
        /// hidden keep whatever their defaults set.
        /// </summary>
        private void wizardProcessingtheScans_CloseFromNext(object sender, PageEventArgs e)
        {
            // RotateDuplex and AutoCorrect sit in hidden panels and default to No, so they are
            // saved as false. Deskew, AutoCrop and BlankPageRemoval default to Yes and are saved
            // as true unless the user changes them. This page never rejects input.
            this.m_PridaLioQuickScanWizardSettings.RotateDuplex = this.rbRotateDuplexYes.Checked;
            this.m_PridaLioQuickScanWizardSettings.Deskew = this.rbDeskewYes.Checked;
            this.m_PridaLioQuickScanWizardSettings.AutoCrop = this.rbAutoCropYes.Checked;
            this.m_PridaLioQuickScanWizardSettings.AutoCorrect = this.rbAutoCorrectYes.Checked;
            this.m_PridaLioQuickScanWizardSettings.BlankPageRemoval = this.rbBlankPageRemovalYes.Checked;
        }

        /// <summary>
        /// When auto-print is on and no printer is selected, the wizard stays on this page. The
        /// printer name is stored whenever the combo has text, even with auto-print off.
        /// </summary>
        private void wizardPrinting_CloseFromNext(object sender, PageEventArgs e)
        {
            // Setting e.Page below does not return. AutoPrint and Printer are therefore still
            // written to the profile even when the wizard stays on this page.
            if (this.rbprintScanYes.Checked)
            {
                if (this.cmbPrinter.SelectedIndex == -1)
                {
                    MessageBox.Show(CommonResource.ERR_INVALID_PRINTER, CommonResource.APP_NAME, MessageBoxButtons.OK);
                    e.Page = this.wizardPrinting;
                }
                if (this.rbprintScanYes.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.AutoPrint = true;
                }
                else
                {
                    this.m_PridaLioQuickScanWizardSettings.AutoPrint = false;
                }
                if (!string.IsNullOrEmpty(this.cmbPrinter.Text))
                {
                    this.m_PridaLioQuickScanWizardSettings.Printer = this.cmbPrinter.Text;
                }
            }
            else
            {
                if (this.rbprintScanYes.Checked)
                {
                    this.m_PridaLioQuickScanWizardSettings.AutoPrint = true;
                }
                else
                {
                    this.m_PridaLioQuickScanWizardSettings.AutoPrint = false;
                }
                if (!string.IsNullOrEmpty(this.cmbPrinter.Text))
                {
                    this.m_PridaLioQuickScanWizardSettings.Printer = this.cmbPrinter.Text;
                }
            }
            // The FTP choice goes to a global application setting, not to this profile, and it is
            // written every time this page is left with Next.
            PridaLioCS.PridaLioSettingsUtility.SetBoolCS("FtpUpload", this.chkFTPUpload.Checked);
        }

        /// <summary>
        /// Adds the profile being edited to the list and then, depending on CreateScanTypeOnLaunch,
        /// either merges and saves everything and rebuilds the quick-scan buttons, or only appends
        /// the new profiles to MSettings.
        /// </summary>
        private void wizardFinished_CloseFromNext(object sender, PageEventArgs e)
        {
            if (this.m_Settings.Count >= 0)
            {
                // Adds the profile built on the last pass through the pages. For example, clicking
                // Yes once and then finishing leaves two profiles in m_Settings: the one stored by
                // Yes and this one.
                this.m_Settings.Add(this.m_PridaLioQuickScanWizardSettings);
            }
            // Contains keeps a profile that is already in MSettings from being added a second
            // time. When MSettings is null, a new list is created first.
            if (PridaLioCS.PridaLioSettingsUtility.GetBoolCS("CreateScanTypeOnLaunch"))
            {
                // ListOfScanSettings is m_Settings itself, so this loop walks exactly the profiles
                // added in this session.
                foreach (PritaTra.QuickScanSettings objSetting in this.ListOfScanSettings)
                {
                    if (Main.objMain.MSettings != null)
                    {
                        if (!Main.objMain.MSettings.Contains(objSetting))
                        {
                            Main.objMain.MSettings.Add(objSetting);
                        }
                    }
                    else
                    {
                        // MSettings is created only when it is null, so on later iterations of the
                        // loop the first branch above is taken.
                        Main.objMain.MSettings = new List<PritaTra.QuickScanSettings>();
                        if (!Main.objMain.MSettings.Contains(objSetting))
                        {
                            Main.objMain.MSettings.Add(objSetting);
                        }
                    }
                }
            }
            // The setting is read a second time here. The merge above and the rebuild below both
            // depend on the same flag.
            if (PridaLioCS.PridaLioSettingsUtility.GetBoolCS("CreateScanTypeOnLaunch"))
            {
                // Each group is cleared only when it exists and already holds items. An empty or
                // missing group is left as it is.
                if ((Main.objMain.QuickScanTypes != null) && (Main.objMain.QuickScanTypes.Items.Count > 0))
                {
                    // The ribbon groups and the tray submenu are emptied before
                    // AssembleTypeButtons runs, so the rebuild does not duplicate existing
                    // buttons.
                    Main.objMain.QuickScanTypes.Items.Clear();
                }
                if ((Main.objMain.QuickSettings != null) && (Main.objMain.QuickSettings.Items.Count > 0))
                {
                    Main.objMain.QuickSettings.Items.Clear();
                }
                // Only the profiles created in this wizard session are passed to SaveSettings.
                GlobalFunctions.SaveSettings(this.m_Settings);
                // The count checks guard MenuItems[0]: the submenu is cleared only when the tray
                // menu exists, has a first item, and that item has children.
                if (((Main.objMain.TrayMenu != null) && (Main.objMain.TrayMenu.MenuItems.Count > 0)) && (Main.objMain.TrayMenu.MenuItems[0].MenuItems.Count > 0))
                {
                    Main.objMain.TrayMenu.MenuItems[0].MenuItems.Clear();
                }
                // This flag is reset so that AssembleTypeButtons adds the tray submenu again after
                // it was cleared.
                Main.objMain.IsSubMenuAdded = false;
                // QuickScanTypes is rebuilt without a null check. QuickSettings is rebuilt only
                // when that group exists.
                Main.objMain.AssembleTypeButtons(Main.objMain.QuickScanTypes, ResourceManager.GetString("StringQuickScanTypes"), GRP_SCAN);
                if (Main.objMain.QuickSettings != null)
                {
                    Main.objMain.AssembleTypeButtons(Main.objMain.QuickSettings, ResourceManager.GetString("StringQuickSettings"), GRP_SETTINGS);
                }
            }
            else
            {
                // Without CreateScanTypeOnLaunch, the profiles are appended with no Contains
                // check, and only when MSettings already exists. Nothing is saved and no buttons
                // are rebuilt in this branch.
                for (int i = 0; i < this.m_Settings.Count; i++)
                {
                    if (Main.objMain.MSettings != null)
                    {
                        Main.objMain.MSettings.Add(this.m_Settings[i]);
                    }
                }
            }
        }

        /// <summary>
        /// "Yes" on the final page keeps the current profile and restarts the wizard at the first
        /// page for another one. The first page creates a new settings object, so list entries are
        /// not shared.
        /// </summary>
        private void btnAddNewQuickScanSettingFromWizard_Click(object sender, EventArgs e)
        {
            // The profile is stored before the controls are reset. Going back to the first page
            // means its CloseFromNext then creates a fresh object for the next profile.
            this.m_Settings.Add(this.m_PridaLioQuickScanWizardSettings);
            this.SetWizardValuestoDefault();
            this.wizardQuickScanSettings.BackTo(this.wizardCreateQuickScan);
        }

        /// <summary>
        /// Restores each page's starting choices, clears the name and leaves no icon selected so
        /// the user has to pick one. The printer list is rebuilt from the printers installed now.
        /// </summary>
        private void SetWizardValuestoDefault()
        {
            // Called from Load and from the Yes button. Each radio button set here also unchecks
            // its partner in the same panel.
            this.txtQuickScanName.Text = string.Empty;
            this.galIcons.SelectedIndex = -1;
            this.rbOneSide.Checked = true;
            this.rbColor.Checked = true;
            this.cbDPI.SelectedIndex = 2;
            this.cbScanSize.SelectedIndex = 0;
            // Matches the prefix named in label8, so a user who keeps the default gets the name
            // the page describes.
            this.txtScanFilePrefix.Text = "PridaLio";
            this.rbAscending.Checked = true;
            this.rbJPEG.Checked = true;
            // The folder is reset on every call, so a folder picked for one profile is not carried
            // into the next.
            txtScanFileFolderAddress.Text = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
            this.rbSingle.Checked = true;
            this.spinnerColumns.Value = 1M;
            this.spinnerRows.Value = 1M;
            this.cmbAngle.SelectedIndex = 0;
            this.rbRotateDuplexNo.Checked = true;
            this.rbDeskewYes.Checked = true;
            this.rbAutoCropYes.Checked = true;
            this.rbAutoCorrectNo.Checked = true;
            this.rbPrintScanNo.Checked = true;
            this.rbBlankPageRemovalYes.Checked = true;
            this.rbEnable.Checked = true;
            // The combo is emptied first because this method runs again after each Yes. Without
            // the clear, every printer would be listed once more on each pass.
            if (this.cmbPrinter.Items.Count > 0)
            {
                this.cmbPrinter.Items.Clear();
            }
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
            {
                foreach (string installedPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    this.cmbPrinter.Items.Add(installedPrinter);
                }
            }
            if (this.cmbPrinter.Items.Count > 0)
            {
                // With no printers installed, the combo stays empty and its SelectedIndex stays
                // -1.
                this.cmbPrinter.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The defaults are applied before the gallery gets its image list. The list chosen depends
        /// on IsAthena.
        /// </summary>
        private void LanreviaQuickScanWizardForm_Load(object sender, EventArgs e)
        {
            this.SetWizardValuestoDefault();
            // The gallery's image list is picked after the defaults are applied. The stored Icon
            // index therefore refers to whichever list was chosen here.
            if (GlobalFunctions.IsAthena)
                this.galIcons.ImageList = imgCards;
            else
                this.galIcons.ImageList = imgCardsWithoutAthena;
        }

        /// <summary>
        /// Standard form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container also releases the two image lists, because
                // InitializeComponent created them on this.components.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and sets each page's starting radio choices to the same values
        /// SetWizardValuestoDefault applies. It also subscribes the CloseFromNext handlers of the
        /// pages, the Browse and Yes buttons and the form's Load event. Loading and hiding some
        /// options is done here: the angle combo, the rotate-duplex and auto-correct panels and the
        /// FTP check box are all set invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
             ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(LanreviaQuickScanWizardForm));

             this.imgCards = new System.Windows.Forms.ImageList(this.components);
             this.imgCardsWithoutAthena = new System.Windows.Forms.ImageList(this.components);
             this.wizardQuickScanSettings = new Gui.Wizard.Wizard();
             this.wizardPrinting = new Gui.Wizard.WizardPage();
             this.groupBox6 = new System.Windows.Forms.GroupBox();
             this.chkFTPUpload = new Krypton.Toolkit.KryptonCheckBox();
             this.label29 = new System.Windows.Forms.Label();
             this.cmbPrinter = new System.Windows.Forms.ComboBox();
             this.label17 = new System.Windows.Forms.Label();
             this.rbPrintScanNo = new System.Windows.Forms.RadioButton();
             this.rbprintScanYes = new System.Windows.Forms.RadioButton();
             this.label22 = new System.Windows.Forms.Label();
             this.wizardProcessingtheScans = new Gui.Wizard.WizardPage();
             this.groupBox5 = new System.Windows.Forms.GroupBox();
             this.pnlBlankPageRemoval = new System.Windows.Forms.Panel();
             this.rbBlankPageRemovalNo = new System.Windows.Forms.RadioButton();
             this.rbBlankPageRemovalYes = new System.Windows.Forms.RadioButton();
             this.lblBlankPageRemoval = new System.Windows.Forms.Label();
             this.panel4 = new System.Windows.Forms.Panel();
             this.rbAutoCorrectNo = new System.Windows.Forms.RadioButton();
             this.rbAutoCorrectYes = new System.Windows.Forms.RadioButton();
             this.panel3 = new System.Windows.Forms.Panel();
             this.rbAutoCropNo = new System.Windows.Forms.RadioButton();
             this.rbAutoCropYes = new System.Windows.Forms.RadioButton();
             this.panel2 = new System.Windows.Forms.Panel();
             this.rbDeskewNo = new System.Windows.Forms.RadioButton();
             this.rbDeskewYes = new System.Windows.Forms.RadioButton();
             this.panel1 = new System.Windows.Forms.Panel();
             this.rbRotateDuplexNo = new System.Windows.Forms.RadioButton();
             this.rbRotateDuplexYes = new System.Windows.Forms.RadioButton();
             this.label21 = new System.Windows.Forms.Label();
             this.label20 = new System.Windows.Forms.Label();
             this.label16 = new System.Windows.Forms.Label();
             this.label18 = new System.Windows.Forms.Label();
             this.label19 = new System.Windows.Forms.Label();
             this.wizardAssemblingtheImages = new Gui.Wizard.WizardPage();
             this.groupBox4 = new System.Windows.Forms.GroupBox();
             this.spinnerRows = new Krypton.Toolkit.KryptonNumericUpDown();
             this.label24 = new System.Windows.Forms.Label();
             this.spinnerColumns = new Krypton.Toolkit.KryptonNumericUpDown();
             this.cmbAngle = new System.Windows.Forms.ComboBox();
             this.label11 = new System.Windows.Forms.Label();
             this.label12 = new System.Windows.Forms.Label();
             this.rbMulti = new System.Windows.Forms.RadioButton();
             this.rbSingle = new System.Windows.Forms.RadioButton();
             this.label13 = new System.Windows.Forms.Label();
             this.label15 = new System.Windows.Forms.Label();
             this.wizardSavingYourScans = new Gui.Wizard.WizardPage();
             this.groupBox3 = new System.Windows.Forms.GroupBox();
             this.txtScanFileFolderAddress = new System.Windows.Forms.TextBox();
             this.panel6 = new System.Windows.Forms.Panel();
             this.label28 = new System.Windows.Forms.Label();
             this.label27 = new System.Windows.Forms.Label();
             this.label26 = new System.Windows.Forms.Label();
             this.rbFixed = new System.Windows.Forms.RadioButton();
             this.rbDateStamped = new System.Windows.Forms.RadioButton();
             this.rbAscending = new System.Windows.Forms.RadioButton();
             this.label7 = new System.Windows.Forms.Label();
             this.panel5 = new System.Windows.Forms.Panel();
             this.rbJPEG = new System.Windows.Forms.RadioButton();
             this.rbPDF = new System.Windows.Forms.RadioButton();
             this.rbTIFF = new System.Windows.Forms.RadioButton();
             this.btnSetDirectory = new System.Windows.Forms.Button();
             this.label10 = new System.Windows.Forms.Label();
             this.label6 = new System.Windows.Forms.Label();
             this.txtScanFilePrefix = new System.Windows.Forms.TextBox();
             this.label8 = new System.Windows.Forms.Label();
             this.label9 = new System.Windows.Forms.Label();
             this.wizardScanSettings = new Gui.Wizard.WizardPage();
             this.groupBox2 = new System.Windows.Forms.GroupBox();
             this.panel9 = new System.Windows.Forms.Panel();
             this.rbDisable = new System.Windows.Forms.RadioButton();
             this.rbEnable = new System.Windows.Forms.RadioButton();
             this.lblEnableDisableColourSize = new System.Windows.Forms.Label();
             this.panel8 = new System.Windows.Forms.Panel();
             this.rbColor = new System.Windows.Forms.RadioButton();
             this.rbGray = new System.Windows.Forms.RadioButton();
             this.rbBandW = new System.Windows.Forms.RadioButton();
             this.panel7 = new System.Windows.Forms.Panel();
             this.rbBothSides = new System.Windows.Forms.RadioButton();
             this.rbOneSide = new System.Windows.Forms.RadioButton();
             this.label25 = new System.Windows.Forms.Label();
             this.cbScanSize = new System.Windows.Forms.ComboBox();
             this.cbDPI = new System.Windows.Forms.ComboBox();
             this.label5 = new System.Windows.Forms.Label();
             this.label4 = new System.Windows.Forms.Label();
             this.label3 = new System.Windows.Forms.Label();
             this.wizardCreateQuickScan = new Gui.Wizard.WizardPage();
             this.grpCreateQuickScan = new System.Windows.Forms.GroupBox();
             this.label2 = new System.Windows.Forms.Label();
             this.galIcons = new Krypton.Ribbon.KryptonGallery();
             this.txtQuickScanName = new System.Windows.Forms.TextBox();
             this.label1 = new System.Windows.Forms.Label();
             this.label14 = new System.Windows.Forms.Label();
             this.wizardFinished = new Gui.Wizard.WizardPage();
             this.groupBox1 = new System.Windows.Forms.GroupBox();
             this.button1 = new System.Windows.Forms.Button();
             this.label30 = new System.Windows.Forms.Label();
             this.chkAnalyzeBarcode = new System.Windows.Forms.CheckBox();
             this.chkCsv = new System.Windows.Forms.CheckBox();
             this.chkDatabase = new System.Windows.Forms.CheckBox();
             this.chkDisplay = new System.Windows.Forms.CheckBox();
             this.chkFaceDetection = new System.Windows.Forms.CheckBox();
             this.chkDetect2dBarcodesOnly = new System.Windows.Forms.CheckBox();
             this.chkFaceImgSizeOppBarcodeSide = new System.Windows.Forms.CheckBox();
             this.label23 = new System.Windows.Forms.Label();
             this.label31 = new System.Windows.Forms.Label();
             this.label32 = new System.Windows.Forms.Label();
             this.wizardQuickScanSettings.SuspendLayout();
             this.wizardPrinting.SuspendLayout();
             this.groupBox6.SuspendLayout();
             this.wizardProcessingtheScans.SuspendLayout();
             this.groupBox5.SuspendLayout();
             this.pnlBlankPageRemoval.SuspendLayout();
             this.panel4.SuspendLayout();
             this.panel3.SuspendLayout();
             this.panel2.SuspendLayout();
             this.panel1.SuspendLayout();
             this.wizardAssemblingtheImages.SuspendLayout();
             this.groupBox4.SuspendLayout();
             this.wizardSavingYourScans.SuspendLayout();
             this.groupBox3.SuspendLayout();
             this.panel6.SuspendLayout();
             this.panel5.SuspendLayout();
             this.wizardScanSettings.SuspendLayout();
             this.groupBox2.SuspendLayout();
             this.panel9.SuspendLayout();
             this.panel8.SuspendLayout();
             this.panel7.SuspendLayout();
             this.wizardCreateQuickScan.SuspendLayout();
             this.grpCreateQuickScan.SuspendLayout();
             this.wizardFinished.SuspendLayout();
             this.groupBox1.SuspendLayout();
             this.SuspendLayout();
             // 
             // imgCards
             // 
             this.imgCards.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("imgCards.ImageStream")));
             this.imgCards.TransparentColor = System.Drawing.Color.Transparent;
             this.imgCards.Images.SetKeyName(0, "Card_1.bmp");
             this.imgCards.Images.SetKeyName(1, "Card_2.bmp");
             this.imgCards.Images.SetKeyName(2, "Card_3.bmp");
             this.imgCards.Images.SetKeyName(3, "Front_Backside.bmp");
             this.imgCards.Images.SetKeyName(4, "License.bmp");
             this.imgCards.Images.SetKeyName(5, "Passport.bmp");
             this.imgCards.Images.SetKeyName(6, "Visa1_2.bmp");
             this.imgCards.Images.SetKeyName(7, "Visa3_4.bmp");
             this.imgCards.Images.SetKeyName(8, "Visa5_6.bmp");
             this.imgCards.Images.SetKeyName(9, "Visa7.bmp");
             this.imgCards.Images.SetKeyName(10, "BirthCertificate.bmp");
             this.imgCards.Images.SetKeyName(11, "SocialSecurity.bmp");
             // 
             // imgCardsWithoutAthena
             // 
             this.imgCardsWithoutAthena.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("imgCardsWithoutAthena.ImageStream")));
             this.imgCardsWithoutAthena.TransparentColor = System.Drawing.Color.Transparent;
             this.imgCardsWithoutAthena.Images.SetKeyName(0, "Card_1.bmp");
             this.imgCardsWithoutAthena.Images.SetKeyName(1, "Card_2.bmp");
             this.imgCardsWithoutAthena.Images.SetKeyName(2, "Card_3.bmp");
             this.imgCardsWithoutAthena.Images.SetKeyName(3, "Front_Only.bmp");
             this.imgCardsWithoutAthena.Images.SetKeyName(4, "License.bmp");
             this.imgCardsWithoutAthena.Images.SetKeyName(5, "Passport.bmp");
             this.imgCardsWithoutAthena.Images.SetKeyName(6, "Visa3_4.bmp");
             this.imgCardsWithoutAthena.Images.SetKeyName(7, "Visa1_2.bmp");
             this.imgCardsWithoutAthena.Images.SetKeyName(8, "Visa5_6.bmp");
             this.imgCardsWithoutAthena.Images.SetKeyName(9, "Visa7.bmp");
             this.imgCardsWithoutAthena.Images.SetKeyName(10, "BirthCertificate.bmp");
             this.imgCardsWithoutAthena.Images.SetKeyName(11, "SocialSecurity.bmp");
             // 
             // wizardQuickScanSettings
             // 
             this.wizardQuickScanSettings.Controls.Add(this.wizardCreateQuickScan);
             this.wizardQuickScanSettings.Controls.Add(this.wizardScanSettings);
             this.wizardQuickScanSettings.Controls.Add(this.wizardSavingYourScans);
             this.wizardQuickScanSettings.Controls.Add(this.wizardAssemblingtheImages);
             this.wizardQuickScanSettings.Controls.Add(this.wizardProcessingtheScans);
             this.wizardQuickScanSettings.Controls.Add(this.wizardPrinting);
             this.wizardQuickScanSettings.Controls.Add(this.wizardFinished);
             this.wizardQuickScanSettings.Dock = System.Windows.Forms.DockStyle.Fill;
             this.wizardQuickScanSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.wizardQuickScanSettings.Location = new System.Drawing.Point(0, 0);
             this.wizardQuickScanSettings.Name = "wizardQuickScanSettings";
             this.wizardQuickScanSettings.Pages.AddRange(new Gui.Wizard.WizardPage[] {this.wizardCreateQuickScan,
            this.wizardScanSettings,
            this.wizardSavingYourScans,
            this.wizardAssemblingtheImages,
            this.wizardProcessingtheScans,
            this.wizardPrinting,
            this.wizardFinished});
             this.wizardQuickScanSettings.Size = new System.Drawing.Size(578, 412);
             this.wizardQuickScanSettings.TabIndex = 0;
             // 
             // wizardPrinting
             // 
             this.wizardPrinting.Controls.Add(this.groupBox6);
             this.wizardPrinting.Dock = System.Windows.Forms.DockStyle.Fill;
             this.wizardPrinting.IsFinishPage = false;
             this.wizardPrinting.Location = new System.Drawing.Point(0, 0);
             this.wizardPrinting.Name = "wizardPrinting";
             this.wizardPrinting.Size = new System.Drawing.Size(578, 364);
             this.wizardPrinting.TabIndex = 6;
             this.wizardPrinting.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wizardPrinting_CloseFromNext);
             // 
             // groupBox6
             // 
             this.groupBox6.Controls.Add(this.chkFTPUpload);
             this.groupBox6.Controls.Add(this.label29);
             this.groupBox6.Controls.Add(this.cmbPrinter);
             this.groupBox6.Controls.Add(this.label17);
             this.groupBox6.Controls.Add(this.rbPrintScanNo);
             this.groupBox6.Controls.Add(this.rbprintScanYes);
             this.groupBox6.Controls.Add(this.label22);
             this.groupBox6.Location = new System.Drawing.Point(12, 21);
             this.groupBox6.Name = "groupBox6";
             this.groupBox6.Size = new System.Drawing.Size(554, 194);
             this.groupBox6.TabIndex = 7;
             this.groupBox6.TabStop = false;
             this.groupBox6.Text = "Printing Settings";
             // 
             // chkFTPUpload
             // 
             this.chkFTPUpload.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
             this.chkFTPUpload.Location = new System.Drawing.Point(12, 161);
             this.chkFTPUpload.Name = "chkFTPUpload";
             this.chkFTPUpload.Size = new System.Drawing.Size(86, 20);
             this.chkFTPUpload.TabIndex = 58;
             this.chkFTPUpload.Values.Text = "FTP Upload";
             this.chkFTPUpload.Visible = false;
             // 
             // label29
             // 
             this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label29.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label29.Location = new System.Drawing.Point(10, 138);
             this.label29.Name = "label29";
             this.label29.Size = new System.Drawing.Size(294, 21);
             this.label29.TabIndex = 37;
             this.label29.Text = "Do you want to enable FTP Upload After scanning";
             this.label29.Visible = false;
             // 
             // cmbPrinter
             // 
             this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
             this.cmbPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
             this.cmbPrinter.FormattingEnabled = true;
             this.cmbPrinter.Location = new System.Drawing.Point(12, 99);
             this.cmbPrinter.Name = "cmbPrinter";
             this.cmbPrinter.Size = new System.Drawing.Size(264, 21);
             this.cmbPrinter.TabIndex = 36;
             // 
             // label17
             // 
             this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label17.Location = new System.Drawing.Point(10, 75);
             this.label17.Name = "label17";
             this.label17.Size = new System.Drawing.Size(110, 17);
             this.label17.TabIndex = 19;
             this.label17.Text = "Select Printer";
             // 
             // rbPrintScanNo
             // 
             this.rbPrintScanNo.AutoSize = true;
             this.rbPrintScanNo.Checked = true;
             this.rbPrintScanNo.Location = new System.Drawing.Point(83, 48);
             this.rbPrintScanNo.Name = "rbPrintScanNo";
             this.rbPrintScanNo.Size = new System.Drawing.Size(38, 17);
             this.rbPrintScanNo.TabIndex = 16;
             this.rbPrintScanNo.TabStop = true;
             this.rbPrintScanNo.Text = "No";
             this.rbPrintScanNo.UseVisualStyleBackColor = true;
             // 
             // rbprintScanYes
             // 
             this.rbprintScanYes.AutoSize = true;
             this.rbprintScanYes.Location = new System.Drawing.Point(12, 48);
             this.rbprintScanYes.Name = "rbprintScanYes";
             this.rbprintScanYes.Size = new System.Drawing.Size(42, 17);
             this.rbprintScanYes.TabIndex = 15;
             this.rbprintScanYes.Text = "Yes";
             this.rbprintScanYes.UseVisualStyleBackColor = true;
             // 
             // label22
             // 
             this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label22.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label22.Location = new System.Drawing.Point(10, 27);
             this.label22.Name = "label22";
             this.label22.Size = new System.Drawing.Size(294, 21);
             this.label22.TabIndex = 13;
             this.label22.Text = "Do you want to Autoprint your scans";
             // 
             // wizardProcessingtheScans
             // 
             this.wizardProcessingtheScans.Controls.Add(this.groupBox5);
             this.wizardProcessingtheScans.Dock = System.Windows.Forms.DockStyle.Fill;
             this.wizardProcessingtheScans.IsFinishPage = false;
             this.wizardProcessingtheScans.Location = new System.Drawing.Point(0, 0);
             this.wizardProcessingtheScans.Name = "wizardProcessingtheScans";
             this.wizardProcessingtheScans.Size = new System.Drawing.Size(578, 364);
             this.wizardProcessingtheScans.TabIndex = 5;
             this.wizardProcessingtheScans.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wizardProcessingtheScans_CloseFromNext);
             // 
             // groupBox5
             // 
             this.groupBox5.Controls.Add(this.pnlBlankPageRemoval);
             this.groupBox5.Controls.Add(this.lblBlankPageRemoval);
             this.groupBox5.Controls.Add(this.panel4);
             this.groupBox5.Controls.Add(this.panel3);
             this.groupBox5.Controls.Add(this.panel2);
             this.groupBox5.Controls.Add(this.panel1);
             this.groupBox5.Controls.Add(this.label21);
             this.groupBox5.Controls.Add(this.label20);
             this.groupBox5.Controls.Add(this.label16);
             this.groupBox5.Controls.Add(this.label18);
             this.groupBox5.Controls.Add(this.label19);
             this.groupBox5.Location = new System.Drawing.Point(10, 13);
             this.groupBox5.Name = "groupBox5";
             this.groupBox5.Size = new System.Drawing.Size(559, 348);
             this.groupBox5.TabIndex = 6;
             this.groupBox5.TabStop = false;
             this.groupBox5.Text = "Audit, Process, and Store your Final Scans";
             // 
             // pnlBlankPageRemoval
             // 
             this.pnlBlankPageRemoval.Controls.Add(this.rbBlankPageRemovalNo);
             this.pnlBlankPageRemoval.Controls.Add(this.rbBlankPageRemovalYes);
             this.pnlBlankPageRemoval.Location = new System.Drawing.Point(11, 303);
             this.pnlBlankPageRemoval.Name = "pnlBlankPageRemoval";
             this.pnlBlankPageRemoval.Size = new System.Drawing.Size(120, 29);
             this.pnlBlankPageRemoval.TabIndex = 35;
             // 
             // rbBlankPageRemovalNo
             // 
             this.rbBlankPageRemovalNo.AutoSize = true;
             this.rbBlankPageRemovalNo.Location = new System.Drawing.Point(72, 6);
             this.rbBlankPageRemovalNo.Name = "rbBlankPageRemovalNo";
             this.rbBlankPageRemovalNo.Size = new System.Drawing.Size(38, 17);
             this.rbBlankPageRemovalNo.TabIndex = 16;
             this.rbBlankPageRemovalNo.Text = "No";
             this.rbBlankPageRemovalNo.UseVisualStyleBackColor = true;
             // 
             // rbBlankPageRemovalYes
             // 
             this.rbBlankPageRemovalYes.AutoSize = true;
             this.rbBlankPageRemovalYes.Checked = true;
             this.rbBlankPageRemovalYes.Location = new System.Drawing.Point(7, 6);
             this.rbBlankPageRemovalYes.Name = "rbBlankPageRemovalYes";
             this.rbBlankPageRemovalYes.Size = new System.Drawing.Size(42, 17);
             this.rbBlankPageRemovalYes.TabIndex = 15;
             this.rbBlankPageRemovalYes.TabStop = true;
             this.rbBlankPageRemovalYes.Text = "Yes";
             this.rbBlankPageRemovalYes.UseVisualStyleBackColor = true;
             // 
             // lblBlankPageRemoval
             // 
             this.lblBlankPageRemoval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.lblBlankPageRemoval.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.lblBlankPageRemoval.Location = new System.Drawing.Point(10, 283);
             this.lblBlankPageRemoval.Name = "lblBlankPageRemoval";
             this.lblBlankPageRemoval.Size = new System.Drawing.Size(538, 19);
             this.lblBlankPageRemoval.TabIndex = 34;
             this.lblBlankPageRemoval.Text = "Blank Page Removal (Removes scanned pages devoid of any text or images)";
             // 
             // panel4
             // 
             this.panel4.Controls.Add(this.rbAutoCorrectNo);
             this.panel4.Controls.Add(this.rbAutoCorrectYes);
             this.panel4.Location = new System.Drawing.Point(11, 241);
             this.panel4.Name = "panel4";
             this.panel4.Size = new System.Drawing.Size(120, 29);
             this.panel4.TabIndex = 19;
             this.panel4.Visible = false;
             // 
             // rbAutoCorrectNo
             // 
             this.rbAutoCorrectNo.AutoSize = true;
             this.rbAutoCorrectNo.Checked = true;
             this.rbAutoCorrectNo.Location = new System.Drawing.Point(72, 6);
             this.rbAutoCorrectNo.Name = "rbAutoCorrectNo";
             this.rbAutoCorrectNo.Size = new System.Drawing.Size(38, 17);
             this.rbAutoCorrectNo.TabIndex = 16;
             this.rbAutoCorrectNo.TabStop = true;
             this.rbAutoCorrectNo.Text = "No";
             this.rbAutoCorrectNo.UseVisualStyleBackColor = true;
             this.rbAutoCorrectNo.Visible = false;
             // 
             // rbAutoCorrectYes
             // 
             this.rbAutoCorrectYes.AutoSize = true;
             this.rbAutoCorrectYes.Location = new System.Drawing.Point(7, 6);
             this.rbAutoCorrectYes.Name = "rbAutoCorrectYes";
             this.rbAutoCorrectYes.Size = new System.Drawing.Size(42, 17);
             this.rbAutoCorrectYes.TabIndex = 15;
             this.rbAutoCorrectYes.Text = "Yes";
             this.rbAutoCorrectYes.UseVisualStyleBackColor = true;
             this.rbAutoCorrectYes.Visible = false;
             // 
             // panel3
             // 
             this.panel3.Controls.Add(this.rbAutoCropNo);
             this.panel3.Controls.Add(this.rbAutoCropYes);
             this.panel3.Location = new System.Drawing.Point(11, 185);
             this.panel3.Name = "panel3";
             this.panel3.Size = new System.Drawing.Size(120, 29);
             this.panel3.TabIndex = 18;
             // 
             // rbAutoCropNo
             // 
             this.rbAutoCropNo.AutoSize = true;
             this.rbAutoCropNo.Location = new System.Drawing.Point(72, 6);
             this.rbAutoCropNo.Name = "rbAutoCropNo";
             this.rbAutoCropNo.Size = new System.Drawing.Size(38, 17);
             this.rbAutoCropNo.TabIndex = 16;
             this.rbAutoCropNo.Text = "No";
             this.rbAutoCropNo.UseVisualStyleBackColor = true;
             // 
             // rbAutoCropYes
             // 
             this.rbAutoCropYes.AutoSize = true;
             this.rbAutoCropYes.Checked = true;
             this.rbAutoCropYes.Location = new System.Drawing.Point(7, 6);
             this.rbAutoCropYes.Name = "rbAutoCropYes";
             this.rbAutoCropYes.Size = new System.Drawing.Size(42, 17);
             this.rbAutoCropYes.TabIndex = 15;
             this.rbAutoCropYes.TabStop = true;
             this.rbAutoCropYes.Text = "Yes";
             this.rbAutoCropYes.UseVisualStyleBackColor = true;
             // 
             // panel2
             // 
             this.panel2.Controls.Add(this.rbDeskewNo);
             this.panel2.Controls.Add(this.rbDeskewYes);
             this.panel2.Location = new System.Drawing.Point(11, 134);
             this.panel2.Name = "panel2";
             this.panel2.Size = new System.Drawing.Size(120, 29);
             this.panel2.TabIndex = 17;
             // 
             // rbDeskewNo
             // 
             this.rbDeskewNo.AutoSize = true;
             this.rbDeskewNo.Location = new System.Drawing.Point(72, 6);
             this.rbDeskewNo.Name = "rbDeskewNo";
             this.rbDeskewNo.Size = new System.Drawing.Size(38, 17);
             this.rbDeskewNo.TabIndex = 16;
             this.rbDeskewNo.Text = "No";
             this.rbDeskewNo.UseVisualStyleBackColor = true;
             // 
             // rbDeskewYes
             // 
             this.rbDeskewYes.AutoSize = true;
             this.rbDeskewYes.Checked = true;
             this.rbDeskewYes.Location = new System.Drawing.Point(7, 6);
             this.rbDeskewYes.Name = "rbDeskewYes";
             this.rbDeskewYes.Size = new System.Drawing.Size(42, 17);
             this.rbDeskewYes.TabIndex = 15;
             this.rbDeskewYes.TabStop = true;
             this.rbDeskewYes.Text = "Yes";
             this.rbDeskewYes.UseVisualStyleBackColor = true;
             // 
             // panel1
             // 
             this.panel1.Controls.Add(this.rbRotateDuplexNo);
             this.panel1.Controls.Add(this.rbRotateDuplexYes);
             this.panel1.Location = new System.Drawing.Point(11, 69);
             this.panel1.Name = "panel1";
             this.panel1.Size = new System.Drawing.Size(120, 29);
             this.panel1.TabIndex = 7;
             this.panel1.Visible = false;
             // 
             // rbRotateDuplexNo
             // 
             this.rbRotateDuplexNo.AutoSize = true;
             this.rbRotateDuplexNo.Checked = true;
             this.rbRotateDuplexNo.Location = new System.Drawing.Point(72, 6);
             this.rbRotateDuplexNo.Name = "rbRotateDuplexNo";
             this.rbRotateDuplexNo.Size = new System.Drawing.Size(38, 17);
             this.rbRotateDuplexNo.TabIndex = 16;
             this.rbRotateDuplexNo.TabStop = true;
             this.rbRotateDuplexNo.Text = "No";
             this.rbRotateDuplexNo.UseVisualStyleBackColor = true;
             this.rbRotateDuplexNo.Visible = false;
             // 
             // rbRotateDuplexYes
             // 
             this.rbRotateDuplexYes.AutoSize = true;
             this.rbRotateDuplexYes.Location = new System.Drawing.Point(7, 6);
             this.rbRotateDuplexYes.Name = "rbRotateDuplexYes";
             this.rbRotateDuplexYes.Size = new System.Drawing.Size(42, 17);
             this.rbRotateDuplexYes.TabIndex = 15;
             this.rbRotateDuplexYes.Text = "Yes";
             this.rbRotateDuplexYes.UseVisualStyleBackColor = true;
             this.rbRotateDuplexYes.Visible = false;
             // 
             // label21
             // 
             this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label21.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label21.Location = new System.Drawing.Point(10, 221);
             this.label21.Name = "label21";
             this.label21.Size = new System.Drawing.Size(538, 19);
             this.label21.TabIndex = 33;
             this.label21.Text = "Rotate Duplex Pages(2-Sided) to be printed right side up when using Manual Document Feed";
             this.label21.Visible = false;
             // 
             // label20
             // 
             this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label20.Location = new System.Drawing.Point(10, 168);
             this.label20.Name = "label20";
             this.label20.Size = new System.Drawing.Size(538, 17);
             this.label20.TabIndex = 30;
             this.label20.Text = "Automatically Remove Skew and Rotate Image";
             // 
             // label16
             // 
             this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label16.Location = new System.Drawing.Point(12, 103);
             this.label16.Name = "label16";
             this.label16.Size = new System.Drawing.Size(540, 34);
             this.label16.TabIndex = 19;
             this.label16.Text = "Digitally refines Digit Panel after Automatically being detected and removed (Aut" +
                 "o Crop Digit Panel)";
             // 
             // label18
             // 
             this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label18.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label18.Location = new System.Drawing.Point(10, 48);
             this.label18.Name = "label18";
             this.label18.Size = new System.Drawing.Size(288, 23);
             this.label18.TabIndex = 14;
             this.label18.Text = "Does your Scanner support Duplex Pages.?";
             this.label18.Visible = false;
             // 
             // label19
             // 
             this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label19.Location = new System.Drawing.Point(10, 27);
             this.label19.Name = "label19";
             this.label19.Size = new System.Drawing.Size(442, 21);
             this.label19.TabIndex = 13;
             this.label19.Text = "Would you like to Straighten images due to Skew or Remove Skew and Auto Rotate";
             // 
             // wizardAssemblingtheImages
             // 
             this.wizardAssemblingtheImages.Controls.Add(this.groupBox4);
             this.wizardAssemblingtheImages.Dock = System.Windows.Forms.DockStyle.Fill;
             this.wizardAssemblingtheImages.IsFinishPage = false;
             this.wizardAssemblingtheImages.Location = new System.Drawing.Point(0, 0);
             this.wizardAssemblingtheImages.Name = "wizardAssemblingtheImages";
             this.wizardAssemblingtheImages.Size = new System.Drawing.Size(578, 364);
             this.wizardAssemblingtheImages.TabIndex = 4;
             this.wizardAssemblingtheImages.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wizardAssemblingtheImages_CloseFromNext);
             // 
             // groupBox4
             // 
             this.groupBox4.Controls.Add(this.spinnerRows);
             this.groupBox4.Controls.Add(this.label24);
             this.groupBox4.Controls.Add(this.spinnerColumns);
             this.groupBox4.Controls.Add(this.cmbAngle);
             this.groupBox4.Controls.Add(this.label11);
             this.groupBox4.Controls.Add(this.label12);
             this.groupBox4.Controls.Add(this.rbMulti);
             this.groupBox4.Controls.Add(this.rbSingle);
             this.groupBox4.Controls.Add(this.label13);
             this.groupBox4.Controls.Add(this.label15);
             this.groupBox4.Location = new System.Drawing.Point(12, 12);
             this.groupBox4.Name = "groupBox4";
             this.groupBox4.Size = new System.Drawing.Size(553, 230);
             this.groupBox4.TabIndex = 5;
             this.groupBox4.TabStop = false;
             this.groupBox4.Text = "Assemble Images";
             // 
             // spinnerRows
             // 
             this.spinnerRows.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
             this.spinnerRows.Location = new System.Drawing.Point(236, 119);
             this.spinnerRows.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
             this.spinnerRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
             this.spinnerRows.Name = "spinnerRows";
             this.spinnerRows.Size = new System.Drawing.Size(52, 22);
             this.spinnerRows.TabIndex = 29;
             this.spinnerRows.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
             // 
             // label24
             // 
             this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label24.Location = new System.Drawing.Point(188, 122);
             this.label24.Name = "label24";
             this.label24.Size = new System.Drawing.Size(42, 20);
             this.label24.TabIndex = 28;
             this.label24.Text = "Rows :";
             // 
             // spinnerColumns
             // 
             this.spinnerColumns.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
             this.spinnerColumns.Location = new System.Drawing.Point(71, 118);
             this.spinnerColumns.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
             this.spinnerColumns.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
             this.spinnerColumns.Name = "spinnerColumns";
             this.spinnerColumns.Size = new System.Drawing.Size(49, 22);
             this.spinnerColumns.TabIndex = 27;
             this.spinnerColumns.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
             // 
             // cmbAngle
             // 
             this.cmbAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
             this.cmbAngle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
             this.cmbAngle.FormattingEnabled = true;
             this.cmbAngle.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
             this.cmbAngle.Location = new System.Drawing.Point(13, 189);
             this.cmbAngle.Name = "cmbAngle";
             this.cmbAngle.Size = new System.Drawing.Size(87, 21);
             this.cmbAngle.TabIndex = 26;
             this.cmbAngle.Visible = false;
             // 
             // label11
             // 
             this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label11.Location = new System.Drawing.Point(10, 152);
             this.label11.Name = "label11";
             this.label11.Size = new System.Drawing.Size(534, 34);
             this.label11.TabIndex = 19;
             this.label11.Text = "Rotation Angle of this Scan type during the Scanning process";
             this.label11.Visible = false;
             // 
             // label12
             // 
             this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label12.Location = new System.Drawing.Point(13, 120);
             this.label12.Name = "label12";
             this.label12.Size = new System.Drawing.Size(72, 20);
             this.label12.TabIndex = 17;
             this.label12.Text = "Columns : ";
             // 
             // rbMulti
             // 
             this.rbMulti.AutoSize = true;
             this.rbMulti.Location = new System.Drawing.Point(122, 88);
             this.rbMulti.Name = "rbMulti";
             this.rbMulti.Size = new System.Drawing.Size(47, 17);
             this.rbMulti.TabIndex = 16;
             this.rbMulti.TabStop = true;
             this.rbMulti.Text = "Tiled";
             this.rbMulti.UseVisualStyleBackColor = true;
             // 
             // rbSingle
             // 
             this.rbSingle.AutoSize = true;
             this.rbSingle.Checked = true;
             this.rbSingle.Location = new System.Drawing.Point(13, 88);
             this.rbSingle.Name = "rbSingle";
             this.rbSingle.Size = new System.Drawing.Size(53, 17);
             this.rbSingle.TabIndex = 15;
             this.rbSingle.TabStop = true;
             this.rbSingle.Text = "Single";
             this.rbSingle.UseVisualStyleBackColor = true;
             // 
             // label13
             // 
             this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label13.Location = new System.Drawing.Point(10, 62);
             this.label13.Name = "label13";
             this.label13.Size = new System.Drawing.Size(484, 23);
             this.label13.TabIndex = 14;
             this.label13.Text = "Use Single to restrict each card to one image, or Tiled to allow multiple cards per image.";
             // 
             // label15
             // 
             this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label15.Location = new System.Drawing.Point(10, 27);
             this.label15.Name = "label15";
             this.label15.Size = new System.Drawing.Size(532, 32);
             this.label15.TabIndex = 13;
             this.label15.Text = "Determine how to assemble and store images being scanned more than once.";
             // 
             // wizardSavingYourScans
             // 
             this.wizardSavingYourScans.Controls.Add(this.groupBox3);
             this.wizardSavingYourScans.Dock = System.Windows.Forms.DockStyle.Fill;
             this.wizardSavingYourScans.IsFinishPage = false;
             this.wizardSavingYourScans.Location = new System.Drawing.Point(0, 0);
             this.wizardSavingYourScans.Name = "wizardSavingYourScans";
             this.wizardSavingYourScans.Size = new System.Drawing.Size(578, 364);
             this.wizardSavingYourScans.TabIndex = 3;
             this.wizardSavingYourScans.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wizardSavingYourScans_CloseFromNext);
             // 
             // groupBox3
             // 
             this.groupBox3.Controls.Add(this.txtScanFileFolderAddress);
             this.groupBox3.Controls.Add(this.panel6);
             this.groupBox3.Controls.Add(this.panel5);
             this.groupBox3.Controls.Add(this.btnSetDirectory);
             this.groupBox3.Controls.Add(this.label10);
             this.groupBox3.Controls.Add(this.label6);
             this.groupBox3.Controls.Add(this.txtScanFilePrefix);
             this.groupBox3.Controls.Add(this.label8);
             this.groupBox3.Controls.Add(this.label9);
             this.groupBox3.Location = new System.Drawing.Point(12, 12);
             this.groupBox3.Name = "groupBox3";
             this.groupBox3.Size = new System.Drawing.Size(563, 349);
             this.groupBox3.TabIndex = 4;
             this.groupBox3.TabStop = false;
             this.groupBox3.Text = "Saving your Scans";
             // 
             // txtScanFileFolderAddress
             // 
             this.txtScanFileFolderAddress.Location = new System.Drawing.Point(19, 319);
             this.txtScanFileFolderAddress.Name = "txtScanFileFolderAddress";
             this.txtScanFileFolderAddress.ReadOnly = true;
             this.txtScanFileFolderAddress.Size = new System.Drawing.Size(260, 21);
             this.txtScanFileFolderAddress.TabIndex = 35;
             // 
             // panel6
             // 
             this.panel6.Controls.Add(this.label28);
             this.panel6.Controls.Add(this.label27);
             this.panel6.Controls.Add(this.label26);
             this.panel6.Controls.Add(this.rbFixed);
             this.panel6.Controls.Add(this.rbDateStamped);
             this.panel6.Controls.Add(this.rbAscending);
             this.panel6.Controls.Add(this.label7);
             this.panel6.Location = new System.Drawing.Point(9, 78);
             this.panel6.Name = "panel6";
             this.panel6.Size = new System.Drawing.Size(544, 145);
             this.panel6.TabIndex = 34;
             // 
             // label28
             // 
             this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label28.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label28.Location = new System.Drawing.Point(10, 10);
             this.label28.Name = "label28";
             this.label28.Size = new System.Drawing.Size(280, 22);
             this.label28.TabIndex = 35;
             this.label28.Text = "What File Naming Convention would you like? ";
             // 
             // label27
             // 
             this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label27.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label27.Location = new System.Drawing.Point(111, 110);
             this.label27.Name = "label27";
             this.label27.Size = new System.Drawing.Size(413, 32);
             this.label27.TabIndex = 34;
             this.label27.Text = "The Images created during Lanrevia scanning process will be numbered in an Ascending" +
                 " format.";
             // 
             // label26
             // 
             this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label26.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label26.Location = new System.Drawing.Point(111, 87);
             this.label26.Name = "label26";
             this.label26.Size = new System.Drawing.Size(412, 24);
             this.label26.TabIndex = 33;
             this.label26.Text = "For example a Date and Time Stamp will be appended to the name of the images";
             // 
             // rbFixed
             // 
             this.rbFixed.AutoSize = true;
             this.rbFixed.Location = new System.Drawing.Point(10, 36);
             this.rbFixed.Name = "rbFixed";
             this.rbFixed.Size = new System.Drawing.Size(51, 17);
             this.rbFixed.TabIndex = 22;
             this.rbFixed.Text = "Fixed";
             this.rbFixed.UseVisualStyleBackColor = true;
             // 
             // rbDateStamped
             // 
             this.rbDateStamped.AutoSize = true;
             this.rbDateStamped.Location = new System.Drawing.Point(10, 85);
             this.rbDateStamped.Name = "rbDateStamped";
             this.rbDateStamped.Size = new System.Drawing.Size(93, 17);
             this.rbDateStamped.TabIndex = 23;
             this.rbDateStamped.Text = "Date Stamped";
             this.rbDateStamped.UseVisualStyleBackColor = true;
             // 
             // rbAscending
             // 
             this.rbAscending.AutoSize = true;
             this.rbAscending.Checked = true;
             this.rbAscending.Location = new System.Drawing.Point(10, 108);
             this.rbAscending.Name = "rbAscending";
             this.rbAscending.Size = new System.Drawing.Size(74, 17);
             this.rbAscending.TabIndex = 32;
             this.rbAscending.TabStop = true;
             this.rbAscending.Text = "Ascending";
             this.rbAscending.UseVisualStyleBackColor = true;
             // 
             // label7
             // 
             this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label7.Location = new System.Drawing.Point(112, 36);
             this.label7.Name = "label7";
             this.label7.Size = new System.Drawing.Size(412, 51);
             this.label7.TabIndex = 17;
             this.label7.Text = "The file prefix will be the same for all images.  How the image name is to be sele" +
                 "cted? ";
             // 
             // panel5
             // 
             this.panel5.Controls.Add(this.rbJPEG);
             this.panel5.Controls.Add(this.rbPDF);
             this.panel5.Controls.Add(this.rbTIFF);
             this.panel5.Location = new System.Drawing.Point(9, 250);
             this.panel5.Name = "panel5";
             this.panel5.Size = new System.Drawing.Size(204, 35);
             this.panel5.TabIndex = 33;
             // 
             // rbJPEG
             // 
             this.rbJPEG.AutoSize = true;
             this.rbJPEG.Checked = true;
             this.rbJPEG.Location = new System.Drawing.Point(10, 8);
             this.rbJPEG.Name = "rbJPEG";
             this.rbJPEG.Size = new System.Drawing.Size(49, 17);
             this.rbJPEG.TabIndex = 26;
             this.rbJPEG.TabStop = true;
             this.rbJPEG.Text = "JPEG";
             this.rbJPEG.UseVisualStyleBackColor = true;
             // 
             // rbPDF
             // 
             this.rbPDF.AutoSize = true;
             this.rbPDF.Location = new System.Drawing.Point(81, 9);
             this.rbPDF.Name = "rbPDF";
             this.rbPDF.Size = new System.Drawing.Size(44, 17);
             this.rbPDF.TabIndex = 27;
             this.rbPDF.TabStop = true;
             this.rbPDF.Text = "PDF";
             this.rbPDF.UseVisualStyleBackColor = true;
             // 
             // rbTIFF
             // 
             this.rbTIFF.AutoSize = true;
             this.rbTIFF.Location = new System.Drawing.Point(147, 9);
             this.rbTIFF.Name = "rbTIFF";
             this.rbTIFF.Size = new System.Drawing.Size(47, 17);
             this.rbTIFF.TabIndex = 31;
             this.rbTIFF.TabStop = true;
             this.rbTIFF.Text = "TIFF";
             this.rbTIFF.UseVisualStyleBackColor = true;
             // 
             // btnSetDirectory
             // 
             this.btnSetDirectory.Location = new System.Drawing.Point(285, 319);
             this.btnSetDirectory.Name = "btnSetDirectory";
             this.btnSetDirectory.Size = new System.Drawing.Size(103, 27);
             this.btnSetDirectory.TabIndex = 30;
             this.btnSetDirectory.Text = "Browse";
             this.btnSetDirectory.UseVisualStyleBackColor = true;
             this.btnSetDirectory.Click += new System.EventHandler(this.btnSetDirectory_Click);
             // 
             // label10
             // 
             this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label10.Location = new System.Drawing.Point(10, 293);
             this.label10.Name = "label10";
             this.label10.Size = new System.Drawing.Size(319, 23);
             this.label10.TabIndex = 29;
             this.label10.Text = "Where will these images be stored when you are done?";
             // 
             // label6
             // 
             this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label6.Location = new System.Drawing.Point(10, 234);
             this.label6.Name = "label6";
             this.label6.Size = new System.Drawing.Size(280, 22);
             this.label6.TabIndex = 25;
             this.label6.Text = "Images Files will be Saved As : ";
             // 
             // txtScanFilePrefix
             // 
             this.txtScanFilePrefix.Location = new System.Drawing.Point(315, 50);
             this.txtScanFilePrefix.Name = "txtScanFilePrefix";
             this.txtScanFilePrefix.Size = new System.Drawing.Size(239, 21);
             this.txtScanFilePrefix.TabIndex = 21;
             // 
             // label8
             // 
             this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label8.Location = new System.Drawing.Point(10, 43);
             this.label8.Name = "label8";
             this.label8.Size = new System.Drawing.Size(299, 28);
             this.label8.TabIndex = 14;
             this.label8.Text = "Default Scan Prefix is PridaLio";
             // 
             // label9
             // 
             this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.label9.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.label9.Location = new System.Drawing.Point(10, 17);
             this.label9.Name = "label9";
             this.label9.Size = new System.Drawing.Size(342, 23);
             this.label9.TabIndex = 13;
             this.label9.Text = "Choose your File Prefix Name (Example- PridaLio) ";
             // 
             // wizardScanSettings
             // 
             this.wizardScanSettings.Controls.Add(this.groupBox2);
             this.wizardScanSettings.Dock = System.Windows.Forms.DockStyle.Fill;
             this.wizardScanSettings.IsFinishPage = false;
             this.wizardScanSettings.Location = new System.Drawing.Point(0, 0);
             this.wizardScanSettings.Name = "wizardScanSettings";
             this.wizardScanSettings.Size = new System.Drawing.Size(578, 364);
             this.wizardScanSettings.TabIndex = 2;
             this.wizardScanSettings.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wizardScanSettings_CloseFromNext);
             // 
             // groupBox2
             // 
             this.groupBox2.Controls.Add(this.panel9);
             this.groupBox2.Controls.Add(this.lblEnableDisableColourSize);
             this.groupBox2.Controls.Add(this.panel8);
             this.groupBox2.Controls.Add(this.panel7);
             this.groupBox2.Controls.Add(this.label25);
             this.groupBox2.Controls.Add(this.cbScanSize);
             this.groupBox2.Controls.Add(this.cbDPI);
             this.groupBox2.Controls.Add(this.label5);
             this.groupBox2.Controls.Add(this.label4);
             this.groupBox2.Controls.Add(this.label3);
             this.groupBox2.Location = new System.Drawing.Point(12, 12);
             this.groupBox2.Name = "groupBox2";
             this.groupBox2.Size = new System.Drawing.Size(553, 330);
             this.groupBox2.TabIndex = 3;
             this.groupBox2.TabStop = false;
             this.groupBox2.Text = "Scan Settings";
             // 
             // panel9
             // 
             this.panel9.Controls.Add(this.rbDisable);
             this.panel9.Controls.Add(this.rbEnable);
             this.panel9.Location = new System.Drawing.Point(10, 117);
             this.panel9.Name = "panel9";
             this.panel9.Size = new System.Drawing.Size(182, 35);
             this.panel9.TabIndex = 34;
             // 
             // rbDisable
             // 
             this.rbDisable.AutoSize = true;
             this.rbDisable.Location = new System.Drawing.Point(97, 9);
             this.rbDisable.Name = "rbDisable";
             this.rbDisable.Size = new System.Drawing.Size(59, 17);
             this.rbDisable.TabIndex = 18;
             this.rbDisable.TabStop = true;
             this.rbDisable.Text = "Disable";
             this.rbDisable.UseVisualStyleBackColor = true;
             // 
             // rbEnable
             // 
             this.rbEnable.AutoSize = true;
             this.rbEnable.Checked = true;
             this.rbEnable.Location = new System.Drawing.Point(13, 9);
             this.rbEnable.Name = "rbEnable";
             this.rbEnable.Size = new System.Drawing.Size(57, 17);
             this.rbEnable.TabIndex = 17;
             this.rbEnable.TabStop = true;
             this.rbEnable.Text = "Enable";
             this.rbEnable.UseVisualStyleBackColor = true;
             // 
             // lblEnableDisableColourSize
             //
             this.lblEnableDisableColourSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEnableDisableColourSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblEnableDisableColourSize.Location = new System.Drawing.Point(10, 101);
            this.lblEnableDisableColourSize.Name = "lblEnableDisableColourSize";
            this.lblEnableDisableColourSize.Size = new System.Drawing.Size(280, 20);
            this.lblEnableDisableColourSize.TabIndex = 33;
            this.lblEnableDisableColourSize.Text = "Enable this to Dynamically adapt to colour size";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.rbColor);
            this.panel8.Controls.Add(this.rbGray);
            this.panel8.Controls.Add(this.rbBandW);
            this.panel8.Location = new System.Drawing.Point(10, 175);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(237, 37);
            this.panel8.TabIndex = 32;
            // 
            // rbColor
            // 
            this.rbColor.AutoSize = true;
            this.rbColor.Checked = true;
            this.rbColor.Location = new System.Drawing.Point(176, 10);
            this.rbColor.Name = "rbColor";
            this.rbColor.Size = new System.Drawing.Size(50, 17);
            this.rbColor.TabIndex = 33;
            this.rbColor.TabStop = true;
            this.rbColor.Text = "Color";
            this.rbColor.UseVisualStyleBackColor = true;
            // 
            // rbGray
            // 
            this.rbGray.AutoSize = true;
            this.rbGray.Location = new System.Drawing.Point(120, 10);
            this.rbGray.Name = "rbGray";
            this.rbGray.Size = new System.Drawing.Size(48, 17);
            this.rbGray.TabIndex = 32;
            this.rbGray.Text = "Gray";
            this.rbGray.UseVisualStyleBackColor = true;
            // 
            // rbBandW
            // 
            this.rbBandW.AutoSize = true;
            this.rbBandW.Location = new System.Drawing.Point(14, 10);
            this.rbBandW.Name = "rbBandW";
            this.rbBandW.Size = new System.Drawing.Size(101, 17);
            this.rbBandW.TabIndex = 31;
            this.rbBandW.Text = "Black and White";
            this.rbBandW.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rbBothSides);
            this.panel7.Controls.Add(this.rbOneSide);
            this.panel7.Location = new System.Drawing.Point(10, 63);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(182, 35);
            this.panel7.TabIndex = 31;
            // 
            // rbBothSides
            // 
            this.rbBothSides.AutoSize = true;
            this.rbBothSides.Location = new System.Drawing.Point(97, 9);
            this.rbBothSides.Name = "rbBothSides";
            this.rbBothSides.Size = new System.Drawing.Size(75, 17);
            this.rbBothSides.TabIndex = 18;
            this.rbBothSides.TabStop = true;
            this.rbBothSides.Text = "Both sides";
            this.rbBothSides.UseVisualStyleBackColor = true;
            // 
            // rbOneSide
            // 
            this.rbOneSide.AutoSize = true;
            this.rbOneSide.Checked = true;
            this.rbOneSide.Location = new System.Drawing.Point(13, 9);
            this.rbOneSide.Name = "rbOneSide";
            this.rbOneSide.Size = new System.Drawing.Size(68, 17);
            this.rbOneSide.TabIndex = 17;
            this.rbOneSide.TabStop = true;
            this.rbOneSide.Text = "One side";
            this.rbOneSide.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label25.Location = new System.Drawing.Point(12, 155);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(280, 20);
            this.label25.TabIndex = 27;
            this.label25.Text = "What scan color mode should be used?";
            // 
            // cbScanSize
            // 
            this.cbScanSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScanSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbScanSize.FormattingEnabled = true;
            this.cbScanSize.Items.AddRange(new object[] {
            "Auto",
            "A3 (11.69\" x 16.54\")",
            "A4 (8.27\" x 11.69\")",
            "A5 (5.83\" x 8.27\")",
            "A6 (4.13\" x 5.83\")",
            "Japanese Postcard (148 mm x 273.9 mm)",
            "US Letter (8.49\" x 11.02\")",
            "Legal (8.5\" x 14\")",
            "Note (3.86\" x 5.74\")",
            "Statement (5.5\" x 8.5\")",
            "B5 (175.84mmx249.97mm)"});
            this.cbScanSize.Location = new System.Drawing.Point(14, 293);
            this.cbScanSize.Name = "cbScanSize";
            this.cbScanSize.Size = new System.Drawing.Size(118, 21);
            this.cbScanSize.TabIndex = 26;
            // 
            // cbDPI
            // 
            this.cbDPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDPI.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbDPI.FormattingEnabled = true;
            this.cbDPI.Items.AddRange(new object[] {
            "75",
            "150",
            "200",
            "300",
            "400",
            "600"});
            this.cbDPI.Location = new System.Drawing.Point(14, 244);
            this.cbDPI.Name = "cbDPI";
            this.cbDPI.Size = new System.Drawing.Size(98, 21);
            this.cbDPI.TabIndex = 25;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Location = new System.Drawing.Point(13, 272);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(280, 20);
            this.label5.TabIndex = 19;
            this.label5.Text = "Select Scan Size";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Location = new System.Drawing.Point(13, 222);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(280, 20);
            this.label4.TabIndex = 17;
            this.label4.Text = "Select DPI Level";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Location = new System.Drawing.Point(10, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(519, 33);
            this.label3.TabIndex = 13;
            this.label3.Text = "Do you have any Special Scan needs ? Change the Scan Type to Duplex, B&W and DPIl" +
                "evel are the usual settings.  We need to know how many Pages to expect.";
            // 
            // wizardCreateQuickScan
            // 
            this.wizardCreateQuickScan.Controls.Add(this.grpCreateQuickScan);
            this.wizardCreateQuickScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardCreateQuickScan.IsFinishPage = false;
            this.wizardCreateQuickScan.Location = new System.Drawing.Point(0, 0);
            this.wizardCreateQuickScan.Name = "wizardCreateQuickScan";
            this.wizardCreateQuickScan.Size = new System.Drawing.Size(578, 364);
            this.wizardCreateQuickScan.TabIndex = 1;
            this.wizardCreateQuickScan.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wizardCreateQuickScan_CloseFromNext);
            // 
            // grpCreateQuickScan
            // 
            this.grpCreateQuickScan.Controls.Add(this.label2);
            this.grpCreateQuickScan.Controls.Add(this.galIcons);
            this.grpCreateQuickScan.Controls.Add(this.txtQuickScanName);
            this.grpCreateQuickScan.Controls.Add(this.label1);
            this.grpCreateQuickScan.Controls.Add(this.label14);
            this.grpCreateQuickScan.Location = new System.Drawing.Point(12, 12);
            this.grpCreateQuickScan.Name = "grpCreateQuickScan";
            this.grpCreateQuickScan.Size = new System.Drawing.Size(553, 261);
            this.grpCreateQuickScan.TabIndex = 2;
            this.grpCreateQuickScan.TabStop = false;
            this.grpCreateQuickScan.Text = "Pick an Icon and Name to create a Scan Type";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Location = new System.Drawing.Point(51, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(157, 21);
            this.label2.TabIndex = 17;
            this.label2.Text = "Click to select an Icon";
            // 
            // galIcons
            // 
            this.galIcons.Location = new System.Drawing.Point(215, 119);
            this.galIcons.Name = "galIcons";
            this.galIcons.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.galIcons.Size = new System.Drawing.Size(261, 122);
            this.galIcons.TabIndex = 1;
            // 
            // txtQuickScanName
            // 
            this.txtQuickScanName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuickScanName.Location = new System.Drawing.Point(214, 82);
            this.txtQuickScanName.Name = "txtQuickScanName";
            this.txtQuickScanName.Size = new System.Drawing.Size(262, 26);
            this.txtQuickScanName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Location = new System.Drawing.Point(38, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 19);
            this.label1.TabIndex = 14;
            this.label1.Text = "What will the Name be for this type? ";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label14.Location = new System.Drawing.Point(10, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(532, 48);
            this.label14.TabIndex = 13;
            this.label14.Text = "Scan Types are usually defined by a Document Type, like U.S Passports, Licenses, " +
                "I-94\'s, etc., or for a specific processing assignment, like Person A . Select a" +
                "n Icon and Name for this Scan type.";
            // 
            // wizardFinished
            // 
            this.wizardFinished.Controls.Add(this.groupBox1);
            this.wizardFinished.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardFinished.IsFinishPage = false;
            this.wizardFinished.Location = new System.Drawing.Point(0, 0);
            this.wizardFinished.Name = "wizardFinished";
            this.wizardFinished.Size = new System.Drawing.Size(578, 364);
            this.wizardFinished.TabIndex = 8;
            this.wizardFinished.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wizardFinished_CloseFromNext);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Location = new System.Drawing.Point(13, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(553, 102);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Finished";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(9, 60);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 14;
            this.button1.Text = "Yes";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnAddNewQuickScanSettingFromWizard_Click);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label30.Location = new System.Drawing.Point(10, 28);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(274, 18);
            this.label30.TabIndex = 13;
            this.label30.Text = "Click Save to finish the creation of this Scan Type";
            // 
            // chkAnalyzeBarcode
            // 
            this.chkAnalyzeBarcode.Location = new System.Drawing.Point(0, 0);
            this.chkAnalyzeBarcode.Name = "chkAnalyzeBarcode";
            this.chkAnalyzeBarcode.Size = new System.Drawing.Size(104, 24);
            this.chkAnalyzeBarcode.TabIndex = 0;
            // 
            // chkCsv
            // 
            this.chkCsv.AutoSize = true;
            this.chkCsv.Location = new System.Drawing.Point(45, 77);
            this.chkCsv.Name = "chkCsv";
            this.chkCsv.Size = new System.Drawing.Size(154, 17);
            this.chkCsv.TabIndex = 2;
            this.chkCsv.Text = "Create CSV Text (Excel)";
            this.chkCsv.UseVisualStyleBackColor = true;
            // 
            // chkDatabase
            // 
            this.chkDatabase.AutoSize = true;
            this.chkDatabase.Location = new System.Drawing.Point(45, 100);
            this.chkDatabase.Name = "chkDatabase";
            this.chkDatabase.Size = new System.Drawing.Size(172, 17);
            this.chkDatabase.TabIndex = 3;
            this.chkDatabase.Text = "Parsed Data to DataBase";
            this.chkDatabase.UseVisualStyleBackColor = true;
            // 
            // chkDisplay
            // 
            this.chkDisplay.AutoSize = true;
            this.chkDisplay.Location = new System.Drawing.Point(45, 123);
            this.chkDisplay.Name = "chkDisplay";
            this.chkDisplay.Size = new System.Drawing.Size(160, 17);
            this.chkDisplay.TabIndex = 4;
            this.chkDisplay.Text = "Display Datagrid Report";
            this.chkDisplay.UseVisualStyleBackColor = true;
            // 
            // chkFaceDetection
            // 
            this.chkFaceDetection.AutoSize = true;
            this.chkFaceDetection.Location = new System.Drawing.Point(45, 177);
            this.chkFaceDetection.Name = "chkFaceDetection";
            this.chkFaceDetection.Size = new System.Drawing.Size(298, 17);
            this.chkFaceDetection.TabIndex = 5;
            this.chkFaceDetection.Text = "Automatically Detect and Crop Portrait from Scanned Images";
            this.chkFaceDetection.UseVisualStyleBackColor = true;
            // 
            // chkDetect2dBarcodesOnly
            // 
            this.chkDetect2dBarcodesOnly.AutoSize = true;
            this.chkDetect2dBarcodesOnly.Location = new System.Drawing.Point(45, 200);
            this.chkDetect2dBarcodesOnly.Name = "chkDetect2dBarcodesOnly";
            this.chkDetect2dBarcodesOnly.Size = new System.Drawing.Size(446, 17);
            this.chkDetect2dBarcodesOnly.TabIndex = 6;
            this.chkDetect2dBarcodesOnly.Text = "Detect only 2D Barcodes(PDF417, QR, Data Matrix) when Barcode Analysis is Enabled" +
                ".";
            this.chkDetect2dBarcodesOnly.UseVisualStyleBackColor = true;
            // 
            // chkFaceImgSizeOppBarcodeSide
            // 
            this.chkFaceImgSizeOppBarcodeSide.AutoSize = true;
            this.chkFaceImgSizeOppBarcodeSide.Location = new System.Drawing.Point(45, 223);
            this.chkFaceImgSizeOppBarcodeSide.Name = "chkFaceImgSizeOppBarcodeSide";
            this.chkFaceImgSizeOppBarcodeSide.Size = new System.Drawing.Size(515, 17);
            this.chkFaceImgSizeOppBarcodeSide.TabIndex = 7;
            this.chkFaceImgSizeOppBarcodeSide.Text = "Search opposite side of front detected barcode location to calculate barcode size" +
                " for face crop";
            this.chkFaceImgSizeOppBarcodeSide.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(26, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(290, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "Do you want scan data properties to be extract using Lanrevia";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(26, 61);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(261, 13);
            this.label31.TabIndex = 9;
            this.label31.Text = "Would you like to enable any of the following features";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(26, 161);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(150, 13);
            this.label32.TabIndex = 10;
            this.label32.Text = "Automatic Portrait Detection";
            // 
            // LanreviaQuickScanWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 412);
            this.Controls.Add(this.wizardQuickScanSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LanreviaQuickScanWizardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DALLANIA x PridaLio Setup Wizard";
            this.Load += new System.EventHandler(this.LanreviaQuickScanWizardForm_Load);
            this.wizardQuickScanSettings.ResumeLayout(false);
            this.wizardPrinting.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.wizardProcessingtheScans.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.pnlBlankPageRemoval.ResumeLayout(false);
            this.pnlBlankPageRemoval.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.wizardAssemblingtheImages.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.wizardSavingYourScans.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.wizardScanSettings.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.wizardCreateQuickScan.ResumeLayout(false);
            this.grpCreateQuickScan.ResumeLayout(false);
            this.grpCreateQuickScan.PerformLayout();
            this.wizardFinished.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
