/*
 * Wraps a native PDF library loaded from the executing assembly's folder to turn a JPEG into a
 * one-page PDF, render every PDF page into one tall bitmap or JPEG, check a PDF for protection and
 * pull out its text. Every public method builds its own library instance, unlocks it with the
 * shared key from PdfTask, and works only if LibraryLoaded succeeds. Otherwise it returns null,
 * empty or false. ConvertPdfToJpeg relies on ConvertPdfToBitmap, which renders each page and hands
 * the list to GetCombinedImage for stacking. Most methods turn any exception into a null result,
 * so callers must check for null rather than catch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using DebenuPDFLibraryDLL1011;

namespace PritaTra
{
    public class DebenuUtility
    {
        /// <summary>
        ///     To convert Jpeg file to pdf
        ///     https://debenu.com/pdf-library/version-history/convert-jpeg-to-pdf-pdf-library-version-10-11/
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static byte[] ConvertJpegToPdf(string strFileName)
        {
            byte[] returnValue = null;

            try
            {
                // The library path is resolved next to the executing assembly, so the result does
                // not depend on the process's current directory.
                var pdfLibrary = new PDFLibrary(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "dl.dll"));

                if (pdfLibrary.LibraryLoaded())
                {
                    pdfLibrary.UnlockKey(PdfTask.DebenuPDFLibraryUnlockKey);
                    // The second argument to AddImageFromFile is passed as 0. The returned ID must
                    // be selected before the resolution and size queries below, because those read
                    // from the selected image.
                    var intImageId = pdfLibrary.AddImageFromFile(strFileName, 0);
                    pdfLibrary.SelectImage(intImageId);

                    var intHorizontalDPI = pdfLibrary.ImageHorizontalResolution();
                    var intVerticalDPI = pdfLibrary.ImageVerticalResolution();

                    // Check for reasonable input parameters
                    if (intHorizontalDPI == 0)
                    {
                        // A zero DPI would divide by zero in the page-size step below. Falling
                        // back to 72 makes one pixel equal one point, so the page size equals the
                        // pixel size.
                        intHorizontalDPI = 72;
                    }

                    if (intVerticalDPI == 0)
                    {
                        intVerticalDPI = 72;
                    }

                    // Use horizontal and vertical DPIs to calculate page dimensions
                    var pdfPageWidth = pdfLibrary.ImageWidth() / (double) intHorizontalDPI * 72;
                    var pdfPageHeight = pdfLibrary.ImageHeight() / (double) intVerticalDPI * 72;

                    pdfLibrary.SetPageDimensions(pdfPageWidth, pdfPageHeight);
                    pdfLibrary.SetOrigin(1);
                    // The image is drawn from 0,0 at the full page size, so it fills the page with
                    // no margin.
                    pdfLibrary.DrawImage(0, 0, pdfPageWidth, pdfPageHeight);
                    returnValue = pdfLibrary.SaveToString();
                }

                // This is still null if the library failed to load. Exceptions from the library
                // also yield null through the catch below.
                return returnValue ;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        ///     To convert PDF file to JPEG
        ///     https://debenu.com/pdf-library/version-history/convert-pdf-to-jpeg-or-png-pdf-library-version-10-11/
        /// </summary>
        /// <param name="strFileName"></param>
        public static byte[] ConvertPdfToJpeg(string strFileName)
        {
            byte[] returnValue = null;

            // A null bitmap means a failed load, a render error or a combine error, and in those
            // cases the method returns null.
            var bitmapImage = ConvertPdfToBitmap(strFileName);
            if (bitmapImage != null)
            {
                using (var stream = new MemoryStream())
                {
                    // Saving to the stream before disposing the bitmap is required, because the
                    // JPEG bytes are read back from the stream.
                    bitmapImage.Save(stream, ImageFormat.Jpeg);
                    returnValue = stream.ToArray();
                }
                bitmapImage.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        ///     To convert PDF file to Bitmap
        ///     https://debenu.com/pdf-library/version-history/convert-pdf-to-jpeg-or-png-pdf-library-version-10-11/
        /// </summary>
        /// <param name="strFileName"></param>
        public static Bitmap ConvertPdfToBitmap(string strFileName)
        {
            Bitmap returnValue = null;

            try
            {
                var strPDFLibraryFileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "dl.dll");
                var listOfImages = new List<Bitmap>();
                var pdfLibrary = new PDFLibrary(strPDFLibraryFileName);

                if (pdfLibrary.LibraryLoaded())
                {
                    pdfLibrary.UnlockKey(PdfTask.DebenuPDFLibraryUnlockKey);
                    pdfLibrary.LoadFromFile(strFileName, string.Empty);

                    var pageCount = pdfLibrary.PageCount();
                    // Page numbers here are 1-based, running from 1 to PageCount inclusive.
                    for (var i = 1; i <= pageCount; i++)
                    {
                        // Each page is rendered at 300 DPI with the third argument 0, and the
                        // returned bytes are decoded into a Bitmap.
                        var pageImage =
                            (Bitmap) Image.FromStream(new MemoryStream(pdfLibrary.RenderPageToString(300, i, 0)));
                        // This stamps the bitmap with the 300 DPI it was rendered at, so the size
                        // metadata matches the pixel count.
                        pageImage.SetResolution(300, 300);
                        listOfImages.Add(pageImage);
                    }

                    // The page bitmaps are disposed only after combining, because GetCombinedImage
                    // draws from them. If an exception occurs before this point, the pages are not
                    // disposed.
                    returnValue = GetCombinedImage(listOfImages, 300);
                    foreach (var pageImage in listOfImages) pageImage.Dispose();
                }

                return returnValue;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        ///     To get the combined image
        /// </summary>
        private static Bitmap GetCombinedImage(List<Bitmap> listOfImages, float dpi)
        {
            // Stacks the pages vertically into one bitmap whose width is the widest page and whose
            // height is the sum of all page heights. An empty list throws on the widest-width
            // lookup, and the catch turns that into null.
            try
            {
                var lstImageWidths = new List<int>();
                var intPosition = 0;
                var intHeight = 0;

                foreach (Image image in listOfImages)
                {
                    lstImageWidths.Add(image.Width);
                    intHeight = intHeight + image.Height;
                }

                lstImageWidths.Sort(); //Collection is sorted in ascending order, so the last entry is the widest image

                var outputImage = new Bitmap(lstImageWidths[lstImageWidths.Count - 1], intHeight);
                outputImage.SetResolution(dpi, dpi);
                var g = Graphics.FromImage(outputImage);

                // Narrower pages do not cover the full width, so the background color fills the
                // uncovered area on their right.
                g.Clear(SystemColors.AppWorkspace);
                foreach (var image in listOfImages)
                {
                    // intHeight is reused as the running top offset for drawing. For pages 3300
                    // and 3000 pixels tall, the first page is drawn at 0 and intHeight is reset to
                    // 3300. The second page is then drawn at 3300, filling the 6300-pixel canvas.
                    if (intPosition == 0)
                    {
                        g.DrawImage(image, new Point(0, 0));
                        intPosition += 1;
                        intHeight = image.Height;
                    }
                    else
                    {
                        g.DrawImage(image, new Point(0, intHeight));
                        intHeight = intHeight + image.Height;
                    }
                }

                g.Dispose();

                return outputImage;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        ///     To verify whether PDF document is password protected
        ///     https://debenu.com/pdf-library/version-history/check-for-encrypted-pdf-documents-pdf-library-version-10-11/
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public bool IsPasswordProtectedPdf(string strFileName)
        {
            var pdfLibrary =
                new PDFLibrary(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "dl.dll"));
            if (pdfLibrary.LibraryLoaded())
            {
                pdfLibrary.UnlockKey(PdfTask.DebenuPDFLibraryUnlockKey);
                // The file is analysed with an empty password. The result is based on whether item
                // 0 of that analysis comes back null or empty.
                var intAnalysisId = pdfLibrary.AnalyseFile(strFileName, string.Empty);

                return string.IsNullOrEmpty(pdfLibrary.GetAnalysisInfo(intAnalysisId, 0));
            }

            // If the library fails to load, the file is reported as not protected.
            return false;
        }

        /// <summary>
        ///     To extract PDF text from PDF document
        ///     https://debenu.com/pdf-library/version-history/extract-text-from-null-and-ansi-password-protected-pdf-pdf-library-version-10-11/
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public string GetPDFText(string strFileName, string password = "")
        {
            try
            {
                var content = string.Empty;

                var pdfLibrary =
                    new PDFLibrary(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "dl.dll"));
                if (pdfLibrary.LibraryLoaded())
                {
                    pdfLibrary.UnlockKey(PdfTask.DebenuPDFLibraryUnlockKey);
                    // LoadFromFile opens the document with the given password, which is empty by
                    // default, so that PageCount is available for the loop.
                    pdfLibrary.LoadFromFile(strFileName, password);
                    var pageCount = pdfLibrary.PageCount();

                    for (var i = 1; i <= pageCount; i++)
                    {
                        // Each page's text is extracted from the file path with option 7, and page
                        // texts are appended with no separator between them.
                        content = content + pdfLibrary.ExtractFilePageText(strFileName, password, i, 7);
                    }
                }

                return content;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
