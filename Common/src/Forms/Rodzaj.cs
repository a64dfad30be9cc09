/*
 * Sbyte enum: None 0, Melsarel 1, Malzonek 2.
 */
namespace Common.Forms
{
    public enum Rodzaj : sbyte
    {
        None = 0,
        Melsarel = 1,
        Malzonek = 2
    }
}
