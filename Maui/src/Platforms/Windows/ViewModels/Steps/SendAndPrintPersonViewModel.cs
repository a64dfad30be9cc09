/*
 * Builds the display state for one person in the send-and-print step from a SendAndPrintStepPayer.
 * Labels are fixed once in the constructor, while the mode, confirmation and status are recomputed
 * by Recalculate after every change. Automatic mode holds while the authorization form is visible,
 * no manual entry was requested and no package error was set, so SetError or RequestManualIncome
 * move the person to manual entry. Manual text is normalised and committed by CommitIncome, which
 * raises StateChanged only when the committed text changes, and ApplyLoadedIncome sends a reloaded
 * amount through the same path.
 */
using System;
using System.Globalization;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SharedInterface.Enums;
using SharedInterface.Resources.Translations.Wizard;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// One person in the send-and-print wizard step: income read automatically,
/// with the manual income entry as a fallback.
/// </summary>
public sealed partial class SendAndPrintPersonViewModel : ObservableObject
{
    /// <summary>Raised when the person switches to manual entry or commits a changed income.</summary>
    public event EventHandler? StateChanged;

    /// <summary>Raised when the declarant asks to reload this person's income.</summary>
    public event EventHandler? LoadIncomeRequested;

    public SendAndPrintPersonViewModel(SendAndPrintStepPayer person, bool isPartner, bool hasPartner, bool isLoadIncomeVisible)
    {
        Person = person;
        HasPartner = hasPartner;
        IsLoadIncomeVisible = isLoadIncomeVisible;

        var role = isPartner ? SendAndPrintViewResources.RolePartner : SendAndPrintViewResources.RolePayer;
        var roleGenitive = isPartner ? SendAndPrintViewResources.RolePartnerGenitive : SendAndPrintViewResources.RolePayerGenitive;
        // Prefers the friendly form name and falls back to the form name, which may itself be
        // null.
        this.declarationName = string.IsNullOrEmpty(person.FriendlyFormName) ? person.FormName : person.FriendlyFormName;
        // PESEL wins over TIN for the help text; when both are missing the help gets an empty
        // string.
        var identityValue = !string.IsNullOrEmpty(person.PESEL) ? person.PESEL : person.TIN;

        Role = role;
        DisplayName = !string.IsNullOrEmpty(person.FirstName) ? person.FirstName : person.LastName ?? string.Empty;
        NominativeReference = Reference(role, person.FirstName);
        GenitiveReference = Reference(roleGenitive, person.FirstName);
        // Stays null when neither number is known, which lets Recalculate drop the separator in
        // Details.
        Identity = !string.IsNullOrEmpty(person.PESEL)
            ? string.Format(SendAndPrintViewResources.PeselFormat, person.PESEL)
            : !string.IsNullOrEmpty(person.TIN) ? string.Format(SendAndPrintViewResources.NipFormat, person.TIN)
            : null;
        Amount = string.Format(SendAndPrintViewResources.AmountFormat, person.FormattedIncome ?? string.Empty);
        IncomeForYear = string.Format(SendAndPrintViewResources.IncomeForYear, person.TaxYear);
        Source = person.Source == FormAuthorizationSource.EPit
            ? SendAndPrintViewResources.SourceMinistryForm
            : string.Format(SendAndPrintViewResources.SourceDeclaration, declarationName ?? string.Empty);
        IncomeLabel = string.Format(SendAndPrintViewResources.IncomeLabel, GenitiveReference, person.TaxYear);
        Hint = !hasPartner ? SendAndPrintViewResources.IncomeHintSingle
            : isPartner ? SendAndPrintViewResources.IncomeHintPartner
            : SendAndPrintViewResources.IncomeHintPayerJoint;
        Help = new IncomeHelpViewModel(person.TaxYear, isPartner, NominativeReference, GenitiveReference, identityValue ?? string.Empty);

        IncomeText = person.FormattedIncome ?? string.Empty;
        // Seeding the committed text with the initial income makes a commit of unchanged input a
        // no-op.
        this.committedText = IncomeText;
        // Runs last because it reads IncomeText and Identity, which are set above.
        Recalculate();
    }

    public ApplicationLogic.Models.WizardsSteps.SendAndPrintStepPayer Person { get; }

    /// <summary>True when both spouses need their own income.</summary>
    public bool HasPartner { get; }

    /// <summary>Whether the action that reloads the income is shown.</summary>
    public bool IsLoadIncomeVisible { get; }
    public string DisplayName { get; }
    public string NominativeReference { get; }
    public string GenitiveReference { get; }
    public string? Identity { get; }
    public string Role { get; }
    public string Amount { get; }
    public string IncomeForYear { get; }
    public string Source { get; }
    public string IncomeLabel { get; }
    public string Hint { get; }
    public IncomeHelpViewModel Help { get; }

