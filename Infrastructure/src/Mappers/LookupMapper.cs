using Common;
using VELDANIA.Factories;

namespace Infrastructure.Mappers;

/// <summary>
/// Finds reference data by the text a user or OCR supplied.
/// </summary>
internal static class LookupMapper
{
    /// <summary>
    /// The tax office whose full name, short name ("US W ...") or ID equals the value, ignoring
    /// case and surrounding spaces; null when none does.
    /// </summary>
    public static TaxOfficeStruct? MapTaxOffice(string? value)
    {
        if (string.IsNullOrWhiteSpace(value))
            return null;

        var text = value.Trim();
        var byId = TaxOffice.GetTaxOfficeByID(text);
        return TaxOffice.GetTaxOfficeByName(text)
            ?? TaxOffice.GetTaxOfficeByShortName(text)
            ?? (ReferenceEquals(byId, TaxOfficeStruct.Empty) ? null : byId);
    }
}
