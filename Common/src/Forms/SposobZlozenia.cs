/*
 * Sbyte enum with None at 0 and four modes numbered 1 to 4.
 */
namespace Common.Forms
{
    public enum SposobZlozenia : sbyte
    {
        None = 0,
        Indywidualnie = 1,
        Wspolnie = 2,
        ZeZmarlym = 3,
        SamotneMatki = 4
    }
}
