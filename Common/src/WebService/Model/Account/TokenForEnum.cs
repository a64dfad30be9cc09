namespace Common.WebService.Model.Account
{
    /// <summary>
    /// Explicit values are sent to the server. The default, zero, is CentrumMelsarela.
    /// </summary>
    public enum TokenForEnum
    {
        CentrumMelsarela = 0,
        Desktop = 1,
        Web = 2
    }
}
