/*
 * Builds and starts the main tray window, and handles its shutdown. The constructor prepares the
 * settings database and license state, then loads the per-user config, reconciling it with a
 * shared copy in Public Documents. If that config will not load, it restores a backup and exits
 * the process. It then creates the scanner (which needs the window handle), the splash thread, the
 * tray icon and menu, and the system-event handlers. Power, session and tray-menu handlers stop
 * and restart auto scanning through chkQuickScanAuto, and m_blnRestoreAutoScan carries the suspend
 * state from WndProc to OnPowerModeChanged. CloseAll is the shared shutdown path, and every config
 * and profile copy goes through MyFileCopy.
 */
using ElnoDex;
using DrateVik;
using PridaLio.PridaLioCS;
using PridaLio.PridaLioUI;
using PrinoDex;
using PritaTra;
using PrireNia;
using Krypton.Ribbon;
using log4net;
using Microsoft.Win32;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using LogicNP.CryptoLicensing;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.Diagnostics;
using System.Security.Cryptography;
using Krypton.Navigator;
using System.Timers;

namespace PridaLio.PridaLioUI
{
    public partial class Main : Form
    {
        //EVO-16796 - This will help user to delete the corrupt user config file and recover from the backup upon user restart.
        //EVO-16163 - Changes for the snap instruction read-only globalconfig file and snap command to auto start subsequent instance of Pridaliopro exe while running first instance.
        private void DeleteCorruptConfigFileAndRecoverFromBackup(string strCorruptUserConfigFilePath)
        {
            // The backup is looked for at <folder of the corrupt
            // file>\<BACKUP_CONFIG_DIR>\<USER_CONFIG_FILE>. If the incoming path is null,
            // GetDirectoryName yields null, Path.Combine throws, and the outer catch only logs it.
            try
            {
                string strBackupUserConfigFilePath = Path.Combine(Path.Combine(Path.GetDirectoryName(strCorruptUserConfigFilePath), PridaLioConstants.BACKUP_CONFIG_DIR), PridaLioConstants.USER_CONFIG_FILE);
                if (File.Exists(strCorruptUserConfigFilePath))
                {
                    // Delete failures are logged and swallowed so the restore step below still
                    // runs. If the corrupt file survives, the copy below (overwrite false) throws
                    // IOException, that is logged, and the backup is left in place because
                    // File.Delete is never reached.
                    try
                    {
                        File.Delete(strCorruptUserConfigFilePath);
                    }
                    catch (ArgumentNullException exArgumentNullException)
                    {
                        LogHandler.LogError(exArgumentNullException);
                    }
                    catch (ArgumentException exArgumentException)
                    {
                        LogHandler.LogError(exArgumentException);
                    }
                    catch (DirectoryNotFoundException exDirectoryNotFoundException)
                    {
                        LogHandler.LogError(exDirectoryNotFoundException);
                    }
                    catch (IOException exIOException)
                    {
                        LogHandler.LogError(exIOException);
                    }
                    catch (NotSupportedException exNotSupportedException)
                    {
                        LogHandler.LogError(exNotSupportedException);
                    }
                    catch (UnauthorizedAccessException exUnauthorizedAccessException)
                    {
                        LogHandler.LogError(exUnauthorizedAccessException);
                    }
                }
                // The backup is copied back only when it has a size above zero, but it is deleted
                // whenever it exists. A zero-byte backup is therefore discarded, and the next
                // start has no backup to fall back on.
                try
                {
                    if (File.Exists(strBackupUserConfigFilePath))
                    {
                        if (GetFileSizeOnDisk(strBackupUserConfigFilePath) > 0)
                        {
                            // overwrite is false, so this relies on the delete above having
                            // removed the corrupt file. MyFileCopy also sets Hidden on the
                            // restored file unless it arrived read-only.
                            MyFileCopy(strBackupUserConfigFilePath, strCorruptUserConfigFilePath, false);
                        }
                        File.Delete(strBackupUserConfigFilePath);
                    }
                }
                catch (UnauthorizedAccessException exUnauthorizedAccessException)
                {
                    LogHandler.LogError(exUnauthorizedAccessException);
                }
                catch (ArgumentNullException exArgumentNullException)
                {
                    LogHandler.LogError(exArgumentNullException);
                }
                catch (ArgumentException exArgumentException)
                {
                    LogHandler.LogError(exArgumentException);
                }
                catch (DirectoryNotFoundException exDirectoryNotFoundException)
                {
                    LogHandler.LogError(exDirectoryNotFoundException);
                }
                catch (FileNotFoundException exFileNotFoundException)
                {
                    LogHandler.LogError(exFileNotFoundException);
                }
                catch (IOException exIOException)
                {
                    LogHandler.LogError(exIOException);
                }
                catch (NotSupportedException exNotSupportedException)
                {
                    LogHandler.LogError(exNotSupportedException);
                }
            }
            catch (Exception exception)
            {
                LogHandler.LogError(exception);
            }
        }

