// Stand-in for the Debenu PDF library (DebenuPDFLibraryDLL1011.PDFLibrary over dl.dll), with only the members
// DebenuUtility calls. It hands on to served packages: PDFsharp makes PDFs, PdfPig reads them (page count,
// text, password check) and Debian's pdftoppm renders pages. It makes and checks no unlock key.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using PdfSharp.Drawing;
using UglyToad.PdfPig;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace DebenuPDFLibraryDLL1011
{
    public class PDFLibrary
    {
        private readonly List<byte[]> images = new List<byte[]>();
        private readonly List<string> analyses = new List<string>();
        private readonly PdfSharp.Pdf.PdfDocument output = new PdfSharp.Pdf.PdfDocument();
        private byte[] selectedImage;
        private int origin;
        private byte[] loadedFile;
        private string loadedPassword;
        private int pageCount;

        /// <summary>
        /// The stand-in is itself the library, so nothing is loaded from the given path. Like a new
        /// library instance, it starts with a blank document of one page.
        /// </summary>
        public PDFLibrary(string libraryPath)
        {
            output.AddPage();
        }

        public bool LibraryLoaded()
        {
            return true;
        }

        /// <summary>
        /// No key is made or checked: the stand-in works without one and reports nothing unlocked.
        /// </summary>
        public int UnlockKey(string licenseKey)
        {
            return 0;
        }

        /// <summary>
        /// Read through managed file calls (which MONO_IOMAP maps); returns the new image's id.
        /// </summary>
        public int AddImageFromFile(string imageFileName, int options)
        {
            images.Add(File.ReadAllBytes(imageFileName));
            return images.Count;
        }

        public int SelectImage(int imageId)
        {
            selectedImage = images[imageId - 1];
            return 1;
        }

        public int ImageHorizontalResolution()
        {
            using (var image = SelectedImage())
            {
                return (int) Math.Round(image.HorizontalResolution);
            }
        }

        public int ImageVerticalResolution()
        {
            using (var image = SelectedImage())
            {
                return (int) Math.Round(image.VerticalResolution);
            }
        }

        public int ImageWidth()
        {
            using (var image = SelectedImage())
            {
                return image.Width;
            }
        }

        public int ImageHeight()
        {
            using (var image = SelectedImage())
            {
                return image.Height;
            }
        }

        /// <summary>
        /// Sizes the page in points.
        /// </summary>
        public int SetPageDimensions(double width, double height)
        {
            output.Pages[0].Width = XUnit.FromPoint(width);
            output.Pages[0].Height = XUnit.FromPoint(height);
            return 1;
        }

        /// <summary>
        /// 0 (the default) puts (0, 0) at the bottom-left corner of the page, 1 at the top-left.
        /// </summary>
        public int SetOrigin(int newOrigin)
        {
            origin = newOrigin;
            return 1;
        }

        /// <summary>
        /// Draws the selected image with its top-left corner at (left, top), measured from the origin.
        /// </summary>
        public int DrawImage(double left, double top, double width, double height)
        {
            var page = output.Pages[0];
            using (var graphics = XGraphics.FromPdfPage(page))
            {
                var y = origin == 1 ? top : page.Height.Point - top;
                graphics.DrawImage(XImage.FromStream(new MemoryStream(selectedImage)), left, y, width, height);
            }

            return 1;
        }

        public byte[] SaveToString()
        {
            using (var stream = new MemoryStream())
            {
                output.Save(stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Throws when the file is missing or cannot be opened with the password.
        /// </summary>
        public int LoadFromFile(string fileName, string password)
        {
            var data = File.ReadAllBytes(fileName);
            using (var document = PdfDocument.Open(data, new ParsingOptions { Password = password }))
            {
                pageCount = document.NumberOfPages;
            }

            loadedFile = data;
            loadedPassword = password;
            return 1;
        }

        public int PageCount()
        {
            return pageCount;
        }

        /// <summary>
        /// Renders a page of the loaded file (1-based) as PNG with pdftoppm, fed the file on its standard input.
        /// </summary>
        public byte[] RenderPageToString(double dpi, int page, int options)
        {
            var arguments = string.Format(CultureInfo.InvariantCulture, "-r {0} -f {1} -l {1} -png", dpi, page);
            if (!string.IsNullOrEmpty(loadedPassword))
            {
                arguments += " -upw \"" + loadedPassword + "\"";
            }

            var start = new ProcessStartInfo("pdftoppm", arguments + " -")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(start))
            using (var png = new MemoryStream())
            {
                var reading = process.StandardOutput.BaseStream.CopyToAsync(png);
                process.StandardInput.BaseStream.Write(loadedFile, 0, loadedFile.Length);
                process.StandardInput.Close();
                reading.Wait();
                process.WaitForExit();
                return png.ToArray();
            }
        }

        /// <summary>
        /// Returns the analysis id, or 0 when the file cannot be opened with the password (or at all): then
        /// there is no analysis and every item of it reads empty.
        /// </summary>
        public int AnalyseFile(string inputFileName, string password)
        {
            try
            {
                using (var document = PdfDocument.Open(File.ReadAllBytes(inputFileName), new ParsingOptions { Password = password }))
                {
                    analyses.Add(document.Version.ToString(CultureInfo.InvariantCulture));
                    return analyses.Count;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Item 0 is the PDF version of the analysed file; anything unknown reads empty.
        /// </summary>
        public string GetAnalysisInfo(int analysisId, int analysisItem)
        {
            return analysisId >= 1 && analysisId <= analyses.Count && analysisItem == 0 ? analyses[analysisId - 1] : string.Empty;
        }

        /// <summary>
        /// The text of one page (1-based) in content order, lines ended by new lines.
        /// </summary>
        public string ExtractFilePageText(string inputFileName, string password, int page, int options)
        {
            using (var document = PdfDocument.Open(File.ReadAllBytes(inputFileName), new ParsingOptions { Password = password }))
            {
                return ContentOrderTextExtractor.GetText(document.GetPage(page));
            }
        }

        private Image SelectedImage()
        {
            return Image.FromStream(new MemoryStream(selectedImage));
        }
    }
}
