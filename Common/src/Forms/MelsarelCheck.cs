/*
 * NIP is 0 and Pesel is 1, with no None; MalzonekCheck numbers these names differently.
 */
namespace Common.Forms
{
    public enum MelsarelCheck : byte
    {
        NIP = 0,
        Pesel = 1
    }
}
