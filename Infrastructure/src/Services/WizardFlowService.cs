/*
 * Runs a wizard-style settlement draft. Almost every public operation follows the same pattern:
 * read the current element and draft from the persistence service, change them (directly, through
 * a step adapter, or through the screen customization strategy), save, and then log analytics. One
 * mapped UI step is cached per instance. Operations that can change the current element or its
 * data clear that cache first, and so does the sub-wizard service's Closed event. Tax payer data
 * is read through a separate cache that is invalidated after a tax payer is prefilled or a tax
 * payer form step is passed. Settlement progress reporting keeps flags on the draft so each
 * successful send or verify conversion is reported once.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using Common;
using Common.Custom;
using Common.Ending;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using CSharpFunctionalExtensions;
using Domain.Wizard;
using Infrastructure.Abstraction;
using Infrastructure.Extensions;
using Infrastructure.Helpers;
using Infrastructure.Resources;
using Microsoft.Extensions.Logging;
using FeedBackFromMFState = Common.Ending.FeedBackFromMFState;
using SendingToMFState = Common.Ending.SendingToMFState;

namespace Infrastructure.Services;

/// <summary>
/// Each instance holds its own cached step, so how long a cached step can be reused depends on how
/// long this service instance lives.
/// </summary>
internal sealed class WizardFlowService : IWizardFlowService
{
    private readonly IWizardPersistenceService persistence;
    private readonly ISubWizardFlowService subWizardFlowService;
    private readonly IWizardStepAdapterFactory wizardStepAdapterFactory;
    /// <summary>
    /// Built once in the constructor from the provider's value at that moment. A later change in
    /// the provider is not seen by this instance.
    /// </summary>
    private readonly Customization customization;
    private readonly IAuthService authService;
    private readonly IAnalyticsService analyticsService;
    private readonly IWizardActivity activity;
    private readonly ICustomDimensionService customDimensionService;
    private readonly IStepRegistry stepRegistry;
    private readonly IScreenCustomizationStrategy screenCustomizationStrategy;
    private readonly ITaxPayerDataCache taxPayerDataCache;
    private readonly IVeldaniaAdapter veldaniaAdapter;
    private readonly ILogger<WizardFlowService> logger;
    /// <summary>
    /// Step mapped from the current element by GetCurrentStep. Null means the next call must map it
    /// again.
    /// </summary>
    private IWizardUiStep? currentStepCache;
    /// <summary>
    /// The only element types on which GetSentDeclarationEditPrompt reports the result of a
    /// previous send.
    /// </summary>
    private static readonly ElementType[] sentDeclarationPromptElements =
    [
        ElementType.WizardFormInput,
        ElementType.OcrPage
    ];

    public WizardFlowService(
        IWizardPersistenceService persistence,
        ISubWizardFlowService subWizardFlowService,
        IWizardStepAdapterFactory wizardStepAdapterFactory,
        ICustomProvider customProvider,
        IAuthService authService,
        IAnalyticsService analyticsService,
        ICustomDimensionService customDimensionService,
        IStepRegistry stepRegistry,
        IScreenCustomizationStrategy screenCustomizationStrategy,
        ITaxPayerDataCache taxPayerDataCache,
        IVeldaniaAdapter veldaniaAdapter,
        IWizardActivity activity,
        ILogger<WizardFlowService> logger)
    {
        this.persistence = persistence;
        this.activity = activity;
        this.subWizardFlowService = subWizardFlowService;
        // A closing sub-wizard clears the cached step, so the next GetCurrentStep maps it again
        // from the element. This class never removes the handler, so the sub-wizard service keeps
        // a reference to this instance.
        this.subWizardFlowService.Closed += InvalidateStepCache;
        this.wizardStepAdapterFactory = wizardStepAdapterFactory;
        this.authService = authService;
        this.analyticsService = analyticsService;
        this.customDimensionService = customDimensionService;
        this.stepRegistry = stepRegistry;
        this.screenCustomizationStrategy = screenCustomizationStrategy;
        this.taxPayerDataCache = taxPayerDataCache;
        this.veldaniaAdapter = veldaniaAdapter;
        this.logger = logger;
        var current = customProvider.GetCurrentCustom();
        customization = new Customization { CELOPP = current.CelSzczegolowy, KRS = current.Krs };
    }

    public async Task StartNewDraftAsync(
        string displayName,
        bool keepSession = false,
        CancellationToken cancellationToken = default)
    {
        // The cache is cleared before the draft is replaced, so the old draft's step can never be
        // returned for the new one.
        InvalidateStepCache();
        // When keepSession is false, logout happens before HasCredentials is read. The new draft
        // is then initialised as logged out.
        if (!keepSession)
            authService.Logout();

        analyticsService.RestartAnalyticsSteps();
        stepRegistry.ResetSteps();

        var hasCredentials = authService.HasCredentials;
        await persistence.InitializeAsync(displayName, hasCredentials, cancellationToken);
        // ConversionId is read after InitializeAsync, so the started event carries the new draft's
        // id.
        analyticsService.LogSettlementStarted(persistence.GetCurrentDraft().ConversionId);
        LogStepView();
    }

    public async Task RestoreDraftAsync(
        Guid draftId,
        bool keepSession = false,
        CancellationToken cancellationToken = default)
    {
        // Unlike StartNewDraftAsync and OpenDeclarationAsync, restoring does not restart analytics
        // steps or reset the step registry.
        InvalidateStepCache();
        if (!keepSession)
            authService.Logout();

        var hasCredentials = authService.HasCredentials;
        await persistence.LoadAsync(draftId, hasCredentials, cancellationToken);
        LogStepView();
    }

    public async Task CloseDraftAsync(CancellationToken cancellationToken = default)
    {
        InvalidateStepCache();
        stepRegistry.ResetSteps();
        await persistence.ClearSessionAsync(cancellationToken);
    }

    public async Task<WizardResumeResult> TryResumeAsync(CancellationToken cancellationToken = default)
    {
        InvalidateStepCache();
        var result = await persistence.TryResumeAsync(cancellationToken);
        // The logged-in state of the model is updated only for a successful resume. Other results
        // are returned unchanged.
        if (result == WizardResumeResult.Resumed)
            persistence.SetLoggedModel(authService.HasCredentials);
        return result;
    }

    public async Task<Result> OpenDeclarationAsync(
        string serializedModel,
        string displayName,
        string token,
        CancellationToken cancellationToken = default)
    {
        InvalidateStepCache();
        analyticsService.RestartAnalyticsSteps();
        stepRegistry.ResetSteps();
        var hasCredentials = authService.HasCredentials;

        // Only the load is guarded. On any exception the error is logged and a failed Result with
        // the resource message is returned, and no settlement-started or step-view event is sent.
        try
        {
            await persistence.LoadFromDeclarationAsync(
                serializedModel,
                hasCredentials,
                displayName,
                token,
                cancellationToken);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to open downloaded declaration");
            return Result.Failure(ErrorResources.FailedToOpenDeclaration);
        }

        analyticsService.LogSettlementStarted(persistence.GetCurrentDraft().ConversionId);
        LogStepView();

        return Result.Success();
    }

    private void InvalidateStepCache() => currentStepCache = null;

    public IWizardUiStep GetCurrentStep()
    {
        // A cached step is returned as is. Any method that changes the element must clear the
        // cache, or callers will see stale data.
        if (currentStepCache is not null)
            return currentStepCache;

        var element = persistence.GetCurrentElement();
        var draft = persistence.GetCurrentDraft();
        // The adapter is chosen by element type, and the same element and the current draft are
        // passed to it for mapping.
        var adapter = wizardStepAdapterFactory.GetForElement(element.GetElementType(), element);
        var step = adapter.MapToStep(element, draft);

        // The ultimate end step is never cached, so every call maps it again from the element,
        // even when no invalidation has happened.
        if (step is not UltimateEndStep)
            currentStepCache = step;

        return step;
    }

    public IReadOnlyList<AccordionGroup> GetAccordionGroups()
    {
        // Group types are listed by position; their order pairs them with the menus returned by
        // persistence.
        var groupTypes = new[]
        {
            AccordionGroupType.Wizard,
            AccordionGroupType.Forms,
            AccordionGroupType.Ending,
        };

        var menus = persistence.GetMenus();

        // Zip pairs menus with group types by position and stops at the shorter sequence, so the
        // persistence menu order must match Wizard, Forms, Ending; extra menus are
        // dropped.
        return
        [
            .. menus.Zip(groupTypes, (menu, type) =>
                new AccordionGroup(
                    type,
                    menu.Enabled,
                    menu.Clicked,
                    MapElements(menu.GetAcElements())))
        ];
    }

    public async Task ClickAccordionElementAsync(
        AccordionGroupType groupType,
        int elementIndex,
        CancellationToken cancellationToken = default)
    {
        InvalidateStepCache();
        // The enum's numeric value is used as the index into the menu list. The enum values must
        // therefore equal the menu positions in the same Wizard, Forms, Ending order; an index
        // past the list throws.
        persistence.GetMenus()[(int)groupType].AcElementClick(elementIndex);
        // Saved right after the click so the new selection is persisted before the step view is
        // logged.
        await persistence.SaveAsync(cancellationToken);
        LogStepView();
    }

    public async Task ClickAccordionSubElementAsync(
        AccordionGroupType groupType,
        int elementIndex,
        int subElementIndex,
        CancellationToken cancellationToken = default)
    {
        InvalidateStepCache();
        persistence.GetMenus()[(int)groupType].AcSubElementClick(elementIndex, subElementIndex);
        await persistence.SaveAsync(cancellationToken);
        LogStepView();
    }

    /// <summary>
    /// A null element list becomes an empty list, so accordion groups never carry null collections.
    /// </summary>
    private static List<AccordionElement> MapElements(IReadOnlyList<IAcElement>? elements) =>
        elements?.Select(element => new AccordionElement(
                element.Name,
                element.Enabled,
                element.Clicked,
                MapSubElements(element.GetAcSubElements())))
            .ToList() ?? [];

    /// <summary>
    /// Same null-to-empty rule as MapElements, one level deeper.
    /// </summary>
    private static List<AccordionSubElement> MapSubElements(IReadOnlyList<IAcSubElement>? subElements) =>
        subElements?.Select(sub => new AccordionSubElement(
                sub.Name,
                sub.Enabled,
                sub.Clicked,
                sub.GreenTick))
            .ToList() ?? [];

    /// <summary>
    ///     Applies a step result and persists automatically.
    /// </summary>
    public async Task<StepApplyResult> SetValueAsync<TInput>(
        TInput input,
        CancellationToken cancellationToken = default)
    {
        // The tracked activity is disposed when the method returns, including after the save and
        // any page-view logging.
        using var _ = activity.Track();

        InvalidateStepCache();
        var element = persistence.GetCurrentElement();

        // Captured before apply: a sub-element click mutates this resolver's path source,
        // which would make the after-state look identical to the before-state.
        var mode = persistence.GetCurrentDraft().SettlementMode;
        // May be null when the path cannot be resolved, because TryGetStepPath logs the error and
        // returns null.
        var pathBefore = TryGetStepPath(element, mode);

        // The adapter for the element's type applies the input. Its result is returned after the
        // save, whether or not navigation happened.
        var result = wizardStepAdapterFactory.ApplyInput<TInput>(element.GetElementType(), element, input);

        await persistence.SaveAsync(cancellationToken);

        var navigatedTo = persistence.GetCurrentElement();
        // A page view needs both a different element instance and a different path. If the path
        // fails to resolve both times, null equals null and nothing is logged. The same happens
        // when a new element has the same path as the old one.
        if (!ReferenceEquals(navigatedTo, element) && TryGetStepPath(navigatedTo, mode) != pathBefore)
            LogPageView(navigatedTo);

        return result;
    }

    /// <summary>
    /// Both public overloads convert their input into the tax payer type used by the element and
    /// share the private method below.
    /// </summary>
    public Task PrefillCurrentTaxPayerAsync(TaxPayerSearch taxPayer, CancellationToken cancellationToken = default)
        => PrefillCurrentTaxPayerAsync(veldaniaAdapter.CreateTaxPayer(taxPayer), cancellationToken);

    public Task PrefillCurrentTaxPayerAsync(ApplicationLogic.Models.TaxPayer taxPayer, CancellationToken cancellationToken = default)
        => PrefillCurrentTaxPayerAsync(veldaniaAdapter.CreateTaxPayer(taxPayer), cancellationToken);

    private async Task PrefillCurrentTaxPayerAsync(Common.TaxPayer prefilled, CancellationToken cancellationToken)
    {
        InvalidateStepCache();
        // If the current element is not a tax payer wizard, nothing is set or saved, but the step
        // cache has already been cleared.
        if (persistence.GetCurrentElement() is not ITaxPayerWizard wizard)
            return;

        wizard.SetTaxPayer(prefilled);
        // Invalidated after SetTaxPayer, so the next GetOrCreate rebuilds the data from the
        // element's new tax payer.
        taxPayerDataCache.Invalidate();
        await persistence.SaveAsync(cancellationToken);
    }

    public ApplicationLogic.Models.TaxPayer? GetCurrentTaxPayer()
    {
        if (persistence.GetCurrentElement() is not ITaxPayerWizard wizard)
            return null;

        // If the cache yields anything other than a tax payer of this type, null is returned
        // rather than an exception thrown.
        if (taxPayerDataCache.GetOrCreate(wizard) is not Common.TaxPayer taxPayer)
            return null;

        return veldaniaAdapter.MapTaxPayer(taxPayer);
    }

    public IReadOnlyDictionary<string, string> ValidateCurrentTaxPayer()
    {
        if (persistence.GetCurrentElement() is not ITaxPayerWizard wizard)
            return new Dictionary<string, string>();

        // An empty dictionary means no validation errors. It is also returned when the element is
        // not a tax payer wizard or the cache yields nothing usable.
        return (taxPayerDataCache.GetOrCreate(wizard) as Common.TaxPayer)?.Validate()
               ?? new Dictionary<string, string>();
    }

    public Task ClearCurrentTaxPayerAsync(CancellationToken cancellationToken = default)
    {
        InvalidateStepCache();
        // The clearer is found by asking the factory for the adapter with these type arguments and
        // checking whether it implements ITaxPayerClearer. If it does not, nothing is cleared.
        if (persistence.GetCurrentElement() is ITaxPayerWizard wizard
            && wizardStepAdapterFactory.Get<
                ITaxPayerWizard,
                QuestionFormInput,
                TaxPayerFormStep>() is ITaxPayerClearer clearer)
        {
            clearer.Clear(wizard);
        }

        // No save is made here, so the cleared state stays in memory until another method saves.
        return Task.CompletedTask;
    }

    /// <summary>
    ///     Navigates forward and persists.
    /// </summary>
    public async Task<IReadOnlyDictionary<string, string>> NextAsync(CancellationToken cancellationToken = default)
    {
        using var _ = activity.Track();

        InvalidateStepCache();
        var element = persistence.GetCurrentElement();
        var draft = persistence.GetCurrentDraft();

        // The customization strategy gets the first chance. If it handles the move, the draft is
        // saved and an empty result returned, with no page view logged.
        if (screenCustomizationStrategy.TryMoveNext(element, draft))
        {
            await persistence.SaveAsync(cancellationToken);
            return new Dictionary<string, string>();
        }

        // An element that cannot go forward returns no errors and is not saved.
        if (!element.NextAvailable)
            return new Dictionary<string, string>();

        var elementType = element.GetElementType();

        try
        {
            IReadOnlyDictionary<string, string> errors;
            // Customizable elements validate inside their own Next using the customization. Other
            // elements are validated here first and then cast to INavigableElement. That cast
            // throws if the element implements neither interface, and the catch below handles it.
            if (element is ICustomizableElement customizable)
            {
                errors = customizable.Next(customization);
            }
            else
            {
                errors = ValidateCurrentElement(element);
                // Validation errors are returned straight away, before Next. They skip
                // HandleErrors, so the strategy is not told about them and nothing is saved.
                if (errors.Count > 0) return errors;
                errors = ((INavigableElement)element).Next();
            }

            // Only errors from Next go through HandleErrors, which lets the strategy react and
            // saves the draft.
            if (errors is { Count: > 0 })
                return await HandleErrors(element, errors, cancellationToken);
        }
        catch (Exception ex)
        {
            // Any exception from validation or Next is logged together with the serialized model.
            // The caller gets a single error under the key "0".
            var serializedModel = persistence.GetCurrentSerializedModel();
            logger.LogError(ex, "Failed to move to next step. Current model {SerializedModel}", serializedModel);

            return new Dictionary<string, string>
            {
                { "0", "Nie udało się przejść do następnej strony" },
            };
        }

        // After a tax payer form step passes, the tax payer cache is dropped so the next read
        // rebuilds it from the element.
        if (elementType is ElementType.WizardFormInput)
            taxPayerDataCache.Invalidate();

        // A Page does not advance the draft step. It only resets to the first sub-question and
        // saves, so no page view is logged.
        if (elementType is ElementType.Page)
        {
            // The income form info is marked as shown only when the page's parent yields an income
            // form type.
            if (element is IPage page && page.Parent.GetIncomeFormType() is { } incomeFormType)
                draft.MarkIncomeFormInfoShown(incomeFormType.ToString());

            draft.MoveToFirstSubQuestion();
            await persistence.SaveAsync(cancellationToken);
            return new Dictionary<string, string>();
        }

        // For every other element type the draft advances. The current element is read again after
        // the save, so the page view is for the element that was navigated to.
        draft.AdvanceStep();
        await persistence.SaveAsync(cancellationToken);

        element = persistence.GetCurrentElement();
        LogPageView(element);

        return new Dictionary<string, string>();
    }

    private async Task<IReadOnlyDictionary<string, string>> HandleErrors(
        IElement element,
        IReadOnlyDictionary<string, string> errors,
        CancellationToken cancellationToken)
    {
        // The strategy receives the element, the errors and the current draft before the save, so
        // any changes it makes to the draft are persisted.
        screenCustomizationStrategy.HandleErrors(element, errors, persistence.GetCurrentDraft());
        await persistence.SaveAsync(cancellationToken);
        return errors;
    }

    public async Task BackAsync(CancellationToken cancellationToken = default)
    {
        using var _ = activity.Track();

        InvalidateStepCache();
        var element = persistence.GetCurrentElement();
        var draft = persistence.GetCurrentDraft();

        // As in NextAsync, the customization strategy is asked first. If it handles the move, the
        // draft is saved and the method returns.
        if (screenCustomizationStrategy.TryMoveBack(element, draft))
        {
            await persistence.SaveAsync(cancellationToken);
            return;
        }

        // When back is unavailable, nothing changes and nothing is saved.
        if (!element.BackAvailable)
            return;

        IElement previousElement;
        // A Page moves back inside itself: the sub-wizard index is reset and the draft returns to
        // the first sub-question, without BackStep or a page view. This branch is not inside the
        // try, so its exceptions reach the caller.
        if (element.GetElementType() is ElementType.Page)
        {
            if (element is ICustomizableElement customizable)
                customizable.Back();
            else
                ((INavigableElement)element).Back();

            draft.ResetSubWizardIndex();
            draft.MoveToFirstSubQuestion();
            await persistence.SaveAsync(cancellationToken);
            return;
        }

        // A failure here is logged and swallowed, and the draft step is left where it was.
        try
        {
            if (element is ICustomizableElement backCustomizable)
                backCustomizable.Back();
            else
                ((INavigableElement)element).Back();
        }
        catch (Exception ex)
        {
            var serializedModel = persistence.GetCurrentSerializedModel();
            logger.LogError(ex, "Failed to move to previous step. Current model {SerializedModel}", serializedModel);
            return;
        }

        // BackStep and the first save come before the current element is read. The strategy
        // therefore receives the element being returned to, and a second save keeps the index it
        // sets.
        draft.BackStep();
        draft.ResetSubWizardIndex();
        await persistence.SaveAsync(cancellationToken);
        previousElement = persistence.GetCurrentElement();
        screenCustomizationStrategy.SetIndexAfterBackNavigation(previousElement, draft);
        await persistence.SaveAsync(cancellationToken);

        element = persistence.GetCurrentElement();
        LogPageView(element);
    }

    public bool IsFirstStep()
    {
        var element = persistence.GetCurrentElement();
        var draft = persistence.GetCurrentDraft();

        // It is the first step only when the strategy reports the first sub-element and the
        // element itself offers no back.
        if (!screenCustomizationStrategy.IsOnFirstSubElement(element, draft))
            return false;

        return !element.BackAvailable;
    }

    public bool HasUnsavedChanges() => persistence.HasUnsavedChanges;

    public void PrepareSubWizard(string answerName)
    {
        InvalidateStepCache();
        var element = persistence.GetCurrentElement();

        // Each when guard applies to the whole or-pattern. A Page that is not an IPage, for
        // example, falls to the default and throws.
        switch (element.GetElementType())
        {
            case ElementType.OcrPage or ElementType.Page
                when element is IPage page:
                page.SubWizardClick(answerName);
                break;
            case ElementType.Wizard
                or ElementType.WizardFormInput
                when element is IQuestionForm question:
                question.SubWizardClick(answerName);
                break;
            default:
                throw new InvalidOperationException("SubWizard can be opened only from a question or page form.");
        }

        // PIT_5:Lista:{index}:... dispatch delegates to the element itself; the draft
        // selects which PIT entry (of currently possibly several) is being edited.
        var segments = answerName.Split(':');
        // Example: "PIT_5:Lista:2:Kwota" splits into four segments, segment 1 is "Lista" and
        // segment 2 parses to 2, so the draft's current PIT becomes 2. With fewer than four
        // segments, or a non-numeric third segment, the current PIT is left unchanged.
        if (segments.Length >= 4
            && segments[1] == "Lista"
            && int.TryParse(segments[2], out var pitIndex))
            persistence.GetCurrentDraft().SetCurrentPit(pitIndex);

        // Attached last, after the element has recorded the click and the PIT has been selected.
        subWizardFlowService.Attach();
    }

    public async Task ClickNextStepAnswerAsync(string answerName, CancellationToken cancellationToken = default)
    {
        InvalidateStepCache();
        if (persistence.GetCurrentElement() is not IQuestionForm question)
            throw new InvalidOperationException("Next step answer can be clicked only on a question form.");

        // Unlike PrepareSubWizard, the click here is followed by advancing the draft step and
        // saving, and no sub-wizard is attached.
        question.SubWizardClick(answerName);
        persistence.GetCurrentDraft().AdvanceStep();
        await persistence.SaveAsync(cancellationToken);

        var element = persistence.GetCurrentElement();
        LogPageView(element);
    }

    public void PrepareAccountSubWizard(int formHashCode, WarningActionType action)
    {
        InvalidateStepCache();
        if (persistence.GetCurrentElement() is not IFormValidate formValidate)
            throw new InvalidOperationException("Account subwizard can be opened only from the validation step.");

        // Any action other than AccountChange opens the account owner sub-wizard.
        if (action == WarningActionType.AccountChange)
            formValidate.LoadAccountSubWizard(formHashCode);
        else
            formValidate.LoadAccountOwnerSubWizard(formHashCode);

        // Attached after the sub-wizard has been loaded into the validation element.
        subWizardFlowService.Attach();
    }

    public void EditFormEntry(int id)
    {
        InvalidateStepCache();
        if (persistence.GetCurrentElement() is not IWizardFormInput form)
            throw new InvalidOperationException("Invalid form type.");
        // Neither edit nor delete saves. The change stays in memory until a later save.
        form.EditInputForm(id);
    }

    public void DeleteFormEntry(int id)
    {
        InvalidateStepCache();
        if (persistence.GetCurrentElement() is not IWizardFormInput form)
            throw new InvalidOperationException("Invalid form type.");
        form.DeleteInputForm(id);
    }

    private IReadOnlyDictionary<string, string> ValidateCurrentElement(IElement element)
    {
        // Validation applies only to tax payer form steps, and only when the factory's adapter for
        // these type arguments implements the validator. In every other case the result is empty.
        if (element.GetElementType() == ElementType.WizardFormInput
            && wizardStepAdapterFactory.Get<
                ITaxPayerWizard,
                QuestionFormInput,
                TaxPayerFormStep>()
                is IWizardStepValidator<ITaxPayerWizard> taxPayerValidator)
        {
            // This cast throws if an element of this type does not implement ITaxPayerWizard.
            // NextAsync's catch handles that.
            return taxPayerValidator.Validate((ITaxPayerWizard)element);
        }

        return new Dictionary<string, string>();
    }

    /// <summary>
    /// Saves page form data, handling TaxPayer management and PIT creation.
    /// </summary>
    public async Task SavePageFormDataAsync(
        IReadOnlyDictionary<string, string> formData,
        string taxPayerType,
        bool isEdit = false,
        CancellationToken cancellationToken = default)
    {
        InvalidateStepCache();
        var draft = persistence.GetCurrentDraft();

        // Tax payers are matched by their role string, and the first match wins.
        var existingTaxPayer = draft.TaxPayers.FirstOrDefault(tp => tp.Role == taxPayerType);

        if (existingTaxPayer != null)
        {
            // The index is found by reference, so it points at the very tax payer that was
            // matched. It is -1 only if that tax payer is not in the list.
            var existingIndex = draft.TaxPayers
                .Select((tp, i) => new { TaxPayer = tp, Index = i })
                .FirstOrDefault(x => ReferenceEquals(x.TaxPayer, existingTaxPayer))?.Index ?? -1;

            // SetCurrentTaxPayer is skipped only when editing the tax payer that is already
            // current. A new entry always switches to the matched tax payer.
            if (existingIndex >= 0 && (!isEdit || draft.CurrentTaxPayerIndex != existingIndex))
                draft.SetCurrentTaxPayer(existingIndex);
        }
        else
        {
            draft.AddTaxPayer(taxPayerType);
        }

        // The null-forgiving operator hides an out-of-range index. In that case ElementAtOrDefault
        // yields null and reading Pits below throws.
        var currentTaxPayer = draft.TaxPayers.ElementAtOrDefault(draft.CurrentTaxPayerIndex)!;
        // ToDictionary makes a new dictionary, so the draft gets its own copy rather than the
        // caller's instance.
        var modelData = formData.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

        // If the current tax payer already has a PIT at CurrentPitIndex, the data is appended to
        // it. Otherwise a new PIT is added.
        if (currentTaxPayer.Pits.FirstOrDefault(p => p.Index == draft.CurrentPitIndex) is not null)
            draft.AppendToPit(currentTaxPayer.Id, draft.CurrentPitIndex, modelData);
        else
            draft.AddPit(currentTaxPayer.Id, modelData);

        // The sub-wizard index is reset before saving, so the persisted draft is no longer
        // positioned inside a sub-wizard.
        draft.ResetSubWizardIndex();
        await persistence.SaveAsync(cancellationToken);
    }

    public bool ShouldShowEditPrompt()
    {
        var element = persistence.GetCurrentElement();
        return element.EnableEditAvailable;
    }

    public void EnableEdit()
    {
        InvalidateStepCache();
        var element = persistence.GetCurrentElement();
        // This method enables edit only when the element allows it, while EnableEditAfterSendAsync
        // calls EnableEdit unconditionally.
        if (element.EnableEditAvailable)
            element.EnableEdit();
    }

    /// <summary>
    ///     Null when nothing has been sent or the current step does not offer a choice;
    ///     otherwise the result of the previous send attempt.
    /// </summary>
    public SentDeclarationStatus? GetSentDeclarationEditPrompt() =>
        persistence.IsSentToMF &&
        Enumerable.Contains(sentDeclarationPromptElements, persistence.GetCurrentElement().GetElementType())
            ? persistence.SentMFStatus == 200
                ? SentDeclarationStatus.Accepted
                : SentDeclarationStatus.Rejected
            : null;

    /// <summary>
    ///     Null when nothing has been sent; otherwise the outcome of the end-of-wizard send.
    /// </summary>
    public SentDeclarationStatus? GetSentDeclarationStatus() =>
        persistence.IsSentToMF
            ? persistence.SentMFStatus == 200
                ? SentDeclarationStatus.Accepted
                : SentDeclarationStatus.Rejected
            : null;

    public async Task EnableEditAfterSendAsync(CancellationToken cancellationToken = default)
    {
        InvalidateStepCache();
        var element = persistence.GetCurrentElement();
        element.EnableEdit();
        // The sent flag is cleared and a new conversion started, so a later send is reported under
        // a new ConversionId. The started event is logged only after the save.
        persistence.ClearSentToMF();

        var draft = persistence.GetCurrentDraft();
        draft.StartNewConversion();
        await persistence.SaveAsync(cancellationToken);
        analyticsService.LogSettlementStarted(draft.ConversionId);
    }

    public async Task SaveAsync(CancellationToken cancellationToken = default)
    {
        var draft = persistence.GetCurrentDraft();
        await persistence.SaveAsync(cancellationToken);
        // Touch runs after the save completes, so it is not part of what this save persists.
        draft.Touch();
    }

    public void CompleteSettlement()
    {
        // The custom dimension is keyed by the draft Id here, while ReportSettlementProgressAsync
        // uses the ConversionId.
        var customDimension = customDimensionService.PopulateCustomDimension(persistence.GetCompletedModel(), persistence.GetCurrentDraft().Id);
        analyticsService.LogPurchase(customDimension);
    }

    public async Task ReportSettlementProgressAsync(CancellationToken cancellationToken = default)
    {
        if (persistence.GetCurrentElement() is not IUltimateEnd ultimateEnd)
            return;

        var sendStatus = GetSendStatus(ultimateEnd);
        var verifyStatus = GetVerifyStatus(ultimateEnd);

        // If no tile yields any status, nothing is logged or saved.
        if (sendStatus == SettlementReportStatus.None && verifyStatus == SettlementReportStatus.None)
            return;

        var draft = persistence.GetCurrentDraft();

        // Example: on the first call with a successful send tile, reportSend is true, the draft is
        // marked and saved. On a later call SendReported is true, so reportSend is false and no
        // conversion is built.
        var reportSend = sendStatus.HasFlag(SettlementReportStatus.Success) && !draft.SendReported;
        var reportVerify = verifyStatus.HasFlag(SettlementReportStatus.Success) && !draft.VerifyReported;

        SettlementConversion? conversion = null;
        if (reportSend || reportVerify)
        {
            var model = persistence.GetCompletedModel();
            var customDimension = customDimensionService.PopulateCustomDimension(model, draft.ConversionId);
            conversion = new SettlementConversion(
                customDimension,
                FormDataHelper.GetAdsConversionValue(model),
                FormDataHelper.GetHashedEmail(model)!);

            if (reportSend)
                draft.MarkSendReported();
            if (reportVerify)
                draft.MarkVerifyReported();

            await persistence.SaveAsync(cancellationToken);
        }

        // Progress is logged on every call that gets this far, even when nothing new is reported
        // and the conversion is null.
        analyticsService.LogSettlementProgress(new SettlementProgress(
            draft.ConversionId,
            AnalyticsEventHelper.GetBasePath(draft.SettlementMode),
            sendStatus,
            verifyStatus,
            reportSend,
            reportVerify,
            conversion));
    }

    /// <summary>
    /// Statuses of all send tiles are combined with bitwise OR, starting from None. Example: one
    /// successful and one failed tile give Success | Failure, so HasFlag(Success) is still true.
    /// With no send tiles the result is None.
    /// </summary>
    private static SettlementReportStatus GetSendStatus(IUltimateEnd ultimateEnd) =>
        ultimateEnd.TileList.OfType<ISendMFTile>()
            .Select(tile => tile.State switch
            {
                SendingToMFState.Success => SettlementReportStatus.Success,
                SendingToMFState.Failure => SettlementReportStatus.Failure,
                _ => SettlementReportStatus.None
            })
            .Aggregate(SettlementReportStatus.None, (aggregate, status) => aggregate | status);

    /// <summary>
    /// A return not yet sent or still waiting for the tax office counts as no status, not an error;
    /// any state not listed is treated as an error.
    /// </summary>
    private static SettlementReportStatus GetVerifyStatus(IUltimateEnd ultimateEnd) =>
        ultimateEnd.TileList.OfType<ICheckMFResultTile>()
            .Select(tile => tile.State switch
            {
                FeedBackFromMFState.Success => SettlementReportStatus.Success,
                FeedBackFromMFState.NotYetSended
                    or FeedBackFromMFState.WaitingForMFResponse => SettlementReportStatus.None,
                _ => SettlementReportStatus.Failure
            })
            .Aggregate(SettlementReportStatus.None, (aggregate, status) => aggregate | status);

    private void LogPageView(IElement element)
    {
        // The same event object is passed as both arguments, and the step view is logged after it.
        var analyticsEvent = AnalyticsEventHelper.GenerateAnalyticsEvent(element, persistence.GetCurrentDraft().SettlementMode);
        analyticsService.LogPageView(analyticsEvent, analyticsEvent);
        LogStepView();
    }

    private void LogStepView()
    {
        // Any failure while resolving or logging the step view only writes a warning, so analytics
        // cannot interrupt the calling operation.
        try
        {
            var element = persistence.GetCurrentElement();
            var mode = persistence.GetCurrentDraft().SettlementMode;
            analyticsService.LogVirtualPageView(
                AnalyticsEventHelper.GetStepPath(element, mode),
                AnalyticsEventHelper.GetStepTitle(element));
        }
        catch (Exception ex)
        {
            logger.LogWarning(ex, "Failed to log step view");
        }
    }

    public Guid GetCurrentDraftId() => persistence.GetCurrentDraft().Id;

    public SettlementMode GetCurrentDraftMode() => persistence.GetCurrentDraft().SettlementMode;

    public void SetCurrentDraftDisplayName(string displayName) =>
        persistence.GetCurrentDraft().SetDisplayName(displayName);

    public bool HasCurrentDraftBeenSaved() => persistence.GetCurrentDraft().HasBeenSaved;

    /// <summary>
    ///     True when the tax payer currently being edited is the spouse.
    /// </summary>
    public bool IsCurrentTaxPayerSpouse()
    {
        var draft = persistence.GetCurrentDraft();
        // An index outside the tax payer list gives null, so the method returns false rather than
        // throwing.
        var taxPayer = draft.TaxPayers.ElementAtOrDefault(draft.CurrentTaxPayerIndex);

        return taxPayer?.Role == Rodzaj.Malzonek.ToString();
    }

    /// <summary>
    /// Resolves a step path for comparison in SetValueAsync. On failure it logs and returns null,
    /// so two failed lookups compare as equal.
    /// </summary>
    private string? TryGetStepPath(IElement element, SettlementMode mode)
    {
        try
        {
            return AnalyticsEventHelper.GetStepPath(element, mode);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to resolve step path for virtual page click");
            return null;
        }
    }
}
