namespace LanreviaUtilities
{
    /// <summary>
    /// How output files are named; the values are the codes QuickScanSettings.FileType holds
    /// (FILE_FIXED, FILE_DATE, FILE_ASCENDING, FILE_PROMPTED).
    /// </summary>
    public enum FileNamingType
    {
        FIXED = 0,
        DATE = 1,
        ASCENDING = 2,
        PROMPT = 3
    }
}
