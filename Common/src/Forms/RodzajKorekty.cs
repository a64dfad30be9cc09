/*
 * Sbyte enum: None 0, Normalna 1, UnikanieOpodatkowania 2.
 */
namespace Common.Forms
{
    public enum RodzajKorekty : sbyte
    {
        None = 0,
        Normalna = 1,
        UnikanieOpodatkowania = 2
    }
}
