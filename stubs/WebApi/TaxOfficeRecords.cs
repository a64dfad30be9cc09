// A stand-in for the program's web API: the tax office's records behind its e-PIT import, read from
// the JSON file the setting PITPRO_RECORDS names (an environment variable, or --PITPRO_RECORDS FILE),
// the same file the gate stand-in checks the signing data against. Per identifier (PESEL or NIP):
// the income of the previous year's return, and the tax year's information forms from payers with
// their field values by the form's field numbers:
// {"44051401359": {"PreviousYearIncome": 85000.50,
//   "Forms": [{"FormName": "PIT-11", "Issuer": "...", "Fields": {"4": "2025", "29": "90000.00", ...}}]}}
using System.Globalization;
using System.Text.Json;

namespace WebApi;

public record PayerForm(string FormName, string Issuer, Dictionary<string, string> Fields);

public record TaxOfficeRecord(decimal PreviousYearIncome, List<PayerForm> Forms);

public static class TaxOfficeRecords
{
    /// <summary>
    /// The income fields of each form, any one of which e-PIT takes as the tax year's income (the
    /// positions the program's own e-PIT login tells the user to copy).
    /// </summary>
    private static readonly Dictionary<string, int[]> IncomeFields = new()
    {
        ["PIT-11"] = [29, 34, 36, 41, 43, 48, 50, 54, 58, 62, 66, 70, 73, 75, 78, 81, 84, 87, 90, 98, 100, 102, 104, .. Enumerable.Range(106, 12)],
        ["PIT-40A/11A"] = [36, 38, 40, 42, 44, 46, 47, 48, 49, 50],
        ["PIT-8C"] = [23, 25, 27, 29, 31, 33, 37, 39],
    };

    /// <summary>The records the file holds; none without a file.</summary>
    public static Dictionary<string, TaxOfficeRecord> Load(string file) =>
        string.IsNullOrEmpty(file) ? [] : JsonSerializer.Deserialize<Dictionary<string, TaxOfficeRecord>>(File.ReadAllText(file));

    /// <summary>
    /// e-PIT's login by tax data: the previous year's income and the income of one form from a payer,
    /// both in whole złoty, as the record has them.
    /// </summary>
    public static bool Matches(this TaxOfficeRecord record, decimal incomePrevYear, decimal incomeThisYear) =>
        Zloty(record.PreviousYearIncome) == Zloty(incomePrevYear)
        && record.Forms.Any(form => IncomeFields.GetValueOrDefault(form.FormName, []).Any(field =>
            form.Fields.TryGetValue(field.ToString(CultureInfo.InvariantCulture), out string value)
            && decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal amount) && Zloty(amount) == Zloty(incomeThisYear)));

    private static decimal Zloty(decimal amount) => Math.Round(amount, MidpointRounding.AwayFromZero);
}
