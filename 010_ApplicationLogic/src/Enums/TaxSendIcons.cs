namespace ApplicationLogic.Enums
{
    /// <summary>
    /// None is 0, so an unset icon shows nothing.
    /// </summary>
    public enum TaxSendIcons
    {
        None,
        SaveCloud,
        SendMF,
        CheckAccount,
        PrintZAP3,
        Heart,
        Wait,
        Running,
        Succeeded,
        Failed,
        Warning,
        Transfer
    }
}
