/*
 * Declares how the wizard's model and draft are kept: create, load from a draft or a serialized
 * declaration, save, resume and clear. It also reads the current element, sub-wizard, menus and
 * form names. In WizardPersistenceService the state is null until InitializeAsync or a load, and
 * some members throw InvalidOperationException before then.
 */
using ApplicationLogic.Enums;
using Common;
using Common.Navigation;
using Common.Wizards;
using Domain.Wizard;
using Common.WebService.Model.Ocr;

namespace Infrastructure.Abstraction;
internal interface IWizardPersistenceService
{
    bool IsSentToMF { get; }
    int SentMFStatus { get; }
    bool HasUnsavedChanges { get; }
    Task InitializeAsync(string? displayName, bool userLoggedIn, CancellationToken cancellationToken = default);
    Task LoadAsync(Guid draftId, bool userLoggedIn, CancellationToken cancellationToken = default);
    Task LoadFromDeclarationAsync(string serializedModel, bool userLoggedIn, string? displayName, string? token, CancellationToken cancellationToken = default);
    Task SaveAsync(CancellationToken cancellationToken = default);
    Task<WizardResumeResult> TryResumeAsync(CancellationToken cancellationToken = default);
    PitFormDraft GetCurrentDraft();
    IElement? GetCurrentElement();
    void SetCurrentElement(IElement element);
    void ClearSentToMF();
    IReadOnlyList<IMenu> GetMenus();
    ISubWizard? GetCurrentSubWizard();
    bool IsDeclarationSaved();
    /// <summary>
    /// In WizardPersistenceService a null name keeps the name the model already holds.
    /// </summary>
    IAFModel GetModelForUpload(string? cloudName);
    IAFModel? GetCompletedModel();
    IReadOnlyList<string> GetFormsNames();
    string? GetCurrentSerializedModel();
    Task ClearSessionAsync(CancellationToken cancellationToken = default);
    void SetLoggedModel(bool isLogged);
}
