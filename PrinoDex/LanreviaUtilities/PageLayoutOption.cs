namespace LanreviaUtilities
{
    /// <summary>
    /// Page layout of the output; the values are the codes QuickScanSettings.PageLayout holds
    /// (PAGE_SINGLE, PAGE_MULTI).
    /// </summary>
    public enum PageLayoutOption
    {
        MULTIMGASSEMBLE = 0,
        MULTIPAGE = 1
    }
}
