namespace LanreviaUtilities
{
    /// <summary>
    /// One paper size a source offers (PrinoDex.GetAvailablePageSizes).
    /// </summary>
    public class PaperSizeInfo
    {
    }
}
