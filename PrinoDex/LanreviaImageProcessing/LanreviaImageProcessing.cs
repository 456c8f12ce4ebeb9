using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Windows.Forms;
using DrateVik;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace LanreviaImageProcessing
{
    /// <summary>
    /// The contract of DalneVel's file-copy service, as far as it is used here.
    /// </summary>
    [ServiceContract(Name = "IPridaLioService")]
    public interface IFileCopyService
    {
        [OperationContract]
        bool CopySourceFileToDestination(string strSourceFilePath, string strDestinationFilePath);
    }

    /// <summary>
    /// Post-scan image work: deskew, crop, contrast, rotation, assembling pages, saving, printing
    /// and the clipboard. A method that takes the image by ref and makes a new one disposes the
    /// one it was given.
    /// </summary>
    public class LanreviaImageProcessing
    {
        // Format codes of Save, as PrinoDex derives them from QuickScanSettings.FileExtension.
        const int FORMAT_JPEG = 1;
        const int FORMAT_TIFF = 2;
        const int FORMAT_PDF = 4;
        const int FORMAT_SEARCHABLE_PDF = 8;
        const int FORMAT_PNG = 22;
        // DalneVel's default base address.
        const string FILE_COPY_SERVICE_ADDRESS = "http://localhost:8731/PridaLioService";

        /// <summary>
        /// When a folder refuses a file, it is written to a temporary file and DalneVel's service,
        /// which may write where the user may not, copies it there.
        /// </summary>
        public bool AllowServiceToWrite { get; set; }

        /// <summary>
        /// Writes the image as fileExt says (FORMAT_*). compression is the JPEG quality (0-100) of
        /// JPEG files and PDF pages. Mode "C" creates the file, replacing one of that name; any
        /// other mode leaves an existing file alone and fails.
        /// </summary>
        public bool Save(Bitmap image, string filename, int fileExt, int compression, string mode)
        {
            try
            {
                FileMode fileMode = mode == "C" ? FileMode.Create : FileMode.CreateNew;
                switch (fileExt)
                {
                    case FORMAT_JPEG:
                        return WriteFile(filename, fileMode, fs => WriteJpeg(image, fs, compression));
                    case FORMAT_TIFF:
                        // GDI+ on Mono writes TIFF only from 24 or 32 bpp.
                        using (Bitmap rgb = To24bpp(image, image.Width, image.Height))
                        {
                            return WriteFile(filename, fileMode, fs => rgb.Save(fs, ImageFormat.Tiff));
                        }
                    case FORMAT_PNG:
                        return WriteFile(filename, fileMode, fs => image.Save(fs, ImageFormat.Png));
                    case FORMAT_PDF:
                    case FORMAT_SEARCHABLE_PDF:
                        PdfDocument doc = new PdfDocument();
                        AddPdfPage(doc, image, compression);
                        return WriteFile(filename, fileMode, fs => doc.Save(fs, false));
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
            }
            return false;
        }

        /// <summary>
        /// One PDF page an image, each page the size of its image at the image's resolution.
        /// </summary>
        public bool SaveMultiPagePDF(List<LanreviaImage> images, string filename)
        {
            try
            {
                PdfDocument doc = new PdfDocument();
                foreach (LanreviaImage image in images)
                {
                    AddPdfPage(doc, image.GetImage(), 90);
                    image.ClearImage();
                }
                return WriteFile(filename, FileMode.Create, fs => doc.Save(fs, false));
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return false;
            }
        }

        static void AddPdfPage(PdfDocument doc, Bitmap image, int quality)
        {
            MemoryStream ms = new MemoryStream();
            if (image.PixelFormat == PixelFormat.Format1bppIndexed) image.Save(ms, ImageFormat.Png);
            else WriteJpeg(image, ms, quality);
            ms.Position = 0;
            XImage ximage = XImage.FromStream(ms);
            PdfPage page = doc.AddPage();
            page.Width = XUnit.FromPoint(image.Width * 72.0 / Dpi(image.HorizontalResolution));
            page.Height = XUnit.FromPoint(image.Height * 72.0 / Dpi(image.VerticalResolution));
            using (XGraphics gfx = XGraphics.FromPdfPage(page))
            {
                gfx.DrawImage(ximage, 0, 0, page.Width.Point, page.Height.Point);
            }
        }

        static double Dpi(float resolution)
        {
            return resolution > 0 ? resolution : 96;
        }

        static void WriteJpeg(Bitmap image, Stream stream, int quality)
        {
            ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (EncoderParameters parameters = new EncoderParameters(1))
            {
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)Math.Max(0, Math.Min(100, quality)));
                image.Save(stream, codec, parameters);
            }
        }

        /// <summary>
        /// Writes through a managed file stream (so MONO_IOMAP maps Windows paths). A refused
        /// folder goes through the file-copy service when AllowServiceToWrite is on.
        /// </summary>
        bool WriteFile(string filename, FileMode mode, Action<Stream> write)
        {
            try
            {
                using (FileStream fs = new FileStream(filename, mode, FileAccess.Write))
                {
                    write(fs);
                }
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                if (!AllowServiceToWrite) throw;
            }
            string temp = Path.GetTempFileName();
            try
            {
                using (FileStream fs = File.Create(temp))
                {
                    write(fs);
                }
                ChannelFactory<IFileCopyService> factory = new ChannelFactory<IFileCopyService>(new BasicHttpBinding(), new EndpointAddress(FILE_COPY_SERVICE_ADDRESS));
                try
                {
                    return factory.CreateChannel().CopySourceFileToDestination(temp, filename);
                }
                finally
                {
                    factory.Abort();
                }
            }
            finally
            {
                File.Delete(temp);
            }
        }

        /// <summary>
        /// Lays the images out row by row in a grid of rows x columns cells, each cell the size of
        /// the largest image, on white. Rows are added when there are more images than cells.
        /// </summary>
        public void AssembleImages(List<LanreviaImage> images, int rows, int columns, ref Bitmap assembled)
        {
            if (images.Count == 0) return;
            columns = Math.Max(1, columns);
            rows = Math.Max(Math.Max(1, rows), (images.Count + columns - 1) / columns);
            int cellW = 0, cellH = 0;
            float dpiX = 0, dpiY = 0;
            foreach (LanreviaImage image in images)
            {
                Bitmap bmp = image.GetImage();
                cellW = Math.Max(cellW, bmp.Width);
                cellH = Math.Max(cellH, bmp.Height);
                dpiX = Math.Max(dpiX, bmp.HorizontalResolution);
                dpiY = Math.Max(dpiY, bmp.VerticalResolution);
            }
            Bitmap result = new Bitmap(cellW * columns, cellH * rows, PixelFormat.Format24bppRgb);
            result.SetResolution(dpiX, dpiY);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(Color.White);
                for (int i = 0; i < images.Count; i++)
                {
                    Bitmap bmp = images[i].GetImage();
                    g.DrawImage(bmp, new Rectangle(i % columns * cellW, i / columns * cellH, bmp.Width, bmp.Height));
                    images[i].ClearImage();
                }
            }
            if (assembled != null) assembled.Dispose();
            assembled = result;
        }

        /// <summary>
        /// Turns the image clockwise by 90, 180 or 270 degrees; other angles leave it as it is.
        /// </summary>
        public void Rotate(ref Bitmap image, int angle)
        {
            switch ((angle % 360 + 360) % 360)
            {
                case 90:
                    image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
                case 180:
                    image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
                case 270:
                    image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
            }
        }

        /// <summary>
        /// Projection-profile deskew: the dark pixels of a reduced copy are projected onto rows
        /// at each angle from -maxAngle to maxAngle in steps of 1/stepsPerDegree degree; the
        /// angle whose profile is sharpest (largest sum of squared row counts) is the skew, and
        /// the image is turned back by it on a canvas of the same size.
        /// </summary>
        public void Deskew(ref Bitmap image, int maxAngle, int stepsPerDegree)
        {
            if (maxAngle <= 0) return;
            // Beyond 45 degrees rows and columns change places.
            maxAngle = Math.Min(maxAngle, 45);
            double scale = Math.Min(1.0, 1000.0 / Math.Max(image.Width, image.Height));
            int w = Math.Max(1, (int)(image.Width * scale)), h = Math.Max(1, (int)(image.Height * scale));
            byte[] lum = Luminance(image, w, h);
            List<int> darkX = new List<int>(), darkY = new List<int>();
            for (int i = 0; i < lum.Length; i++)
            {
                if (lum[i] < 128)
                {
                    darkX.Add(i % w);
                    darkY.Add(i / w);
                }
            }
            if (darkX.Count == 0) return;
            int steps = Math.Max(1, stepsPerDegree);
            double best = 0, bestScore = -1;
            long[] bins = new long[h + 2 * w + 2];
            for (int a = -maxAngle * steps; a <= maxAngle * steps; a++)
            {
                double tan = Math.Tan((double)a / steps * Math.PI / 180);
                Array.Clear(bins, 0, bins.Length);
                for (int i = 0; i < darkX.Count; i++) bins[(int)Math.Round(darkY[i] - darkX[i] * tan) + w + 1]++;
                double score = 0;
                foreach (long n in bins) score += n * n;
                // Ties keep the angle nearest to zero.
                if (score > bestScore || (score == bestScore && Math.Abs(a) < Math.Abs(best * steps)))
                {
                    bestScore = score;
                    best = (double)a / steps;
                }
            }
            if (best == 0) return;
            Bitmap result = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb);
            result.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            using (Graphics g = Graphics.FromImage(result))
            {
                // The corners uncovered are filled with the colour of the image's own corner.
                g.Clear(image.GetPixel(0, 0));
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.TranslateTransform(image.Width / 2f, image.Height / 2f);
                g.RotateTransform((float)-best);
                g.TranslateTransform(-image.Width / 2f, -image.Height / 2f);
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
            }
            Replace(ref image, ToFormat(result, image.PixelFormat));
        }

        /// <summary>
        /// Trims near-uniform borders: from each edge, rows and columns are cut while at most
        /// noisePercent of their pixels differ in brightness from the top-left pixel by more than
        /// tolerance (0-255). An image that is uniform throughout is left as it is.
        /// </summary>
        public void AutoCrop(ref Bitmap image, int tolerance, int noisePercent)
        {
            int w = image.Width, h = image.Height;
            byte[] lum = Luminance(image, w, h);
            int reference = lum[0];
            Func<int, int, int, int, int, bool> isBorder = (x, y, dx, dy, length) =>
            {
                int differing = 0;
                for (int i = 0; i < length; i++, x += dx, y += dy)
                {
                    if (Math.Abs(lum[y * w + x] - reference) > tolerance) differing++;
                }
                return differing * 100 <= noisePercent * length;
            };
            int top = 0, bottom = h - 1, left = 0, right = w - 1;
            while (top < h && isBorder(0, top, 1, 0, w)) top++;
            if (top == h) return;
            while (isBorder(0, bottom, 1, 0, w)) bottom--;
            // Columns are judged on the rows that are kept.
            while (left < right && isBorder(left, top, 0, 1, bottom - top + 1)) left++;
            while (right > left && isBorder(right, top, 0, 1, bottom - top + 1)) right--;
            if (top == 0 && left == 0 && bottom == h - 1 && right == w - 1) return;
            Rectangle crop = Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
            if (image.PixelFormat != PixelFormat.Format1bppIndexed)
            {
                Replace(ref image, image.Clone(crop, image.PixelFormat));
                return;
            }
            // GDI+ on Mono scrambles a 1 bpp Clone whose edges are not on whole bytes: black and
            // white is cut from a 24 bpp copy and turned back.
            using (Bitmap rgb = To24bpp(image, w, h))
            {
                Replace(ref image, ToFormat(rgb.Clone(crop, rgb.PixelFormat), image.PixelFormat));
            }
        }

        /// <summary>
        /// Contrast stretch: the brightness range between the darkest and the brightest 0.5% of
        /// the pixels is spread over 0-255, the same mapping for each channel. Black-and-white
        /// images are left as they are; grey ones get their palette mapped.
        /// </summary>
        public void AutoCorrect(ref Bitmap image)
        {
            if (image.PixelFormat == PixelFormat.Format1bppIndexed) return;
            byte[] lum = Luminance(image, image.Width, image.Height);
            int[] histogram = new int[256];
            foreach (byte l in lum) histogram[l]++;
            int cut = lum.Length / 200, lo = 0, hi = 255;
            for (int sum = 0; lo < 255 && (sum += histogram[lo]) <= cut; ) lo++;
            for (int sum = 0; hi > 0 && (sum += histogram[hi]) <= cut; ) hi--;
            if (hi - lo < 16 || (lo == 0 && hi == 255)) return;
            byte[] map = new byte[256];
            for (int v = 0; v < 256; v++) map[v] = (byte)Math.Max(0, Math.Min(255, (v - lo) * 255 / (hi - lo)));
            if (image.PixelFormat == PixelFormat.Format8bppIndexed)
            {
                ColorPalette palette = image.Palette;
                for (int i = 0; i < palette.Entries.Length; i++)
                {
                    Color c = palette.Entries[i];
                    palette.Entries[i] = Color.FromArgb(map[c.R], map[c.G], map[c.B]);
                }
                image.Palette = palette;
                return;
            }
            Bitmap result = To24bpp(image, image.Width, image.Height);
            Rectangle rect = new Rectangle(0, 0, result.Width, result.Height);
            BitmapData data = result.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            byte[] bytes = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            for (int i = 0; i < bytes.Length; i++) bytes[i] = map[bytes[i]];
            Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
            result.UnlockBits(data);
            Replace(ref image, result);
        }

        static void Replace(ref Bitmap image, Bitmap result)
        {
            image.Dispose();
            image = result;
        }

        /// <summary>
        /// A 24 bpp copy of the image drawn at w x h, keeping the image's resolution.
        /// </summary>
        static Bitmap To24bpp(Bitmap image, int w, int h)
        {
            Bitmap result = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            result.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(Color.White);
                g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                g.DrawImage(image, new Rectangle(0, 0, w, h));
            }
            return result;
        }

        /// <summary>
        /// Brightness (0-255) of each pixel of the image drawn at w x h, row by row.
        /// </summary>
        static byte[] Luminance(Bitmap image, int w, int h)
        {
            byte[] lum = new byte[w * h];
            using (Bitmap rgb = To24bpp(image, w, h))
            {
                BitmapData data = rgb.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                byte[] bytes = new byte[data.Stride * h];
                Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
                rgb.UnlockBits(data);
                for (int y = 0; y < h; y++)
                {
                    for (int x = 0; x < w; x++)
                    {
                        int s = y * data.Stride + x * 3;
                        lum[y * w + x] = (byte)((bytes[s + 2] * 299 + bytes[s + 1] * 587 + bytes[s] * 114) / 1000);
                    }
                }
            }
            return lum;
        }

        /// <summary>
        /// Turns a 24 bpp image back into grey (8 bpp) or black and white (1 bpp, brightness
        /// below 128 black) when the format asks for it; otherwise returns it unchanged.
        /// </summary>
        static Bitmap ToFormat(Bitmap rgb, PixelFormat format)
        {
            if (format != PixelFormat.Format8bppIndexed && format != PixelFormat.Format1bppIndexed) return rgb;
            int w = rgb.Width, h = rgb.Height;
            byte[] lum = Luminance(rgb, w, h);
            Bitmap result = new Bitmap(w, h, format);
            result.SetResolution(rgb.HorizontalResolution, rgb.VerticalResolution);
            if (format == PixelFormat.Format8bppIndexed)
            {
                ColorPalette palette = result.Palette;
                for (int i = 0; i < 256; i++) palette.Entries[i] = Color.FromArgb(i, i, i);
                result.Palette = palette;
            }
            BitmapData data = result.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, format);
            byte[] bytes = new byte[data.Stride * h];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    byte l = lum[y * w + x];
                    if (format == PixelFormat.Format8bppIndexed) bytes[y * data.Stride + x] = l;
                    else if (l >= 128) bytes[y * data.Stride + x / 8] |= (byte)(0x80 >> (x % 8));
                }
            }
            Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
            result.UnlockBits(data);
            rgb.Dispose();
            return result;
        }

        /// <summary>
        /// Prints the image on the named printer (the default one when the name is empty), at
        /// its size at dpi, or fitted to the page when printFit is on; text, when given, is
        /// printed above it. With showPrintDialog the print dialog comes first, and a cancel
        /// prints nothing.
        /// </summary>
        public bool Print(Bitmap image, string printer, int dpi, bool showPrintDialog, bool printFit, string text)
        {
            try
            {
                using (PrintDocument doc = new PrintDocument())
                {
                    if (!String.IsNullOrEmpty(printer)) doc.PrinterSettings.PrinterName = printer;
                    if (!doc.PrinterSettings.IsValid) return false;
                    if (showPrintDialog)
                    {
                        using (PrintDialog dialog = new PrintDialog())
                        {
                            dialog.Document = doc;
                            if (dialog.ShowDialog() != DialogResult.OK) return false;
                        }
                    }
                    doc.PrintPage += (sender, e) =>
                    {
                        RectangleF area = e.MarginBounds;
                        if (!String.IsNullOrEmpty(text))
                        {
                            using (Font font = new Font(FontFamily.GenericSansSerif, 10))
                            {
                                e.Graphics.DrawString(text, font, Brushes.Black, area.Left, area.Top);
                                float line = font.GetHeight(100);
                                area = new RectangleF(area.Left, area.Top + line, area.Width, area.Height - line);
                            }
                        }
                        // Page units are hundredths of an inch.
                        double perInch = dpi > 0 ? dpi : Dpi(image.HorizontalResolution);
                        SizeF size = new SizeF((float)(image.Width * 100 / perInch), (float)(image.Height * 100 / perInch));
                        float fit = printFit ? Math.Min(area.Width / size.Width, area.Height / size.Height) : 1;
                        e.Graphics.DrawImage(image, area.Left, area.Top, size.Width * fit, size.Height * fit);
                    };
                    doc.Print();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return false;
            }
        }

        public bool CopyToClipboard(Bitmap image)
        {
            try
            {
                // The clipboard gets a copy of its own, since the caller frees the image.
                Clipboard.SetImage((Bitmap)image.Clone());
                return true;
            }
            catch (Exception ex)
            {
                LogHandler.LogError(ex);
                return false;
            }
        }
    }
}
