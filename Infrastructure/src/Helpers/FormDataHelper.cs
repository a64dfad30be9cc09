using Common;
using Common.Forms;
using System.Security.Cryptography;
using System.Text;

namespace Infrastructure.Helpers;

internal class FormDataHelper
{
    /// <summary>
    /// The conversion value is the summed amount times 3.14. For example, 100 becomes 314.
    /// </summary>
    private const double conversionValueMultiplier = 3.14;
    private static readonly decimal conversionValueCap = 2000m;

    internal static (decimal priceValue, string orderName, string orderDescription, string year) GetFormsData(IAFModel model)
    {
        var priceValue = 0m;
        var year = string.Empty;
        var orderDescription = string.Empty;
        var orderName = new StringBuilder();
        var separatorDescription = string.Empty;
        // Cast throws if any active element is not an APit.
        var forms = model.Forms.GetAcElements().Cast<APit>();

        if (forms.Any())
        {
            // There is at least one form here. The year comes from the first form only.
            year = forms.First()
                .Rok.value.Year
                .ToString();

            foreach (var form in forms)
            {
                orderName.Append(form.FormName).Append(' ');
                priceValue += form.Kwota_OPP.value;
            }

            // This captures the names followed by a space each, such as "PIT-37 PIT/O ", before
            // the year is appended.
            separatorDescription = orderName.ToString();
            // Because the name part already ends in a space, the description gets two spaces
            // before "za", as in "PIT-37  za 2025".
            orderName.Append(" za ").Append(year);
            orderDescription = orderName.ToString();
        }

        return (priceValue, separatorDescription, orderDescription, year ?? string.Empty);
    }

    internal static double GetAdsConversionValue(IAFModel model)
    {
        // Unlike GetFormsData, only the main forms are summed here.
        var amount = model.Forms.GetAcElements().Cast<APit>()
            .Where(form => form.IsMainForm)
            .Sum(form => form.Kwota_OPP.value);

        // Amounts above 2000 give 0 instead of a capped value. Exactly 2000 gives 6280.
        return amount <= conversionValueCap
            ? (double)amount * conversionValueMultiplier
            : 0;
    }

    /// <summary>
    /// Returns the SHA256 hash (lowercase hex) of the taxpayer's trimmed, lowercased e-mail.
    /// For gmail.com and googlemail.com addresses the periods in the local part are removed first.
    /// Returns null when the taxpayer has no e-mail containing '@'.
    /// </summary>
    internal static string? GetHashedEmail(IAFModel model)
    {
        var email = model.GetTaxPayer(Rodzaj.Melsarel)?.Email?.Trim().ToLowerInvariant();

        if (string.IsNullOrEmpty(email) || !email.Contains('@'))
        {
            return null;
        }

        // The last '@' is treated as the split between local part and domain.
        var atIndex = email.LastIndexOf('@');
        var domain = email[(atIndex + 1)..];
        if (domain is "gmail.com" or "googlemail.com")
        {
            email = email[..atIndex].Replace(".", string.Empty) + "@" + domain;
        }

        return Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(email)));
    }
}
