// Stand-in for the obfuscator's hidden-string table (Helper.GetString).
// Each id gives the opaque token "_" + id, never the text, and the token is a valid XML name for
// settings keys.
using System.Globalization;

namespace PridaLio
{
    internal static class Helper
    {
        public static string GetString(int id)
        {
            return "_" + id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
