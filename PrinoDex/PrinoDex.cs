/*
 * Drives a TWAIN scanner through the DTWAIN library: it enumerates and opens sources, configures
 * them from a QuickScanSettings object, acquires sheets into an in-memory list of pages, then
 * post-processes, names, saves and prints those pages. The constructor initializes DTWAIN and
 * starts a session when given a window handle. A source must be opened with OpenSource before the
 * capability setters run, because each of them first checks m_SelectedSource. Scan applies config,
 * acquires one sheet and appends the pages to m_Images, which PostScanImageProcessing later
 * consumes. Automatic scanning runs on a BackgroundWorker that ticks once a second;
 * ProgressChanged calls timingAndScanning, which scans, decides when a document is complete and
 * raises the finalize callbacks, all sharing the timing and finish flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dynarithmic;
using System.ComponentModel;
using System.Threading;
using LanreviaUtilities;
using System.Drawing;
using DrateVik;
using LanreviaImageProcessing;
using System.Runtime.InteropServices;
using PritaTra;
using System.Drawing.Imaging;
using System.IO;

namespace PrinoDex
{
    /// <summary>
    /// Dispose is an ordinary public method here, so callers have to call it explicitly to close
    /// the selected source and tear down DTWAIN. The object cannot be reused afterwards, because
    /// DTWAIN_SysInitialize runs only in the constructor.
    /// </summary>
    public class PrinoDex
    {
        private static bool _xferReadySent;
        private ImageAcquireState _imageAcquireState = ImageAcquireState.None;
        private IntPtr _intptrXfer = IntPtr.Zero;
        private static bool _disableDsSent;
        /// <summary>
        /// When true, Scan returns success at once without acquiring anything. StartScan and
        /// finishScan both reset it to false.
        /// </summary>
        private bool m_bShowUI = false;
        /// <summary>
        /// Cache of non-WIA sources, filled by GetSources. LookupSource searches it, and OpenSource
        /// refuses any name not in it, so GetSources must run before a source can be opened by
        /// name.
        /// </summary>
        private List<SourceInfo> m_SourceInfo = new List<SourceInfo>();

        [DllImport("user32.dll")]
        public static extern IntPtr GetDesktopWindow();

        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Raised from finishScan once IsReadyToSave agrees. bDoneScanning is true when AutoScan is
        /// off and false when automatic scanning will bring more pages.
        /// </summary>
        public delegate void FinalizeImagesDelegate(bool bInvoke, bool bDoneScanning);
        public event FinalizeImagesDelegate FinalizeImagesCallback;

        /// <summary>
        /// Raised from finishScan with true, right after FinalizeImagesCallback, whenever the pages
        /// are ready to save.
        /// </summary>
        public delegate void BusinessCardDelegate(bool bInvoke);
        public event BusinessCardDelegate BusinessCardCallback;

        /// <summary>
        /// Raised by StopAutoScanning in AS4L mode without AutoScan. It is also raised by
        /// bw_RunWorkerCompleted after a failed Scan cancelled the worker.
        /// </summary>
        public delegate void FinishScanDelegate();
        public event FinishScanDelegate FinishScanCallback;

        public delegate void FinalizeDataDelegate(bool bInvoke, bool removeBP, bool bReadReceipt);
        public event FinalizeDataDelegate FinalizeDataCallback;

        /// <summary>
        /// config forces the custom blank-page removal off when either of these flags is set.
        /// </summary>
        public bool ReceiptProcessing { get; set; }
        public bool BusinessCardProcessing { get; set; }
        /// <summary>
        /// Both fields are filled by GetSourceInfo. They keep their previous values when a later
        /// source selection fails.
        /// </summary>
        public string Manufacture = string.Empty;
        public string Manufacture_Family = string.Empty;

        /// <summary>
        /// bw_DoWork sets this event when its loop ends. StopAutoScanning waits on it with a
        /// timeout after cancelling the worker.
        /// </summary>
        AutoResetEvent _resetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Created once in the constructor and reused for every automatic run. StartScan only
        /// starts it when IsBusy is false.
        /// </summary>
        BackgroundWorker m_BackGroundWorker;
        IntPtr m_WindowHandle;
        /// <summary>
        /// Does all software image work for this class: deskew, crop, correction, rotation,
        /// assembly, saving, PDF output, printing and clipboard copies.
        /// </summary>
        LanreviaImageProcessing.LanreviaImageProcessing m_Processor = new LanreviaImageProcessing.LanreviaImageProcessing();
        IntPtr m_SelectedSource;
        /// <summary>
        /// Pages owned by this instance. Scan and AddImage append to it, ClearImages deletes every
        /// page and empties it, and GetCurrentImageCount reports its size.
        /// </summary>
        List<LanreviaImage> m_Images = new List<LanreviaImage>();
        /// <summary>
        /// Replaced with fresh clones by the second PostScanImageProcessing overload when
        /// AutoSaveAfterScanning is false.
        /// </summary>
        public List<LanreviaImage> ThumbnailImages = new List<LanreviaImage>();
        /// <summary>
        /// Scan, config, Print, PostScanImageProcessing, IsReadyToSave and SetContinuousScan
        /// dereference this without a null check. It must be set first through SetCurrentSetting,
        /// the CurrentSetting property or OpenSource(setting).
        /// </summary>
        PritaTra.QuickScanSettings m_CurrentSetting = null;

        string m_Mftr;
        string m_Family;

        public delegate void ShowBusinessCardScanner();
        public event ShowBusinessCardScanner ShowBusinessCardScannerEvent;

        /// <summary>
        /// Bit flags, each a distinct power of two, so several can be combined in Errors. For
        /// example, DPI and DUPLEX give 1 | 4 = 5.
        /// </summary>
        public const int SCANNER_ERR_NONE = 0;
        public const int SCANNER_ERR_DPI = 1;
        public const int SCANNER_ERR_EOP = 2;
        public const int SCANNER_ERR_DUPLEX = 4;
        public const int SCANNER_ERR_AUTO_FEED = 8;
        public const int SCANNER_ERR_AUTO_SCAN = 16;
        public const int SCANNER_ERR_PAPER_SIZE = 32;
        public const int SCANNER_ERR_COLOR = 64;
        public const int SCANNER_ERR_BIT_DEPTH = 128;
        /// <summary>
        /// Set only by OpenSource after DTWAIN_OpenSource succeeds, and cleared by CloseSource.
        /// IsAvision, IsPlustekADF and CurrentSource all read it.
        /// </summary>
        private string m_strCurrentSource;
        private bool m_bLogging;
        /// <summary>
        /// config sets these two flags when the device itself will deskew or crop.
        /// PostScanImageProcessing then skips the software version of that step.
        /// </summary>
        private bool m_bScannerDeskew;
        private bool m_bScannerAutoCrop;
        /// <summary>
        /// finishScan sets this after a successful scan. timingAndScanning clears it after a long
        /// gap or while auto-finish timing runs. IsReadyToSave reads it to decide whether a
        /// multi-page document is still growing.
        /// </summary>
        private bool m_bContinueScanning;
        private bool m_bAS4LMode;
        /// <summary>
        /// Time of the last finishScan. timingAndScanning scans only once more than ScanEvery
        /// seconds have passed since it.
        /// </summary>
        private DateTime m_OldTime;
        /// <summary>
        /// Start of the current open period. timingAndScanning closes and reopens the source once
        /// five minutes have passed since it, then resets it.
        /// </summary>
        private DateTime m_origTime;
        /// <summary>
        /// When set, the next timingAndScanning tick closes the source, reopens it with
        /// CurrentSetting and clears the flag.
        /// </summary>
        private bool m_bResume;
        /// <summary>
        /// AutoFinish enables the idle timer. AutoFinishTime is the number of idle seconds after
        /// the last sheet before finishSingle ends the document.
        /// </summary>
        private bool AutoFinish;
        private int AutoFinishTime;
        /// <summary>
        /// finishMulti is set after a gap longer than twice ScanEvery, and finishSingle after the
        /// AutoFinish idle timeout. Either one makes finishScan treat the document as complete even
        /// without a new page.
        /// </summary>
        private bool finishMulti = false, finishSingle = false;
        /// <summary>
        /// -1 means the auto-finish timer is not running. finishScan sets it to 0, which starts the
        /// timer, and timingAndScanning then stores the seconds since lastScan in it.
        /// </summary>
        private double timeSinceLastScan = -1;
        private DateTime lastScan = DateTime.Now;
        /// <summary>
        /// 1 lets bw_DoWork post a progress tick, and 3 marks a tick in progress.
        /// bw_ProgressChanged sets 3 before scanning and timingAndScanning restores 1, so ticks
        /// never overlap while a scan runs.
        /// </summary>
        private int m_nSequenceCount = 0;
        /// <summary>
        /// Passed to LanreviaImage.CreateImage by AddImage and the second post-processing overload.
        /// </summary>
        private bool m_bCacheToDisk;
        /// <summary>
        /// Set when a failed Scan cancels the worker, so bw_RunWorkerCompleted knows to raise
        /// FinishScanCallback.
        /// </summary>
        private bool m_bAutoScanCancelled;
        private int m_nColorBitDepth = 8;
        public bool RemoveBP = true;
        public string WandScannerPath = string.Empty;

        /// <summary>
        /// Stores the flags, wires the worker's three handlers and initializes DTWAIN. Any
        /// exception is logged rather than thrown, so construction succeeds even when DTWAIN setup
        /// fails.
        /// </summary>
        public PrinoDex(bool logging, IntPtr handle, string pathToDSM = "", bool as4lMode = false)
        {
            m_bAS4LMode = as4lMode;
            m_WindowHandle = IntPtr.Zero;
            m_strCurrentSource = "";
            m_bLogging = logging;
            m_bScannerAutoCrop = false;
            m_bScannerDeskew = false;
            m_bCacheToDisk = false;
            m_SelectedSource = IntPtr.Zero;
            string strPathToScannerPro = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "PrinoDexPro.exe");
            if (System.IO.File.Exists(strPathToScannerPro))
            {
            }
            m_bResume = false;
            // ScanEvery is in seconds; timingAndScanning multiplies it by 1000 to compare against
            // elapsed milliseconds.
            ScanEvery = 1;
            m_bContinueScanning = false;
            m_BackGroundWorker = new BackgroundWorker();
            m_BackGroundWorker.WorkerReportsProgress = true;
            m_BackGroundWorker.WorkerSupportsCancellation = true;
            m_BackGroundWorker.DoWork += bw_DoWork;
            m_BackGroundWorker.ProgressChanged += bw_ProgressChanged;
            m_BackGroundWorker.RunWorkerCompleted += bw_RunWorkerCompleted;
            // Default idle timeout of 8 seconds, used only once SetAutoDetectDocument or
            // SetContinuousScan enables AutoFinish.
            AutoFinishTime = 8;
            AutoFinish = false;
            // Get the windows handle.
            m_WindowHandle = handle;
            try
            {
                Dynarithmic.TwainAPI.DTWAIN_SysInitialize();
                // Without a window handle no TWAIN session is started. SetParentWindow only
                // changes m_WindowHandle and does not start one.
                if (handle == IntPtr.Zero) return;
                Dynarithmic.TwainAPI.DTWAIN_StartTwainSession(handle, null);
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
        }

        ~PrinoDex()
        {

        }

        public void Dispose()
        {
            // The source is closed before DTWAIN_SysDestroy so the handle is released while the
            // library is still alive.
            if (m_SelectedSource != IntPtr.Zero) Dynarithmic.TwainAPI.DTWAIN_CloseSource(m_SelectedSource);
            Dynarithmic.TwainAPI.DTWAIN_SysDestroy();
        }

        public void SetCacheToDisk(bool cache)
        {
            m_bCacheToDisk = cache;
        }

        public void SetLogging(bool logging, string path)
        {
            m_bLogging = logging;
        }

        public void SetColorBitDepth(int depth)
        {
            // Only 8 and 24 are accepted; any other value keeps the previous depth.
            if (depth == 8 || depth == 24) m_nColorBitDepth = depth;
        }

        public void SetCurrentSetting(PritaTra.QuickScanSettings setting)
        {
            m_CurrentSetting = setting;
        }

        /// <summary>
        /// autoFinishTime is compared with a count of seconds in timingAndScanning. For example, 8
        /// ends a document once more than 8 seconds pass with no new sheet.
        /// </summary>
        public void SetAutoDetectDocument(bool autoFinish, int autoFinishTime)
        {
            AutoFinish = autoFinish;
            AutoFinishTime = autoFinishTime;
        }

        public bool AutoScan { get; set; }

        public bool ScanSucceeded { get; set; }

        /// <summary>
        /// Bitmask of SCANNER_ERR_* flags. config resets it to 0 at the start of every scan.
        /// </summary>
        public int Errors { get; set; }

        public string LastError { get; set; }

        public PritaTra.QuickScanSettings CurrentSetting { get { return m_CurrentSetting; }
            set { m_CurrentSetting = value; }}
        public bool Resume {
            get { return m_bResume; }
            set { m_bResume = value; }
        }

        public string CurrentSource { get { return m_strCurrentSource; } }

        /// <summary>
        /// alternativeWindow 1 uses the desktop window and 2 uses no window. Any other value uses
        /// form.Handle, which is the only case where form must be non-null.
        /// </summary>
        public void SetParentWindow(Form form, int alternativeWindow=0)
        {
            if (alternativeWindow == 1) m_WindowHandle = GetDesktopWindow();
            else if (alternativeWindow == 2) m_WindowHandle = IntPtr.Zero;
            else m_WindowHandle = form.Handle;
        }

        /// <summary>
        /// Linear, case-sensitive search that returns the first entry whose SourceName matches
        /// exactly, or null when none does.
        /// </summary>
        SourceInfo LookupSource(string sourceName)
        {
            foreach (var itm in m_SourceInfo)
            {
                if (itm.SourceName == sourceName)
                {
                    return itm;
                }
            }
            return null;
        }

        /// <summary>
        /// The check is a case-insensitive substring test, so a name such as "Scanner WIA-1"
        /// counts. A null name throws.
        /// </summary>
        public bool IsContainWIASource(string source)
        {
            if (source.ToLower().Contains("wia-")) return true;
            return false;
        }

        /// <summary>
        /// The cache is cleared first, so it holds only this enumeration's result and stays empty
        /// when enumeration fails or throws. The same list object is returned, so changes a caller
        /// makes to it also affect LookupSource.
        /// </summary>
        public List<SourceInfo> GetSources()
        {
            m_SourceInfo.Clear();
            try
            {
                IntPtr pSourceArray = IntPtr.Zero;
                // Make sure we enumerate and get the list of names
                if (Dynarithmic.TwainAPI.DTWAIN_EnumSources(ref pSourceArray) > 0)
                {
                    // One 256-character buffer is reused for every product name. Source and
                    // SourceName both receive that same name.
                    IntPtr pSource = IntPtr.Zero;
                    int count = Dynarithmic.TwainAPI.DTWAIN_ArrayGetCount(pSourceArray);
                    System.Text.StringBuilder str = new System.Text.StringBuilder(256);
                    for (int i = 0; i < count; i++)
                    {
                        Dynarithmic.TwainAPI.DTWAIN_ArrayGetSourceAt(pSourceArray, i, ref pSource);
                        Dynarithmic.TwainAPI.DTWAIN_GetSourceProductName(pSource, str, 256);
                        SourceInfo info = new SourceInfo();
                        info.Source = str.ToString();
                        info.SourceName = str.ToString();
                        if (!IsContainWIASource(info.Source)) m_SourceInfo.Add(info);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
            return m_SourceInfo;
        }

        /// <summary>
        /// Selects the named source through DTWAIN without opening it, and replaces
        /// m_SelectedSource even when the result is zero. The two strings are overwritten only when
        /// selection succeeds.
        /// </summary>
        public void GetSourceInfo(string source)
        {
            try
            {
                m_SelectedSource = Dynarithmic.TwainAPI.DTWAIN_SelectSourceByName(source);
                if (m_SelectedSource == IntPtr.Zero) return;
                {
                    System.Text.StringBuilder str = new System.Text.StringBuilder(256);
                    Dynarithmic.TwainAPI.DTWAIN_GetSourceManufacturer(m_SelectedSource, str, 256);
                    Manufacture = str.ToString();
                    Dynarithmic.TwainAPI.DTWAIN_GetSourceProductFamily(m_SelectedSource, str, 256);
                    Manufacture_Family = str.ToString();
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
        }

        /// <summary>
        /// After a failed selection this returns whatever manufacturer the previous successful call
        /// stored.
        /// </summary>
        public string GetSourceManufacturer(string source)
        {
            GetSourceInfo(source);
            return Manufacture;
        }


        public bool Initialize(List<string> sources)
        {
            return true;
        }

        /// <summary>
        /// Success is judged only by a non-zero handle. m_strCurrentSource is not set here, so
        /// IsAvision and IsPlustekADF still see the previously opened name.
        /// </summary>
        public bool SelectSource(string name)
        {
            try
            {
                GetSourceInfo(name);
                return m_SelectedSource != IntPtr.Zero;
            }
            catch (Exception ex)
            {
                SetErrorString(ex.ToString());
                LogHandler.LogError(ex);
            }
            return false;
        }

        public bool Deinitialize()
        {
            ClearImages();
            return true;
        }

        /// <summary>
        /// Each non-null page is asked to delete its image before the list is emptied, so the list
        /// no longer refers to released pages.
        /// </summary>
        public void ClearImages()
        {
            foreach (var img in m_Images)
            {
                if (img != null)
                {
                    img.DeleteImage();
                }
            }
            m_Images.Clear();
        }

        /// <summary>
        /// The handle is closed only when the current name is still in the cache.
        /// m_strCurrentSource is cleared in every case, which makes OpenSource's reuse shortcut
        /// fail afterwards. Returns false only when an exception was thrown.
        /// </summary>
        public bool CloseSource()
        {
            try
            {
                if (m_strCurrentSource.Length > 0)
                {
                    SourceInfo info = LookupSource(m_strCurrentSource);
                    if (info != null)
                    {
                        if (m_SelectedSource != IntPtr.Zero)
                        {
                            Dynarithmic.TwainAPI.DTWAIN_CloseSource(m_SelectedSource);
                            m_SelectedSource = IntPtr.Zero;
                        }
                    }

                }
                m_strCurrentSource = "";
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The bit is set only when isError is false. For example, addError(false,
        /// SCANNER_ERR_DUPLEX) sets bit 4, while addError(true, ...) changes nothing.
        /// </summary>
        void addError(bool isError, int error)
        {
            if (!isError) Errors = Errors | error;

        }

        /// <summary>
        /// DTWAIN reports success as 1; any other result, a missing source or an exception gives
        /// false.
        /// </summary>
        public bool SetDPI(int dpi)
        {
            try
            {
                if (m_SelectedSource != IntPtr.Zero)
                {
                    int result = Dynarithmic.TwainAPI.DTWAIN_SetResolution(m_SelectedSource, dpi);
                    if (result == 1) //set dpi successful
                    {
                        return true;
                    }
                    else //error occurred
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true as soon as the call is made with a selected source; the value DTWAIN
        /// returns is not checked.
        /// </summary>
        public bool SetAutoCrop(bool autoCrop)
        {
            try
            {
                if (m_SelectedSource != IntPtr.Zero)
                {
                    int ac = 0;
                    if (autoCrop) ac = 1;
                    Dynarithmic.TwainAPI.DTWAIN_EnableAutoBorderDetect(m_SelectedSource, ac);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Fixed detection arguments are passed, and the last argument switches detection on or
        /// off. Exceptions are swallowed without logging.
        /// </summary>
        public bool SetBlankPageRemoval(bool blankPageRemoval)
        {
            try
            {
                if (m_SelectedSource != IntPtr.Zero)
                {
                    Dynarithmic.TwainAPI.DTWAIN_SetBlankPageDetection(m_SelectedSource, 98.5, 65535,
                        blankPageRemoval ? 1 : 0);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Sends paper size 0 to the source and reports success only when DTWAIN returns 1.
        /// SetEndOfPage tries this first before falling back to a custom capability.
        /// </summary>
        public bool SetAutoSize(bool autoSize)
        {
            try
            {

                if (m_SelectedSource != IntPtr.Zero)
                {
                    int autosize = Dynarithmic.TwainAPI.DTWAIN_SetPaperSize(m_SelectedSource, 0,
                        1);
                    if (autosize == 1) return true;
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Like the other setters, this returns true once the call is made with a selected source
        /// and false when no source is selected.
        /// </summary>
        public bool SetAutoDeskew(bool autoDeskew)
        { 
            try
            {

                if (m_SelectedSource != IntPtr.Zero)
                {
                    Dynarithmic.TwainAPI.DTWAIN_EnableAutoDeskew(m_SelectedSource, autoDeskew ? 1 : 0);
                    return true;
                }
                return false;
                
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as SetAutoDeskew: true after the call with a selected source,
        /// false without one or on an exception.
        /// </summary>
        public bool SetAutoRotate(bool AutoRotate)
        {
            try
            {

                if (m_SelectedSource != IntPtr.Zero)
                {
                    Dynarithmic.TwainAPI.DTWAIN_EnableAutoRotate(m_SelectedSource, AutoRotate ? 1 : 0);
                    return true;
                }
                return false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        IntPtr GetSelectedSource()
        {
            if (m_SelectedSource == IntPtr.Zero)
            {
                return IntPtr.Zero;
            }
            return m_SelectedSource;
        }

        /// <summary>
        /// Queries DTWAIN and treats 1 as supported; no source or an exception gives false.
        /// </summary>
        public bool IsAutomaticRotationAvailable()
        {
            try
            {

                if (m_SelectedSource != IntPtr.Zero)
                {
                    int rotate = Dynarithmic.TwainAPI.DTWAIN_IsAutoRotateSupported(m_SelectedSource);
                    if (rotate == 1) return true;
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public List<PaperSizeInfo> GetAvailablePageSizes()
        {
            List<PaperSizeInfo> result = new List<PaperSizeInfo>();
            try
            {
                IntPtr pSourceArray = IntPtr.Zero;
                // Make sure we enumerate and get the list of paper sizes
                if (Dynarithmic.TwainAPI.DTWAIN_EnumPaperSizes(m_SelectedSource, ref pSourceArray) > 0)
                {
                    IntPtr pSource = IntPtr.Zero;
                    int count = Dynarithmic.TwainAPI.DTWAIN_ArrayGetCount(pSourceArray);
                    for (int i = 0; i < count; i++)
                    {
                        Dynarithmic.TwainAPI.DTWAIN_ArrayGetSourceAt(pSourceArray, i, ref pSource);
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Maps the setting's color code to TWAIN pixel types. 1 gives RGB at 24 bits, 2 gives gray
        /// at 8 bits, 3 gives black-and-white at 1 bit, and any other value keeps pixel type 0 at
        /// 24 bits.
        /// </summary>
        bool SetColor(int color)
        {
            try
            {
                if (m_SelectedSource != IntPtr.Zero)
                {
                    int depth = 24;
                    int colorMode = 0;
                    if (color == 1)
                    {
                        colorMode = 2;
                    }
                    else if (color == 2)
                    {
                        colorMode = 1;
                        depth = 8;
                    }
                    else if (color == 3)
                    {
                        colorMode = 0;
                        depth = 1;
                    }
                    Dynarithmic.TwainAPI.DTWAIN_SetPixelType(m_SelectedSource, colorMode, depth, 1);
                }
                else
                    return false;
                
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// config and isScannerDuplex use this check so EnableDuplex is only called on sources that
        /// report duplex support.
        /// </summary>
        public bool IsDuplex()
        {
            try
            {

                if (m_SelectedSource != IntPtr.Zero)
                {
                    int duplexsupported = Dynarithmic.TwainAPI.DTWAIN_IsDuplexSupported(m_SelectedSource);
                    if (duplexsupported == 1) return true;
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool EnableDuplex(bool enable)
        {
            try
            {
                if (m_SelectedSource != IntPtr.Zero)
                {
                    Dynarithmic.TwainAPI.DTWAIN_EnableDuplex(m_SelectedSource, enable ? 1 : 0);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool IsAutomaticDeskewAvailable()
        {
            try
            {
                if (m_SelectedSource != IntPtr.Zero)
                {
                    int deskew = Dynarithmic.TwainAPI.DTWAIN_IsAutoDeskewSupported(m_SelectedSource);
                    if (deskew == 1) return true;
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool IsAutomaticBorderCropAvailable()
        {
            try
            {
                if (m_SelectedSource != IntPtr.Zero)
                {
                    int crop = Dynarithmic.TwainAPI.DTWAIN_IsAutoBorderDetectSupported(m_SelectedSource);
                    if (crop == 1) return true;
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Translates the setting's numeric layout code into a ScanLayout. Any unlisted code
        /// becomes LAYOUT_NONE, which SetPaperSize handles as end-of-page detection. For example,
        /// Layout 10 gives LAYOUT_LETTER, which SetPaperSize sends as value 3.
        /// </summary>
        ScanLayout ToScanLayout(PritaTra.QuickScanSettings setting)
        {
            switch (setting.Layout)
            {
                case 5:
                    return ScanLayout.LAYOUT_A4;
                case 12:
                    return ScanLayout.LAYOUT_A5;
                case 13:
                    return ScanLayout.LAYOUT_A6;
                case 14:
                    return ScanLayout.LAYOUT_ISOB5;
                case 6:
                    return ScanLayout.LAYOUT_BUS_CARD;
                case 7:
                    return ScanLayout.LAYOUT_EXECUTIVE;
                case 9:
                    return ScanLayout.LAYOUT_LEGAL;
                case 10:
                    return ScanLayout.LAYOUT_LETTER;
                case 11:
                    return ScanLayout.LAYOUT_STATEMENT;
            }
            return ScanLayout.LAYOUT_NONE;
        }

        /// <summary>
        /// Applies one QuickScanSettings to the open source before each acquisition. It first
        /// clears the device deskew and crop flags and Errors, so nothing carries over from the
        /// last sheet. Every feature is only requested after the matching support check passes;
        /// otherwise the flags stay false and post-processing does the work in software.
        /// </summary>
        void config(PritaTra.QuickScanSettings setting)
        {
            m_bScannerAutoCrop = false;
            m_bScannerDeskew = false;
            Errors = 0;
            var dpi = setting.GetActualDPI();
            SetDPI(dpi);
            SetColor(setting.Color);
            // For the source matched by IsAvision, the layout size is applied only when AutoCrop
            // is off. The block below then always requests the maximum size for that source
            // anyway.
            if (!IsAvision() || (IsAvision() && !setting.AutoCrop)) 
                   SetPaperSize(ToScanLayout(setting));

            if (IsAvision())
            {
                // End-of-page detection is turned off first. If the maximum size is rejected,
                // LAYOUT_NONE is tried, which for this source also sends paper size 0.
                SetEndOfPage(false);
                bool result = SetPaperSize(ScanLayout.LAYOUT_MAXSIZE);
                if (!result)
                {
                    result = SetPaperSize(ScanLayout.LAYOUT_NONE);
                }
            }
            if (IsDuplex()) EnableDuplex(setting.Duplex);
            // m_bScannerDeskew becomes true only when the device supports deskew and the setting
            // asks for it. In every other case PostScanImageProcessing deskews in software when
            // Deskew is set.
            if (IsAutomaticDeskewAvailable())
            {
                if (setting.Deskew)
                {
                    m_bScannerDeskew = true;
                    SetAutoDeskew(true);
                }
            }
            if (IsAutomaticBorderCropAvailable())
            {
                if (setting.AutoCrop)
                {
                    m_bScannerAutoCrop = true;
                    SetAutoCrop(true);
                }
            }
            // The standard DTWAIN blank-page detection is used when the source reports it and is
            // not the IsAvision one. Otherwise only IsPlustekADF sources that support capability
            // 100 get the custom switch, and it is forced off during receipt or business-card
            // processing.
            if (HasBlankPageRemoval() && !IsAvision())
            {
                SetBlankPageRemoval(setting.BlankPageRemoval);
            }
            else
            {
                if (IsPlustekADF() && HasPlustekCustomBlankPageRemoval())
                {
                    if (ReceiptProcessing || BusinessCardProcessing)
                    {
                        SetPlustekBlankPageRemoval(false);
                    }
                    else
                    {
                        SetPlustekBlankPageRemoval(setting.BlankPageRemoval);
                    }
                }
            }
            if (HasAutoRotate())
            {
                SetAutoRotate(setting.AutoRotate);
            }
        }

        void SetErrorString(string err)
        {
            LastError = err;
        }

        /// <summary>
        /// Finds the highest number following ImageName among existing files in the target folder
        /// and returns the next one. newNum starts at 1, so an empty folder yields ImageName2. For
        /// example, Scan3.pdf and Scan10.jpg give Scan11 plus the configured extension.
        /// Directory.GetFiles sits outside the try, so a missing folder throws to the caller.
        /// </summary>
        string getAscendingFile(PritaTra.QuickScanSettings setting)
        {
            LastError = "";
            string searchPattern = setting.ImageName + "*.*";
            string[] files = System.IO.Directory.GetFiles(setting.getPath(), searchPattern);
            int newNum = 1;
            foreach (var file in files)
            {
                if (System.IO.Path.HasExtension(file))
                {
                    string withoutExt = System.IO.Path.GetFileNameWithoutExtension(file);
                    // The number is taken from whatever follows the last occurrence of ImageName.
                    // A file named exactly ImageName leaves an empty suffix, and Convert.ToInt32
                    // then throws a FormatException, which is caught and stored in LastError.
                    int namePart = withoutExt.LastIndexOf(setting.ImageName);
                    if (namePart < 0) continue;
                    int count = withoutExt.Length - (namePart + setting.ImageName.Length);
                    try
                    {
                        var num = withoutExt.Substring(withoutExt.Length - count, count);
                        num.Trim();
                        var actualNum = Convert.ToInt32(num);
                        if (actualNum >= 0)
                        {
                            if (actualNum > newNum) newNum = actualNum;
                        }
                    }
                    catch (Exception ex)
                    {
                        SetErrorString(ex.ToString());
                    }
                }
            }
            newNum++;
            return setting.getPath() + "\\" + setting.ImageName + newNum.ToString() + getFileExtensionString(setting);
        }
        /// <summary>
        /// count only affects the date and fixed schemes; -1 or 0 adds no suffix. Ascending naming
        /// ignores count, but the per-page loops save each file before asking for the next name, so
        /// every call sees the previous file and goes one higher.
        /// </summary>
        string getFilename(PritaTra.QuickScanSettings setting, int count, ref int fileExt)
        {
            string file = "";
            switch (setting.FileType)
            {
                case (int)FileNamingType.ASCENDING:
                    file = getAscendingFile(setting);
                    break;
                case (int)FileNamingType.DATE:
                    file = getDateFile(setting, count);
                    break;
                case (int)FileNamingType.FIXED:
                    file = getFixedFile(setting, count);
                    break;
                case (int)FileNamingType.PROMPT:
                    // The prompt scheme opens a Save As dialog on every call, so per-page saving
                    // prompts once per page. It returns an empty path when the dialog is
                    // cancelled.
                    OpenSaveAsDialogForPromptedOption(ref file, ref fileExt);
                    break;
            }
            // Outside prompt mode, the FileExtension code becomes the save-format code passed to
            // Save. For example, 1 (.tif) gives 2 and 0 (.pdf) gives 4, matching the dialog's
            // mapping. Unlisted codes such as 4 (.bmp) leave the caller's fileExt unchanged.
            if (setting.FileType != (int) FileNamingType.PROMPT)
            {
                switch (setting.FileExtension)
                {
                    case 2:
                        fileExt = 1;
                        break;
                    case 1:
                        fileExt = 2;
                        break;
                    case 0:
                        fileExt = 4;
                        break;
                    case 3:
                        fileExt = 8;
                        break;
                    case 6:
                        fileExt = 22;
                        break;
                    case 7:
                        fileExt = 18;
                        break;
                }
            }
            return file;
        }
        /// <summary>
        /// Builds ImageName plus an eight-digit yyyyMMdd stamp, with "-count" added when count is
        /// positive. Page 2 therefore gets the stamp followed by -2, and every run on the same day
        /// produces the same names.
        /// </summary>
        string getDateFile(PritaTra.QuickScanSettings setting, int count)
        {
            string path = setting.getPath();
            string name = setting.ImageName + DateTime.Now.ToString("yyyyMMdd");
            if (count > 0) name = name + "-" + count.ToString();
            string ext = getFileExtensionString(setting);
            return Path.Combine(path, name + ext);
        }

        /// <summary>
        /// Same as getDateFile, except the stamp follows the setting's ScanFileNameDateFormat
        /// instead of a fixed pattern.
        /// </summary>
        string getDateFileCore(PritaTra.QuickScanSettings setting, int count)
        {
            string path = setting.getPath();
            string name = setting.ImageName + DateTime.Now.ToString(setting.ScanFileNameDateFormat);
            if (count > 0) name = name + "-" + count.ToString();
            string ext = getFileExtensionString(setting);
            return Path.Combine(path, name + ext);
        }

        /// <summary>
        /// Codes 0 and 3 both map to ".pdf". Any code not listed gives an empty extension, so the
        /// resulting file name has none.
        /// </summary>
        string getFileExtensionString(PritaTra.QuickScanSettings setting)
        {
            string imageExtension = "";
            switch (setting.FileExtension)
            {
                case 2:
                    imageExtension = ".jpg";
                    break;
                case 3:
                    imageExtension = ".pdf";
                    break;
                case 0:
                    imageExtension = ".pdf";
                    break;
                case 1:
                    imageExtension = ".tif";
                    break;
                case 4:
                    imageExtension = ".bmp";
                    break;
                case 5:
                    imageExtension = ".gif";
                    break;
                case 6:
                    imageExtension = ".png";
                    break;
                case 7:
                    imageExtension = ".xps";
                    break;
            }
            return imageExtension;
        }

        /// <summary>
        /// Joins the folder and ImageName with a literal backslash. The same name comes back on
        /// every scan, with "-count" added only for positive counts.
        /// </summary>
        string getFixedFile(PritaTra.QuickScanSettings setting, int count)
        {
            string fileName = setting.getPath() + "\\" + setting.ImageName;
            if (count > 0) fileName = fileName + "-" + count.ToString();
            fileName += getFileExtensionString(setting);
            return fileName;
        }

        /// <summary>
        /// Maps a ScanLayout to the numeric paper-size value sent to DTWAIN; a value of 1 returned
        /// from DTWAIN means success. Layouts that are not listed keep the initial value 0.
        /// </summary>
        public bool SetPaperSize(ScanLayout layout)
        {
            int layoutval = 0;
            switch (layout)
            {
                case ScanLayout.LAYOUT_A4:
                    layoutval = 1;
                    break;
                case ScanLayout.LAYOUT_A5:
                    layoutval = 5;
                    break;
                case ScanLayout.LAYOUT_A6:
                    layoutval = 13;
                    break;
                case ScanLayout.LAYOUT_BUS_CARD:
                    layoutval = 53;
                    break;
                case ScanLayout.LAYOUT_EXECUTIVE:
                    layoutval = 10;
                    break;
                case ScanLayout.LAYOUT_ISOB5:
                    layoutval = 29;
                    break;
                case ScanLayout.LAYOUT_LEDGER:
                    layoutval = 9;
                    break;
                case ScanLayout.LAYOUT_LEGAL:
                    layoutval = 4;
                    break;
                case ScanLayout.LAYOUT_LETTER:
                    layoutval = 3;
                    break;
                case ScanLayout.LAYOUT_MAXSIZE:
                    layoutval = 0;
                    break;
                // On every path through this case layoutval stays 0. For sources other than the
                // IsAvision one, end-of-page detection is attempted first, and paper size 0 is
                // still sent afterwards.
                case ScanLayout.LAYOUT_NONE:
                    if (!IsAvision())
                    {
                        bool result = SetEndOfPage(true);
                        if (!result)
                        {
                            layoutval = 0;
                        }
                    }
                    else
                    {
                        layoutval = 0;
                    }
                    break;
                case ScanLayout.LAYOUT_STATEMENT:
                    layoutval = 52;
                    break;
            }
            try
            {
                if (m_SelectedSource != IntPtr.Zero)
                {
                    int layoutPage = Dynarithmic.TwainAPI.DTWAIN_SetPaperSize(m_SelectedSource, layoutval,
                        1);
                    if (layoutPage == 1) return true;
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Without a selected source this reports offline. Otherwise only a DTWAIN result of 1
        /// counts as online.
        /// </summary>
        bool IsDeviceOnline()
        {
            if (m_SelectedSource != IntPtr.Zero)
            {
                int online = Dynarithmic.TwainAPI.DTWAIN_IsDeviceOnLine(m_SelectedSource);
                if (online == 1) return true;
                else return false;
            }
            return false;

        }

        /// <summary>
        /// Opening the source is a side effect of this check: the named source becomes the current
        /// one and any other open source is closed.
        /// </summary>
        public bool isScannerConnected(string source)
        {
            var ret = OpenSource(source, true);
            if (ret)
            {
                ret = IsDeviceOnline();
            }
            return ret;
        }

        public bool HasAutoRotate()
        {
            bool bRet = false;
            try
            {
                bRet = IsAutomaticRotationAvailable();
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
            return bRet;
        }

        public bool IsBlankPageRemovalAvailable()
        {
            if (m_SelectedSource != IntPtr.Zero)
            {
                int detectBlankPages = Dynarithmic.TwainAPI.DTWAIN_GetBlankPageAutoDetection(m_SelectedSource);
                if (detectBlankPages == 1) return true;
                else return false;
            }
            return false;
        }

        public bool HasBlankPageRemoval()
        {
            bool bRet = false;
            try
            {
                bRet = IsBlankPageRemovalAvailable();
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
            return bRet;
        }

        /// <summary>
        /// Exact, case-insensitive comparison of the open source's name against seven fixed names.
        /// It returns false when no source is open.
        /// </summary>
        bool IsPlustekADF()
        {
            bool ret = false;
            if (m_strCurrentSource.Length > 0)
            {
                List<string> scanners = new List<string>()
                {
                    "PL1530","PN30","PN40","PL25","PL27","PL35","PL55"
                };
                for (int i = 0; i < scanners.Count; i++)
                {
                    if (String.Equals(m_strCurrentSource, scanners[i], StringComparison.CurrentCultureIgnoreCase))
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Only the one fixed source name matches, compared case-insensitively; an empty current
        /// source never matches.
        /// </summary>
        bool IsAvision()
        {
            if (String.Equals(m_strCurrentSource, "AV220D2", StringComparison.CurrentCultureIgnoreCase))
                return true;
            return false;
        }

        /// <summary>
        /// Asks DTWAIN whether the selected source supports the numeric capability id given, and
        /// treats a result of 1 as supported.
        /// </summary>
        public bool HasCustomCapNumeric(UInt16 capNumeric)
        {
            if (m_SelectedSource != IntPtr.Zero)
            {
                int supported = Dynarithmic.TwainAPI.DTWAIN_IsCapSupported(m_SelectedSource, capNumeric);
                if (supported == 1) return true;
                else return false;
            }
            return false;
        }

        /// <summary>
        /// Only capability 100 is checked, although SetPlustekBlankPageRemoval writes both 100 and
        /// 111.
        /// </summary>
        bool HasPlustekCustomBlankPageRemoval()
        {
            bool bRet = false;
            try
            {
                if (!HasCustomCapNumeric(100)) return false;
                bRet = true;
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
            return bRet;
        }

        /// <summary>
        /// Packs the bool as 1 or 0 into a one-element DTWAIN array, then sends it with fixed
        /// argument values. The array is destroyed on both paths. Success means only that a source
        /// was selected; DTWAIN's own result is not checked.
        /// </summary>
        public bool SetCustomCapNumeric(UInt16 capNumeric, bool value = true)
        {
            IntPtr pValueArray = Dynarithmic.TwainAPI.DTWAIN_ArrayCreate(2, 1);
            Dynarithmic.TwainAPI.DTWAIN_ArraySetAtLong(pValueArray, 0, value ? 1 : 0);
            if (m_SelectedSource != IntPtr.Zero)
            {
                Dynarithmic.TwainAPI.DTWAIN_SetCapValuesEx2(m_SelectedSource, capNumeric,
                    6, 32,
                    6, pValueArray
                    );
                Dynarithmic.TwainAPI.DTWAIN_ArrayDestroy(pValueArray);
                return true;
            }
            Dynarithmic.TwainAPI.DTWAIN_ArrayDestroy(pValueArray);
            return false;
        }

        void SetPlustekBlankPageRemoval(bool enable)
        {
            try
            {

                // Capability 111 is written only after 100 reports success, which
                // SetCustomCapNumeric does whenever a source is selected.
                bool result = SetCustomCapNumeric(100, enable);

                if (!result) return;
                SetCustomCapNumeric(111, enable);
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
        }
        /// <summary>
        /// Works on whichever source is already open and logs any exception instead of throwing it.
        /// </summary>
        public bool isScannerDuplex()
        {
            try
            {
                if (IsDuplex()) return true;
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
            return false;
        }

        public bool isScannerDuplex(string source)
        {
            try
            {
                // CloseSource clears m_strCurrentSource, so OpenSource always reopens, even for
                // the source already in use. OpenSource's result is ignored, and IsDuplex returns
                // false when nothing was selected.
                CloseSource();
                OpenSource(source, true);
                return IsDuplex();
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Tries SetAutoSize first. Only if that fails is capability 15361 used, and only when the
        /// source reports support for it.
        /// </summary>
        bool SetEndOfPage(bool eop)
        {
            bool retEop = SetAutoSize(eop);
            if (!retEop)
            {
                retEop = HasCustomCapNumeric(15361);
                if (retEop)
                {
                    retEop = SetCustomCapNumeric(15361, eop);
                }
            }
            return retEop;
        }

        public int GetCurrentImageCount()
        {
            return m_Images.Count;
        }

        /// <summary>
        /// Printing happens only when AutoPrint is set and the clipboard copy only when
        /// CopyToClipboard is set. Each result starts true, so false means an attempted step
        /// failed.
        /// </summary>
        private bool Print(System.Drawing.Bitmap image, int dpi, bool bShowPrintDialog, bool bPrintFit, string text)
        {
            bool bRet = true, bRetClip = true;
            if (m_CurrentSetting.AutoPrint)
            {
                bRet = m_Processor.Print(image, m_CurrentSetting.Printer, dpi, bShowPrintDialog, bPrintFit, text);
            }
            if (m_CurrentSetting.CopyToClipboard)
                bRetClip= m_Processor.CopyToClipboard(image);
            return bRetClip && bRet;
        }

        /// <summary>
        /// Applies software deskew, crop and correction where the device did not already do them,
        /// then saves by page count, layout and extension. One page (not extension 3) becomes one
        /// file, and an assembled grid becomes one file. Extensions other than 0 and 3, or the
        /// assembly layout, give one file per page. Otherwise one PDF name is produced. Only the
        /// grid uses compression; the rest save at 90. ClearImages empties m_Images at the end.
        /// </summary>
        public bool PostScanImageProcessing(List<string> filenames, int compression, int maxDeskewAngle, ref Dictionary<string, ScannedDL> dicScannedDLInfo, bool bShowPrintDialog = false, bool bPrintFit = false, bool text = false)
        {
            bool ret = true;
            string filename = "";
            string fileText = "";
            int fileExt = 1;
            for (int i = 0; i < m_Images.Count; i++)
            {
                System.Drawing.Bitmap bmp = m_Images[i].GetImage();
                if (m_CurrentSetting.Deskew && !m_bScannerDeskew) m_Processor.Deskew(ref bmp, maxDeskewAngle, 3);
                if (m_CurrentSetting.AutoCrop && !m_bScannerAutoCrop) m_Processor.AutoCrop(ref bmp, 75, 1);
                if (m_CurrentSetting.AutoCorrect) m_Processor.AutoCorrect(ref bmp);
                m_Images[i].ClearImage();
            }
            if (m_Images.Count == 1 && !(m_CurrentSetting.FileExtension == 3))
            {
                filename = getFilename(m_CurrentSetting, -1, ref fileExt);
                filenames.Add(filename);
                var bmp = m_Images[0].GetImage();
                if (!m_Processor.Save(bmp, filename, fileExt, 90, "C"))
                    ret = false;
                if (text) fileText = filename;
                Print(bmp, m_CurrentSetting.GetActualDPI(), bShowPrintDialog, bPrintFit, fileText);
                m_Images[0].ClearImage();
            }
            else
            {
                Bitmap assembledImage = null;

                if (m_CurrentSetting.PageLayout == (int)PageLayoutOption.MULTIMGASSEMBLE && m_CurrentSetting.UseRowsCols && !(m_CurrentSetting.FileExtension == 3))
                {
                    filename = getFilename(m_CurrentSetting, -1, ref fileExt);
                    filenames.Add(filename);
                    m_Processor.AssembleImages(m_Images, m_CurrentSetting.Rows, m_CurrentSetting.Columns, ref assembledImage);
                    if (!m_Processor.Save(assembledImage, filename, fileExt, compression, "C"))
                        ret = false;
                    if (text) fileText = filename;
                    Print(assembledImage, m_CurrentSetting.GetActualDPI(), bShowPrintDialog, bPrintFit, fileText);
                }
                else
                {
                    
                    // Example: three pages with extension 1 and the multi-page layout take the
                    // per-page loop, giving ImageName-1, -2 and -3 under fixed naming. The same
                    // pages with extension 0 fall through to the single-PDF branch.
                    if (!(m_CurrentSetting.FileExtension == 3 || m_CurrentSetting.FileExtension == 0) || m_CurrentSetting.PageLayout == (int)PageLayoutOption.MULTIMGASSEMBLE)
                    {
                        for (int i = 0; i < m_Images.Count; i++)
                        {
                            filename = getFilename(m_CurrentSetting, i + 1, ref fileExt);
                            filenames.Add(filename);
                            var bmp = m_Images[i].GetImage();

                            if (!m_Processor.Save(bmp, filename, fileExt, 90, "C"))
                                ret = false;
                            if (text) fileText = filename;
                            Print(bmp, m_CurrentSetting.GetActualDPI(), bShowPrintDialog, bPrintFit, fileText);
                            m_Images[i].ClearImage();
                        }
                    }
                    else
                    {
                        filename = getFilename(m_CurrentSetting, -1, ref fileExt);
                        filenames.Add(filename);
                        //if we reach there and it is already a pdf, then no need to save it
                        if (!(m_CurrentSetting.FileExtension == 3)) 
                            ret = m_Processor.SaveMultiPagePDF(m_Images, filename);
                        var bmp = m_Images[0].GetImage();
                        if (text) fileText = filename;
                        if (m_CurrentSetting.AutoPrint)
                        {
                            for (var k = 0; k < m_Images.Count; k++)
                            {
                                var printBmp = m_Images[k].GetImage();
                                Print(printBmp, m_CurrentSetting.GetActualDPI(), bShowPrintDialog, bPrintFit, fileText);
                                m_Images[k].ClearImage();
                            }
                        }
                        m_Images[0].ClearImage();
                    }


                }
                if (assembledImage != null) assembledImage.Dispose();

            }
            ClearImages();
            return ret;
        }

        /// <summary>
        /// Unlike the other overload, each processed bitmap is stored back into its page, and
        /// m_Images is not emptied at the end. A single page is always saved on its own, whatever
        /// the extension, including 3.
        /// </summary>
        public bool PostScanImageProcessing(List<string> filenames, int compression, int maxDeskewAngle, bool bShowPrintDialog = false, bool bPrintFit = false, bool text = false)
        {
            bool ret = true;
            string filename = "";
            string fileText = "";
            int fileExt = 1;
            for (int i = 0; i < m_Images.Count; i++)
            {
                System.Drawing.Bitmap bmp = m_Images[i].GetImage();
                if (m_CurrentSetting.Deskew && !m_bScannerDeskew) m_Processor.Deskew(ref bmp, maxDeskewAngle, 3);
                if (m_CurrentSetting.AutoCrop && !m_bScannerAutoCrop) m_Processor.AutoCrop(ref bmp, 75, 1);
                if (m_CurrentSetting.AutoCorrect) m_Processor.AutoCorrect(ref bmp);
                m_Images[i].CreateImage(bmp, m_bCacheToDisk);
            }
            // With auto-save off, the processed pages stay in m_Images and clones are built for
            // display. The method then returns true without writing any file.
            if (!AutoSaveAfterScanning)
            {
                // The previous thumbnail list is replaced, not cleared, so its pages are not
                // deleted here.
                ThumbnailImages = new List<LanreviaImage>();
                foreach (LanreviaImage img in m_Images)
                {
                    Bitmap clonedImage = img.CloneImage();
                    LanreviaImage thumbnailImage = new LanreviaImage();
                    thumbnailImage.CreateImage(clonedImage, false);
                    ThumbnailImages.Add(thumbnailImage);
                }
                return ret;
            }
            if (m_Images.Count == 1)
            {
                filename = getFilename(m_CurrentSetting, -1, ref fileExt);
                filenames.Add(filename);
                var bmp = m_Images[0].GetImage();
                if (!m_Processor.Save(bmp, filename, fileExt, 90, "C"))
                    ret = false;
                if (text) fileText = filename;
                Print(bmp, m_CurrentSetting.GetActualDPI(), bShowPrintDialog, bPrintFit, fileText);
                m_Images[0].ClearImage();
            }
            else
            {
                Bitmap assembledImage = null;
                // Setting 3, and setting 0 with multi-page layout, produce one output name. Only
                // setting 0 is written here, as a multi-page PDF.
                if (m_CurrentSetting.FileExtension == 3
                    || (m_CurrentSetting.FileExtension == 0 && m_CurrentSetting.PageLayout == (int)PageLayoutOption.MULTIPAGE))
                {
                    filename = getFilename(m_CurrentSetting, -1, ref fileExt);
                    filenames.Add(filename);
                    //only MultiPage pdf available
                    switch (m_CurrentSetting.FileExtension)
                    {
                        case 3:
                            break;
                        case 0:
                            ret = m_Processor.SaveMultiPagePDF(m_Images, filename);
                            break;
                    }
                    if (text) fileText = filename;
                    if (m_CurrentSetting.AutoPrint)
                    {
                        for (var k = 0; k < m_Images.Count; k++)
                        {
                            var printBmp = m_Images[k].GetImage();
                            Print(printBmp, m_CurrentSetting.GetActualDPI(), bShowPrintDialog, bPrintFit, fileText);
                            m_Images[k].ClearImage();
                        }
                    }
                }
                else
                {
                    // A rows-and-columns assembly is saved as one image using the caller's
                    // compression value. Every other case saves each page to its own numbered file
                    // at 90.
                    if (m_CurrentSetting.PageLayout == (int)PageLayoutOption.MULTIMGASSEMBLE
                        && m_CurrentSetting.UseRowsCols)
                    {
                        filename = getFilename(m_CurrentSetting, -1, ref fileExt);
                        filenames.Add(filename);
                        m_Processor.AssembleImages(m_Images, m_CurrentSetting.Rows, m_CurrentSetting.Columns,
                            ref assembledImage);
                            if (!m_Processor.Save(assembledImage, filename, fileExt, compression, "C"))
                                ret = false;
                        if (text) fileText = filename;
                        Print(assembledImage, m_CurrentSetting.GetActualDPI(), bShowPrintDialog, bPrintFit, fileText);
                    }
                    else
                    {
                        for (int i = 0; i < m_Images.Count; i++)
                        {
                            filename = getFilename(m_CurrentSetting, i + 1, ref fileExt);
                            filenames.Add(filename);
                            var bmp = m_Images[i].GetImage();

                            if (!m_Processor.Save(bmp, filename, fileExt, 90, "C"))
                                ret = false;
                            if (text) fileText = filename;
                            Print(bmp, m_CurrentSetting.GetActualDPI(), bShowPrintDialog, bPrintFit, fileText);
                            m_Images[i].ClearImage();
                        }
                    }
                }
                if (assembledImage != null) assembledImage.Dispose();
            }
            return ret;
        } 

        /// <summary>
        /// Preselects the filter from FileExtension, shows the dialog modally and derives fileExt
        /// from the chosen name's extension. Only the listed spellings are recognized; ".TIF" or
        /// any other extension leaves fileExt as it was. A cancelled dialog or an exception leaves
        /// an empty path, and exceptions only reach the console.
        /// </summary>
        void OpenSaveAsDialogForPromptedOption(ref string strFilePath, ref int fileExt)
        {
            strFilePath = "";
            try
            {
                 string filename = string.Empty;
                SaveFileDialog dialogFile = new SaveFileDialog();
                dialogFile.Filter = "JPG File(*.jpg)|*.jpg|PDF File (*.pdf)|*.pdf|TIFF File(*.tif)|*.tif";
                switch (m_CurrentSetting.FileExtension)
                {
                    case 2: //OUTPUT_JPG
                        dialogFile.FilterIndex = 1;
                        break;
                    case 0: //OUTPUT_PDF
                        dialogFile.FilterIndex = 2;
                        break;
                    case 1: //OUTPUT_TIFF
                        dialogFile.FilterIndex = 3;
                        break;
                }
                dialogFile.InitialDirectory = m_CurrentSetting.getPath();
                DialogResult result = dialogFile.ShowDialog();
                if (result == DialogResult.OK)
                {
                    filename = dialogFile.FileName;
                    if (!String.IsNullOrWhiteSpace(filename))
                    {
                        switch(Path.GetExtension(filename))
                        {
                            case ".PDF":
                            case ".pdf":
                                fileExt = 4;
                                break;
                            case ".tif":
                                fileExt = 2;
                                break;
                            case ".JPG":
                            case ".jpg":
                                fileExt = 1;
                                break;
                        }

                        strFilePath = filename;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Stores the setting first, so config and the save helpers use it, then opens its source.
        /// </summary>
        public bool OpenSource(PritaTra.QuickScanSettings setting)
        {
            m_CurrentSetting = setting;
            return OpenSource(setting.Source, true);
        }

        /// <summary>
        /// Turns off the driver's progress indicator and ignores any exception.
        /// </summary>
        void HideProgressBarUI()
        {
            try
            {
                if (m_SelectedSource != IntPtr.Zero)
                {
                    Dynarithmic.TwainAPI.DTWAIN_EnableIndicator(m_SelectedSource, 0);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reuses the open source when the name matches, the handle is held and the device is
        /// online. Otherwise it resets ScanSucceeded, closes the current source and requires the
        /// name to be in the GetSources cache before selecting and opening it. A null name throws
        /// inside the try and ends as false.
        /// </summary>
        public bool OpenSource(string source, bool getMftrInfo = true)
        {
            try
            {
                if (source.Length == 0) return false;

                if (m_strCurrentSource == source && m_SelectedSource != IntPtr.Zero)
                {
                    if (IsDeviceOnline())
                    {
                        return true;
                    }
                }

                ScanSucceeded = false;
                CloseSource();

                SourceInfo aSourceInfo = LookupSource(source);
                if (aSourceInfo != null)
                {
                    m_SelectedSource = Dynarithmic.TwainAPI.DTWAIN_SelectSourceByName(source);
                    if (m_SelectedSource != IntPtr.Zero)
                    {
                        // The name is recorded and the feeder enabled as soon as DTWAIN opens the
                        // source. The return value still reflects the online check, so false can
                        // mean an open but offline source.
                        if (Dynarithmic.TwainAPI.DTWAIN_OpenSource(m_SelectedSource) != 0)
                        {
                            m_strCurrentSource = source;
                            var retVal = IsDeviceOnline();
                            Dynarithmic.TwainAPI.DTWAIN_EnableFeeder(m_SelectedSource, 1);
                            HideProgressBarUI();
                            return retVal;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
            return false;
        }

        /// <summary>
        /// Returns true once the call is made with a selected source; DTWAIN's result is not
        /// checked.
        /// </summary>
        public bool SetIndicators(bool indicator)
        {
            try
            {
                if (m_SelectedSource != IntPtr.Zero)
                {
                    Dynarithmic.TwainAPI.DTWAIN_EnableIndicator(m_SelectedSource, indicator ? 1 : 0);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Reopens the current source, which fails when none is open because CurrentSource is then
        /// empty. If capability 48641 is supported it is set with the indicator on; otherwise only
        /// the driver's own UI is shown. Both of those paths return true.
        /// </summary>
        public bool Calibrate()
        {
            if (!OpenSource(CurrentSource, true)) return false;
            try
            {
                if (HasCustomCapNumeric(48641))
                {
                    SetIndicators(true);
                    SetCustomCapNumeric(48641, true);
                    SetIndicators(false);
                    return true;
                }

                // Couldn't do it, so we are forced to use the UIOnly mode
                if (m_SelectedSource != IntPtr.Zero)
                {
                    Dynarithmic.TwainAPI.DTWAIN_ShowUIOnly(m_SelectedSource);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Same flow as Calibrate, using capability 48643; without it the driver UI is shown and
        /// true is returned.
        /// </summary>
        public bool Clean()
        {
            if (!OpenSource(CurrentSource, true)) return false;
            try
            {
                if (HasCustomCapNumeric(48643))
                {
                    SetIndicators(true);
                    SetCustomCapNumeric(48643, true);
                    SetIndicators(false);
                    return true;
                }
                if (m_SelectedSource != IntPtr.Zero)
                {
                    Dynarithmic.TwainAPI.DTWAIN_ShowUIOnly(m_SelectedSource);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Reads the capability value into a DTWAIN array and reports true only when its first
        /// element is 1.
        /// </summary>
        public bool NeedsCalibration()
        {
            if (!OpenSource(CurrentSource, true)) return false;
            try
            {
                int needsCalibrationCap = 48640; //0xbe00
                if (m_SelectedSource != IntPtr.Zero)
                {
                    IntPtr pBool = Dynarithmic.TwainAPI.DTWAIN_ArrayCreate(2, 1);
                    Dynarithmic.TwainAPI.DTWAIN_GetCapValuesEx2(m_SelectedSource,
                     needsCalibrationCap, 1, 32, 6,
                     ref pBool);
                    int rslt = 0;
                    Dynarithmic.TwainAPI.DTWAIN_ArrayGetAtLong(pBool, 0, ref rslt);
                    if (rslt == 1)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// In AS4L mode without AutoScan no worker is running, so this only raises
        /// FinishScanCallback. Otherwise it cancels the worker and waits for _resetEvent, up to 10
        /// seconds in AS4L mode and 1 second otherwise. It then sleeps and pumps messages until
        /// IsBusy clears.
        /// </summary>
        public void StopAutoScanning()
        {
            if (m_bAS4LMode == true)
            {
                if (AutoScan == false)
                {
                    if (FinishScanCallback != null) FinishScanCallback();
                }
                else
                {
                    m_BackGroundWorker.CancelAsync();
                    _resetEvent.WaitOne(10000);
                    // IsBusy turns false only when the worker's posted completion runs on the
                    // context that started it. When this is called on the UI thread, the DoEvents
                    // pumping is what lets that completion run and ends the loop.
                    while (m_BackGroundWorker.IsBusy)
                    {
                        System.Threading.Thread.Sleep(500);
                        Application.DoEvents();
                    }
                }
            }
            else
            {
                m_BackGroundWorker.CancelAsync();
                _resetEvent.WaitOne(1000);
                while (m_BackGroundWorker.IsBusy)
                {
                    System.Threading.Thread.Sleep(500);
                    Application.DoEvents();
                }
            }

        }

        /// <summary>
        /// Runs on the context that called RunWorkerAsync, so every scan and callback of automatic
        /// mode happens there. Setting 3 before the tick stops bw_DoWork from posting another one
        /// until timingAndScanning restores 1.
        /// </summary>
        void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                case 1:
                    m_nSequenceCount = 3;
                    timingAndScanning();
                    break;
            }
        }

        /// <summary>
        /// Returns at once unless a scan succeeded or a finish flag is set. It restarts the
        /// auto-finish timer, records m_OldTime so the next scan waits ScanEvery seconds, and marks
        /// continuing after a success. When IsReadyToSave agrees it stops the timer and raises the
        /// callbacks. ScanSucceeded is always cleared, so each sheet is finished only once.
        /// </summary>
        public void finishScan()
        {
            if (ScanSucceeded == false && finishMulti == false && finishSingle == false) return;//we are not finished, yet
            if (AutoFinish)
            {
                timeSinceLastScan = 0;
                lastScan = DateTime.Now;
            }
            m_OldTime = DateTime.Now;
            if (ScanSucceeded == true) m_bContinueScanning = true;
            finishMulti = false;
            // When only a finish flag brought us here, ScanSucceeded is false and IsReadyToSave
            // returns true at once, so a timed-out document is always finalized.
            if (IsReadyToSave())
            {
                timeSinceLastScan = -1;
                finishSingle = false;
                if (FinalizeImagesCallback != null)
                {
                    if (AutoScan == false) FinalizeImagesCallback(true, true); //stills need to stop scanning
                    else FinalizeImagesCallback(true, false); //more pages to come
                }
                if (BusinessCardCallback != null) BusinessCardCallback(true);
            }
            m_bShowUI = false;
            ScanSucceeded = false;
        }

        /// <summary>
        /// Runs one automatic tick. Nothing happens until more than ScanEvery seconds have passed
        /// since m_OldTime, and m_OldTime moves only in finishScan. While the feeder stays empty,
        /// every later tick therefore passes the check and polls the feeder again.
        /// </summary>
        private void timingAndScanning()
        {
            DateTime now = DateTime.Now;
            TimeSpan ts = now - m_OldTime;
            TimeSpan elapsedTotalTime = now - m_origTime;
            double total = ts.TotalMilliseconds;
            double secsToScanInMs = ScanEvery * 1000;

            if (total > secsToScanInMs)
            {
                // Minutes is the minutes component of the span, not the total. m_origTime is reset
                // after each reopen, so the source is cycled about every five minutes while ticks
                // pass the interval check.
                int minutes = elapsedTotalTime.Minutes;
                if (minutes >= 5)
                {
                    var source = m_strCurrentSource;
                    CloseSource();
                    System.Threading.Thread.Sleep(1000);
                    OpenSource(source, true);
                    m_origTime = DateTime.Now;
                }

                // With ScanEvery 1, a gap of more than 2000 ms since the last finish ends a
                // multi-page run that already holds images, and stops further pages from being
                // added to it.
                if (total > 2 * secsToScanInMs)
                {
                    if (m_bContinueScanning && m_Images.Count > 0) finishMulti = true;
                    m_bContinueScanning = false;
                }

                if (AutoFinish)
                {
                    // The timer runs only after finishScan has set timeSinceLastScan to 0. For
                    // example, with AutoFinishTime 8, a tick 9 seconds after the last sheet sets
                    // finishSingle.
                    if (timeSinceLastScan >= 0)
                    {
                        var timeSpan = DateTime.Now - lastScan;
                        timeSinceLastScan = timeSpan.TotalSeconds;
                        
                        if (timeSinceLastScan > AutoFinishTime) finishSingle = true;
                        m_bContinueScanning = false;
                    }
                }

                if (m_bResume)
                {
                    CloseSource();
                    OpenSource(CurrentSetting);
                    m_bResume = false;
                }

                // A failed Scan marks the run as cancelled and stops the worker, so
                // bw_RunWorkerCompleted raises FinishScanCallback.
                if (Scan() == false)
                {
                    m_bAutoScanCancelled = true;
                    m_BackGroundWorker.CancelAsync();
                }
                if (ScanSucceeded == true || finishSingle || finishMulti) finishScan();
            }

            m_nSequenceCount = 1;

        }

        /// <summary>
        /// Every automatic run ends by closing the source and clearing AutoScan. FinishScanCallback
        /// is raised only when the run was stopped by a failed Scan, and that flag is reset for the
        /// next run.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseSource();
            AutoScan = false;
            if (m_bAutoScanCancelled)
            {
                m_bAutoScanCancelled = false;
                if (FinishScanCallback != null)
                {
                    FinishScanCallback();
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread and never scans itself. It posts progress value 1 about once a
        /// second unless a tick is still running, and signals _resetEvent when cancellation ends
        /// the loop.
        /// </summary>
        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            m_nSequenceCount = 1;
            BackgroundWorker worker = sender as BackgroundWorker;
            m_origTime = DateTime.Now;
            while (!worker.CancellationPending)
            {
                if (m_nSequenceCount != 3) worker.ReportProgress(m_nSequenceCount);
                System.Threading.Thread.Sleep(1000);
                if (worker.CancellationPending)
                {
                    // Marking the result as cancelled makes RunWorkerCompleted report Cancelled
                    // instead of a normal finish.
                    e.Cancel = true;
                }
            }
            _resetEvent.Set();
        }

        /// <summary>
        /// The page honours m_bCacheToDisk, and appending it counts toward IsReadyToSave's
        /// rows-times-columns limit.
        /// </summary>
        public void AddImage(System.Drawing.Bitmap image)
        {
            LanreviaImage page = new LanreviaImage();
            page.CreateImage(image, m_bCacheToDisk);
            m_Images.Add(page);
        }

        /// <summary>
        /// Ready when no new sheet arrived, or the idle timeout fired. Multi-page layouts are also
        /// ready unless AutoAddPages is on and scanning continues. Assembly layouts are ready
        /// without rows and columns, once the grid is full, or when auto-finish has stopped
        /// continuing. For example, a 2x2 grid returns false after three images and true after the
        /// fourth.
        /// </summary>
        public bool IsReadyToSave()
        {
            if (ScanSucceeded == false) return true;
            if (finishSingle == true) return true;
            if (CurrentSetting.PageLayout == (int)PageLayoutOption.MULTIPAGE
                && !(CurrentSetting.AutoAddPages == true && m_bContinueScanning == true)) return true;
            if (CurrentSetting.PageLayout == (int)PageLayoutOption.MULTIMGASSEMBLE
                && (CurrentSetting.UseRowsCols == false
                    || GetCurrentImageCount() >= (CurrentSetting.Rows * CurrentSetting.Columns)
                    || (AutoFinish && m_bContinueScanning == false))) return true;
            return false;

        }

        public void SetAS4LMode(bool as4l)
        {
            m_bAS4LMode = as4l;
        }

        /// <summary>
        /// Does nothing while the worker is busy. In AS4L mode without AutoScan it scans once
        /// synchronously and then finishes through StopAutoScanning. Otherwise it resets the timers
        /// and starts the worker: m_OldTime is moved a day back so the first tick scans at once,
        /// and timeSinceLastScan -1 keeps auto-finish off until the first finished sheet.
        /// </summary>
        public void StartScan()
        {

            m_bShowUI = false;
            if (m_bAS4LMode == true)
            {
                if (!m_BackGroundWorker.IsBusy)
                {
                    m_OldTime = DateTime.Now.AddDays(-1);
                    if (AutoScan == false)
                    {
                        Scan();
                        StopAutoScanning();
                    }
                    else
                    {
                        timeSinceLastScan = -1;
                        lastScan = DateTime.Now.AddSeconds(-1000);
                        finishMulti = false;
                        finishSingle = false;
                        m_BackGroundWorker.RunWorkerAsync();
                    }
                }
            }
            else
            {
                if (!m_BackGroundWorker.IsBusy)
                {
                    m_bAutoScanCancelled = false;
                    m_OldTime = DateTime.Now.AddDays(-1);
                    timeSinceLastScan = -1;
                    lastScan = DateTime.Now.AddSeconds(-1000);
                    finishMulti = false;
                    finishSingle = false;
                    m_BackGroundWorker.RunWorkerAsync();
                }
            }

        }

        /// <summary>
        /// Treats a DTWAIN result of 1 as loaded; no source or an exception counts as empty.
        /// </summary>
        public bool IsFeederLoaded()
        {

            try
            {
                if (m_SelectedSource != IntPtr.Zero)
                {
                    int check = Dynarithmic.TwainAPI.DTWAIN_IsFeederLoaded(m_SelectedSource);
                    if (check == 1) return true;
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Acquires one sheet from the current source and appends its images to m_Images. It
        /// reopens or reuses the source, so a source must already be open. An empty feeder with no
        /// pending success returns true, which keeps automatic polling going. Exceptions are stored
        /// in LastError and return false, which stops automatic scanning.
        /// </summary>
        public bool Scan()
        {           
            if (m_bShowUI) return true;
            try
            {
                if (!OpenSource(CurrentSource, true)) return false;

                SetIndicators(false);
                bool feederLoaded = IsFeederLoaded();
                if (feederLoaded)
                {
                    m_CurrentSetting.TotalScans++;
                }
                if (!feederLoaded && ScanSucceeded == false) // shouldn't get here, but it does sometimes
                {
                    return true;
                }
                // config runs before every acquisition, so changes to CurrentSetting take effect
                // on the next sheet.
                config(m_CurrentSetting);
                IntPtr pArray = Dynarithmic.TwainAPI.DTWAIN_CreateAcquisitionArray();
                // Limiting each acquisition to one sheet lets the timing logic decide after every
                // sheet whether the document is finished.
                Dynarithmic.TwainAPI.DTWAIN_SetMaxAcquisitions(m_SelectedSource, 1);//scan single sheet only at a time
                int lastError = 0;
                int result = 0;
                // The IsAvision source uses native transfer and every other source uses buffered
                // transfer. Both take the same arguments, and ShowUI decides whether the driver
                // dialog appears.
                if (IsAvision())
                {
                    result = Dynarithmic.TwainAPI.DTWAIN_AcquireNativeEx(m_SelectedSource,
                        1000,
                        -1,
                        m_CurrentSetting.ShowUI ? 1 : 0, 0,
                        pArray,
                        ref lastError);
                }
                else
                    result = Dynarithmic.TwainAPI.DTWAIN_AcquireBufferedEx(m_SelectedSource,
                    1000,
                    -1,
                    m_CurrentSetting.ShowUI ? 1 : 0, 0,
                    pArray,
                    ref lastError);

                if (result == 0)
                {
                    var err = Dynarithmic.TwainAPI.DTWAIN_GetLastError();
                    if (lastError != 1002)
                    {
                        System.Text.StringBuilder str = new System.Text.StringBuilder(256);
                        Dynarithmic.TwainAPI.DTWAIN_GetErrorString(err, str, 256);
                    }
                }
                // Only the first acquisition in the array is read. The second image of that
                // acquisition, the back side in duplex, is turned 180 degrees when RotateDuplex is
                // set, and then every image gets the configured Angle.
                if (Dynarithmic.TwainAPI.DTWAIN_ArrayGetCount(pArray) != 0)
                {
                    int arrayIndex = 0;
                    int imageIndex = 0;
                    for (int i = 0, num = Dynarithmic.TwainAPI.DTWAIN_GetNumAcquiredImages(pArray, arrayIndex);
                        i < num; ++i)
                    {
                        IntPtr pDib = Dynarithmic.TwainAPI.DTWAIN_GetAcquiredImage(pArray, arrayIndex, imageIndex);
                        System.Drawing.Bitmap AcquiredImage = BitmapFromDIB(pDib);
                        if (m_CurrentSetting.RotateDuplex && i == 1)
                        {
                            m_Processor.Rotate(ref AcquiredImage, 180); // flip back side over 
                        }
                        if (m_CurrentSetting.Angle != 0)
                        {
                            m_Processor.Rotate(ref AcquiredImage, m_CurrentSetting.Angle);
                        }
                        LanreviaImage page = new LanreviaImage();
                        page.CreateImage(AcquiredImage, false);
                        imageIndex++;
                        m_Images.Add(page);
                    }
                    // Success is recorded whenever the array holds an acquisition. finishScan
                    // reads this flag and clears it afterwards.
                    ScanSucceeded = true;
                }
                Dynarithmic.TwainAPI.DTWAIN_DestroyAcquisitionArray(pArray, 1);
            }
            catch (Exception ex)
            {
                LastError = ex.ToString();
                LogHandler.LogError(ex);
                return false;

            }
            return true;
        }

        /// <summary>
        /// DTWAIN converts the DIB to a GDI bitmap handle, and Bitmap.FromHbitmap builds a managed
        /// Bitmap from it (a copy, so the handle is deleted).
        /// </summary>
        private static Bitmap BitmapFromDIB(IntPtr pDIB)
        {
            IntPtr hBitmap = Dynarithmic.TwainAPI.DTWAIN_ConvertDIBToBitmap(pDIB, IntPtr.Zero);
            var bmp = Bitmap.FromHbitmap(hBitmap);
            DeleteObject(hBitmap);
            return bmp;
        }

        /// <summary>
        /// Interval in seconds between automatic scans. Twice this value is also the gap that ends
        /// a multi-page run.
        /// </summary>
        public int ScanEvery { get; set; }

        /// <summary>
        /// Passes straight through to the image processor's own property.
        /// </summary>
        public bool AllowServiceToWrite
        {
            get { return m_Processor.AllowServiceToWrite; }
            set { m_Processor.AllowServiceToWrite = value; }
        }

        /// <summary>
        /// Continuous scanning turns on the idle timeout and auto-added pages and picks the
        /// multi-page layout. Turning it off picks the assembly layout. m_CurrentSetting must
        /// already be set.
        /// </summary>
        public void SetContinuousScan(bool continuousScan)
        {   
            AutoFinish = continuousScan;
            m_CurrentSetting.AutoAddPages = continuousScan;
            if (continuousScan)
                m_CurrentSetting.PageLayout = (int)PageLayoutOption.MULTIPAGE;
            else
                m_CurrentSetting.PageLayout = (int)PageLayoutOption.MULTIMGASSEMBLE;
        }

        /// <summary>
        /// When false, the second PostScanImageProcessing overload only builds thumbnails and saves
        /// nothing.
        /// </summary>
        public bool AutoSaveAfterScanning { get; set; }
        /// <summary>
        /// Deletes and removes only the last page; an empty list is left as it is.
        /// </summary>
        public void ClearSpecificImage()
        {
            var idx = m_Images.Count - 1;
            if (idx < 0) return;
            var img = m_Images[idx].GetImage();
            m_Images[idx].DeleteImage();
            m_Images.RemoveAt(idx);
        }

        /// <summary>
        /// Draws the original through a ColorMatrix whose rows weight R by .3, G by .59 and B by
        /// .11 into all three output channels, keeping alpha. For example, pure red (255,0,0)
        /// becomes about 76 in every channel.
        /// </summary>
        private Bitmap convertGrayscale(Bitmap original)
        {
            //create a blank bitmap the same size as original
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);

            //get a graphics object from the new image
            Graphics g = Graphics.FromImage(newBitmap);

            //create the grayscale ColorMatrix
            System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(
               new float[][]
              {
                 new float[] {.3f, .3f, .3f, 0, 0},
                 new float[] {.59f, .59f, .59f, 0, 0},
                 new float[] {.11f, .11f, .11f, 0, 0},
                 new float[] {0, 0, 0, 1, 0},
                 new float[] {0, 0, 0, 0, 1}
              });

            //create some image attributes
            System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);

            //draw the original image on the new image using the grayscale color matrix
            g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
               0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);

            //dispose the Graphics object
            g.Dispose();
            return newBitmap;
        }

        /// <summary>
        /// Sets entry i to gray level (i,i,i), so in a 256-entry palette each index equals its
        /// brightness. The caller reassigns the palette because Bitmap.Palette returns a copy.
        /// </summary>
        ColorPalette ToGrayScale(ColorPalette palette)
        {
            Color[] entries = palette.Entries;
            for (int i = 0; i < entries.Length; i++)
            {
                entries[i] = Color.FromArgb(i, i, i);
            }

            return palette;
        }

        /// <summary>
        /// Each weighted channel is truncated before summing. For example, (200,100,50) gives 59 +
        /// 58 + 5 = 122.
        /// </summary>
        int ToGrayScale(System.Drawing.Color color)
        {
            int red = (int)(0.2989 * color.R);
            int green = (int)(0.587 * color.G);
            int blue = (int)(0.114 * color.B);

            int total = red + green + blue;

            if (total > 255) total = 255;
            return total;
        }

        /// <summary>
        /// Builds an 8-bit indexed grayscale bitmap. It copies a 32bpp clone's bytes, computes one
        /// value per pixel from four source bytes with ToGrayScale(Color), and writes it as that
        /// pixel's palette index, which after the palette swap is the gray level.
        /// </summary>
        private Bitmap To8bppIndexed(Bitmap original)
        {
            var rect = new Rectangle(Point.Empty, original.Size);
            var pixelFormat = PixelFormat.Format8bppIndexed;
            var bitmap = new Bitmap(rect.Width, rect.Height, pixelFormat);
            using (var source = original.Clone(rect, PixelFormat.Format32bppArgb))
            {
                var destData = bitmap.LockBits(rect, ImageLockMode.WriteOnly, pixelFormat);
                var sourceData = source.LockBits(rect, ImageLockMode.ReadOnly, source.PixelFormat);
                var destByteCount = destData.Stride * destData.Height;
                var destBytes = new byte[destByteCount];
                var sourceByteCount = sourceData.Stride * sourceData.Height;
                var sourceBytes = new byte[sourceByteCount];

                Marshal.Copy(sourceData.Scan0, sourceBytes, 0, sourceByteCount);

                source.UnlockBits(sourceData);
                bitmap.Palette = ToGrayScale(bitmap.Palette);
                // The loops count down from the last row and column; each pixel is written
                // independently, so the order does not change the result.
                for (int y = bitmap.Height; y-- > 0;)
                {
                    for (int x = bitmap.Width; x-- > 0;)
                    {
                        var destI = y * bitmap.Width + x;
                        var sourceI = 4 * destI;
                        var c = ToGrayScale(Color.FromArgb(sourceBytes[sourceI], sourceBytes[1 + sourceI], sourceBytes[2 + sourceI], sourceBytes[3 + sourceI]));
                        destBytes[destI] = (byte)c;
                    }
                }

                Marshal.Copy(destBytes, 0, destData.Scan0, destByteCount);
                bitmap.UnlockBits(destData);
            }

            return bitmap;
        }

        void ASProReadDecodeDriversLicense(Bitmap bmpSource, ref string strBarCode, ref int intRotateAngle)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }

        }

        /// <summary>
        /// Walks every page, clearing each and keeping only the last page's original bitmap. It
        /// returns null when there are no pages, and the pages stay in m_Images.
        /// </summary>
        public Bitmap GetBusinessCardBitMapImage()
        {
            Bitmap bitmapImage = null;
            try
            {
                if (m_Images != null && m_Images.Count >= 1)
                {
                    for (int i = 0; i < m_Images.Count; i++)
                    {
                        bitmapImage = m_Images[i].GetOriginalBitmap();
                        m_Images[i].ClearImage();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return bitmapImage;
            }
            
            return bitmapImage;
        }
    }
}
