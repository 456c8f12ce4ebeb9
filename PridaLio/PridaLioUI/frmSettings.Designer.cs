namespace PridaLio.PridaLioUI {
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Krypton.Toolkit;
    using System;
    
    public partial class frmSettings {
        
        private System.ComponentModel.IContainer components;
        private KryptonGroupBox grpPostCapture;

        private KryptonCheckBox chkShowImage;
        
        private KryptonButton btnOK;
        
        private KryptonButton btnCancel;
        
        private KryptonGroupBox grpAutoScan;

        private KryptonLabel kryptonLabel2;

        private KryptonLabel kryptonLabel1;
 
        private KryptonNumericUpDown spnAutoScan;
        
        private KryptonNumericUpDown spnJPEGCompression;

        private KryptonLabel kryptonLabel3;

        private KryptonNumericUpDown spnDeskewAngle;
        
        private KryptonLabel kryptonLabel4;

        private KryptonGroupBox kryptonGroupBox1;

        private KryptonRadioButton radByLogin;

        private KryptonRadioButton radAllUsers;
        
        private KryptonCheckBox chkStartKiosk;

        private KryptonCheckBox chkLogging;

        private KryptonLabel kryptonLabel5;

        private KryptonButton btnGo;
        
        private KryptonComboBox cboSources;

        private KryptonGroupBox grpFTpUpload;
        private KryptonWrapLabel kryptonWrapLabel3;
        private KryptonWrapLabel kryptonWrapLabel2;
        private KryptonWrapLabel kryptonWrapLabel1;
        private KryptonTextBox txtFTPSitePassword;
        private KryptonTextBox txtFTPSiteUserName;
        private KryptonTextBox txtFTPSiteName;
        private KryptonGroupBox grpPrinting;
        private KryptonCheckBox chkShowPrintDialog;
        private KryptonRadioButton rbPrintFit;
        private KryptonRadioButton rbPrintOneistoOne;

        private KryptonCheckBox chkShowFileName;
        private KryptonCheckBox chkLoginKiosk;

        private KryptonGroupBox grpLoadSettingOptions;
        private KryptonRadioButton rbGlobalUserSetting;
        private KryptonRadioButton rbLocalUserSetting;
        private KryptonLabel kryptonLabel6;

        private KryptonCheckBox chkAllowWriteRestrictedDirectories;
        private KryptonButton btnClean;
        private KryptonLabel kryptonLabel7;
        private KryptonGroupBox grpEmail;
        private KryptonWrapLabel kryptonWrapLabel4;
        private KryptonTextBox txtSmtpUserEmail;
        private KryptonWrapLabel kryptonWrapLabel5;
        private KryptonTextBox txtSmtpUserEmailPassword;
        private KryptonWrapLabel kryptonWrapLabel6;
        private KryptonTextBox txtSmtpServerName;
        private KryptonWrapLabel kryptonWrapLabel7;

        private KryptonCheckBox chkEnableSSL;
        private KryptonNumericUpDown spnSMTPPort;

        private KryptonCheckBox chkAutoFinishIn;
        private KryptonGroupBox grpScanning;

        private KryptonCheckBox chkAutoDetectDocument;
        private KryptonNumericUpDown spnAutoFinishInSecond;
        private KryptonTextBox txtDatabasePath;
        private KryptonWrapLabel lblDatabasePath;
        private KryptonButton btnChangeDbPath;
        private KryptonButton btnChangeLoggingPath;
        private KryptonWrapLabel lblLoggingFilePath;
        private KryptonTextBox txtLoggingFilePath;
        private KryptonCheckBox chkPerformLogging;
        private KryptonButton btnChangeCustomSettingsPath;
        private KryptonWrapLabel lblCustomSettings;
        private KryptonTextBox txtCustomSettingsPath;
        private KryptonGroupBox grpAthenaIntegration;
        private System.Windows.Forms.ComboBox cmbPracticeID;
        private KryptonLabel lblPracticeID;
        private KryptonCheckBox chkCacheToDisk;

        private KryptonCheckBox chkSkipTwainCheck;
        private KryptonCheckBox chkPromptForReconnect;
        private KryptonButton btnFileLocation;
        private KryptonTextBox txtFilePath;
        private KryptonRadioButton rbWindowsLogin;
        private KryptonRadioButton rbPrompted;
        private KryptonCheckBox chkAttachUserIdentification;
        private KryptonLabel lblLogDocumentUplaod;
        private KryptonCheckBox chkLogLocally;
        private KryptonCheckBox chkLogOnServer;
        private KryptonTextBox txtUploadLogSavePath;
        private KryptonLabel lblLogSavePath;
        private KryptonButton btnUploadLogLocation;
        private KryptonButton btnDebugConsole;
        private KryptonRadioButton rbOAuth;
        private KryptonCheckBox chkScannerBtnControlsQS;
        private KryptonLabel lblPauseScanSeconds;
        private KryptonNumericUpDown spnPauseScanInSecond;
        private KryptonCheckBox chkPauseScan;
        private KryptonCheckBox chkNoScannerFloatingLicenseExits;
        private KryptonLabel lblDepartmentId;
        private System.Windows.Forms.ComboBox cmbDepartmentID;
        private KryptonGroupBox grpFunctionKeys;
        private KryptonCheckBox kryptonChkBoxFuncKeys;
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.grpPostCapture = new Krypton.Toolkit.KryptonGroupBox();
            this.spnDeskewAngle = new Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel4 = new Krypton.Toolkit.KryptonLabel();
            this.spnJPEGCompression = new Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel3 = new Krypton.Toolkit.KryptonLabel();
            this.chkShowImage = new Krypton.Toolkit.KryptonCheckBox();
            this.btnOK = new Krypton.Toolkit.KryptonButton();
            this.btnCancel = new Krypton.Toolkit.KryptonButton();
            this.grpAutoScan = new Krypton.Toolkit.KryptonGroupBox();
            this.lblPauseScanSeconds = new Krypton.Toolkit.KryptonLabel();
            this.spnPauseScanInSecond = new Krypton.Toolkit.KryptonNumericUpDown();
            this.chkPauseScan = new Krypton.Toolkit.KryptonCheckBox();
            this.spnAutoFinishInSecond = new Krypton.Toolkit.KryptonNumericUpDown();
            this.chkAutoFinishIn = new Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel2 = new Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
            this.spnAutoScan = new Krypton.Toolkit.KryptonNumericUpDown();
            this.chkSkipTwainCheck = new Krypton.Toolkit.KryptonCheckBox();
            this.kryptonGroupBox1 = new Krypton.Toolkit.KryptonGroupBox();
            this.btnDebugConsole = new Krypton.Toolkit.KryptonButton();
            this.btnChangeCustomSettingsPath = new Krypton.Toolkit.KryptonButton();
            this.lblCustomSettings = new Krypton.Toolkit.KryptonWrapLabel();
            this.txtCustomSettingsPath = new Krypton.Toolkit.KryptonTextBox();
            this.btnChangeLoggingPath = new Krypton.Toolkit.KryptonButton();
            this.lblLoggingFilePath = new Krypton.Toolkit.KryptonWrapLabel();
            this.txtLoggingFilePath = new Krypton.Toolkit.KryptonTextBox();
            this.chkPerformLogging = new Krypton.Toolkit.KryptonCheckBox();
            this.btnChangeDbPath = new Krypton.Toolkit.KryptonButton();
            this.lblDatabasePath = new Krypton.Toolkit.KryptonWrapLabel();
            this.txtDatabasePath = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new Krypton.Toolkit.KryptonLabel();
            this.btnClean = new Krypton.Toolkit.KryptonButton();
            this.kryptonLabel6 = new Krypton.Toolkit.KryptonLabel();
            this.chkAllowWriteRestrictedDirectories = new Krypton.Toolkit.KryptonCheckBox();
            this.chkLoginKiosk = new Krypton.Toolkit.KryptonCheckBox();
            this.btnGo = new Krypton.Toolkit.KryptonButton();
            this.cboSources = new Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel5 = new Krypton.Toolkit.KryptonLabel();
            this.chkLogging = new Krypton.Toolkit.KryptonCheckBox();
            this.radByLogin = new Krypton.Toolkit.KryptonRadioButton();
            this.radAllUsers = new Krypton.Toolkit.KryptonRadioButton();
            this.chkStartKiosk = new Krypton.Toolkit.KryptonCheckBox();
            this.grpFTpUpload = new Krypton.Toolkit.KryptonGroupBox();
            this.kryptonWrapLabel3 = new Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel2 = new Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel1 = new Krypton.Toolkit.KryptonWrapLabel();
            this.txtFTPSitePassword = new Krypton.Toolkit.KryptonTextBox();
            this.txtFTPSiteUserName = new Krypton.Toolkit.KryptonTextBox();
            this.txtFTPSiteName = new Krypton.Toolkit.KryptonTextBox();
            this.grpPrinting = new Krypton.Toolkit.KryptonGroupBox();
            this.chkShowFileName = new Krypton.Toolkit.KryptonCheckBox();
            this.chkShowPrintDialog = new Krypton.Toolkit.KryptonCheckBox();
            this.rbPrintFit = new Krypton.Toolkit.KryptonRadioButton();
            this.rbPrintOneistoOne = new Krypton.Toolkit.KryptonRadioButton();
            this.grpLoadSettingOptions = new Krypton.Toolkit.KryptonGroupBox();
            this.rbGlobalUserSetting = new Krypton.Toolkit.KryptonRadioButton();
            this.rbLocalUserSetting = new Krypton.Toolkit.KryptonRadioButton();
            this.grpEmail = new Krypton.Toolkit.KryptonGroupBox();
            this.spnSMTPPort = new Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonWrapLabel7 = new Krypton.Toolkit.KryptonWrapLabel();
            this.chkEnableSSL = new Krypton.Toolkit.KryptonCheckBox();
            this.kryptonWrapLabel6 = new Krypton.Toolkit.KryptonWrapLabel();
            this.txtSmtpServerName = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonWrapLabel5 = new Krypton.Toolkit.KryptonWrapLabel();
            this.txtSmtpUserEmailPassword = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonWrapLabel4 = new Krypton.Toolkit.KryptonWrapLabel();
            this.txtSmtpUserEmail = new Krypton.Toolkit.KryptonTextBox();
            this.grpScanning = new Krypton.Toolkit.KryptonGroupBox();
            this.chkNoScannerFloatingLicenseExits = new Krypton.Toolkit.KryptonCheckBox();
            this.chkScannerBtnControlsQS = new Krypton.Toolkit.KryptonCheckBox();
            this.chkPromptForReconnect = new Krypton.Toolkit.KryptonCheckBox();
            this.chkCacheToDisk = new Krypton.Toolkit.KryptonCheckBox();
            this.chkAutoDetectDocument = new Krypton.Toolkit.KryptonCheckBox();
            this.grpAthenaIntegration = new Krypton.Toolkit.KryptonGroupBox();
            this.cmbDepartmentID = new System.Windows.Forms.ComboBox();
            this.lblDepartmentId = new Krypton.Toolkit.KryptonLabel();
            this.rbOAuth = new Krypton.Toolkit.KryptonRadioButton();
            this.txtUploadLogSavePath = new Krypton.Toolkit.KryptonTextBox();
            this.lblLogSavePath = new Krypton.Toolkit.KryptonLabel();
            this.btnUploadLogLocation = new Krypton.Toolkit.KryptonButton();
            this.chkLogOnServer = new Krypton.Toolkit.KryptonCheckBox();
            this.chkLogLocally = new Krypton.Toolkit.KryptonCheckBox();
            this.lblLogDocumentUplaod = new Krypton.Toolkit.KryptonLabel();
            this.btnFileLocation = new Krypton.Toolkit.KryptonButton();
            this.txtFilePath = new Krypton.Toolkit.KryptonTextBox();
            this.rbWindowsLogin = new Krypton.Toolkit.KryptonRadioButton();
            this.rbPrompted = new Krypton.Toolkit.KryptonRadioButton();
            this.chkAttachUserIdentification = new Krypton.Toolkit.KryptonCheckBox();
            this.cmbPracticeID = new System.Windows.Forms.ComboBox();
            this.lblPracticeID = new Krypton.Toolkit.KryptonLabel();
            this.grpFunctionKeys = new Krypton.Toolkit.KryptonGroupBox();
            this.kryptonChkBoxFuncKeys = new Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpPostCapture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPostCapture.Panel)).BeginInit();
            this.grpPostCapture.Panel.SuspendLayout();
            this.grpPostCapture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAutoScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAutoScan.Panel)).BeginInit();
            this.grpAutoScan.Panel.SuspendLayout();
            this.grpAutoScan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFTpUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFTpUpload.Panel)).BeginInit();
            this.grpFTpUpload.Panel.SuspendLayout();
            this.grpFTpUpload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrinting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrinting.Panel)).BeginInit();
            this.grpPrinting.Panel.SuspendLayout();
            this.grpPrinting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLoadSettingOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLoadSettingOptions.Panel)).BeginInit();
            this.grpLoadSettingOptions.Panel.SuspendLayout();
            this.grpLoadSettingOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmail.Panel)).BeginInit();
            this.grpEmail.Panel.SuspendLayout();
            this.grpEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpScanning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpScanning.Panel)).BeginInit();
            this.grpScanning.Panel.SuspendLayout();
            this.grpScanning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAthenaIntegration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAthenaIntegration.Panel)).BeginInit();
            this.grpAthenaIntegration.Panel.SuspendLayout();
            this.grpAthenaIntegration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFunctionKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFunctionKeys.Panel)).BeginInit();
            this.grpFunctionKeys.Panel.SuspendLayout();
            this.grpFunctionKeys.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPostCapture
            // 
            this.grpPostCapture.CaptionOverlap = 0D;
            this.grpPostCapture.Location = new System.Drawing.Point(12, 4);
            this.grpPostCapture.Name = "grpPostCapture";
            this.grpPostCapture.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // 
            // 
            this.grpPostCapture.Panel.Controls.Add(this.spnDeskewAngle);
            this.grpPostCapture.Panel.Controls.Add(this.kryptonLabel4);
            this.grpPostCapture.Panel.Controls.Add(this.spnJPEGCompression);
            this.grpPostCapture.Panel.Controls.Add(this.kryptonLabel3);
            this.grpPostCapture.Panel.Controls.Add(this.chkShowImage);
            this.grpPostCapture.Size = new System.Drawing.Size(434, 88);
            this.grpPostCapture.TabIndex = 0;
            this.grpPostCapture.Values.Heading = "Post-Capture";
            // 
            // spnDeskewAngle
            // 
            this.spnDeskewAngle.Location = new System.Drawing.Point(353, 35);
            this.spnDeskewAngle.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spnDeskewAngle.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spnDeskewAngle.Name = "spnDeskewAngle";
            this.spnDeskewAngle.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.spnDeskewAngle.Size = new System.Drawing.Size(45, 19);
            this.spnDeskewAngle.TabIndex = 4;
            this.spnDeskewAngle.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(203, 37);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel4.Size = new System.Drawing.Size(138, 18);
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Values.Text = "Max deskew angle (°):";
            // 
            // spnJPEGCompression
            // 
            this.spnJPEGCompression.Location = new System.Drawing.Point(353, 6);
            this.spnJPEGCompression.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spnJPEGCompression.Name = "spnJPEGCompression";
            this.spnJPEGCompression.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.spnJPEGCompression.Size = new System.Drawing.Size(45, 19);
            this.spnJPEGCompression.TabIndex = 2;
            this.spnJPEGCompression.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(203, 6);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel3.Size = new System.Drawing.Size(113, 18);
            this.kryptonLabel3.TabIndex = 1;
            this.kryptonLabel3.Values.Text = "JPEG compression %:";
            // 
            // chkShowImage
            // 
            this.chkShowImage.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkShowImage.Location = new System.Drawing.Point(10, 6);
            this.chkShowImage.Name = "chkShowImage";
            this.chkShowImage.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkShowImage.Size = new System.Drawing.Size(106, 18);
            this.chkShowImage.TabIndex = 0;
            this.chkShowImage.Values.Text = "Show image view";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(667, 653);
            this.btnOK.Name = "btnOK";
            this.btnOK.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.btnOK.Size = new System.Drawing.Size(95, 40);
            this.btnOK.TabIndex = 10;
            this.btnOK.Values.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(785, 653);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.btnCancel.Size = new System.Drawing.Size(95, 40);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpAutoScan
            // 
            this.grpAutoScan.CaptionOverlap = 0D;
            this.grpAutoScan.Location = new System.Drawing.Point(12, 96);
            this.grpAutoScan.Name = "grpAutoScan";
            this.grpAutoScan.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // 
            // 
            this.grpAutoScan.Panel.Controls.Add(this.lblPauseScanSeconds);
            this.grpAutoScan.Panel.Controls.Add(this.spnPauseScanInSecond);
            this.grpAutoScan.Panel.Controls.Add(this.chkPauseScan);
            this.grpAutoScan.Panel.Controls.Add(this.spnAutoFinishInSecond);
            this.grpAutoScan.Panel.Controls.Add(this.chkAutoFinishIn);
            this.grpAutoScan.Panel.Controls.Add(this.kryptonLabel2);
            this.grpAutoScan.Panel.Controls.Add(this.kryptonLabel1);
            this.grpAutoScan.Panel.Controls.Add(this.spnAutoScan);
            this.grpAutoScan.Size = new System.Drawing.Size(434, 79);
            this.grpAutoScan.TabIndex = 3;
            this.grpAutoScan.Values.Heading = "Limited Auto Scanning";
            this.grpAutoScan.Paint += new System.Windows.Forms.PaintEventHandler(this.grpAutoScan_Paint);
            // 
            // lblPauseScanSeconds
            // 
            this.lblPauseScanSeconds.Location = new System.Drawing.Point(350, 29);
            this.lblPauseScanSeconds.Name = "lblPauseScanSeconds";
            this.lblPauseScanSeconds.Size = new System.Drawing.Size(55, 20);
            this.lblPauseScanSeconds.TabIndex = 7;
            this.lblPauseScanSeconds.Values.Text = "seconds";
            this.lblPauseScanSeconds.Visible = false;
            // 
            // spnPauseScanInSecond
            // 
            this.spnPauseScanInSecond.Location = new System.Drawing.Point(303, 29);
            this.spnPauseScanInSecond.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spnPauseScanInSecond.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spnPauseScanInSecond.Name = "spnPauseScanInSecond";
            this.spnPauseScanInSecond.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.spnPauseScanInSecond.Size = new System.Drawing.Size(46, 19);
            this.spnPauseScanInSecond.TabIndex = 6;
            this.spnPauseScanInSecond.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spnPauseScanInSecond.Visible = false;
            // 
            // chkPauseScan
            // 
            this.chkPauseScan.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkPauseScan.Location = new System.Drawing.Point(203, 29);
            this.chkPauseScan.Name = "chkPauseScan";
            this.chkPauseScan.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkPauseScan.Size = new System.Drawing.Size(84, 18);
            this.chkPauseScan.TabIndex = 5;
            this.chkPauseScan.Values.Text = "Pause at: ";
            this.chkPauseScan.Visible = false;
            // 
            // spnAutoFinishInSecond
            // 
            this.spnAutoFinishInSecond.Location = new System.Drawing.Point(303, 5);
            this.spnAutoFinishInSecond.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spnAutoFinishInSecond.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spnAutoFinishInSecond.Name = "spnAutoFinishInSecond";
            this.spnAutoFinishInSecond.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.spnAutoFinishInSecond.Size = new System.Drawing.Size(46, 19);
            this.spnAutoFinishInSecond.TabIndex = 4;
            this.spnAutoFinishInSecond.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // chkAutoFinishIn
            // 
            this.chkAutoFinishIn.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkAutoFinishIn.Location = new System.Drawing.Point(203, 4);
            this.chkAutoFinishIn.Name = "chkAutoFinishIn";
            this.chkAutoFinishIn.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkAutoFinishIn.Size = new System.Drawing.Size(92, 18);
            this.chkAutoFinishIn.TabIndex = 3;
            this.chkAutoFinishIn.Values.Text = "Finish scans at:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(350, 6);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(55, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "seconds";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel1.Size = new System.Drawing.Size(71, 18);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Auto scan:";
            // 
            // spnAutoScan
            // 
            this.spnAutoScan.Location = new System.Drawing.Point(94, 7);
            this.spnAutoScan.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spnAutoScan.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnAutoScan.Name = "spnAutoScan";
            this.spnAutoScan.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.spnAutoScan.Size = new System.Drawing.Size(46, 19);
            this.spnAutoScan.TabIndex = 0;
            this.spnAutoScan.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // chkSkipTwainCheck
            // 
            this.chkSkipTwainCheck.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkSkipTwainCheck.Location = new System.Drawing.Point(175, 4);
            this.chkSkipTwainCheck.Name = "chkSkipTwainCheck";
            this.chkSkipTwainCheck.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkSkipTwainCheck.Size = new System.Drawing.Size(169, 18);
            this.chkSkipTwainCheck.TabIndex = 5;
            this.chkSkipTwainCheck.Values.Text = "Skip TWAIN scanner check";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionOverlap = 0D;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(14, 178);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // 
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnDebugConsole);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnChangeCustomSettingsPath);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblCustomSettings);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtCustomSettingsPath);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnChangeLoggingPath);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblLoggingFilePath);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtLoggingFilePath);
            this.kryptonGroupBox1.Panel.Controls.Add(this.chkPerformLogging);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnChangeDbPath);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblDatabasePath);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtDatabasePath);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnClean);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.chkAllowWriteRestrictedDirectories);
            this.kryptonGroupBox1.Panel.Controls.Add(this.chkLoginKiosk);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btnGo);
            this.kryptonGroupBox1.Panel.Controls.Add(this.cboSources);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.chkLogging);
            this.kryptonGroupBox1.Panel.Controls.Add(this.radByLogin);
            this.kryptonGroupBox1.Panel.Controls.Add(this.radAllUsers);
            this.kryptonGroupBox1.Panel.Controls.Add(this.chkStartKiosk);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(433, 408);
            this.kryptonGroupBox1.TabIndex = 4;
            this.kryptonGroupBox1.Values.Heading = "Miscellaneous";
            // 
            // btnDebugConsole
            // 
            this.btnDebugConsole.Location = new System.Drawing.Point(18, 190);
            this.btnDebugConsole.Name = "btnDebugConsole";
            this.btnDebugConsole.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.btnDebugConsole.Size = new System.Drawing.Size(130, 24);
            this.btnDebugConsole.TabIndex = 34;
            this.btnDebugConsole.Values.Text = "Debug Console";
            this.btnDebugConsole.Click += new System.EventHandler(this.btnDebugConsole_Click);
            // 
            // btnChangeCustomSettingsPath
            // 
            this.btnChangeCustomSettingsPath.Location = new System.Drawing.Point(317, 233);
            this.btnChangeCustomSettingsPath.Name = "btnChangeCustomSettingsPath";
            this.btnChangeCustomSettingsPath.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.btnChangeCustomSettingsPath.Size = new System.Drawing.Size(74, 24);
            this.btnChangeCustomSettingsPath.TabIndex = 30;
            this.btnChangeCustomSettingsPath.Values.Text = "Change";
            this.btnChangeCustomSettingsPath.Visible = false;
            this.btnChangeCustomSettingsPath.Click += new System.EventHandler(this.btnChangeCustomSettingsPath_Click);
            // 
            // lblCustomSettings
            // 
            this.lblCustomSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCustomSettings.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lblCustomSettings.Location = new System.Drawing.Point(15, 220);
            this.lblCustomSettings.Name = "lblCustomSettings";
            this.lblCustomSettings.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.lblCustomSettings.Size = new System.Drawing.Size(133, 13);
            this.lblCustomSettings.Text = "Custom Settings folder:";
            this.lblCustomSettings.Visible = false;
            // 
            // txtCustomSettingsPath
            // 
            this.txtCustomSettingsPath.Enabled = false;
            this.txtCustomSettingsPath.Location = new System.Drawing.Point(18, 240);
            this.txtCustomSettingsPath.Name = "txtCustomSettingsPath";
            this.txtCustomSettingsPath.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.txtCustomSettingsPath.ReadOnly = true;
            this.txtCustomSettingsPath.Size = new System.Drawing.Size(293, 20);
            this.txtCustomSettingsPath.TabIndex = 29;
            this.txtCustomSettingsPath.Visible = false;
            // 
            // btnChangeLoggingPath
            // 
            this.btnChangeLoggingPath.Enabled = false;
            this.btnChangeLoggingPath.Location = new System.Drawing.Point(317, 159);
            this.btnChangeLoggingPath.Name = "btnChangeLoggingPath";
            this.btnChangeLoggingPath.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.btnChangeLoggingPath.Size = new System.Drawing.Size(74, 24);
            this.btnChangeLoggingPath.TabIndex = 22;
            this.btnChangeLoggingPath.Values.Text = "Change";
            this.btnChangeLoggingPath.Click += new System.EventHandler(this.btnChangeLoggingPath_Click);
            // 
            // lblLoggingFilePath
            // 
            this.lblLoggingFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoggingFilePath.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLoggingFilePath.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lblLoggingFilePath.Location = new System.Drawing.Point(17, 141);
            this.lblLoggingFilePath.Name = "lblLoggingFilePath";
            this.lblLoggingFilePath.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.lblLoggingFilePath.Size = new System.Drawing.Size(95, 13);
            this.lblLoggingFilePath.Text = "Logging file path:";
            // 
            // txtLoggingFilePath
            // 
            this.txtLoggingFilePath.Enabled = false;
            this.txtLoggingFilePath.Location = new System.Drawing.Point(18, 161);
            this.txtLoggingFilePath.Name = "txtLoggingFilePath";
            this.txtLoggingFilePath.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.txtLoggingFilePath.ReadOnly = true;
            this.txtLoggingFilePath.Size = new System.Drawing.Size(293, 20);
            this.txtLoggingFilePath.TabIndex = 21;
            // 
            // chkPerformLogging
            // 
            this.chkPerformLogging.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkPerformLogging.Location = new System.Drawing.Point(18, 117);
            this.chkPerformLogging.Name = "chkPerformLogging";
            this.chkPerformLogging.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkPerformLogging.Size = new System.Drawing.Size(107, 18);
            this.chkPerformLogging.TabIndex = 20;
            this.chkPerformLogging.Values.Text = "Perform logging";
            this.chkPerformLogging.CheckedChanged += new System.EventHandler(this.chkPerformLogging_CheckedChanged);
            // 
            // btnChangeDbPath
            // 
            this.btnChangeDbPath.Location = new System.Drawing.Point(317, 89);
            this.btnChangeDbPath.Name = "btnChangeDbPath";
            this.btnChangeDbPath.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.btnChangeDbPath.Size = new System.Drawing.Size(74, 24);
            this.btnChangeDbPath.TabIndex = 15;
            this.btnChangeDbPath.Values.Text = "Change";
            this.btnChangeDbPath.Visible = false;
            this.btnChangeDbPath.Click += new System.EventHandler(this.btnChangeDbPath_Click);
            // 
            // lblDatabasePath
            // 
            this.lblDatabasePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDatabasePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.lblDatabasePath.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lblDatabasePath.Location = new System.Drawing.Point(15, 71);
            this.lblDatabasePath.Name = "lblDatabasePath";
            this.lblDatabasePath.Size = new System.Drawing.Size(186, 15);
            this.lblDatabasePath.Text = "Database and settings path:";
            this.lblDatabasePath.Visible = false;
            // 
            // txtDatabasePath
            // 
            this.txtDatabasePath.Location = new System.Drawing.Point(18, 91);
            this.txtDatabasePath.Name = "txtDatabasePath";
            this.txtDatabasePath.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.txtDatabasePath.ReadOnly = true;
            this.txtDatabasePath.Size = new System.Drawing.Size(293, 20);
            this.txtDatabasePath.TabIndex = 12;
            this.txtDatabasePath.Visible = false;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(9, 285);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel7.Size = new System.Drawing.Size(386, 18);
            this.kryptonLabel7.TabIndex = 11;
            this.kryptonLabel7.Values.Text = "Scanner interface source (Remember to Test connection for the scanner workflow):" +
    "";
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(316, 312);
            this.btnClean.Name = "btnClean";
            this.btnClean.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.btnClean.Size = new System.Drawing.Size(74, 24);
            this.btnClean.TabIndex = 7;
            this.btnClean.Values.Text = "Clean";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(30, 359);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel6.Size = new System.Drawing.Size(348, 18);
            this.kryptonLabel6.TabIndex = 9;
            this.kryptonLabel6.Values.Text = "Note: Selecting this option will save the current setting for all users. ";
            // 
            // chkAllowWriteRestrictedDirectories
            // 
            this.chkAllowWriteRestrictedDirectories.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkAllowWriteRestrictedDirectories.Location = new System.Drawing.Point(18, 340);
            this.chkAllowWriteRestrictedDirectories.Name = "chkAllowWriteRestrictedDirectories";
            this.chkAllowWriteRestrictedDirectories.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkAllowWriteRestrictedDirectories.Size = new System.Drawing.Size(256, 18);
            this.chkAllowWriteRestrictedDirectories.TabIndex = 8;
            this.chkAllowWriteRestrictedDirectories.Values.Text = "Always allow writing to restricted directories";
            this.chkAllowWriteRestrictedDirectories.CheckedChanged += new System.EventHandler(this.chkAllowWriteRestrictedDirectories_CheckedChanged);
            // 
            // chkLoginKiosk
            // 
            this.chkLoginKiosk.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkLoginKiosk.Location = new System.Drawing.Point(18, 47);
            this.chkLoginKiosk.Name = "chkLoginKiosk";
            this.chkLoginKiosk.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkLoginKiosk.Size = new System.Drawing.Size(233, 18);
            this.chkLoginKiosk.TabIndex = 4;
            this.chkLoginKiosk.Values.Text = "Login to settings by pressing QuickScan 4";
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(236, 312);
            this.btnGo.Name = "btnGo";
            this.btnGo.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.btnGo.Size = new System.Drawing.Size(74, 24);
            this.btnGo.TabIndex = 6;
            this.btnGo.Values.Text = "Go";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // cboSources
            // 
            this.cboSources.DropDownWidth = 202;
            this.cboSources.IntegralHeight = false;
            this.cboSources.Location = new System.Drawing.Point(18, 312);
            this.cboSources.Name = "cboSources";
            this.cboSources.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.cboSources.Size = new System.Drawing.Size(202, 18);
            this.cboSources.TabIndex = 5;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(9, 267);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonLabel5.Size = new System.Drawing.Size(123, 18);
            this.kryptonLabel5.TabIndex = 4;
            this.kryptonLabel5.Values.Text = "TWAIN settings source:";
            // 
            // chkLogging
            // 
            this.chkLogging.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkLogging.Location = new System.Drawing.Point(18, 23);
            this.chkLogging.Name = "chkLogging";
            this.chkLogging.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkLogging.Size = new System.Drawing.Size(64, 18);
            this.chkLogging.TabIndex = 3;
            this.chkLogging.Values.Text = "Logging";
            this.chkLogging.Visible = false;
            // 
            // radByLogin
            // 
            this.radByLogin.Location = new System.Drawing.Point(220, 23);
            this.radByLogin.Name = "radByLogin";
            this.radByLogin.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.radByLogin.Size = new System.Drawing.Size(190, 18);
            this.radByLogin.TabIndex = 2;
            this.radByLogin.Values.Text = "Enable QuickSettings by-login";
            // 
            // radAllUsers
            // 
            this.radAllUsers.Location = new System.Drawing.Point(220, 1);
            this.radAllUsers.Name = "radAllUsers";
            this.radAllUsers.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.radAllUsers.Size = new System.Drawing.Size(194, 18);
            this.radAllUsers.TabIndex = 1;
            this.radAllUsers.Values.Text = "All users use current QuickSettings";
            // 
            // chkStartKiosk
            // 
            this.chkStartKiosk.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkStartKiosk.Location = new System.Drawing.Point(18, 1);
            this.chkStartKiosk.Name = "chkStartKiosk";
            this.chkStartKiosk.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkStartKiosk.Size = new System.Drawing.Size(121, 18);
            this.chkStartKiosk.TabIndex = 0;
            this.chkStartKiosk.Values.Text = "Start scanner in mode";
            // 
            // grpFTpUpload
            // 
            this.grpFTpUpload.CaptionOverlap = 0D;
            this.grpFTpUpload.Location = new System.Drawing.Point(452, 4);
            this.grpFTpUpload.Name = "grpFTpUpload";
            this.grpFTpUpload.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // 
            // 
            this.grpFTpUpload.Panel.Controls.Add(this.kryptonWrapLabel3);
            this.grpFTpUpload.Panel.Controls.Add(this.kryptonWrapLabel2);
            this.grpFTpUpload.Panel.Controls.Add(this.kryptonWrapLabel1);
            this.grpFTpUpload.Panel.Controls.Add(this.txtFTPSitePassword);
            this.grpFTpUpload.Panel.Controls.Add(this.txtFTPSiteUserName);
            this.grpFTpUpload.Panel.Controls.Add(this.txtFTPSiteName);
            this.grpFTpUpload.Size = new System.Drawing.Size(432, 117);
            this.grpFTpUpload.TabIndex = 5;
            this.grpFTpUpload.Values.Heading = "FTP Site";
            this.grpFTpUpload.Visible = false;
            // 
            // kryptonWrapLabel3
            // 
            this.kryptonWrapLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.kryptonWrapLabel3.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel3.Location = new System.Drawing.Point(11, 61);
            this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
            this.kryptonWrapLabel3.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonWrapLabel3.Size = new System.Drawing.Size(56, 13);
            this.kryptonWrapLabel3.Text = "Password:";
            this.kryptonWrapLabel3.Visible = false;
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.kryptonWrapLabel2.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(11, 33);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(63, 13);
            this.kryptonWrapLabel2.Text = "User Name:";
            this.kryptonWrapLabel2.Visible = false;
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.kryptonWrapLabel1.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(12, 6);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(51, 13);
            this.kryptonWrapLabel1.Text = "FTP Site:";
            this.kryptonWrapLabel1.Visible = false;
            // 
            // txtFTPSitePassword
            // 
            this.txtFTPSitePassword.Location = new System.Drawing.Point(98, 58);
            this.txtFTPSitePassword.Name = "txtFTPSitePassword";
            this.txtFTPSitePassword.PasswordChar = '*';
            this.txtFTPSitePassword.Size = new System.Drawing.Size(184, 23);
            this.txtFTPSitePassword.TabIndex = 7;
            this.txtFTPSitePassword.Visible = false;
            // 
            // txtFTPSiteUserName
            // 
            this.txtFTPSiteUserName.Location = new System.Drawing.Point(98, 31);
            this.txtFTPSiteUserName.Name = "txtFTPSiteUserName";
            this.txtFTPSiteUserName.Size = new System.Drawing.Size(184, 23);
            this.txtFTPSiteUserName.TabIndex = 6;
            this.txtFTPSiteUserName.Visible = false;
            // 
            // txtFTPSiteName
            // 
            this.txtFTPSiteName.Location = new System.Drawing.Point(98, 4);
            this.txtFTPSiteName.Name = "txtFTPSiteName";
            this.txtFTPSiteName.Size = new System.Drawing.Size(297, 23);
            this.txtFTPSiteName.TabIndex = 5;
            this.txtFTPSiteName.Text = "http://ftp.somedomain.com:port/inbox";
            this.txtFTPSiteName.Visible = false;
            // 
            // grpPrinting
            // 
            this.grpPrinting.CaptionOverlap = 0D;
            this.grpPrinting.Location = new System.Drawing.Point(452, 125);
            this.grpPrinting.Name = "grpPrinting";
            this.grpPrinting.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // 
            // 
            this.grpPrinting.Panel.Controls.Add(this.chkShowFileName);
            this.grpPrinting.Panel.Controls.Add(this.chkShowPrintDialog);
            this.grpPrinting.Panel.Controls.Add(this.rbPrintFit);
            this.grpPrinting.Panel.Controls.Add(this.rbPrintOneistoOne);
            this.grpPrinting.Size = new System.Drawing.Size(265, 104);
            this.grpPrinting.TabIndex = 6;
            this.grpPrinting.Values.Heading = "Printing";
            // 
            // chkShowFileName
            // 
            this.chkShowFileName.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkShowFileName.Location = new System.Drawing.Point(140, 50);
            this.chkShowFileName.Name = "chkShowFileName";
            this.chkShowFileName.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkShowFileName.Size = new System.Drawing.Size(106, 18);
            this.chkShowFileName.TabIndex = 6;
            this.chkShowFileName.Values.Text = "Add File Name";
            // 
            // chkShowPrintDialog
            // 
            this.chkShowPrintDialog.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkShowPrintDialog.Location = new System.Drawing.Point(12, 49);
            this.chkShowPrintDialog.Name = "chkShowPrintDialog";
            this.chkShowPrintDialog.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkShowPrintDialog.Size = new System.Drawing.Size(113, 18);
            this.chkShowPrintDialog.TabIndex = 5;
            this.chkShowPrintDialog.Values.Text = "Show print setup";
            // 
            // rbPrintFit
            // 
            this.rbPrintFit.Location = new System.Drawing.Point(98, 12);
            this.rbPrintFit.Name = "rbPrintFit";
            this.rbPrintFit.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbPrintFit.Size = new System.Drawing.Size(62, 18);
            this.rbPrintFit.TabIndex = 4;
            this.rbPrintFit.Values.Text = "Fit page";
            // 
            // rbPrintOneistoOne
            // 
            this.rbPrintOneistoOne.Location = new System.Drawing.Point(12, 12);
            this.rbPrintOneistoOne.Name = "rbPrintOneistoOne";
            this.rbPrintOneistoOne.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbPrintOneistoOne.Size = new System.Drawing.Size(65, 18);
            this.rbPrintOneistoOne.TabIndex = 3;
            this.rbPrintOneistoOne.Values.Text = "One to 1";
            // 
            // grpLoadSettingOptions
            // 
            this.grpLoadSettingOptions.CaptionOverlap = 0D;
            this.grpLoadSettingOptions.Location = new System.Drawing.Point(723, 125);
            this.grpLoadSettingOptions.Name = "grpLoadSettingOptions";
            this.grpLoadSettingOptions.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // 
            // 
            this.grpLoadSettingOptions.Panel.Controls.Add(this.rbGlobalUserSetting);
            this.grpLoadSettingOptions.Panel.Controls.Add(this.rbLocalUserSetting);
            this.grpLoadSettingOptions.Size = new System.Drawing.Size(161, 103);
            this.grpLoadSettingOptions.TabIndex = 7;
            this.grpLoadSettingOptions.Values.Heading = "Load Settings Option";
            // 
            // rbGlobalUserSetting
            // 
            this.rbGlobalUserSetting.Location = new System.Drawing.Point(12, 47);
            this.rbGlobalUserSetting.Name = "rbGlobalUserSetting";
            this.rbGlobalUserSetting.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbGlobalUserSetting.Size = new System.Drawing.Size(121, 18);
            this.rbGlobalUserSetting.TabIndex = 4;
            this.rbGlobalUserSetting.Values.Text = "Global User Setting";
            // 
            // rbLocalUserSetting
            // 
            this.rbLocalUserSetting.Location = new System.Drawing.Point(12, 12);
            this.rbLocalUserSetting.Name = "rbLocalUserSetting";
            this.rbLocalUserSetting.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbLocalUserSetting.Size = new System.Drawing.Size(116, 18);
            this.rbLocalUserSetting.TabIndex = 3;
            this.rbLocalUserSetting.Values.Text = "Local User Setting";
            // 
            // grpEmail
            // 
            this.grpEmail.CaptionOverlap = 0D;
            this.grpEmail.Location = new System.Drawing.Point(452, 232);
            this.grpEmail.Name = "grpEmail";
            this.grpEmail.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // 
            // 
            this.grpEmail.Panel.Controls.Add(this.spnSMTPPort);
            this.grpEmail.Panel.Controls.Add(this.kryptonWrapLabel7);
            this.grpEmail.Panel.Controls.Add(this.chkEnableSSL);
            this.grpEmail.Panel.Controls.Add(this.kryptonWrapLabel6);
            this.grpEmail.Panel.Controls.Add(this.txtSmtpServerName);
            this.grpEmail.Panel.Controls.Add(this.kryptonWrapLabel5);
            this.grpEmail.Panel.Controls.Add(this.txtSmtpUserEmailPassword);
            this.grpEmail.Panel.Controls.Add(this.kryptonWrapLabel4);
            this.grpEmail.Panel.Controls.Add(this.txtSmtpUserEmail);
            this.grpEmail.Size = new System.Drawing.Size(432, 113);
            this.grpEmail.TabIndex = 8;
            this.grpEmail.Values.Heading = "Email Settings";
            this.grpEmail.Visible = false;
            // 
            // spnSMTPPort
            // 
            this.spnSMTPPort.Location = new System.Drawing.Point(334, 29);
            this.spnSMTPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spnSMTPPort.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnSMTPPort.Name = "spnSMTPPort";
            this.spnSMTPPort.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.spnSMTPPort.Size = new System.Drawing.Size(83, 19);
            this.spnSMTPPort.TabIndex = 20;
            this.spnSMTPPort.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spnSMTPPort.Visible = false;
            // 
            // kryptonWrapLabel7
            // 
            this.kryptonWrapLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.kryptonWrapLabel7.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel7.Location = new System.Drawing.Point(296, 36);
            this.kryptonWrapLabel7.Name = "kryptonWrapLabel7";
            this.kryptonWrapLabel7.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonWrapLabel7.Size = new System.Drawing.Size(29, 13);
            this.kryptonWrapLabel7.Text = "Port:";
            // 
            // chkEnableSSL
            // 
            this.chkEnableSSL.Checked = true;
            this.chkEnableSSL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableSSL.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkEnableSSL.Location = new System.Drawing.Point(296, 57);
            this.chkEnableSSL.Name = "chkEnableSSL";
            this.chkEnableSSL.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkEnableSSL.Size = new System.Drawing.Size(83, 18);
            this.chkEnableSSL.TabIndex = 16;
            this.chkEnableSSL.Values.Text = "Enable SSL";
            this.chkEnableSSL.Visible = false;
            // 
            // kryptonWrapLabel6
            // 
            this.kryptonWrapLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.kryptonWrapLabel6.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel6.Location = new System.Drawing.Point(12, 57);
            this.kryptonWrapLabel6.Name = "kryptonWrapLabel6";
            this.kryptonWrapLabel6.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonWrapLabel6.Size = new System.Drawing.Size(105, 13);
            this.kryptonWrapLabel6.Text = "SMTP Server Name:";
            this.kryptonWrapLabel6.Visible = false;
            // 
            // txtSmtpServerName
            // 
            this.txtSmtpServerName.Location = new System.Drawing.Point(140, 55);
            this.txtSmtpServerName.Name = "txtSmtpServerName";
            this.txtSmtpServerName.Size = new System.Drawing.Size(147, 23);
            this.txtSmtpServerName.TabIndex = 13;
            this.txtSmtpServerName.Visible = false;
            // 
            // kryptonWrapLabel5
            // 
            this.kryptonWrapLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.kryptonWrapLabel5.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel5.Location = new System.Drawing.Point(12, 33);
            this.kryptonWrapLabel5.Name = "kryptonWrapLabel5";
            this.kryptonWrapLabel5.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonWrapLabel5.Size = new System.Drawing.Size(89, 13);
            this.kryptonWrapLabel5.Text = "Email Password:";
            this.kryptonWrapLabel5.Visible = false;
            // 
            // txtSmtpUserEmailPassword
            // 
            this.txtSmtpUserEmailPassword.Location = new System.Drawing.Point(140, 29);
            this.txtSmtpUserEmailPassword.Name = "txtSmtpUserEmailPassword";
            this.txtSmtpUserEmailPassword.PasswordChar = '*';
            this.txtSmtpUserEmailPassword.Size = new System.Drawing.Size(147, 23);
            this.txtSmtpUserEmailPassword.TabIndex = 11;
            this.txtSmtpUserEmailPassword.Visible = false;
            // 
            // kryptonWrapLabel4
            // 
            this.kryptonWrapLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.kryptonWrapLabel4.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel4.Location = new System.Drawing.Point(12, 8);
            this.kryptonWrapLabel4.Name = "kryptonWrapLabel4";
            this.kryptonWrapLabel4.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonWrapLabel4.Size = new System.Drawing.Size(91, 13);
            this.kryptonWrapLabel4.Text = "Email User Name:";
            this.kryptonWrapLabel4.Visible = false;
            // 
            // txtSmtpUserEmail
            // 
            this.txtSmtpUserEmail.Location = new System.Drawing.Point(140, 3);
            this.txtSmtpUserEmail.Name = "txtSmtpUserEmail";
            this.txtSmtpUserEmail.Size = new System.Drawing.Size(277, 23);
            this.txtSmtpUserEmail.TabIndex = 9;
            this.txtSmtpUserEmail.Visible = false;
            // 
            // grpScanning
            // 
            this.grpScanning.CaptionOverlap = 0D;
            this.grpScanning.Location = new System.Drawing.Point(15, 589);
            this.grpScanning.Name = "grpScanning";
            this.grpScanning.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // 
            // 
            this.grpScanning.Panel.Controls.Add(this.chkNoScannerFloatingLicenseExits);
            this.grpScanning.Panel.Controls.Add(this.chkScannerBtnControlsQS);
            this.grpScanning.Panel.Controls.Add(this.chkPromptForReconnect);
            this.grpScanning.Panel.Controls.Add(this.chkSkipTwainCheck);
            this.grpScanning.Panel.Controls.Add(this.chkCacheToDisk);
            this.grpScanning.Panel.Controls.Add(this.chkAutoDetectDocument);
            this.grpScanning.Size = new System.Drawing.Size(431, 123);
            this.grpScanning.TabIndex = 9;
            this.grpScanning.Values.Heading = "Scanning";
            // 
            // chkNoScannerFloatingLicenseExits
            // 
            this.chkNoScannerFloatingLicenseExits.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkNoScannerFloatingLicenseExits.Location = new System.Drawing.Point(13, 75);
            this.chkNoScannerFloatingLicenseExits.Name = "chkNoScannerFloatingLicenseExits";
            this.chkNoScannerFloatingLicenseExits.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkNoScannerFloatingLicenseExits.Size = new System.Drawing.Size(251, 18);
            this.chkNoScannerFloatingLicenseExits.TabIndex = 11;
            this.chkNoScannerFloatingLicenseExits.Values.Text = "Remove Quick Search From Scanner UI";
            // 
            // chkScannerBtnControlsQS
            // 
            this.chkScannerBtnControlsQS.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkScannerBtnControlsQS.Location = new System.Drawing.Point(13, 52);
            this.chkScannerBtnControlsQS.Name = "chkScannerBtnControlsQS";
            this.chkScannerBtnControlsQS.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkScannerBtnControlsQS.Size = new System.Drawing.Size(210, 18);
            this.chkScannerBtnControlsQS.TabIndex = 10;
            this.chkScannerBtnControlsQS.Values.Text = "Remove Quick Scan From Scanner UI";
            // 
            // chkPromptForReconnect
            // 
            this.chkPromptForReconnect.Checked = true;
            this.chkPromptForReconnect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPromptForReconnect.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkPromptForReconnect.Location = new System.Drawing.Point(175, 28);
            this.chkPromptForReconnect.Name = "chkPromptForReconnect";
            this.chkPromptForReconnect.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkPromptForReconnect.Size = new System.Drawing.Size(212, 18);
            this.chkPromptForReconnect.TabIndex = 9;
            this.chkPromptForReconnect.Values.Text = "Prompt to reconnect lost connection";
            // 
            // chkCacheToDisk
            // 
            this.chkCacheToDisk.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkCacheToDisk.Location = new System.Drawing.Point(13, 4);
            this.chkCacheToDisk.Name = "chkCacheToDisk";
            this.chkCacheToDisk.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkCacheToDisk.Size = new System.Drawing.Size(93, 18);
            this.chkCacheToDisk.TabIndex = 8;
            this.chkCacheToDisk.Values.Text = "Cache to disk";
            // 
            // chkAutoDetectDocument
            // 
            this.chkAutoDetectDocument.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkAutoDetectDocument.Location = new System.Drawing.Point(13, 29);
            this.chkAutoDetectDocument.Name = "chkAutoDetectDocument";
            this.chkAutoDetectDocument.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkAutoDetectDocument.Size = new System.Drawing.Size(137, 18);
            this.chkAutoDetectDocument.TabIndex = 7;
            this.chkAutoDetectDocument.Values.Text = "Auto detect documents";
            // 
            // grpAthenaIntegration
            // 
            this.grpAthenaIntegration.CaptionOverlap = 0D;
            this.grpAthenaIntegration.Location = new System.Drawing.Point(453, 348);
            this.grpAthenaIntegration.Name = "grpAthenaIntegration";
            this.grpAthenaIntegration.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // 
            // 
            this.grpAthenaIntegration.Panel.Controls.Add(this.cmbDepartmentID);
            this.grpAthenaIntegration.Panel.Controls.Add(this.lblDepartmentId);
            this.grpAthenaIntegration.Panel.Controls.Add(this.rbOAuth);
            this.grpAthenaIntegration.Panel.Controls.Add(this.txtUploadLogSavePath);
            this.grpAthenaIntegration.Panel.Controls.Add(this.lblLogSavePath);
            this.grpAthenaIntegration.Panel.Controls.Add(this.btnUploadLogLocation);
            this.grpAthenaIntegration.Panel.Controls.Add(this.chkLogOnServer);
            this.grpAthenaIntegration.Panel.Controls.Add(this.chkLogLocally);
            this.grpAthenaIntegration.Panel.Controls.Add(this.lblLogDocumentUplaod);
            this.grpAthenaIntegration.Panel.Controls.Add(this.btnFileLocation);
            this.grpAthenaIntegration.Panel.Controls.Add(this.txtFilePath);
            this.grpAthenaIntegration.Panel.Controls.Add(this.rbWindowsLogin);
            this.grpAthenaIntegration.Panel.Controls.Add(this.rbPrompted);
            this.grpAthenaIntegration.Panel.Controls.Add(this.chkAttachUserIdentification);
            this.grpAthenaIntegration.Panel.Controls.Add(this.cmbPracticeID);
            this.grpAthenaIntegration.Panel.Controls.Add(this.lblPracticeID);
            this.grpAthenaIntegration.Size = new System.Drawing.Size(431, 276);
            this.grpAthenaIntegration.TabIndex = 10;
            this.grpAthenaIntegration.Values.Heading = "Document Upload - Settings (Athena Health)";
            // 
            // cmbDepartmentID
            // 
            this.cmbDepartmentID.FormattingEnabled = true;
            this.cmbDepartmentID.Location = new System.Drawing.Point(100, 44);
            this.cmbDepartmentID.Name = "cmbDepartmentID";
            this.cmbDepartmentID.Size = new System.Drawing.Size(279, 21);
            this.cmbDepartmentID.TabIndex = 39;
            this.cmbDepartmentID.SelectionChangeCommitted += new System.EventHandler(this.cmbDepartmentID_SelectionChangeCommitted);
            // 
            // lblDepartmentId
            // 
            this.lblDepartmentId.Location = new System.Drawing.Point(10, 44);
            this.lblDepartmentId.Name = "lblDepartmentId";
            this.lblDepartmentId.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.lblDepartmentId.Size = new System.Drawing.Size(87, 18);
            this.lblDepartmentId.TabIndex = 38;
            this.lblDepartmentId.Values.Text = "Department ID:";
            // 
            // rbOAuth
            // 
            this.rbOAuth.Enabled = false;
            this.rbOAuth.Location = new System.Drawing.Point(261, 102);
            this.rbOAuth.Name = "rbOAuth";
            this.rbOAuth.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbOAuth.Size = new System.Drawing.Size(55, 18);
            this.rbOAuth.TabIndex = 12;
            this.rbOAuth.Values.Text = "OAuth";
            // 
            // txtUploadLogSavePath
            // 
            this.txtUploadLogSavePath.Location = new System.Drawing.Point(77, 221);
            this.txtUploadLogSavePath.Name = "txtUploadLogSavePath";
            this.txtUploadLogSavePath.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.txtUploadLogSavePath.ReadOnly = true;
            this.txtUploadLogSavePath.Size = new System.Drawing.Size(300, 20);
            this.txtUploadLogSavePath.TabIndex = 37;
            // 
            // lblLogSavePath
            // 
            this.lblLogSavePath.Location = new System.Drawing.Point(16, 221);
            this.lblLogSavePath.Name = "lblLogSavePath";
            this.lblLogSavePath.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.lblLogSavePath.Size = new System.Drawing.Size(65, 18);
            this.lblLogSavePath.TabIndex = 36;
            this.lblLogSavePath.Values.Text = "Local Path:";
            // 
            // btnUploadLogLocation
            // 
            this.btnUploadLogLocation.Location = new System.Drawing.Point(383, 217);
            this.btnUploadLogLocation.Name = "btnUploadLogLocation";
            this.btnUploadLogLocation.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.btnUploadLogLocation.Size = new System.Drawing.Size(33, 26);
            this.btnUploadLogLocation.TabIndex = 35;
            this.btnUploadLogLocation.Values.Text = "...";
            this.btnUploadLogLocation.Click += new System.EventHandler(this.btnUploadLogLocation_Click);
            // 
            // chkLogOnServer
            // 
            this.chkLogOnServer.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkLogOnServer.Location = new System.Drawing.Point(117, 193);
            this.chkLogOnServer.Name = "chkLogOnServer";
            this.chkLogOnServer.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkLogOnServer.Size = new System.Drawing.Size(57, 18);
            this.chkLogOnServer.TabIndex = 34;
            this.chkLogOnServer.Values.Text = "Server";
            // 
            // chkLogLocally
            // 
            this.chkLogLocally.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkLogLocally.Location = new System.Drawing.Point(16, 193);
            this.chkLogLocally.Name = "chkLogLocally";
            this.chkLogLocally.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkLogLocally.Size = new System.Drawing.Size(59, 18);
            this.chkLogLocally.TabIndex = 33;
            this.chkLogLocally.Values.Text = "Locally";
            this.chkLogLocally.CheckedChanged += new System.EventHandler(this.chkLogLocally_CheckedChanged);
            // 
            // lblLogDocumentUplaod
            // 
            this.lblLogDocumentUplaod.Location = new System.Drawing.Point(13, 165);
            this.lblLogDocumentUplaod.Name = "lblLogDocumentUplaod";
            this.lblLogDocumentUplaod.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.lblLogDocumentUplaod.Size = new System.Drawing.Size(159, 18);
            this.lblLogDocumentUplaod.TabIndex = 32;
            this.lblLogDocumentUplaod.Values.Text = "Log Document Upload Here:";
            // 
            // btnFileLocation
            // 
            this.btnFileLocation.Location = new System.Drawing.Point(378, 130);
            this.btnFileLocation.Name = "btnFileLocation";
            this.btnFileLocation.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.btnFileLocation.Size = new System.Drawing.Size(33, 26);
            this.btnFileLocation.TabIndex = 31;
            this.btnFileLocation.Values.Text = "...";
            this.btnFileLocation.Click += new System.EventHandler(this.btnFileLocation_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(16, 133);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(345, 20);
            this.txtFilePath.TabIndex = 13;
            // 
            // rbWindowsLogin
            // 
            this.rbWindowsLogin.Enabled = false;
            this.rbWindowsLogin.Location = new System.Drawing.Point(125, 102);
            this.rbWindowsLogin.Name = "rbWindowsLogin";
            this.rbWindowsLogin.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbWindowsLogin.Size = new System.Drawing.Size(100, 18);
            this.rbWindowsLogin.TabIndex = 11;
            this.rbWindowsLogin.Values.Text = "Windows Login";
            // 
            // rbPrompted
            // 
            this.rbPrompted.Enabled = false;
            this.rbPrompted.Location = new System.Drawing.Point(16, 104);
            this.rbPrompted.Name = "rbPrompted";
            this.rbPrompted.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.rbPrompted.Size = new System.Drawing.Size(72, 18);
            this.rbPrompted.TabIndex = 10;
            this.rbPrompted.Values.Text = "Prompted";
            // 
            // chkAttachUserIdentification
            // 
            this.chkAttachUserIdentification.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.chkAttachUserIdentification.Location = new System.Drawing.Point(16, 79);
            this.chkAttachUserIdentification.Name = "chkAttachUserIdentification";
            this.chkAttachUserIdentification.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.chkAttachUserIdentification.Size = new System.Drawing.Size(327, 18);
            this.chkAttachUserIdentification.TabIndex = 9;
            this.chkAttachUserIdentification.Values.Text = "Attach User Identification (by Patient Id / Number, SSN and other)";
            this.chkAttachUserIdentification.CheckedChanged += new System.EventHandler(this.chkAttachUserIdentification_CheckedChanged);
            // 
            // cmbPracticeID
            // 
            this.cmbPracticeID.FormattingEnabled = true;
            this.cmbPracticeID.Location = new System.Drawing.Point(100, 12);
            this.cmbPracticeID.Name = "cmbPracticeID";
            this.cmbPracticeID.Size = new System.Drawing.Size(279, 21);
            this.cmbPracticeID.TabIndex = 8;
            this.cmbPracticeID.SelectionChangeCommitted += new System.EventHandler(this.cmbPracticeID_SelectionChangeCommitted);
            // 
            // lblPracticeID
            // 
            this.lblPracticeID.Location = new System.Drawing.Point(10, 12);
            this.lblPracticeID.Name = "lblPracticeID";
            this.lblPracticeID.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.lblPracticeID.Size = new System.Drawing.Size(69, 18);
            this.lblPracticeID.TabIndex = 2;
            this.lblPracticeID.Values.Text = "Practice ID:";
            // 
            // grpFunctionKeys
            // 
            this.grpFunctionKeys.CaptionOverlap = 0D;
            this.grpFunctionKeys.Location = new System.Drawing.Point(452, 630);
            this.grpFunctionKeys.Name = "grpFunctionKeys";
            this.grpFunctionKeys.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // 
            // 
            this.grpFunctionKeys.Panel.Controls.Add(this.kryptonChkBoxFuncKeys);
            this.grpFunctionKeys.Size = new System.Drawing.Size(165, 63);
            this.grpFunctionKeys.TabIndex = 12;
            this.grpFunctionKeys.Values.Heading = "Function Keys";
            // 
            // kryptonChkBoxFuncKeys
            // 
            this.kryptonChkBoxFuncKeys.AutoSize = false;
            this.kryptonChkBoxFuncKeys.LabelStyle = Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonChkBoxFuncKeys.Location = new System.Drawing.Point(3, 3);
            this.kryptonChkBoxFuncKeys.Name = "kryptonChkBoxFuncKeys";
            this.kryptonChkBoxFuncKeys.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonChkBoxFuncKeys.Size = new System.Drawing.Size(173, 30);
            this.kryptonChkBoxFuncKeys.TabIndex = 34;
            this.kryptonChkBoxFuncKeys.Values.Text = "Enable function keys";
            this.kryptonChkBoxFuncKeys.CheckedChanged += new System.EventHandler(this.kryptonChkBoxFuncKeys_CheckedChanged);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 714);
            this.Controls.Add(this.grpFunctionKeys);
            this.Controls.Add(this.grpAthenaIntegration);
            this.Controls.Add(this.grpScanning);
            this.Controls.Add(this.grpEmail);
            this.Controls.Add(this.grpLoadSettingOptions);
            this.Controls.Add(this.grpPrinting);
            this.Controls.Add(this.grpFTpUpload);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.grpAutoScan);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpPostCapture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.PaletteMode = Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpPostCapture.Panel)).EndInit();
            this.grpPostCapture.Panel.ResumeLayout(false);
            this.grpPostCapture.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPostCapture)).EndInit();
            this.grpPostCapture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpAutoScan.Panel)).EndInit();
            this.grpAutoScan.Panel.ResumeLayout(false);
            this.grpAutoScan.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAutoScan)).EndInit();
            this.grpAutoScan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFTpUpload.Panel)).EndInit();
            this.grpFTpUpload.Panel.ResumeLayout(false);
            this.grpFTpUpload.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFTpUpload)).EndInit();
            this.grpFTpUpload.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPrinting.Panel)).EndInit();
            this.grpPrinting.Panel.ResumeLayout(false);
            this.grpPrinting.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrinting)).EndInit();
            this.grpPrinting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpLoadSettingOptions.Panel)).EndInit();
            this.grpLoadSettingOptions.Panel.ResumeLayout(false);
            this.grpLoadSettingOptions.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLoadSettingOptions)).EndInit();
            this.grpLoadSettingOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpEmail.Panel)).EndInit();
            this.grpEmail.Panel.ResumeLayout(false);
            this.grpEmail.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmail)).EndInit();
            this.grpEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpScanning.Panel)).EndInit();
            this.grpScanning.Panel.ResumeLayout(false);
            this.grpScanning.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpScanning)).EndInit();
            this.grpScanning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpAthenaIntegration.Panel)).EndInit();
            this.grpAthenaIntegration.Panel.ResumeLayout(false);
            this.grpAthenaIntegration.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAthenaIntegration)).EndInit();
            this.grpAthenaIntegration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFunctionKeys.Panel)).EndInit();
            this.grpFunctionKeys.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFunctionKeys)).EndInit();
            this.grpFunctionKeys.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
