/*
 * Save contract that holds only a settable file name.
 */
namespace Common.Wizards
{
    public interface ISaveFile
    {
        string Filename { get; set; }
    }
}
