/*
 * Declares the controller behind wizard page navigation. It moves next and back, loads the current
 * step with or without a field error, and runs and saves sub-wizards. It also applies field
 * updates and errors, scrolls to fields, and tracks whether the settlement was celebrated.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;

namespace Maui.Abstraction;

public interface IWizardNavigationController
{
    Task NextAsync();
    Task BackAsync();
    Task LoadCurrentStepAsync();
    Task LoadCurrentStepWithErrorAsync(string fieldKey);

    Task UpdateNextButtonForEditModeAsync(bool isEditMode);
    Task UpdatePageTitleAsync();
    Task RunSubWizardAsync();
    Task SaveSubWizardAsync();
    /// <summary>
    /// Updates arrive together with their errors and a long version number.
    /// </summary>
    void ApplyFieldUpdates(
        IReadOnlyList<WizardUpdate> updates,
        IReadOnlyDictionary<string, string> errors,
        long version);
    void SetFieldErrors(IReadOnlyDictionary<string, string> errors);
    Task RefreshFieldsAsync();
    Task<bool> ConfirmEditAfterSendAsync();
    void ResetFieldError(string fieldKey);
    void SetPitAdditionMode(PitAdditionMode mode);
    Task ScrollToFieldAsync(string fieldKey);
    void RequestNextAttention();
    /// <summary>
    /// SettlementCelebrated is read-only here; MarkSettlementCelebrated is the only member that
    /// sets it.
    /// </summary>
    bool SettlementCelebrated { get; }
    void MarkSettlementCelebrated();
}
