/*
 * Outcomes of an image acquisition; unset values default to ImageAcquired, not None.
 */
namespace PrinoDex
{
    public enum ImageAcquireState
    {
        ImageAcquired,
        ScanFailed,
        None,
        Timeout
    }
}
