/*
 * Links a form, by name and hash code, to optional amount and account details.
 */
namespace ApplicationLogic.Models.WizardsObjects;

public record FormAmountInfo(
    string FormName,
    int FormHashCode,
    decimal? Amount,
    string? AmountType,
    string? AccountNumber,
    string? AccountOwner
);
