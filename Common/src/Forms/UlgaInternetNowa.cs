/*
 * Byte enum numbered 0 to 3, with NieOdliczam as 0.
 */
namespace Common.Forms
{
    public enum UlgaInternetNowa : byte
    {
        NieOdliczam = 0,
        PoRazPierwszy = 1,
        PoRazDrugi = 2,
        OdliczoneLataPoprzednie = 3
    }
}
