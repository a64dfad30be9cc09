/*
 * Byte-valued button sets for wizard dialogs, numbered explicitly from 0x0 to 0xA; YesNoCancel is
 * zero and so is the default.
 */
namespace Common.Wizards
{
    public enum MessageBoxButtons : byte
    {
        YesNoCancel = 0x0,
        RetryCancel = 0x1,
        YesNo = 0x2,
        OK = 0x3,
        OKCancel = 0x4,
        SaveCancel = 0x5,
        OKError = 0x6,
        Close = 0x7,
        YesClose = 0x8,
        YesCancelClose = 0x9,
        YesOnlyRefuseClose = 0xA
    }
}
