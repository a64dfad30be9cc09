/*
 * Keeps the wizard model and its draft only in the fields of the base class, for the life of the
 * process. Initialization is handed to the base InitializeCoreAsync. A declaration can be loaded
 * from serialized text. Saving only checks that both fields are set, and clearing the session sets
 * them to null. Restoring by draft id throws NotSupportedException.
 */
using VELDANIA.Controllers;
using ApplicationLogic.Abstraction;
using Domain.Wizard;
using Infrastructure.Mappers;
using Infrastructure.Services;

namespace Infrastructure.Maui.Services
{
    /// <summary>
    /// Wizard persistence that keeps the model and draft in memory only; restoring a saved draft is
    /// not supported.
    /// </summary>
    internal sealed class DesktopWizardPersistenceService : WizardPersistenceService
    {
        public DesktopWizardPersistenceService(IPitFormDraftService draftService, IWizardContext wizardContext)
            : base(draftService, wizardContext)
        {
        }

        public override Task InitializeAsync(string displayName, bool userLoggedIn, CancellationToken cancellationToken = default)
        {
            return InitializeCoreAsync(displayName, userLoggedIn);
        }

        public override Task LoadAsync(Guid draftId, bool userLoggedIn, CancellationToken cancellationToken = default)
        {
            throw new NotSupportedException("Draft restore is not supported on desktop.");
        }

        public override Task LoadFromDeclarationAsync(string serializedModel, bool userLoggedIn, string displayName, string token, CancellationToken cancellationToken = default)
        {
            model = ModelSerialization.Deserialize(serializedModel);
            // A model already marked SentMF drops the token, so only an unsent declaration keeps
            // it.
            model.Token = model.SentMF ? null : token;
            model.CloudName = displayName;

            // The model's login state is set to match the caller's userLoggedIn, not whatever
            // state was serialized.
            if (userLoggedIn)
            {
                model.LogIn();
            }
            else
            {
                model.LogOut();
            }

            // The draft is named after the display name, and its settlement mode is mapped from
            // the model's application mode.
            currentDraft = new PitFormDraft(displayName, ModelInstanceMapper.MapSettlementMode(model.ApplicationMode));

            return Task.CompletedTask;
        }

        public override Task SaveAsync(CancellationToken cancellationToken = default)
        {
            // Nothing is written anywhere. The check only makes a save fail when it comes before
            // initialization or after ClearSessionAsync.
            if (model == null || currentDraft == null)
            {
                throw new InvalidOperationException("Wizard not initialized.");
            }

            return Task.CompletedTask;
        }

        public override Task ClearSessionAsync(CancellationToken cancellationToken = default)
        {
            // With both fields cleared, SaveAsync throws until the wizard is initialized or loaded
            // again.
            model = null;
            currentDraft = null;

            return Task.CompletedTask;
        }
    }
}
