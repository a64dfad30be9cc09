/*
 * Backs the wizard's send-and-print step. InitializeAsync copies a SendAndPrintStep into bindable
 * properties: payer and partner titles, income source and correction text, and visibility flags.
 * The load-income commands fetch amounts from the Veldania service by TIN and PESEL, let the user
 * pick one in a popup, and write it into the editable income text. NextAsync parses both income
 * texts to decimals and saves them through the flow service before navigating. SetErrors routes
 * validation messages to payer or partner flags, and editing an income text clears its flag again.
 */
using System.Collections.Generic;
using System.Windows.Input;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Resources.Translations.Status;
using Microsoft.Extensions.Logging;
using Maui.Views;
using Maui.Resources.Translations;
using ApplicationLogic.Enums;

namespace Maui.ViewModels.Steps;

public sealed partial class SendAndPrintViewModel : ObservableObject, IWizardStepViewModel, IStepWithFields
{
    private readonly IWizardNavigationController navigation;
    private readonly IWizardFlowService wizardFlowService;
    private readonly IAuthService authService;
    private readonly IVeldaniaService veldaniaService;
    private readonly IDialogService dialogService;
    private readonly ILoadingService loadingService;
    private readonly ILogger<SendAndPrintViewModel> logger;
    /// <summary>
    /// Null until InitializeAsync casts and stores the step; the load commands check for null
    /// before using it.
    /// </summary>
    private SendAndPrintStep? step;
    private ICommand? nextCommand;
    private ICommand? backCommand;

