/*
 * Builds one display row for the validation step from a form's amount info, its errors and its
 * attachments, computing every text and flag once in the constructor so the view binds to fixed
 * values. The amount type decides whether the amount appears as refund or surcharge, and the other
 * side shows zero.
 */
namespace Maui.Platforms.Windows.Models;

/// <summary>
/// One form on the validation step, with its errors, its attachments and its
/// refund or surcharge.
/// </summary>
public sealed record ValidationFormGroupItem
{
    /// <summary>
    /// Amounts always use Polish number grouping, whatever the current culture is.
    /// </summary>
    private static readonly System.Globalization.CultureInfo polishCulture =
        System.Globalization.CultureInfo.GetCultureInfo("pl-PL");

    public int FormHashCode { get; }

    public string FormName { get; }

    public string RefundText { get; }

    public string SurchargeText { get; }

    public bool HasErrors { get; }

    public bool ShowRefund { get; }

    public bool HasAccountNumber { get; }

    public string AccountNumber { get; }

    public string AccountOwnerText { get; }

    public System.Collections.Generic.IReadOnlyList<Maui.ViewModels.Wizard.ValidationErrorViewModel> Errors { get; }

    public System.Collections.Generic.IReadOnlyList<ValidationAttachmentItem> Attachments { get; }

    /// <param name="amount">The form's amount: its type, value and refund account.</param>
    /// <param name="errors">The form's errors.</param>
    /// <param name="attachments">The form's attachments.</param>
    public ValidationFormGroupItem(
        ApplicationLogic.Models.WizardsObjects.FormAmountInfo amount,
        System.Collections.Generic.IReadOnlyList<Maui.ViewModels.Wizard.ValidationErrorViewModel> errors,
        System.Collections.Generic.IReadOnlyList<ValidationAttachmentItem> attachments)
    {
        var isRefund = amount.AmountType == "Refund";
        var isSurcharge = amount.AmountType == "Surcharge";
        FormHashCode = amount.FormHashCode;
        FormName = amount.FormName;
        // Only the side matching the amount type carries the value: "Surcharge" with 1234 gives
        // RefundText "0 zł" and SurchargeText "1 234 zł".
        RefundText = FormatAmount(isRefund ? amount.Amount : 0m);
        SurchargeText = FormatAmount(isSurcharge ? amount.Amount : 0m);
        Errors = errors;
        Attachments = attachments;
        HasErrors = errors.Count > 0;
        // Any error hides the refund, and so does a zero or negative amount.
        ShowRefund = isRefund && amount.Amount > 0m && !HasErrors;
        // An empty account number counts as missing, the same as null.
        HasAccountNumber = !string.IsNullOrEmpty(amount.AccountNumber);
        AccountNumber = amount.AccountNumber ?? string.Empty;
        AccountOwnerText = string.Format(
            SharedInterface.Resources.Translations.CommonResources.RefundAccountOwner,
            amount.AccountOwner ?? string.Empty);
    }

    /// <summary>
    /// A null amount formats as "0 zł".
    /// </summary>
    private static string FormatAmount(decimal? value) => value.GetValueOrDefault().ToString("N0", polishCulture) + " zł";
}
