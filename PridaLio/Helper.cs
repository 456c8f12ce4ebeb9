// Stand-in for the obfuscator's hidden-string tables (Helper.GetString and WP6RZJql8gZrNhVA9v.L3hoFlcqP6).
// Each id gives the same opaque token, "_" + id, never the text: a lookup written through one table
// and read through the other still meets, and the token is a valid XML name for settings keys.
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

namespace dg3ypDAonQcOidMs0w
{
    internal static class WP6RZJql8gZrNhVA9v
    {
        public static string L3hoFlcqP6(int id)
        {
            return PridaLio.Helper.GetString(id);
        }
    }
}
