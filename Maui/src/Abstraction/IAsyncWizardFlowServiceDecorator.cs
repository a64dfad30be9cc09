/*
 * Declares the asynchronous contract the UI uses to drive the main wizard. It covers navigation,
 * accordion clicks, tax payer prefill and validation, sub-wizard preparation, and starting,
 * restoring and saving drafts. It also covers opening and editing sent declarations, settlement
 * completion and editing or deleting form entries. Most members return Tasks with an optional
 * cancellation token. GetCurrentDraftId, SetCurrentDraftDisplayName, HasCurrentDraftBeenSaved and
 * IsCurrentTaxPayerSpouse are synchronous.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsObjects;
using CSharpFunctionalExtensions;
using SharedInterface.Enums;
using System.Threading.Tasks;

namespace Maui.Abstraction;

public interface IAsyncWizardFlowServiceDecorator
{
    Task BackAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Accordion elements are addressed by group type and element index; sub-elements take a
    /// further sub-element index.
    /// </summary>
    Task ClickAccordionElementAsync(AccordionGroupType groupType, int elementIndex, CancellationToken cancellationToken = default);
    Task ClickAccordionSubElementAsync(AccordionGroupType groupType, int elementIndex, int subElementIndex, CancellationToken cancellationToken = default);
    Task<IWizardUiStep> GetCurrentStepAsync(CancellationToken cancellationToken = default);
    Task<bool> IsFirstStepAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Unlike the sub-wizard contract, NextAsync here completes with a read-only dictionary of
    /// string pairs rather than a bare Task.
    /// </summary>
    Task<IReadOnlyDictionary<string, string>> NextAsync(CancellationToken cancellationToken = default);
    Task PrefillCurrentTaxPayerAsync(TaxPayerSearch taxPayer, CancellationToken cancellationToken = default);
    Task PrefillCurrentTaxPayerAsync(TaxPayer taxPayer, CancellationToken cancellationToken = default);
    Task<TaxPayer> GetCurrentTaxPayerAsync(CancellationToken cancellationToken = default);
    Task<IReadOnlyDictionary<string, string>> ValidateCurrentTaxPayerAsync(CancellationToken cancellationToken = default);
    Task ClearCurrentTaxPayerAsync(CancellationToken cancellationToken = default);
    Task PrepareSubWizardAsync(string answerName, CancellationToken cancellationToken = default);
    Task ClickNextStepAnswerAsync(string answerName, CancellationToken cancellationToken = default);
    /// <summary>
    /// Account sub-wizard preparation is keyed by a form hash code plus a WarningActionType.
    /// </summary>
    Task PrepareAccountSubWizardAsync(int formHashCode, WarningActionType action, CancellationToken cancellationToken = default);
    Task RestoreDraftAsync(Guid draftId, CancellationToken cancellationToken = default);
    /// <summary>
    /// isEdit defaults to false when omitted.
    /// </summary>
    Task SavePageFormDataAsync(IReadOnlyDictionary<string, string> formData, string taxPayerType, bool isEdit = false, CancellationToken cancellationToken = default);
    Task<StepApplyResult> SetValueAsync<TInput>(TInput input, CancellationToken cancellationToken = default);
    Task StartNewDraftAsync(string displayName, CancellationToken cancellationToken = default);
    /// <summary>
    /// Success or failure is reported through a CSharpFunctionalExtensions Result value.
    /// </summary>
    Task<Result> OpenDeclarationAsync(string serializedModel, string displayName, string token, CancellationToken cancellationToken = default);
    Task<bool> ShouldShowEditPromptAsync(CancellationToken cancellationToken = default);
    Task EnableEditAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Both status queries return a nullable SentDeclarationStatus, so callers must handle null.
    /// </summary>
    Task<SentDeclarationStatus?> GetSentDeclarationStatusAsync(CancellationToken cancellationToken = default);
    Task<SentDeclarationStatus?> GetSentDeclarationEditPromptAsync(CancellationToken cancellationToken = default);
    Task EnableEditAfterSendAsync(CancellationToken cancellationToken = default);
    Task SaveAsync(CancellationToken cancellationToken = default);
    Task CompleteSettlementAsync(CancellationToken cancellationToken = default);
    Task ReportSettlementProgressAsync(CancellationToken cancellationToken = default);
    Guid GetCurrentDraftId();
    void SetCurrentDraftDisplayName(string displayName);
    bool HasCurrentDraftBeenSaved();
    bool IsCurrentTaxPayerSpouse();

    Task EditFormEntryAsync(int id, CancellationToken cancellationToken = default);
    Task DeleteFormEntryAsync(int id, CancellationToken cancellationToken = default);
}
