/*
 * Colour modes are numbered from one, so a default zero matches no member.
 */
namespace PrinoDex
{
    public enum ScanColor
    {
        COLOR_COLOR = 1,
        COLOR_GRAYSCALE = 2,
        COLOR_BW = 3
    }
}
