using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace LanreviaImageProcessing
{
    /// <summary>
    /// One scanned page, kept in memory or cached in a temporary file on disk. GetImage hands out
    /// a working copy, the same one until ClearImage frees it, so a caller may change or replace
    /// it without touching the stored image. GetOriginalBitmap gives the stored image itself.
    /// DeleteImage frees everything, the cache file too.
    /// </summary>
    public class LanreviaImage
    {
        private Bitmap m_Image;
        private string m_CacheFile;
        private float m_DpiX, m_DpiY;
        private Bitmap m_Working;

        /// <summary>
        /// Takes the image over, in place of any image held before. When it is cached to disk it
        /// is written to a temporary file and disposed.
        /// </summary>
        public void CreateImage(Bitmap image, bool cacheToDisk)
        {
            if (image == m_Working) m_Working = null;
            if (image == m_Image) m_Image = null;
            DeleteImage();
            if (!cacheToDisk)
            {
                m_Image = image;
                return;
            }
            m_DpiX = image.HorizontalResolution;
            m_DpiY = image.VerticalResolution;
            m_CacheFile = Path.GetTempFileName();
            using (FileStream fs = File.Create(m_CacheFile))
            {
                // PNG keeps the pixel format; its resolution is kept aside, since GDI+ on Mono
                // does not write it.
                image.Save(fs, ImageFormat.Png);
            }
            image.Dispose();
        }

        public Bitmap GetImage()
        {
            if (m_Working == null) m_Working = CloneImage();
            return m_Working;
        }

        /// <summary>
        /// A new copy of the image, owned by the caller.
        /// </summary>
        public Bitmap CloneImage()
        {
            if (m_CacheFile == null) return (Bitmap)m_Image.Clone();
            Bitmap image;
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(m_CacheFile)))
            using (Bitmap file = new Bitmap(ms))
            {
                image = (Bitmap)file.Clone();
            }
            image.SetResolution(m_DpiX, m_DpiY);
            return image;
        }

        /// <summary>
        /// The stored image itself; from the disk cache it is loaded and kept in memory.
        /// </summary>
        public Bitmap GetOriginalBitmap()
        {
            if (m_Image == null && m_CacheFile != null)
            {
                m_Image = CloneImage();
                File.Delete(m_CacheFile);
                m_CacheFile = null;
            }
            return m_Image;
        }

        /// <summary>
        /// Frees the working copy handed out by GetImage; the image itself stays.
        /// </summary>
        public void ClearImage()
        {
            if (m_Working != null) m_Working.Dispose();
            m_Working = null;
        }

        public void DeleteImage()
        {
            ClearImage();
            if (m_Image != null) m_Image.Dispose();
            m_Image = null;
            if (m_CacheFile != null) File.Delete(m_CacheFile);
            m_CacheFile = null;
        }
    }
}
