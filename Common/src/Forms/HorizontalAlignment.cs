/*
 * Byte alignment values: Left 0, Center 1, Right 2.
 */
namespace Common.Forms
{
    public enum HorizontalAlignment : byte
    {
        Left = 0,
        Center = 1,
        Right = 2
    }
}
