/*
 * Acts as the Veldania facade: most members pass straight to IVeldaniaAdapter, while upload,
 * commit and EPIT calls first take the model or draft from wizard persistence and add the package
 * version. ReportBugAsync builds labelled parameters from the client info, the current draft and
 * the current step, and tolerates a draft or step that cannot be read.
 */
using Microsoft.Extensions.Logging;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;

using Common.Ending;

using CSharpFunctionalExtensions;

using Domain.Wizard;

using Infrastructure.Abstraction;
using Infrastructure.Helpers;
using Infrastructure.Resources;

namespace Infrastructure.Services;

internal class PitProVeldaniaService : IVeldaniaService
{
    private readonly IVeldaniaAdapter veldaniaAdapter;
    private readonly IWizardPersistenceService wizardPersistenceService;
    private readonly IClientInfoProvider clientInfoProvider;
    private readonly IWizardFlowService wizardFlowService;
    private readonly ISubWizardFlowService subWizardFlowService;
    private readonly ILogger<PitProVeldaniaService> logger;

    public PitProVeldaniaService(
        IVeldaniaAdapter veldaniaAdapter,
        IWizardPersistenceService wizardPersistenceService,
        IClientInfoProvider clientInfoProvider,
        IWizardFlowService wizardFlowService,
        ISubWizardFlowService subWizardFlowService,
        ILogger<PitProVeldaniaService> logger)
    {
        this.veldaniaAdapter = veldaniaAdapter;
        this.wizardPersistenceService = wizardPersistenceService;
        this.clientInfoProvider = clientInfoProvider;
        this.wizardFlowService = wizardFlowService;
        this.subWizardFlowService = subWizardFlowService;
        this.logger = logger;
    }

    /// <summary>
    /// Read and download calls are plain pass-throughs to the adapter with the same arguments.
    /// </summary>
    public Task<Result<IReadOnlyCollection<AuthIncome>, ApiMessage>> GetAuthorizationIncomeAsync(
        string TIN, string PESEL, CancellationToken cancellationToken = default) =>
        veldaniaAdapter.GetTaxPayerAuthorizationIncomeAsync(TIN, PESEL, cancellationToken);

    public Task<Result<IReadOnlyCollection<TaxPayerSearch>, ApiMessage>> GetTaxPayersAsync(
        CancellationToken cancellationToken = default) =>
        veldaniaAdapter.GetTaxPayersAsync(cancellationToken);

    public Task<Result<SavedDeclarationsPage, ApiMessage>> GetSavedDeclarationsAsync(
        int page, int taxYear, int perPage, string? search, CancellationToken cancellationToken = default) =>
        veldaniaAdapter.GetSavedDeclarationsAsync(page, taxYear, perPage, search, cancellationToken);

    public Task<Result<string>> DownloadDeclarationAsync(string token, CancellationToken cancellationToken = default) =>
        veldaniaAdapter.DownloadDeclarationAsync(token, cancellationToken);

    public bool IsDeclarationSaved() => wizardPersistenceService.IsDeclarationSaved();

    public Task<UnitResult<ApiMessage>> UploadDeclarationAsync(
        string cloudName, Guid deviceId, CancellationToken cancellationToken = default)
    {
        // The model is taken for the given cloud name and sent with the package version and device
        // id.
        var iModel = wizardPersistenceService.GetModelForUpload(cloudName);
        var appVersion = PackageVersionHelper.GetPitProPackageVersion();

        return veldaniaAdapter.UploadDeclarationAsync(iModel, appVersion, deviceId, cancellationToken);
    }

    public Task<Result> CommitTaxFormAsync(Guid deviceId, CancellationToken cancellationToken = default)
    {
        var model = wizardPersistenceService.GetCompletedModel();
        // The cast throws unless the wizard's current element is an IUltimateEnd, so committing
        // needs the wizard to be on that element.
        var currentElement = (IUltimateEnd)wizardPersistenceService.GetCurrentElement();
        var appVersion = PackageVersionHelper.GetPitProPackageVersion();

        // The adapter commit runs synchronously here, and its result is wrapped in an already
        // completed task.
        return Task.FromResult(veldaniaAdapter.CommitTaxForm(model, currentElement, appVersion, deviceId));
    }