        /// <summary>
        /// Returns false when the user config cannot be used, and leaves in strconfigPath the file
        /// the caller should treat as corrupt and recover.
        /// </summary>
        private bool LoadUserConfig()
        {
            try
            {
                // Opening the per-user roaming-and-local configuration throws
                // ConfigurationErrorsException when user.config is malformed. The catch below then
                // takes the offending file name from exc.Filename.
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                strconfigPath = config.FilePath;
                // While settings are not marked local, the shared copy is pulled over the local
                // file first, and Settings are reloaded from it.
                if (Properties.Settings.Default.IsSettingLocal == false)
                {
                    CopyGlobalUserConfigSettingsToLocalUserConfigSettings(strconfigPath);
                    try
                    {
                        // Reading a property after Reload forces the settings to be parsed from
                        // the freshly copied file, so a bad shared copy fails here. It is then
                        // deleted, false is returned, and the caller recovers strconfigPath, which
                        // now holds that bad copy.
                        Properties.Settings.Default.Reload();
                        string result = Properties.Settings.Default.IsSettingLocal.ToString();
                    }
                    catch (Exception)
                    {
                        DeleteGlobalUserConfigSettings();
                        return false;
                    }
                }
                return true;
            }
            catch (ConfigurationErrorsException exc)
            {
                strconfigPath = exc.Filename;
                return false;
            }
        }

        /// <summary>
        /// Order matters here: settings database, license, user config (the process may exit),
        /// scanner, hidden form plus splash, InitializeComponent, tray icon and menu, system
        /// events, and finally the background worker.
        /// </summary>
        public Main()
        {
            // Fix EVO-33, EVO-98, //EVO-8696, EVO-8695
            ElnoDex.CustomSettings.SetFileName(PridaLioConstants.PRIDALIO_SDF);
            int nReturn = ElnoDex.CustomSettings.SetupSettingsDatabase();

            bool bMigrateFromOldDSN = false;
            // ALREADY_EXISTS gets one more setup attempt. Any first result other than SUCCESS sets
            // the migrate flag, so the user lookup runs even if the retry also fails. Example:
            // first ALREADY_EXISTS, second SUCCESS gives nReturn SUCCESS and bMigrateFromOldDSN
            // true.
            if (nReturn != (int)ElnoDex.CustomSettings.NewOdbcDsn.eReturnType.SUCCESS)
            {
                if (nReturn == (int)ElnoDex.CustomSettings.NewOdbcDsn.eReturnType.ALREADY_EXISTS)
                {
                    nReturn = ElnoDex.CustomSettings.SetupSettingsDatabase();
                }

                bMigrateFromOldDSN = true;
            }

            bool bIsUserPresent = false;
            if (nReturn == (int)ElnoDex.CustomSettings.NewOdbcDsn.eReturnType.SUCCESS || bMigrateFromOldDSN)
            {
                bIsUserPresent = ElnoDex.CustomSettings.IsUserInDatabase();
            }

            // The settings file is created only when neither the file nor a database user exists,
            // so an existing database user skips it.
            if (!PridaLioSettingsOperations.IsPridaLioSettingFileExist() && !bIsUserPresent)
            {
                PridaLioSettingsOperations.CreatePridaLioSettings();
            }

            m_blnKioskStarted = false;
            m_blnRestoreAutoScan = false;
            objMain = this;
            strUserData = null;

            string license = GlobalFunctions.ReadSerialKeyFromFile();
            GlobalFunctions.LoadLicenseServerValue();

            GlobalFunctions.IsObmelor = true;            
            // The grace-period worker is started only while running in grace. The IsBusy check
            // prevents RunWorkerAsync from throwing on a worker that is already running.
            if (GlobalFunctions.blnRunningInGrace)
            {               
                backgroundCheckGracePeriodWorker.WorkerReportsProgress = true;
                backgroundCheckGracePeriodWorker.WorkerSupportsCancellation = true;
                backgroundCheckGracePeriodWorker.DoWork += backgroundCheckGracePeriodWorker_DoWork;
                if (!backgroundCheckGracePeriodWorker.IsBusy)
                {
                    backgroundCheckGracePeriodWorker.RunWorkerAsync();
                }
            }
            GlobalFunctions.InitializeUsageReport();

            // EVO-8694
            if (!bIsUserPresent)
            {
                // The user config is handled only when no user is in the settings database. On
                // failure the recovery runs, the user is told, and the process ends with code 0,
                // so the next start reads the restored file. On success a fresh backup is taken,
                // so the backup always mirrors the last config that loaded.
                if (!LoadUserConfig())
                {
                    DeleteCorruptConfigFileAndRecoverFromBackup(strconfigPath);
                    //EVO-16796
                    MessageBox.Show(CommonResource.USER_CONFIG_CORRUPT, CommonResource.APP_NAME);
                    Environment.Exit(0);
                }
                else
                {
                    // EVO-8844: Last local & roaming configuration backup
                    CreateBackUpFolderAndCopyConfigFile(strconfigPath);
                }
            }
            if (!PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.HAS_LOADED_QUICK_SCAN_WIZARD) && !GlobalFunctions.IsObmelor)
            {
                LanreviaQuickScanWizardForm quickScanWizardForm = new LanreviaQuickScanWizardForm();
                quickScanWizardForm.ShowDialog();
                // EVO-8694
                PridaLioSettingsUtility.SetBoolCS(PridaLioConstants.HAS_LOADED_QUICK_SCAN_WIZARD, true);
            }

