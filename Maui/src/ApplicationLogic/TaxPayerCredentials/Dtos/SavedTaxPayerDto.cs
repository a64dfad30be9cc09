/*
 * Immutable snapshot of one saved taxpayer, holding name, tax number, optional user text and
 * modification time, each set once by the constructor.
 */
using CSharpFunctionalExtensions;

namespace ApplicationLogic.TaxPayerCredentials.Dtos;

public class SavedTaxPayerDto(
    string name,
    string taxNumber,
    DateTimeOffset modificationDateTime,
    string? userText)
{
    public string TaxNumber { get; } = taxNumber;
    public string Name { get; } = name;
    public string? UserText { get; } = userText;
    public DateTimeOffset ModificationDateTime { get; } = modificationDateTime;
}
