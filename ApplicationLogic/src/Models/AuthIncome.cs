namespace ApplicationLogic.Models;

/// <summary>
/// One income amount from the account for the authorization of a return.
/// </summary>
public sealed record AuthIncome(string Description, string Form, int TaxYear, decimal Value);
