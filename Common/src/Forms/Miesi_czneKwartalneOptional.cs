/*
 * Sbyte enum: None 0, Miesięczne 1, Kwartalne 2.
 */
namespace Common.Forms
{
    public enum MiesięczneKwartalneOptional : sbyte
    {
        None = 0,
        Miesięczne = 1,
        Kwartalne = 2
    }
}