    public async Task ReportBugAsync(string email, string message)
    {
        var clientInfo = await clientInfoProvider.GetAsync();

        // The client description is labelled as a browser or an application, depending on
        // IsBrowser.
        var forCaption = clientInfo.IsBrowser
            ? BugReportResources.BrowserLabel
            : BugReportResources.ApplicationLabel;

        // A draft that cannot be read yields null, which drops the forms parameter, reports the
        // outside-wizard mode and omits the screen.
        var draft = TryGetCurrentDraft();
        var parameters = new List<string>();

        // Each parameter carries its own label.
        if (draft is not null)
        {
            var forms = wizardPersistenceService.GetFormsNames();
            if (forms is not null && forms.Count > 0)
                parameters.Add(FormatParameter(BugReportResources.FormsLabel, string.Join(", ", forms)));
        }

        // Parameter order: forms (only with a draft and at least one form name), mode, client,
        // program version, engine version, then screen when it resolves.
        parameters.Add(FormatParameter(BugReportResources.ModeLabel, GetSettlementModeName(draft)));
        parameters.Add(FormatParameter(forCaption, clientInfo.Description));
        // A version made of two parts has Build -1, so 1.2 is written in full as 1.2 rather than
        // cut to three parts.
        parameters.Add(FormatParameter(BugReportResources.ProgramVersionLabel, FormatVersion(clientInfo.Version)));
        parameters.Add(FormatParameter(BugReportResources.EngineVersionLabel,
            FormatVersion(PackageVersionHelper.GetPitProPackageVersion())));

        var screenId = GetCurrentScreenId(draft);
        if (screenId is not null)
            parameters.Add(FormatParameter(BugReportResources.ScreenLabel, screenId));

        veldaniaAdapter.ReportBug(email, message, parameters.ToArray(), clientInfo.Version);
    }

    /// <summary>
    /// Joins label and value with one space, so "A" and "B" give "A B".
    /// </summary>
    private static string FormatParameter(string label, string value) => label + " " + value;

    /// <summary>
    /// Formats the version with three components — <c>1.1.37.0</c> reads as <c>1.1.37</c> — or
    /// in full when it has no build number.
    /// </summary>
    private static string FormatVersion(Version version) =>
        version.Build >= 0 ? version.ToString(3) : version.ToString();

    // Returns null when the current draft cannot be read.
    private PitFormDraft? TryGetCurrentDraft()
    {
        try
        {
            return wizardPersistenceService.GetCurrentDraft();
        }
        catch (Exception)
        {
            // Unlike the screen lookup, this failure is not logged.
            return null;
        }
    }

    /// <summary>
    /// The unique id of the step the user is on, taken from the sub-wizard when one is open.
    /// Returns <c>null</c> when there is no draft or the step cannot be resolved.
    /// </summary>
    private string? GetCurrentScreenId(PitFormDraft? draft)
    {
        if (draft is null)
            return null;

        try
        {
            // A non-null CurrentSubWizardIndex means a sub-wizard is open, so its step is reported
            // instead of the main wizard's.
            var step = draft.CurrentSubWizardIndex is not null
                ? subWizardFlowService.GetCurrentStep()
                : wizardFlowService.GetCurrentStep();

            return step.UniqueId;
        }
        catch (Exception exception)
        {
            logger.LogWarning(exception, "Failed to resolve current screen for bug report");
            return null;
        }
    }

    /// <summary>
    /// Maps each known settlement mode to its resource text; any other value falls back to the enum
    /// name, and no draft reads as outside the wizard.
    /// </summary>
    private static string GetSettlementModeName(PitFormDraft? draft) => draft is null
        ? BugReportResources.OutsideWizard
        : draft.SettlementMode switch
        {
            SettlementMode.ActiveForm => BugReportResources.ModeActiveForm,
            SettlementMode.Wizard => BugReportResources.ModeWizard,
            SettlementMode.WizardForm => BugReportResources.ModeWizardForm,
            SettlementMode.WizardMobile => BugReportResources.ModeWizardMobile,
            _ => draft.SettlementMode.ToString()
        };

    public Result AcceptEPIT()
    {
        var draft = wizardPersistenceService.GetCurrentDraft();
        var result = veldaniaAdapter.AcceptEPIT(draft.Id);

        // The draft is marked accepted only after the adapter succeeds; the adapter result is
        // returned either way.
        if (result.IsSuccess)
            draft.AcceptEpit();

        return result;
    }

    public void AttachEPIT()
    {
        var epitPageProcessor = wizardPersistenceService.GetCurrentDraft();

        // Attaching happens only for a draft whose EPIT was already accepted; otherwise nothing is
        // sent.
        if (!epitPageProcessor.EPitAccepted)
            return;

        var attachEPITResult = veldaniaAdapter.AttachEPIT(epitPageProcessor.Id);
        // A failed attach is logged as critical but not returned, so callers cannot see it.
        if (attachEPITResult.IsFailure)
        {
            logger.LogCritical("Failed to attach e-PIT agreement for draft to the user account: {Error}",
                               attachEPITResult.Error);
        }
    }

    public void ImportLegacyTaxPayers() => veldaniaAdapter.ImportLegacyTaxPayersAsync();

    /// <summary>
    /// Local taxpayer reads, saves and removals go straight to the adapter.
    /// </summary>
    public IReadOnlyCollection<TaxPayer> GetLocalTaxPayers() => veldaniaAdapter.GetLocalTaxPayers();

    public Guid? SaveLocalTaxPayer(TaxPayer taxPayer) => veldaniaAdapter.SaveLocalTaxPayer(taxPayer);

    public Result RemoveLocalTaxPayer(Guid id) => veldaniaAdapter.RemoveLocalTaxPayer(id);

    public Task<Result<NameHints>> GetNameHintsAsync(string firstName, string lastName,
        CancellationToken cancellationToken = default) =>
        veldaniaAdapter.GetNameHintsAsync(firstName, lastName, cancellationToken);
}
