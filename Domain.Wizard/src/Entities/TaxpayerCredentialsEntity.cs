namespace Domain.Entities;

/// <summary>
/// One saved taxpayer as the local store keeps it, keyed by TaxpayerHash.
/// </summary>
public class TaxpayerCredentialsEntity
{
    public string TaxpayerHash { get; init; } = string.Empty;
    public string Name { get; init; } = string.Empty;
    public DateTimeOffset ModificationDateTime { get; init; }
    public string? UserText { get; init; }
}
