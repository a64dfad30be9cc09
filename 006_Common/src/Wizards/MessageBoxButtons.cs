namespace Common.Wizards
{
    /// <summary>
    /// Explicit byte values are shared with the views. Do not renumber them.
    /// </summary>
    public enum MessageBoxButtons : byte
    {
        YesNoCancel = 0x0,
        RetryCancel = 0x1,
        YesNo = 0x2,
        OK = 0x3,
        OKCancel = 0x4
    }
}
