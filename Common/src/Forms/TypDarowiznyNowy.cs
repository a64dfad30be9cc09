/*
 * Byte enum with None at 0 and eight kinds numbered 1 to 8 in order.
 */
namespace Common.Forms
{
    public enum TypDarowiznyNowy : byte
    {
        None = 0,
        OPP = 1,
        KultReligijny = 2,
        Krwiodawstwo = 3,
        OdrebneUstawy = 4,
        Szkola = 5,
        Covid = 6,
        Laptop = 7,
        PalacSaski = 8
    }
}
