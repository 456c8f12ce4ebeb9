namespace PridaLio.PridaLioUI
{
    partial class Main
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.WorkspaceContainer = new Krypton.Toolkit.KryptonSplitContainer();
            this.tabQuickScanSettings = new Krypton.Docking.KryptonDockableNavigator();
            this.pagScanning = new Krypton.Navigator.KryptonPage();
            this.chkColourSizeOption = new Krypton.Toolkit.KryptonCheckButton();
            this.lblEnableDisableColourSize = new Krypton.Toolkit.KryptonWrapLabel();
            this.lblInstructions = new Krypton.Toolkit.KryptonWrapLabel();
            this.lblLayout = new Krypton.Toolkit.KryptonWrapLabel();
            this.lblDPI = new Krypton.Toolkit.KryptonWrapLabel();
            this.lblColor = new Krypton.Toolkit.KryptonWrapLabel();
            this.lblSides = new Krypton.Toolkit.KryptonWrapLabel();
            this.lblIcon = new Krypton.Toolkit.KryptonWrapLabel();
            this.lblGroupName = new Krypton.Toolkit.KryptonWrapLabel();
            this.lblQuickScanName = new Krypton.Toolkit.KryptonWrapLabel();
            this.lstLayout = new Krypton.Toolkit.KryptonListBox();
            this.kryptonWrapLabel1 = new Krypton.Toolkit.KryptonWrapLabel();
            this.lstDPI = new Krypton.Toolkit.KryptonListBox();
            this.chkColor = new Krypton.Toolkit.KryptonCheckButton();
            this.chkGray = new Krypton.Toolkit.KryptonCheckButton();
            this.chkBW = new Krypton.Toolkit.KryptonCheckButton();
            this.chkBoth = new Krypton.Toolkit.KryptonCheckButton();
            this.chkSingle = new Krypton.Toolkit.KryptonCheckButton();
            this.galIcons = new Krypton.Ribbon.KryptonGallery();
            this.imgCards = new System.Windows.Forms.ImageList(this.components);
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.pagOutput = new Krypton.Navigator.KryptonPage();
            this.btnSearchablePDF = new Krypton.Toolkit.KryptonCheckButton();
            this.chkClipboard = new Krypton.Toolkit.KryptonCheckBox();
            this.chkUserDocumentsDirectory = new Krypton.Toolkit.KryptonCheckBox();
            this.txtEmailSubject = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new Krypton.Toolkit.KryptonLabel();
            this.txtEmailAddress = new Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new Krypton.Toolkit.KryptonLabel();
            this.chkEmail = new Krypton.Toolkit.KryptonCheckBox();
            this.btnPrompted = new Krypton.Toolkit.KryptonCheckButton();
            this.chkAutoAddPages = new Krypton.Toolkit.KryptonCheckBox();
            this.chkFTPUpload = new Krypton.Toolkit.KryptonCheckBox();
            this.cmbPrinter = new Krypton.Toolkit.KryptonComboBox();
            this.chkAutoPrint = new Krypton.Toolkit.KryptonCheckBox();
            this.chkNoLimit = new Krypton.Toolkit.KryptonCheckButton();
            this.cboAngle = new Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel1 = new Krypton.Toolkit.KryptonLabel();
            this.lblOutputTxt = new Krypton.Toolkit.KryptonWrapLabel();
            this.btnSavePath = new Krypton.Toolkit.KryptonButton();
            this.lblSavePath = new Krypton.Toolkit.KryptonWrapLabel();
            this.lblCols = new Krypton.Toolkit.KryptonWrapLabel();
            this.lblRows = new Krypton.Toolkit.KryptonWrapLabel();
            this.spnCols = new Krypton.Toolkit.KryptonNumericUpDown();
            this.spnRows = new Krypton.Toolkit.KryptonNumericUpDown();
            this.btnRowsColumns = new Krypton.Toolkit.KryptonCheckButton();
            this.btnMultiPage = new Krypton.Toolkit.KryptonCheckButton();
            this.btnSinglePage = new Krypton.Toolkit.KryptonCheckButton();
            this.btnTIF = new Krypton.Toolkit.KryptonCheckButton();
            this.btnPDF = new Krypton.Toolkit.KryptonCheckButton();
            this.btnJPG = new Krypton.Toolkit.KryptonCheckButton();
            this.lblFileExtension = new Krypton.Toolkit.KryptonWrapLabel();
            this.btnAscending = new Krypton.Toolkit.KryptonCheckButton();
            this.btnDate = new Krypton.Toolkit.KryptonCheckButton();
            this.btnFixed = new Krypton.Toolkit.KryptonCheckButton();
            this.txtImageName = new Krypton.Toolkit.KryptonRichTextBox();
            this.lblImageName = new Krypton.Toolkit.KryptonWrapLabel();
            this.pagImaging = new Krypton.Navigator.KryptonPage();
            this.chkBlankPageRemoval = new Krypton.Toolkit.KryptonCheckButton();
            this.chkAutoRotate = new Krypton.Toolkit.KryptonCheckButton();
            this.chkAutoCorrect = new Krypton.Toolkit.KryptonCheckButton();
            this.kryptonWrapLabel2 = new Krypton.Toolkit.KryptonWrapLabel();
            this.btnAutoCrop = new Krypton.Toolkit.KryptonCheckButton();
            this.btnDeskew = new Krypton.Toolkit.KryptonCheckButton();
            this.pagBarcode = new Krypton.Navigator.KryptonPage();
            this.lblBarcodePageInfo = new Krypton.Toolkit.KryptonWrapLabel();
            this.chkAnalyzeBarcode = new Krypton.Toolkit.KryptonCheckBox();
            this.grpAnalyzeBarcode = new Krypton.Toolkit.KryptonGroupBox();
            this.chkFaceImgSizeOppBarcodeSide = new Krypton.Toolkit.KryptonCheckBox();
            this.chkDetect2DBarcodesOnly = new Krypton.Toolkit.KryptonCheckBox();
            this.chkFaceDetection = new Krypton.Toolkit.KryptonCheckBox();
            this.chkDisplay = new Krypton.Toolkit.KryptonCheckBox();
            this.chkDatabase = new Krypton.Toolkit.KryptonCheckBox();
            this.chkCsv = new Krypton.Toolkit.KryptonCheckBox();
            this.pagAthena = new Krypton.Navigator.KryptonPage();
            this.grpFaceDetect = new Krypton.Toolkit.KryptonGroupBox();
            this.rbPromptedUploadFaceImage = new Krypton.Toolkit.KryptonRadioButton();
            this.rbYesUploadFaceImage = new Krypton.Toolkit.KryptonRadioButton();
            this.rbNoUploadFaceImage = new Krypton.Toolkit.KryptonRadioButton();
            this.chkEnable = new Krypton.Toolkit.KryptonCheckBox();
            this.chkLocalCopy = new Krypton.Toolkit.KryptonCheckBox();
            this.grpLeaveInReview = new Krypton.Toolkit.KryptonGroupBox();
            this.rbPromptedLeaveInReview = new Krypton.Toolkit.KryptonRadioButton();
            this.rbYesLeaveInReview = new Krypton.Toolkit.KryptonRadioButton();
            this.rbNoLeaveInReview = new Krypton.Toolkit.KryptonRadioButton();
            this.grpDocumentClass = new Krypton.Toolkit.KryptonGroupBox();
            this.cmbDocumentClass = new System.Windows.Forms.ComboBox();
            this.rbPromptedClass = new Krypton.Toolkit.KryptonRadioButton();
            this.rbAutomaticClass = new Krypton.Toolkit.KryptonRadioButton();
            this.tblExplorer = new System.Windows.Forms.TableLayoutPanel();
            this.txtEula = new System.Windows.Forms.TextBox();
            this.pctLanreviaSales = new System.Windows.Forms.PictureBox();
            this.pnlExplore = new Krypton.Toolkit.KryptonPanel();
            this.btnSetPath = new Krypton.Toolkit.KryptonButton();
            this.btnForward = new Krypton.Toolkit.KryptonButton();
            this.btnBack = new Krypton.Toolkit.KryptonButton();
            this.lblFilePath = new Krypton.Toolkit.KryptonLabel();
            this.MainRibbon = new Krypton.Ribbon.KryptonRibbon();
            this.menuSettings = new Krypton.Toolkit.KryptonContextMenuItem();
            this.menuExit = new Krypton.Toolkit.KryptonContextMenuItem();
            this.TabQuickScan = new Krypton.Ribbon.KryptonRibbonTab();
            this.grpQuickScanScan = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple1 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnQuickScanScan = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.chkQuickScanAuto = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.grpQuickScanAuto = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupLines1 = new Krypton.Ribbon.KryptonRibbonGroupLines();
            this.kryptonRibbonGroupLabel1 = new Krypton.Ribbon.KryptonRibbonGroupLabel();
            this.cmbQuickScanSources = new Krypton.Ribbon.KryptonRibbonGroupComboBox();
            this.kryptonRibbonGroupSeparator1 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple2 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.chkQuickScanKiosk = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.grpQuickScanTypes = new Krypton.Ribbon.KryptonRibbonGroup();
            this.TabQuickSettings = new Krypton.Ribbon.KryptonRibbonTab();
            this.grpQuickSettings = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple5 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.grpOperations = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple4 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnSave = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnSaveNew = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnDelete = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple13 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton6 = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.TabDatabase = new Krypton.Ribbon.KryptonRibbonTab();
            this.grpDatabase = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupLines5 = new Krypton.Ribbon.KryptonRibbonGroupLines();
            this.kryptonRibbonGroupLabel3 = new Krypton.Ribbon.KryptonRibbonGroupLabel();
            this.cmbDbRunQuery = new Krypton.Ribbon.KryptonRibbonGroupComboBox();
            this.cmbCriteriaType = new Krypton.Ribbon.KryptonRibbonGroupComboBox();
            this.lblSearchValue = new Krypton.Ribbon.KryptonRibbonGroupLabel();
            this.txtQuickSearch = new Krypton.Ribbon.KryptonRibbonGroupTextBox();
            this.dtpDbQuery = new Krypton.Ribbon.KryptonRibbonGroupDateTimePicker();
            this.btnQueryDbGo = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator13 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupLines7 = new Krypton.Ribbon.KryptonRibbonGroupLines();
            this.btnQueryDbCustom = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnQueryDbReset = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator15 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupLines6 = new Krypton.Ribbon.KryptonRibbonGroupLines();
            this.btnDbExport = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnPrint = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.TabManualScan = new Krypton.Ribbon.KryptonRibbonTab();
            this.grpManualScan = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple18 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnManualScan = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.chkManualEvery = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.grpManualAuto = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupLines2 = new Krypton.Ribbon.KryptonRibbonGroupLines();
            this.kryptonRibbonGroupLabel2 = new Krypton.Ribbon.KryptonRibbonGroupLabel();
            this.cmbManualSources = new Krypton.Ribbon.KryptonRibbonGroupComboBox();
            this.kryptonRibbonGroupSeparator14 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupLines8 = new Krypton.Ribbon.KryptonRibbonGroupLines();
            this.chkManualDuplex = new Krypton.Ribbon.KryptonRibbonGroupCheckBox();
            this.chkManualSettings = new Krypton.Ribbon.KryptonRibbonGroupCheckBox();
            this.kryptonRibbonGroupSeparator10 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.grpDeviceColor = new Krypton.Ribbon.KryptonRibbonGroupLines();
            this.radManualBW = new Krypton.Ribbon.KryptonRibbonGroupRadioButton();
            this.radManualGrayscale = new Krypton.Ribbon.KryptonRibbonGroupRadioButton();
            this.radManualColor = new Krypton.Ribbon.KryptonRibbonGroupRadioButton();
            this.kryptonRibbonGroupSeparator11 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.grpDPI = new Krypton.Ribbon.KryptonRibbonGroupLines();
            this.lblManualDPI = new Krypton.Ribbon.KryptonRibbonGroupLabel();
            this.cboManualDPI = new Krypton.Ribbon.KryptonRibbonGroupComboBox();
            this.lblPaperSize = new Krypton.Ribbon.KryptonRibbonGroupLabel();
            this.cmbManualPaperSize = new Krypton.Ribbon.KryptonRibbonGroupComboBox();
            this.grpManualColor = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupLines4 = new Krypton.Ribbon.KryptonRibbonGroupLines();
            this.lblManualFilename = new Krypton.Ribbon.KryptonRibbonGroupLabel();
            this.txtManualFilename = new Krypton.Ribbon.KryptonRibbonGroupTextBox();
            this.kryptonRibbonGroupSeparator16 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.grpOutput = new Krypton.Ribbon.KryptonRibbonGroupLines();
            this.cmbManualFileNaming = new Krypton.Ribbon.KryptonRibbonGroupComboBox();
            this.cmbManualFileFormat = new Krypton.Ribbon.KryptonRibbonGroupComboBox();
            this.cboManualAngle = new Krypton.Ribbon.KryptonRibbonGroupComboBox();
            this.cmbManualPageLayout = new Krypton.Ribbon.KryptonRibbonGroupComboBox();
            this.chkManualRowsCols = new Krypton.Ribbon.KryptonRibbonGroupCheckBox();
            this.lblManualCols = new Krypton.Ribbon.KryptonRibbonGroupLabel();
            this.spnManualCols = new Krypton.Ribbon.KryptonRibbonGroupNumericUpDown();
            this.lblRow = new Krypton.Ribbon.KryptonRibbonGroupLabel();
            this.spnManualRow = new Krypton.Ribbon.KryptonRibbonGroupNumericUpDown();
            this.kryptonRibbonGroupSeparator12 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupLines3 = new Krypton.Ribbon.KryptonRibbonGroupLines();
            this.chkManualRotateDuplex = new Krypton.Ribbon.KryptonRibbonGroupCheckBox();
            this.chkManualDeskew = new Krypton.Ribbon.KryptonRibbonGroupCheckBox();
            this.chkManualAutoCrop = new Krypton.Ribbon.KryptonRibbonGroupCheckBox();
            this.chkManualAutoCorrect = new Krypton.Ribbon.KryptonRibbonGroupCheckBox();
            this.chkManualBlankPageRemoval = new Krypton.Ribbon.KryptonRibbonGroupCheckBox();
            this.kryptonRibbonGroup4 = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroup5 = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroup6 = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroup7 = new Krypton.Ribbon.KryptonRibbonGroup();
            this.TabAbout = new Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup3 = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple7 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnDeactivateLicense = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnNewSerial = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.grpSupport = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple6 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnSupport = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnNewFeature = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup2 = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple3 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnAbout = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup1 = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple8 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton1 = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator6 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple9 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton2 = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator7 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple10 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton3 = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator8 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple11 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton4 = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator9 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple12 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton5 = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupCheckBox1 = new Krypton.Ribbon.KryptonRibbonGroupCheckBox();
            this.kryptonRibbonGroupCheckBox2 = new Krypton.Ribbon.KryptonRibbonGroupCheckBox();
            this.grpQuickScanCard = new Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupSeparator2 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupSeparator3 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupSeparator4 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupSeparator5 = new Krypton.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple20 = new Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnLanreviaLogo = new Krypton.Ribbon.KryptonRibbonGroupButton();
            this.tblWorkspace = new System.Windows.Forms.TableLayoutPanel();
            this.barFooter = new Krypton.Toolkit.KryptonPanel();
            this.pictError = new System.Windows.Forms.PictureBox();
            this.lblErrors = new Krypton.Toolkit.KryptonLabel();
            this.lblStatus = new Krypton.Toolkit.KryptonLabel();
            this.imgCardsWithoutAthena = new System.Windows.Forms.ImageList(this.components);
            this.pnlDatabase = new Krypton.Toolkit.KryptonPanel();
            this.tlpDgvBarcode = new System.Windows.Forms.TableLayoutPanel();
            this.kryptonPanel1 = new Krypton.Toolkit.KryptonPanel();
            this.pnlButton = new Krypton.Toolkit.KryptonPanel();
            this.txtDgvPageCount = new Krypton.Toolkit.KryptonTextBox();
            this.btnDgvFirst = new Krypton.Toolkit.KryptonButton();
            this.btnDgvLast = new Krypton.Toolkit.KryptonButton();
            this.btnDgvNext = new Krypton.Toolkit.KryptonButton();
            this.btnDgvPrevious = new Krypton.Toolkit.KryptonButton();
            this.dgvProBarcode = new Krypton.Toolkit.KryptonDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.WorkspaceContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkspaceContainer.Panel1)).BeginInit();
            this.WorkspaceContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WorkspaceContainer.Panel2)).BeginInit();
            this.WorkspaceContainer.Panel2.SuspendLayout();
            this.WorkspaceContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabQuickScanSettings)).BeginInit();
            this.tabQuickScanSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagScanning)).BeginInit();
            this.pagScanning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagOutput)).BeginInit();
            this.pagOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagImaging)).BeginInit();
            this.pagImaging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagBarcode)).BeginInit();
            this.pagBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAnalyzeBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAnalyzeBarcode.Panel)).BeginInit();
            this.grpAnalyzeBarcode.Panel.SuspendLayout();
            this.grpAnalyzeBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagAthena)).BeginInit();
            this.pagAthena.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFaceDetect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFaceDetect.Panel)).BeginInit();
            this.grpFaceDetect.Panel.SuspendLayout();
            this.grpFaceDetect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLeaveInReview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLeaveInReview.Panel)).BeginInit();
            this.grpLeaveInReview.Panel.SuspendLayout();
            this.grpLeaveInReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocumentClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocumentClass.Panel)).BeginInit();
            this.grpDocumentClass.Panel.SuspendLayout();
            this.grpDocumentClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLanreviaSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlExplore)).BeginInit();
            this.pnlExplore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainRibbon)).BeginInit();
            this.tblWorkspace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barFooter)).BeginInit();
            this.barFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatabase)).BeginInit();
            this.pnlDatabase.SuspendLayout();
            this.tlpDgvBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProBarcode)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkspaceContainer
            // 
            this.WorkspaceContainer.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.WorkspaceContainer, "WorkspaceContainer");
            this.WorkspaceContainer.Name = "WorkspaceContainer";
            this.WorkspaceContainer.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // WorkspaceContainer.Panel1
            // 
            this.WorkspaceContainer.Panel1.Controls.Add(this.tabQuickScanSettings);
            this.WorkspaceContainer.Panel1.Controls.Add(this.tblExplorer);
            this.WorkspaceContainer.Panel1.Controls.Add(this.txtEula);
            this.WorkspaceContainer.Panel1.SizeChanged += new System.EventHandler(this.WorkspaceContainer_Panel1_SizeChanged);
            // 
            // WorkspaceContainer.Panel2
            // 
            this.WorkspaceContainer.Panel2.Controls.Add(this.pctLanreviaSales);
            this.WorkspaceContainer.Panel2.SizeChanged += new System.EventHandler(this.WorkspaceContainer_Panel2_SizeChanged);
            this.WorkspaceContainer.SeparatorStyle = Krypton.Toolkit.SeparatorStyle.HighProfile;
            // 
            // tabQuickScanSettings
            // 
            resources.ApplyResources(this.tabQuickScanSettings, "tabQuickScanSettings");
            this.tabQuickScanSettings.Bar.BarMapExtraText = Krypton.Navigator.MapKryptonPageText.None;
            this.tabQuickScanSettings.Bar.BarMapImage = ((Krypton.Navigator.MapKryptonPageImage)(resources.GetObject("tabQuickScanSettings.Bar.BarMapImage")));
            this.tabQuickScanSettings.Bar.BarMapText = Krypton.Navigator.MapKryptonPageText.TextTitle;
            this.tabQuickScanSettings.Bar.BarMultiline = Krypton.Navigator.BarMultiline.Singleline;
            this.tabQuickScanSettings.Bar.BarOrientation = Krypton.Toolkit.VisualOrientation.Top;
            this.tabQuickScanSettings.Bar.CheckButtonStyle = Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.tabQuickScanSettings.Bar.ItemAlignment = Krypton.Toolkit.RelativePositionAlign.Near;
            this.tabQuickScanSettings.Bar.ItemMaximumSize = new System.Drawing.Size(200, 200);
            this.tabQuickScanSettings.Bar.ItemMinimumSize = new System.Drawing.Size(20, 20);
            this.tabQuickScanSettings.Bar.ItemOrientation = Krypton.Toolkit.ButtonOrientation.Auto;
            this.tabQuickScanSettings.Bar.ItemSizing = Krypton.Navigator.BarItemSizing.SameHeight;
            this.tabQuickScanSettings.Bar.TabBorderStyle = Krypton.Toolkit.TabBorderStyle.RoundedEqualMedium;
            this.tabQuickScanSettings.Bar.TabStyle = Krypton.Toolkit.TabStyle.OneNote;
            this.tabQuickScanSettings.Button.ButtonDisplayLogic = Krypton.Navigator.ButtonDisplayLogic.Context;
            this.tabQuickScanSettings.Button.CloseButtonAction = Krypton.Navigator.CloseButtonAction.RemovePageAndDispose;
            this.tabQuickScanSettings.Button.CloseButtonDisplay = Krypton.Navigator.ButtonDisplay.Hide;
            this.tabQuickScanSettings.Button.ContextButtonAction = Krypton.Navigator.ContextButtonAction.SelectPage;
            this.tabQuickScanSettings.Button.ContextButtonDisplay = Krypton.Navigator.ButtonDisplay.Logic;
            this.tabQuickScanSettings.Button.ContextMenuMapImage = Krypton.Navigator.MapKryptonPageImage.Small;
            this.tabQuickScanSettings.Button.ContextMenuMapText = Krypton.Navigator.MapKryptonPageText.TextTitle;
            this.tabQuickScanSettings.Button.NextButtonAction = Krypton.Navigator.DirectionButtonAction.ModeAppropriateAction;
            this.tabQuickScanSettings.Button.NextButtonDisplay = Krypton.Navigator.ButtonDisplay.Logic;
            this.tabQuickScanSettings.Button.PreviousButtonAction = Krypton.Navigator.DirectionButtonAction.ModeAppropriateAction;
            this.tabQuickScanSettings.Button.PreviousButtonDisplay = Krypton.Navigator.ButtonDisplay.Logic;
            this.tabQuickScanSettings.Group.GroupBackStyle = Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.tabQuickScanSettings.Group.GroupBorderStyle = Krypton.Toolkit.PaletteBorderStyle.HeaderForm;
            this.tabQuickScanSettings.Header.HeaderPositionBar = Krypton.Toolkit.VisualOrientation.Top;
            this.tabQuickScanSettings.Header.HeaderPositionPrimary = Krypton.Toolkit.VisualOrientation.Top;
            this.tabQuickScanSettings.Header.HeaderPositionSecondary = Krypton.Toolkit.VisualOrientation.Bottom;
            this.tabQuickScanSettings.Header.HeaderStyleBar = Krypton.Toolkit.HeaderStyle.Primary;
            this.tabQuickScanSettings.Header.HeaderStylePrimary = Krypton.Toolkit.HeaderStyle.Secondary;
            this.tabQuickScanSettings.Header.HeaderStyleSecondary = Krypton.Toolkit.HeaderStyle.Secondary;
            this.tabQuickScanSettings.Header.HeaderValuesPrimary.Heading = resources.GetString("tabQuickScanSettings.Header.HeaderValuesPrimary.Heading");
            this.tabQuickScanSettings.Header.HeaderValuesPrimary.MapDescription = Krypton.Navigator.MapKryptonPageText.None;
            this.tabQuickScanSettings.Header.HeaderValuesPrimary.MapHeading = Krypton.Navigator.MapKryptonPageText.TitleText;
            this.tabQuickScanSettings.Header.HeaderValuesPrimary.MapImage = ((Krypton.Navigator.MapKryptonPageImage)(resources.GetObject("tabQuickScanSettings.Header.HeaderValuesPrimary.MapImage")));
            this.tabQuickScanSettings.Header.HeaderVisiblePrimary = false;
            this.tabQuickScanSettings.Header.HeaderVisibleSecondary = false;
            this.tabQuickScanSettings.Name = "tabQuickScanSettings";
            this.tabQuickScanSettings.NavigatorMode = Krypton.Navigator.NavigatorMode.HeaderBarCheckButtonHeaderGroup;
            this.tabQuickScanSettings.PageBackStyle = Krypton.Toolkit.PaletteBackStyle.ButtonCluster;
            this.tabQuickScanSettings.Pages.AddRange(new Krypton.Navigator.KryptonPage[] {
            this.pagScanning,
            this.pagOutput,
            this.pagImaging,
            this.pagBarcode,
            this.pagAthena});
            this.tabQuickScanSettings.PaletteMode = Krypton.Toolkit.PaletteMode.SparkleBlue;
            this.tabQuickScanSettings.Panel.PanelBackStyle = Krypton.Toolkit.PaletteBackStyle.ButtonCluster;
            this.tabQuickScanSettings.SelectedIndex = 0;
            // 
            // pagScanning
            // 
            this.pagScanning.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            resources.ApplyResources(this.pagScanning, "pagScanning");
            this.pagScanning.CausesValidation = false;
            this.pagScanning.Controls.Add(this.chkColourSizeOption);
            this.pagScanning.Controls.Add(this.lblEnableDisableColourSize);
            this.pagScanning.Controls.Add(this.lblInstructions);
            this.pagScanning.Controls.Add(this.lblLayout);
            this.pagScanning.Controls.Add(this.lblDPI);
            this.pagScanning.Controls.Add(this.lblColor);
            this.pagScanning.Controls.Add(this.lblSides);
            this.pagScanning.Controls.Add(this.lblIcon);
            this.pagScanning.Controls.Add(this.lblGroupName);
            this.pagScanning.Controls.Add(this.lblQuickScanName);
            this.pagScanning.Controls.Add(this.lstLayout);
            this.pagScanning.Controls.Add(this.kryptonWrapLabel1);
            this.pagScanning.Controls.Add(this.lstDPI);
            this.pagScanning.Controls.Add(this.chkColor);
            this.pagScanning.Controls.Add(this.chkGray);
            this.pagScanning.Controls.Add(this.chkBW);
            this.pagScanning.Controls.Add(this.chkBoth);
            this.pagScanning.Controls.Add(this.chkSingle);
            this.pagScanning.Controls.Add(this.galIcons);
            this.pagScanning.Controls.Add(this.txtGroupName);
            this.pagScanning.Controls.Add(this.txtName);
            this.pagScanning.Flags = 65534;
            this.pagScanning.LastVisibleSet = true;
            this.pagScanning.Name = "pagScanning";
            this.pagScanning.UniqueName = "9292949C6DCF4BA72A3DDB6CF78329DF";
            this.pagScanning.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pagScanning_Scroll);
            // 
            // chkColourSizeOption
            // 
            this.chkColourSizeOption.Checked = true;
            resources.ApplyResources(this.chkColourSizeOption, "chkColourSizeOption");
            this.chkColourSizeOption.Name = "chkColourSizeOption";
            this.chkColourSizeOption.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkColourSizeOption.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkColourSizeOption.Values.Text = resources.GetString("chkColourSizeOption.Values.Text");
            this.chkColourSizeOption.CheckedChanged += new System.EventHandler(this.chkColourSizeOption_CheckedChanged);
            // 
            // lblEnableDisableColourSize
            // 
            resources.ApplyResources(this.lblEnableDisableColourSize, "lblEnableDisableColourSize");
            this.lblEnableDisableColourSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEnableDisableColourSize.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblEnableDisableColourSize.Name = "lblEnableDisableColourSize";
            this.lblEnableDisableColourSize.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // lblInstructions
            // 
            resources.ApplyResources(this.lblInstructions, "lblInstructions");
            this.lblInstructions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInstructions.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // lblLayout
            // 
            resources.ApplyResources(this.lblLayout, "lblLayout");
            this.lblLayout.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLayout.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // lblDPI
            // 
            resources.ApplyResources(this.lblDPI, "lblDPI");
            this.lblDPI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDPI.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblDPI.Name = "lblDPI";
            this.lblDPI.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // lblColor
            // 
            resources.ApplyResources(this.lblColor, "lblColor");
            this.lblColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblColor.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblColor.Name = "lblColor";
            this.lblColor.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // lblSides
            // 
            resources.ApplyResources(this.lblSides, "lblSides");
            this.lblSides.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSides.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblSides.Name = "lblSides";
            this.lblSides.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // lblIcon
            // 
            resources.ApplyResources(this.lblIcon, "lblIcon");
            this.lblIcon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIcon.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // lblGroupName
            // 
            resources.ApplyResources(this.lblGroupName, "lblGroupName");
            this.lblGroupName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroupName.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // lblQuickScanName
            // 
            resources.ApplyResources(this.lblQuickScanName, "lblQuickScanName");
            this.lblQuickScanName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQuickScanName.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblQuickScanName.Name = "lblQuickScanName";
            this.lblQuickScanName.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // lstLayout
            // 
            resources.ApplyResources(this.lstLayout, "lstLayout");
            this.lstLayout.Name = "lstLayout";
            this.lstLayout.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // kryptonWrapLabel1
            // 
            resources.ApplyResources(this.kryptonWrapLabel1, "kryptonWrapLabel1");
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.kryptonWrapLabel1.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            // 
            // lstDPI
            // 
            resources.ApplyResources(this.lstDPI, "lstDPI");
            this.lstDPI.Name = "lstDPI";
            this.lstDPI.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.lstDPI.SelectedIndexChanged += new System.EventHandler(this.lstDPI_SelectedIndexChanged);
            // 
            // chkColor
            // 
            resources.ApplyResources(this.chkColor, "chkColor");
            this.chkColor.Name = "chkColor";
            this.chkColor.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkColor.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkColor.Values.Text = resources.GetString("chkColor.Values.Text");
            this.chkColor.Click += new System.EventHandler(this.chkColor_Click);
            // 
            // chkGray
            // 
            resources.ApplyResources(this.chkGray, "chkGray");
            this.chkGray.Name = "chkGray";
            this.chkGray.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkGray.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkGray.Values.Text = resources.GetString("chkGray.Values.Text");
            this.chkGray.Click += new System.EventHandler(this.chkGray_Click);
            // 
            // chkBW
            // 
            resources.ApplyResources(this.chkBW, "chkBW");
            this.chkBW.Name = "chkBW";
            this.chkBW.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkBW.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkBW.Values.Text = resources.GetString("chkBW.Values.Text");
            this.chkBW.Click += new System.EventHandler(this.chkBW_Click);
            // 
            // chkBoth
            // 
            resources.ApplyResources(this.chkBoth, "chkBoth");
            this.chkBoth.Name = "chkBoth";
            this.chkBoth.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkBoth.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkBoth.Values.Text = resources.GetString("chkBoth.Values.Text");
            this.chkBoth.Click += new System.EventHandler(this.chkBoth_Click);
            // 
            // chkSingle
            // 
            resources.ApplyResources(this.chkSingle, "chkSingle");
            this.chkSingle.Name = "chkSingle";
            this.chkSingle.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkSingle.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkSingle.Values.Text = resources.GetString("chkSingle.Values.Text");
            this.chkSingle.Click += new System.EventHandler(this.chkSingle_Click);
            // 
            // galIcons
            // 
            this.galIcons.ImageList = this.imgCards;
            resources.ApplyResources(this.galIcons, "galIcons");
            this.galIcons.Name = "galIcons";
            this.galIcons.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // imgCards
            // 
            this.imgCards.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgCards.ImageStream")));
            this.imgCards.TransparentColor = System.Drawing.Color.Transparent;
            this.imgCards.Images.SetKeyName(0, "1.png");
            this.imgCards.Images.SetKeyName(1, "2.png");
            this.imgCards.Images.SetKeyName(2, "3.png");
            this.imgCards.Images.SetKeyName(3, "4.png");
            this.imgCards.Images.SetKeyName(4, "5.png");
            this.imgCards.Images.SetKeyName(5, "6.png");
            this.imgCards.Images.SetKeyName(6, "7.png");
            this.imgCards.Images.SetKeyName(7, "8.png");
            this.imgCards.Images.SetKeyName(8, "9.png");
            this.imgCards.Images.SetKeyName(9, "10.png");
            this.imgCards.Images.SetKeyName(10, "11.png");
            this.imgCards.Images.SetKeyName(11, "12.png");
            // 
            // txtGroupName
            // 
            resources.ApplyResources(this.txtGroupName, "txtGroupName");
            this.txtGroupName.Name = "txtGroupName";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // pagOutput
            // 
            this.pagOutput.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            resources.ApplyResources(this.pagOutput, "pagOutput");
            this.pagOutput.Controls.Add(this.btnSearchablePDF);
            this.pagOutput.Controls.Add(this.chkClipboard);
            this.pagOutput.Controls.Add(this.chkUserDocumentsDirectory);
            this.pagOutput.Controls.Add(this.txtEmailSubject);
            this.pagOutput.Controls.Add(this.kryptonLabel3);
            this.pagOutput.Controls.Add(this.txtEmailAddress);
            this.pagOutput.Controls.Add(this.kryptonLabel2);
            this.pagOutput.Controls.Add(this.chkEmail);
            this.pagOutput.Controls.Add(this.btnPrompted);
            this.pagOutput.Controls.Add(this.chkAutoAddPages);
            this.pagOutput.Controls.Add(this.chkFTPUpload);
            this.pagOutput.Controls.Add(this.cmbPrinter);
            this.pagOutput.Controls.Add(this.chkAutoPrint);
            this.pagOutput.Controls.Add(this.chkNoLimit);
            this.pagOutput.Controls.Add(this.cboAngle);
            this.pagOutput.Controls.Add(this.kryptonLabel1);
            this.pagOutput.Controls.Add(this.lblOutputTxt);
            this.pagOutput.Controls.Add(this.btnSavePath);
            this.pagOutput.Controls.Add(this.lblSavePath);
            this.pagOutput.Controls.Add(this.lblCols);
            this.pagOutput.Controls.Add(this.lblRows);
            this.pagOutput.Controls.Add(this.spnCols);
            this.pagOutput.Controls.Add(this.spnRows);
            this.pagOutput.Controls.Add(this.btnRowsColumns);
            this.pagOutput.Controls.Add(this.btnMultiPage);
            this.pagOutput.Controls.Add(this.btnSinglePage);
            this.pagOutput.Controls.Add(this.btnTIF);
            this.pagOutput.Controls.Add(this.btnPDF);
            this.pagOutput.Controls.Add(this.btnJPG);
            this.pagOutput.Controls.Add(this.lblFileExtension);
            this.pagOutput.Controls.Add(this.btnAscending);
            this.pagOutput.Controls.Add(this.btnDate);
            this.pagOutput.Controls.Add(this.btnFixed);
            this.pagOutput.Controls.Add(this.txtImageName);
            this.pagOutput.Controls.Add(this.lblImageName);
            this.pagOutput.Flags = 65534;
            this.pagOutput.LastVisibleSet = true;
            this.pagOutput.Name = "pagOutput";
            this.pagOutput.UniqueName = "68D74291802E4C1F4A243878A570F9E0";
            this.pagOutput.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pagOutput_Scroll);
            // 
            // btnSearchablePDF
            // 
            resources.ApplyResources(this.btnSearchablePDF, "btnSearchablePDF");
            this.btnSearchablePDF.Name = "btnSearchablePDF";
            this.btnSearchablePDF.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnSearchablePDF.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnSearchablePDF.Values.Text = resources.GetString("btnSearchablePDF.Values.Text");
            this.btnSearchablePDF.Click += new System.EventHandler(this.btnSearchablePDF_Click);
            // 
            // chkClipboard
            // 
            this.chkClipboard.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            resources.ApplyResources(this.chkClipboard, "chkClipboard");
            this.chkClipboard.Name = "chkClipboard";
            this.chkClipboard.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkClipboard.Values.Text = resources.GetString("chkClipboard.Values.Text");
            // 
            // chkUserDocumentsDirectory
            // 
            this.chkUserDocumentsDirectory.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            resources.ApplyResources(this.chkUserDocumentsDirectory, "chkUserDocumentsDirectory");
            this.chkUserDocumentsDirectory.Name = "chkUserDocumentsDirectory";
            this.chkUserDocumentsDirectory.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkUserDocumentsDirectory.Values.Text = resources.GetString("chkUserDocumentsDirectory.Values.Text");
            this.chkUserDocumentsDirectory.CheckedChanged += new System.EventHandler(this.chkUserDocumentsDirectory_CheckedChanged);
            // 
            // txtEmailSubject
            // 
            resources.ApplyResources(this.txtEmailSubject, "txtEmailSubject");
            this.txtEmailSubject.Name = "txtEmailSubject";
            // 
            // kryptonLabel3
            // 
            resources.ApplyResources(this.kryptonLabel3, "kryptonLabel3");
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel3.Values.Text = resources.GetString("kryptonLabel3.Values.Text");
            // 
            // txtEmailAddress
            // 
            resources.ApplyResources(this.txtEmailAddress, "txtEmailAddress");
            this.txtEmailAddress.Name = "txtEmailAddress";
            // 
            // kryptonLabel2
            // 
            resources.ApplyResources(this.kryptonLabel2, "kryptonLabel2");
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel2.Values.Text = resources.GetString("kryptonLabel2.Values.Text");
            // 
            // chkEmail
            // 
            this.chkEmail.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            resources.ApplyResources(this.chkEmail, "chkEmail");
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkEmail.Values.Text = resources.GetString("chkEmail.Values.Text");
            this.chkEmail.CheckedChanged += new System.EventHandler(this.chkEmail_CheckedChanged);
            // 
            // btnPrompted
            // 
            resources.ApplyResources(this.btnPrompted, "btnPrompted");
            this.btnPrompted.Name = "btnPrompted";
            this.btnPrompted.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnPrompted.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnPrompted.Values.Text = resources.GetString("btnPrompted.Values.Text");
            this.btnPrompted.Click += new System.EventHandler(this.btnPrompted_Click);
            // 
            // chkAutoAddPages
            // 
            this.chkAutoAddPages.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            resources.ApplyResources(this.chkAutoAddPages, "chkAutoAddPages");
            this.chkAutoAddPages.Name = "chkAutoAddPages";
            this.chkAutoAddPages.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkAutoAddPages.Values.Text = resources.GetString("chkAutoAddPages.Values.Text");
            // 
            // chkFTPUpload
            // 
            this.chkFTPUpload.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            resources.ApplyResources(this.chkFTPUpload, "chkFTPUpload");
            this.chkFTPUpload.Name = "chkFTPUpload";
            this.chkFTPUpload.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkFTPUpload.Values.Text = resources.GetString("chkFTPUpload.Values.Text");
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.DropDownWidth = 121;
            this.cmbPrinter.IntegralHeight = false;
            resources.ApplyResources(this.cmbPrinter, "cmbPrinter");
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // chkAutoPrint
            // 
            this.chkAutoPrint.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            resources.ApplyResources(this.chkAutoPrint, "chkAutoPrint");
            this.chkAutoPrint.Name = "chkAutoPrint";
            this.chkAutoPrint.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkAutoPrint.Values.Text = resources.GetString("chkAutoPrint.Values.Text");
            this.chkAutoPrint.CheckedChanged += new System.EventHandler(this.chkAutoPrint_CheckedChanged);
            // 
            // chkNoLimit
            // 
            resources.ApplyResources(this.chkNoLimit, "chkNoLimit");
            this.chkNoLimit.Name = "chkNoLimit";
            this.chkNoLimit.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkNoLimit.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkNoLimit.Values.Text = resources.GetString("chkNoLimit.Values.Text");
            // 
            // cboAngle
            // 
            this.cboAngle.DropDownWidth = 59;
            this.cboAngle.IntegralHeight = false;
            resources.ApplyResources(this.cboAngle, "cboAngle");
            this.cboAngle.Name = "cboAngle";
            this.cboAngle.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // kryptonLabel1
            // 
            resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // lblOutputTxt
            // 
            resources.ApplyResources(this.lblOutputTxt, "lblOutputTxt");
            this.lblOutputTxt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOutputTxt.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblOutputTxt.Name = "lblOutputTxt";
            this.lblOutputTxt.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // btnSavePath
            // 
            resources.ApplyResources(this.btnSavePath, "btnSavePath");
            this.btnSavePath.Name = "btnSavePath";
            this.btnSavePath.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnSavePath.Values.Text = resources.GetString("btnSavePath.Values.Text");
            this.btnSavePath.Click += new System.EventHandler(this.btnSavePath_Click);
            // 
            // lblSavePath
            // 
            resources.ApplyResources(this.lblSavePath, "lblSavePath");
            this.lblSavePath.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSavePath.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblSavePath.Name = "lblSavePath";
            this.lblSavePath.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // lblCols
            // 
            resources.ApplyResources(this.lblCols, "lblCols");
            this.lblCols.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCols.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblCols.Name = "lblCols";
            this.lblCols.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // lblRows
            // 
            resources.ApplyResources(this.lblRows, "lblRows");
            this.lblRows.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRows.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblRows.Name = "lblRows";
            this.lblRows.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // spnCols
            // 
            resources.ApplyResources(this.spnCols, "spnCols");
            this.spnCols.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnCols.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCols.Name = "spnCols";
            this.spnCols.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.spnCols.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCols.ValueChanged += new System.EventHandler(this.spnCols_ValueChanged);
            // 
            // spnRows
            // 
            resources.ApplyResources(this.spnRows, "spnRows");
            this.spnRows.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnRows.Name = "spnRows";
            this.spnRows.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.spnRows.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnRows.ValueChanged += new System.EventHandler(this.spnRows_ValueChanged);
            // 
            // btnRowsColumns
            // 
            resources.ApplyResources(this.btnRowsColumns, "btnRowsColumns");
            this.btnRowsColumns.Name = "btnRowsColumns";
            this.btnRowsColumns.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnRowsColumns.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnRowsColumns.Values.Text = resources.GetString("btnRowsColumns.Values.Text");
            this.btnRowsColumns.Click += new System.EventHandler(this.btnRowsColumns_Click);
            // 
            // btnMultiPage
            // 
            resources.ApplyResources(this.btnMultiPage, "btnMultiPage");
            this.btnMultiPage.Name = "btnMultiPage";
            this.btnMultiPage.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnMultiPage.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnMultiPage.Values.Text = resources.GetString("btnMultiPage.Values.Text");
            this.btnMultiPage.Click += new System.EventHandler(this.btnMultiPage_Click);
            // 
            // btnSinglePage
            // 
            resources.ApplyResources(this.btnSinglePage, "btnSinglePage");
            this.btnSinglePage.Name = "btnSinglePage";
            this.btnSinglePage.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnSinglePage.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnSinglePage.Values.Text = resources.GetString("btnSinglePage.Values.Text");
            this.btnSinglePage.Click += new System.EventHandler(this.btnSinglePage_Click);
            // 
            // btnTIF
            // 
            resources.ApplyResources(this.btnTIF, "btnTIF");
            this.btnTIF.Name = "btnTIF";
            this.btnTIF.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnTIF.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnTIF.Values.Text = resources.GetString("btnTIF.Values.Text");
            this.btnTIF.Click += new System.EventHandler(this.btnTIF_Click);
            // 
            // btnPDF
            // 
            resources.ApplyResources(this.btnPDF, "btnPDF");
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnPDF.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnPDF.Values.Text = resources.GetString("btnPDF.Values.Text");
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnJPG
            // 
            resources.ApplyResources(this.btnJPG, "btnJPG");
            this.btnJPG.Name = "btnJPG";
            this.btnJPG.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnJPG.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnJPG.Values.Text = resources.GetString("btnJPG.Values.Text");
            this.btnJPG.Click += new System.EventHandler(this.btnJPG_Click);
            // 
            // lblFileExtension
            // 
            resources.ApplyResources(this.lblFileExtension, "lblFileExtension");
            this.lblFileExtension.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFileExtension.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblFileExtension.Name = "lblFileExtension";
            this.lblFileExtension.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // btnAscending
            // 
            resources.ApplyResources(this.btnAscending, "btnAscending");
            this.btnAscending.Name = "btnAscending";
            this.btnAscending.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnAscending.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnAscending.Values.Text = resources.GetString("btnAscending.Values.Text");
            this.btnAscending.Click += new System.EventHandler(this.btnAscending_Click);
            // 
            // btnDate
            // 
            resources.ApplyResources(this.btnDate, "btnDate");
            this.btnDate.Name = "btnDate";
            this.btnDate.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnDate.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnDate.Values.Text = resources.GetString("btnDate.Values.Text");
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // btnFixed
            // 
            resources.ApplyResources(this.btnFixed, "btnFixed");
            this.btnFixed.Name = "btnFixed";
            this.btnFixed.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnFixed.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnFixed.Values.Text = resources.GetString("btnFixed.Values.Text");
            this.btnFixed.Click += new System.EventHandler(this.btnFixed_Click);
            // 
            // txtImageName
            // 
            resources.ApplyResources(this.txtImageName, "txtImageName");
            this.txtImageName.Name = "txtImageName";
            // 
            // lblImageName
            // 
            resources.ApplyResources(this.lblImageName, "lblImageName");
            this.lblImageName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblImageName.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblImageName.Name = "lblImageName";
            this.lblImageName.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // pagImaging
            // 
            this.pagImaging.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            resources.ApplyResources(this.pagImaging, "pagImaging");
            this.pagImaging.Controls.Add(this.chkBlankPageRemoval);
            this.pagImaging.Controls.Add(this.chkAutoRotate);
            this.pagImaging.Controls.Add(this.chkAutoCorrect);
            this.pagImaging.Controls.Add(this.kryptonWrapLabel2);
            this.pagImaging.Controls.Add(this.btnAutoCrop);
            this.pagImaging.Controls.Add(this.btnDeskew);
            this.pagImaging.Flags = 65534;
            this.pagImaging.LastVisibleSet = true;
            this.pagImaging.Name = "pagImaging";
            this.pagImaging.UniqueName = "252DC24A1B1B4724892F2E210A4B41E1";
            this.pagImaging.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pagImaging_Scroll);
            // 
            // chkBlankPageRemoval
            // 
            resources.ApplyResources(this.chkBlankPageRemoval, "chkBlankPageRemoval");
            this.chkBlankPageRemoval.Name = "chkBlankPageRemoval";
            this.chkBlankPageRemoval.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkBlankPageRemoval.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkBlankPageRemoval.Values.Text = resources.GetString("chkBlankPageRemoval.Values.Text");
            // 
            // chkAutoRotate
            // 
            resources.ApplyResources(this.chkAutoRotate, "chkAutoRotate");
            this.chkAutoRotate.Name = "chkAutoRotate";
            this.chkAutoRotate.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkAutoRotate.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkAutoRotate.Values.Text = resources.GetString("chkAutoRotate.Values.Text");
            // 
            // chkAutoCorrect
            // 
            resources.ApplyResources(this.chkAutoCorrect, "chkAutoCorrect");
            this.chkAutoCorrect.Name = "chkAutoCorrect";
            this.chkAutoCorrect.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkAutoCorrect.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.chkAutoCorrect.Values.Text = resources.GetString("chkAutoCorrect.Values.Text");
            // 
            // kryptonWrapLabel2
            // 
            resources.ApplyResources(this.kryptonWrapLabel2, "kryptonWrapLabel2");
            this.kryptonWrapLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.kryptonWrapLabel2.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // btnAutoCrop
            // 
            resources.ApplyResources(this.btnAutoCrop, "btnAutoCrop");
            this.btnAutoCrop.Name = "btnAutoCrop";
            this.btnAutoCrop.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnAutoCrop.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnAutoCrop.Values.Text = resources.GetString("btnAutoCrop.Values.Text");
            // 
            // btnDeskew
            // 
            resources.ApplyResources(this.btnDeskew, "btnDeskew");
            this.btnDeskew.Name = "btnDeskew";
            this.btnDeskew.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnDeskew.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnDeskew.Values.Text = resources.GetString("btnDeskew.Values.Text");
            // 
            // pagBarcode
            // 
            this.pagBarcode.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pagBarcode.Controls.Add(this.lblBarcodePageInfo);
            this.pagBarcode.Controls.Add(this.chkAnalyzeBarcode);
            this.pagBarcode.Controls.Add(this.grpAnalyzeBarcode);
            this.pagBarcode.Flags = 65534;
            this.pagBarcode.LastVisibleSet = true;
            resources.ApplyResources(this.pagBarcode, "pagBarcode");
            this.pagBarcode.Name = "pagBarcode";
            this.pagBarcode.UniqueName = "2F68EFCE406248E0781D2791544514C7";
            // 
            // lblBarcodePageInfo
            // 
            resources.ApplyResources(this.lblBarcodePageInfo, "lblBarcodePageInfo");
            this.lblBarcodePageInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBarcodePageInfo.LabelStyle = Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblBarcodePageInfo.Name = "lblBarcodePageInfo";
            this.lblBarcodePageInfo.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // chkAnalyzeBarcode
            // 
            this.chkAnalyzeBarcode.LabelStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            resources.ApplyResources(this.chkAnalyzeBarcode, "chkAnalyzeBarcode");
            this.chkAnalyzeBarcode.Name = "chkAnalyzeBarcode";
            this.chkAnalyzeBarcode.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkAnalyzeBarcode.Values.Text = resources.GetString("chkAnalyzeBarcode.Values.Text");
            this.chkAnalyzeBarcode.CheckedChanged += new System.EventHandler(this.chkAnalyzeBarcode_CheckedChanged);
            // 
            // grpAnalyzeBarcode
            // 
            this.grpAnalyzeBarcode.CaptionStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            resources.ApplyResources(this.grpAnalyzeBarcode, "grpAnalyzeBarcode");
            this.grpAnalyzeBarcode.Name = "grpAnalyzeBarcode";
            this.grpAnalyzeBarcode.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // grpAnalyzeBarcode.Panel
            // 
            this.grpAnalyzeBarcode.Panel.Controls.Add(this.chkFaceImgSizeOppBarcodeSide);
            this.grpAnalyzeBarcode.Panel.Controls.Add(this.chkDetect2DBarcodesOnly);
            this.grpAnalyzeBarcode.Panel.Controls.Add(this.chkFaceDetection);
            this.grpAnalyzeBarcode.Panel.Controls.Add(this.chkDisplay);
            this.grpAnalyzeBarcode.Panel.Controls.Add(this.chkDatabase);
            this.grpAnalyzeBarcode.Panel.Controls.Add(this.chkCsv);
            this.grpAnalyzeBarcode.Values.Heading = resources.GetString("grpAnalyzeBarcode.Values.Heading");
            // 
            // chkFaceImgSizeOppBarcodeSide
            // 
            this.chkFaceImgSizeOppBarcodeSide.LabelStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            resources.ApplyResources(this.chkFaceImgSizeOppBarcodeSide, "chkFaceImgSizeOppBarcodeSide");
            this.chkFaceImgSizeOppBarcodeSide.Name = "chkFaceImgSizeOppBarcodeSide";
            this.chkFaceImgSizeOppBarcodeSide.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkFaceImgSizeOppBarcodeSide.Values.Text = resources.GetString("chkFaceImgSizeOppBarcodeSide.Values.Text");
            // 
            // chkDetect2DBarcodesOnly
            // 
            this.chkDetect2DBarcodesOnly.LabelStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            resources.ApplyResources(this.chkDetect2DBarcodesOnly, "chkDetect2DBarcodesOnly");
            this.chkDetect2DBarcodesOnly.Name = "chkDetect2DBarcodesOnly";
            this.chkDetect2DBarcodesOnly.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkDetect2DBarcodesOnly.Values.Text = resources.GetString("chkDetect2DBarcodesOnly.Values.Text");
            // 
            // chkFaceDetection
            // 
            resources.ApplyResources(this.chkFaceDetection, "chkFaceDetection");
            this.chkFaceDetection.LabelStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            this.chkFaceDetection.Name = "chkFaceDetection";
            this.chkFaceDetection.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkFaceDetection.Values.Text = resources.GetString("chkFaceDetection.Values.Text");
            // 
            // chkDisplay
            // 
            resources.ApplyResources(this.chkDisplay, "chkDisplay");
            this.chkDisplay.LabelStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            this.chkDisplay.Name = "chkDisplay";
            this.chkDisplay.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkDisplay.Values.Text = resources.GetString("chkDisplay.Values.Text");
            // 
            // chkDatabase
            // 
            resources.ApplyResources(this.chkDatabase, "chkDatabase");
            this.chkDatabase.LabelStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            this.chkDatabase.Name = "chkDatabase";
            this.chkDatabase.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkDatabase.Values.Text = resources.GetString("chkDatabase.Values.Text");
            // 
            // chkCsv
            // 
            resources.ApplyResources(this.chkCsv, "chkCsv");
            this.chkCsv.LabelStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            this.chkCsv.Name = "chkCsv";
            this.chkCsv.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.chkCsv.Values.Text = resources.GetString("chkCsv.Values.Text");
            // 
            // pagAthena
            // 
            this.pagAthena.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pagAthena.Controls.Add(this.grpFaceDetect);
            this.pagAthena.Controls.Add(this.chkEnable);
            this.pagAthena.Controls.Add(this.chkLocalCopy);
            this.pagAthena.Controls.Add(this.grpLeaveInReview);
            this.pagAthena.Controls.Add(this.grpDocumentClass);
            this.pagAthena.Flags = 65534;
            this.pagAthena.LastVisibleSet = true;
            resources.ApplyResources(this.pagAthena, "pagAthena");
            this.pagAthena.Name = "pagAthena";
            this.pagAthena.UniqueName = "307D6E1D8E4577A03A0DF17F43AFBA7A";
            // 
            // grpFaceDetect
            // 
            this.grpFaceDetect.CaptionStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            resources.ApplyResources(this.grpFaceDetect, "grpFaceDetect");
            this.grpFaceDetect.Name = "grpFaceDetect";
            this.grpFaceDetect.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // grpFaceDetect.Panel
            // 
            this.grpFaceDetect.Panel.Controls.Add(this.rbPromptedUploadFaceImage);
            this.grpFaceDetect.Panel.Controls.Add(this.rbYesUploadFaceImage);
            this.grpFaceDetect.Panel.Controls.Add(this.rbNoUploadFaceImage);
            this.grpFaceDetect.Values.Heading = resources.GetString("grpFaceDetect.Values.Heading");
            // 
            // rbPromptedUploadFaceImage
            // 
            resources.ApplyResources(this.rbPromptedUploadFaceImage, "rbPromptedUploadFaceImage");
            this.rbPromptedUploadFaceImage.Name = "rbPromptedUploadFaceImage";
            this.rbPromptedUploadFaceImage.Values.Text = resources.GetString("rbPromptedUploadFaceImage.Values.Text");
            // 
            // rbYesUploadFaceImage
            // 
            this.rbYesUploadFaceImage.Checked = true;
            resources.ApplyResources(this.rbYesUploadFaceImage, "rbYesUploadFaceImage");
            this.rbYesUploadFaceImage.Name = "rbYesUploadFaceImage";
            this.rbYesUploadFaceImage.Values.Text = resources.GetString("rbYesUploadFaceImage.Values.Text");
            // 
            // rbNoUploadFaceImage
            // 
            resources.ApplyResources(this.rbNoUploadFaceImage, "rbNoUploadFaceImage");
            this.rbNoUploadFaceImage.Name = "rbNoUploadFaceImage";
            this.rbNoUploadFaceImage.Values.Text = resources.GetString("rbNoUploadFaceImage.Values.Text");
            // 
            // chkEnable
            // 
            this.chkEnable.LabelStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            resources.ApplyResources(this.chkEnable, "chkEnable");
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Values.Text = resources.GetString("chkEnable.Values.Text");
            this.chkEnable.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // chkLocalCopy
            // 
            this.chkLocalCopy.LabelStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            resources.ApplyResources(this.chkLocalCopy, "chkLocalCopy");
            this.chkLocalCopy.Name = "chkLocalCopy";
            this.chkLocalCopy.Values.Text = resources.GetString("chkLocalCopy.Values.Text");
            // 
            // grpLeaveInReview
            // 
            this.grpLeaveInReview.CaptionStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            resources.ApplyResources(this.grpLeaveInReview, "grpLeaveInReview");
            this.grpLeaveInReview.Name = "grpLeaveInReview";
            this.grpLeaveInReview.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // grpLeaveInReview.Panel
            // 
            this.grpLeaveInReview.Panel.Controls.Add(this.rbPromptedLeaveInReview);
            this.grpLeaveInReview.Panel.Controls.Add(this.rbYesLeaveInReview);
            this.grpLeaveInReview.Panel.Controls.Add(this.rbNoLeaveInReview);
            this.grpLeaveInReview.Panel.Paint += new System.Windows.Forms.PaintEventHandler(this.grpLeaveInReview_Panel_Paint);
            this.grpLeaveInReview.Values.Heading = resources.GetString("grpLeaveInReview.Values.Heading");
            // 
            // rbPromptedLeaveInReview
            // 
            resources.ApplyResources(this.rbPromptedLeaveInReview, "rbPromptedLeaveInReview");
            this.rbPromptedLeaveInReview.Name = "rbPromptedLeaveInReview";
            this.rbPromptedLeaveInReview.Values.Text = resources.GetString("rbPromptedLeaveInReview.Values.Text");
            // 
            // rbYesLeaveInReview
            // 
            this.rbYesLeaveInReview.Checked = true;
            resources.ApplyResources(this.rbYesLeaveInReview, "rbYesLeaveInReview");
            this.rbYesLeaveInReview.Name = "rbYesLeaveInReview";
            this.rbYesLeaveInReview.Values.Text = resources.GetString("rbYesLeaveInReview.Values.Text");
            // 
            // rbNoLeaveInReview
            // 
            resources.ApplyResources(this.rbNoLeaveInReview, "rbNoLeaveInReview");
            this.rbNoLeaveInReview.Name = "rbNoLeaveInReview";
            this.rbNoLeaveInReview.Values.Text = resources.GetString("rbNoLeaveInReview.Values.Text");
            // 
            // grpDocumentClass
            // 
            this.grpDocumentClass.CaptionStyle = Krypton.Toolkit.LabelStyle.BoldControl;
            resources.ApplyResources(this.grpDocumentClass, "grpDocumentClass");
            this.grpDocumentClass.Name = "grpDocumentClass";
            this.grpDocumentClass.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // grpDocumentClass.Panel
            // 
            this.grpDocumentClass.Panel.Controls.Add(this.cmbDocumentClass);
            this.grpDocumentClass.Panel.Controls.Add(this.rbPromptedClass);
            this.grpDocumentClass.Panel.Controls.Add(this.rbAutomaticClass);
            this.grpDocumentClass.Values.Heading = resources.GetString("grpDocumentClass.Values.Heading");
            // 
            // cmbDocumentClass
            // 
            this.cmbDocumentClass.DropDownWidth = 226;
            resources.ApplyResources(this.cmbDocumentClass, "cmbDocumentClass");
            this.cmbDocumentClass.Name = "cmbDocumentClass";
            // 
            // rbPromptedClass
            // 
            resources.ApplyResources(this.rbPromptedClass, "rbPromptedClass");
            this.rbPromptedClass.Name = "rbPromptedClass";
            this.rbPromptedClass.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.rbPromptedClass.Values.Text = resources.GetString("rbPromptedClass.Values.Text");
            // 
            // rbAutomaticClass
            // 
            this.rbAutomaticClass.Checked = true;
            resources.ApplyResources(this.rbAutomaticClass, "rbAutomaticClass");
            this.rbAutomaticClass.Name = "rbAutomaticClass";
            this.rbAutomaticClass.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.rbAutomaticClass.Values.Text = resources.GetString("rbAutomaticClass.Values.Text");
            this.rbAutomaticClass.CheckedChanged += new System.EventHandler(this.rbAutomaticClass_CheckedChanged);
            // 
            // tblExplorer
            // 
            resources.ApplyResources(this.tblExplorer, "tblExplorer");
            this.tblExplorer.Controls.Add(this.pnlExplore, 0, 0);
            this.tblExplorer.Name = "tblExplorer";
            // 
            // txtEula
            // 
            resources.ApplyResources(this.txtEula, "txtEula");
            this.txtEula.Name = "txtEula";
            this.txtEula.ReadOnly = true;
            // 
            // pctLanreviaSales
            // 
            resources.ApplyResources(this.pctLanreviaSales, "pctLanreviaSales");
            this.pctLanreviaSales.Name = "pctLanreviaSales";
            this.pctLanreviaSales.TabStop = false;
            this.pctLanreviaSales.Click += new System.EventHandler(this.pctLanreviaSales_Click);
            // 
            // pnlExplore
            // 
            this.pnlExplore.Controls.Add(this.btnSetPath);
            this.pnlExplore.Controls.Add(this.btnForward);
            this.pnlExplore.Controls.Add(this.btnBack);
            resources.ApplyResources(this.pnlExplore, "pnlExplore");
            this.pnlExplore.Name = "pnlExplore";
            this.pnlExplore.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // btnSetPath
            // 
            resources.ApplyResources(this.btnSetPath, "btnSetPath");
            this.btnSetPath.Name = "btnSetPath";
            this.btnSetPath.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnSetPath.Values.Text = resources.GetString("btnSetPath.Values.Text");
            this.btnSetPath.Click += new System.EventHandler(this.btnSetPath_Click);
            // 
            // btnForward
            // 
            resources.ApplyResources(this.btnForward, "btnForward");
            this.btnForward.Name = "btnForward";
            this.btnForward.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnForward.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnForward.Values.Image")));
            this.btnForward.Values.Text = resources.GetString("btnForward.Values.Text");
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnBack.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Values.Image")));
            this.btnBack.Values.Text = resources.GetString("btnBack.Values.Text");
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblFilePath
            // 
            resources.ApplyResources(this.lblFilePath, "lblFilePath");
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.lblFilePath.StateCommon.LongText.TextH = Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblFilePath.StateCommon.ShortText.TextH = Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblFilePath.StateNormal.LongText.TextH = Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblFilePath.StateNormal.ShortText.TextH = Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblFilePath.Values.Text = resources.GetString("lblFilePath.Values.Text");
            // 
            // MainRibbon
            // 
            this.MainRibbon.InDesignHelperMode = true;
            this.MainRibbon.Name = "MainRibbon";
            this.MainRibbon.PaletteMode = Krypton.Toolkit.PaletteMode.Office2010Black;
            this.MainRibbon.RibbonFileAppButton.AppButtonImage = ((System.Drawing.Image)(resources.GetObject("MainRibbon.RibbonFileAppButton.AppButtonImage")));
            this.MainRibbon.RibbonFileAppButton.AppButtonMenuItems.AddRange(new Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.menuSettings,
            this.menuExit});
            this.MainRibbon.RibbonTabs.AddRange(new Krypton.Ribbon.KryptonRibbonTab[] {
            this.TabQuickScan,
            this.TabQuickSettings,
            this.TabDatabase,
            this.TabManualScan,
            this.TabAbout});
            this.MainRibbon.SelectedTab = this.TabQuickScan;
            resources.ApplyResources(this.MainRibbon, "MainRibbon");
            this.MainRibbon.SelectedTabChanged += new System.EventHandler(this.MainRibbon_SelectedTabChanged);
            // 
            // menuSettings
            // 
            resources.ApplyResources(this.menuSettings, "menuSettings");
            this.menuSettings.Click += new System.EventHandler(this.menuSettings_Click);
            // 
            // menuExit
            // 
            resources.ApplyResources(this.menuExit, "menuExit");
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // TabQuickScan
            // 
            this.TabQuickScan.Groups.AddRange(new Krypton.Ribbon.KryptonRibbonGroup[] {
            this.grpQuickScanScan,
            this.grpQuickScanAuto,
            this.grpQuickScanTypes});
            resources.ApplyResources(this.TabQuickScan, "TabQuickScan");
            this.TabQuickScan.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.TabQuickScan_PropertyChanged);
            // 
            // grpQuickScanScan
            // 
            this.grpQuickScanScan.AllowCollapsed = false;
            this.grpQuickScanScan.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple1});
            resources.ApplyResources(this.grpQuickScanScan, "grpQuickScanScan");
            this.grpQuickScanScan.DialogBoxLauncherClick += new System.EventHandler(this.grpQuickScanScan_DialogBoxLauncherClick);
            // 
            // kryptonRibbonGroupTriple1
            // 
            this.kryptonRibbonGroupTriple1.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.btnQuickScanScan,
            this.chkQuickScanAuto});
            this.kryptonRibbonGroupTriple1.MinimumSize = Krypton.Ribbon.GroupItemSize.Large;
            // 
            // btnQuickScanScan
            // 
            resources.ApplyResources(this.btnQuickScanScan, "btnQuickScanScan");
            this.btnQuickScanScan.Click += new System.EventHandler(this.btnQuickScanScan_Click);
            // 
            // chkQuickScanAuto
            // 
            this.chkQuickScanAuto.ButtonType = Krypton.Ribbon.GroupButtonType.Check;
            resources.ApplyResources(this.chkQuickScanAuto, "chkQuickScanAuto");
            this.chkQuickScanAuto.Click += new System.EventHandler(this.chkQuickScanAuto_Click);
            // 
            // grpQuickScanAuto
            // 
            resources.ApplyResources(this.grpQuickScanAuto, "grpQuickScanAuto");
            this.grpQuickScanAuto.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupLines1,
            this.kryptonRibbonGroupSeparator1,
            this.kryptonRibbonGroupTriple2});
            // 
            // kryptonRibbonGroupLines1
            // 
            this.kryptonRibbonGroupLines1.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupLabel1,
            this.cmbQuickScanSources});
            resources.ApplyResources(this.kryptonRibbonGroupLabel1, "kryptonRibbonGroupLabel1");
            this.cmbQuickScanSources.DropDownWidth = 300;
            this.cmbQuickScanSources.FormattingEnabled = false;
            resources.ApplyResources(this.cmbQuickScanSources, "cmbQuickScanSources");
            this.cmbQuickScanSources.MaximumSize = new System.Drawing.Size(200, 0);
            this.cmbQuickScanSources.MinimumSize = new System.Drawing.Size(200, 0);
            this.cmbQuickScanSources.Text = "";
            // 
            // kryptonRibbonGroupTriple2
            // 
            this.kryptonRibbonGroupTriple2.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.chkQuickScanKiosk});
            // 
            // chkQuickScanKiosk
            // 
            this.chkQuickScanKiosk.ButtonType = Krypton.Ribbon.GroupButtonType.Check;
            this.chkQuickScanKiosk.ImageLarge = global::PridaLio.Properties.Resources.kiosk_icon_7_7_114;
            this.chkQuickScanKiosk.ImageSmall = global::PridaLio.Properties.Resources.kiosk_icon_7_7_114;
            resources.ApplyResources(this.chkQuickScanKiosk, "chkQuickScanKiosk");
            this.chkQuickScanKiosk.Click += new System.EventHandler(this.chkQuickScanKiosk_CheckedChanged);
            // 
            // grpQuickScanTypes
            // 
            resources.ApplyResources(this.grpQuickScanTypes, "grpQuickScanTypes");
            // 
            // TabQuickSettings
            // 
            this.TabQuickSettings.Groups.AddRange(new Krypton.Ribbon.KryptonRibbonGroup[] {
            this.grpQuickSettings,
            this.grpOperations});
            resources.ApplyResources(this.TabQuickSettings, "TabQuickSettings");
            // 
            // grpQuickSettings
            // 
            this.grpQuickSettings.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple5});
            // 
            // grpOperations
            // 
            this.grpOperations.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple4,
            this.kryptonRibbonGroupTriple13});
            resources.ApplyResources(this.grpOperations, "grpOperations");
            // 
            // kryptonRibbonGroupTriple4
            // 
            this.kryptonRibbonGroupTriple4.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.btnSave,
            this.btnSaveNew,
            this.btnDelete});
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveNew
            // 
            resources.ApplyResources(this.btnSaveNew, "btnSaveNew");
            this.btnSaveNew.Click += new System.EventHandler(this.btnSaveNew_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // kryptonRibbonGroupTriple13
            // 
            this.kryptonRibbonGroupTriple13.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton6});
            // 
            // kryptonRibbonGroupButton6
            // 
            resources.ApplyResources(this.kryptonRibbonGroupButton6, "kryptonRibbonGroupButton6");
            this.kryptonRibbonGroupButton6.Click += new System.EventHandler(this.btnSHowQuickScanWizard_Click);
            // 
            // TabDatabase
            // 
            this.TabDatabase.Groups.AddRange(new Krypton.Ribbon.KryptonRibbonGroup[] {
            this.grpDatabase});
            resources.ApplyResources(this.TabDatabase, "TabDatabase");
            // 
            // grpDatabase
            // 
            this.grpDatabase.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupLines5,
            this.kryptonRibbonGroupSeparator13,
            this.kryptonRibbonGroupLines7,
            this.kryptonRibbonGroupSeparator15,
            this.kryptonRibbonGroupLines6});
            resources.ApplyResources(this.grpDatabase, "grpDatabase");
            // 
            // kryptonRibbonGroupLines5
            // 
            this.kryptonRibbonGroupLines5.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupLabel3,
            this.cmbDbRunQuery,
            this.cmbCriteriaType,
            this.lblSearchValue,
            this.txtQuickSearch,
            this.dtpDbQuery,
            this.btnQueryDbGo});
            resources.ApplyResources(this.kryptonRibbonGroupLabel3, "kryptonRibbonGroupLabel3");
            this.cmbDbRunQuery.DropDownWidth = 121;
            this.cmbDbRunQuery.FormattingEnabled = false;
            resources.ApplyResources(this.cmbDbRunQuery, "cmbDbRunQuery");
            this.cmbDbRunQuery.Text = "";
            this.cmbDbRunQuery.SelectedIndexChanged += new System.EventHandler(this.cmbDbRunQuery_SelectedIndexChanged);
            this.cmbCriteriaType.DropDownWidth = 121;
            this.cmbCriteriaType.FormattingEnabled = false;
            resources.ApplyResources(this.cmbCriteriaType, "cmbCriteriaType");
            this.cmbCriteriaType.Text = "";
            resources.ApplyResources(this.lblSearchValue, "lblSearchValue");
            this.txtQuickSearch.Text = "";
            this.dtpDbQuery.CalendarTodayDate = new System.DateTime(2016, 2, 12, 0, 0, 0, 0);
            this.dtpDbQuery.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDbQuery.MaximumSize = new System.Drawing.Size(120, 0);
            this.dtpDbQuery.MinimumSize = new System.Drawing.Size(120, 0);
            this.dtpDbQuery.Visible = false;
            resources.ApplyResources(this.btnQueryDbGo, "btnQueryDbGo");
            this.btnQueryDbGo.Click += new System.EventHandler(this.btnQueryDbGo_Click);
            // 
            // kryptonRibbonGroupLines7
            // 
            this.kryptonRibbonGroupLines7.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.btnQueryDbCustom,
            this.btnQueryDbReset});
            resources.ApplyResources(this.btnQueryDbCustom, "btnQueryDbCustom");
            this.btnQueryDbCustom.Click += new System.EventHandler(this.btnQueryDbCustom_Click);
            resources.ApplyResources(this.btnQueryDbReset, "btnQueryDbReset");
            this.btnQueryDbReset.Click += new System.EventHandler(this.btnQueryDbReset_Click);
            // 
            // kryptonRibbonGroupLines6
            // 
            this.kryptonRibbonGroupLines6.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.btnDbExport,
            this.btnPrint});
            resources.ApplyResources(this.btnDbExport, "btnDbExport");
            this.btnDbExport.Click += new System.EventHandler(this.btnDbExport_Click);
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // TabManualScan
            // 
            this.TabManualScan.Groups.AddRange(new Krypton.Ribbon.KryptonRibbonGroup[] {
            this.grpManualScan,
            this.grpManualAuto,
            this.grpManualColor,
            this.kryptonRibbonGroup4,
            this.kryptonRibbonGroup5,
            this.kryptonRibbonGroup6,
            this.kryptonRibbonGroup7});
            resources.ApplyResources(this.TabManualScan, "TabManualScan");
            // 
            // grpManualScan
            // 
            this.grpManualScan.AllowCollapsed = false;
            this.grpManualScan.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple18});
            resources.ApplyResources(this.grpManualScan, "grpManualScan");
            // 
            // kryptonRibbonGroupTriple18
            // 
            this.kryptonRibbonGroupTriple18.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.btnManualScan,
            this.chkManualEvery});
            this.kryptonRibbonGroupTriple18.MinimumSize = Krypton.Ribbon.GroupItemSize.Large;
            // 
            // btnManualScan
            // 
            resources.ApplyResources(this.btnManualScan, "btnManualScan");
            this.btnManualScan.Click += new System.EventHandler(this.btnManualScan_Click);
            // 
            // chkManualEvery
            // 
            this.chkManualEvery.ButtonType = Krypton.Ribbon.GroupButtonType.Check;
            resources.ApplyResources(this.chkManualEvery, "chkManualEvery");
            this.chkManualEvery.Click += new System.EventHandler(this.chkManualEvery_Click);
            // 
            // grpManualAuto
            // 
            resources.ApplyResources(this.grpManualAuto, "grpManualAuto");
            this.grpManualAuto.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupLines2,
            this.kryptonRibbonGroupSeparator14,
            this.kryptonRibbonGroupLines8,
            this.kryptonRibbonGroupSeparator10,
            this.grpDeviceColor,
            this.kryptonRibbonGroupSeparator11,
            this.grpDPI});
            // 
            // kryptonRibbonGroupLines2
            // 
            this.kryptonRibbonGroupLines2.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupLabel2,
            this.cmbManualSources});
            resources.ApplyResources(this.kryptonRibbonGroupLabel2, "kryptonRibbonGroupLabel2");
            this.cmbManualSources.DropDownWidth = 300;
            this.cmbManualSources.FormattingEnabled = false;
            resources.ApplyResources(this.cmbManualSources, "cmbManualSources");
            this.cmbManualSources.MaximumSize = new System.Drawing.Size(200, 0);
            this.cmbManualSources.MinimumSize = new System.Drawing.Size(200, 0);
            this.cmbManualSources.Text = "";
            // 
            // kryptonRibbonGroupLines8
            // 
            this.kryptonRibbonGroupLines8.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.chkManualDuplex,
            this.chkManualSettings});
            resources.ApplyResources(this.chkManualDuplex, "chkManualDuplex");
            resources.ApplyResources(this.chkManualSettings, "chkManualSettings");
            // 
            // grpDeviceColor
            // 
            this.grpDeviceColor.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.radManualBW,
            this.radManualGrayscale,
            this.radManualColor});
            resources.ApplyResources(this.radManualBW, "radManualBW");
            resources.ApplyResources(this.radManualGrayscale, "radManualGrayscale");
            resources.ApplyResources(this.radManualColor, "radManualColor");
            // 
            // grpDPI
            // 
            this.grpDPI.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.lblManualDPI,
            this.cboManualDPI,
            this.lblPaperSize,
            this.cmbManualPaperSize});
            resources.ApplyResources(this.lblManualDPI, "lblManualDPI");
            this.cboManualDPI.DropDownWidth = 121;
            this.cboManualDPI.FormattingEnabled = false;
            resources.ApplyResources(this.cboManualDPI, "cboManualDPI");
            this.cboManualDPI.Text = "";
            resources.ApplyResources(this.lblPaperSize, "lblPaperSize");
            this.cmbManualPaperSize.DropDownWidth = 121;
            this.cmbManualPaperSize.FormattingEnabled = false;
            resources.ApplyResources(this.cmbManualPaperSize, "cmbManualPaperSize");
            this.cmbManualPaperSize.Text = "";
            // 
            // grpManualColor
            // 
            resources.ApplyResources(this.grpManualColor, "grpManualColor");
            this.grpManualColor.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupLines4,
            this.kryptonRibbonGroupSeparator16,
            this.grpOutput,
            this.kryptonRibbonGroupSeparator12,
            this.kryptonRibbonGroupLines3});
            // 
            // kryptonRibbonGroupLines4
            // 
            this.kryptonRibbonGroupLines4.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.lblManualFilename,
            this.txtManualFilename});
            resources.ApplyResources(this.lblManualFilename, "lblManualFilename");
            this.txtManualFilename.Text = "";
            // 
            // grpOutput
            // 
            this.grpOutput.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.cmbManualFileNaming,
            this.cmbManualFileFormat,
            this.cboManualAngle,
            this.cmbManualPageLayout,
            this.chkManualRowsCols,
            this.lblManualCols,
            this.spnManualCols,
            this.lblRow,
            this.spnManualRow});
            this.cmbManualFileNaming.DropDownWidth = 121;
            this.cmbManualFileNaming.FormattingEnabled = false;
            resources.ApplyResources(this.cmbManualFileNaming, "cmbManualFileNaming");
            this.cmbManualFileNaming.MaximumSize = new System.Drawing.Size(160, 0);
            this.cmbManualFileNaming.MinimumSize = new System.Drawing.Size(160, 0);
            this.cmbManualFileNaming.Text = "";
            this.cmbManualFileFormat.DropDownWidth = 121;
            this.cmbManualFileFormat.FormattingEnabled = false;
            resources.ApplyResources(this.cmbManualFileFormat, "cmbManualFileFormat");
            this.cmbManualFileFormat.Text = "";
            this.cboManualAngle.DropDownWidth = 40;
            this.cboManualAngle.FormattingEnabled = false;
            resources.ApplyResources(this.cboManualAngle, "cboManualAngle");
            this.cboManualAngle.MaximumSize = new System.Drawing.Size(55, 0);
            this.cboManualAngle.MinimumSize = new System.Drawing.Size(55, 0);
            this.cboManualAngle.Text = "";
            this.cmbManualPageLayout.DropDownWidth = 121;
            this.cmbManualPageLayout.FormattingEnabled = false;
            resources.ApplyResources(this.cmbManualPageLayout, "cmbManualPageLayout");
            this.cmbManualPageLayout.Text = "";
            this.cmbManualPageLayout.SelectedIndexChanged += new System.EventHandler(this.cmbManualPageLayout_SelectedIndexChanged);
            resources.ApplyResources(this.chkManualRowsCols, "chkManualRowsCols");
            resources.ApplyResources(this.lblManualCols, "lblManualCols");
            this.spnManualCols.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnManualCols.MaximumSize = new System.Drawing.Size(30, 0);
            this.spnManualCols.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnManualCols.MinimumSize = new System.Drawing.Size(30, 0);
            resources.ApplyResources(this.spnManualCols, "spnManualCols");
            this.spnManualCols.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.lblRow, "lblRow");
            this.spnManualRow.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnManualRow.MaximumSize = new System.Drawing.Size(30, 0);
            this.spnManualRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnManualRow.MinimumSize = new System.Drawing.Size(30, 0);
            resources.ApplyResources(this.spnManualRow, "spnManualRow");
            this.spnManualRow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // kryptonRibbonGroupLines3
            // 
            this.kryptonRibbonGroupLines3.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.chkManualRotateDuplex,
            this.chkManualDeskew,
            this.chkManualAutoCrop,
            this.chkManualAutoCorrect,
            this.chkManualBlankPageRemoval});
            resources.ApplyResources(this.chkManualRotateDuplex, "chkManualRotateDuplex");
            resources.ApplyResources(this.chkManualDeskew, "chkManualDeskew");
            resources.ApplyResources(this.chkManualAutoCrop, "chkManualAutoCrop");
            resources.ApplyResources(this.chkManualAutoCorrect, "chkManualAutoCorrect");
            resources.ApplyResources(this.chkManualBlankPageRemoval, "chkManualBlankPageRemoval");
            // 
            // TabAbout
            // 
            this.TabAbout.Groups.AddRange(new Krypton.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup3,
            this.grpSupport,
            this.kryptonRibbonGroup2});
            resources.ApplyResources(this.TabAbout, "TabAbout");
            // 
            // kryptonRibbonGroup3
            // 
            this.kryptonRibbonGroup3.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple7});
            resources.ApplyResources(this.kryptonRibbonGroup3, "kryptonRibbonGroup3");
            // 
            // kryptonRibbonGroupTriple7
            // 
            this.kryptonRibbonGroupTriple7.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.btnDeactivateLicense,
            this.btnNewSerial});
            // 
            // btnDeactivateLicense
            // 
            resources.ApplyResources(this.btnDeactivateLicense, "btnDeactivateLicense");
            this.btnDeactivateLicense.Click += new System.EventHandler(this.btnDeactivateLicense_Click);
            // 
            // btnNewSerial
            // 
            resources.ApplyResources(this.btnNewSerial, "btnNewSerial");
            this.btnNewSerial.Click += new System.EventHandler(this.btnNewSerial_Click);
            // 
            // grpSupport
            // 
            this.grpSupport.AllowCollapsed = false;
            this.grpSupport.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple6});
            resources.ApplyResources(this.grpSupport, "grpSupport");
            // 
            // kryptonRibbonGroupTriple6
            // 
            this.kryptonRibbonGroupTriple6.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.btnSupport,
            this.btnNewFeature});
            // 
            // btnSupport
            // 
            resources.ApplyResources(this.btnSupport, "btnSupport");
            this.btnSupport.Click += new System.EventHandler(this.btnSupport_Click);
            // 
            // btnNewFeature
            // 
            resources.ApplyResources(this.btnNewFeature, "btnNewFeature");
            this.btnNewFeature.Click += new System.EventHandler(this.btnNewFeature_Click);
            // 
            // kryptonRibbonGroup2
            // 
            this.kryptonRibbonGroup2.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple3});
            resources.ApplyResources(this.kryptonRibbonGroup2, "kryptonRibbonGroup2");
            // 
            // kryptonRibbonGroupTriple3
            // 
            this.kryptonRibbonGroupTriple3.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.btnAbout});
            // 
            // btnAbout
            // 
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // kryptonRibbonGroup1
            // 
            this.kryptonRibbonGroup1.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple8,
            this.kryptonRibbonGroupSeparator6,
            this.kryptonRibbonGroupTriple9,
            this.kryptonRibbonGroupSeparator7,
            this.kryptonRibbonGroupTriple10,
            this.kryptonRibbonGroupSeparator8,
            this.kryptonRibbonGroupTriple11,
            this.kryptonRibbonGroupSeparator9,
            this.kryptonRibbonGroupTriple12});
            // 
            // kryptonRibbonGroupTriple8
            // 
            this.kryptonRibbonGroupTriple8.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton1});
            this.kryptonRibbonGroupButton1.ButtonType = Krypton.Ribbon.GroupButtonType.Check;
            resources.ApplyResources(this.kryptonRibbonGroupButton1, "kryptonRibbonGroupButton1");
            // 
            // kryptonRibbonGroupTriple9
            // 
            this.kryptonRibbonGroupTriple9.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton2});
            this.kryptonRibbonGroupButton2.ButtonType = Krypton.Ribbon.GroupButtonType.Check;
            resources.ApplyResources(this.kryptonRibbonGroupButton2, "kryptonRibbonGroupButton2");
            // 
            // kryptonRibbonGroupTriple10
            // 
            this.kryptonRibbonGroupTriple10.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton3});
            this.kryptonRibbonGroupButton3.ButtonType = Krypton.Ribbon.GroupButtonType.Check;
            resources.ApplyResources(this.kryptonRibbonGroupButton3, "kryptonRibbonGroupButton3");
            // 
            // kryptonRibbonGroupTriple11
            // 
            this.kryptonRibbonGroupTriple11.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton4});
            this.kryptonRibbonGroupButton4.ButtonType = Krypton.Ribbon.GroupButtonType.Check;
            resources.ApplyResources(this.kryptonRibbonGroupButton4, "kryptonRibbonGroupButton4");
            // 
            // kryptonRibbonGroupTriple12
            // 
            this.kryptonRibbonGroupTriple12.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton5});
            this.kryptonRibbonGroupButton5.ButtonType = Krypton.Ribbon.GroupButtonType.Check;
            resources.ApplyResources(this.kryptonRibbonGroupButton5, "kryptonRibbonGroupButton5");
            // 
            // grpQuickScanCard
            // 
            this.grpQuickScanCard.Items.AddRange(new Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupSeparator2,
            this.kryptonRibbonGroupSeparator3,
            this.kryptonRibbonGroupSeparator4,
            this.kryptonRibbonGroupSeparator5});
            // 
            // btnLanreviaLogo
            // 
            resources.ApplyResources(this.btnLanreviaLogo, "btnLanreviaLogo");
            // 
            // tblWorkspace
            // 
            this.tblWorkspace.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tblWorkspace, "tblWorkspace");
            this.tblWorkspace.Controls.Add(this.barFooter, 0, 1);
            this.tblWorkspace.Controls.Add(this.WorkspaceContainer, 0, 0);
            this.tblWorkspace.Name = "tblWorkspace";
            // 
            // barFooter
            // 
            this.barFooter.Controls.Add(this.pictError);
            this.barFooter.Controls.Add(this.lblErrors);
            this.barFooter.Controls.Add(this.lblStatus);
            this.barFooter.Controls.Add(this.lblFilePath);
            resources.ApplyResources(this.barFooter, "barFooter");
            this.barFooter.Name = "barFooter";
            this.barFooter.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // pictError
            // 
            resources.ApplyResources(this.pictError, "pictError");
            this.pictError.Name = "pictError";
            this.pictError.TabStop = false;
            // 
            // lblErrors
            // 
            resources.ApplyResources(this.lblErrors, "lblErrors");
            this.lblErrors.Name = "lblErrors";
            this.lblErrors.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.lblErrors.Values.Text = resources.GetString("lblErrors.Values.Text");
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.lblStatus.Values.Text = resources.GetString("lblStatus.Values.Text");
            // 
            // imgCardsWithoutAthena
            // 
            this.imgCardsWithoutAthena.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgCardsWithoutAthena.ImageStream")));
            this.imgCardsWithoutAthena.TransparentColor = System.Drawing.Color.Transparent;
            this.imgCardsWithoutAthena.Images.SetKeyName(0, "1.png");
            this.imgCardsWithoutAthena.Images.SetKeyName(1, "2.png");
            this.imgCardsWithoutAthena.Images.SetKeyName(2, "3.png");
            this.imgCardsWithoutAthena.Images.SetKeyName(3, "9.png");
            this.imgCardsWithoutAthena.Images.SetKeyName(4, "5.png");
            this.imgCardsWithoutAthena.Images.SetKeyName(5, "6.png");
            this.imgCardsWithoutAthena.Images.SetKeyName(6, "8.png");
            this.imgCardsWithoutAthena.Images.SetKeyName(7, "7.png");
            this.imgCardsWithoutAthena.Images.SetKeyName(8, "9.png");
            this.imgCardsWithoutAthena.Images.SetKeyName(9, "10.png");
            this.imgCardsWithoutAthena.Images.SetKeyName(10, "11.png");
            this.imgCardsWithoutAthena.Images.SetKeyName(11, "12.png");
            // 
            // pnlDatabase
            // 
            this.pnlDatabase.Controls.Add(this.tlpDgvBarcode);
            resources.ApplyResources(this.pnlDatabase, "pnlDatabase");
            this.pnlDatabase.Name = "pnlDatabase";
            // 
            // tlpDgvBarcode
            // 
            this.tlpDgvBarcode.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tlpDgvBarcode, "tlpDgvBarcode");
            this.tlpDgvBarcode.Controls.Add(this.kryptonPanel1, 0, 1);
            this.tlpDgvBarcode.Controls.Add(this.dgvProBarcode, 0, 0);
            this.tlpDgvBarcode.Name = "tlpDgvBarcode";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.pnlButton);
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.txtDgvPageCount);
            this.pnlButton.Controls.Add(this.btnDgvFirst);
            this.pnlButton.Controls.Add(this.btnDgvLast);
            this.pnlButton.Controls.Add(this.btnDgvNext);
            this.pnlButton.Controls.Add(this.btnDgvPrevious);
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            // 
            // txtDgvPageCount
            // 
            resources.ApplyResources(this.txtDgvPageCount, "txtDgvPageCount");
            this.txtDgvPageCount.Name = "txtDgvPageCount";
            this.txtDgvPageCount.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.txtDgvPageCount.ReadOnly = true;
            // 
            // btnDgvFirst
            // 
            resources.ApplyResources(this.btnDgvFirst, "btnDgvFirst");
            this.btnDgvFirst.Name = "btnDgvFirst";
            this.btnDgvFirst.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnDgvFirst.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDgvFirst.Values.Image")));
            this.btnDgvFirst.Values.Text = resources.GetString("btnDgvFirst.Values.Text");
            this.btnDgvFirst.Click += new System.EventHandler(this.btnDgvFirst_Click);
            // 
            // btnDgvLast
            // 
            resources.ApplyResources(this.btnDgvLast, "btnDgvLast");
            this.btnDgvLast.Name = "btnDgvLast";
            this.btnDgvLast.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnDgvLast.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDgvLast.Values.Image")));
            this.btnDgvLast.Values.Text = resources.GetString("btnDgvLast.Values.Text");
            this.btnDgvLast.Click += new System.EventHandler(this.btnDgvLast_Click);
            // 
            // btnDgvNext
            // 
            resources.ApplyResources(this.btnDgvNext, "btnDgvNext");
            this.btnDgvNext.Name = "btnDgvNext";
            this.btnDgvNext.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnDgvNext.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDgvNext.Values.Image")));
            this.btnDgvNext.Values.Text = resources.GetString("btnDgvNext.Values.Text");
            this.btnDgvNext.Click += new System.EventHandler(this.btnDgvNext_Click);
            // 
            // btnDgvPrevious
            // 
            resources.ApplyResources(this.btnDgvPrevious, "btnDgvPrevious");
            this.btnDgvPrevious.Name = "btnDgvPrevious";
            this.btnDgvPrevious.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.btnDgvPrevious.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnDgvPrevious.Values.Image")));
            this.btnDgvPrevious.Values.Text = resources.GetString("btnDgvPrevious.Values.Text");
            this.btnDgvPrevious.Click += new System.EventHandler(this.btnDgvPrevious_Click);
            // 
            // dgvProBarcode
            // 
            this.dgvProBarcode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvProBarcode, "dgvProBarcode");
            this.dgvProBarcode.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvProBarcode.Name = "dgvProBarcode";
            this.dgvProBarcode.PaletteMode = Krypton.Toolkit.PaletteMode.Global;
            this.dgvProBarcode.RowHeadersVisible = false;
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tblWorkspace);
            this.Controls.Add(this.MainRibbon);
            this.KeyPreview = true;
            this.Name = "Main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            this.Resize += new System.EventHandler(this.Main_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.WorkspaceContainer.Panel1)).EndInit();
            this.WorkspaceContainer.Panel1.ResumeLayout(false);
            this.WorkspaceContainer.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WorkspaceContainer.Panel2)).EndInit();
            this.WorkspaceContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WorkspaceContainer)).EndInit();
            this.WorkspaceContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabQuickScanSettings)).EndInit();
            this.tabQuickScanSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pagScanning)).EndInit();
            this.pagScanning.ResumeLayout(false);
            this.pagScanning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagOutput)).EndInit();
            this.pagOutput.ResumeLayout(false);
            this.pagOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagImaging)).EndInit();
            this.pagImaging.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pagBarcode)).EndInit();
            this.pagBarcode.ResumeLayout(false);
            this.pagBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAnalyzeBarcode.Panel)).EndInit();
            this.grpAnalyzeBarcode.Panel.ResumeLayout(false);
            this.grpAnalyzeBarcode.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAnalyzeBarcode)).EndInit();
            this.grpAnalyzeBarcode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pagAthena)).EndInit();
            this.pagAthena.ResumeLayout(false);
            this.pagAthena.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFaceDetect.Panel)).EndInit();
            this.grpFaceDetect.Panel.ResumeLayout(false);
            this.grpFaceDetect.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFaceDetect)).EndInit();
            this.grpFaceDetect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpLeaveInReview.Panel)).EndInit();
            this.grpLeaveInReview.Panel.ResumeLayout(false);
            this.grpLeaveInReview.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLeaveInReview)).EndInit();
            this.grpLeaveInReview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDocumentClass.Panel)).EndInit();
            this.grpDocumentClass.Panel.ResumeLayout(false);
            this.grpDocumentClass.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDocumentClass)).EndInit();
            this.grpDocumentClass.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctLanreviaSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlExplore)).EndInit();
            this.pnlExplore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainRibbon)).EndInit();
            this.tblWorkspace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barFooter)).EndInit();
            this.barFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatabase)).EndInit();
            this.pnlDatabase.ResumeLayout(false);
            this.tlpDgvBarcode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProBarcode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
