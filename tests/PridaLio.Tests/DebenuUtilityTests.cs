/*
 * Checks PritaTra.DebenuUtility's conversions on files made in a temp folder unique to each test
 * instance. Inputs are built with PdfSharp (MakePdf, optionally with a user password) or PdfPig's
 * document builder, or saved as JPEG with System.Drawing. Results are read back with PdfPig or
 * System.Drawing. The tests cover page sizing from JPEG pixels and DPI, rasterising pages at 300
 * DPI, JPEG output, password detection, text extraction with and without a password, and what a
 * missing file gives.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PritaTra;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;
using PigDocument = UglyToad.PdfPig.PdfDocument;
using SharpDocument = PdfSharp.Pdf.PdfDocument;

namespace PridaLio.Tests
{
    public class DebenuUtilityTests : IDisposable
    {
        /// <summary>
        /// The constructor creates this folder and Dispose deletes it with everything in it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "debenu-" + Guid.NewGuid().ToString("N"));

        public DebenuUtilityTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ConvertJpegToPdfMakesOnePageSizedByPixelsAndDpi()
        {
            byte[] data;
            // A new 300 x 150 pixel bitmap is saved as JPEG, giving the bytes whose header is
            // changed below.
            using (var bitmap = new Bitmap(300, 150))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Jpeg);
                data = stream.ToArray();
            }

            // libgdiplus writes no DPI into the JFIF header: set 150 x 300 DPI there (units, x and y density).
            data[13] = 1;
            data[15] = 150;
            data[16] = 300 >> 8;
            data[17] = 300 & 0xFF;
            var jpeg = Path.Combine(folder, "scan.jpg");
            File.WriteAllBytes(jpeg, data);

            // Page size in points is pixels / DPI * 72: width 300 / 150 * 72 = 144, height 150 /
            // 300 * 72 = 36.
            using (var document = PigDocument.Open(DebenuUtility.ConvertJpegToPdf(jpeg)))
            {
                var page = document.GetPage(1);
                Assert.Equal(1, document.NumberOfPages);
                // The precision argument 1 compares after rounding to one decimal place.
                Assert.Equal(300 / 150.0 * 72, page.Width, 1);
                Assert.Equal(150 / 300.0 * 72, page.Height, 1);
                Assert.Single(page.GetImages());
            }
        }

        [Fact]
        public void ConvertPdfToBitmapStacksPagesAt300Dpi()
        {
            // A black 1 x 1 inch page over a white 2 x 2 inch page.
            var pdf = MakePdf(Path.Combine(folder, "pages.pdf"), null, 72, 144);

            using (var bitmap = DebenuUtility.ConvertPdfToBitmap(pdf))
            {
                // At 300 DPI the widest page (2 in) gives 600 px of width, and the stacked heights
                // give 300 + 600 = 900 px.
                Assert.Equal(new Size(600, 900), bitmap.Size);
                Assert.Equal(300, bitmap.HorizontalResolution);
                // (150, 150) lies inside the black first page; y = 600 lies within the white
                // second page, which starts at y = 300.
                Assert.True(bitmap.GetPixel(150, 150).GetBrightness() < 0.1);
                Assert.True(bitmap.GetPixel(150, 600).GetBrightness() > 0.9);
            }
        }

        [Fact]
        public void ConvertPdfToJpegGivesJpegOfRenderedPage()
        {
            var pdf = MakePdf(Path.Combine(folder, "page.pdf"), null, 72);

            using (var image = Image.FromStream(new MemoryStream(DebenuUtility.ConvertPdfToJpeg(pdf))))
            {
                Assert.Equal(ImageFormat.Jpeg.Guid, image.RawFormat.Guid);
                // One 72-point page at 300 DPI is 300 x 300 pixels.
                Assert.Equal(new Size(300, 300), image.Size);
            }
        }

        [Fact]
        public void IsPasswordProtectedPdfOnlyForUserPassword()
        {
            var utility = new DebenuUtility();

            // MakePdf sets a user password only when one is given, so "locked" is protected and
            // "open" is not.
            Assert.True(utility.IsPasswordProtectedPdf(MakePdf(Path.Combine(folder, "locked.pdf"), "secret", 72)));
            Assert.False(utility.IsPasswordProtectedPdf(MakePdf(Path.Combine(folder, "open.pdf"), null, 72)));
        }

        [Fact]
        public void GetPDFTextJoinsPagesInOrder()
        {
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            foreach (var text in new[] { "Alpha", "Beta", "Gamma" })
            {
                // Three A4 pages, each with one word at the same point.
                builder.AddPage(PageSize.A4).AddText(text, 12, new UglyToad.PdfPig.Core.PdfPoint(72, 720), font);
            }

            var pdf = Path.Combine(folder, "text.pdf");
            File.WriteAllBytes(pdf, builder.Build());

            // Page texts are joined in page order with no separator.
            Assert.Equal("AlphaBetaGamma", new DebenuUtility().GetPDFText(pdf));

            // The same text behind a password, read with it.
            var locked = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Modify);
            locked.SecuritySettings.UserPassword = "secret";
            locked.SecuritySettings.OwnerPassword = "secret-owner";
            locked.Save(Path.Combine(folder, "locked.pdf"));
            Assert.Equal("AlphaBetaGamma", new DebenuUtility().GetPDFText(Path.Combine(folder, "locked.pdf"), "secret"));
        }

        [Fact]
        public void MissingFileGivesNullOrProtected()
        {
            var missing = Path.Combine(folder, "missing.pdf");

            // Each conversion and GetPDFText gives null for a path that does not exist.
            Assert.Null(DebenuUtility.ConvertJpegToPdf(missing));
            Assert.Null(DebenuUtility.ConvertPdfToBitmap(missing));
            Assert.Null(DebenuUtility.ConvertPdfToJpeg(missing));
            Assert.Null(new DebenuUtility().GetPDFText(missing));
            // No analysis gives empty info, which the caller reports as password protected.
            Assert.True(new DebenuUtility().IsPasswordProtectedPdf(missing));
        }

        /// <summary>
        /// Square pages of the given sides in points, the first black, the rest white.
        /// </summary>
        private static string MakePdf(string path, string userPassword, params double[] sides)
        {
            var document = new SharpDocument();
            foreach (var side in sides)
            {
                var page = document.AddPage();
                page.Width = XUnit.FromPoint(side);
                page.Height = XUnit.FromPoint(side);
                // PageCount is 1 only right after the first page is added, so only that page is
                // painted black and the rest stay white.
                if (document.PageCount == 1)
                {
                    using (var graphics = XGraphics.FromPdfPage(page))
                    {
                        graphics.DrawRectangle(XBrushes.Black, 0, 0, side, side);
                    }
                }
            }

            if (userPassword != null)
            {
                document.SecuritySettings.UserPassword = userPassword;
                // The owner password is the user password plus "-owner", so the two always differ.
                document.SecuritySettings.OwnerPassword = userPassword + "-owner";
            }

            document.Save(path);
            return path;
        }
    }
}
