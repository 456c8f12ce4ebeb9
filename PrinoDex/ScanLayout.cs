/*
 * Page layout codes are numbered implicitly from zero, so LAYOUT_NONE is the default.
 */
namespace PrinoDex
{
    public enum ScanLayout
    {
        LAYOUT_NONE,
        LAYOUT_MAXSIZE,
        LAYOUT_A1,
        LAYOUT_A2,
        LAYOUT_A3,
        LAYOUT_A4,
        LAYOUT_BUS_CARD,
        LAYOUT_EXECUTIVE,
        LAYOUT_LEDGER,
        LAYOUT_LEGAL,
        LAYOUT_LETTER,
        LAYOUT_STATEMENT,
        /// <summary>
        /// A5, A6 and ISOB5 are 12 to 14, not next to A4.
        /// </summary>
        LAYOUT_A5,
        LAYOUT_A6,
        LAYOUT_ISOB5
    }
}
