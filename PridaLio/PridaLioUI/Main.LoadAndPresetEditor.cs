/*
 * Sets up the main window when it loads and moves quick-scan preset values between a
 * PritaTra.QuickScanSettings object and the preset editor's controls, in both directions.
 * Main_Load restores stored window state, position and size, fills the editor's lists, starts the
 * status, kiosk and upload timers, finds scan sources and builds the quick-scan buttons.
 * SelectQuickScan writes a preset into the controls through the Select* helpers, and
 * TransferQuickScan reads the controls back into a preset using the same numeric codes.
 * SelectQuickScan must run first, because TransferQuickScan reads the save path from the button it
 * stored in m_SelectedQuickSettingButton.
 */
using System.Linq;

namespace PridaLio.PridaLioUI {
    public partial class Main : System.Windows.Forms.Form {
        /// <summary>
        /// Load handler, run once by the form. Each step depends on the ones before it, so the
        /// order matters. Every step after logging is inside one try block. If any of them throws,
        /// the exception is logged and all later steps are skipped, including the timers, source
        /// discovery, AssembleQuickScans and SaveSettings.
        /// </summary>
        private void Main_Load(object sender, System.EventArgs e) {
            RegisterHotKeys();
            GlobalFunctions.SetLogging(Helper.GetString(1294));
            try {
                // Picks which of the two copy routines handles the quick-scan settings files,
                // based on a stored boolean setting.
                if (
  PridaLio
  .
  PridaLioCS
  .
  PridaLioSettingsUtility
  .
  GetBoolCS(Helper.GetString(11992))
) CopyQuickScanSettingsToPublicDocuments();
                else CopyQuickScanSettingsToMyDocuments();
                string windowState =
  PridaLio
  .
  PridaLioCS
  .
  PridaLioSettingsUtility
  .
  GetStringCS(Helper.GetString(15326));
                // A stored value that matches none of the three strings leaves WindowState at its
                // designer default.
                if (windowState == Helper.GetString(37898)) WindowState = System.Windows.Forms.FormWindowState.Maximized;
                else if (windowState == Helper.GetString(37920)) WindowState = System.Windows.Forms.FormWindowState.Normal;
                else if (windowState == Helper.GetString(37936)) WindowState = System.Windows.Forms.FormWindowState.Minimized;
                SplashScreen.CloseSplashScreen();
                // ---------- Restore WINDOW Position ----------
                if (
  PridaLio
  .
  PridaLioCS
  .
  PridaLioSettingsUtility
  .
  GetMixedCS(Helper.GetString(15112))
 != null) {
                    // The mixed setting is read a second time and unboxed. If the stored object is
                    // not a boxed Point, the cast throws and the rest of the load is abandoned
                    // through the outer catch.
                    var location = (System.Drawing.Point)
  PridaLio
  .
  PridaLioCS
  .
  PridaLioSettingsUtility
  .
  GetMixedCS(Helper.GetString(15112));
                    // The position is applied only when both coordinates are strictly positive.
                    // For example, (0, 120) or (-8, -8) leaves the default placement in place.
                    if (location.X > 0 && location.Y > 0) this.Location = location;
                }
                if (
  PridaLio
  .
  PridaLioCS
  .
  PridaLioSettingsUtility
  .
  GetMixedCS(Helper.GetString(15134))
 != null) {
                    // This is also an unboxing cast, so a stored value of any other type ends the
                    // load through the outer catch.
                    var size = (System.Drawing.Size)
  PridaLio
  .
  PridaLioCS
  .
  PridaLioSettingsUtility
  .
  GetMixedCS(Helper.GetString(15134));
                    this.Size = size;
                }
                GlobalFunctions.LoadSettings(m_Settings);
                if (m_Browser != null) this.m_Browser.Dock = System.Windows.Forms.DockStyle.Fill;
                this.SetBrowserPath(Helper.GetString(37958));
                if (GlobalFunctions.server == 0) txtEula.Text = this.ResourceManager.GetString(Helper.GetString(8962));
                else txtEula.Text = this.ResourceManager.GetString(Helper.GetString(8926));
                // Selecting the ribbon tab has its own catch, so a failure here does not stop the
                // rest of the load.
                try {
                    this.MainRibbon.SelectedTab = this.TabQuickScan;
                } catch (System.Exception ex) {
                    ex.ToString();
                }
                this.ResizeSalesPanel();
                if (m_Browser != null) tblExplorer.Controls.Add(this.m_Browser, 0, 1);
                // The order of these six entries sets the meaning of QuickScanSettings.DPI.
                // SelectQuickScan and TransferQuickScan treat DPI as an index into this list, so
                // reordering them changes what every saved preset means.
                this.lstDPI.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(4506))));
                this.lstDPI.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(4416))));
                this.lstDPI.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(4434))));
                this.lstDPI.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(4452))));
                this.lstDPI.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(4470))));
                this.lstDPI.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(4488))));
                // The manual combo gets the same six entries in the same order, so one index
                // refers to the same choice in both controls.
                this.cboManualDPI.Items.Add(this.ResourceManager.GetString(Helper.GetString(4506)));
                this.cboManualDPI.Items.Add(this.ResourceManager.GetString(Helper.GetString(4416)));
                this.cboManualDPI.Items.Add(this.ResourceManager.GetString(Helper.GetString(4434)));
                this.cboManualDPI.Items.Add(this.ResourceManager.GetString(Helper.GetString(4452)));
                this.cboManualDPI.Items.Add(this.ResourceManager.GetString(Helper.GetString(4470)));
                this.cboManualDPI.Items.Add(this.ResourceManager.GetString(Helper.GetString(4488)));
                // These twelve entries work the same way for QuickScanSettings.Layout, which is
                // stored as an index into lstLayout.
                this.lstLayout.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(6182))));
                this.lstLayout.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(6150))));
                this.lstLayout.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(5916))));
                this.lstLayout.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(5938))));
                this.lstLayout.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(5960))));
                this.lstLayout.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(5982))));
                this.lstLayout.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(6004))));
                this.lstLayout.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(6036))));
                this.lstLayout.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(6062))));
                this.lstLayout.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(6092))));
                this.lstLayout.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(6120))));
                this.lstLayout.Items.Add(this.CreateNewItem(this.ResourceManager.GetString(Helper.GetString(6208))));
                // The manual paper-size combo repeats the layout entries in the same order.
                this.cmbManualPaperSize.Items.Add(this.ResourceManager.GetString(Helper.GetString(6182)));
                this.cmbManualPaperSize.Items.Add(this.ResourceManager.GetString(Helper.GetString(6150)));
                this.cmbManualPaperSize.Items.Add(this.ResourceManager.GetString(Helper.GetString(5916)));
                this.cmbManualPaperSize.Items.Add(this.ResourceManager.GetString(Helper.GetString(5938)));
                this.cmbManualPaperSize.Items.Add(this.ResourceManager.GetString(Helper.GetString(5960)));
                this.cmbManualPaperSize.Items.Add(this.ResourceManager.GetString(Helper.GetString(5982)));
                this.cmbManualPaperSize.Items.Add(this.ResourceManager.GetString(Helper.GetString(6004)));
                this.cmbManualPaperSize.Items.Add(this.ResourceManager.GetString(Helper.GetString(6036)));
                this.cmbManualPaperSize.Items.Add(this.ResourceManager.GetString(Helper.GetString(6062)));
                this.cmbManualPaperSize.Items.Add(this.ResourceManager.GetString(Helper.GetString(6092)));
                this.cmbManualPaperSize.Items.Add(this.ResourceManager.GetString(Helper.GetString(6120)));
                this.cmbManualPaperSize.Items.Add(this.ResourceManager.GetString(Helper.GetString(6208)));
                this.cmbManualFileNaming.Items.Add(this.ResourceManager.GetString(Helper.GetString(6858)));
                this.cmbManualFileNaming.Items.Add(this.ResourceManager.GetString(Helper.GetString(6656)));
                this.cmbManualFileNaming.Items.Add(this.ResourceManager.GetString(Helper.GetString(6508)));
                this.cmbManualFileNaming.Items.Add(this.ResourceManager.GetString(Helper.GetString(7162)));
                this.cmbManualFileFormat.Items.Add(this.ResourceManager.GetString(Helper.GetString(7100)));
                this.cmbManualFileFormat.Items.Add(this.ResourceManager.GetString(Helper.GetString(7502)));
                this.cmbManualFileFormat.Items.Add(this.ResourceManager.GetString(Helper.GetString(6880)));
                this.cmbManualPageLayout.Items.Add(this.ResourceManager.GetString(Helper.GetString(7468)));
                this.cmbManualPageLayout.Items.Add(this.ResourceManager.GetString(Helper.GetString(6898)));
                // The four angle entries must stay in this order. SelectQuickScan and
                // TransferQuickScan map index 0, 1, 2 and 3 to 0, 90, 180 and 270 degrees.
                this.cboAngle.Items.Add(Helper.GetString(37968));
                this.cboAngle.Items.Add(Helper.GetString(37976));
                this.cboAngle.Items.Add(Helper.GetString(37986));
                this.cboAngle.Items.Add(Helper.GetString(37998));
                this.cboAngle.SelectedIndex = 0;
                this.cboManualAngle.Items.Add(Helper.GetString(37968));
                this.cboManualAngle.Items.Add(Helper.GetString(37976));
                this.cboManualAngle.Items.Add(Helper.GetString(37986));
                this.cboManualAngle.Items.Add(Helper.GetString(37998));
                this.cboManualAngle.SelectedIndex = 0;
                // Builds the quick-scan buttons in two group boxes. The last argument tells the
                // scan group from the settings group.
                this.AssembleTypeButtons(this.grpQuickScanTypes, this.ResourceManager.GetString(Helper.GetString(7380)), GRP_SCAN);
                this.tabQuickScanSettings.SelectedIndex = 0;
                this.AssembleTypeButtons(this.grpQuickSettings, this.ResourceManager.GetString(Helper.GetString(7118)), GRP_SETTINGS);
                this.ShowPanels();
                // Restores the workspace splitter position from a stored integer.
                this.WorkspaceContainer.SplitterDistance = 
  PridaLio
  .
  PridaLioCS
  .
  PridaLioSettingsUtility
  .
  GetIntCS(Helper.GetString(15148))
