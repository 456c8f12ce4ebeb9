/*
 * Holds one scan preset's options as integer codes and flags, together with a dirty flag that
 * records whether any tracked option has changed. Construction runs Initialize, which writes
 * defaults straight into the backing fields so that defaults never count as changes. The copy
 * constructor then runs Duplicate, which copies another instance mostly through the property
 * setters and clears the dirty flag at the end. Nearly every setter compares the new value with
 * the stored one and raises the flag only when they differ. GetActualDPI turns the resolution code
 * into dots per inch, and getPath turns the path options into a folder.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace PritaTra
{
    /// <summary>
    /// A wrapper class for the Scan Properties pane
    /// </summary>
    public class QuickScanSettings
    {

        //-----Constants
        public const int DOC_A4 = 0;
        /// <summary>
        /// Document-type codes run from 0 to 11 with no gaps, and no member of this class reads
        /// them.
        /// </summary>
        public const int DOC_A5 = 1;
        public const int DOC_A6 = 2;
        public const int DOC_ATHENA = 3;
        public const int DOC_BUS_CARD = 4;
        public const int DOC_CHECK = 5;
        public const int DOC_CREDIT_CARD = 6;
        public const int DOC_ID = 7;
        public const int DOC_LEGAL = 8;
        public const int DOC_LETTER = 9;
        public const int DOC_PHOTO = 10;
        public const int DOC_RECEIPT = 11;

        /// <summary>
        /// Colour codes start at 1, so the 0 an unset int would hold matches none of them;
        /// Initialize stores COLOR_COLOR, so a fresh instance holds one of these codes.
        /// </summary>
        public const int COLOR_COLOR = 1;
        public const int COLOR_GRAYSCALE = 2;
        public const int COLOR_BW = 3;


        //-----Constants
        public const int LAYOUT_NONE = 0;
        /// <summary>
        /// Layout codes are the values Layout holds. LAYOUT_NONE (0) is the Initialize default and
        /// LAYOUT_MAXSIZE (1) comes before the named sizes. A5, A6 and ISO B5 come last at 12 to
        /// 14, after Statement.
        /// </summary>
        public const int LAYOUT_MAXSIZE = 1;
        public const int LAYOUT_A1 = 2;
        public const int LAYOUT_A2 = 3;
        public const int LAYOUT_A3 = 4;
        public const int LAYOUT_A4 = 5;
        public const int LAYOUT_BUS_CARD = 6;
        public const int LAYOUT_EXECUTIVE = 7;
        public const int LAYOUT_LEDGER = 8;
        public const int LAYOUT_LEGAL = 9;
        public const int LAYOUT_LETTER = 10;
        public const int LAYOUT_STATEMENT = 11;
        public const int LAYOUT_A5 = 12;
        public const int LAYOUT_A6 = 13;
        public const int LAYOUT_ISOB5 = 14;

        //-----Constants
        public const int DPI_DEFAULT = 0;
        /// <summary>
        /// Resolution codes are indexes, not dots per inch. GetActualDPI converts them: DPI_150 (2)
        /// becomes 150, and DPI_DEFAULT (0) falls through to 300.
        /// </summary>
        public const int DPI_100 = 1;
        public const int DPI_150 = 2;
        public const int DPI_200 = 3;
        public const int DPI_300 = 4;
        public const int DPI_600 = 5;

        //-----Constants
        public const int FILE_FIXED = 0;
        /// <summary>
        /// File-naming codes 0 to 3 share their values with the format codes below, so FILE_FIXED
        /// and FILE_PDF are both 0. A stored int only has a meaning once you know which group its
        /// property uses.
        /// </summary>
        public const int FILE_DATE = 1;
        public const int FILE_ASCENDING = 2;
        public const int FILE_PROMPTED = 3;

        //Next revision device settings
        public const int FILE_PDF = 0;
        /// <summary>
        /// Format codes used by FileType and FileExtension; Initialize gives FileType FILE_JPG (2)
        /// and FileExtension FILE_PDF (0).
        /// </summary>
        public const int FILE_TIF = 1;
        public const int FILE_JPG = 2;
        public const int FILE_SEARCHABLE_PDF = 3;
        public const int FILE_WORD = 4;
        public const int FILE_EXCEL = 5;
        public const int FILE_BMP = 6;
        public const int FILE_PNG = 7;

        /// <summary>
        /// These two are auto-properties with no comparison in their setters, so changing them
        /// never raises Dirty.
        /// </summary>
        public bool IsFunctionKeysAllowed { get; set; }
        public string QuickFunctionKeyVal { get; set; }

        /// <summary>
        /// The hidden preset that remembers the manual scan settings carries the reserved name.
        /// </summary>
        public bool IsCustom { get { return Name == PridaLio.Helper.GetString(38010); } }

        /// <summary>
        /// Page-layout codes held by PageLayout, which Initialize sets to PAGE_SINGLE.
        /// </summary>
        public const int PAGE_SINGLE = 0;
        public const int PAGE_MULTI = 1;

        /// <summary>
        /// Upload codes start at 1, like the colour codes, so 0 matches none of them;
        /// UploadFaceImage starts at UPLOAD_FACE_IMAGE_YES (2).
        /// </summary>
        public const int UPLOAD_FACE_IMAGE_NO = 1;
        public const int UPLOAD_FACE_IMAGE_YES = 2;
        public const int UPLOAD_FACE_IMAGE_PROMPTED = 3;

        //-----Constructor(s)
        /// <summary>
        /// Constructor for the ScanSettings Class
        /// </summary>
        public QuickScanSettings()
        {
            // Initialize writes the backing fields directly rather than through the setters, so
            // loading defaults does not mark anything as changed.
            Initialize();

            // Explicitly reports a fresh instance as unchanged.
            Dirty = false;
        }

        /// <summary>
        /// Constructor for the ScanSettings Class
        /// </summary>
        /// <param name="dup">a copy of the settings to be used in this class</param>
        public QuickScanSettings(QuickScanSettings dup)
        {
            // Defaults go in first. Any field that Duplicate does not assign, or that a setter
            // refuses (an empty Name or ImageName), keeps its Initialize value instead of a
            // language default.
            Initialize();

            // Duplicate ends by clearing Dirty, so the new copy starts as unchanged even though
            // its setters saw new values.
            Duplicate(dup);
        }

        /// <summary>
        /// Sets starting values by assigning fields directly, which bypasses dirty tracking. Fields
        /// it does not touch, such as totalScans, selectedProfile, mypdfPageLayout,
        /// scanFileNameDateFormat and myHideOnStartUp, keep the language defaults of 0, false or
        /// null. Both constructors call it before anything else.
        /// </summary>
        private void Initialize()
        {
            myOpenFileAfterScanning = false;
            openDestinationFolderAfterScan = false;

            myName = "";
            myDuplex = false;
            myAutoScan = false;
            // Stores the code DPI_300 (4), not the number 300; GetActualDPI turns this code into
            // 300.
            myDPI = DPI_300;
            myColor = COLOR_COLOR;
            myGroupName = "";
            myLayout = LAYOUT_NONE;
            myIcon = 0;

            myScanSelected = false;
            mySettingsSelected = false;

            myImageName = "";

            //Next release
            myFileType = FILE_JPG;
            // FileType and FileExtension start at different format codes: the JPG code just above
            // and the PDF code here.
            myFileExtension = FILE_PDF;
            myPageLayout = PAGE_SINGLE;
            // The grid starts at 1 row by 1 column, while UseRowsCols starts false.
            myPageRows = 1;
            myPageColumns = 1;
            // An empty string rather than null, so the Path getter returns the empty string, not
            // its Desktop fallback, until a caller stores null.
            myPath = "";
            myDeskew = false;
            myAutoCrop = false;
            mySource = "";
            myShowUI = false;
            myUseRowsCols = false;

            myAutoCorrect = false;
            myBlankPageRemoval = false;
            myRotateDuplex = false;
            myAngle = 0;

            myNoLimit = false;
            myAutoPrint = false;
            myPrinter = "";

            myFTP = false;
            myAutoAddPages = false;

            myEmail = false;
            myEmailAddress = "";
            myEmailPort = 0;
            myEmailUseSSL = false;

            myEmailSubject = "";

            myPerformBarcode2d = false;
            myBarcode2dDisplay = false;
            myBarcode2dDatabase = false;
            myBarcode2dCsv = false;
            myBarcode2dFaceDetect = false;
            myDetect2dBarcodesOnly = false;
            myFaceImgSizeOppBarcodeSide = false;
            myUsersDocumnetDirectory = false;
            myCopyToClipboard = false;

            // The patient, document-class and leave-in-review groups each start with exactly one
            // flag set to true. Each setter below changes only its own flag and leaves the others
            // in its group as they are.
            myPatientCurrent = false;
            myPatientPrompted = true; //default option.
            myDocumentClassAutomatic = false;
            myDocumentClassPrompted = true; //default option.
            // Starts as an empty string, not null.
            myDocumentClassChosen = string.Empty;
            myLeaveInReviewNo = true; //default option.
            myLeaveInReviewYes = false;
            myLeaveInReviewPrompted = false;

            // Code 2 in the upload group.
            myUploadFaceImage = UPLOAD_FACE_IMAGE_YES;
            myKeepLocalCopy = false;

            myEnableAthena = false;

            myAutoRotate = false;
            myContinuousScan = false;
            // ColorSizeOption starts true, unlike the scanning flags set just above it.
            myColorSizeOption = true;

        }

        /// <summary>
        /// Copies another instance's options into this one, mostly through the property setters and
        /// in places straight into fields. A null argument throws NullReferenceException at the
        /// first read. Because the Name and ImageName setters ignore empty strings, copying from an
        /// instance whose Name is empty leaves this instance's Name unchanged; for example,
        /// Receipts stays Receipts. Setters raise Dirty when values differ, so the flag is cleared
        /// near the end.
        /// </summary>
        public void Duplicate(QuickScanSettings dup)
        {
            AutoCrop = dup.AutoCrop;
            Color = dup.Color;
            Columns = dup.Columns;
            Deskew = dup.Deskew;
            DPI = dup.DPI;
            Duplex = dup.Duplex;
            AutoScan = dup.AutoScan;
            FileExtension = dup.FileExtension;
            FileType = dup.FileType;
            GroupName = dup.GroupName;
            Icon = dup.Icon;
            ImageName = dup.ImageName;
            Layout = dup.Layout;
            Name = dup.Name;
            PageLayout = dup.PageLayout;
            Path = dup.Path;
            Rows = dup.Rows;
            ShowUI = dup.ShowUI;
            Source = dup.Source;
            UseRowsCols = dup.UseRowsCols;

            AutoCorrect = dup.AutoCorrect;
            BlankPageRemoval = dup.BlankPageRemoval;
            RotateDuplex = dup.RotateDuplex;
            Angle = dup.Angle;

            NoLimit = dup.NoLimit;
            AutoPrint = dup.AutoPrint;
            // The Printer setter only compares when the current printer is non-null; either way,
            // Dirty is cleared at the end.
            Printer = dup.Printer;

            FTP = dup.FTP;
            EmailAddress = dup.EmailAddress;
            Email = dup.Email;
            EmailPort = dup.EmailPort;
            EmailUseSSL = dup.EmailUseSSL;
            // Copied field to field, so no dirty check runs; the barcode, patient, document-class
            // and review fields below are copied the same way.
            myEmailSubject = dup.myEmailSubject;

            AutoAddPages = dup.AutoAddPages;
            myPerformBarcode2d = dup.myPerformBarcode2d;
            myBarcode2dDisplay = dup.myBarcode2dDisplay;
            myBarcode2dDatabase = dup.myBarcode2dDatabase;
            myBarcode2dCsv = dup.myBarcode2dCsv;
            myDetect2dBarcodesOnly = dup.myDetect2dBarcodesOnly;
            myFaceImgSizeOppBarcodeSide = dup.myFaceImgSizeOppBarcodeSide;
            myBarcode2dFaceDetect = dup.myBarcode2dFaceDetect;
            myUsersDocumnetDirectory = dup.myUsersDocumnetDirectory;
            myCopyToClipboard = dup.myCopyToClipboard;

            myPatientCurrent = dup.myPatientCurrent;
            myPatientPrompted = dup.myPatientPrompted;
            myDocumentClassAutomatic = dup.myDocumentClassAutomatic;
            myDocumentClassChosen = dup.myDocumentClassChosen;
            myDocumentClassPrompted = dup.myDocumentClassPrompted;
            myLeaveInReviewPrompted = dup.myLeaveInReviewPrompted;
            myLeaveInReviewNo = dup.myLeaveInReviewNo;
            myLeaveInReviewYes = dup.myLeaveInReviewYes;

            // Reads the source through its getter but writes this instance's field directly.
            myUploadFaceImage = dup.UploadFaceImage;
            myKeepLocalCopy = dup.myKeepLocalCopy;
            myEnableAthena = dup.myEnableAthena;
            AutoRotate = dup.AutoRotate;


            ContinuousScan = dup.ContinuousScan;

            // This must come after all the setter calls above. If it ran earlier, any option that
            // differed would leave the copy marked dirty.
            Dirty = false;
            // Written after Dirty is cleared, which does no harm because a direct field write
            // never touches Dirty.
            myColorSizeOption = dup.myColorSizeOption;

        }

        #region Public Properties

        /// <summary>
        /// Every tracked setter follows this pattern: Dirty is raised only when the value differs,
        /// and the value is stored either way. Assigning the current value therefore leaves Dirty
        /// as it was.
        /// </summary>
        public bool Duplex
        {
            get { return myDuplex; }
            set
            {
                if (myDuplex != value)
                    myDirty = true;

                myDuplex = value;
            }
        }
        public bool AutoScan
        {
            get { return myAutoScan; }
            set
            {
                if (myAutoScan != value)
                    myDirty = true;

                myAutoScan = value;
            }
        }
        /// <summary>
        /// Holds a DPI_ code, not a resolution. Any int is stored, and GetActualDPI returns 300 for
        /// a code it does not list.
        /// </summary>
        public int DPI
        {
            get { return myDPI; }
            set
            {
                if (myDPI != value)
                    myDirty = true;

                myDPI = value;
            }
        }
        /// <summary>
        /// Holds a COLOR_ code; the setter stores any int, including values outside 1 to 3.
        /// </summary>
        public int Color
        {
            get { return myColor; }
            set
            {
                if (myColor != value)
                    myDirty = true;

                myColor = value;
            }
        }

        /// <summary>
        /// Starts true from Initialize; Duplicate copies it by field after clearing Dirty.
        /// </summary>
        public bool ColorSizeOption
        {
            get { return myColorSizeOption; }
            set
            {
                if (myColorSizeOption != value)
                    myDirty = true;

                myColorSizeOption = value;
            }
        }
        /// <summary>
        /// Holds a LAYOUT_ code from the group above.
        /// </summary>
        public int Layout
        {
            get { return myLayout; }
            set
            {
                if (myLayout != value)
                    myDirty = true;

                myLayout = value;
            }
        }
        /// <summary>
        /// Its field is not set by Initialize, so it starts false, as do PromptForOverwrite,
        /// EnableTagging and MergeDuplexImages below.
        /// </summary>
        public bool PromptForFileName
        {
            get { return promptForFileName; }
            set
            {
                if (promptForFileName != value)
                    myDirty = true;
                promptForFileName = value;
            }
        }
        public bool PromptForOverwrite
        {
            get { return promptForOverwrite; }
            set
            {
                if (promptForOverwrite != value)
                    myDirty = true;

                promptForOverwrite = value;
            }
        }
        public bool EnableTagging
        {
            get { return enableTagging; }
            set
            {
                if (enableTagging != value)
                    myDirty = true;

                enableTagging = value;
            }
        }
        public bool MergeDuplexImages
        {
            get { return mergeDuplexImages; }
            set
            {
                if (mergeDuplexImages != value)
                    myDirty = true;

                mergeDuplexImages = value;
            }
        }

        public bool OpenFileAfterScanning
        {
            get { return myOpenFileAfterScanning; }
            set
            {
                if (myOpenFileAfterScanning != value)
                    myDirty = true;

                myOpenFileAfterScanning = value;
            }
        }

        public bool OpenDestinationFolderAfterScan
        {
            get { return openDestinationFolderAfterScan; }
            set
            {
                if (openDestinationFolderAfterScan != value)
                    myDirty = true;

                openDestinationFolderAfterScan = value;
            }
        }

        /// <summary>
        /// Starts at 0. The setter raises Dirty on any change, so a caller that counts scans
        /// through it also marks the settings as changed.
        /// </summary>
        public int TotalScans
        {
            get { return totalScans; }
            set
            {
                if (totalScans != value)
                    myDirty = true;

                totalScans = value;
            }
        }


        /// <summary>
        /// Starts null. String comparison here is by value, so assigning an equal string built
        /// elsewhere does not raise Dirty.
        /// </summary>
        public string ScanFileNameDateFormat
        {
            get { return scanFileNameDateFormat; }
            set
            {
                if (scanFileNameDateFormat != value)
                    myDirty = true;

                scanFileNameDateFormat = value;
            }
        }

        public bool HideOnStartUp
        {
            get { return myHideOnStartUp; }
            set
            {
                if (myHideOnStartUp != value)
                    myDirty = true;

                myHideOnStartUp = value;
            }
        }


        /// <summary>
        /// A string kept separate from the bool UsersDocumentDirectory, which is the option getPath
        /// reads; this one starts null.
        /// </summary>
        public string UseUserDocumentDirectory
        {
            get { return myUseUserDocumentDirectory; }
            set
            {
                if (myUseUserDocumentDirectory != value)
                    myDirty = true;

                myUseUserDocumentDirectory = value;
            }
        }

        #region UI Properties
        /// <summary>
        /// An empty string is ignored outright, leaving the old name and Dirty untouched. A null
        /// value throws, because its Length is read before any comparison.
        /// </summary>
        public string Name
        {
            get
            {
                return myName;
            }
            set
            {
                if (value.Length != 0)
                {
                    if (myName != value)
                        myDirty = true;

                    myName = value;
                }
            }
        }
        /// <summary>
        /// Unlike Name, this setter accepts an empty string.
        /// </summary>
        public string GroupName
        {
            get { return myGroupName; }
            set
            {
                if (myGroupName != value)
                    myDirty = true;

                myGroupName = value;
            }
        }
        public int Icon
        {
            get { return myIcon; }
            set
            {
                if (myIcon != value)
                    myDirty = true;

                myIcon = value;
            }
        }


        /// <summary>
        /// Not dirty-tracked: changing ScanSelected or SettingsSelected never raises Dirty.
        /// </summary>
        public bool ScanSelected
        {
            get { return myScanSelected; }
            set { myScanSelected = value; }
        }
        public bool SettingsSelected
        {
            get { return mySettingsSelected; }
            set { mySettingsSelected = value; }
        }
        #endregion
        /// <summary>
        /// Follows the same rule as Name: an empty string is ignored, so once ImageName is set it
        /// can only be replaced by another non-empty name.
        /// </summary>
        public string ImageName
        {
            get { return myImageName; }
            set
            {
                if (value.Length != 0)
                {
                    if (myImageName != value)
                        myDirty = true;

                    myImageName = value;
                }
            }
        }
        /// <summary>
        /// Starts at 0, because Initialize leaves this field alone.
        /// </summary>
        public int SelectedProfile
        {
            get { return selectedProfile; }
            set
            {
                if (selectedProfile != value)
                    myDirty = true;

                selectedProfile = value;
            }
        }
        /// <summary>
        /// Holds a FILE_ format code from the PDF-to-PNG group.
        /// </summary>
        public int FileType
        {
            get { return myFileType; }
            set
            {
                if (myFileType != value)
                    myDirty = true;

                myFileType = value;
            }
        }
        public int FileExtension
        {
            get { return myFileExtension; }
            set
            {
                if (myFileExtension != value)
                    myDirty = true;

                myFileExtension = value;
            }
        }
        public int PageLayout
        {
            get { return myPageLayout; }
            set
            {
                if (myPageLayout != value)
                    myDirty = true;

                myPageLayout = value;
            }
        }

        /// <summary>
        /// Has its own field, separate from PageLayout; it starts at 0, the same value as
        /// PAGE_SINGLE.
        /// </summary>
        public int PdfPageLayout
        {
            get { return mypdfPageLayout; }
            set
            {
                if (mypdfPageLayout != value)
                    myDirty = true;

                mypdfPageLayout = value;
            }
        }

        /// <summary>
        /// No lower bound is checked, so 0 or a negative count is stored as given; Columns behaves
        /// the same way.
        /// </summary>
        public int Rows
        {
            get { return myPageRows; }
            set
            {
                if (myPageRows != value)
                    myDirty = true;

                myPageRows = value;
            }
        }
        public int Columns
        {
            get { return myPageColumns; }
            set
            {
                if (myPageColumns != value)
                    myDirty = true;

                myPageColumns = value;
            }
        }
        /// <summary>
        /// The getter substitutes Desktop only when the field is null, and it stores that value
        /// without raising Dirty, so later reads return it too. An empty string passes through
        /// unchanged.
        /// </summary>
        public string Path
        {
            get
            {
                if (myPath == null)
                {
                    myPath = "Desktop";
                }
                return myPath;
            }
            set
            {
                if (myPath != value)
                    myDirty = true;

                myPath = value;
            }
        }

        public bool Deskew
        {
            get { return myDeskew; }
            set
            {
                if (myDeskew != value)
                    myDirty = true;

                myDeskew = value;
            }
        }
        public bool AutoCrop
        {
            get { return myAutoCrop; }
            set
            {
                if (myAutoCrop != value)
                    myDirty = true;

                myAutoCrop = value;
            }
        }
        /// <summary>
        /// Not dirty-tracked: changing the scan source never raises Dirty.
        /// </summary>
        public string Source
        {
            get { return mySource; }
            set { mySource = value; }
        }
        public bool ShowUI
        {
            get { return myShowUI; }
            set
            {
                if (myShowUI != value)
                    myDirty = true;

                myShowUI = value;
            }
        }



        /// <summary>
        /// Raised by the tracked setters and cleared by the default constructor and by Duplicate;
        /// the public setter lets callers clear it or force it.
        /// </summary>
        public bool Dirty
        {
            get { return myDirty; }
            set { myDirty = value; }
        }
        public bool UseRowsCols
        {
            get { return myUseRowsCols; }
            set
            {
                if (myUseRowsCols != value)
                    myDirty = true;
                myUseRowsCols = value;
            }
        }

        //-----Next release revision
        public bool AutoCorrect
        {
            get { return myAutoCorrect; }
            set
            {
                if (myAutoCorrect != value)
                    myDirty = true;

                myAutoCorrect = value;
            }
        }
        public bool BlankPageRemoval
        {
            get { return myBlankPageRemoval; }
            set
            {
                if (myBlankPageRemoval != value)
                    myDirty = true;

                myBlankPageRemoval = value;
            }
        }
        public bool RotateDuplex
        {
            get { return myRotateDuplex; }
            set
            {
                if (myRotateDuplex != value)
                    myDirty = true;

                myRotateDuplex = value;
            }
        }
        /// <summary>
        /// Any int is stored; nothing brings it into a range of degrees.
        /// </summary>
        public int Angle
        {
            get { return myAngle; }
            set
            {
                if (myAngle != value)
                    myDirty = true;

                myAngle = value;
            }
        }

        public bool NoLimit
        {
            get { return myNoLimit; }
            set
            {
                if (myNoLimit != value)
                    myDirty = true;

                myNoLimit = value;
            }
        }

        public bool AutoPrint
        {
            get { return myAutoPrint; }
            set
            {
                if (myAutoPrint != value)
                    myDirty = true;

                myAutoPrint = value;
            }
        }

        /// <summary>
        /// Dirty is raised only when the old value is non-null and differs, so replacing a null
        /// printer never counts as a change. Initialize stores an empty string, so after
        /// construction the comparison does run.
        /// </summary>
        public string Printer
        {
            get { return myPrinter; }
            set
            {
                if (myPrinter != null)
                {
                    if (myPrinter != value)
                        myDirty = true;
                }
                myPrinter = value;
            }
        }

        public bool FTP
        {
            get { return myFTP; }
            set
            {
                if (myFTP != value)
                    myDirty = true;

                myFTP = value;
            }
        }

        /// <summary>
        /// Maps the DPI code to dots per inch, starting from 300 so that DPI_DEFAULT and any
        /// unlisted code fall through to it. For example, DPI 5 (DPI_600) returns 600, and DPI 0
        /// returns 300.
        /// </summary>
        public int GetActualDPI()
        {
            int dpi = 300;
            switch (DPI)
            {
                case DPI_100: dpi = 100; break;
                case DPI_200: dpi = 200; break;
                case DPI_150: dpi = 150; break;
                case DPI_300: dpi = 300; break;
                case DPI_600: dpi = 600; break;
            }

            return dpi;
        }

        public bool AutoAddPages
        {
            get { return myAutoAddPages; }
            set
            {
                if (myAutoAddPages != value)
                    myDirty = true;

                myAutoAddPages = value;
            }
        }
        /// <summary>
        /// Any string is stored, including an empty string or null; nothing checks the address
        /// format.
        /// </summary>
        public string EmailAddress
        {
            get { return myEmailAddress; }
            set
            {
                if (myEmailAddress != value)
                    myDirty = true;

                myEmailAddress = value;
            }
        }
        public bool Email
        {
            get { return myEmail; }
            set
            {
                if (myEmail != value)
                    myDirty = true;
                myEmail = value;
            }
        }
        public bool EmailUseSSL
        {
            get { return myEmailUseSSL; }
            set
            {
                if (myEmailUseSSL != value)
                    myDirty = true;

                myEmailUseSSL = value;
            }
        }
        public int EmailPort
        {
            get { return myEmailPort; }
            set
            {
                if (myEmailPort != value)
                    myDirty = true;

                myEmailPort = value;
            }
        }

        public string EmailSubject
        {
            get { return myEmailSubject; }
            set
            {
                if (myEmailSubject != value)
                    myDirty = true;

                myEmailSubject = value;
            }
        }


        public bool PerformBarcode2d
        {
            get { return myPerformBarcode2d; }
            set
            {
                if (myPerformBarcode2d != value)
                    myDirty = true;

                myPerformBarcode2d = value;
            }
        }
        public bool Barcode2dDisplay
        {
            get { return myBarcode2dDisplay; }
            set
            {
                if (myBarcode2dDisplay != value)
                    myDirty = true;

                myBarcode2dDisplay = value;
            }
        }
        public bool Barcode2dDatabase
        {
            get { return myBarcode2dDatabase; }
            set
            {
                if (myBarcode2dDatabase != value)
                    myDirty = true;

                myBarcode2dDatabase = value;
            }
        }
        public bool Barcode2dCsv
        {
            get { return myBarcode2dCsv; }
            set
            {
                if (myBarcode2dCsv != value)
                    myDirty = true;

                myBarcode2dCsv = value;
            }
        }

        public bool Barcode2dFaceDetect
        {
            get { return myBarcode2dFaceDetect; }
            set
            {
                if (myBarcode2dFaceDetect != value)
                    myDirty = true;

                myBarcode2dFaceDetect = value;
            }
        }

        public bool Detect2dBarcodesOnly
        {
            get { return myDetect2dBarcodesOnly; }
            set
            {
                if (myDetect2dBarcodesOnly != value)
                    myDirty = true;

                myDetect2dBarcodesOnly = value;
            }
        }

        public bool FaceImgSizeOppBarcodeSide
        {
            get { return myFaceImgSizeOppBarcodeSide; }
            set
            {
                if (myFaceImgSizeOppBarcodeSide != value)
                    myDirty = true;

                myFaceImgSizeOppBarcodeSide = value;
            }
        }

        /// <summary>
        /// The bool that getPath reads to choose between Path and the documents folder; it is
        /// backed by myUsersDocumnetDirectory.
        /// </summary>
        public bool UsersDocumentDirectory
        {
            get { return myUsersDocumnetDirectory; }
            set
            {
                if (myUsersDocumnetDirectory != value)
                    myDirty = true;

                myUsersDocumnetDirectory = value;
            }
        }

        public bool CopyToClipboard
        {
            get { return myCopyToClipboard; }
            set
            {
                if (myCopyToClipboard != value)
                    myDirty = true;

                myCopyToClipboard = value;
            }
        }

        /// <summary>
        /// Paired with PatientPrompted; setting one leaves the other as it is.
        /// </summary>
        public bool PatientCurrent
        {
            get { return myPatientCurrent; }
            set
            {
                if (myPatientCurrent != value)
                    myDirty = true;

                myPatientCurrent = value;
            }
        }

        public bool PatientPrompted
        {
            get { return myPatientPrompted; }
            set
            {
                if (myPatientPrompted != value)
                    myDirty = true;

                myPatientPrompted = value;
            }
        }

        public bool DocumentClassAutomatic
        {
            get { return myDocumentClassAutomatic; }
            set
            {
                if (myDocumentClassAutomatic != value)
                    myDirty = true;

                myDocumentClassAutomatic = value;
            }
        }

        public bool DocumentClassPrompted
        {
            get { return myDocumentClassPrompted; }
            set
            {
                if (myDocumentClassPrompted != value)
                    myDirty = true;

                myDocumentClassPrompted = value;
            }
        }
        public string DocumentClassChosen
        {
            get { return myDocumentClassChosen; }
            set
            {
                if (myDocumentClassChosen != value)
                    myDirty = true;

                myDocumentClassChosen = value;
            }
        }

        /// <summary>
        /// One of a No, Yes and Prompted trio; each setter changes only its own flag.
        /// </summary>
        public bool LeaveInReviewNo
        {
            get { return myLeaveInReviewNo; }
            set
            {
                if (myLeaveInReviewNo != value)
                    myDirty = true;

                myLeaveInReviewNo = value;
            }
        }

        public bool LeaveInReviewYes
        {
            get { return myLeaveInReviewYes; }
            set
            {
                if (myLeaveInReviewYes != value)
                    myDirty = true;

                myLeaveInReviewYes = value;
            }
        }

        public bool LeaveInReviewPrompted
        {
            get { return myLeaveInReviewPrompted; }
            set
            {
                if (myLeaveInReviewPrompted != value)
                    myDirty = true;

                myLeaveInReviewPrompted = value;
            }
        }

        /// <summary>
        /// Holds an UPLOAD_FACE_IMAGE_ code; the setter stores any int.
        /// </summary>
        public int UploadFaceImage
        {
            get { return myUploadFaceImage; }
            set
            {
                if (myUploadFaceImage != value)
                    myDirty = true;

                myUploadFaceImage = value;
            }
        }

        public bool AutoRotate
        {
            get { return myAutoRotate; }
            set
            {
                if (myAutoRotate != value)
                    myDirty = true;

                myAutoRotate = value;
            }
        }

        public bool ContinuousScan
        {
            get { return myContinuousScan; }
            set
            {
                if (myContinuousScan != value)
                    myDirty = true;

                myContinuousScan = value;
            }
        }

        public bool KeepLocalCopy
        {
            get { return myKeepLocalCopy; }
            set
            {
                if (myKeepLocalCopy != value)
                    myDirty = true;

                myKeepLocalCopy = value;
            }
        }

        public bool EnableAthena
        {
            get { return myEnableAthena; }
            set
            {
                if (myEnableAthena != value)
                    myDirty = true;

                myEnableAthena = value;
            }
        }

        /// <summary>
        /// This setter and the next three store without comparing, so CreateOutlookContact,
        /// ExportCsvFile, OutputtoSalesForce and OutlookContactFolder never raise Dirty.
        /// </summary>
        public bool CreateOutlookContact
        {
            get { return createOutlookContact; }
            set
            {
                createOutlookContact = value;
            }
        }

        public bool ExportCsvFile
        {
            get { return exportCsvFile; }
            set
            {
                exportCsvFile = value;
            }
        }

        public bool OutputtoSalesForce
        {
            get { return outputtoSalesForce; }
            set
            {
                outputtoSalesForce = value;
            }
        }

        public string OutlookContactFolder
        {
            get { return outlookContactFolder; }
            set
            {
                outlookContactFolder = value;
            }
        }


        #endregion

        #region private members
        /// <summary>
        /// Backing fields for the properties above; any field that Initialize does not assign
        /// starts at false, 0 or null.
        /// </summary>
        private bool myOpenFileAfterScanning;
        private bool openDestinationFolderAfterScan;
        private int totalScans;

        private bool promptForFileName;
        private bool promptForOverwrite;
        private bool mergeDuplexImages;
        private bool enableTagging;

        private string scanFileNameDateFormat;

        //-----UI Settings
        private string myName;
        private bool myDuplex;
        private bool myAutoScan;
        private int myDPI;
        private int myColor;
        private string myGroupName;
        private int myLayout;
        private int myIcon;

        private bool myScanSelected;
        private bool mySettingsSelected;

        private string myImageName;
        private int selectedProfile;
        //-----Next release
        private int myFileType;
        private int myFileExtension;//next next release;
        private int myPageLayout;

        private int mypdfPageLayout;

        private int myPageRows;
        private int myPageColumns;
        /// <summary>
        /// A null here makes the Path getter return Desktop and store it.
        /// </summary>
        private string myPath;
        private bool myDeskew;
        private bool myAutoCrop;
        private string mySource; //Source use to scan

        private bool myShowUI; //Keep the driver's properties/settings windows open while scanning
        /// <summary>
        /// Shared by every tracked setter. True means some tracked option has changed since
        /// construction, Duplicate or an explicit reset.
        /// </summary>
        private bool myDirty;
        private bool myUseRowsCols;

        //-----Next next release
        private bool myAutoCorrect;
        private bool myBlankPageRemoval;
        private bool myRotateDuplex;
        private int myAngle;

        private bool myNoLimit;
        private bool myAutoPrint;
        private string myPrinter;

        private bool myFTP;
        private bool myAutoAddPages;

        private bool myEmail;
        private string myEmailAddress;
        private int myEmailPort;
        private bool myEmailUseSSL;

        private string myEmailSubject;

        private bool myPerformBarcode2d;
        private bool myBarcode2dDisplay;
        private bool myBarcode2dDatabase;
        private bool myBarcode2dCsv;
        private bool myBarcode2dFaceDetect;

        private bool myDetect2dBarcodesOnly;
        private bool myFaceImgSizeOppBarcodeSide;

        private bool myUsersDocumnetDirectory;
        private bool myCopyToClipboard;

        private bool myPatientCurrent;
        private bool myPatientPrompted;
        private bool myDocumentClassAutomatic;
        private bool myDocumentClassPrompted;

        private bool myLeaveInReviewNo;
        private bool myLeaveInReviewYes;
        private bool myLeaveInReviewPrompted;

        private int myUploadFaceImage;

        private bool myAutoRotate;
        private bool myContinuousScan;

        private bool myKeepLocalCopy;

        private bool myEnableAthena;
        private string myDocumentClassChosen;
        private bool myColorSizeOption;
        private bool myHideOnStartUp;
        private string myUseUserDocumentDirectory;
        private bool createOutlookContact;
        private bool exportCsvFile;
        private bool outputtoSalesForce;
        
        private string outlookContactFolder;
        #endregion

        /// <summary>
        /// Combines USERPROFILE with a DOCUMENTS subfolder and returns that path only if the folder
        /// exists; otherwise it returns an empty string. If USERPROFILE is unset, Path.Combine
        /// throws ArgumentNullException, which is caught and answered with the configured Path
        /// instead.
        /// </summary>
        private string GetCurrentUserDocumentsPath()
        {
            string directory = string.Empty;
            try
            {
                // System.IO.Path is written out in full because a bare Path inside this class
                // binds to the class's own Path property.
                string localDocumentFolder = System.IO.Path.Combine(Environment.GetEnvironmentVariable("USERPROFILE"), "DOCUMENTS");
                // A missing folder leaves directory empty, so the caller gets an empty string
                // rather than Path.
                if (!string.IsNullOrWhiteSpace(localDocumentFolder) && System.IO.Directory.Exists(localDocumentFolder))
                {
                    directory = localDocumentFolder;
                }
            }
            catch (Exception)
            {
                return Path; // will use the path in the program settings
            }
            return directory;
        }

        /// <summary>
        /// Returns the configured Path unless UsersDocumentDirectory is true. In that case it
        /// returns the documents folder, an empty string if that folder is missing, or Path if the
        /// lookup throws.
        /// </summary>
        public string getPath()
        {
            if (!UsersDocumentDirectory)
                return Path;
            return GetCurrentUserDocumentsPath();
        }

    }


}
