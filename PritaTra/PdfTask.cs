namespace PritaTra
{
    public static class PdfTask
    {
        /// <summary>
        /// The PDF library's unlock key. None is issued to this build, so it stays empty.
        /// </summary>
        public static string DebenuPDFLibraryUnlockKey = string.Empty;
    }
}
