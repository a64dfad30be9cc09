namespace ApplicationLogic.Models.WizardsInputs
{
    /// <summary>
    /// Send-and-print options: an optional form name, optional overridden payer and partner
    /// incomes, and a send-mode flag that defaults to false.
    /// </summary>
    public sealed record SendAndPrintInput(string? FormName,
                                            decimal? OverriddenPayerIncome,
                                            decimal? OverriddenPartnerIncome,
                                            bool IsSendModeRequested = false);
}
