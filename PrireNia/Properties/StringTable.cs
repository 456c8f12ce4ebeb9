// Stand-in for the obfuscator's hidden-string table of the explorer control's resources: each id gives
// the opaque token "_" + id, never the text.
namespace PrireNia.Properties
{
    internal static class StringTable
    {
        public static string GetString(int id)
        {
            return PridaLio.Helper.GetString(id);
        }
    }
}
