/*
 * Drives one taxpayer or spouse step of a Windows wizard in two modes: a searchable list of saved
 * taxpayers to pick from, and a multi-column form built from the step's questions. InitializeAsync
 * loads the saved list and starts in list mode when the list is non-empty; otherwise BuildSections
 * wraps each field in a view model and subscribes to its changes. Each edit is committed through
 * the wizard value service as a pending operation keyed by field, and the server's errors and
 * updates come back through the error methods and ApplyUpdates. NextAsync does one of three
 * things: applies the chosen saved entry, saves an entry being edited, or moves on and then stores
 * the filled-in taxpayer in the local book. Selections are remembered per draft and taxpayer type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Consts;
using Maui.Platforms.Windows.Services;
using Maui.ViewModels.Wizard;
using Microsoft.Maui.ApplicationModel;
using Microsoft.UI.Dispatching;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using Maui.ViewModels.Steps;
using SharedInterface.Resources.Translations.Wizard;
using CommonResources = SharedInterface.Resources.Translations.CommonResources;

namespace Maui.Platforms.Windows.ViewModels.Steps;

/// <summary>Desktop form for taxpayers, multi-column with identifier switching.</summary>
public sealed partial class DesktopTaxPayerFormStepViewModel : ObservableObject, IWizardStepViewModel, IRefreshableWizardStepViewModel, IStepWithFields, IOverlayStep, IHasPendingOperations, ITaxPayerFormStepViewModel, IButtonsVisibilityStep, IStepWithErrorReveal
{
    /// <summary>
    /// Keys of the name fields whose values drive the name hints, and of the fields that
    /// AddTaxPayerAsync and ClearFormAsync prefill; sameAddressKey is set to "true" only for a
    /// spouse.
    /// </summary>
    private const string firstNameKey = "PierwszeImie";
    private const string lastNameKey = "Nazwisko";
    private const string countryKey = "Kraj";
    private const string defaultCountryCode = "PL";
    private const string sameAddressKey = "AdresMelsarela";
    
    private readonly IWizardFieldViewModelFactory fieldFactory;
    private readonly IWizardNavigationController navigation;
    private readonly IMetricsService metricsService;
    private readonly IPendingOperationsService pendingOperations;
    private readonly IWizardValueService wizardValueService;
    private readonly IVeldaniaService veldaniaService;
    private readonly IAuthService authService;
    private readonly IDesktopModalNavigationService modalNavigationService;
    private readonly IAsyncWizardFlowServiceDecorator wizardFlowService;
    private readonly IDialogService dialogService;
    private readonly IGeographyDictionaryService geographyDictionaryService;
    private readonly SavedTaxPayerSelectionService selectionService;
    private readonly ISubWizardModalService subWizardModalService;
    private TaxPayerFormStep? step;
    private bool isSubWizard;
    /// <summary>
    /// Number of list items moved into SavedTaxPayers per dispatcher tick; the rest wait in
    /// pendingSavedTaxPayers.
    /// </summary>
    private const int savedTaxPayersBatchSize = 8;
    /// <summary>
    /// True while a low-priority fill tick is queued, so ShowNextSavedTaxPayers does not queue a
    /// second one.
    /// </summary>
    private bool isSavedTaxPayersFillScheduled;
    /// <summary>
    /// Item currently selected in the list, kept in step by OnSavedTaxPayerSelectionChanged and
    /// cleared on reload or removal.
    /// </summary>
    private DesktopSavedTaxPayerItemViewModel? selectedTaxPayer;
    /// <summary>
    /// Edit-mode state set by EditSavedTaxPayerAsync: the book id of the entry being edited,
    /// whether it is the draft's temporary entry, and the draft's taxpayer to restore when leaving
    /// edit mode.
    /// </summary>
    private Guid? editedTaxPayerId;
    private bool isTemporaryEdited;
    private TaxPayer? taxPayerBeforeEdit;
    /// <summary>
    /// Found while building sections; ApplyUpdates uses the owner field's key to keep the hint's
    /// visibility and Polish-address flag in step with that field.
    /// </summary>
    private DesktopTaxPayerHintViewModel? postalHint;
    private QuestionFieldViewModel? postalHintOwnerField;
    /// <summary>
    /// Wrappers of the first-name and last-name fields, whose values and hint lists
    /// RefreshNameHintsAsync reads and sets; null when the step has no such field.
    /// </summary>
    private DesktopTaxPayerFieldViewModel? firstNameWrapper;
    private DesktopTaxPayerFieldViewModel? lastNameWrapper;
    /// <summary>
    /// Names last sent to the hints service or taken from an applied hint; RefreshNameHintsAsync
    /// skips a request when both match, ignoring case.
    /// </summary>
    private string? lastQueriedFirstName;
    private string? lastQueriedLastName;
    /// <summary>
    /// Incremented for each hints request, so a response is dropped when a newer request started
    /// while it was awaited.
    /// </summary>
    private int hintsRequestVersion;

    /// <summary>
    /// Only stores the services; no step, field or list state exists until InitializeAsync runs.
    /// </summary>
    public DesktopTaxPayerFormStepViewModel(IWizardFieldViewModelFactory fieldFactory, IWizardNavigationController navigation, IMetricsService metricsService, IPendingOperationsService pendingOperations, IWizardValueService wizardValueService, IVeldaniaService veldaniaService, IAuthService authService, IDesktopModalNavigationService modalNavigationService, IAsyncWizardFlowServiceDecorator wizardFlowService, IDialogService dialogService, IGeographyDictionaryService geographyDictionaryService, SavedTaxPayerSelectionService selectionService, ISubWizardModalService subWizardModalService)
    {
        this.fieldFactory = fieldFactory;
        this.navigation = navigation;
        this.metricsService = metricsService;
        this.pendingOperations = pendingOperations;
        this.wizardValueService = wizardValueService;
        this.veldaniaService = veldaniaService;
        this.authService = authService;
        this.modalNavigationService = modalNavigationService;
        this.wizardFlowService = wizardFlowService;
        this.dialogService = dialogService;
        this.geographyDictionaryService = geographyDictionaryService;
        this.selectionService = selectionService;
        this.subWizardModalService = subWizardModalService;
    }

    /// <summary>
    /// Initializes the form with step data and optional error field key.
    /// </summary>
    public async Task InitializeAsync(IWizardUiStep step, bool isSubWizard, string? errorFieldKey = null)
    {
        metricsService.RecordStepReached(step.UniqueId);
        // The cast is unchecked, so any step other than a TaxPayerFormStep throws
        // InvalidCastException here.
        this.step = (TaxPayerFormStep)step;
        this.isSubWizard = isSubWizard;
        // ShowClearButton depends on isSubWizard, which has just been set, so bindings are told to
        // re-read it.
        OnPropertyChanged(nameof(ShowClearButton));

        // Without an error field the saved list is reloaded and list mode follows whether it has
        // items; with one, the list is skipped and IsListMode keeps its value, which is false on a
        // new instance, so the form can show the error.
        if (errorFieldKey is null)
        {
            await ReloadSavedTaxPayersAsync();
            IsListMode = HasSavedTaxPayers;
        }

        // In list mode no sections are built yet; SetErrors builds them later if errors arrive
        // while Sections is empty.
        if (!IsListMode)
        {
            BuildSections();
        }
    }

    /// <summary>
    /// Refreshes the form with updated step data.
    /// </summary>
    public void Refresh(IWizardUiStep step)
    {
        // Rebuilds the sections even in list mode, replacing every field view model and its
        // subscriptions.
        this.step = (TaxPayerFormStep)step;
        BuildSections();
    }

    /// <summary>
    /// Builds form sections from step data with fields and hints.
    /// </summary>
    private void BuildSections()
    {
        // Handlers are removed from the old field view models before the lists are cleared,
        // otherwise those fields would still commit values and apply hints through this instance.
        DetachFields();
        registeredFields.Clear();
        fieldWrappers.Clear();
        Sections = [];
        postalHint = null;
        postalHintOwnerField = null;
        firstNameWrapper = null;
        lastNameWrapper = null;
        // Resetting the last auto-committed postal code lets the rebuilt postal field auto-commit
        // again even with the same digits.
        lastCommittedPostalCode = null;

        if (step is null)
        {
            Sections = [];
            return;
        }

        List<DesktopTaxPayerSectionViewModel> sections = [];

        // Each question becomes one section; the first is titled as identification and every later
        // one as address.
        for (int questionIndex = 0; questionIndex < step.Questions.Count; questionIndex++)
        {
            FormQuestion question = step.Questions[questionIndex];
            ObservableCollection<object> entries = [];
    
            foreach (ApplicationLogic.Models.WizardsObjects.WizardField field in question.Fields)
            {
                // A reversed-check field with options becomes a radio group with its dependent
                // fields grouped under it; fields that name an owner through ReversedCheckOwner
                // are skipped here, and CreateIdentifierGroup picks them up for an owner that
                // becomes a group.
                if (field.ReversedCheckField && field.Options is not null)
                {
                    entries.Add(CreateIdentifierGroup(field,question.Fields, step.StepId));
                    continue;
                }

                if (field.ReversedCheckOwner is not null)
                {
                    continue;
                }

                DesktopTaxPayerFieldViewModel wrapper = CreateFieldWrapper(field, SpanFor(field.Width), step.StepId);
                entries.Add(wrapper);
                TrackNameField(field.Key, wrapper);
                // A postal code field is followed in the same section by a hint entry that starts
                // with the field's visibility and Polish-address flag.
                if (field.SubType == FieldSubType.PostalCode)
                {
                    postalHint = new DesktopTaxPayerHintViewModel
                    {
                        IsVisible = wrapper.Inner.IsFieldVisible,
                        IsPolishAddress = field.IsPolishAddress
                    };
                    postalHintOwnerField = wrapper.Inner;
                    entries.Add(postalHint);
                }
            }
    
            string title = questionIndex > 0 ? TaxPayerFormViewResources.AddressSection : TaxPayerFormViewResources.IdentificationSection;
            sections.Add(new DesktopTaxPayerSectionViewModel(title, entries));
        }

        // Sections is given a new collection rather than filled in place, so one property change
        // replaces the whole layout.
        Sections = new ObservableCollection<DesktopTaxPayerSectionViewModel>(sections);
        // These texts depend on IsSpouse, which reads the step that may just have changed.
        OnPropertyChanged(nameof(Title));
        OnPropertyChanged(nameof(AddButtonText));
        OnPropertyChanged(nameof(EmptyListTitle));
        OnPropertyChanged(nameof(EmptyListDescription));
    }

    /// <summary>
    /// Undoes every subscription made in CreateIdentifierGroup and CreateFieldWrapper; removing
    /// FieldValueChanged from a non-postal input is harmless because removing a handler that was
    /// never added does nothing.
    /// </summary>
    private void DetachFields()
    {
        foreach (IWizardFieldViewModel field in registeredFields)
        {
            if (field is QuestionFieldViewModel input)
            {
                input.ValueChanged -= OnFieldValueChangedAsync;
                input.FieldValueChanged -= OnPostalCodeValueChanged;
            }
            else if (field is QuestionRadioGroupViewModel radioGroup)
            {
                radioGroup.ValueChanged -= OnRadioValueChangedAsync;
            }
        }

        foreach (DesktopTaxPayerFieldViewModel wrapper in fieldWrappers)
        {
            wrapper.HintApplied -= OnHintApplied;
        }
    }

    /// <summary>
    /// Commits field value changes to the wizard service and updates.
    /// </summary>
    private Task OnFieldValueChangedAsync(QuestionFieldViewModel field, string value)
    {
        // The field's current visibility travels with the echoed update, so applying it does not
        // change whether the field is shown.
        return CommitValueAsync(field.FieldKey, value, field.IsFieldVisible);
    }

    /// <summary>
    /// Commits radio group value changes to the wizard service and updates.
    /// </summary>
    private Task OnRadioValueChangedAsync(QuestionRadioGroupViewModel radioGroup, string value)
    {
        // Radio groups are always reported as visible in the echoed update.
        return CommitValueAsync(radioGroup.FieldKey, value, isFieldVisible: true);
    }

    /// <summary>
    /// Tracks pending operation while committing a field value.
    /// </summary>
    private async Task CommitValueAsync(string fieldKey, string value, bool isFieldVisible)
    {
        // Tracking under the field key makes the commit visible to WaitForPendingOperationsAsync,
        // which NextAsync and SaveEditedTaxPayerAsync await before reading the taxpayer.
        await pendingOperations.TrackAsync(fieldKey, async () =>
        {
            QuestionFormInput input = new(fieldKey, value);
            StepApplyResult result = await wizardValueService.SetValueAsync(input, isSubWizard);
            // Errors are applied before the updates, and only the committed field and fields the
            // server named change their error state; the rest keep theirs.
            ApplyCommitErrors(fieldKey, result.Errors);
            // The committed value goes first as its own update, followed by any dependent updates
            // the server returned, so the field and the fields derived from it are applied
            // together under the result's version.
            List<WizardUpdate> allUpdates = [new(fieldKey, value, [], null, isFieldVisible)];
            if (result.Update is FieldStepUpdate update)
            {
                allUpdates.AddRange(update.Updates);
            }
            navigation.ApplyFieldUpdates(allUpdates, result.Errors, result.Version);
        });
    }

    /// <summary>
    /// Creates an identifier group view model with radio options and dependent fields.
    /// </summary>
    private DesktopTaxPayerIdentifierGroupViewModel CreateIdentifierGroup(WizardField checkField, IReadOnlyList<WizardField> fields, string stepId)
    {
        // For a non-editable field the radio is built from a copy holding only the selected
        // option; its value changes commit like those of any other field.
        QuestionRadioGroupViewModel radio = fieldFactory.CreateOptionsRadioGroup(WithSelectedOptionOnly(checkField), false);
        radio.ValueChanged += OnRadioValueChangedAsync;
        registeredFields.Add(radio);

        List<DesktopTaxPayerFieldViewModel> innerFields = [];
        // Dependent fields take one column each whatever their own width, while the group as a
        // whole takes the check field's width.
        IEnumerable<WizardField> dependentFields = fields.Where(f => f.ReversedCheckOwner == checkField.Key);
        foreach (WizardField dependentField in dependentFields)
        {
            DesktopTaxPayerFieldViewModel wrapper = CreateFieldWrapper(dependentField, span: 1, stepId);
            innerFields.Add(wrapper);
        }

        return new DesktopTaxPayerIdentifierGroupViewModel(radio, innerFields, SpanFor(checkField.Width), isRadioReadOnly: !checkField.Editable);
    }

    /// <summary>
    /// For a read-only field whose value is one of its options, returns a copy whose options hold
    /// only that entry, e.g. options {A, B} with value B become {B}. Editable fields, fields
    /// without a value or options, and values not found in the options are returned unchanged.
    /// </summary>
    private static WizardField WithSelectedOptionOnly(WizardField checkField)
    {
        if (checkField.Editable || checkField.Value is null || checkField.Options is null || !checkField.Options.TryGetValue(checkField.Value, out string? label))
        {
            return checkField;
        }
        Dictionary<string, string> options = new() { [checkField.Value] = label };
        return checkField with { Options = options };
    }

    /// <summary>
    /// Creates a field wrapper with value change handling and hints.
    /// </summary>
    private DesktopTaxPayerFieldViewModel CreateFieldWrapper(WizardField field, int span, string stepId)
    {
        // Every input commits on ValueChanged; only postal code inputs also listen to
        // FieldValueChanged for the auto-commit in OnPostalCodeValueChanged.
        QuestionFieldViewModel input = fieldFactory.CreateQuestionField(field, stepId, isSubWizard, false);
        input.ValueChanged += OnFieldValueChangedAsync;
        registeredFields.Add(input);
        if (field.SubType == FieldSubType.PostalCode)
        {
            input.FieldValueChanged += OnPostalCodeValueChanged;
        }

        // The placeholder is looked up in the current UI culture under the field key followed by
        // "Placeholder"; ResourceManager.GetString returns null when no such resource exists.
        DesktopTaxPayerFieldViewModel wrapper = new(input, span, field.Locked)
        {
            Placeholder = TaxPayerFormViewResources.ResourceManager.GetString(field.Key + "Placeholder", CultureInfo.CurrentUICulture),
            MaxLength = MaxLengthFor(field.DataType)
        };
        wrapper.HintApplied += OnHintApplied;
        fieldWrappers.Add(wrapper);
        return wrapper;
    }

    /// <summary>
    /// Only the first-name and last-name wrappers are remembered; any other key is ignored.
    /// </summary>
    private void TrackNameField(string fieldKey, DesktopTaxPayerFieldViewModel wrapper)
    {
        if (fieldKey == firstNameKey)
        {
            firstNameWrapper = wrapper;
            return;
        }
        if (fieldKey == lastNameKey)
        {
            lastNameWrapper = wrapper;
        }
    }

    /// <summary>
    /// Grid column span from the field width: Wide takes 2 columns, Full takes 4, any other width
    /// takes 1.
    /// </summary>
    private static int SpanFor(FieldWidth width) => width switch
    {
        FieldWidth.Wide => 2,
        FieldWidth.Full => 4,
        _ => 1
    };

    /// <summary>
    /// Input length limits by identifier type: 11 for Pesel, 10 for Nip and Regon, no limit for any
    /// other type.
    /// </summary>
    private static int? MaxLengthFor(FieldType type) => type switch
    {
        FieldType.Pesel => 11,
        FieldType.Nip => 10,
        FieldType.Regon => 10,
        _ => null
    };

    /// <summary>
    /// Digits of the postal code last auto-committed, so further changes that keep the same five
    /// digits do not commit again.
    /// </summary>
    private string? lastCommittedPostalCode;

    /// <summary>
    /// Auto-commits the field when its input reaches the full 5-digit postal code
    /// before the user leaves it.
    /// </summary>
    private void OnPostalCodeValueChanged(object? sender, string value)
    {
        if (sender is not QuestionFieldViewModel inner)
        {
            return;
        }

        // Only digits are counted: "12-345" gives "12345", five digits, and may commit; "12-34"
        // gives four and is ignored, as is a repeat of lastCommittedPostalCode.
        string digits = new(value.Where(char.IsDigit).ToArray());
        if (digits.Length != 5 || digits == lastCommittedPostalCode)
        {
            return;
        }

        // Besides having five digits, the trimmed text must match PostalCodeReadyRegex before it
        // is committed.
        if (!RegexPatterns.PostalCodeReadyRegex().IsMatch(value.Trim()))
        {
            return;
        }

        // The digits are remembered before committing; the wrapper's committed value is synced,
        // then the field's unfocus command runs as if the user had left the field.
        lastCommittedPostalCode = digits;
        fieldWrappers.FirstOrDefault(w => w.Inner == inner)?.SyncCommittedValue(value);
        inner.FieldUnfocusedCommand.Execute(null);
    }

    /// <summary>
    /// Displays validation errors on matching fields and clears them on the others.
    /// </summary>
    public void SetErrors(IReadOnlyDictionary<string, string> errors)
    {
        // Errors that arrive while the list is shown switch to the form, building the sections
        // first if none exist, so the fields carrying the errors are on screen.
        if (errors.Count > 0 && IsListMode)
        {
            if (Sections.Count == 0)
            {
                BuildSections();
            }

            IsListMode = false;
        }
        // Every registered field has its error set or cleared, so an empty dictionary clears all
        // errors.
        foreach (IWizardFieldViewModel field in registeredFields)
        {
            field.SetError(field.FieldKey, 
                errors.TryGetValue(field.FieldKey, out string? error) 
                    ? error 
                    : null);
        }
    }

    /// <summary>
    /// Scrolls to the first field that currently has an error.
    /// </summary>
    public async Task RevealFirstErrorAsync()
    {
        // Searches plain field wrappers in build order, which follows the section layout; a radio
        // group with an error is not considered.
        DesktopTaxPayerFieldViewModel? wrapper = fieldWrappers.FirstOrDefault(wrapper => wrapper.Inner.HasError);
        if (wrapper is null)
        {
            return;
        }

        await navigation.ScrollToFieldAsync(wrapper.FieldKey);
    }

    /// <summary>
    /// Clears the error on the specified field.
    /// </summary>
    public void ResetFieldError(string fieldKey)
    {
        // The key is passed to every registered field rather than matched here, with null as the
        // error.
        foreach (IWizardFieldViewModel field in registeredFields)
        {
            field.SetError(fieldKey, null);
        }
    }

    /// <summary>
    /// Updates errors only on the committed field and on fields reported by the server.
    /// </summary>
    private void ApplyCommitErrors(string committedFieldKey, IReadOnlyDictionary<string, string> errors)
    {
        // Fields that were neither committed nor named by the server keep their errors; e.g.
        // committing X with errors {Y: message} clears X's error and sets Y's.
        foreach (IWizardFieldViewModel field in registeredFields)
        {
            if (field.FieldKey == committedFieldKey || errors.ContainsKey(field.FieldKey))
            {
                field.SetError(
                    field.FieldKey,
                    errors.TryGetValue(field.FieldKey, out string? error)
                        ? error
                        : null);
            }
        }
    }

    /// <summary>
    /// Applies field updates from the server to matching fields and values.
    /// </summary>
    public void ApplyUpdates(IReadOnlyList<WizardUpdate> updates)
    {
        // For each update, matching updatable fields get options (only when the update has at
        // least one), then value and visibility; matching wrappers sync their committed value and
        // take the lock state when one is given; the postal hint follows its owner field.
        foreach (WizardUpdate update in updates)
        {
            foreach (IUpdatableWizardField field in registeredFields.OfType<IUpdatableWizardField>().Where(f => ((IWizardFieldViewModel)f).FieldKey == update.Name))
            {
                if (update.Options is { Count: > 0 })
                {
                    field.UpdateOptions(update.Options, update.PriorityOptions, update.PriorityHeader);
                }
                field.UpdateValue(update.Value);
                field.UpdateVisibility(update.Visible);
            }

            foreach (DesktopTaxPayerFieldViewModel wrapper in fieldWrappers.Where(w => w.FieldKey == update.Name))
            {
                wrapper.SyncCommittedValue(update.Value);
                if (update.Locked.HasValue)
                {
                    wrapper.IsLocked = update.Locked.Value;
                }
            }

            if (postalHint is not null && postalHintOwnerField is not null && update.Name == postalHintOwnerField.FieldKey)
            {
                if (update.IsPolishAddress.HasValue)
                {
                    postalHint.IsPolishAddress = update.IsPolishAddress.Value;
                }
                // Read from the owner after UpdateVisibility has run, so the hint follows the
                // field's new visibility.
                postalHint.IsVisible = postalHintOwnerField.IsFieldVisible;
            }
        }

        // Name hints are refreshed without awaiting whenever a name field was updated;
        // RefreshNameHintsAsync itself skips unchanged names and drops stale responses.
        if (updates.Any(u => u.Name is firstNameKey or lastNameKey))
        {
            _ = RefreshNameHintsAsync();
        }
    }

    /// <summary>
    /// Waits for pending field operations to complete before navigation or exit.
    /// </summary>
    public Task WaitForPendingOperationsAsync() => pendingOperations.WaitForPendingOperationsAsync();

    private async Task NextAsync()
    {
        // In edit mode the Next command saves the edited entry and stays on this step instead of
        // moving on.
        if (IsEditMode)
        {
            await SaveEditedTaxPayerAsync();
            return;
        }

        // List mode needs a selection: a temporary entry is applied to the draft and the
        // remembered selection is cleared, while a book entry prefills the draft and its id is
        // remembered for this draft and taxpayer type.
        if (IsListMode)
        {
            if (selectedTaxPayer is null)
            {
                string requiredMessage = IsSpouse
                    ? TaxPayerFormViewResources.SavedSpouseSelectionRequired
                    : TaxPayerFormViewResources.SavedTaxPayerSelectionRequired;
                await dialogService.ShowAlertAsync(requiredMessage, "OK");
                return;
            }

            if (selectedTaxPayer.IsTemporary)
            {
                await ApplyTemporaryTaxPayerAsync(selectedTaxPayer.TaxPayer);
                RememberSelection(null);
            }
            else
            {
                await wizardValueService.PrefillCurrentTaxPayerAsync(selectedTaxPayer.TaxPayer, isSubWizard);
                RememberSelection(selectedTaxPayer.TaxPayer.Id);
            }
            await MoveOnAsync();
            return;
        }

        // Pending commits finish first so the taxpayer read for the book includes every edit; the
        // step id is captured before moving on so HasMovedOnAsync can compare it afterwards.
        await pendingOperations.WaitForPendingOperationsAsync();
        TaxPayer? taxPayer = await PrepareTaxPayerForBookAsync();
        string? stepId = step?.UniqueId;
        await MoveOnAsync();
        // The taxpayer goes into the book only if the wizard actually left this step, so nothing
        // is saved when it stayed.
        if (taxPayer is not null && await HasMovedOnAsync(stepId))
        {
            SaveToBook(taxPayer);
        }
    }

    /// <summary>
    /// Moves forward in the wizard, closing a sub-wizard modal when applicable.
    /// </summary>
    private Task MoveOnAsync() => isSubWizard ? navigation.SaveSubWizardAsync() : navigation.NextAsync();

    /// <summary>
    /// Reports whether the wizard moved on: for a sub-wizard the modal must have
    /// closed, for the main wizard the current step must have changed.
    /// </summary>
    private async Task<bool> HasMovedOnAsync(string? stepId)
    {
        if (isSubWizard)
        {
            return !subWizardModalService.IsOpen;
        }
        IWizardUiStep current = await wizardFlowService.GetCurrentStepAsync();
        return current.UniqueId != stepId;
    }

    /// <summary>
    /// Persists the completed taxpayer to the VELDANIA taxpayer book for later reuse.
    /// </summary>
    private void SaveToBook(TaxPayer taxPayer)
    {
        // The id is reset to Guid.Empty before saving; the returned id, when there is one, becomes
        // this draft's remembered selection.
        Guid? savedId = veldaniaService.SaveLocalTaxPayer(taxPayer with { Id = Guid.Empty });
        if (savedId is not null)
        {
            RememberSelection(savedId);
        }
    }

    /// <summary>
    /// Remembers which saved taxpayer the user selected in the current draft.
    /// </summary>
    private void RememberSelection(Guid? taxPayerId)
    {
        // Selections are keyed by draft id and taxpayer type, so the taxpayer and spouse steps of
        // one draft keep separate choices.
        selectionService.SetSelection(wizardFlowService.GetCurrentDraftId(), CurrentTaxPayerType, taxPayerId);
    }

    /// <summary>
    /// Returns null when the draft has no taxpayer or when first name, last name, PESEL and NIP are
    /// all empty; for a spouse with the same-address checkbox ticked, the address comes from the
    /// taxpayer selected in this draft.
    /// </summary>
    private async Task<TaxPayer?> PrepareTaxPayerForBookAsync()
    {
        TaxPayer? taxPayer = await wizardValueService.GetCurrentTaxPayerAsync(isSubWizard);
        if (taxPayer is null || !HasIdentity(taxPayer))
        {
            return null;
        }

        return IsSpouse && IsAddressSameAsTaxpayer ? WithTaxpayerAddress(taxPayer) : taxPayer;
    }

    /// <summary>
    /// True when at least one of the four values holds a non-whitespace character.
    /// </summary>
    private static bool HasIdentity(TaxPayer taxPayer)
    {
        return !string.IsNullOrWhiteSpace(taxPayer.PierwszeImie)
            || !string.IsNullOrWhiteSpace(taxPayer.Nazwisko)
            || !string.IsNullOrWhiteSpace(taxPayer.PESEL)
            || !string.IsNullOrWhiteSpace(taxPayer.NIP);
    }

    /// <summary>
    /// True when any visible checkbox field on the form is checked; the field key is not looked at.
    /// </summary>
    private bool IsAddressSameAsTaxpayer => registeredFields.OfType<QuestionFieldViewModel>().Any(f => f is { IsCheckbox: true, IsFieldVisible: true, IsFieldChecked: true });

    /// <summary>
    /// Looks up the taxpayer selected for this draft in the local book and returns the spouse
    /// unchanged if none is found. Otherwise every address value is copied, and the tax office is
    /// copied only when the spouse has none.
    /// </summary>
    private TaxPayer WithTaxpayerAddress(TaxPayer spouse)
    {
        Guid? taxpayerId = selectionService.GetSelection(wizardFlowService.GetCurrentDraftId(), TaxPayerType.Taxpayer);
        TaxPayer? taxpayer = veldaniaService.GetLocalTaxPayers().FirstOrDefault(t => t.Id == taxpayerId);
        if (taxpayer is null)
        {
            return spouse;
        }

        return spouse with
        {
            Kraj = taxpayer.Kraj,
            KodPocztowy = taxpayer.KodPocztowy,
            Wojewodztwo = taxpayer.Wojewodztwo,
            Powiat = taxpayer.Powiat,
            Gmina = taxpayer.Gmina,
            Miejscowosc = taxpayer.Miejscowosc,
            Ulica = taxpayer.Ulica,
            NrDomu = taxpayer.NrDomu,
            NrLokalu = taxpayer.NrLokalu,
            Poczta = taxpayer.Poczta,
            UrzadSkarbowy = string.IsNullOrWhiteSpace(spouse.UrzadSkarbowy) ? taxpayer.UrzadSkarbowy : spouse.UrzadSkarbowy
        };
    }

    /// <summary>
    /// Reloads the saved taxpayers list from the taxpayer book service.
    /// </summary>
    private async Task ReloadSavedTaxPayersAsync()
    {
        // Rebuilds allSavedTaxPayers: first the draft's temporary taxpayer, unless a book entry
        // equals it apart from Id, then the book entries in the reverse of the order
        // GetLocalTaxPayers returns.
        TaxPayer? temporaryTaxPayer = await GetTemporaryTaxPayerAsync();
        IReadOnlyCollection<TaxPayer> localTaxPayers = veldaniaService.GetLocalTaxPayers();
        IReadOnlyDictionary<string, string> taxOfficeNames = geographyDictionaryService.GetTaxOfficeNames();
        selectedTaxPayer = null;
        allSavedTaxPayers = [];

        // Record equality with the id overwritten compares every other property, so a book entry
        // identical in content counts as a match and the temporary item is left out.
        TaxPayer? temporaryMatch = temporaryTaxPayer is null
            ? null
            : localTaxPayers.FirstOrDefault(t => t with { Id = temporaryTaxPayer.Id } == temporaryTaxPayer);
        DesktopSavedTaxPayerItemViewModel? temporaryItem = temporaryTaxPayer is not null && temporaryMatch is null
            ? CreateItem(temporaryTaxPayer, taxOfficeNames, isTemporary: true)
            : null;
        if (temporaryItem is not null)
        {
            allSavedTaxPayers.Add(temporaryItem);
        }

        foreach (TaxPayer taxPayer in localTaxPayers.Reverse())
        {
            allSavedTaxPayers.Add(CreateItem(taxPayer, taxOfficeNames, isTemporary: false));
        }

        // HasSavedTaxPayers counts every item regardless of search; ApplySearch then fills the
        // visible list from the current search text.
        HasSavedTaxPayers = allSavedTaxPayers.Count > 0;
        ApplySearch();

        // The selection remembered for this draft wins, otherwise the matching book entry's id is
        // used; only a book item can match, and when none does the temporary item, if any, is
        // selected.
        Guid? rememberedId = selectionService.GetSelection(wizardFlowService.GetCurrentDraftId(), CurrentTaxPayerType) ?? temporaryMatch?.Id;
        DesktopSavedTaxPayerItemViewModel? itemToSelect = rememberedId is null
            ? null
            : allSavedTaxPayers.FirstOrDefault(i => !i.IsTemporary && i.TaxPayer.Id == rememberedId);
        (itemToSelect ?? temporaryItem)?.IsSelected = true;
    }

    /// <summary>
    /// Retrieves the in-progress taxpayer data that hasn't been saved yet.
    /// </summary>
    private async Task<TaxPayer?> GetTemporaryTaxPayerAsync()
    {
        // Checked in order: a cached temporary taxpayer for this draft and type is returned; with
        // none cached but a selection remembered, there is none; otherwise the draft's current
        // taxpayer, when it has identity, is cached as the temporary one and returned.
        Guid draftId = wizardFlowService.GetCurrentDraftId();
        if (selectionService.TryGetTemporaryTaxPayer(draftId, CurrentTaxPayerType, out TaxPayer? temporaryTaxPayer))
        {
            return temporaryTaxPayer;
        }
        if (selectionService.GetSelection(draftId, CurrentTaxPayerType).HasValue)
        {
            return null;
        }

        TaxPayer? current = await wizardValueService.GetCurrentTaxPayerAsync(isSubWizard);
        if (current is null || !HasIdentity(current))
        {
            return null;
        }

        selectionService.SetTemporaryTaxPayer(draftId, CurrentTaxPayerType, current);
        return current;
    }

    /// <summary>
    /// Applies the saved taxpayer data as the current form data, skipping the
    /// write when the draft already holds exactly this taxpayer.
    /// </summary>
    private async Task ApplyTemporaryTaxPayerAsync(TaxPayer taxPayer)
    {
        TaxPayer? current = await wizardValueService.GetCurrentTaxPayerAsync(isSubWizard);
        // Replacing the draft's id with the entry's id makes the comparison ignore only the id, so
        // a draft that differs in any other property is overwritten.
        if (current is null || current with { Id = taxPayer.Id } != taxPayer)
        {
            await wizardValueService.PrefillCurrentTaxPayerAsync(taxPayer, isSubWizard);
        }
    }

    private DesktopSavedTaxPayerItemViewModel CreateItem(TaxPayer taxPayer,
        IReadOnlyDictionary<string, string> taxOfficeNames, bool isTemporary)
    {
        // An empty tax office code gives an empty name; a code missing from the dictionary is
        // shown as the code itself.
        string taxOfficeName = string.IsNullOrEmpty(taxPayer.UrzadSkarbowy)
            ? string.Empty
            : taxOfficeNames.GetValueOrDefault(taxPayer.UrzadSkarbowy, taxPayer.UrzadSkarbowy);
        DesktopSavedTaxPayerItemViewModel item = new(taxPayer, taxOfficeName, isTemporary);
        // Selection changes of every item go through OnSavedTaxPayerSelectionChanged, which keeps
        // a single selection.
        item.SelectionChanged += OnSavedTaxPayerSelectionChanged;
        return item;
    }

    /// <summary>
    /// Clears the visible and pending lists, queues every match, shows the first batch at once and
    /// leaves the rest to dispatcher ticks.
    /// </summary>
    private void ApplySearch()
    {
        string term = SearchText.Trim();
        SavedTaxPayers.Clear();
        pendingSavedTaxPayers.Clear();
        foreach (DesktopSavedTaxPayerItemViewModel item in allSavedTaxPayers.Where(i => MatchesSearch(i.TaxPayer, term)))
        {
            pendingSavedTaxPayers.Add(item);
        }

        ShowNextSavedTaxPayers();
        RecalculateSearchMessage();
    }

    /// <summary>
    /// With 20 matches the first call shows 8 and queues a low-priority tick; later ticks show 8
    /// and then 4, and nothing more is queued once the pending list is empty. When TryEnqueue
    /// returns false the flag stays false.
    /// </summary>
    private void ShowNextSavedTaxPayers()
    {
        int batch = Math.Min(savedTaxPayersBatchSize, pendingSavedTaxPayers.Count);
        for (int i = 0; i < batch; i++)
        {
            SavedTaxPayers.Add(pendingSavedTaxPayers[i]);
        }

        pendingSavedTaxPayers.RemoveRange(0, batch);
        if (pendingSavedTaxPayers.Count > 0 && !isSavedTaxPayersFillScheduled)
        {
            isSavedTaxPayersFillScheduled = DispatcherQueue.GetForCurrentThread().TryEnqueue(DispatcherQueuePriority.Low, OnSavedTaxPayersFillTick);
        }
    }

    private void OnSavedTaxPayersFillTick()
    {
        isSavedTaxPayersFillScheduled = false;
        ShowNextSavedTaxPayers();
    }

    /// <summary>
    /// The no-results message appears only when saved taxpayers exist but none is visible; an empty
    /// book gives null.
    /// </summary>
    private void RecalculateSearchMessage()
    {
        SearchMessage = HasSavedTaxPayers && SavedTaxPayers.Count is 0 ? noSearchResultsMessage : null;
    }

    private static readonly ApiMessage noSearchResultsMessage = new(TaxPayerFormViewResources.SearchSavedTaxPayersNoResults);

    /// <summary>
    /// An empty term matches every item; the last name matches ignoring case in the current
    /// culture, while PESEL and NIP match as exact substrings, e.g. "123" matches a NIP containing
    /// "123".
    /// </summary>
    private static bool MatchesSearch(TaxPayer taxPayer, string term)
    {
        return term.Length is 0
            || taxPayer.Nazwisko.Contains(term, StringComparison.CurrentCultureIgnoreCase)
            || taxPayer.PESEL.Contains(term, StringComparison.Ordinal)
            || taxPayer.NIP.Contains(term, StringComparison.Ordinal);
    }

    /// <summary>
    /// Only sets IsSelected; deselecting the others and updating selectedTaxPayer are left to
    /// OnSavedTaxPayerSelectionChanged.
    /// </summary>
    [RelayCommand]
    private void SelectSavedTaxPayer(DesktopSavedTaxPayerItemViewModel item)
    {
        item.IsSelected = true;
    }

    /// <summary>
    /// Keeps a single selection: selecting an item deselects every other item in allSavedTaxPayers,
    /// including matches not yet shown, and deselecting the current item clears selectedTaxPayer.
    /// </summary>
    private void OnSavedTaxPayerSelectionChanged(object? sender, EventArgs e)
    {
        if (sender is not DesktopSavedTaxPayerItemViewModel item)
        {
            return;
        }

        if (item.IsSelected)
        {
            foreach (DesktopSavedTaxPayerItemViewModel other in allSavedTaxPayers)
            {
                if (!ReferenceEquals(other, item))
                {
                    other.IsSelected = false;
                }
            }

            selectedTaxPayer = item;
        }
        else if (ReferenceEquals(selectedTaxPayer, item))
        {
            selectedTaxPayer = null;
        }
    }

    [RelayCommand]
    private async Task AddTaxPayerAsync()
    {
        // Starts an empty form: the draft's taxpayer is cleared, the country gets the default
        // code, and a spouse also gets the same-address value before the fields are refreshed. The
        // remembered selection is cleared so a later reload does not pick an old entry.
        await wizardValueService.ClearCurrentTaxPayerAsync(isSubWizard);
        await wizardValueService.SetValueAsync(new QuestionFormInput(countryKey, defaultCountryCode), isSubWizard);
        if (IsSpouse)
        {
            await wizardValueService.SetValueAsync(new QuestionFormInput(sameAddressKey, "true"), isSubWizard);
        }
        await navigation.RefreshFieldsAsync();
        RememberSelection(null);
        IsListMode = false;
    }

    [RelayCommand]
    private async Task EditSavedTaxPayerAsync(DesktopSavedTaxPayerItemViewModel item)
    {
        // The draft's current taxpayer is kept so ReturnToListAsync can restore it; the chosen
        // entry is then loaded into the draft and the fields, and the edit state is set before the
        // form is shown.
        taxPayerBeforeEdit = await wizardValueService.GetCurrentTaxPayerAsync(isSubWizard);
        await wizardValueService.PrefillCurrentTaxPayerAsync(item.TaxPayer, isSubWizard);
        await navigation.RefreshFieldsAsync();
        editedTaxPayerId = item.TaxPayer.Id;
        isTemporaryEdited = item.IsTemporary;
        IsEditMode = true;
        IsListMode = false;
    }

    [RelayCommand]
    private async Task RemoveSavedTaxPayerAsync(DesktopSavedTaxPayerItemViewModel item)
    {
        bool confirmed = await dialogService.ShowConfirmationAsync(
            TaxPayerFormViewResources.RemoveTaxPayerTitle,
            string.Format(CultureInfo.CurrentCulture, TaxPayerFormViewResources.RemoveTaxPayerMessage, item.FullName),
            CommonResources.Delete,
            CommonResources.Cancel);
        if (!confirmed)
        {
            return;
        }

        // A temporary entry is removed by clearing the draft's cached temporary taxpayer; a book
        // entry is removed from the book, and on failure the error is shown and the list is left
        // as it was.
        if (item.IsTemporary)
        {
            selectionService.SetTemporaryTaxPayer(wizardFlowService.GetCurrentDraftId(), CurrentTaxPayerType, null);
        }
        else
        {
            CSharpFunctionalExtensions.Result result = veldaniaService.RemoveLocalTaxPayer(item.TaxPayer.Id);
            if (result.IsFailure)
            {
                await dialogService.ShowAlertAsync(result.Error, "OK");
                return;
            }
        }

        // The item is taken out of the full and visible lists directly instead of reloading, and
        // the counts and search message are recomputed.
        if (ReferenceEquals(selectedTaxPayer, item))
        {
            selectedTaxPayer = null;
        }
        allSavedTaxPayers.Remove(item);
        SavedTaxPayers.Remove(item);
        HasSavedTaxPayers = allSavedTaxPayers.Count > 0;
        RecalculateSearchMessage();
    }

    /// <summary>
    /// Saves the edited entry and goes back to the list. Validation errors keep the form open on
    /// the fields; a temporary entry goes back into the draft's cached data, a book entry is
    /// replaced under its own id.
    /// </summary>
    [RelayCommand]
    private async Task SaveEditedTaxPayerAsync()
    {
        // Pending commits finish before validating, so the errors reflect every edit.
        await pendingOperations.WaitForPendingOperationsAsync();
        IReadOnlyDictionary<string, string> errors = await wizardValueService.ValidateCurrentTaxPayerAsync(isSubWizard);
        // Validation errors are shown on the fields through SetErrors and the form stays in edit
        // mode.
        if (errors.Count > 0)
        {
            SetErrors(errors);
            return;
        }

        TaxPayer? taxPayer = await PrepareTaxPayerForBookAsync();
        // A temporary entry is stored back in the draft's cache; otherwise the book entry is saved
        // under its own id. A taxpayer without identity saves nothing, but the form still returns
        // to the list.
        if (taxPayer is not null && isTemporaryEdited)
        {
            selectionService.SetTemporaryTaxPayer(wizardFlowService.GetCurrentDraftId(), CurrentTaxPayerType, taxPayer);
        }
        else if (taxPayer is not null && editedTaxPayerId is { } id)
        {
            veldaniaService.SaveLocalTaxPayer(taxPayer with { Id = id });
        }

        await ReturnToListAsync();
    }

    [RelayCommand]
    private Task CancelEditAsync()
    {
        return ReturnToListAsync();
    }

    /// <summary>
    /// Leaves the edit screen, restoring the taxpayer edited before entering it,
    /// and refreshes the list.
    /// </summary>
    private async Task ReturnToListAsync()
    {
        // Edit state is cleared, then the draft is restored before the list reloads, so the reload
        // reads the restored draft.
        editedTaxPayerId = null;
        isTemporaryEdited = false;
        await RestoreTaxPayerBeforeEditAsync();
        IsEditMode = false;
        await ReloadSavedTaxPayersAsync();
        IsListMode = true;
    }

    private async Task RestoreTaxPayerBeforeEditAsync()
    {
        // The taxpayer from before editing is written back only when it has identity, otherwise
        // the draft's taxpayer is cleared; either way the snapshot is dropped and the fields are
        // refreshed.
        if (taxPayerBeforeEdit is not null && HasIdentity(taxPayerBeforeEdit))
        {
            await wizardValueService.PrefillCurrentTaxPayerAsync(taxPayerBeforeEdit, isSubWizard);
        }
        else
        {
            await wizardValueService.ClearCurrentTaxPayerAsync(isSubWizard);
        }
        taxPayerBeforeEdit = null;
        await navigation.RefreshFieldsAsync();
    }

    [RelayCommand]
    private async Task DownloadFromAccountAsync()
    {
        // Without stored credentials the login modal opens first, and if it returns false nothing
        // else happens; a null result from the taxpayers modal also leaves the form unchanged.
        if (!authService.HasCredentials && !await modalNavigationService.OpenLoginModalAsync())
        {
            return;
        }

        TaxPayerSearch? payerResponse = await modalNavigationService.OpenTaxPayersModalAsync();
        if (payerResponse is null)
        {
            return;
        }

        await wizardValueService.PrefillCurrentTaxPayerAsync(payerResponse, isSubWizard);
        await navigation.RefreshFieldsAsync();
    }

    [RelayCommand]
    private async Task ClearFormAsync()
    {
        // Same reset as AddTaxPayerAsync, but without the spouse same-address value, without
        // touching the remembered selection and without changing mode.
        await wizardValueService.ClearCurrentTaxPayerAsync(isSubWizard);
        await wizardValueService.SetValueAsync(new QuestionFormInput(countryKey, defaultCountryCode), isSubWizard);
        await navigation.RefreshFieldsAsync();
    }

    /// <summary>
    /// Refreshes the autofill suggestions for the first and last name fields.
    /// </summary>
    private async Task RefreshNameHintsAsync()
    {
        // When both names are empty or whitespace the hints are cleared without a request.
        string firstName = firstNameWrapper?.Inner.FieldValue ?? string.Empty;
        string lastName = lastNameWrapper?.Inner.FieldValue ?? string.Empty;
        if (string.IsNullOrWhiteSpace(firstName) && string.IsNullOrWhiteSpace(lastName))
        {
            SetHints([], []);
            return;
        }

        if (string.Equals(firstName, lastQueriedFirstName, StringComparison.OrdinalIgnoreCase) &&
            string.Equals(lastName, lastQueriedLastName, StringComparison.OrdinalIgnoreCase))
        {
            return;
        }

        // If requests 1 and 2 start and request 1 finishes after request 2 has started, 1 differs
        // from 2 and its result is dropped, so only the newest request sets the hints.
        int version = ++hintsRequestVersion;
        CSharpFunctionalExtensions.Result<NameHints> result = await veldaniaService.GetNameHintsAsync(firstName, lastName, CancellationToken.None);
        if (version != hintsRequestVersion)
        {
            return;
        }

        // The names are stored only for a response that is still current, even a failed one, so
        // the same names are not requested again.
        lastQueriedFirstName = firstName;
        lastQueriedLastName = lastName;
        if (result.IsFailure)
        {
            SetHints([], []);
            return;
        }

        IReadOnlyCollection<string> firstNameHints = FilterHints(result.Value.Names, firstName);
        IReadOnlyCollection<string> lastNameHints = FilterHints(result.Value.Surnames, lastName);
        // Setting the hints here is dispatched to the main thread, while the earlier empty-hint
        // paths set them on the calling thread.
        await MainThread.InvokeOnMainThreadAsync(() => SetHints(firstNameHints, lastNameHints));
    }

    private void SetHints(IReadOnlyCollection<string> firstNameHints, IReadOnlyCollection<string> lastNameHints)
    {
        if (firstNameWrapper is not null)
        {
            firstNameWrapper.Hints = firstNameHints;
        }
        if (lastNameWrapper is not null)
        {
            lastNameWrapper.Hints = lastNameHints;
        }
    }

    /// <summary>
    /// Returns no hints for an empty name, and none when one hint already equals the typed name
    /// ignoring case, e.g. typed "anna" with hint "Anna" gives an empty list.
    /// </summary>
    private static IReadOnlyCollection<string> FilterHints(IReadOnlyCollection<string> hints, string current)
    {
        if (string.IsNullOrWhiteSpace(current))
        {
            return [];
        }

        return hints.Any(h => string.Equals(h, current, StringComparison.OrdinalIgnoreCase)) ? [] : hints;
    }

    /// <summary>
    /// The applied hint is stored as the last queried name, so the refresh after its commit can
    /// skip the request when the other name is unchanged too; any wrapper other than the first-name
    /// one is treated as the last name. The hint then becomes the field value, its committed value
    /// is synced and the unfocus command runs.
    /// </summary>
    private void OnHintApplied(object? sender, string hint)
    {
        if (sender is not DesktopTaxPayerFieldViewModel wrapper)
        {
            return;
        }

        if (wrapper.FieldKey == firstNameKey)
        {
            lastQueriedFirstName = hint;
        }
        else
        {
            lastQueriedLastName = hint;
        }

        wrapper.Hints = [];
        wrapper.Inner.FieldValue = hint;
        wrapper.SyncCommittedValue(hint);
        wrapper.Inner.FieldUnfocusedCommand.Execute(null);
    }

    /// <summary>
    /// Edit buttons show only in edit mode outside a sub-wizard; IsEditMode notifies this property.
    /// </summary>
    public bool ShowEditButtons => IsEditMode && !isSubWizard;

    [ObservableProperty] public partial ObservableCollection<DesktopTaxPayerSectionViewModel> Sections { get; set; } = [];

    [ObservableProperty] public partial bool IsEditOverlayVisible { get; set; }

    [ObservableProperty] public partial ICommand? OnEditOverlayTappedCommand { get; set; }
    
    // Start of List Mode

    [ObservableProperty, NotifyPropertyChangedFor(nameof(Title))] public partial bool IsListMode { get; set; }

    [ObservableProperty] public partial bool HasSavedTaxPayers { get; set; }

    /// <summary>
    /// Changing edit mode also refreshes the Next, Back and edit-button visibilities.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(IsNextButtonVisible), nameof(IsBackButtonVisible), nameof(ShowEditButtons))] public partial bool IsEditMode { get; set; }

    /// <summary>
    /// Raised from the generated change hooks of IsListMode and IsEditMode, which run only when the
    /// value actually changes.
    /// </summary>
    public event EventHandler? ModeChanged;

    partial void OnIsListModeChanged(bool value)
    {
        ModeChanged?.Invoke(this, EventArgs.Empty);
    }

    partial void OnIsEditModeChanged(bool value)
    {
        ModeChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Each change reruns ApplySearch through OnSearchTextChanged.
    /// </summary>
    [ObservableProperty] public partial string SearchText { get; set; } = string.Empty;

    [ObservableProperty] public partial ApiMessage? SearchMessage { get; set; }

    /// <summary>
    /// Every item of the last reload in display order, whatever the search; SavedTaxPayers holds
    /// the visible subset and pendingSavedTaxPayers the matches not yet shown.
    /// </summary>
    private List<DesktopSavedTaxPayerItemViewModel> allSavedTaxPayers = [];

    private readonly List<DesktopSavedTaxPayerItemViewModel> pendingSavedTaxPayers = [];

    partial void OnSearchTextChanged(string value)
    {
        ApplySearch();
    }

    public ObservableCollection<DesktopSavedTaxPayerItemViewModel> SavedTaxPayers { get; } = [];

    /// <summary>
    /// List mode asks the user to select an entry and form mode titles the form, each in a taxpayer
    /// or spouse variant.
    /// </summary>
    public string Title
    {
        get
        {
            if (IsListMode)
            {
                return IsSpouse ? TaxPayerFormViewResources.SelectSpouseTitle : TaxPayerFormViewResources.SelectTaxPayerTitle;
            }
            return IsSpouse ? TaxPayerFormViewResources.SpouseFormTitle : TaxPayerFormViewResources.TaxpayerFormTitle;
        }
    }

    public string AddButtonText => IsSpouse ? TaxPayerFormViewResources.AddSpouseData : TaxPayerFormViewResources.AddTaxPayerData;

    public string EmptyListTitle => IsSpouse ? TaxPayerFormViewResources.NoSpousesTitle : TaxPayerFormViewResources.NoTaxPayersTitle;

    public string EmptyListDescription => IsSpouse ? TaxPayerFormViewResources.NoSpousesDescription : TaxPayerFormViewResources.NoTaxPayersDescription;

    /// <summary>
    /// False while no step is set, so every text falls back to the taxpayer variant.
    /// </summary>
    private bool IsSpouse => step?.TaxPayerType is TaxPayerType.Spouse;

    private TaxPayerType CurrentTaxPayerType => IsSpouse ? TaxPayerType.Spouse : TaxPayerType.Taxpayer;

    public bool ShowClearButton => !isSubWizard;

    /// <summary>
    /// Every field view model this instance subscribed to, radio groups included; fieldWrappers
    /// holds only wrapped inputs, so radio groups appear only here.
    /// </summary>
    private readonly List<IWizardFieldViewModel> registeredFields = [];

    private readonly List<DesktopTaxPayerFieldViewModel> fieldWrappers = [];

    public bool IsNextButtonVisible => !IsEditMode;
    public bool IsBackButtonVisible => !IsEditMode;

    /// <summary>
    /// Commands are created on first access and reused afterwards; SaveCommand returns this same
    /// Next command, so in edit mode saving goes through NextAsync.
    /// </summary>
    ICommand IWizardStepViewModel.NextCommand => nextCommand ??= new AsyncRelayCommand(NextAsync);

    ICommand IWizardStepViewModel.BackCommand => backCommand ??= new AsyncRelayCommand(() => navigation.BackAsync());

    ICommand ITaxPayerFormStepViewModel.ClearFormCommand => ClearFormCommand;

    ICommand ITaxPayerFormStepViewModel.SaveCommand => ((IWizardStepViewModel)this).NextCommand;

    ICommand ITaxPayerFormStepViewModel.CancelEditCommand => CancelEditCommand;

    private ICommand? nextCommand;
    private ICommand? backCommand;
}
