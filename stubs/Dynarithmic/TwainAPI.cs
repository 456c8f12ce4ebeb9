/*
 * Every handle, for sources and arrays alike, is a number from one counter, kept in one locked
 * table. Each source folder name is tied to a single handle, so enumerating or selecting by name
 * again gives back the same source object with its open flag, resolution and pixel type. Nothing
 * here talks to a TWAIN driver or data source manager, as DTWAIN does.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Dynarithmic
{
    /// <summary>
    /// Stand-in for the DTWAIN library (Dynarithmic.TwainAPI) and the TWAIN scanner behind it,
    /// with only the functions PrinoDex calls.
    ///
    /// Input: the folder named by the environment variable PRIDALIO_SCANNER_DIR is the scanner.
    /// Each sub-folder is one source, its name the product name; the source is on line while the
    /// folder exists. The image files in it (.png, .jpg, .jpeg, .bmp, .gif, .tif, .tiff) are the
    /// sheets in its feeder, taken in name order. An acquisition takes every sheet in the feeder
    /// (or maxPages of them) and deletes their files, as a sheet taken leaves the feeder.
    ///
    /// Each image is resampled from the file's own DPI (a file that gives none counts as scanned
    /// at the DPI set) to the DPI set, and made colour (24 bpp), grey (8 bpp) or black and white
    /// (1 bpp) as the pixel type says. It is handed over as an HBITMAP from Bitmap.GetHbitmap (on
    /// Mono a libgdiplus image, freed with GdipDisposeImage); DTWAIN_ConvertDIBToBitmap hands on a
    /// copy of it, and DTWAIN_DestroyAcquisitionArray frees the images when asked. The
    /// manufacturer is "Stand-in". Paper size, duplex, deskew, border detection, rotation,
    /// blank-page detection and custom capabilities are unsupported: their setters and queries
    /// return 0. There is no driver dialog, so DTWAIN_ShowUIOnly returns 0 and a UI asked for
    /// with an acquisition is not shown.
    /// </summary>
    public static class TwainAPI
    {
        const string SCANNER_DIR_VARIABLE = "PRIDALIO_SCANNER_DIR";
        const string MANUFACTURER = "Stand-in";

        const int DTWAIN_PT_BW = 0;
        const int DTWAIN_PT_GRAY = 1;
        const int DTWAIN_PT_RGB = 2;
        const int DTWAIN_PT_DEFAULT = 1000;
        const int DTWAIN_TN_ACQUIREDONE = 1000;
        const int DTWAIN_TN_ACQUIREFAILED = 1001;
        const int ERR_NONE = 0;
        const int ERR_NOT_OPEN = -1;
        const int ERR_FEEDER_EMPTY = -2;
        const int ERR_SHEET_UNREADABLE = -3;

        static readonly string[] m_SheetExtensions = { ".png", ".jpg", ".jpeg", ".bmp", ".gif", ".tif", ".tiff" };
        static readonly object m_Lock = new object();
        // Every handle given out (sources and arrays) is a key of this table.
        static readonly Dictionary<long, object> m_Handles = new Dictionary<long, object>();
        static readonly Dictionary<string, IntPtr> m_SourceHandles = new Dictionary<string, IntPtr>();
        static long m_NextHandle = 1;
        static int m_LastError = ERR_NONE;

        class Source
        {
            public string Name;
            public bool Open;
            public double Resolution = 300;
            public int PixelType = DTWAIN_PT_RGB;
            public string Folder { get { return Path.Combine(ScannerFolder, Name); } }
        }

        static string ScannerFolder
        {
            get { return Environment.GetEnvironmentVariable(SCANNER_DIR_VARIABLE) ?? ""; }
        }

        static IntPtr NewHandle(object item)
        {
            lock (m_Lock)
            {
                long h = m_NextHandle++;
                m_Handles[h] = item;
                return new IntPtr(h);
            }
        }

        static T Lookup<T>(IntPtr handle) where T : class
        {
            lock (m_Lock)
            {
                object item;
                m_Handles.TryGetValue(handle.ToInt64(), out item);
                return item as T;
            }
        }

        static IntPtr SourceHandle(string name)
        {
            lock (m_Lock)
            {
                IntPtr h;
                if (!m_SourceHandles.TryGetValue(name, out h))
                {
                    h = NewHandle(new Source { Name = name });
                    m_SourceHandles[name] = h;
                }
                return h;
            }
        }

        static int CopyOut(string text, StringBuilder sz, int nMaxLen)
        {
            if (text.Length >= nMaxLen) text = text.Substring(0, Math.Max(0, nMaxLen - 1));
            sz.Clear().Append(text);
            return text.Length;
        }

        static List<string> Sheets(Source src)
        {
            if (!Directory.Exists(src.Folder)) return new List<string>();
            return Directory.GetFiles(src.Folder)
                .Where(f => m_SheetExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// Returns a fixed handle of 1, while DTWAIN returns the handle of a newly set-up session.
        /// </summary>
        public static IntPtr DTWAIN_SysInitialize() { return new IntPtr(1); }

        /// <summary>
        /// Both arguments are ignored and success is always reported, whereas DTWAIN starts a TWAIN
        /// session here by loading the data source manager.
        /// </summary>
        public static int DTWAIN_StartTwainSession(IntPtr hWndMsg, string szDLLName) { return 1; }

        /// <summary>
        /// Only marks every source closed. Source and array handles stay in the table and keep
        /// working after this call, whereas DTWAIN shutting down releases its session.
        /// </summary>
        public static int DTWAIN_SysDestroy()
        {
            lock (m_Lock)
            {
                foreach (var item in m_Handles.Values.OfType<Source>()) item.Open = false;
            }
            return 1;
        }

        public static int DTWAIN_EnumSources(ref IntPtr array)
        {
            var sources = new List<object>();
            if (Directory.Exists(ScannerFolder))
            {
                foreach (var dir in Directory.GetDirectories(ScannerFolder).OrderBy(d => d, StringComparer.Ordinal))
                    sources.Add(SourceHandle(Path.GetFileName(dir)));
            }
            array = NewHandle(sources);
            return sources.Count > 0 ? 1 : 0;
        }

        public static int DTWAIN_EnumPaperSizes(IntPtr source, ref IntPtr array)
        {
            array = NewHandle(new List<object>());
            return 0;
        }

        public static int DTWAIN_ArrayGetCount(IntPtr array)
        {
            var list = Lookup<List<object>>(array);
            return list == null ? 0 : list.Count;
        }

        public static int DTWAIN_ArrayGetSourceAt(IntPtr array, int nWhere, ref IntPtr source)
        {
            var list = Lookup<List<object>>(array);
            if (list == null || nWhere < 0 || nWhere >= list.Count || !(list[nWhere] is IntPtr)) return 0;
            source = (IntPtr)list[nWhere];
            return 1;
        }

        public static IntPtr DTWAIN_ArrayCreate(int nEnumType, int nInitialSize)
        {
            // nEnumType is ignored because any array here holds boxed values of any kind, whereas
            // DTWAIN makes an array typed by the enum given.
            return NewHandle(Enumerable.Repeat((object)0, Math.Max(0, nInitialSize)).ToList());
        }

        public static int DTWAIN_ArraySetAtLong(IntPtr array, int nWhere, int val)
        {
            var list = Lookup<List<object>>(array);
            if (list == null || nWhere < 0 || nWhere >= list.Count) return 0;
            list[nWhere] = val;
            return 1;
        }

        public static int DTWAIN_ArrayGetAtLong(IntPtr array, int nWhere, ref int val)
        {
            var list = Lookup<List<object>>(array);
            if (list == null || nWhere < 0 || nWhere >= list.Count || !(list[nWhere] is int)) return 0;
            val = (int)list[nWhere];
            return 1;
        }

        public static int DTWAIN_GetSourceProductName(IntPtr source, StringBuilder sz, int nMaxLen)
        {
            var src = Lookup<Source>(source);
            return src == null ? 0 : CopyOut(src.Name, sz, nMaxLen);
        }

        public static int DTWAIN_GetSourceManufacturer(IntPtr source, StringBuilder sz, int nMaxLen)
        {
            return Lookup<Source>(source) == null ? 0 : CopyOut(MANUFACTURER, sz, nMaxLen);
        }

        public static int DTWAIN_GetSourceProductFamily(IntPtr source, StringBuilder sz, int nMaxLen)
        {
            // Gives the fixed manufacturer text. DTWAIN instead reports the product family the
            // source states in its identity.
            return Lookup<Source>(source) == null ? 0 : CopyOut(MANUFACTURER, sz, nMaxLen);
        }

        public static IntPtr DTWAIN_SelectSourceByName(string name)
        {
            if (String.IsNullOrEmpty(name) || !Directory.Exists(Path.Combine(ScannerFolder, name))) return IntPtr.Zero;
            return SourceHandle(name);
        }

        public static int DTWAIN_OpenSource(IntPtr source)
        {
            var src = Lookup<Source>(source);
            if (src == null || !Directory.Exists(src.Folder)) return 0;
            src.Open = true;
            return 1;
        }

        public static int DTWAIN_CloseSource(IntPtr source)
        {
            var src = Lookup<Source>(source);
            if (src == null) return 0;
            src.Open = false;
            return 1;
        }

        public static int DTWAIN_SetResolution(IntPtr source, double res)
        {
            var src = Lookup<Source>(source);
            if (src == null || !src.Open || res <= 0) return 0;
            src.Resolution = res;
            return 1;
        }

        /// <summary>
        /// bitDepth and bSetCurrent are ignored and only the pixel type is stored, whereas DTWAIN
        /// passes both on to the source.
        /// </summary>
        public static int DTWAIN_SetPixelType(IntPtr source, int pixelType, int bitDepth, int bSetCurrent)
        {
            var src = Lookup<Source>(source);
            if (src == null || !src.Open || pixelType < DTWAIN_PT_BW || pixelType > DTWAIN_PT_RGB) return 0;
            src.PixelType = pixelType;
            return 1;
        }

        public static int DTWAIN_IsDeviceOnLine(IntPtr source)
        {
            var src = Lookup<Source>(source);
            return src != null && src.Open && Directory.Exists(src.Folder) ? 1 : 0;
        }

        public static int DTWAIN_EnableFeeder(IntPtr source, int bSet)
        {
            // bSet is ignored, and success is reported for any open source without changing
            // anything, whereas DTWAIN turns the source's feeder on or off.
            var src = Lookup<Source>(source);
            return src != null && src.Open ? 1 : 0;
        }

        public static int DTWAIN_IsFeederLoaded(IntPtr source)
        {
            var src = Lookup<Source>(source);
            return src != null && src.Open && Sheets(src).Count > 0 ? 1 : 0;
        }

        public static int DTWAIN_EnableIndicator(IntPtr source, int bEnable)
        {
            // bEnable is ignored, and success is reported for any open source, whereas DTWAIN sets
            // the source's progress indicator on or off.
            var src = Lookup<Source>(source);
            return src != null && src.Open ? 1 : 0;
        }

        // Optional capabilities: none is supported.
        public static int DTWAIN_SetPaperSize(IntPtr source, int paperSize, int bSetCurrent) { return 0; }
        public static int DTWAIN_EnableAutoBorderDetect(IntPtr source, int bSet) { return 0; }
        public static int DTWAIN_IsAutoBorderDetectSupported(IntPtr source) { return 0; }
        public static int DTWAIN_SetBlankPageDetection(IntPtr source, double threshold, int discard_option, int bSet) { return 0; }
        public static int DTWAIN_GetBlankPageAutoDetection(IntPtr source) { return 0; }
        public static int DTWAIN_EnableAutoDeskew(IntPtr source, int bSet) { return 0; }
        public static int DTWAIN_IsAutoDeskewSupported(IntPtr source) { return 0; }
        public static int DTWAIN_EnableAutoRotate(IntPtr source, int bSet) { return 0; }
        public static int DTWAIN_IsAutoRotateSupported(IntPtr source) { return 0; }
        public static int DTWAIN_IsDuplexSupported(IntPtr source) { return 0; }
        public static int DTWAIN_EnableDuplex(IntPtr source, int bSet) { return 0; }
        public static int DTWAIN_IsCapSupported(IntPtr source, int capability) { return 0; }
        public static int DTWAIN_SetCapValuesEx2(IntPtr source, int cap, int setType, int containerType, int nDataType, IntPtr values) { return 0; }
        public static int DTWAIN_GetCapValuesEx2(IntPtr source, int cap, int getType, int containerType, int nDataType, ref IntPtr values) { return 0; }
        public static int DTWAIN_ShowUIOnly(IntPtr source) { return 0; }

        public static IntPtr DTWAIN_CreateAcquisitionArray()
        {
            return NewHandle(new List<object>());
        }

        [DllImport("gdiplus")]
        static extern int GdipDisposeImage(IntPtr image);

        public static int DTWAIN_DestroyAcquisitionArray(IntPtr array, int bDestroyData)
        {
            var acqs = Lookup<List<object>>(array);
            if (acqs != null && bDestroyData != 0)
            {
                foreach (List<IntPtr> images in acqs)
                    foreach (IntPtr image in images) GdipDisposeImage(image);
            }
            return DTWAIN_ArrayDestroy(array);
        }

        public static int DTWAIN_ArrayDestroy(IntPtr array)
        {
            lock (m_Lock)
            {
                return m_Handles.Remove(array.ToInt64()) ? 1 : 0;
            }
        }

        /// <summary>
        /// Without a driver dialog each call makes exactly one acquisition, so the limit is met.
        /// </summary>
        public static int DTWAIN_SetMaxAcquisitions(IntPtr source, int maxAcquires)
        {
            return Lookup<Source>(source) == null ? 0 : 1;
        }

        public static int DTWAIN_AcquireNativeEx(IntPtr source, int pixelType, int maxPages, int bShowUI, int bCloseSource, IntPtr acquisitions, ref int status)
        {
            return Acquire(source, pixelType, maxPages, bCloseSource, acquisitions, ref status);
        }

        public static int DTWAIN_AcquireBufferedEx(IntPtr source, int pixelType, int maxPages, int bShowUI, int bCloseSource, IntPtr acquisitions, ref int status)
        {
            return Acquire(source, pixelType, maxPages, bCloseSource, acquisitions, ref status);
        }

        /// <summary>
        /// Feeds the sheets through: each one is read, its file deleted, and the image added to
        /// one new acquisition of the array. maxPages of -1 (or less than 1) takes them all.
        /// </summary>
        static int Acquire(IntPtr source, int pixelType, int maxPages, int bCloseSource, IntPtr acquisitions, ref int status)
        {
            var src = Lookup<Source>(source);
            var acqs = Lookup<List<object>>(acquisitions);
            status = DTWAIN_TN_ACQUIREFAILED;
            m_LastError = ERR_NOT_OPEN;
            if (src == null || acqs == null || !src.Open) return 0;
            var sheets = Sheets(src);
            m_LastError = ERR_FEEDER_EMPTY;
            if (sheets.Count == 0) return 0;
            if (maxPages > 0 && sheets.Count > maxPages) sheets.RemoveRange(maxPages, sheets.Count - maxPages);
            int type = pixelType == DTWAIN_PT_DEFAULT ? src.PixelType : pixelType;
            var images = new List<IntPtr>();
            m_LastError = ERR_NONE;
            foreach (var sheet in sheets)
            {
                try
                {
                    using (var ms = new MemoryStream(File.ReadAllBytes(sheet)))
                    using (var file = new Bitmap(ms))
                    using (var image = ScanSheet(file, src.Resolution, type))
                    {
                        images.Add(image.GetHbitmap());
                    }
                }
                catch (Exception)
                {
                    m_LastError = ERR_SHEET_UNREADABLE;
                }
                File.Delete(sheet);
            }
            if (bCloseSource != 0) src.Open = false;
            if (images.Count == 0) return 0;
            acqs.Add(images);
            status = DTWAIN_TN_ACQUIREDONE;
            return 1;
        }

        static Bitmap ScanSheet(Bitmap file, double dpi, int pixelType)
        {
            double own = file.HorizontalResolution > 0 ? file.HorizontalResolution : dpi;
            int w = Math.Max(1, (int)Math.Round(file.Width * dpi / own));
            int h = Math.Max(1, (int)Math.Round(file.Height * dpi / own));
            var rgb = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            using (var g = Graphics.FromImage(rgb))
            {
                g.Clear(Color.White);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(file, new Rectangle(0, 0, w, h));
            }
            rgb.SetResolution((float)dpi, (float)dpi);
            if (pixelType == DTWAIN_PT_RGB) return rgb;
            using (rgb)
            {
                return ToIndexed(rgb, pixelType == DTWAIN_PT_GRAY ? PixelFormat.Format8bppIndexed : PixelFormat.Format1bppIndexed);
            }
        }

        /// <summary>
        /// Grey levels by luminance; for black and white, luminance below 128 is black.
        /// </summary>
        static Bitmap ToIndexed(Bitmap rgb, PixelFormat format)
        {
            int w = rgb.Width, h = rgb.Height;
            var rect = new Rectangle(0, 0, w, h);
            var result = new Bitmap(w, h, format);
            result.SetResolution(rgb.HorizontalResolution, rgb.VerticalResolution);
            if (format == PixelFormat.Format8bppIndexed)
            {
                var palette = result.Palette;
                for (int i = 0; i < 256; i++) palette.Entries[i] = Color.FromArgb(i, i, i);
                result.Palette = palette;
            }
            var srcData = rgb.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            var dstData = result.LockBits(rect, ImageLockMode.WriteOnly, format);
            var srcBytes = new byte[srcData.Stride * h];
            var dstBytes = new byte[dstData.Stride * h];
            Marshal.Copy(srcData.Scan0, srcBytes, 0, srcBytes.Length);
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    int s = y * srcData.Stride + x * 3;
                    int lum = (srcBytes[s + 2] * 299 + srcBytes[s + 1] * 587 + srcBytes[s] * 114) / 1000;
                    if (format == PixelFormat.Format8bppIndexed) dstBytes[y * dstData.Stride + x] = (byte)lum;
                    else if (lum >= 128) dstBytes[y * dstData.Stride + x / 8] |= (byte)(0x80 >> (x % 8));
                }
            }
            Marshal.Copy(dstBytes, 0, dstData.Scan0, dstBytes.Length);
            rgb.UnlockBits(srcData);
            result.UnlockBits(dstData);
            return result;
        }

        public static int DTWAIN_GetNumAcquiredImages(IntPtr acquisitions, int nWhichAcq)
        {
            var acqs = Lookup<List<object>>(acquisitions);
            if (acqs == null || nWhichAcq < 0 || nWhichAcq >= acqs.Count) return 0;
            return ((List<IntPtr>)acqs[nWhichAcq]).Count;
        }

        public static IntPtr DTWAIN_GetAcquiredImage(IntPtr acquisitions, int nWhichAcq, int nWhichDib)
        {
            if (nWhichDib < 0 || nWhichDib >= DTWAIN_GetNumAcquiredImages(acquisitions, nWhichAcq)) return IntPtr.Zero;
            return ((List<IntPtr>)Lookup<List<object>>(acquisitions)[nWhichAcq])[nWhichDib];
        }

        public static IntPtr DTWAIN_ConvertDIBToBitmap(IntPtr hDib, IntPtr hPalette)
        {
            // hPalette is ignored, and hDib is taken as an HBITMAP made by Acquire rather than a
            // packed DIB as in DTWAIN. The result is a separate HBITMAP copy, so the acquired
            // image stays valid.
            using (var image = Image.FromHbitmap(hDib))
            {
                return image.GetHbitmap();
            }
        }

        /// <summary>
        /// Only Acquire ever sets this code, so a failing call such as DTWAIN_OpenSource leaves the
        /// earlier value in place, unlike DTWAIN, which records the error of its last failing call.
        /// </summary>
        public static int DTWAIN_GetLastError() { return m_LastError; }

        public static int DTWAIN_GetErrorString(int errorCode, StringBuilder sz, int nMaxLen)
        {
            string text;
            switch (errorCode)
            {
                case ERR_NONE: text = "No error"; break;
                case ERR_NOT_OPEN: text = "Source not open"; break;
                case ERR_FEEDER_EMPTY: text = "Feeder empty"; break;
                case ERR_SHEET_UNREADABLE: text = "A sheet could not be read"; break;
                default: text = "Unknown error"; break;
            }
            return CopyOut(text, sz, nMaxLen);
        }
    }
}
