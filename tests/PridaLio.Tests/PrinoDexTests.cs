/*
 * Drives PrinoDex without a window, scanning PNG files placed in a folder tree and checking the
 * files it writes. Each instance builds a temporary root holding an "out" folder and a "scanner"
 * folder, and points PRIDALIO_SCANNER_DIR at the latter. There, each subfolder is a source and
 * each PNG in it is a sheet. ScanBatch opens the preset's source, starts one scan and waits for
 * FinalizeImagesCallback. The handler added by SaveBatches runs m_PostScan on the held images and
 * then clears them. Results are judged by file names, magic bytes, page counts and pixel sizes,
 * and Dispose releases every scanner made through NewScanner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PritaTra;
using Xunit;

/// <summary>
/// PrinoDex driven as Main drives it, over the scanner stand-in: sheets are image files the tests
/// make in a temporary PRIDALIO_SCANNER_DIR, and what PrinoDex writes is checked on disk.
/// </summary>
public class PrinoDexTests : IDisposable
{
    /// <summary>
    /// Both the feeder folder's name and the source name that presets ask for.
    /// </summary>
    const string SOURCE = "Desk Scanner";
    /// <summary>
    /// A unique root per test instance, since xUnit builds a new instance for each test, so no two
    /// tests share files.
    /// </summary>
    readonly string m_Root = Path.Combine(Path.GetTempPath(), "prinodex-" + Guid.NewGuid().ToString("N"));
    readonly string m_Out;
    /// <summary>
    /// Every scanner made is kept here so Dispose can release it.
    /// </summary>
    readonly List<PrinoDex.PrinoDex> m_Scanners = new List<PrinoDex.PrinoDex>();
    /// <summary>
    /// Files the test put in the output folder itself, which AssertWritten allows alongside those
    /// PrinoDex reports.
    /// </summary>
    readonly List<string> m_Kept = new List<string>();
    // What Main's FinalizeImages does with a batch; by default the overload it calls.
    Action<PrinoDex.PrinoDex, List<string>> m_PostScan = (scanner, files) => scanner.PostScanImageProcessing(files, 90, 10, false, false, false);

    public PrinoDexTests()
    {
        m_Out = Path.Combine(m_Root, "out");
        Directory.CreateDirectory(m_Out);
        Directory.CreateDirectory(Feeder(SOURCE));
        // The variable is process-wide and is set after the feeder folder exists.
        Environment.SetEnvironmentVariable("PRIDALIO_SCANNER_DIR", Path.Combine(m_Root, "scanner"));
    }

    public void Dispose()
    {
        foreach (var scanner in m_Scanners) scanner.Dispose();
        // The variable is cleared before the folders it pointed to are deleted.
        Environment.SetEnvironmentVariable("PRIDALIO_SCANNER_DIR", null);
        Directory.Delete(m_Root, true);
    }

    string Feeder(string source)
    {
        return Path.Combine(m_Root, "scanner", source);
    }

    /// <summary>
    /// A 96 dpi sheet (GDI+ on Mono writes no resolution, and reads 96 for PNG) with dark bars.
    /// </summary>
    void AddSheet(string name, int width = 96, int height = 144, float skew = 0, int paper = 255, int ink = 0)
    {
        // At 96 dpi, the default 96 by 144 pixels is a 1 by 1.5 inch sheet.
        using (var bmp = new Bitmap(width, height))
        using (var g = Graphics.FromImage(bmp))
        {
            g.Clear(Color.FromArgb(paper, paper, paper));
            // Translate, rotate and translate back turn the drawing by skew degrees about the
            // sheet's centre.
            g.TranslateTransform(width / 2f, height / 2f);
            g.RotateTransform(skew);
            g.TranslateTransform(-width / 2f, -height / 2f);
            using (var brush = new SolidBrush(Color.FromArgb(ink, ink, ink)))
            {
                // For 96 by 144 the bars start at y 24 and repeat every 14 up to y 108: seven
                // bars, each 72 wide from x 12 and 4 high.
                for (int y = height / 6; y < height * 5 / 6; y += height / 10) g.FillRectangle(brush, width / 8, y, width * 3 / 4, height / 30);
            }
            // Every sheet goes into SOURCE's feeder, whatever its name.
            bmp.Save(Path.Combine(Feeder(SOURCE), name), ImageFormat.Png);
        }
    }

    /// <summary>
    /// The defaults give a fixed name, PDF, single pages, 200 dpi and "Scan" in the output folder,
    /// so the plain result is Scan.pdf.
    /// </summary>
    QuickScanSettings Preset(int fileType = QuickScanSettings.FILE_FIXED, int fileExtension = QuickScanSettings.FILE_PDF, int pageLayout = QuickScanSettings.PAGE_SINGLE)
    {
        var setting = new QuickScanSettings();
        setting.Source = SOURCE;
        setting.Path = m_Out;
        setting.ImageName = "Scan";
        setting.DPI = QuickScanSettings.DPI_200;
        setting.FileType = fileType;
        setting.FileExtension = fileExtension;
        setting.PageLayout = pageLayout;
        return setting;
    }

    PrinoDex.PrinoDex NewScanner()
    {
        var scanner = new PrinoDex.PrinoDex(false, IntPtr.Zero, "", false);
        // Each scanner made here saves after scanning.
        scanner.AutoSaveAfterScanning = true;
        m_Scanners.Add(scanner);
        return scanner;
    }

    /// <summary>
    /// Main's FinalizeImages: each batch handed over is saved as the preset says, then cleared.
    /// </summary>
    void SaveBatches(PrinoDex.PrinoDex scanner, List<string> files, Action<bool> batchDone)
    {
        // The handler runs m_PostScan only when images are held, then clears them so the next
        // batch starts empty. batchDone is called on every hand-over, empty or not.
        scanner.FinalizeImagesCallback += (bInvoke, doneScanning) =>
        {
            if (scanner.GetCurrentImageCount() > 0)
            {
                m_PostScan(scanner, files);
                scanner.ClearImages();
            }
            batchDone(doneScanning);
        };
    }

    /// <summary>
    /// Main's quick scan: sources listed, the preset's source opened, one scan started and the
    /// batch saved when it is handed over.
    /// </summary>
    List<string> ScanBatch(QuickScanSettings setting, bool cacheToDisk = false)
    {
        var scanner = NewScanner();
        scanner.SetCacheToDisk(cacheToDisk);
        var files = new List<string>();
        var done = new ManualResetEventSlim();
        // Only the final hand-over, with doneScanning true, releases the wait.
        SaveBatches(scanner, files, doneScanning => { if (doneScanning) done.Set(); });
        // Sources are listed before OpenSource, in the same order Main uses.
        scanner.GetSources();
        scanner.CurrentSetting = setting;
        // AutoScan off makes this a single scan.
        scanner.AutoScan = false;
        Assert.True(scanner.OpenSource(setting));
        scanner.StartScan();
        Assert.True(done.Wait(15000), "no batch was handed over");
        // Stops the scanner so it does not keep watching the feeder after the test has its files.
        scanner.StopAutoScanning();
        return files;
    }

    static Bitmap Load(string file)
    {
        // The file is read into memory so the Bitmap does not hold the file open and Dispose can
        // delete the folder.
        return new Bitmap(new MemoryStream(File.ReadAllBytes(file)));
    }

    static string Magic(string file)
    {
        // Identifies the format by the first bytes: FF D8 for JPEG, "%P" for PDF, "II" or "MM" for
        // TIFF, 89 "P" for PNG, and "?" otherwise.
        var head = File.ReadAllBytes(file).Take(4).ToArray();
        if (head[0] == 0xFF && head[1] == 0xD8) return "JPEG";
        if (head[0] == (byte)'%' && head[1] == (byte)'P') return "PDF";
        if ((head[0] == (byte)'I' && head[1] == (byte)'I') || (head[0] == (byte)'M' && head[1] == (byte)'M')) return "TIFF";
        if (head[0] == 0x89 && head[1] == (byte)'P') return "PNG";
        return "?";
    }

    static int PdfPages(string file)
    {
        // Opened from the bytes and disposed once the page count is read.
        using (var pdf = UglyToad.PdfPig.PdfDocument.Open(File.ReadAllBytes(file)))
        {
            return pdf.NumberOfPages;
        }
    }

    string Out(string name)
    {
        return Path.Combine(m_Out, name);
    }

    /// <summary>
    /// The names PrinoDex reported, in order, are the only files in the output folder besides
    /// those the test put there. (PrinoDex joins some paths with a backslash, a folder
    /// separator under MONO_IOMAP.)
    /// </summary>
    void AssertWritten(IEnumerable<string> files, params string[] names)
    {
        // Backslashes become '/' so GetFileName finds the name, and the reported names must match
        // in order.
        Assert.Equal(names, files.Select(f => Path.GetFileName(f.Replace('\\', '/'))));
        // Both sides are sorted, so any extra or missing file in the output folder fails the test
        // whatever its order.
        Assert.Equal(names.Concat(m_Kept).OrderBy(n => n), Directory.GetFiles(m_Out).Select(Path.GetFileName).OrderBy(n => n));
    }

    [Fact]
    public void Sources_AreTheScannerFolders_ConnectedWhileTheirFolderExists()
    {
        // A second folder is a second source.
        Directory.CreateDirectory(Feeder("Other"));
        var scanner = NewScanner();

        // Sources are compared in ordinal order, where "Desk Scanner" comes before "Other".
        Assert.Equal(new[] { SOURCE, "Other" }.OrderBy(s => s, StringComparer.Ordinal), scanner.GetSources().Select(s => s.SourceName));
        Assert.True(scanner.isScannerConnected(SOURCE));
        Assert.False(scanner.isScannerConnected("Missing"));
        Directory.Delete(Feeder("Other"));
        // A source counts as connected only while its folder exists, and this is checked on each
        // call.
        Assert.False(scanner.isScannerConnected("Other"));
    }

    [Fact]
    public void OpenSource_ScansAtThePresetsResolutionAndColour()
    {
        AddSheet("a.png", 96, 192);
        var setting = Preset(QuickScanSettings.FILE_FIXED, QuickScanSettings.FILE_BMP);
        setting.DPI = QuickScanSettings.DPI_150;
        setting.Color = QuickScanSettings.COLOR_GRAYSCALE;

        // This batch caches its pages to disk.
        var files = ScanBatch(setting, true);

        // FileExtension 6 is PNG to PrinoDex, which keeps the pixel format.
        AssertWritten(files, "Scan.png");
        using (var page = Load(Out("Scan.png")))
        {
            // A 96 by 192 pixel sheet is 1 by 2 inches, so at 150 dpi it becomes 150 by 300, kept
            // as 8-bit indexed grey.
            Assert.Equal(new Size(150, 300), page.Size);
            Assert.Equal(PixelFormat.Format8bppIndexed, page.PixelFormat);
        }
    }

    [Fact]
    public void StartScan_TakesEveryFeederSheetIntoOneMultiPagePdf()
    {
        AddSheet("1.png");
        AddSheet("2.png");
        AddSheet("3.png");

        var files = ScanBatch(Preset(QuickScanSettings.FILE_FIXED, QuickScanSettings.FILE_PDF, QuickScanSettings.PAGE_MULTI), true);

        AssertWritten(files, "Scan.pdf");
        Assert.Equal("PDF", Magic(Out("Scan.pdf")));
        using (var pdf = UglyToad.PdfPig.PdfDocument.Open(File.ReadAllBytes(Out("Scan.pdf"))))
        {
            Assert.Equal(3, pdf.NumberOfPages);
            // A sheet of 1 x 1.5 inches.
            Assert.Equal(72, pdf.GetPage(1).Width, 1);
            // PDF sizes are in points, 72 to the inch, so 1 inch gives 72 and 1.5 inches gives
            // 108, within 1.
            Assert.Equal(108, pdf.GetPage(1).Height, 1);
        }
        // The scanned sheets are taken out of the feeder.
        Assert.Empty(Directory.GetFiles(Feeder(SOURCE)));
    }

    [Fact]
    public void ScannedDocumentsOverload_PutsMultiPageSheetsIntoOnePdf()
    {
        AddSheet("1.png");
        AddSheet("2.png");
        // Replaces the post-scan step with the overload that fills a dictionary of scanned
        // documents.
        m_PostScan = (scanner, files) =>
        {
            var documents = new Dictionary<string, ScannedDL>();
            scanner.PostScanImageProcessing(files, 90, 10, ref documents);
        };

        var files = ScanBatch(Preset(QuickScanSettings.FILE_FIXED, QuickScanSettings.FILE_PDF, QuickScanSettings.PAGE_MULTI));

        AssertWritten(files, "Scan.pdf");
        Assert.Equal(2, PdfPages(Out("Scan.pdf")));
    }

    [Fact]
    public void ClearSpecificImage_DropsOnlyTheLastPage()
    {
        // Called with no images held, this must not throw.
        NewScanner().ClearSpecificImage();
        AddSheet("1.png");
        AddSheet("2.png");
        // -1 stays if the handler never ran.
        int left = -1;
        m_PostScan = (scanner, files) =>
        {
            scanner.ClearSpecificImage();
            left = scanner.GetCurrentImageCount();
        };

        ScanBatch(Preset());

        // Two sheets minus the last one leaves one.
        Assert.Equal(1, left);
    }

    [Fact]
    public void ScanEvery_SavesEachBatchUntilTheSourceGoes()
    {
        var scanner = NewScanner();
        var files = new List<string>();
        // An AutoResetEvent lets each WaitOne consume exactly one batch.
        var batch = new AutoResetEvent(false);
        var finished = new ManualResetEventSlim();
        SaveBatches(scanner, files, doneScanning => batch.Set());
        scanner.FinishScanCallback += () => finished.Set();
        var setting = Preset(QuickScanSettings.FILE_ASCENDING, QuickScanSettings.FILE_JPG);
        setting.Color = QuickScanSettings.COLOR_BW;
        scanner.GetSources();
        scanner.CurrentSetting = setting;
        scanner.AutoScan = true;
        // With AutoScan on and ScanEvery 1, the scanner keeps scanning batches until it is
        // stopped.
        scanner.ScanEvery = 1;
        Assert.True(scanner.OpenSource(setting));

        // The second sheet is added only after the first batch arrives, so each sheet becomes its
        // own batch and its own file.
        AddSheet("1.png");
        scanner.StartScan();
        Assert.True(batch.WaitOne(15000));
        AddSheet("2.png");
        Assert.True(batch.WaitOne(15000));
        // Removing the feeder folder disconnects the source, which is expected to end auto
        // scanning.
        Directory.Delete(Feeder(SOURCE));

        Assert.True(finished.Wait(15000), "losing the source ends auto scanning");
        // Ascending naming in an empty folder is expected to give Scan2 and then Scan3.
        AssertWritten(files, "Scan2.jpg", "Scan3.jpg");
        Assert.Equal("JPEG", Magic(Out("Scan2.jpg")));
        Assert.Equal("JPEG", Magic(Out("Scan3.jpg")));
    }

    [Fact]
    public void EmptyFeeder_WaitsForASheet()
    {
        var scanner = NewScanner();
        var files = new List<string>();
        var done = new ManualResetEventSlim();
        SaveBatches(scanner, files, doneScanning => done.Set());
        var setting = Preset();
        scanner.GetSources();
        scanner.CurrentSetting = setting;
        Assert.True(scanner.OpenSource(setting));

        scanner.StartScan();
        // With no sheet, nothing is handed over within 2.5 seconds and no file appears.
        Assert.False(done.Wait(2500));
        Assert.Empty(Directory.GetFiles(m_Out));
        AddSheet("late.png");

        // A sheet added later is picked up by the scan already running.
        Assert.True(done.Wait(15000));
        scanner.StopAutoScanning();
        AssertWritten(files, "Scan.pdf");
        Assert.Equal(1, PdfPages(Out("Scan.pdf")));
    }

    [Fact]
    public void PerPageTiff_OneFileASheet_NumberedFromOne()
    {
        AddSheet("1.png");
        AddSheet("2.png");
        var setting = Preset(QuickScanSettings.FILE_FIXED, QuickScanSettings.FILE_TIF);
        setting.Color = QuickScanSettings.COLOR_BW;

        var files = ScanBatch(setting);

        // Per-page formats write one file per sheet, suffixed -1, -2.
        AssertWritten(files, "Scan-1.tif", "Scan-2.tif");
        Assert.Equal("TIFF", Magic(Out("Scan-1.tif")));
        Assert.Equal("TIFF", Magic(Out("Scan-2.tif")));
    }

    [Fact]
    public void PerPage_AStoredPresetsBmpSetting_WritesEverySheet()
    {
        AddSheet("1.png");
        AddSheet("2.png");

        // FileExtension 4 is named ".bmp"; PrinoDex saves it as a single page is saved.
        var files = ScanBatch(Preset(QuickScanSettings.FILE_FIXED, QuickScanSettings.FILE_WORD));

        AssertWritten(files, "Scan-1.bmp", "Scan-2.bmp");
    }

    [Fact]
    public void RowsColumns_AssemblesTheSheetsOnOneImage()
    {
        for (int i = 0; i < 6; i++) AddSheet(i + ".png");
        var setting = Preset(QuickScanSettings.FILE_FIXED, QuickScanSettings.FILE_JPG);
        setting.DPI = QuickScanSettings.DPI_100;
        setting.UseRowsCols = true;
        setting.Rows = 2;
        setting.Columns = 3;

        var files = ScanBatch(setting);

        AssertWritten(files, "Scan.jpg");
        Assert.Equal("JPEG", Magic(Out("Scan.jpg")));
        using (var page = Load(Out("Scan.jpg")))
        {
            // At 100 dpi each 96 by 144 sheet becomes 100 by 150, so 3 columns by 2 rows gives 300
            // by 300.
            Assert.Equal(new Size(3 * 100, 2 * 150), page.Size);
        }
    }

    [Fact]
    public void Angle_TurnsEachPage()
    {
        AddSheet("1.png", 96, 192);
        var setting = Preset(QuickScanSettings.FILE_FIXED, QuickScanSettings.FILE_BMP);
        setting.DPI = QuickScanSettings.DPI_100;
        setting.Angle = 90;

        ScanBatch(setting);

        using (var page = Load(Out("Scan.png")))
        {
            // 96 by 192 at 100 dpi is 100 by 200, and the 90 degree turn swaps it to 200 by 100.
            Assert.Equal(new Size(200, 100), page.Size);
        }
    }

    [Fact]
    public void DeskewCropAndCorrect_ReachTheSavedPages()
    {
        // 384 by 576 pixels is 4 by 6 inches, becoming 400 by 600 at 100 dpi. The second sheet is
        // drawn turned 5 degrees.
        AddSheet("1.png", 384, 576, 0, 170, 90);
        AddSheet("2.png", 384, 576, 5, 170, 90);
        var setting = Preset(QuickScanSettings.FILE_FIXED, QuickScanSettings.FILE_BMP);
        setting.DPI = QuickScanSettings.DPI_100;
        setting.Deskew = true;
        setting.AutoCrop = true;
        setting.AutoCorrect = true;

        var files = ScanBatch(setting);

        AssertWritten(files, "Scan-1.png", "Scan-2.png");
        using (var straight = Load(Out("Scan-1.png")))
        using (var skewed = Load(Out("Scan-2.png")))
        {
            // Cropped to the bars (3/4 of 400 wide), and the skewed sheet to about the same box.
            Assert.InRange(straight.Width, 295, 305);
            // Deskewing the turned sheet is expected to bring its crop within 6 pixels of the
            // straight one.
            Assert.InRange(skewed.Width - straight.Width, -6, 6);
            Assert.InRange(skewed.Height - straight.Height, -6, 6);
            // Grey 90 on grey 170, stretched to black on white.
            Assert.True(straight.GetPixel(straight.Width / 2, 1).R < 40);
            // Row 1 lies in the first bar, since the crop starts there. height/10+4 (about 41)
            // falls in the roughly 40 pixel gap below that bar, which is about 20 pixels high.
            Assert.True(straight.GetPixel(straight.Width / 2, straight.Height / 10 + 4).R > 215);
        }
    }

    [Fact]
    public void AutoCrop_KeepsABlackAndWhitePageWhole()
    {
        // At 100 dpi the bars start at x = 50, inside a byte of the 1 bpp rows.
        AddSheet("1.png", 384, 576);
        var setting = Preset(QuickScanSettings.FILE_FIXED, QuickScanSettings.FILE_BMP);
        setting.DPI = QuickScanSettings.DPI_100;
        setting.Color = QuickScanSettings.COLOR_BW;
        setting.AutoCrop = true;

        ScanBatch(setting);

        using (var page = Load(Out("Scan.png")))
        {
            // Cropped to the 288-pixel bars scaled to 100 dpi, about 300 wide.
            Assert.InRange(page.Width, 296, 304);
            // The top bar's rows are black from edge to edge, the gap below it white.
            Func<int, int> dark = y => Enumerable.Range(1, page.Width - 2).Count(x => page.GetPixel(x, y).R < 128);
            // Counts dark pixels from x 1 to width-2. Row 2 lies in the top bar, so all width-2
            // pixels are dark, and row 40 lies in the gap, so none are.
            Assert.Equal(page.Width - 2, dark(2));
            Assert.Equal(0, dark(40));
        }
    }

    [Theory]
    [InlineData(QuickScanSettings.FILE_FIXED)]
    [InlineData(QuickScanSettings.FILE_DATE)]
    [InlineData(QuickScanSettings.FILE_ASCENDING)]
    public void Naming_FollowsThePreset(int fileType)
    {
        // An empty Scan7.jpg is kept in the folder. Ascending naming is expected to give
        // Scan8.pdf, one past it, even though its extension differs.
        File.WriteAllText(Out("Scan7.jpg"), "");
        m_Kept.Add("Scan7.jpg");
        AddSheet("1.png");

        var files = ScanBatch(Preset(fileType, QuickScanSettings.FILE_PDF));

        // Fixed naming uses the image name alone, and date naming appends today's date as
        // yyyyMMdd.
        string name = fileType == QuickScanSettings.FILE_FIXED ? "Scan.pdf"
            : fileType == QuickScanSettings.FILE_DATE ? "Scan" + DateTime.Now.ToString("yyyyMMdd") + ".pdf"
            : "Scan8.pdf";
        AssertWritten(files, name);
        Assert.Equal("PDF", Magic(Out(name)));
    }

    [Fact]
    public void PromptedNaming_SavesUnderTheNameChosenInTheDialog()
    {
        AddSheet("1.png");
        // The save dialog is Mono's own form: the name is typed into it and Save clicked.
        var typist = new Thread(() =>
        {
            // Polls up to 150 times, 100 ms apart, for a form titled "Save As".
            for (int i = 0; i < 150; i++)
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Save As");
                if (dialog != null)
                {
                    // The dialog's controls are changed on the dialog's own thread through Invoke.
                    dialog.Invoke((Action)(() =>
                    {
                        var controls = Descendants(dialog).ToList();
                        // The exact ComboBox type with an editable drop-down is taken as the name
                        // field. A full path without an extension is typed, and the saved file
                        // gains .jpg.
                        controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = Out("chosen");
                        controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }));
                    return;
                }
                Thread.Sleep(100);
            }
        });
        typist.Start();

        var files = ScanBatch(Preset(QuickScanSettings.FILE_PROMPTED, QuickScanSettings.FILE_JPG));

        // Joining shows the thread found the dialog and clicked Save within the wait.
        Assert.True(typist.Join(30000));
        AssertWritten(files, "chosen.jpg");
        Assert.Equal("JPEG", Magic(Out("chosen.jpg")));
    }

    static IEnumerable<Control> Descendants(Control control)
    {
        // Walks depth first, yielding each child before its own descendants.
        foreach (Control child in control.Controls)
        {
            yield return child;
            foreach (var grandChild in Descendants(child)) yield return grandChild;
        }
    }

    [Fact]
    public void ClipboardAndPrint_WhenThePresetAsks_TheFileIsStillSaved()
    {
        AddSheet("1.png");
        var setting = Preset();
        setting.CopyToClipboard = true;
        setting.AutoPrint = true;
        // No printer is installed here; the printer named is refused and printing is skipped.
        setting.Printer = "No Such Printer";
        // Text is put on the clipboard first, so a later ContainsImage shows that the scan
        // replaced it.
        Clipboard.SetText("before");

        var files = ScanBatch(setting);

        AssertWritten(files, "Scan.pdf");
        Assert.Equal(1, PdfPages(Out("Scan.pdf")));
        // Mono's clipboard tells that it holds an image but does not hand images back.
        Assert.True(Clipboard.ContainsImage());
    }

    [Fact]
    public void Calibration_NotNeeded_CalibrateAndCleanNeedAConnectedSource()
    {
        var scanner = NewScanner();
        scanner.GetSources();
        // Opens the source by name alone, without a preset.
        Assert.True(scanner.OpenSource(SOURCE, true));

        Assert.False(scanner.NeedsCalibration());
        Assert.True(scanner.Calibrate());
        Assert.True(scanner.Clean());
        // Once the feeder folder is gone, Calibrate and Clean report failure.
        Directory.Delete(Feeder(SOURCE));
        Assert.False(scanner.Calibrate());
        Assert.False(scanner.Clean());
    }
}
