/*
 * Declares the main wizard flow. It covers starting, restoring, closing and resuming drafts and
 * opening a saved declaration, navigating steps and accordion groups, and applying typed input. It
 * also covers managing the current tax payer, preparing sub-wizards, saving page form data,
 * editing after sending, and saving and completing the settlement. NextAsync returns a dictionary
 * of strings while BackAsync returns nothing, so only forward moves hand data back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using CSharpFunctionalExtensions;
using Domain.Wizard;

namespace ApplicationLogic.Abstraction;

public interface IWizardFlowService
{
    /// <summary>
    /// StartNewDraftAsync and RestoreDraftAsync share an optional keepSession flag that defaults to
    /// false.
    /// </summary>
    Task StartNewDraftAsync(string displayName, bool keepSession = false, CancellationToken cancellationToken = default);
    Task RestoreDraftAsync(Guid draftId, bool keepSession = false, CancellationToken cancellationToken = default);
    Task CloseDraftAsync(CancellationToken cancellationToken = default);
    Task<WizardResumeResult> TryResumeAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Opening takes a serialized model, a display name and a token, and reports failure through a
    /// Result instead of throwing by contract.
    /// </summary>
    Task<Result> OpenDeclarationAsync(string serializedModel, string displayName, string token,
        CancellationToken cancellationToken = default);


    IWizardUiStep GetCurrentStep();
    IReadOnlyList<AccordionGroup> GetAccordionGroups();
    /// <summary>
    /// Accordion elements are addressed by group type plus an index, and sub-elements by a second
    /// index.
    /// </summary>
    Task ClickAccordionElementAsync(AccordionGroupType groupType, int elementIndex,
        CancellationToken cancellationToken = default);
    Task ClickAccordionSubElementAsync(AccordionGroupType groupType, int elementIndex, int subElementIndex,
        CancellationToken cancellationToken = default);
    /// <summary>
    /// The method is generic over the input type, matching ISubWizardFlowService.SetValueAsync.
    /// </summary>
    Task<StepApplyResult> SetValueAsync<TInput>(TInput input, CancellationToken cancellationToken = default);

    Task PrefillCurrentTaxPayerAsync(TaxPayerSearch taxPayer, CancellationToken cancellationToken = default);
    Task PrefillCurrentTaxPayerAsync(TaxPayer taxPayer, CancellationToken cancellationToken = default);
    TaxPayer GetCurrentTaxPayer();
    IReadOnlyDictionary<string, string> ValidateCurrentTaxPayer();
    Task ClearCurrentTaxPayerAsync(CancellationToken cancellationToken = default);
    Task<IReadOnlyDictionary<string, string>> NextAsync(CancellationToken cancellationToken = default);
    Task BackAsync(CancellationToken cancellationToken = default);
    bool IsFirstStep();
    bool HasUnsavedChanges();
    /// <summary>
    /// Sub-wizards are prepared either from an answer name or, for accounts, from a form hash code
    /// and a WarningActionType.
    /// </summary>
    void PrepareSubWizard(string answerName);
    Task ClickNextStepAnswerAsync(string answerName,
        CancellationToken cancellationToken = default);
    void PrepareAccountSubWizard(int formHashCode, WarningActionType action);
    /// <summary>
    /// Form data arrives as a string dictionary together with a tax payer type string, and isEdit
    /// defaults to false.
    /// </summary>
    Task SavePageFormDataAsync(
        IReadOnlyDictionary<string, string> formData,
        string taxPayerType,
        bool isEdit = false,
        CancellationToken cancellationToken = default);

    bool ShouldShowEditPrompt();
    void EnableEdit();
    /// <summary>
    /// Both sent-declaration getters return a nullable status, so callers must handle the case
    /// where there is none.
    /// </summary>
    SentDeclarationStatus? GetSentDeclarationEditPrompt();
    SentDeclarationStatus? GetSentDeclarationStatus();
    Task EnableEditAfterSendAsync(CancellationToken cancellationToken = default);
    Task SaveAsync(CancellationToken cancellationToken = default);
    void CompleteSettlement();
    Task ReportSettlementProgressAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// These members report on the current draft: its id, its mode, and whether it has been saved.
    /// </summary>
    Guid GetCurrentDraftId();
    SettlementMode GetCurrentDraftMode();

    void SetCurrentDraftDisplayName(string displayName);

    bool HasCurrentDraftBeenSaved();

    bool IsCurrentTaxPayerSpouse();

    /// <summary>
    /// Form entries are addressed by integer id for both editing and deletion.
    /// </summary>
    void EditFormEntry(int id);
    void DeleteFormEntry(int id);
}
