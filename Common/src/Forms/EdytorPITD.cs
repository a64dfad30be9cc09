/*
 * Byte enum: None is 0, then PIT28, PIT36 and PIT37 take 1 to 3.
 */
namespace Common.Forms
{
    public enum EdytorPITD : byte
    {
        None = 0,
        PIT28 = 1,
        PIT36 = 2,
        PIT37 = 3
    }
}
