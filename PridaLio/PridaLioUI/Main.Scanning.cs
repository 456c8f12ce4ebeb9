/*
 * Handles scanning on the main form: the quick-scan, manual, auto and kiosk controls, page-layout
 * toggles, saving and deleting quick scans, and the post-scan finalize step. A scan click runs
 * CheckForScanSettingChanged, then launchQuickScan, which calls readyToScan, startScanning and
 * DoScan to open the source and start m_Scanner. FinalizeImages later post-processes the captured
 * pages, lists and optionally emails the saved files, then clears the scanner's images.
 * m_bScanning and m_nIconCounter are shared between the scan start and stop code and the
 * timer-driven SetRibbonIcon, which animates the ribbon app button. Timer callbacks call
 * themselves again with bInvoke false through Invoke so the work runs on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using PritaTra;
using log4net;
using PridaLio.PridaLioCS;
using Krypton.Ribbon;

namespace PridaLio.PridaLioUI
{
    public partial class Main : Form
    {
        # region UI element events

        /// <summary>
        /// Syncs the single-page, multi-page and rows/columns controls. When init is false, single
        /// picks which page button is checked; when init is true, the current checked states are
        /// used as they are. For example, btnRowsColumns_Click passes (true, false): single page is
        /// checked, multi page unchecked, the row and column spinners are enabled, and the last
        /// block then acts on the grid button's own state.
        /// </summary>
        private void SetRowsColumns(bool single, bool init)
        {
                
            if (!init)
            {
                if (single)
                {
                    btnSinglePage.Checked = true;
                    btnMultiPage.Checked = false;
                    
                }
                else
                {
                    btnSinglePage.Checked = false;
                    btnMultiPage.Checked = true;
                }
            }

            // Multi page is tested first and unchecks and disables the grid button, so a grid
            // layout can never stay active alongside multi-page mode.
            if (btnMultiPage.Checked)
            {
                btnSinglePage.Checked = false;
                btnRowsColumns.Checked = false;
                btnRowsColumns.Enabled = false;
                spnCols.Enabled = false;
                spnRows.Enabled = false;
                chkNoLimit.Enabled = false;
                chkAutoAddPages.Enabled = true;
            }
            else if (btnSinglePage.Checked)
            {
                btnMultiPage.Checked = false;
                btnRowsColumns.Enabled = true;
                spnRows.Enabled = true;
                spnCols.Enabled = true;
                chkAutoAddPages.Enabled = false;
            }

            // Runs after the mode block, so a checked grid button overrides it by forcing single
            // page and disabling multi page. Unchecking the grid re-enables multi page and
            // disables the no-limit option.
            if (btnRowsColumns.Checked)
            {
                btnSinglePage.Checked = true;
                btnMultiPage.Enabled = false;
                btnMultiPage.Checked = false;
                chkNoLimit.Enabled = true;
            }
            else
            {
                btnMultiPage.Enabled = true;
                chkNoLimit.Enabled = false;
            }
        }

        /// <summary>
        /// Picks the save folder for the selected quick-scan setting and does nothing when no
        /// setting button is selected. The dialog opens at the current path when one is set. Only
        /// OK writes the new folder into the setting and its label; Cancel leaves both unchanged.
        /// </summary>
        private void btnSavePath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog openDlg = new FolderBrowserDialog();

            if (m_SelectedQuickSettingButton != null)
            {
                if (m_SelectedQuickSettingButton.Setting.Path != null && m_SelectedQuickSettingButton.Setting.Path.Length > 0)
                {
                    openDlg.SelectedPath = m_SelectedQuickSettingButton.Setting.Path;
                }

                if (openDlg.ShowDialog() == DialogResult.OK)
                {
                    m_SelectedQuickSettingButton.Setting.Path = openDlg.SelectedPath;
                    lblSavePath.Text = m_SelectedQuickSettingButton.Setting.Path;
                }
            }
        }

        /// <summary>
        /// Exposes the flag that startScanning sets and stopScanning clears.
        /// </summary>
        public bool IsScanning()
        {
            return m_bScanning;
        }

        /// <summary>
        /// The one button toggles between start and stop. Pending setting changes are checked
        /// first. The label is switched to STOP before launching, and launchQuickScan puts it back
        /// to SCAN if the scan cannot start.
        /// </summary>
        private void btnQuickScanScan_Click(object sender, EventArgs e)
        {
            CheckForScanSettingChanged();

            if (!m_bScanning)
            {
                btnQuickScanScan.TextLine1 = ResourceManager.GetString("STOP");
                launchQuickScan(false);
            }
            else
            {
                myStopAutoScanning();
            }
        }

        /// <summary>
        /// auto is true when the auto-scan checkbox starts the scan. DoAutoScan passes false for
        /// blnCheckIfScannerConnected because it has already called readyToScan. With no quick scan
        /// selected, the auto box is unticked so auto mode does not stay on without a scan.
        /// </summary>
        private void launchQuickScan(bool auto, bool blnCheckIfScannerConnected = true)
        {
            if (m_SelectedQuickScanButton == null)
            {
                MessageBox.Show(ResourceManager.GetString("SELECT_QUICKSCAN_BUTTON"));
                chkQuickScanAuto.Checked = false;
                return;
            }

            if (blnCheckIfScannerConnected && !readyToScan(true))
            {
                stopScanning();
                return;
            }

            // Sets m_bScanning and restarts the icon counter before the scanner is opened, so the
            // ribbon animation runs while the source starts.
            startScanning();

            m_Scanner.AutoScan = chkQuickScanAuto.Checked;

            // A button launch locks the auto checkbox, and an auto launch locks the scan button,
            // so only the path that started the scan stays usable. Manual scanning is locked in
            // both cases.
            if (!auto)
            {
                chkQuickScanAuto.Enabled = false;
            }
            else
            {
                btnQuickScanScan.Enabled = false;
            }
            chkManualEvery.Enabled = false;
            btnManualScan.Enabled = false;

            // The source currently shown in the combo box is written into the setting on every
            // launch, so the scan uses that source even if the setting stored another one.
            m_SelectedQuickScanButton.Setting.Source = cmbQuickScanSources.Text;

            // When the source fails to open, the scanning state and controls are rolled back and
            // the button label returns to SCAN.
            if (!DoScan(m_SelectedQuickScanButton.Setting))
            {
                stopScanning();
                btnQuickScanScan.TextLine1 = ResourceManager.GetString("SCAN");
            }
        }

        /// <summary>
        /// Returns the form to idle. Setting the counter to -1 makes SetRibbonIcon show the idle
        /// frame on its next tick. Because m_bScanning is now false, the counter stays at -1 until
        /// the next scan.
        /// </summary>
        private void stopScanning()
        {
            resetScanButtons();
            SetStatus(ResourceManager.GetString("READY"));
            m_bScanning = false;
            m_nIconCounter = -1;
        }

        /// <summary>
        /// Picks the manual-scan folder and does nothing while m_ManualSettings is null. On OK, the
        /// path is stored in the settings and passed to both browser path helpers.
        /// </summary>
        private void btnSetPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog openDlg = new FolderBrowserDialog();

            if(m_ManualSettings != null)
            {
                if (m_ManualSettings.Path != null && m_ManualSettings.Path.Length > 0)
                {
                    openDlg.SelectedPath = m_ManualSettings.Path;
                }

                if (openDlg.ShowDialog() == DialogResult.OK)
                {
                    m_ManualSettings.Path = openDlg.SelectedPath;
                    ShowBrowserPath(m_ManualSettings.Path);
                    SetBrowserPath(openDlg.SelectedPath);
                }
           } 
        }

        /// <summary>
        /// The counter starts at 0, the first animation frame. The auto-orient and contrast values
        /// are read from settings on each start, so edits take effect at the next scan.
        /// </summary>
        private void startScanning()
        {
            SetStatus(ResourceManager.GetString("INITIALIZE_SCAN"));
            m_bScanning = true;
            m_nIconCounter = 0;
            m_Scanner.SetAutoDetectDocument(PridaLioSettingsUtility.GetBoolCS("AUTO_ORIENT_BLACK_AND_WHITE_IMGS"), PridaLioSettingsUtility.GetIntCS("BLACK_AND_WHITE_CONTRAST"));

        }

        /// <summary>
        /// Timer handler that refreshes the usage report.
        /// </summary>
        private void UpdateUploadInfoOnLicense(Object source, System.Timers.ElapsedEventArgs e)
        {
            GlobalFunctions.UpdateUsageReport();
        }

        /// <summary>
        /// Timer handler that forwards each tick to SetRibbonIcon with bInvoke true, so the icon is
        /// updated on the UI thread.
        /// </summary>
        private void OnStatusEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            SetRibbonIcon(true);
        }

        /// <summary>
        /// Stops its timer before starting kiosk mode, so one timer start gives a single kiosk
        /// attempt.
        /// </summary>
        private void OnKioskStartEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            m_StartKioskTimer.Stop();
            StartKioskMode(true);
        }

        /// <summary>
        /// With bInvoke true, calls itself through Invoke with false and does no other work. It
        /// acts only while m_blnKioskStarted is false. The start-kiosk setting takes priority over
        /// AUTO_START_SCAN. DoKiosk is called with false because DoAutoScan runs its own readiness
        /// check right after.
        /// </summary>
        private void StartKioskMode(bool bInvoke)
        {
            try
            {
                if (bInvoke)
                {
                    SetKioskStartCallback d = new SetKioskStartCallback(StartKioskMode);
                    this.Invoke(d, new object[] { false });
                }
                else
                {
                    if (!m_blnKioskStarted)
                    {
                        if (PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_START_KIOSK))
                        {
                            chkQuickScanKiosk.Checked = true;
                            DoKiosk(false);
                            chkQuickScanAuto.Checked = true;
                            DoAutoScan();
                        }
                        else if (PridaLioSettingsUtility.GetBoolCS("AUTO_START_SCAN"))
                        {
                            chkQuickScanAuto.Checked = true;
                            DoAutoScan();
                        }
                    }
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Called on each status timer tick. The button image is replaced only when the counter
        /// changed since the last tick, tracked in m_nOldIconCounter. Counters 0 to 6 map to frames
        /// A_1 to A_7, and -1, the stopped state, also shows A_7. Any other value leaves img null,
        /// so the image stays as it is.
        /// </summary>
        private void SetRibbonIcon(bool bInvoke)
        {
            try
            {
                if (bInvoke)
                {
                    SetRibbonCallback d = new SetRibbonCallback(SetRibbonIcon);
                    this.Invoke(d, new object[] { false });
                }
                else
                {
                    if (m_nOldIconCounter != m_nIconCounter)
                    {
                        Image img = null;
                        switch (m_nIconCounter)
                        {
                            case 0:
                                img = Properties.Resources.A_1.ToBitmap();
                                break;
                            case 1:
                                img = Properties.Resources.A_2.ToBitmap();
                                break;
                            case 2:
                                img = Properties.Resources.A_3.ToBitmap();
                                break;
                            case 3:
                                img = Properties.Resources.A_4.ToBitmap();
                                break;
                            case 4:
                                img = Properties.Resources.A_5.ToBitmap();
                                break;
                            case 5:
                                img = Properties.Resources.A_6.ToBitmap();
                                break;
                            case 6:
                                img = Properties.Resources.A_7.ToBitmap();
                                break;
                            case -1:
                                img = Properties.Resources.A_7.ToBitmap();
                                MainRibbon.RibbonFileAppButton.AppButtonImage = img;
                                break;
                        }

                        if (img != null)
                        {
                            MainRibbon.RibbonFileAppButton.AppButtonImage = img;
                        }
                        m_nOldIconCounter = m_nIconCounter;
                    }

                    // The counter moves only while scanning and wraps from 6 back to 0, for
                    // example 5 to 6 to 0. Because it moves after the comparison, each new frame
                    // appears on the following tick.
                    if (m_bScanning)
                    {
                        if (m_nIconCounter < 6)
                        {
                            m_nIconCounter++;
                        }
                        else
                        {
                            m_nIconCounter = 0;
                        }
                    }
                }
            }
            catch (Exception x)
            {
                x.ToString();
            }
        }

        /// <summary>
        /// Returns true only when the source opened and the scan started, and then records the scan
        /// time in dtLastScanTime. Both source combo boxes are disabled during the attempt and
        /// re-enabled on failure or exception. Exceptions are logged and turned into false, so the
        /// caller's stopScanning path handles them.
        /// </summary>
        private bool DoScan(QuickScanSettings setting)
        {
            try
            {
                cmbQuickScanSources.Enabled = false;
                cmbManualSources.Enabled = false;
                // The auto-scan interval is read from settings on every scan, before the source is
                // opened.
                m_Scanner.ScanEvery = PridaLioSettingsUtility.GetIntCS(PridaLioConstants.LBL_AUTO_SCAN);
                
                if (m_Scanner.OpenSource(setting)) 
                {
                    m_Scanner.StartScan();
                    GlobalFunctions.dtLastScanTime = DateTime.Now;
                    return true;
                }
                else
                {
                    cmbQuickScanSources.Enabled = true;
                    cmbManualSources.Enabled = true;
                    return false;
                }
            }
            catch (Exception ex)
            {
                cmbQuickScanSources.Enabled = true;
                cmbManualSources.Enabled = true;

                DrateVik.LogHandler.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Stops auto scanning, then asks the user. OK ticks auto again and restarts through
        /// DoAutoScan; Cancel leaves scanning stopped.
        /// </summary>
        private void FinishScan()
        {
            myStopAutoScanning();

            if (MessageBox.Show(ResourceManager.GetString("FINISH_SCANNING"), ResourceManager.GetString("CLOSE_AUTO_SCAN"), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                chkQuickScanAuto.Checked = true;
                DoAutoScan();
            }
        }

        /// <summary>
        /// Checks the licence, then finalizes the scanned pages. The licence check runs before the
        /// call is moved to the UI thread, so with bInvoke true it runs on the calling thread and
        /// then once more on the UI thread. When IsPrinoDex fails, the serial-key buttons are
        /// enabled and the licence must validate or the process exits.
        /// </summary>
        private void FinalizeImages(bool bInvoke, bool doneScanning)
        {
            try
            {
                bool bPrinoDex = false;

                // When this check succeeds, the serial and deactivate buttons are disabled instead
                // of enabled.
                if (!GlobalFunctions.IsPrinoDex(ref m_Scanner, m_Scanner.CurrentSource, ref bPrinoDex, false))
                {
                    btnNewSerial.Enabled = true;
                    btnDeactivateLicense.Enabled = true;
                    // The serial key is read from file, and strUserData is used when the file
                    // gives nothing.
                    string userInput = GlobalFunctions.ReadSerialKeyFromFile();
                    GlobalFunctions.LoadLicenseServerValue();
                    if (String.IsNullOrEmpty(userInput))
                    {
                            userInput = strUserData;
                    }

                    // The two validation calls differ only in their flags. Exit is reached only
                    // when both return false.
                    if (!GlobalFunctions.ValidateLicense(userInput, true, false, false))
                    {
                        if (!GlobalFunctions.ValidateLicense(userInput, false, false, true))
                        {
                            Environment.Exit(0);
                        }
                    }
                }
                else
                {
                    btnNewSerial.Enabled = false;
                    btnDeactivateLicense.Enabled = false;
                }

                // The licence block above has already run on this thread. The image work itself is
                // done only on the UI pass.
                if (bInvoke)
                {
                    SetFinalizeImageCallback d = new SetFinalizeImageCallback(FinalizeImages);
                    this.Invoke(d, new object[] { false, doneScanning });
                }
                else
                {
                    // The wait cursor covers post-processing, mailing and refresh, and is reset to
                    // the default at the end of this branch.
                    Cursor.Current = Cursors.WaitCursor;

                    // With no captured images, nothing is processed, but doneScanning is still
                    // honoured below.
                    if (m_Scanner.GetCurrentImageCount() > 0)
                    {
                        List<string> files = new List<string>();
                        Dictionary<string, ScannedDL> dlFiles = new Dictionary<string, ScannedDL>(); 

                        // files is passed in empty and read back afterwards as the list of saved
                        // image paths. Rotation, flip, crop, deskew and blank-page removal all
                        // come from settings read at this moment.
                        m_Scanner.PostScanImageProcessing(files, PridaLioSettingsUtility.GetIntCS("ROTATE_IMAGE_BY"), PridaLioSettingsUtility.GetIntCS("FLIP_IMAGE"), PridaLioSettingsUtility.GetBoolCS("AUTO_CROP_IMAGE"), PridaLioSettingsUtility.GetBoolCS("AUTO_DESKEW_IMAGE"), PridaLioSettingsUtility.GetBoolCS("DELETE_BLANK_PAGE"));

                        // Each saved file is reported in the status bar, added to the recent list,
                        // and previewed only when PREVIEW_FINAL_IMAGES is on.
                        for (int i = 0; i < files.Count; i++) 
                        {
                            SetStatus(ResourceManager.GetString("IMAGE_SAVED_TO") + " " + files[i]);
                            addRecentMenu(files[i]);
                            if (PridaLioSettingsUtility.GetBoolCS("PREVIEW_FINAL_IMAGES"))
                            {
                                GlobalFunctions.ShowImage(files[i]);
                            }
                        }

                        // Mail is sent only when the scan setting asks for it and the server,
                        // address and password settings are all non-empty. The password is stored
                        // encrypted and decrypted just for this call. The subject comes from the
                        // email subject text box.
                        if (m_Scanner.CurrentSetting.Email && !String.IsNullOrEmpty(PridaLioSettingsUtility.GetStringCS("EMAIL_SERVER")) && !String.IsNullOrEmpty(PridaLioSettingsUtility.GetStringCS("EMAIL_ADDRESS")) && !String.IsNullOrEmpty(PridaLioSettingsUtility.GetStringCS("EMAIL_PASSWORD")))
                        {
                            GlobalFunctions.SendMailWithAttachments(files.ToArray(), m_Scanner.CurrentSetting.EmailAddress, PridaLioSettingsUtility.GetStringCS("EMAIL_SERVER"), PridaLioSettingsUtility.GetStringCS("EMAIL_ADDRESS"), GlobalFunctions.DecryptString(PridaLioSettingsUtility.GetStringCS("EMAIL_PASSWORD")), this.txtEmailSubject.Text);
                        }

                        // Only the last saved file is passed to the browser refresh.
                        if (m_Browser != null && files.Count > 0)
                        {
                            m_Browser.Refresh(files[files.Count - 1]);
                        }

                        // The captured images are cleared after processing, so the next batch
                        // starts from zero.
                        if (m_Scanner.GetCurrentImageCount() > 0)
                        {
                            m_Scanner.ClearImages();
                        }
                    }

                    if (doneScanning)
                    {
                        myStopAutoScanning();
                    }

                    Cursor.Current = Cursors.Default;

                }
            }
            catch (Exception ex)
            {
                string strUploadError = ResourceManager.GetString("ERROR_PROCESSING_IMAGES") + Environment.NewLine + "Cause: " + ex.ToString();
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// Blocks the calling thread for 10000 ms, which is ten seconds, while the message shows,
        /// then closes the dialog.
        /// </summary>
        private void ShowAthenaUploadError(ProgressDialog dlg, string message)
        {
            dlg.SetMessage(message);
            Thread.Sleep(10000);
            dlg.Close();
        }

        /// <summary>
        /// Scan button has been pressed either in Main Scan Panel or one of the QuickScans.
        /// All features have been setup and we are about to find and communicate with the scanner
        /// </summary>
        private bool readyToScan(bool qs)
        {
            // When the skip-TWAIN setting is on, the prompt for a missing source is not shown, but
            // the method still returns false.
            bool bSimulateScanner = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.LBL_SKIP_TWAIN_CHECK);
            bool bHasOne = true;
            string strSourceName = "";

            // qs chooses which combo box supplies the source: the quick-scan list or the manual
            // list.
            if (qs)
            {
                if (cmbQuickScanSources.Text.Length == 0)
                {
                    bHasOne = false;
                }
                else
                {
                    strSourceName = cmbQuickScanSources.Text;
                }
            }
            else
            {
                if (cmbManualSources.Text.Length == 0)
                {
                    bHasOne = false;
                }
                else
                {
                    strSourceName = cmbManualSources.Text;
                }
            }

            // The prompt appears only while m_bCheckTwainOnStartup is false, and this method sets
            // it to true. After the first miss, later calls with an empty source return false
            // without a message, unless the flag is reset elsewhere.
            if (!bHasOne)
            {
                if (!m_bCheckTwainOnStartup && !bSimulateScanner)
                {
                    MessageBox.Show(ResourceManager.GetString("CHOOSE_TWAIN"));
                    if (qs)
                    {
                        cmbQuickScanSources.DroppedDown = true;
                    }
                    else
                    {
                        cmbManualSources.DroppedDown = true;
                    }
                }
                m_bCheckTwainOnStartup = true;
                return false;
            }
            else
            {
                // The connection check runs only when a source name was chosen.
                if (!m_Scanner.isScannerConnected(strSourceName))
                {
                    MessageBox.Show(ResourceManager.GetString("SCANNER_NOT_CONNECTED"));
                    return false;
                }
            }

            // Calibration is tried once. If the scanner still reports that it needs calibration,
            // the scan is refused.
            if (m_Scanner.NeedsCalibration())
            {
                m_Scanner.Calibrate();

                if (m_Scanner.NeedsCalibration())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns both scan panels to idle: the auto and timed boxes are unticked and enabled,
        /// both buttons read SCAN, and the source lists and manual settings are enabled again.
        /// </summary>
        private void resetScanButtons()
        {
            chkQuickScanAuto.Checked = false;
            chkManualEvery.Checked = false;
            chkQuickScanAuto.Enabled = true;
            chkManualEvery.Enabled = true;
            btnQuickScanScan.Enabled = true;
            btnManualScan.Enabled = true;

            btnQuickScanScan.TextLine1 = ResourceManager.GetString("SCAN");
            btnManualScan.TextLine1 = ResourceManager.GetString("SCAN");
            cmbQuickScanSources.Enabled = true;
            cmbManualSources.Enabled = true;

            enableManualSettings(true);
        }

        /// <summary>
        /// Applies kiosk mode. If neither auto mode is running, it then clicks the auto checkbox so
        /// kiosk mode always comes with automatic scanning.
        /// </summary>
        private void chkQuickScanKiosk_CheckedChanged(object sender, EventArgs e)
        {
            DoKiosk();
            if (!chkQuickScanAuto.Checked && !chkManualEvery.Checked)
            {
                chkQuickScanAuto.PerformClick();
            }
        }

        /// <summary>
        /// Acts only when the kiosk box is ticked. Readiness is checked only when
        /// blnCheckIsConnected is true and no auto mode is running, and a failed check unticks the
        /// kiosk box. The window size and position are recorded before the form is hidden to the
        /// tray.
        /// </summary>
        private void DoKiosk(bool blnCheckIsConnected = true)
        {
            if (chkQuickScanKiosk.Checked)
            {
                if (!chkQuickScanAuto.Checked && !chkManualEvery.Checked)
                {
                    if (blnCheckIsConnected)
                    {
                        if (!readyToScan(true))
                        {
                            chkQuickScanKiosk.Checked = false;
                            return;
                        }
                    }
                }

                m_preKioskSize = this.Size;
                m_preKioskOrigin = this.Location;
                this.WindowState = FormWindowState.Normal;
                HideToTray();
            }
        }

        /// <summary>
        /// With bInvoke true, calls itself on the UI thread through Invoke. The second pass clicks
        /// the auto checkbox, which starts auto scanning through its click handler.
        /// </summary>
        private void StartAutoScan(bool bInvoke)
        {
            if (bInvoke)
            {
                SetAutoStartCallback d = new SetAutoStartCallback(StartAutoScan);
                this.Invoke(d, new object[] { false});
            }
            else
            {
                chkQuickScanAuto.PerformClick();
            }
        }

        # endregion

        /// <summary>
        /// Shows the splash screen modally; failures are logged, not shown.
        /// </summary>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            try
            {
                SplashScreenForm splashScreen = new SplashScreenForm(true);
                splashScreen.ShowDialog();
            }
            catch(Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        # region Menu Events

        /// <summary>
        /// Opens the settings dialog owned by this form and calls UpdateAthenaParameters only when
        /// it returns OK.
        /// </summary>
        private void menuSettings_Click(object sender, EventArgs e)
        {
            try
            {
                frmSettings settings = new frmSettings(this);
                if (settings.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateAthenaParameters();
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        private void UpdateAthenaParameters()
        {
        }

        /// <summary>
        /// Close raises FormClosing, so Main_FormClosing saves the auto state and stops scanning.
        /// </summary>
        private void menuExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch(Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// The recent list is capped at nine entries. When it already holds 9, the oldest at index
        /// 0 is removed first: 9 becomes 8, then the add brings it back to 9. Each entry's text is
        /// the full file path, which menuRecent_Click opens.
        /// </summary>
        private void addRecentMenu(string filename)
        {
            if (MainRibbon.RibbonFileAppButton.AppButtonRecentDocs.Count == 9) MainRibbon.RibbonFileAppButton.AppButtonRecentDocs.RemoveAt(0);

            KryptonRibbonRecentDoc recentItem = new KryptonRibbonRecentDoc();
            recentItem.Text = filename;
            MainRibbon.RibbonFileAppButton.AppButtonRecentDocs.Add(recentItem);
            recentItem.Click += new EventHandler(menuRecent_Click);
        }
        /// <summary>
        /// The sender is the clicked recent entry, and its text is the path of the image to show.
        /// </summary>
        private void menuRecent_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalFunctions.ShowImage(((KryptonRibbonRecentDoc)sender).Text);
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// Ticking starts timed manual scanning once readyToScan accepts the quick-scan source;
        /// unticking stops auto scanning. Pending setting changes are checked first either way.
        /// </summary>
        private void chkManualEvery_Click(object sender, EventArgs e)
        {
            try
            {
                CheckForScanSettingChanged();

                if (chkManualEvery.Checked)
                {
                    if (readyToScan(true))
                    {
                        startManualScan(true);
                    }
                }
                else
                {
                    myStopAutoScanning();
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// Unticks Auto when the scanner is not ready. The tray menu entry at index 3 has its text
        /// toggled between its two labels to follow the Auto state.
        /// </summary>
        private void DoAutoScan()
        {
            try
            {
                CheckForScanSettingChanged();

                if (chkQuickScanAuto.Checked)
                {
                    // Readiness is checked here, which is why launchQuickScan is told to skip its
                    // own scanner check.
                    if (readyToScan(true))
                    {
                        launchQuickScan(true, false);
                    }
                    else
                    {
                        chkQuickScanAuto.Checked = false;
                    }
                }
                else
                {
                    myStopAutoScanning();
                }

                // The tray entry at index 3 changes only when its text exactly matches the other
                // English label. Any other text, such as a translated label, is left unchanged.
                if (chkQuickScanAuto.Checked)
                {
                    if (trayMenu.MenuItems[3].Text == "Resume Auto Scan")
                    {
                        trayMenu.MenuItems[3].Text = "Stop Auto Scan";
                    }
                }
                else
                {
                    if (trayMenu.MenuItems[3].Text == "Stop Auto Scan")
                    {
                        trayMenu.MenuItems[3].Text = "Resume Auto Scan";
                    }
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// Every click on the auto checkbox goes through DoAutoScan, which reads the new checked
        /// state.
        /// </summary>
        private void chkQuickScanAuto_Click(object sender, EventArgs e)
        {
            DoAutoScan();
        }
        # endregion

        # region non UI Methods

        /// <summary>
        /// Shows status text in the status label; used for scan start, idle and saved-file
        /// messages.
        /// </summary>
        private void SetStatus(string status)
        {
            lblStatus.Text = status;
        }

        /// <summary>
        /// Shows an error message and converts the given icon to a bitmap for the error picture
        /// box.
        /// </summary>
        private void SetErrors(string errors, Icon error)
        {
            pictError.Image = error.ToBitmap();
            lblErrors.Text = errors;
        }

        #endregion

        /// <summary>
        /// The auto checkbox state is saved as AUTO_START_SCAN, which StartKioskMode reads to
        /// resume auto scanning on the next start. Active auto scanning is stopped before the tray
        /// icon is disposed. Errors are logged so they do not block closing.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                PridaLioSettingsUtility.SetBoolCS("AUTO_START_SCAN", chkQuickScanAuto.Checked);
                if (m_Scanner.AutoScan)
                {
                    myStopAutoScanning();
                }
                trayIcon.Dispose();
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// SetRowsColumns is called with single true, so a grid click always moves to single-page
        /// mode. When the grid is turned off, the spinners return to one row by one column.
        /// </summary>
        private void btnRowsColumns_Click(object sender, EventArgs e)
        {
            try
            {
                SetRowsColumns(true, false);

                if (!btnRowsColumns.Checked)
                {
                    spnRows.Value = 1;
                    spnCols.Value = 1;
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }

        }

        /// <summary>
        /// The name is checked in order: already in use, then empty, then ValidateQuickScanName,
        /// and any failure stops here. After the user confirms, the Athena page blocks saving when
        /// automatic classification is enabled with no document class chosen. The new setting is a
        /// copy of the selected one and is added to m_Settings. Both old and new settings are
        /// marked clean before the list is rebuilt.
        /// </summary>
        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalFunctions.DoesQuickScanExist(m_Settings, txtName.Text))
                {
                    MessageBox.Show(ResourceManager.GetString("NAME_IN_USE"));
                    txtName.Focus();
                    return;
                }
                else if (txtName.Text.Length == 0)
                {
                    txtName.Focus();
                    return;
                }
                else
                {
                    if (!ValidateQuickScanName(txtName.Text))
                    {
                        return;
                    }
                }

                if (MessageBox.Show(ResourceManager.GetString("SAVE_NEW"), CommonResource.APP_NAME, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (pagAthena.Enabled && rbAutomaticClass.Checked && cmbDocumentClass.SelectedIndex < 0 && chkEnable.Checked)
                    {
                        // The message box is owned by a new top-most form so it appears above
                        // other windows.
                        MessageBox.Show(new Form() { TopMost = true }, CommonResource.MSG_CHOOSE_DOCUMENT_CLASS);
                        tabQuickScanSettings.SelectedPage = pagAthena;
                        cmbDocumentClass.Focus();
                        return;
                    }

                    if (m_SelectedQuickSettingButton != null)
                    {
                        QuickScanSettings newSetting = new QuickScanSettings(m_SelectedQuickSettingButton.Setting);
                        m_Settings.Add(newSetting);
                        TransferQuickScan(newSetting);
                        m_SelectedQuickSettingButton.Setting.Dirty = false;
                        SelectQuickScan(m_SelectedQuickSettingButton);
                        newSetting.Dirty = false;
                        CheckForScanSettingChanged();
                        AddChangeQS(true);
                    }
                }
            }
            catch(Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// Saves and reassembles the quick scans, clears both ribbon groups, and writes m_Settings
        /// to storage before the buttons are rebuilt from it. For a new entry, the tray submenu is
        /// emptied and isSubMenuAdded is reset with it.
        /// </summary>
        private void AddChangeQS(bool bNew)
        {
            SaveSettings();
            AssembleQuickScans();
            grpQuickScanTypes.Items.Clear();
            grpQuickSettings.Items.Clear();
            GlobalFunctions.SaveSettings(m_Settings);
            if (bNew)
            {
                if (trayMenu.MenuItems.Count > 0 && trayMenu.MenuItems[0].MenuItems.Count > 0)
                {
                    trayMenu.MenuItems[0].MenuItems.Clear();
                }
                isSubMenuAdded = false;
            }
            AssembleTypeButtons(grpQuickScanTypes, ResourceManager.GetString("QUICKSCANS"), GRP_SCAN); 
            AssembleTypeButtons(grpQuickSettings, ResourceManager.GetString("SETTINGS"), GRP_SETTINGS); 
        }

        /// <summary>
        /// With exactly two settings in m_Settings, the delete is refused after the message.
        /// Otherwise, after confirmation, the selected setting is deleted by name. If that
        /// succeeds, the same save, rebuild and tray-menu reset as AddChangeQS(true) follows.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_Settings.Count == 2)
                {
                    if (MessageBox.Show(ResourceManager.GetString("NEED_ONE_QS"), CommonResource.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                    {
                        return;
                    }
                }

                if (MessageBox.Show(ResourceManager.GetString("DELETE_QUICKSCAN"), CommonResource.APP_NAME, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (m_SelectedQuickSettingButton != null && GlobalFunctions.DeleteQuickScan(m_Settings, m_SelectedQuickSettingButton.Setting.Name))
                    {
                        m_SelectedQuickSettingButton.Setting.Dirty = false;
                        SelectQuickScan(m_SelectedQuickSettingButton);
                        CheckForScanSettingChanged();
                        SaveSettings();
                        AssembleQuickScans();
                        grpQuickScanTypes.Items.Clear();
                        grpQuickSettings.Items.Clear();
                        GlobalFunctions.SaveSettings(m_Settings);
                        if (trayMenu.MenuItems.Count > 0 && trayMenu.MenuItems[0].MenuItems.Count > 0)
                        {
                            trayMenu.MenuItems[0].MenuItems.Clear();
                        }
                        isSubMenuAdded = false;
                        AssembleTypeButtons(grpQuickScanTypes, ResourceManager.GetString("QUICKSCANS"), GRP_SCAN); 
                        AssembleTypeButtons(grpQuickSettings, ResourceManager.GetString("SETTINGS"), GRP_SETTINGS);
                    }
                }
            }
            catch (Exception ex)
            {
                DrateVik.LogHandler.LogError(ex);
            }
        }
    }
}
