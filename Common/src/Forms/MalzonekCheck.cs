/*
 * Byte enum: None 0, NIP 1, Pesel 2, unlike the numbering in MelsarelCheck.
 */
namespace Common.Forms
{
    public enum MalzonekCheck : byte
    {
        None = 0,
        NIP = 1,
        Pesel = 2
    }
}
