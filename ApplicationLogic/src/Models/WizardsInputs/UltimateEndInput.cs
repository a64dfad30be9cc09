namespace ApplicationLogic.Models.WizardsInputs
{
    /// <summary>
    /// Optional header name plus a send-mode flag that stays false unless given.
    /// </summary>
    public sealed record UltimateEndInput(string? HeaderName,
                                          bool IsSendModeRequested = false);
}