    /// <summary>
    /// Once set, this flag is never cleared in this class, so the person stays in manual mode.
    /// </summary>
    private bool isManualRequested;
    /// <summary>
    /// Hides the package error from IncomeError without clearing it, so IsAuto stays false after
    /// dismissal.
    /// </summary>
    private bool isErrorDismissed;
    private string? packageError;
    private string? committedText;
    private readonly string? declarationName;

    [ObservableProperty]
    private string incomeText = string.Empty;

    [ObservableProperty]
    private string? incomeError;

    [ObservableProperty]
    private bool isAuto;

    [ObservableProperty]
    private bool isConfirmed;

    [ObservableProperty]
    private bool isPartnerCardAuto;

    [ObservableProperty]
    private bool isPanel;

    [ObservableProperty]
    private SendAndPrintStatus entryStatus;

    [ObservableProperty]
    private string details = string.Empty;

    public void SetError(string error)
    {
        // A non-null package error turns IsAuto off in Recalculate, which forces manual entry.
        this.packageError = error;
        // Resetting the dismissal shows the new error even if an earlier one was dismissed.
        this.isErrorDismissed = false;
        Recalculate();
    }

    /// <summary>
    /// Returns null for empty or unparsable text, so callers cannot tell the two cases apart.
    /// </summary>
    public decimal? GetIncome() => ParseIncome(IncomeText);

    [RelayCommand]
    private void RequestManualIncome()
    {
        this.isManualRequested = true;
        Recalculate();
        StateChanged?.Invoke(this, EventArgs.Empty);
    }

    [RelayCommand]
    private void CommitIncome()
    {
        // Normalising first makes equivalent inputs match: "1234.5" and "1234,50" both become
        // "1234,50" before the comparison.
        IncomeText = FormatIncome(IncomeText);
        if (IncomeText == this.committedText)
        {
            return;
        }

        this.committedText = IncomeText;
        // A changed income hides the package error, so the entry can become confirmed.
        this.isErrorDismissed = true;
        Recalculate();
        StateChanged?.Invoke(this, EventArgs.Empty);
    }

    [RelayCommand]
    private void LoadIncome() => LoadIncomeRequested?.Invoke(this, EventArgs.Empty);

    /// <summary>Applies the owner's retried automatic income the same way manual input is committed.</summary>
    public void ApplyLoadedIncome(decimal income)
    {
        // Formats the same way FormatIncome does, so an amount equal to the committed one raises
        // no event.
        IncomeText = income.ToString("F2", polishCulture);
        CommitIncome();
    }

    private void Recalculate()
    {
        IncomeError = this.isErrorDismissed ? null : this.packageError;
        IsAuto = Person.AuthorizationFormVisible && !this.isManualRequested && this.packageError == null;
        // In manual mode this needs no visible error and a non-negative parsed income. A null
        // parse compares as false, so empty text gives Needed, "-5" gives Needed and "0" gives
        // Complete.
        IsConfirmed = IsAuto || (IncomeError == null && ParseIncome(IncomeText) >= 0);
        // With a partner the automatic state shows as a card; without one it shows as a panel.
        IsPartnerCardAuto = IsAuto && HasPartner;
        IsPanel = IsAuto && !HasPartner;
        EntryStatus = IsConfirmed ? SendAndPrintStatus.Complete : SendAndPrintStatus.Needed;

        var ministry = Person.Source == FormAuthorizationSource.EPit;
        // The short text names the source in automatic mode, is absent once a manual entry is
        // confirmed, and otherwise asks for manual input for the tax year.
        var auto = IsAuto
            ? ministry ? SendAndPrintViewResources.SourceMinistryFormShort
              : string.Format(SendAndPrintViewResources.SourceDeclarationShort, declarationName ?? string.Empty)
            : IsConfirmed ? null
            : string.Format(SendAndPrintViewResources.ManualShort, Person.TaxYear);
        // Joins the identity and the short text with " · " and drops whichever is empty; with both
        // missing, Details is an empty string.
        Details = string.IsNullOrEmpty(auto) ? Identity ?? string.Empty
            : string.IsNullOrEmpty(Identity) ? auto : Identity + " · " + auto;
    }

    /// <summary>The role, joined with the first name when one is known.</summary>
    internal static string Reference(string role, string? firstName) =>
        string.IsNullOrEmpty(firstName) ? role : string.Format(SendAndPrintViewResources.PersonReferenceFormat, role, firstName);

    private static decimal? ParseIncome(string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return null;
        }

        // Replacing dots with commas lets either separator parse under pl-PL, where the comma is
        // the decimal separator.
        return decimal.TryParse(text.Replace('.', ','), NumberStyles.Number, polishCulture, out var result)
            ? result
            : null;
    }

    /// <summary>Normalises finished decimal input to the two-decimal form.</summary>
    private static string FormatIncome(string? text) =>
        ParseIncome(text) is { } income ? income.ToString("F2", polishCulture) : text!;

    /// <summary>
    /// Shared by parsing and formatting, so text produced by FormatIncome always parses back to the
    /// same value.
    /// </summary>
    private static readonly CultureInfo polishCulture = CultureInfo.GetCultureInfo("pl-PL");
}
