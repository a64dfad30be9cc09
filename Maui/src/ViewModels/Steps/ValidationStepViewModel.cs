/*
 * Turns a validation wizard step into bindable content for the page. InitializeAsync copies the
 * step's form amounts, attachments, error actions and warnings, then RebuildPlatformContent
 * derives Groups and WarningTexts from those lists. The Ignore and Fix commands send a
 * FormValidateInput to the wizard flow service. If that call succeeds, Ignore removes the error
 * and rebuilds the groups, while Fix navigates back to the field. If it throws, the error is
 * logged, a generic alert is shown and nothing else changes. The account commands prepare a
 * sub-wizard and then run it, and the two attachment classes at the end only hold data.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;

using CommunityToolkit.Mvvm.ComponentModel;

using CommunityToolkit.Mvvm.Input;

using Maui.Abstraction;

using Maui.Helpers;
using Maui.Platforms.Windows.Models;
using Maui.Resources.Translations;
using Maui.Resources.Translations.Status;
using Maui.Settings;
using Maui.ViewModels.Wizard;

using Microsoft.Extensions.Logging;

using SharedCommonResources = SharedInterface.Resources.Translations.CommonResources;

namespace Maui.ViewModels.Steps;

/// <summary>
/// Validation step ViewModel. Groups the validation errors by form and wires
/// Ignore / Fix commands for each error.
/// </summary>
public sealed partial class ValidationStepViewModel : ObservableObject, IWizardStepViewModel, IOverlayStep
{
    private readonly IAsyncWizardFlowServiceDecorator wizardFlowService;
    private readonly IWizardNavigationController navigation;
    private readonly ILogger<ValidationStepViewModel> logger;
    private readonly IDialogService dialogService;
    private readonly IMetricsService metricsService;
    /// <summary>
    /// Set once in the constructor, falling back to an empty string when the setting is null; it is
    /// both a format argument and the link of the wrong-taxation-year warning.
    /// </summary>
    private readonly string pityUrl;
    private ICommand? nextCommand;
    private ICommand? backCommand;

    public string Title { get; private set; } = string.Empty;

    public ObservableCollection<FormAmountInfo> FormAmounts { get; private set; } = new();

    public IReadOnlyCollection<FormAttachmentInfo> Attachments { get; private set; } = Array.Empty<FormAttachmentInfo>();

    [ObservableProperty]
    public partial ObservableCollection<ValidationFormGroupItem> Groups { get; set; } = new();

    [ObservableProperty]
    public partial ObservableCollection<ValidationWarningItem> WarningTexts { get; set; } = new();

    public ObservableCollection<ValidationErrorViewModel> Errors { get; private set; } = new();

    public ObservableCollection<ValidationWarningAction> Warnings { get; private set; } = new();

    /// <summary>Summary PIT text field binding for Summary section.</summary>
    [ObservableProperty]
    public partial string SummaryPIT { get; set; } = CommonResources.SummaryPIT;

    /// <summary>Declaration submission errors field binding.</summary>
    [ObservableProperty]
    public partial string DeclarationSubmissionErrors { get; set; } = CommonResources.DeclarationSubmissionErrors;

    /// <summary>
    /// Builds a new list on each call, so groups only reflect changes to Errors after
    /// RebuildPlatformContent runs again.
    /// </summary>
    private List<ValidationErrorViewModel> ErrorsFor(int formHashCode) =>
        Errors.Where(e => e.FormHashCode == formHashCode).ToList();

    private ValidationWarningItem CreateWarning(ValidationWarningAction warning)
    {
        // Only this code gets formatted text and a link, with the year argument fixed in code; any
        // other warning shows its raw code and a null Url.
        if (warning.Code == "WrongTaxationYear")
        {
            return new ValidationWarningItem(
                string.Format(SharedCommonResources.WrongTaxationYearWarning, 2025, pityUrl),
                pityUrl);
        }
        return new ValidationWarningItem(warning.Code, null);
    }

    [RelayCommand]
    private async Task OpenWarningUrlAsync(ValidationWarningItem warning)
    {
        // For warnings without a Url, such as any code other than WrongTaxationYear, the command
        // does nothing.
        if (warning.Url != null)
            await Launcher.Default.OpenAsync(new Uri(warning.Url));
    }

    [RelayCommand]
    private Task ChangeAccountAsync(int formHashCode) =>
        OpenAccountSubWizardAsync(formHashCode, WarningActionType.AccountChange);

    [RelayCommand]
    private Task ChangeAccountOwnerAsync(int formHashCode) =>
        OpenAccountSubWizardAsync(formHashCode, WarningActionType.AccountOwnerChange);

    /// <summary>
    /// The sub-wizard must be prepared for this form and action before RunSubWizardAsync starts it,
    /// so the awaits stay in this order.
    /// </summary>
    private async Task OpenAccountSubWizardAsync(int formHashCode, WarningActionType action)
    {
        await wizardFlowService.PrepareAccountSubWizardAsync(formHashCode, action);
        await navigation.RunSubWizardAsync();
    }

    /// <summary>
    /// These are computed, so bindings only see a new value when a change is raised;
    /// IgnoreErrorAsync raises it for HasErrors.
    /// </summary>
    public bool HasErrors => Errors.Count > 0;
    public bool HasWarnings => Warnings.Count > 0;

    [ObservableProperty]
    public partial bool IsEditOverlayVisible { get; set; }

    [ObservableProperty]
    public partial ICommand? OnEditOverlayTappedCommand { get; set; }

    public ValidationStepViewModel(
        IAsyncWizardFlowServiceDecorator wizardFlowService,
        IWizardNavigationController navigation,
        ILogger<ValidationStepViewModel> logger,
        IDialogService dialogService,
        IMetricsService metricsService,
        MauiSpecificSettings mauiSettings)
    {
        this.wizardFlowService = wizardFlowService;
        this.navigation = navigation;
        this.logger = logger;
        this.dialogService = dialogService;
        this.metricsService = metricsService;
        pityUrl = mauiSettings.PityUrl ?? string.Empty;
    }

    public Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        metricsService.RecordStepReached(step.UniqueId);

        // The step must be a ValidationStep; any other type makes this cast throw before any state
        // is set.
        var validationStep = (ValidationStep) step;
        Title = validationStep.Title;

        // Labels are uppercased once and shared by every error view model built below.
        var ignoreText = SharedCommonResources.Ignore.ToUpper();
        var fixText = SharedCommonResources.Fix.ToUpper();

        // A null FormAmounts becomes an empty collection, while Attachments is taken as given.
        FormAmounts = new ObservableCollection<FormAmountInfo>(validationStep.FormAmounts ?? Array.Empty<FormAmountInfo>());
        Attachments = validationStep.Attachments;

        Errors = new ObservableCollection<ValidationErrorViewModel>(
            validationStep.ErrorsActions.Select(e => new ValidationErrorViewModel(e, ignoreText, fixText)));

        Warnings = new ObservableCollection<ValidationWarningAction>(validationStep.Warnings);

        RebuildPlatformContent();
        return Task.CompletedTask;
    }

    // (Re)build groups + warnings from the lists.
    private void RebuildPlatformContent()
    {
        // Starts from the forms that have amounts and adds placeholders with null amounts. For
        // example, with amounts for form hash 1 and an attachment whose parent hash is 2, a group
        // for hash 2 is added under the attachment's parent name.
        var knownForms = FormAmounts.ToList();

        foreach (var attachment in Attachments)
            if (knownForms.All(f => f.FormHashCode != attachment.ParentFormHashCode))
                knownForms.Add(new FormAmountInfo(attachment.ParentFormName, attachment.ParentFormHashCode, null, null, null, null));

        // An error gets its own placeholder group only if its hash belongs neither to an
        // attachment nor to a known form, because attachment errors are shown inside their
        // parent's group.
        foreach (var error in Errors)
            if (Attachments.All(a => a.FormHashCode != error.FormHashCode)
                && knownForms.All(f => f.FormHashCode != error.FormHashCode))
                knownForms.Add(new FormAmountInfo(error.FormName, error.FormHashCode, null, null, null, null));

        var groups = new List<ValidationFormGroupItem>(knownForms.Count);
        // Each group carries the form's own errors plus its attachments, and each attachment is
        // labelled with both form names and holds the errors matched on the attachment's own hash.
        foreach (var amount in knownForms)
        {
            var formErrors = ErrorsFor(amount.FormHashCode);
            var attachments = Attachments
                .Where(a => a.ParentFormHashCode == amount.FormHashCode)
                .Select(a => new ValidationAttachmentItem(
                    string.Format(SharedCommonResources.AttachmentLabel, a.FormName, a.ParentFormName),
                    ErrorsFor(a.FormHashCode)))
                .ToList();

            groups.Add(new ValidationFormGroupItem(amount, formErrors, attachments));
        }
        // Replacing the collections through the generated setters raises change notifications, so
        // the view rebinds to the rebuilt content.
        Groups = new ObservableCollection<ValidationFormGroupItem>(groups);

        WarningTexts = new ObservableCollection<ValidationWarningItem>(
            Warnings.Select(CreateWarning));
    }

    private async Task NextAsync() => await navigation.NextAsync();
    private async Task BackAsync() => await navigation.BackAsync();

    [RelayCommand]
    public async Task IgnoreErrorAsync(ValidationErrorViewModel errorViewModel)
    {
        // An ignore request carries the error hash and no field.
        var response = new FormValidateInput(
            "Ignore",
            errorViewModel.FormHashCode, errorViewModel.ErrorHash, null);

        // The service must accept the request before anything changes locally; on failure the
        // method returns early, so the error stays listed.
        try
        {
            await wizardFlowService.SetValueAsync(response);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to ignore error async");
            await dialogService.ShowAlertAsync(ErrorResources.UnknownError, "OK", IconType.ExclamationCircle);
            return;
        }

        // The error is removed first so that the rebuild drops it from its group, and HasErrors is
        // raised last so the notified value counts the removal.
        Errors.Remove(errorViewModel);
        RebuildPlatformContent();
        AppMetrics.RecordValidationErrorIgnore();
        logger.LogWarning("Validation error ignored. Field: {validationErrorField}, Message: {validationErrorMessage}",
            errorViewModel.Field, errorViewModel.Message);
        OnPropertyChanged(nameof(HasErrors));
    }

    [RelayCommand]
    public async Task FixErrorAsync(ValidationErrorViewModel errorViewModel)
    {
        // A fix request carries the field and no error hash, the reverse of an ignore request.
        var response = new FormValidateInput(
            "BackToField",
            errorViewModel.FormHashCode, null, errorViewModel.Field);
        try
        {
            await wizardFlowService.SetValueAsync(response);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to fix error async");
            await dialogService.ShowAlertAsync(ErrorResources.UnknownError, "OK", IconType.ExclamationCircle);
            return;
        }

        // Runs only after the service accepted the request, and passes the field so the current
        // step is loaded with that field as the error.
        await navigation.LoadCurrentStepWithErrorAsync(errorViewModel.Field);
    }

    /// <summary>
    /// Created on first access and cached, so the interface returns the same command instance on
    /// every call.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);
    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(BackAsync);
}

/// <summary>
/// Holds a form name, payer and spouse column headers and the item rows, all set once in the
/// constructor.
/// </summary>
public sealed class AttachmentGroupViewModel
{
    public string FormName { get; }
    public string PayerHeader { get; }
    public string SpouseHeader { get; }
    public IReadOnlyList<AttachmentItemViewModel> Items { get; }

    public AttachmentGroupViewModel(
        string formName, string payerHeader, string spouseHeader,
        IReadOnlyList<AttachmentItemViewModel> items)
    {
        FormName = formName;
        PayerHeader = payerHeader;
        SpouseHeader = spouseHeader;
        Items = items;
    }
}

public sealed class AttachmentItemViewModel
{
    public string Name { get; }
    public string Code { get; }
    public AttachmentPayerViewModel Payer { get; }
    public AttachmentPayerViewModel Spouse { get; }

    /// <summary>
    /// Payer and spouse view models share the form name and item code, and differ only in the
    /// isPayer flag and which side of the item supplies the data.
    /// </summary>
    public AttachmentItemViewModel(string formName, AttachmentItem item)
    {
        Name = item.Name;
        Code = item.Code;
        Payer = new AttachmentPayerViewModel(formName, item.Code, isPayer: true, item.Payer);
        Spouse = new AttachmentPayerViewModel(formName, item.Code, isPayer: false, item.Spouse);
    }
}
