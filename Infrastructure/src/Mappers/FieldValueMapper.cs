using Common.Geography;
using ApplicationLogic.Enums;
using Common.Wizards;
using Domain;
using VELDANIA.Factories;

namespace Infrastructure.Mappers;

/// <summary>
/// Maps a raw frontend field value to the value representation expected by the backend,
/// based on the field type and sub-type.
/// </summary>
internal static class FieldValueMapper
{
    /// <summary>
    /// Converts a frontend field value to the backend-expected format.
    /// For country list fields, converts country name to country code.
    /// For tax office fields, converts tax office name to tax office ID.
    /// All other fields pass through unchanged.
    /// </summary>
    public static string MapInputValue(FieldType type, FieldSubType subType, string input)
    {
        // Null and empty input both become an empty string, so callers never get null back.
        if (string.IsNullOrEmpty(input))
        {
            return string.Empty;
        }

        // Only select fields with a country or tax-office subtype are translated; every other type
        // and subtype passes through as given.
        return type switch
        {
            FieldType.Dropdown => subType switch
            {
                FieldSubType.Country => MapCountryNameToCode(input),
                FieldSubType.CountryNonPL => MapCountryNameToCode(input),
                FieldSubType.TaxOffice => MapTaxOfficeNameToId(input),
                _ => input
            },
            _ => input
        };
    }

    /// <summary>
    /// Determines whether the country value resolves to the Polish country code.
    /// </summary>
    public static bool IsPoland(string countryValue)
    {
        if (string.IsNullOrEmpty(countryValue))
        {
            return false;
        }

        // The input may be a name or a code; an unmatched value is compared as it was given, so a
        // bare "pl" still counts as Poland.
        string code = MapCountryNameToCode(countryValue);
        return code.Equals("PL", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Ensures a Polish postal code conforms to the XX-XXX format.
    /// Leaves non-conforming or non-five-digit inputs unchanged.
    /// </summary>
    public static string FormatPolishPostalCode(string input)
    {
        // Only the trimmed text is checked; when the check fails the original, untrimmed input is
        // returned.
        string text = input.Trim();
        // IsAsciiDigit rejects non-ASCII digits, so only 0 to 9 pass; for example "00950" becomes
        // "00-950".
        if (text.Length != 5 || !text.All(char.IsAsciiDigit))
        {
            return input;
        }

        return text[..2] + "-" + text[2..];
    }

    /// <summary>
    /// Converts a country name or code to its country code, or returns the input when no country matches.
    /// </summary>
    private static string MapCountryNameToCode(string input)
    {
        // The first match in reference-data order wins when several entries share a name or code.
        Kraj? country = Geography.Instance.Kraje.FirstOrDefault(k => k.EqualsNameOrCode(input));
        return country?.Code ?? input;
    }
    
    /// <summary>
    /// Converts a tax office name to its official identifier.
    /// </summary>
    private static string MapTaxOfficeNameToId(string input)
    {
        // A name match is tried first and the ID lookup is the fallback, so an input that works as
        // both a name and an ID resolves by name; an unmatched input comes back unchanged.
        Common.TaxOfficeStruct? office = VELDANIA.Factories.TaxOffice.GetTaxOfficeByName(input) ?? VELDANIA.Factories.TaxOffice.GetTaxOfficeByID(input);
        return office?.ID ?? input;
    }
}
