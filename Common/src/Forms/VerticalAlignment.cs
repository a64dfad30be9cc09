/*
 * Byte alignment values: Top 0, Center 1, Bottom 2.
 */
namespace Common.Forms
{
    public enum VerticalAlignment : byte
    {
        Top = 0,
        Center = 1,
        Bottom = 2
    }
}