;
                this.Show();
                this.trayIcon.Visible = true;
                this.Activate();
                SetErrors("", PridaLio.Properties.Resources.sphere_16);
                this.btnBack.Hide();
                this.btnForward.Hide();
                if (cmbPrinter.Items.Count > 0) cmbPrinter.Items.Clear();
                // Lists every installed printer name so a preset's Printer text can match an
                // entry.
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0) {
                    foreach (string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters) {
                        cmbPrinter.Items.Add(printerName);
                    }
                }
                if (GlobalFunctions.Is2DBarcode) this.SetDatabaseTab();
                else {
                    this.TabDatabase.Visible = false;
                    // First() throws if no page's Text equals the database tab's text, which would
                    // end the load through the outer catch.
                    this.tabQuickScanSettings.Pages.Where(q => q.Text == this.TabDatabase.Text).First().Visible = false;
                }
                // The gallery image list depends on GlobalFunctions.IsAthena, so icon indices
                // stored in presets refer to whichever list is chosen here.
                galIcons.ImageList = GlobalFunctions.IsAthena ? imgCards : imgCardsWithoutAthena;
                // The page is shown whenever GlobalFunctions.server is non-zero, but it can only
                // be used when the integration flag is set.
                this.pagAthena.Visible = GlobalFunctions.server != 0;
                this.pagAthena.Enabled = GlobalFunctions.IsAthenaIntegration;
                this.btnSearchablePDF.Visible = false;
                this.Refresh();
                // System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread.
                // OnStatusEvent therefore runs every 2000 ms (2 s) outside the form's thread.
                m_StatusTimer = new System.Timers.Timer();
                m_StatusTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnStatusEvent);
                m_StatusTimer.Interval = 2000;
                m_StatusTimer.Start();
                // The kiosk timer also fires every 2 s on a pool thread.
                m_StartKioskTimer = new System.Timers.Timer();
                m_StartKioskTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnKioskStartEvent);
                m_StartKioskTimer.Interval = 2000;
                m_StartKioskTimer.Start();
                m_UpdateUploadInfoTimer = new System.Timers.Timer();
                m_UpdateUploadInfoTimer.Elapsed += new
  System
  .
  Timers
  .
  ElapsedEventHandler
