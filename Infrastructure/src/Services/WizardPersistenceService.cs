using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using Common;
using Common.Navigation;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Abstraction;
using Infrastructure.Mappers;
using VELDANIA;
using VELDANIA.Controllers;

namespace Infrastructure.Services;

/// <summary>
/// Holds the model of the return being filled in and its draft. The draft and the serialized
/// model are stored through the draft service: added when the wizard starts, updated on every
/// save, read back by LoadAsync. Platforms that keep the wizard in memory override the storing
/// members.
/// </summary>
internal abstract class WizardPersistenceService : IWizardPersistenceService
{
    protected readonly IPitFormDraftService draftService;
    protected readonly IWizardContext wizardContext;

    /// <summary>
    /// Null until a wizard is initialized or loaded, and again after ClearSessionAsync.
    /// </summary>
    protected IAFModel? model;
    protected PitFormDraft? currentDraft;

    protected WizardPersistenceService(IPitFormDraftService draftService, IWizardContext wizardContext)
    {
        this.draftService = draftService;
        this.wizardContext = wizardContext;
    }

    public bool IsSentToMF => model?.SentMF ?? false;

    public int SentMFStatus => model?.SentMFStatus ?? 0;

    /// <summary>
    /// The model reports itself clean once it has been saved; a new or changed model is not.
    /// </summary>
    public bool HasUnsavedChanges => model is { IsClean: false };

    public virtual async Task InitializeAsync(string? displayName, bool userLoggedIn, CancellationToken cancellationToken = default)
    {
        await InitializeCoreAsync(displayName, userLoggedIn);
        await draftService.AddDraftAsync(currentDraft!, cancellationToken);
        await SaveAsync(cancellationToken);
    }

    public virtual async Task LoadAsync(Guid draftId, bool userLoggedIn, CancellationToken cancellationToken = default)
    {
        var (draft, serializedModel) = await draftService.GetDraftAsync(draftId, cancellationToken);
        if (draft is null || serializedModel is null)
            throw new InvalidOperationException($"Draft {draftId} not found.");

        model = ModelSerialization.Deserialize(serializedModel);
        SetLoggedModel(userLoggedIn);
        currentDraft = draft;
        wizardContext.SetConfiguration(draft.SettlementMode, ModelInstanceMapper.MapTaxYearLibrary(model.LibraryName));
    }

    public virtual async Task LoadFromDeclarationAsync(string serializedModel, bool userLoggedIn, string? displayName, string? token, CancellationToken cancellationToken = default)
    {
        model = ModelSerialization.Deserialize(serializedModel);
        // A declaration already sent to MF keeps no token.
        model.Token = model.SentMF ? null : token;
        model.CloudName = displayName;
        SetLoggedModel(userLoggedIn);

        currentDraft = new PitFormDraft(displayName ?? string.Empty, ModelInstanceMapper.MapSettlementMode(model.ApplicationMode));
        await draftService.AddDraftAsync(currentDraft, cancellationToken);
        await SaveAsync(cancellationToken);
    }

    public virtual Task SaveAsync(CancellationToken cancellationToken = default)
    {
        if (model == null || currentDraft == null)
            throw new InvalidOperationException("Wizard not initialized.");

        return draftService.UpdateDraftAsync(currentDraft, ModelSerialization.Serialize(model), cancellationToken);
    }

    /// <summary>
    /// A wizard still held in memory is resumed as it is; otherwise there is nothing to resume.
    /// </summary>
    public virtual Task<WizardResumeResult> TryResumeAsync(CancellationToken cancellationToken = default)
        => Task.FromResult(model != null && currentDraft != null
            ? WizardResumeResult.Resumed
            : WizardResumeResult.NothingToResume);

    public virtual Task ClearSessionAsync(CancellationToken cancellationToken = default)
    {
        model = null;
        currentDraft = null;
        return Task.CompletedTask;
    }

    public PitFormDraft GetCurrentDraft()
        => currentDraft ?? throw new InvalidOperationException("Wizard not initialized.");

    public IElement? GetCurrentElement() => model?.GetCurrentModelClass();

    public void SetCurrentElement(IElement element) => GetModel().SetCurrentModelClass(element);

    public void ClearSentToMF()
    {
        if (model != null)
            model.SentMF = false;
    }

    /// <summary>
    /// In the order of the accordion groups: the declaration's wizard, the forms, the ending.
    /// </summary>
    public IReadOnlyList<IMenu> GetMenus()
    {
        var current = GetModel();
        return [current.Wizard, current.Forms, current.Ending];
    }

    public ISubWizard? GetCurrentSubWizard() => model?.GetCurrentSubWizardClass();

    /// <summary>
    /// A declaration saved to the account carries the name it was saved under.
    /// </summary>
    public bool IsDeclarationSaved() => !string.IsNullOrEmpty(model?.CloudName);

    /// <summary>
    /// A null name keeps the name the declaration was saved under before.
    /// </summary>
    public IAFModel GetModelForUpload(string? cloudName)
    {
        var current = GetModel();
        if (cloudName != null)
            current.CloudName = cloudName;
        return current;
    }

    /// <summary>
    /// The model is complete once its ending is open.
    /// </summary>
    public IAFModel? GetCompletedModel() => model is { Ending.Enabled: true } ? model : null;

    public IReadOnlyList<string> GetFormsNames() => model?.GetFormsName() ?? [];

    public string? GetCurrentSerializedModel() => model == null ? null : ModelSerialization.Serialize(model);

    public void SetLoggedModel(bool isLogged)
    {
        if (model == null)
            return;

        if (isLogged)
            model.LogIn();
        else
            model.LogOut();
    }

    /// <summary>
    /// Creates a new model for the settlement mode and tax year of the wizard context, and a new
    /// draft for it; nothing is stored.
    /// </summary>
    protected Task InitializeCoreAsync(string? displayName, bool userLoggedIn)
    {
        var mode = wizardContext.GetMode();
        model = BootStrap.CreateModelInstance(
            ModelInstanceMapper.MapApplicationMode(mode),
            ModelInstanceMapper.MapLibraryName(wizardContext.GetLibrary()));
        SetLoggedModel(userLoggedIn);
        currentDraft = new PitFormDraft(displayName ?? string.Empty, mode);
        return Task.CompletedTask;
    }

    private IAFModel GetModel() => model ?? throw new InvalidOperationException("Wizard not initialized.");
}
