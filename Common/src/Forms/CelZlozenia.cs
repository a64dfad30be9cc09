/*
 * Submission purpose stored as sbyte: Zlozenie is 0, Korekta is 1.
 */
namespace Common.Forms
{
    public enum CelZlozenia : sbyte
    {
        Zlozenie = 0,
        Korekta = 1
    }
}