(this.UpdateUploadInfoOnLicense);
                // 7,200,000 ms is two hours between upload-info updates.
                m_UpdateUploadInfoTimer.Interval = 7200000;
                m_UpdateUploadInfoTimer.Start();
                // Called directly with null sender and args to lay out the form once after the
                // panels and timers are set up.
                this.Main_Resize(null, null);
                this.Refresh();
                bool floating = false;
                // floating starts false and is set only through the ref argument.
                GlobalFunctions.PopulateSources(
                    this.m_Scanner,
                    this.cmbQuickScanSources,
                    this.cmbManualSources,
                    
  PridaLio
  .
  PridaLioCS
  .
  PridaLioSettingsUtility
  .
  GetStringCS(Helper.GetString(15302))
,
                    ref floating);
                // Shown only when PopulateSources set floating to true.
                if (floating) this.ShowRecommendationFormIfNotCacheToDisk();
                this.Refresh();
                // Reading Handle after Show uses the window's handle, which is stored for later
                // use.
                this.m_hwnd = this.Handle;
                int twainWindow = GlobalFunctions.GetTWAINWindow();
                if (twainWindow != 0) System.Windows.Forms.MessageBox.Show(twainWindow.ToString());
                // Passes the form and the handle returned by GetTWAINWindow to the scanner. The
                // value may be 0.
                this.m_Scanner.SetParentWindow(this, twainWindow);
                // Environment.Exit(0) ends the process at once, so AssembleQuickScans and
                // SaveSettings never run on that path.
                if (this.IsNoScannerAndFloatingLicenseExits())
                    System.Environment.Exit(0);
                AssembleQuickScans();
                SaveSettings();
            } catch (System.Exception ex) {
                DrateVik.LogHandler.LogError(ex);
            }
        }
        /// <summary>
        /// Wraps the text in a Krypton list item with an empty short text and the text as its long
        /// text. It returns object so the item can be passed straight to Items.Add.
        /// </summary>
        private object CreateNewItem(string text) {
            return new Krypton.Toolkit.KryptonListItem() {
                ShortText = "",
                LongText = text
            };
        }
        /// <summary>
        /// Loads one preset into the editor. The button is stored first so TransferQuickScan can
        /// later read its Path. Any exception stops the copying partway through and is shown in a
        /// message box, so controls after the failing one keep their earlier values.
        /// </summary>
        private void SelectQuickScan(LanreviaSettingButton button) {
            try {
                m_SelectedQuickSettingButton = button;
                PritaTra.QuickScanSettings setting = button.Setting;
                this.txtName.Text = setting.Name;
                this.txtGroupName.Text = setting.GroupName;
                // Icon, DPI and Layout are used directly as list indices, so they must fall inside
                // the entries added in Main_Load.
                this.galIcons.SelectedIndex = setting.Icon;
                // SelectPage sets chkSingle and chkBoth from PageLayout, but the Duplex block
                // further down assigns both boxes again, so Duplex decides their final state.
                this.SelectPage(setting);
                this.SelectColor(setting);
                this.lstDPI.SelectedIndex = setting.DPI;
                this.lstLayout.SelectedIndex = setting.Layout;
                this.txtImageName.Text = setting.ImageName;
                this.SelectFileFormat(setting);
                this.SelectFileExtension(setting);
                this.SelectPageLayout(setting);
                this.spnRows.Value = setting.Rows;
                this.spnCols.Value = setting.Columns;
                this.btnDeskew.Checked = setting.Deskew;
                this.chkAutoRotate.Checked = setting.RotateDuplex;
                this.btnAutoCrop.Checked = setting.AutoCrop;
                this.chkAutoCorrect.Checked = setting.AutoCorrect;
                // Moves the blank-page checkbox onto the row used by the auto-correct checkbox and
                // hides auto-correct. Its Checked value is still set above and still read back by
                // TransferQuickScan.
                this.chkBlankPageRemoval.Left = this.chkAutoRotate.Left;
                this.chkBlankPageRemoval.Top = this.chkAutoCorrect.Top;
                this.chkAutoCorrect.Visible = false;
                this.chkBlankPageRemoval.Checked = setting.BlankPageRemoval;
                this.btnRowsColumns.Checked = setting.UseRowsCols;
                this.chkAutoAddPages.Checked = setting.AutoAddPages;
                this.chkAnalyzeBarcode.Checked = setting.PerformBarcode2d;
                this.chkDatabase.Checked = setting.Barcode2dDatabase;
                this.chkDisplay.Checked = setting.Barcode2dDisplay;
                this.chkCsv.Checked = setting.Barcode2dCsv;
                this.chkFaceDetection.Checked = setting.Barcode2dFaceDetect;
                this.chkDetect2DBarcodesOnly.Checked = setting.Detect2dBarcodesOnly;
                this.chkFaceImgSizeOppBarcodeSide.Checked = setting.FaceImgSizeOppBarcodeSide;

                this.chkNoLimit.Checked = setting.NoLimit;
                this.lblSavePath.Text = setting.Path;
                this.chkUserDocumentsDirectory.Checked = setting.UsersDocumentDirectory;
                this.chkAutoPrint.Checked = setting.AutoPrint;
                this.chkFTPUpload.Checked = setting.FTP;
                this.chkEmail.Checked = setting.Email;
                this.chkUserDocumentsDirectory.Checked = setting.UsersDocumentDirectory;
                this.chkClipboard.Checked = setting.CopyToClipboard;

                // The address text is copied in both branches. Only whether the address and
                // subject boxes can be edited depends on the email flag.
                if (this.chkEmail.Checked) {
                    this.txtEmailAddress.Text = setting.EmailAddress;
                    this.txtEmailSubject.Enabled = true;
                    this.txtEmailAddress.Enabled = true;
                } else {
                    this.txtEmailAddress.Text = setting.EmailAddress;
                    this.txtEmailSubject.Enabled = false;
                    this.txtEmailAddress.Enabled = false;
                }
                this.cmbPrinter.Enabled = this.chkAutoPrint.Checked;
                // A null or empty printer name leaves whatever text the printer combo already
                // showed.
                if (setting.Printer != null && setting.Printer.Length > 0)
                    this.cmbPrinter.Text = setting.Printer;
                if (setting.Duplex) {
                    this.chkBoth.Checked = true;
                    this.chkSingle.Checked = false;
                } else {
                    this.chkBoth.Checked = false;
                    this.chkSingle.Checked = true;
                }
                this.chkColourSizeOption.Checked = setting.ColorSizeOption;

                // Any angle other than 0, 90, 180 or 270 leaves cboAngle at its current index.
                // Main_Load starts that index at 0.
                switch (setting.Angle) {
                    case 0: this.cboAngle.SelectedIndex = 0; break;
                    case 90: this.cboAngle.SelectedIndex = 1; break;
                    case 180: this.cboAngle.SelectedIndex = 2; break;
                    case 270: this.cboAngle.SelectedIndex = 3; break;
                }
                SetRowsColumns(true, true);
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Writes the editor's controls into the given preset, using the same numeric codes the
        /// Select* helpers read. When no option in a group is checked, that field keeps its
        /// previous value in the preset. m_SelectedQuickSettingButton must already be set by
        /// SelectQuickScan, because the save path is copied from it.
        /// </summary>
        private void TransferQuickScan(PritaTra.QuickScanSettings setting) {
            setting.Name = this.txtName.Text;
            setting.GroupName = this.txtGroupName.Text;
            setting.Icon = this.galIcons.SelectedIndex;
            // In single-page mode, auto-add is forced off and the rows/columns and no-limit flags
            // are saved. In multi-page mode, those two flags are not written and keep whatever the
            // preset held.
            if (this.btnSinglePage.Checked) {
                setting.PageLayout = 0;
                setting.AutoAddPages = false;
                setting.UseRowsCols = this.btnRowsColumns.Checked;
                setting.NoLimit = this.chkNoLimit.Checked;
            } else if (this.btnMultiPage.Checked) {
                setting.PageLayout = 1;
                setting.AutoAddPages = this.chkAutoAddPages.Checked;
            }

            // Duplex is saved as true whenever the single-side box is not checked.
            setting.Duplex = !this.chkSingle.Checked;
            // Colour codes: black and white is 3, gray is 2 and colour is 1. SelectColor reads the
            // same codes.
            if (this.chkBW.Checked) {
                setting.Color = 3;
            } else if (this.chkGray.Checked) {
                setting.Color = 2;
            } else if (this.chkColor.Checked) {
                setting.Color = 1;
            }
            setting.DPI = this.lstDPI.SelectedIndex;
            setting.Layout = this.lstLayout.SelectedIndex;
            setting.ImageName = this.txtImageName.Text;
            setting.ColorSizeOption = this.chkColourSizeOption.Checked;
            // File naming codes: fixed is 0, date is 1, ascending is 2 and prompted is 3.
            // SelectFileFormat reads the same codes.
            if (this.btnFixed.Checked) {
                setting.FileType = 0;
            } else if (this.btnDate.Checked) {
                setting.FileType = 1;
            } else if (this.btnAscending.Checked) {
                setting.FileType = 2;
            } else if (this.btnPrompted.Checked) {
                setting.FileType = 3;
            }
            // Extension codes: PDF is 0, TIF is 1, JPG is 2 and searchable PDF is 3. The checks
            // run in JPG, PDF, TIF, searchable order, so the first checked button wins.
            if (this.btnJPG.Checked) {
                setting.FileExtension = 2;
            } else if (this.btnPDF.Checked) {
                setting.FileExtension = 0;
            } else if (this.btnTIF.Checked) {
                setting.FileExtension = 1;
            } else if (this.btnSearchablePDF.Checked) {
                setting.FileExtension = 3;
            }
            setting.Rows = (int)this.spnRows.Value;
            setting.Columns = (int)this.spnCols.Value;
            setting.Deskew = this.btnDeskew.Checked;
            // Turns the combo index back into degrees. For example, index 2 is saved as Angle 180.
            switch (this.cboAngle.SelectedIndex) {
                case 0: setting.Angle = 0; break;
                case 1: setting.Angle = 90; break;
                case 2: setting.Angle = 180; break;
                case 3: setting.Angle = 270; break;
            }
            setting.AutoPrint = this.chkAutoPrint.Checked;
            setting.Printer = this.cmbPrinter.Text;
            setting.FTP = this.chkFTPUpload.Checked;
            setting.Email = this.chkEmail.Checked;
            setting.EmailAddress = this.txtEmailAddress.Text;
            setting.RotateDuplex = this.chkAutoRotate.Checked;
            setting.AutoCrop = this.btnAutoCrop.Checked;
            setting.AutoCorrect = this.chkAutoCorrect.Checked;
            setting.BlankPageRemoval = this.chkBlankPageRemoval.Checked;
            setting.Barcode2dCsv = this.chkCsv.Checked;
            setting.Barcode2dDatabase = this.chkDatabase.Checked;
            setting.Barcode2dDisplay = this.chkDisplay.Checked;
            setting.Barcode2dFaceDetect = this.chkFaceDetection.Checked;
            setting.Detect2dBarcodesOnly = this.chkDetect2DBarcodesOnly.Checked;
            setting.FaceImgSizeOppBarcodeSide = this.chkFaceImgSizeOppBarcodeSide.Checked;
            setting.PerformBarcode2d = this.chkAnalyzeBarcode.Checked;

            // The path is not read from any control. It is carried over from the preset of the
            // button selected in SelectQuickScan.
            setting.Path = m_SelectedQuickSettingButton.Setting.Path;
            setting.UsersDocumentDirectory = this.chkUserDocumentsDirectory.Checked;
            setting.CopyToClipboard = this.chkClipboard.Checked;
            // Document-class, review, local-copy and face-upload fields are written only when the
            // integration is active. Otherwise they keep their earlier values.
            if (GlobalFunctions.IsAthenaIntegration) {
                setting.DocumentClassAutomatic = this.rbAutomaticClass.Checked;
                setting.DocumentClassPrompted = this.rbPromptedClass.Checked;
                // When no document class is selected, an empty string is saved. Otherwise the
                // combo's SelectedValue text is saved.
                if (this.cmbDocumentClass.SelectedIndex < 0)
                    setting.DocumentClassChosen = string.Empty;
                else
                    setting.DocumentClassChosen = this.cmbDocumentClass.SelectedValue.ToString();
                setting.LeaveInReviewNo = this.rbNoLeaveInReview.Checked;
                setting.LeaveInReviewPrompted = this.rbPromptedLeaveInReview.Checked;
                setting.LeaveInReviewYes = this.rbYesLeaveInReview.Checked;
                setting.KeepLocalCopy = this.chkLocalCopy.Checked;
                setting.EnableAthena = this.chkEnable.Checked;
                // Face-upload codes: "no" is 1 and "yes" is 2. Any other state, including neither
                // button checked, is saved as 3.
                if (this.rbNoUploadFaceImage.Checked)
                    setting.UploadFaceImage = 1;
                else if (this.rbYesUploadFaceImage.Checked)
                    setting.UploadFaceImage = 2;
                else
                    setting.UploadFaceImage = 3;
            }
            // The source is updated only when the quick-scan source combo shows non-empty text. An
            // exception here is logged and does not undo the fields already written.
            try {
                if (this.cmbQuickScanSources != null && !string.IsNullOrEmpty(this.cmbQuickScanSources.Text))
                    setting.Source = this.cmbQuickScanSources.Text;
            } catch (System.Exception ex) {
                DrateVik.LogHandler.LogError(ex);
            }
        }
        /// <summary>
        /// PageLayout 0 checks single page and 1 checks multi-page. Any other value leaves both
        /// buttons as they were.
        /// </summary>
        private void SelectPageLayout(PritaTra.QuickScanSettings setting) {
            switch (setting.PageLayout) {
                case 0:
                    this.btnSinglePage.Checked = true;
                    this.btnMultiPage.Checked = false;
                    break;
                case 1:
                    this.btnSinglePage.Checked = false;
                    this.btnMultiPage.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Checks exactly one naming button for FileType 0 to 3, the reverse of the mapping in
        /// TransferQuickScan. An unknown code changes nothing.
        /// </summary>
        private void SelectFileFormat(PritaTra.QuickScanSettings setting) {
            switch (setting.FileType) {
                case 0:
                    this.btnFixed.Checked = true;
                    this.btnDate.Checked = false;
                    this.btnAscending.Checked = false;
                    this.btnPrompted.Checked = false;
                    break;
                case 1:
                    this.btnFixed.Checked = false;
                    this.btnDate.Checked = true;
                    this.btnAscending.Checked = false;
                    this.btnPrompted.Checked = false;
                    break;
                case 2:
                    this.btnFixed.Checked = false;
                    this.btnDate.Checked = false;
                    this.btnAscending.Checked = true;
                    this.btnPrompted.Checked = false;
                    break;
                case 3:
                    this.btnFixed.Checked = false;
                    this.btnDate.Checked = false;
                    this.btnAscending.Checked = false;
                    this.btnPrompted.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Checks exactly one format button for the extension codes used in TransferQuickScan. For
        /// example, FileExtension 1 checks only TIF, and an unknown code leaves all four unchanged.
        /// </summary>
        private void SelectFileExtension(PritaTra.QuickScanSettings setting) {
            switch (setting.FileExtension) {
                case 2:
                    this.btnJPG.Checked = true;
                    this.btnPDF.Checked = false;
                    this.btnTIF.Checked = false;
                    this.btnSearchablePDF.Checked = false;
                    break;
                case 0:
                    this.btnJPG.Checked = false;
                    this.btnPDF.Checked = true;
                    this.btnTIF.Checked = false;
                    this.btnSearchablePDF.Checked = false;
                    break;
                case 1:
                    this.btnJPG.Checked = false;
                    this.btnPDF.Checked = false;
                    this.btnTIF.Checked = true;
                    this.btnSearchablePDF.Checked = false;
                    break;
                case 3:
                    this.btnJPG.Checked = false;
                    this.btnPDF.Checked = false;
                    this.btnTIF.Checked = false;
                    this.btnSearchablePDF.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// PageLayout 0 checks the single-side box. Any other value, not only 1, checks the
        /// both-sides box.
        /// </summary>
        private void SelectPage(PritaTra.QuickScanSettings setting) {
            if (setting.PageLayout == 0) {
                this.chkSingle.Checked = true;
                this.chkBoth.Checked = false;
            } else {
                this.chkSingle.Checked = false;
                this.chkBoth.Checked = true;
            }
        }
        /// <summary>
        /// Colour code 3 checks black and white, 2 checks gray and 1 checks colour. Any other code
        /// leaves all three boxes as they were.
        /// </summary>
        private void SelectColor(PritaTra.QuickScanSettings setting) {
            switch (setting.Color) {
                case 3:
                    this.chkBW.Checked = true;
                    this.chkGray.Checked = false;
                    this.chkColor.Checked = false;
                    break;
                case 2:
                    this.chkBW.Checked = false;
                    this.chkGray.Checked = true;
                    this.chkColor.Checked = false;
                    break;
                case 1:
                    this.chkBW.Checked = false;
                    this.chkGray.Checked = false;
                    this.chkColor.Checked = true;
                    break;
            }
        }
    }
}