    [ObservableProperty]
    public partial string Title { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string FormName { get; set; } = string.Empty;

    /// <summary>
    /// Editable income text bound to the view. It starts null, may be filled from the step's
    /// FormattedIncome or from a picked amount, and is parsed as a decimal in NextAsync.
    /// </summary>
    [ObservableProperty]
    public partial string? OverridenPayerIncomeText { get; set; }

    [ObservableProperty]
    public partial string? OverridenPartnerIncomeText { get; set; }

    /// <summary>
    /// Set by SetErrors and cleared either by the next SetErrors call or when the payer income text
    /// changes.
    /// </summary>
    [ObservableProperty]
    public partial bool HasPayerError { get; set; }

    [ObservableProperty]
    public partial string? PayerErrorDialogMessage { get; set; }

    [ObservableProperty]
    public partial bool HasPartnerError { get; set; }

    [ObservableProperty]
    public partial string? PartnerErrorDialogMessage { get; set; }

    [ObservableProperty]
    public partial string MissingTaxpayerPersonalData { get; set; } = Maui.Resources.Translations.CommonResources.MissingTaxpayerPersonalData;

    [ObservableProperty]
    public partial string LoadFromTaxpayerCenter { get; set; } = SharedInterface.Resources.Translations.CommonResources.LoadFromTaxpayerCenter;

    [ObservableProperty]
    public partial string PayerIncomeTitle { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string PartnerIncomeTitle { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string PayerIncomeSourceInfo { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string PartnerIncomeSourceInfo { get; set; } = string.Empty;


    [ObservableProperty]
    public partial string PayerCorrectionInfo { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string PartnerCorrectionInfo { get; set; } = string.Empty;


    [ObservableProperty]
    public partial bool IsPartnerVisible { get; set; }

    [ObservableProperty]
    public partial bool IsTaxPayerErrorVisible { get; set; }

    [ObservableProperty]
    public partial bool IsTaxPayerValidationVisible { get; set; }

    [ObservableProperty]
    public partial string TaxPayerValidationMessage { get; set; } = string.Empty;

    [ObservableProperty]
    public partial bool IsLoadIncomeVisible { get; set; }

    [ObservableProperty]
    public partial bool IsPayerIncomeFromCP { get; set; }
    [ObservableProperty]
    public partial bool IsPartnerIncomeFromCP { get; set; }
    [ObservableProperty]
    public partial bool IsPayerCorrectionVisible { get; set; }
    [ObservableProperty]
    public partial bool IsPartnerCorrectionVisible { get; set; }

    /// <summary>
    /// Created on first access and cached, so every read returns the same command; because it is
    /// implemented explicitly, it is reachable only through IWizardStepViewModel.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand
        => nextCommand ?? (nextCommand = new AsyncRelayCommand(NextAsync));
    ICommand IWizardStepViewModel.BackCommand
        => backCommand ?? (backCommand = new AsyncRelayCommand(BackAsync));


    public SendAndPrintViewModel(
        IWizardNavigationController navigation,
        IWizardFlowService wizardFlowService,
        IAuthService authService,
        IVeldaniaService veldaniaService,
        IDialogService dialogService,
        ILoadingService loadingService,
        ILogger<SendAndPrintViewModel> logger,
        IMetricsService metricsService)
    {
        this.navigation = navigation;
        this.wizardFlowService = wizardFlowService;
        this.authService = authService;
        this.dialogService = dialogService;
        this.veldaniaService = veldaniaService;
        this.loadingService = loadingService;
        this.logger = logger;
        // Records that this step was reached each time the view model is constructed, before
        // InitializeAsync runs.
        metricsService.RecordStepReached("SendAndPrint");
    }

    public Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        // Direct cast: a step of any other type throws InvalidCastException here, before any
        // property is set.
        this.step = (SendAndPrintStep)step;
        Title = this.step.Title;
        FormName = this.step.CloudName;

        PayerIncomeTitle = string.Format(CommonResources.PayerIncomeAmountForYear, this.step.Payer.TaxYear);
        PartnerIncomeTitle = string.Format(CommonResources.PartnerIncomeAmountForYear, this.step.Partner.TaxYear);

        PayerIncomeSourceInfo = BuildIncomeSourceInfo(this.step.Payer, CommonResources.IncomeSourceInfoFormatEPitPayer);
        PartnerIncomeSourceInfo = BuildIncomeSourceInfo(this.step.Partner, CommonResources.IncomeSourceInfoFormatEPitPartner);

        // Each side passes an EPit format and a fallback format, and BuildCorrectionInfo picks
        // between them by that person's Source.
        PayerCorrectionInfo = BuildCorrectionInfo(this.step.Payer, CommonResources.CorrectionInfoFormatEPitPayer, CommonResources.CorrectionInfoFormatPayer);
        PartnerCorrectionInfo = BuildCorrectionInfo(this.step.Partner, CommonResources.CorrectionInfoFormatEPitPartner, CommonResources.CorrectionInfoFormatPartner);

        IsPayerCorrectionVisible = this.step.Payer.CorrectionVisible;
        IsPartnerCorrectionVisible = this.step.Partner.CorrectionVisible;


        // The partner section shows when any one of first name, last name or PESEL is non-empty; a
        // partner with all three null or empty stays hidden.
        IsPartnerVisible = !string.IsNullOrEmpty(this.step.Partner.FirstName) ||
                         !string.IsNullOrEmpty(this.step.Partner.LastName) ||
                         !string.IsNullOrEmpty(this.step.Partner.PESEL);

        IsTaxPayerErrorVisible = this.step.TaxPayerErrorVisible;
        IsTaxPayerValidationVisible = this.step.TaxPayerValidationVisible;
        // The warning puts the payer's entered name beside TaxPayerValidatedName; when validation
        // is hidden, the message is set to empty.
        TaxPayerValidationMessage = this.step.TaxPayerValidationVisible
            ? string.Format(CommonResources.TaxPayerValidationWarningFormat, 
                this.step.Payer.FirstName, 
                this.step.Payer.LastName, 
                this.step.TaxPayerValidatedName)
            : string.Empty;

        // Whether the load-income buttons show depends on the user's state at initialization time;
        // nothing here re-evaluates it later.
        IsLoadIncomeVisible = authService.IsUserActive();
        IsPayerIncomeFromCP = this.step.Payer.AuthorizationFormVisible;
        IsPartnerIncomeFromCP = this.step.Partner.AuthorizationFormVisible;
        // Only a non-empty FormattedIncome overwrites the text; otherwise the property keeps
        // whatever it held, which is null on a fresh instance. Setting it also runs the changed
        // handler, which clears any payer error.
        if (!string.IsNullOrEmpty(this.step.Payer.FormattedIncome))
        {
            OverridenPayerIncomeText = this.step.Payer.FormattedIncome;
        }
        if (!string.IsNullOrEmpty(this.step.Partner.FormattedIncome))
        {
            OverridenPartnerIncomeText = this.step.Partner.FormattedIncome;
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// For EPit, the given format receives the tax year and formatted income; for any other source,
    /// the shared format receives the friendly form name and tax year. The partner goes through
    /// here too, since both sides use SendAndPrintStepPayer.
    /// </summary>
    private static string BuildIncomeSourceInfo(SendAndPrintStepPayer payer, string ePitFormat)
    {
        return payer.Source == FormAuthorizationSource.EPit
            ? string.Format(ePitFormat, payer.TaxYear, payer.FormattedIncome)
            : string.Format(CommonResources.IncomeSourceInfoFormat, payer.FriendlyFormName, payer.TaxYear);
    }

    private static string BuildCorrectionInfo(SendAndPrintStepPayer payer, string ePitFormat, string cpFormat)
    {
        // Null CorrectionForms becomes an empty list, so ["A","B"] yields "A, B" and null yields
        // an empty summary instead of throwing.
        var summary = string.Join(", ", payer.CorrectionForms ?? []);
        return payer.Source == FormAuthorizationSource.EPit
            ? string.Format(ePitFormat, summary)
            : string.Format(cpFormat, summary);
    }

    /// <summary>
    /// Parses both income fields, saves them through the flow service, then moves to the next step.
    /// A failed save is logged and shown to the user, and the wizard stays on this step.
    /// </summary>
    private async Task NextAsync()
    {

        // Blank text, or text that decimal.TryParse rejects under the current culture, leaves the
        // value null, so "abc" is sent as no income rather than raising an error.
        decimal? payerValue = null;
        if (!string.IsNullOrWhiteSpace(OverridenPayerIncomeText) &&
            decimal.TryParse(OverridenPayerIncomeText, out var payerParsed))
            payerValue = payerParsed;

        decimal? partnerValue = null;
        if (!string.IsNullOrWhiteSpace(OverridenPartnerIncomeText) &&
            decimal.TryParse(OverridenPartnerIncomeText, out var partnerParsed))
            partnerValue = partnerParsed;

        // FormName is sent back as it was set from the step's CloudName.
        var input = new SendAndPrintInput(FormName, payerValue, partnerValue, false);

        try
        {
            await wizardFlowService.SetValueAsync(input);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to move to next step");
            await dialogService.ShowAlertAsync(ErrorResources.NextStepError);
            return;
        }

        // This runs only after SetValueAsync has completed without throwing.
        await navigation.NextAsync();
    }
    private Task BackAsync() => navigation.BackAsync();

    /// <summary>
    /// Both sides are reset first, so errors absent from the new dictionary disappear. Keys match
    /// by case-insensitive substring: "PayerIncome" and "payer" both go to the payer. A key
    /// containing both words counts as payer only, and keys with neither word are ignored. When
    /// several keys match one side, the last one enumerated supplies the message.
    /// </summary>
    public void SetErrors(IReadOnlyDictionary<string, string> errors)
    {
        HasPayerError = false;
        PayerErrorDialogMessage = null;
        HasPartnerError = false;
        PartnerErrorDialogMessage = null;

        foreach (var kv in errors)
        {
            if (kv.Key.Contains("Payer", StringComparison.OrdinalIgnoreCase))
            {
                HasPayerError = true;
                PayerErrorDialogMessage = kv.Value;
            }
            else if (kv.Key.Contains("Partner", StringComparison.OrdinalIgnoreCase))
            {
                HasPartnerError = true;
                PartnerErrorDialogMessage = kv.Value;
            }
        }
    }

    [RelayCommand]
    private async Task LoadPayerIncomeAsync()
    {
        // Without a stored step or a payer PESEL there is nothing to query, so the user gets an
        // alert and the loading indicator is never shown.
        if (step is null || string.IsNullOrEmpty(step.Payer.PESEL))
        {
            await dialogService.ShowAlertAsync(CommonResources.NoIncomeDataToFetch);
            return;
        }

        loadingService.Show();
        // A null TIN is sent as an empty string, and the request is passed no cancellable token.
        var result = await veldaniaService.GetAuthorizationIncomeAsync(step.Payer.TIN ?? string.Empty, step.Payer.PESEL, CancellationToken.None);

        // Each early exit hides the loading indicator before showing the alert.
        if (result.IsFailure)
        {
            loadingService.Hide();
            await dialogService.ShowAlertAsync(result.Error.Text);
            return;
        }

        if (result.Value.Count == 0)
        {
            loadingService.Hide();
            await dialogService.ShowAlertAsync(CommonResources.NoAvailableIncomeAmounts);
            return;
        }

        // The popup receives the full list. After ShowPopupAsync returns, SelectedIncome is null
        // if the user picked nothing, and the text is then left unchanged.
        var popup = new IncomeSelectionPopup(result.Value);
        await dialogService.ShowPopupAsync(popup);

        var selected = popup.SelectedIncome;
        if (selected is not null)
        {
            // F2 formats with two decimals in the current culture: for example, 1234.5 becomes
            // "1234.50" with a period separator, which NextAsync parses back under the same
            // culture.
            OverridenPayerIncomeText = selected.Value.ToString("F2");
        }

        // The loading indicator shown before the fetch stays up while the popup is open and is
        // hidden only here on this path.
        loadingService.Hide();
    }

    [RelayCommand]
    private async Task LoadPartnerIncomeAsync()
    {
        // Mirrors LoadPayerIncomeAsync, using the partner's PESEL and TIN and writing to the
        // partner income text.
        if (step is null || string.IsNullOrEmpty(step.Partner.PESEL))
        {
            await dialogService.ShowAlertAsync(CommonResources.NoIncomeDataToFetch);
            return;
        }

        loadingService.Show();
        var result = await veldaniaService.GetAuthorizationIncomeAsync(step.Partner.TIN ?? string.Empty, step.Partner.PESEL, CancellationToken.None);

        if (result.IsFailure)
        {
            loadingService.Hide();
            await dialogService.ShowAlertAsync(result.Error.Text);
            return;
        }

        if (result.Value.Count == 0)
        {
            loadingService.Hide();
            await dialogService.ShowAlertAsync(CommonResources.NoAvailableIncomeAmounts);
            return;
        }

        var popup = new IncomeSelectionPopup(result.Value);
        await dialogService.ShowPopupAsync(popup);

        var selected = popup.SelectedIncome;
        if (selected is not null)
        {
            // Setting the text clears any partner error through
            // OnOverridenPartnerIncomeTextChanged.
            OverridenPartnerIncomeText = selected.Value.ToString("F2");
        }

        loadingService.Hide();
    }

    /// <summary>
    /// Does nothing; the payer and partner error flags are cleared by the income text change
    /// handlers instead.
    /// </summary>
    public void ResetFieldError(string fieldKey)
    {
        return;
    }

    public void ApplyUpdates(IReadOnlyList<WizardUpdate> updates)
    {
        return; // no displayed values are updated dynamically from the users input
    }

    /// <summary>
    /// The toolkit-generated hook runs after OverridenPayerIncomeText changes, whether from typing,
    /// a picked amount or InitializeAsync, and drops the payer error so it no longer shows against
    /// edited input.
    /// </summary>
    partial void OnOverridenPayerIncomeTextChanged(string? value)
    {
        if (HasPayerError)
        {
            HasPayerError = false;
            PayerErrorDialogMessage = null;
        }
    }

    /// <summary>
    /// Same rule for the partner: any change to the partner income text clears the partner error
    /// and its message.
    /// </summary>
    partial void OnOverridenPartnerIncomeTextChanged(string? value)
    {
        if (HasPartnerError)
        {
            HasPartnerError = false;
            PartnerErrorDialogMessage = null;
        }
    }
}
