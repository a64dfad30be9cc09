/*
 * Byte enum where TAK is 0 and NIE is 1.
 */
namespace Common.Forms
{
    public enum CzyAutomatycznie : byte
    {
        TAK = 0,
        NIE = 1
    }
}
