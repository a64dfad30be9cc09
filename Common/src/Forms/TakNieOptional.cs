/*
 * Three-state sbyte answer: None 0, Tak 1, Nie 2.
 */
namespace Common.Forms
{
    public enum TakNieOptional : sbyte
    {
        None = 0,
        Tak = 1,
        Nie = 2
    }
}
