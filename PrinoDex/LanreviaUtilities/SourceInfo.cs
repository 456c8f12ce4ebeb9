namespace LanreviaUtilities
{
    /// <summary>
    /// One scanner source as listed by PrinoDex.GetSources; both names are the product name.
    /// </summary>
    public class SourceInfo
    {
        public string Source { get; set; }
        public string SourceName { get; set; }
    }
}
