/*
 * View model for a step-by-step tax wizard page. Public entry points start, restore or reopen a
 * draft, or reload the current step, all through stepLoadingService. ExecuteStepLoad then turns
 * each result into a confirmation dialog, an inline step view, or a Shell route. A sub-wizard mode
 * flag chooses between the main and sub-wizard flow services. When a modal service exists,
 * sub-wizard steps open in a modal while the preview step's view model is kept behind it and
 * restored on return. Next, back and accordion commands run inside
 * pendingOperationsService.TrackAsync, flush the step's pending input first, call the flow
 * service, and then reload. Field updates from outside are applied after a delay and only if their
 * version is current.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Exceptions;
using ApplicationLogic.Extensions;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using ApplicationLogic.Settings;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Maui.Abstraction;
using Maui.Extensions;
using Maui.Helpers;
using Maui.Models;
using Maui.Services;
using Maui.Views;
using Maui.Views.Desktop.WizardSteps;
using Microsoft.Extensions.Logging;
using SharedInterface.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Maui.ViewModels.Steps;

public partial class WizardFlowPageViewModel : ObservableObject, IWizardNavigationController
{
    /// <summary>
    /// Keys handed to pendingOperationsService.TrackAsync. nextKey is shared by MoveToNextStepAsync
    /// and SaveSubWizardAsync, and backKey by MoveToPreviousStepAsync and CancelSubWizardAsync.
    /// </summary>
    private const string nextKey = "navigation_next";
    private const string backKey = "navigation_back";
    private const string accordionKey = "navigation_accordion";

    private readonly IAsyncWizardFlowServiceDecorator wizardFlowService;
    private readonly IAsyncSubWizardFlowServiceDecorator subWizardFlowService;
    private readonly IDialogService dialogService;
    private readonly IWizardUIStateService uiStateManager;
    private readonly IWizardStepLoadingService stepLoadingService;
    private readonly ILoadingService loadingService;
    private readonly ILogger<WizardFlowPageViewModel> logger;
    private readonly IMemoryCache memoryCache;
    private readonly IStatisticsService statisticsService;
    private readonly IPendingOperationsService pendingOperationsService;
    private readonly WizardStateNotifier wizardStateNotifier;
    private readonly ISubWizardModalService? subWizardModalService;
    /// <summary>
    /// Read once from settings in the constructor. ContactSupportAsync builds a Uri from it each
    /// time the command runs.
    /// </summary>
    private readonly string contactPageUrl;

    /// <summary>
    /// True while steps come from subWizardFlowService. RunSubWizardAsync sets it,
    /// LeaveSubWizardAsync and the three top-level loaders clear it. Navigation, refresh and title
    /// lookups pick their flow service by this flag, and ApplyInlineStepAsync uses it to choose
    /// between the modal and the page.
    /// </summary>
    private bool isSubWizard;
    /// <summary>
    /// Re-entry guard for RefreshFieldsAsync; a call made while a refresh is running returns at
    /// once.
    /// </summary>
    private bool isRefreshing;
    /// <summary>
    /// The inline view whose Rendered event is currently subscribed. It is replaced in
    /// ApplyInlineStepAsync and cleared in ResetStepState and OnStepRendered, so at most one view
    /// is subscribed at a time.
    /// </summary>
    private IWizardFlowPageStepView? stepViewWithRendered;
    /// <summary>
    /// Step last shown on the page rather than in the modal. It stays pointing at the page step
    /// while a sub-wizard modal is open, which is how a PagePreviewStep behind the modal is
    /// recognised.
    /// </summary>
    private IWizardUiStep? displayedStep;
    /// <summary>
    /// Preview view model parked while the sub-wizard modal is open. LeaveSubWizardAsync puts it
    /// back into CurrentStepViewModel and clears this field.
    /// </summary>
    private IWizardStepViewModel? stepViewModelBehindModal;
    /// <summary>
    /// Field to scroll to once the next view raises Rendered. OnStepRendered consumes it, and load
    /// failures or views without Rendered clear it.
    /// </summary>
    private string? pendingScrollToFieldKey;
    /// <summary>
    /// Highest nonzero version applied by ApplyFieldUpdatesDeferredAsync. Updates carrying a lower
    /// version are dropped.
    /// </summary>
    private long lastAppliedUpdatesVersion;

    [ObservableProperty]
    private View? currentStepView;

    /// <summary>
    /// NextCommand, BackCommand and CanSaveDraft are computed from this property, so these
    /// attributes raise their change notifications alongside it.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(NextCommand))]
    [NotifyPropertyChangedFor(nameof(BackCommand))]
    [NotifyPropertyChangedFor(nameof(CanSaveDraft))]
    private IWizardStepViewModel? currentStepViewModel;

    [ObservableProperty]
    private bool isMenuOpen;

    [ObservableProperty]
    private string savePIT = SharedInterface.Resources.Translations.CommonResources.SavePIT;

    [ObservableProperty]
    private string newPIT = SharedInterface.Resources.Translations.CommonResources.NewPIT;

    [ObservableProperty]
    private string help = SharedInterface.Resources.Translations.CommonResources.Help;

    [ObservableProperty]
    private bool nextButtonVisible = true;

    [ObservableProperty]
    private bool backButtonVisible = true;

    public string? PageTitle { get; private set; }

    /// <summary>
    /// Handler attached to the current step's PropertyChanged. Only the two button-visibility
    /// properties trigger a recompute.
    /// </summary>
    private void OnButtonsVisibilityChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName is nameof(IButtonsVisibilityStep.IsNextButtonVisible) or nameof(IButtonsVisibilityStep.IsBackButtonVisible))
        {
            RefreshButtonsVisibility();
        }
    }

    /// <summary>
    /// While the sub-wizard is shown in a modal, the page buttons keep their last values.
    /// Otherwise, a step that does not implement IButtonsVisibilityStep shows both buttons, and a
    /// step that does decides each button separately.
    /// </summary>
    private void RefreshButtonsVisibility()
    {
        if (isSubWizard && subWizardModalService is not null)
        {
            return;
        }

        NextButtonVisible = CurrentStepViewModel is not IButtonsVisibilityStep step || step.IsNextButtonVisible;
        BackButtonVisible = CurrentStepViewModel is not IButtonsVisibilityStep stepBack || stepBack.IsBackButtonVisible;
    }

    /// <summary>
    /// Runs on every assignment, including the null set by ResetStepState. It moves the
    /// PropertyChanged subscription from the old step to the new one, so only the current step
    /// drives the buttons. It then recomputes visibility and tells wizardStateNotifier that the
    /// step changed.
    /// </summary>
    partial void OnCurrentStepViewModelChanged(IWizardStepViewModel? oldValue, IWizardStepViewModel? newValue)
    {
        if (oldValue is IButtonsVisibilityStep oldStep)
        {
            oldStep.PropertyChanged -= OnButtonsVisibilityChanged;
        }

        if (newValue is IButtonsVisibilityStep newStep)
        {
            newStep.PropertyChanged += OnButtonsVisibilityChanged;
        }

        RefreshButtonsVisibility();
        wizardStateNotifier.NotifyStepChanged();
    }

    public string? NextButtonText { get; private set; }

    public string? SubWizardSaveText { get; private set; }

    public Color? PageBackgroundColor { get; private set; }

    /// <summary>
    /// Both commands forward to the current step's own commands and yield null when no step is
    /// loaded.
    /// </summary>
    public ICommand NextCommand => CurrentStepViewModel?.NextCommand!;

    public ICommand BackCommand => CurrentStepViewModel?.BackCommand!;

    public Task NextAsync() => MoveToNextStepAsync();

    public Task BackAsync() => MoveToPreviousStepAsync();

    public Task UpdateNextButtonForEditModeAsync(bool isEditMode) => UpdateNextButtonTextAsync(isEditMode);

    public Task UpdatePageTitleAsync() => UpdatePageTitleForCurrentStepAsync();

    public event EventHandler? NextAttentionRequested;

    /// <summary>
    /// True unless the step implements ISaveDraftVisibilityStep and reports that drafts cannot be
    /// saved.
    /// </summary>
    public bool CanSaveDraft => CurrentStepViewModel is not ISaveDraftVisibilityStep saveDraftStep
                              || saveDraftStep.CanSaveDraft;

    /// <summary>
    /// Set by MarkSettlementCelebrated. Cleared by ResetStepState and every path that re-enables
    /// editing.
    /// </summary>
    public bool SettlementCelebrated { get; private set; }

    public void MarkSettlementCelebrated() => SettlementCelebrated = true;

    public void RequestNextAttention() => NextAttentionRequested?.Invoke(this, EventArgs.Empty);

    /// <summary>
    /// Hooks set by the hosting page; each one is invoked only when it is non-null. When
    /// SetStepViewCallback is set, ApplyInlineStepAsync uses it instead of assigning
    /// CurrentStepView.
    /// </summary>
    public Func<Task>? ResetScrollCallback { get; set; }

    public Action<View?>? SetStepViewCallback { get; set; }

    public Action? UnfocusCallback { get; set; }

    public Func<string, Task>? ScrollToFieldCallback { get; set; }

    public WizardFlowPageViewModel(
        IAsyncWizardFlowServiceDecorator wizardFlowService,
        IAsyncSubWizardFlowServiceDecorator subWizardFlowService,
        IDialogService dialogService,
        IWizardUIStateService uiStateManager,
        IWizardStepLoadingService stepLoadingService,
        ILoadingService loadingService,
        ILogger<WizardFlowPageViewModel> logger,
        IMemoryCache memoryCache,
        IStatisticsService statisticsService,
        PitProSettings pitProSettings,
        IPendingOperationsService pendingOperationsService,
        WizardStateNotifier wizardStateNotifier,
        ISubWizardModalService? subWizardModalService = null)
    {
        this.wizardFlowService = wizardFlowService;
        this.subWizardFlowService = subWizardFlowService;
        this.dialogService = dialogService;
        this.uiStateManager = uiStateManager;
        this.stepLoadingService = stepLoadingService;
        this.loadingService = loadingService;
        this.logger = logger;
        this.memoryCache = memoryCache;
        this.statisticsService = statisticsService;
        this.pendingOperationsService = pendingOperationsService;
        this.wizardStateNotifier = wizardStateNotifier;
        this.subWizardModalService = subWizardModalService;
        this.contactPageUrl = pitProSettings.ContactPageUrl;

        // Initialize state properties immediately (before async work)
        PageTitle = uiStateManager.GetPageTitle(null, false);
        // Computed with no step, so bindings have values before the first asynchronous load
        // completes.
        NextButtonText = uiStateManager.GetNextButtonText(null, false);
        SubWizardSaveText = uiStateManager.GetSubWizardSaveText(null);
        PageBackgroundColor = uiStateManager.GetPageBackgroundColor(null);

        // Registered on WeakReferenceMessenger.Default with this instance as recipient. Either
        // message triggers a full reload of the current step.
        RegisterStepReloadMessage<OcrCompletedMessage>();
        RegisterStepReloadMessage<AuthenticationCompletedMessage>();
    }

    /// <summary>
    /// Clears per-draft state: pending operations, the cached addition mode, the celebration flag,
    /// the current step view model (disposed if disposable), the Rendered subscription, and both
    /// view slots. isSubWizard is left alone, so each caller sets it before loading.
    /// </summary>
    public void ResetStepState()
    {
        SettlementCelebrated = false;
        pendingOperationsService.Reset();
        // Same cache key that SetPitAdditionMode writes.
        memoryCache.Remove("PitAdditionMode");

        (CurrentStepViewModel as IDisposable)?.Dispose();
        // Assigning null fires OnCurrentStepViewModelChanged, which unsubscribes from the old
        // step's button properties.
        CurrentStepViewModel = null;

        if (stepViewWithRendered is not null)
        {
            stepViewWithRendered.Rendered -= OnStepRendered;
        }

        stepViewWithRendered = null;
        displayedStep = null;

        SetStepViewCallback?.Invoke(null);
        CurrentStepView = null;
    }

    /// <summary>
    /// Resets state, creates a new draft whose name is a localized format filled with today's date,
    /// and loads the first main-flow step. The statistics start is recorded only after the load
    /// succeeds. Any failure is logged, the overlay is hidden and an alert is shown.
    /// </summary>
    public async Task InitializeAsync()
    {
        try
        {
            ResetStepState();

            loadingService.Show();
            // Yielding lets the UI process the Show call so the overlay appears before the service
            // work continues.
            await Task.Yield();

            string name = string.Format(SharedInterface.Resources.Translations.CommonResources.DefaultDraftNameFormat, DateTime.Now.ToString("dd.MM.yyyy"));
            await wizardFlowService.StartNewDraftAsync(name);

            // ExecuteStepLoad and ApplyInlineStepAsync read this flag, so it must be false before
            // the step is applied to put the view on the page.
            isSubWizard = false;
            IStepDisplayResult result = await stepLoadingService.LoadCurrentStepAsync(false);
            await ExecuteStepLoad(result);

            statisticsService.TaxSettlementStart(DateTimeOffset.UtcNow);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to initialize wizard");
            loadingService.Hide();
            // On success the overlay is hidden later, in ExecuteStepLoad, ApplyInlineStepAsync or
            // OnStepRendered; on failure it must be hidden here before the alert.
            await dialogService.ShowAlertAsync(Maui.Resources.Translations.Status.ErrorResources.InitializeWizardError, "OK");
        }
    }

    /// <summary>
    /// Same sequence as InitializeAsync, but reopens an existing draft by id and records no
    /// statistics.
    /// </summary>
    public async Task RestoreDraftAsync(Guid draftId)
    {
        try
        {
            ResetStepState();

            loadingService.Show();
            await Task.Yield();

            await wizardFlowService.RestoreDraftAsync(draftId);

            isSubWizard = false;
            IStepDisplayResult result = await stepLoadingService.LoadCurrentStepAsync(false);
            await ExecuteStepLoad(result);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to restore draft");
            loadingService.Hide();
            await dialogService.ShowAlertAsync(Maui.Resources.Translations.Status.ErrorResources.LoadStepError, "OK");
        }
    }

    /// <summary>
    /// Loads the step of a declaration the flow service already has open, without creating or
    /// restoring a draft.
    /// </summary>
    public async Task LoadOpenedDeclarationAsync()
    {
        try
        {
            ResetStepState();

            loadingService.Show();
            await Task.Yield();

            isSubWizard = false;
            IStepDisplayResult result = await stepLoadingService.LoadCurrentStepAsync(false);
            await ExecuteStepLoad(result);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to load opened declaration");
            loadingService.Hide();
            await dialogService.ShowAlertAsync(Maui.Resources.Translations.Status.ErrorResources.LoadStepError, "OK");
        }
    }

    public Task LoadCurrentStepAsync() => LoadCurrentStepAsync(refreshPreviewInPlace: false);

    /// <summary>
    /// Used whenever the sub-wizard ends by commit, confirmation or cancel. A preview step kept
    /// behind the modal can then be refreshed in place instead of rebuilt.
    /// </summary>
    private Task ReturnFromSubWizardAsync() => LoadCurrentStepAsync(refreshPreviewInPlace: true);

    /// <summary>
    /// Always leaves the sub-wizard first, which closes any open modal and restores the parked
    /// preview view model. Because that call clears isSubWizard, the full load below always asks
    /// for the main flow's step.
    /// </summary>
    private async Task LoadCurrentStepAsync(bool refreshPreviewInPlace)
    {
        try
        {
            await LeaveSubWizardAsync();

            // All four conditions must hold for an in-place refresh: a modal service exists, the
            // page still shows a preview step, the caller asked for it, and the restored view
            // model is refreshable. This path never shows the loading overlay.
            if (refreshPreviewInPlace && subWizardModalService is not null && displayedStep is PagePreviewStep &&
                CurrentStepViewModel is IRefreshableWizardStepViewModel refreshable)
            {
                var refreshedStep = await wizardFlowService.GetCurrentStepAsync();
                refreshable.Refresh(refreshedStep);
                UpdateStepAppearance(refreshedStep);
                return;
            }

            loadingService.Show();
            await Task.Yield();

            IStepDisplayResult result = await stepLoadingService.LoadCurrentStepAsync(isSubWizard);
            await ExecuteStepLoad(result);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to load current step async");
            loadingService.Hide();
            await dialogService.ShowAlertAsync(Maui.Resources.Translations.Status.ErrorResources.LoadStepError, "OK");
        }
    }

    /// <summary>
    /// Reloads the current step with a field flagged as in error and scrolls to that field once the
    /// new view has rendered.
    /// </summary>
    public async Task LoadCurrentStepWithErrorAsync(string fieldKey)
    {
        try
        {
            loadingService.Show();
            await Task.Yield();

            pendingScrollToFieldKey = fieldKey; // first register, then load. PageView is cached and load will be faster so you want to be registered before load.
            IStepDisplayResult result = await stepLoadingService.LoadCurrentStepWithErrorAsync(fieldKey, isSubWizard);
            await ExecuteStepLoad(result);
        }
        catch (Exception ex)
        {
            // Clearing the key keeps a later, unrelated render from scrolling to this field.
            pendingScrollToFieldKey = null;
            logger.LogError(ex, "Failed to load current step with error async");
            loadingService.Hide();
            await dialogService.ShowAlertAsync(Maui.Resources.Translations.Status.ErrorResources.LoadStepError, "OK");
        }
    }

    /// <summary>
    /// Called to enter the sub-wizard and again after each sub-wizard Next or Back. Setting the
    /// flag before the load makes ApplyInlineStepAsync place the view in the modal.
    /// </summary>
    public async Task RunSubWizardAsync()
    {
        try
        {
            loadingService.Show();
            await Task.Yield();

            isSubWizard = true;
            IStepDisplayResult result = await stepLoadingService.LoadSubWizardAsync();
            await ExecuteStepLoad(result);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to run subwizard async");
            loadingService.Hide();
            await dialogService.ShowAlertAsync(Maui.Resources.Translations.Status.ErrorResources.LoadStepError, "OK");
        }
    }

    /// <summary>
    /// Re-reads the current step from whichever flow is active and pushes it into the existing view
    /// model, keeping the same view. Does nothing if the step is not refreshable. The overlay stays
    /// up for 100 ms after Refresh before it is hidden.
    /// </summary>
    public async Task RefreshFieldsAsync()
    {
        if (isRefreshing)
        {
            return;
        }

        var refreshable = CurrentStepViewModel as IRefreshableWizardStepViewModel;

        if (refreshable is not null)
        {
            try
            {
                isRefreshing = true;
                loadingService.Show();

                await Task.Yield();

                var refreshedStep = isSubWizard
                    ? await subWizardFlowService.GetCurrentStepAsync()
                    : await wizardFlowService.GetCurrentStepAsync();

                refreshable.Refresh(refreshedStep);
                await Task.Delay(100);

                loadingService.Hide();
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Failed to refresh fields async");
                loadingService.Hide();
                await dialogService.ShowAlertAsync(Maui.Resources.Translations.Status.ErrorResources.LoadStepError, "OK");
            }
            finally
            {
                // Reset in finally so a failed refresh does not block every later refresh.
                isRefreshing = false;
            }
        }
    }

    /// <summary>
    /// Handles the three result kinds. Dialog and navigation results hide the overlay here. Inline
    /// results hide it in ApplyInlineStepAsync for the modal, or in OnStepRendered for the page.
    /// </summary>
    private async Task ExecuteStepLoad(IStepDisplayResult result)
    {
        switch (result)
        {
            case DialogStepDisplayResult dialog:
                loadingService.Hide();
                await HandleDialogStepAsync(dialog.DialogStep);
                break;

            case InlineStepDisplayResult inline:
                await ApplyInlineStepAsync(inline);
                break;

            case NavigationStepDisplayResult nav:
                loadingService.Hide();

                // Give more time for view to load because of some performance issue preventing page to load
                await Task.Delay(50);
                await Shell.Current.GoToAsync(nav.Route);
                break;
        }
    }

    /// <summary>
    /// Asks a Yes/No question and stores the answer in the sub-wizard flow as a DialogInput. Yes
    /// goes through ReturnFromSubWizardAsync, which refreshes or reloads the step. No only leaves
    /// the sub-wizard, closing the modal and restoring the parked view model without reloading.
    /// </summary>
    private async Task HandleDialogStepAsync(DialogStep dialogStep)
    {
        bool confirmed = await dialogService.ShowConfirmationAsync(
            dialogStep.Title,
            dialogStep.Message,
            SharedInterface.Resources.Translations.CommonResources.Yes,
            SharedInterface.Resources.Translations.CommonResources.No
        );

        await subWizardFlowService.SetValueAsync(new DialogInput(confirmed));

        if (confirmed)
        {
            await ReturnFromSubWizardAsync();
        }
        else
        {
            await LeaveSubWizardAsync();
        }
    }

    /// <summary>
    /// Always clears isSubWizard. The rest runs only when the modal is open, so repeated calls
    /// after it has closed do nothing more.
    /// </summary>
    private async Task LeaveSubWizardAsync()
    {
        isSubWizard = false;

        if (subWizardModalService?.IsOpen != true)
        {
            return;
        }

        // Dispose the subwizard step once, when it leaves the modal — covers both
        // returning to the preview step and cancelling out of the subwizard entirely
        (CurrentStepViewModel as IDisposable)?.Dispose();

        await subWizardModalService.CloseAsync();

        if (stepViewModelBehindModal is not null)
        {
            // The assignment fires OnCurrentStepViewModelChanged, which resubscribes the button
            // handler and notifies wizardStateNotifier for the restored preview.
            CurrentStepViewModel = stepViewModelBehindModal;
            stepViewModelBehindModal = null;
        }
    }

    /// <summary>
    /// Swaps in a newly loaded inline step. The order is: dispose or park the old view model, move
    /// the Rendered subscription, assign the new view model, wire the edit overlay, then show the
    /// view in the modal or on the page, and finally update the title and colours.
    /// </summary>
    private async Task ApplyInlineStepAsync(InlineStepDisplayResult result)
    {
        // True only on entry into the sub-wizard from a preview step, because the modal is not
        // open yet. Example: preview shown, then RunSubWizardAsync gives true and the preview is
        // parked. For the second sub-step the modal is open, so the first sub-step's view model is
        // disposed instead.
        bool keepBehindStepSubscriptions = isSubWizard && subWizardModalService is not null
                                         && !subWizardModalService.IsOpen
                                         && displayedStep is PagePreviewStep;

        if (keepBehindStepSubscriptions)
        {
            // Keep the preview undisposed — it returns to view via ReturnFromSubWizardAsync
            stepViewModelBehindModal = CurrentStepViewModel;
        }
        else
        {
            (CurrentStepViewModel as IDisposable)?.Dispose();
        }

        if (stepViewWithRendered is not null)
        {
            stepViewWithRendered.Rendered -= OnStepRendered;
        }

        // Views that do not implement IWizardFlowPageStepView get no Rendered subscription.
        stepViewWithRendered = result.View as IWizardFlowPageStepView;

        if (stepViewWithRendered is not null)
        {
            stepViewWithRendered.Rendered += OnStepRendered;
        }
        else
        {
            pendingScrollToFieldKey = null; // If page is not rendered for scroll then clear the scroll, since if there is next rendering - its not wanted anymore.
        }

        // Fires OnCurrentStepViewModelChanged before the view is shown, so button visibility is
        // already correct when it appears.
        CurrentStepViewModel = result.ViewModel;

        if (CurrentStepViewModel is IOverlayStep pageStep)
        {
            // Overlay taps on this step run the same path as the EnableEdit command.
            pageStep.OnEditOverlayTappedCommand = new AsyncRelayCommand(OnEditOverlayTappedAsync);
        }

        // Not awaited. It immediately hides the overlay and clears CanEnableEdit, then sets them
        // again if the flow service asks for an edit prompt.
        _ = CheckAndSetupEditPromptAsync();

        // Modal path: updates the save-button text, hides the overlay, and hands the view to the
        // modal with this controller and the cancel command. displayedStep is deliberately left
        // pointing at the page step behind.
        if (isSubWizard && subWizardModalService is not null)
        {
            SubWizardSaveText = uiStateManager.GetSubWizardSaveText(result.Step);
            OnPropertyChanged(nameof(SubWizardSaveText));

            loadingService.Hide();

            // Occasional loading stuck with page view without delay
            await Task.Delay(50);
            await subWizardModalService.ShowAsync(result.View, this, CancelSubWizardCommand);
        }
        else
        {
            if (SetStepViewCallback is not null)
            {
                SetStepViewCallback(result.View);
            }
            else
            {
                CurrentStepView = result.View;
            }

            ResetScrollCallback?.Invoke();
            // Recorded only for page steps, so it still names the preview while a sub-wizard step
            // is in the modal.
            displayedStep = result.Step;
        }

        UpdateStepAppearance(result.Step);
    }

    /// <summary>
    /// Recomputes title, Next text and background from the step and the step's edit mode. These are
    /// plain properties, so each change is announced manually.
    /// </summary>
    private void UpdateStepAppearance(IWizardUiStep? step)
    {
        bool isEditMode = CurrentStepViewModel is IEditableStep editable && editable.IsEditMode;

        PageTitle = uiStateManager.GetPageTitle(step, isEditMode);
        OnPropertyChanged(nameof(PageTitle));

        NextButtonText = uiStateManager.GetNextButtonText(step, isEditMode);
        OnPropertyChanged(nameof(NextButtonText));

        PageBackgroundColor = uiStateManager.GetPageBackgroundColor(step);
        OnPropertyChanged(nameof(PageBackgroundColor));
    }

    /// <summary>
    /// Fire-and-forget; the caller is not delayed and exceptions are not observed here.
    /// </summary>
    public void ApplyFieldUpdates(IReadOnlyList<WizardUpdate> updates, IReadOnlyDictionary<string, string> errors, long version)
    {
        _ = ApplyFieldUpdatesDeferredAsync(updates, errors, version);
    }

    /// <summary>
    /// Captures the current view model, waits 100 ms, and drops the update if the step changed
    /// meanwhile. Version 0 skips the ordering check; any other version older than the last applied
    /// is dropped, while an equal version is applied again. Example: versions 5 then 3 apply only
    /// 5.
    /// </summary>
    private async Task ApplyFieldUpdatesDeferredAsync(IReadOnlyList<WizardUpdate> updates, IReadOnlyDictionary<string, string> errors, long version)
    {
        var targetStepViewModel = CurrentStepViewModel;

        await Task.Delay(100);

        // Discard if the step changed while we were waiting
        if (!ReferenceEquals(targetStepViewModel, CurrentStepViewModel))
        {
            return;
        }

        if (version != 0)
        {
            if (version < lastAppliedUpdatesVersion)
            {
                return;
            }

            lastAppliedUpdatesVersion = version;
        }

        // Errors are not set here, only cleared. Example: updates for A and B with errors
        // containing only B reset A's error and leave B's as it is.
        if (CurrentStepViewModel is IStepWithFields step)
        {
            step.ApplyUpdates(updates);

            // Clear stale errors from fields that were visible but not in this update set
            foreach (var update in updates.Where(u => !errors.ContainsKey(u.Name)))
            {
                step.ResetFieldError(update.Name);
            }
        }
    }

    /// <summary>
    /// Each field-level method forwards to the step and does nothing for steps without fields.
    /// </summary>
    public void SetFieldErrors(IReadOnlyDictionary<string, string> errors)
    {
        if (CurrentStepViewModel is IStepWithFields step)
        {
            step.SetErrors(errors);
        }
    }

    public void ResetFieldError(string fieldKey)
    {
        if (CurrentStepViewModel is IStepWithFields step)
        {
            step.ResetFieldError(fieldKey);
        }
    }

    /// <summary>
    /// Reads the step from the active flow but refreshes only the title, not the Next text or
    /// colour.
    /// </summary>
    public async Task UpdatePageTitleForCurrentStepAsync()
    {
        try
        {
            var step = isSubWizard
                ? await subWizardFlowService.GetCurrentStepAsync()
                : await wizardFlowService.GetCurrentStepAsync();

            bool isEditMode = CurrentStepViewModel is IEditableStep editable && editable.IsEditMode;

            PageTitle = uiStateManager.GetPageTitle(step, isEditMode);
            OnPropertyChanged(nameof(PageTitle));
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to update page title for current step async");
            await dialogService.ShowAlertAsync(Maui.Resources.Translations.Status.ErrorResources.LoadStepError, "OK");
        }
    }

    /// <summary>
    /// Applies only to editable steps and always reads the step from the main flow service.
    /// </summary>
    public async Task UpdateNextButtonTextAsync(bool isEditMode)
    {
        if (CurrentStepViewModel is not IEditableStep)
        {
            return;
        }

        try
        {
            var step = await wizardFlowService.GetCurrentStepAsync();
            NextButtonText = uiStateManager.GetNextButtonText(step, isEditMode);
            OnPropertyChanged(nameof(NextButtonText));
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to update next button test async");
            await dialogService.ShowAlertAsync(Maui.Resources.Translations.Status.ErrorResources.LoadStepError, "OK");
        }
    }

    // Unfocuses the active editable step (committing its value to the service) and, if the step tracks
    // debounced form saves, waits until those saves are flushed into the service. Call before
    // reading/validating state, so a navigation tap that follows an input still sees the typed value.
    private async Task UnfocusAndWaitForPendingSavesAsync()
    {
        UnfocusCallback?.Invoke();

        if (CurrentStepViewModel is IHasPendingOperations hasPendingOperations)
        {
            await hasPendingOperations.WaitForPendingOperationsAsync();
        }
    }

    /// <summary>
    /// Sub-wizard: validate first. On the last step, commit and return to the main flow; otherwise
    /// advance the sub-flow and show the next sub-step. Main flow: NextAsync returns field errors
    /// keyed by name. Remaining errors reload the step, mark the fields, and show an alert. With no
    /// errors, Windows first checks the sent-declaration prompt, then the step reloads.
    /// </summary>
    [RelayCommand]
    public async Task MoveToNextStepAsync()
    {
        await pendingOperationsService.TrackAsync(nextKey, async () =>
        {
            await UnfocusAndWaitForPendingSavesAsync();

            if (isSubWizard)
            {
                if (!await ValidateSubWizardAsync())
                {
                    return;
                }

                if (await subWizardFlowService.IsLastStepAsync())
                {
                    if (await TryCommitSubWizardAsync())
                    {
                        await ReturnFromSubWizardAsync();
                    }
                }
                else
                {
                    await subWizardFlowService.NextAsync();
                    await RunSubWizardAsync();
                }

                return;
            }

            var errors = await wizardFlowService.NextAsync();

            // A "0" key in the result is only logged; it still goes through the same filtering as
            // any other error.
            if (errors.ContainsKey("0"))
            {
                logger.LogError("Invalid model state on page {PageTitle}. Current step view {CurrentStepView}", PageTitle, CurrentStepView);
            }

            // Errors for hidden questions are filtered out against the current step. The extra
            // GetCurrentStepAsync call is skipped when there are no errors.
            var filteredErrors = errors.Count > 0
                ? QuestionFormErrors.WithoutHidden(errors, await wizardFlowService.GetCurrentStepAsync())
                : errors;

            if (filteredErrors.Count > 0)
            {
                // Reloading first means the errors land on the freshly created view model rather
                // than the disposed one.
                await LoadCurrentStepAsync();

                if (CurrentStepViewModel is IStepWithFields step)
                {
                    step.SetErrors(filteredErrors);
                }

                // Occasional loading stuck with page view without delay
                await Task.Delay(50);

                loadingService.Hide();

                // Alert text is the distinct non-blank messages joined by newlines. Example:
                // {a:"Required", b:"Required", c:""} gives just "Required".
                await dialogService.ShowAlertAsync(
                    string.Join("\n", filteredErrors.Values.Where(value => !String.IsNullOrWhiteSpace(value)).Distinct()),
                    "OK");

                if (CurrentStepViewModel is IStepWithErrorReveal errorRevealStep)
                {
                    await errorRevealStep.RevealFirstErrorAsync();
                }

                return;
            }

            // Only Windows checks the sent-declaration prompt after Next, whereas accordion moves
            // check it on every platform.
            if (DeviceInfo.Platform == DevicePlatform.WinUI)
            {
                await ConfirmSentDeclarationEndingAsync();
            }
            await LoadCurrentStepAsync();
        });
    }

    private async Task<bool> ValidateSubWizardAsync()
    {
        var errors = await subWizardFlowService.ValidateAsync();
        return await HandleSubWizardErrorsAsync(errors);
    }

    private async Task<bool> TryCommitSubWizardAsync()
    {
        var errors = await subWizardFlowService.CommitAsync();
        return await HandleSubWizardErrorsAsync(errors);
    }

    /// <summary>
    /// Shared by validate and commit. Empty errors return true; otherwise the fields are marked,
    /// the overlay is hidden, the messages are shown as in MoveToNextStepAsync, and it returns
    /// false.
    /// </summary>
    private async Task<bool> HandleSubWizardErrorsAsync(IReadOnlyDictionary<string, string> errors)
    {
        if (errors.Count == 0)
        {
            return true;
        }

        if (CurrentStepViewModel is IStepWithFields step)
        {
            step.SetErrors(errors);
        }

        // Occasional loading stuck with page view without delay
        await Task.Delay(50);

        loadingService.Hide();

        await dialogService.ShowAlertAsync(
            string.Join("\n", errors.Values.Where(value => !String.IsNullOrWhiteSpace(value)).Distinct()),
            "OK");

        return false;
    }

    [RelayCommand]
    public async Task SaveSubWizardAsync()
    {
        await pendingOperationsService.TrackAsync(nextKey, async () =>
        {
            await UnfocusAndWaitForPendingSavesAsync();

            if (!await ValidateSubWizardAsync())
            {
                return;
            }

            if (await TryCommitSubWizardAsync())
            {
                await ReturnFromSubWizardAsync();
            }
        });
    }

    [RelayCommand]
    private async Task CancelSubWizardAsync()
    {
        // Ignore the tap while the step is busy so no second operation gets queued behind it.
        if (CurrentStepViewModel is ISelfCompletingStepViewModel { IsBusy: true })
        {
            return;
        }

        await pendingOperationsService.TrackAsync(backKey, async () =>
        {
            await UnfocusAndWaitForPendingSavesAsync();

            // Discards the sub-wizard's changes before returning, so a refreshed preview shows the
            // main flow's state.
            subWizardFlowService.Rollback();
            await ReturnFromSubWizardAsync();
        });
    }

    [RelayCommand]
    public async Task MoveToPreviousStepAsync()
    {
        await pendingOperationsService.TrackAsync(backKey, async () =>
        {
            await UnfocusAndWaitForPendingSavesAsync();

            if (isSubWizard)
            {
                if (subWizardFlowService.IsFirstStep())
                {
                    subWizardFlowService.Rollback();
                    await ReturnFromSubWizardAsync();
                }
                else
                {
                    await subWizardFlowService.BackAsync(CancellationToken.None);
                    await RunSubWizardAsync();
                }

                return;
            }

            if (await wizardFlowService.IsFirstStepAsync())
            {
                await Shell.Current.GoToAsync("//MainPage");
                return;
            }

            await wizardFlowService.BackAsync();
            await LoadCurrentStepAsync();
        });
    }

    public Task MoveToElementAsync(AccordionGroupType groupType, int elementIndex) =>
        MoveWithinAccordionAsync(groupType, elementIndex, subElementIndex: null);

    public Task MoveToSubElementAsync(AccordionGroupType groupType, int elementIndex, int subElementIndex) =>
        MoveWithinAccordionAsync(groupType, elementIndex, subElementIndex);

    private async Task MoveWithinAccordionAsync(AccordionGroupType groupType, int elementIndex, int? subElementIndex)
    {
        // Accordion navigation doesn't operate on the subwizard flow (which is a separate single-path flow),
        // and its post-click reload logic would misfire while the subwizard modal is dismissed.
        if (isSubWizard)
        {
            return;
        }

        await pendingOperationsService.TrackAsync(accordionKey, async () =>
        {
            await UnfocusAndWaitForPendingSavesAsync();

            // A non-null subElementIndex selects the sub-element click; null, from
            // MoveToElementAsync, clicks the element itself.
            if (subElementIndex is int subIndex)
            {
                await wizardFlowService.ClickAccordionSubElementAsync(groupType, elementIndex, subIndex);
            }
            else
            {
                await wizardFlowService.ClickAccordionElementAsync(groupType, elementIndex);
            }

            // The prompt may redirect to the Ending element, so it runs before the reload that
            // displays the result.
            await ConfirmSentDeclarationEndingAsync();

            await LoadCurrentStepAsync();
        });
    }

    /// <summary>
    /// Does nothing when the flow service returns no status. Confirming re-enables editing of the
    /// sent declaration and clears the celebration flag. Declining clicks the first Ending element,
    /// so the caller's following reload shows the ending step instead of the requested one.
    /// </summary>
    private async Task ConfirmSentDeclarationEndingAsync()
    {
        var status = await wizardFlowService.GetSentDeclarationEditPromptAsync();

        if (status is null)
        {
            return;
        }

        if (await ShowSentDeclarationEditConfirmationAsync(status.Value))
        {
            SettlementCelebrated = false;
            await wizardFlowService.EnableEditAfterSendAsync();
            return;
        }

        await wizardFlowService.ClickAccordionElementAsync(AccordionGroupType.Ending, 0);
    }

    [RelayCommand]
    public void ToggleMenu()
    {
        IsMenuOpen = !IsMenuOpen;
    }

    /// <summary>
    /// The first save of a draft asks for a name, and cancelling the popup aborts the save. A blank
    /// name keeps the current display name. Save failures are logged and reported in a dialog
    /// rather than rethrown.
    /// </summary>
    [RelayCommand]
    public async Task SavePITAsync()
    {
        IsMenuOpen = false;

        if (!wizardFlowService.HasCurrentDraftBeenSaved())
        {
            SaveDraftPopup popup = new SaveDraftPopup(
                SharedInterface.Resources.Translations.CommonResources.Save,
                SharedInterface.Resources.Translations.CommonResources.Cancel);

            await dialogService.ShowPopupAsync(popup);

            if (!popup.IsConfirmed)
            {
                return;
            }

            if (!string.IsNullOrWhiteSpace(popup.DraftName))
            {
                wizardFlowService.SetCurrentDraftDisplayName(popup.DraftName);
            }
        }

        try
        {
            await wizardFlowService.SaveAsync(CancellationToken.None);
            await dialogService.ShowSuccessAsync("SaveSuccess");
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to save PIT async");
            await dialogService.ShowErrorAsync("SaveError");
        }
    }

    [RelayCommand]
    public async Task NewPITAsync()
    {
        IsMenuOpen = false;

        bool confirmed = await dialogService.ShowConfirmationAsync(
            SharedInterface.Resources.Translations.CommonResources.NewPIT,
            Maui.Resources.Translations.CommonResources.ConfirmStartNewSettlementText,
            SharedInterface.Resources.Translations.CommonResources.Yes,
            SharedInterface.Resources.Translations.CommonResources.Cancel
        );

        if (confirmed)
        {
            await InitializeAsync();
        }
    }

    [RelayCommand]
    public async Task ContactSupportAsync()
    {
        IsMenuOpen = false;
        // The Uri constructor throws for a malformed setting, and no handler here catches it.
        await Launcher.Default.OpenAsync(new Uri(contactPageUrl));
    }

    /// <summary>
    /// Stored under the same cache key that ResetStepState removes.
    /// </summary>
    public void SetPitAdditionMode(PitAdditionMode mode) =>
        memoryCache.Set("PitAdditionMode", mode);

    /// <summary>
    /// Returns a completed task when the page has set no callback.
    /// </summary>
    public Task ScrollToFieldAsync(string fieldKey) =>
        ScrollToFieldCallback?.Invoke(fieldKey) ?? Task.CompletedTask;

    // Reloads the current step when the given message arrives.
    private void RegisterStepReloadMessage<TMessage>() where TMessage : class
    {
        // The task is discarded; LoadCurrentStepAsync catches and reports its own exceptions.
        WeakReferenceMessenger.Default.Register<TMessage>(this, (r, m) => _ = LoadCurrentStepAsync());
    }

    /// <summary>
    /// Captures the view model before awaiting. Steps without IOverlayStep never reach the service
    /// call, so CanEnableEdit stays false for them and EnableEdit does nothing.
    /// </summary>
    private async Task CheckAndSetupEditPromptAsync()
    {
        CanEnableEdit = false;

        var viewModel = CurrentStepViewModel;

        if (viewModel is IOverlayStep overlayVm)
        {
            overlayVm.IsEditOverlayVisible = false;
            await SetupOverlayForViewModel(visible => overlayVm.IsEditOverlayVisible = visible);
        }
    }

    /// <summary>
    /// Sets the flag and overlay only when a prompt is wanted. The caller has already hidden both,
    /// so false leaves them hidden.
    /// </summary>
    private async Task SetupOverlayForViewModel(Action<bool> setVisibility)
    {
        if (await wizardFlowService.ShouldShowEditPromptAsync())
        {
            CanEnableEdit = true;
            setVisibility(true);
        }
    }

    [ObservableProperty]
    private bool canEnableEdit;

    [RelayCommand]
    private Task EnableEditAsync() => OnEditOverlayTappedAsync();

    /// <summary>
    /// Ignored unless a prompt was set up. Only on Windows is the sent-declaration status read;
    /// elsewhere status stays null and the generic edit question is used. On confirmation the
    /// overlay is hidden, the metric is recorded, the matching enable call is made, and the step is
    /// reloaded.
    /// </summary>
    private async Task OnEditOverlayTappedAsync()
    {
        if (!CanEnableEdit)
        {
            return;
        }

        var status = DeviceInfo.Platform == DevicePlatform.WinUI
            ? await wizardFlowService.GetSentDeclarationStatusAsync()
            : null;

        bool confirmed = status is null
            ? await dialogService.ShowConfirmationAsync(
                null,
                Maui.Resources.Translations.CommonResources.EnableEditModeQuestion,
                SharedInterface.Resources.Translations.CommonResources.Edit,
                SharedInterface.Resources.Translations.CommonResources.Cancel)
            : await ShowSentDeclarationEditConfirmationAsync(status.Value);

        if (confirmed)
        {
            CanEnableEdit = false;

            if (CurrentStepViewModel is IOverlayStep overlayVm)
            {
                overlayVm.IsEditOverlayVisible = false;
            }

            AppMetrics.RecordBackwardEditing();

            SettlementCelebrated = false;

            if (status is null)
            {
                await wizardFlowService.EnableEditAsync();
            }
            else
            {
                await wizardFlowService.EnableEditAfterSendAsync();
            }

            await LoadCurrentStepAsync();
        }
    }

    // Asks for confirmation before editing an already sent declaration.
    // Returns true for drafts and enables editing only when the user confirms.
    public async Task<bool> ConfirmEditAfterSendAsync()
    {
        var status = await wizardFlowService.GetSentDeclarationStatusAsync();

        if (status is null)
        {
            return true;
        }

        bool confirmed = await ShowSentDeclarationEditConfirmationAsync(status.Value);

        if (confirmed)
        {
            SettlementCelebrated = false;
            await wizardFlowService.EnableEditAfterSendAsync();
            // Unlike the overlay path, the step is not reloaded here; listeners are only notified
            // that the state changed.
            wizardStateNotifier.NotifyStepChanged();
        }

        return confirmed;
    }

    /// <summary>
    /// Accepted uses the accepted-declaration question; every other status uses the
    /// rejected-declaration question.
    /// </summary>
    private Task<bool> ShowSentDeclarationEditConfirmationAsync(SentDeclarationStatus status)
    {
        var question = status == SentDeclarationStatus.Accepted
            ? SharedInterface.Resources.Translations.CommonResources.SentDeclarationAcceptedEditQuestion
            : SharedInterface.Resources.Translations.CommonResources.SentDeclarationRejectedEditQuestion;

        return dialogService.ShowConfirmationAsync(
            null,
            question,
            SharedInterface.Resources.Translations.CommonResources.Yes,
            SharedInterface.Resources.Translations.CommonResources.No);
    }

    /// <summary>
    /// Runs once per subscribed view. It hides the overlay on the page path and performs any scroll
    /// registered before the load.
    /// </summary>
    private async void OnStepRendered()
    {
        // Unsubscribe first to ensure the event fires only once per view
        if (stepViewWithRendered is not null)
        {
            stepViewWithRendered.Rendered -= OnStepRendered;
        }

        stepViewWithRendered = null;

        // Let the rendering pass finish before hiding the loading overlay
        await Task.Yield();
        loadingService.Hide();

        // Scroll to the field AFTER layout is calculated
        var fieldKey = pendingScrollToFieldKey;
        // The key is cleared before the scroll is awaited, so a key registered during the scroll
        // is kept for the next render.
        pendingScrollToFieldKey = null;
        if (!string.IsNullOrEmpty(fieldKey) && ScrollToFieldCallback != null)
        {
            await ScrollToFieldCallback(fieldKey);
        }
    }
}
