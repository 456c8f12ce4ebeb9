/*
 * Settings dialog that loads stored values into its controls, lets the user change them, and
 * writes them back on OK. Values are read through PridaLioSettingsUtility in two passes:
 * initializeForm, run from the constructor, fills the kiosk, scan and profile options and the
 * source list, and frmSettings_Load fills the printing, scanning, FTP, email and logging fields.
 * btnOK_Click writes the controls back. It then clears and reloads the main form's settings and
 * rebuilds its quick-scan and quick-settings buttons before closing with DialogResult.OK. The
 * initializing flag and writeRestrictedFoldersStored let the restricted-directories box persist on
 * each toggle while cancel can still restore the value read at load. Several buttons open the
 * selected TWAIN source on the main form's scanner for one action and then close it again.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Krypton.Toolkit;
using PridaLio.PridaLioCS;
using DrateVik;

namespace PridaLio.PridaLioUI
{
    public partial class frmSettings : KryptonForm
    {
        /// <summary>
        /// Group codes passed to Main.AssembleTypeButtons in btnOK_Click: GRP_SCAN when rebuilding
        /// the quick-scan type list, GRP_SETTINGS when rebuilding the quick-settings list.
        /// </summary>
        public const int GRP_SCAN = 1;
        public const int GRP_SETTINGS = 2;
        /// <summary>
        /// Main form passed to the constructor; it supplies the scanner, the selected source and
        /// the hot-key calls used by the handlers below.
        /// </summary>
        private Main frmMain;
        /// <summary>
        /// True only while frmSettings_Load assigns controls, so
        /// chkAllowWriteRestrictedDirectories_CheckedChanged skips persisting values set by code
        /// rather than by the user.
        /// </summary>
        private bool initializing;
        /// <summary>
        /// Restricted-directories value read in frmSettings_Load; btnCancel_Click writes it back to
        /// undo any toggles that were already persisted.
        /// </summary>
        private bool writeRestrictedFoldersStored;
        /// <summary>
        /// Set to the newest instance in initializeForm, giving other code a static handle to the
        /// dialog.
        /// </summary>
        public static frmSettings objfrmSettings;
        /// <summary>
        /// Reads and writes go straight to the FTP host box text, not to stored settings; the
        /// stored value changes only in btnOK_Click.
        /// </summary>
        public string FTPAddress
        {
            get { return txtFTPSiteName.Text; }
            set { txtFTPSiteName.Text = value; }
        }

        public string UserName
        {
            get { return txtFTPSiteUserName.Text; }
            set { txtFTPSiteUserName.Text = value; }
        }

        public string Password
        {
            get { return txtFTPSitePassword.Text; }
            set { txtFTPSitePassword.Text = value; }
        }
        /// <summary>
        /// Mirrors the function-key box. It is set by kryptonChkBoxFuncKeys_CheckedChanged, which
        /// also runs when initializeForm checks the box.
        /// </summary>
        public bool isAllowFunctionKeys;
        /// <summary>
        /// Supplies localized strings from the form's resources, such as ScanHere, ScanSettings,
        /// ScannerOffline and SelectSource.
        /// </summary>
        private System.Resources.ResourceManager ResourceManager = new ComponentResourceManager(typeof(frmSettings));
        public frmSettings(Main frm)
        {
            initializeForm(frm);
        }
        /// <summary>
        /// Builds the controls and fills the first group of settings; frmSettings_Load fills the
        /// rest when the form is shown. frmMain is assigned before any box is checked because the
        /// function-key handler calls into it.
        /// </summary>
        public void initializeForm(Main frm)
        {
            InitializeComponent();

            initializing = false;
            frmMain = frm;
            objfrmSettings = this;

            chkShowImage.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_SHOW_IMAGE_WINDOW);

            // The stored auto-scan count is clamped to the spin box range of 1 to 30 before
            // assignment; for example, a stored 0 becomes 1 and a stored 45 becomes 30.
            int autoScan = PridaLioSettingsUtility.GetIntCS(PridaLioConstants.LBL_AUTO_SCAN);
            if (autoScan < spnAutoScan.Minimum)
            {
                autoScan = (int)spnAutoScan.Minimum;
            }
            if (autoScan > spnAutoScan.Maximum)
            {
                autoScan = (int)spnAutoScan.Maximum;
            }
            spnAutoScan.Value = autoScan;

            // These two are assigned as stored with no clamp, so the stored values must already
            // lie in the designer ranges: at least 25 for JPEG compression, and 5 to 90 for the
            // deskew angle.
            spnJPEGCompression.Value = PridaLioSettingsUtility.GetIntCS(PridaLioConstants.LBL_JPEG_COMPRESSION);
            spnDeskewAngle.Value = PridaLioSettingsUtility.GetIntCS(PridaLioConstants.LBL_DESKEW_ANGLE);

            chkStartKiosk.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_START_KIOSK);
            chkLoginKiosk.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_LOGIN_KIOSK);
            chkSkipTwainCheck.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_SKIP_TWAIN_CHECK);
            chkPromptForReconnect.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_PROMPT_FOR_SCANNER_RECONNECT);
            // Both radio buttons of each pair are set explicitly, so exactly one is checked
            // whatever the designer state was.
            if (PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_CONFIG_FILE_LOCAL_SETTINGS))
            {
                rbLocalUserSetting.Checked = true;
                rbGlobalUserSetting.Checked = false;
            }
            else
            {
                rbLocalUserSetting.Checked = false;
                rbGlobalUserSetting.Checked = true;
            }

            if (PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_LOAD_ALL_PROFILE_FOR_LOGIN_SETTINGS))
            {
                radAllUsers.Checked = true;
                radByLogin.Checked = false;
            }
            else
            {
                radAllUsers.Checked = false;
                radByLogin.Checked = true;
            }

            chkLogging.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_APP_LOGGING);

            // Checking this box raises kryptonChkBoxFuncKeys_CheckedChanged, which registers hot
            // keys with frmMain while the form is still being constructed.
            kryptonChkBoxFuncKeys.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.IS_ALLOW_FUNCTION_KEYS);

            // The debug console button is hidden for the kryptonServer server setting; for any
            // other setting it keeps its designer visibility.
            if (GlobalFunctions.server == GlobalFunctions.Server.kryptonServer)
            {
                btnDebugConsole.Visible = false;
            }

            GlobalFunctions.PopulateSources(frmMain.GetScanner(), cboSources, string.Empty);
            // While a scan is running, the source list and the Go and Clean buttons are disabled,
            // because each of them opens a source on the same scanner.
            if (frmMain.IsScanning())
            {
                cboSources.Enabled = false;
                btnGo.Enabled = false;
                btnClean.Enabled = false;
            }
        }

        /// <summary>
        /// Validates the input, persists each control, refreshes the main form from the reloaded
        /// settings, then closes with OK. An early return leaves the settings this method writes
        /// untouched and keeps the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Local upload logging needs a folder: with Locally checked and the path blank or
            // whitespace, the path box is tinted and focused and nothing is saved.
            if (chkLogLocally.Checked && string.IsNullOrWhiteSpace(txtUploadLogSavePath.Text))
            {
                MessageBox.Show("Please Provide  Local Log file path.", string.Empty, MessageBoxButtons.OK);
                txtUploadLogSavePath.StateActive.Back.Color1 = Color.Bisque;
                txtUploadLogSavePath.Focus();
                return;
            }
            // Saves the main form's in-memory settings collection first; that collection is
            // cleared and reloaded near the end of this method.
            GlobalFunctions.SaveSettings(Main.objMain.MSettings);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_CONFIG_FILE_LOCAL_SETTINGS, rbLocalUserSetting.Checked);
            PridaLioSettingsUtility.SetIntCS(PridaLioConstants.LBL_AUTO_SCAN, (int)spnAutoScan.Value);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_SHOW_IMAGE_WINDOW, chkShowImage.Checked);
            PridaLioSettingsUtility.SetIntCS(PridaLioConstants.LBL_JPEG_COMPRESSION, (int)spnJPEGCompression.Value);
            PridaLioSettingsUtility.SetIntCS(PridaLioConstants.LBL_DESKEW_ANGLE, (int)spnDeskewAngle.Value);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_START_KIOSK, chkStartKiosk.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_LOAD_ALL_PROFILE_FOR_LOGIN_SETTINGS, radAllUsers.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_APP_LOGGING, chkLogging.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_SKIP_TWAIN_CHECK, chkSkipTwainCheck.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_PROMPT_FOR_SCANNER_RECONNECT, chkPromptForReconnect.Checked);
            // Only non-empty FTP and SMTP entries replace stored values, so clearing a box keeps
            // the previous value. The user name and email tests use the untrimmed text, so an
            // entry of only spaces passes and is stored as an empty string.
            if (!string.IsNullOrEmpty(txtFTPSiteName.Text.Trim()))
            {
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LBL_FTP_HOST, txtFTPSiteName.Text.Trim());
            }

            if (!string.IsNullOrEmpty(txtFTPSiteUserName.Text))
            {
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LBL_FTP_USERNAME, txtFTPSiteUserName.Text.Trim());
            }

            if (!string.IsNullOrEmpty(txtFTPSitePassword.Text))
            {
                // Passwords are stored through GlobalFunctions.EncryptString and read back in
                // frmSettings_Load with DecryptString, using the same flag.
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LBL_FTP_PASSWORD, GlobalFunctions.EncryptString(txtFTPSitePassword.Text, true));
            }

            if (!string.IsNullOrEmpty(txtSmtpServerName.Text.Trim()))
            {
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LBL_SMTP_SERVER_NAME, txtSmtpServerName.Text.Trim());
            }

            if (!string.IsNullOrEmpty(txtSmtpUserEmail.Text))
            {
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LBL_SMTP_SERVER_USER_EMAIL, txtSmtpUserEmail.Text.Trim());
            }

            if (!string.IsNullOrEmpty(txtSmtpUserEmailPassword.Text))
            {
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LBL_SMTP_SERVER_USER_PASSWORD, GlobalFunctions.EncryptString(txtSmtpUserEmailPassword.Text, true));
            }
            // Port and SSL are written every time; the spin box holds 10 to 65535, so the
            // conversion to int stays in range.
            PridaLioSettingsUtility.SetIntCS(PridaLioConstants.LBL_SMTP_SERVER_USER_SECURE_PORT, Convert.ToInt32(spnSMTPPort.Value));
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_SMTP_SERVER_USE_SSL, chkEnableSSL.Checked);

            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_PRINT_FIT, rbPrintFit.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_PRINT_ONE_TO_ONE, rbPrintOneistoOne.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_PRINT_SHOW_DIALOG, chkShowPrintDialog.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_SHOW_FILE_NAME, chkShowFileName.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_LOGIN_KIOSK, chkLoginKiosk.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.IS_ALLOW_FUNCTION_KEYS, kryptonChkBoxFuncKeys.Checked);
            // The scanner's AllowServiceToWrite is set at once to match the box, and the same
            // value is persisted on the next line.
            if (chkAllowWriteRestrictedDirectories.Checked)
            {
                Main.objMain.Scanner.AllowServiceToWrite = true;
            }
            else
            {
                Main.objMain.Scanner.AllowServiceToWrite = false;
            }
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_WRITE_RESTRICTED_FOLDERS, chkAllowWriteRestrictedDirectories.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_SCAN_AUTO_DETECT_DOCUMENT, chkAutoDetectDocument.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_SCAN_CACHE_TO_DISK, chkCacheToDisk.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_SCAN_AUTO_FINISH_AT_INTERVAL, chkAutoFinishIn.Checked);
            PridaLioSettingsUtility.SetIntCS(PridaLioConstants.LBL_SCAN_AUTO_FINISH_AT_INTERVAL_TIME, (int)spnAutoFinishInSecond.Value);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_SCAN_BTN_IS_CONTROLS_QUICK_SCAN, chkScannerBtnControlsQS.Checked);
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_NO_SCANNER_BTN_FLOATING_LICENSE_EXITS, chkNoScannerFloatingLicenseExits.Checked);

            // The pause settings are saved even though their controls start hidden in the
            // designer.
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_SCAN_PAUSE_AT_INTERVAL, chkPauseScan.Checked);
            PridaLioSettingsUtility.SetIntCS(PridaLioConstants.LBL_SCAN_PAUSE_AT_INTERVAL_TIME, (int)spnPauseScanInSecond.Value);

            //setting of the Practice ID and Dep ID selected from dropdown
            if (PridaLio.GlobalFunctions.IsAthenaIntegration)
            {
                // The practice and department IDs are stored only when an item is selected; with
                // SelectedIndex at -1 the earlier stored value is kept.
                if (cmbPracticeID.SelectedIndex >= 0)
                {
                    PridaLioSettingsUtility.SetStringCS(PridaLioConstants.QS_PRACTICE_ID, cmbPracticeID.SelectedValue.ToString());
                }

                if (cmbDepartmentID.SelectedIndex >= 0)
                {
                    PridaLioSettingsUtility.SetStringCS(PridaLioConstants.QS_DEPARTMENT_ID, cmbDepartmentID.SelectedValue.ToString());
                }

                // These flags are stored as strings from bool.ToString, giving "True" or "False",
                // rather than through SetBoolCS as used elsewhere.
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LANREVIA_DOCUMENT_LOG_ATTACH_USER_IDENTIFICATION, chkAttachUserIdentification.Checked.ToString());
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LANREVIA_DOCUMENT_LOG_PROMPT_USER_IDENTIFICATION, rbPrompted.Checked.ToString());
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LANREVIA_DOCUMENT_LOG_WINDOWS_LOGIN_IDENTIFICATION, rbWindowsLogin.Checked.ToString());
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LANREVIA_DOCUMENT_LOG_OAUTH_LOGIN_IDENTIFICATION, rbOAuth.Checked.ToString());
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LANREVIA_DOCUMENT_LOG_OAUTH_LOGIN_USER_SELECTED_FILE_PATH, txtFilePath.Text);
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LANREVIA_DOCUMENT_LOG_LOCAL_SELECTED, chkLogLocally.Checked.ToString());
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LANREVIA_DOCUMENT_LOG_ON_WEB_SERVER_SELECTED, chkLogOnServer.Checked.ToString());
                PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LANREVIA_DOCUMENT_LOG_USER_SELECTED_LOCAL_FILE_PATH, txtUploadLogSavePath.Text);
            }


            GlobalFunctions.SetDocumentLogging();
            // The main form's lists and settings collection are emptied and reloaded from storage,
            // so the rebuilt buttons reflect the values just saved.
            Main.objMain.QuickScanTypes.Items.Clear();
            Main.objMain.QuickSettings.Items.Clear();
            Main.objMain.MSettings.Clear();
            GlobalFunctions.LoadSettings(Main.objMain.MSettings);
            // The first tray item's submenu is cleared only when the menu has at least one item
            // and that item has children.
            if (Main.objMain.TrayMenu.MenuItems.Count > 0 && Main.objMain.TrayMenu.MenuItems[0].MenuItems.Count > 0)
            {
                Main.objMain.TrayMenu.MenuItems[0].MenuItems.Clear();
            }
            Main.objMain.IsSubMenuAdded = false;
            // Rebuilds the quick-scan types and quick-settings lists, captioned from the ScanHere
            // and ScanSettings resources and tagged with the two group codes.
            Main.objMain.AssembleTypeButtons(Main.objMain.QuickScanTypes, ResourceManager.GetString("ScanHere"), frmSettings.GRP_SCAN);
            Main.objMain.AssembleTypeButtons(Main.objMain.QuickSettings, ResourceManager.GetString("ScanSettings"), frmSettings.GRP_SETTINGS);

            //Added for storing Logging path
            if (!chkPerformLogging.Checked)
            {
                // With logging off, the path is blanked, so SetLoggingDetails stores an empty
                // logging path.
                txtLoggingFilePath.Text = "";
            }
            SetLoggingDetails(txtLoggingFilePath.Text.Trim());
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_ENABLE_LOGGING, chkPerformLogging.Checked);
            
            // Setting DialogResult before Close lets a ShowDialog caller see OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// An empty path is always written, which clears the stored one. A non-empty path is
        /// written only if the folder exists; otherwise the stored path stays. The app-logging flag
        /// is rewritten from chkLogging. Any exception is logged and swallowed, so btnOK_Click
        /// still finishes.
        /// </summary>
        private void SetLoggingDetails(string loggingPath)

        {
            try
            {

                if (!string.IsNullOrEmpty(loggingPath))
                {
                    if (System.IO.Directory.Exists(loggingPath))
                    {
                        PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LBL_LOGGING_PATH, loggingPath);
                    }
                }
                else
                {
                    PridaLioSettingsUtility.SetStringCS(PridaLioConstants.LBL_LOGGING_PATH, loggingPath);
                }

                PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_APP_LOGGING, chkLogging.Checked);

            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }

        }

        /// <summary>
        /// For an existing folder, this switches to the custom settings file already there, or sets
        /// up a new one at that path. A folder that does not exist is ignored.
        /// </summary>
        private void ConfigSettingsOperation(string folderPath)
        {
            if (System.IO.Directory.Exists(folderPath))
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(folderPath, PridaLioConstants.PridaLioCustomSettingsFileName)))
                {
                    PridaLioSettingsOperations.PridaLioCustomSettingsFilePathChange(folderPath);
                }
                else
                {
                    PridaLioSettingsOperations.PridaLioCustomSettingsFileNewPath(folderPath);
                }
            }
        }
        /// <summary>
        /// Of the handlers here, only the restricted-directories box writes a setting before OK, so
        /// its value from load is the one put back.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_WRITE_RESTRICTED_FOLDERS, writeRestrictedFoldersStored);
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void grpAutoScan_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the chosen source and calibrates it if the scanner reports connected, closing the
        /// source on both branches. A blank selection shows SelectSource; if OpenSource returns
        /// false, nothing is shown.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (cboSources.Text.Length > 0)
            {
                if (frmMain.GetScanner().OpenSource(cboSources.Text, true))
                {
                    if (frmMain.GetScanner().isScannerConnected(cboSources.Text))
                    {
                        frmMain.GetScanner().Calibrate();
                        frmMain.GetScanner().CloseSource();
                    }
                    else
                    {
                        frmMain.GetScanner().CloseSource();
                        MessageBox.Show(ResourceManager.GetString("ScannerOffline"));
                    }
                }
            }
            else
            {
                MessageBox.Show(ResourceManager.GetString("SelectSource"));
            }
        }

        /// <summary>
        /// Second loading pass, run when the form is shown. initializing stays true throughout, so
        /// the restricted-directories handler does not persist the values set here.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            grpScanning.Visible = true;
            // Auto-detect is hidden but is still loaded below and saved in btnOK_Click.
            chkAutoDetectDocument.Visible = false;
            initializing = true;
            // Shows the main form's current source in the combo that initializeForm filled.
            cboSources.Text = frmMain.GetSelectedSource();

            rbPrintFit.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_PRINT_FIT);
            rbPrintOneistoOne.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_PRINT_ONE_TO_ONE);
            chkShowPrintDialog.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_PRINT_SHOW_DIALOG);
            chkShowFileName.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_SHOW_FILE_NAME);
            chkAutoFinishIn.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_SCAN_AUTO_FINISH_AT_INTERVAL);
            chkAutoDetectDocument.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_SCAN_AUTO_DETECT_DOCUMENT);
            chkCacheToDisk.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_SCAN_CACHE_TO_DISK);
            // These spin values are assigned as stored, so they must fall in the designer range of
            // 8 to 30 seconds, both for auto finish and for pause.
            spnAutoFinishInSecond.Value = PridaLioSettingsUtility.GetIntCS(PridaLioConstants.LBL_SCAN_AUTO_FINISH_AT_INTERVAL_TIME);
            chkScannerBtnControlsQS.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_SCAN_BTN_IS_CONTROLS_QUICK_SCAN);
            chkNoScannerFloatingLicenseExits.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_NO_SCANNER_BTN_FLOATING_LICENSE_EXITS);
            chkPauseScan.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_SCAN_PAUSE_AT_INTERVAL);
            spnPauseScanInSecond.Value = PridaLioSettingsUtility.GetIntCS(PridaLioConstants.LBL_SCAN_PAUSE_AT_INTERVAL_TIME);
            // A stored false is treated as unset, and the box then defaults to
            // GlobalFunctions.IsAthena. For example, with false stored and IsAthena true, the box
            // shows checked, and OK would then persist true.
            writeRestrictedFoldersStored = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_WRITE_RESTRICTED_FOLDERS);
            if (!writeRestrictedFoldersStored)
            {
                chkAllowWriteRestrictedDirectories.Checked = GlobalFunctions.IsAthena;
            }
            else
            {
                chkAllowWriteRestrictedDirectories.Checked = writeRestrictedFoldersStored;
            }

            // Each FTP and SMTP box is replaced only if a value is stored; otherwise it keeps its
            // designer text. For the host box that sample text is non-empty, so btnOK_Click would
            // store it.
            if (!string.IsNullOrEmpty(PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_FTP_HOST)))
            {
                txtFTPSiteName.Text = PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_FTP_HOST);
            }
            if (!string.IsNullOrEmpty(PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_FTP_USERNAME)))
            {
                txtFTPSiteUserName.Text = PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_FTP_USERNAME);
            }
            if (!string.IsNullOrEmpty(PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_FTP_PASSWORD)))
            {
                // Stored passwords are decrypted back into the masked boxes.
                txtFTPSitePassword.Text = GlobalFunctions.DecryptString(PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_FTP_PASSWORD), true);
            }

            //Email settings
            if (!string.IsNullOrEmpty(PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_SMTP_SERVER_NAME)))
            {
                txtSmtpServerName.Text = PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_SMTP_SERVER_NAME);
            }
            if (!string.IsNullOrEmpty(PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_SMTP_SERVER_USER_EMAIL)))
            {
                txtSmtpUserEmail.Text = PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_SMTP_SERVER_USER_EMAIL);
            }
            if (!string.IsNullOrEmpty(PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_SMTP_SERVER_USER_PASSWORD)))
            {
                txtSmtpUserEmailPassword.Text = GlobalFunctions.DecryptString(PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_SMTP_SERVER_USER_PASSWORD), true);
            }
            // The stored port is assigned directly, so it must lie between 10 and 65535.
            spnSMTPPort.Value = Convert.ToDecimal(PridaLioSettingsUtility.GetIntCS(PridaLioConstants.LBL_SMTP_SERVER_USER_SECURE_PORT));
            chkEnableSSL.Checked = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_SMTP_SERVER_USE_SSL);

            lblDatabasePath.Visible = false;
            txtDatabasePath.Visible = false;
            btnChangeDbPath.Visible = false;

            // Checking chkPerformLogging raises its handler, which enables the same two controls
            // that are also set explicitly here.
            if (PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_ENABLE_LOGGING))
            {
                chkPerformLogging.Checked = true;
                txtLoggingFilePath.Enabled = true;
                btnChangeLoggingPath.Enabled = true;
                if (!string.IsNullOrEmpty(PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_LOGGING_PATH)))
                {
                    txtLoggingFilePath.Text = PridaLioSettingsUtility.GetStringCS(PridaLioConstants.LBL_LOGGING_PATH);
                }
                else
                {
                    // With no stored path, the default logging folder plus the folder-ending
                    // constant is shown. It is stored only if OK is pressed and the folder exists.
                    txtLoggingFilePath.Text = GlobalFunctions.GetDefaultLoggingPath() + PridaLioConstants.CS_FOLDER_PATH_ENDING;
                }

            }
            else
            {
                txtLoggingFilePath.Enabled = false;
                btnChangeLoggingPath.Enabled = false;
            }

            SetDebugConsoleButton();
            txtCustomSettingsPath.Text = PridaLioSettingsUtility.GetPridaLioCustomSettingsFileLocation();
            // Without the integration, its group is hidden and disabled and grpScanning takes its
            // place at (453, 348). grpScanning is 123 high and so ends at 471, which is why the
            // function-key group moves to y 474, just below it.
            if (!GlobalFunctions.IsAthenaIntegration)
            {
                grpScanning.Location = grpAthenaIntegration.Location;
                grpAthenaIntegration.Enabled = false;
                grpAthenaIntegration.Visible = false;
                grpFunctionKeys.Location = new Point(453, 474);
            }
            initializing = false;
        }

        private void chkAllowWriteRestrictedDirectories_CheckedChanged(object sender, EventArgs e)
        {
            // Persists the box's state on any user toggle. btnOK_Click writes it again, and
            // btnCancel_Click puts back the stored one.
            if (!initializing)
            {
                PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.LBL_WRITE_RESTRICTED_FOLDERS, chkAllowWriteRestrictedDirectories.Checked);
            }
        }

        /// <summary>
        /// Uses the same open, act and close sequence as btnClean_Click, running Clean on the
        /// chosen source.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            if (cboSources.Text.Length > 0)
            {
                if (frmMain.GetScanner().OpenSource(cboSources.Text, true))
                {
                    if (frmMain.GetScanner().isScannerConnected(cboSources.Text))
                    {
                        frmMain.GetScanner().Clean();
                        frmMain.GetScanner().CloseSource();
                    }
                    else
                    {
                        frmMain.GetScanner().CloseSource();
                        MessageBox.Show(ResourceManager.GetString("ScannerOffline"));
                    }
                }
            }
            else
            {
                MessageBox.Show(ResourceManager.GetString("SelectSource"));
            }
        }

        /// <summary>
        /// Proceeds only while the box is read-only; the box is made writable during the dialog and
        /// read-only again afterwards, whatever the dialog returns. A confirmed folder gets the
        /// folder-ending constant appended.
        /// </summary>
        private void btnChangeDbPath_Click(object sender, EventArgs e)
        {
            if (txtDatabasePath.ReadOnly)
            {
                txtDatabasePath.ReadOnly = false;
                FolderBrowserDialog fld = new FolderBrowserDialog();
                fld.ShowNewFolderButton = true;
                fld.Description = "Select the database and settings folder.";
                if (fld.ShowDialog() == DialogResult.OK)
                    txtDatabasePath.Text = fld.SelectedPath + PridaLioConstants.CS_FOLDER_PATH_ENDING;

                txtDatabasePath.ReadOnly = true;
            }
        }

        /// <summary>
        /// The path box and the Change button follow the logging box; btnOK_Click blanks the path
        /// when the box is unchecked.
        /// </summary>
        private void chkPerformLogging_CheckedChanged(object sender, EventArgs e)
        {
            txtLoggingFilePath.Enabled = chkPerformLogging.Checked;
            btnChangeLoggingPath.Enabled = chkPerformLogging.Checked;

        }
        /// <summary>
        /// Same read-only guard as btnChangeDbPath_Click; a cancelled dialog leaves the current
        /// path unchanged.
        /// </summary>
        private void btnChangeLoggingPath_Click(object sender, EventArgs e)
        {
            if (txtLoggingFilePath.ReadOnly)
            {
                txtLoggingFilePath.ReadOnly = false;
                FolderBrowserDialog fld = new FolderBrowserDialog();
                fld.ShowNewFolderButton = true;
                fld.Description = "Please select the logging folder.";
                if (fld.ShowDialog() == DialogResult.OK)
                {
                    txtLoggingFilePath.Text = fld.SelectedPath + PridaLioConstants.CS_FOLDER_PATH_ENDING;
                }

                txtLoggingFilePath.ReadOnly = true;
            }
        }

        /// <summary>
        /// Updates only the displayed path; nothing in this form persists it.
        /// </summary>
        private void btnChangeCustomSettingsPath_Click(object sender, EventArgs e)
        {
            if (txtCustomSettingsPath.ReadOnly)
            {
                txtCustomSettingsPath.ReadOnly = false;
                FolderBrowserDialog fld = new FolderBrowserDialog();
                fld.ShowNewFolderButton = true;
                fld.Description = "Select the custom settings folder.";
                // As in btnChangeDbPath_Click, only a confirmed choice changes the path.
                if (fld.ShowDialog() == DialogResult.OK)
                    txtCustomSettingsPath.Text = fld.SelectedPath + PridaLioConstants.CS_FOLDER_PATH_ENDING;
                txtCustomSettingsPath.ReadOnly = true;
            }
        }

        /// <summary>
        /// The identification methods are enabled only while identification is attached; OAuth also
        /// requires GlobalFunctions.IsAuthorizationRequired.
        /// </summary>
        private void chkAttachUserIdentification_CheckedChanged(object sender, EventArgs e)
        {
            rbPrompted.Enabled = chkAttachUserIdentification.Checked;
            rbWindowsLogin.Enabled = chkAttachUserIdentification.Checked;
            rbOAuth.Enabled = chkAttachUserIdentification.Checked && GlobalFunctions.IsAuthorizationRequired;
        }

        /// <summary>
        /// The chosen folder, with the folder-ending constant, is saved as the user file path in
        /// btnOK_Click when the integration is on.
        /// </summary>
        private void btnFileLocation_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fld = new FolderBrowserDialog();
            fld.ShowNewFolderButton = true;
            fld.Description = "Select the user file folder.";
            if (fld.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = fld.SelectedPath + PridaLioConstants.CS_FOLDER_PATH_ENDING;
            }
        }

        /// <summary>
        /// The path box and the browse button follow Locally; btnOK_Click refuses to save while
        /// Locally is checked and the path is empty.
        /// </summary>
        private void chkLogLocally_CheckedChanged(object sender, EventArgs e)
        {
            txtUploadLogSavePath.Enabled = chkLogLocally.Checked;
            btnUploadLogLocation.Enabled = chkLogLocally.Checked;
        }

        /// <summary>
        /// A cancelled dialog leaves the log path as it was; a confirmed one gets the folder-ending
        /// constant appended.
        /// </summary>
        private void btnUploadLogLocation_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fld = new FolderBrowserDialog();
            fld.ShowNewFolderButton = true;
            fld.Description = "Select the folder path.";
            if (fld.ShowDialog() == DialogResult.OK)
            {
                txtUploadLogSavePath.Text = fld.SelectedPath + PridaLioConstants.CS_FOLDER_PATH_ENDING;
            }
            
        }

        /// <summary>
        /// Like btnGo_Click, but runs Clean instead of Calibrate.
        /// </summary>
        private void btnClean_Click(object sender, EventArgs e)
        {
            if (cboSources.Text.Length > 0)
            {
                if (frmMain.GetScanner().OpenSource(cboSources.Text, true))
                {
                    if (frmMain.GetScanner().isScannerConnected(cboSources.Text))
                    {
                        frmMain.GetScanner().Clean();
                        frmMain.GetScanner().CloseSource();
                    }
                    else
                    {
                        frmMain.GetScanner().CloseSource();
                        MessageBox.Show(ResourceManager.GetString("ScannerOffline"));
                    }
                }
            }
            else
            {
                MessageBox.Show(ResourceManager.GetString("SelectSource"));
            }
        }

        /// <summary>
        /// The debug console opens non-modally, and only after the unlock dialog returns OK.
        /// </summary>
        private void btnDebugConsole_Click(object sender, EventArgs e)
        {
            UnlockDebugConsoleForm objUnlockDebugConsoleForm = new UnlockDebugConsoleForm();
            if (objUnlockDebugConsoleForm.ShowDialog() == DialogResult.OK)
            {
                new DebugConsole().Show();
            }

        }

        public void SetDebugConsoleButton()
        {
        }

        private void LoadDepartmentComboBoxList()
        {
        }

        private void cmbPracticeID_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cmbDepartmentID_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Hot keys are registered or unregistered on the main form at once, before OK; the box
        /// state itself is persisted only in btnOK_Click.
        /// </summary>
        private void kryptonChkBoxFuncKeys_CheckedChanged(object sender, EventArgs e)
        {
            if (kryptonChkBoxFuncKeys.Checked)
            {
                isAllowFunctionKeys = kryptonChkBoxFuncKeys.Checked;
                frmMain.RegisterHotKeys();
            }
            else
            {
                isAllowFunctionKeys = kryptonChkBoxFuncKeys.Checked;
                frmMain.UnRegisterHotKeys();
            }

        }
    }
}