            // initialize the state
            m_bScanning = false;
            string strDeviceDriver = PridaLioSettingsUtility.GetStringCS(PridaLioConstants.DEVICE_DRIVER);

            // Reading Handle here creates the window handle before InitializeComponent runs, and
            // the scanner receives it.
            m_Scanner = new PrinoDex.PrinoDex(false, Handle, strDeviceDriver, false);

            //EVO-5596 - Adding this property for auto saving files after scanning in batches but scan type is file format
            m_Scanner.AutoSaveAfterScanning = true;

            // BUFFER_IMAGES decides whether scanned images are cached on disk.
            m_Scanner.SetCacheToDisk(PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.BUFFER_IMAGES));

            // When MANUAL_AUTOSCAN_READONLY is off, write permission follows IsObmelor. Otherwise
            // it comes from the stored ALLOW_SERVICE_TO_WRITE setting.
            if (!PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.MANUAL_AUTOSCAN_READONLY))
            {
                m_Scanner.AllowServiceToWrite = GlobalFunctions.IsObmelor;
            }
            else
            {
                m_Scanner.AllowServiceToWrite = PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.ALLOW_SERVICE_TO_WRITE);
            }            

            // The scanner reports back through these two callbacks. They are attached only here,
            // to the instance created just above.
            m_Scanner.FinalizeImagesCallback += FinalizeImages;
            m_Scanner.FinishScanCallback += FinishScan;

            // -1 marks both icon counters as not yet set.
            m_nIconCounter = -1;
            m_nOldIconCounter = -1;

          
            // The form stays hidden while the splash runs on its own background thread. As a
            // background thread, it cannot keep the process alive after the main thread ends.
            Hide();

            // EVO-5901
            Thread objSplashThread = new Thread(SplashScreen.ShowSplashScreen);
            objSplashThread.IsBackground = true;
            objSplashThread.Start();

            InitializeComponent();

            // Create the tray menu.
            trayMenu = new ContextMenu();
            trayMenu.MenuItems.Add(CommonResource.LBL_QUICK_SCANS);
            trayMenu.MenuItems.Add(CommonResource.LBL_SCAN_SETTINGS, menuSettings_Click);

            // Menu order is relied on elsewhere: index 2 must stay the Show/Hide item, because
            // ShowInWindow and HideToTray find it by that index. Its starting label follows the
            // kiosk check box as set by InitializeComponent.
            if (chkQuickScanKiosk.Checked)
            {
                trayMenu.MenuItems.Add("Show", menuShowHide_Click);
            }
            else
            {
                trayMenu.MenuItems.Add("Hide", menuShowHide_Click);
            }
            // This label is compared literally in menuAutoScanOnOff_Click, which swaps it with
            // "Resume Auto Scan", so both strings must change together.
            trayMenu.MenuItems.Add("Stop Auto Scan", menuAutoScanOnOff_Click);
            trayMenu.MenuItems.Add(CommonResource.LBL_EXIT, OnExit);

            // Create a tray icon.
            trayIcon = new NotifyIcon(components);
            trayIcon.MouseClick += trayIcon_MouseClick;
            // EVO-8040: For changing app name depending os app in licensing state
            if (!GlobalFunctions.IsObmelor && !GlobalFunctions.IsObmelorIntegration)
            {
                // The three branches cover every flag combination. Neither flag gives the PRO
                // name, IsObmelor alone gives ATHENA, and IsObmelorIntegration gives CONNECT
                // whatever IsObmelor is. Text.Replace changes the title only if it contains
                // LBL_APP_NAME.
                trayIcon.Text = CommonResource.LBL_APP_NAME_PRO;
                Text = Text.Replace(CommonResource.LBL_APP_NAME, CommonResource.LBL_APP_NAME_PRO);
            }
            else if (GlobalFunctions.IsObmelor && !GlobalFunctions.IsObmelorIntegration)
            {
                trayIcon.Text = CommonResource.LBL_APP_NAME_ATHENA;
                Text = Text.Replace(CommonResource.LBL_APP_NAME, CommonResource.LBL_APP_NAME_ATHENA);
            }
            else if(GlobalFunctions.IsObmelorIntegration)
            {
                trayIcon.Text = CommonResource.LBL_APP_NAME_CONNECT;
                Text = Text.Replace(CommonResource.LBL_APP_NAME, CommonResource.LBL_APP_NAME_CONNECT);
            }
            // The 40x40 constructor picks the closest-sized image from the icon resource.
            trayIcon.Icon = new Icon(Properties.Resources.PridaLio_icon_21, 40, 40);

            // Add menu to tray icon and show it.
            trayIcon.ContextMenu = trayMenu;
            trayIcon.Visible = true;

            SetStatus(CommonResource.LBL_READY);
            // SystemEvents are static, so these subscriptions keep the form referenced until
            // UnregisterFromSystemEvents runs in CloseAll.
            RegisterForSystemEvents();

            string mCode = GlobalFunctions.MachineCode;
            string lCode = GlobalFunctions.LicenseCode;

            GlobalFunctions.SetDocumentLogging();

            // This worker starts last, after the scanner, controls and tray exist.
            backgroundCheckScannerControlsQsWorker.WorkerReportsProgress = true;
            backgroundCheckScannerControlsQsWorker.WorkerSupportsCancellation = true;
            backgroundCheckScannerControlsQsWorker.DoWork += backgroundCheckScannerControlsQsWorker_DoWork;
            if (!backgroundCheckScannerControlsQsWorker.IsBusy)
            {                
                backgroundCheckScannerControlsQsWorker.RunWorkerAsync();
            }
        }

        public PrinoDex.PrinoDex Scanner
        {
            // Assigning replaces only the field. The constructor's callback wiring stays on the
            // instance it was attached to.
            set { m_Scanner = value; }
            get { return m_Scanner; }
        }

        public PrinoDex.PrinoDex GetScanner()
        {
            return m_Scanner;
        }

        private void trayIcon_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                switch (e.Button)
                {
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
        }

        #region Power Mode Change

        /// <summary>
        /// PowerModeChanged restores auto scanning after a resume, SessionEnding runs the shutdown
        /// path, and SessionSwitch stops and restarts auto scanning on lock and unlock.
        /// </summary>
        public void RegisterForSystemEvents()
        {
            SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(OnPowerModeChanged);
            //EVO-4756
            SystemEvents.SessionEnding += new SessionEndingEventHandler(SystemEvents_SessionEnding);
            SystemEvents.SessionSwitch += new SessionSwitchEventHandler(SystemEvents_SessionSwitch);
        }

        private void myStopAutoScanning()
        {            
            // The chained assignment clears both auto-scan check boxes before the current scan and
            // the scanner's own auto-scan loop are stopped.
            chkQuickScanAuto.Checked = chkManualEvery.Checked = false;
            stopScanning();
            m_Scanner.StopAutoScanning();
        }

        private void SystemEvents_SessionSwitch(object sender, SessionSwitchEventArgs e)
        {
            // Session switches are ignored unless AUTOSCAN_AND_SESSION_SWITCH is set.
            if (!PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.AUTOSCAN_AND_SESSION_SWITCH))
            {
                return;
            }
            // Any switch stops a running auto scan. For ConsoleConnect or SessionUnlock, it is
            // then started again by clicking the box, which runs the same handler as a user click.
            // Example: lock stops scanning, and unlock finds the box unchecked and clicks it back
            // on.
            if ((chkQuickScanAuto.Checked || chkManualEvery.Checked))
            {
                myStopAutoScanning();
            }
            if ((e.Reason == SessionSwitchReason.ConsoleConnect) || (e.Reason == SessionSwitchReason.SessionUnlock))
            {
                if (!chkQuickScanAuto.Checked)
                {
                    chkQuickScanAuto.PerformClick();
                }
            }
        }

        private void SystemEvents_SessionEnding(object sender, SessionEndingEventArgs e)
        {
            // Cleanup runs only while the runtime is not already shutting down.
            if (!Environment.HasShutdownStarted)
            {
                CloseAll();
                Application.Exit();
            }
        }

        private void OnPowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            switch (e.Mode)
            {
                case PowerModes.Resume:
                    // The flag is set in WndProc on suspend. It is cleared before the click, so a
                    // repeated Resume does not click the box again.
                    if (m_blnRestoreAutoScan)
                    {
                        m_blnRestoreAutoScan = false;
                        // This blocks the thread raising the event for 20 seconds before auto
                        // scanning is turned back on.
                        Thread.Sleep(20000);    // wait for hardware to be ready
                        chkQuickScanAuto.PerformClick();
                    }
                    break;
                case PowerModes.StatusChange:
                    break;
                case PowerModes.Suspend:
                    break;
            }
        }

        #endregion Power Mode Change

        #region Windows Message Process Override

        protected override void WndProc(ref Message m)
        {
            const int WM_HOTKEY = 0x0312;
            const int WM_POWERBROADCAST = 0x0218;
            const int PBT_APMSUSPEND = 0x0004;

            if (m.Msg == WM_HOTKEY)
            {
                // For WM_HOTKEY, the high word of LParam is the virtual-key code and the low word
                // holds the modifiers, which are dropped here. F5 and Ctrl+F5 both load the
                // profile named "F5".
                Keys hotKey = (Keys)(((int)m.LParam >> 16) & 0xFFFF);
                LoadQuickScanProfile(hotKey.ToString());
            }
            if (m.Msg == PridaLioConstants.WM_SHOWFIRSTINSTANCE)
            {
                // The message value comes from PridaLioConstants. Invoke is called on the window's
                // own thread here, so ShowInWindow runs before WndProc continues.
                Invoke(new Action(ShowInWindow));
            }
            // check for the power events
            if (m.Msg == WM_POWERBROADCAST)
            {
                switch (m.WParam.ToInt32())
                {
                    case PBT_APMSUSPEND:    // system is suspending, stop auto scanning and restore it on resume
                        // Auto scanning is turned off only when it is on and no restore is already
                        // pending. A second suspend message therefore cannot click the box back on
                        // or clear the restore flag.
                        if (chkQuickScanAuto.Checked && !m_blnRestoreAutoScan)
                        {
                            chkQuickScanAuto.PerformClick();
                            m_blnRestoreAutoScan = true;
                        }
                        break;
                }
            }
            // Every message, including the ones handled above, still goes to the default
            // processing.
            base.WndProc(ref m);         
        }

        private void RestartAutoScan()
        {
            // The scanner is told to resume only when one of the auto-scan modes is checked.
            if (chkQuickScanAuto.Checked || chkManualEvery.Checked)
            {
                m_Scanner.Resume = true;
            }
        }

        private void UnregisterFromSystemEvents()
        {
            // A new delegate for the same instance method compares equal to the one added, so -=
            // removes the earlier subscription.
            SystemEvents.PowerModeChanged -= new PowerModeChangedEventHandler(OnPowerModeChanged);
            //EVO-4756
            SystemEvents.SessionEnding -= new SessionEndingEventHandler(SystemEvents_SessionEnding);
        }

        #endregion Windows Message Process Override

        #region Form Event Handling

        private void ShowInWindow()
        {
            // Showing the window always leaves kiosk mode first.
            if (chkQuickScanKiosk.Checked)  // in kiosk mode
            {
                chkQuickScanKiosk.Checked = false;  // exit kiosk mode
            }

            Visible = true;
            ShowInTaskbar = true;
            BringToFront();
            // Index 2 is the Show/Hide item created in the constructor. Its label is synced so the
            // tray offers the opposite of the current state.
            if (trayMenu.MenuItems.Count >= 3 && trayMenu.MenuItems[2].Text == "Show")
            {
                trayMenu.MenuItems[2].Text = "Hide";
            }

            // Null arguments are passed, so Main_Resize must not use sender or e. It recalculates
            // the layout for the now-visible window.
            Main_Resize(null, null);
        }

        private void HideToTray()
        {
            // Only visibility changes here. ShowInTaskbar keeps whatever value ShowInWindow or the
            // designer gave it.
            Visible = false;
            if (trayMenu.MenuItems.Count >= 3 && trayMenu.MenuItems[2].Text == "Hide")
            {
                trayMenu.MenuItems[2].Text = "Show";
            }           
        }

        private void OnExit(object sender, EventArgs e)
        {
            try
            {
                // A running auto scan is stopped before shutdown so no scan is active while the
                // scanner is deinitialized.
                if (m_Scanner.AutoScan)
                {
                    myStopAutoScanning();
                }

                // If CloseAll throws, the exception is only logged, Application.Exit is skipped,
                // and the application keeps running.
                CloseAll();
                Application.Exit();
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
        }

        private void CloseAll()
        {
            // Scan-setting changes are checked while the scanner is still initialized, because
            // Deinitialize comes right after.
            CheckForScanSettingChanged();

            m_Scanner.Deinitialize();

            if (m_StatusTimer != null)
            {
                m_StatusTimer.Stop();
            }
            UnregisterFromSystemEvents();
            // SaveSettings runs before the copy, so any change it writes to the local config file
            // is included in the shared copy.
            SaveSettings();
            //EVO-4935 - Not allow to save user setting in PublicDocuments.
            if (!PridaLioSettingsUtility.GetBoolCS(PridaLioConstants.ALLOW_READ_WRITE_LICENSING))
            {
                //EVO-5631 - Fix for updating the settings file
                CopyLocalUserConfigSettingsToGlobalUserConfigSettings(strconfigPath);
            }
            
            AssembleQuickScans();
            //EVO-10987
            GlobalFunctions.UpdateUsageReport();
            GlobalFunctions.SaveSettings(m_Settings);
            // License cleanup is the last step, after usage and settings have been saved.
            GlobalFunctions.CleanupLicense();
        }

        private void menuShowHide_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked item's own label carries the state. If sender is not a MenuItem, the
                // null reference is caught and logged.
                MenuItem menuItem = sender as MenuItem;
                if (menuItem.Text == "Show")
                {
                    menuItem.Text = "Hide";
                    ShowInWindow();
                }
                else if (menuItem.Text == "Hide")
                {
                    menuItem.Text = "Show";
                    HideToTray();
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
        }

        private void menuAutoScanOnOff_Click(object sender, EventArgs e)
        {
            try
            {
                // The label is flipped and the check box set before DoAutoScan, which then acts on
                // the new check box state.
                MenuItem menuItem = sender as MenuItem;
                if (menuItem.Text == "Resume Auto Scan")
                {
                    menuItem.Text = "Stop Auto Scan";
                    chkQuickScanAuto.Checked = true;
                    DoAutoScan();
                }
                else if (menuItem.Text == "Stop Auto Scan")
                {
                    menuItem.Text = "Resume Auto Scan";
                    chkQuickScanAuto.Checked = false;
                    DoAutoScan();
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
        }

        private void OnOpen(object sender, EventArgs e)
        {
            try
            {
                ShowApp();
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// Restore back to full size
        /// </summary>
        private void ShowApp()
        {
            // Restoring always ends kiosk mode. Both the current bounds and the remembered
            // pre-kiosk size are clamped to at least 640x480. Example: a saved size of 500x300
            // becomes 640x480.
            chkQuickScanKiosk.Checked = false;
            base.Show();
            Rectangle bounds = this.Bounds;
            if (bounds.Width < 640)
            {
                bounds.Width = 640;
            }
            if (bounds.Height < 480)
            {
                bounds.Height = 480;
            }
            this.Bounds = bounds;
            WindowState = FormWindowState.Normal;
            ShowInTaskbar = true;

            if (m_preKioskSize.Width < 640)
            {
                m_preKioskSize.Width = 640;
            }
            if (m_preKioskSize.Height < 480)
            {
                m_preKioskSize.Height = 480;
            }

            Size = m_preKioskSize;
            Rectangle scrn = Screen.PrimaryScreen.Bounds;
            // An origin whose top-left lies outside the primary screen is reset to 0 on that axis.
            // Example: X = -10 with a 1920-wide screen gives X = 0, while Y is kept if it is in
            // range.
            if (m_preKioskOrigin.X < 0 || m_preKioskOrigin.X > scrn.Width)
            {
                m_preKioskOrigin.X = 0;
            }
            if (m_preKioskOrigin.Y < 0 || m_preKioskOrigin.Y > scrn.Height)
            {
                m_preKioskOrigin.Y = 0;
            }
            Location = m_preKioskOrigin;
         
            ShowPanels();
        }

        private void CopyQuickScanSettingsToMyDocuments()
        {
            try
            {
                string fileName = string.Empty;
                string destPath = string.Empty;
                // currentDirectory and documentDirectory are fields shared with the other copy
                // methods, and each call overwrites them.
                currentDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
                documentDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string[] fileEntries = Directory.GetFiles(documentDirectory, PridaLioConstants.QUICKSCAN_PROFILE_FILENAME);
                if (fileEntries.Length == 1)
                {
                    if (Path.GetFileName((fileEntries[0])) == PridaLioConstants.PRIDALIO_QSP)
                    {
                        string[] entries = Directory.GetFiles(currentDirectory, PridaLioConstants.QUICKSCAN_PROFILE_FILENAME);

                        foreach (string value in entries)
                        {
                            fileName = Path.GetFileName(value);
                            if (fileEntries.Length == 0)
                            {
                                destPath = Path.Combine(documentDirectory, fileName);
                                
                                MyFileCopy(value, destPath, true);
                            }
                        }
                    }
                }
                else if (fileEntries.Length == 0)
                {
                    // With no profiles in My Documents, every matching profile beside the
                    // executable is copied in, with overwrite on.
                    string[] entries = Directory.GetFiles(currentDirectory, PridaLioConstants.QUICKSCAN_PROFILE_FILENAME);

                    foreach (string value in entries)
                    {
                        fileName = Path.GetFileName(value);
                        if (fileEntries.Length == 0)
                        {
                            destPath = Path.Combine(documentDirectory, fileName);
                            
                            MyFileCopy(value, destPath, true);
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                LogHandler.LogError(excep);
            }
        }

        private void MyFileCopy(string src, string dest, bool overwrite = false)
        {
            // overwrite defaults to false, so File.Copy throws IOException when dest already
            // exists.
            File.Copy(src, dest, overwrite);           

            FileAttributes oldAttributes = File.GetAttributes(dest);

            // The destination keeps the attributes it has after the copy. If it is read-only, only
            // ReadOnly is cleared. Otherwise Hidden is added. Example: ReadOnly|Archive becomes
            // Archive, and Archive becomes Archive|Hidden.
            if ((oldAttributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                oldAttributes = RemoveAttribute(oldAttributes, FileAttributes.ReadOnly);

                File.SetAttributes(dest, oldAttributes);

            }
            else
            {
                File.SetAttributes(dest, File.GetAttributes(dest) | FileAttributes.Hidden);
            }
        }

        private FileAttributes RemoveAttribute(FileAttributes attributes, FileAttributes attributesToRemove)
        {
            // Masking with the complement clears just the bits in attributesToRemove and leaves
            // the others as they are. Example: ReadOnly|Hidden minus ReadOnly gives Hidden.
            return attributes & ~attributesToRemove;
        }
        private void CopyQuickScanSettingsToPublicDocuments()
        {
            try
            {
                string fileName = string.Empty;
                string destPath = string.Empty;
                currentDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
                // The target is the PUBLIC_PRIDALIO_PRO folder under the all-users Public
                // Documents folder.
                documentDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                documentDirectory = Path.Combine(documentDirectory, PridaLioConstants.PUBLIC_PRIDALIO_PRO);

                if (Directory.Exists(documentDirectory))
                {
                    string[] fileEntries = Directory.GetFiles(documentDirectory, PridaLioConstants.QUICKSCAN_PROFILE_FILENAME);
                    if (fileEntries.Length == 1)
                    {
                        if (Path.GetFileName((fileEntries[0])) == PridaLioConstants.PRIDALIO_QSP)
                        {
                            string[] entries = Directory.GetFiles(currentDirectory, PridaLioConstants.QUICKSCAN_PROFILE_FILENAME);

                            foreach (string value in entries)
                            {
                                fileName = Path.GetFileName(value);
                                if (fileEntries.Length == 0)
                                {
                                    destPath = Path.Combine(documentDirectory, fileName);

                                    //EVO-11652 - Applied File copy method.
                                    MyFileCopy(value, destPath);
                                }
                            }
                        }
                    }
                    else if (fileEntries.Length == 0)
                    {
                        // With the folder present but no profiles in it, every profile beside the
                        // executable is copied in with overwrite on.
                        string[] entries = Directory.GetFiles(currentDirectory, PridaLioConstants.QUICKSCAN_PROFILE_FILENAME);

                        foreach (string value in entries)
                        {
                            fileName = Path.GetFileName(value);
                            destPath = Path.Combine(documentDirectory, fileName);

                            MyFileCopy(value, destPath, true);
                        }
                    }
                }
                else
                {
                    // A missing folder is created and filled with every profile beside the
                    // executable.
                    Directory.CreateDirectory(documentDirectory);

                    string[] fileEntries = Directory.GetFiles(currentDirectory, PridaLioConstants.QUICKSCAN_PROFILE_FILENAME);

                    foreach (string value in fileEntries)
                    {
                        fileName = Path.GetFileName(value);
                        destPath = Path.Combine(documentDirectory, fileName);
                        MyFileCopy(value, destPath, true);
                    }
                }
            }
            catch (Exception excep)
            {
                LogHandler.LogError(excep);
            }
        }

        private void CopyLocalUserConfigSettingsToGlobalUserConfigSettings(string strSourceConfigFilePath)
        {
            try
            {
                string fileName = string.Empty;
                string destPath = string.Empty;
                // The shared folder is the same one used for the quick-scan profiles.
                documentDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                documentDirectory = Path.Combine(documentDirectory, PridaLioConstants.PUBLIC_PRIDALIO_PRO);

                if (Directory.Exists(documentDirectory))
                {
                    string[] fileEntries = Directory.GetFiles(documentDirectory, PridaLioConstants.CONFIG_FILE_SEARCH_PATTERN);
                    //Copy Config file when destination directory files and config files are not same 
                    if (Path.GetFileName(strSourceConfigFilePath) == PridaLioConstants.USER_CONFIG_FILE)
                    {
                        fileName = Path.GetFileName(strSourceConfigFilePath);
                        destPath = Path.Combine(documentDirectory, fileName);
                        if (File.Exists(strSourceConfigFilePath))
                        {
                            MyFileCopy(strSourceConfigFilePath, destPath, true);
                        }
                    }

                }
                else
                {
                    // Both branches copy the same way. This one only creates the shared folder
                    // first.
                    Directory.CreateDirectory(documentDirectory);
                    //Copy Config file when destination directory is not present 
                    if (Path.GetFileName(strSourceConfigFilePath) == PridaLioConstants.USER_CONFIG_FILE)
                    {
                        fileName = Path.GetFileName(strSourceConfigFilePath);
                        destPath = Path.Combine(documentDirectory, fileName);
                        if (File.Exists(strSourceConfigFilePath))
                        {
                            MyFileCopy(strSourceConfigFilePath, destPath, true);
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                LogHandler.LogError(excep);
            }
        }

        /// <summary>
        /// This is called when a shared copy pulled in by LoadUserConfig fails to reload, so that
        /// bad copy is not pulled in again at the next start.
        /// </summary>
        private void DeleteGlobalUserConfigSettings()
        {
            try
            {
                documentDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                documentDirectory = Path.Combine(documentDirectory, PridaLioConstants.PUBLIC_PRIDALIO_PRO);

                if (Directory.Exists(documentDirectory))
                {
                    // The search pattern is the plain file name, so only files matching
                    // USER_CONFIG_FILE in the shared folder are deleted.
                    string[] fileEntries = Directory.GetFiles(documentDirectory, PridaLioConstants.USER_CONFIG_FILE);
                    for (int iUserConfigNum = 0; iUserConfigNum < fileEntries.Length; ++iUserConfigNum)
                    {
                        if (File.Exists(fileEntries[iUserConfigNum]))
                        {
                            File.Delete(fileEntries[iUserConfigNum]);
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                LogHandler.LogError(excep);
            }
        }

        /// <summary>
        /// This is the reverse direction: if a shared user.config exists, it overwrites the local
        /// one at strLocalConfigFilePath. If the shared folder is missing, it is created, and
        /// there is nothing to copy.
        /// </summary>
        private void CopyGlobalUserConfigSettingsToLocalUserConfigSettings(string strLocalConfigFilePath)    //Fix EVO-33
        {
            // Errors are only logged, so LoadUserConfig goes on to reload whatever local file is
            // there.
            try
            {
                string fileName = string.Empty;
                string sharedConfigPath = string.Empty;
                documentDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                documentDirectory = Path.Combine(documentDirectory, PridaLioConstants.PUBLIC_PRIDALIO_PRO);

                if (Directory.Exists(documentDirectory))
                {
                    string[] fileEntries = Directory.GetFiles(documentDirectory, PridaLioConstants.CONFIG_FILE_SEARCH_PATTERN);
                    //Copy Config file when destination directory files and config files are not same 
                    if (Path.GetFileName(strLocalConfigFilePath) == PridaLioConstants.USER_CONFIG_FILE)
                    {
                        fileName = Path.GetFileName(strLocalConfigFilePath);
                        sharedConfigPath = Path.Combine(documentDirectory, fileName);
                        if (File.Exists(sharedConfigPath))
                        {
                            MyFileCopy(sharedConfigPath, strLocalConfigFilePath, true);
                        }
                    }
                }
                else
                {
                    Directory.CreateDirectory(documentDirectory);
                    //Copy Config file when destination directory is not present 
                    if (Path.GetFileName(strLocalConfigFilePath) == PridaLioConstants.USER_CONFIG_FILE)
                    {
                        fileName = Path.GetFileName(strLocalConfigFilePath);
                        sharedConfigPath = Path.Combine(documentDirectory, fileName);
                        if (File.Exists(sharedConfigPath))
                        {
                            MyFileCopy(sharedConfigPath, strLocalConfigFilePath, true);
                        }
                    }

                }
            }
            catch (Exception excep)
            {
                LogHandler.LogError(excep);
            }
        }

        #endregion DI - Form Event Hanlding
    }
}
