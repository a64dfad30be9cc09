/*
 * Implicit values: NIP is 0 and Pesel is 1.
 */
namespace Common.Forms
{
    public enum MalzonekDodany : byte
    {
        NIP, Pesel
    }
}
