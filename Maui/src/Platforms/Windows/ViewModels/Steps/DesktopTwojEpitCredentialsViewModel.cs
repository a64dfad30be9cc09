/*
 * Backs a desktop form that collects either a PESEL, or a NIP with a birth date, plus two yearly
 * income amounts and a tax-return amount, then starts a login through the scraping service. When a
 * field value changes, its own error is cleared. Every change to an error string or zero flag
 * recomputes the HasXError flags the view binds to. SubmitAsync validates the form, parses the
 * amounts with Polish number rules and calls the PESEL or NIP scrape, while ContinueAsync finishes
 * a scrape through CompleteScrapingAsync. The private method field, kept in step with
 * SelectedIdentifier, decides which identifier is validated and sent.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using ApplicationLogic.Abstraction;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CSharpFunctionalExtensions;
using Maui.Abstraction;
using Maui.Helpers;
using Maui.ViewModels.Controls;
using SharedInterface.Helpers;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>
/// ViewModel for the desktop twój e-PIT credentials step. It validates the PESEL or
/// NIP form together with the income amounts and runs the login through
/// <see cref="IGovScrappingService"/>.
/// </summary>
public sealed partial class DesktopTwojEpitCredentialsViewModel(
    IGovScrappingService govScrappingService,
    IDeviceIdentifierProvider deviceIdentifierProvider,
    IDialogService dialogService,
    IMetricsService metricsService) : ObservableObject
{
    /// <summary>
    /// All amount parsing uses this culture, so a comma is the decimal separator: "1234,50" parses
    /// to 1234.50.
    /// </summary>
    private static readonly CultureInfo polishCulture = CultureInfo.GetCultureInfo("pl-PL");
    /// <summary>
    /// The tax year is Item1 of the first entry in WizardConsts.Years, and PrevYear is one less, so
    /// for a tax year N the previous-year income and tax-return texts show N-1.
    /// </summary>
    private static int TaxYear => ApplicationLogic.Consts.WizardConsts.Years[0].Item1;
    private static int PrevYear => TaxYear - 1;

    public string IncomePrevYearLabel { get; } = string.Format(
        SharedInterface.Resources.Translations.Modals.TwojEpitDialogResources.IncomeForYearLabel,
        PrevYear);

    public string IncomeThisYearLabel { get; } = string.Format(
        SharedInterface.Resources.Translations.Modals.TwojEpitDialogResources.IncomeForYearLabel,
        TaxYear);

    /// <summary>
    /// The tax-return label and its help text both use the previous year, not the tax year.
    /// </summary>
    public string TaxReturnLabel { get; } = string.Format(
        SharedInterface.Resources.Translations.Modals.TwojEpitDialogResources.TaxReturnLabel,
        PrevYear);

    /// <summary>
    /// PESEL starts selected, matching the defaults of SelectedIdentifier, IsPeselMode and the
    /// private method field.
    /// </summary>
    public ObservableCollection<RadioGroupItem> IdentifierOptions { get; } =
    [
        new RadioGroupItem
        {
            Text = SharedInterface.Resources.Translations.Modals.TwojEpitDialogResources.PeselLabel,
            Value = ApplicationLogic.Enums.TwojEpitPath.PESEL,
            IsSelected = true,
        },
        new RadioGroupItem
        {
            Text = SharedInterface.Resources.Translations.Modals.TwojEpitDialogResources.NipLabel,
            Value = ApplicationLogic.Enums.TwojEpitPath.NIP,
        },
    ];

    public event EventHandler<bool>? BusyChanged;
    /// <summary>
    /// Carries the identifier path that was used; raised only after a scrape call reports success.
    /// </summary>
    public event EventHandler<ApplicationLogic.Enums.TwojEpitPath>? Succeeded;
    public event EventHandler? SwitchToMObywatelRequested;

    [ObservableProperty]
    public partial object? SelectedIdentifier { get; set; } = ApplicationLogic.Enums.TwojEpitPath.PESEL;

    [ObservableProperty]
    public partial bool IsPeselMode { get; set; } = true;

    [ObservableProperty]
    public partial bool IsHintVisible { get; set; } = true;

    [ObservableProperty]
    public partial bool IsBusy { get; set; }

    [ObservableProperty]
    public partial string? BusyStatus { get; set; }

    [ObservableProperty]
    public partial string? ErrorMessage { get; set; }

    [ObservableProperty]
    public partial string Pesel { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string Nip { get; set; } = string.Empty;

    [ObservableProperty]
    public partial DateTime? BirthDate { get; set; }

    [ObservableProperty]
    public partial string IncomePrevYear { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string IncomeThisYear { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string TaxReturn { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string? PeselError { get; set; }

    [ObservableProperty]
    public partial string? NipError { get; set; }

    [ObservableProperty]
    public partial string? BirthDateError { get; set; }

    [ObservableProperty]
    public partial string? IncomePrevYearError { get; set; }

    [ObservableProperty]
    public partial string? IncomeThisYearError { get; set; }

    [ObservableProperty]
    public partial string? TaxReturnError { get; set; }

    /// <summary>
    /// True when the field parses to zero or less; Validate and RecalculateErrorFlags treat it as
    /// an error even though no error text is set.
    /// </summary>
    [ObservableProperty]
    public partial bool IncomePrevYearZero { get; set; }

    [ObservableProperty]
    public partial bool IncomeThisYearZero { get; set; }

    [ObservableProperty]
    public partial bool TaxReturnZero { get; set; }

    [ObservableProperty]
    public partial bool HasPeselError { get; set; }

    [ObservableProperty]
    public partial bool HasNipError { get; set; }

    [ObservableProperty]
    public partial bool HasBirthDateError { get; set; }

    [ObservableProperty]
    public partial bool HasIncomePrevYearError { get; set; }

    [ObservableProperty]
    public partial bool HasIncomeThisYearError { get; set; }

    [ObservableProperty]
    public partial bool HasTaxReturnError { get; set; }

    /// <summary>
    /// Decides which identifier Validate checks and which scrape SubmitAsync calls; changed only by
    /// OnSelectedIdentifierChanged and Reset.
    /// </summary>
    private ApplicationLogic.Enums.TwojEpitPath method = ApplicationLogic.Enums.TwojEpitPath.PESEL;

    public void Reset()
    {
        // method is set before SelectedIdentifier, so the change handler sees no switch and
        // returns early, recording no Switched metric.
        method = ApplicationLogic.Enums.TwojEpitPath.PESEL;
        IsPeselMode = true;
        SelectedIdentifier = ApplicationLogic.Enums.TwojEpitPath.PESEL;
        // Each field setter clears its own error only when the value actually changes; the
        // ClearErrors call below also covers fields that were already empty.
        Pesel = string.Empty;
        Nip = string.Empty;
        BirthDate = null;
        IncomePrevYear = string.Empty;
        IncomeThisYear = string.Empty;
        TaxReturn = string.Empty;
        IsHintVisible = true;
        ErrorMessage = null;
        BusyStatus = null;
        ClearErrors();
    }

    [RelayCommand]
    private void CloseHint() => IsHintVisible = false;

    /// <summary>
    /// Runs when the field loses focus; only a value that parses to zero or less sets the flag, so
    /// "0,00" sets it while empty or unparseable text leaves it false.
    /// </summary>
    [RelayCommand]
    private void IncomePrevYearBlurred() => IncomePrevYearZero = IsZeroAmount(IncomePrevYear);

    [RelayCommand]
    private void IncomeThisYearBlurred() => IncomeThisYearZero = IsZeroAmount(IncomeThisYear);

    [RelayCommand]
    private void TaxReturnBlurred() => TaxReturnZero = IsZeroAmount(TaxReturn);

    [RelayCommand]
    private void SwitchToMObywatel() => SwitchToMObywatelRequested?.Invoke(this, EventArgs.Empty);

    [RelayCommand]
    private Task ShowIncomePrevYearHelpAsync()
        => ShowHelpAsync(string.Format(Maui.Resources.Translations.TwojEpitResources.IncomePrevYearHelp, PrevYear));

    [RelayCommand]
    private Task ShowIncomeThisYearHelpAsync()
        => ShowHelpAsync(string.Format(Maui.Resources.Translations.TwojEpitResources.IncomeThisYearHelp, TaxYear));

    [RelayCommand]
    private Task ShowTaxReturnHelpAsync()
        => ShowHelpAsync(string.Format(Maui.Resources.Translations.TwojEpitResources.TaxReturnHelp, PrevYear));

    private Task ShowHelpAsync(string helpText)
        => dialogService.ShowAlertAsync(
            helpText,
            SharedInterface.Resources.Translations.CommonResources.OK,
            ApplicationLogic.Enums.IconType.Info);

    [RelayCommand]
    private async Task SubmitAsync()
    {
        // A second submit while a scrape is running is ignored.
        if (IsBusy)
        {
            return;
        }

        ErrorMessage = null;
        // Validation happens before the busy state is set, so invalid input never reaches the
        // service.
        if (!Validate())
        {
            return;
        }

        SetBusy(true);
        // Each status report is posted to the main thread before it updates BusyStatus.
        var progress = new Progress<string>(status => MainThread.BeginInvokeOnMainThread(() => BusyStatus = status));
        var deviceIdentifier = await deviceIdentifierProvider.GetAsync();
        // Validate has already parsed these strings successfully, so the zero fallback in
        // ParseAmount is not reached here.
        var amountPreviousYear = ParseAmount(IncomePrevYear);
        var amountCurrentYear = ParseAmount(IncomeThisYear);
        // The cast drops the fraction, so "1500,75" is sent as 1500.
        var taxReturn = (int)ParseAmount(TaxReturn);

        // In NIP mode Validate has already rejected a missing BirthDate, which the Value access
        // relies on.
        var result = method == ApplicationLogic.Enums.TwojEpitPath.PESEL
            ? await govScrappingService.ScrapByPeselAsync(deviceIdentifier, amountPreviousYear, amountCurrentYear, Pesel, taxReturn, progress)
            : await govScrappingService.ScrapByNipAsync(deviceIdentifier, BirthDate!.Value, amountPreviousYear, amountCurrentYear, Nip, taxReturn, progress);

        // Busy is cleared before the result is checked, so both outcomes leave the form usable
        // again.
        SetBusy(false);
        if (result.IsFailure)
        {
            // The service's error text becomes the form-level message; field errors stay as they
            // were.
            ErrorMessage = result.Error;
            return;
        }

        Succeeded?.Invoke(this, method);
    }

    /// <summary>
    /// Finishes a scrape through CompleteScrapingAsync without validating the form. It uses the
    /// same busy guard, progress reporting and result handling as SubmitAsync, and reports success
    /// with the current method.
    /// </summary>
    public async Task ContinueAsync()
    {
        if (IsBusy)
        {
            return;
        }

        ErrorMessage = null;
        SetBusy(true);

        var progress = new Progress<string>(status => MainThread.BeginInvokeOnMainThread(() => BusyStatus = status));
        var result = await govScrappingService.CompleteScrapingAsync(progress);

        SetBusy(false);
        if (result.IsFailure)
        {
            ErrorMessage = result.Error;
            return;
        }

        Succeeded?.Invoke(this, method);
    }

    private void SetBusy(bool value)
    {
        IsBusy = value;
        // Status text from the previous run is cleared both when entering and when leaving the
        // busy state.
        BusyStatus = null;
        BusyChanged?.Invoke(this, value);
    }

    private bool Validate()
    {
        // Every field is checked even after one fails, so all errors appear at once.
        ClearErrors();

        // Only the active identifier path is checked; the other path's fields are ignored whatever
        // they hold.
        if (method == ApplicationLogic.Enums.TwojEpitPath.PESEL)
        {
            if (string.IsNullOrWhiteSpace(Pesel))
            {
                PeselError = SharedInterface.Resources.Translations.Modals.TwojEpitDialogResources.FieldRequired;
            }
            else if (!PolishIdentifiers.IsValidPesel(Pesel))
            {
                PeselError = SharedInterface.Resources.Translations.Modals.TwojEpitDialogResources.InvalidPesel;
            }
        }
        else
        {
            if (string.IsNullOrWhiteSpace(Nip))
            {
                NipError = SharedInterface.Resources.Translations.Modals.TwojEpitDialogResources.FieldRequired;
            }
            else if (!PolishIdentifiers.IsValidNip(Nip))
            {
                NipError = SharedInterface.Resources.Translations.Modals.TwojEpitDialogResources.InvalidNip;
            }

            // This check is independent of the NIP check, so a missing NIP and a missing birth
            // date are both flagged.
            if (!BirthDate.HasValue)
            {
                BirthDateError = SharedInterface.Resources.Translations.Modals.TwojEpitDialogResources.FieldRequired;
            }
        }

        IncomePrevYearError = ValidateAmount(IncomePrevYear, out var prevZero);
        IncomePrevYearZero = prevZero;
        IncomeThisYearError = ValidateAmount(IncomeThisYear, out var currentZero);
        IncomeThisYearZero = currentZero;
        TaxReturnError = ValidateAmount(TaxReturn, out var returnZero);
        TaxReturnZero = returnZero;

        // A zero or negative amount blocks submission even though ValidateAmount returns no
        // message for it.
        return PeselError is null && NipError is null && BirthDateError is null &&
               IncomePrevYearError is null && IncomeThisYearError is null && TaxReturnError is null &&
               !IncomePrevYearZero && !IncomeThisYearZero && !TaxReturnZero;
    }

    /// <summary>
    /// Returns a message for empty or unparseable text and null otherwise, with zeroError true for
    /// a parsed value of zero or less. So "-5" gives null and true, while "12,5" gives null and
    /// false.
    /// </summary>
    private static string? ValidateAmount(string raw, out bool zeroError)
    {
        zeroError = false;
        if (string.IsNullOrWhiteSpace(raw))
        {
            return SharedInterface.Resources.Translations.Modals.TwojEpitDialogResources.FieldRequired;
        }

        if (!decimal.TryParse(CleanAmount(raw), NumberStyles.Number, polishCulture, out var amount))
        {
            return SharedInterface.Resources.Translations.Modals.TwojEpitDialogResources.InvalidAmount;
        }

        if (amount <= decimal.Zero)
        {
            zeroError = true;
        }

        return null;
    }

    private static bool IsZeroAmount(string raw)
        => !string.IsNullOrWhiteSpace(raw)
           && decimal.TryParse(CleanAmount(raw), NumberStyles.Number, polishCulture, out var amount)
           && amount <= decimal.Zero;

    /// <summary>
    /// Unparseable text yields zero rather than an error.
    /// </summary>
    private static decimal ParseAmount(string raw)
        => decimal.TryParse(CleanAmount(raw), NumberStyles.Number, polishCulture, out var amount)
            ? amount
            : decimal.Zero;

    // Spaces (and NBSP produced by thousands grouping) are dropped before parsing;
    // commas are left unchanged.
    private static string CleanAmount(string raw) => raw.Replace(" ", string.Empty).Replace("\u00A0", string.Empty);

    /// <summary>
    /// Each assignment that changes a value fires its change hook, which recomputes the HasXError
    /// flags.
    /// </summary>
    private void ClearErrors()
    {
        PeselError = null;
        NipError = null;
        BirthDateError = null;
        IncomePrevYearError = null;
        IncomeThisYearError = null;
        TaxReturnError = null;
        IncomePrevYearZero = false;
        IncomeThisYearZero = false;
        TaxReturnZero = false;
    }

    // Refreshes the derived binding flags whenever an error or zero flag changes.
    private void RecalculateErrorFlags()
    {
        HasPeselError = PeselError is not null;
        HasNipError = NipError is not null;
        HasBirthDateError = BirthDateError is not null;
        HasIncomePrevYearError = IncomePrevYearError is not null || IncomePrevYearZero;
        HasIncomeThisYearError = IncomeThisYearError is not null || IncomeThisYearZero;
        HasTaxReturnError = TaxReturnError is not null || TaxReturnZero;
    }

    partial void OnSelectedIdentifierChanged(object? value)
    {
        // Non-enum values and a re-selection of the current method are ignored, so no metric is
        // recorded and nothing is cleared.
        if (value is not ApplicationLogic.Enums.TwojEpitPath selectedMethod || method == selectedMethod)
        {
            return;
        }

        method = selectedMethod;
        // Switching paths drops all field errors and the form message but keeps the typed values.
        IsPeselMode = selectedMethod == ApplicationLogic.Enums.TwojEpitPath.PESEL;
        ErrorMessage = null;
        ClearErrors();
        // Records the newly chosen path with a Switched outcome.
        metricsService.RecordTwojEpit(selectedMethod, ApplicationLogic.Enums.TwojEpitOutcome.Switched);
    }

    /// <summary>
    /// Editing a field removes its error, which in turn recomputes its HasXError flag.
    /// </summary>
    partial void OnPeselChanged(string value) => PeselError = null;
    partial void OnNipChanged(string value) => NipError = null;
    partial void OnBirthDateChanged(DateTime? value) => BirthDateError = null;
    /// <summary>
    /// Also clears the zero flag, so the zero warning stays hidden until the next blur or submit.
    /// </summary>
    partial void OnIncomePrevYearChanged(string value)
    {
        IncomePrevYearError = null;
        IncomePrevYearZero = false;
    }

    partial void OnIncomeThisYearChanged(string value)
    {
        IncomeThisYearError = null;
        IncomeThisYearZero = false;
    }

    partial void OnTaxReturnChanged(string value)
    {
        TaxReturnError = null;
        TaxReturnZero = false;
    }

    /// <summary>
    /// Any change to an error or zero flag refreshes all six HasXError flags.
    /// </summary>
    partial void OnPeselErrorChanged(string? value) => RecalculateErrorFlags();
    partial void OnNipErrorChanged(string? value) => RecalculateErrorFlags();
    partial void OnBirthDateErrorChanged(string? value) => RecalculateErrorFlags();
    partial void OnIncomePrevYearErrorChanged(string? value) => RecalculateErrorFlags();
    partial void OnIncomeThisYearErrorChanged(string? value) => RecalculateErrorFlags();
    partial void OnTaxReturnErrorChanged(string? value) => RecalculateErrorFlags();
    partial void OnIncomePrevYearZeroChanged(bool value) => RecalculateErrorFlags();
    partial void OnIncomeThisYearZeroChanged(bool value) => RecalculateErrorFlags();
    partial void OnTaxReturnZeroChanged(bool value) => RecalculateErrorFlags();
}
