/*
 * Resolution choices are ordinal codes rather than dots per inch: DPI_300 is 4.
 */
namespace PrinoDex
{
    public enum ScanDPI
    {
        DPI_DEFAULT = 0,
        DPI_100 = 1,
        DPI_150 = 2,
        DPI_200 = 3,
        DPI_300 = 4,
        DPI_600 = 5
    }
}
