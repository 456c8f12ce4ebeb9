/*
 * Holds part of the main window of a Windows Forms application built on the Krypton ribbon: the
 * state fields its methods share, the controls the designer creates, public properties that hand
 * some controls and lists to other code, and helpers for the user settings file and disk usage. If
 * the settings file cannot be read, one method lets the user delete it and reload the settings, or
 * else ends the process at once. Another method keeps a backup copy of the settings file in a
 * subfolder next to it, first deleting the files that match a pattern in that folder. A static
 * helper reports the bytes a file takes on disk in whole clusters, and two user32 imports declare
 * global hot key registration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Drawing;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Timers;
using System.Threading;
using System.Windows.Forms;

using Krypton.Toolkit;

using LogicNP.CryptoLicensing;

using ElnoDex;

using PritaTra;

using PrinoDex;

namespace PridaLio.PridaLioUI {
    /// <summary>Summary description for PridaLio</summary>
    public partial class Main : Form {

        #region Events
        /// <summary>
        /// Public integer identifiers with distinct values, 1 and 2, so code that compares against
        /// them can tell the two groups apart.
        /// </summary>
        public const int GRP_SCAN = 1;
        public const int GRP_SETTINGS = 2;

        /// <summary>
        /// The namespace is written out because this type has the same name as its namespace, and
        /// that namespace is also imported at the top of the file, so a bare PrinoDex would name
        /// the namespace.
        /// </summary>
        private PrinoDex.PrinoDex m_Scanner;
        /// <summary>
        /// Created with the form, so it is an empty list rather than null until filled; the
        /// MSettings property can still replace it with any list, including null.
        /// </summary>
        private List<QuickScanSettings> m_Settings = new List<QuickScanSettings>();
        private bool m_bCheckTwainOnStartup;
        private IntPtr m_hwnd;
        private QuickScanSettings m_ManualSettings;
        private LanreviaSettingButton m_SelectedQuickScanButton;
        private LanreviaSettingButton m_SelectedQuickSettingButton;
        /// <summary>
        /// Both button lists start empty when the form is built, so code can loop over them before
        /// any buttons are added.
        /// </summary>
        private List<LanreviaSettingButton> m_QuickScanButtons = new List<LanreviaSettingButton>();
        private List<LanreviaSettingButton> m_QuickSettingsButtons = new List<LanreviaSettingButton>();
        private bool m_bScanning;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread pool thread unless SynchronizingObject is
        /// set, so handlers for these timers that touch controls have to marshal back to the UI
        /// thread, for example with Invoke.
        /// </summary>
        private System.Timers.Timer m_StatusTimer;
        private System.Timers.Timer m_StartKioskTimer;
        private System.Timers.Timer m_UpdateUploadInfoTimer;
        /// <summary>
        /// The two kiosk flags are plain booleans that start false and are shared by all methods of
        /// this partial class.
        /// </summary>
        private bool m_blnKioskStarted;
        private bool m_blnRestoreAutoScan;
        private NotifyIcon trayIcon;
        private ContextMenu trayMenu;
        private SplashScreenForm sf;
        private int m_nIconCounter;
        private int m_nOldIconCounter;
        /// <summary>
        /// Constructed with the form itself, before any designer setup runs, so it exists even when
        /// it is never shown.
        /// </summary>
        private PrireNia.PrireNiaCtrl m_Browser = new PrireNia.PrireNiaCtrl();
        private string documentDirectory;
        private string currentDirectory;
        private Size m_preKioskSize;
        private Point m_preKioskOrigin;
        private bool isSubMenuAdded;
        private string strUserData;
        private string strconfigPath;
        /// <summary>
        /// Static, so the whole process holds a single reference here; if more than one Main is
        /// created, the last assignment wins, and it stays null until something assigns it.
        /// </summary>
        public static Main objMain;

        /// <summary>
        /// These workers are created with the form. DoWork runs on a thread pool thread, and
        /// RunWorkerCompleted is raised back on the UI thread when RunWorkerAsync was called from
        /// it. Calling RunWorkerAsync again while IsBusy is true throws InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundCheckGracePeriodWorker = new System.ComponentModel.BackgroundWorker();
        private System.ComponentModel.BackgroundWorker backgroundInactiveScanAuthWorker = new System.ComponentModel.BackgroundWorker();
        private System.ComponentModel.BackgroundWorker backgroundCheckScannerControlsQsWorker = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// The window's string table.
        /// </summary>
        private System.Resources.ResourceManager ResourceManager = new ComponentResourceManager(typeof(Main)) { IgnoreCase = true };
        #endregion

        #region Designer Fields
        /// <summary>
        /// Designer-owned container; components added to it are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The ribbon nests as tab, then group, then triple or lines container, then individual
        /// buttons, combo boxes and check boxes. Moving a control therefore means moving it between
        /// these containers, not just changing the field.
        /// </summary>
        private Krypton.Ribbon.KryptonRibbon MainRibbon;
        private Krypton.Ribbon.KryptonRibbonTab TabQuickScan;
        private Krypton.Ribbon.KryptonRibbonTab TabQuickSettings;
        private Krypton.Ribbon.KryptonRibbonTab TabManualScan;
        private Krypton.Ribbon.KryptonRibbonTab TabAbout;
        private Krypton.Ribbon.KryptonRibbonGroup grpQuickScanScan;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple1;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnQuickScanScan;
        private Krypton.Ribbon.KryptonRibbonGroup grpQuickScanAuto;
        private Krypton.Ribbon.KryptonRibbonGroupLines kryptonRibbonGroupLines1;
        private Krypton.Ribbon.KryptonRibbonGroupComboBox cmbQuickScanSources;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator1;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple2;
        private Krypton.Ribbon.KryptonRibbonGroup grpQuickSettings;
        private Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup1;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple8;
        private Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton1;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator6;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple9;
        private Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton2;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator7;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple10;
        private Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton3;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator8;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple11;
        private Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton4;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator9;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple12;
        private Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton5;
        private Krypton.Toolkit.KryptonSplitContainer WorkspaceContainer;
        private Krypton.Ribbon.KryptonRibbonGroup grpManualScan;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple18;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnManualScan;
        private Krypton.Ribbon.KryptonRibbonGroup grpManualAuto;
        private Krypton.Ribbon.KryptonRibbonGroupLines kryptonRibbonGroupLines2;
        private Krypton.Ribbon.KryptonRibbonGroupComboBox cmbManualSources;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator14;
        private Krypton.Ribbon.KryptonRibbonGroupCheckBox kryptonRibbonGroupCheckBox1;
        private Krypton.Ribbon.KryptonRibbonGroupCheckBox kryptonRibbonGroupCheckBox2;
        private Krypton.Ribbon.KryptonRibbonGroup grpManualColor;
        private Krypton.Ribbon.KryptonRibbonGroupLines kryptonRibbonGroupLines4;
        private Krypton.Ribbon.KryptonRibbonGroupLabel lblManualFilename;
        private Krypton.Ribbon.KryptonRibbonGroupTextBox txtManualFilename;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator16;
        private Krypton.Ribbon.KryptonRibbonGroupLines grpOutput;
        private Krypton.Ribbon.KryptonRibbonGroupComboBox cmbManualFileNaming;
        private Krypton.Ribbon.KryptonRibbonGroupComboBox cmbManualFileFormat;
        private Krypton.Ribbon.KryptonRibbonGroupComboBox cmbManualPageLayout;
        private System.Windows.Forms.PictureBox pctLanreviaSales;
        private System.Windows.Forms.TextBox txtEula;
        private Krypton.Ribbon.KryptonRibbonGroup grpSupport;
        private Krypton.Ribbon.KryptonRibbonGroup grpQuickScanCard;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator2;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator3;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator4;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator5;
        /// <summary>
        /// Navigator whose pages (scanning, output, imaging, barcode and the page named pagAthena)
        /// each hold one part of the quick scan editing controls declared below.
        /// </summary>
        private Krypton.Docking.KryptonDockableNavigator tabQuickScanSettings;
        private Krypton.Navigator.KryptonPage pagScanning;
        private Krypton.Navigator.KryptonPage pagOutput;
        private Krypton.Navigator.KryptonPage pagImaging;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple20;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnLanreviaLogo;
        private System.Windows.Forms.TextBox txtName;
        /// <summary>
        /// Gallery paired with the imgCards and imgCardsWithoutAthena image lists; which list feeds
        /// it is decided by code outside these declarations.
        /// </summary>
        private Krypton.Ribbon.KryptonGallery galIcons;
        private System.Windows.Forms.TextBox txtGroupName;
        private System.Windows.Forms.ImageList imgCards;
        private Krypton.Toolkit.KryptonCheckButton chkSingle;
        private Krypton.Toolkit.KryptonCheckButton chkBoth;
        private Krypton.Toolkit.KryptonCheckButton chkColor;
        private Krypton.Toolkit.KryptonCheckButton chkGray;
        private Krypton.Toolkit.KryptonCheckButton chkBW;
        private Krypton.Toolkit.KryptonListBox lstDPI;
        private Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private Krypton.Toolkit.KryptonListBox lstLayout;
        private Krypton.Toolkit.KryptonWrapLabel lblLayout;
        private Krypton.Toolkit.KryptonWrapLabel lblDPI;
        private Krypton.Toolkit.KryptonWrapLabel lblColor;
        private Krypton.Toolkit.KryptonWrapLabel lblSides;
        private Krypton.Toolkit.KryptonWrapLabel lblIcon;
        private Krypton.Toolkit.KryptonWrapLabel lblGroupName;
        private Krypton.Toolkit.KryptonWrapLabel lblQuickScanName;
        private Krypton.Ribbon.KryptonRibbonGroup grpOperations;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple4;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnSave;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnSaveNew;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnDelete;
        private Krypton.Ribbon.KryptonRibbonGroup grpQuickScanTypes;
        private Krypton.Toolkit.KryptonWrapLabel lblInstructions;
        private Krypton.Toolkit.KryptonRichTextBox txtImageName;
        private Krypton.Toolkit.KryptonWrapLabel lblImageName;
        private Krypton.Toolkit.KryptonCheckButton btnAscending;
        private Krypton.Toolkit.KryptonCheckButton btnDate;
        private Krypton.Toolkit.KryptonCheckButton btnFixed;
        private Krypton.Toolkit.KryptonCheckButton btnTIF;
        private Krypton.Toolkit.KryptonCheckButton btnPDF;
        private Krypton.Toolkit.KryptonCheckButton btnJPG;
        private Krypton.Toolkit.KryptonWrapLabel lblFileExtension;
        private Krypton.Toolkit.KryptonCheckButton btnMultiPage;
        private Krypton.Toolkit.KryptonCheckButton btnSinglePage;
        private Krypton.Toolkit.KryptonWrapLabel lblCols;
        private Krypton.Toolkit.KryptonWrapLabel lblRows;
        private Krypton.Toolkit.KryptonNumericUpDown spnCols;
        private Krypton.Toolkit.KryptonNumericUpDown spnRows;
        private Krypton.Toolkit.KryptonCheckButton btnRowsColumns;
        private Krypton.Toolkit.KryptonWrapLabel lblSavePath;
        private Krypton.Toolkit.KryptonButton btnSavePath;
        private Krypton.Toolkit.KryptonCheckButton btnAutoCrop;
        private Krypton.Toolkit.KryptonCheckButton btnDeskew;
        private Krypton.Toolkit.KryptonWrapLabel lblOutputTxt;
        private System.Windows.Forms.TableLayoutPanel tblWorkspace;
        private Krypton.Toolkit.KryptonPanel barFooter;
        private System.Windows.Forms.TableLayoutPanel tblExplorer;
        private Krypton.Toolkit.KryptonPanel pnlExplore;
        private Krypton.Toolkit.KryptonButton btnForward;
        private Krypton.Toolkit.KryptonButton btnBack;
        private Krypton.Toolkit.KryptonLabel lblFilePath;
        private Krypton.Toolkit.KryptonButton btnSetPath;
        private Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup2;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple3;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnAbout;
        private Krypton.Ribbon.KryptonRibbonGroupLines kryptonRibbonGroupLines8;
        private Krypton.Ribbon.KryptonRibbonGroupCheckBox chkManualDuplex;
        private Krypton.Ribbon.KryptonRibbonGroupCheckBox chkManualSettings;
        private Krypton.Ribbon.KryptonRibbonGroupLines grpDeviceColor;
        private Krypton.Ribbon.KryptonRibbonGroupRadioButton radManualBW;
        private Krypton.Ribbon.KryptonRibbonGroupRadioButton radManualGrayscale;
        private Krypton.Ribbon.KryptonRibbonGroupRadioButton radManualColor;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator10;
        private Krypton.Ribbon.KryptonRibbonGroupLines grpDPI;
        private Krypton.Ribbon.KryptonRibbonGroupLabel lblManualDPI;
        private Krypton.Ribbon.KryptonRibbonGroupComboBox cboManualDPI;
        private Krypton.Ribbon.KryptonRibbonGroupLabel lblPaperSize;
        private Krypton.Ribbon.KryptonRibbonGroupComboBox cmbManualPaperSize;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator11;
        private Krypton.Ribbon.KryptonRibbonGroupLabel lblRow;
        private Krypton.Ribbon.KryptonRibbonGroupNumericUpDown spnManualRow;
        private Krypton.Ribbon.KryptonRibbonGroupLabel lblManualCols;
        private Krypton.Ribbon.KryptonRibbonGroupNumericUpDown spnManualCols;
        private Krypton.Ribbon.KryptonRibbonGroupLines kryptonRibbonGroupLines3;
        private Krypton.Ribbon.KryptonRibbonGroupCheckBox chkManualDeskew;
        private Krypton.Ribbon.KryptonRibbonGroupCheckBox chkManualAutoCrop;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator12;
        private Krypton.Toolkit.KryptonContextMenuItem menuSettings;
        private Krypton.Toolkit.KryptonContextMenuItem menuExit;
        private Krypton.Toolkit.KryptonLabel lblStatus;
        private Krypton.Ribbon.KryptonRibbonGroupCheckBox chkManualRowsCols;
        private Krypton.Toolkit.KryptonLabel lblErrors;
        private Krypton.Ribbon.KryptonRibbonGroupButton chkQuickScanKiosk;
        private Krypton.Ribbon.KryptonRibbonGroupButton chkQuickScanAuto;
        private Krypton.Ribbon.KryptonRibbonGroupLabel kryptonRibbonGroupLabel1;
        private Krypton.Ribbon.KryptonRibbonGroupButton chkManualEvery;
        private Krypton.Ribbon.KryptonRibbonGroupLabel kryptonRibbonGroupLabel2;
        private Krypton.Toolkit.KryptonCheckButton chkAutoCorrect;
        private Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private Krypton.Ribbon.KryptonRibbonGroupCheckBox chkManualAutoCorrect;
        private System.Windows.Forms.PictureBox pictError;
        private Krypton.Toolkit.KryptonCheckButton chkAutoRotate;
        private Krypton.Toolkit.KryptonComboBox cboAngle;
        private Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private Krypton.Ribbon.KryptonRibbonGroupCheckBox chkManualRotateDuplex;
        private Krypton.Ribbon.KryptonRibbonGroupComboBox cboManualAngle;
        private Krypton.Toolkit.KryptonCheckButton chkNoLimit;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple6;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnSupport;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnNewFeature;
        private Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup3;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple7;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnDeactivateLicense;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnNewSerial;
        private Krypton.Toolkit.KryptonComboBox cmbPrinter;
        private Krypton.Toolkit.KryptonCheckBox chkAutoPrint;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple5;
        private Krypton.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple13;
        private Krypton.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton6;
        private Krypton.Toolkit.KryptonCheckBox chkFTPUpload;
        private Krypton.Toolkit.KryptonCheckBox chkAutoAddPages;
        /// <summary>
        /// A second image list beside imgCards; both are designer fields, so their images come from
        /// the form's resources.
        /// </summary>
        private System.Windows.Forms.ImageList imgCardsWithoutAthena;
        private Krypton.Toolkit.KryptonCheckButton btnPrompted;
        private Krypton.Toolkit.KryptonTextBox txtEmailAddress;
        private Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private Krypton.Toolkit.KryptonCheckBox chkEmail;
        private Krypton.Toolkit.KryptonTextBox txtEmailSubject;
        private Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private Krypton.Navigator.KryptonPage pagBarcode;
        private Krypton.Toolkit.KryptonGroupBox grpAnalyzeBarcode;
        private Krypton.Toolkit.KryptonCheckBox chkCsv;
        private Krypton.Toolkit.KryptonCheckBox chkDatabase;
        private Krypton.Toolkit.KryptonCheckBox chkDisplay;
        private Krypton.Toolkit.KryptonCheckBox chkAnalyzeBarcode;
        private Krypton.Ribbon.KryptonRibbonTab TabDatabase;
        private Krypton.Ribbon.KryptonRibbonGroup grpDatabase;
        private Krypton.Ribbon.KryptonRibbonGroupLines kryptonRibbonGroupLines5;
        private Krypton.Ribbon.KryptonRibbonGroupLabel kryptonRibbonGroupLabel3;
        private Krypton.Ribbon.KryptonRibbonGroupComboBox cmbDbRunQuery;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator13;
        private Krypton.Ribbon.KryptonRibbonGroupLines kryptonRibbonGroupLines6;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnDbExport;
        private Krypton.Toolkit.KryptonPanel pnlDatabase;
        private System.Windows.Forms.TableLayoutPanel tlpDgvBarcode;
        private Krypton.Toolkit.KryptonDataGridView dgvProBarcode;
        private Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private Krypton.Ribbon.KryptonRibbonGroupComboBox cmbCriteriaType;
        private Krypton.Ribbon.KryptonRibbonGroupLabel lblSearchValue;
        private Krypton.Ribbon.KryptonRibbonGroupTextBox txtQuickSearch;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnQueryDbGo;
        private Krypton.Ribbon.KryptonRibbonGroupLines kryptonRibbonGroupLines7;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnQueryDbCustom;
        private Krypton.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator15;
        private Krypton.Ribbon.KryptonRibbonGroupDateTimePicker dtpDbQuery;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnQueryDbReset;
        private Krypton.Toolkit.KryptonCheckBox chkFaceDetection;
        private Krypton.Ribbon.KryptonRibbonGroupButton btnPrint;
        private Krypton.Toolkit.KryptonWrapLabel lblBarcodePageInfo;
        private Krypton.Toolkit.KryptonPanel pnlButton;
        private Krypton.Toolkit.KryptonButton btnDgvFirst;
        private Krypton.Toolkit.KryptonButton btnDgvLast;
        private Krypton.Toolkit.KryptonButton btnDgvNext;
        private Krypton.Toolkit.KryptonButton btnDgvPrevious;
        private Krypton.Toolkit.KryptonTextBox txtDgvPageCount;
        private Krypton.Toolkit.KryptonCheckBox chkFaceImgSizeOppBarcodeSide;
        private Krypton.Toolkit.KryptonCheckBox chkDetect2DBarcodesOnly;
        private Krypton.Toolkit.KryptonCheckBox chkUserDocumentsDirectory;
        private Krypton.Toolkit.KryptonCheckBox chkClipboard;
        private Krypton.Navigator.KryptonPage pagAthena;
        private Krypton.Toolkit.KryptonGroupBox grpDocumentClass;
        private Krypton.Toolkit.KryptonRadioButton rbPromptedClass;
        private Krypton.Toolkit.KryptonRadioButton rbAutomaticClass;
        private Krypton.Toolkit.KryptonGroupBox grpLeaveInReview;
        private Krypton.Toolkit.KryptonRadioButton rbPromptedLeaveInReview;
        private Krypton.Toolkit.KryptonRadioButton rbYesLeaveInReview;
        private Krypton.Toolkit.KryptonRadioButton rbNoLeaveInReview;
        private Krypton.Toolkit.KryptonCheckBox chkLocalCopy;
        private System.Windows.Forms.ComboBox cmbDocumentClass;
        private Krypton.Toolkit.KryptonCheckBox chkEnable;
        private Krypton.Toolkit.KryptonGroupBox grpFaceDetect;
        private Krypton.Toolkit.KryptonRadioButton rbPromptedUploadFaceImage;
        private Krypton.Toolkit.KryptonRadioButton rbYesUploadFaceImage;
        private Krypton.Toolkit.KryptonRadioButton rbNoUploadFaceImage;
        private Krypton.Toolkit.KryptonCheckButton chkBlankPageRemoval;
        private Krypton.Ribbon.KryptonRibbonGroupCheckBox chkManualBlankPageRemoval;
        private Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup4;
        private Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup5;
        private Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup6;
        private Krypton.Ribbon.KryptonRibbonGroup kryptonRibbonGroup7;
        private Krypton.Toolkit.KryptonCheckButton chkColourSizeOption;
        private Krypton.Toolkit.KryptonWrapLabel lblEnableDisableColourSize;
        private Krypton.Toolkit.KryptonCheckButton btnSearchablePDF;
        #endregion

        #region UI Properties
        /// <summary>
        /// Each property here hands out the field itself. Assigning through a setter only swaps the
        /// field reference: the ribbon or page that holds the old control keeps it, and the new one
        /// is not displayed unless it is also added to a container.
        /// </summary>
        public Krypton.Ribbon.KryptonRibbonGroup QuickScanTypes { get { return this.grpQuickScanTypes; } set { this.grpQuickScanTypes = value; } }
        public Krypton.Ribbon.KryptonRibbonGroup QuickSettings { get { return this.grpQuickSettings; } set { this.grpQuickSettings = value; } }
        /// <summary>
        /// The getter returns the live list, so callers that add or remove entries change the
        /// form's own settings list directly.
        /// </summary>
        public List<QuickScanSettings> MSettings { get { return m_Settings; } set { m_Settings = value; } }
        public Krypton.Toolkit.KryptonCheckBox FTPUpload { get { return chkFTPUpload; } set { chkFTPUpload = value; } }
        public Krypton.Toolkit.KryptonCheckBox Email { get { return chkEmail; } set { chkEmail = value; } }
        public Krypton.Toolkit.KryptonTextBox mailAddress { get { return txtEmailAddress; } set { txtEmailAddress = value; } }
        public bool IsSubMenuAdded { get { return isSubMenuAdded; } set { isSubMenuAdded = value; } }
        /// <summary>
        /// ContextMenu is the older Windows Forms menu type, not Krypton's context menu, so items
        /// added through this property use MenuItem objects.
        /// </summary>
        public ContextMenu TrayMenu { get { return trayMenu; } set { trayMenu = value; } }
        #endregion

        #region GUI Functions

        /// <summary>
        /// Builds its prompt from three resource strings separated by blank lines and shows it with
        /// Yes and No buttons. Yes discards the named settings file and reloads the settings; any
        /// other answer ends the process.
        /// </summary>
        private void BadConfigFile(string filename) {
            if (MessageBox.Show(
                CommonResource.ERR_CORRUPT_USER_SETTINGS + "\n\n" +
                CommonResource.MSG_AUTO_REPAIR + "\n\n" +
                CommonResource.MSG_MANUAL_REPAIR,
                CommonResource.APP_NAME, MessageBoxButtons.YesNo,
                MessageBoxIcon.Error) == DialogResult.Yes) {
                // Deleting a file that does not exist does not throw, but a locked or protected
                // file does. Nothing here catches that, so the exception reaches the caller and
                // Reload is skipped.
                File.Delete(filename);
                // Reload reads the settings values from storage again and drops any unsaved
                // changes held in memory. With the user file deleted, the values fall back to the
                // defaults declared for the application.
                Properties.Settings.Default.Reload();
            } else {
                // Kill ends the process immediately, so no finally blocks, form closing events or
                // settings saves run after this point.
                Process.GetCurrentProcess().Kill();
            }
        }

        private void CreateBackUpFolderAndCopyConfigFile(string strUserConfigFilePath) {
            if (string.IsNullOrEmpty(strUserConfigFilePath) == false) {
                string strAppFolder = Path.GetDirectoryName(strUserConfigFilePath);
                strAppFolder = Path.Combine(strAppFolder, FolderName.FolderNewBackUp);
                string strDestinationPath = Path.Combine(strAppFolder, PridaLioApp.DefaultConfigFilename);
                // A newly created folder has nothing to clear, so this branch copies straight
                // away. CreateDirectory sits outside any try, so if it fails, the exception goes
                // to the caller.
                if (!Directory.Exists(strAppFolder)) {
                    Directory.CreateDirectory(strAppFolder);
                    // Catch order matters: ArgumentNullException must come before
                    // ArgumentException, and both file-not-found exceptions before IOException,
                    // because each derives from the later type and C# rejects a catch that an
                    // earlier one already covers.
                    try {
                        MyFileCopy(strUserConfigFilePath, strDestinationPath, false);
                    } catch (UnauthorizedAccessException ex) {
                        // Each catch only logs through DrateVik.LogHandler.LogError and carries
                        // on, so a failed copy leaves no backup but does not stop the caller.
                        // PathTooLongException derives from IOException and is caught too;
                        // exception types not listed still propagate.
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    } catch (ArgumentNullException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    } catch (ArgumentException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    } catch (DirectoryNotFoundException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    } catch (FileNotFoundException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    } catch (IOException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    } catch (NotSupportedException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    }
                } else {
                    // For an existing folder, every file matching the FolderName.FolderAllFileType
                    // pattern is deleted first. A failed delete is logged and the loop moves to
                    // the next file, so the copy below still runs. GetFiles itself is outside any
                    // try.
                    foreach (string file in Directory.GetFiles(strAppFolder, FolderName.FolderAllFileType)) {
                        // A file can disappear between the listing and the delete. File.Exists
                        // returns false instead of throwing when the path cannot be checked, so
                        // such a file is skipped.
                        if (File.Exists(file) == true) {
                            // Delete the old file.
                            try {
                                File.Delete(file);
                            } catch (ArgumentNullException ex) {
                                DrateVik.LogHandler.LogError(ex);
                                // Do nothing
                            } catch (ArgumentException ex) {
                                DrateVik.LogHandler.LogError(ex);
                                // Do nothing
                            } catch (DirectoryNotFoundException ex) {
                                DrateVik.LogHandler.LogError(ex);
                                // Do nothing
                            } catch (IOException ex) {
                                DrateVik.LogHandler.LogError(ex);
                                // Do nothing
                            } catch (NotSupportedException ex) {
                                DrateVik.LogHandler.LogError(ex);
                                // Do nothing
                            } catch (UnauthorizedAccessException ex) {
                                DrateVik.LogHandler.LogError(ex);
                                // Do nothing
                            }
                        }
                    }
                    // The copy runs only after clearing. If a delete failed and left a file with
                    // the destination name, the copy can fail, and that failure is logged like the
                    // others.
                    try {
                        MyFileCopy(strUserConfigFilePath, strDestinationPath, false);
                    } catch (UnauthorizedAccessException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    } catch (ArgumentNullException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    } catch (ArgumentException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    } catch (DirectoryNotFoundException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    } catch (FileNotFoundException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    } catch (IOException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    } catch (NotSupportedException ex) {
                        DrateVik.LogHandler.LogError(ex);
                        // Do nothing
                    }
                }
            }
        }
        #endregion

        #region Utility Functions
        /// <summary>
        /// Returns the bytes the file occupies on disk, rounded up to whole clusters, rather than
        /// its logical length. Throws Win32Exception if the volume geometry or the size cannot be read.
        /// </summary>
        public static long GetFileSizeOnDisk(string file) {
            // Gets the cluster size of the volume holding the file from the root of its directory,
            // for example C:\. The last two outputs, the free and total cluster counts, both go to
            // an unused variable.
            FileInfo info = new FileInfo(file);
            uint dummy, sectorsPerCluster, bytesPerSector;
            int result = NativeMethods.GetDiskFreeSpaceW(info.Directory.Root.FullName, out sectorsPerCluster, out bytesPerSector, out dummy, out dummy);
            // A zero result from GetDiskFreeSpaceW means failure; the parameterless Win32Exception
            // takes its code from the last Win32 error.
            if (result == 0) throw new Win32Exception();
            // Cluster size is sectors times bytes per sector. For example, 8 sectors of 512 bytes
            // give 4096 bytes.
            uint clusterSize = sectorsPerCluster * bytesPerSector;
            uint hosize;
            // GetCompressedFileSizeW gives the space the file really takes, which is less than its
            // length for compressed or sparse files. A failed call returns 0xFFFFFFFF with a last
            // error set.
            uint losize = NativeMethods.GetCompressedFileSizeW(file, out hosize);
            // Checking the last error separates a real failure from a file whose low 32 bits
            // happen to be 0xFFFFFFFF, which returns the same value with a last error of zero.
            if (losize == 0xFFFFFFFF && Marshal.GetLastWin32Error() != 0) throw new Win32Exception();
            long size;
            // hosize is widened to long before the shift so the high part is not lost. For
            // example, hosize 1 and losize 16 give 4294967312 bytes.
            size = (long)hosize << 32 | losize;
            // Rounds up to a whole number of clusters. With a 4096-byte cluster, 5000 bytes gives
            // (5000 + 4095) / 4096 = 2 clusters, or 8192 bytes. Exactly 4096 stays 4096, and 0
            // stays 0.
            return (size + clusterSize - 1) / clusterSize * clusterSize;
        }

        /// <summary>
        /// Registers a system-wide key combination. When pressed, WM_HOTKEY is posted to hWnd
        /// carrying the given id. The call returns false if the combination is already registered,
        /// and fsModifiers takes the Win32 MOD_ flags.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        /// <summary>
        /// Needs the same hWnd and id that were passed to RegisterHotKey; a registration tied to a
        /// window is also released when that window is destroyed.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);
        #endregion
    }
}
